using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	#region PercentagePriceOscillatorIndicator

	/// <summary>
	/// Represents a percentage price oscillator financial indicator.
	/// </summary>
	public class PercentagePriceOscillatorIndicator : StrategyBasedIndicator, Infragistics.Controls.Charts.IShortPeriodLongPeriod
	{
		#region Properties

		#region Public

		#region CalculationStrategy

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.PercentagePriceOscillatorIndicatorStrategy"/> 
        /// object that calculates the indicator.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// Not item-wise. The strategy gets its periods through ShortPeriodOverride and
				// LongPeriodOverride below. A new instance is returned per read.
				return new Infragistics.Controls.Charts.CalculationStrategies.PercentagePriceOscillatorIndicatorStrategy();
			}
		}

		#endregion // CalculationStrategy

        #region Protected

        /// <summary>
        /// Gets the type of the object to be used as a key for generic styles.
        /// </summary>
        protected override Type StyleKeyType
        {
            get
            {
                // The key is this exact type, so subclasses share this style unless they override
                // the property.
                return typeof(PercentagePriceOscillatorIndicator);
            }
        }

        #endregion // Protected

        #endregion // Public

        #endregion // Properties

        #region ShortPeriod

        /// <summary>
        /// Identifies the number of values to use for calculating the period's short MAC.
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty = StrategyBasedIndicator.CreateShortPeriodProperty(10, typeof(PercentagePriceOscillatorIndicator));

        /// <summary>
        /// Gets or sets the number of values to use for calculating the period's short moving average.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultNumber(10.0)]
        public int ShortPeriod
        {
            get
            {
                // The int cast relies on ShortPeriodProperty holding an int. Its default of 10
                // must stay equal to the WidgetDefaultNumber value of 10.0.
                return (int)this.GetValue(ShortPeriodProperty);
            }
            set
            {
                this.SetValue(ShortPeriodProperty, value);
            }
        }

        /// <summary>
        /// Gets the number of items to use for the calculation of the short period.
        /// </summary>
        /// <returns>The short period.</returns>
        protected override int ShortPeriodOverride()
        {
            // Routes the base class to the same dependency property the public ShortPeriod uses.
            return ShortPeriod;
        }

        #endregion // ShortPeriod

		#region LongPeriod

		/// <summary>
		/// Identifies the number of values to use for calculating the period's long MAC.
		/// </summary>
		public static readonly DependencyProperty LongPeriodProperty = StrategyBasedIndicator.CreateLongPeriodProperty(30, typeof(PercentagePriceOscillatorIndicator));

		/// <summary>
		/// Gets or sets the number of values to use for calculating the period's long moving average.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(30.0)]
		public int LongPeriod
		{
			get
			{
				// The default of 30 must stay equal to WidgetDefaultNumber 30.0. These setters do
				// not tie the two periods together: ShortPeriod 40 with LongPeriod 30 is accepted
				// here.
				return (int)this.GetValue(LongPeriodProperty);
			}
			set
			{
				this.SetValue(LongPeriodProperty, value);
			}
		}

        /// <summary>
        /// Gets the number of items to use for the calculation of the long period.
        /// </summary>
        /// <returns>The long period.</returns>
        protected override int LongPeriodOverride()
        {
            // Routes the base class to the same dependency property the public LongPeriod uses.
            return LongPeriod;
        }

		#endregion // LongPeriod
    }

    #endregion // PercentagePriceOscillatorIndicator
}
