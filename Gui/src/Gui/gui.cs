/*
 * Declares a callback delegate that takes a raw pointer, plus opaque value types that exist only
 * to reserve fixed byte sizes for native C++ objects. Managed code can then hold these objects or
 * pass them by value without seeing their fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Gui
{
	/// <summary>
	/// Receives a bare native address, so the callee decides how to read what it points to.
	/// </summary>
	public delegate void delegateCallback(IntPtr pointP);
}
namespace std
{
	/// <summary>
	/// Size pads the struct to 16 bytes although its field holds 8, and the long field sets 8-byte
	/// alignment.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeLongBlock16
	{
		private long value;
	}

	/// <summary>
	/// The int field gives 4-byte alignment, and the declared Size of 28 bytes supplies the
	/// remaining space.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	internal struct NativeIntBlock28
	{
		private int value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct NativeLongBlock40
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	internal struct NativeIntRecord28
	{
		private int value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct NativeLongRecord40
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeLongRecord16
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeLongToken16
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeLongCell16
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeLongPair16
	{
		private long value;
	}

	/// <summary>
	/// Size matches the long field exactly, so this struct has no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct NativeLongWord8
	{
		private long value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct NativeLongRecord24
	{
		private long value;
	}
}
