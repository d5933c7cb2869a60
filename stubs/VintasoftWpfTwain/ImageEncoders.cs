// Stands in for VintaSoft's WPF TWAIN library: the encoder settings with which an acquired image
// is saved (BMP, JPEG with its quality, PDF with its multi-page option).

namespace Vintasoft.WpfTwain.ImageEncoders
{
    public enum PdfImageCompression
    {
        None = 0,
        Auto = 1,
        Jpeg = 2,
        Zip = 4,
        Lzw = 8
    }

    public class TwainImageEncoderSettings
    {
    }

    public class TwainBmpEncoderSettings : TwainImageEncoderSettings
    {
    }

    public class TwainJpegEncoderSettings : TwainImageEncoderSettings
    {
        /// <summary>JPEG quality, 1 to 100.</summary>
        public int JpegQuality { get; set; } = 90;
    }

    public class TwainPdfEncoderSettings : TwainImageEncoderSettings
    {
        /// <summary>Saving to an existing PDF adds the image as a new page.</summary>
        public bool PdfMultiPage { get; set; }
        public bool PdfACompatible { get; set; }
        public PdfImageCompression PdfImageCompression { get; set; }
    }
}
