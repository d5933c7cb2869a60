namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// Defines a typical price indicator calculation strategy
	/// </summary>
	public class TypicalPriceIndicatorStrategy : IndicatorCalculationStrategy {
		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			var result = new List<string>();
			result.AddRange(dataSource.TypicalColumn.BasedOn);
			return result;
		}
		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			int i = 0;
			// Copies the typical column as it is. BasedOn reports that column's own dependencies
			// instead of a column name.
			foreach (double value in dataSource.TypicalColumn) {
				dataSource.IndicatorColumn[i] = value;
				i++;
			}
			return true;
		}
	}
}
