/*
 * Opaque 28-byte native record; the layout fixes its size and exposes nothing else.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeRecord28
{
  private int storage;
}
