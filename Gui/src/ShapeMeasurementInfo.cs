using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// A shape's measurement (its value and where its label goes) and its tessellation type: 40 bytes.
/// </summary>
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 40)]
public struct ShapeMeasurementInfo
{
  public LabelPoint label;
  public double value;
  public int type;
}
