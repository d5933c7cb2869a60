/*
 * Turns brushes into fully opaque versions for data binding. Convert returns non-brush values
 * unchanged; brushes go through Opacify, which works on the result of BrushUtil.Duplicate and sets
 * alpha to 255 on a solid colour or on each gradient stop. ConvertBack returns its input as is.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal class BrushOpacifyingConverter : IValueConverter
    {
        Color Opacify(Color color)
        {
            // Only alpha changes, so (128, 10, 20, 30) becomes (255, 10, 20, 30).
            return Color.FromArgb(255, color.R, color.G, color.B);
        }

        Brush Opacify(Brush brush)
        {
            Brush duped = BrushUtil.Duplicate(brush);

            SolidColorBrush solid = duped as SolidColorBrush;
            if (solid != null)
            {
                solid.Color = Opacify(solid.Color);
                return solid;
            }

            GradientBrush gradient = duped as GradientBrush;
            if (gradient != null)
            {
                foreach (GradientStop stop in gradient.GradientStops)
                {
                    stop.Color = Opacify(stop.Color);
                }

                return gradient;
            }

            // Other brush types come back as duplicated, with their opacity untouched.
            return duped;
        }

        #region IValueConverter Members

        public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is Brush))
            {
                return value;
            }

            return Opacify((Brush)value);
        }

        public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
