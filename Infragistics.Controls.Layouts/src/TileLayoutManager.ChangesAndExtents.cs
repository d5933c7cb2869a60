/*
 * Keeps the layout manager's cached item list and sparse array in step with collection-change
 * notifications, turns scroll offsets into either a logical tile position or a pixel arrange
 * offset, and computes scroll extent, viewport, small/large change and maximum offset for the
 * maximized and normal layouts. These methods share state: _itemsInOriginalOrder and _sparseArray
 * are index-aligned, and _scrollPosition, _scrollLogicalOffset, _itemsToBeArranged, _layoutItemMap
 * and _containerToItemMap are read and written across them. Most paths end by invalidating the
 * panel's measure so the next layout pass re-reads these fields. CalculateTileScrollExtents reads
 * the target rects of layout items already placed by the grid bag managers, so it relies on a
 * prior layout pass; its boolean result is the reload flag it computed.
 */
using System.Windows; using System; using System.Collections; using Infragistics.Controls.Layouts.Primitives; using System.Windows.Controls; using System.Windows.Automation.Peers; using Infragistics.Primitives; using System.Collections.Specialized; using System.Collections.Generic; using System.Linq; using Infragistics.AutomationPeers;using Infragistics.Collections;
using Infragistics;


namespace Infragistics.Controls.Layouts
{


	internal partial class TileLayoutManager : Infragistics.Controls.Layouts.Primitives.ILayoutContainer
	{
		#region Methods

		#region Internal

		#region OnItemsChanged

		/// <summary>
		/// Syncs the cached item order and the sparse array with one change notification, one item
		/// at a time, so both lists keep the same indexes as the source collection.
		/// </summary>
		internal void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			// The panel is invalidated before anything else, so even the early return below still
			// leads to a new measure and arrange.
			if (null != this._panel)
			{
				this._panel.InvalidateMeasure();
				this._panel.InvalidateArrange();
			}

			// The cache is only allocated lazily by EnsureItemArrayIsAllocated; until then there
			// is nothing to keep in sync.
			if ( null == this._itemsInOriginalOrder )
				return;

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					{
						// Each new item goes in at its own index in both lists, e.g. two items
						// starting at index 3 land at 3 and 4, and each gets its ItemTileInfo in
						// the matching sparse-array slot.
						int startingIndex = e.NewStartingIndex;
						int count = e.NewItems.Count;
						for (int i = 0; i < count; i++)
						{
							object newItem = e.NewItems[i];
							int newIndex = startingIndex + i;
							this._itemsInOriginalOrder.Insert(newIndex, newItem);
							ItemTileInfo ii = this.GetItemInfo(newItem);
							this._sparseArray.Insert(newIndex, ii);
							this.OnItemAdded(newItem);
						}
					}
					break;
				case NotifyCollectionChangedAction.Move:
					{
						IList tmpItems = e.NewItems != null ? e.NewItems : e.OldItems;
						int count = tmpItems.Count;
						// If the moved block reaches or passes the end of the cached list, the
						// whole cache is rebuilt through a reset instead. For example, with 10
						// cached items, moving one item to index 9 gives 9 + 1 >= 10, so a reset
						// is done.
						if (e.NewStartingIndex + count >= this._itemsInOriginalOrder.Count ||
							e.OldStartingIndex + count >= this._itemsInOriginalOrder.Count)
						{
							this.ProcessResetNotification();
							return;
						}
						else
						{
							// The moved items are copied out first, because RemoveRange shifts
							// every later index before InsertRange puts them back at the new
							// position.
							object[] items = new object[count];
							for (int i = 0; i < items.Length; i++)
							{
								items[i] = this._itemsInOriginalOrder[i + e.OldStartingIndex];
							}
							this._itemsInOriginalOrder.RemoveRange(e.OldStartingIndex, tmpItems.Count);
							this._itemsInOriginalOrder.InsertRange(e.NewStartingIndex, items);

							// The sparse array is cleared and re-expanded to the cached count only
							// when the slot at the lower of the two indexes already holds an
							// entry; otherwise it is left as it is.
							if (null != this._sparseArray[Math.Min(e.NewStartingIndex, e.OldStartingIndex)])
							{
								// we need to update the sparse array as well
								this._sparseArray.Clear();
								this._sparseArray.Expand(_itemsInOriginalOrder.Count);
							}
						}
					}
					break;
				case NotifyCollectionChangedAction.Replace:
					{
						// Maximized items are verified before the cache is touched.
						this._owningManager.VerifyMaximizedItems();

						// For each replaced pair, the new item's info is written into the same
						// sparse-array slot that held the old item's info, so its position in the
						// scroll order is kept.
						int count = e.NewItems.Count;
						for (int i = 0; i < count; i++)
						{
							var newItem = e.NewItems[i];
							var oldItem = e.OldItems[i];

							// We need to guard against the item being de-referenced from the list already.
							ItemTileInfo itemInfo = this.GetItemInfo(oldItem);
							if (null != itemInfo)
							{
								int oldIndex = this._sparseArray.IndexOf(itemInfo);

								if (oldIndex >= 0)
									this._sparseArray[oldIndex] = this.GetItemInfo(newItem);
							}
						}

						// Keep the cached list of items in sync with the list.
						this.RemoveRangeHelper(e.NewStartingIndex, e.OldItems);

						// After the old items are handed to RemoveRangeHelper, the new ones are
						// inserted one after another starting at NewStartingIndex, and each is
						// reported through OnItemAdded.
						int newIndex = e.NewStartingIndex;
						foreach (object item in e.NewItems)
						{
							this._itemsInOriginalOrder.Insert(newIndex++, item);
							this.OnItemAdded(item);
						}
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					{
						// Maximized items are verified first here as well.
						this._owningManager.VerifyMaximizedItems();

						int startingIndex;
						IList tmpItems;
						
						// The index and list come from NewItems when the sender filled them, and
						// from OldItems otherwise.
						if (e.NewItems != null)
						{
							startingIndex = e.NewStartingIndex;
							tmpItems = e.NewItems;
						}
						else
						{
							startingIndex = e.OldStartingIndex;
							tmpItems = e.OldItems;
						}

						int count = tmpItems.Count;

						// If the last removed index is outside the cache, the cache is rebuilt
						// through a reset. For example, with 5 cached items, removing 2 at index 4
						// gives 4 + 2 - 1 = 5 >= 5.
						if (startingIndex + count - 1 >= this._itemsInOriginalOrder.Count)
						{
							this.ProcessResetNotification();
							return;
						}
						else
						{
							this.RemoveRangeHelper(startingIndex, tmpItems);
						}
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					this.ProcessResetNotification();
					break;
			}

			// Only reached when no early return was taken; the reset fallbacks in Move and Remove
			// return before the automation children are invalidated here.
			AutomationPeer peer = UIElementAutomationPeer.FromElement(_owningManager);

			if (null != peer)
				AutomationPeerHelper.InvalidateChildren(peer);
		}
		#endregion //OnItemsChanged

