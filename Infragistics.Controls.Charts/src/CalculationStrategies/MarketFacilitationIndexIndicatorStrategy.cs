using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the market facilitation index algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class MarketFacilitationIndexIndicatorStrategy : ItemwiseIndicatorCalculationStrategy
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

			// Each row depends only on its own high, low and volume, so rows can be computed
			// independently.
			return new List<string>()
			{
				"HighColumn",
				"LowColumn",
				"VolumeColumn"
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
			// This is the bar range per unit of volume. High 12, low 10 and volume 400 give 2 /
			// 400 = 0.005. Zero volume divides by zero, and the quotient goes through MakeSafe.
			dataSource.IndicatorColumn[currentIndex] = supportingCalculations.MakeSafe(
				(dataSource.HighColumn[currentIndex] - dataSource.LowColumn[currentIndex]) / 
				dataSource.VolumeColumn[currentIndex]);
			return true;
		}
	}
}
