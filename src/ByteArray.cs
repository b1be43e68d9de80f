/*
 * Collects bytes in a growing list from single bytes, arrays or another ByteArray, and hands the
 * contents back as an array.
 */
using System.Collections.Generic;
using System.Linq;


namespace DataConvertHelper
{
    public class ByteArray
    {
        List<byte> list = new List<byte>();
        /// <summary>
        /// ToArray builds a new copy on each read, so changing the returned array leaves the list
        /// untouched.
        /// </summary>
        public byte[] array => list.ToArray();

        public void Clear()
        {
            list = new List<byte>();
        }
        public void Add(byte item)
        {
            list.Add(item);
        }
        public void Add(byte[] items)
        {
            list.AddRange(items);
        }
        public void Add(ByteArray byteArray)
        {
            list.AddRange(byteArray.array);
        }
    }
}