		#region OnScrollOffsetChanged

		/// <summary>
		/// Scroll offsets mean different things on each axis. On an axis that scrolls by tile, the
		/// offset is a logical row/column index and the pixel arrange offset on that axis is zero.
		/// On an axis that does not scroll by tile, the offset is pixels and is applied negated as
		/// the arrange offset.
		/// </summary>
		internal void OnScrollOffsetChanged(Vector newOffset, Vector oldOffset)
		{
			int oldScrollPos = this._scrollPosition;

			// With no tile scrolling at all, this is pure pixel panning, e.g. offset (0, 120)
			// gives arrange offset (0, -120) and logical offset 0.
			if (!this._scrollTilesHorizontally && !this._scrollTilesVertically)
			{
				this._scrollLogicalOffset = 0;
				this._arrangeOffset.X = -newOffset.X;
				this._arrangeOffset.Y = -newOffset.Y;
			}
			else
			{
				if (this._scrollTilesHorizontally)
				{
					// For example, offset X = 3 stores 3 as the logical offset and the scroll
					// position GetScrollPositionFromOffset returns for 3. If both axes scroll by
					// tile, the vertical block runs second and its values win.
					this._scrollPosition = this.GetScrollPositionFromOffset((int)newOffset.X);
					this._scrollLogicalOffset = (int)newOffset.X;
					this._arrangeOffset.X = 0;
				}
				else
				{
					this._arrangeOffset.X = -newOffset.X;
				}

				if (this._scrollTilesVertically)
				{
					this._scrollPosition = this.GetScrollPositionFromOffset((int)newOffset.Y);
					this._scrollLogicalOffset = (int)newOffset.Y;
					this._arrangeOffset.Y = 0;
				}
				else
				{
					this._arrangeOffset.Y = -newOffset.Y;
				}
			}

			// Maximized tiles get their own copy of the offset so one axis can be pinned below
			// without changing the offset used for the other tiles.
			this._arrangeOffsetForMaxmizedTiles = this._arrangeOffset;
			if (this._isInMaximizedMode)
			{
				MaximizedTileLocation mtl = this._maximizedTileLocation;
				switch (mtl)
				{
					case MaximizedTileLocation.Left:
					case MaximizedTileLocation.Right:
						// When the min tiles are on the left or the right
						// then we ignore vertical panning so we don't get
						// partial tiles above or below the maximized tile area.
						this._arrangeOffsetForMaxmizedTiles.Y = 0;
						break;
					default:
						// but when the min tiles are on the top or the bottom
						// then we ignore horizontal panning so we don't get
						// partial tiles alongside the maximized tile area.
						this._arrangeOffsetForMaxmizedTiles.X = 0;
						break;
				}
			}

			// Only a change of the first scrolled tile needs a new measure; a pixel-only change
			// leaves _scrollPosition as it was and triggers no measure here.
			if (oldScrollPos != this._scrollPosition)
				this._panel.InvalidateMeasure();
		}
		#endregion //OnScrollOffsetChanged

		#region OnItemResized

