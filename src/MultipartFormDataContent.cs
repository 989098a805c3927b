/*
 * Wraps a native IL2CPP MultipartFormDataContent object so that managed code can create it and
 * call its methods. The static constructor looks up the native class and three method handles
 * once. Each wrapper method then packs its arguments into a pointer array and invokes the native
 * method through IL2CPP. Any native exception is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using Il2CppSystem.Net.Http.Headers;
using Il2CppSystem.Text;
using Il2CppSystem.Threading;
using Il2CppSystem.Threading.Tasks;

namespace Il2CppSystem.Net.Http;

public class MultipartFormDataContent : MultipartContent
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddContentDisposition_Private_Void_HttpContent_String_String_0;

	static MultipartFormDataContent()
	{
		Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Net.Http.dll", "System.Net.Http", "MultipartFormDataContent");
		// Initializes the native class before any of its methods are looked up or invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr, 100663451);
		NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr, 100663452);
		NativeMethodInfoPtr_AddContentDisposition_Private_Void_HttpContent_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr, 100663453);
	}

	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 454419, RefRangeEnd = 454421, XrefRangeStart = 454408, XrefRangeEnd = 454419, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MultipartFormDataContent()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultipartFormDataContent>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The chained constructor only allocates a native object, so this call runs the native
		// parameterless constructor on it.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 454421, XrefRangeEnd = 454434, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void Add(HttpContent content)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(content);
		// Add is dispatched through the object's virtual method table, so an override defined on
		// the native runtime type runs instead of this base method.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 454465, RefRangeEnd = 454466, XrefRangeStart = 454434, XrefRangeEnd = 454465, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void AddContentDisposition(HttpContent content, string name, string fileName)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Three pointer-sized slots are filled in call order: the content, then the name and
		// fileName strings converted to native strings, at offsets of one and two pointer widths.
		void** ptr = stackalloc void*[3];
		*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(content);
		*(IntPtr*)((ulong)ptr + checked((ulong)1u * (ulong)sizeof(IntPtr))) = IL2CPP.ManagedStringToIl2Cpp(name);
		*(IntPtr*)((ulong)ptr + checked((ulong)2u * (ulong)sizeof(IntPtr))) = IL2CPP.ManagedStringToIl2Cpp(fileName);
		// This method is non-virtual, so the stored handle is invoked directly without a
		// virtual-table lookup.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddContentDisposition_Private_Void_HttpContent_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Binds the wrapper to an existing native object without running any native constructor.
	/// </summary>
	public MultipartFormDataContent(IntPtr pointer)
		: base(pointer)
	{
	}
}
