/*
 * Declares a one-byte, sequentially laid out native value type with a static, pointer-based
 * CopyFrom method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeValue
    {
        [SpecialName]
        public static unsafe void CopyFrom(NativeValue* target, NativeValue* source)
        {
        }
    }
}
