using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Error takes value 0, so a default or uninitialised field of this type reads as Error.
    /// </summary>
    enum Gs1DataBarAlgorithmMode
    {
        Error,
        Num,
        Alnu,
        Iso,
        /// <summary>
        /// Fini is pinned to 5, leaving 4 unused, so Fini is not Iso + 1 and loops or range checks
        /// over these values must not assume they are contiguous.
        /// </summary>
        Fini = 5
    }

    /// <summary>
    /// Specifies the header display. 
    /// <para class="body">No header </para>
    /// <para class="body">The encoded barcode value is displayed as the header.</para>
    /// </summary>
    [DontHide]
    [XamWidget]
    [WFWidget]
    public enum HeaderDisplayMode
    {
        /// <summary>
        /// No header
        /// </summary>
        Hide,
        /// <summary>
        /// The encoded barcode value is displayed as the header.
        /// </summary>
        Show
    }

    /// <summary>
    /// The values are explicit so a numeric cast, such as a level stored as 0 or 1, maps to the
    /// same member if the order changes.
    /// </summary>
    enum MaxiCodeErrorCorrectionLevel
    {
        Standard = 0,
        Enhanced = 1
    }

    /// <summary>
    /// Specifies Aztec Code mode indicator.
    /// <para class="body">Indicates the Aztec Code version type and represents it's size in the form [type][size]:</para>
    /// <para class="body">
    /// <list type="bullet">
    /// <item>"C" - a compact version</item>
    /// <item>"F" - a full-range version</item>
    /// </list>
    /// </para>
    /// <para>
    /// Note:Use the <i>Mode</i> property of the <i>BarcodeCreationOptions</i> 
    /// object to set the value of this enum.
    /// </para>
    /// </summary>
    public enum ModeIndicator
    {
        /// <summary>
        /// Aztec Code version C, 15 chars size.
        /// </summary>
        Mode2 = 2,

        /// <summary>
        /// Aztec Code version C, 32 chars size.
        /// </summary>
        Mode3 = 3,

        /// <summary>
        /// Aztec Code version F, 14 chars size.
        /// </summary>
        Mode4 = 4,

        /// <summary>
        /// Aztec Code version F, 30 chars size.
        /// </summary>
        Mode5 = 5,

        /// <summary>
        /// Aztec Code version F, 44 chars size.
        /// </summary>
        Mode6 = 6
    }

    /// <summary>
    /// Specifies the level of QR Code error correction.
    /// Increasing the value of error correction will increase the size of the barcode in 
    /// order to embed redundant binary information for decoders to recover a portion 
    /// of the barcode image associated with damage.
    /// </summary>
    [DontHide]
    [XamWidget]
    [WFWidget]
    public enum QRCodeErrorCorrectionLevel
    {
        /// <summary>
        /// Recovers 7% of data.
        /// </summary>
        Low     = 1,

        /// <summary>
        /// Recovers 15% of data (Default)
        /// </summary>
        Medium  = 0,

        /// <summary>
        /// Recovers 25% of data.
        /// </summary>
        Quartil = 3,

        /// <summary>
        /// Recovers 30% of data.
        /// </summary>
        High    = 2
    }

    /// <summary>
    /// The values are explicit, not sequential and not ordered by member, so code must never derive
    /// one from another, loop over them as a range or rely on their order.
    /// </summary>
    enum QRModeIndicator
    {
        /// <summary>
        /// Eci must stay 111, separate from Terminator at 0, so a zero value always means
        /// Terminator.
        /// </summary>
        Eci                 = 111,
        Numeric             = 1,
        Alphanumeric        = 10,
        Byte                = 100,
        Kanji               = 1000,
        // Summary:
        //     Structured Append (concatenation)
        StructuredAppend    = 11,
        // Summary:
        //     FNC1 in the first position
        Fnc1First           = 101,
        // Summary:
        //     FNC1 in the second position
        Fnc1Second          = 1001,
        // Summary:
        //     end of message symbol
        Terminator          = 0,
    }

    /// <summary>
    /// Each value is a separate single bit above the low 16 bits, so submodes can be tested with a
    /// bitwise AND without overlapping values kept in the low 16 bits.
    /// </summary>
    enum TextSubmode
    {
        Alpha = 0x00010000, 
        Lower = 0x00020000, 
        Mixed = 0x00040000, 
        Punctuation = 0x00080000 
    }
}
