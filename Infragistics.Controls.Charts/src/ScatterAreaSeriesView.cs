using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view that's used to render the Scatter Area Series.
    /// </summary>
    public class ScatterAreaSeriesView : SeriesView
    {
        int[] _itemIndexes = null;

        /// <summary>
        /// Gets the parent model as a ScatterAreaSeries
        /// </summary>
        private ScatterAreaSeries ScatterAreaModel
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the ItemIndices value
        /// </summary>
        public int[] ItemIndexes
        {
            get
            {
                return _itemIndexes;
            }
            set
            {
                _itemIndexes = value;
            }
        }

        #region constructor /setup

        /// <summary>
        /// An implementation of a Scatter Area Series View
        /// </summary>
        /// <param name="model">The model to use for this view</param>
        public ScatterAreaSeriesView(ScatterAreaSeries model)
            : base(model)
        {
            // store a reference to the model 
            // for later use
            ScatterAreaModel = model;
        }

        #endregion

        #region Bitmap

        internal WriteableBitmap Bitmap { get; private set; }

        /// <summary>
        /// The bitmap is kept even while no image is attached; the image only picks it up when one
        /// exists.
        /// </summary>
        internal void SetBitmap(WriteableBitmap bitmap)
        {
            Bitmap = bitmap;
            if (RootImage != null)
                RootImage.Source = Bitmap;
        }

        #endregion

        #region Plot building

        #region OnAttach

        /// <summary>
        /// Attaches the visual view
        /// </summary>
        /// <param name="rootCanvas">The <see cref="Canvas"/> container in which to attach the UI</param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // An alternate view owns a fresh image on its own canvas, while the main view draws
            // into the image the model owns.
            if (IsAlternateView)
            {
                RootImage = new Image();
                rootCanvas.Children.Add(RootImage);
            }
            else
            {
                AttachImage(ScatterAreaModel.RootImage);
            }
        }

        #endregion

        #region RootImage

        /// <summary>
        /// Gets the RootImage Value
        /// </summary>
        Image RootImage
        {
            get;
            set;
        }

        #endregion

        #region AttachImage

        /// <summary>
        /// Attaches a new root image
        /// </summary>
        /// <param name="rootImage">The RootImage to attach</param>
        public void AttachImage(Image rootImage)
        {
            RootImage = rootImage;
        }

        #endregion

        #region ClearBitmap

        /// <summary>
        /// Drops the bitmap and blanks the image so stale pixels are neither shown nor exported.
        /// </summary>
        internal void ClearBitmap()
        {
            Bitmap = null;
            if ( RootImage != null )
                RootImage.Source = null;
        }

        #endregion

        #region set up rasterizer

        /// <summary>
        /// Builds a rasterizer over a new Bgra32 bitmap sized to the viewport, rounding each side
        /// to whole pixels (a 300.6 by 200.4 viewport gives 301 by 200). The colour column's
        /// minimum and maximum set the range mapped onto the colour scale.
        /// </summary>
        internal TriangleRasterizer GetRasterizer
        (
            Rect viewportRect,
            ColorScale actualColorScale,
            Infragistics.IFastItemColumn<double> colorColumn
        )
        {
            TriangleRasterizer triceratops = new TriangleRasterizer(
                new WriteableBitmap( (int) Math.Round( viewportRect.Width ),
                                     (int) Math.Round( viewportRect.Height ),
                                     96, 96, PixelFormats.Bgra32, null ),
                                     actualColorScale,
                                     colorColumn.Minimum,
                                     colorColumn.Maximum,
                                     colorColumn );

            return triceratops;
        }

        /// <summary>
        /// PostRasterize runs before the bitmap is handed to the image, so the image shows the
        /// finished raster.
        /// </summary>
        internal void CloseRasterizer( TriangleRasterizer triceratops )
        {
            triceratops.PostRasterize();

            SetBitmap( triceratops.Bitmap );
        }

        #endregion
        #endregion

        #region VisualData

        /// <summary>
        /// export visuals.
        /// </summary>
        /// <param name="svd">The visual data object.</param>
        protected internal override void ExportViewShapes( object svd )
        {
            base.ExportViewShapes( svd );

            // With no bitmap the export sends an empty pixel array with zero width and height, not
            // null.
            int height;
            int width;
            int[] bitmapData;
            if ( Bitmap == null )
            {
                height = 0;
                width = 0;
                bitmapData = new int[ 0 ];
            }
            else
            {
                height = Bitmap.PixelHeight;
                width = Bitmap.PixelWidth;

                // Bgra32 uses four bytes per pixel, so one int holds one pixel and a row is 4 *
                // width bytes; a 10 by 5 bitmap copies 50 ints with a stride of 40.
                int stride = 4 * width;
                bitmapData = new int[ width * height ];
                Bitmap.CopyPixels( bitmapData , stride , 0 );
            }

            this.Model.SeriesVisualDataManager.ExportSeriesPixelsData(
                svd ,
                bitmapData ,
                width ,
                height );
        }
        #endregion
    }
} // Infragistics.Controls.Charts
