/*
 * Describes a calculated measure made from a member name, caption and expression, and derives its
 * unique name by nesting the member under a parent unique name. The instance serves as its own
 * measure and compare key, while its provider, view model and descriptive members are not
 * available.
 */
using System;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    public class CalculatedMeasureViewModel : CalculatedItemViewModel, IMeasureViewModel
    {
        string _uniqueName;

        /// <summary>
        /// Convenience overload that makes the measure writable and places it under the
        /// "[Measures]" parent.
        /// </summary>
        public CalculatedMeasureViewModel(string memberName, string caption, string expression )
            : this( memberName, caption, expression, false, "[Measures]" )
        {
        }

        public CalculatedMeasureViewModel( string memberName, string caption, string expression, bool isReadOnly, string parentUniqueName = "[Measures]" )
            : base( memberName, caption, expression, isReadOnly )
        {
            // Example: parent "[Measures]" and member "Profit" give "[Measures].[Profit]"; the
            // member name is wrapped in brackets as given, with no escaping.
            _uniqueName = String.Format( "{0}.[{1}]", parentUniqueName, memberName );
        }

        public override string UniqueName
        {
            get { return _uniqueName; }
        }

        /// <summary>
        /// Each read throws NotSupportedException, as do FilterableMeasureViewModel, ViewModel,
        /// Description and GroupName, so callers must not read these on calculated measures.
        /// </summary>
        public IDataProvider DataProvider
        {
            get { throw new NotSupportedException(); }
        }

        public IMeasure Measure
        {
            get { return this; }
        }

        public IFilterableMeasureViewModel FilterableMeasureViewModel
        {
            get { throw new NotSupportedException(); }
        }

        public IOlapViewModel ViewModel
        {
            get { throw new NotSupportedException(); }
        }

        public override object CompareKey
        {
            // Measure returns this instance, so comparisons key on the object itself.
            get { return Measure; }
        }

        public string Description
        {
            get { throw new NotSupportedException(); }
        }

        public string GroupName
        {
            get { throw new NotSupportedException(); }
        }

        public AggregatorType AggregatorType
        {
            get;
            set;
        }
    }
}
