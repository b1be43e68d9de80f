/*
 * Runs a console demo of the DataConvertHelper conversions: it splits a word into flags, packs
 * shorts into bytes, reads a byte range as text, joins two shorts into one int and splits it back,
 * then appends bytes into a ByteArray.
 */
using System;
using DataConvertHelper;


class Program
{
    static void Main()
    {
        // 0x0005 sets bits 0 and 2, and index 0 is the least significant bit, so flags 0 and 2
        // print True and flag 1 False.
        bool[] flags = DataConvert.WordToBits(0x0005);
        Console.WriteLine("WordToBits(0x0005): flag 0 " + flags[0] + ", flag 1 " + flags[1] + ", flag 2 " + flags[2]);

        byte[] bytes = DataConvert.ShortArrayToByteArray(new short[] { 0x1234, 0x5678 }, DataFormat.BADC);
        Console.WriteLine("ShortArrayToByteArray({0x1234, 0x5678}, BADC): " + BitConverter.ToString(bytes));

        byte[] text = { 0x3E, 0x48, 0x69 };
        Console.WriteLine("ByteArrayToString(3E-48-69, 1, 2): " + DataConvert.ByteArrayToString(text, 1, 2));

        // The first short is the low half, so this gives 0x12345678, and splitting returns 0x5678
        // then 0x1234.
        int dint = DataConvert.IntArrayToDint(new short[] { 0x5678, 0x1234 });
        short[] words = DataConvert.DIntToIntArray(dint);
        Console.WriteLine("IntArrayToDint({0x5678, 0x1234}): 0x" + dint.ToString("X8") + ", back: 0x" + words[0].ToString("X4") + ", 0x" + words[1].ToString("X4"));

        ByteArray byteArray = new ByteArray();
        byteArray.Add(0x01);
        // Adds keep their order, so 0x01 comes before the packed bytes.
        byteArray.Add(bytes);
        Console.WriteLine("ByteArray: " + BitConverter.ToString(byteArray.array));
    }
}
