/*
 * Proxy for the game's native HttpContent, wrapping a pointer to it.
 */
using System;

namespace Il2CppSystem.Net.Http;

public class HttpContent : Il2CppSystem.Object
{
	public HttpContent(IntPtr pointer)
		: base(pointer)
	{
	}
}
