/*
 * Opaque 576-byte native record; managed code holds its size but never its fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 576)]
internal struct FeatureRecord
{
  private long storage;
}
