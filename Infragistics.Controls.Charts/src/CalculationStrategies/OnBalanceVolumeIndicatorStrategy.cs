using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Provides an calculation strategy that implements the OBV algorithm for 
	/// <see cref="FinanceIndicator"/>.
	/// </summary>
	public class OnBalanceVolumeIndicatorStrategy : IndicatorCalculationStrategy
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
			
			// Close sets the direction of each step and volume sets its size.
			return new List<string>()
			{
				"CloseColumn",
				"VolumeColumn"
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
			var CloseColumn = dataSource.CloseColumn;
			var VolumeColumn = dataSource.VolumeColumn;
			var OBVColumn = dataSource.IndicatorColumn;

			int MinIndex = 0;
			double OBV, Volume, Close = 0, LastClose;
			int Direction;

			// A null column leaves MinIndex at 0, so nothing is written and true is still
			// returned.
			if (CloseColumn != null && VolumeColumn != null)
			{
				// Only rows present in both columns are processed.
				MinIndex = Math.Min(CloseColumn.Count, VolumeColumn.Count);
			}

			OBV = 0;

			if (MinIndex > 0)
			{
				// The running total is seeded with the first bar's volume, not with 0.
				OBV = VolumeColumn[0];
				OBVColumn[0] = OBV;
			}
			for (int i = 1; i < MinIndex; i++)
			{
				Volume = VolumeColumn[i];
				LastClose = CloseColumn[i - 1];

				Close = CloseColumn[i];
				// Volumes 100, 50, 30 with closes 10, 11, 11 give 100, 150, 150.
				Direction = Math.Sign(Close - LastClose);
				switch (Direction)
				{
					case -1:
						OBV -= Volume;
						break;
					// An unchanged close leaves the running total as it was.
					case 0:
						break;
					case 1:
						OBV += Volume;
						break;
				}
				OBVColumn[i] = OBV;
			}
			return true;
		}
	}
}
