/*
 * Computes a stochastic RSI. Each value from the wrapped RSI stream is placed within the range of
 * up to Period earlier RSI values, which are held in a ring buffer, and the ratio goes to the
 * indicator column.
 */
namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// Defines a stochRSI indicator calculation strategy.
	/// </summary>
	public class StochRSIIndicatorStrategy : IndicatorCalculationStrategy {
		/// <summary>
		/// The constructor sets this to a RelativeStrengthIndexIndicatorStrategy. BasedOn reports
		/// its inputs, and CalculateIndicator consumes its stream.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy RSIStrategy { 
			get; 
			set; 
		}

		/// <summary>
		/// Defines a stochRSI indicator calculation strategy.
		/// </summary>
		public StochRSIIndicatorStrategy() {
			this.RSIStrategy = new RelativeStrengthIndexIndicatorStrategy();
		}

		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			var result = new List<string>();
			result.AddRange(this.RSIStrategy.BasedOn(dataSource, supportingCalculations));
			return result;
		}

		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			IEnumerator<double> rsiEnumerator = this.RSIStrategy.ProvideStream(dataSource, supportingCalculations).GetEnumerator();
			int period = dataSource.Period;
			int i = 0;
			double[] allReceivedRSIValues = new double[period];
			for (i = 0; i < period; i++) {
				allReceivedRSIValues[i] = 0;
			}
			i = 0;
			
			while (rsiEnumerator.MoveNext()) {
				// Until the buffer fills, only slots 0..i-1 hold values. At i = 0 nothing is
				// scanned, so the extremes keep their sentinel values.
				int validPeriod = Math.Min(period, i);
				double stochHigh = double.MinValue;
				double stochLow = double.MaxValue;
				// Once i reaches Period, this slot holds the oldest value, which is overwritten
				// after the scan.
				int newRSIIndex = i % period;
				for (int j = 0; j < validPeriod; j++) {
					if (!double.IsNaN(allReceivedRSIValues[validPeriod - j - 1])) {
						stochHigh = Math.Max(stochHigh, allReceivedRSIValues[validPeriod - j - 1]);
					}
					if (!double.IsNaN(allReceivedRSIValues[validPeriod - j - 1])) {
						stochLow = Math.Min(stochLow, allReceivedRSIValues[validPeriod - j - 1]);
					}
				}
				// The value is stored after the scan, so the window excludes the current value and
				// the ratio can fall outside 0..1. Example: earlier values 40, 60, 50 and a
				// current 55 give (55-40)/(60-40) = 0.75.
				allReceivedRSIValues[newRSIIndex] = rsiEnumerator.Current;
				double value = supportingCalculations.MakeSafe((rsiEnumerator.Current - stochLow) / (stochHigh - stochLow));
				dataSource.IndicatorColumn[i] = value;
				i++;
			}
			return true;
		}
	}
}
