/*
 * Data source that sorts by a tuple and a direction, optionally dropping earlier sortings, and
 * flips the sort direction of one member.
 */
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface ISortableOlapDatasource
	{
		SortDescriptionCollection SortDescriptors { get; }

		void Sort(ITuple sortedTuple, SortDirection sortDirection, bool removeExistingSortings);
		void SwitchMemberSortDirection(IMember member);
	}
}
