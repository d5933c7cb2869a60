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
    /// An indicator that calculates a bollinger band width.
    /// </summary>
    public class BollingerBandWidthIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Gets the name of the multiplier property.
        /// </summary>
        /// <value>The name of the multiplier property.</value>
        internal const string MultiplierPropertyName = "Multiplier";

        /// <summary>
        /// Used to get the strategy instance that should be used to perform indicator calculations.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A new strategy instance is returned on every read, so no calculation state survives
            // between reads.
            get { return new Infragistics.Controls.Charts.CalculationStrategies.BollingerBandWidthIndicatorStrategy(); }
        }
        /// <summary>
        /// Returns the type of this class for styling purposes;
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof(BollingerBandWidthIndicator); }
        }
        /// <summary>
        /// Identifies the <see cref="BollingerBandWidthIndicator.Period"/> property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(20, typeof(BollingerBandWidthIndicator));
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
        /// Identifies the <see cref="BollingerBandWidthIndicator.Multiplier"/> property.
        /// </summary>
        public static readonly DependencyProperty MultiplierProperty =
            StrategyBasedIndicator.CreateMultiplierProperty(2.0, typeof(BollingerBandWidthIndicator));
        /// <summary>
        /// The multiplier over which to use for the indicator.  Defaults to 2.
        /// </summary>
        [WidgetDefaultNumber(2)]
        public double Multiplier
        {
            get
            {
                return (double)GetValue(MultiplierProperty);
            }
            set
            {
                SetValue(MultiplierProperty, value);
            }
        }
        /// <summary>
        /// Returns the multiplier.
        /// </summary>
        /// <returns></returns>
        protected override double MultiplierOverride()
        {
            return Multiplier;
        }
    }



}
