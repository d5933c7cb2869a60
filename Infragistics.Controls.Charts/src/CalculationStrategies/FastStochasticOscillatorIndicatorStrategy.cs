using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the FSO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class FastStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// Both BasedOn and CalculateIndicator defer to this stream. Replacing it changes both the
		/// required columns and the values written.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		public FastStochasticOscillatorIndicatorStrategy()
		{
			// The default source is the plain %K stream, which is copied out unsmoothed.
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
			// This indicator needs no columns beyond those its %K stream declares.
			FSOColumns.AddRange(this.PercentKStrategy.BasedOn(dataSource, supportingCalculations));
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

			// Stream values are written to consecutive rows from 0. IndicatorColumn must hold at
			// least as many rows as the stream yields, which is one per data source row for the
			// default %K.
			int i = 0;
			foreach (var Percent in Percents)
			{
				dataSource.IndicatorColumn[i] = Percent;
				++i;
			}
			return true;
		}
	}
}
