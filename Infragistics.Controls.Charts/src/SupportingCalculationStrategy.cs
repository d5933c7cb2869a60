using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that provides the strategy for how a Supporting Indicator does a supporting calculation.
    /// </summary>
    /// <param name="source">Original <see cref="FinancialIndicator"/> list of numbers to be broken down into subsequent lists.</param>
    /// <param name="period">An integer substitution to define the size of a collection to be passed to the method.</param>
    /// <returns>A list of samples based on the strategy the method defines.</returns>
    public delegate IEnumerable<double> SupportingCalculationStrategy(IEnumerable<double> source, int period);
}
