/*
 * Opaque 5124-byte native event record; managed code sees its size but none of its fields.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 5124)]
[NativeCppClass]
[UnsafeValueType]
public struct SiSpwEvent
{
  private int storage;
}
