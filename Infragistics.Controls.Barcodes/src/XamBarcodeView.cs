using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Default implementation of a XamBarcode renderer
    /// </summary>
    public class XamBarcodeView
    {
        private const string ErrorTextBlockName = "ErrorTextBlock"; //used in XAML, do not change

        /// <summary>
        /// Constructs a barcode view associated with the specified barcode
        /// </summary>
        /// <param name="barcode">An instance of a barcode</param>
        public XamBarcodeView(XamBarcode barcode)
        {
            this.Barcode = barcode;
        }

        /// <summary>
        /// Used only to measure labels that are not in a tree. It is transparent and ignores hit
        /// tests.
        /// </summary>
        private TextBlock _hiddenText = new TextBlock() { IsHitTestVisible = false, Opacity = 0.0 };

        private TextBlock _errorTextBlock = new TextBlock();
        /// <summary>
        /// Gets or sets the barcode rendered by this view
        /// </summary>
        protected XamBarcode Barcode { get; set; }


        /// <summary>
        /// Called when visual tree of template is processed
        /// </summary>
        /// <param name="getTemplateChild"></param>
        public virtual void OnTemplateProvided(Func<string, DependencyObject> getTemplateChild)
        {
            // A missing or mistyped part leaves this null, replacing the initial instance.
            this._errorTextBlock = getTemplateChild(ErrorTextBlockName) as TextBlock;
        }

        /// <summary>
        /// Get the errorTextBlock
        /// </summary>
        /// <returns></returns>
        public TextBlock GetErrorTextBlock()
        {
            return this._errorTextBlock;
        }

        /// <summary>
        /// Gets the Size of a label
        /// </summary>
        /// <param name="tb">The TextBlock whose size is to be determined</param>
        /// <returns>The size</returns>
        public Size GetLabelSize(TextBlock tb)
        {
            // A parentless TextBlock is swapped for the hidden one. Only the text is copied, so
            // the size reflects the hidden block's own font settings.
            if (tb.Parent == null)
            {
                _hiddenText.Text = tb.Text;

                tb = _hiddenText;
            }

            // Forces Measure to recompute instead of returning a cached DesiredSize.
            tb.InvalidateMeasure();

            // An infinite constraint gives the natural, unwrapped size.
            tb.Measure(new System.Windows.Size(Double.PositiveInfinity, Double.PositiveInfinity));

            return tb.DesiredSize;
        }

        /// <summary>
        /// Called when initialization begins.
        /// </summary>
        public void OnInit()
        {
        }

        /// <summary>
        /// Called when the pixel scaling ratio changes.
        /// </summary>
        public void PixelScalingRatioChanged()
        {
        }

        /// <summary>
        /// Called when the layout needs to be updated
        /// </summary>
        public void ScheduleArrange()
        {
            Barcode.ArrangeBarcode();
        }

        internal void PositionLabel(TextBlock tb, double x, double y)
        {
            Canvas.SetLeft(tb, x);
            Canvas.SetTop(tb, y);
        }

        /// <summary>
        /// Notification that layout has completed.
        /// </summary>
        public void ArrangeComplete()
        {
        }

        internal void SetTextBrush(TextBlock tb, Brush b)
        {
            if (b != null)
            {
                tb.Foreground = b;
            }
            else
            {
                // A null brush clears the local value so that a style or inherited foreground
                // applies again.
                tb.ClearValue(TextBlock.ForegroundProperty);
            }
        }

        /// <summary>
        /// Called when brush color changed
        /// </summary>
        /// <param name="propertyName">The name of the brush property which changed (TextForeground or Foreground)</param>
        internal void OnBrushChanged(string propertyName, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Gets the resolved font height based on the user selected font size
        /// </summary>
        /// <returns></returns>
        internal double GetResolvedFontHeight()
        {
            return Barcode.FontSize;
        }
    }
}
