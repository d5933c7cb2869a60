using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the MFI algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class MoneyFlowIndexIndicatorStrategy :  IndicatorCalculationStrategy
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

			List<string> MFIColumns = new List<string>();
			// The typical column's own dependencies are included, plus volume, which is read
			// directly.
			MFIColumns.AddRange(dataSource.TypicalColumn.BasedOn);
			MFIColumns.Add("VolumeColumn");
			return MFIColumns;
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
			// Both columns are walked in step. Typical values are read through the typical
			// column's enumerator rather than by index.
			var TypicalEnumerator = dataSource.TypicalColumn.GetEnumerator();
			var VolumeEnumerator = dataSource.VolumeColumn.GetEnumerator();

			// Period must be at least 1, because i % PeriodCount throws DivideByZeroException on
			// 0.
			var PeriodCount = dataSource.Period;
			int i = 0;

			// initialize zero arrays
			double[] PosFlow = new double[PeriodCount];
			i = 0;
			for (; i < PeriodCount; i++)
			{
				PosFlow[i] = 0;
			}
			double PosFlowSum = 0;

			double[] NegFlow = new double[PeriodCount];
			i = 0;
			for (; i < PeriodCount; i++)
			{
				NegFlow[i] = 0;
			}
			double NegFlowSum = 0;

			// LastTypical starts at 0, so a positive first product counts as positive flow.
			double LastTypical = 0;

			i = 0;
			// The loop stops at whichever column ends first, so rows past the shorter column are
			// not written.
			while (TypicalEnumerator.MoveNext() && VolumeEnumerator.MoveNext())
			{
				// PosFlow and NegFlow are rings of PeriodCount entries. Subtracting a slot before
				// overwriting it keeps each sum equal to the last PeriodCount flows.
				var Offset = i % PeriodCount;
				// This product is typical price times volume. Direction is decided by comparing
				// consecutive products, not consecutive typical prices.
				var CurrentTypical = TypicalEnumerator.Current * VolumeEnumerator.Current;

				// remove the oldest pos and neg flows
				PosFlowSum -= PosFlow[Offset];
				NegFlowSum -= NegFlow[Offset];

				// A product equal to the previous one counts as neither positive nor negative
				// flow.
				switch (Math.Sign(CurrentTypical - LastTypical))
				{
					case -1:
						PosFlow[Offset] = 0;
						NegFlow[Offset] = CurrentTypical;
						break;
					case 0:
						PosFlow[Offset] = 0;
						NegFlow[Offset] = 0;
						break;
					case 1:
						PosFlow[Offset] = CurrentTypical;
						NegFlow[Offset] = 0;
						break;
				}
				PosFlowSum += PosFlow[Offset];
				NegFlowSum += NegFlow[Offset];

				// With PosFlowSum 300 and NegFlowSum 100 the value is 100 × 300 / 400 = 75. When
				// both sums are 0 this is 0/0, which goes through MakeSafe.
				var CurrentMFI = supportingCalculations.MakeSafe(
					100.0 * PosFlowSum / (PosFlowSum + NegFlowSum));
				dataSource.IndicatorColumn[i] = CurrentMFI;

				LastTypical = CurrentTypical;
				i++;
			}
			return true;
		}
	}
}
