/*
 * Fixed 196-byte template record: Salt starts at offset 8, Size at 24, 128 Data bytes at 28, Crc
 * at 156, Kind and Flags at 160, Mode at 164, then 31 Reserved bytes.
 */
using System.Runtime.InteropServices;

namespace TemplateRecords
{
    internal struct TemplateRecord
    {
        public int Signature;
        public int Version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Salt;
        public int Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Data;
        public int Crc;
        public short Kind;
        public short Flags;
        public byte Mode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 31)]
        public byte[] Reserved;
    }
}
