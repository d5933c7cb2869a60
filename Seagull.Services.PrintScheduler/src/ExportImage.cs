namespace Seagull.Services.PrintScheduler
{
    using Seagull.Services.PrintScheduler.Contracts;
    using System;

    /// <summary>
    /// Defines the type which represents export image information.
    /// </summary>
    public class ExportImage
    {
        #region Private fields
        private string _fileName;
        /// <summary>
        /// Default 72 DPI; this instance is shared with the object, so callers reading
        /// ImageResolution see the stored object itself.
        /// </summary>
        private Resolution _imageResolution = new Resolution(72);
        #endregion

        #region Ctors
        /// <summary>
        /// Creates default instance of the <see cref="ExportImage" /> class
        /// </summary>
        internal ExportImage()
        {
            // Leaves _fileName null; only the parameterised constructors guarantee a non-blank
            // FileName.
            this.ImageType = ExportImageType.JPEG;
            this.ColorDepth = ExportColorDepth.ColorDepth24bit;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ExportImage" /> class.
        /// </summary>
        /// <param name="fileName">The fully-specified path and filename to export the document to.</param>
        /// <exception cref="System.ArgumentException">Thrown if an empty or null filename is specified.</exception>
        public ExportImage(string fileName)
        {
            this.FileName = fileName;
            this.ImageType = ExportImageType.JPEG;
            this.ColorDepth = ExportColorDepth.ColorDepth24bit;
        }


        /// <summary>
        /// Constructs an instance of the <see cref="ExportImage" /> class using the
        /// specified source <see cref="ExportImage" />.
        /// </summary>
        /// <param name="source">The source <see cref="ExportImage" /></param>
        internal ExportImage(ExportImage source)
        {
            // Goes through the FileName setter, so a source with a null name throws here.
            this.FileName = source.FileName;
            this.ImageType = source.ImageType;
            this.ColorDepth = source.ColorDepth;
            // Resolution is copied, not shared with the source.
            this.ImageResolution = new Resolution(source.ImageResolution);
        }

        #endregion

        #region Public properties
        /// <summary>
        /// A property for accessing the filename of the exported image.
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown if you try to set an empty or null file name.</exception>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                // Whitespace-only names are rejected too.
                if (string.IsNullOrWhiteSpace(value) == true)
                {
                    throw new ArgumentException("The export image file name must be defined, and can not be empty or null.");
                }

                _fileName = value;
            }
        }

        /// <summary>
        /// Defines the format of the exported image file.  Default is <see cref="ExportImageType.JPEG" />.
        /// </summary>
        public ExportImageType ImageType { get; set; }


        /// <summary>
        /// Defines the color depth of the exported image file.  Some color depths are not supported for certain file formats.
        /// </summary>
        public ExportColorDepth ColorDepth { get; set; }

        /// <summary>
        /// A property to access the <see cref="Resolution" />  object representing the resolution of the exported image. Default is 72 DPI.
        /// </summary>
        public Resolution ImageResolution
        {
            get { return _imageResolution; }
            set
            {
                // Null resets to 72 DPI; other values are copied, so later changes by the caller
                // are not seen.
                if (value == null)
                {
                    _imageResolution = new Resolution(72);
                }
                else
                {
                    _imageResolution = new Resolution(value);
                }
            }
        }
        #endregion

        #region Inner classes
        /// <summary>
        /// Values are sent to the service as numbers; 7 is not used, so the numbers must stay as
        /// they are rather than be renumbered.
        /// </summary>
        public enum ExportImageType
        {
            /// <summary>
            /// Indicates the image file type of Joint Photographic Experts Group.
            /// </summary>
            JPEG = 0,

            /// <summary>
            /// Indicates the image file type of Tagged Image File Format.
            /// </summary>
            TIFF = 1,

            /// <summary>
            /// Indicates the image file type of Graphics Interchange Format.
            /// </summary>
            GIF = 2,

            /// <summary>
            /// Indicates the image file type of Network Graphics.
            /// </summary>
            PNG = 3, 

            /// <summary>
            /// Indicates the image file type of Photoshop.
            /// </summary>
            PSD = 4,  
            
            /// <summary>
            /// Indicates the image file type of Word Writer Clipboard.
            /// </summary>
            CLP = 5,

            /// <summary>
            /// Indicates the image file type of Word Writer Drawing Exchange.
            /// </summary>
            CUT = 6, 
            
            /// <summary>
            /// Indicates the image file type of Windows Enhanced Metafile.
            /// </summary>
            EMF = 8, 

            /// <summary>
            /// Indicates the image file type of Encapsulated PostScript.
            /// </summary>
            EPS = 9, 

            /// <summary>
            /// Indicates the image file type of Exchangeable Image File Format.
            /// </summary>
            EXF = 10, 

            /// <summary>
            /// Indicates the image file type of Autodesk Animator Pro.
            /// </summary>
            FLC = 11,

            /// <summary>
            /// Indicates the image file type of Flash Pix.
            /// </summary>
            FPX = 12, 

            /// <summary>
            /// Indicates the image file type of Kodak Flash Pix used with Picture CD discs.
            /// </summary>
            IMG = 13, 

            /// <summary>
            /// Indicates the image file type of Amiga IFF.
            /// </summary>
            IFF = 14,

            /// <summary>
            /// Indicates the image file type of Autodesk Animator.
            /// </summary>
            CMP = 15, 

            /// <summary>
            /// Indicates the image file type of Kodak Cineon.
            /// </summary>
            CIN = 16,

            /// <summary>
            /// Indicates the image file type of Microsoft Fax File Format.
            /// </summary>
            AWD = 17,

            /// <summary>
            /// Indicates the image file type of Microsoft Paint.
            /// </summary>
            MSP = 18,

            /// <summary>
            /// Indicates the image file type of PC Paintbrush.
            /// </summary>
            PCX = 19,

            /// <summary>
            /// Indicates the image file type of JASC Paint Shop Pro.
            /// </summary>
            PSP = 20,

            /// <summary>
            /// Indicates the image file type of portable bitmap.
            /// </summary>
            PBM = 21,

            /// <summary>
            /// Indicates the image file type of Portable Graymap.
            /// </summary>
            PGM = 22,

            /// <summary>
            /// Indicates the image file type of Portable Pixmap.
            /// </summary>
            PPM = 23,

            /// <summary>
            /// Indicates the image file type of Mac SCT.
            /// </summary>
            SCT = 24,

            /// <summary>
            /// Indicates the image file type of Silicon Graphics.
            /// </summary>
            SGI = 25,

            /// <summary>
            /// Indicates the image file type of Structured Fax.
            /// </summary>
            SFF = 26,

            /// <summary>
            /// Indicates the image file type of Sun rasterfile.
            /// </summary>
            RAS = 27,

            /// <summary>
            /// Indicates the image file type of Truevision Targa.
            /// </summary>
            TGA = 28,

            /// <summary>
            /// Indicates the image file type of Microsoft bitmap.
            /// </summary>
            BMP = 29,

            /// <summary>
            /// Indicates the image file type of Wavefront.
            /// </summary>
            WFX = 30,
            
            /// <summary>
            /// Indicates the image file type of Windows Metafile.
            /// </summary>
            WMF = 31,

            /// <summary>
            /// Indicates the image file type of WordPerfect Graphic Metafile.
            /// </summary>
            WPG = 32,

            /// <summary>
            /// Indicates the image file type of X Window Dump.
            /// </summary>
            XWD = 33,

            /// <summary>
            /// Indicates the image file type of X Window.
            /// </summary>
            XBM = 34
        }

        /// <summary>
        /// Enumerates the color depth for an exported image.
        /// </summary>
        #region Public class
        public enum ExportColorDepth
        {
            /// <summary>
            /// Defines mono/black and white color.  This is one bit per pixel.
            /// </summary>
            Mono = 0,

            /// <summary>
            /// Defines 16-color color depth.
            /// </summary>
            ColorDepth16 = 1,

            /// <summary>
            /// Defines 256-color color depth.
            /// </summary>
            ColorDepth256 = 2,

            /// <summary>
            /// Defines 24-bit true color.
            /// </summary>
            ColorDepth24bit = 4
        }
        #endregion

        /// <summary>
        /// Defines the type which represents the resolution of an exported image.
        /// </summary>
        #region Public class
        public class Resolution
        {
            #region Private fields
            /// <summary>
            /// Defaults to Screen, so the DPI and width-height constructors also report Screen.
            /// </summary>
            private ResolutionSource _source = ResolutionSource.Screen;
            #endregion

            /// <summary>
            /// Enumerates the source of image resolution information.
            /// </summary>
            public enum ResolutionSource
            {
                /// <summary>
                /// Defines resolution based on a screen or monitor.
                /// </summary>
                Screen = 0,

                /// <summary>
                /// Defines resolution based on a printer.
                /// </summary>
                Printer = 1
            }
            /// <summary>
            /// Creates a new instance of the <see cref="Resolution" /> class using the specified DPI.
            /// </summary>
            /// <param name="dpi">The dots per inch to define the image as.</param>
            public Resolution(int dpi)
            {
                // Width and height of 0 mark this as a DPI-only resolution.
                this.DPI = dpi;
                this.Height = 0;
                this.Width = 0;
            }

            /// <summary>
            /// Copy Constructor for <see cref="Resolution" /> class.
            /// </summary>
            /// <param name="source">The source <see cref="Resolution" /> object to clone.</param>
            internal Resolution(Resolution source)
            {
                this.DPI = source.DPI;
                this.Height = source.Height;
                this.Width = source.Width;
                // Copies every field, source included, so the copy converts to the same service
                // values.
                this.ImageResolutionSource = source.ImageResolutionSource;
            }

            /// <summary>
            /// Creates an instance of the <see cref="Resolution" /> class of the specified
            /// width and height.
            /// </summary>
            /// <param name="width">The width of the image in pixels.</param>
            /// <param name="height">The height of the image in pixels.</param>
            public Resolution(int width, int height)
            {
                // DPI of 0 marks this as a size in pixels; for example 300 by 200 gives Width 300,
                // Height 200, DPI 0.
                this.Width = width;
                this.Height = height;
                this.DPI = 0;
            }

            /// <summary>
            /// Creates an instance of the <see cref="Resolution" /> class based on the source
            /// resolution type.
            /// </summary>
            /// <param name="source">The source resolution to use.</param>
            public Resolution(ResolutionSource source)
            {
                // DPI, width and height are all 0, so only the source decides the resolution.
                this.ImageResolutionSource = source;

                this.DPI = 0;
                this.Height = 0;
                this.Width = 0;
            }

            /// <summary>
            /// Property to get the height in pixels.
            /// </summary>
            public int Height { get; private set; }

            /// <summary>
            /// Property to get the width in pixels.
            /// </summary>
            public int Width { get; private set; }

            /// <summary>
            /// Property to get the DPI resolution.
            /// </summary>
            public int DPI { get; private set; }

            /// <summary>
            /// Property to get the resolution source.
            /// </summary>
            public ResolutionSource ImageResolutionSource { get; private set; }
            #endregion

            /// <summary>
            /// All three numbers are passed unchanged, zeros included, so the service can tell
            /// which form was used.
            /// </summary>
            internal ResolutionProperties ConvertToResolutionProperties()
            {
                ResolutionProperties properties = new ResolutionProperties();
                properties.DPI = this.DPI;
                properties.Height = this.Height;
                properties.Width = this.Width;
                // A source value outside Screen and Printer leaves ImageResolution at its default.
                switch (this.ImageResolutionSource)
                {
                    case ExportImage.Resolution.ResolutionSource.Screen:
                        properties.ImageResolution = Contracts.ImageResolution.Screen;
                        break;
                    case ExportImage.Resolution.ResolutionSource.Printer:
                        properties.ImageResolution = Contracts.ImageResolution.Printer;
                        break;
                }

                return properties;
            }
        }
        #endregion
    }
}
