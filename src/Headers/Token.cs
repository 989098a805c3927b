/*
 * Binds a managed 12-byte struct to the native IL2CPP value type Token in System.Net.Http.Headers.
 * The static constructor finds the native class, initializes it, and caches field and method
 * handles in private static fields. Empty copies the native static field's bytes straight into a
 * local struct, and Il2CppType wraps the cached class pointer as a runtime Type. Every member
 * reads those cached handles, so the static constructor must finish first; the runtime runs it
 * before any static member is used.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;

namespace Il2CppSystem.Net.Http.Headers
{
    /// <summary>
    /// Explicit layout with no declared fields; the size and layout must match the native value
    /// type for raw copies into it to be valid, so Size is the native Token's 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct Token
    {
        /// <summary>
        /// The runtime runs this before the first static member access, so Empty and Il2CppType
        /// always see filled-in handles.
        /// </summary>
        static Token()
        {
            Il2CppClassPointerStore<Token>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Net.Http.dll", "System.Net.Http.Headers", "Token");
            // Initializing the native class first runs its own static setup, so native static data
            // such as Empty is set before anything reads it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Token>.NativeClassPtr);
            NativeFieldInfoPtr_Empty = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Token>.NativeClassPtr, "Empty");
            NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Token>.NativeClassPtr, "type");
            // Unlike the two field lookups, method handles are found by the numeric identifier
            // passed rather than by name.
            NativeMethodInfoPtr__ctor_Public_Void_Type_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663580);
            NativeMethodInfoPtr_get_StartPosition_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663581);
            NativeMethodInfoPtr_set_StartPosition_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663582);
            NativeMethodInfoPtr_get_EndPosition_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663583);
            NativeMethodInfoPtr_set_EndPosition_Private_set_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663584);
            NativeMethodInfoPtr_get_Kind_Public_get_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663585);
            NativeMethodInfoPtr_op_Implicit_Public_Static_Type_Token_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663586);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Token>.NativeClassPtr, 100663587);
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // The class pointer is turned into a native type handle, which is then wrapped as
                // a runtime Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<Token>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Set once by the static constructor and then only read, by the Empty getter.
        /// </summary>
        private static IntPtr NativeFieldInfoPtr_Empty;

        public static unsafe Token Empty
        {
            get
            {
                Token ret;
                // The native call writes the field's raw bytes at ret's address. Because ret is
                // then returned by value, callers get their own copy of the struct.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Empty, &ret);
                return ret;
            }
        }

        private static IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_Int32_Int32_0;

        private static IntPtr NativeFieldInfoPtr_type;

        private static IntPtr NativeMethodInfoPtr_get_StartPosition_Public_get_Int32_0;

        private static IntPtr NativeMethodInfoPtr_set_StartPosition_Private_set_Void_Int32_0;

        private static IntPtr NativeMethodInfoPtr_get_EndPosition_Public_get_Int32_0;

        private static IntPtr NativeMethodInfoPtr_set_EndPosition_Private_set_Void_Int32_0;

        private static IntPtr NativeMethodInfoPtr_get_Kind_Public_get_Type_0;

        private static IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_Type_Token_0;

        private static IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
    }
}
