using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// Opaque 24-byte native value with 8-byte alignment from its double field.
/// </summary>
[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct Point3Dd
{
  private double storage;
}
