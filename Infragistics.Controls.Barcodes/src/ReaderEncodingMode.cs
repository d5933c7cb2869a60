using System;
namespace Infragistics.Controls.Barcodes {

    /// <summary>
    /// Specifies the encoding mode of the enconded data in a barcode.
    /// </summary>
    public enum ReaderEncodingMode {
        /// <summary>
        /// The encoding mode is undefined.
        /// </summary>
        Undefined = -1,          
        /// <summary>
        /// The data are encoded as numeric data.
        /// </summary>
        Numeric = 0,
        /// <summary>
        /// The data are encoded as alphanumeric.
        /// </summary>
        Alphanumeric = 1,
        /// <summary>
        /// The data are encoded as a byte.
        /// </summary>
        Byte = 2,
        /// <summary>
        /// The data are encoded as a kanji character.
        /// </summary>
        Kanji = 3,
    }
}
