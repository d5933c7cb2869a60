/*
 * Fixes the strategy type of SupportingCalculation to SupportingCalculationStrategy. Both
 * constructors pass straight to the base: the first leaves the dependency names empty and the
 * second copies the given names.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [TSWidget]
    public class ColumnSupportingCalculation : SupportingCalculation<SupportingCalculationStrategy>
    {
        public ColumnSupportingCalculation(SupportingCalculationStrategy strategy)
            : base(strategy)
        {
        }
        public ColumnSupportingCalculation(SupportingCalculationStrategy strategy, IList<string> basedOn)
            : base(strategy, basedOn)
        {
        }
    }
}
