/*
 * Converts a spreadsheet cell's fill pattern into a WPF Brush for painting the cell background.
 * None gives null and Solid gives the plain background-colour brush. Each other listed style
 * builds a small tile of one-unit rectangles, each painted with either the pattern colour or the
 * background colour, and a DrawingBrush repeats that tile across the area. Both colours come from
 * GetResolvedColor on the fill's colour info and are turned into brushes by CreateBrush. A style
 * that no case handles also gives null.
 */
using System.Dynamic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// A utility class with some useful methods for working with the spreadsheet
    /// </summary>
    internal static partial class SpreadsheetUtilities
    {
        /// <summary>
        /// Returns null when nothing should be painted: for None and for any style missing from the
        /// second switch. Callers must handle a null brush. Otherwise the result is either a solid
        /// brush or a DrawingBrush whose tile is measured in absolute units, so one tile cell is
        /// one unit however large the painted area is.
        /// </summary>
        internal static Brush CreatePatternBrush(CellFillPattern fill)
        {
            // The background brush is built before the style is checked because Solid returns it
            // as is. Patterned styles use the same brush to fill the gaps between pattern cells.
            Brush backgroundColor = CreateBrush(fill.BackgroundColorInfo.GetResolvedColor());

            // This first switch handles only the two styles that need no tile. Every other style
            // falls through to the tile-building code below.
            switch (fill.PatternStyle)
            {
                case FillPatternStyle.None:
                    return null;
                case FillPatternStyle.Solid:
                    return backgroundColor;
                default:
                    break;
            }

            // The pattern colour is resolved only after None and Solid have returned, so those two
            // styles never read PatternColorInfo.
            Brush patternColor = CreateBrush(fill.PatternColorInfo.GetResolvedColor());

            // The brush takes its content from the group, which each case below fills with
            // coloured rectangles.
            DrawingBrush drawingBrush = new DrawingBrush();
            DrawingGroup drawingGroup = new DrawingGroup();

            // Left and Top alignment anchor the tile at the brush origin, so neighbouring cells
            // start the pattern at the same phase relative to their own top-left corner.
            drawingBrush.AlignmentX = AlignmentX.Left;
            drawingBrush.AlignmentY = AlignmentY.Top;
            // Tile repeats the drawing in both directions. Stretch.None keeps each rectangle at
            // its natural one-unit size instead of scaling the drawing into the viewport.
            drawingBrush.TileMode = TileMode.Tile;
            drawingBrush.Stretch = Stretch.None;
            // With absolute units each Viewport rectangle below is read in device-independent
            // units. For example, a 4-by-2 viewport places a new tile every 4 units across and
            // every 2 units down. Every case covers every unit of its viewport, so the drawing's
            // bounds match the tile. Leaving an edge row or column unpainted would shrink those
            // bounds and break the alignment between tiles.
            drawingBrush.ViewportUnits = BrushMappingMode.Absolute;

            switch (fill.PatternStyle)
            {
                case FillPatternStyle.Gray75percent:
                    // A 4-by-2 tile with 6 of its 8 cells in the pattern colour: three on row 0,
                    // then one plus two on row 1. 6/8 gives the 75 percent coverage.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 2);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 1, 2, 1))));

                    break;
                case FillPatternStyle.Gray50percent:
                    // A 2-by-2 checkerboard with pattern on the two diagonal cells, so 2 of 4
                    // cells, or 50 percent.
                    drawingBrush.Viewport = new Rect(0, 0, 2, 2);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 1, 1, 1))));

                    break;
                case FillPatternStyle.Gray25percent:
                    // A 4-by-2 tile with pattern only at (0,0) and (2,1). That is 2 of 8 cells, or
                    // 25 percent, and the row-1 dot sits halfway between the row-0 dots of
                    // neighbouring tiles.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 2);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 0, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    break;
                case FillPatternStyle.Gray12percent:
                    // A 4-by-4 tile with pattern only at (0,0) and (2,2). That is 2 of 16 cells,
                    // or 12.5 percent. Rows 1 and 3 are wholly background.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 0, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 4, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 2, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 3, 4, 1))));
                    break;
                case FillPatternStyle.Gray6percent:
                    // An 8-by-4 tile with pattern only at (0,0) and (4,2). That is 2 of 32 cells,
                    // or 6.25 percent, with the second dot offset half a tile across and down.
                    drawingBrush.Viewport = new Rect(0, 0, 8, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 0, 7, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 8, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 2, 4, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(4, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(5, 2, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 3, 8, 1))));

                    break;
                case FillPatternStyle.VerticalStripe:
                    // A 4-by-1 tile with pattern in columns 1 and 2. When tiled, the background in
                    // column 3 meets column 0 of the next tile, so the result is two-unit vertical
                    // bars with two-unit gaps.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 1);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 0, 1, 1))));

                    break;
                case FillPatternStyle.HorizontalStripe:
                    // A 1-by-4 tile whose pattern rows 0 and 3 join across tile edges into a
                    // two-unit horizontal band. Rows 1 and 2 form the two-unit gap between bands.
                    drawingBrush.Viewport = new Rect(0, 0, 1, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 1, 2))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));

                    break;
                case FillPatternStyle.ReverseDiagonalStripe:
                    // Each row has two adjacent pattern cells: columns {2,3}, {3,0}, {0,1}, then
                    // {1,2}. The band moves one column right per row down, wrapping at the tile
                    // edge, which gives a continuous two-unit diagonal.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 1, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 3, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 3, 1, 1))));

                    break;
                case FillPatternStyle.DiagonalStripe:
                    // The mirror of the previous case. The pattern pairs are {2,3}, {1,2}, {0,1},
                    // then {3,0}, so the band moves one column left per row down, wrapping at the
                    // edge.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 1, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 3, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(3, 3, 1, 1))));

                    break;
                case FillPatternStyle.DiagonalCrosshatch:
                    // Rows 0 and 1 have pattern in columns 2 and 3, and rows 2 and 3 in columns 0
                    // and 1. This forms a checkerboard of 2-by-2 blocks, with 8 of 16 cells in the
                    // pattern colour.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 1, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 3, 2, 1))));

                    break;
                case FillPatternStyle.ThickDiagonalCrosshatch:
                    // Like the block checkerboard, but rows 1 and 3 are wholly pattern colour. 12
                    // of 16 cells are pattern, leaving background only in the 2-by-1 gaps on rows
                    // 0 and 2.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 1, 4, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 4, 1))));

                    break;
                case FillPatternStyle.ThinHorizontalStripe:
                    // A 1-by-4 tile with only row 3 in the pattern colour, giving a one-unit
                    // horizontal line every 4 units.
                    drawingBrush.Viewport = new Rect(0, 0, 1, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 1, 3))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));

                    break;
                case FillPatternStyle.ThinVerticalStripe:
                    // A 4-by-1 tile with only column 1 in the pattern colour, giving a one-unit
                    // vertical line every 4 units.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 1);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    break;
                case FillPatternStyle.ThinReverseDiagonalStripe:
                    // The single pattern cell is in column 2, 3, 0, then 1 on successive rows. It
                    // moves one column right per row with wraparound, giving a one-unit diagonal
                    // line every 4 units.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 0, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 2, 3, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 3, 2, 1))));

                    break;
                case FillPatternStyle.ThinDiagonalStripe:
                    // The single pattern cell is in column 3, 2, 1, then 0 on successive rows, so
                    // the one-unit line runs the opposite way from the previous case.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(3, 0, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 2, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 3, 3, 1))));

                    break;
                case FillPatternStyle.ThinHorizontalCrosshatch:
                    // Column 1 is pattern on rows 0 to 2, and row 3 is pattern across its full
                    // width. This makes a grid of one-unit lines every 4 units in both directions,
                    // crossing at (1,3).
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 0, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 1, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 1, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 2, 2, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 3, 4, 1))));

                    break;
                case FillPatternStyle.ThinDiagonalCrosshatch:
                    // Rows 0 and 2 have pattern at columns 0 and 2, row 1 at column 3, and row 3
                    // at column 1. That is 6 of 16 cells, with the single-cell rows offset so
                    // their dots fall between the pairs above and below.
                    drawingBrush.Viewport = new Rect(0, 0, 4, 4);

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 0, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 0, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 1, 3, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(3, 1, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(0, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(1, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(2, 2, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(3, 2, 1, 1))));

                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(0, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(patternColor, null, new RectangleGeometry(new Rect(1, 3, 1, 1))));
                    drawingGroup.Children.Add(new GeometryDrawing(backgroundColor, null, new RectangleGeometry(new Rect(2, 3, 2, 1))));

                    break;
                // Any style not listed in this switch returns null, the same as None, so no tile
                // is built for it.
                default:
                    return null;
            }

            // The group is assigned only after the case has added all of its rectangles, so the
            // brush gets the complete tile.
            drawingBrush.Drawing = drawingGroup;

            return drawingBrush;
        }
    }
}
