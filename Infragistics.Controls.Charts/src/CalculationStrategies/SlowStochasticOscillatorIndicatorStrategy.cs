namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// Defines a slow stochastic oscillator indicator calculation strategy.
	/// </summary>
	public class SlowStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy {
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { 
			get; 
			set; 
		}

		/// <summary>
		/// Defines a slow stochastic oscillator indicator calculation strategy.
		/// </summary>
		public SlowStochasticOscillatorIndicatorStrategy() {
			// %K comes from its own streaming strategy; this class only smooths it.
			this.PercentKStrategy = new PercentKCalculationStrategy();
		}

		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			var result = new List<string>();
			// Reports the columns %K needs plus those the EMA needs, so both sets of inputs are
			// listed.
			result.AddRange(this.PercentKStrategy.BasedOn(dataSource, supportingCalculations));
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
			IEnumerable<double> stream = this.PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
			// The EMA window is fixed at 3 items regardless of dataSource.Period. %K is streamed
			// lazily, so it is computed only as the EMA pulls values.
			IEnumerable<double> ema = supportingCalculations.EMA.Strategy(stream, 3);
			int i = 0;
			foreach (double value in ema) {
				dataSource.IndicatorColumn[i] = value;
				i++;
			}
			return true;
		}
	}
}
