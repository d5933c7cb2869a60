/*
 * Area item for the measure list, with its measures, location and index; it is comparable for
 * sorting.
 */
using System;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface IMeasureListViewModel : IAreaItemViewModel, IComparable
	{
		OlapElementCollection<IMeasure> Measures { get; }
		MeasureListLocation MeasureListLocation { get; set; }
		int Index { get; set; }
	}
}
