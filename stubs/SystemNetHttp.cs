// Stand-in for the game's compiled System.Net.Http, as metadata of the GameAssembly stand-in: its
// classes, fields and methods (by metadata token), each method handing its work on to .NET's own
// System.Net.Http.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace NativeRuntime;

internal static unsafe class SystemNetHttp
{
	private const string Assembly = "System.Net.Http.dll";

	internal static void Load()
	{
		NativeClass httpContent = GameAssembly.Define(Assembly, "System.Net.Http", "HttpContent", null);
		NativeClass multipartContent = GameAssembly.Define(Assembly, "System.Net.Http", "MultipartContent", httpContent);
		multipartContent.Method(100663440, "Add", true, (self, args) => ((MultipartContent)self.Value).Add(GameAssembly.Arg<HttpContent>(args, 0)));
		NativeClass multipartFormDataContent = GameAssembly.Define(Assembly, "System.Net.Http", "MultipartFormDataContent", multipartContent);
		multipartFormDataContent.Method(100663451, ".ctor", false, (self, args) => self.Value = new MultipartFormDataContent());
		multipartFormDataContent.Method(100663452, "Add", true, (self, args) => ((MultipartFormDataContent)self.Value).Add(GameAssembly.Arg<HttpContent>(args, 0)));
		multipartFormDataContent.Method(100663453, "AddContentDisposition", false, AddContentDisposition);
		// The value type Token: its nested enum Type (an int: Error 0, End 1, Token 2, ...),
		// StartPosition and EndPosition, 12 bytes; its static constructor sets Empty = new Token(Type.Token, 0, 0).
		NativeClass token = GameAssembly.Define(Assembly, "System.Net.Http.Headers", "Token", null);
		NativeField empty = token.Field("Empty", new byte[12]);
		token.Field("type", null);
		token.Init = () => MemoryMarshal.AsBytes(new[] { 2, 0, 0 }.AsSpan()).CopyTo(empty.Static);
	}

	/// <summary>Gives a part without a Content-Disposition the form-data one; one already there stays.</summary>
	private static void AddContentDisposition(NativeObject self, void** args)
	{
		HttpContentHeaders headers = GameAssembly.Arg<HttpContent>(args, 0).Headers;
		string fileName = GameAssembly.Arg<string>(args, 2);
		if (headers.ContentDisposition == null)
		{
			headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = GameAssembly.Arg<string>(args, 1), FileName = fileName, FileNameStar = fileName };
		}
	}
}
