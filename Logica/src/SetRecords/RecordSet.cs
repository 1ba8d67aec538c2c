/*
 * Count and Capacity precede six ByteQuadAlt slots that are embedded inline rather than referenced
 * by pointer.
 */
using System.Runtime.InteropServices;

namespace SetRecords
{
    internal struct RecordSet
    {
        public int Count;
        public int Capacity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public ByteQuadsSecondary.ByteQuadAlt[] Slots;
    }
}
