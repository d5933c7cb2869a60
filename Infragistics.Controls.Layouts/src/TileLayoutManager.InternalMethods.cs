using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Collections;
using Infragistics.Controls.Layouts.Primitives;

namespace Infragistics.Controls.Layouts
{
	internal partial class TileLayoutManager : ILayoutContainer
	{
		#region Methods
		#region Internal

		internal void GenerateElements( TileAreaPanel.GenerationCache genCache )
		{
			_lastTile = null;

			if ( this._owningManager.ShouldAnimate == true )
			{
				// get the bounding rect for the tilearea
				Point ptRelativeToPanel = new Point();
				Rect rectTileArea = new Rect( ptRelativeToPanel, this._panel.TileAreaSize );


				List<LayoutItem> removedLayoutItems = new List<LayoutItem>( genCache._previousItemsToBeArrangedTempCache.Values );
				// When animating, containers from the previous pass that still touch the tile area
				// are regenerated. Either the in-flight rect or the target rect counts, so they
				// can animate out instead of vanishing.
				foreach ( LayoutItem li in removedLayoutItems )
				{
					ItemTileInfo info = this.GetItemInfo( li.Item );

					// can't recreate the object if we don't have an info
					if ( info == null )
						continue;

					UIElement container = li.Container;

					// can't recreate the object if we don't have an element, and if it's collapsed, then do nothing
					if ( container == null || container.Visibility == Visibility.Collapsed )
						continue;

					// not currently active. Internal error....ignore this element.
					if ( info.Index < 0 )
						continue;

					// now see if the data object is visible in the tile area at this moment
					Rect rectLayoutItem;

					// try CurrentRect property first
					if ( li.CurrentRectInternal != null )
					{
						// The mid-animation position is recorded so a forced immediate removal
						// starts from where the tile actually is.
						rectLayoutItem = li.CurrentRectInternal.Value;

						// since we are using the current rect (which may be still animating to the target position), remember that position in 
						// case we need to force this item to be removed immediately due to a size change, etc.
						li.SetOriginalRect( rectLayoutItem, false );
					}
					else
					{
						// otherwise use the target one
						rectLayoutItem = li.TargetRect;
					}

					if ( TileUtilities.IntersectsWith( rectTileArea, rectLayoutItem ) ||
						TileUtilities.IntersectsWith( rectTileArea, li.TargetRect ) )
					{
						// re-create this container so it can be animated out
						genCache.GenerateElement( info.Index );
					}
				}
			}

			this._totalColumnsDisplayed = 0;
			this._totalRowsDisplayed = 0;

			if ( this._isInMaximizedMode == true )
			{
				GridBagLayoutManager maxManager = this.GridBagLayoutMaximizedModeOverall;
				switch ( _maximizedTileLocation )
				{
					// Areas stacked top/bottom only need vertical spacing between them. Left/right
					// areas only need horizontal spacing.
					case MaximizedTileLocation.Top:
					case MaximizedTileLocation.Bottom:
						maxManager.InterItemSpacingHorizontal = 0d;
						maxManager.InterItemSpacingVertical = this._panel.GetInterTileAreaSpacing();
						break;

					case MaximizedTileLocation.Left:
					case MaximizedTileLocation.Right:
						maxManager.InterItemSpacingHorizontal = this._panel.GetInterTileAreaSpacing();
						maxManager.InterItemSpacingVertical = 0;
						break;
				}

				this.GenerateMaximizedElements( genCache  );

				// The maximized area is generated first. The flag is cleared between passes so the
				// minimized pass starts with it false.
				this._wasLastScrollableItemGened = false;
				this.GenerateMinimizedElements( genCache  );
			}
			else
			{
				this.GenerateNormalElements( genCache  );
			}
		}

		internal int GetCurrentColumn( ItemTileInfo info )
		{
			return GetCurrenRowColumnHelper( info, true );
		} 
 
		internal int GetCurrentRow( ItemTileInfo info )
		{
			return GetCurrenRowColumnHelper( info, false );
		}

		internal Rect GetInViewRect( XamTile container )
		{
			// can't reset pos if we don't have a panel
			if ( this._panel == null )
				return Rect.Empty;

			object item;
			if ( this._containerToItemMap.TryGetValue( container, out item ) == false )
			{
				return Rect.Empty;
			}

			LayoutItem li;
			if ( this._layoutItemMap.TryGetValue( item, out li ) == false )
			{
				return Rect.Empty;
			}

			ItemTileInfo info = li.ItemInfo;
			if ( info == null || _itemsInView.Contains( info ) == false )
			{
				return Rect.Empty;
			}

			Rect rect = li.TargetRect;
			Rect panelRect = new Rect( new Point(), this._panel.TileAreaSize );


			Vector vec;

			// Maximized tiles have their own arrange offset, separate from the minimized/normal
			// area.
			if ( info.IsMaximized == true )
				vec = this.ArrangeOffsetForMaxmizedTiles;
			else
				vec = this.ArrangeOffset;

			rect.X += vec.X;
			rect.Y += vec.Y;

			// The result is made relative to the tile's top-left. A 100x50 tile at (-20,10) in a
			// 300x200 area intersects as (0,10,80,50) and returns (20,0,80,50).
			Rect intersection = panelRect;
			intersection.Intersect( rect );

			// no part of the item is inview, so return back empty
			if ( intersection.IsEmpty == true )
				return intersection;

			// otherwise adjust the rect to properly show how much of the element is in view
			intersection.X = intersection.X - rect.Left;
			intersection.Y = intersection.Y - rect.Top;
			return intersection;
		}

