/*
 * 64-byte record: a 56-byte inline Buffer, followed by Offset at 56 and Length at 60.
 */
using System.Runtime.InteropServices;

namespace NativeInterop
{
    internal struct NativeBridge
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
        public byte[] Buffer;
        public int Offset;
        public int Length;
    }
}
