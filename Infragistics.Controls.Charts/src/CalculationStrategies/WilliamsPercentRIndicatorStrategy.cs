/*
 * Computes Williams %R per bar. The highest high and lowest low over a trailing window ending at
 * the bar set the range, and the close's distance below that high is given as a percentage of the
 * range.
 */
namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// WilliamsPercentR indicator calculation strategy.
	/// </summary>
	public class WilliamsPercentRIndicatorStrategy : IndicatorCalculationStrategy {
		#region Override Methods
		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			return new List<string>() { "HighColumn", "LowColumn", "CloseColumn" };
		}

		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			int period = dataSource.Period;
			IList<double> high = dataSource.HighColumn;
			IList<double> low = dataSource.LowColumn;
			for (int i = 0; i < dataSource.Count; i++) {
				// The window is min(Period, i) bars ending at bar i, so bar 0 scans nothing and
				// keeps the sentinel extremes.
				int validPeriod = Math.Min(period, i);
				double highestHigh = double.MinValue;
				double lowestLow = double.MaxValue;
				for (int j = 0; j < validPeriod; j++) {
					// NaN highs and lows are left out of the extremes.
					if (!double.IsNaN(high[i - j])) {
						highestHigh = Math.Max(highestHigh, high[i - j]);
					}
					if (!double.IsNaN(low[i - j])) {
						lowestLow = Math.Min(lowestLow, low[i - j]);
					}
				}
				// Example: high 20, low 10 and close 15 give (15-20)/10*100 = -50. Closes inside
				// the range map to -100..0.
				dataSource.IndicatorColumn[i] = supportingCalculations.MakeSafe((dataSource.CloseColumn[i] - highestHigh) / (highestHigh - lowestLow) * 100);
			}
			return true;
		}
		#endregion
	}
}