		internal object GetItem( int index, bool useRearrangedOrder )
		{
			// In rearranged order, the sparse array entry wins. Otherwise the raw item is read,
			// its original-order slot is cached once, and its info is stored in the sparse array.
			if ( useRearrangedOrder == true && index < _sparseArray.Count )
			{
				ItemTileInfo info = _sparseArray[ index ] as ItemTileInfo;

				if ( info != null )
					return info.Item;
			}

			IList items = this.Items;

			object item = items[ index ];

			//check for the need to allocate the array
			this.EnsureItemArrayIsAllocated( );

			if (this._itemsInOriginalOrder[ index ] == null )
				this._itemsInOriginalOrder[ index ] = item;

			ItemTileInfo info2 = _sparseArray[ index ] as ItemTileInfo;

			if ( info2 == null )
			{
				info2 = this.GetItemInfo( item );
                _sparseArray[ index ] = info2;
			}

			if ( useRearrangedOrder == true && info2 != null)
				return info2.Item;

			return item;
		}

		internal ItemTileInfo GetItemAtScrollIndex( int scrollindex )
		{
			// first gets the item that is maximized or minimized
			if ( scrollindex < _sparseArray.ScrollCount )
			{
				ItemTileInfo info = _sparseArray.GetItemAtScrollIndex( scrollindex ) as ItemTileInfo;
				if ( info != null )
					return info;
			}

			// Fallback linear scan. Returns null when no item has that scroll index.
			int count = this.Items.Count;
			for ( int i = scrollindex; i < count; i++ )
			{
				object item = this.GetItem( i, true );
				if ( item == null )
					continue;

				ItemTileInfo ii = this.GetItemInfo( item );
				if ( _sparseArray.GetScrollIndexOfItem( ii ) == scrollindex )
					return ii;
			}

			return null;
		}

		internal object GetItemFromContainer( XamTile container )
		{
			object item = null;
			if ( this._containerToItemMap.TryGetValue( container, out item ) == true)
			{
				return item;
			}

			return null;
		}

		internal ItemTileInfo[] GetItemsInView()
		{
			return _itemsInView.ToArray();
		}

		internal int GetItemsInViewCount()
		{
			return _itemsInView.Count;
		}

		internal IEnumerator GetItemsToBeArranged()
		{
			return this._itemsToBeArranged.GetEnumerator();
		}

		internal LayoutItem GetLayoutItem( object item )
		{
			return this.GetLayoutItem( item, null, false, false );
		}

		internal LayoutItem GetLayoutItem( object item, XamTile container, bool createIfNotFound, bool clearDimensions )
		{
			if ( container == null )
				container = this._owningManager.TileFromItem( item );

			if ( container != null )
			{
 
				object old_item;
				// If the container was recycled from another item, it is rebound. The old item's
				// layout item is released and dropped from the arrange list and the generation
				// cache, so one container is never arranged for two items.
				if ( this._containerToItemMap.TryGetValue( container, out old_item ) == true )
				{
					if (!Object.Equals(old_item, item))
					{
						if (item != null)
						{
							this._containerToItemMap[ container] = item;

							LayoutItem tempLayoutItem;
							if ( this._layoutItemMap.TryGetValue( old_item, out tempLayoutItem ) == true )
							{
								this._itemsToBeArranged.Remove( tempLayoutItem );

								tempLayoutItem.RecyclingRelease( false );

								if ( this._genCache != null &&
									this._genCache._previousItemsToBeArrangedTempCache.ContainsKey( container ) )
								{
									this._genCache._previousItemsToBeArrangedTempCache.Remove( container );
								}
							}
						}
						else
						{
							// A null item with a known container adopts the container's current
							// item. MakeVisible relies on this to find a layout item from a
							// container alone.
							item = old_item;
						}
					}
				}
				else if ( item != null )
				{
					this._containerToItemMap.Add( container, item );
				}
			}

			LayoutItem li;
			// With createIfNotFound false an unknown item yields null. Callers passing true always
			// get a layout item.
			if ( this._layoutItemMap.TryGetValue( item, out li ) == false)
			{
				if ( createIfNotFound == false )
					return null;

				li = new LayoutItem( container, item, this ) ;
				this._layoutItemMap.Add( item, li );
                this.RemoveDuplicateContainerRefs( li );
            }
			else if ( container != null )
			{
				DependencyObject oldContainer = li.Container;
				li.InitializeContainer( container, clearDimensions );

				// if it's a new container, remove duplicate containers in the containerToItemMap and itemsToBeArranged list
				if ( container != oldContainer )
					this.RemoveDuplicateContainerRefs( li );
			}

			// Every layout item returned is re-checked for collapsed visibility.
			li.VerifyCollapsedState();
			return li;
		}

		internal LayoutItem GetLayoutItemFromMap( object item )
		{
			LayoutItem li;
			this._layoutItemMap.TryGetValue( item, out li );
			return li;
		}

		internal LayoutItem GetLayoutItemFromPoint( Point ptRelativeToPanel, LayoutItem bypassItem )
		{
			// Adjust by the TileAreaPadding so that we hittest properly within it
			Thickness tileAreaPadding = this._owningManager.TileAreaPadding;
			ptRelativeToPanel.X -= tileAreaPadding.Left;
			ptRelativeToPanel.Y -= tileAreaPadding.Top;

			// Padding is removed first. The maximized offset applies only if the padded point lies
			// inside the maximized area's bounds.
			Vector vec = this._arrangeOffset;

			if ( _isInMaximizedMode == true && this._gridBagLayoutMaximized != null )
			{
				Rect maxRect = ( ( ILayoutContainer )this ).GetBounds( _gridBagLayoutMaximized );
				if ( maxRect.Contains( ptRelativeToPanel ) == true )
					vec = this._arrangeOffsetForMaxmizedTiles;
			}
			ptRelativeToPanel.X -= vec.X;
			ptRelativeToPanel.Y -= vec.Y;


			// Target rects are used, so a tile mid-animation is hit-tested at its final position.
			// bypassItem lets the dragged tile be ignored.
			foreach ( LayoutItem li in this._itemsToBeArranged )
			{
				// since the last run through calculated all the rows/columns
				// with checking the layout items that we are trying to move to a new layout position
				// then we can just use it's current 'target rect' which will be wherever it'll eventually be


				// bypass the one specified
				if ( li == bypassItem )
					continue;

				// ok, we found a potential match, but we need to verify
				if ( li.TargetRect.Contains( ptRelativeToPanel ) == true )
					return li;
			}

			return null;
		}

