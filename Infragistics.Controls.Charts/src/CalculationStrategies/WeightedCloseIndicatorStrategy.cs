namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// Defines a weighted close indicator calculation strategy.
	/// </summary>
	public class WeightedCloseIndicatorStrategy : ItemwiseIndicatorCalculationStrategy {

		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			return new List<string>() { "HighColumn", "LowColumn", "CloseColumn" };
		}
		/// <summary>
		/// CalculateIndicatorItem method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <param name="currentIndex"></param>
		/// <returns></returns>
		 public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex) {
			// Close counts twice and high and low once each. Example: high 12, low 8, close 11
			// gives (12+8+22)/4 = 10.5. Only currentIndex is written.
			dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex] + dataSource.CloseColumn[currentIndex] * 2) / 4;
			return true;
		}
	}
}
