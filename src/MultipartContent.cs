/*
 * Proxy for the native MultipartContent. Its static constructor looks up the native class, runs
 * that class's initialiser and resolves the Add method by metadata token. Add then passes the
 * content's pointer to that method and turns a native exception into a managed one.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Net.Http;

public class MultipartContent : HttpContent
{
	private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0;

	static MultipartContent()
	{
		Il2CppClassPointerStore<MultipartContent>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Net.Http.dll", "System.Net.Http", "MultipartContent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultipartContent>.NativeClassPtr);
		NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultipartContent>.NativeClassPtr, 100663440);
	}

	public unsafe virtual void Add(HttpContent content)
	{
		// Throws NullReferenceException for a proxy without a native object, before any argument
		// is built.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*(IntPtr*)ptr = IL2CPP.Il2CppObjectBaseToPtr(content);
		// The method is resolved again on the object's own class at each call. A derived native
		// class's Add override, such as MultipartFormDataContent's, is then the one that runs.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Add_Public_Virtual_Void_HttpContent_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public MultipartContent(IntPtr pointer)
		: base(pointer)
	{
	}
}
