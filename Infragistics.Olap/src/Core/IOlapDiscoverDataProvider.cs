/*
 * Internal asynchronous contract for discovering OLAP metadata, with one method per element kind,
 * from catalogs down to members and KPIs. Every method takes the same two KeyValueItem sequences,
 * properties and restrictions, and returns a task whose result is a sequence of that kind's data
 * objects. It is the type that IOlapDataProviderFactory hands out.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Core
{
    internal interface IOlapDiscoverDataProvider
    {
		/// <summary>
		/// Properties and restrictions are separate lists, and the interface itself fixes neither
		/// which keys are accepted nor how null or empty lists are treated; those rules belong to
		/// each implementation.
		/// </summary>
		Task<IEnumerable<Catalog>> DiscoverCatalogsAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Cube>> DiscoverCubesAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Dimension>> DiscoverDimensionsAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Hierarchy>> DiscoverHierarchiesAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Level>> DiscoverLevelsAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Measure>> DiscoverMeasuresAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<MeasureGroup>> DiscoverMeasureGroupsAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<MeasureGroupDimension>> DiscoverMeasureGroupDimensionsAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Member>> DiscoverMembersAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
		Task<IEnumerable<Kpi>> DiscoverKpisAsync(IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> restrictions);
	}
}
