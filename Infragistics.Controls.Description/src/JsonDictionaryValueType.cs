/*
 * Enumerates four kinds of JSON scalar value: number, boolean, string and null.
 */
namespace Infragistics.Controls.Description
{
    internal enum JsonDictionaryValueType
    {
        NumberValue,
        BooleanValue,
        StringValue,
        NullValue,
    }
}