		internal IEnumerator GetLayoutItemsToBeAnimated()
		{
			// Returns null rather than an empty enumerator when there is nothing to arrange.
			if ( _itemsToBeArranged == null || _itemsToBeArranged.Count == 0 )
				return null;

			return _itemsToBeArranged.GetEnumerator( );
		}

		internal int GetLogicalIndexOfItem( object item, bool returnScrollPosition )
		{
			IList items = this.Items;

			// do a quick lookup within the cache
			ItemTileInfo iterInfo = GetItemInfo( item );
			if ( iterInfo == null )
				return -1;


			// With returnScrollPosition the scroll index is returned instead of the logical index.
			// -1 means the item has no info or was not found.
			int idx = _sparseArray.IndexOf( iterInfo );
			if ( idx >= 0 )
			{
				if ( returnScrollPosition == true )
					return _sparseArray.GetScrollIndexOfItem( iterInfo );

				return idx;
			}

			// allocate the array if neccessary and make sure that leading null entries are populated.
			this.EnsureItemArrayIsAllocated();
			
			// otherwise we need to loop through and find it
			int count = items.Count;
			for ( int i = 0; i < count; i++ )
			{
				if ( object.Equals( item, this.GetItem( i, true ) ) == false )
					continue;

				if ( returnScrollPosition == true )
					return _sparseArray.GetScrollIndexOfItem( iterInfo );

				return i;
			}

			return -1;
		}

		internal Rect GetMaximizedModeTileArea( TileArea area, bool clipInsideTileArea )
		{
			if ( this._panel == null )
				return Rect.Empty;

			Rect rectPanel = this._panel.GetTileArea(  );

			if ( this._isInMaximizedMode == false )
			{
				return rectPanel;
			}

			TileAreaLayoutItem tai = this.GetTileAreaLayoutItem( area );
			if ( tai != null )
			{
				// tai.Rect is relative to the tile area, so it is shifted into panel coordinates
				// before the arrange offset is applied.
				Rect rectResult = tai.Rect;

				rectResult.X += rectPanel.Left;
				rectResult.Y += rectPanel.Top;

				Vector vecArrangeOffset;						
				if ( area == TileArea.Max )
					vecArrangeOffset = this.ArrangeOffsetForMaxmizedTiles;
				else
					vecArrangeOffset = this.ArrangeOffset;

				rectResult.X += vecArrangeOffset.X;
				rectResult.Y += vecArrangeOffset.Y;



				if ( clipInsideTileArea == true)
					rectResult.Intersect( rectPanel );

				return rectResult;
			}

			return rectPanel;
		}

		internal ITileConstraints GetMaximizedModeTileAreaConstraints( TileArea area )
		{
			if ( this._isInMaximizedMode == false )
				return null;

			return this.GetTileAreaLayoutItem( area );
		}

		internal double GetOffsetFromScrollPosition( int scrollPosition )
		{
			if ( scrollPosition == 0 )
				return 0;

			if ( this._panel == null )
				return 0;

			// this was added to handle the case where nothing is minimized but scrollPosition can be less than the number of items in view
			else if ( _isInMaximizedMode == true )
			{
				int max = this._sparseArray.ScrollCount;
				// In maximized mode an offset equals the scroll position, clamped to the last
				// scroll index. With ScrollCount 5, position 8 gives 4. With ScrollCount 0, it
				// gives 0.
				return Math.Min( scrollPosition, Math.Max( max - 1, 0 ) );
			}
			else if ( this._owningManager.NormalModeSettingsSafe.ShowAllTiles == true )
			{
				return 0;
			}


			switch ( this._tileLayoutOrder )
			{
				case TileLayoutOrder.UseExplicitRowColumnOnTile:
					return 0;// always zero for this case

				case TileLayoutOrder.VerticalVariable:
				case TileLayoutOrder.HorizontalVariable:
					{
						GridBagLayoutManager manager = this.GridBagLayoutNormalModeOverall;

						int count = manager.LayoutItems.Count;
						if ( count > 0 )
						{
						TileLayoutManager.TileRowColumnLayoutItem layoutItem;
						if ( scrollPosition >= this._scrollPosition && 
							scrollPosition <= this._scrollPositionOfLastArrangedItem )
						{
							for ( int i = 0; i < count; i++ )
							{
							layoutItem = manager.LayoutItems[ i ] as TileLayoutManager.TileRowColumnLayoutItem;
							if ( scrollPosition >= layoutItem.GetFirstScrollPosition() &&
								scrollPosition <= layoutItem.GetLastScrollPosition() )
							{
								return layoutItem.ScrollOffset;
							}
						}
						}
						// use the 'average' here
						double avgItemsPerColumn = Math.Max( _variableAvgItemsPerRowColumn, 1 );

						// scrollPosition is bigger, so scrolloffset should be as well
						if ( scrollPosition > this._scrollPositionOfLastArrangedItem )
						{
							// Outside the arranged range the offset is extrapolated from the
							// average items per row/column. Example: average 3, last arranged
							// position 20 at offset 6, request 29 gives 6 + 3 = 9. The result is
							// capped at the total row/column count and truncated to an int.
							double delta = ( scrollPosition - this._scrollPositionOfLastArrangedItem ) / avgItemsPerColumn;
							return ( int )Math.Min( this._scrollLogicalOffsetOfLastArrangedItem + delta, this._variableTotalRowColmuns );
						}
						// scrolloffset is bigger, so scrollPosition should be as well
						else
						{
							// Example below the range: position 12 at offset 4, average 3, request
							// 6 gives 4 - 2 = 2, never below 0.
							double delta = ( this._scrollPosition - scrollPosition ) / avgItemsPerColumn;
							return ( int )Math.Max( this._scrollLogicalOffset - delta, 0 );
						}
					}
						else
					{
						return 0;
					}
					}

				case TileLayoutOrder.Vertical:
				case TileLayoutOrder.Horizontal:
					return this._normalModeRowColumnMap.GetLogicalRowColumnFromItemIndex( scrollPosition );

				default:
					Debug.Fail( "Unknown tilelayout order" );
					return 0;
			}
		}

