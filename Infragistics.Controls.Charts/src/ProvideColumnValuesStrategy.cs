using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that provides the strategy to how a Supporting Indicator pulls out values from the datasource.
    /// </summary>
    /// <param name="dataSource">Numeric data series from which to get values for proper calculations.</param>
    /// <returns>A list of values after they are processed in the particular way that the method defines.</returns>
    public delegate IEnumerable<double> ProvideColumnValuesStrategy(FinancialCalculationDataSource dataSource);
}
