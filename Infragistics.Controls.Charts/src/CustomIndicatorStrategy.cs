using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A custom indicator calculation strategy that can be overriden.
    /// </summary>
    public class CustomIndicatorStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// Performs indicator calculations using the deriving object.  Returns false if the calculation was invalid because it
        /// lacked the necessary parameters.
        /// </summary>
        /// <param name="dataSource">The dataSource.</param>
        /// <param name="supportingCalculations">The supporting calculations.</param>
        /// <returns></returns>
        public override bool CalculateIndicator( FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations )
        {
            // do nothing

            return true;
        }
        /// <summary>
        /// Returns a list of FinancialCalculationResolutionNames for which to grab bucket price values when calculating the dependent properties.
        /// In addition, by returning the dependent properties need not be built.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="supportingCalculations">The supporting calculations.</param>
        /// <returns>Returns a list of FinancialCalculationResolutionNames for which to build values when calculating the dependent properties.</returns>
        public override System.Collections.Generic.IList<string> BasedOn( FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations )
        {
            // do nothing

            return new List<string>();
        }
    }
}
