/*
 * Position item that also places itself in a hierarchy through hierarchy, level and parent keys
 * and a depth.
 */
namespace Infragistics.Olap.Core
{
	public interface IHierarchicalPositionItem<TKey, TSortKey> : IPositionItem<TKey, TSortKey> where TKey : class
	{
		TKey HierarchyKey { get; }
		TKey HierarchyLevelKey { get; }
		TKey ParentKey { get; }
		int Depth { get; }
	}
}