		internal void GetResizeRange( ItemTileInfo itemInfo, 
							 
									 out double maxDeltaLeft, out double maxDeltaRight,
									 out double maxDeltaTop, out double maxDeltaBottom )
		{
			LayoutItem li = this.GetLayoutItem( itemInfo.Item );

			if ( li != null )
			{
				ILayoutItem ili;
				GridBagLayoutManager gblm = this.GetContainingGridBagLayoutManager( li, out ili );

				if ( gblm != null )
				{
					object layoutItem;
					// When the tile has no own layout item in the manager, the manager itself is
					// passed as the item to measure against.
					if ( ili == null)
						layoutItem = gblm;
					else
						layoutItem = ili;

					gblm.GetResizeRange( this, layoutItem,  li, 
									 out maxDeltaLeft, out maxDeltaRight,
									 out maxDeltaTop, out maxDeltaBottom );
					
					return;
				}
			}
			

			// All deltas are 0 when the tile has no layout item or containing manager, so no
			// resize is possible.
			maxDeltaLeft = 0;
			maxDeltaRight = 0;
			maxDeltaTop = 0;
			maxDeltaBottom = 0;


		}

		internal int GetScrollPositionFromOffset( double offset )
		{
			// Offsets below 1 (e.g. 0.7) truncate to 0 and map to the first position.
			if ( ( int )offset == 0 )
				return 0;

			if ( this._panel == null )
				return 0;

			// this was added to handle the case where nothing is minimized but scrollPosition can be less than the number of items in view
			else if ( _isInMaximizedMode == true )
			{
				int max = this._sparseArray.ScrollCount;
				return ( int )Math.Min( offset, Math.Max( max - 1, 0 ) );
			}
			else if ( this._owningManager.NormalModeSettingsSafe.ShowAllTiles == true )
			{
				return 0;
			}


			offset = Math.Floor(offset );

			switch ( this._tileLayoutOrder )
			{
				case TileLayoutOrder.UseExplicitRowColumnOnTile:
					return 0;// always zero for this case

				case TileLayoutOrder.VerticalVariable:
				case TileLayoutOrder.HorizontalVariable:
					{
						GridBagLayoutManager manager = this.GridBagLayoutNormalModeOverall;

						int count = manager.LayoutItems.Count;
						if ( count > 0 )
						{
							if ( offset  >= this._scrollLogicalOffset &&
								offset < this._scrollLogicalOffset + count )
							{
								// Offsets inside the arranged rows/columns index LayoutItems
								// directly. With _scrollLogicalOffset 4 and 5 items, offsets 4..8
								// map to items 0..4.
								return ( ( TileLayoutManager.TileRowColumnLayoutItem )manager.LayoutItems[ ( int )offset - this._scrollLogicalOffset ] ).GetFirstScrollPosition();
							}

							// use the 'average' here
							double avgItemsPerChunk = Math.Max( _variableAvgItemsPerRowColumn, 1 );

							// offset is bigger, so scrollPosition should be as well
							if ( this._scrollLogicalOffsetOfLastArrangedItem < offset )
							{
								// Example: average 3, _scrollLogicalOffset 4 at _scrollPosition
								// 12, offset 10 gives 12 + 18 = 30, capped at ScrollCount - 1.
								double delta = ( offset - this._scrollLogicalOffset ) * avgItemsPerChunk;
								return ( int )Math.Min( this.SparseArray.ScrollCount - 1, this._scrollPosition + delta );
							}
							// scrollPosition is bigger, so offset should be as well
							else
							{
								double delta = ( this._scrollLogicalOffset - offset ) * avgItemsPerChunk;
								return ( int )Math.Max( this._scrollPosition - delta, 0 );
							}
						}
						else
						{
							return 0;
						}
					}

				case TileLayoutOrder.Vertical:
				case TileLayoutOrder.Horizontal:
					return this._normalModeRowColumnMap.GetFirstItemIndex( ( int )offset );

				default:
					Debug.Fail( "Unknown tilelayout order" );
					return 0;
			}
		}

		internal LayoutItem InitializeLayoutItem(XamTile container, object item, Dock enterFromSide)
		{
			LayoutItem li = GetLayoutItem( item, container, true, true );
			li.EnterFromSide = enterFromSide;


			// use the max size for now, the generation code will make it the proper size
			li.SetDimensions( null );
			li.VerifyCollapsedState( );

			return li;
		}

		protected internal void InitializePanel( TileAreaPanel panel )
		{
			// Layout items are released before the maps are cleared. The maps are rebuilt only
			// when a panel is attached.
			foreach ( LayoutItem layoutItem in this._layoutItemMap.Values )
			{
				layoutItem.RecyclingRelease( true );
			}

			this._itemsToBeArranged.Clear( );
			this._itemsInView.Clear( );

			_lastItemLocations = null;

			this._containerToItemMap.Clear( );
			this._layoutItemMap.Clear( );

			this._panel = panel;
			if ( this._panel != null )
				this.InitializeAllItems( );
		}

