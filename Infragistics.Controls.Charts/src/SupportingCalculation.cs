/*
 * Pairs a calculation strategy of any type with the names of the inputs it depends on. The
 * strategy is stored as given. The name list is either empty or a copy of the one passed, and is
 * exposed only as a read-only view, so the names cannot change after construction.
 */
namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;

    public class SupportingCalculation<TCalculationStrategy>
    {
        private TCalculationStrategy _strategy;
        private List<string> _basedOn;

        public SupportingCalculation(TCalculationStrategy strategy)
        {
            _strategy = strategy;
            _basedOn = new List<string>();
        }
        public SupportingCalculation(TCalculationStrategy strategy, IList<string> basedOn)
        {
            _strategy = strategy;
            _basedOn = new List<string>(basedOn);
        }
        public TCalculationStrategy Strategy
        {
            get
            {
                return _strategy;
            }
        }

        public IList<string> BasedOn
        {
            get
            {
                return _basedOn.AsReadOnly();
            }
        }
    }
}
