using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	#region ItemwiseStrategyCalculationStrategy

	/// <summary>
    /// Provides methods to calculate an item-wise indicator.
	/// </summary>
	public class ItemwiseStrategyCalculationStrategy : IndicatorCalculationStrategy
	{
		#region Methods

		#region Public

		/// <summary>
		/// Gets the series that can be used as input for the calculation.
		/// </summary>
		/// <returns>
		/// A list of series that the calculation is based on or null.
		/// </returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, 
            FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// ItemwiseStrategy must be set before this runs, or a NullReferenceException follows.
			return this.ItemwiseStrategy.BasedOn(dataSource, supportingCalculations);
		}

		/// <summary>
		/// Performs the calculation of the indicator contained in the strategy.
		/// </summary>
		/// <returns>
		/// True - the calculation was successful; otherwise false.
		/// </returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations)
		{
			bool success = true;
			// Visits CalculateFrom up to CalculateFrom + CalculateCount - 1. For example, From 5
			// and Count 3 gives items 5, 6 and 7. A count of zero or less runs no items and
			// returns true.
			for (int i = dataSource.CalculateFrom; i < dataSource.CalculateFrom + dataSource.CalculateCount; i++)
			{
				success = this.ItemwiseStrategy.CalculateIndicatorItem(dataSource, supportingCalculations, i);
				if (!success)
				{
					// Stops at the first failing item, so later items in the range are not
					// calculated.
					return false;
				}
			}

			return success;
		}

		#endregion // Public

		#endregion // Methods
		#region Properties

		#region Public

		#region ItemwiseStrategy

		/// <summary>
		/// Gets or sets the item-wise strategy.
		/// </summary>
		public ItemwiseIndicatorCalculationStrategy ItemwiseStrategy { get; set; }
		
		#endregion // ItemwiseStrategy

		#endregion // Public

		#endregion // Properties
	}

    #endregion // ItemwiseStrategyCalculationStrategy
}
