/*
 * Opaque 12-byte native value type; managed code sees its size, not its fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct Point3Di
{
  private int storage;
}