		internal bool IsContainerInArrangeCache( XamTile container )
		{
			object item;
			if ( this._containerToItemMap.TryGetValue( container, out item ) == false )
			{
				return false;
			}

			LayoutItem li;
			if ( this._layoutItemMap.TryGetValue( item, out li ) == false )
			{
				return false;
			}

			return this._itemsToBeArranged.Contains( li );
		}

		internal bool IsItemInView( ItemTileInfo item )
		{
			return this._itemsInView.Contains( item );
		}

		internal Rect MakeVisible( Visual visual, Rect rectangle )
		{
			Visual childVisual = visual;
			Visual panel = visual;

			if ( this._panel == null )
				return Rect.Empty;

			UIElement element = visual as UIElement;

			// If rectangle emtpy, use Visual's size.
			if ( rectangle.IsEmpty && element != null )
				rectangle = new Rect( element.RenderSize );

			// Walk up to the panel's direct child. That child must be a XamTile, or the visual is
			// not hosted in this panel.
			while ( panel != null && panel != this._panel )
			{
				childVisual = panel;
				panel = VisualTreeHelper.GetParent( childVisual ) as Visual;
			}

			XamTile container = childVisual as XamTile;
			if ( panel == null || container == null )
			{
				// The the given visual is not a descendant of the panel, return empty.
				return Rect.Empty;
			}

			ItemTileInfo info = null;
			LayoutItem item = this.GetLayoutItem( null, container, false, false );

			// Bail out if no valid layoutitems associated with container 
			if ( item == null )
				return Rect.Empty;

			info = item.ItemInfo;

			// Bail out if no valid layoutitems associated with container 
			if ( info == null )
				return Rect.Empty;

			Rect panelRect = new Rect( new Point(  ), this._panel.TileAreaSize );

			Rect targetRect;
			Vector originalOffset = this._panel.ScrollDataInfo._offset;

			// get the position of the element in our coordinate system
			var containerPosition = element.TransformToVisual( this._panel ).Transform( new Point( ) );			
			// relativeRectangle is in panel coordinates. The returned rectangle stays in the
			// caller's own coordinates.
			var relativeRectangle = rectangle;

			relativeRectangle.X += containerPosition.X;
			relativeRectangle.Y += containerPosition.Y;

			if ( container.Visibility == Visibility.Visible && _itemsInView.Contains( info ) )
			{
				Rect liRect = item.TargetRect;

				bool isContained = panelRect.Contains( new Point( liRect.Left, liRect.Top ) ) &&
					panelRect.Contains( new Point( liRect.Right, liRect.Bottom ) );
				if ( isContained == true  )
				{
					return rectangle;
				}
				isContained = panelRect.Contains( new Point( relativeRectangle.Left, relativeRectangle.Top ) ) &&
					panelRect.Contains( new Point( relativeRectangle.Right, relativeRectangle.Bottom ) );
				if ( isContained ) 
				{
					return rectangle;
				}
				if ( this._panel.IsAnimationInProgress == true )
				{
					var currRect = item.CurrentRectInternal;

					if ( currRect != null )
					{
						// Adjust the relative rectangle for the animation offset. TargetRect of the item is the 
						// target position. Relatively to where the animation is curerently at, offset the relative
						// rectangle in visual to account for that.
						// 
						relativeRectangle.X += item.TargetRect.X - currRect.Value.X;
						// While animating, the visual position lags the target. Shifting by
						// (target - current) makes the rectangle describe where the tile will end
						// up.
						relativeRectangle.Y += item.TargetRect.Y - currRect.Value.Y;
					}
				}
			}
		
			// Only scroll things if we are not in pixel scrolling mode
			targetRect = item.TargetRect;
			bool originalTileAreaSizeChanged = MakeVisiblePixelScrollingHelper( relativeRectangle, panelRect, targetRect, originalOffset );

			if ( this._scrollTilesVertically == true || this._scrollTilesHorizontally == true )
			{
				if ( info.OccupiesScrollPosition == true )
				{
					ScrollDirection direction;
					int nScrollPosition = info.ScrollPosition;

					// since we scrolled upto now, the item(s) begining from that logical offset
					// will already be in the target rect and the logicaloffset will tell us were things start scrolling
					double itemOffset = this.GetOffsetFromScrollPosition( nScrollPosition );

					// get the number of items currently in view that are not maximized
					int itemsInViewNotMaximized = 0;
					foreach ( ItemTileInfo iter in _itemsInView )
					{
						if ( iter.OccupiesScrollPosition == true )
							itemsInViewNotMaximized++;
					}


					int nDesiredScrollPosition = 0;
					// Scrolling back puts the item at the first scroll position. Scrolling forward
					// advances at least one position, or enough to bring the item in at the end.
					// Example: _scrollPosition 10, 4 scrollable items in view, item 16 gives
					// max(11, 12) = 12. Item 12 gives max(11, 8) = 11.
					if ( nScrollPosition < this._scrollPosition )
					{
						direction = ScrollDirection.Decrement;

						// scroll all the way until the item is at the beginning of the upto 'bound'
						nDesiredScrollPosition = nScrollPosition;
					}
					else
					{
						direction = ScrollDirection.Increment;

						// scroll to the maximum of... 
						//		a) the next possible scroll position
						//		b) the scroll position that makes the item visible in full at the end of the upto 'bound'
						nDesiredScrollPosition = Math.Max( _scrollPosition + 1, nScrollPosition - itemsInViewNotMaximized );
					}

					double desiredOffset = this.GetOffsetFromScrollPosition( nDesiredScrollPosition );

					Infragistics.Controls.Layouts.Primitives.TileAreaPanel.ScrollData scData = _panel.ScrollDataInfo;
					if ( this._scrollTilesVertically == true )
						scData._offset.Y = desiredOffset;
					else
						scData._offset.X = desiredOffset;

					originalTileAreaSizeChanged = true;

					scData.VerifyScrollData( scData._viewport, scData._extent );

					if ( direction == ScrollDirection.Increment )
					{
						// After scrolling forward, the panel is measured at once so TargetRect
						// reflects the new position before the line-by-line adjustment loop.
						_panel.Measure( _panel.LastMeasureSize );

						// get the item's new liRect
						targetRect = item.TargetRect;

						// since we scrolled up to now, the 'item offset' and '_scrollLogicalOffset' can differ by more than one
						// and we want to stop when we exceed our goal offset OR if we stop changing anything
						// also stop if the item doesn't fit into the tilearea at all
						// if we stopped changing something, that means we couldn't move up any
						double previousLogicalOffset = -1;
						// The loop stops when the logical offset reaches the item's offset or
						// stops changing, which prevents an endless loop at the end of the range.
						// It also stops once the item fits. A zero width means the item has not
						// been arranged yet, so scrolling continues.
						while ( this._scrollLogicalOffset != itemOffset &&
								this._scrollLogicalOffset != previousLogicalOffset &&
								( targetRect.Width == 0 || false == TileUtilities.IsContainedBy( panelRect, targetRect, _scrollTilesHorizontally ) ) )
						{
							// save off where we were before we scrolled
							previousLogicalOffset = this._scrollLogicalOffset;

							// scroll a single line
							if ( this._scrollTilesVertically == true )
								((System.Windows.Controls.Primitives.IScrollInfo)this.Panel).LineDown( );
							else
								((System.Windows.Controls.Primitives.IScrollInfo)this.Panel).LineRight( );

							// re-measure things before we check everything again
							// (each scroll often results in two measure passes)
							_panel.Measure( _panel.LastMeasureSize );

							// get the item's new liRect
							targetRect = item.TargetRect;
						}
					}
				}
			}


			// get the item's new liRect
			targetRect = item.TargetRect;

			// The non-short-circuit "|" is deliberate. MakeVisiblePixelScrollingHelper must run
			// again against the re-measured target rect even when a tile scroll already set
			// originalTileAreaSizeChanged. A "||" would skip the pixel correction on the axis that
			// is not tile-scrolled.
			if ( originalTileAreaSizeChanged == true | MakeVisiblePixelScrollingHelper( relativeRectangle, panelRect, targetRect, originalOffset ) )
			{
				this._panel.InvalidateMeasure( );
				this._panel.InvalidateArrange( );
				return rectangle;
			}

			return Rect.Empty;
		}

