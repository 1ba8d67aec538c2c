/*
 * Twelve consecutive one-byte fields form a 12-byte block with no padding, used as the inline
 * element of PackedRecord.Items.
 */
namespace ByteRecords
{
    internal struct ByteBlock
    {
        public byte Value01;
        public byte Value02;
        public byte Value03;
        public byte Value04;
        public byte Value05;
        public byte Value06;
        public byte Value07;
        public byte Value08;
        public byte Value09;
        public byte Value10;
        public byte Value11;
        public byte Value12;
    }
}
