/*
 * Converts between 16-bit words, 32-bit integers, bit flags, bytes and ASCII text.
 * ShortArrayToByteArray runs each value through ShortToByteArray, where the DataFormat picks the
 * byte order, and joins the pairs in a ByteArray. IntArrayToDint and DIntToIntArray join and split
 * a 32-bit value with the low word first.
 */
using System;
using System.Text;


namespace DataConvertHelper
{
    public enum DataFormat
    {
        ABCD = 0,
        BADC = 1,
        CDAB = 2,
        DCBA = 3
    }
    public class DataConvert
    {
        public static bool[] WordToBits(short value)
        {
            bool[] flags = new bool[16];
            for (int i = 0; i < flags.Length; i++)
            {
                // Bit i lands at index i, so 5 sets flags[0] and flags[2]; the sign extension of
                // negative values never shows, because only 16 bits are read.
                flags[i] = (value >> i & 1) == 1;
            }
            return flags;
        }
        public static byte[] ShortArrayToByteArray(short[] SetValue, DataFormat dataFormat = DataFormat.ABCD)
        {
            ByteArray byteArray = new ByteArray();
            // Each value adds two bytes in input order; an empty input gives an empty array.
            foreach (short value in SetValue)
            {
                byteArray.Add(ShortToByteArray(value, dataFormat));
            }
            return byteArray.array;
        }

        public static byte[] ShortToByteArray(short SetValue, DataFormat dataFormat = DataFormat.ABCD)
        {
            // GetBytes uses host byte order. On a little-endian host, 0x1234 gives {0x34,0x12}:
            // ABCD and CDAB swap this to {0x12,0x34}, while BADC and DCBA keep it unchanged.
            byte[] bytes = BitConverter.GetBytes(SetValue);
            byte[] result = new byte[2];
            switch (dataFormat)
            {
                case DataFormat.ABCD:
                case DataFormat.CDAB:
                    result[0] = bytes[1];
                    result[1] = bytes[0];
                    break;
                case DataFormat.BADC:
                case DataFormat.DCBA:
                    result = bytes;
                    break;
            }
            return result;
        }

        public static string ByteArrayToString(byte[] source, int start, int count)
        {
            // Each byte becomes one character, and start and count must stay inside source.
            return Encoding.ASCII.GetString(source, start, count);
        }
        public static int IntArrayToDint(short[] a)
        {
            // Needs at least two words, with a[1] as the high half and a[0] as the low half.
            int high = Convert.ToInt32(a[1]) << 16;
            // The mask keeps a negative low word from filling the high half with ones, so {-1, 1}
            // gives 0x0001FFFF, which is 131071.
            int low = Convert.ToInt32(a[0]) & 0xFFFF;
            return high | low;
        }
        public static short[] DIntToIntArray(int a)
        {
            // Four bytes in host order; on little-endian hosts words[0] gets the low 16 bits, the
            // reverse of IntArrayToDint.
            byte[] array = BitConverter.GetBytes(a);
            short[] words = new short[2];
            if (array != null)
            {
                words[0] = BitConverter.ToInt16(array, 0);
            }
            if (array.Length > 2)
            {
                words[1] = BitConverter.ToInt16(array, 2);
            }
            return words;
        }
    }
}
