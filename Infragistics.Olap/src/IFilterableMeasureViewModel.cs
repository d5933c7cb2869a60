/*
 * View model for value conditions on one measure: it keeps an observable list of condition view
 * models, adds, removes and clears them, and applies or fills them. It also reports which
 * hierarchies lack totals and whether any conditions exist.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface IFilterableMeasureViewModel
	{
		IOlapViewModel OlapViewModel { get; }
		bool HasHierarchies { get; }
		bool HasHierarchiesWithoutTotals { get; }
		IEnumerable<IHierarchy> HierarchiesWithoutTotals { get; }
		IMeasure Measure { get; }
		bool FilterByAll { set; get; }
		bool HasConditions { get; }
		bool HasTwoOrMoreConditions { get; }

		ObservableCollection<IValueConditionViewModel> ValueConditionViewModels { get; }
		IValueConditionViewModel LastValueConditionViewModel { get; }

		void AddValueCondition();
		void RemoveValueCondition(IValueConditionViewModel condition);
		void ClearValueConditions();

		void ApplyConditions();

		void FillConditions();
	}
}
