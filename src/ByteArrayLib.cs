/*
 * Declares a class with only an empty parameterless constructor.
 */
namespace DataConvertHelper
{
    public class ByteArrayLib
    {
        public ByteArrayLib()
        { }
    }
}
