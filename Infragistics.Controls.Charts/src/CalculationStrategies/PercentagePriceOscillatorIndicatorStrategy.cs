using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the PPO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class PercentagePriceOscillatorIndicatorStrategy : IndicatorCalculationStrategy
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

			List<string> PPOColumns = new List<string>();
			// The short and long averages declare their own columns, and this indicator reads
			// nothing directly.
			PPOColumns.AddRange(supportingCalculations.ShortPriceOscillatorAverage.BasedOn);
			PPOColumns.AddRange(supportingCalculations.LongPriceOscillatorAverage.BasedOn);
			return PPOColumns;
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

			var PPO = dataSource.IndicatorColumn;

			// The supporting calculations choose the averages, and each one receives the whole
			// data source.
			var ShortEMAner = supportingCalculations.ShortPriceOscillatorAverage.Strategy(dataSource);
			var LongEMAner = supportingCalculations.LongPriceOscillatorAverage.Strategy(dataSource);

			int i = 0;
			var ShortEMAEnumerator = ShortEMAner.GetEnumerator();
			var LongEMAEnumerator = LongEMAner.GetEnumerator();
			// The loop stops when either stream ends, so the output length is the shorter of the
			// two.
			while (ShortEMAEnumerator.MoveNext() && LongEMAEnumerator.MoveNext())
			{
				double ShortEMA = ShortEMAEnumerator.Current;
				double LongEMA = LongEMAEnumerator.Current;

				// The gap is expressed as a percentage of the long average. Short 102 and long 100
				// give 2. A long average of 0 divides by zero, and the result goes through
				// MakeSafe.
				double Diff = supportingCalculations.MakeSafe(
					100.0 * (ShortEMA - LongEMA) / LongEMA);

				PPO[i] = Diff;
				i++;
			}

			return true;
		}
	}
}
