using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native operator new and delete that the dialogs call, over the process heap.
/// </summary>
internal static unsafe partial class Module1
{
	public static void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	public static void delete(void* p)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}
}
