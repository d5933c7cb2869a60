using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    #region MoneyFlowIndexIndicator

    /// <summary>
    /// Represents an MFI indicator.
    /// </summary>
	public class MoneyFlowIndexIndicator : StrategyBasedIndicator
	{
        #region Constructor

        /// <summary>
        /// Initializes an instance of the <see cref="MoneyFlowIndexIndicator"/> class.
        /// </summary>
        public MoneyFlowIndexIndicator()
		{
		}

        #endregion // Constructor

		#region Methods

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
                return typeof(MoneyFlowIndexIndicator);
            }
        }

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.MoneyFlowIndexIndicatorStrategy"/>
        /// object that calculates the indicator.
        /// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// Not item-wise, so the period reaches the strategy only through PeriodOverride. A
				// new instance is returned per read.
				return new Infragistics.Controls.Charts.CalculationStrategies.MoneyFlowIndexIndicatorStrategy();
			}
		}

		/// <summary>
        /// Gets the number of items to use for calculations.
		/// </summary>
		protected override int PeriodOverride()
		{
			// PeriodOverride and SetPeriodOverride both route to Period, so the base class reads
			// and writes the same dependency property as the public API.
			return this.Period;
		}

        #endregion // Protected

        #region Internal
		internal protected override void SetPeriodOverride(int period)
		{
			this.Period = period;
		}
		#endregion //Internal

		#endregion // Methods

		#region Properties

		#region Public

		#region Period

		/// <summary>
		/// Identifies the number of items to use for calculations.
		/// </summary>
		public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(14, typeof(MoneyFlowIndexIndicator));

		/// <summary>
        /// Gets or sets the number of items to use for calculations.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumber(14.0)]
		public int Period
		{
			get
			{
				// The int cast relies on PeriodProperty holding an int. Its default of 14 must
				// stay equal to the WidgetDefaultNumber value of 14.0.
				return (int)this.GetValue(PeriodProperty);
			}
			set
			{
				this.SetValue(PeriodProperty, value);
			}
		}

		#endregion // Period

		#endregion // Public

		#endregion // Properties
    }

    #endregion // MoneyFlowIndexIndicator
}
