using System;
namespace Infragistics.Controls.Barcodes {
    /// <summary>
    /// Specifies the barcode symbology.
    /// </summary>		
    [Flags]
    public enum Symbology {
        /// <summary>
        /// Unspecified symbology
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// Code 39 barcode
        /// </summary>
        Code39 = 1,
        /// <summary>
        /// Extended Code 39 (Code 39 Full ASCII) barcode
        /// </summary>
        Code39Ext = 2,
        /// <summary>
        /// Code 128 barcode
        /// </summary>
        Code128 = 4,
        /// <summary>
        /// .EAN-13 linear bar code.
        /// </summary>
        Ean13 = 8,
        /// <summary>
        /// EAN-8 linear barcode.
        /// </summary>
        Ean8 = 16,
        /// <summary>
        /// UPC-A linear barcode.
        /// </summary>
        UpcA = 32,
        /// <summary>
        /// UPC-E linear barcode.  A simplified UPC barcode.
        /// </summary>
        UpcE = 64,
        /// <summary>
        /// EAN-13, EAN-8, UPC-A and UPC-E.  Used as a convenience for representing 
        /// all of the members of the EAN/UPC family.
        /// </summary>
        EanUpc = Ean13 | Ean8 | UpcA | UpcE,
        /// <summary>
        /// Interleaved 2 of 5 barcode
        /// </summary>
        Interleaved2Of5 = 128,
        /// <summary>
        /// QR Code
        /// </summary>
        QRCode = 16384,
        /// <summary>
        /// Not a barcode property, but rather a convenience for representing all linear barcode literals.  
        /// Guaranteed not to contain any 2D literals.
        /// </summary>
        Linear = Code39 | Code39Ext | Code128 | Ean13 | Ean8
                                        | UpcA | UpcE | Interleaved2Of5,
        /// <summary>
        /// A convenience for representing all barcode literals that are supported for 
        /// reading.  This value is provided so that it is easier to extend the 
        /// list of supported symbologies in later versions without having to change 
        /// client code that specifically set the value unless client code wants to 
        /// not utilize the newer (or probably better) literal sets.
        /// </summary>
        All = Linear | QRCode
    }

    /// <summary>
    /// Defines orientation of the barcode symbol.
    /// </summary>
    [Flags]
    public enum SymbolOrientation {
        /// <summary>
        /// No orientation is specified.
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// Barcode is horizontal.
        /// </summary>
        Horizontal = 1,
        /// <summary>
        /// Barcode is vertical.
        /// </summary>
        Vertical = 2
    }
}
