using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Measures the relationship between price movement and volume.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The ForceIndexIndicator (FII) measures market power by looking at a number of days,
    /// typically two, seven, and thirteen days, so it is extremely easy to adjust its sensitivity by simply adjusting the
    /// <see cref="ForceIndexIndicator.Period"/>.  The FII applies the price gain for
    /// a given day to that day's volume to develop a force or power.
    /// In general the FII is a sensitive oscillator and can be mixed in with trending/oscillating indicators to help filter out market signals.
    /// </para>
    /// <para class="body">
    /// The Force Index is computed as follows:
    ///          
    /// </para>
    /// <img src="images/ForceIndex/ForceIndexExpression.jpg" width="240" height="30"></img>
    /// <para class="body">
    /// EMA stands for an exponential moving average.
    /// </para>	
    /// </remarks>
    public class ForceIndexIndicator : StrategyBasedIndicator
    {
        #region Members

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ForceIndexIndicator"/> class.
        /// </summary>
        public ForceIndexIndicator() { }

        #endregion

        #region Base-class overides

        /// <summary>
        /// Gets the <see cref="IndicatorCalculationStrategy"/> that will be used to calculate values for this indicator.
        /// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			// Each read builds a new strategy instance, so callers get a different object every
			// time.
			get { return new Infragistics.Controls.Charts.CalculationStrategies.ForceIndexIndicatorStrategy(); }
		}

		/// <summary>
        /// Gets the style key for this instance.
        /// </summary>
        protected override Type StyleKeyType { get { return typeof(ForceIndexIndicator); } }

		#endregion

		#region Properties

		/// <summary>
		/// DependencyProperty that when set, defines the amount of days used to calculate the 
		/// indicator.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(0, typeof(ForceIndexIndicator));

		/// <summary>
		/// Gets/sets the amount of days used to calculate the ForceIndexIndicator.
		/// </summary>
		/// <seealso cref="Period"/>
		[WidgetDefaultNumberAttribute(0.0)]
		public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

		/// <summary>
		/// The base indicator reads the period through this override. Period is registered with a
		/// default of 0, so that is what it sees until a value is set.
		/// </summary>
		protected override int PeriodOverride() { return this.Period; }
		/// <summary>
		/// This writes through the Period property, so the value becomes the dependency property's
		/// local value. That takes precedence over any style or default value.
		/// </summary>
		internal protected override void SetPeriodOverride(int period) { this.Period = period; }

		#endregion
    }
}
