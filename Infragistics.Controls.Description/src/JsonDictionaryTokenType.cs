/*
 * Enumerates the eleven JSON token kinds: curly and square brackets, colon, comma, and string,
 * number, true, false and null values.
 */
namespace Infragistics.Controls.Description
{
    internal enum JsonDictionaryTokenType
    {
        LeftCurlyBracket,
        RightCurlyBracket,
        LeftSquareBracket,
        RightSquareBracket,
        Colon,
        Comma,
        StringValue,
        NumberValue,
        TrueValue,
        FalseValue,
        NullValue,
    }
}
