/*
 * Checks that the Token proxy's Empty holds the native static bytes and that Il2CppType is the
 * native Token class's runtime type object.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppSystem.Net.Http.Headers;
using NativeRuntime;
using Xunit;

public class TokenTests
{
	[Fact]
	public void EmptyIsTheNativeTokenWhole()
	{
		Token empty = Token.Empty;

		// Read as three ints, the 12 bytes are 2 for the Token kind, then zero start and end
		// positions.
		Assert.Equal(new[] { 2, 0, 0 }, MemoryMarshal.Cast<Token, int>(MemoryMarshal.CreateSpan(ref empty, 1)).ToArray());
	}

	[Fact]
	public void Il2CppTypeIsTheNativeTokensTypeObject()
	{
		NativeObject type = Native.Get<NativeObject>(Token.Il2CppType.Pointer);

		Assert.Same(GameAssembly.RuntimeType, type.Class);
		Assert.Same(Native.Get<NativeClass>(IL2CPP.GetIl2CppClass("System.Net.Http.dll", "System.Net.Http.Headers", "Token")), type.Value);
	}
}