		/// <summary>
		/// Applies a resize as separate width and height steps, in an order chosen by the layout
		/// order: width first for the horizontal orders, otherwise height first.
		/// </summary>
		internal void OnItemResized(ItemTileInfo itemInfo, double deltaX, double deltaY)
		{
			// Deltas within AreClose tolerance of zero are treated as exactly zero, so no resize
			// step runs for them.
			if (CoreUtilities.AreClose(deltaX, 0))
				deltaX = 0;

			if (CoreUtilities.AreClose(deltaY, 0))
				deltaY = 0;

			// when the tiles are laid out horizontally the width change is processed first
			bool resizeWidthFirst = false;

			if (this._isInMaximizedMode)
			{
				switch (this._maximizedTileLayoutOrder)
				{
					case MaximizedTileLayoutOrder.HorizontalWithLastTileFill:
					case MaximizedTileLayoutOrder.Horizontal:
						resizeWidthFirst = true;
						break;
				}
			}
			else
			{
				switch (this._tileLayoutOrder)
				{
					case TileLayoutOrder.Horizontal:
					case TileLayoutOrder.HorizontalVariable:
					case TileLayoutOrder.UseExplicitRowColumnOnTile:
						resizeWidthFirst = true;
						break;
				}
			}

			// For example, a horizontal order with deltaX = 10 and deltaY = 5 applies the width
			// first. If that changed anything, a synchronous UpdateLayout makes the height step
			// see the new layout. deltaX is then zeroed so the last width step below is skipped.
			if (deltaX != 0 && resizeWidthFirst)
			{
				if (this.ItemResizeHelper(itemInfo, deltaX, 0))
				{
					this._panel.InvalidateMeasure();

					// the height change is processed against the updated layout
					if (deltaY != 0)
						this._panel.UpdateLayout();
				}

				deltaX = 0;
			}

			// In a vertical order this height step runs first, and the UpdateLayout lets the
			// trailing width step work on the updated layout.
			if (deltaY != 0 && this.ItemResizeHelper(itemInfo, 0, deltaY))
			{
				this._panel.InvalidateMeasure();

				if (deltaX != 0)
					this._panel.UpdateLayout();
			}

			if (deltaX != 0 && this.ItemResizeHelper(itemInfo, deltaX, 0))
				this._panel.InvalidateMeasure();
		}
		#endregion //OnItemResized

		#region RemoveContainer

		/// <summary>
		/// Looks up the item for a container and then its layout item, and releases it without
		/// disposing; RemoveLayoutItem may still keep it.
		/// </summary>
		internal void RemoveContainer(XamTile container)
		{
			if (null != container && this._containerToItemMap.ContainsKey(container))
			{
				object item = this._containerToItemMap[container];
				this._containerToItemMap.Remove(container);

				if (this._layoutItemMap.ContainsKey(item))
				{
					LayoutItem li = this._layoutItemMap[item];
					this.RemoveLayoutItem(li, false);
				}
			}
		}
		#endregion //RemoveContainer

		#region RemoveLayoutItem

		/// <summary>
		/// Releases a layout item and drops it from the container map, the arrange list and the
		/// item map. An item with a valid index is kept untouched when its tile has focus, keyboard
		/// focus within or mouse capture within, or when it is maximized; in that case all maps
		/// stay as they were.
		/// </summary>
		internal void RemoveLayoutItem(LayoutItem li, bool dispose)
		{
			XamTile container = li.Container;
			object item = li.Item;
			ItemTileInfo itemInfo = li.ItemInfo;

			if (null != itemInfo && itemInfo.Index >= 0)
			{
				// keep tiles that have the focus or the mouse capture
				if (null != container && (container.IsFocused || container.IsKeyboardFocusWithin || container.IsMouseCaptureWithin))
					return;

				// maximized tiles are always kept
				if (itemInfo.IsMaximized)
					return;
			}

			if (null != container && this._containerToItemMap.ContainsKey(container))
				this._containerToItemMap.Remove(container);

			// The item is released for recycling before it is removed from the arrange list, and
			// dispose is passed through unchanged.
			li.RecyclingRelease(dispose);

			if (this._itemsToBeArranged.Contains(li))
			{
				this._itemsToBeArranged.Remove(li);
			}
			else if (null != container)
			{
				// If this exact layout item is not in the list, the first entry sharing its
				// container is removed instead. The loop stops right after the removal so
				// enumeration does not continue over the changed collection.
				foreach (LayoutItem arrangedItem in this._itemsToBeArranged)
				{
					if (arrangedItem.Container == container)
					{
						this._itemsToBeArranged.Remove(arrangedItem);
						break;
					}
				}
			}

			if (null != item && this._layoutItemMap.ContainsKey(item))
				this._layoutItemMap.Remove(item);
		}
		#endregion //RemoveLayoutItem

		#region SnapshotItemRects

		/// <summary>
		/// Records each arranged item's current rect, which is later compared against its new
		/// target rect.
		/// </summary>
		internal void SnapshotItemRects()
		{
			foreach (object item in this._itemsToBeArranged)
				((LayoutItem)item).SnapshotCurrentRect();
		}
		#endregion //SnapshotItemRects

		#region VerifyArrangeSize

		/// <summary>
		/// Re-runs the scrolling calculation against the desired size from the last measure. If it
		/// reports a change, the panel is measured and arranged again.
		/// </summary>
		internal void VerifyArrangeSize()
		{
			bool isOverall;
			Infragistics.Controls.Layouts.Primitives.GridBagLayoutManager gbl = this.GetOverallGridBagLayout(out isOverall);

			if (this.UpdateScrollingInfo(gbl, this._lastMeasureDesiredSize, isOverall, true))
			{
				this._panel.InvalidateMeasure();
				this._panel.InvalidateArrange();
			}
		}
		#endregion //VerifyArrangeSize

		#endregion //Internal

		#region Private

		#region AddItemToBeArranged

		/// <summary>
		/// Duplicate references to the same container are removed before the add, so a container
		/// appears in the arrange list once. The item is then checked for collapsed state and
		/// flagged to arrange in view.
		/// </summary>
		private void AddItemToBeArranged(LayoutItem li)
		{
			this.RemoveDuplicateContainerRefs(li);
			this._itemsToBeArranged.Add(li);
			li.VerifyCollapsedState();
			li.ShouldArrangeInView = true;
		}
		#endregion //AddItemToBeArranged

		#region CalculateTileScrollExtents

