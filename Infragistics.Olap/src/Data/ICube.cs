/*
 * Cube metadata: a catalog name, a description, collections of measures, KPIs, dimensions and
 * measure groups, a map from each measure group to its dimension list, and the measure dimension.
 */
using System.Collections.Generic;

namespace Infragistics.Olap.Data
{
    public interface ICube : IOlapElement
    {
        string CatalogName { get; }
        string Description { get; }
        OlapElementCollection<IMeasure> Measures { get; }
		OlapElementCollection<IKpi> Kpis { get; }
        OlapElementCollection<IDimension> Dimensions { get; }
        OlapElementCollection<IMeasureGroup> MeasureGroups { get; }
		Dictionary<IMeasureGroup, List<IDimension>> MeasureGroupDimensions { get; }
		IDimension MeasureDimension { get; }
    }
}
