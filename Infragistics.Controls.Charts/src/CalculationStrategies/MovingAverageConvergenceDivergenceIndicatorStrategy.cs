using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the MACD algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class MovingAverageConvergenceDivergenceIndicatorStrategy : IndicatorCalculationStrategy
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

			List<string> MACDColumns = new List<string>();
			// Both EMAs run over the typical column, so its dependencies are listed alongside the
			// EMA's.
			MACDColumns.AddRange(dataSource.TypicalColumn.BasedOn);
			MACDColumns.AddRange(supportingCalculations.EMA.BasedOn);
			return MACDColumns;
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

			var Typicals = dataSource.TypicalColumn;
			var MACD = dataSource.IndicatorColumn;
			var ShortPeriod = dataSource.ShortPeriod;
			var LongPeriod = dataSource.LongPeriod;

			// Both averages are taken over the typical column, not the close, with the short and
			// long periods from the data source.
			var ShortEMAner = supportingCalculations.EMA.Strategy(Typicals, ShortPeriod);
			var LongEMAner = supportingCalculations.EMA.Strategy(Typicals, LongPeriod);

			int i = 0;
			var ShortEMAEnumerator = ShortEMAner.GetEnumerator();
			var LongEMAEnumerator = LongEMAner.GetEnumerator();
			// The loop stops when either EMA stream ends, so the output length is the shorter of
			// the two.
			while (ShortEMAEnumerator.MoveNext() && LongEMAEnumerator.MoveNext())
			{
				double ShortEMA = ShortEMAEnumerator.Current;
				double LongEMA = LongEMAEnumerator.Current;
				
				// Short EMA 101.5 and long EMA 100 give 1.5. The result goes through MakeSafe
				// before it is stored.
				double Diff = supportingCalculations.MakeSafe(ShortEMA - LongEMA);

				MACD[i] = Diff;
				i++;
			}

			return true;
		}
	}
}
