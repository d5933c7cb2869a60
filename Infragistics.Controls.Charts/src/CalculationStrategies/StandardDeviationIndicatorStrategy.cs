/*
 * Produces a standard deviation indicator by running the shared STDEV calculation over the
 * typical-price column with the configured period. Its results are copied, in order, into the
 * indicator column.
 */
namespace Infragistics.Controls.Charts.CalculationStrategies {
	using System.Collections.Generic;
	using System.Windows;

	/// <summary>
	/// Defines a standard deviation indicator calculation strategy. 
	/// </summary>
	public class StandardDeviationIndicatorStrategy : IndicatorCalculationStrategy {

		/// <summary>
		/// BasedOn method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			var result = new List<string>();
			// The list combines the columns the typical price is built from with the columns the
			// STDEV helper needs.
			result.AddRange(dataSource.TypicalColumn.BasedOn);
			result.AddRange(supportingCalculations.STDEV.BasedOn);
			return result;
		}
		/// <summary>
		/// CalculateIndicator method.
		/// </summary>
		/// <param name="dataSource"></param>
		/// <param name="supportingCalculations"></param>
		/// <returns></returns>
		 public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations) {
			IEnumerable<double> stdevResult = supportingCalculations.STDEV.Strategy(dataSource.TypicalColumn, dataSource.Period);
			IEnumerator<double> enumerator = stdevResult.GetEnumerator();
			IList<double> resultList = dataSource.IndicatorColumn;
			int i = 0;
			// Results are written by position, so the STDEV stream must not yield more values than
			// the indicator column holds.
			while (enumerator.MoveNext()) {
				resultList[i] = enumerator.Current;
				i++;
			}
			return true;
		}
	}
}
