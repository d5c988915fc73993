/*
 * Opaque 64-byte native value type, public, whose fields stay hidden from managed code.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
[UnsafeValueType]
public struct PcvTrajPos
{
  private long storage;
}
