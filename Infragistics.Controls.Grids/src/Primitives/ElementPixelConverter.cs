/*
 * Tracks where an element sits relative to its root visual and reports when that DPI-adjusted
 * position changes. The constructor subscribes to the element's LayoutUpdated, so Verify runs
 * after every layout pass. On its first run Verify reads the device scale; each run measures the
 * element's origin against the root and adjusts it through CalculateDpiOffsetAdjustment. The
 * supplied callback is called only when the adjusted value differs from LastWindowOffset. Dispose
 * detaches the LayoutUpdated handler; until then the element's event holds a reference to the
 * converter.
 */
using Infragistics.Windows;
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Primitives
{
    internal class ElementPixelConverter : PixelConverter, IDisposable
    {
        private UIElement _element;

        /// <summary>
        /// DPI-adjusted offset from the most recent Verify; it starts at (0,0), so a first measured
        /// offset of (0,0) raises no callback.
        /// </summary>
        internal Point LastWindowOffset;

        private Action _onOffsetChanged;

        private bool _initializedDpi;

        /// <summary>
        /// Raw offset from the last Verify, kept so GetRelativeLastWindowOffset can adjust the sum
        /// of a point and this offset instead of adding to an already adjusted value.
        /// </summary>
        private Point _lastUnadjustedWindowOffset;

        internal ElementPixelConverter(UIElement elementForOffset, Action onOffsetChanged)
        {
            Infragistics.CoreUtilities.ValidateNotNull(elementForOffset);
            Infragistics.CoreUtilities.ValidateNotNull(onOffsetChanged);

            _onOffsetChanged = onOffsetChanged;
            _element = elementForOffset;

            _element.LayoutUpdated += OnElementLayoutUpdated;
        }

        internal bool IsInitialized
        {
            get
            {
                return _initializedDpi;
            }
        }

        public void Dispose()
        {
            _element.LayoutUpdated -= OnElementLayoutUpdated;
        }

        public Point GetRelativeLastWindowOffset(Point relativePoint)
        {
            return new Point(
                CalculateDpiOffsetAdjustment(relativePoint.X + _lastUnadjustedWindowOffset.X, false),
                CalculateDpiOffsetAdjustment(relativePoint.Y + _lastUnadjustedWindowOffset.Y, false)
                );
        }

        public void Verify()
        {
            if (false == _initializedDpi)
            {
                _initializedDpi = true;

                System.Windows.Media.Matrix m = Infragistics.Windows.Utilities.GetDeviceMatrix(true, _element);
                // M11 is the matrix's horizontal scale, so a scale of 1.25 gives a factor of 0.8;
                // it is read only on the first Verify.
                double dpiCorrection = 1 / m.M11;

                this.LogicalToDevicePixelFactor = dpiCorrection;
            }

            var offset = this.GetWindowOffset();
            var _newOffset = new Point(
                CalculateDpiOffsetAdjustment(offset.X, false),
                CalculateDpiOffsetAdjustment(offset.Y, false));

            _lastUnadjustedWindowOffset = offset;
            if (_newOffset != this.LastWindowOffset)
            {
                this.LastWindowOffset = _newOffset;

                this._onOffsetChanged();
            }
        }

        private Point GetWindowOffset()
        {
            var root = Infragistics.Controls.PresentationUtilities.GetRootVisual(_element) as UIElement;

            if (root != null)
            {
                return _element.TransformToAncestor(root).Transform(new Point(0, 0));
            }

            return new Point(0, 0);
        }

        private void OnElementLayoutUpdated(object sender, EventArgs e)
        {
            this.Verify();
        }
    }
}
