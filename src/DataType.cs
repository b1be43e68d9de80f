/*
 * Lists thirteen value kinds, numbered 0 to 12, from Bool through signed and unsigned numbers to
 * String, ByteArray and HexString.
 */
using System;


namespace DataConvertHelper
{
    public enum DataType
    {
        Bool,
        Byte,
        Short,
        UShort,
        Int,
        UInt,
        Float,
        Double,
        Long,
        ULong,
        String,
        ByteArray,
        HexString
    }
}
