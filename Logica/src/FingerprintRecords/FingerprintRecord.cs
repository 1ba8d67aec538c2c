/*
 * Fixed 184-byte record: four ints take 16 bytes, then 128 Pixels bytes whatever Width and Height
 * hold, Stride at 144, two shorts, Mode at 152 and 31 Padding bytes.
 */
using System.Runtime.InteropServices;

namespace FingerprintRecords
{
    internal struct FingerprintRecord
    {
        public int Width;
        public int Height;
        public uint Format;
        public int Length;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Pixels;
        public int Stride;
        public short Quality;
        public short Version;
        public byte Mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] Padding;
    }
}
