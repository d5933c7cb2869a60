using System;
namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Specifies different QR Mode indicators for a given mode.
    /// </summary>
    internal enum ReaderQRModeIndicator {
       /// <summary>
       /// Each value is the 4-bit indicator written as binary digits in decimal, for example Byte
       /// 100 means bits 0100, not the number 4.
       /// </summary>
       Eci = 111,
       Numeric = 1,
       Alphanumeric = 10,
       Byte = 100,
       Kanji = 1000,
       StructuredAppend = 11,
       Fnc1First = 101,
       Fnc1Second = 1001,
       Terminator = 0
    }
}
