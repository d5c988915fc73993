/*
 * Opaque 216-byte native record; the layout fixes its size and exposes no fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 216)]
[UnsafeValueType]
[NativeCppClass]
internal struct FT_FaceRec_
{
  private long storage;
}
