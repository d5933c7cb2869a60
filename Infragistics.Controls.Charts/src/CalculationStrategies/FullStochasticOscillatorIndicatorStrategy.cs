using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the FSO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class FullStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		public FullStochasticOscillatorIndicatorStrategy()
		{
			this.PercentKStrategy = new PercentKCalculationStrategy();
		}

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
			List<string> FSOColumns = new List<string>();
			FSOColumns.AddRange(this.PercentKStrategy.BasedOn(dataSource, supportingCalculations));
			// The EMA's dependencies are appended because the %K stream is smoothed before it is
			// written.
			FSOColumns.AddRange(supportingCalculations.EMA.BasedOn);
			return FSOColumns;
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

			var Percents = this.PercentKStrategy.ProvideStream(
				dataSource, 
				supportingCalculations);

			// Smoothing uses ShortPeriod, while Period still sets the %K lookback inside the
			// stream. The EMA pulls %K values as it enumerates.
			var EMAner = supportingCalculations.EMA.Strategy(Percents, dataSource.ShortPeriod);

			// Smoothed values are written to consecutive rows from 0, so IndicatorColumn must be
			// at least as long as the EMA output.
			int i = 0;
			foreach (var Percent in EMAner)
			{
				dataSource.IndicatorColumn[i] = Percent;
				++i;
			}
			return true;
		}
	}
}
