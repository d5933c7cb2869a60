namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// A <see cref="ColorScale" /> that linearly interpolates its color values from a custom color palette.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// <see cref="MinimumValue" /> and <see cref="MaximumValue" /> can be used to customize the range attribute.
    /// If they are not set, they will default to the min and max of the collection they are being applied to.
    /// You must use the <see cref="Palette" /> property to set your custom color sequence.
    /// This scale produces transparent colors for any value not within the minimum and maximum.
    /// </para>
    /// </remarks>
    /// <seealso cref="ColorScale"/>
    /// <seealso cref="Palette"/>
    [WidgetModule("GeographicMap")]
    [XamWrapper]
    [TSWidget]
    [TSEmitModuleDefinitions]
    public class CustomPaletteColorScale : ColorScale
    {
        /// <summary>
        /// Identifies the <see cref="MinimumValue" /> property's name.
        /// </summary>
        private const string MinimumValuePropertyName = "MinimumValue";
        /// <summary>
        /// Identifies the <see cref="MaximumValue" /> property's name.
        /// </summary>
        private const string MaximumValuePropertyName = "MaximumValue";

        /// <summary>
        /// Identifies the <see cref="Palette" /> property's name.
        /// </summary>
        /// <seealso cref="Palette" />
        private const string PalettePropertyName = "Palette";

        /// <summary>
        /// Identifies the <see cref="InterpolationMode" /> property's name.
        /// </summary>
        /// <seealso cref="InterpolationMode" />
        private const string InterpolationModePropertyName = "InterpolationMode";

        /// <summary>
        /// Identifies the <see cref="MinimumValue" /> dependency property.
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.MinimumValue" />
        /// <seealso cref="CustomPaletteColorScale.MaximumValue" />
        /// <seealso cref="CustomPaletteColorScale.InterpolationMode" />
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register("MinimumValue",
            typeof(double),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(double.NaN,
                (sender, e) =>
                {
                    (sender as CustomPaletteColorScale).RaisePropertyChanged(MinimumValuePropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Identifies the <see cref="MaximumValue" /> dependency property.
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.MinimumValue" />
        /// <seealso cref="CustomPaletteColorScale.MaximumValue" />
        /// <seealso cref="CustomPaletteColorScale.InterpolationMode" />
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register("MaximumValue",
            typeof(double),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(double.NaN,
                (sender, e) =>
                {
                    (sender as CustomPaletteColorScale).RaisePropertyChanged(MaximumValuePropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Identifies the <see cref="InterpolationMode" /> dependency property.
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.MinimumValue" />
        /// <seealso cref="CustomPaletteColorScale.MaximumValue" />
        /// <seealso cref="CustomPaletteColorScale.Palette" />
        public static readonly DependencyProperty InterpolationModeProperty = DependencyProperty.Register("InterpolationMode",
            typeof(ColorScaleInterpolationMode),
            typeof(CustomPaletteColorScale),
            new PropertyMetadata(ColorScaleInterpolationMode.Select,
                (sender, e) =>
                {
                    (sender as CustomPaletteColorScale).RaisePropertyChanged(InterpolationModePropertyName, e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPaletteColorScale" /> class.
        /// </summary>
        public CustomPaletteColorScale()
        {
            // The palette starts empty, so GetColor returns transparent until colours are added.
            _transparent = Colors.Transparent;

            _palette = new ObservableCollection<Color>();
            _palette.CollectionChanged += Palette_CollectionChanged;

            // Routes every property update into PropertyUpdatedOverride, which keeps the cached
            // minimum, maximum and interpolation mode in step with the dependency properties.
            PropertyUpdated += delegate(object o, PropertyUpdatedEventArgs e)
            {
                this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            };
        }

        private Color _transparent;

        /// <summary>
        /// Gets or sets the value that corresponds to the color in Palette[0].
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.PalettePropertyName" />
        public double MinimumValue
        {
            get
            {
                return (double)GetValue(MinimumValueProperty);
            }
            set
            {
                SetValue(MinimumValueProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the value that corresponds to the color in Palette[n],
        /// where n is the index of the last color in the palette.
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.PalettePropertyName" />
        public double MaximumValue
        {
            get
            {
                return (double)GetValue(MaximumValueProperty);
            }
            set
            {
                SetValue(MaximumValueProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ObservableCollection{Color}" /> that contains the colors to be used in the represented custom color scale.
        /// </summary>
        [TypeConverter(typeof(ColorCollectionConverter))]
        [WFSuppressWidgetMember]
        [TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
        public ObservableCollection<Color> Palette
        {
            get
            {
                return _palette;
            }
            set
            {
                // Unhooks the old collection before swapping so edits to a replaced palette no
                // longer raise change notifications for this scale.
                ObservableCollection<Color> oldValue = _palette;
                if (_palette != null)
                {
                    _palette.CollectionChanged -= Palette_CollectionChanged;
                }

                _palette = value;
                if (_palette != null)
                {
                    _palette.CollectionChanged += Palette_CollectionChanged;
                }

                RaisePropertyChanged(PalettePropertyName, oldValue, Palette);
            }
        }

        private ObservableCollection<Color> _palette;

        private void Palette_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // In-place edits to the palette are reported as a Palette change with the same old and
            // new reference.
            RaisePropertyChanged(PalettePropertyName, Palette, Palette);
        }

        /// <summary>
        /// Caches the minimum and maximum values to save computations.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // These caches are read by GetColor in place of GetValue; a property change that
            // bypasses this method would leave GetColor using stale bounds.
            if (propertyName == MinimumValuePropertyName)
            {
                _cachedMinimum = this.MinimumValue;
                _cachedMinimumIsNaN = double.IsNaN(_cachedMinimum);
            }
            else if (propertyName == MaximumValuePropertyName)
            {
                _cachedMaximum = this.MaximumValue;
                _cachedMaximumIsNaN = double.IsNaN(_cachedMaximum);
            }
            else if (propertyName == InterpolationModePropertyName)
            {
                _cachedInterpolationMode = this.InterpolationMode;
            }
        }

        // We use these to save computations in sub loops when we know the min and max values at the start.
        private double _cachedMinimum = double.NaN;
        private double _cachedMaximum = double.NaN;
        /// <summary>
        /// Storing the NaN test lets GetColor check a bool instead of calling double.IsNaN for
        /// every value.
        /// </summary>
        private bool _cachedMinimumIsNaN = true;  // We don't use & for these comparisons, at the cost of memory, for speed, since they must be tested in a tight loop.
        private bool _cachedMaximumIsNaN = true;

        /// <summary>
        /// Gets a Color based upon the items value and the specified minimum and maximum value.
        /// </summary>
        [TSSuppressWidgetMember]
        public override Color GetColor(double value,
            double defaultMinimum,
            double defaultMaximum,
            IList<double> valueColumn)
        {
            // An empty or null palette, or a null value column, always gives transparent; the
            // column itself is otherwise not read here.
            if (_palette == null || _palette.Count == 0 || valueColumn == null)
            {
                return _transparent;
            }

            // A NaN MinimumValue or MaximumValue falls back to the caller's default; the flags are
            // refreshed only through PropertyUpdatedOverride.
            double cachedMinimumOrDefault = _cachedMinimumIsNaN ? defaultMinimum : _cachedMinimum;
            double cachedMaximumOrDefault = _cachedMaximumIsNaN ? defaultMaximum : _cachedMaximum;

            // Maps the value into 0..1 across the effective range. Example: min 10, max 30, value
            // 25 gives (25 - 10) / (30 - 10) = 0.75. When min equals max the division gives NaN or
            // infinity, which the next check turns into transparent.
            double normalizedValue = (value - cachedMinimumOrDefault) / (cachedMaximumOrDefault - cachedMinimumOrDefault);

            // Values outside the range, a NaN value, and a zero-width or NaN range all give
            // transparent rather than a clamped end colour.
            if ((double.IsNaN(normalizedValue) ||
                double.IsInfinity(normalizedValue)) ||
                (normalizedValue < 0.0d || normalizedValue > 1.0d))
            {
                return _transparent;
            }

            // Spreads 0..1 over the palette indices. Example: 0.75 with 5 colours gives 0.75 * 4 =
            // 3.0; 0.6 gives 2.4.
            double floatIndexFromValue = normalizedValue * (_palette.Count - 1);

            if (_cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ||
                _cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateRGB)
            {
                // Floor and ceiling pick the two neighbouring palette entries; at an exact index,
                // such as 3.0, both are the same entry.
                double iFloor = System.Math.Floor(floatIndexFromValue);
                double iCeiling = System.Math.Ceiling(floatIndexFromValue);

                Color paletteColorStart = this._palette[(int)iFloor];
                Color paletteColorEnd = this._palette[(int)iCeiling];
                // The fractional part is the blend weight. Example: 2.4 blends entries 2 and 3
                // with weight 0.4.
                double weightStart = floatIndexFromValue - iFloor;

                InterpolationMode interpolationMode = _cachedInterpolationMode == ColorScaleInterpolationMode.InterpolateHSV ?
                    Infragistics.InterpolationMode.HSV : Infragistics.InterpolationMode.RGB;

                return ColorUtil.GetInterpolation(paletteColorStart, weightStart, paletteColorEnd, interpolationMode);
            }

            // Select mode rounds to the nearest entry. Example: 2.4 picks entry 2, 2.6 picks entry
            // 3. Since the normalized value is within 0..1, the index stays within the palette.
            int index = (int)System.Math.Round(floatIndexFromValue);
            return this._palette[index];
        }

        /// <summary>
        /// Gets or sets the interpolation mode that is used when producing gradient colors.
        /// </summary>
        /// <seealso cref="CustomPaletteColorScale.InterpolationModePropertyName" />
        public ColorScaleInterpolationMode InterpolationMode
        {
            get
            {
                return (ColorScaleInterpolationMode)GetValue(InterpolationModeProperty);
            }
            set
            {
                SetValue(InterpolationModeProperty, value);
            }
        }

        /// <summary>
        /// Caches the selected InterpolationMode value to save computations.
        /// </summary>
        private ColorScaleInterpolationMode _cachedInterpolationMode;
    }
}
