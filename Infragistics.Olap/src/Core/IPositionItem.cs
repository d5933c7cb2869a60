/*
 * One item within an IPosition, exposing its owning position, key, sort key, caption, ordinal and
 * whether it can expand.
 */
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Olap.Core
{
	public interface IPositionItem<TKey, TSortKey>
		where TKey : class
	{
		IPosition<TKey, TSortKey> Position { get; }

		TKey Key { get; }

		TSortKey SortKey { get; }

		string Caption { get; }

		int Ordinal { get; }

		bool IsExpandable { get; }
	}
}