		/// <summary>
		/// Computes scroll metrics for whichever axis scrolls by tile, in units of tiles or
		/// rows/columns rather than pixels, and writes them to that axis only. The defaults
		/// (viewport 1, changes 1, max offset 0) stand when a branch sets nothing else.
		/// </summary>
		private bool CalculateTileScrollExtents(
			bool checkIfScrolledTooFar,
			ref Size extent, 
			ref Size viewport)
		{
			int maxOffset = 0;
			int extentValue = 0;
			int viewportValue = 1;
			int smallChange = 1;
			int largeChange = 1;
			System.Windows.Size availableSize = this._panel.TileAreaSize;
			// The panel length along the scrolling axis, used by AdjustMaxOffset to find how far
			// the last tile overhangs.
			double panelExtent = this._scrollTilesVertically 
				? availableSize.Height
				: availableSize.Width;

			bool requiredDataReloadForScrollingMaximized = false;

			if (this._isInMaximizedMode)
			{
				Infragistics.Controls.Layouts.Primitives.GridBagLayoutManager gridBagLayoutMinimized = this.MinimizedTileArea.GridBagManager;

				// In maximized mode the extent is the number of scrollable tiles and the viewport
				// is the number of minimized tiles currently placed, at least 1.
				extentValue = this._sparseArray.ScrollCount;

				// there is only one row/col of the minimized tiles so the viewport
				// is the number of minimized tiles displayed
				viewportValue = Math.Max(1, gridBagLayoutMinimized.LayoutItems.Count);
				smallChange = 1;
				largeChange = viewportValue;

				// With no minimized tiles placed, e.g. an extent of 5, the maximum offset becomes
				// 5 - 1 = 4 and a reload is requested so tiles can be generated.
				if (gridBagLayoutMinimized.LayoutItems.Count < 1)
				{
					if (extentValue == 0)
					{
						maxOffset = 0;
					}
					else
					{
						maxOffset = Math.Max(extentValue - viewportValue, 0);
						requiredDataReloadForScrollingMaximized = true;
					}
				}
				else
				{
					var lastTileItem = (LayoutItem)gridBagLayoutMinimized.LayoutItems[gridBagLayoutMinimized.LayoutItems.Count - 1];

					bool gotoFillMaxArea;

					// A one-pixel tolerance counts the last tile as fitting. Left, Right and any
					// other location check its bottom edge; Top and Bottom check its right edge.
					switch (this._maximizedTileLocation)
					{
						default:
						case MaximizedTileLocation.Left:

						case MaximizedTileLocation.Right:
							gotoFillMaxArea = lastTileItem.TargetRect.Bottom <= this._panel.TileAreaSize.Height + 1;
							break;

						case MaximizedTileLocation.Top:
						case MaximizedTileLocation.Bottom:
							gotoFillMaxArea = lastTileItem.TargetRect.Right <= this._panel.TileAreaSize.Width + 1;
							break;
					}

					// when the last layout item has been arranged, get the scroll position
					// so we know where to start for the next page
					this._scrollPositionOfLastArrangedItem = lastTileItem.ItemInfo.ScrollPosition;
					this._scrollLogicalOffsetOfLastArrangedItem = this._scrollPositionOfLastArrangedItem;
					// For example, an extent of 20 and a viewport of 6 give a maximum offset of
					// 14. If the last tile only partly fits, this becomes 15, the extent becomes
					// 21 and the large change becomes 5.
					maxOffset = Math.Max(extentValue - viewportValue, 0);

					// When the last tile is only partially visible we allow scrolling one more
					// tile so that the last tile can be brought fully into view.
					if (!gotoFillMaxArea && viewportValue > 1)
					{
						largeChange = Math.Max(1, viewportValue - 1);
						maxOffset++;
						extentValue++;
					}

					// The overhang adjustment only runs after scrolling away from the start and
					// with more than one minimized tile placed.
					if (extentValue > 0 && maxOffset > 0 && gridBagLayoutMinimized.LayoutItems.Count > 1 && this._scrollLogicalOffset > 0)
					{
						var firstItem = gridBagLayoutMinimized.LayoutItems[0] as LayoutItem;

						requiredDataReloadForScrollingMaximized = AdjustMaxOffset(ref maxOffset, ref extentValue, ref viewportValue, panelExtent, gridBagLayoutMinimized, firstItem, lastTileItem, !checkIfScrolledTooFar);
					}

					// When the end is in view and the viewport is larger than extent + 1, a fully
					// fitting last tile grows the viewport by one. For example, extent 3, viewport
					// 5 and last position 2 give viewport 6 and large change 6.
					if (!requiredDataReloadForScrollingMaximized &&
						this._scrollPositionOfLastArrangedItem >= extentValue - 1 &&
						viewportValue > extentValue + 1)
					{
						if (gotoFillMaxArea)
						{
							viewportValue++;
							largeChange = viewportValue;
						}
					}
				}
			}
			else
			{
				switch (this._tileLayoutOrder)
				{
					#region Horizontal/Vertical

					case TileLayoutOrder.Vertical:
					case TileLayoutOrder.Horizontal:
                    {
						// In normal mode the extent is the number of logical rows or columns, not
						// the number of tiles.
						extentValue = Math.Max(extentValue, this._normalModeRowColumnMap.OverallRowColumnCount);

						// we need these values if/when maxOffset==0
						viewportValue = Math.Max(1, this._normalModeRowColumnsInViewActual);
						smallChange = 1; 
						largeChange = this._normalModeRowColumnsInView;

                        var gridBagLayoutNormal = this.GridBagLayoutNormal;

						if (viewportValue > 1)
						{
							int logicalIndexForOffset = this._normalModeRowColumnMap.GetLogicalRowColumnFromItemIndex(this._scrollPosition);
							int logicalTileCount = this._normalModeRowColumnMap.OverallRowColumnCount;

							// If we're within viewport size of the last items then we need to see
							// if we reach the end of the tile area where the last tile no longer fits.
							//
							if (logicalIndexForOffset >= logicalTileCount - viewportValue)
							{
								var lastTileItem = (LayoutItem)gridBagLayoutNormal.LayoutItems[gridBagLayoutNormal.LayoutItems.Count - 1];

								bool gotoFillMaxArea = false;

								switch (this._tileLayoutOrder)
								{
									case TileLayoutOrder.Horizontal:
										// The Horizontal order tests the bottom edge; the other
										// order in this case tests the right edge, each with a
										// one-pixel tolerance.
										gotoFillMaxArea = lastTileItem.TargetRect.Bottom <= this._panel.TileAreaSize.Height + 1;
										break;
									default:
										gotoFillMaxArea = lastTileItem.TargetRect.Right <= this._panel.TileAreaSize.Width + 1;
										break;
								}

								if (!gotoFillMaxArea)
									extentValue++;
							}
						}


						// when there is no LayoutItem in the gbl, _scrollPositionOfLastArrangedItem is 0.
						// otherwise LayoutItems[-1] will cause error.
						int cnt = gridBagLayoutNormal.LayoutItems.Count;
						// The last item is only read when at least one exists; otherwise the last
						// arranged position is taken as 0.
						if (cnt == 0)
						{
							this._scrollPositionOfLastArrangedItem = 0;
						}
						else
						{
							var lastItem = (LayoutItem)gridBagLayoutNormal.LayoutItems[cnt - 1];
							this._scrollPositionOfLastArrangedItem = lastItem.ItemInfo.ScrollPosition;
						}
						this._scrollLogicalOffsetOfLastArrangedItem = this._scrollPositionOfLastArrangedItem;
						if (_normalModeRowColumnsInView < 1)
							maxOffset = 0;
						else
						{
							maxOffset = Math.Max(extentValue - viewportValue, 0);

							if (extentValue > 0 && cnt > 1)
							{
								// Since we're generating tiles as we need them, the # of tiles required may vary 
								// from scroll position to scroll position.
								//
								int newScrollPos = this._normalModeRowColumnMap.GetFirstItemIndex(this._scrollLogicalOffset);

								// Handle the scenario where we have generated enough tiles to get the actual height
								// for each tile but then we generate more and we're able to get more tiles per row
								// and therefore fewer rows.
								if (newScrollPos != this._scrollPosition && this._normalModeItemsPerRowColumn > 0)
								{
									this._scrollPosition = newScrollPos;
									requiredDataReloadForScrollingMaximized = true;
									break;
								}

								if (this._normalModeRowColumnsInView > 1)
								{
									var firstItem = gridBagLayoutNormal.LayoutItems[0] as LayoutItem;
									var lastItem = gridBagLayoutNormal.LayoutItems[cnt - 1] as LayoutItem;

									bool bypassCheck = !checkIfScrolledTooFar;

									// When every requested row/column is in view and MaxColumns or
									// MaxRows (matching the scroll axis) is positive and already
									// reached, the scrolled-too-far check is bypassed.
									if (!bypassCheck &&
										this._normalModeRowColumnsInViewActual == this._normalModeRowColumnsInView)
									{
										int maxRowCols;

										if (this._scrollTilesHorizontally)
											maxRowCols = this._owningManager.NormalModeSettingsSafe.MaxColumns;
										else
											maxRowCols = this._owningManager.NormalModeSettingsSafe.MaxRows;

										if (maxRowCols > 0)
										{
											// when a MaxRows/Cols is set and we have already reached that many
											// rows/cols in view we don't check for having scrolled too far
											bypassCheck = this._normalModeRowColumnsInViewActual >= maxRowCols;
										}
									}

									requiredDataReloadForScrollingMaximized = AdjustMaxOffset(ref maxOffset, ref extentValue, ref viewportValue, panelExtent, gridBagLayoutNormal, firstItem, lastItem, bypassCheck);
								}
							}
						}
                    }
                    break;
					#endregion //Horizontal/Vertical

					#region VarHorizontal/VarVertical

					case TileLayoutOrder.VerticalVariable:
					case TileLayoutOrder.HorizontalVariable:
						// Variable orders scroll one row/column at a time, so the defaults are 1
						// and the max offset starts at 0.
						extentValue = 0;
						// always scroll one at a time
						viewportValue = 1;
						smallChange = viewportValue;
						largeChange = viewportValue;
						maxOffset = 0;
						Infragistics.Controls.Layouts.Primitives.GridBagLayoutManager gridBagLayoutVarNormal =
							this.GridBagLayoutNormalModeOverall;

						// With nothing placed, all scroll state goes back to the start; a reload
						// is requested only if the view had been scrolled.
						if (gridBagLayoutVarNormal.LayoutItems.Count == 0)
						{
							if (this._scrollLogicalOffset > 0)
								requiredDataReloadForScrollingMaximized = true;

							this._scrollPosition = 0;
							this._scrollPositionOfLastArrangedItem = 0;
							this._scrollLogicalOffset = 0;
							this._scrollLogicalOffsetOfLastArrangedItem = 0;
							this._scrollPosition = 0;
							this._variableAvgItemsPerRowColumn = 1;
							this._variableTotalRowColmuns = 0;
						}
						else
						{
							// The page size is the number of columns displayed for
							// VerticalVariable and of rows displayed for HorizontalVariable. The
							// item at that count minus one is taken as the last row/column on the
							// page.
							int numToLookAhead = this._tileLayoutOrder == TileLayoutOrder.VerticalVariable
								? this._totalColumnsDisplayed
								: this._totalRowsDisplayed;

							TileRowColumnLayoutItem firstItemInfoOnThisPage = gridBagLayoutVarNormal.LayoutItems[0] as TileRowColumnLayoutItem;
							TileRowColumnLayoutItem lastItemInfoOnThisPage = gridBagLayoutVarNormal.LayoutItems[numToLookAhead - 1] as TileRowColumnLayoutItem;

							// get the col index associated with this page
							this._scrollLogicalOffset = firstItemInfoOnThisPage.ScrollOffset;
							this._scrollPositionOfLastArrangedItem = lastItemInfoOnThisPage.GetLastScrollPosition();
							this._scrollLogicalOffsetOfLastArrangedItem = lastItemInfoOnThisPage.ScrollOffset;

							// Average tiles per row/column, at least 1. For example, a last
							// arranged position of 11 on logical row/column 3 gives 12 / 4 = 3.
							this._variableAvgItemsPerRowColumn = Math.Max((double)(this._scrollPositionOfLastArrangedItem + 1) / (double)Math.Max(this._scrollLogicalOffsetOfLastArrangedItem + 1, 1), 1);
							int totalTileCount = this._sparseArray.ScrollCount;



							// Once the last tile has been arranged, the row/column total is exact.
							// At logical offset 0 everything fits, so extent and viewport are both
							// 1.
							if (this._scrollPositionOfLastArrangedItem >= totalTileCount - 1)
							{

								this._variableTotalRowColmuns = this._scrollLogicalOffsetOfLastArrangedItem + 1;

								if (this._scrollLogicalOffset == 0)
								{
									extentValue = 1;
									viewportValue = 1;
								}
								else
								{
									extentValue = this._variableTotalRowColmuns;
									viewportValue = Math.Max(numToLookAhead, 1);
								}
							}
							else
							{
								// Otherwise the total is estimated from the average, e.g. 30 tiles
								// at 3 per row/column gives 10. It is never less than the
								// rows/columns already seen.
								this._variableTotalRowColmuns = Math.Max((int)Math.Ceiling((double)totalTileCount / this._variableAvgItemsPerRowColumn), this._scrollLogicalOffsetOfLastArrangedItem + 1);

								extentValue = this._variableTotalRowColmuns;
								viewportValue = Math.Max(numToLookAhead, 1);
							}

							largeChange = Math.Max(numToLookAhead, 1);
							maxOffset = Math.Max(extentValue - viewportValue, 0);
						}


						break;
					#endregion //VarHorizontal/VarVertical
				}
			}


			// Only one axis is written: the horizontal metrics when tiles scroll horizontally,
			// otherwise the vertical ones.
			if (this._scrollTilesHorizontally)
			{
				this._scrollSmallChange.X = smallChange;
				this._scrollLargeChange.X = largeChange;
				this._scrollMaxOffset.X = maxOffset;
				extent.Width = extentValue;
				viewport.Width = viewportValue;
			}
			else
			{
				this._scrollSmallChange.Y = smallChange;
				this._scrollLargeChange.Y = largeChange;
				this._scrollMaxOffset.Y = maxOffset;
				extent.Height = extentValue;
				viewport.Height = viewportValue;
			}

			


			return requiredDataReloadForScrollingMaximized;
		}
		#endregion //CalculateTileScrollExtents

