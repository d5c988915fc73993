/*
 * Opaque 12-byte native record; managed code holds its size but never reads its fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct SurveyColor
{
  private int storage;
}
