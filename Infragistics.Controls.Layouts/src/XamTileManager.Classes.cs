/*
 * Handles the layout side of the tile manager: it snapshots tile row/column placements, derives
 * grid-bag row/column values from a tile's state, and resizes tiles by writing size overrides that
 * the grid-bag managers then honour. It also keeps the item caches (_itemsInOriginalOrder,
 * _sparseArray, _itemInfoMap, _layoutItemMap) in step with the items collection on reset and range
 * removal, and computes scroll extents for the panel. As the ILayoutContainer, it gives each
 * grid-bag manager the bounds it lays out in and receives the rects it assigns. The nested
 * LogicalRowColumnMap turns item indexes into logical rows or columns from known blocks and
 * estimates past them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Controls.Layouts.Primitives;

namespace Infragistics.Controls.Layouts
{
    internal partial class TileLayoutManager : ILayoutContainer
    {
		#region Member Vaiables

		#endregion // Member Vaiables

		#region Private Properties

		#region LayoutManagerBaseHelper

		#endregion // LayoutManagerBaseHelper

		#endregion // Private Properties

		#region Methods

		#region Internal Methods

		#region CachedItems Methods

		#endregion // CachedItems Methods

		#endregion // Internal Methods

		#region Private Methods

		/// <summary>
		/// Appends one ItemRowColumnSizeInfo per LayoutItem, in collection order. A supplied
		/// explicitRow or explicitColumn replaces that coordinate for every item; otherwise each
		/// item's own constraint is used. For example, explicitRow 2 with explicitColumn null gives
		/// every entry row 2 and its own column.
		/// </summary>
		private void GetItemRowColumnSnapshotHelper(List<ItemRowColumnSizeInfo> list, LayoutItemsCollection layoutItems, int? explicitRow, int? explicitColumn)
		{
			for (int i = 0, count = layoutItems.Count; i < count; i++)
			{
				LayoutItem li = layoutItems[i] as LayoutItem;
				// Null or non-tile entries are skipped, so later items stay in the snapshot.
				if (li == null)
					continue;
				IGridBagConstraint gbc = li as IGridBagConstraint;

				list.Add(
					new ItemRowColumnSizeInfo(
						li.ItemInfo,
						explicitRow.HasValue ? explicitRow.Value : gbc.Row,
						explicitColumn.HasValue ? explicitColumn.Value : gbc.Column,
						li.TargetRect,
						li.PreferredSizeCache
						)
					);
			}
		}

		/// <summary>
		/// Returns a grid-bag constraint value for a tile based on its state. A Normal tile, or one
		/// with no recorded state, gets its own property value. A maximized tile or a tile in any
		/// other state gets synthesized values. For example, a minimized tile beside a left or
		/// right maximized area gets Column 0, ColumnSpan 1, Row -1 and RowSpan 0, which stacks the
		/// minimized tiles in one column.
		/// </summary>
		private object GetRowColumnProperty(XamTile tile, DependencyProperty property)
		{
			// make sure this call always happens first
			GetItemConstraints(tile);

			// The state comes from _lastElementState after GetItemConstraints has run; with no
			// value, the tile is treated as Normal.
			TileState elementTileState;
			if (_lastElementState.HasValue)
			{
				elementTileState = _lastElementState.Value;
			}
			else
			{
				elementTileState = TileState.Normal;
			}

			bool isMaximized = false;
			// Only Normal returns early. Maximized sets the flag; any other state, such as
			// MinimizedExpanded, falls through and takes the non-maximized branches below.
			switch (elementTileState)
			{
				case TileState.Normal:
					return tile.GetValue(property);

				case TileState.Maximized:
					isMaximized = true;
					break;
			}

			bool isMaximizedAreaShowingLeftOrRight = this.IsMaximizedAreaLeftOrRight;

			switch (DependencyPropertyUtilities.GetName(property))
			{
				// A maximized tile gets column 0 only in the SingleColumn order and -1 otherwise.
				// Other tiles get 0 when the maximized area sits left or right, and -1 when it
				// sits above or below.
				case "Column":
					if (isMaximized)
					{
						if (_maximizedTileLayoutOrder != MaximizedTileLayoutOrder.SingleColumn)
							return -1;
						return 0;
					}
					else
						return isMaximizedAreaShowingLeftOrRight ? 0 : -1;

				case "ColumnSpan":
					if (isMaximized)
					{
						if (_maximizedTileLayoutOrder == MaximizedTileLayoutOrder.SingleColumn)
							return 1;
						return 0;
					}
					else
						return isMaximizedAreaShowingLeftOrRight ? 1 : 0;

				case "ColumnWeight":
					return 0.0f;

				// Mirrors Column: SingleRow pins maximized tiles to row 0, and non-maximized tiles
				// get row 0 only when the maximized area is above or below.
				case "Row":
					if (isMaximized)
					{
						if (_maximizedTileLayoutOrder != MaximizedTileLayoutOrder.SingleRow)
							return -1;
						return 0;
					}
					else
						return isMaximizedAreaShowingLeftOrRight ? -1 : 0;

				case "RowSpan":
					if (isMaximized)
					{
						if (_maximizedTileLayoutOrder == MaximizedTileLayoutOrder.SingleRow)
							return 1;
						return 0;
					}
					else
						return isMaximizedAreaShowingLeftOrRight ? 0 : 1;
				// Only an expanded minimized tile next to a left or right maximized area gets row
				// weight 1; every other tile, maximized ones included, gets 0.
				case "RowWeight":
					if (isMaximizedAreaShowingLeftOrRight && elementTileState == TileState.MinimizedExpanded)
						return 1.0f;
					return 0.0f;
			}

			// Any property name other than the six handled above yields null.
			return null;
		}

		/// <summary>
		/// Looks up the row or column slot that gbm computed for li within this container. It
		/// returns -1, after a debug assertion, when li has no dimensions entry.
		/// </summary>
		private int GetRowColumnSlot(bool isColumn, ILayoutItem li, GridBagLayoutManager gbm)
		{
			ILayoutContainer la = this;

			GridBagLayoutItemDimensions gbd = gbm.GetLayoutItemDimensions(la, gbm)[li];
			Debug.Assert(gbd != null, "The tile wasn't found in the tile dimensions collection.");
			if (gbd != null)
			{
				if (isColumn)
					return gbd.Column;
				else
					return gbd.Row;
			}

			return -1;
		}

		/// <summary>
		/// Linear search of the maximized-mode overall manager for the area item wrapping the given
		/// area. Returns null when none matches.
		/// </summary>
		private TileAreaLayoutItem GetTileAreaLayoutItem(TileArea area)
		{
			GridBagLayoutManager gbm = this.GridBagLayoutMaximizedModeOverall;

			for (int i = 0, count = gbm.LayoutItems.Count; i < count; i++)
			{
				TileAreaLayoutItem item = gbm.LayoutItems[i] as TileAreaLayoutItem;
				if (item != null
					&& item.Area == area)
				{
					return item;
				}
			}

			return null;
		}

		/// <summary>
		/// Calls OnItemAdded for every entry in Items, in collection order. The reset path uses
		/// this to rebuild the caches from scratch.
		/// </summary>
		private void InitializeAllItems()
		{
			foreach (object item in this.Items)
			{
				this.OnItemAdded(item);
			}
		}

		/// <summary>
		/// Applies a drag resize and reports whether any tile's size override changed. Outside
		/// maximized mode, the Horizontal order, the default order, or a variable order dragged
		/// along its free axis resizes the tile directly from its TargetRect. Every other case lets
		/// the containing grid-bag manager distribute the delta and then writes the resulting sizes
		/// back as overrides.
		/// </summary>
		private bool ItemResizeHelper(ItemTileInfo itemInfo, double deltaX, double deltaY)
		{
			LayoutItem li = this.GetLayoutItem(itemInfo.Item);
			if (li == null)
				return false;

			if (this._isInMaximizedMode == false &&
				(this._tileLayoutOrder == TileLayoutOrder.Horizontal
				|| Equals(this._tileLayoutOrder, default(TileLayoutOrder))
				|| (this._tileLayoutOrder == TileLayoutOrder.HorizontalVariable && deltaX != 0.0)
				|| (this._tileLayoutOrder == TileLayoutOrder.VerticalVariable && deltaY != 0.0)))
			{
				ItemTileInfo info = li.ItemInfo;
				if (info != null)
				{
					Size targetSize = new Size(
						li.TargetRect.Width,
						li.TargetRect.Height);
					// Each side is clamped to at least 1. For example, a width of 100 dragged by
					// -120 becomes 1, not -20.
					targetSize.Width = Math.Max(1.0, targetSize.Width + deltaX);
					targetSize.Height = Math.Max(1.0, targetSize.Height + deltaY);
					UpdatePreferredSizeOverride(targetSize, deltaX, deltaY, li, info);
					return true;
				}
				return false;
			}

			// gbmItem is the layout item that represents this manager inside its parent, when
			// there is one. It, or else the manager itself, is the container context passed to
			// ResizeItem.
			GridBagLayoutManager gbm = GetContainingGridBagLayoutManager(li, out ILayoutItem gbmItem);

			if (gbm == null)
				return false;

			object container = gbmItem ?? (object)gbm;
			// temporarily flip the flags expand to fit and shrink to fit on the grid bag layout manager that holds the item
			var expandWidth = gbm.ExpandToFitWidth;
			var expandHeight = gbm.ExpandToFitHeight;
			var shrinkWidth = gbm.ShrinkToFitWidth;
			var shrinkHeight = gbm.ShrinkToFitHeight;
			// Fitting applies only on an axis whose content alignment is Stretch.
			bool fitWidth = gbm.HorizontalContentAlignment == HorizontalAlignment.Stretch;
			bool fitHeight = gbm.VerticalContentAlignment == VerticalAlignment.Stretch;

			ExplicitRowColumnLayoutItem explicitSectionItem = gbmItem as ExplicitRowColumnLayoutItem;
			// Inside an explicit row/column section, the axis being synchronized across sections
			// loses expand/shrink fitting for this resize. The section's tiles are then pinned to
			// their current target size on that axis.
			if (explicitSectionItem != null)
			{
				double siblingDeltaX = 0.0;
				double siblingDeltaY = 0.0;
				if (_explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileWidthsAcrossRows)
				{
					fitWidth = false;
					gbm.ExpandToFitWidth = false;
					gbm.ShrinkToFitWidth = false;
					siblingDeltaX = deltaX;
				}
				else
				{
					fitHeight = false;
					gbm.ExpandToFitHeight = false;
					gbm.ShrinkToFitHeight = false;
					siblingDeltaY = deltaY;
				}

				SetPreferredSizeOverrideToTargetSize(siblingDeltaX, siblingDeltaY, explicitSectionItem);
			}

			// The fit flags are restored immediately after, so the temporary settings affect only
			// this ResizeItem call.
			var sizes = gbm.ResizeItem(this, container, li, deltaX, deltaY, fitWidth, fitHeight);
			gbm.ExpandToFitWidth = expandWidth;
			gbm.ExpandToFitHeight = expandHeight;
			gbm.ShrinkToFitWidth = shrinkWidth;
			gbm.ShrinkToFitHeight = shrinkHeight;

			// Every item the manager resized gets a new override. In the variable orders, a
			// neighbour is not sized on the non-flowing axis. For example, in HorizontalVariable a
			// drag of (20,15) gives the dragged tile both deltas, but each neighbour gets deltaY 0
			// and keeps its previous height override.
			for (int i = 0, count = sizes.Count; i < count; i++)
			{
				LayoutItem sizedItem = sizes.ElementAt(i).Key as LayoutItem;
				if (sizedItem != null)
				{
					ItemTileInfo info = sizedItem.ItemInfo;
					if (info != null)
					{
						double newDeltaX = deltaX;
						double newDeltaY = deltaY;
						if (li != sizedItem)
						{
							if (this._tileLayoutOrder == TileLayoutOrder.HorizontalVariable)
							{
								newDeltaY = 0;
							}
							else if (this._tileLayoutOrder == TileLayoutOrder.VerticalVariable)
							{
								newDeltaX = 0;
							}
						}
						UpdatePreferredSizeOverride(sizes.ElementAt(i).Value, newDeltaX, newDeltaY, sizedItem, info);
					}
				}
			}

			// After a resize inside a section, the section itself is resized in the overall
			// normal-mode manager so the sibling sections in the same row or column follow it.
			if (explicitSectionItem != null)
			{
				// we'll need to size the the other sections in the same row/column, as we expand/shrink them
				bool synchronizeWidth = false;
				if (_explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileWidthsAcrossRows)
				{
					// Synchronizing happens only when the delta on the synchronized axis is
					// non-zero and the section's own manager stretches on that axis.
					synchronizeWidth = deltaX != 0.0 && explicitSectionItem.GridBagManager.HorizontalContentAlignment == HorizontalAlignment.Stretch;
				}
				else
				{
					synchronizeWidth = deltaY != 0.0 && explicitSectionItem.GridBagManager.VerticalContentAlignment == VerticalAlignment.Stretch;
				}

				if (synchronizeWidth)
				{
					double siblingDeltaX = 0.0;
					double siblingDeltaY = 0.0;
					if (_explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileWidthsAcrossRows)
					{
						siblingDeltaX = deltaX;
					}
					else
					{
						siblingDeltaY = deltaY;
					}

					GridBagLayoutManager pmgsm = this.GridBagLayoutNormalModeOverall;
					// Resizes the whole section item within the overall normal-mode manager along
					// the synchronized axis only.
					var afterResizeSizes = pmgsm.ResizeItem(this, (object)pmgsm, explicitSectionItem, siblingDeltaX, siblingDeltaY, gbm.HorizontalContentAlignment == HorizontalAlignment.Stretch, gbm.VerticalContentAlignment == VerticalAlignment.Stretch);

					int count = afterResizeSizes.Count;
					for (int i = 0; i < count; i++)
					{
						ExplicitRowColumnLayoutItem sibling = afterResizeSizes.ElementAt(i).Key as ExplicitRowColumnLayoutItem;
						if (sibling != null && sibling != explicitSectionItem)
						{
							// Set the rect to the target rect and set preferred size override so the size will not change
							Rect r = sibling.Rect;
							// Keeps the sibling's top-left corner and takes the size the overall
							// manager computed for it.
							sibling.Rect = new Rect(r.Left, r.Top, afterResizeSizes.ElementAt(i).Value.Width, afterResizeSizes.ElementAt(i).Value.Height);
							SetPreferredSizeOverrideToTargetSize(siblingDeltaX, siblingDeltaY, sibling);
							sibling.GridBagManager.InvalidateLayout();
							sibling.CalculateminMaxPreffered();
						}
					}

					// clear any layout caches on the layout items in the moved row/column so the row/column will be resized right
					foreach (var item in explicitSectionItem.GridBagManager.LayoutItems)
					{
						LayoutItem layoutItem = item as LayoutItem;
						if (layoutItem != null)
							layoutItem.DirtyPreferredSizeCache();
					}

					explicitSectionItem.GridBagManager.InvalidateLayout();
					explicitSectionItem.CalculateminMaxPreffered();

				}

			}

			// True when the manager reported at least one sized item, even if none of them was a
			// tile.
			return sizes.Count > 0;
		}

		private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnItemsChanged(e);
		}

		/// <summary>
		/// Walks a freshly computed dimensions collection. Each tile gets its dimensions, is queued
		/// for arranging, is recorded as in view, and is reconciled with the generation cache.
		/// Row/column container items process their own generated elements instead. Every entry,
		/// tile or not, is then registered in gbl.LayoutItems keyed by itself.
		/// </summary>
		private void ProcessDimensionsCollection(GridBagLayoutManager gbl, TileAreaPanel.GenerationCache genCache, GridBagLayoutItemDimensionsCollection dimsCollection)
		{
			// go through each item in the returned dim collection
			foreach (ILayoutItem li in dimsCollection)
			{
				LayoutItem l = li as LayoutItem;
				if (l != null)
				{
					l.SetDimensions(dimsCollection[l]);
					this.AddItemToBeArranged(l);
					this._itemsInView.Add(l.ItemInfo);

					this.UpdateGenCacheOnItemAdded(genCache, l);
					if (l.ItemInfo.IsMaximized && l.Container != null)
					{
						// Raises a maximized tile's container to ZIndex 1000 so it stacks above
						// containers with a lower ZIndex, such as the default 0.
						l.Container.SetValue(Canvas.ZIndexProperty, 1000);
					}
				}
				else
				{
					TileRowColumnLayoutItem sli = li as TileRowColumnLayoutItem;
					if (sli != null)
						sli.ProcessGeneratedElements(genCache);
				}

				gbl.LayoutItems.Add(li, li);
			}
		}

		/// <summary>
		/// Reconciles the caches after a Reset notification. With no original-order list, or a
		/// sparse array whose length differs from that list, everything is rebuilt. Otherwise the
		/// caches are kept if every non-null old entry is still at the same index, and are trimmed
		/// or grown to the new count. The finally block always runs, on early returns too, and
		/// removes items whose info index is negative.
		/// </summary>
		private void ProcessResetNotification()
		{
			// we need to make sure the _maximizedItem is still part of the collection
			// bug 52762
			this._owningManager.VerifyMaximizedItems();

			try
			{
				if (this._itemsInOriginalOrder == null)
				{
					// This return still runs the finally block, so stale map entries are cleaned
					// up on every path.
					this.InitializeAllItems();
					return;
				}
				else
				{
					List<object> itemsInSafeCopy = new List<object>(this._itemsInOriginalOrder.Count);
					IList itemsCopy = this.Items;
					int itemCount = itemsCopy.Count;
					int oldItemCount = _itemsInOriginalOrder.Count;

					if (this._sparseArray.Count != oldItemCount)
					{
						// Fix for Bug #107068 ([ED9.1] [XamTileManager] Data then Templates first times issue)
						this._sparseArray.Clear();
						this._sparseArray.Expand(itemCount);
						this._itemsInOriginalOrder = null;
						this.InitializeAllItems();
						this.EnsureItemArrayIsAllocated();
						return;
					}

					// check to see if the new collection matches up with where we were before
					bool stillGood = true;
					int nonNullCount = 0;
					// Scans the old entries from the end and compares them by reference. For
					// example, old [a, null, c] against new [a, x, c, d] passes: c matches, the
					// null is skipped and a matches. nonNullCount is 2, so the arrays are then
					// expanded from 3 to 4.
					for (int i = oldItemCount - 1; i >= 0; i--)
					{
						object oldItem = this._itemsInOriginalOrder[i];
						if (oldItem != null)
						{
							nonNullCount++;
							if (i >= itemCount || oldItem != itemsCopy[i])
							{
								stillGood = false;
								break;
							}
						}
					}

					// An old list holding only nulls gives no evidence the order still matches, so
					// it is rebuilt the same way as a mismatch.
					if (nonNullCount == 0 || !stillGood)
					{
						this._itemsInOriginalOrder = null;
						this._sparseArray.Clear();
						this.InitializeAllItems();
						this.EnsureItemArrayIsAllocated();
						return;
					}

					// Shrinking trims the caches. For example, with an old count of 5 and a new
					// count of 3, the infos for old entries 3 and 4 leave the sparse array, the
					// original-order list is cut to 3, and the sparse array is cut to 3 if it is
					// still longer.
					if (itemCount < oldItemCount)
					{
						// if the new collection count is less than the original one, we may have already removed the items, just remove the null gaps
						for (int i = itemCount; i < oldItemCount; i++)
						{
							object item = this._itemsInOriginalOrder[i];
							if (item != null)
							{
								ItemTileInfo info = GetItemInfo(item, false, -1);
								if (info != null)
									this._sparseArray.Remove(info);
							}
						}

						this._itemsInOriginalOrder.RemoveRange(itemCount, oldItemCount - itemCount);

						int newSparseArraySize = this._sparseArray.Count;
						if (newSparseArraySize > itemCount)
							this._sparseArray.RemoveRange(itemCount, (newSparseArraySize - itemCount));
                    }
					else if (itemCount > oldItemCount)
					{
						this.ExpandCachedItemArrays(itemCount);
					}				
				}
			}
			finally
			{
				// clean up the rest removed
				List<object> removedHere = new List<object>();
				// Keys are collected first and removed in a second loop, so _itemInfoMap is not
				// modified while it is being enumerated.
				foreach (KeyValuePair<object, ItemTileInfo> pair in this._itemInfoMap)
				{
					if (pair.Value.Index < 0)
					{
						removedHere.Add(pair.Key);
					}
				}

				int removedHereCount = removedHere.Count;
				for (int i = 0; i < removedHereCount; i++)
				{
					this.RemoveItemFromMaps(removedHere[i], true);
					this.OnItemRemoved(removedHere[i]);
				}

				// Once no item info remains, every recycled element held by the panel is released.
				if (this._itemInfoMap.Count == 0 && this._panel != null)
				{
					// if we've removed everything, clear the tile area panels so the items are released
					Infragistics.RecyclingManager.Manager.ReleaseAll(_panel);
				}
			}
		}

		/// <summary>
		/// Ensures that no other layout item still claims layoutItem's container. While a
		/// generation cache exists, only that cache's previous-pass entry for the container is
		/// checked. Otherwise _itemsToBeArranged is scanned. In either path, the other item is
		/// removed and released without disposal.
		/// </summary>
		private void RemoveDuplicateContainerRefs(LayoutItem layoutItem)
		{
			DependencyObject container = layoutItem.Container;
			if (container == null)
				return;

			if (this._genCache != null)
			{
				LayoutItem otherItem;
				if (this._genCache._previousItemsToBeArrangedTempCache.TryGetValue(container, out otherItem)
					&& otherItem != layoutItem)
				{
					// this shouldn't happen anymore, but it will cause serious problems if it does
					if (this._itemsToBeArranged.Contains(otherItem))
					{
						this._itemsToBeArranged.Remove(otherItem);
						otherItem.RecyclingRelease(false);
					}
					this._genCache._previousItemsToBeArrangedTempCache.Remove(container);
				}
				return;
			}

			foreach (LayoutItem otherItem in this._itemsToBeArranged)
			{
				if (otherItem != layoutItem && otherItem.Container == container)
				{
					// this shouldn't happen anymore, but it will cause serious problems if it does
					this._itemsToBeArranged.Remove(otherItem);
					otherItem.RecyclingRelease(false);
					// The break ends enumeration right after the removal, so the loop never
					// continues over the modified collection; only the first duplicate is handled.
					break;
				}
			}
		}

		/// <summary>
		/// Drops item from the info map and the sparse array. An item with no info still removes
		/// the sparse array's last slot. Its layout item, if any, is then removed, passing the
		/// dispose flag through.
		/// </summary>
		private void RemoveItemFromMaps(object item, bool dispose)
		{
			ItemTileInfo info;
			if (this._itemInfoMap.TryGetValue(item, out info))
			{
				this._itemInfoMap.Remove(item);
				this._sparseArray.Remove(info);
			}
			else
			{
				if (this._sparseArray.Count > 0)
					this._sparseArray.RemoveAt(this._sparseArray.Count - 1);
			}

			if (this._layoutItemMap.ContainsKey(item))
			{
				LayoutItem layoutItem = this._layoutItemMap[item];
				this.RemoveLayoutItem(layoutItem, dispose);
			}
		}

		/// <summary>
		/// Removes count entries from _itemsInOriginalOrder at startIndex and notifies removal for
		/// each. When the supplied list starts with null, the cached originals at those indexes are
		/// used instead. For example, startIndex 2 and count 3 copy entries 2 to 4.
		/// </summary>
		private void RemoveRangeHelper(int startIndex, IList list)
		{
			int count = list.Count;
			if (count > 0 && list[0] == null)
			{
				List<object> copyOfCache = new List<object>(count);
				for (int i = 0; i < count; i++)
				{
					// The copy must be made before RemoveRange below, which discards the entries
					// being read here.
					copyOfCache.Add(this._itemsInOriginalOrder[startIndex + i]);
				}
				list = copyOfCache;
			}

			this._itemsInOriginalOrder.RemoveRange(startIndex, count);

			for (int i = 0; i < count; i++)
			{
				object rem = list[i];
				this.RemoveItemFromMaps(rem, true);

				this.OnItemRemoved(rem);
			}
		}

		/// <summary>
		/// Pins every tile in the section to its current target size on each axis with a non-zero
		/// delta. With both deltas zero, it does nothing and no preferred-size cache is dirtied.
		/// </summary>
		private static void SetPreferredSizeOverrideToTargetSize(double deltaX, double deltaY, ExplicitRowColumnLayoutItem siblingSection)
		{
			if (deltaX == 0.0 && deltaY == 0.0)
			{
				return;
			}

			// Set the target size to the preferred size override
			foreach (ILayoutItem item in siblingSection.GridBagManager.LayoutItems)
			{
				LayoutItem layoutItem = item as LayoutItem;

				if (layoutItem != null)
				{
					ItemTileInfo info = layoutItem.ItemInfo;
					if (info != null)
					{
						Size targetSize = new Size(
							layoutItem.TargetRect.Width,
							layoutItem.TargetRect.Height);

						UpdatePreferredSizeOverride(targetSize, deltaX, deltaY, layoutItem, info);
					}
				}
			}
		}

		/// <summary>
		/// Clears the pending flag and records the current scroll position and logical offset as
		/// the last ones.
		/// </summary>
		private void SynchLastScrollPosition()
		{
			this._isSynchLastScrollPosOperationPending = false;

			this._lastScrollPosition = this._scrollPosition;
			this._lastScrollLogicalOffset = this._scrollLogicalOffset;
		}

		/// <summary>
		/// After a generation pass, the previous-pass cache holds only the containers that no item
		/// in this pass matched. Items whose containers were not in it are listed as new.
		/// </summary>
		private static void UpdateGenCacheOnItemAdded(TileAreaPanel.GenerationCache genCache, LayoutItem li)
		{
			// remember if the previous chunk had this container
			if (genCache._previousItemsToBeArrangedTempCache.ContainsKey(li.Container))
			{
				// if it did, we want to move it back to old
				genCache._previousItemsToBeArrangedTempCache.Remove(li.Container);
			}
			else
			{
				// if this wasn't already in there, add it to the list of new items to be arranged
				genCache._newItemsToBeArrangedTempCache.Add(li);
			}
		}

		/// <summary>
		/// Builds a size override from the target size. An axis with a non-zero delta gets the
		/// target minus 0.5, floored at 0; any other axis keeps its previous override value, or 0
		/// if there was none. For example, a target of 200x150 with deltaX 10, deltaY 0 and old
		/// override (180,140) gives (199.5,140); with no old override it gives (199.5,0).
		/// </summary>
		private static void UpdatePreferredSizeOverride(Size targetSize, double deltaX, double deltaY, LayoutItem li, ItemTileInfo liInfo)
		{
			// make sure to clear the preferred size cache, just to make sure
			Size? oldOverride = liInfo.SizeOverride;
			Size overrideSize = new Size();

			if (deltaX != 0.0)
			{
				overrideSize.Width = Math.Max(targetSize.Width - 0.5, 0.0);
			}
			else
			{
				if (oldOverride != null)
				{
					overrideSize.Width = oldOverride.Value.Width;
				}
			}

			if (deltaY != 0.0)
			{
				overrideSize.Height = Math.Max(targetSize.Height - 0.5, 0.0);
			}
			else
			{

				if (oldOverride != null)
				{
					overrideSize.Height = oldOverride.Value.Height;
				}

			}

			liInfo.SizeOverride = overrideSize;
			li.DirtyPreferredSizeCache();
		}

		/// <summary>
		/// Decides whether tiles scroll by tile or by pixel on each axis, then updates the panel's
		/// scroll data. It returns the result of CalculateTileScrollExtents on a tile-scrolled
		/// axis, and false when no axis scrolls by tile. When checkIfScrolledTooFar is true and
		/// that result is false, the scroll data is left untouched.
		/// </summary>
		private bool UpdateScrollingInfo(GridBagLayoutManager gbl, Size preferredSize, bool isScrollingTilesVertically, bool checkIfScrolledTooFar)
		{
			this._scrollTilesVertically = false;
			this._scrollTilesHorizontally = false;

			bool showAll;
			bool calculateFullSize;
			if (this._isInMaximizedMode)
			{
				calculateFullSize = true;
				showAll = this._owningManager.MaximizedModeSettingsSafe.ShowAllMinimizedTiles;
			}
			else
			{
				calculateFullSize = this._owningManager.NormalModeSettingsSafe.ShowAllTiles;
                // We want to calculate the full size when all tiles are shown.
				showAll = calculateFullSize || this._tileLayoutOrder == TileLayoutOrder.UseExplicitRowColumnOnTile;
			}

			// When not every tile is shown, exactly one axis scrolls by tile: vertical if
			// isScrollingTilesVertically, otherwise horizontal.
			if (!showAll)
			{
				this._scrollTilesHorizontally = (isScrollingTilesVertically == false);
				this._scrollTilesVertically = isScrollingTilesVertically;
			}
			else
			{
				// make sure these are clear so we don't clear more items than should be.
				this._scrollPositionOfLastArrangedItem = this._sparseArray.ScrollCount - 1;
            }

			Size size;
			if (calculateFullSize)
			{
				size = gbl.CalculateMinimumSize(this, gbl);
			}
			else
			{
				size = preferredSize;
			}

			Size extent = new Size();
			Size viewportSize = new Size(1, 1);
			Size constraintSize = this._panel.TileAreaSize;
			bool ret = false;
			if (this._scrollTilesHorizontally)
			{
				ret = CalculateTileScrollExtents(checkIfScrolledTooFar, ref extent, ref viewportSize);
			}
			else
			{
				// A pixel-scrolled axis steps 10 for a small change and the viewport minus 10, at
				// least 10, for a large change. For example, a width of 300 with an extent of 500
				// gives a large change of 290 and a max offset of 200; a width of 15 gives a large
				// change of 10.
				this._scrollSmallChange.X = 10.0;
				this._scrollLargeChange.X = Math.Max(constraintSize.Width - 10.0, 10.0);
				extent.Width = size.Width;
				viewportSize.Width = constraintSize.Width;
				this._scrollMaxOffset.X = Math.Max(extent.Width - viewportSize.Width, 0);
			}

			if (this._scrollTilesVertically)
			{
				ret = CalculateTileScrollExtents(checkIfScrolledTooFar, ref extent, ref viewportSize);
			}
			else
			{
				this._scrollSmallChange.Y = 10.0;
				this._scrollLargeChange.Y = Math.Max(constraintSize.Height - 10.0, 10.0);
				extent.Height = size.Height;
				viewportSize.Height = constraintSize.Height;
				this._scrollMaxOffset.Y = Math.Max(extent.Height - viewportSize.Height, 0);
			}

			if (ret || checkIfScrolledTooFar == false)
			{
				Primitives.TileAreaPanel.ScrollData sd = this._panel.ScrollDataInfo;

				// An axis with nothing to scroll reports viewport and extent as 1 by 1.
				if (this._scrollMaxOffset.X == 0.0)
				{
					viewportSize.Width = 1;
					extent.Width = 1;
				}

				if (this._scrollMaxOffset.Y == 0.0)
				{
					viewportSize.Height = 1;
					extent.Height = 1;
				}

				if (this._scrollTilesVertically)
				{
					sd._offset.Y = this._scrollLogicalOffset;
				}
				else if (this._scrollTilesHorizontally)
				{
					sd._offset.X = this._scrollLogicalOffset;
				}

				sd.VerifyScrollData(viewportSize, extent);
			}

			return ret;
		}

		/// <summary>
		/// Resolves a negative index by looking the item up in Items. It returns false only if the
		/// item is not found; a non-negative index is trusted unchanged.
		/// </summary>
		private bool VerifyItemSlot(object item, ref int originalItemIndex)
		{
			if (originalItemIndex < 0)
			{
				originalItemIndex = this.Items.IndexOf(item);
				if (originalItemIndex < 0)
					return false;
			}
			return true;
		}

		#endregion // Private Methods

		#region Explicit Interface Methods

		#region ILayoutContainer

		/// <summary>
		/// Supplies the layout bounds for a manager or section. The maximized and minimized
		/// managers get their tile areas' rects, and sections get their own rects. Any other
		/// grid-bag manager gets the panel's tile area size, with infinite sides replaced by its
		/// preferred size and then grown to its minimum. For example, (inf, 400) with preferred
		/// (600,300) and minimum (500,450) gives (600,450).
		/// </summary>
		Rect ILayoutContainer.GetBounds(object containerContext)
		{
			GridBagLayoutManager gbm = containerContext as GridBagLayoutManager;

			if (containerContext == this._gridBagLayoutMaximized)
				return this.MaximizedTileArea.Rect;

			if (containerContext == this._gridBagLayoutMinimized)
				return this.MinimizedTileArea.Rect;

			TileRowColumnLayoutItem sli = containerContext as TileRowColumnLayoutItem;
			if (sli != null) return sli.Rect;

			ExplicitRowColumnLayoutItem ersli = containerContext as ExplicitRowColumnLayoutItem;
			if (ersli != null) return ersli.Rect;

			Size constraintSize = this._panel.TileAreaSize;
			if (gbm != null)
			{
				if (Double.IsPositiveInfinity(constraintSize.Width) || Double.IsPositiveInfinity(constraintSize.Height))
				{
					Size preferredSize = gbm.CalculatePreferredSize(this, gbm);
					if (Double.IsPositiveInfinity(constraintSize.Width))
						constraintSize.Width = preferredSize.Width;

					if (Double.IsPositiveInfinity(constraintSize.Height))
						constraintSize.Height = preferredSize.Height;
				}

				// check to see if our constraint size can contain the minimum, if not resize it
				Size minimumSize = gbm.CalculateMinimumSize(this, gbm);
				constraintSize.Width = Math.Max(constraintSize.Width, minimumSize.Width);
				constraintSize.Height = Math.Max(constraintSize.Height, minimumSize.Height);
			}
			return new Rect(new Point(), constraintSize);
		}

		/// <summary>
		/// Routes an assigned rect by context. In the maximized overall manager it goes to area
		/// items, and in the normal overall manager to section or row/column items. In any other
		/// context it becomes a tile's target rect. Items of other types in the overall contexts
		/// are ignored.
		/// </summary>
		void ILayoutContainer.PositionItem(Infragistics.Controls.Layouts.Primitives.ILayoutItem item, Rect rect, object containerContext)
		{
			if (containerContext == this._gridBagLayoutMaximizedModeOverall)
			{
				TileAreaLayoutItem al = item as TileAreaLayoutItem;
				if (al != null)
					al.Rect = rect;
			}
			else if (containerContext == this._gridBagLayoutNormalModeOverall)
			{
				ExplicitRowColumnLayoutItem ersl = item as ExplicitRowColumnLayoutItem;
				if (ersl != null)
					ersl.Rect = rect;
				else
				{
					TileRowColumnLayoutItem sl = item as TileRowColumnLayoutItem;
					if (sl != null)
						sl.Rect = rect;
				}
			}
			else
			{
				LayoutItem li = item as LayoutItem;
				if (li != null)
				{
					li.SetTargetRect(rect, true);
				}
			}
		}

		#endregion // ILayoutContainer

		#endregion // Explicit Interface Methods

		#endregion // Methods

		#region Properties

		#region CachedPosition

		#endregion // CachedPosition

		#region LastArrangedItemIndex

		#endregion // LastArrangedItemIndex

		#endregion // Properties
		#region Private/internal classes

		#region ItemRowColumnSizeInfo

		/// <summary>
		/// Snapshot of a tile's row, column, target rect and preferred size at capture time. Only
		/// TargetRect and WasMaximized can change later, and only through VerifyMaximizeState.
		/// </summary>
		private class ItemRowColumnSizeInfo
		{
			#region Members

			private ItemTileInfo _info;
			private int _row;
			private int _column;
			private Rect _targetRect;
			private Size _preferredSize;
			private bool _wasMaximized;

			#endregion // Members

			#region Constructors

			internal ItemRowColumnSizeInfo(ItemTileInfo info, int row, int column, Rect targetRect, Size preferredSize)
			{
				_info = info;
				_row = row;
				_column = column;
				_targetRect = targetRect;
				_preferredSize = preferredSize;
				_wasMaximized = info.IsMaximized;
			}

			#endregion // Constructors

			#region Properties

			#region Column

			internal int Column
			{
				get
				{
					return _column;
				}
			}

			#endregion // Column

			#region Info

			internal ItemTileInfo Info
			{
				get
				{
					return _info;
				}
			}

			#endregion // Info

			#region Row

			internal int Row
			{
				get
				{
					return _row;
				}
			}

			#endregion // Row

			#region PreferredSize

			internal Size PreferredSize
			{
				get
				{
					return _preferredSize;
				}
			}

			#endregion // PreferredSize

			#region TargetRect

			internal Rect TargetRect
			{
				get
				{
					return _targetRect;
				}
			}

			#endregion // TargetRect

			#region WasMaximized

			internal bool WasMaximized
			{
				get
				{
					return _wasMaximized;
				}
			}

			#endregion // WasMaximized

			#endregion // Properties

			#region Methods

			#region VerifyMaximizeState

			/// <summary>
			/// If the tile's maximized state changed since the snapshot, moves TargetRect by the
			/// difference between the two offsets and returns that shift; otherwise returns a zero
			/// vector. For example, a tile that was maximized, with offset (10,0) and maximized
			/// offset (40,20), shifts by (30,20).
			/// </summary>
			internal Vector VerifyMaximizeState(Vector offset, Vector offsetForMaxmizedTiles)
			{
				bool isMaximizedNow = this._info.IsMaximized;
				if (this._wasMaximized != isMaximizedNow)
				{
					Vector modify;
					if (this._wasMaximized)
					{
						modify = offsetForMaxmizedTiles - offset;
					}
					else
					{
						modify = offset - offsetForMaxmizedTiles;
					}

					this._targetRect.X += modify.X;
					this._targetRect.Y += modify.Y;
					this._wasMaximized = isMaximizedNow;
					return modify;
				}

				return new Vector();
			}

			#endregion // VerifyMaximizeState

			#endregion // Methods

		}

		#endregion // ItemRowColumnSizeInfo

		#region LogicalRowColumnMap

		internal partial class LogicalRowColumnMap
		{
			#region Member Variables

			/// <summary>
			/// Total item count, the lazily computed logical row/column count (null until needed),
			/// and the last column block index added.
			/// </summary>
			private int _overallItemCount;
			private int? _overallRowColumnCount;
			private int? _lastColumnBlockIndexAdded;

			#endregion // Member Variables

			#region Public Methods

			#region OverallItemCount

			internal int OverallItemCount
			{
				get
				{
					return this._overallItemCount;
				}
				// Lowering the count drops trailing blocks whose last item index reaches the new
				// count. For example, with blocks ending at 4, 9 and 14, setting 10 removes only
				// the block ending at 14. Any change clears the cached row/column count, and
				// negative values are stored as 0.
				set
				{
					if (value != this._overallItemCount)
					{
						if (value < this._overallItemCount)
						{
							// remove any rowColumnBlocks that came after the overallitemcount
							for (int i = this._rowColumnBlocks.Count - 1; i >= 0; i--)
							{
								if (this._rowColumnBlocks[i].IndexOfLastItem < value)
									break;

								this._rowColumnBlocks.RemoveAt(i);
							}
						}

						this._overallRowColumnCount = null;
						this._overallItemCount = Math.Max(value, 0);
					}
				}
			}

            #endregion // OverallItemCount

            #region OverallRowColumnCount

            /// <summary>
            /// One more than the logical row/column of the last item, or 0 with no items. It is
            /// cached until the count changes or DirtyCache runs.
            /// </summary>
            internal int OverallRowColumnCount
			{
				get
				{
					if (this._overallRowColumnCount == null)
					{
						if (this._overallItemCount == 0)
							return 0;

						this._overallRowColumnCount = 1 + this.GetLogicalRowColumnFromItemIndex(this._overallItemCount - 1);
					}

					return this._overallRowColumnCount.Value;
				}
			}

			#endregion // OverallRowColumnCount

			#region DirtyCache
			internal void DirtyCache()
			{
				this._overallRowColumnCount = null;
				this._rowColumnBlocks.Clear();
			}
			#endregion // DirtyCache

			#region GetFirstItemIndex
			/// <summary>
			/// Returns the first item index of a logical row/column. Blocks are walked in ascending
			/// order, and an exact block match is returned directly. With no blocks, one item per
			/// row/column is assumed. Beyond the known blocks, the last block's count is
			/// extrapolated. For example, rows 0 (3 items) and 1 (4 items) give row 3 as 7 + 1*4 =
			/// 11.
			/// </summary>
			internal int GetFirstItemIndex(int logicalRowColumn)
			{
				if (logicalRowColumn == 0)
					return 0;

				if (this._rowColumnBlocks.Count == 0)
					return logicalRowColumn;

				int itemIndex = 0;
				int lastRowColumn = 0;
				int numberOfItemsInRowColumn = 0;

				for (int i = 0; i < this._rowColumnBlocks.Count; i++)
				{
					RowColumnBlockInfo block = this._rowColumnBlocks[i];

					if (block._logicalRowColumn == logicalRowColumn)
						return block._indexOfFirstItem;

					// When the first block already lies past the target, that block's own item
					// count is used for the estimate. For example, a lone block at row 5 with 2
					// items puts row 2 at 0 + 2*2 = 4.
					if (block._logicalRowColumn > logicalRowColumn)
					{
						if (numberOfItemsInRowColumn < 1)
							numberOfItemsInRowColumn = block._numberOfItems;

						break;
					}

					itemIndex = block.IndexOfLastItem + 1;
					lastRowColumn = block._logicalRowColumn + 1;
					numberOfItemsInRowColumn = block._numberOfItems;
				}

				if (lastRowColumn < logicalRowColumn)
				{
					// there are a handful that we don't know the count for, so just
					// use the previous count
					itemIndex += (logicalRowColumn - lastRowColumn) * Math.Max(numberOfItemsInRowColumn, 1);
				}

				return itemIndex;
			}
			#endregion // GetFirstItemIndex

			#region GetLogicalRowColumnFromItemIndex

			/// <summary>
			/// Inverse of GetFirstItemIndex: an item inside a known block returns that block's
			/// row/column. Past the blocks, the remaining items are divided by the last block's
			/// count, with integer truncation. For example, rows 0 (items 0 to 2) and 1 (items 3 to
			/// 6) put item 12 at 2 + 5/4 = 3.
			/// </summary>
			internal int GetLogicalRowColumnFromItemIndex(int itemIndex)
			{
				if (itemIndex == 0)
					return 0;

				if (this._rowColumnBlocks.Count == 0)
					return itemIndex;

				int logicalRowColumn = 0;
				int lastItemIndex = 0;
				int numberOfItemsInRowColumn = 0;

				for (int i = 0; i < this._rowColumnBlocks.Count; i++)
				{
					RowColumnBlockInfo block = this._rowColumnBlocks[i];

					if (block._indexOfFirstItem > itemIndex)
					{
						if (numberOfItemsInRowColumn < 1)
							numberOfItemsInRowColumn = block._numberOfItems;

						break;
					}

					if (block.IndexOfLastItem >= itemIndex)
						return block._logicalRowColumn;

					logicalRowColumn = block._logicalRowColumn + 1;
					lastItemIndex = block.IndexOfLastItem + 1;
					numberOfItemsInRowColumn = block._numberOfItems;
				}

				if (itemIndex > lastItemIndex)
				{
					// we don't know how many items are in all the rowcolumns, so just divide using the last count
					logicalRowColumn += (itemIndex - lastItemIndex) / Math.Max(numberOfItemsInRowColumn, 1);
				}

				return logicalRowColumn;
			}

			#endregion // GetLogicalRowColumnFromItemIndex

			#endregion // Public Methods

		}

		#endregion // LogicalRowColumnMap

		#endregion // Private/internal classes
    }
}
