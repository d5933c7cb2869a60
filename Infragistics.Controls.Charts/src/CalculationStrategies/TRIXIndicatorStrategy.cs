/*
 * Computes TRIX as the one-step relative change of a triple exponential moving average of the
 * close column. The EMA helper is chained three times with the same period, and each value after
 * the first becomes (current - previous) / previous in the indicator column.
 */
namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System.Collections.Generic;
	using System.Windows;
	/// <summary>
	/// Defines a trix indicator calculation strategy.
	/// </summary>
	public class TRIXIndicatorStrategy : IndicatorCalculationStrategy {
		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			var result = new List<string>() { "CloseColumn" };
			result.AddRange(supportingCalculations.EMA.BasedOn);
			return result;
		}

		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			IEnumerable<double> ema1 = supportingCalculations.EMA.Strategy(dataSource.CloseColumn, dataSource.Period);
			IEnumerable<double> ema2 = supportingCalculations.EMA.Strategy(ema1, dataSource.Period);
			IEnumerator<double> ema3 = supportingCalculations.EMA.Strategy(ema2, dataSource.Period).GetEnumerator();
			IList<double> indicElements = dataSource.IndicatorColumn;

			if (indicElements.Count > 0) {
				// Index 0 has no previous value, so it is set to zero.
				indicElements[0] = 0;
			}
			int i = 1;
			// The first triple-EMA value only seeds previous; writing starts at index 1.
			ema3.MoveNext();
			double previous = ema3.Current;
			while (ema3.MoveNext()) {
				// Example: previous 50 and current 50.5 give 0.01. The result is a fraction, not a
				// percentage.
				indicElements[i] = supportingCalculations.MakeSafe((ema3.Current - previous) / previous);
				previous = ema3.Current;
				i++;

			}
			return true;
		}
	}
}
