/*
 * Opaque 24-byte native value type; the layout fixes its size and no fields are exposed.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct Character
{
  private int storage;
}
