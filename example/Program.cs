// A mod's use of the proxies: a form of two parts, the second named through AddContentDisposition.
// The parts and the body are read through the GameAssembly stand-in, which plays the game here.
using System;
using System.Runtime.InteropServices;
using Il2CppSystem.Net.Http;
using Il2CppSystem.Net.Http.Headers;
using NativeRuntime;

MultipartFormDataContent form = new MultipartFormDataContent();
HttpContent upload = new HttpContent(GameAssembly.Box(new System.Net.Http.StringContent("second part")));
form.Add(new HttpContent(GameAssembly.Box(new System.Net.Http.StringContent("first part"))));
form.AddContentDisposition(upload, "upload", "notes.txt");
form.Add(upload);
Console.WriteLine(await ((System.Net.Http.HttpContent)GameAssembly.Unbox(form.Pointer)).ReadAsStringAsync());
Token empty = Token.Empty;
Console.WriteLine("Token.Empty: " + string.Join(", ", MemoryMarshal.Cast<Token, int>(MemoryMarshal.CreateSpan(ref empty, 1)).ToArray()));
NativeClass tokenClass = (NativeClass)GameAssembly.Unbox(Token.Il2CppType.Pointer);
Console.WriteLine("Token.Il2CppType: " + tokenClass.Namespace + "." + tokenClass.Name);
