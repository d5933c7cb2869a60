using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the PVT algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class PriceVolumeTrendIndicatorStrategy : IndicatorCalculationStrategy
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
				"VolumeColumn",
				"CloseColumn"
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
			var PriceVolumeTrend = 0.0;
			var PVT = dataSource.IndicatorColumn;
			var Volumes = dataSource.VolumeColumn;
			var Closes = dataSource.CloseColumn;
			var Count = dataSource.Count;

			// Row 0 has no previous close to compare against, so it holds 0.
			if (Count > 0)
			{
				PVT[0] = PriceVolumeTrend;
			}

			for (int i = 1; i < Count; i++)
			{
				// Each step adds volume times the fractional close change. Volume 1000 with a
				// close moving from 10 to 11 adds 100. MakeSafe is applied per step, so the
				// running total carries whatever it returns for a zero previous close.
				PriceVolumeTrend += supportingCalculations.MakeSafe(
					Volumes[i] * (Closes[i] - Closes[i - 1]) / Closes[i - 1]);

				PVT[i] = PriceVolumeTrend;
			}

			return true;
		}

	}
}
