/*
 * Fixes the strategy type of SupportingCalculation to ProvideColumnValuesStrategy. Both
 * constructors pass straight to the base: the first leaves the dependency names empty and the
 * second copies the given names.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [TSWidget]
    public class DataSourceSupportingCalculation : SupportingCalculation<ProvideColumnValuesStrategy>
    {
        public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy)
            : base(strategy)
        {
        }
        public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy, IList<string> basedOn)
            : base(strategy, basedOn)
        {
        }
    }
}
