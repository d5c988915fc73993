/*
 * A 32-byte native block. Assignment hands both pointers to Module1.assignNativeBlock, and a null
 * target makes it do nothing.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock
{
  private long storage;

  [SpecialName]
  public static unsafe void AssignFrom(NativeBlock* target, NativeBlock* source)
  {
    if (target == null)
      return;
    Module1.assignNativeBlock(target, source);
  }
}
