// A mod's use of the proxies: a form of two parts, the second named through AddContentDisposition.
// The parts and the body are read through the GameAssembly stand-in, which plays the game here.
using System;
using Il2CppSystem.Net.Http;
using NativeRuntime;

MultipartFormDataContent form = new MultipartFormDataContent();
HttpContent upload = new HttpContent(GameAssembly.Box(new System.Net.Http.StringContent("second part")));
form.Add(new HttpContent(GameAssembly.Box(new System.Net.Http.StringContent("first part"))));
form.AddContentDisposition(upload, "upload", "notes.txt");
form.Add(upload);
Console.WriteLine(await ((System.Net.Http.HttpContent)GameAssembly.Unbox(form.Pointer)).ReadAsStringAsync());
