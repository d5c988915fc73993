using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

/// <summary>
/// Opaque 96-byte native value type that is not CLS-compliant; its fields stay on the native side.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
[CLSCompliant(false)]
public struct Command
{
  private long storage;
}
