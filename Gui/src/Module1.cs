using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native half of the program: what the original assembly held as native code. Memory goes
/// over the process heap.
/// </summary>
internal static unsafe partial class Module1
{
	/// <summary>operator new</summary>
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	/// <summary>operator delete</summary>
	public static void delete(void* p)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>sized operator delete</summary>
	public static void delete(void* p, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>malloc</summary>
	public static void* malloc(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	/// <summary>free</summary>
	public static void free(void* p)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>Copy-assigns a 32-byte NativeBlock.</summary>
	public static NativeBlock* assignNativeBlock(NativeBlock* target, NativeBlock* source)
	{
		*target = *source;
		return target;
	}

	/// <summary>Constructs a 4x4 double matrix in place as the identity.</summary>
	public static glm.detail.tmat4x4* initIdentity(glm.detail.tmat4x4* m)
	{
		for (int i = 0; i < 16; i++)
		{
			m->m[i] = i % 5 == 0 ? 1.0 : 0.0;
		}
		return m;
	}

	public static float sqrtf(float x)
	{
		return (float)Math.Sqrt(x);
	}

	public static float sinf(float x)
	{
		return (float)Math.Sin(x);
	}

	public static float cosf(float x)
	{
		return (float)Math.Cos(x);
	}
}
