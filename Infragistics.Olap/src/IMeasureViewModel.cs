/*
 * Area item for one measure, linking its data provider and its filterable view model; it is
 * comparable.
 */
using System;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	public interface IMeasureViewModel : IAreaItemViewModel, IComparable
	{
		IDataProvider DataProvider { get; }
		IMeasure Measure { get; }
		IFilterableMeasureViewModel FilterableMeasureViewModel {get;}
	}
}