		private bool MakeVisiblePixelScrollingHelper( Rect rectangle, Rect panelRect, Rect liRect, Vector originalScrollOffset )
		{
			// If size of the rectangle is 0, then we can't scroll it into view in which case just return.
			// 
			if ( liRect.Width == 0 || liRect.Height == 0 )
				return false;

			// Returns false without touching the offset when liRect has no area.
			Infragistics.Controls.Layouts.Primitives.TileAreaPanel.ScrollData extent = this._panel.ScrollDataInfo;

			bool setNewOffset = false;
			// none of the sides are contained', so scroll all the way to the end where the rectangle gets in

			// We are basically duplicating the logic in the code further below for vertical. 
			// We need to do the exact same thing in case of horizontal scrollTilesHorizontally
			// as well.
			// 
			if ( _scrollTilesHorizontally == false && false == TileUtilities.IsContainedBy( panelRect, rectangle, true ) )
			{
				// Only axes that are not tile-scrolled are pixel-adjusted. If the rectangle starts
				// before the viewport, the offset moves back by that amount: offset 200 with Left
				// -50 gives 150, clamped at 0.
				if (panelRect.Left > rectangle.Left)
				{
					extent._offset.X = ( Math.Max( originalScrollOffset.X + rectangle.Left, 0 ) );
				}
				else
				{
					// Otherwise the right edge is aligned with the viewport's right edge. Offset
					// 200, Right 450 and viewport width 300 give 350.
					extent._offset.X = ( Math.Max( originalScrollOffset.X + rectangle.Right - extent._viewport.Width, 0 ) );
				}

				this._panel.InvalidateMeasure( );
				setNewOffset = true;
			}
			if ( _scrollTilesVertically == false && false == TileUtilities.IsContainedBy( panelRect, rectangle, false ) )
			{
				if (panelRect.Top > rectangle.Top)
				{
					extent._offset.Y = ( Math.Max( originalScrollOffset.Y + rectangle.Top, 0 ) );
				}
				else
				{
					extent._offset.Y = ( Math.Max( originalScrollOffset.Y + rectangle.Bottom - extent._viewport.Height, 0 ) );
				}

				this._panel.InvalidateMeasure( );
				setNewOffset = true;
			}

			// just verify the scroll data since things may have changed
			extent.VerifyScrollData( extent._viewport, extent._extent );

			return setNewOffset;
		}

