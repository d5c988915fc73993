/*
 * Opaque 20-byte native event record, public, with its fields kept on the native side.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 20)]
public struct SiGetEventData
{
  private int storage;
}
