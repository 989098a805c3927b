// Stand-in for the game's GameAssembly, the IL2CPP runtime behind the il2cpp_* members of IL2CPP.
// Native classes, fields, methods and objects are plain .NET objects here, and a pointer to one is a
// GC handle; the native methods run on .NET's own classes (see SystemNetHttp.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NativeRuntime;

public abstract class Native
{
	public readonly IntPtr Ptr;

	protected Native()
	{
		Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(this));
	}

	public static T Get<T>(IntPtr pointer) where T : Native
	{
		return pointer == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(pointer).Target;
	}
}

public sealed class NativeObject : Native
{
	public NativeClass Class;

	public object Value;
}

public sealed class NativeField : Native
{
	public string Name;

	/// <summary>The static value's bytes, at the field's native size; null for an instance field.</summary>
	public byte[] Static;
}

public unsafe delegate void NativeBody(NativeObject self, void** args);

public sealed class NativeMethod : Native
{
	public int Token;

	public string Name;

	public bool Virtual;

	public NativeBody Body;
}

public sealed class NativeClass : Native
{
	public string Assembly, Namespace, Name;

	public NativeClass Parent;

	public Action Init;

	public bool Initialized;

	public readonly List<NativeField> Fields = new List<NativeField>();

	public readonly List<NativeMethod> Methods = new List<NativeMethod>();

	private NativeObject type;

	/// <summary>The runtime type object of this class.</summary>
	public NativeObject Type => type ??= new NativeObject { Class = GameAssembly.RuntimeType, Value = this };

	public NativeField Field(string name, byte[] staticValue)
	{
		NativeField field = new NativeField { Name = name, Static = staticValue };
		Fields.Add(field);
		return field;
	}

	public void Method(int token, string name, bool isVirtual, NativeBody body)
	{
		Methods.Add(new NativeMethod { Token = token, Name = name, Virtual = isVirtual, Body = body });
	}
}

public static unsafe class GameAssembly
{
	private static readonly List<NativeClass> Classes = new List<NativeClass>();

	public static readonly NativeClass RuntimeType = Define("mscorlib.dll", "System", "RuntimeType", null);

	static GameAssembly()
	{
		Define("mscorlib.dll", "System", "String", null);
		Define("mscorlib.dll", "System", "Exception", null);
		SystemNetHttp.Load();
	}

	public static NativeClass Define(string assembly, string ns, string name, NativeClass parent)
	{
		NativeClass klass = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, Parent = parent };
		Classes.Add(klass);
		return klass;
	}

	/// <summary>Puts a .NET object behind a native pointer, as an object of the native class that
	/// has the name of its type or of the nearest base type.</summary>
	public static IntPtr Box(object value)
	{
		if (value == null)
		{
			return IntPtr.Zero;
		}
		Type type = value.GetType();
		NativeClass klass;
		while ((klass = Classes.Find(c => c.Namespace == type.Namespace && c.Name == type.Name)) == null)
		{
			type = type.BaseType;
		}
		return new NativeObject { Class = klass, Value = value }.Ptr;
	}

	public static object Unbox(IntPtr pointer)
	{
		return Native.Get<NativeObject>(pointer)?.Value;
	}

	/// <summary>Reads argument slot i of an invoke as the proxies fill it: an object or string pointer.</summary>
	public static T Arg<T>(void** args, int i)
	{
		return (T)Unbox(((IntPtr*)args)[i]);
	}

	public static IntPtr il2cpp_class_from_name(string assembly, string ns, string name)
	{
		return Classes.Find(c => c.Assembly == assembly && c.Namespace == ns && c.Name == name)?.Ptr ?? IntPtr.Zero;
	}

	public static IntPtr il2cpp_class_get_field_from_name(IntPtr klass, string name)
	{
		return Native.Get<NativeClass>(klass).Fields.Find(f => f.Name == name)?.Ptr ?? IntPtr.Zero;
	}

	public static IntPtr il2cpp_class_get_method_from_token(IntPtr klass, int token)
	{
		return Native.Get<NativeClass>(klass).Methods.Find(m => m.Token == token)?.Ptr ?? IntPtr.Zero;
	}

	public static void il2cpp_runtime_class_init(IntPtr klass)
	{
		NativeClass nativeClass = Native.Get<NativeClass>(klass);
		if (!nativeClass.Initialized)
		{
			nativeClass.Initialized = true;
			nativeClass.Init?.Invoke();
		}
	}

	public static IntPtr il2cpp_class_get_type(IntPtr klass)
	{
		return Native.Get<NativeClass>(klass).Type.Ptr;
	}

	public static void il2cpp_field_static_get_value(IntPtr field, void* value)
	{
		byte[] bytes = Native.Get<NativeField>(field).Static;
		bytes.CopyTo(new Span<byte>(value, bytes.Length));
	}

	public static IntPtr il2cpp_object_new(IntPtr klass)
	{
		return new NativeObject { Class = Native.Get<NativeClass>(klass) }.Ptr;
	}

	public static IntPtr il2cpp_string_new(string text)
	{
		return Box(text);
	}

	/// <summary>Runs a native method; what it throws comes back through exc, never across the call.</summary>
	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
	{
		try
		{
			Native.Get<NativeMethod>(method).Body(Native.Get<NativeObject>(obj), args);
		}
		catch (Exception e)
		{
			exc = Box(e);
		}
		return IntPtr.Zero;
	}

	/// <summary>Resolves a virtual method on the object's own class, or the nearest base class that
	/// overrides it.</summary>
	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
	{
		NativeMethod virtualMethod = Native.Get<NativeMethod>(method);
		for (NativeClass klass = Native.Get<NativeObject>(obj).Class; virtualMethod.Virtual && klass != null; klass = klass.Parent)
		{
			NativeMethod found = klass.Methods.Find(m => m.Virtual && m.Name == virtualMethod.Name);
			if (found != null)
			{
				return found.Ptr;
			}
		}
		return method;
	}
}
