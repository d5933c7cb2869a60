namespace Infragistics.Controls.Barcodes {
    /// <summary>
    /// Defines the different Error Correction Types of a QR Code
    /// </summary>
    public enum ReaderQRCodeErrorCorrectionLevel {
        /// <summary>
        /// Low Error Correction, up to 7% of missing or damage recovery possible 
        /// </summary>
        Low = 1,
        /// <summary>
        /// Medium Error Correction, up to 15% of missing or damage recovery possible
        /// </summary>
        Medium = 0,
        /// <summary>
        /// High Error correction, up to 30% of missing or damage recovery possible
        /// </summary>
        High = 2,
        /// <summary>
        /// Quartile Error Correction, up to 25% of missing or damage recovery possible
        /// </summary>
        Quartil = 3
    }

}
