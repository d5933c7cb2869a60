using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the %K algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class PercentKCalculationStrategy : StreamingIndicatorCalculationStrategy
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
			// The close is read only for the current row. High and low are scanned over the
			// lookback window.
			return new List<string>()
			{
				"HighColumn",
				"LowColumn",
				"CloseColumn",
			};
		}

		/// <summary>
		/// Provides a stream that represents the output of this calculation strategy.
		/// </summary>
		/// <param name="dataSource">The current hydrated <see cref="FinancialCalculationDataSource"/> object.</param>
		/// <param name="supportingCalculations">The current hydrated <see cref="FinancialCalculationSupportingCalculations"/> object.</param>
		/// <returns>The output stream for this calculation strategy.</returns>
		public override IEnumerable<double> ProvideStream(
			FinancialCalculationDataSource dataSource, 
			FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var Period = dataSource.Period;

			var Highs = dataSource.HighColumn;
			var Lows = dataSource.LowColumn;

			// Output is lazy because of yield return. Nothing runs until the stream is enumerated,
			// and each enumeration recomputes every row from the current columns, costing about
			// Count × Period reads.
			for (int i = 0; i < dataSource.Count; i++)
			{
				// Capping Q at i keeps i - j non-negative. Once i ≥ Period the window is rows i -
				// Period + 1 to i, so Period 14 at row 20 scans rows 7 to 20.
				var Q = Math.Min(Period, i);
				// Starting from the opposite extremes lets the first non-NaN value replace them.
				// NaN highs and lows are skipped, but the close is not checked.
				double High = double.MinValue, Low = double.MaxValue;
				int j;
				for (j = 0; j < Q; j++)
				{
					if (!Double.IsNaN(Highs[i - j]))
					{
						High = Math.Max(High, Highs[i - j]);
					}
					if (!double.IsNaN(Lows[i - j]))
					{
						Low = Math.Min(Low, Lows[i - j]);
					}
				}
				// %K is (close - low) / (high - low) × 100. High 50, low 40 and close 45 give 50.
				// A flat window divides by zero, and that result goes through MakeSafe.
				yield return supportingCalculations.MakeSafe(((dataSource.CloseColumn[i] - Low) / (High - Low)) * 100);
			}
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
			// The lazy stream is drained in order into rows from 0.
			int i = 0;
			foreach (var Value in this.ProvideStream(
				dataSource, 
				supportingCalculations))
			{
				dataSource.IndicatorColumn[i] = Value;
				++i;
			}
			return true;
		}
	}
}
