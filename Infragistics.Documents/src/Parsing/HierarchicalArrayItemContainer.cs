/*
 * Keeps a sequence of leaf items in a tree, where each container node holds child items that are
 * either nested containers or leaves, and caches its total item count and total length. Lookups
 * walk the children in order and subtract each child's ItemCount or Length until the child holding
 * the requested index or offset is found, then recurse into it. Edits such as insert, remove and
 * replace do not change the existing node. Instead they copy the child list along the path to the
 * change and build new containers through the IHierarchicalArray passed in, which also decides how
 * items are grouped into tiers. Enumeration keeps a stack of (container, child index) frames, so
 * it can step forward or backward from any starting item without counting again from the root.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{   
	/// <summary>
	/// A TSArray can have multiple levels of demarcation between the values containing the data
	/// and the output of the API's (like UpdateSnapshot), which expands these tiers into a whole
	/// that can be enumerated or accessed randomly.  This class provides the ability to perform
	/// a variety of actions on these tiers, such as account for the number of items present within
	/// each tier.
	/// </summary>
	/// <typeparam name="TItem">The item type being enumerated by the tier.</typeparam>
	/// <typeparam name="TWrapper">The wrapper used to expand the TItem items.</typeparam>
	/// <typeparam name="TFlags">The type of parsing flags to use as metadata for efficient parsing
	/// updates.</typeparam>
	internal class HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>
		: IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>, IHierarchicalArrayItem<TItem>
		where TItem : class, IHierarchicalArrayItem<TItem>
		where TWrapper : struct
	{
		#region Member Variables
		/// <summary>
		/// Child order defines item order: the items of child 0 come first, then those of child 1,
		/// and so on.
		/// </summary>
		private readonly TItem[] _children;
		private readonly TFlags _flags;
		/// <summary>
		/// Sum of the children's ItemCount values, fixed at construction; every index-based search
		/// compares against these per-child counts.
		/// </summary>
		private readonly int _itemCount;
		/// <summary>
		/// Sum of the children's Length values; offset-based searches use these per-child lengths
		/// the same way as item counts.
		/// </summary>
		private readonly int _length;

		#endregion //Member Variables

		#region Constructors
		/// <summary>
		/// Throws ArgumentNullException for a null list; null entries inside it are reported
		/// through DebugFail and left out of both totals.
		/// </summary>
		public HierarchicalArrayItemContainer(IList<TItem> children, TFlags flags)
		{
			if (children == null)
				throw new ArgumentNullException();

			// An array argument is kept as it is rather than copied, so the container shares it
			// with the caller; any other IList is copied into a new array.
			_children = children as TItem[];
			if (_children == null)
			{
				_children = new TItem[children.Count];
				children.CopyTo(_children, 0);
			}

			int len = _children.Length;
			int itemCount = 0;
			int lengthCount = 0;
			for (int i = 0; i < len; i++)
			{
                TItem child = _children[i];
                // A null child still occupies its slot in _children but adds nothing to the
                // totals, so the counts stay correct even though the array keeps the hole.
                if (child == null)
                {
                    Utilities.DebugFail("The child should not be null.");
                    continue;
                }

				itemCount += child.ItemCount;

                lengthCount += child.Length;			
			}

			// Both fields start at zero here, so adding the totals is the same as assigning them.
			this._itemCount += itemCount;
			this._length += lengthCount;

			_flags = flags;
		}
		#endregion //Constructors

		#region IHierarchicalArrayItem<TItem> Members

		TItem IHierarchicalArrayItem<TItem>.ItemToUse
		{
			get
			{
				// We can never reuse an item container since its contents are dependent
				// on item indexes which may change.
				return default(TItem);
			}
		}

		#endregion

		#region Methods

		#region CreateRebalancedRoot
		/// <summary>
		/// Flattens every leaf in this subtree into one list and asks tsArray to rebuild the tiers
		/// from scratch, returning a new root with the same items in the same order.
		/// </summary>
		public TItem CreateRebalancedRoot(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray)
		{
			IList<TItem> items = new List<TItem>(this.ItemCount);

			this.GetLeafItems(items);

			int tiers = 0;

			// The number of tiers created is not needed here and is discarded.
			items = tsArray.CreateItemContainerTiers(items, ref tiers);


			return tsArray.CreateItemContainer(items);
		}
		#endregion //CreateRebalancedRoot

		#region FinalizeItems
		/// <summary>
		/// Called with the current tier in which the items are stored finalized is reached.
		/// </summary>
		/// <param name="fromIndex">The first item that needs to be finalized.</param>
		/// <param name="thruIndex">The last item that needs to be finalized.</param>
		public void FinalizeItems(int fromIndex, int thruIndex)
		{
			// fromIndex and thruIndex are relative to this container; both are reduced by each
			// child's count, so each child receives a range relative to itself.
			int len = this._children.Length;
			int newStart = fromIndex;
			int newEnd = thruIndex;
            HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer;
			for (int i = 0; i < len; i++)
			{
				TItem child = this._children[i];

				int childCnt = child.ItemCount;

				// For example, with child counts [3,4] and range 5..6, child 0 is skipped (3 < 5),
				// the range becomes 2..3, and child 1 is recursed into with 2..3.
				if (childCnt >= newStart)
				{
                    itemContainer = child as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

                    // Nested containers finalize their own part of the range; a leaf child is
                    // replaced in place by whatever its ItemToUse returns.
                    if (itemContainer != null)
                        itemContainer.FinalizeItems(newStart, newEnd);
                    else
                        this._children[i] = child.ItemToUse;
				}

				newStart -= childCnt;
				newEnd -= childCnt;

				// Once the end of the range lies before the next child, no later child can be
				// affected.
				if (newEnd < 0)
					break;
			}

			// The hook receives the original, unadjusted range of this container.
			this.OnItemsFinalized(fromIndex, thruIndex);
		}
		#endregion //FinalizeItems

		#region GetChildAtIndex
		public TItem GetChildAtIndex(int childIndex)
		{
			return this._children[childIndex];
		}
		#endregion //GetChildAtIndex

		#region GetChildren
		public TItem[] GetChildren()
		{
			// Returns a shallow copy, so callers can change the array without touching this
			// container's children.
			return this._children.Clone() as TItem[];
		}
		#endregion //GetChildren

		#region GetIndexOfOffset
		/// <summary>
		/// Returns the index of the item that covers the offset. An offset equal to the end of a
		/// child counts as that child, so with lengths [10,5] offset 10 gives the child at index 0
		/// and offset 12 gives item 2 (assuming the first child holds 2 items).
		/// </summary>
		public int GetIndexOfOffset(int offset)
		{
			if (offset < 1)
				return 0;

			int currentOffset = 0;
			int currentItemIndex = 0;

			int len = this._children.Length;

			for (int i = 0; i < len; i++)
			{
				IHierarchicalArrayItem<TItem> child = this._children[i];

				int currtItemLen = child.Length;

				// The comparison is >=, so an offset lying on a boundary goes to the earlier item,
				// not the later one.
				if (currentOffset + currtItemLen >= offset)
				{
					IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = child as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

					return itemContainer != null
						? currentItemIndex + itemContainer.GetIndexOfOffset(offset - currentOffset)
						: currentItemIndex;
				}

				currentItemIndex += child.ItemCount;

				currentOffset += currtItemLen;
			}

			// The offset is past this container's total Length.
			return -1;
		}
		#endregion //GetIndexOfOffset

		#region GetItemEnumerable (static)
		public static System.Collections.Generic.IEnumerable<TWrapper> GetItemEnumerable(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int startItemIndex, bool enumerateBackwards)
		{
			return new ItemEnumerable(tsArray, startItemIndex, enumerateBackwards);
		}
		#endregion //GetItemEnumerable

		#region GetItemEnumerator (static)
		public static System.Collections.Generic.IEnumerator<TWrapper> GetItemEnumerator(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int startItemIndex, bool enumerateBackwards)
		{
			return new ItemEnumerator(tsArray, startItemIndex, enumerateBackwards);
		}
		#endregion //GetItemEnumerator

		#region GetItemAtIndex
		/// <summary>
		/// With child counts [3,4], index 5 skips child 0, becomes 2, and is resolved inside child
		/// 1.
		/// </summary>
		public TItem GetItemAtIndex(int itemIndex)
		{
			if (itemIndex >= 0)
			{
				int len = this._children.Length;
				for (int i = 0; i < len; i++)
				{
					TItem child = _children[i];

					int curLen = child.ItemCount;

					if (curLen > itemIndex)
					{
						IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = child as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
						return itemContainer != null
							? itemContainer.GetItemAtIndex(itemIndex)
							: child;
					}
					itemIndex -= curLen;
				}
			}

			// Reached for negative indexes or indexes at or beyond ItemCount.
			throw new ArgumentOutOfRangeException("itemIndex");
		}
		#endregion //GetItemAtIndex

		#region GetItemWrapper
		/// <summary>
		/// relativeIndex selects by item position when it is zero or more. Otherwise the search is
		/// by offset, comparing relativeOffset against the running overallOffset, which accumulates
		/// the lengths of skipped children so that the leaf wrapper gets its absolute offset and
		/// index.
		/// </summary>
		public TWrapper GetItemWrapper(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int relativeIndex, int relativeOffset, int overallIndex, int overallOffset)
		{
			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
				TItem child = _children[i];

				int curItemLen = child.ItemCount;
				int curCharLen = child.Length;

				bool checkOffset = false;
				// Offset mode uses a strict >, so an offset equal to a child's end goes to the
				// next child, unlike GetIndexOfOffset. For example, lengths [10,5] with
				// relativeOffset 12 select the second child, at offset 10.
				if (relativeIndex >= 0)
					checkOffset = curItemLen > relativeIndex;
				else
					checkOffset = overallOffset + curCharLen > relativeOffset;

				if (checkOffset)
				{
                    IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = child as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

					return itemContainer != null
						? itemContainer.GetItemWrapper(tsArray, relativeIndex, relativeOffset, overallIndex, overallOffset)
						: tsArray.CreateItemWrapper(child, overallOffset, overallIndex);
				}
		
				// When relativeIndex is already negative, subtracting keeps it negative, so offset
				// mode stays in effect through every level of recursion.
				relativeIndex -= curItemLen;
				overallIndex += curItemLen;
				overallOffset += curCharLen;
			}

			// Nothing matched, which means the index or offset is past the end of this container.
			return default(TWrapper);
		}
		#endregion //GetItemWrapper

		#region GetOffsetOfItem
		/// <summary>
		/// Adds the Length of every child before the one holding itemIndex. With counts [2,1] and
		/// lengths [10,5], item 2 gives 10.
		/// </summary>
		public int GetOffsetOfItem(int itemIndex)
		{
			if (itemIndex < 1)
				return 0;

			int offset = 0;

			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
				IHierarchicalArrayItem<TItem> child = this._children[i];

                int curItemLen = child.ItemCount;

                if (curItemLen > itemIndex)
				{
					IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = child as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

					return itemContainer != null
						? offset + itemContainer.GetOffsetOfItem(itemIndex)
						: offset;
				}

                offset += child.Length;

			    itemIndex -= curItemLen;
			}
			// An index at or beyond ItemCount gives the total length of the children, which is the
			// offset just past the last item.
			return offset;
		}
		#endregion //GetOffsetOfItem

		#region InsertChildrenInList<U>
		/// <summary>
		/// A generic class called that allows each tier to add it's children to the list.
		/// </summary>
		/// <param name="list">The list of items to add to.</param>
		/// <param name="index">The current index in the list to use for inserting the items.</param>
		public void InsertChildrenInList<U>(System.Collections.Generic.List<U> list, ref int index)
			where U : class, TItem
		{
			// Children are visited depth-first in order, so leaves are inserted into the list in
			// item order starting at index.
			for (int i = 0, count = this._children.Length; i < count; i++)
			{
				TItem item = this._children[i];
				IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer =
					item as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
				if (itemContainer != null)
				{
					// If we are a parse item container, the call InsertChildrenInList again
					// for the container.
					itemContainer.InsertChildrenInList<U>(list, ref index);
				}
				else
				{
					// Otherwise insert a new item to the list and move the index.
					U item2 = item as U;
					// Leaves that are not of type U are skipped, and the index does not move for
					// them.
					if (item2 != null)
						list.Insert(index++, item2);
				}
			}
		}
		#endregion //InsertChildrenInList<U>

		#region InsertItems
		/// <summary>
		/// Inserts newItems before the item at itemIndex, or appends them when itemIndex is at or
		/// past ItemCount. Returns a new container and leaves this one unchanged. depthOfInsert
		/// receives one for each level descended plus any tiers tsArray adds.
		/// </summary>
		public TItem InsertItems(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int itemIndex, System.Collections.Generic.IList<TItem> newItems, ref int depthOfInsert)
		{
			List<TItem> items = null;

			TItem item;
			item = default(TItem);

			// Incremented once for each container level the insert passes through.
			depthOfInsert++;

			int len = this._children.Length;

			// find the item where the insert is taking place
			for (int i = 0; i < len; i++)
			{
				item = this._children[i];

				int itemLen = item.ItemCount;

				if (itemLen > itemIndex)
				{
					// Copies the children so the new container can differ from this one while this
					// one stays unchanged.
					items = new List<TItem>(this._children);

					HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
					if (itemContainer != null)
					{
						// We are a part of the tree, so simply remove the item at the current index,
						// and insert the new items at that point.
						items.RemoveAt(i);
						// The child container returns its own rebuilt replacement, which takes the
						// child's place at the same position.
						items.Insert(i, itemContainer.InsertItems(tsArray, itemIndex, newItems, ref depthOfInsert));
					}
					else
					{
						// If we are a leaf, then insert the items block in front of the item.
						items.InsertRange(i, newItems);
					}

					break;
				}

                itemIndex -= itemLen;
			}

			// No child held itemIndex, so the loop ended with item set to the last child, or left
			// as default when there are no children.
			if (items == null)
			{
				items = new System.Collections.Generic.List<TItem>(this._children);

				HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
				if (itemContainer != null)
				{
					// Appends to the end of the last child by inserting at its own ItemCount. With
					// counts [3,4] and itemIndex 7, the items go to the end of the second child.
					items[items.Count - 1] = itemContainer.InsertItems(tsArray, itemContainer.ItemCount, newItems, ref depthOfInsert);
				}
				else
				{
					items.AddRange(newItems);
				}
			}

			int tiersCreated = 0;

			// tsArray may group the items into extra tiers when there are too many, and it reports
			// how many it added.
			IList<TItem> newItems2 = tsArray.CreateItemContainerTiers(items, ref tiersCreated);

			depthOfInsert += tiersCreated;

			return tsArray.CreateItemContainer(newItems2);
		}
		#endregion //InsertItems

		#region RemoveItems
		/// <summary>
		/// Removes itemsToRemove items starting at itemIndex and returns a new subtree. Children
		/// that would be emptied are dropped whole. Children that are only partly emptied are
		/// rebuilt recursively, and afterwards a thin rebuilt container is merged with a neighbour.
		/// </summary>
		public TItem RemoveItems(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int itemIndex, int itemsToRemove)
		{
			List<TItem> items = new System.Collections.Generic.List<TItem>(this._children);
			List<IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>> columnContainerList = null;

			for (int i = 0; i < items.Count; i++)
			{
				TItem item = items[i];

				int itemCount = item.ItemCount;
				if (itemCount > itemIndex)
				{
					// For example, with child counts [3,4], itemIndex 1 and 5 items to remove:
					// child 0 loses 2 items, itemIndex resets to 0, and child 1 loses the
					// remaining 3.
					int count = Math.Min(itemsToRemove, itemCount - itemIndex);
					itemsToRemove -= count;

					// If we are trying to remove all items from a child, there is no reason to 
					// recursively remove each item one at a time from the child.  Simply remove
					// the child.  This can make a huge performance improvement, in such instances
					// as the tsArray being cleared for example.
					bool removeChildContainer = count == itemCount;
					if (!removeChildContainer)
					{
						HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
						
						if (itemContainer != null)
						{
							TItem newItem = itemContainer.RemoveItems(tsArray, itemIndex, count);
							items[i] = newItem;

							IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> columnContainer = newItem as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
							if (columnContainer != null)
							{
								if (columnContainerList == null)
									columnContainerList = new List<IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>>();

								columnContainerList.Add(columnContainer);
							}

							// The rest of the removal starts at the beginning of the next child.
							itemIndex = 0;
						}
						else
						{
							// If the item we are looking at is not an HierarchicalArrayItemContainer< TParseTreeItem >, then
							// make sure we just remove the item.
							removeChildContainer = true;
						}
					}
					if (removeChildContainer)
					{
						items.RemoveAt(i);
						// After RemoveAt, the next child has moved into slot i, so the index is
						// stepped back to visit it.
						i--;
					}
				}
				else
				{
					itemIndex -= itemCount;
				}

                if (itemsToRemove < 1 || itemIndex < 0)
				    break;
			}

            // Don't check for columnContainerList item count if all items of containers
            // have been removed
            if (columnContainerList != null && items.Count > 1)
            {
                // Rebalancing is skipped when at most one item remains, because there is no
                // neighbour to merge with.
                int loadFactor = tsArray.LoadFactor;
				foreach (IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> columnContainer in columnContainerList)
				{
					// Only containers left with fewer children than LoadFactor are merged.
					if (columnContainer.ChildCount < loadFactor)
					{
						int indexOfColumn = -1;
						for (int j = 0, count = items.Count; j < count; j++)
						{
							// The container is found by reference on each pass, because earlier
							// merges may have moved or replaced it. A container that was already
							// merged away is not found and is skipped.
							if (items[j] == columnContainer)
							{
								indexOfColumn = j;
								break;
							}
						}
						if (indexOfColumn >= 0)
						{
							// Select target column
							int columnToMergeIndex = indexOfColumn;
							// Prefers the left neighbour, and uses the right one only when the
							// container is first.
							if (indexOfColumn > 0)
								columnToMergeIndex = indexOfColumn - 1;
							else
								columnToMergeIndex = indexOfColumn + 1;

							IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags> targetColumn =
								items[columnToMergeIndex] as IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
							// Merges only with a container whose first child is of the same kind
							// (container or leaf), so the children stay at one depth.
							if (	targetColumn != null &&
									(columnContainer.GetChildAtIndex(0) is IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>) == 
									(targetColumn.GetChildAtIndex(0) is IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>)
								)
							{
								List<TItem> targetItems = new List<TItem>();
								// Scheme of columns: [Left] [Right]
								if (indexOfColumn < columnToMergeIndex)
								{
									// Merging of column and target
									targetItems.AddRange(columnContainer.GetChildren());
									targetItems.AddRange(targetColumn.GetChildren());
								}
								else
								{
									// Merging of vice versa
									targetItems.AddRange(targetColumn.GetChildren());
									targetItems.AddRange(columnContainer.GetChildren());
								}
								// When the merged children reach twice LoadFactor they are split
								// into two halves instead. For example, with LoadFactor 4,
								// children 2+7=9 give containers of 4 and 5.
								if (targetItems.Count >= 2*loadFactor)
								{
									// Splitting column into  1 and 2
									int part1Count = targetItems.Count/2;
									int part2Count = targetItems.Count - part1Count;
									TItem[] part1 = new TItem[part1Count];
									TItem[] part2 = new TItem[part2Count];
									targetItems.CopyTo(0, part1, 0, part1Count);
									targetItems.CopyTo(part1Count, part2, 0, part2Count);

									TItem column1 = tsArray.CreateItemContainer(part1);
									TItem column2 = tsArray.CreateItemContainer(part2);
									// Vice versa targets container1 and container2
									if (indexOfColumn < columnToMergeIndex)
									{
										items[indexOfColumn] = column1;
										items[columnToMergeIndex] = column2;
									}
									else
									{
										items[columnToMergeIndex] = column1;
										items[indexOfColumn] = column2;								
									}
								}
								else
								{
									// Target column is merged here and removed
									items[columnToMergeIndex] = tsArray.CreateItemContainer(targetItems);
									// Otherwise both are replaced by one merged container at the
									// neighbour's slot, and the thin container's slot is removed.
									items.RemoveAt(indexOfColumn);
								}
							}
						}
					}
				}
			}

			// A lone container child is returned in place of a one-child wrapper, which removes a
			// tier.
			if (items.Count == 1 && items[0] is IHierarchicalArrayItemContainer<TItem, TWrapper, TFlags>)
				return items[0];

			return tsArray.CreateItemContainer(items);
		}
		#endregion //RemoveItems

		#region ReplaceItem
		/// <summary>
		/// Rebuilds only the path to the item at itemIndex, putting newItem in the leaf's place.
		/// Returns default when itemIndex is at or beyond ItemCount.
		/// </summary>
		public TItem ReplaceItem(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int itemIndex, TItem newItem)
		{
			TItem item;
			item = default(TItem);

			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
				item = this._children[i];

				int itemLen = item.ItemCount;

				if (itemLen > itemIndex)
				{
					TItem[] newResult = this.GetChildren();

					HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
					if (itemContainer != null)
					{
						newResult[i] = itemContainer.ReplaceItem(tsArray, itemIndex, newItem);
					}
					else
					{
						newResult[i] = newItem;
					}

					return tsArray.CreateItemContainer(newResult);
				}
				else
				{
					itemIndex -= itemLen;
				}
			}

			return default(TItem);
		}
		#endregion //ReplaceItem

		#region ReplaceItemBlock
		/// <summary>
		/// Replaces leaves one for one with newItemsBlock, starting at blockIndex in the block and
		/// at itemIndex in the items. blockIndex is shared across the recursion, so a block can run
		/// across child and container boundaries.
		/// </summary>
		public TItem ReplaceItemBlock(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int itemIndex, TItem[] newItemsBlock, ref int blockIndex)
		{
			TItem[] newResult = this.GetChildren();
			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
				TItem item = this._children[i];

				int itemLen = item.ItemCount;

				if (itemLen > itemIndex)
				{
                    HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
					TItem newItem;
					if (itemContainer != null)
					{
						newItem = itemContainer.ReplaceItemBlock(tsArray, itemIndex, newItemsBlock, ref blockIndex);
					}
					else
					{
						newItem = newItemsBlock[blockIndex++];
					}
					newResult[i] = newItem;
					// Stops once the block is used up, and the remaining children keep their
					// original items.
					if (blockIndex >= newItemsBlock.Length)
						break;
				}
				// This also runs after a match, which makes itemIndex negative, so every later
				// child matches and is replaced starting from its first leaf. For example, leaves
				// [[a,b],[c,d]] with itemIndex 1 and block [x,y] become [[a,x],[y,d]].
				itemIndex -= itemLen;
			}

			return tsArray.CreateItemContainer(newResult);
		}
		#endregion //ReplaceItemBlock

		#endregion //Methods

		#region Virtual Methods

		#region OnItemsFinalized
		/// <summary>
		/// Called at the end of FinalizeItems with the range relative to this container; the
		/// default does nothing.
		/// </summary>
		protected virtual void OnItemsFinalized(int fromIndex, int thruIndex) { }
		#endregion //OnItemsFinalized

		#endregion //Virtual Methods

		#region Private Methods

		#region EnumerateNext
		/// <summary>
		/// Moves currentStackInfo one child forward or backward. When the info runs off this
		/// container's children it climbs to the parent frame, and when it reaches a child
		/// container it descends into that container. Returns default when the whole tree is used
		/// up.
		/// </summary>
		private TItem EnumerateNext(
			ref ItemStackInfo currentStackInfo,
			Stack<ItemStackInfo> stack, bool enumerateBackwards)
		{
			if (enumerateBackwards)
				currentStackInfo._currentIndex--;
			else
				currentStackInfo._currentIndex++;

			#region Check Range
			if (currentStackInfo._currentIndex < 0 ||
				currentStackInfo._currentIndex >= this._children.Length)
			{
				if (stack.Count == 0)
					return default(TItem);
				
				// Process parent
				ItemStackInfo parentStackInfo = stack.Peek();
				// The current frame can still be on top of the stack after a descent. It is popped
				// here so that the real parent frame is the one resumed.
				if (parentStackInfo == currentStackInfo)
				{
					// Just remove info
					stack.Pop();

					if (stack.Count == 0)
						return default(TItem);

					parentStackInfo = stack.Peek();
				}

				currentStackInfo = parentStackInfo;
				// The parent frame stays on the stack and its container advances its own index,
				// which may climb further up the tree.
				return currentStackInfo._item.EnumerateNext(ref currentStackInfo, stack, enumerateBackwards);
			}

			#endregion //Check Range

			TItem result = this._children[currentStackInfo._currentIndex];

			HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = result as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

			if (itemContainer != null)
			{
				// Enters the child container at its first item when moving forward, or at its last
				// item when moving backward.
				int lineIndex = enumerateBackwards
					? itemContainer.ItemCount - 1
					: 0;

				// The offset computed here is thrown away, because ItemEnumerator tracks offsets
				// itself as it moves.
				int overallOffset = 0;
				TItem result2 = itemContainer.InitializeEnumerator(stack, lineIndex, enumerateBackwards, ref overallOffset);

				// The deepest frame pushed by InitializeEnumerator becomes the current frame and
				// stays on the stack.
				currentStackInfo = stack.Peek();

				return result2;
			}

			return result;
		}
		#endregion //EnumerateNext

		#region GetLeafItems
		/// <summary>
		/// Adds leaves depth-first in item order; only children of this concrete container type are
		/// descended into.
		/// </summary>
		private void GetLeafItems(IList<TItem> items)
		{
			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
                TItem item = this._children[i];
                HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = item as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;
                if (itemContainer != null)
                    itemContainer.GetLeafItems(items);
                else
                    items.Add(item);
			}
		}
		#endregion //GetLeafItems

		#region InitializeEnumerator
		/// <summary>
		/// Descends to the leaf at lineIndex and pushes one (container, child index) frame for each
		/// level. It adds the Length of skipped children to overallOffset, so the caller learns
		/// where that leaf starts. Returns default when lineIndex is at or beyond ItemCount.
		/// </summary>
		private TItem InitializeEnumerator(Stack<ItemStackInfo> stack, int lineIndex, bool enumerateBackwards, ref int overallOffset)
		{
			int len = this._children.Length;
			for (int i = 0; i < len; i++)
			{
				TItem child = this._children[i];

				int itemLen = child.ItemCount;

				if (itemLen > lineIndex)
				{
					HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> itemContainer = child as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

					if (itemContainer != null)
					{
						stack.Push(new ItemStackInfo(this, i));
						return itemContainer.InitializeEnumerator(stack, lineIndex, enumerateBackwards, ref overallOffset);
					}
					else
					{
						stack.Push(new ItemStackInfo(this, i));

						return child;
					}
				}

				lineIndex -= itemLen;

                overallOffset += child.Length;
			}

			return default(TItem);
		}
		#endregion //InitializeEnumerator

		#endregion //Private Methods

		#region Properties

		#region ChildCount
		public int ChildCount
		{
			get { return this._children.Length; }
		}
		#endregion //ChildCount

		#region Flags
		public TFlags Flags
		{
			get { return this._flags; }
		}
		#endregion Flags

		#region Length
		public int Length
		{
			get { return this._length; }
        }
        #endregion Length

        #region ItemCount
        public int ItemCount
        {
            get { return this._itemCount; }
        }
        #endregion ItemCount

        #endregion //Properties

        #region ItemEnumerable Class

        /// <summary>
        /// Each GetEnumerator call creates a fresh enumerator positioned at the same start index
        /// and direction.
        /// </summary>
        private class ItemEnumerable : System.Collections.Generic.IEnumerable<TWrapper>
		{
			IHierarchicalArray<TItem, TWrapper, TFlags> _tsArray;
			bool _enumerateBackwards;
			int _startItemIndex;	

			internal ItemEnumerable(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray, int startLineIndex, bool enumerateBackwards)
			{
				this._tsArray = tsArray;
				this._startItemIndex = startLineIndex;
				this._enumerateBackwards = enumerateBackwards;
			}
			#region IEnumerable<TWrapper> Members
			public System.Collections.Generic.IEnumerator<TWrapper> GetEnumerator()
			{
				return new ItemEnumerator(this._tsArray, this._startItemIndex, this._enumerateBackwards);
			}
			#endregion

			#region IEnumerable Members
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}

			#endregion
		}
		#endregion //ItemEnumerable Class

		#region ItemEnumerator Class

		/// <summary>
		/// Walks leaves from a start index in one direction, tracking the current item's absolute
		/// index and starting offset. It may only be used on the thread that created it.
		/// </summary>
		private class ItemEnumerator : System.Collections.Generic.IEnumerator<TWrapper>
		{
			System.Threading.Thread _thread;

			IHierarchicalArray<TItem, TWrapper, TFlags> _tsArray;
			bool _enumerateBackwards;
			bool _moveNextCalled;
			int _startItemIndex;
			Stack<HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>.ItemStackInfo> _descentStack;
			HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>.ItemStackInfo _currentInfo;
			TItem _currentItem;
			int _currentItemIndex;
            int _currentOverallOffset;

			#region Constructor
			internal ItemEnumerator(IHierarchicalArray<TItem, TWrapper, TFlags> tsArray,
					int startItemIndex, bool enumerateBackwards)
			{
				// Records the creating thread; Verify rejects any call made from another thread.
				this._thread = System.Threading.Thread.CurrentThread;

				this._tsArray = tsArray;
				this._startItemIndex = startItemIndex;
				this._enumerateBackwards = enumerateBackwards;
				this.Reset();
			}
			#endregion //Constructor

			#region Methods

			#region Private Methods

			#region Verify
			/// <summary>
			/// Throws after Dispose, which clears _tsArray, or when called from a thread other than
			/// the creating one.
			/// </summary>
			private void Verify()
			{
				if (this._tsArray == null)
					throw new InvalidOperationException( Utilities.GetString("LE_InvalidOperationException_LE_InvalidOperationException_EnumeratorDisposed") );

				if (this._thread != System.Threading.Thread.CurrentThread)
					throw new InvalidOperationException( Utilities.GetString(
						"LE_InvalidOperationException_ThreadAccessError", this.GetType().Name) );
			}
			#endregion //Verify

			#endregion //Private Methods

			#endregion //Methods

			#region Properties

			#region Current (TWrapper)
			public TWrapper Current
			{
				get
				{
					this.Verify();

					// There is no current item, either because the start index was out of range or
					// because enumeration has passed the end.
					if (this._currentItem == null)
                        throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_EnumeratorPassedEnd"));

					// A new wrapper is built on every access from the current item, offset and
					// index.
					return this._tsArray.CreateItemWrapper(this._currentItem, this._currentOverallOffset, this._currentItemIndex);
				}
			}
			#endregion //Current (TWrapper)

			#endregion //Properties

			#region IDisposable Members

			/// <summary>
			/// Drops the references; after this, Verify makes every member throw.
			/// </summary>
			public void Dispose()
			{
				this._thread = null;

				this._tsArray = null;
				this._descentStack = null;
				this._currentItem = default( TItem );

				if (this._currentInfo != null)
					this._currentInfo._item = null;
			}
			#endregion

			#region IEnumerator Members
			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}

			public bool MoveNext()
			{
				this.Verify();

				// Reset already positions on the start item, so the first MoveNext only reports
				// whether that item exists. After the end, later calls keep returning false.
				if (this._moveNextCalled == false || this._currentItem == null)
				{
					this._moveNextCalled = true;

					return this._currentItem != null;
				}

				// Shift index and offset up
				if (this._enumerateBackwards == false)
				{
					// Moving forward, the next item starts where the current one ends, so the
					// offset is advanced by the current item's length before the step.
					this._currentItemIndex++;
					this._currentOverallOffset += this._currentItem.Length;
				}

				// _currentInfo is passed by ref so that EnumerateNext can replace it with a parent
				// or child frame.
				this._currentItem = this._currentInfo._item.EnumerateNext(
					ref this._currentInfo, this._descentStack, this._enumerateBackwards);

				// Shift index and offset down
				if (this._enumerateBackwards == true)
				{				
					// Moving backward, the previous item ends where the current one started, so
					// its own length is subtracted. For example, with lengths [4,6], stepping back
					// from offset 4 gives offset 0.
					this._currentItemIndex--;
					if (this._currentItem != null)
						this._currentOverallOffset -= this._currentItem.Length;
				}

				return this._currentItem != null;
			}

			public void Reset()
			{
				this.Verify();

				this._currentItemIndex = this._startItemIndex;
				this._currentOverallOffset = 0;
				this._descentStack = new Stack< ItemStackInfo >();

				HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> root =
					this._tsArray.RootContainer as HierarchicalArrayItemContainer<TItem, TWrapper, TFlags>;

				// Rebuilds the descent stack from the root down to the start item and sets the
				// start item's offset.
				this._currentItem = root.InitializeEnumerator(this._descentStack, this._startItemIndex,
														this._enumerateBackwards, ref this._currentOverallOffset);

				// The deepest frame is taken off the stack and kept as _currentInfo, so the stack
				// holds only ancestor frames.
				if (this._descentStack.Count > 0)
					this._currentInfo = this._descentStack.Pop();

				// Makes the next MoveNext report the start item instead of stepping past it.
				this._moveNextCalled = false;
			}
			#endregion
		}

		#endregion //ItemEnumerator Class

		#region ItemStackInfo Class

		/// <summary>
		/// A class rather than a struct, so the frame on the stack and the current frame are the
		/// same object. Advancing _currentIndex therefore updates both, and EnumerateNext can
		/// compare frames by reference.
		/// </summary>
		private class ItemStackInfo
		{
			internal int _currentIndex;
			internal HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> _item;

			internal ItemStackInfo(HierarchicalArrayItemContainer<TItem, TWrapper, TFlags> item, int index)
			{
				this._item = item;
				this._currentIndex = index;
			}
		}
		#endregion //ItemStackInfo Class
	}
}
