/*
 * Opaque 4-byte native type behind the Windows device-context handle; no fields are exposed.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
public struct HDC__
{
  private int storage;
}
