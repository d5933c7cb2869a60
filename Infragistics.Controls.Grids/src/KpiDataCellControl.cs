namespace Infragistics.Controls.Grids
{
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Represents a custom control that is used to visualize kpi values data cell's michro chart 
    /// depending on their value (positive, negative, zero).
    /// </summary>
    public class KpiDataCellControl : ContentControl
    {
        /// <summary>
        /// Identifies the <see cref="Value" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(KpiDataCellControl),
                new PropertyMetadata(new PropertyChangedCallback(KpiDataCellControl.ValuePropertyChanged)));

        /// <summary>
        /// Initializes a new instance of the <see cref="KpiDataCellControl"/> class.
        /// </summary>
        public KpiDataCellControl()
        {
            this.DefaultStyleKey = typeof(KpiDataCellControl);
        }

        /// <summary>
        /// Get or sets the actual kpi value.
        /// </summary>
        public object Value
        {
            get { return this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Dependency property's changed event handler.
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Arguments for the event</param>
        private static void ValuePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // A null value leaves the previous Content in place.
            if (e.NewValue != null)
            {
                double val = -2;
                // The -2 is always overwritten by TryParse. The value is parsed from its ToString
                // text, and text that does not parse leaves Content unchanged.
                if (double.TryParse(e.NewValue.ToString(), out val))
                {
                    KpiDataCellContent cont;
                    // Each branch makes exactly one indicator Visible. For example, "-0.5" selects
                    // negative and "3" selects positive. Zero and NaN both fail the two
                    // comparisons and fall to the zero branch.
                    if (val < 0)
                    {
                        cont = new KpiDataCellContent();
                        cont.NegativeVisibility = Visibility.Visible;
                        cont.ZeroVisibility = Visibility.Collapsed;
                        cont.PositiveVisibility = Visibility.Collapsed;
                        (sender as KpiDataCellControl).SetValue(ContentControl.ContentProperty, cont);
                    }
                    else if (val > 0)
                    {
                        cont = new KpiDataCellContent();
                        cont.PositiveVisibility = Visibility.Visible;
                        cont.ZeroVisibility = Visibility.Collapsed;
                        cont.NegativeVisibility = Visibility.Collapsed;
                        (sender as KpiDataCellControl).SetValue(ContentControl.ContentProperty, cont);
                    }
                    else
                    {
                        cont = new KpiDataCellContent();
                        cont.ZeroVisibility = Visibility.Visible;
                        cont.PositiveVisibility = Visibility.Collapsed;
                        cont.NegativeVisibility = Visibility.Collapsed;
                        (sender as KpiDataCellControl).SetValue(ContentControl.ContentProperty, cont);

                    }
                }
            }
        }
    }

    /// <summary>
    /// Because this is a struct, each assignment to Content stores a boxed copy. Changing a local
    /// copy afterwards does not affect the displayed content.
    /// </summary>
    public struct KpiDataCellContent
    {
        public Visibility PositiveVisibility { get; set; }
        public Visibility ZeroVisibility { get; set; }
        public Visibility NegativeVisibility { get; set; }
    }

}
