using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// An item in an <see cref="IHierarchicalArray{TItem, TWrapper, TFlags}"/>
	/// </summary>
	internal interface IHierarchicalArrayItem<TItem>
		 where TItem : class, IHierarchicalArrayItem< TItem >
	{
		/// <summary>
		/// Gets the total number of characters at and below this item.
		/// </summary>
		int Length { get; }

		/// <summary>
		/// Gets the total number of items at and below this item.
		/// </summary>
		int ItemCount { get; }

		/// <summary>
		/// Gets the <typeparamref name="TItem"/> instance that should be placed in the array. By default this object itself, but can be a sibling (i.e. a new parent item containing this item).
		/// </summary>
		TItem ItemToUse { get; }
	}

	/// <summary>
	/// An item that is the <see cref="IHierarchicalArrayItem{TItem}.ItemToUse"/> within a <see cref="IHierarchicalArray{TItem, TWrapper, TFlags}"/>
	/// </summary>
	internal interface IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> : IHierarchicalArrayItem<TItem>
		where TItem : class, IHierarchicalArrayItem<TItem>
		where TWrapper : struct
	{
		/// <summary>
		/// Gets the number of children in the <see cref="IHierarchicalArray{TItem, TWrapper, TFlags}"/>.
		/// </summary>
		int ChildCount { get; }

		/// <summary>
		/// Returns the child at a specific index.
		/// </summary>
		/// <param name="childIndex">The child index</param>
		/// <returns>The <see cref="TItem"/> at the specified <paramref name="childIndex"/></returns>
		TItem GetChildAtIndex(int childIndex);

		/// <summary>
		/// Gets the children as a <see cref="TItem"/> array.
		/// </summary>
		TItem[] GetChildren();

		/// <summary>
		/// Returns the item (or descendant) at a specific index.
		/// </summary>
		/// <param name="itemIndex">The item index</param>
		/// <returns>The <see cref="TItem"/> at the specified <paramref name="itemIndex"/></returns>
		TItem GetItemAtIndex(int itemIndex);

		/// <summary>
		/// Gets the item wrapper for an item at the specified index. The latter two arguments are indexes when includes an offset.
		/// </summary>
		/// <param name="tsArray">The array owning this container</param>
		/// <param name="relativeIndex">The index to support the returned wrapper</param>
		/// <param name="relativeOffset">The offset to support the returned wrapper</param>
		/// <param name="overallIndex">The index of the item to use to locate the item wrapper</param>
		/// <param name="overallOffset">The offset of the item to use to locate the item wrapper</param>
		TWrapper GetItemWrapper(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int relativeIndex, int relativeOffset, int overallIndex, int overallOffset);

		/// <summary>
		/// Returns the offset of an item at a specific index.
		/// </summary>
		/// <param name="itemIndex">The item index</param>
		/// <returns>The offset of the <see cref="TItem"/> at the specified <paramref name="itemIndex"/>, relative to this instance.</returns>
		int GetOffsetOfItem(int itemIndex);

		/// <summary>
		/// Returns the index of the item at a specific offset.
		/// </summary>
		/// <param name="offset">The offset of the item</param>
		/// <returns>The index of <see cref="TItem"/> located at the specified <paramref name="offset"/>, relative to this instance's owning array.</returns>
		int GetIndexOfOffset(int offset);

		/// <summary>
		/// Inserts this instance and all its descendants or ancestors in the specified <paramref name="list"/>.
		/// </summary>
		/// <typeparam name="TConcreteItem">The type of items in the <paramref name="list"/></typeparam>
		/// <param name="list">A list of <typeparamref name="TItem"/> we're adding this instance to</param>
		/// <param name="index">The index to insert this instance and the item or all its descendant items in the <paramref name="list"/></param>
		void InsertChildrenInList<TConcreteItem>( List<TConcreteItem> list, ref int index ) where TConcreteItem : class, TItem;
	}

	/// <summary>
	/// Returns the array in which a container is stored as well as an index relative to the item that located the array definition item.
	/// </summary>
	internal interface IHierarchicalArray<TItem, TWrapper, TFlags>
		where TItem : class, IHierarchicalArrayItem< TItem >
		where TWrapper : struct
	{
		/// <summary>
		/// Gets the number of items in a tier for each tiered array managed by this instance.
		/// </summary>
		int LoadFactor { get; }

		/// <summary>
		/// Gets the root item container.
		/// </summary>
		IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> RootContainer { get; }

		/// <summary>
		/// Creates a tiered array for the contents of the <paramref name="source"/>
		/// </summary>
		/// <param name="source">A collection of items for which a tiered array will be created. After this method is called, this collection will be empty.</param>
		/// <param name="depthCreated">Returns the number of levels created by this instance.</param>
		/// <returns>A collection containing a top-level tier of items.</returns>
		IList< TItem > CreateItemContainerTiers(IList< TItem > source, ref int depthCreated);

		/// <summary>
		/// Creates an item container from a collection of <paramref name="children"/>.
		/// </summary>
		/// <param name="children">The items to be contained</param>
		TItem CreateItemContainer(IList< TItem > children);

		/// <summary>
		/// Builds the wrapper value for an item at an absolute character offset and absolute item
		/// index; the wrapper is a struct, so each call yields an independent copy.
		/// </summary>
		TWrapper CreateItemWrapper(TItem item, int overallOffset, int overallIndex);
	}
}
