/*
 * Tracks how items are grouped into logical rows or columns, enumerates the tiles to generate, and
 * wraps each tile's container with layout state. LogicalRowColumnMap keeps blocks sorted by
 * logical row/column. SetLogicalRowColumnInfo records which block changed last, and
 * VerifyLogicalRowColumns repairs the blocks that follow it. LayoutItemGeneratorEnumerator pulls
 * item indices either from the maximized items or from scroll positions, asks the generation cache
 * for containers, and turns each one into a layout item through the manager. LayoutItem resolves
 * sizes, alignment and margin in a fixed order: per-item constraints, then default constraints,
 * then the container's own properties. It also holds the target, current and original rectangles
 * that place the tile.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Layouts
{
	internal partial class TileLayoutManager
	{
		internal partial class LogicalRowColumnMap
		{
			/// <summary>
			/// Sorted by ascending _logicalRowColumn with at most one block per logical value,
			/// because SetLogicalRowColumnInfo replaces a matching block and otherwise inserts
			/// before the first larger one.
			/// </summary>
			readonly System.Collections.Generic.List<RowColumnBlockInfo> _rowColumnBlocks = new System.Collections.Generic.List<RowColumnBlockInfo>();

			#region Public Methods

			/// <summary>
			/// Replaces the block whose logical row/column matches, or inserts a new block where
			/// the sort order puts it. The position is stored in _lastColumnBlockIndexAdded so
			/// VerifyLogicalRowColumns can start there. Example: with blocks for logical 0 and 3,
			/// setting logical 2 inserts at index 1.
			/// </summary>
			internal void SetLogicalRowColumnInfo(int logicalRowColumn, int indexOfFirstItem, int numberOfItems)
			{
				// Any insert or replace can change the overall count, so the cached value is
				// cleared.
				_overallRowColumnCount = null;

				int blocksCount = _rowColumnBlocks.Count;

				int i = 0;
				for (; i < blocksCount; i++)
				{
					var blockInfo = _rowColumnBlocks[i];

					// The list is sorted, so the first block at or past the target decides the
					// case: a larger value ends the search, and an equal value is replaced in
					// place.
					if (blockInfo._logicalRowColumn >= logicalRowColumn)
					{
						if (blockInfo._logicalRowColumn > logicalRowColumn)
							break;
						if (blockInfo._logicalRowColumn == logicalRowColumn)
						{
							_lastColumnBlockIndexAdded = i;
							_rowColumnBlocks[i] = new RowColumnBlockInfo(logicalRowColumn, indexOfFirstItem, numberOfItems);
							return;
						}
					}
				}

				// No match was found, so i is the insertion point: the index of the first larger
				// block, or Count to append.
				_lastColumnBlockIndexAdded = i;
				_rowColumnBlocks.Insert(i, new RowColumnBlockInfo(logicalRowColumn, indexOfFirstItem, numberOfItems));
			}

			/// <summary>
			/// Walks forward from the last changed block. Each block predicts the next one, which
			/// should start at its IndexOfLastItem + 1 with logical value + 1. A later block is
			/// removed when it goes backward or overlaps. It is renumbered when its item offset
			/// spans fewer logical rows than its number implies. If it has the expected logical
			/// value but a different first index, that index is reset. Example: A = (logical 2,
			/// first 10, count 5) predicts logical 3 at item 15. B = (6, 25, 5) passes both checks,
			/// since 15 &gt; 28 and 3 &gt; 6 are false. Its distance is (25-15)/5 = 2, and 6 &gt;
			/// 5, so B becomes (5, 25, 5).
			/// </summary>
			internal void VerifyLogicalRowColumns()
			{
				if (_rowColumnBlocks.Count == 0)
					return;

				int logicalRowColumn = 0;
				int indexOfFirstItem = 0;
				int numberOfItems = 0;
				// Blocks before the last changed one are not re-examined. The block at startIndex
				// only seeds the expected values, and the marker is cleared so the next call
				// without a new Set starts from 0.
				int startIndex = _lastColumnBlockIndexAdded.HasValue ? _lastColumnBlockIndexAdded.Value : 0;
				_lastColumnBlockIndexAdded = null;

				for (int i = startIndex; i < _rowColumnBlocks.Count; i++)
				{
					var cur = _rowColumnBlocks[i];

					if (i > startIndex)
					{
						// Removes the block when its first item is lower than the expected first
						// item by more than the logical gap, or its logical value is below the
						// expected one. With a gap of 0, this means any block starting before the
						// expected item.
						if (
							indexOfFirstItem > (cur._indexOfFirstItem + cur._logicalRowColumn - logicalRowColumn)
							||
							logicalRowColumn > cur._logicalRowColumn)
						{
							_rowColumnBlocks.RemoveAt(i);
							_overallRowColumnCount = null;
							// Steps back so the block that shifted into slot i is checked against
							// the same expected values.
							i--;

							continue;
						}

						// The whole number of rows of the previous block's size that fit between
						// the expected first item and this block's first item. It limits how far
						// this block's logical value may sit beyond the expected one.
						var distance = (cur._indexOfFirstItem - indexOfFirstItem) / numberOfItems;

						if (cur._logicalRowColumn > logicalRowColumn + distance)
							_rowColumnBlocks[i] = new RowColumnBlockInfo(logicalRowColumn + distance, cur._indexOfFirstItem, cur._numberOfItems);
						else if (cur._logicalRowColumn == logicalRowColumn && cur._indexOfFirstItem != indexOfFirstItem)
							_rowColumnBlocks[i] = new RowColumnBlockInfo(logicalRowColumn, indexOfFirstItem, cur._numberOfItems);

						// Re-read so the next block's expected values come from the corrected
						// entry, not the stale copy.
						cur = _rowColumnBlocks[i];
					}

					indexOfFirstItem = cur.IndexOfLastItem + 1;
					logicalRowColumn = cur._logicalRowColumn + 1;
					numberOfItems = cur._numberOfItems;
				}
			}

			#endregion // Public Methods

			#region RowColumnBlockInfo struct

			/// <summary>
			/// One logical row/column: its logical index, the index of its first item and how many
			/// items it holds. It is read-only, so changes replace the list entry.
			/// </summary>
			struct RowColumnBlockInfo
			{
				internal readonly int _logicalRowColumn;
				internal readonly int _indexOfFirstItem;
				internal readonly int _numberOfItems;

				internal RowColumnBlockInfo(int logicalRowColumn, int indexOfFirstItem, int numberOfItems)
				{
					_logicalRowColumn = logicalRowColumn;
					_indexOfFirstItem = indexOfFirstItem;
					_numberOfItems = numberOfItems;
				}

				/// <summary>
				/// Inclusive index of the last item; first 10 with 5 items gives 14.
				/// </summary>
				internal int IndexOfLastItem { get { return _indexOfFirstItem + _numberOfItems - 1; } }
			}

			#endregion // RowColumnBlockInfo struct
		}
		#region LayoutItemGeneratorEnumerator Class

		/// <summary>
		/// Yields layout items by generating containers through the generation cache. It has two
		/// modes: it walks the maximized items that are not closed, or it walks scroll positions
		/// from a start index, going forward or backward. Containers that are missing or collapsed
		/// are skipped.
		/// </summary>
		private class LayoutItemGeneratorEnumerator : System.Collections.Generic.IEnumerator<Layouts.Primitives.ILayoutItem>
		{
			#region Member Variables

			readonly TileLayoutManager _manager;
			readonly Primitives.TileAreaPanel _panel;
			readonly Primitives.TileAreaPanel.GenerationCache _genCache;
			readonly int _countMaximized;
			readonly int _scrollCount;
			readonly int _startIndex;
			readonly bool _enumerateMaximizedTiles;
			readonly IList _items;
			readonly IList _maximizedItems;
			readonly Orientation _orientation;
			readonly ScrollDirection _direction;

			/// <summary>
			/// -2 means not started yet. GetNextIndexToGen replaces it with 0 or _startIndex on
			/// first use. Stepping backward past 0 reaches -1, which ends the walk.
			/// </summary>
			int _currentLogicalIndex = -2;
			bool _isEndReached;
			Layouts.Primitives.ILayoutItem _currentItem;

			#endregion // Member Variables

			#region Constructor

			/// <summary>
			/// Item lists, the maximized count and the scroll count are captured once here. Changes
			/// made to them later are not seen by this enumerator.
			/// </summary>
			internal LayoutItemGeneratorEnumerator(TileLayoutManager manager, Primitives.TileAreaPanel.GenerationCache genCache, bool enumerateMaximizedTiles, int startIndex, Orientation orientation, ScrollDirection direction)
			{
				_manager = manager;
				_panel = manager._panel;
				_genCache = genCache;
				_enumerateMaximizedTiles = enumerateMaximizedTiles;
				_items = _manager.Items;
				_scrollCount = _manager.SparseArray.ScrollCount;
				_maximizedItems = _manager._owningManager.MaximizedItemsInternal;
				_countMaximized = _maximizedItems.Count;
				_startIndex = startIndex;
				_orientation = orientation;
				_direction = direction;

				Reset();
			}

			#endregion // Constructor

			#region Private Methods

			/// <summary>
			/// Once the end is reached, MoveNext and Current throw until Reset is called.
			/// </summary>
			private void EnsureNotEndReached()
			{
				if (_isEndReached)
					throw new InvalidOperationException(TileUtilities.GetString("LE_InvalidOperationException_1"));
			}

			/// <summary>
			/// Returns the next item index, or -1 when there is none. In maximized mode it advances
			/// through the maximized list, skipping closed items, and returns each item's Index. In
			/// scroll mode it steps the position by one in the given direction and maps it to an
			/// item. It returns -1 once the position leaves [0, _scrollCount) or no item is found
			/// there.
			/// </summary>
			private int GetNextIndexToGen()
			{
				if (_enumerateMaximizedTiles)
				{
					if (_countMaximized > 0)
					{
						if (_currentLogicalIndex < -1)
							_currentLogicalIndex = 0;

						while (_currentLogicalIndex < _countMaximized)
						{
							var item = _maximizedItems[_currentLogicalIndex];
							_currentLogicalIndex++;

							var info = _manager.GetItemInfo(item);

							if (info.IsClosed == false)
								return info.Index;
						}
					}

					return -1;
				}
				else
				{
					if (_currentLogicalIndex < -1)
						_currentLogicalIndex = _startIndex;

					if (_currentLogicalIndex < 0 || _currentLogicalIndex >= _scrollCount)
						return -1;

					var itemInfo = _manager.GetItemAtScrollIndex(_currentLogicalIndex);

					// The position moves before the null check, but a null result ends the walk
					// anyway.
					if (_direction == ScrollDirection.Ahead)
						_currentLogicalIndex++;
					else
						_currentLogicalIndex--;

					if (itemInfo == null)
						return -1;

					return itemInfo.Index;
				}
			}

			#endregion // Private Methods

			#region IEnumerator Members

			/// <summary>
			/// Also throws before the first successful MoveNext, because no item has been produced
			/// yet.
			/// </summary>
			public Layouts.Primitives.ILayoutItem Current
			{
				get
				{
					EnsureNotEndReached();

					if (_currentItem == null)
						throw new InvalidOperationException(TileUtilities.GetString("LE_InvalidOperationException_2"));

					return _currentItem;
				}
			}

			#endregion // IEnumerator Members

			#region IDisposable Members

			public void Dispose()
			{
			}

			#endregion // IDisposable Members

			#region IEnumerator Members

			object System.Collections.IEnumerator.Current { get { return this.Current; } }
			/// <summary>
			/// Moves to the next item whose container was generated and is not collapsed. On
			/// exhaustion it marks the end, clears the current item and, in scroll mode, tells the
			/// manager the last scrollable item was generated.
			/// </summary>
			public bool MoveNext()
			{
				EnsureNotEndReached();

				int itemIndex = this.GetNextIndexToGen();

				while (itemIndex >= 0)
				{
					var item = _items[itemIndex];

					var container = _genCache.GenerateElement(itemIndex);

					System.Windows.UIElement elem = container;

					if (container == null || (elem != null && elem.Visibility == System.Windows.Visibility.Collapsed))
					{
						itemIndex = this.GetNextIndexToGen();
					}
					else
					{
						Dock enterFromSide;

						// Sets the side the tile animates in from. Items before the last scroll
						// position come from Left (vertical orientation) or Top; the rest come
						// from Right or Bottom. Example: Vertical, last scroll position 5, item 3
						// → Left.
						if (itemIndex < _manager._lastScrollPosition)
							enterFromSide = _orientation == System.Windows.Controls.Orientation.Vertical ? Dock.Left : Dock.Top;
						else
							enterFromSide = _orientation == System.Windows.Controls.Orientation.Vertical ? Dock.Right : Dock.Bottom;

						_currentItem = _manager.InitializeLayoutItem(container, item, enterFromSide);

						return true;
					}
				}

				_isEndReached = true;
				_currentItem = null;

				if (_enumerateMaximizedTiles == false)
					_manager._wasLastScrollableItemGened = true;

				return false;
			}

			/// <summary>
			/// Returns to the not-started state so the next MoveNext re-seeds the position.
			/// Captured counts and lists are not refreshed.
			/// </summary>
			public void Reset()
			{
				_isEndReached = false;
				_currentLogicalIndex = -2;
				_currentItem = null;
			}

			#endregion // IEnumerator Members
		}
		#endregion // LayoutItemGeneratorEnumerator Class

		#region LayoutItem Class

		/// <summary>
		/// Wraps one data item and its recycled tile container for the tile layout. The recycling
		/// base creates, attaches and releases containers through the owning manager. The item
		/// keeps three rectangles: target is where layout places it, current is where it is now
		/// (null until set), and original is recorded when current reaches target or is
		/// snapshotted. It caches preferred and desired sizes, and it answers grid-bag and tile
		/// constraint queries.
		/// </summary>
		internal class LayoutItem : Infragistics.RecyclingContainer<XamTile>, Primitives.ILayoutItem, Primitives.IGridBagConstraint, ITileConstraints
		{
			#region Member Variables

			XamTile _container;
			object _item;
			readonly TileLayoutManager _layoutManager;
			/// <summary>
			/// Null until assigned; while null, CurrentRect derives an off-panel rectangle from the
			/// target and EnterFromSide.
			/// </summary>
			Rect? _currentRect;
			Rect _targetRect;
			Rect _originalRect;
			Dock _enterFromSide;
			TileState _lastAtRestTileState;
			Primitives.GridBagLayoutItemDimensions _dimensions;
			bool _fillAvailableRows;
			bool _fillAvailableColumns;
			/// <summary>
			/// Grows with each OnAsyncDesiredSizeChange call. Once it passes 3,
			/// AlwaysMeasureContainer forces a measure on every SetTargetRect.
			/// </summary>
			int _asyncDesiredSizeChangeCount;
			/// <summary>
			/// Size.Empty marks the cache as stale; the PreferredSize getter recomputes it whenever
			/// IsEmpty.
			/// </summary>
			Size _preferredSizeCache;
			Size _desiredSizeCache;
			Size _lastMeasureSize;
			#endregion // Member Variables

			#region Constructor

			/// <summary>
			/// Passing true to InitializeContainer starts the caches and dimension overrides in
			/// their cleared state.
			/// </summary>
			internal LayoutItem(XamTile container, object item, TileLayoutManager layoutManager)
			{
				_layoutManager = layoutManager;
				_item = item;

				InitializeContainer(container, true);
			}

			#endregion // Constructor

			#region Base class overrides

			/// <summary>
			/// Each new container comes from the owning manager and is marked as generated before
			/// use.
			/// </summary>
			protected override XamTile CreateInstanceOfRecyclingElement()
			{
				var newContainer = _layoutManager._owningManager.GetContainerForItemOverride();

				newContainer.InitializeIsGenerated();

				return newContainer;
			}

			/// <summary>
			/// The container is prepared for the item before the base attach runs. The layout
			/// manager is called last, once the tile is attached.
			/// </summary>
			protected override void OnElementAttached(XamTile tile)
			{
				_layoutManager._owningManager.PrepareContainerForItemOverride(tile, this.Item);

				base.OnElementAttached(tile);

				_layoutManager.GetLayoutItem(this.Item, tile, false, true);
			}

			/// <summary>
			/// Clears the container for the item, then resets caches, rectangle state and the
			/// at-rest state so a later attach starts fresh.
			/// </summary>
			protected override void OnElementReleased(XamTile tile)
			{
				_layoutManager._owningManager.ClearContainerForItemOverride(tile, this.Item);

				_dimensions = null;
				_currentRect = null;
				_desiredSizeCache = default(Size);
				_preferredSizeCache = default(Size);
				_lastMeasureSize = default(Size);
				_lastAtRestTileState = TileState.Normal;
				_container = null;

				base.OnElementReleased(tile);
			}

			/// <summary>
			/// Release is never vetoed.
			/// </summary>
			protected override bool OnElementReleasing(XamTile tile)
			{
				return true;
			}

			protected override System.Type RecyclingElementType
			{
				get { return typeof(XamTile); }
			}

			#endregion // Base class overrides

			#region Properties

			#region Internal Properties

			/// <summary>
			/// True from the fourth asynchronous desired-size change onward.
			/// </summary>
			internal bool AlwaysMeasureContainer
			{
				get { return _asyncDesiredSizeChangeCount > 3; }
			}

			internal XamTile Container
			{
				get { return _container; }
			}

			internal Rect? CurrentRectInternal
			{
				get { return _currentRect; }
			}

			/// <summary>
			/// When no current rectangle is set, the getter returns the target moved just off the
			/// panel on the entry side. Example: target (100,50,80,60) entering from Top gives Y =
			/// -60; entering from Right gives X = panel ActualWidth.
			/// </summary>
			internal Rect CurrentRect
			{
				get
				{
					if (_currentRect.HasValue)
						return _currentRect.Value;

					var result = _targetRect;

					switch (_enterFromSide)
					{
						case Dock.Top:
							result.Y = -result.Height;
							break;
						case Dock.Bottom:
							result.Y = _layoutManager._panel.ActualHeight;
							break;
						case Dock.Left:
							result.X = -result.Width;
							break;
						case Dock.Right:
							result.X = _layoutManager._panel.ActualWidth;
							break;
					}

					return result;
				}

				// When the new value lands on the target, the target is recorded as the original
				// rectangle and the tile state as its at-rest state. ShouldAnimateResize later
				// compares against that state.
				set
				{
					if (_currentRect != value)
					{
						_currentRect = value;

						if (this.IsCurrentSameAsTarget)
						{
							_originalRect = _targetRect;

							_lastAtRestTileState = _container != null ? _container.State : TileState.Normal;
						}
					}
				}
			}

			internal Dock EnterFromSide
			{
				get { return _enterFromSide; }
				set { _enterFromSide = value; }
			}

			/// <summary>
			/// False while no current rectangle has been assigned, even when the target is empty.
			/// </summary>
			internal bool IsCurrentSameAsTarget
			{
				get
				{
					if (_currentRect.HasValue == false)
						return false;

					return _currentRect.Value == _targetRect;
				}
			}

			internal object Item
			{
				get { return _item; }
			}

			internal ItemTileInfo ItemInfo
			{
				get { return _layoutManager.GetItemInfo(_item, false, -1); }
			}

			internal Rect OriginalRect
			{
				get { return _originalRect; }
			}

			internal Size PreferredSizeCache
			{
				get { return _preferredSizeCache; }
			}

			/// <summary>
			/// True when the tile's state differs from the state it had when it last came to rest
			/// at its target. A missing container counts as Normal.
			/// </summary>
			internal bool ShouldAnimateResize
			{
				get 
				{
					var curTileState = _container != null ? _container.State : TileState.Normal;

					return _lastAtRestTileState != curTileState;
				}
			}

			internal bool ShouldArrangeInView { get; set; }

			internal Rect TargetRect
			{
				get { return _targetRect; }
			}

			#endregion // Internal Properties

			#endregion // Properties

			#region Methods

			#region Internal Methods

			/// <summary>
			/// Empty makes the next PreferredSize read recompute through GetPreferredSizeHelper.
			/// </summary>
			internal void DirtyPreferredSizeCache()
			{
				_preferredSizeCache = Size.Empty;
			}

			/// <summary>
			/// Starts from the non-synchronized preferred size. Outside maximized mode, and when
			/// the manager has a synchronized size, it copies that size's positive components
			/// according to the layout order. Vertical and Horizontal copy both; HorizontalVariable
			/// copies height only; VerticalVariable copies width only. Example: synchronized
			/// (120,0), Vertical order, preferred (90,70) → (120,70).
			/// </summary>
			internal System.Windows.Size GetPreferredSizeHelper(bool calledFromEnsureMeasure)
			{
				var retValue = this.GetNonSynchronizedPreferredSize(calledFromEnsureMeasure);

				if (_layoutManager._panel != null)
				{
					if (_layoutManager._isInMaximizedMode == false)
					{

						Size? synchronizedSize = null;
						synchronizedSize = _layoutManager._synchronizedSize;
						if (synchronizedSize.HasValue)
						{
							bool synchronizeWidth = false;
							bool synchronizeHeight = false;

							switch (_layoutManager._tileLayoutOrder)
							{
								case TileLayoutOrder.Vertical:
								case TileLayoutOrder.Horizontal:
									synchronizeWidth = synchronizeHeight = true;
									break;
								case TileLayoutOrder.HorizontalVariable:
									synchronizeHeight = true;
									break;
								case TileLayoutOrder.VerticalVariable:
									synchronizeWidth = true;
									break;
							}

							if (synchronizeWidth)
							{
								if (synchronizedSize.Value.Width > 0)
									retValue.Width = synchronizedSize.Value.Width;
							}

							if (synchronizeHeight)
							{
								if (synchronizedSize.Value.Height > 0)
									retValue.Height = synchronizedSize.Value.Height;
							}
						}
					}
				}

				return retValue;
			}

			/// <summary>
			/// Caches and dimension overrides are cleared when forced or when the container
			/// changes, so constraints fall back to the container's attached properties.
			/// </summary>
			internal void InitializeContainer(XamTile container, bool clearDimensions)
			{
				if (clearDimensions || container != _container)
				{
					_preferredSizeCache = Size.Empty;
					_desiredSizeCache = Size.Empty;
					_dimensions = null;
					_fillAvailableRows = _fillAvailableColumns = false;
				}

				if (container == _container)
					return;

				_container = container;
			}

			/// <summary>
			/// Shifts target, original and (if set) current by the same offset. An unplaced item
			/// keeps a null current rectangle, so it still enters relative to the moved target.
			/// </summary>
			internal void OffsetAllRects(Vector offset)
			{
				_targetRect.X += offset.X;
				_targetRect.Y += offset.Y;

				_originalRect.X += offset.X;
				_originalRect.Y += offset.Y;

				if (_currentRect.HasValue)
				{
					var tmp = _currentRect.Value;
					tmp.X += offset.X;
					tmp.Y += offset.Y;

					_currentRect = tmp;
				}
			}

			internal void OnAsyncDesiredSizeChange()
			{
				_asyncDesiredSizeChangeCount++;
			}

			/// <summary>
			/// Does nothing unless the container's visual parent is a Panel. When the item is its
			/// own container, it is just removed from the parent and the reference is kept.
			/// Otherwise the recycling manager takes it back, marked dirty when disposing, and the
			/// reference is dropped.
			/// </summary>
			internal void RecyclingRelease( bool dispose )
			{
				if (_container == null)
					return;

				var parent = System.Windows.Media.VisualTreeHelper.GetParent(_container) as Panel;

				if (parent != null)
				{
					// if the item match the parent's item then it could have been user set
					// or it is a mapped projection. In either case we should just remove the container
					if (_container == _item)
					{
						int index = parent.Children.IndexOf(_container);
						if (index >= 0)
							parent.Children.RemoveAt(index);
					}
					else
					{
						if (dispose)
							this.IsDirty = true;
						Infragistics.RecyclingManager.Manager.ReleaseElement(this, parent);
						_container = null; 
					}
				}
			}

			/// <summary>
			/// Clears both fill flags, so SetFillAvailableRows/Columns must be called after this,
			/// not before.
			/// </summary>
			internal void SetDimensions(Primitives.GridBagLayoutItemDimensions dimensions)
			{
				_fillAvailableRows =
					_fillAvailableColumns = false;

				_dimensions = dimensions;
			}

			/// <summary>
			/// While dimensions are set, this makes ColumnSpan report 0.
			/// </summary>
			internal void SetFillAvailableColumns(bool fillAvailableColumns)
			{
				_fillAvailableColumns = fillAvailableColumns;
			}

			internal void SetFillAvailableRows(bool fillAvailableRows)
			{
				_fillAvailableRows = fillAvailableRows;
			}

			/// <summary>
			/// Stores the target rectangle and optionally re-measures the container. Example:
			/// desired (100,40) in a rect of (80,60) exceeds the width, so it measures without
			/// caching. Desired (50,40), last measured at (60,60), in a rect of (80,60) has grown,
			/// so it measures and caches the desired size.
			/// </summary>
			internal void SetTargetRect(Rect rect, bool measureElement)
			{
				_targetRect = rect;

				// Only measure the container if:
				// 1) its current desired size is larger than the cell rect
				// OR
				// 2) it was last measured with a smaller size than the cell rect
				if (_container != null & measureElement)
				{
					bool performMeasure = false;
					bool cacheDesiredSize = false;

					Size newMeasureSize = new Size(rect.Width, rect.Height);
					Size curDesiredSize = _container.DesiredSize;

					if (curDesiredSize.Height.GreaterThan(newMeasureSize.Height) ||
						curDesiredSize.Width.GreaterThan(newMeasureSize.Width))
						performMeasure = true;
					else
					if (_lastMeasureSize.Width.LessThan(newMeasureSize.Width) ||
						_lastMeasureSize.Height.LessThan(newMeasureSize.Height))
					{
						performMeasure = true;
						cacheDesiredSize = true;
					}

					// AlwaysMeasureContainer overrides the checks. The panel is told of a bypassed
					// measure only when no measure happens at all.
					if (this.AlwaysMeasureContainer)
						performMeasure = true;
					else
					if (performMeasure == false)
						_layoutManager._panel.OnChildMeasureBypassed(this);

					if (performMeasure)
					{
						_lastMeasureSize = newMeasureSize;
						_container.Measure(newMeasureSize);

						if (cacheDesiredSize)
							_desiredSizeCache = _container.DesiredSize;
					}
				}
			}

			/// <summary>
			/// From arrange, only the original rectangle moves. Otherwise current is also set, so
			/// the item appears in place without entering from a side.
			/// </summary>
			internal void SetOriginalRect(Rect rect, bool calledFromArrange)
			{
				_originalRect = rect;

				if (calledFromArrange == false)
					_currentRect = rect;
			}

			/// <summary>
			/// Lets a move in progress restart from where the item is now; nothing happens while
			/// current is null.
			/// </summary>
			internal void SnapshotCurrentRect()
			{
				if (_currentRect.HasValue)
					_originalRect = _currentRect.Value;
			}

			internal void VerifyCollapsedState()
			{
				var info = this.ItemInfo;

				if (info != null)
					info.VerifyCollapsedState();
			}

			#endregion // Internal Methods

			#region Private Methods

			/// <summary>
			/// The local isMeasureValid is true when the container needs a measure. It is set when
			/// the container's measure is invalid, or when both the preferred size and the panel's
			/// constraint differ from the last measure size, or when no desired size is cached. The
			/// measure uses the panel's last measure size, with 1000x1000 used for comparisons when
			/// there is no panel.
			/// </summary>
			private void EnsureMeasure()
			{
				if (_container != null)
				{
					var retValue = this.GetPreferredSizeHelper(true);

					var isMeasureValid = _container.IsMeasureValid == false;

					Size lastMeasureSizeConstraint = _layoutManager._panel != null ? _layoutManager._panel.LastMeasureSize : new Size(1000, 1000);

					if (isMeasureValid == false)
					{
						isMeasureValid = (retValue != _lastMeasureSize && lastMeasureSizeConstraint != _lastMeasureSize) ||
							_desiredSizeCache.IsEmpty;
					}

					if (isMeasureValid)
					{
						if (_layoutManager._panel != null)
						{
							Size curMeasureSize = lastMeasureSizeConstraint;

							// Same constraint as last time: the width is nudged by 0.001 to 1.0 so
							// Measure sees a different available size and does not skip the work.
							// _lastMeasureSize keeps the un-nudged value.
							if (lastMeasureSizeConstraint == _lastMeasureSize)
								curMeasureSize.Width += ((double)DateTime.Now.Millisecond + 1) / 1000;

							_lastMeasureSize = lastMeasureSizeConstraint;
							_container.Measure(curMeasureSize);

							// cache the desired size so that subsequent calls to Measure are not made 
							// if the constraint hasn't changed (WPF has a silly behavior that if this 
							// container gets penciled up again and has never changed in between because this 
							// container is not in visual tree, then wpf will not bother with a 
							// measure which leaves our container with a desired size of 0)
							_desiredSizeCache = _container.DesiredSize;
						}
					}
					else
					if (lastMeasureSizeConstraint == _lastMeasureSize)
					{
						// cache the desired size so that subsequent calls to Measure are not made 
						// if the constraint hasn't changed (WPF has a silly behavior that if this 
						// container gets penciled up again and has never changed in between because this 
						// container is not in visual tree, then wpf will not bother with a 
						// measure which leaves our container with a desired size of 0)
						_desiredSizeCache = _container.DesiredSize;
					}
				}
			}

			/// <summary>
			/// Resolves each dimension in order, with NaN meaning unresolved. First comes the
			/// item's size override, used only in Normal state; a fully positive override is
			/// returned as is. Then the item constraints, then the default constraints, then the
			/// measured desired size. Example: override (200,0) with constraint PreferredHeight 80
			/// → (200,80). NaN can remain when there is no container or when EnsureMeasure is the
			/// caller.
			/// </summary>
			private Size GetNonSynchronizedPreferredSize(bool calledFromEnsureMeasure)
			{
				Size? sizeOverride = null;
				double width = Double.NaN, height = Double.NaN;

				if ( (_container != null ? _container.State : TileState.Normal) == TileState.Normal)
				{
					var info = this.ItemInfo;

					if (info != null)
					{
						sizeOverride = info.SizeOverride;
						if (sizeOverride.HasValue)
						{
							if (sizeOverride.Value.Width > 0 && sizeOverride.Value.Height > 0)
								return sizeOverride.Value;

							if (sizeOverride.Value.Width > 0)
								width = sizeOverride.Value.Width;

							if (sizeOverride.Value.Height > 0)
								height = sizeOverride.Value.Height;
						}
					}
				}

				var temp = _layoutManager.GetItemConstraints(_container);

				if (temp != null)
				{
					if (Double.IsNaN(width))
						width = temp.PreferredWidth;

					if (Double.IsNaN(height))
						height = temp.PreferredHeight;
				}

				temp = _layoutManager.LastElementDefaultConstraints;

				if (temp != null)
				{
					if (Double.IsNaN(width))
						width = temp.PreferredWidth;

					if (Double.IsNaN(height))
						height = temp.PreferredHeight;
				}

				// EnsureMeasure calls back here through GetPreferredSizeHelper(true), so the flag
				// stops that recursion.
				if (_container != null && calledFromEnsureMeasure == false)
				{
					if (Double.IsNaN(width))
					{
						this.EnsureMeasure();

						width = _desiredSizeCache.Width;
					}

					if (Double.IsNaN(height))
					{
						this.EnsureMeasure();

						height = _desiredSizeCache.Height;
					}
				}

				return new Size(width, height);
			}

			#endregion // Private Methods

			#endregion // Methods

			#region ILayoutItem

			/// <summary>
			/// Item constraints come first. Default constraints fill components still infinite. The
			/// result is then capped by the container's MaxWidth/MaxHeight.
			/// </summary>
			Size Primitives.ILayoutItem.MaximumSize
			{
				get
				{
					double width = double.PositiveInfinity;
					double height = double.PositiveInfinity;

					var temp = _layoutManager.GetItemConstraints(_container);

					if (temp != null)
					{
						width = temp.MaxWidth;
						height = temp.MaxHeight;
					}

					temp = _layoutManager.LastElementDefaultConstraints;

					if (temp != null)
					{
						if (double.IsPositiveInfinity(width))
							width = temp.MaxWidth;

						if (double.IsPositiveInfinity(height))
							height = temp.MaxHeight;
					}

					width = Math.Min(width, (double)_container.GetValue(Panel.MaxWidthProperty));
					height = Math.Min(height, (double)_container.GetValue(Panel.MaxHeightProperty));

					return new Size(width, height);
				}
			}
			/// <summary>
			/// Zero means unset. Item constraints come first, then defaults, then the container's
			/// MinWidth/MinHeight raise the values. Any component still 0 takes the manager's
			/// default minimum size.
			/// </summary>
			Size Primitives.ILayoutItem.MinimumSize
			{
				get
				{
					double width = 0;
					double height = 0;

					var temp = _layoutManager.GetItemConstraints(_container);

					if (temp != null)
					{
						width = temp.MinWidth;
						height = temp.MinHeight;
					}

					temp = _layoutManager.LastElementDefaultConstraints;

					if (temp != null)
					{
						if (width == 0)
							width = temp.MinWidth;

						if (height == 0)
							height = temp.MinHeight;
					}

					width = Math.Max(width, (double)_container.GetValue(Panel.MinWidthProperty));
					height = Math.Max(height, (double)_container.GetValue(Panel.MinHeightProperty));

					if (width == 0)
						width = _layoutManager._defaultMinimunItemSize.Width;

					if (height == 0)
						height = _layoutManager._defaultMinimunItemSize.Height;

					return new Size(width, height);
				}
			}
			/// <summary>
			/// Computed lazily and cached until DirtyPreferredSizeCache or InitializeContainer
			/// marks it Empty.
			/// </summary>
			Size Primitives.ILayoutItem.PreferredSize
			{
				get
				{
					if (_preferredSizeCache.IsEmpty)
						_preferredSizeCache = this.GetPreferredSizeHelper(false);

					return _preferredSizeCache;
				}
			}
			/// <summary>
			/// An item without a container reports Visible so it still takes part in layout.
			/// </summary>
			System.Windows.Visibility Primitives.ILayoutItem.Visibility
			{
				get { return _container == null ? System.Windows.Visibility.Visible : _container.Visibility; }
			}
			#endregion // ILayoutItem

			#region IGridBagConstraint

			/// <summary>
			/// Explicit dimensions take precedence over the container's attached Column value.
			/// </summary>
			int Primitives.IGridBagConstraint.Column
			{
				get
				{
					if (_dimensions != null)
						return _dimensions.Column;

					return (int)_layoutManager.GetRowColumnProperty(_container, XamTileManager.ColumnProperty);
				}
			}
			/// <summary>
			/// While dimensions are set, the fill flag makes the span read 0 instead of the stored
			/// span.
			/// </summary>
			int Primitives.IGridBagConstraint.ColumnSpan
			{
				get
				{
					if (_dimensions != null)
					{
						if (_fillAvailableColumns)
							return 0;

						return _dimensions.ColumnSpan;
					}

					return (int)_layoutManager.GetRowColumnProperty(_container, XamTileManager.ColumnSpanProperty);
				}
			}
			float Primitives.IGridBagConstraint.ColumnWeight
			{
				get { return (float)_layoutManager.GetRowColumnProperty(_container, XamTileManager.ColumnWeightProperty); }
			}
			/// <summary>
			/// Item constraints come first, then default constraints, then the container's own
			/// HorizontalAlignment.
			/// </summary>
			System.Windows.HorizontalAlignment Primitives.IGridBagConstraint.HorizontalAlignment
			{
				get 
				{ 
					HorizontalAlignment? temp = null;

					var info = _layoutManager.GetItemConstraints(_container);

					if (info != null)
					{
						temp = info.HorizontalAlignment;

						if (temp.HasValue)
							return temp.Value;
					}

					info = _layoutManager.LastElementDefaultConstraints;

					if (info != null)
						temp = info.HorizontalAlignment;

					if (temp.HasValue)
						return temp.Value;

					return (HorizontalAlignment)_container.GetValue(FrameworkElement.HorizontalAlignmentProperty);
				}
			}
			/// <summary>
			/// Same order as HorizontalAlignment, ending at a zero Thickness when neither
			/// constraint set gives a margin.
			/// </summary>
			System.Windows.Thickness Primitives.IGridBagConstraint.Margin
			{
				get 
				{
					Thickness? temp = null;

					var info = _layoutManager.GetItemConstraints(_container);

					if (info != null)
					{
						temp = info.Margin;

						if (temp.HasValue)
							return temp.Value;
					}

					info = _layoutManager.LastElementDefaultConstraints;

					if (info != null)
						temp = info.Margin;

					if (temp.HasValue)
						return temp.Value;
					
					return new Thickness();
				}
			}
			int Primitives.IGridBagConstraint.Row
			{
				get
				{
					if (_dimensions != null)
						return _dimensions.Row;

					return (int)_layoutManager.GetRowColumnProperty(_container, XamTileManager.RowProperty);
				}
			}
			int Primitives.IGridBagConstraint.RowSpan
			{
				get
				{
					if (_dimensions != null)
					{
						if (_fillAvailableRows)
							return 0;

						return _dimensions.RowSpan;
					}

					return (int)_layoutManager.GetRowColumnProperty(_container, XamTileManager.RowSpanProperty);
				}
			}
			float Primitives.IGridBagConstraint.RowWeight
			{
				get { return (float)_layoutManager.GetRowColumnProperty(_container, XamTileManager.RowWeightProperty); }
			}
			System.Windows.VerticalAlignment Primitives.IGridBagConstraint.VerticalAlignment
			{
				get 
				{
					VerticalAlignment? temp = null;

					var info = _layoutManager.GetItemConstraints(_container);

					if (info != null)
					{
						temp = info.VerticalAlignment;

						if (temp.HasValue)
							return temp.Value;
					}

					info = _layoutManager.LastElementDefaultConstraints;

					if (info != null)
						temp = info.VerticalAlignment;

					if (temp.HasValue)
						return temp.Value;

					return (VerticalAlignment)_container.GetValue(FrameworkElement.VerticalAlignmentProperty);
				}
			}

			#endregion // IGridBagConstraint

			#region ITileConstraints

			/// <summary>
			/// These forward to the fully resolved values, so the nullable members always return a
			/// value. Reading the preferred members fills the preferred-size cache.
			/// </summary>
			HorizontalAlignment? ITileConstraints.HorizontalAlignment
			{
				get { return ((Primitives.IGridBagConstraint)this).HorizontalAlignment; }
			}
			Thickness? ITileConstraints.Margin
			{
				get { return ((Primitives.IGridBagConstraint)this).Margin; }
			}
			double ITileConstraints.MaxHeight
			{
				get { return ((Primitives.ILayoutItem)this).MaximumSize.Height; }
			}
			double ITileConstraints.MaxWidth 
			{
				get { return ((Primitives.ILayoutItem)this).MaximumSize.Width; }
			}
			double ITileConstraints.MinHeight
			{
				get { return ((Primitives.ILayoutItem)this).MinimumSize.Height; }
			}
			double ITileConstraints.MinWidth
			{
				get { return ((Primitives.ILayoutItem)this).MinimumSize.Width; }
			}
			double ITileConstraints.PreferredHeight
			{
				get { return ((Primitives.ILayoutItem)this).PreferredSize.Height; }
			}
			double ITileConstraints.PreferredWidth
			{
				get { return ((Primitives.ILayoutItem)this).PreferredSize.Width; }
			}
			VerticalAlignment? ITileConstraints.VerticalAlignment
			{
				get { return ((Primitives.IGridBagConstraint)this).VerticalAlignment; }
			}

			#endregion // ITileConstraints
		}

		#endregion // LayoutItem Class

		#region ExplicitItemConstraintWrapper Class

		/// <summary>
		/// Presents another constraint shifted by the container item's row and column offsets.
		/// Spans, weights, alignment and margin pass through unchanged. Example: source row 2 with
		/// RowOffset 3 reports row 5.
		/// </summary>
		private class ExplicitItemConstraintWrapper : Primitives.IGridBagConstraint
		{
			readonly ExplicitRowColumnLayoutItem _containerItem;
			readonly Primitives.IGridBagConstraint _sourceConstraint;

			internal ExplicitItemConstraintWrapper(ExplicitRowColumnLayoutItem containerItem, Primitives.IGridBagConstraint sourceConstraint)
			{
				_containerItem = containerItem;
				_sourceConstraint = sourceConstraint;
			}

			#region Properties

			#region Column

			public int Column { get { return _sourceConstraint.Column + _containerItem.ColumnOffset; } }

			#endregion // Column

			#region ColumnSpan

			public int ColumnSpan { get { return _sourceConstraint.ColumnSpan; } }

			#endregion // ColumnSpan

			#region ColumnWeight

			public float ColumnWeight { get { return _sourceConstraint.ColumnWeight; } }

			#endregion // ColumnWeight

			#region HorizontalAlignment

			public HorizontalAlignment HorizontalAlignment { get { return _sourceConstraint.HorizontalAlignment; } }

			#endregion // HorizontalAlignment

			#region Margin

			public Thickness Margin { get { return _sourceConstraint.Margin; } }

			#endregion // Margin

			#region Row

			public int Row { get { return _sourceConstraint.Row + _containerItem.RowOffset; } }

			#endregion // Row

			#region RowSpan

			public int RowSpan { get { return _sourceConstraint.RowSpan; } }

			#endregion // RowSpan

			#region RowWeight

			public float RowWeight { get { return _sourceConstraint.RowWeight; } }

			#endregion // RowWeight

			#region VerticalAlignment

			public VerticalAlignment VerticalAlignment { get { return _sourceConstraint.VerticalAlignment; } }

			#endregion // VerticalAlignment

			#endregion // Properties
		}

		#endregion // ExplicitItemConstraintWrapper Class

		#region ExplicitLayoutItemComparer Class

		private partial class ExplicitLayoutItemComparer : System.Collections.Generic.Comparer<Primitives.IGridBagConstraint>
		{
			#region Member Variables
			readonly ExplicitLayoutTileSizeBehavior _behavior;

			#endregion // Member Variables

			#region Constructor

			/// <summary>
			/// Keeps the tile-size behavior read-only for the comparer's lifetime.
			/// </summary>
			internal ExplicitLayoutItemComparer(ExplicitLayoutTileSizeBehavior behavior)
			{
				_behavior = behavior;
			}
			#endregion // Constructor
		}

		#endregion // ExplicitLayoutItemComparer Class
	}
}
