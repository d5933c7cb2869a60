using System.Collections.Generic;

namespace Infragistics.Olap.Core
{
	/// <summary>
	/// Ordered items of one result position.
	/// </summary>
	public interface IPosition<TKey, TSortKey>
		where TKey : class
	{
		/// <summary>
		/// Gets the items in the position.
		/// </summary>
		/// <returns>The items in the position.</returns>
		IEnumerable<IPositionItem<TKey, TSortKey>> GetItems();

		/// <summary>
		/// Gets the count of the items in the position.
		/// </summary>
		int ItemsCount { get; }

		/// <summary>
		/// Returns the zero-based position of the item in the position's items collection.
		/// </summary>
		/// <param name="positionItem">The <see cref="IPositionItem&lt;TKey, TSortKey&gt;"/> for which to return the index.</param>
		/// <returns>The zero-based position of the item in the position's items collection.</returns>
		int IndexOf(IPositionItem<TKey, TSortKey> positionItem);

		/// <summary>
		/// Gets the <see cref="IPositionItem&lt;TKey, TSortKey&gt;"/> at the specified index in the position.
		/// </summary>
		/// <param name="itemIndex">The zero-based index.</param>
		/// <returns>The position item at the specified index.</returns>
		IPositionItem<TKey, TSortKey> this[int itemIndex] { get; }

		/// <summary>
		/// Gets a value indicating whether the position is empty (no items).
		/// </summary>
		bool IsEmpty { get; }
	}
}
