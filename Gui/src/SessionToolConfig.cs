/*
 * Opaque 28-byte native record; the layout fixes its size and no fields are exposed.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct SessionToolConfig
{
  private int storage;
}
