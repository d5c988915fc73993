/*
 * Opaque 40-byte native vertex record, public, with its fields left on the native side.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
public struct TesselationVertex
{
  private long storage;
}
