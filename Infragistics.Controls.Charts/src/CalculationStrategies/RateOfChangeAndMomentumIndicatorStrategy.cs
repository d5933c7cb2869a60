using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the ROC and MO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class RateOfChangeAndMomentumIndicatorStrategy : IndicatorCalculationStrategy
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
			return new List<string>()
			{
				"CloseColumn"
			};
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
			var Closes = dataSource.CloseColumn;
			var ROCPlusM = dataSource.IndicatorColumn;
			var Period = dataSource.Period;

			int i = 0;
			// LastClose is a ring of the last Period closes indexed by i % Period. Period must be
			// at least 1, because % throws DivideByZeroException on 0.
			double[] LastClose = new double[Period];
			i = 0;
			for (; i < Period; i++)
			{
				LastClose[i] = 0;
			}

			// Every slot starts at 0, so the first Period rows divide by zero, and those results
			// go through MakeSafe.
			i = 0;
			foreach (var Close in Closes)
			{
				// Each slot is read before it is overwritten, so row i compares against row i -
				// Period. With Period 10, row 15 uses the close stored at row 5.
				var Offset = i % Period;
				// Rate of change as a percentage: closes 50 and then 55 give 10.
				double value = supportingCalculations.MakeSafe(100 * (Close - LastClose[Offset]) / LastClose[Offset]);
				ROCPlusM[i] = value;
				LastClose[Offset] = Close;
				i++;
			}

			return true;
		}

	}
}