		#region AdjustMaxOffset

		// returns true if the _scrollLogicalOffset and/or _scrollPosition were changed.
		private bool AdjustMaxOffset(ref int maxOffset, ref int extentValue, ref int viewportValue, double panelExtent, Infragistics.Controls.Layouts.Primitives.GridBagLayoutManager gbm, LayoutItem liFirst, LayoutItem liLast, bool bypassScrolledTooFarCheck)
		{
			// spacePast is the room left after the last tile within one panel length measured from
			// the first tile's leading edge. For example, first top 0, panel 500 and last bottom
			// 540 give -40, meaning the last tile overhangs.
			double spacePreceding = this._scrollTilesVertically 
				? liFirst.TargetRect.Top 
				: liFirst.TargetRect.Left;

			double actualPanelEnd = this._scrollTilesVertically
				? liLast.TargetRect.Bottom
				: liLast.TargetRect.Right;

			double spacePast;

			spacePast = spacePreceding + panelExtent - actualPanelEnd;

			bool reloadDataForMaximizedScrolling = false;

			// if we are past the end stay where we are
			if (spacePast < 0 && 
				(!bypassScrolledTooFarCheck) &&
				this._scrollLogicalOffset >= maxOffset)
			{
				// When the last tile overhangs, the check is not bypassed and the current offset
				// is at or past the maximum, the maximum becomes one past the current offset
				// (capped at the last tile index) and the viewport shrinks by the same amount. For
				// example, max 8, offset 8 and 20 tiles give max 9 and viewport 3 becoming 2; a
				// viewport driven below 1 is reset to 1 and the extent grows by the difference.
				int previousMaxOffset = maxOffset;
				maxOffset = Math.Min((this.SparseArray.ScrollCount - 1), this._scrollLogicalOffset + 1);
				int diff = maxOffset - previousMaxOffset;
				viewportValue -= diff;
				if (viewportValue < 1)
				{
					extentValue += 1 - viewportValue;
					viewportValue = 1;
				}
			}
			else
			{
				// Otherwise the maximum is never below the current offset, so the current position
				// stays within range.
				maxOffset = Math.Max(this._scrollLogicalOffset, maxOffset);
			}

			// The flag keeps its initial false along both branches, so callers receive false; the
			// adjustments reach them through the ref parameters.
			return reloadDataForMaximizedScrolling;
		}
		#endregion //AdjustMaxOffset

