using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Measures the Stochastic Oscillator of a stock or instrument over a set period of time.  
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The Stochastic Oscillator is a momentum indicator that shows the location of the current close relative to the high/low range of a set number of
    /// periods.  For more info look at <a href="FinancialIndicatorsOverview.html" >Financial indicators </a> overveiw.
    /// The Stochastic Oscillator is computed as follows:
    /// </para>
    /// <img src="images/FullStochastic/FullStochasticIndicator.jpg"/>
    /// <para class="body"></para>
    /// </remarks>
    public class FullStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FullStochasticOscillatorIndicator"/> class.
        /// </summary>
        public FullStochasticOscillatorIndicator() { }

        #endregion

        #region Base-class overrides

        /// <summary>
        /// Gets the <see cref="IndicatorCalculationStrategy"/> that will be used to calculate values for this indicator.
        /// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			// Each read builds a new strategy instance, so callers get a different object every
			// time.
			get { return new Infragistics.Controls.Charts.CalculationStrategies.FullStochasticOscillatorIndicatorStrategy(); }
		}

		/// <summary>
        /// Gets the style key for this instance.
        /// </summary>
        protected override Type StyleKeyType { get { return typeof(FullStochasticOscillatorIndicator); } }

        #endregion

        #region Properties

        /// <summary>
        /// DependencyProperty that when set, determines the period used in the calculation of the indicator. For instance a 
        /// Stochastic 14 would mean the High-Low-Close range is looked at over 14 periods, wchih may be days.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(FullStochasticOscillatorIndicator));

        /// <summary>
        /// Gets/sets the amount of days used to calculate the FullStochasticOscillatorIndicator.
        /// </summary>
        /// <seealso cref="Period"/>
        [WidgetDefaultNumberAttribute(14.0)]
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <summary>
        /// Period defaults to 14 here, as registered above.
        /// </summary>
        protected override int PeriodOverride() { return this.Period; }
        /// <summary>
        /// This writes through Period, so the value becomes a local value and overrides styles and
        /// the default.
        /// </summary>
        internal protected override void SetPeriodOverride(int period) { this.Period = period; }

        /// <summary>
        /// DependencyProperty that when set, determines the period used in the calculation of the indicator. For instance a 
        /// Stochastic d3 would mean the indicators underlying Stochastic K values are looked at over 3 periods, wchih may be days.
        /// </summary>
        internal const string SmoothingPeriodPropertyName = "SmoothingPeriod";
        /// <summary>
        /// The registered name must stay "SmoothingPeriod". IndicatorProxy finds this property by
        /// that name through reflection.
        /// </summary>
        public static readonly DependencyProperty SmoothingPeriodProperty = StrategyBasedIndicator.CreatePeriodPropertyHelper(3, typeof(FullStochasticOscillatorIndicator), FullStochasticOscillatorIndicator.SmoothingPeriodPropertyName);

        /// <summary>
        /// Gets/sets the amount of days used to calculate the smoothing period for the SmoothingPeriod(k) for a Stochastic Oscillator.
        /// </summary>
        /// <seealso cref="SmoothingPeriod"/>
        [WidgetDefaultNumberAttribute(3)]
        [DontObfuscate()]
        public int SmoothingPeriod
        {
            get
            {
                return (int)this.GetValue(FullStochasticOscillatorIndicator.SmoothingPeriodProperty);
            }
            set
            {
                this.SetValue(FullStochasticOscillatorIndicator.SmoothingPeriodProperty, value);
            }
        }

        /// <summary>
        /// SmoothingPeriod is handed to the base class as the short period.
        /// </summary>
        protected override int ShortPeriodOverride() { return this.SmoothingPeriod; }

        /// <summary>
        /// DependencyProperty that when set, determines the period used in the calculation of the indicator. For instance a 
        /// Stochastic t3 would mean the indicators underlying SmoothingPeriod(d) values are looked at over 3 periods, wchih may be days.
        /// </summary>
        internal const string TriggerPeriodPropertyName = "TriggerPeriod";
        /// <summary>
        /// Defaults to 3, the same as SmoothingPeriod.
        /// </summary>
        public static readonly DependencyProperty TriggerPeriodProperty = StrategyBasedIndicator.CreatePeriodPropertyHelper(3, typeof(FullStochasticOscillatorIndicator), FullStochasticOscillatorIndicator.TriggerPeriodPropertyName);

        /// <summary>
        /// Gets/sets the amount of days used to calculate the trigger period for the SmoothingPeriod (t) for a Stochastic Oscillator.
        /// </summary>
        /// <seealso cref="TriggerPeriod"/>
        [WidgetDefaultNumberAttribute(3)]
        public int TriggerPeriod
        {
            get
            {
                return (int)this.GetValue(FullStochasticOscillatorIndicator.TriggerPeriodProperty);
            }
            set
            {
                this.SetValue(FullStochasticOscillatorIndicator.TriggerPeriodProperty, value);
            }
        }

        /// <summary>
        /// Always reports TriggerPeriod, so the default 3 is used here even when the property was
        /// never set.
        /// </summary>
        protected override int LongPeriodOverride() { return this.TriggerPeriod; }

        /// <summary>
        /// Unlike LongPeriodOverride, this returns -1 unless TriggerPeriod has a local value.
        /// </summary>
        protected override int TrendPeriodOverride()
        {
            // ReadLocalValue ignores defaults and style setters, so a TriggerPeriod applied
            // through a style still gives -1. A binding is a local value, so it counts as set.
            if (this.ReadLocalValue(FullStochasticOscillatorIndicator.TriggerPeriodProperty) == DependencyProperty.UnsetValue)
            {
                return -1;
            }
            return this.TriggerPeriod;
        }
        #endregion
    }
}
