/*
 * Builds the grid-bag layouts that position tiles. One method lays out the minimized strip beside
 * the maximized area, and three lay out normal mode in fixed, variable row/column, or explicit
 * row/column order. Each generation method sets a GridBagLayoutManager's spacing, alignment and
 * shrink/expand flags. It then lays out items from a generator enumerator that starts at
 * _scrollPosition, and stores the resulting displayed row and column counts in shared fields such
 * as _totalRowsDisplayed and _totalColumnsDisplayed. The shared scroll state (_scrollPosition,
 * _scrollLogicalOffset) is reset when show-all turns on, and variable mode re-aligns it from the
 * previous pass's layout. Lookup helpers find which manager holds a tile's layout item, turn that
 * into a row or column index, and snapshot every item's row/column.
 */
namespace Infragistics.Controls.Layouts
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Automation.Peers;
	using System.Collections.Generic;
	using Infragistics.Controls.Layouts.Primitives;
	using Infragistics.Collections;
	using Infragistics.Controls.Layouts.Services;

	internal partial class TileLayoutManager : ILayoutContainer
	{
		#region Private Methods
		#region Generation Methods

		/// <summary>
		/// Lays out the minimized strip next to the maximized tiles. Afterwards it adds the strip's
		/// one row or column to the displayed totals. Because it increments _totalColumnsDisplayed
		/// or _totalRowsDisplayed rather than assigning them, those fields need the maximized
		/// counts already in them before this call.
		/// </summary>
		private void GenerateMinimizedElements( TileAreaPanel.GenerationCache genCache )
		{
			GridBagLayoutManager layoutManagerMinimized = this.GridBagLayoutMinimized;
			layoutManagerMinimized.InterItemSpacingHorizontal = _panel.GetInterTileSpacing( false, TileState.Minimized );
			layoutManagerMinimized.InterItemSpacingVertical = _panel.GetInterTileSpacing( true, TileState.Minimized );

			int minRowColumn, maxRowColumn;
			Orientation orient;

			bool isShowAllTiles = _owningManager.MaximizedModeSettingsSafe.ShowAllMinimizedTiles;

			// _lastShowAllTiles is shared with GenerateNormalElements, so a toggle seen by either
			// method is recorded here. Turning show-all on restarts scrolling at the first item
			// and the first logical row/column.
			if( isShowAllTiles != _lastShowAllTiles )
			{
				_lastShowAllTiles = isShowAllTiles;

				if( isShowAllTiles == true )
				{
					_scrollPosition = 0;
					_scrollLogicalOffset = 0;
				}
			}

			// Both shrink flags are cleared first so a value from the previous pass cannot linger;
			// the switch then sets only the ones that apply.
			layoutManagerMinimized.ShrinkToFitHeight = null;
			layoutManagerMinimized.ShrinkToFitWidth = null;

			switch( _maximizedTileLocation )
			{
				// Left/Right pass 0 as the row maximum and 1 as the column maximum with horizontal
				// orientation. Width always shrinks to fit here, while height shrinks only when
				// every minimized tile must be shown.
				case MaximizedTileLocation.Left:
				case MaximizedTileLocation.Right:
				{
					minRowColumn = 0;
					maxRowColumn = 1;
					orient = Orientation.Horizontal;

					if( isShowAllTiles == true )
						layoutManagerMinimized.ShrinkToFitHeight = true;

					layoutManagerMinimized.ShrinkToFitWidth = true;
					break;
				}
				// Top, Bottom and any other location mirror the case above: 1 as the row maximum,
				// 0 as the column maximum, vertical orientation, and height always shrinking to
				// fit.
				default:
				{
					minRowColumn = 1;
					maxRowColumn = 0;
					orient = Orientation.Vertical;

					if( isShowAllTiles == true )
						layoutManagerMinimized.ShrinkToFitWidth = true;

					layoutManagerMinimized.ShrinkToFitHeight = true;
					break;
				}
			}

			layoutManagerMinimized.HorizontalContentAlignment = _panel.GetHorizontalTileAreaAlignment();
			layoutManagerMinimized.VerticalContentAlignment = _panel.GetVerticalTileAreaAlignment();
			// Expansion to fill the area is on only along an axis whose tile-area alignment is
			// Stretch.
			layoutManagerMinimized.ExpandToFitWidth = layoutManagerMinimized.HorizontalContentAlignment == HorizontalAlignment.Stretch;
			layoutManagerMinimized.ExpandToFitHeight = layoutManagerMinimized.VerticalContentAlignment == VerticalAlignment.Stretch;

			// The enumerator starts at the current scroll position and moves forward, so only
			// tiles from _scrollPosition onward are placed in the strip.
			GridBagLayoutItemDimensionsCollection itemDims = this.CalculateAutoLayoutHelper(
				layoutManagerMinimized,
				genCache,
				new LayoutItemGeneratorEnumerator( this, genCache, false, _scrollPosition, orient, ScrollDirection.Increment ),
				isShowAllTiles,
				_panel.TileAreaSize,
				1,
				1,
				minRowColumn,
				maxRowColumn,
				orient );

			_minimizedTileArea.InitializeCachedSizes( itemDims );

			switch( _maximizedTileLocation )
			{
				case MaximizedTileLocation.Left:
				case MaximizedTileLocation.Right:
				{
					// The strip adds one column beside the maximized area. RowDims.Length - 1 is
					// used as the row count (a 4-entry array means 3 rows), and the taller of the
					// strip and the maximized block sets the displayed rows.
					_totalColumnsDisplayed++;
					_totalRowsDisplayed = Math.Max( itemDims.RowDims.Length - 1, _totalMaximizedRows );
					break;
				}
				default:
				{
					// Same rule across the other axis: one extra row for the strip, and the wider
					// of strip and maximized block sets the displayed columns.
					_totalRowsDisplayed++;
					_totalColumnsDisplayed = Math.Max( itemDims.ColumnDims.Length - 1, _totalMaximizedColumns );
					break;
				}
			}
		}

		/// <summary>
		/// Handles normal (non-maximized) layout. Variable and explicit orders hand off to their
		/// own methods and return early. Vertical, Horizontal and any unrecognised order continue
		/// here with a fixed orientation, Vertical for unrecognised values.
		/// </summary>
		private void GenerateNormalElements( TileAreaPanel.GenerationCache genCache )
		{
			Orientation orient;

			switch( _tileLayoutOrder )
			{
				case TileLayoutOrder.Vertical:
					orient = Orientation.Vertical;
					break;
				case TileLayoutOrder.Horizontal:
					orient = Orientation.Horizontal;
					break;
				case TileLayoutOrder.VerticalVariable:
					GenerateNormalVariableElements( genCache, false );
					return;
				case TileLayoutOrder.HorizontalVariable:
					GenerateNormalVariableElements( genCache, true );
					return;
				case TileLayoutOrder.UseExplicitRowColumnOnTile:
					GenerateNormalExplicitElements( genCache );
					return;
				default:
					orient = Orientation.Vertical;
					break;
			}

			// The previous items-per-row/column is saved before this pass may overwrite
			// _normalModeItemsPerRowColumn further down.
			_lastNormalModeItemsPerRowColumn = _normalModeItemsPerRowColumn;

			GridBagLayoutManager layoutManager = this.GridBagLayoutNormal;
			layoutManager.InterItemSpacingHorizontal = _panel.GetInterTileSpacing( false, TileState.Normal );
			layoutManager.InterItemSpacingVertical = _panel.GetInterTileSpacing( true, TileState.Normal );
			GridBagLayoutItemDimensionsCollection boundryItemDims = null;
			bool showAllTiles = _owningManager.NormalModeSettingsSafe.ShowAllTiles;

			if( showAllTiles != _lastShowAllTiles )
			{
				_lastShowAllTiles = showAllTiles;

				if( showAllTiles == true )
				{
					_scrollPosition = 0;
					_scrollLogicalOffset = 0;
				}
			}

			// With show-all, both axes shrink so every tile fits; otherwise the shrink flags are
			// set to null.
			if( showAllTiles == true )
			{
				layoutManager.ShrinkToFitHeight = true;
				layoutManager.ShrinkToFitWidth = true;
			}
			else
			{
				layoutManager.ShrinkToFitHeight = null;
				layoutManager.ShrinkToFitWidth = null;
			}

			layoutManager.HorizontalContentAlignment = _panel.GetHorizontalTileAreaAlignment();
			layoutManager.VerticalContentAlignment = _panel.GetVerticalTileAreaAlignment();
			layoutManager.ExpandToFitWidth = layoutManager.HorizontalContentAlignment == HorizontalAlignment.Stretch;
			layoutManager.ExpandToFitHeight = layoutManager.VerticalContentAlignment == VerticalAlignment.Stretch;
			layoutManager.LayoutMode = GridBagLayoutManager.GridBagLayoutMode.Default;

			NormalModeSettings settings = _owningManager.NormalModeSettingsSafe;

			// Minimum and maximum row and column counts come straight from NormalModeSettings, and
			// the enumerator starts at _scrollPosition moving forward.
			GridBagLayoutItemDimensionsCollection itemDims = this.CalculateAutoLayoutHelper(
				layoutManager,
				genCache,
				new LayoutItemGeneratorEnumerator( this, genCache, false, _scrollPosition, orient, ScrollDirection.Increment ),
				showAllTiles,
				_panel.TileAreaSize,
				settings.MinRows,
				settings.MinColumns,
				settings.MaxRows,
				settings.MaxColumns,
				orient );

			// In vertical order tiles fill down a column, so the column count is the number of
			// row/columns in view and the row count is the items per column. Horizontal order
			// swaps the two.
			if( orient == Orientation.Vertical )
			{
				_normalModeRowColumnsInViewActual = itemDims.ColumnDims.Length - 1;
				_normalModeItemsPerRowColumnActual = itemDims.RowDims.Length - 1;
			}
			else
			{
				_normalModeRowColumnsInViewActual = itemDims.RowDims.Length - 1;
				_normalModeItemsPerRowColumnActual = itemDims.ColumnDims.Length - 1;
			}

			if( boundryItemDims == null )
				boundryItemDims = itemDims;

			int totalColumns = boundryItemDims.ColumnDims.Length;
			int totalRows = boundryItemDims.RowDims.Length;
			_totalColumnsDisplayed = totalColumns - 1;
			_totalRowsDisplayed = totalRows - 1;

			int totalItems, columnsPerRow;

			// columnsPerRow counts only the columns that fully fit. Without horizontal stretch,
			// when more than one column exists and the last boundary exceeds the area width, the
			// cut-off last column is not counted. Example: 3 columns whose last boundary is 520 in
			// a 500-wide area leaves columnsPerRow at 2.
			if( orient == Orientation.Vertical )
			{
				totalItems = _totalRowsDisplayed;
				columnsPerRow = _totalColumnsDisplayed;

				if( layoutManager.ExpandToFitWidth == false && columnsPerRow > 1 )
				{
					if( boundryItemDims.ColumnDims[totalColumns - 1] > _panel.TileAreaSize.Width )
						columnsPerRow--;
				}
			}
			else
			{
				totalItems = _totalColumnsDisplayed;
				columnsPerRow = _totalRowsDisplayed;

				// Horizontal order applies the same partial-row check against the area height.
				if( layoutManager.ExpandToFitHeight == false && columnsPerRow > 1 )
				{
					if( boundryItemDims.RowDims[totalRows - 1] > _panel.TileAreaSize.Height )
						columnsPerRow--;
				}
			}

			// The map's overall count is the number of visible items in the sparse array, not the
			// number placed in this pass.
			_normalModeRowColumnMap.OverallItemCount = _sparseArray.GetVisibleCount();

			// Records each fully visible row/column: logical index _scrollLogicalOffset + i starts
			// at item _scrollPosition + i * totalItems and holds totalItems items. Example:
			// position 10, offset 2 and 4 items per column give column i = 1 logical index 3
			// starting at item 14.
			for( int i = 0; i < columnsPerRow; i++ )
			{
				_normalModeRowColumnMap.SetLogicalRowColumnInfo( _scrollLogicalOffset + i, _scrollPosition + ( i * totalItems ), totalItems );
			}

			_normalModeRowColumnMap.VerifyLogicalRowColumns();

			// The fresh counts are adopted when scrolled to the start, when the last scrollable
			// item was not generated, or when either stored count is below 1. Otherwise the stored
			// counts are kept, and the in-view count only grows, to one less than what fit.
			if( this._scrollLogicalOffset == 0 ||
				this._wasLastScrollableItemGened == false ||
				this._normalModeRowColumnsInView < 1 ||
				this._normalModeItemsPerRowColumn < 1 )
			{
				this._normalModeItemsPerRowColumn = totalItems;
				this._normalModeRowColumnsInView = columnsPerRow;

				// On the first pass the saved previous value is still below 1, so it is seeded
				// with the new items-per-row/column.
				if( this._lastNormalModeItemsPerRowColumn < 1 )
					this._lastNormalModeItemsPerRowColumn = _normalModeItemsPerRowColumn;
			}
			else
			{
				if( columnsPerRow > this._normalModeRowColumnsInView )
					this._normalModeRowColumnsInView = columnsPerRow - 1;
			}
		}

		/// <summary>
		/// Places tiles at their own Row/Column. With either synchronize behavior, tiles are
		/// grouped into sections whose row (or column) ranges overlap, and each section becomes an
		/// ExplicitRowColumnLayoutItem with its own manager inside GridBagLayoutNormalModeOverall.
		/// Otherwise tiles are added directly to GridBagLayoutNormal.
		/// </summary>
		private void GenerateNormalExplicitElements( TileAreaPanel.GenerationCache genCache )
		{
			bool isSynchable = false;

			switch( _explicitTileSizeBehavior )
			{
				case ExplicitLayoutTileSizeBehavior.SynchronizeTileHeightsAcrossColumns:
				case ExplicitLayoutTileSizeBehavior.SynchronizeTileWidthsAcrossRows:
				{
					isSynchable = true;
					break;
				}
			}

			double horizontalSpacing = _panel.GetInterTileSpacing( false, TileState.Normal );
			double verticalSpacing = _panel.GetInterTileSpacing( true, TileState.Normal );

			GridBagLayoutManager layoutManager;
			if( isSynchable )
			{
				layoutManager = this.GridBagLayoutNormalModeOverall;
			}
			else
			{
				layoutManager = this.GridBagLayoutNormal;
			}

			layoutManager.InterItemSpacingHorizontal = horizontalSpacing;
			layoutManager.InterItemSpacingVertical = verticalSpacing;
			layoutManager.HorizontalContentAlignment = _panel.GetHorizontalTileAreaAlignment();
			layoutManager.VerticalContentAlignment = _panel.GetVerticalTileAreaAlignment();
			layoutManager.ExpandToFitWidth = layoutManager.HorizontalContentAlignment == HorizontalAlignment.Stretch;
			layoutManager.ExpandToFitHeight = layoutManager.VerticalContentAlignment == VerticalAlignment.Stretch;
			layoutManager.LayoutMode = GridBagLayoutManager.GridBagLayoutMode.Explicit;

			LayoutItemsCollection layoutItems = layoutManager.LayoutItems;
			int itemCount = this.Items.Count;

			List<IGridBagConstraint> constraints = null;
			List<ExplicitRowColumnLayoutItem> previousItems = null;

			// The previous pass's section items are gathered from genCache so equivalent sections
			// can be reused instead of rebuilt.
			if( isSynchable )
			{
				constraints = new List<IGridBagConstraint>( itemCount );

				previousItems = new List<ExplicitRowColumnLayoutItem>();
				if( genCache._previousGridBagLayoutNormalModeOverall != null )
				{
					LayoutItemsCollection prevLayoutItems = genCache._previousGridBagLayoutNormalModeOverall.LayoutItems;
					for( int p = 0; p < prevLayoutItems.Count; p++ )
					{
						ExplicitRowColumnLayoutItem prevLayoutItem = prevLayoutItems[p] as ExplicitRowColumnLayoutItem;
						if( prevLayoutItem != null )
						{					
							previousItems.Add( prevLayoutItem );
						}
					}
				}
			}

			// clear FIRST, before we create the layout items from the tiles so they don't get disposed!
			layoutItems.Clear();

			// pick up all TileContainers, sort via their row,column as the panels do
			for( int i = 0; i < itemCount; i++ )
			{
				// Every item index is generated; null tiles and collapsed tiles are skipped, so
				// they neither get layout items nor widen the totals.
				XamTile generatedElement = genCache.GenerateElement( i );

				UIElement itemAsFE = generatedElement;

				if( generatedElement == null || ( itemAsFE != null && itemAsFE.Visibility == Visibility.Collapsed ) )
					continue;

				object element = this.GetItem( i, false );
				Dock defaultDock = Dock.Right;

				LayoutItem itemToArrange = InitializeLayoutItem( generatedElement, element, defaultDock );
				AddItemToBeArranged( itemToArrange );

				// keep track of items in view
				this._itemsInView.Add( itemToArrange.ItemInfo );

				// keep track of removed tile layout items on genCache for re-use in other layouts
				this.UpdateGenCacheOnItemAdded( genCache, itemToArrange );

				// In synchronize mode tiles are held back for sorting and sectioning; otherwise
				// each layout item is added with itself as its own constraint.
				if( isSynchable )
				{
					constraints.Add( itemToArrange );
				}
				else
				{
					layoutItems.Add( itemToArrange, itemToArrange );
				}

				IGridBagConstraint elementAsConstraint = itemToArrange;
				// Totals grow to the furthest extent of any tile. Example: a tile at column 2 with
				// span 2 makes at least 4 columns.
				this._totalColumnsDisplayed = Math.Max( elementAsConstraint.Column + elementAsConstraint.ColumnSpan, this._totalColumnsDisplayed );
				this._totalRowsDisplayed = Math.Max( elementAsConstraint.Row + elementAsConstraint.RowSpan, this._totalRowsDisplayed );
			}

			// Without synchronization, or with no visible tiles, no sections are built.
			if( isSynchable == false || constraints.Count == 0 )
				return;

			// The grouping below compares each start against the largest end seen so far, so its
			// result depends on the order this comparer produces.
			if( constraints.Count > 1 )
				constraints.Sort( new ExplicitLayoutItemComparer( this._explicitTileSizeBehavior ) );

			List<ExplicitRowColumnSection> sections = new List<ExplicitRowColumnSection>();
			int currentSection = 0;
			int prevEnd = -1;

			// Groups constraints by their row range (height sync) or column range (width sync).
			// Example with rows: tiles spanning 0-1, 1-1 and 3-3 give section [0,1] holding the
			// first two, then a new section for row 3, because 3 is past the largest end seen,
			// which is 1.
			for( int i = 0; i < constraints.Count; i++ )
			{
				IGridBagConstraint constraint = constraints[i];

				int start;
				int span;

				if( this._explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.SynchronizeTileHeightsAcrossColumns )
				{
					start = constraint.Row;
					span = constraint.RowSpan;
				}
				else
				{
					start = constraint.Column;
					span = constraint.ColumnSpan;
				}

				int end = start + span - 1;

				ExplicitRowColumnSection section = null;

				// Only when the range overlaps one already seen are existing sections searched,
				// newest first. If none intersects, a new section is still created below.
				if( start <= prevEnd )
				{
					for( int j = currentSection - 1; j >= 0; j-- )
					{
						if( sections[j].Intersects( start, end ) )
						{
							section = sections[j];

							section.Add( constraint, start, end );
							break;
						}
					}
				}

				if( section == null )
				{
					section = new ExplicitRowColumnSection();
					section._endRowCol = end;
					section._startRowCol = start;
					section._span = span;

					section._items.Add( constraint );
					sections.Add( section );
					currentSection++;
				}

				prevEnd = Math.Max( prevEnd, end );
			}

			// Each new section takes the first equivalent previous item. A matched item is removed
			// from the list, so it is reused at most once, and its layout is invalidated.
			// Unmatched sections get a new item.
			int currPrevSections = previousItems.Count;

			foreach( ExplicitRowColumnSection s in sections )
			{
				ExplicitRowColumnLayoutItem matchedItem = null;
				for( int i = 0; i < currPrevSections; i++ )
				{
					if( previousItems[i].isEquivalent( s ) )
					{
						matchedItem = previousItems[i];
						previousItems.RemoveAt( i );
						currPrevSections--;
						break;
					}
				}

				// not found, make new
				if( matchedItem == null )
				{
					matchedItem = new ExplicitRowColumnLayoutItem( this, s );
				}
				else
				{
					matchedItem.GridBagManager.InvalidateLayout();
				}

				// Every section manager copies the overall spacing and alignment and uses explicit
				// mode, so tiles inside a section keep their own row/column positions.
				GridBagLayoutManager gbm = matchedItem.GridBagManager;
				gbm.InterItemSpacingHorizontal = horizontalSpacing;
				gbm.InterItemSpacingVertical = verticalSpacing;
				gbm.HorizontalContentAlignment = layoutManager.HorizontalContentAlignment;
				gbm.VerticalContentAlignment = layoutManager.VerticalContentAlignment;
				gbm.ExpandToFitWidth = layoutManager.HorizontalContentAlignment == HorizontalAlignment.Stretch;
				gbm.ExpandToFitHeight = layoutManager.VerticalContentAlignment == VerticalAlignment.Stretch;
				gbm.LayoutMode = GridBagLayoutManager.GridBagLayoutMode.Explicit;

				// Min, max and preferred sizes are computed before the section joins the overall
				// manager's items.
				matchedItem.CalculateminMaxPreffered();

				layoutItems.Add( matchedItem, matchedItem );
			}
		}

		/// <summary>
		/// Lays out tiles in variable-size rows (createRows true) or columns. Each row/column is a
		/// TileRowColumnLayoutItem produced by TileRowColumnGeneratorEnumerator and arranged by
		/// GridBagLayoutNormalModeOverall. When not showing all tiles and scrolled past the start,
		/// _scrollPosition is first re-derived from _scrollLogicalOffset using the previous pass's
		/// rows/columns.
		/// </summary>
		private void GenerateNormalVariableElements( TileAreaPanel.GenerationCache genCache, bool createRows )
		{
			GridBagLayoutManager generationOverall = this.GridBagLayoutNormalModeOverall;
			generationOverall.HorizontalContentAlignment = _panel.GetHorizontalTileAreaAlignment();
			generationOverall.VerticalContentAlignment = _panel.GetVerticalTileAreaAlignment();
			generationOverall.ExpandToFitWidth = generationOverall.HorizontalContentAlignment == HorizontalAlignment.Stretch;
			generationOverall.ExpandToFitHeight = generationOverall.VerticalContentAlignment == VerticalAlignment.Stretch;
			generationOverall.LayoutMode = GridBagLayoutManager.GridBagLayoutMode.Default;

			bool isShowAllTiles = _owningManager.NormalModeSettingsSafe.ShowAllTiles;
			// Here the shrink flags are set to false rather than null when not showing all tiles.
			if( isShowAllTiles == true )
			{
				generationOverall.ShrinkToFitHeight = true;
				generationOverall.ShrinkToFitWidth = true;
			}
			else
			{
				generationOverall.ShrinkToFitHeight = false;
				generationOverall.ShrinkToFitWidth = false;

				// lets verify the scrolling position is set correctly
				// We need to keep the scroll position lined up with the logical offset
				// if we get way off, then we should re-align to the closes scroll 
				// offset based on the average layout item count per row

				if( this._scrollLogicalOffset > 0 )
				{
					LayoutItemsCollection lastItems = genCache._previousGridBagLayoutNormalModeOverall != null ? genCache._previousGridBagLayoutNormalModeOverall.LayoutItems : null;

					if( lastItems != null && lastItems.Count > 0 )
					{
						// These casts expect the previous overall manager to hold only
						// TileRowColumnLayoutItem entries.
						TileRowColumnLayoutItem firstLayout = (TileRowColumnLayoutItem)lastItems[0];
						TileRowColumnLayoutItem lastLayout = (TileRowColumnLayoutItem)lastItems[lastItems.Count - 1];

						// don't do it if there isn't a bound on the scroll row/column.
						if( firstLayout.FirstChildLayoutItem == null )
						{
							genCache._previousGridBagLayoutNormalModeOverall = null;
						}

						// need to verify the logical offset corresponds to the row as well. Also we need to verify the scroll offset is aplicable to the current set of managers (which may have been set earlier in the layout pass.)
						// Both verifications are handled together by checking the row's last items index in _scrollPosition in the case where the offset index is present in the scroll position of the current manager.
						// Also we have logic now in ScrollOffsetToScrollPosition that has to correspond, so make sure to change both if you change here please.
						else if( this._scrollLogicalOffset >= firstLayout.ScrollOffset && this._scrollLogicalOffset <= lastLayout.ScrollOffset )
						{
							// The offset is used as an index from the first item. Example: first
							// ScrollOffset 5 and logical offset 7 select lastItems[2]; the scroll
							// position becomes that row's first item position.
							TileRowColumnLayoutItem scrollLayoutItem = (TileRowColumnLayoutItem)lastItems[( this._scrollLogicalOffset - firstLayout.ScrollOffset )];

							this._scrollPosition = scrollLayoutItem.GetFirstScrollPosition();
						}
						else
						{
							int diff;
							if( this._scrollLogicalOffset < firstLayout.ScrollOffset )
							{
								diff = firstLayout.ScrollOffset - this._scrollLogicalOffset;
							}
							else
							{
								diff = this._scrollLogicalOffset - lastLayout.ScrollOffset;
							}

							// Re-aligns only when the gap, in estimated items, is within
							// max(average * (previous count + 1), 20). Example: average 4 with 5
							// previous rows allows 24, so a gap of 6 rows (24) re-aligns and a gap
							// of 7 (28) leaves the scroll position unchanged.
							if( diff * _variableAvgItemsPerRowColumn <= Math.Max( _variableAvgItemsPerRowColumn * ( lastItems.Count + 1 ), 20d ) )
							{
								// Not way off, lets recalc starting with the closest row/column.
								int nextScrollOffset;
								int scrollPositionOffset;
								ScrollDirection scrollDir;
								int nextPosition;

								// Targets before the previous range walk backward from the first
								// row's first position; targets after it walk forward from the
								// last row's last position.
								if( this._scrollLogicalOffset < firstLayout.ScrollOffset )
								{
									nextScrollOffset = firstLayout.ScrollOffset;
									scrollPositionOffset = -1;
									scrollDir = ScrollDirection.Decrement;
									nextPosition = firstLayout.GetFirstScrollPosition();
								}
								else
								{
									nextScrollOffset = lastLayout.ScrollOffset;
									scrollPositionOffset = 1;
									scrollDir = ScrollDirection.Increment;
									nextPosition = lastLayout.GetLastScrollPosition();
								}

								int prevPosition = nextPosition;
								bool didOnce = false;
								// Steps one row/column at a time until the target offset is
								// reached or the offset or position leaves the valid range.
								while( nextScrollOffset != this._scrollLogicalOffset && nextScrollOffset > 0 && nextPosition > 0 && nextPosition < _sparseArray.ScrollCount )
								{
									nextScrollOffset += scrollPositionOffset;
									nextPosition += scrollPositionOffset;
									didOnce = true;
									// Each step lays out a single row/column (all limits 1)
									// starting at nextPosition, to learn where that row/column
									// begins or ends.
									GridBagLayoutItemDimensionsCollection itemDims = generationOverall.CalculateAutoLayout(
										new TileRowColumnGeneratorEnumerator( this, genCache, createRows, nextPosition, nextScrollOffset, scrollDir ),
										createRows == true ? Orientation.Vertical : Orientation.Horizontal,
										false,
										_panel.TileAreaSize,
										1,
										1,
										1,
										1,
										null );

									this._wasLastScrollableItemGened = false;
									TileRowColumnLayoutItem firstRowLayout = null;
									// Keeps the last item enumerated; when none is produced, the
									// walk stops.
									foreach( TileRowColumnLayoutItem headerLayoutItem in itemDims )
									{
										firstRowLayout = headerLayoutItem;
									}

									if( firstRowLayout == null )
										break;

									// Walking backward, the next position becomes the last
									// position that row/column generated.
									if( scrollDir == ScrollDirection.Decrement )
									{
										nextPosition = firstRowLayout.LastScrollPositionGenerated;
									}

									// If the position did not move, it is nudged one step in the
									// walk direction so the loop keeps progressing.
									if( nextPosition == prevPosition )
									{
										if( scrollDir == ScrollDirection.Increment )
											nextPosition++;
										else
											nextPosition--;
									}

									prevPosition = nextPosition;
								}

								// If the walk never ran, one step is still taken past the boundary
								// row/column.
								if( didOnce == false )
								{
									nextPosition += scrollPositionOffset;
									nextScrollOffset += scrollPositionOffset;
								}

								// The position is clamped to 0 through ScrollCount - 1. Position 0
								// forces logical offset 0, so the first row/column lines up with
								// the first item.
								if( nextPosition < 0 )
									nextPosition = 0;

								nextPosition = Math.Min( nextPosition, _sparseArray.ScrollCount - 1 );

								if( nextPosition == 0 )
									nextScrollOffset = 0;

								this._scrollPosition = nextPosition;
								this._scrollLogicalOffset = nextScrollOffset;

							} // else we should normally bind the list items but this could be too expensive. 
						}
					}
				}
			}

			generationOverall.InterItemSpacingHorizontal = _panel.GetInterTileSpacing( false, TileState.Normal );
			generationOverall.InterItemSpacingVertical = _panel.GetInterTileSpacing( true, TileState.Normal );

			NormalModeSettings modeSettings = _owningManager.NormalModeSettingsSafe;

			// The main layout: with createRows, row limits come from the settings, columns are
			// fixed at 1, and horizontal orientation is used. Otherwise columns come from the
			// settings, rows are fixed at 1, and orientation is vertical.
			GridBagLayoutItemDimensionsCollection itemDimsVariable = this.CalculateAutoLayoutHelper(
				generationOverall,
				genCache,
				new TileRowColumnGeneratorEnumerator( this, genCache, createRows, _scrollPosition, _scrollLogicalOffset, ScrollDirection.Increment ),
				isShowAllTiles,
				_panel.TileAreaSize,
				createRows == true ? modeSettings.MinRows : 1,
				createRows == true ? 1 : modeSettings.MinColumns,
				createRows == true ? modeSettings.MaxRows : 1,
				createRows == true ? 1 : modeSettings.MaxColumns,
				createRows == true ? Orientation.Horizontal : Orientation.Vertical );

			// As in fixed order, a last row that ends past the area height is not counted when
			// more than one row exists. Example: 3 rows whose last boundary is 610 in a 600-high
			// area leaves 2.
			if( createRows == true )
			{
				this._totalRowsDisplayed = itemDimsVariable.RowDims.Length - 1;
				if( this._totalRowsDisplayed > 1 )
				{
					if( itemDimsVariable.RowDims[this._totalRowsDisplayed] > _panel.TileAreaSize.Height )
					{
						this._totalRowsDisplayed--;
					}
				}
			}
			else
			{
				this._totalColumnsDisplayed = itemDimsVariable.ColumnDims.Length - 1;
				if( this._totalColumnsDisplayed > 1 )
				{
					if( itemDimsVariable.ColumnDims[this._totalColumnsDisplayed] > _panel.TileAreaSize.Width )
					{
						this._totalColumnsDisplayed--;
					}
				}
			}
		}

		#endregion // Generation Methods

		#region GetContainingGridBagLayoutManager

		/// <summary>
		/// Returns the manager that directly holds layoutItem, or null. In maximized mode, and in
		/// synchronized explicit or variable normal mode, each section's inner manager is searched
		/// first. For explicit and variable sections the section item is also returned through
		/// sectionContainer. Failing that, the top-level manager is checked directly.
		/// </summary>
		private GridBagLayoutManager GetContainingGridBagLayoutManager( ILayoutItem layoutItem, out ILayoutItem sectionContainer )
		{
			sectionContainer = null;
			GridBagLayoutManager manager = null;
			if( this._isInMaximizedMode )
			{
				manager = this.GridBagLayoutMaximizedModeOverall;

				if( manager != null && layoutItem is LayoutItem )
				{
					foreach( TileAreaLayoutItem item in manager.LayoutItems )
					{
						if( item != null && item.GridBagManager.LayoutItems.Contains( layoutItem ) )
						{
							return item.GridBagManager;
						}
					}
				}
			}
			else
			{
				switch( this._tileLayoutOrder )
				{
					default:
					case TileLayoutOrder.Vertical:
					case TileLayoutOrder.Horizontal:
						manager = this.GridBagLayoutNormal;
						break;

					case TileLayoutOrder.UseExplicitRowColumnOnTile:
						// With no synchronization, explicit tiles sit directly in
						// GridBagLayoutNormal with no sections.
						if( this._explicitTileSizeBehavior == ExplicitLayoutTileSizeBehavior.None )
						{
							manager = this.GridBagLayoutNormal;
							break;
						}

						manager = this.GridBagLayoutNormalModeOverall;
						if( manager != null && layoutItem is LayoutItem )
						{
							foreach( ExplicitRowColumnLayoutItem item in manager.LayoutItems )
							{
								if( item != null && item.GridBagManager.LayoutItems.Contains( layoutItem ) )
								{
									sectionContainer = item;
									return item.GridBagManager;
								}
							}
						}
						break;

					case TileLayoutOrder.VerticalVariable:
					case TileLayoutOrder.HorizontalVariable:
						manager = this.GridBagLayoutNormalModeOverall;
						if( manager != null && layoutItem is LayoutItem )
						{
							foreach( TileRowColumnLayoutItem item in manager.LayoutItems )
							{
								if( item != null && item.GridBagManager.LayoutItems.Contains( layoutItem ) )
								{
									sectionContainer = item;
									return item.GridBagManager;
								}
							}
						}
						break;
				}
			}

			if( manager != null && manager.LayoutItems.Contains( layoutItem ) )
			{
				return manager;
			}

			return null;
		}

		/// <summary>
		/// Returns the tile's row (isColumn false) or column, or -1 when it has no layout item or
		/// cannot be located. Maximized tiles use their slot in the maximized manager, minimized
		/// tiles their index in the strip, explicit tiles their own Row/Column, and other tiles
		/// their slot in the containing manager.
		/// </summary>
		private int GetCurrenRowColumnHelper( ItemTileInfo info, bool isColumn )
		{
			LayoutItem element = GetLayoutItem( info.Item );
			if( element == null )
				return -1;

			if( this._isInMaximizedMode )
			{
				if( info.IsMaximized == true )
				{
					GridBagLayoutManager maximizedManager = this.GridBagLayoutMaximized;
					int foundSlot = this.GetRowColumnSlot( isColumn, element, maximizedManager );
					if( foundSlot < 0 )
						return -1;

					// The strip occupies column 0 on Right and row 0 on Bottom, so a maximized
					// slot is shifted by one on that axis. Example: slot 0 on Right reports column
					// 1.
					switch( this._maximizedTileLocation )
					{
						case MaximizedTileLocation.Right:
							if( isColumn == true )
								return foundSlot + 1;
							break;

						case MaximizedTileLocation.Bottom:
							if( isColumn == false )
								return foundSlot + 1;

							break;
					}
					return foundSlot;
				}
				else
				{
					// An index below 0 reports -1. The strip sits after the maximized columns/rows
					// on Left/Top, and at column/row 0 on Right/Bottom.
					int index = this.GridBagLayoutMinimized.LayoutItems.IndexOf( element );
					if( index < 0 )
						return -1;

					switch( this._maximizedTileLocation )
					{
						case MaximizedTileLocation.Left:
						{
							if( isColumn == true )
								index += this._totalMaximizedColumns;
							break;
						}
						case MaximizedTileLocation.Right:
						{
							if( isColumn == true )
								return 0;
							break;
						}
						case MaximizedTileLocation.Top:
						{
							if( isColumn == false )
								index += _totalMaximizedRows;
							break;
						}
						case MaximizedTileLocation.Bottom:
						{
							if( isColumn == false )
								return 0;
							break;
						}
					}

					return index;
				}
			}
			else
			{
				// Explicit order reads Row/Column straight from the tile's constraint, without any
				// manager lookup.
				if( this._tileLayoutOrder == TileLayoutOrder.UseExplicitRowColumnOnTile )
				{
					if( !isColumn )
					{
						return ( (IGridBagConstraint)element ).Row;
					}
					else
					{
						return ( (IGridBagConstraint)element ).Column;
					}
				}

				ILayoutItem sectionContainer;
				GridBagLayoutManager containingManager = this.GetContainingGridBagLayoutManager( element, out sectionContainer );

				if( containingManager == null )
					return -1;

				containingManager.GetLayoutItemDimensions( this, containingManager );

				TileRowColumnLayoutItem rowColLayoutItem = sectionContainer as TileRowColumnLayoutItem;
				if( rowColLayoutItem != null )
				{
					// In VerticalVariable the column, and in HorizontalVariable the row, is the
					// section's slot in the overall manager. The other axis falls through to the
					// tile's slot inside its section.
					switch( this._tileLayoutOrder )
					{
						case TileLayoutOrder.VerticalVariable:
						{
							if( isColumn == true )
								return this.GetRowColumnSlot( isColumn, rowColLayoutItem, this.GridBagLayoutNormalModeOverall );

							break;
						}
						case TileLayoutOrder.HorizontalVariable:
						{
							if( isColumn == false )
								return this.GetRowColumnSlot( isColumn, rowColLayoutItem, this.GridBagLayoutNormalModeOverall );

							break;
						}
					}
				}

				return this.GetRowColumnSlot( isColumn, element, containingManager );
			}
		}

		#endregion // GetContainingGridBagLayoutManager

		#region GetItemConstraints

		/// <summary>
		/// Keeps a one-entry cache keyed by the last tile asked for. Default constraints are
		/// re-fetched only when the tile state differs from the last state seen, while container
		/// constraints are re-fetched whenever the tile differs. A repeat call for the same tile
		/// returns the stored constraints without asking the panel again.
		/// </summary>
		private ITileConstraints GetItemConstraints( XamTile tile )
		{
			// caching because probably called multiple times within a deterministic for element
			if( this._lastTile != tile )
			{
				this._lastTile = tile;

				TileState state = tile.State;
				if( _lastElementState == null || state != (TileState)_lastElementState )
				{
					_lastElementState = state;

					// using our tile property since we aren't checking maximized mode specifically
					_lastElementDefaultConstraints = this._panel.GetDefaultConstraints( state );
				}

				// using our tile property since we aren't checking maximized mode specifically
				_lastElementConstraints = this._panel.GetContainerConstraints( tile, state );
			}

			return _lastElementConstraints;
		}

		#endregion // GetItemConstraints

		#region GetItemRowColumnSnapshot

		/// <summary>
		/// Collects row/column info for every laid-out tile: maximized items first and then
		/// minimized ones in maximized mode. UseExplicitRowColumnOnTile falls into the default
		/// branch and reads GridBagLayoutNormal.
		/// </summary>
		private List<ItemRowColumnSizeInfo> GetItemRowColumnSnapshot()
		{
			List<ItemRowColumnSizeInfo> itemsToReturn = new List<ItemRowColumnSizeInfo>();

			if( this._isInMaximizedMode )
			{
				GetItemRowColumnSnapshotHelper( itemsToReturn, this.GridBagLayoutMaximized.LayoutItems );
				GetItemRowColumnSnapshotHelper( itemsToReturn, this.GridBagLayoutMinimized.LayoutItems );
			}
			else
			{
				switch( this._tileLayoutOrder )
				{
					default:
					case TileLayoutOrder.Vertical:
					case TileLayoutOrder.Horizontal:
					{
						// Normal mode
						GetItemRowColumnSnapshotHelper( itemsToReturn, this.GridBagLayoutNormal.LayoutItems );
						break;
					}
					case TileLayoutOrder.VerticalVariable:
					case TileLayoutOrder.HorizontalVariable:
					{
						LayoutItemsCollection normalLayoutItems = this.GridBagLayoutNormalModeOverall.LayoutItems;

						int normCount = normalLayoutItems.Count;

						int? col = null;
						int? row = null;

						bool isVerticalVariable = this._tileLayoutOrder == TileLayoutOrder.VerticalVariable;

						// Each variable section passes its index as the row (VerticalVariable) or
						// column (HorizontalVariable) for all tiles in it. The loop stops at the
						// first item that is not a TileRowColumnLayoutItem.
						for( int i = 0; i < normCount; i++ )
						{
							TileRowColumnLayoutItem layoutItem = normalLayoutItems[i] as TileRowColumnLayoutItem;

							if( layoutItem == null )
								break;

							if( isVerticalVariable == true )
								row = i;
							else
								col = i;

							GetItemRowColumnSnapshotHelper( itemsToReturn, layoutItem.GridBagManager.LayoutItems, col, row );
						}

						break;
					}
				}
			}

			return itemsToReturn;
		}

		#endregion // GetItemRowColumnSnapshot

		#endregion // Private Methods
	}
}