		#region CalculateAutoLayoutHelper

		/// <summary>
		/// Runs the grid bag auto layout and passes the resulting dimensions to
		/// ProcessDimensionsCollection before returning them.
		/// </summary>
		private Infragistics.Controls.Layouts.Primitives.GridBagLayoutItemDimensionsCollection CalculateAutoLayoutHelper(
			Infragistics.Controls.Layouts.Primitives.GridBagLayoutManager gbl, 
			Infragistics.Controls.Layouts.Primitives.TileAreaPanel.GenerationCache genCache, 
			IEnumerator<Infragistics.Controls.Layouts.Primitives.ILayoutItem> enumerator, 
			bool autoFitAllItems, 
			Size constraint, 
			int minRows, 
			int minCols, 
			int maxRows, 
			int maxCols, 
			Orientation orientation)
		{
			// check if we are dealing with the child gbl used by maximized area
			Orientation? reverseFillOrientation = null;

			// Only the maximized area's grid bag gets a reverse fill orientation: horizontal when
			// the maximized area is at the left or right, vertical when it is at the top or
			// bottom. Every other grid bag passes null.
			if (object.ReferenceEquals(this._gridBagLayoutMaximized, gbl))
			{
				switch (this._maximizedTileLocation)
				{
					case MaximizedTileLocation.Left:
					case MaximizedTileLocation.Right:
						reverseFillOrientation = Orientation.Horizontal;
						break;
					case MaximizedTileLocation.Top:
					case MaximizedTileLocation.Bottom:
						reverseFillOrientation = Orientation.Vertical;
						break;
				}
			}

			GridBagLayoutItemDimensionsCollection dims =
				gbl.CalculateAutoLayout(
				enumerator,
				orientation,
				autoFitAllItems,
				constraint,
				minRows, minCols,
				maxRows, maxCols,
				reverseFillOrientation);

			this.ProcessDimensionsCollection(gbl, genCache, dims);

			return dims;
		}
		#endregion //CalculateAutoLayoutHelper

