namespace Infragistics.Controls.Barcodes {
    /// <summary>
    /// Defines PDF417  Text Submode. 
    /// </summary>
    internal enum Pdf417ReaderTextSubmode {
        /// <summary>
        /// Alpha is zero, so an unset submode reads as Alpha.
        /// </summary>
        Alpha = 0,
        Lower = 1,
        Mixed = 2,
        Punctuation = 3,
        /// <summary>
        /// PunctuationShift covers only the next decoded letter, unlike the Punctuation submode.
        /// </summary>
        PunctuationShift = 4 // special subcase where after switching to a punctuation submode we refer to next decoded letter (punctuation compact form) as a shift. 
    }
}
