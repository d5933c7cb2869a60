using System.Collections.Generic;

namespace Infragistics.Olap.Data
{
	/// <summary>
	/// Must be implemented by the providers 
	/// to have the functionality for query generation support.
	/// </summary>
	public interface ISupportFilters
	{
		/// <summary>
		/// Conditions supported by the provider, together with the filters that are active.
		/// </summary>
		IEnumerable<LabelFilterCondition> SupportedLabelConditions { get; }
		IEnumerable<DateFilterConditions> SupportedDateConditions { get; }
		IEnumerable<ValueFilterCondition> SupportedValueConditions { get; }
		IEnumerable<TopValueFilterCondition> SupportedTopValueConditions { get; }
		IEnumerable<IFilterExpression> FilterExpressions { get; set; }
		ILevel GetMostBottomVisibleLevelForHierarchy(IHierarchy hierarchy);
    }
}
