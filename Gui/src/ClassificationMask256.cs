using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// 36-byte native value whose size must match the native definition: the empty flag, then one
/// bit per class level.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
public unsafe struct ClassificationMask256
{
  public int empty;
  public fixed byte mask[32];
}
