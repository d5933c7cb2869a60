// Stands in for VintaSoft's WPF TWAIN library: an acquired image (its size, colour depth and
// resolution, the image as a WPF bitmap, saving it with encoder settings) and the collection of
// acquired images.

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Vintasoft.WpfTwain.ImageEncoders;

namespace Vintasoft.WpfTwain
{
    public class Resolution
    {
        public float Horizontal { get; }
        public float Vertical { get; }

        public Resolution(float horizontal, float vertical) { Horizontal = horizontal; Vertical = vertical; }

        public override string ToString() => Horizontal == Vertical ? Horizontal + " dpi" : Horizontal + "x" + Vertical + " dpi";
    }

    public class ImageInfo
    {
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public int BitCount { get; internal set; }
        public Resolution Resolution { get; internal set; }
    }

    public class AcquiredImage : IDisposable
    {
        private readonly BitmapSource imagen;

        public ImageInfo ImageInfo { get; }

        /// <summary>
        /// Here an image is decoded from a stream, keeping only its first frame, whereas
        /// VintaSoft's acquired images come from a TWAIN device scan.
        /// </summary>
        internal AcquiredImage(Stream datos)
        {
            BitmapDecoder decoder = BitmapDecoder.Create(datos, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            imagen = decoder.Frames[0];
            imagen.Freeze();
            ImageInfo = new ImageInfo
            {
                Width = imagen.PixelWidth,
                Height = imagen.PixelHeight,
                BitCount = imagen.Format.BitsPerPixel,
                Resolution = new Resolution((float)imagen.DpiX, (float)imagen.DpiY),
            };
        }

        public BitmapSource GetAsBitmapSource() => imagen;

        /// <summary>
        /// Saves the image to <paramref name="path"/> as the settings say: BMP, JPEG (with its
        /// quality) or PDF (a page of the image's size; multi-page adds it to an existing file).
        /// </summary>
        public void Save(string path, TwainImageEncoderSettings settings)
        {
            // Only PdfMultiPage is used; PdfACompatible and PdfImageCompression are ignored in
            // this stub, whereas VintaSoft applies them when writing the PDF.
            if (settings is TwainPdfEncoderSettings pdf)
            {
                GuardarPdf(path, pdf.PdfMultiPage);
                return;
            }
            BitmapEncoder encoder;
            if (settings is TwainJpegEncoderSettings jpeg) encoder = new JpegBitmapEncoder { QualityLevel = Math.Max(1, Math.Min(100, jpeg.JpegQuality)) };
            else if (settings is TwainBmpEncoderSettings) encoder = new BmpBitmapEncoder();
            else encoder = EncoderPorExtension(path);
            encoder.Frames.Add(BitmapFrame.Create(imagen));
            using (var f = File.Create(path)) encoder.Save(f);
        }

        static BitmapEncoder EncoderPorExtension(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return new JpegBitmapEncoder();
                case ".png": return new PngBitmapEncoder();
                case ".gif": return new GifBitmapEncoder();
                case ".tif": case ".tiff": return new TiffBitmapEncoder();
                default: return new BmpBitmapEncoder();
            }
        }

        void GuardarPdf(string path, bool variasPaginas)
        {
            PdfDocument documento = variasPaginas && File.Exists(path) ? PdfReader.Open(path, PdfDocumentOpenMode.Modify) : new PdfDocument();
            using (var png = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(imagen));
                encoder.Save(png);
                png.Position = 0;
                using (XImage ximg = XImage.FromStream(png))
                {
                    double dpiX = imagen.DpiX > 0 ? imagen.DpiX : 96, dpiY = imagen.DpiY > 0 ? imagen.DpiY : 96;
                    PdfPage pagina = documento.AddPage();
                    pagina.Width = XUnit.FromPoint(imagen.PixelWidth * 72.0 / dpiX);
                    pagina.Height = XUnit.FromPoint(imagen.PixelHeight * 72.0 / dpiY);
                    using (XGraphics g = XGraphics.FromPdfPage(pagina))
                        g.DrawImage(ximg, 0, 0, pagina.Width.Point, pagina.Height.Point);
                }
            }
            documento.Save(path);
            documento.Dispose();
        }

        /// <summary>
        /// Dispose does nothing in this stub; in VintaSoft it frees the acquired image's memory.
        /// </summary>
        public void Dispose() { }
    }

    public class AcquiredImageCollection
    {
        private readonly List<AcquiredImage> imagenes = new List<AcquiredImage>();

        public int Count => imagenes.Count;
        public AcquiredImage this[int index] => imagenes[index];

        /// <summary>Adds the image read from <paramref name="datos"/> (any format WPF decodes).</summary>
        public AcquiredImage Add(Stream datos)
        {
            var imagen = new AcquiredImage(datos);
            imagenes.Add(imagen);
            return imagen;
        }

        public void RemoveAt(int index)
        {
            imagenes[index].Dispose();
            imagenes.RemoveAt(index);
        }

        public void Clear()
        {
            imagenes.ForEach(x => x.Dispose());
            imagenes.Clear();
        }
    }
}