		internal bool MoveTileHelper( LayoutItem sourceItem, LayoutItem targetItem, bool calledFromDragManager )
		{
			if ( this._panel == null )
				return false;

			if ( sourceItem == null || targetItem == null || sourceItem == targetItem ||
					sourceItem.Container == null || targetItem.Container == null )
				return false;

			ItemTileInfo sourceInfo = sourceItem.ItemInfo;
			ItemTileInfo targetInfo = targetItem.ItemInfo;
			if ( sourceInfo == null || targetInfo == null )
				return false;

			FrameworkElement sourceElem = sourceItem.Container;
			FrameworkElement targetElem = targetItem.Container;
			if ( sourceElem == null || targetElem == null )
				return false;

			// verify we can move it
			AllowTileDragging allowDragging = this._panel.GetAllowTileDragging( sourceElem, sourceInfo );
			if ( allowDragging == AllowTileDragging.None )
				return false;

			// A swap is signalled when the drag mode is Swap or when the tiles sit in different
			// areas (maximized vs minimized). A pure move within one area raises no event.
			bool doFireMoveEvent = allowDragging == AllowTileDragging.Swap;

			// check to see if we are going from max to min or min to max, and in that case do the same thing as if the drag
			// mode is set to 'Swap'
			if ( !doFireMoveEvent && sourceInfo.IsMaximized != targetInfo.IsMaximized )
				doFireMoveEvent = true;

			if ( doFireMoveEvent == true && calledFromDragManager == false )
			{
				// these sets a property so don't call it unless we have to
				if ( this._panel.CanSwapContainers( sourceElem, sourceInfo, targetElem, targetInfo ) == false )
					return false;
			}

			if ( sourceInfo.IsMaximized == true && targetInfo.IsMaximized == true )
			{
				ObservableCollectionExtended<object> maxItemsList = this._owningManager.MaximizedItemsInternal;

				int nSourceIndex = maxItemsList.IndexOf( sourceInfo.Item );
				int nTargetIndex = maxItemsList.IndexOf( targetInfo.Item );

				// Equal indexes mean the same slot, including the case where neither item is in
				// the maximized list (both -1). Nothing is changed.
				if ( nSourceIndex == nTargetIndex )
					return false;
				
				// The removals and inserts are bracketed by BeginUpdate/EndUpdate. The finally
				// ensures EndUpdate still runs if any RemoveAt or Insert throws.
				maxItemsList.BeginUpdate( );

				try
				{
					if ( allowDragging == AllowTileDragging.Swap )
					{
						// remove the target(higher) item first to preserve the index of the source item 
						if ( nSourceIndex < nTargetIndex )
						{
							// Removing the lower index first shifts the higher one down by one,
							// hence nTargetIndex - 1. With [A,B,C,D], source B (1) and target D
							// (3), this gives [A,C,D], then [A,C], then [A,D,C], then [A,D,C,B],
							// so B and D trade places.
							maxItemsList.RemoveAt( nSourceIndex );
							maxItemsList.RemoveAt( nTargetIndex - 1 );

							// put the [nSourceIndex -> 0based] target item into the source ILs' location, and then put the
							// source item in before the target item (after the 'nSourceIndex -> 0based' item
							maxItemsList.Insert( nSourceIndex, targetInfo.Item );
							maxItemsList.Insert( nTargetIndex, sourceInfo.Item );
						}
						else
						{
							// remover hte source (higher) item first to preserve the index of the target item

							maxItemsList.RemoveAt( nTargetIndex );
							// Mirror case with the target lower. With [A,B,C,D], source D (3) and
							// target B (1), this gives [A,C,D], then [A,C], then [A,D,C], then
							// [A,D,C,B].
							maxItemsList.RemoveAt( nSourceIndex - 1 );

							// put the [nSourceIndex -> 0based] target item into the source ILs' location, and then put the
							// source item in before the target item (after the 'nSourceIndex -> 0based' item
							maxItemsList.Insert( nTargetIndex, sourceInfo.Item );
							maxItemsList.Insert( nSourceIndex, targetInfo.Item );
						}
					}
					else
					{
						// A move, not a swap. The source is taken out and reinserted at the
						// target's old index. With [A,B,C,D], moving B onto D gives [A,C,D,B].
						maxItemsList.RemoveAt( nSourceIndex );
						maxItemsList.Insert( nTargetIndex, sourceInfo.Item );
					}

				}
				finally
				{
					maxItemsList.EndUpdate( );
				}


				if ( doFireMoveEvent == true )
				{
					this._owningManager.OnContainersSwapped( sourceElem, sourceInfo, targetElem, targetInfo );
				}

				this._panel.InvalidateMeasure( );

				return true;
			}
			else
			{
				// the 2 tiles are in different areas (maximized and minimized), so let the owner swap them
				if ( sourceInfo.IsMaximized == true || targetInfo.IsMaximized == true)
				{
					if ( doFireMoveEvent == true )
					{
						this._owningManager.OnContainersSwapped( sourceElem, sourceInfo, targetElem, targetInfo );
					}

					this._panel.InvalidateMeasure( );

					return true;
				}

				// with explicit row/column positions, swap the row/column settings of the two tiles
				if ( !this._isInMaximizedMode && this._tileLayoutOrder == TileLayoutOrder.UseExplicitRowColumnOnTile )
				{
					// All eight row/column/span values are read before any is written. The two
					// containers then receive each other's full placement.
					int nTargetColumn = XamTileManager.GetColumn( targetItem.Container );
					int nTargetColumnSpan = XamTileManager.GetColumnSpan( targetItem.Container );
					int nTargetRow = XamTileManager.GetRow( targetItem.Container );
					int nTargetRowSpan = XamTileManager.GetRowSpan( targetItem.Container );

					int nSourceColumn = XamTileManager.GetColumn( sourceItem.Container );
					int nSourceColumnSpan = XamTileManager.GetColumnSpan( sourceItem.Container );
					int nSourceRow = XamTileManager.GetRow( sourceItem.Container );
					int nSourceRowSpan = XamTileManager.GetRowSpan( sourceItem.Container );

					XamTileManager.SetColumn( targetItem.Container, nSourceColumn );
					XamTileManager.SetColumnSpan( targetItem.Container, nSourceColumnSpan );
					XamTileManager.SetRow( targetItem.Container, nSourceRow );
					XamTileManager.SetRowSpan( targetItem.Container, nSourceRowSpan );

					XamTileManager.SetColumn( sourceItem.Container, nTargetColumn );
					XamTileManager.SetColumnSpan( sourceItem.Container, nTargetColumnSpan );
					XamTileManager.SetRow( sourceItem.Container, nTargetRow );
					XamTileManager.SetRowSpan( sourceItem.Container, nTargetRowSpan );


				this._panel.InvalidateMeasure(  );

					// In explicit row/column layout OnContainersSwapped is raised regardless of
					// doFireMoveEvent, since the row/column values were exchanged.
					this._owningManager.OnContainersSwapped( sourceElem, sourceInfo, targetElem, targetInfo );
					return true;
				}

				int nSourceIndex= sourceInfo.LogicalIndex;
				if ( nSourceIndex < 0 )
					return false;

				int nTargetIndex = targetInfo.LogicalIndex;

				// A negative LogicalIndex means the tile is not in the sparse array, so there is
				// nothing to reorder.
				if ( nTargetIndex < 0 || nTargetIndex == nSourceIndex )
					return false;

				TileLayoutManager.ScrollManagerSparseArray ma = this.SparseArray;

				if ( allowDragging == AllowTileDragging.Swap )
				{
					// remove the target(higher) item first to preserve the index of the source item 
					if ( nSourceIndex < nTargetIndex )
					{
						// Same index arithmetic as the maximized list. The second removal uses
						// nTargetIndex - 1 because the first removal shifted everything above
						// nSourceIndex down by one.
						ma.RemoveAt( nSourceIndex );
						ma.RemoveAt( nTargetIndex - 1 );

						// put the [nSourceIndex -> 0based] target item into the source ILs' location, and then put the
						// source item in before the target item (after the 'nSourceIndex -> 0based' item
						ma.Insert( nSourceIndex, targetInfo );
						ma.Insert( nTargetIndex, sourceInfo );
					}
					else
					{
						// remover hte source (higher) item first to preserve the index of the target item

						ma.RemoveAt( nTargetIndex );
						ma.RemoveAt( nSourceIndex - 1 );

						// put the [nSourceIndex -> 0based] target item into the source ILs' location, and then put the
						// source item in before the target item (after the 'nSourceIndex -> 0based' item
						ma.Insert( nTargetIndex, sourceInfo );
						ma.Insert( nSourceIndex, targetInfo );
					}
				}
				else
				{
					// In move mode only the source changes position. Every entry between the two
					// indexes shifts by one toward the source's old slot.
					ma.RemoveAt( nSourceIndex );
					ma.Insert( nTargetIndex, sourceInfo );
				}


				if ( doFireMoveEvent == true )
				{
					this._owningManager.OnContainersSwapped( sourceElem, sourceInfo, targetElem, targetInfo );
				}

				this._panel.InvalidateMeasure( );

				return true;
			}
		}

