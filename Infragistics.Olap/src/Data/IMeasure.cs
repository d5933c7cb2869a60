/*
 * Measure metadata whose aggregator, unlike its name, description and group, can be set.
 */
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Data
{
    public interface IMeasure : IOlapElement
    {
        string Description { get; }
        string GroupName { get; }
        AggregatorType AggregatorType { get; set; }
    }
}
