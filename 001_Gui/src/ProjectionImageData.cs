using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// Opaque 840-byte native record whose size must match the native definition.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 840)]
[UnsafeValueType]
[NativeCppClass]
public struct ProjectionImageData
{
  private long storage;
}