		#region CreateExpectedItemsList

		/// <summary>
		/// Builds the set of items the generation pass is expected to produce; nothing is built
		/// when no items are waiting to be arranged.
		/// </summary>
		private void CreateExpectedItemsList(Infragistics.Controls.Layouts.Primitives.TileAreaPanel.GenerationCache genCache)
		{
			if ( null == this._itemsToBeArranged || this._itemsToBeArranged.Count < 1 )
				return;

			bool showAll = false;

			// based on the show all mode of the panels, generate additional tiles
			if (this._isInMaximizedMode)
			{
				showAll = this._owningManager.MaximizedModeSettingsSafe.ShowAllMinimizedTiles;
			}
			else
			{
				showAll = this._tileLayoutOrder == TileLayoutOrder.UseExplicitRowColumnOnTile
					|| this._owningManager.NormalModeSettingsSafe.ShowAllTiles;
			}

			// Show-all modes, including explicit row/column placement in normal mode, expect every
			// item.
			if (showAll)
			{
				genCache._itemsExpectedToBeGenerated = new HashSet<object>();
						
				foreach (object items in this.Items)
					genCache._itemsExpectedToBeGenerated.Add(items);
				return;
			}

			IList root = null;
			if (this._isInMaximizedMode)
				root = this._owningManager.MaximizedItemsInternal as IList;

			// when animating, expect the maximized items and the items
			// of the tiles being arranged
			if ( this._owningManager.ShouldAnimate )
			{
				// While animating, the maximized items plus the items of every arranged tile that
				// has a container are expected, so tiles that are moving keep their elements.
				genCache._itemsExpectedToBeGenerated = new HashSet<object>();

				if (null != root)
				{
					foreach (object item in root)
						genCache._itemsExpectedToBeGenerated.Add(item);
				}

				foreach (LayoutItem li in this._itemsToBeArranged)
				{
					if (null != li.Container)
					{
						object item = li.Item;

						if (null != item)
							genCache._itemsExpectedToBeGenerated.Add(item);
					}
				}

				return;
			}

			// The viewport is counted along the tile-scrolling axis, as height when the maximized
			// area is at the left or right and as width otherwise.
			int rowColCountToAdd = this.IsMaximizedAreaLeftOrRight 
				? (int)this._panel.ScrollDataInfo._viewport.Height 
				: (int)this._panel.ScrollDataInfo._viewport.Width;
			
			if (this._isInMaximizedMode)
			{
				rowColCountToAdd = Math.Max(1, rowColCountToAdd);
			}
			else
			{
				int itemsPerRowCol;

				switch (this._tileLayoutOrder)
				{
					default:
						itemsPerRowCol = this._normalModeItemsPerRowColumn;
						break;
					case TileLayoutOrder.VerticalVariable:
					case TileLayoutOrder.HorizontalVariable:
						itemsPerRowCol = (int)Math.Ceiling(this._variableAvgItemsPerRowColumn);
						break;
				}

				// In normal mode, rows/columns in view are turned into a tile count plus one. For
				// example, 3 in view at 4 per row/column gives 13.
				rowColCountToAdd = 1 + (rowColCountToAdd * itemsPerRowCol);
			}

			genCache._itemsExpectedToBeGenerated = new HashSet<object>();

			// In maximized mode every item of Items is expected as well.
			if ( null != root )
			{
				foreach (object item in this.Items)
					genCache._itemsExpectedToBeGenerated.Add(item);
			}

			// Walks forward from the first scrolled tile, stopping at the end of the sparse array;
			// slots with no item are skipped.
			for (int i = 0; i < rowColCountToAdd; i++)
			{
				int sparseArrayIndex = this._scrollPosition + i;

				if (sparseArrayIndex >= this._sparseArray.ScrollCount)
					break;

				object item = this.GetItemAtScrollIndex(sparseArrayIndex);

				if (null != item)
					genCache._itemsExpectedToBeGenerated.Add(item);
			}
		}
		#endregion //CreateExpectedItemsList

