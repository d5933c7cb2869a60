/*
 * Builds the rows behind the financial chart's indicator menu, and supplies a converter that turns
 * a space-separated string into a CustomIndicatorNameCollection. FinancialChartIndicatorMenuItems
 * fills itself in its constructor as one flat list. Each category adds one header row whose
 * Content is the header string, followed by one indented row per value of that category's enum.
 * Labels come from the SRProvider and fall back to built-in English text when a key has no
 * resource. Each row raises PropertyChanged for IsChecked, so a bound menu shows check changes
 * made in code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Type converter named by CustomIndicatorNameCollection's TypeConverter attribute; it accepts
    /// strings on top of whatever the base TypeConverter accepts, so a string from markup or a
    /// designer can fill the collection.
    /// </summary>
    internal class StringObservableCollectionConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            // Reports string as convertible, in addition to any source type the base converter
            // allows.
            return base.CanConvertFrom(context, sourceType) || sourceType == typeof(string);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var s = value as string;
            // Non-string input, including null, goes to the base converter, so only strings are
            // parsed here.
            if (s == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            // Splits on single spaces with no trimming or removal of empty entries: "RSI MACD"
            // gives two names, "RSI  MACD" with two spaces gives three with an empty middle one,
            // and an empty string gives one empty name.
            return new CustomIndicatorNameCollection(s.Split(' '));
        }
    }
    /// <summary>
    /// One row of the indicator menu. Content holds either the category header string or the boxed
    /// enum value the row stands for. Label is the text shown, Indentation is 0 for headers and 1
    /// for values, and Type is the row's enum type, or null on header rows.
    /// </summary>
    public class FinancialChartIndicatorMenuItem : INotifyPropertyChanged
    {
        public object Content { get; set; }
        public int Indentation { get; set; }
        public string Label { get; set; }
        public Type Type { get; set; }
        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region IsChecked
        private const string IsCheckedPropertyName = "IsChecked";
        private bool _IsChecked;
        /// <summary>
        /// Raises PropertyChanged only when the value actually changes, so clearing a row that is
        /// already unchecked raises nothing; this keeps the sibling-unchecking loops in
        /// FinancialChartIndicatorMenuItemCommand from notifying for rows that are already off.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                bool old = this.IsChecked;
                if (value != old)
                {
                    _IsChecked = value;
                    // Checks for subscribers before raising; with no handler attached the field is
                    // still updated.
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(IsCheckedPropertyName));
                    }
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// Flat menu list whose order the constructor fixes: Overlays, Trendlines, Volume, then
    /// Standalone Indicators, each a header row followed by its values.
    /// FinancialChartIndicatorMenuItemCommand finds category boundaries by testing Content for a
    /// string, so every header must keep a string Content and no value row may have one.
    /// </summary>
    public class FinancialChartIndicatorMenuItems : List<FinancialChartIndicatorMenuItem>
    {
        /// <summary>
        /// Uses a new SRProvider to look up the localized labels.
        /// </summary>
        public FinancialChartIndicatorMenuItems()
            : this(new SRProvider())
        {
        }
        public FinancialChartIndicatorMenuItems(SRProvider sr)
        {
            // SR must be set before any category is added, because every GetString call reads it,
            // including the calls made while the lazy name tables are built.
            this.SR = sr;
            // The order of these calls is the menu order; moving a call moves that whole category
            // block.
            this.AddEnumCategory<FinancialOverlayType>(this.GetString("FinancialChart_IndicatorMenu_OverlaysCategoryHeader", "Overlays"));
            this.AddEnumCategory<TrendLineType>(this.GetString("FinancialChart_IndicatorMenu_TrendlinesCategoryHeader", "Trendlines"));
            this.AddEnumCategory<FinancialChartVolumeType>(this.GetString("FinancialChart_IndicatorMenu_VolumeCategoryHeader", "Volume"));
            this.AddEnumCategory<FinancialIndicatorType>(this.GetString("FinancialChart_IndicatorMenu_IndicatorsCategoryHeader", "Standalone Indicators"));
        }

        private SRProvider SR { get; set; }

        /// <summary>
        /// Looks up a resource and returns the given English text when the provider gives null or
        /// an empty string, so a missing key never yields a blank label.
        /// </summary>
        private string GetString(string key, string defaultValue)
        {
            string result = this.SR.GetString(key);
            if (string.IsNullOrEmpty(result) == true)
            {
                return defaultValue;
            }
            return result;
        }

        /// <summary>
        /// Adds a header row with Indentation 0 and no Type, then puts the value rows for T right
        /// after it, which keeps each category in one contiguous block.
        /// </summary>
        private void AddEnumCategory<T>(string header)
        {
            this.Add(new FinancialChartIndicatorMenuItem()
            {
                Content = header,
                Label = header
            });
            this.AddEnumValues<T>();
        }

        /// <summary>
        /// Collects values, labels and types keyed by the boxed enum value, then adds one row per
        /// value in the order collected. For the four chart enums, order and labels come from the
        /// ordered name tables. Menu order is therefore each table's insertion order, not the
        /// enum's declaration order, and a value not added to a table never appears.
        /// </summary>
        private void AddEnumValues<T>()
        {
            List<object> enumValues = new List<object>();
            Dictionary<object, string> enumValueLabels = new Dictionary<object, string>();
            Dictionary<object, Type> enumTypes = new Dictionary<object, Type>();

            // Copies each key in index order, with its label, into the three collections; the cast
            // to string holds because every name table maps to string.
            Action<OrderedDictionary> addNamesFromDictionary = (names) =>
            {
                for (int i = 0; i < names.Length; i++)
                {
                    object key = names.KeyAtIndex(i);
                    enumValues.Add(key);
                    string value = (string)names.ValueFromKey(key);
                    enumValueLabels.Add(key, value);
                    enumTypes.Add(key, typeof(T));
                }
            };
            // The table is chosen by comparing types; the final branch calls Enum.GetValues, which
            // throws ArgumentException if T is not an enum.
            if (typeof(T) == typeof(FinancialOverlayType))
            {
                addNamesFromDictionary(OverlayNames);
            }
            else if (typeof(T) == typeof(TrendLineType))
            {
                addNamesFromDictionary(TrendlineNames);
            }
            else if (typeof(T) == typeof(FinancialIndicatorType))
            {
                addNamesFromDictionary(IndicatorNames);
            }
            else if (typeof(T) == typeof(FinancialChartVolumeType))
            {
                addNamesFromDictionary(VolumeNames);
            }
            else
            {
                // For any other enum, takes the values in Enum.GetValues order (sorted by
                // underlying value), labels each with its name and skips a member named None.
                // Boxed values compare by value, so an enum with two names for one value would
                // make the second Add throw.
                System.Array values = System.Enum.GetValues(typeof(T));
                for (int i = 0; i < values.Length; i++)
                {
                    object val = values.GetValue(i);
                    string strVal = val.ToString();
                    if (strVal != "None")
                    {
                        enumValues.Add(val);
                        enumValueLabels.Add(val, strVal);
                        enumTypes.Add(val, typeof(T));
                    }
                }
            }
            // Value rows get Indentation 1 and the category's enum type; the ContainsKey checks
            // fall back to ToString and to a null Type for a value with no recorded label or type.
            foreach (object enumValue in enumValues)
            {
                this.Add(new FinancialChartIndicatorMenuItem
                {
                    Content = enumValue,
                    Label = enumValueLabels.ContainsKey(enumValue) ? enumValueLabels[enumValue] : enumValue.ToString(),
                    Indentation = 1,
                    Type = enumTypes.ContainsKey(enumValue) ? enumTypes[enumValue] : null
                });
            }

        }
        #region Localizable Names

        /// <summary>
        /// Each name table is built on its first access through the properties below and reused
        /// after that. Labels are therefore resolved through SR once per list instance, and later
        /// changes to the provider's strings do not reach this instance.
        /// </summary>
        private OrderedDictionary<FinancialIndicatorType, string> _IndicatorNames;
        private OrderedDictionary<FinancialOverlayType, string> _OverlayNames;
        private OrderedDictionary<TrendLineType, string> _TrendlineNames;
        private OrderedDictionary<FinancialChartVolumeType, string> _VolumeNames;
        /// <summary>
        /// Builds the table on the first read and returns the cached table on every later read.
        /// </summary>
        private OrderedDictionary<FinancialIndicatorType, string> IndicatorNames
        {
            get
            {
                if (_IndicatorNames == null)
                {
                    this.InitializeIndicatorNames();
                }
                return this._IndicatorNames;
            }
        }
        /// <summary>
        /// Insertion order here is the row order under Standalone Indicators. The first argument of
        /// each GetString is the resource key and the second is the fallback label; for example,
        /// MACD is shown when the MovingAverageConvergenceDivergence key has no resource.
        /// </summary>
        private void InitializeIndicatorNames()
        {
            // cache for performance
            OrderedDictionary<FinancialIndicatorType, string> names = new OrderedDictionary<FinancialIndicatorType, string>();
            names.Add(FinancialIndicatorType.AbsoluteVolumeOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_AbsoluteVolumeOscillator", "Absolute Volume Oscillator"));
            names.Add(FinancialIndicatorType.AccumulationDistribution, GetString("FinancialChart_IndicatorsMenu_Indicator_AccumulationDistribution", "Accumulation Distribution"));
            names.Add(FinancialIndicatorType.AverageDirectionalIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_AverageDirectionalIndex", "Average Directional Index"));
            names.Add(FinancialIndicatorType.AverageTrueRange, GetString("FinancialChart_IndicatorsMenu_Indicator_AverageTrueRange", "Average True Range"));
            names.Add(FinancialIndicatorType.BollingerBandWidth, GetString("FinancialChart_IndicatorsMenu_Indicator_BollingerBandWidth", "Bollinger Band Width"));
            names.Add(FinancialIndicatorType.ChaikinOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinOscillator", "Chaikin Oscillator"));
            names.Add(FinancialIndicatorType.ChaikinVolatility, GetString("FinancialChart_IndicatorsMenu_Indicator_ChaikinVolatility", "Chaikin Volatility"));
            names.Add(FinancialIndicatorType.CommodityChannelIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_CommodityChannelIndex", "Commodity Channel Index"));
            names.Add(FinancialIndicatorType.DetrendedPriceOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_DetrendedPriceOscillator", "Detrended Price Oscillator"));
            names.Add(FinancialIndicatorType.EaseOfMovement, GetString("FinancialChart_IndicatorsMenu_Indicator_EaseOfMovement", "Ease Of Movement"));
            names.Add(FinancialIndicatorType.FastStochasticOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_FastStochasticOscillator", "Fast Stochastic Oscillator"));
            names.Add(FinancialIndicatorType.ForceIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_ForceIndex", "Force Index"));
            names.Add(FinancialIndicatorType.FullStochasticOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_FullStochasticOscillator", "Full Stochastic Oscillator"));
            names.Add(FinancialIndicatorType.MarketFacilitationIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_MarketFacilitationIndex", "Market Facilitation Index"));
            names.Add(FinancialIndicatorType.MassIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_MassIndex", "Mass Index"));
            names.Add(FinancialIndicatorType.MedianPrice, GetString("FinancialChart_IndicatorsMenu_Indicator_MedianPrice", "Median Price"));
            names.Add(FinancialIndicatorType.MoneyFlowIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_MoneyFlowIndex", "Money Flow Index"));
            names.Add(FinancialIndicatorType.MovingAverageConvergenceDivergence, GetString("FinancialChart_IndicatorsMenu_Indicator_MovingAverageConvergenceDivergence", "MACD"));
            names.Add(FinancialIndicatorType.NegativeVolumeIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_NegativeVolumeIndex", "Negative Volume Index"));
            names.Add(FinancialIndicatorType.OnBalanceVolume, GetString("FinancialChart_IndicatorsMenu_Indicator_OnBalanceVolume", "On Balance Volume"));
            names.Add(FinancialIndicatorType.PercentagePriceOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_PercentagePriceOscillator", "Percentage Price Oscillator"));
            names.Add(FinancialIndicatorType.PercentageVolumeOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_PercentageVolumeOscillator", "Percentage Volume Oscillator"));
            names.Add(FinancialIndicatorType.PositiveVolumeIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_PositiveVolumeIndex", "Positive Volume Index"));
            names.Add(FinancialIndicatorType.PriceVolumeTrend, GetString("FinancialChart_IndicatorsMenu_Indicator_PriceVolumeTrend", "Price Volume Trend"));
            names.Add(FinancialIndicatorType.RateOfChangeAndMomentum, GetString("FinancialChart_IndicatorsMenu_Indicator_RateOfChangeAndMomentum", "ROC"));
            names.Add(FinancialIndicatorType.RelativeStrengthIndex, GetString("FinancialChart_IndicatorsMenu_Indicator_RelativeStrengthIndex", "RSI"));
            names.Add(FinancialIndicatorType.SlowStochasticOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_SlowStochasticOscillator", "Slow Stochastic Oscillator"));
            names.Add(FinancialIndicatorType.StandardDeviation, GetString("FinancialChart_IndicatorsMenu_Indicator_StandardDeviation", "Standard Deviation"));
            names.Add(FinancialIndicatorType.StochRSI, GetString("FinancialChart_IndicatorsMenu_Indicator_StochRSI", "Stoch RSI"));
            names.Add(FinancialIndicatorType.TRIX, GetString("FinancialChart_IndicatorsMenu_Indicator_TRIX", "TRIX"));
            names.Add(FinancialIndicatorType.TypicalPrice, GetString("FinancialChart_IndicatorsMenu_Indicator_TypicalPrice", "Typical Price"));
            names.Add(FinancialIndicatorType.UltimateOscillator, GetString("FinancialChart_IndicatorsMenu_Indicator_UltimateOscillator", "Ultimate Oscillator"));
            names.Add(FinancialIndicatorType.WeightedClose, GetString("FinancialChart_IndicatorsMenu_Indicator_WeightedClose", "Weighted Close"));
            names.Add(FinancialIndicatorType.WilliamsPercentR, GetString("FinancialChart_IndicatorsMenu_Indicator_WilliamsPercentR", "Williams %R"));
            // The field is assigned only after the table is complete, so it is either null or
            // fully filled.
            this._IndicatorNames = names;
        }

        private OrderedDictionary<FinancialOverlayType, string> OverlayNames
        {
            get
            {
                if (_OverlayNames == null)
                {
                    this.InitializeOverlayNames();
                }
                return this._OverlayNames;
            }
        }
        /// <summary>
        /// Builds the Overlays rows: Bollinger Bands, then Price Channel.
        /// </summary>
        private void InitializeOverlayNames()
        {
            // cache for performance
            OrderedDictionary<FinancialOverlayType, string> names = new OrderedDictionary<FinancialOverlayType, string>();
            names.Add(FinancialOverlayType.BollingerBands, GetString("FinancialChart_IndicatorsMenu_Overlay_BollingerBands", "Bollinger Bands"));
            names.Add(FinancialOverlayType.PriceChannel, GetString("FinancialChart_IndicatorsMenu_Overlay_PriceChannel", "Price Channel"));

            this._OverlayNames = names;
        }

        private OrderedDictionary<TrendLineType, string> TrendlineNames
        {
            get
            {
                if (_TrendlineNames == null)
                {
                    this.InitializeTrendlineNames();
                }
                return this._TrendlineNames;
            }
        }
        /// <summary>
        /// Thirteen trendline rows in this order; this block is the one
        /// FinancialChartIndicatorMenuItemCommand scans when it unchecks sibling trendlines.
        /// </summary>
        private void InitializeTrendlineNames()
        {
            // cache for performance
            OrderedDictionary<TrendLineType, string> names = new OrderedDictionary<TrendLineType, string>();
            names.Add(TrendLineType.LinearFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_LinearFit", "Linear Fit"));
            names.Add(TrendLineType.QuadraticFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_QuadraticFit", "Quadratic Fit"));
            names.Add(TrendLineType.CubicFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_CubicFit", "Cubic Fit"));
            names.Add(TrendLineType.QuarticFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_QuarticFit", "Quartic Fit"));
            names.Add(TrendLineType.QuinticFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_QuinticFit", "Quintic Fit"));
            names.Add(TrendLineType.LogarithmicFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_LogarithmicFit", "Logarithmic Fit"));
            names.Add(TrendLineType.ExponentialFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialFit", "Exponential Fit"));
            names.Add(TrendLineType.PowerLawFit, GetString("FinancialChart_IndicatorsMenu_TrendLine_PowerLawFit", "Power LawFit"));
            names.Add(TrendLineType.SimpleAverage, GetString("FinancialChart_IndicatorsMenu_TrendLine_SimpleAverage", "Simple Average"));
            names.Add(TrendLineType.ExponentialAverage, GetString("FinancialChart_IndicatorsMenu_TrendLine_ExponentialAverage", "Exponential Average"));
            names.Add(TrendLineType.ModifiedAverage, GetString("FinancialChart_IndicatorsMenu_TrendLine_ModifiedAverage", "Modified Average"));
            names.Add(TrendLineType.CumulativeAverage, GetString("FinancialChart_IndicatorsMenu_TrendLine_CumulativeAverage", "Cumulative Average"));
            names.Add(TrendLineType.WeightedAverage, GetString("FinancialChart_IndicatorsMenu_TrendLine_WeightedAverage", "Weighted Average"));

            this._TrendlineNames = names;
        }

        private OrderedDictionary<FinancialChartVolumeType, string> VolumeNames
        {
            get
            {
                if (_VolumeNames == null)
                {
                    this.InitializeVolumeNames();
                }
                return this._VolumeNames;
            }
        }
        /// <summary>
        /// Builds the Volume rows: Area, Column, Line, in that order; these rows are also treated
        /// as mutually exclusive by the indicator command.
        /// </summary>
        private void InitializeVolumeNames()
        {
            // cache for performance
            OrderedDictionary<FinancialChartVolumeType, string> names = new OrderedDictionary<FinancialChartVolumeType, string>();
            names.Add(FinancialChartVolumeType.Area, GetString("FinancialChart_IndicatorsMenu_Volume_Area", "Area"));
            names.Add(FinancialChartVolumeType.Column, GetString("FinancialChart_IndicatorsMenu_Volume_Column", "Column"));
            names.Add(FinancialChartVolumeType.Line, GetString("FinancialChart_IndicatorsMenu_Volume_Line", "Line"));

            this._VolumeNames = names;
        }
        #endregion
    }
}
