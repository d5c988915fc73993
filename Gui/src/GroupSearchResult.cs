/*
 * Opaque 8-byte native result record; managed code sees its size, not its fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GroupSearchResult
{
  private int storage;
}
