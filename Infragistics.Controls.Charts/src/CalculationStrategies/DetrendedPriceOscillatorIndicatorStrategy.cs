using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the DPO algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
    public class DetrendedPriceOscillatorIndicatorStrategy : IndicatorCalculationStrategy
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
			// The close column is read directly, and the SMA's own dependencies are appended so
			// the caller learns every column the nested average reads.
			List<string> DPOColumns = new List<string>()
			{
				"CloseColumn"
			};
			DPOColumns.AddRange(supportingCalculations.SMA.BasedOn);
			return DPOColumns;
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
			var Period = dataSource.Period;
			IList<double> Values = dataSource.CloseColumn;
			IList<double> DPO = dataSource.IndicatorColumn;

			// do the SMA first
			var SMAner = supportingCalculations.SMA.Strategy(Values, Period);
			var SMAEnumerator = SMAner.GetEnumerator();

			// then shift over to DPO
			var Shift = ((Period / 2) + 1);
			// SMAQ is a ring buffer of Shift SMA values indexed by i % Shift. Each slot is read
			// before it is overwritten, so row i uses the SMA value read Shift iterations earlier.
			// Period 20 gives Shift 11 through integer division.
			double[] SMAQ = new double[Shift];
			for (int i = 0; i < Shift; i++)
			{
				SMAQ[i] = 0;
			}

			// plug in defaults 
			for (int i = 0; i < Math.Min(Shift, DPO.Count); i++)
			{
				// No SMA value from Shift steps back exists yet for these rows, so they get 0
				// while the ring fills.
				var Offset = i % Shift;
				DPO[i] = 0;
				SMAEnumerator.MoveNext();
				SMAQ[Offset] = SMAEnumerator.Current;
			}

			// plug in rest
			for (int i = Shift; i < DPO.Count; i++)
			{
				var Offset = i % Shift;
				// With Shift 11, row 12 uses slot 1, which holds the value read at row 1.
				DPO[i] = Values[i] - SMAQ[Offset];
				SMAEnumerator.MoveNext();
				SMAQ[Offset] = SMAEnumerator.Current;
			}

			return true;
		}
	}
}
