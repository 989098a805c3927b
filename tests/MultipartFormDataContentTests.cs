using System;
using System.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppSystem.Net.Http;
using NativeRuntime;
using Xunit;

public class MultipartFormDataContentTests
{
	/// <summary>
	/// Hands back both the proxy and the boxed .NET object, so a test can set or read the part's
	/// headers directly.
	/// </summary>
	private static HttpContent Part(string text, out System.Net.Http.HttpContent native)
	{
		native = new System.Net.Http.StringContent(text);
		return new HttpContent(GameAssembly.Box(native));
	}

	[Fact]
	public void NewFormIsNativeMultipartFormData()
	{
		object native = GameAssembly.Unbox(new MultipartFormDataContent().Pointer);

		Assert.Equal("multipart/form-data", Assert.IsType<System.Net.Http.MultipartFormDataContent>(native).Headers.ContentType.MediaType);
	}

	[Fact]
	public async Task AddSerialisesBothPartsOneNamedByAddContentDisposition()
	{
		MultipartFormDataContent form = new MultipartFormDataContent();
		HttpContent named = Part("second", out _);
		form.Add(Part("first", out _));
		form.AddContentDisposition(named, "upload", "notes.txt");
		form.Add(named);

		string body = await ((System.Net.Http.HttpContent)GameAssembly.Unbox(form.Pointer)).ReadAsStringAsync();

		// The part added without AddContentDisposition gets .NET's bare form-data disposition from
		// Add. The named part keeps the disposition set before Add, with name, filename and UTF-8
		// filename* taken from the arguments.
		Assert.Contains("Content-Disposition: form-data\r\n\r\nfirst\r\n", body);
		Assert.Contains("Content-Disposition: form-data; name=upload; filename=notes.txt; filename*=utf-8''notes.txt\r\n\r\nsecond\r\n", body);
	}

	[Fact]
	public void AddContentDispositionKeepsADispositionAlreadyThere()
	{
		HttpContent part = Part("data", out System.Net.Http.HttpContent native);
		native.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("attachment");

		new MultipartFormDataContent().AddContentDisposition(part, "upload", "notes.txt");

		Assert.Equal("attachment", native.Headers.ContentDisposition.ToString());
	}

	[Fact]
	public void NativeExceptionComesBackAsIl2CppException()
	{
		Il2CppException exception = Assert.Throws<Il2CppException>(() => new MultipartFormDataContent().Add(null));

		Assert.Contains("'content'", exception.Message);
	}

	[Fact]
	public void ProxyWithoutNativeObjectFailsBeforeInvoking()
	{
		HttpContent part = Part("data", out System.Net.Http.HttpContent native);

		// The still-null disposition shows that the native method never ran.
		Assert.Throws<NullReferenceException>(() => new MultipartFormDataContent(IntPtr.Zero).AddContentDisposition(part, "upload", "notes.txt"));
		Assert.Null(native.Headers.ContentDisposition);
	}
}
