using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the NVI algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class NegativeVolumeIndexIndicatorStrategy : IndicatorCalculationStrategy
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
				"CloseColumn",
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
			var Closes = dataSource.CloseColumn;
			var Volumes = dataSource.VolumeColumn;
			var NVI = dataSource.IndicatorColumn;

			// The index starts at 0, and row 0 always holds that starting 0.
			var NegativeVolumeIndex = 0.0;
			var Change = 0.0;
			var LastNegativeVolumeIndex = 0.0;
			if (NVI.Count > 0)
			{
				NVI[0] = NegativeVolumeIndex;
			}
			// The loop bound is the indicator column's length, so the close and volume columns
			// must be at least that long.
			for (int i = 1; i < NVI.Count; i++)
			{
				// Only rows where volume falls move the index; other rows repeat the previous
				// value.
				if (Volumes[i] < Volumes[i - 1])
				{
					// This is the fractional close change. A previous close of 0 divides by zero,
					// and the result goes through MakeSafe.
					Change = supportingCalculations.MakeSafe((Closes[i] - Closes[i - 1]) / Closes[i - 1]);
					// While the index is still 0 the change is added as is; afterwards it is
					// scaled by the current index. Changes of 0.02 and then 0.1 give 0.02, then
					// 0.02 + 0.1 × 0.02 = 0.022.
					if (LastNegativeVolumeIndex != 0)
					{
						NegativeVolumeIndex += (Change * LastNegativeVolumeIndex);
					}
					else
					{
						NegativeVolumeIndex += Change;
					}
				}
				NVI[i] = NegativeVolumeIndex;

				LastNegativeVolumeIndex = NegativeVolumeIndex;
			}

			return true;
		}
	}
}