		internal void OnArrange( out bool itemLocationsAreaTheSame,
								  out bool inViewItemsAreTheSame)
		{
			// create an snapshot copy of the list so it's not subject to external modifications
			List<ItemRowColumnSizeInfo> list = this.GetItemRowColumnSnapshot();
			itemLocationsAreaTheSame = true;

			int count = list.Count;

			if ( this._lastItemLocations == null)
			{
				itemLocationsAreaTheSame = true;
				// On the first arrange there is no previous snapshot. Locations count as
				// unchanged, and in-view items count as unchanged only when the list is empty.
				inViewItemsAreTheSame = (list.Count ==0);
            }
			else if ( this._lastItemLocations.Count != count)
			{
				itemLocationsAreaTheSame = false;
				inViewItemsAreTheSame = false;
			}
			else
			{
				inViewItemsAreTheSame = true;

				for ( int i = 0; i < count; i++  )
				{
					ItemRowColumnSizeInfo currentInfo = list[ i ];
					ItemRowColumnSizeInfo oldInfo = this._lastItemLocations[ i ];

					// A different item at the same slot changes both flags. A changed row, column
					// or preferred size changes only the location flag.
					if ( currentInfo.Info != oldInfo.Info )
					{
						inViewItemsAreTheSame = false;
						itemLocationsAreaTheSame = false;
						break;
					}

					else if ( currentInfo.Row != oldInfo.Row ||
						currentInfo.Column != oldInfo.Column ||
						currentInfo.PreferredSize != oldInfo.PreferredSize )
					{
						itemLocationsAreaTheSame = false;
						break;
					}
				}
			}

			// The snapshot is replaced only when it is the first one or locations changed.
			if ( this._lastItemLocations == null || itemLocationsAreaTheSame == false )
				this._lastItemLocations = list;

			HorizontalAlignment newHorAlignment = this._panel.GetHorizontalTileAreaAlignment( );
			VerticalAlignment newVerAlignment = this._panel.GetVerticalTileAreaAlignment( );

			// An alignment change moves every tile even if rows and columns did not change.
			if ( newHorAlignment != this._lastHorizontalTileAreaAlignment ||
				newVerAlignment != this._lastVerticalTileAreaAlignment )
			{
				itemLocationsAreaTheSame = false;

				this._lastHorizontalTileAreaAlignment = newHorAlignment;
				this._lastVerticalTileAreaAlignment = newVerAlignment;
			}



        }

		private void OnItemAdded( object item )
		{
			var tile = item as XamTile;
			if ( tile != null)
			{
				tile.Initialize( this._owningManager );
			}
		}

		private void OnItemRemoved( object item )
		{
			// Only XamTile items are detached from the owning manager. Other item types need no
			// cleanup.
			var tile = item as XamTile;
			if ( tile != null)
			{
				tile.Initialize( null );
			}
		}
		#endregion
		#endregion

	}
}
