/*
 * 16-byte record: Id and Size, then seven Data bytes, with Kind at offset 15.
 */
using System.Runtime.InteropServices;

namespace ImageRecords
{
    internal struct ImageRecord
    {
        public int Id;
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] Data;
        public byte Kind;
    }
}
