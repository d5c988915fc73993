using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// A view as the engine projects it: an 840-byte native record, of which the program sets the
/// zoom (1 shows the camera's field of view) and whether it projects parallel.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 840)]
[UnsafeValueType]
[NativeCppClass]
public struct ProjectionImageData
{
  public double zoom;
  public int parallel;
}
