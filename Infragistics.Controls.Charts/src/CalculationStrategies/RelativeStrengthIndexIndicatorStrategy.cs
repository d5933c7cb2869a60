/*
 * Computes the Relative Strength Index from the close column as a lazy stream and copies it into
 * the indicator column. The first Period rows output zero while the average gain and loss are
 * seeded. Later rows smooth each new difference into those averages.
 */
namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;

	/// <summary>
	/// Defines a Relative Strength Index (RSI) indicator calculation strategy. 
	/// </summary>
	public class RelativeStrengthIndexIndicatorStrategy : StreamingIndicatorCalculationStrategy {
		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			return new List<string>() { "CloseColumn" };
		}
		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			int i = 0;
			// Values land at matching indexes, and ProvideStream stops at the indicator column's
			// count, so the writes stay in range.
			foreach (double value in this.ProvideStream(dataSource, supportingCalculations)) {
				dataSource.IndicatorColumn[i] = value;
				i++;
			}
			return true;
		}

		/// <summary>
		/// Provide Stream method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IEnumerable<double> ProvideStream(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			int period = dataSource.Period;
			double AU = 0.0;
			double AD = 0.0;
			IList<double> backingStore = dataSource.IndicatorColumn;
			IList<double> close = dataSource.CloseColumn;
			// Row 0 has no previous close, so it yields zero.
			if (backingStore.Count > 0) {
				yield return 0.0;
			}
			// Seeds the averages from the first Period-1 close differences, each divided by
			// Period-1.
			for (int i = 1; i < Math.Min(dataSource.Period, backingStore.Count); i++) {
				double diff = close[i] - close[i - 1];
				double dayUp = ((diff > 0.0) ? diff : 0.0);
				double dayDown = ((diff > 0.0) ? 0.0 : (-diff));
				AU += dayUp / (double)(period - 1);
				AD += dayDown / (double)(period - 1);
				yield return 0.0;
			}
			for (int j = dataSource.Period; j < backingStore.Count; j++) {
				double diff = close[j] - close[j - 1];
				double gain = ((diff > 0.0) ? diff : 0.0);
				double loss = ((diff > 0.0) ? 0.0 : (-diff));
				// Example with Period 3 and closes 10, 12, 11, 14: seeding gives AU 1 and AD 0.5.
				// At row 3, AU = (1*2+3)/3 ≈ 1.67 and AD = (0.5*2)/3 ≈ 0.33, so RSI ≈ 83.3.
				AU = (AU * (double)(period - 1) + gain) / (double)period;
				AD = (AD * (double)(period - 1) + loss) / (double)period;
				// A zero average gain returns 0 directly, which also avoids 0/0 when both averages
				// are zero.
				double RSIValue = supportingCalculations.MakeSafe((AU == 0.0) ? 0.0 : (100.0 * AU / (AU + AD)));
				yield return RSIValue;
			}
		}

		/// <summary>
		/// Defines a relative strength index (RSI) indicator calculation strategy.
		/// </summary>
		public RelativeStrengthIndexIndicatorStrategy() {
		}
	}
}
