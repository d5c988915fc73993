/*
 * Opaque 408-byte native record, public; only its size is fixed on the managed side.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 408)]
[UnsafeValueType]
[NativeCppClass]
public struct SnapMouse
{
  private long storage;
}
