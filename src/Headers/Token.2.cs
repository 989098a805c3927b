using System;
using System.Runtime.InteropServices;

namespace Il2CppSystem.Net.Http.Headers {
	[StructLayout(LayoutKind.Explicit)]
	public partial struct Token {
		
		#region Class Initializer
		
		/// <summary>
		/// Runs once, before first use of Token; every native pointer the accessors use is resolved
		/// here, so nothing below works if the class lookup fails.
		/// </summary>
		static unsafe Token() {
			UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("System.Net.Http.dll", "System.Net.Http.Headers", "Token");
			// The native static constructor must run before reading static fields, otherwise Empty
			// could be read before the runtime has set it.
			UnhollowerBaseLib.IL2CPP.il2cpp_runtime_class_init(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr);
			Token.NativeFieldInfoPtr_Empty = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, "Empty");
			Token.NativeFieldInfoPtr_type = UnhollowerBaseLib.IL2CPP.GetIl2CppField(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, "type");
			// Methods are found by metadata token rather than by name, so these numbers must match
			// the loaded System.Net.Http assembly exactly.
			Token.NativeMethodInfoPtr__ctor_Public_Void_Type_Int32_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663579);
			Token.NativeMethodInfoPtr_get_StartPosition_Public_get_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663580);
			Token.NativeMethodInfoPtr_set_StartPosition_Private_set_Void_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663581);
			Token.NativeMethodInfoPtr_get_EndPosition_Public_get_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663582);
			Token.NativeMethodInfoPtr_set_EndPosition_Private_set_Void_Int32_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663583);
			Token.NativeMethodInfoPtr_get_Kind_Public_get_Type_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663584);
			Token.NativeMethodInfoPtr_op_Implicit_Public_Static_Type_Token_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663585);
			Token.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = UnhollowerBaseLib.IL2CPP.GetIl2CppMethodByToken(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr, 100663586);
		}
		
		#endregion
		
		#region Field and property accessors
		
		/// <returns>An instance of Il2CppSystem.Type that represents the type of this struct.</returns>
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType { get {
			// Wraps the native class handle in a runtime Type object; there is no managed typeof
			// equivalent for this struct.
			return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<Token>.NativeClassPtr));
		} }
		
		public static unsafe Token Empty { get {
			Token temp;
			// Copies the native static value straight into the local by address, which relies on
			// this struct's explicit layout matching the native one byte for byte.
			UnhollowerBaseLib.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Empty, (void*)&temp);
			return temp;
		} }
		
		#endregion
	}
}
