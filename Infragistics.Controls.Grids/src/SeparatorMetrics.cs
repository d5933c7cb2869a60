using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Size of the item next to the drop marker, filled in by PanelItemsSeparator. One side is the
    /// panel's visible extent, the other the neighbour's size along the stacking axis. No metadata
    /// is given, so both stay 0 until a marker is first placed.
    /// </summary>
    public class SeparatorMetrics : DependencyObject
    {
        public SeparatorMetrics()
        {

        }

        public double Width
        {
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        public double Height
        {
            get { return (double)GetValue(HeightProperty); }
            set { SetValue(HeightProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Width.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WidthProperty =
            DependencyProperty.Register("Width", typeof(double), typeof(SeparatorMetrics), null);

        // Using a DependencyProperty as the backing store for Height.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HeightProperty =
            DependencyProperty.Register("Height", typeof(double), typeof(SeparatorMetrics), null);
    }
}
