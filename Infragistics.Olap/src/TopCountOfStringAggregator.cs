/*
 * Specializes the generic top-count aggregator for string values, adding no members of its own.
 */
namespace Infragistics.Olap
{
    public class TopCountOfStringAggregator : TopCountAggregator<string>
    {
    }
}
