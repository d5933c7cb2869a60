/*
 * Implements the spreadsheet drawing operations on a WPF DrawingContext for one render pass, and
 * SpreadsheetLayerRenderer creates one for each context. Resource-identified brushes come from the
 * control's resolved resource provider. Workbook colors are resolved against the render cache's
 * Workbook, and border and gridline pens are built through the render cache. Each operation that
 * pushes a transform or a clip pops it before returning, so the context's state is unchanged
 * afterwards.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal class WpfSpreadsheetGraphics : ISpreadsheetGraphics
    {
        private readonly DrawingContext _dc;
        private readonly WpfSpreadsheetRenderCache _renderCache;
        private readonly ISpreadsheetResourceProvider _resourceProvider;

        internal WpfSpreadsheetGraphics(DrawingContext dc, WpfSpreadsheetRenderCache renderCache)
        {
            _dc = dc;
            _renderCache = renderCache;
            _resourceProvider = renderCache.Control.ResourceProviderResolved;
        }

        public double GetFarPixelAdjustment(PixelConverter dpi)
        {
            // No far-edge pixel adjustment is applied, whatever the pixel converter.
            return 0;
        }

        public void FillRectangle(CellFill fill, double x, double y, double width, double height)
        {
            // The fill is drawn only when a brush can be made from the cell fill.
            Brush brush = SpreadsheetUtilities.CreateCellFillBrush(fill);
            if (brush != null)
                _dc.DrawRectangle(brush, null, new Rect(x, y, width, height));
        }
        public void FillRectangle(WorkbookColorInfo from, WorkbookColorInfo to, bool isHorizontal, double x, double y, double width, double height)
        {
            // When both colors compare equal, a solid workbook brush is used. Otherwise a linear
            // gradient is used, at angle 0 (left to right) when horizontal and at 90 degrees (top
            // to bottom) when not.
            Brush brush = from == to
                              ? SpreadsheetUtilities.CreateBrush(_renderCache.Workbook, from, true)
                              : new LinearGradientBrush(from.GetResolvedColor(_renderCache.Workbook),
                                                        to.GetResolvedColor(_renderCache.Workbook),
                                                        isHorizontal ? 0 : 90);
            if (brush != null)
                _dc.DrawRectangle(brush, null, new Rect(x, y, width, height));
        }
        public void FillRectangle(SpreadsheetResourceId id, double x, double y, double width, double height)
        {
            // The resource stored under the id must be a Brush, or the cast throws.
            var brush = (Brush)_resourceProvider[id];
            _dc.DrawRectangle(brush, null, new Rect(x, y, width, height));
        }
        public void FillRectangle(WorkbookColorInfo color, double x, double y, double width, double height)
        {
            Brush brush = SpreadsheetUtilities.CreateBrush(_renderCache.Workbook, color, true);
            _dc.DrawRectangle(brush, null, new Rect(x, y, width, height));
        }

        public void DrawDropDownGlyph(SpreadsheetDropDownButtonState state, double x, double y, double width,
                                      double height)
        {
            Geometry geometry;
            // Only the sort and filter bits choose the glyph. Other flags such as IsOpen are
            // masked off, and any remaining combination, including none, takes the default path.
            switch (state & (SpreadsheetDropDownButtonState.IsSortedAscending | SpreadsheetDropDownButtonState.IsSortedDescending | SpreadsheetDropDownButtonState.IsFiltered))
            {
                case SpreadsheetDropDownButtonState.IsFiltered:
                    geometry = Geometry.Parse("M 5.5,3.5 14,3.5 11,7 11,11 8.5,11 8.5,7 Z M 2.5,9.5 7.5,9.5 5,12 Z");
                    break;
                case SpreadsheetDropDownButtonState.IsSortedAscending | SpreadsheetDropDownButtonState.IsFiltered:
                    geometry = Geometry.Parse("F1 M 3.5,4.5 3.5,12 4.5,12 4.5,4.5 Z M 5.5,5.5 2.5,5.5 2.5,6.5 5.5,6.5 Z M 5.5,3.5 14,3.5 11,7 11,11 8.5,11 8.5,7 Z");
                    break;
                case SpreadsheetDropDownButtonState.IsSortedDescending | SpreadsheetDropDownButtonState.IsFiltered:
                    geometry = Geometry.Parse("F1 M 3.5,4.5 3.5,12 4.5,12 4.5,4.5 Z M 5.5,10 2.5,10 2.5,11 5.5,11 Z M 5.5,3.5 14,3.5 11,7 11,11 8.5,11 8.5,7 Z");
                    break;
                case SpreadsheetDropDownButtonState.IsSortedAscending:
                    geometry = Geometry.Parse("F1 M 10.5,3.5 10.5,11 11.5,11 11.5,3.5 Z M 12.5,4.5 9.5,4.5 9.5,5.5 12.5,5.5 Z M 3.5,9.5 8.5,9.5 6,12 Z");
                    break;
                case SpreadsheetDropDownButtonState.IsSortedDescending:
                    geometry = Geometry.Parse("F1 M 10.5,3.5 10.5,11 11.5,11 11.5,3.5 Z M 12.5,9 9.5,9 9.5,10 12.5,10 Z M 3.5,9.5 8.5,9.5 6,12 Z");
                    break;
                default:
                    geometry = Geometry.Parse("M 4.5,6.5 11.5,6.5 8,10 Z");
                    break;
            }

            var transform = new MatrixTransform();
            Matrix matrix;
            matrix = new Matrix();
            // Glyphs are laid out in a 15-unit box and are only shrunk, never enlarged. A width of
            // 30 gives scale 1 and a width of 10 gives 10/15.
            double scaleX = Math.Min(1, width / 15);
            double scaleY = Math.Min(1, height / 15);
            // The translation is applied before the scale, so the offset is divided by the scale
            // first. With x 100 and scale 2/3 the shift is 150, and scaling puts the glyph's
            // origin back at 100.
            matrix.Translate(x / scaleX, y / scaleY);
            matrix.Scale(scaleX, scaleY);

            transform.Matrix = matrix;

            _dc.PushTransform(transform);

            // An open drop-down uses the pressed glyph brush, and any other state uses the normal
            // glyph brush.
            SpreadsheetResourceId resourceId = ((state & SpreadsheetDropDownButtonState.IsOpen) == SpreadsheetDropDownButtonState.None) ? SpreadsheetResourceId.DropDownButtonGlyphFill : SpreadsheetResourceId.PressedDropDownButtonGlyphFill;
            var brush = (Brush)_resourceProvider[resourceId];

            _dc.DrawGeometry(brush, null, geometry);

            // Pops the transform pushed above so that later drawing is not scaled or shifted.
            _dc.Pop();
        }

        public void DrawIcon(FormatConditionIcon icon, double x, double y, double width, double height, double clipX, double clipY, double clipWidth, double clipHeight)
        {
            // NoCellIcon draws nothing.
            if (icon != FormatConditionIcon.NoCellIcon)
            {
                ImageSource image = SpreadsheetUtilities.CreateIconImage(_renderCache, icon);
                var layoutBounds = new Rect(x, y, width, height);

                // The icon keeps its full layout bounds while the separate clip rectangle trims
                // whatever falls outside the visible cell area.
                _dc.PushClip(new RectangleGeometry(new Rect(clipX, clipY, clipWidth, clipHeight)));
                _dc.DrawImage(image, layoutBounds);
                _dc.Pop();
            }
        }

        public void DrawLine(CellBorderPen pen, SpreadsheetResourceId id, double dpi, double x1, double y1, double x2, double y2)
        {
            var brush = (Brush)_resourceProvider[id];
            Pen wpfPen = _renderCache.ToPen(pen, brush, dpi);
            _dc.DrawLine(wpfPen, new Point(x1, y1), new Point(x2, y2));
        }
        public void DrawLine(CellBorderPen pen, WorkbookColorInfo colorInfo, double dpi, double x1, double y1, double x2, double y2)
        {
            // Resolves the workbook color to a concrete Color and draws through the Color
            // overload.
            DrawLine(pen, colorInfo.GetResolvedColor(_renderCache.Workbook), dpi, x1, y1, x2, y2);
        }
        public void DrawLine(CellBorderPen pen, Color color, double dpi, double x1, double y1, double x2, double y2)
        {
            Pen wpfPen = _renderCache.ToPen(pen, color, dpi);
            _dc.DrawLine(wpfPen, new Point(x1, y1), new Point(x2, y2));
        }
        public void DrawLine(double penWidth, Color color, double dpi, double x1, double y1, double x2, double y2)
        {
            Pen wpfPen = _renderCache.ToPen(penWidth, color, dpi);
            _dc.DrawLine(wpfPen, new Point(x1, y1), new Point(x2, y2));
        }
        public void DrawLine(SpreadsheetGridLinePen gridLinePen, double dpi, double x1, double y1, double x2, double y2)
        {
            // The gridline pen builds its own WPF pen from the resource provider, the dpi and the
            // render cache.
            Pen pen = gridLinePen.ToPen(_resourceProvider, dpi, _renderCache);
            _dc.DrawLine(pen, new Point(x1, y1), new Point(x2, y2));
        }

        public void DrawRectangle(CellBorderPen pen, SpreadsheetResourceId id, double dpi, double x, double y, double width, double height)
        {
            var brush = (Brush)_resourceProvider[id];
            Pen wpfPen = _renderCache.ToPen(pen, brush, dpi);
            _dc.DrawRectangle(null, wpfPen, new Rect(x, y, width, height));
        }
        public void DrawRectangle(CellBorderPen pen, WorkbookColorInfo colorInfo, double dpi, double x, double y, double width, double height)
        {
            // Resolves the workbook color first, so theme or indexed colors become a concrete
            // brush before the pen is built.
            Brush brush = SpreadsheetUtilities.CreateBrush(colorInfo.GetResolvedColor(_renderCache.Workbook));
            Pen wpfPen = _renderCache.ToPen(pen, brush, dpi);
            _dc.DrawRectangle(null, wpfPen, new Rect(x, y, width, height));
        }
        public void DrawEllipse(double penWidth, SpreadsheetResourceId id, double dpi, double x, double y, double width, double height)
        {
            var brush = (Brush)_resourceProvider[id];
            var pen = new System.Windows.Media.Pen(brush, penWidth);
            // The ellipse fills the given box, so x 10, y 0, width 20, height 8 gives center (20,
            // 4) with radii 10 and 4.
            _dc.DrawEllipse(null, pen, new Point(x + width / 2, y + height / 2), width / 2, height / 2);
        }
        public void FillRectangle(SpreadsheetResourceId id, double x, double y, double width, double height, double innerClipX, double innerClipY, double innerClipWidth, double innerClipHeight)
        {
            var brush = (Brush)_resourceProvider[id];

            Rect outer = new Rect(x, y, width, height);
            Rect inner = new Rect(innerClipX, innerClipY, innerClipWidth, innerClipHeight);
            // Intersect leaves inner as Rect.Empty when the two rectangles do not overlap, and in
            // that case the whole outer rectangle is filled.
            inner.Intersect(outer);

            if (inner.IsEmpty)
            {
                _dc.DrawRectangle(brush, null, outer);
            }
            else
            {
                // A GeometryGroup fills with the even-odd rule by default, so the overlap with the
                // inner rectangle is left unpainted and only the frame around it is filled.
                var figure = new GeometryGroup();
                figure.Children.Add(new RectangleGeometry(outer));
                figure.Children.Add(new RectangleGeometry(inner));
                // Freezing makes the geometry immutable, so WPF need not track changes to it.
                figure.Freeze();
                _dc.DrawGeometry(brush, null, figure);
            }
        }

        public void FillRectangle(SpreadsheetImageBackground image, double x, double y, double width, double height, double rootOffsetX, double rootOffsetY)
        {
            // Image backgrounds cannot be drawn through this graphics, and any call throws
            // NotSupportedException.
            throw new System.NotSupportedException();
        }
    }
}
