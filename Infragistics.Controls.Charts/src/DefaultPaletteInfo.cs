/*
 * Groups brush collections for series fills, outlines, markers, trend lines and negative values,
 * plus single brushes and a font for text, crosshair and axis lines, as plain settable properties.
 */
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    public class DefaultPaletteInfo
    {
        public BrushCollection Brushes { get; set; }

        public BrushCollection Outlines { get; set; }

        public BrushCollection MarkerBrushes { get; set; }

        public BrushCollection MarkerOutlines { get; set; }

        public BrushCollection TrendLineBrushes { get; set; }

        public BrushCollection NegativeBrushes { get; set; }

        public BrushCollection NegativeOutlines { get; set; }

        public Brush FontBrush { get; set; }

        public Brush CrosshairBrush { get; set; }

        public FontInfo Font { get; set; }

        public Brush AxisLineBrush { get; set; }
    }
}
