/*
 * Draws text built by a caller-supplied factory, with an optional background fill and outline
 * around it. Initialize stores the factory, alignment, brush and pen and schedules a new layout.
 * MeasureOverride sizes the element to the text plus the pen thickness, and OnRender fills and
 * strokes an inset rectangle and draws the text inside it. Both passes get the text from
 * GetFormattedText, which caches one instance keyed by the requested width.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Element that draws formatted chart text with an optional fill and outline.
    /// </summary>
    internal class ChartTextElement : FrameworkElement
    {
        #region Members

        /// <summary>
        /// Finite widths above this value are clamped to it in GetFormattedText before the factory
        /// is called.
        /// </summary>
        private const double MaxTextWidth = 3579139.4066666;

        private Func<double, IGFormattedText> _formatCreator;
        private IGVerticalTextAlignment _verticalAlignment;
        private Brush _fillBrush;
        private Pen _outlinePen;
        private IGFormattedText _formattedText;
        /// <summary>
        /// Holds the requested width that produced _formattedText, stored before clamping, so an
        /// infinite request stays infinite here and can be compared on the next call.
        /// </summary>
        private double _lastWidth;

        #endregion //Members

        #region Constructor

        internal ChartTextElement()
        {
        }

        #endregion //Constructor

        #region MeasureOverride

        /// <summary>
        /// <see cref="FrameworkElement.MeasureOverride"/>
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            double outlineThickness = _outlinePen != null ? _outlinePen.Thickness : 0d;
            // The pen thickness is held back from the wrapping width and added back below. For
            // example, an available width of 100 with a 2-wide pen asks for text at 98, and text
            // measuring 80 by 20 then gives a desired size of 82 by 22.
            double textWidth = availableSize.Width - outlineThickness;
            IGFormattedText formattedText = this.GetFormattedText(textWidth);
            Size desiredSize = new Size(formattedText.WidthIncludingTrailingWhitespace, formattedText.Height);

            if (_outlinePen != null)
            {
                desiredSize.Width += _outlinePen.Thickness;
                desiredSize.Height += _outlinePen.Thickness;
            }

            return desiredSize;
        }

        #endregion //MeasureOverride

        #region OnRender

        /// <summary>
        /// <see cref="UIElement.OnRender"/>
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            Size renderSize = this.RenderSize;
            Rect textRect = new Rect(0d, 0d, renderSize.Width, renderSize.Height);

            // Shrinking by half the thickness on each side removes the full thickness in total,
            // matching what MeasureOverride added, and keeps the centred pen stroke inside the
            // render bounds.
            if (_outlinePen != null)
                textRect = RectUtil.Inflate(textRect, -_outlinePen.Thickness / 2d);

            if (_fillBrush != null)
                drawingContext.DrawRectangle(_fillBrush, null, textRect);

            if (_outlinePen != null)
                drawingContext.DrawRectangle(null, _outlinePen, textRect);

            double drawResult;
            this.GetFormattedText(textRect.Width).Draw(drawingContext, null, textRect, _verticalAlignment, 1d, 1d, out drawResult);
        }

        #endregion //OnRender

        #region GetFormattedText

        private IGFormattedText GetFormattedText(double width)
        {
            Size renderSize = this.RenderSize;

            // The cached text is reused while the requested width matches the last requested width.
            // When they differ it is rebuilt, unless the last request was unconstrained and the
            // new width is also infinite or no wider than the text already measured.
            if (_formattedText != null && width != _lastWidth)
            {
                // For example, a measure at infinite width caches text 80 wide; a later request of
                // 60 or 80 keeps it, while 120 rebuilds it. Once _lastWidth is finite, any
                // different width rebuilds.
                if (!double.IsInfinity(_lastWidth) ||
                    (!double.IsInfinity(width) && !(width <= _formattedText.WidthIncludingTrailingWhitespace)))
                {
                    _formattedText = null;
                }
            }

            if (_formattedText == null)
            {
                _lastWidth = width;

                // The factory never receives infinity; an unconstrained request is passed as 0.
                if (double.IsInfinity(width))
                    width = 0d;
                else if (width > MaxTextWidth)
                    width = MaxTextWidth;

                _formattedText = _formatCreator(width);
            }

            return _formattedText;
        }

        #endregion //GetFormattedText

        #region Initialize

        internal void Initialize(Func<double, IGFormattedText> formatCreator, IGVerticalTextAlignment verticalAlignment, Brush fillBrush, Pen outlinePen)
        {
            // Initialize must run before the element is measured, because GetFormattedText calls
            // _formatCreator without checking it for null.
            _formatCreator = formatCreator;
            _verticalAlignment = verticalAlignment;
            _fillBrush = fillBrush;
            _outlinePen = outlinePen;

            this.InvalidateMeasure();
            this.InvalidateVisual();
        }

        #endregion //Initialize
    }
}
