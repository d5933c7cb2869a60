using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator that calculates a detrended price oscillator.
    /// </summary>
    public class DetrendedPriceOscillatorIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Used to get the strategy instance that should be used to perform indicator calculations.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read returns a new strategy instance.
            get { return new Infragistics.Controls.Charts.CalculationStrategies.DetrendedPriceOscillatorIndicatorStrategy(); }
        }
        /// <summary>
        /// Returns the type of this class for styling purposes;
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(DetrendedPriceOscillatorIndicator); }
        }
        /// <summary>
        /// Identifies the <see cref="DetrendedPriceOscillatorIndicator.Period"/> property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(20, typeof(DetrendedPriceOscillatorIndicator));
        /// <summary>
        /// The period over which to use for the indicator.  Defaults to 20.
        /// </summary>
        [WidgetDefaultNumber(20)]
        public int Period
        {
            get
            {
                return (int)GetValue(PeriodProperty);
            }
            set
            {
                SetValue(PeriodProperty, value);
            }
        }
        /// <summary>
        /// Returns the period.
        /// </summary>
        /// <returns></returns>
        protected override int PeriodOverride()
        {
            return Period;
        }
        /// <summary>
        /// Sets the period override.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride( int period )
        {
            this.Period = period;
        }
    }


}
