/*
 * Holds a background bitmap and hands out a tiled WPF brush for it, rebuilding the brush only when
 * the horizontal dpi differs from the one it was last built for.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System.Windows.Media;
    
    #region SpreadsheetImageBackground

    internal class SpreadsheetImageBackground
    {
        #region Private Members

        private Brush _brush;
        private readonly global::System.Drawing.Bitmap _bitmap;
        private readonly global::System.Drawing.Imaging.ImageFormat _preferredFormat;
        /// <summary>
        /// Starts as NaN, which compares unequal to every dpi, so the first ToBrush call always
        /// builds a brush.
        /// </summary>
        private double _brushDpi = double.NaN;

        #endregion //Private Members

        #region Internal Methods

        internal Brush ToBrush(double dpiX, double dpiY)
        {
            // Only dpiX is compared, so a call with the same dpiX but a different dpiY returns the
            // existing brush.
            if (dpiX != _brushDpi)
            {
                _brushDpi = dpiX;
                // With no bitmap, the brush stays null and null is returned.
                if (_bitmap != null)
                {
                    ImageSource imageSource = SpreadsheetUtilities.ConvertToImageSource(_bitmap, _preferredFormat);

                    if (imageSource != null)
                        _brush = SpreadsheetUtilities.CreateTileBrush(imageSource, dpiX, dpiY);
                }
            }
            return _brush;
        }

        #endregion //Internal Methods

        #region Internal Properties

        internal global::System.Drawing.Bitmap Bitmap
        {
            get { return _bitmap; }
        }

        /// <summary>
        /// Requires a non-null bitmap and reports its width in pixels.
        /// </summary>
        internal double PixelWidth
        {
            get
            {
                return _bitmap.Width;
            }
        }

        internal double PixelHeight
        {
            get
            {
                return _bitmap.Height;
            }
        }

        #endregion //Internal Properties

        #region Constructor

        internal SpreadsheetImageBackground(global::System.Drawing.Bitmap bitmap, global::System.Drawing.Imaging.ImageFormat preferredFormat)
        {
            _bitmap = bitmap;
            _preferredFormat = preferredFormat;
        }


        #endregion //Constructor
    }

    #endregion //SpreadsheetImageBackground
}
