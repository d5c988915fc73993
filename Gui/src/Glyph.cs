/*
 * Opaque 32-byte native value type; only its size is visible to managed code.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct Glyph
{
  private long storage;
}
