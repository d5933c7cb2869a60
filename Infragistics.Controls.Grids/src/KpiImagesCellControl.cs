namespace Infragistics.Controls.Grids
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Represents a custom control that is used to visualize kpi, kpi goal, kpi status and other kpi icons,
    /// depending on their number value (positive, negative, zero).
    /// </summary>
    public class KpiImagesCellControl : Control
    {
        /// <summary>
        /// Identifies the <see cref="Value" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(KpiImagesCellControl),
                new PropertyMetadata(new PropertyChangedCallback(KpiImagesCellControl.ValuePropertyChanged)));

        /// <summary>
        /// Identifies the <see cref="ResolvedSource" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ResolvedSourceProperty =
            DependencyProperty.Register("ResolvedSource", typeof(ImageSource), typeof(KpiImagesCellControl),
                new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="PositiveSource" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty PositiveSourceProperty =
            DependencyProperty.Register("PositiveSource", typeof(ImageSource), typeof(KpiImagesCellControl),
                new PropertyMetadata(new PropertyChangedCallback(KpiImagesCellControl.ValuePropertyChanged)));

        /// <summary>
        /// Identifies the <see cref="ZeroSource" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZeroSourceProperty =
            DependencyProperty.Register("ZeroSource", typeof(ImageSource), typeof(KpiImagesCellControl),
                new PropertyMetadata(new PropertyChangedCallback(KpiImagesCellControl.ValuePropertyChanged)));

        /// <summary>
        /// Identifies the <see cref="NegativeSource" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty NegativeSourceProperty =
            DependencyProperty.Register("NegativeSource", typeof(ImageSource), typeof(KpiImagesCellControl),
                new PropertyMetadata(new PropertyChangedCallback(KpiImagesCellControl.ValuePropertyChanged)));


        /// <summary>
        /// Initializes a new instance of the <see cref="KpiImagesCellControl"/> class.
        /// </summary>
        public KpiImagesCellControl()
        {
            this.DefaultStyleKey = typeof(KpiImagesCellControl);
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
            // This callback is shared by Value and the three image source properties, so setting
            // an image re-resolves the current value. That is why it reads cont.Value and not
            // e.NewValue.
            KpiImagesCellControl cont = sender as KpiImagesCellControl;

            // A null new value, whether Value or a cleared image source, leaves ResolvedSource
            // unchanged.
            if (e.NewValue != null && cont.Value != null)
            {
                double val = -2;
                // The -2 is always overwritten by TryParse. Unparsable text leaves ResolvedSource
                // unchanged.
                if (double.TryParse(cont.Value.ToString(), out val))
                {
                    // A missing negative or positive image falls through to ZeroSource. For
                    // example, -3 with no NegativeSource but with a ZeroSource shows the zero
                    // image. If ZeroSource is also null, the previous image stays.
                    if (val < 0 && cont.NegativeSource != null)
                    {
                        cont.SetValue(ResolvedSourceProperty, cont.NegativeSource);
                    }
                    else if (val > 0 && cont.PositiveSource != null)
                    {
                        cont.SetValue(ResolvedSourceProperty, cont.PositiveSource);
                    }
                    else if (cont.ZeroSource != null)
                    {
                        // Zero and NaN reach this branch, because both fail the < 0 and > 0 tests.
                        cont.SetValue(ResolvedSourceProperty, cont.ZeroSource);
                    }
                }
            }
        }

        public ImageSource ResolvedSource
        {
            get { return (ImageSource)GetValue(ResolvedSourceProperty); }
            // Only the control itself resolves the image. The callback writes through SetValue
            // directly.
            internal set { SetValue(ResolvedSourceProperty, value); }
        }


        /// <summary>
        /// Gets or sets the poitive Source
        /// </summary>
        public ImageSource PositiveSource
        {
            get { return (ImageSource)GetValue(PositiveSourceProperty); }
            set { SetValue(PositiveSourceProperty, value); }
        }


        /// <summary>
        /// Gets or sets the zero Source
        /// </summary>
        public ImageSource ZeroSource
        {
            get { return (ImageSource)GetValue(ZeroSourceProperty); }
            set { SetValue(ZeroSourceProperty, value); }
        }


        /// <summary>
        /// Gets or sets the negative Source
        /// </summary>
        public ImageSource NegativeSource
        {
            get { return (ImageSource)GetValue(NegativeSourceProperty); }
            set { SetValue(NegativeSourceProperty, value); }
        }

    }

}
