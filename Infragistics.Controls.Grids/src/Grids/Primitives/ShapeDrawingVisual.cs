/*
 * Drawing visual tied to one SpreadsheetShape, with settable center, draw version and last index
 * values stored alongside it.
 */
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
    internal class ShapeDrawingVisual : DrawingVisual
    {
        internal ShapeDrawingVisual(SpreadsheetShape shape)
        {
            this.Shape = shape;
        }

        internal Point Center { get; set; }
        internal int DrawVersion { get; set; }
        internal int LastIndex { get; set; }
        internal SpreadsheetShape Shape { get; set; }
    }
}
