using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// A 24-byte native point of three doubles.
/// </summary>
[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct Point3Dd
{
  public double x;
  public double y;
  public double z;
}
