using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the MP algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class MedianPriceIndicatorStrategy : ItemwiseIndicatorCalculationStrategy
	{
		/// <summary>
		/// Retrieves the columns in the data source and other supporting calculations
		/// that this calculation strategy depends on.
		/// </summary>
		/// <param name="dataSource">The current hydrated <see cref="FinancialCalculationDataSource"/> object.</param>
		/// <param name="supportingCalculations">The current hydrated <see cref="FinancialCalculationSupportingCalculations"/> object.</param>
		/// <returns>
		/// A collection of column names that the data source would need to have
		/// defined prior to calling this calculation strategy.
		/// </returns>
		public override IList<string> BasedOn(
			FinancialCalculationDataSource dataSource, 
			FinancialCalculationSupportingCalculations supportingCalculations)
		{

			// Only high and low are read, and no supporting calculation is involved.
			return new List<string>()
			{
				"HighColumn",
				"LowColumn"
			};
		}

		/// <summary>
		/// Calculates the indicator column value on the current <see cref="FinancialCalculationDataSource"/> 
		/// for the given index.
		/// </summary>
		/// <param name="dataSource">The current hydrated <see cref="FinancialCalculationDataSource"/> object.</param>
		/// <param name="supportingCalculations">The current hydrated <see cref="FinancialCalculationSupportingCalculations"/> object.</param>
		/// <param name="currentIndex">The current index into the data source to calculate.</param>
		/// <returns>
		/// A Boolean value that indicates success or failure
		/// </returns>
		public override bool CalculateIndicatorItem(
			FinancialCalculationDataSource dataSource, 
			FinancialCalculationSupportingCalculations supportingCalculations, 
			int currentIndex)
		{
			// Each row takes the midpoint of its own high and low: high 12 and low 10 give 11. No
			// MakeSafe is applied, so a NaN input yields NaN in that row.
			dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex]) / 2;
			return true;
		}
	}
}
