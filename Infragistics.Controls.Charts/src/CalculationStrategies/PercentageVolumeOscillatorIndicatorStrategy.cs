using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the PVO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class PercentageVolumeOscillatorIndicatorStrategy : IndicatorCalculationStrategy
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

			List<string> PVOColumns = new List<string>();
			// The short and long volume averages declare their own columns, and this indicator
			// reads none directly.
			PVOColumns.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
			PVOColumns.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);
			return PVOColumns;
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

			// The supporting calculations choose the volume averages, and each one receives the
			// whole data source.
			var ShortEMAner = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource);
			var LongEMAner = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource);
			var PVO = dataSource.IndicatorColumn;

			int i = 0;
			var ShortEMAEnumerator = ShortEMAner.GetEnumerator();
			var LongEMAEnumerator = LongEMAner.GetEnumerator();
			// The loop stops when either stream ends, so the output length is the shorter of the
			// two.
			while (ShortEMAEnumerator.MoveNext() && LongEMAEnumerator.MoveNext())
			{
				var ShortEMA = ShortEMAEnumerator.Current;
				var LongEMA = LongEMAEnumerator.Current;
				// The gap is expressed as a percentage of the long average. Short 1200 and long
				// 1000 give 20. A long average of 0 divides by zero, and the result goes through
				// MakeSafe.
				var Diff = supportingCalculations.MakeSafe(
					100.0 * (ShortEMA - LongEMA) / LongEMA);

				PVO[i] = Diff;
				i++;
			}

			return true;
		}
	}
}
