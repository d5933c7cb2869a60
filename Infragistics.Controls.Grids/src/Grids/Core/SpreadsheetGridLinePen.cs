/*
 * Builds and caches the frozen WPF pen used to draw worksheet gridlines. With no color, the pen is
 * a thin border pen from the render cache, drawn with the provider's automatic gridline brush, or
 * black when there is no provider. With a color, it is a custom gridline pen in that color.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Grids.Core
{
    using System.Windows.Media;
    using Infragistics.Documents.Excel;

    #region SpreadsheetGridLinePen

    internal class SpreadsheetGridLinePen
    {
        private Pen _cachedPen;
        private readonly global::System.Windows.Media.Color? _color;

        internal global::System.Windows.Media.Pen ToPen(
          ISpreadsheetResourceProvider resourceProvider, double dpi, WpfSpreadsheetRenderCache renderCache)
        {
            // The pen is built on the first call only; later calls return that same pen whatever
            // dpi, provider or render cache they pass.
            if (_cachedPen == null)
            {
                Brush brush = resourceProvider != null && _color == null
                    ? (Brush)resourceProvider[SpreadsheetResourceId.AutomaticGridline]
                    : SpreadsheetUtilities.CreateBrush(_color.GetValueOrDefault(Colors.Black));
                Pen pen = _color == null ? renderCache.ToPen(CellBorderPen.Thin, brush, dpi) : SpreadsheetUtilities.CreateCustomGridlinePen(brush);
                pen.Freeze();
                _cachedPen = pen;
            }

            return _cachedPen;
        }

        internal global::System.Windows.Media.Color? Color
        {
            get { return _color; }
        }

        internal SpreadsheetGridLinePen(global::System.Windows.Media.Color? gridLineColor)
        {
            _color = gridLineColor;
        }
    }

    #endregion //SpreadsheetGridLinePen
}
