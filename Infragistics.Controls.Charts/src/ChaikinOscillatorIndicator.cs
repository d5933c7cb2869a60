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
    /// An indicator that calculates a Chaikin oscillator.
    /// </summary>
    public class ChaikinOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        /// <summary>
        /// Used to get the strategy instance that should be used to perform indicator calculations.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // Each read returns a fresh strategy instance, so no state is shared between
            // calculations.
            get { return new Infragistics.Controls.Charts.CalculationStrategies.ChaikinOscillatorIndicatorStrategy(); }
        }
        /// <summary>
        /// Returns the type of this class for styling purposes;
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(ChaikinOscillatorIndicator); }
        }






        /// <summary>
        /// Identifies the <see cref="ChaikinOscillatorIndicator.ShortPeriod"/> property.
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty =
            StrategyBasedIndicator.CreateShortPeriodProperty(3, typeof(ChaikinOscillatorIndicator));
        /// <summary>
        /// The short period over which to use for the indicator.  Defaults to 3.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public int ShortPeriod
        {
            get
            {
                return (int)GetValue(ShortPeriodProperty);
            }
            set
            {
                SetValue(ShortPeriodProperty, value);
            }
        }
        /// <summary>
        /// Returns the short period.
        /// </summary>
        /// <returns></returns>
        protected override int ShortPeriodOverride()
        {
            return ShortPeriod;
        }






        /// <summary>
        /// Identifies the <see cref="ChaikinOscillatorIndicator.LongPeriod"/> property.
        /// </summary>
        public static readonly DependencyProperty LongPeriodProperty =
            StrategyBasedIndicator.CreateLongPeriodProperty(10, typeof(ChaikinOscillatorIndicator));
        /// <summary>
        /// The long period over which to use for the indicator.  Defaults to 10.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public int LongPeriod
        {
            get
            {
                return (int)GetValue(LongPeriodProperty);
            }
            set
            {
                SetValue(LongPeriodProperty, value);
            }
        }
        /// <summary>
        /// Returns the Long period.
        /// </summary>
        /// <returns></returns>
        protected override int LongPeriodOverride()
        {
            return LongPeriod;
        }



    }

}
