using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the EoM algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class EaseOfMovementIndicatorStrategy : IndicatorCalculationStrategy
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
			return new List<string>()
			{
				"HighColumn",
				"LowColumn",
				"VolumeColumn"
			};
		}

		/// <summary>
		/// Calculates the indicator column values on the current <see cref="FinancialCalculationDataSource"/>.
		/// </summary>
		/// <param name="dataSource">The current hydrated <see cref="FinancialCalculationDataSource"/> object.</param>
		/// <param name="supportingCalculations">The current hydrated <see cref="FinancialCalculationSupportingCalculations"/> object.</param>
		/// <returns>
		/// A Boolean value that indicates success or failure
		/// </returns>
		public override bool CalculateIndicator(
			FinancialCalculationDataSource dataSource, 
			FinancialCalculationSupportingCalculations supportingCalculations)
		{

			var Indicator = dataSource.IndicatorColumn;
			var Highs = dataSource.HighColumn;
			var Lows = dataSource.LowColumn;
			var Volumes = dataSource.VolumeColumn;

			var Count = dataSource.Count;

			// Row 0 has no previous bar to compare against, so it is fixed at 0. An empty source
			// writes nothing.
			if (Count > 0)
			{
				Indicator[0] = 0;
			}

			for (int i = 1; i < Count; i++)
			{
				// The move of the high/low midpoint. With high 12 and low 10 against a previous 10
				// and 8, this gives 11 - 9 = 2.
				var CurrentPricePair = (Highs[i] + Lows[i]) / 2;
				var LastPricePair = (Highs[i - 1] + Lows[i - 1]) / 2;
				var TopPart = CurrentPricePair - LastPricePair;
				// Q scales volume down before it is divided by the bar's range. Volume 200000 with
				// range 2 gives 200000 / 10000 / 2 = 10, so the row is 2 / 10 = 0.2.
				var Q = 10000;
				// A zero range (high equals low) makes this division degenerate. The result goes
				// through MakeSafe, and so does the final division below, which also covers zero
				// volume.
				var Part = supportingCalculations.MakeSafe(Volumes[i] / Q / (Highs[i] - Lows[i]));
				Indicator[i] = supportingCalculations.MakeSafe(TopPart / Part);
			}

			return true;
		}
	}
}
