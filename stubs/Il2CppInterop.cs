// Stand-in for the Il2CppInterop runtime: only the members that src/ calls. The il2cpp_* members
// call the GameAssembly stand-in, as the real ones call into the game's GameAssembly.
using System;
using NativeRuntime;

namespace Il2CppInterop.Common
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;
	}
}

namespace Il2CppInterop.Common.Attributes
{
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count)
		{
		}
	}

	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;

		public long MetadataInitTokenRva, MetadataInitFlagRva;
	}
}

namespace Il2CppInterop.Runtime.Attributes
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		/// <summary>
		/// The pointer is only stored, and IntPtr.Zero is accepted here, unlike Il2CppInterop,
		/// whose Il2CppObjectBase takes a GC handle on the native object and throws
		/// NullReferenceException for a zero pointer.
		/// </summary>
		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}
	}
}

namespace Il2CppInterop.Runtime
{
	using Il2CppInterop.Runtime.InteropTypes;

	public class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception)
			: base(((Exception)GameAssembly.Unbox(exception)).Message)
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(returnedException);
			}
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => GameAssembly.il2cpp_class_from_name(assemblyName, namespaze, className);

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => GameAssembly.il2cpp_class_get_field_from_name(clazz, fieldName);

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => GameAssembly.il2cpp_class_get_method_from_token(clazz, token);

		public static void il2cpp_runtime_class_init(IntPtr klass) => GameAssembly.il2cpp_runtime_class_init(klass);

		public static IntPtr il2cpp_class_get_type(IntPtr klass) => GameAssembly.il2cpp_class_get_type(klass);

		public static void il2cpp_field_static_get_value(IntPtr field, void* value) => GameAssembly.il2cpp_field_static_get_value(field, value);

		public static IntPtr il2cpp_object_new(IntPtr klass) => GameAssembly.il2cpp_object_new(klass);

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => GameAssembly.il2cpp_runtime_invoke(method, obj, param, ref exc);

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => GameAssembly.il2cpp_object_get_virtual_method(obj, method);

		public static IntPtr ManagedStringToIl2Cpp(string str) => GameAssembly.il2cpp_string_new(str);

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			IntPtr pointer = Il2CppObjectBaseToPtr(obj);
			return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException();
		}
	}
}
