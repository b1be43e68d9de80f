/*
 * Checks the DataConvert helpers and the ByteArray buffer with xUnit facts: the bit order of a
 * word, byte order for each DataFormat, reading text from a byte range, joining two shorts into
 * one int and back, and that ByteArray appends single bytes, arrays and other ByteArrays in order
 * and can be cleared.
 */
using Xunit;


namespace DataConvertHelper.Tests
{
    public class DataConvertTests
    {
        [Fact]
        public void WordToBitsPutsLeastSignificantBitFirstAndSignBitLast()
        {
            // The unchecked cast is needed because 0x8005 is above short.MaxValue; it sets bits 0,
            // 2 and 15, the last being the sign bit.
            bool[] flags = DataConvert.WordToBits(unchecked((short)0x8005));
            for (int i = 0; i < 16; i++)
            {
                Assert.Equal(i == 0 || i == 2 || i == 15, flags[i]);
            }
        }

        [Fact]
        public void WordsToBytesFollowTheDataFormat()
        {
            // For a single word, ABCD and CDAB keep the high byte first, while BADC and DCBA swap
            // it.
            Assert.Equal(new byte[] { 0x12, 0x34 }, DataConvert.ShortToByteArray(0x1234, DataFormat.ABCD));
            Assert.Equal(new byte[] { 0x12, 0x34 }, DataConvert.ShortToByteArray(0x1234, DataFormat.CDAB));
            Assert.Equal(new byte[] { 0x34, 0x12 }, DataConvert.ShortToByteArray(0x1234, DataFormat.BADC));
            Assert.Equal(new byte[] { 0x34, 0x12 }, DataConvert.ShortToByteArray(0x1234, DataFormat.DCBA));
            // With no format given, each word is written high byte first.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, DataConvert.ShortArrayToByteArray(new short[] { 0x1234, 0x5678 }));
        }

        [Fact]
        public void ByteArrayToStringReadsTheRangeOnly()
        {
            byte[] source = { 0x00, 0x4F, 0x4B, 0x21 };
            Assert.Equal("OK", DataConvert.ByteArrayToString(source, 1, 2));
        }

        [Fact]
        public void TwoWordsMakeOneIntAndBack()
        {
            // The first short is the low word, so -2 becomes 0xFFFE under 0x1234; splitting -2
            // gives the low word -2 and the sign-extended high word -1.
            Assert.Equal(0x1234FFFE, DataConvert.IntArrayToDint(new short[] { -2, 0x1234 }));
            Assert.Equal(new short[] { -2, -1 }, DataConvert.DIntToIntArray(-2));
        }

        [Fact]
        public void ByteArrayKeepsAddsInOrderAndClears()
        {
            ByteArray other = new ByteArray();
            other.Add(new byte[] { 4, 5 });
            ByteArray bytes = new ByteArray();
            bytes.Add(1);
            bytes.Add(new byte[] { 2, 3 });
            bytes.Add(other);
            // copy is read before the next Add and still holds five bytes, so later adds do not
            // change an array already returned.
            byte[] copy = bytes.array;
            bytes.Add(6);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, copy);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, bytes.array);
            bytes.Clear();
            Assert.Empty(bytes.array);
        }
    }
}
