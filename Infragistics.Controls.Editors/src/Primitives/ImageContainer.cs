using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// A panel that hosts image elements, arranging each child at its desired size.
    /// </summary>
    internal class ImageContainer : Panel
    {
        /// <summary>
        /// Whether children are clipped to this panel's bounds is fixed when the container is
        /// created.
        /// </summary>
        internal ImageContainer(bool clipToBounds)
        {
            this.ClipToBounds = clipToBounds;
        }

        #region Base class overrides

        #region ArrangeOverride
        /// <summary>
        /// Every child is placed at (0,0) at its own desired size, whatever the final size is.
        /// Children therefore overlap and are not stretched.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            foreach (UIElement child in this.Children)
            {
                // a transformed content element instance can 
                // supply a desired size that is a multiple
                // of a pixel (e.g. 5.14) but the arrange will
                // round the size down to be a whole pixel.
                // To avoid this we pass it the exact desired size
                // now
                child.Arrange(new Rect(new Point(), child.DesiredSize));
            }

            return base.ArrangeOverride(finalSize);
        }
        #endregion // ArrangeOverride

        #region MeasureOverride
        protected override Size MeasureOverride(Size availableSize)
        {
            // Infinite space lets each image report its natural size, so the panel's own available
            // size never limits or scales it.
            Size childAvailableSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            foreach (UIElement child in this.Children)
            {
                // measure each child with an infinitely large available size so it can size itself to its desired size
                child.Measure(childAvailableSize);
            }

            return base.MeasureOverride(availableSize);
        }
        #endregion // MeasureOverride

        #endregion // Base class overrides
    }
}
