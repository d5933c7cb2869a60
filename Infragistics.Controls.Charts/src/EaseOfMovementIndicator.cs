using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator that calculates a Ease of Movement indicator.
    /// </summary>
    public class EaseOfMovementIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Used to get the strategy instance that should be used to perform indicator calculations.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            // A fresh strategy is created on each read, so nothing carries over between
            // calculations.
            get { return new Infragistics.Controls.Charts.CalculationStrategies.EaseOfMovementIndicatorStrategy(); }
        }
        /// <summary>
        /// Returns the type of this class for styling purposes;
        /// </summary>
        protected override Type StyleKeyType
        {
            get { return typeof( EaseOfMovementIndicator ); }
        }
    }
}