		#region EnsureItemArrayIsAllocated

		/// <summary>
		/// Lazily allocates the cached item list with extra capacity, then pads it and the sparse
		/// array to the current item count. OnItemsChanged does nothing to the cache until this has
		/// run.
		/// </summary>
		private void EnsureItemArrayIsAllocated()
		{
			// we need to keep a copy of all the items in the original order so that we know
			// where the new items will be inserted into the sparse array
			if (this._itemsInOriginalOrder == null)
			{
				int count = this.Items.Count;

				this._itemsInOriginalOrder = new List<object>(count + NON_TILE_SCROLL_SMALL_CHANGE);
				this.ExpandCachedItemArrays(count);
			}
		}
		#endregion //EnsureItemArrayIsAllocated

		#region ExpandCachedItemArrays

		/// <summary>
		/// Pads the cached list with null placeholders up to newCount and expands the sparse array
		/// to the same count, keeping the two aligned. A smaller count leaves the list as it is.
		/// </summary>
		private void ExpandCachedItemArrays(int newCount)
		{
			if (this._itemsInOriginalOrder == null)
				return;

			for (int i = this._itemsInOriginalOrder.Count; i < newCount; i++)
				this._itemsInOriginalOrder.Add(null);

			this._sparseArray.Expand(newCount);
		}
		#endregion //ExpandCachedItemArrays
		
		#region GenerateMaximizedElements

		/// <summary>
		/// Lays out all maximized tiles in the maximized area. The maximized layout order is mapped
		/// to an orientation, an optional single-row or single-column limit and a last-tile fill
		/// flag; for example, SingleColumn gives vertical orientation with at most one column, and
		/// the horizontal default has no limits.
		/// </summary>
		private void GenerateMaximizedElements(Infragistics.Controls.Layouts.Primitives.TileAreaPanel.GenerationCache genCache)
		{
			Primitives.GridBagLayoutManager gbl = this.GridBagLayoutMaximized;
			gbl.InterItemSpacingHorizontal = this._panel.GetInterTileSpacing(false, TileState.Maximized);
			gbl.InterItemSpacingVertical = this._panel.GetInterTileSpacing(true, TileState.Maximized);

			var lastTileFill = false;
			var lastTileFillFirst = false;
			var maxRows = 0;
			var maxCols = 0;
			var orientation = Orientation.Horizontal;

			switch (this._maximizedTileLayoutOrder)
			{
				case MaximizedTileLayoutOrder.HorizontalWithLastTileFill:
					lastTileFillFirst = true;
					break;
				case MaximizedTileLayoutOrder.Vertical:
					orientation = Orientation.Vertical;
					break;
				case MaximizedTileLayoutOrder.VerticalWithLastTileFill:
					lastTileFill = true;
					orientation = Orientation.Vertical;
					break;
				case MaximizedTileLayoutOrder.SingleColumn:
					maxCols = 1;
					orientation = Orientation.Vertical;
					break;
				case MaximizedTileLayoutOrder.SingleRow:
					maxRows = 1;
					break;
			}

			// the maximized tile area shows all of the maximized tiles, so
			// autofit all = true
			GridBagLayoutItemDimensionsCollection dims =
				this.CalculateAutoLayoutHelper(
				gbl,
				genCache,
				new LayoutItemGeneratorEnumerator(this, genCache, true, 0, orientation, ScrollDirection.Increment),
				true,
				this._panel.TileAreaSize,
				1, 1,
				maxRows, maxCols,
				orientation);
			this._maximizedTileArea.InitializeCachedSizes(dims);
			// Row and column counts are taken as the dimension array lengths minus one. They
			// become the displayed totals, which the variable-order scrolling code reads as its
			// page size.
			this._totalMaximizedColumns = dims.ColumnDims.Length - 1;
			this._totalMaximizedRows = dims.RowDims.Length - 1;

			this._totalColumnsDisplayed = this._totalMaximizedColumns;
			this._totalRowsDisplayed = this._totalMaximizedRows;

			var itemsCount = gbl.LayoutItems.Count;

			// With a fill order, the last maximized tile is made to fill the remaining columns
			// (HorizontalWithLastTileFill) or rows (VerticalWithLastTileFill).
			if (itemsCount > 0)
			{
				if (lastTileFillFirst)
					((LayoutItem)gbl.LayoutItems[itemsCount - 1]).SetFillAvailableColumns(true);
				else if (lastTileFill)
					((LayoutItem)gbl.LayoutItems[itemsCount - 1]).SetFillAvailableRows(true);
			}	
		}

		#endregion //GenerateMaximizedElements

		#endregion //Private

		#endregion //Methods
	}

		

	
	

}
