namespace Infragistics.Controls.Barcodes
{
    [System.Runtime.CompilerServices.DontHide()]
    public enum Code128CodeType
    {
        Standard,
        Ucc
    }

    [System.Runtime.CompilerServices.DontHide()]
    [System.Runtime.CompilerServices.XamWidget()]
    [System.Runtime.CompilerServices.WFWidget()]
    public enum EncodingMode
    {
        /// <summary>
        /// Undefined must stay -1 and the other values must stay 0-3, because the others are cast
        /// to int to index QRCodeAlgorithm.MaxDataLength.
        /// </summary>
        Undefined = -1,
        Numeric,
        Alphanumeric,
        Byte,
        Kanji
    }

    [System.Runtime.CompilerServices.DontHide()]
    public enum EanUpcCodeType
    {
        Ean13,
        Ean8,
        UpcA,
        UpcE,
    }

    [System.Runtime.CompilerServices.DontHide()]
    [System.Runtime.CompilerServices.XamWidget()]
    [System.Runtime.CompilerServices.WFWidget()]
    public enum Fnc1Mode
    {
        None,
        Gs1,
        Industry
    }

    [System.Runtime.CompilerServices.DontHide()]
    [System.Runtime.CompilerServices.XamWidget()]
    [System.Runtime.CompilerServices.WFWidget()]
    public enum BarsFillMode
    {
        FillSpace,
        EnsureEqualSize
    }
    /// <summary>
    /// Enumerator used in structure DataMatrixCode
    /// </summary>
    internal enum CodeSet
    {
        /// <summary>
        /// Charset denoted by DataMatrixCode Algorithm
        /// </summary>
        A = 65,

        /// <summary>
        /// Charset denoted by DataMatrixCode Algorithm
        /// </summary>
        B = 66,

        /// <summary>
        /// Charset denoted by DataMatrixCode Algorithm
        /// </summary>
        C = 67,
        D = 68,
        E = 69
    }

    /// <summary>
    /// Bit settings for determining the different kind of characters
    /// </summary>
    internal enum CharType
    {
        /// <summary>
        /// These are bit flags meant to be combined; keep each value a distinct power of two.
        /// </summary>
        Num = 0x01,
        Fnc1 = 0x02,
        Alnu = 0x0004,
        Fini = 0x80
    }

    [System.Runtime.CompilerServices.DontHide()]
    public enum GS1CodeType
    {
        Omnidirectional,
        StackedOmnidirectional,
        Expanded,
        Truncated,
        Stacked,
        Limited
    }

    public enum CompactionMode
    {
        Unspecified,
        Byte,
        Text,
        Numeric,
    }
}
