/*
 * Draws the border, underline and strikethrough lines of content elements as straight pen strokes
 * for a content element host. OnRender reads three lists of line proxies from the host's
 * LayoutProvider and draws each proxy from its start point to its end point, reusing frozen pens
 * from a cache keyed by brush, thickness and dash pattern. After each layout pass, OnLayoutUpdated
 * computes a DPI adjustment for the presenter's position in its window and redraws only when that
 * adjustment changes. The stored adjustment is then added to every drawn coordinate.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Collections;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// A control class that is used to render borders that content elements span multiple lines.
	/// </summary>
	internal class BorderRenderingSurface : Control
    {
        #region Member Variables
		
        // A cache to hold created pens
        private WeakDictionary<string, Pen> _penCache;
        // The window offset at the last LayoutUpdated event.  Used to detect when we need to call InvalidateVisual on this control.
        private Point _lastWindowOffset;

        #endregion // Member Variables

        #region Constructor
        internal BorderRenderingSurface(IContentElementHost contentElementHost)
        {
            this.ContentElementHost = contentElementHost;
            // ProcessBorderElementProxys builds the key from the brush text, the thickness and the
            // dash text, so proxies with equal values share one pen.
            _penCache = new WeakDictionary<string, Pen>(false, true, 10);
            // LayoutUpdated is raised for layout changes anywhere on the dispatcher, not just in
            // this control, which is why OnLayoutUpdated compares offsets before it invalidates.
            this.LayoutUpdated += OnLayoutUpdated;
        }
        #endregion // Constructor

        #region Base class overrides

        #region MeasureOverride
        protected override Size MeasureOverride(Size availableSize)
        {
            //If the layout is not calling into this, we should always measure to the desired size and return that, i.e., not do anything
            if (double.IsInfinity(availableSize.Width) || double.IsInfinity(availableSize.Height))
            {
                // Under an unbounded width or height the surface asks for no space at all. With a
                // finite constraint it takes the whole available size.
                return new Size(0, 0);
            }

            return RichTextEditorUtilities.GetNonNanSize(availableSize, availableSize);
        }
        #endregion // MeasureOverride

        #region OnRender
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            LayoutProvider layoutProvider = ContentElementHost.LayoutProvider;

            // The lists are drawn in this order, so horizontal lines paint over vertical ones
            // where they cross, and underlines and strikethroughs paint over both.
            ProcessBorderElementProxys(layoutProvider.BorderElementProxysVertical, drawingContext);
            ProcessBorderElementProxys(layoutProvider.BorderElementProxysHorizontal, drawingContext);
            ProcessBorderElementProxys(layoutProvider.UnderlineStrikethroughElementProxys, drawingContext);
        }
        #endregion // OnRender
        #endregion // Base class overrides

        #region Private Properties

        private IContentElementHost ContentElementHost
        {
            get;
            set;
        }

        #endregion // Private Properties

        #region Private Methods

        #region OnLayoutUpdated
        private void OnLayoutUpdated(object sender, EventArgs e)
        {
            Point windowOffset = GetWindowOffset();
            // Only the adjustment for each coordinate is kept, not the raw offset.
            // ProcessBorderElementProxys adds this adjustment to every point it draws.
            windowOffset = new Point(Infragistics.Documents.RichText.Extent.CalculateDpiOffsetAdjustment(windowOffset.X, true),
                Infragistics.Documents.RichText.Extent.CalculateDpiOffsetAdjustment(windowOffset.Y, true));
        
            // Repainting only on a change keeps the frequent LayoutUpdated calls from forcing a
            // redraw each time. A move that changes the adjustment must repaint, because the
            // stored value is built into the drawn points.
            if (windowOffset != _lastWindowOffset)
            {
                _lastWindowOffset = windowOffset;
                this.InvalidateVisual();
            }  
        }
        #endregion // OnLayoutUpdated

        #region ProcessBorderElementProxys
        private void ProcessBorderElementProxys(List<BorderElementProxy> borderElementProxys, DrawingContext drawingContext)
        {
            Pen linePen = null;

            foreach (BorderElementProxy borderElementProxy in borderElementProxys)
            {
                // Used a cache of created pens to prevent constant pen creation during rendering
                Brush stroke = borderElementProxy.Stroke;
                double thickness = borderElementProxy.StrokeThickness;
                DoubleCollection dashArray = borderElementProxy.StrokeDashArray;
                // The key is the concatenated text of the brush, the thickness and the dash array,
                // or an empty string for a solid line. Proxies whose three texts match reuse one
                // pen.
                string s = stroke.ToString() + thickness.ToString() + (dashArray != null ? dashArray.ToString() : "");
                if (!_penCache.TryGetValue(s, out linePen))
                {
                    linePen = new Pen();
                    linePen.Brush = borderElementProxy.Stroke;
                    linePen.Thickness = thickness;
                    if (borderElementProxy.StrokeDashArray != null)
                    {
                        linePen.DashStyle = new DashStyle((IEnumerable<double>)borderElementProxy.StrokeDashArray, 0);
                    }
                    else
                    {
                        linePen.DashStyle = DashStyles.Solid;
                    }
                    // Freezing makes the pen read-only, so it can be shared across proxies and
                    // render passes without one use altering another.
                    linePen.Freeze();
                    _penCache.Add(s, linePen);
                }

                // Half the thickness shifts the stroke across its own direction so that it lies
                // wholly on one side of the proxy's coordinates. For thickness 2, a vertical line
                // at X 10 is drawn at X 11, covering 10 to 12, before snapping and the window
                // adjustment.
                double offset = thickness / 2;
                double xOffset = 0;
                double yOffset = 0;
                if (borderElementProxy.IsVertical)
                {
                    xOffset = -offset;
                }
                else
                {
                    yOffset = -offset;
                }

                // The offsets are subtracted from the snapped points below, so subtracting the
                // window adjustment here ends up adding it to each coordinate.
                xOffset -= _lastWindowOffset.X;
                yOffset -= _lastWindowOffset.Y;

                Point startLine = new Point(SnapDouble(borderElementProxy.X1InTextAreaCoords) - xOffset, SnapDouble(borderElementProxy.Y1InTextAreaCoords) - yOffset);
                Point endLine = new Point(SnapDouble(borderElementProxy.X2InTextAreaCoords) - xOffset, SnapDouble(borderElementProxy.Y2InTextAreaCoords) - yOffset);

                drawingContext.DrawLine(linePen, startLine, endLine);
            }
        }
        #endregion // ProcessBorderElementProxys

        #region GetWindowOffset
        private Point GetWindowOffset()
        {
            RichDocumentView documentView = ContentElementHost.LayoutProvider.DocumentView;
            // When the editor has no window, the offset is treated as zero.
            Window window = Window.GetWindow(documentView.RichTextEditor);
            FrameworkElement presenter = documentView.Presenter;

            // TransformToAncestor throws when the window is not an ancestor, so the presenter's
            // ancestry is checked first.
            if (window != null && presenter.IsDescendantOf(window))
            {
                // Maps the presenter's top-left corner into window coordinates.
                return presenter.TransformToAncestor(window).Transform(new Point(0, 0));
            }
            else
            {
                return new Point(0, 0);
            }
        }
        #endregion // GetWindowOffset

        #region SnapDouble
        /// <summary>
        /// Snaps a double at the point ending in 0.5 to a higher value because passing in a double ending at 0.5 would round to an even number.
        /// (RTE-242)
        /// </summary>
        /// <param name="value">The initial double to consider.</param>
        /// <returns>The final double value to use.</returns>
        private double SnapDouble(double value)
        {            
            // Adds the DPI adjustment computed for the value itself. This is the same correction
            // that OnLayoutUpdated keeps for the window offset.
            return value + Infragistics.Documents.RichText.Extent.CalculateDpiOffsetAdjustment(value, true);
        }
        #endregion SnapDouble
        #endregion // Private Methods
    }
}
