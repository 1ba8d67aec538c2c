/*
 * Fixed 2476-byte record: two ints take 8 bytes, 24 ByteBlocks take 288, 16 ByteArrayBlocks take
 * 2048, then a 128-byte Payload and a 4-byte Checksum, all inline.
 */
using System.Runtime.InteropServices;

namespace DeviceRecords
{
    internal struct PackedRecord
    {
        public int Count;
        public int Flags;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public ByteRecords.ByteBlock[] Items;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public ArrayRecords.ByteArrayBlock[] Blocks;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Payload;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Checksum;
    }
}
