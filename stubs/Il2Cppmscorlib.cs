// Stand-in for the game's Il2Cppmscorlib proxies: only the types and namespaces that src/ names.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Type : Object
	{
		public Type(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>The runtime type object for a native type handle; in the GameAssembly stand-in
		/// the handle is that object.</summary>
		public static Type internal_from_handle(IntPtr handle)
		{
			return new Type(handle);
		}
	}
}

namespace Il2CppSystem.Text
{
}

namespace Il2CppSystem.Threading
{
}

namespace Il2CppSystem.Threading.Tasks
{
}
