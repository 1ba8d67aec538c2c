/*
 * Wraps one 128-byte inline array so it can be nested inside other fixed arrays.
 */
using System.Runtime.InteropServices;

namespace ArrayRecords
{
    internal struct ByteArrayBlock
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Data;
    }
}
