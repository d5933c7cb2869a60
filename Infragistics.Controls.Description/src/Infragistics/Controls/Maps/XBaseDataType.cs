using System;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Number type lookup for dbase rows.
    /// </summary>
    public enum XBaseDataType
    {
        /// <summary>
        /// Character string data.
        /// </summary>
        Character = 0,				//Any ASCII character values.
        /// <summary>
        /// String containing digits 0 to 9 with zero or one decimal point (.). DBF fields of the numeric and float types are referred to as numeric fields.
        /// </summary>
        Number = 1,					//'N'	Only the ASCII characters '0' through '9', '.', '-', and ' ' (SPACE) are allowed.
        /// <summary>
        /// Boolean value.
        /// </summary>
        Logical = 2,					//'L'	Any of the ASCII characters 'Y', 'y', 'T', 't', or 'F', 'f', '?', ' ' (SPACE). Uppercase represents True, lowercase represents false, spaces and question mark represents uninitialized.
        /// <summary>
        /// Date value.
        /// </summary>
        Date = 3,					//'D'	Any of the ASCII '0' through '9' characters.
        /// <summary>
        /// The value points into a separate memo file instead of holding the data itself.
        /// </summary>
        Memo = 4,					//'M'	Any ASCII character value containing the number (in ASCII) of the block in the .FPT file where data is stored.
        /// <summary>
        /// Uses the same character rules as Number.
        /// </summary>
        FloatingPoint = 5,					//'F'	Only the ASCII characters '0' through '9', '.', '-', and ' '. (SPACE)
        /// <summary>
        /// Raw bytes kept as they are.
        /// </summary>
        Binary = 6,					//'B'	Binary content not interpreted by dBASE.
        /// <summary>
        /// Stored the same way as Memo.
        /// </summary>
        General = 7,					//Same as Memo
        /// <summary>
        /// Stored the same way as Memo.
        /// </summary>
        Picture = 8,					//Same as Memo
        /// <summary>
        /// Can not be defined by the dBase specification, but has been implemented to handle currency values.
        /// </summary>
        Currency = 9,					//Can not be defined by the dBase specification, but has been implemented to handle currency values.
        /// <summary>
        /// A datetime value.
        /// </summary>
        DateTime = 10,					//A datetime value.
        /// <summary>
        /// An integer value.
        /// </summary>
        Integer = 11,					//An integer value.
        /// <summary>
        /// Field of variable length.
        /// </summary>
        VariField = 12,					//Additional Stuff
        /// <summary>
        /// Field whose value type may vary.
        /// </summary>
        Variant = 13,
        /// <summary>
        /// Number representing the number of milliseconds since midnight January 1, 4713 B.C.
        /// </summary>
        Timestamp = 14,					//Number representing the number of milliseconds since midnight January 1, 4713 B.C.
        /// <summary>
        /// A floating point value.
        /// </summary>
        Double = 15,					//A floating point value.
        /// <summary>
        /// An integer the database assigns itself.
        /// </summary>
        AutoIncrement = 16					//An autoincrement value.
    }
}
