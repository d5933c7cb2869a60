// Stand-in for the Extended WPF Toolkit's ColorPicker: a drop-down of the named colours of
// System.Windows.Media.Colors; SelectedColor follows the chosen one.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Windows.Controls
{
    /// <summary>
    /// Unlike the toolkit's ColorPicker, which opens a popup with a colour canvas, this stub is
    /// only a combo box listing the named colours.
    /// </summary>
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color), typeof(ColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ColorCambiado));

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public ColorPicker()
        {
            ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Select(p => (Color)p.GetValue(null)).Distinct().ToList();
            SelectedItem = SelectedColor;
            SelectionChanged += (s, e) => { if (SelectedItem is Color c) SelectedColor = c; };
        }

        private static void ColorCambiado(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selector = (ColorPicker)d;
            selector.SelectedItem = e.NewValue;
        }
    }
}
