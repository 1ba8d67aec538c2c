/*
 * Four consecutive one-byte fields form a 4-byte block with no padding, used as the inline
 * element of RecordSet.Slots.
 */
namespace ByteQuadsSecondary
{
    internal struct ByteQuadAlt
    {
        public byte Value1;
        public byte Value2;
        public byte Value3;
        public byte Value4;
    }
}
