using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Controls;

using System.Windows.Media;

using System.Collections;
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Controls.Primitives;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Grids.Core

{
	#region SpreadsheetScrollRegion	
	/// <summary>
	/// A region of the sheet pane that shows a scrollable collection of columns or rows.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	internal abstract class SpreadsheetScrollRegion : PropertyChangeNotifierExtended, IWidgetInternalObject, IScrollInfoProvider
	{

		internal abstract Infragistics.Controls.Grids.SpreadsheetScrollRegion CreateExternalObject();





		#region Static Members

		/// <summary>
		/// Expects ranges sorted and non-overlapping by Start. The comparer places the index
		/// before, after or inside each range, so a binary search finds the containing range. A
		/// null or empty list contains nothing.
		/// </summary>
		private static bool ContainsIndex(int index, IList<IntRange> sortedRanges)
		{
			if (sortedRanges != null &&
				sortedRanges.Count > 0)
			{
				return CoreUtilities.BinarySearch(
					sortedRanges,
					(r, i) => { return (r.End < i) ? -1 : (r.Start > i ? 1 : 0); },
					index) >= 0;
			}

			return false;
		}

		#endregion //Static Members

		
		#region Member Variables

		private MatrixTransform _zoomTransform;

        double _pixelSizeX = 1d;
        double _pixelSizeY = 1d;

		private readonly SpreadsheetScrollInfo _scrollInfo;
        bool _areHeadersVisible = true;

		private int _startIndex;
		private int _endIndex;
		private double _preferredExtent;
		private double _reservedExtent;
		private double _actualExtent;
		private bool _isFrozen;

		private double _endIndexOutOfViewExtent;
		private double _startIndexOutOfViewExtent;

		private readonly ObservableCollectionExtended<WorksheetItemPosition> _itemPositions;
		private ObservableCollectionExtended<WorksheetItemPosition> _actualItemPositions;

		private PageStartScrollCache _currentScrollPageCache;
		private PageStartScrollCache _maxScrollPageCache;


		private SpreadsheetPaneRowColumnSizingMode _sizingMode;

		private Func<long, double> _convertItemUnitsToPixels;
		private Func<double, long> _convertPixelsToItemUnits;
		private Func<int, WorksheetItemPosition> _getItemPosition;
		private Func<long, WorksheetItemPosition> _getItemPositionFromOffset;
		private Func<int, long, IList<WorksheetItemPosition>> _getVisibleItemPositions;

		private double _zoomLevel;
		private double _dpiY;
		private double _dpiX;

		private Func<int, string> _getHeaderText;
		private IWorkbookFont _headerFont;

		private SpreadsheetSelection _activeSelection;

		private SpreadsheetScrollRegion _adjacentRowColumn;
		private ISpreadsheetPaneOwner _sheetPaneOwner;

		private int _maxItemIndex;
		private int _maxItemExtent;

		private ISpreadsheetResourceProvider _resourceProvider;

		private int? _hotTrackedIndex;


		private double[] _relativeItemPositionsAdjusted;
		private double[] _relativeItemPositionsUnadjusted;

		private int? _itemBeingResized;
		private double _itemBeingResizedRelativeEdge;

		private int? _previousVisibleItemIndex;
		private int? _nextVisibleItemIndex;

		private WorksheetProtectedSelectionMode _selectionMode;

		private double _maxScrollRangeExtent;

		#endregion //Member Variables	
		
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetScrollRegion"/> class.
		/// </summary>
		protected SpreadsheetScrollRegion()
		{
			PropertyChangeListenerList.ManageListenerHelper(ref _scrollInfo, new SpreadsheetScrollInfo(this), this, false);
			PropertyChangeListenerList.ManageListenerHelper(ref _itemPositions, new ObservableCollectionExtended<WorksheetItemPosition>(false, false), this, false);
			ActualItemPositions = _itemPositions;
		}

		#endregion //Constructor

		#region Base Class Overrides

		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			switch (property ?? "")
			{
				case "":
				case "Offset":
					if (sender == _scrollInfo)
					{
						// Scrolling shifts every relative position, so both cached position arrays
						// are dropped; they are rebuilt lazily by GetRelativeItemPositions.
						_relativeItemPositionsAdjusted = _relativeItemPositionsUnadjusted = null;
					}
					break;

				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					if (sender == _itemPositions)
					{
						// Any change to ItemPositions makes the cached relative positions stale.
						// Changes to ActualItemPositions during a resize are not cached, so they
						// need no reset here.
						_relativeItemPositionsAdjusted = _relativeItemPositionsUnadjusted = null;
					}
					break;
			}

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion //Base Class Overrides

		#region Properties

		#region Internal Public Properties

		#region ActualExtent
		/// <summary>
		/// Gets the actual length of this scroll region that falls within the viewport in pixels, 
		/// after the <see cref="ZoomLevel"/> has been taken into account.
		/// </summary>
		public double ActualExtent
		{
			get { return _actualExtent; }
			internal set
			{
				if (_actualExtent != value)
				{
					_actualExtent = value;
					OnPropertyChanged("ActualExtent");
				}
			}
		}

		#endregion //ActualExtent

		#region EndIndex
		/// <summary>
		/// Gets the last rendered index of the sheet at the edge of the viewport in this region.
		/// </summary>
		public int EndIndex
		{
			get { return _endIndex; }
			internal set
			{
				if (_endIndex != value)
				{
					_endIndex = value;
					OnPropertyChanged("EndIndex");
				}
			}
		}
		#endregion //EndIndex

		#region IsFrozen
		/// <summary>
		/// Gets whether there is a frozen area in the current scroll region.
		/// </summary>
		public bool IsFrozen
		{
			get { return _isFrozen; }
			internal set
			{
				if (_isFrozen != value)
				{
					_isFrozen = value;
					OnPropertyChanged("IsFrozen");
				}
			}
		}
		#endregion //IsFrozen

		#region StartIndex
		/// <summary>
		/// Gets the first rendered index of the sheet at the edge of the viewport in this region.
		/// </summary>
		public int StartIndex
		{
			get { return _startIndex; }
			internal set
			{
				if (_startIndex != value)
				{
					_startIndex = value;
					OnPropertyChanged("StartIndex");
				}
			}
		}
		#endregion //StartIndex	

		#endregion //Public Properties

		#region Protected Internal Properties

		#region ActiveSelection

		internal SpreadsheetSelection ActiveSelection
		{
			get { return _activeSelection; }
			set
			{
				if (value != _activeSelection)
				{
					PropertyChangeListenerList.ManageListenerHelper(ref _activeSelection, value, this, true);
					OnPropertyChanged("ActiveSelection");
				}
			}
		}

		#endregion //ActiveSelection

		#region AdjacentColumn

		internal SpreadsheetScrollRegion AdjacentRowColumn
		{
			get { return _adjacentRowColumn; }
			set
			{
				if (_adjacentRowColumn != value)
				{
					_adjacentRowColumn = value;
					OnPropertyChanged("AdjacentRowColumn");
				}
			}
		}

		#endregion //AdjacentColumn

		#region ActualItemPositions

		/// <summary>
		/// This is the same as the ItemPositions collection unless a row/column is being resized.  In that case, the original collection should remain the same until the resizing is done.  
		/// </summary>
		internal ObservableCollectionExtended<WorksheetItemPosition> ActualItemPositions
		{
			get { return _actualItemPositions; }
			private set 
			{ 
				if (_actualItemPositions != value)
				{
					// ItemPositions is listened to from the constructor onward, so only a separate
					// copy gets its listener added or removed here. This keeps the main collection
					// from being detached or registered twice.
					if (_actualItemPositions != ItemPositions &&
						_actualItemPositions != null)
					{
						SpreadsheetUtilities.RemoveListener(_actualItemPositions, this);
					}

					_actualItemPositions = value;

					if ( value != null &&
						value != ItemPositions )
					{
						SpreadsheetUtilities.AddListener(_actualItemPositions, this, true);
					}

					OnPropertyChanged("ActualItemPositions");
				}
			}
		}

		#endregion //ActualItemPositions

		#region AreHeadersVisible

		/// <summary>
		/// Whether the headers should be visible
		/// </summary>
		internal bool AreHeadersVisible
		{
			get { return _areHeadersVisible; }
			set
			{
				if (_areHeadersVisible != value)
				{
					_areHeadersVisible = value;
					OnPropertyChanged("AreHeadersVisible");
				}
			}
		}

		#endregion //AreHeadersVisible

		#region CachedScrollMidpoint

		internal double CachedScrollMidpoint { get; set; }

		#endregion //CachedScrollMidpoint

		#region CachedScrollMidpointExtent

		internal double CachedScrollMidpointExtent { get; set; }

		#endregion //CachedScrollMidpointExtent

		#region ConvertItemUnitsToPixels

		/// <summary>
		/// A function that converts from item units to pixels.  Item units refer to the real number of
		/// points based on each item's extent in points (i.e. in Excel, before zooming is factored in).
		/// </summary>
		internal Func<long, double> ConvertItemUnitsToPixels
		{
			get { return _convertItemUnitsToPixels; }
			set { _convertItemUnitsToPixels = value; }
		}

		#endregion //ConvertItemUnitsToPixels

		#region ConvertPixelsToItemUnits

		/// <summary>
		/// A function that converts from pixels to item units.  Item units refer to the real number of
		/// points based on each item's extent in points (i.e. in Excel, before zooming is factored in).
		/// </summary>
		internal Func<double, long> ConvertPixelsToItemUnits
		{
			get { return _convertPixelsToItemUnits; }
			set { _convertPixelsToItemUnits = value; }
		}

		#endregion //ConvertPixelsToItemUnits

		#region CurrentScrollPageCache

		/// <summary>
		/// The current scroll page.
		/// </summary>
		internal PageStartScrollCache CurrentScrollPageCache
		{
			get { return _currentScrollPageCache; }
			set
			{
				if (_currentScrollPageCache != value)
				{
					_currentScrollPageCache = value;
					OnPropertyChanged("CurrentScrollPageCache");
				}
			}
		}

		#endregion //CurrentScrollPageCache

		#region DpiX

		/// <summary>
		/// The DPI of the screen in the X dimension.
		/// </summary>
		internal double DpiX
		{
			get { return _dpiX; }
			set
			{
				if (_dpiX != value)
				{
					_dpiX = value;
					OnPropertyChanged("DpiX");
				}
			}
		}

		#endregion //DpiX

		#region DpiY

		/// <summary>
		/// The DPI of the screen in the Y dimension.
		/// </summary>
		internal double DpiY
		{
			get { return _dpiY; }
			set
			{
				if (_dpiY != value)
				{
					_dpiY = value;
					OnPropertyChanged("DpiY");
				}
			}
		}
		#endregion //DpiY

		#region EndIndexOutOfViewExtent

		/// <summary>
		/// The number of pixels separating the end of this region (in the direction of scrolling) and the bottom of the viewport.
		/// How the pixels are separated depends on how items are positioned starting from the <see cref="EndIndex"/>.
		/// </summary>
		internal double EndIndexOutOfViewExtent
		{
			get { return _endIndexOutOfViewExtent; }
			set { _endIndexOutOfViewExtent = value; }
		}

		#endregion //EndIndexOutOfViewExtent

		#region GetHeaderText

		/// <summary>
		/// A function that returns the text that should be shown in the header based on the specific index.
		/// </summary>
		internal Func<int, string> GetHeaderText
		{
			get { return _getHeaderText; }
			set
			{
				if (_getHeaderText != value)
				{
					_getHeaderText = value;
					OnPropertyChanged("GetHeaderText");
				}
			}
		}

		#endregion //GetHeaderText

		#region GetItemPosition

		/// <summary>
		/// A function that returns the position of the item based on its index.
		/// </summary>
		internal Func<int, WorksheetItemPosition> GetItemPosition
		{
			get { return _getItemPosition; }
			set { _getItemPosition = value; }
		}

		#endregion //GetItemPosition

		#region GetItemPositionFromOffset

		/// <summary>
		/// A function that returns the position of the item based on the specified offset (distance from the start of the first item in the worksheet)
		/// </summary>
		internal Func<long, WorksheetItemPosition> GetItemPositionFromOffset
		{
			get { return _getItemPositionFromOffset; }
			set { _getItemPositionFromOffset = value; }
		}

		#endregion //GetItemPositionFromOffset

		#region GetVisibleItemPositions

		/// <summary>
		/// A function that returns the collection of items that are at least partially visible within the specified unit distance.
		/// </summary>
		internal Func<int, long, IList<WorksheetItemPosition>> GetVisibleItemPositions
		{
			get { return _getVisibleItemPositions; }
			set { _getVisibleItemPositions = value; }
		}

		#endregion //GetVisibleItemPositions

		#region HeaderFont

		/// <summary>
		/// The font with which the text in the header is drawn.
		/// </summary>
		internal IWorkbookFont HeaderFont
		{
			get { return _headerFont; }
			set
			{
				if (_headerFont != value)
				{
					_headerFont = value;
					OnPropertyChanged("HeaderFont");
				}
			}
		}

		#endregion //HeaderFont

		#region HotTrackedIndex
		internal int? HotTrackedIndex
		{
			get { return _hotTrackedIndex; }
			set
			{
				if (_hotTrackedIndex != value)
				{
					_hotTrackedIndex = value;
					OnPropertyChanged("HotTrackedIndex");
				}
			}
		}

		#endregion //HotTrackedIndex

		#region ItemBeingResized

		internal int? ItemBeingResized
		{
			get { return _itemBeingResized; }
			set 
			{
				if (_itemBeingResized != value)
				{
					_itemBeingResized = value;

					// When a resize ends, the view goes back to the live collection. While a
					// resize runs, a snapshot copy is used so that ItemPositions can keep changing
					// without disturbing the positions being dragged.
					if ( _itemBeingResized == null )
						ActualItemPositions = ItemPositions;
					else
					{
						ObservableCollectionExtended<WorksheetItemPosition> itemPositions = new ObservableCollectionExtended<WorksheetItemPosition>();
						itemPositions.ReInitialize(ItemPositions);

						ActualItemPositions = itemPositions;
					}
					

					OnPropertyChanged("ItemBeingResized"); 
				}
			}
		}
		#endregion // ItemBeingResized

		#region ItemBeingResizedRelativeEdge

		internal double ItemBeingResizedRelativeEdge
		{
			get { return _itemBeingResizedRelativeEdge; }
			set
			{
				if (_itemBeingResizedRelativeEdge != value)
				{
					_itemBeingResizedRelativeEdge = value;
					OnPropertyChanged("ItemBeingResizedRelativeEdge");
				}
			}
		}
		#endregion //ItemBeingResizedRelativeEdge

		#region ItemPositions
		/// <summary>
		/// A collection of all item (i.e. rows or columns) positions for items that are fully or partially visible in the scroll region.
		/// </summary>
		internal ObservableCollectionExtended<WorksheetItemPosition> ItemPositions
		{
			get { return _itemPositions; }
		}
		#endregion //ItemPositions

		internal abstract bool IsRowHeader { get; }
		internal abstract IList<IntRange> GetFullySelectedItems();
		internal abstract IList<IntRange> GetItemsWithSelection();

		#region MaxItemExtent

		/// <summary>
		/// The maximum extent each item is allowed to have, in document units.
		/// </summary>
		internal int MaxItemExtent
		{
			get { return _maxItemExtent; }
			set
			{
				if (_maxItemExtent != value)
				{
					_maxItemExtent = value;
					OnPropertyChanged("MaxItemExtent");
				}
			}
		}
		#endregion //MaxItemExtent

		#region MaxScrollRangeExtent

		/// <summary>
		/// The maximum extent that can be scrolled generally confined by the maximum number of rows that can be scrolled in the region of the sheet (MaxItemIndex * MaxItemExtent).
		/// </summary>
		internal double MaxScrollRangeExtent
		{
			get { return _maxScrollRangeExtent; }
			set
			{
				if (_maxScrollRangeExtent != value)
				{
					_maxScrollRangeExtent = value;
					OnPropertyChanged("MaxScrollRangeExtent");
				}
			}
		}
		#endregion //MaxScrollRangeExtent

		#region MaxItemIndex

		/// <summary>
		/// The maximum row or column index allowed for this orientation.
		/// </summary>
		internal int MaxItemIndex
		{
			get { return _maxItemIndex; }
			set
			{
				if (_maxItemIndex != value)
				{
					_maxItemIndex = value;
					OnPropertyChanged("MaxItemIndex");
				}
			}
		}
		#endregion //MaxItemIndex	
	
		#region MaxScrollPageCache

		/// <summary>
		/// The maximum scroll page possible.
		/// </summary>
		internal PageStartScrollCache MaxScrollPageCache
		{
			get { return _maxScrollPageCache; }
			set
			{
				if (_maxScrollPageCache != value)
				{
					_maxScrollPageCache = value;
					OnPropertyChanged("MaxScrollPageCache");
				}
			}
		}

		#endregion //MaxScrollPageCache

        #region NextVisibleItemIndex

        internal int? NextVisibleItemIndex
        {
            get { return _nextVisibleItemIndex; }
            set
            {
                if (_nextVisibleItemIndex != value)
                {
                    _nextVisibleItemIndex = value;
                    OnPropertyChanged("NextVisibleItemIndex");
                }
            }
        }
        #endregion //NextVisibleItemIndex	

		#region PixelSizeX

		internal double PixelSizeX
		{
			get { return _pixelSizeX; }
			set
			{
				if (_pixelSizeX != value)
				{
					_pixelSizeX = value;
					OnPropertyChanged("PixelSizeX");
				}
			}
		}

		#endregion //PixelSizeX

		#region PixelSizeY

		internal double PixelSizeY
		{
			get { return _pixelSizeY; }
			set
			{
				if (_pixelSizeY != value)
				{
					_pixelSizeY = value;
					OnPropertyChanged("PixelSizeY");
				}
			}
		}

		#endregion //PixelSizeY
    
		#region PreferredExtent
		/// <summary>
		/// The preferred extent of the header area.  If the sheet is larger than the available space the pane
		/// is allowed to request a smaller area (i.e. <see cref="PreferredExtentResolved"/>) because the rest of
		/// the space is used by other objects.
		/// </summary>
		internal double PreferredExtent
		{
			get { return _preferredExtent; }
			set
			{
				if (_preferredExtent != value)
				{
					_preferredExtent = value;

					OnPropertyChanged("PreferredExtent");
					OnPropertyChanged("PreferredExtentResolved");
				}
			}
		}
		#endregion // PreferredExtent

		#region PreferredExtentResolved
		/// <summary>
		/// The resolved PreferredThickness that is actually used when measuring the start region header area which 
		/// takes into account the <see cref="ReservedExtent"/>.
		/// </summary>
		internal double PreferredExtentResolved { get { return Math.Max(_preferredExtent - _reservedExtent, 0); } }
		#endregion // PreferredExtentResolved

        #region PreviousVisibleItemIndex

        internal int? PreviousVisibleItemIndex
        {
            get { return _previousVisibleItemIndex; }
            set
            {
                if (_previousVisibleItemIndex != value)
                {
                    _previousVisibleItemIndex = value;
                    OnPropertyChanged("PreviousVisibleItemIndex");
                }
            }
        }
        #endregion //PreviousVisibleItemIndex	
    
		#region ReservedExtent
		/// <summary>
		/// The additional thickness required to show things like scrollbars which may or may not become visible as more content is 
		/// rendered.  This takes away from the available <see cref="PreferredExtentResolved"/> the region can request.
		/// </summary>
		internal double ReservedExtent
		{
			get { return _reservedExtent; }
			set
			{
				if (_reservedExtent != value)
				{
					_reservedExtent = value;

					OnPropertyChanged("ReservedExtent");
					OnPropertyChanged("PreferredExtentResolved");
				}
			}
		}
		#endregion // ReservedExtent	
	
		#region ResourceProvider

		internal ISpreadsheetResourceProvider ResourceProvider
		{
			get { return _resourceProvider; }
			set 
			{ 
				if (value != _resourceProvider)
				{
					PropertyChangeListenerList.ManageListenerHelper(ref _resourceProvider, value, this, true);
					OnPropertyChanged("ResourceProvider");
				}
			}
		}

		#endregion //ResourceProvider

		#region ScrollInfo
		/// <summary>
		/// Returns the scroll info that describe the scroll info for the region.
		/// </summary>
		internal SpreadsheetScrollInfo ScrollInfo { get { return _scrollInfo; } }
		#endregion //ScrollInfo

		#region SelectionMode

		internal WorksheetProtectedSelectionMode SelectionMode
		{
			get { return _selectionMode; }
			set
			{
				if (_selectionMode != value)
				{
					_selectionMode = value;
					OnPropertyChanged("SelectionMode");
				}
			}
		}

		#endregion //SelectionMode

		#region SetItemExtent

		/// <summary>
		/// A function that sets item extent and fires an event that dictates the row or column to be resized.
		/// </summary>
		internal Action<int, int> SetItemExtent { get; set; }

		#endregion //SetItemExtent

		#region SetItemExtentForMany

		/// <summary>
		/// A function that sets item extent and fires an event that dictates on of the rows or columns that came from selection set to be resized.
		/// </summary>
		internal Action<int, IntRange[]> SetItemExtentForMany{ get; set; }

		#endregion //SetItemExtentForMany

		#region SetItemExtentForAll

		/// <summary>
		/// A function that sets item extent and fires an event that dictates the entire row or column collection of the sheet to be resized.
		/// </summary>
		internal Action<int > SetItemExtentForAll { get; set; }

		#endregion  //SetItemExtentForAll

		#region SheetPaneOwner
		internal ISpreadsheetPaneOwner SheetPaneOwner
		{
			get { return _sheetPaneOwner; }
			set { _sheetPaneOwner = value; }
		}
		#endregion //SheetPaneOwner

		#region SizingMode

		internal SpreadsheetPaneRowColumnSizingMode SizingMode
		{
			get { return _sizingMode; }
			set
			{
				if (_sizingMode != value)
				{
					_sizingMode = value;
					OnPropertyChanged("SizingMode");
				}
			}
		}

		#endregion //SizingMode

		#region StartIndexOutOfViewExtent

		/// <summary>
		/// The number of pixels separate the beginning of the first rendered item to just inside the upper/left edge of this scrolling region.
		/// Typically this will be 0 but can be if the region has been frozen and has scrolled so that the end of the frozen cells lines up with the bottom/right edge in which case this value will be equal to the extent of the whole one item.
		/// </summary>
		internal double StartIndexOutOfViewExtent
		{
			get { return _startIndexOutOfViewExtent; }
			set { _startIndexOutOfViewExtent = value; }
		}

		#endregion //StartIndexOutOfViewExtent

		#region ZoomLevel

		internal double ZoomLevel
		{
			get { return _zoomLevel; }
			set
			{
				if (value != _zoomLevel)
				{
					_zoomLevel = value;
					// Only the zoom-adjusted cache depends on ZoomLevel; the unadjusted positions
					// stay valid.
					_relativeItemPositionsAdjusted = null;
					OnZoomLevelChanged();
					OnPropertyChanged("ZoomLevel");
				}
			}
		}

		#endregion //ZoomLevel

		#endregion //Protected Internal Properties

		#region Internal Properties

		#region ZoomTransform

		internal Transform ZoomTransform
		{
			get
			{
				if (_zoomTransform == null)
				{
					// The transform is created on first use; OnZoomLevelChanged updates it only
					// after that point.
					SpreadsheetUtilities.InitializeZoomTransform(ref _zoomTransform, ZoomLevel);
				}

				return _zoomTransform;
			}
		}

		#endregion //ZoomTransform

		#endregion //Internal Properties

		#endregion //Properties			
	
		#region Methods

		private void OnZoomLevelChanged()
		{
			if (_zoomTransform != null)
			{
				SpreadsheetUtilities.InitializeZoomTransform(ref _zoomTransform, this.ZoomLevel);
			}
		}

		#region GetHeaderState
		internal SpreadsheetHeaderState GetHeaderState(int index)
		{
			bool isHotTracked = index == this._hotTrackedIndex;

			// A header counts as selected only when some selection touches the visible strip and
			// this index. Hot tracking replaces the partially selected look, but a fully selected
			// hot header gets its own combined state.
			if (this.HasAnyVisibleSelection() &&
				this.HasSelection(index))
			{
				if (this.IsSelected(index))
				{
					return isHotTracked ? SpreadsheetHeaderState.IsHotTrackedSelected : SpreadsheetHeaderState.IsSelected;
				}
				else
				{
					return isHotTracked ? SpreadsheetHeaderState.IsHotTracked : SpreadsheetHeaderState.HasCellsWithSelection;
				}
			}
			else
			{
				return isHotTracked ? SpreadsheetHeaderState.IsHotTracked : SpreadsheetHeaderState.Normal;
			}
		} 
		#endregion //GetHeaderState

		#region GetItemFromRelativeOffset

		/// <summary>
		/// Returns an item at a relative offset in pixels.
		/// </summary>
		/// <param name="relativeOffset">Offset from the start of the viewport.</param>
		/// <returns>An item position.</returns>
		internal WorksheetItemPosition GetItemFromRelativeOffset(double relativeOffset)
		{
			WorksheetItemPosition itemPositon;
			TryGetItemFromRelativeOffset(relativeOffset, out itemPositon);
			return itemPositon;
		}

		#endregion //GetItemFromRelativeOffset

		#region GetItemPositionIndexFromActualIndex

		/// <summary>
		/// Attempts to find the index into the collection of item positions based on the item index.  If found, that index is returned, otherwise -1 is returned.
		/// </summary>
		/// <param name="itemIndex">The item index.</param>
		/// <returns>A row/column index into the <see cref="ItemPositions"/> collection, -1 if not found.</returns>
		internal int GetItemPositionIndexFromActualIndex(int itemIndex)
		{
			// Indexes outside StartIndex to EndIndex are rejected without scanning. Inside that
			// range, a hidden index still returns -1 because it has no entry.
			if (itemIndex >= this.StartIndex &&
				itemIndex <= this.EndIndex)
			{
				int count = this._itemPositions.Count;
				for (int i = 0; i < count; i++)
				{
					if (this._itemPositions[i].Index == itemIndex)
						return i;
				}
			}

			return -1;
		}


		#endregion //GetItemPositionIndexFromActualIndex

		#region GetItemRange

		internal IntRange GetItemRange(bool ignorePartiallyVisible)
		{
			int startIndex = this.StartIndex;
			int endIndex = this.EndIndex;

			if (ignorePartiallyVisible)
			{
				// A partially visible item at either edge is dropped only while at least two items
				// remain, so the range never becomes empty or inverted; a single partially visible
				// item is still returned.
				if (this.EndIndexOutOfViewExtent > 0 && endIndex > startIndex)
					endIndex--;

				if (this.StartIndexOutOfViewExtent > 0 && startIndex < endIndex)
					startIndex++;
			}

			return new IntRange(startIndex, endIndex);
		} 
		#endregion // GetItemRange

		#region GetItemsThatWouldFit

		/// <summary>
		/// Returns a list of <see cref="WorksheetItemPosition"/> that describes all items, presumably
		/// starting with the specified item (usually based on <see cref="StartIndex"/>) that would fit
		/// within the <see cref="ActualExtent"/>.
		/// </summary>
		internal IList<WorksheetItemPosition> GetItemsThatWouldFit(int startIndex)
		{
			// Starting past the last allowed index returns an empty list without calling the
			// item-position function.
			if (startIndex > this.MaxItemIndex)
				return new WorksheetItemPosition[0];

			// ActualExtent is in zoomed pixels; it is divided by ZoomLevel before converting to
			// item units, so at 200% zoom a 400-pixel viewport asks for 200 pixels' worth of
			// items. A ZoomLevel of zero is not guarded against.
			double actualExtent = this.ActualExtent / this.ZoomLevel;
			long maxLength = this.ConvertPixelsToItemUnits(actualExtent);

			return this._getVisibleItemPositions(startIndex, maxLength);
		}

		#endregion //GetItemsThatWouldFit

		#region GetPixelScrollOffset
		internal double GetPixelScrollOffset()
		{
			return this.ConvertItemUnitsToPixels((long)MathUtilities.MidpointRoundingAwayFromZero(_scrollInfo.Offset));
		}
		#endregion //GetPixelScrollOffset

		#region GetRelativeItemPositions

		/// <summary>
		/// Returns the relative item positions.
		/// </summary>
		/// <param name="useActualItemPositions">Specifies whether to look only at the item positions adjusted for items being resized.</param>
		/// <remarks>
		/// The positions based on <see cref="ItemPositions"/> are cached because they may be requested often.
		/// </remarks>
		internal double[] GetRelativeItemPositions(bool adjustForZoom, bool useActualItemPositions = false)
		{
			ObservableCollectionExtended<WorksheetItemPosition> itemPositions = useActualItemPositions ? this._actualItemPositions : this._itemPositions;
			double[] relativePositions = adjustForZoom ? _relativeItemPositionsAdjusted : _relativeItemPositionsUnadjusted;

			// Only positions built from ItemPositions are cached; while a resize is in progress
			// ActualItemPositions is a separate copy, so its positions are recomputed on every
			// call and never stored.
			if (itemPositions != this._itemPositions)
				relativePositions = null;

			if (relativePositions == null)
			{
				int itemCount = itemPositions.Count;

				if (itemCount == 0)
				{
					// An empty strip yields an empty array, not a single zero edge, so callers
					// must not assume at least one entry.
					relativePositions = new double[0];
				}
				else
				{
					// Unadjusted positions use a factor of 1, so the zoomed and unzoomed arrays
					// differ only by ZoomLevel.
					double zoomLevel = adjustForZoom ? ZoomLevel : 1;
					// The array holds one more entry than there are items: each item's near edge,
					// then the far edge of the last item. For three items at 0, 20 and 45 pixels
					// with the last 15 wide, the result is {0, 20, 45, 60}.
					relativePositions = new double[itemCount + 1];

					for (int i = 0; i < itemCount; i++)
					{
						relativePositions[i] = this.GetRelativeOffset(
							itemPositions[i], true, true) * zoomLevel;
					}

					relativePositions[itemCount] = this.GetRelativeOffset(
						itemPositions[itemCount - 1], false, true) * zoomLevel;

					if (itemPositions == this._itemPositions)
					{
						if (adjustForZoom)
						{
							_relativeItemPositionsAdjusted = relativePositions;
						}
						else
						{
							_relativeItemPositionsUnadjusted = relativePositions;
						}
					}
				}
			}

			return relativePositions;
		}
		#endregion //GetRelativeItemPositions

		#region GetRelativeOffset

		internal double GetRelativeOffset(WorksheetItemPosition pos, bool near, bool isRelative = true)
		{
			long scalingOffset = pos.Offset;

			if ( !near )
				scalingOffset += pos.Extent;
			
			if ( isRelative )
				scalingOffset -= (long)MathUtilities.MidpointRoundingAwayFromZero(_scrollInfo.Offset);

			return this.ConvertItemUnitsToPixels(scalingOffset);
		}

		#endregion //GetRelativeOffset

		#region GetRelativeOffset(int itemIndex)
		/// <summary>
		/// Returns the offset from the start of the viewport (usually the near edge) of the specified item in pixels.
		/// </summary>
		/// <param name="itemIndex">The index of the item.</param>
		/// <param name="near">Whether to use the near edge of the item to measure (if false, the far edge is used)</param>
		/// <returns>Returns a double that indicates the relative offset in pixels.</returns>
		internal double GetRelativeOffset(
			int itemIndex,
			bool near,
			bool isRelative = true)
		{
			int positionCount = this.ItemPositions.Count;
			var itemPositions = ItemPositions;
			WorksheetItemPosition itemPosition;
			// Items outside the cached strip (or an empty cache) are looked up through
			// GetItemPosition; only indexes between the first and last cached index use the binary
			// search.
			if (positionCount == 0 ||
				itemIndex < itemPositions[0].Index ||
				itemIndex > itemPositions[positionCount - 1].Index)
			{
				// we don't have the positions of each item calculated so obtain it
				itemPosition = GetItemPosition(itemIndex);
			}
			else
			{
				// we should already have the relative positions so use them
				int index = CoreUtilities.BinarySearch(itemPositions, (item, idx) => { return item.Index.CompareTo(idx); }, itemIndex);

				// A negative result means the index falls in a gap between cached items, e.g. a
				// hidden row; the complement is the next cached item, and its near edge is used so
				// the gap collapses to the start of that item.
				if ( index < 0 )
				{
					near = true;
					index = ~index;
				}
				itemPosition = itemPositions[index];
			}

			return this.GetRelativeOffset(itemPosition, near, isRelative);
		}
		#endregion //GetRelativeOffset(int itemIndex)

		#region GetRelativeOffset

		/// <summary>
		/// Returns the offset from the start of the viewport (usually the near edge) of the specified item in pixels.
		/// </summary>
		/// <param name="itemIndex">The index of the item.</param>
		/// <param name="percentOffset">The percentage to use on the Size property of the item to compute the 
		/// relative position (valid values 0 to 100 anything outside of this range will return the same value
		/// as if near or far had been specified instead).</param>
		/// <returns>An offset from the start of the viewport usually along the near edge.</returns>
		internal double GetRelativeOffset(
			int itemIndex,
			double percentOffset)
		{
			// Percentages outside 0 to 100 are clamped to the near or far edge instead of
			// extrapolating beyond the item.
			if (percentOffset <= 0)
				return GetRelativeOffset(itemIndex, true);

			if (percentOffset >= 100)
				return GetRelativeOffset(itemIndex, false);

			double near = GetRelativeOffset(itemIndex, true);
			double far = GetRelativeOffset(itemIndex, false);

			// This interpolates linearly between the edges. With near 40, far 60 and percentOffset
			// 25, the result is 45.
			return near + (far - near) * (percentOffset / 100.0);
		}
		#endregion //GetRelativeOffset

		#region GetStartingItemPositionIndexFromActualIndex

		/// <summary>
		/// Attempts to find the index into the collection of item positions based on the two item indexes.  If found, that index is returned, otherwise -1 is returned.
		/// </summary>
		/// <param name="startIndex">The actual starting item index.</param>
		/// <param name="endIndex">The actual ending item index.</param>
		/// <returns>A row/column index into the <see cref="ItemPositions"/> collection, -1 if not found.</returns>
		internal int GetStartingItemPositionIndexFromActualIndex(int startIndex, int endIndex)
		{
			if (endIndex >= this.StartIndex &&
				startIndex <= this.EndIndex)
			{
				int count = this._itemPositions.Count;
				for (int i = 0; i < count; i++)
				{
					int storedIndex = this._itemPositions[i].Index;
					// Returns the first cached item at or after startIndex, provided it does not
					// pass endIndex, so a span made entirely of hidden items yields -1.
					if (startIndex <= storedIndex)
					{
						if (storedIndex > endIndex)
							return -1;

						return i;
					}
				}
			}

			return -1;
		}


		#endregion //GetStartingItemPositionIndexFromActualIndex

		#region HasAnyVisibleSelection

		/// <summary>
		/// Returns whether the sheet contains any selection in the visible region.
		/// </summary>
		/// <returns>True if any part of the selection is in the viewport; otherwise false.</returns>
		internal bool HasAnyVisibleSelection()
		{

			var selectionRanges = this.GetItemsWithSelection();

			if (selectionRanges != null && selectionRanges.Count > 0)
			{
				var firstRange = selectionRanges[0];
				var lastRange = selectionRanges[selectionRanges.Count - 1];
				// This checks only the first range's start and the last range's end, which assumes
				// the ranges are sorted. A gap in the selection that spans the whole viewport
				// still reports true.
				if (firstRange.Start <= this.EndIndex && lastRange.End >= this.StartIndex)
					return true;
			} 

			return false;
		}

		#endregion //HasAnyVisibleSelection

		#region HasSelection

		/// <summary>
		/// Returns whether the sheet in a particular row/column index has any selection.
		/// </summary>
		/// <param name="index">item index (i.e., row index or column index)</param>
		/// <returns><b>true</b> if any part of the selection is on that specific row/column index; otherwise <b>false</b>. </returns>
		internal bool HasSelection(int index)
		{
			// In NoCells mode headers never show selection, whatever the selection ranges hold.
			if (SelectionMode == WorksheetProtectedSelectionMode.NoCells)
			{
				return false;
			}

			var selectionRanges = this.GetItemsWithSelection();

			return ContainsIndex(index, selectionRanges);
		}

		#endregion //HasSelection

		#region IsNextItemHidden

		/// <summary>
		/// Returns whether the column/row item in the next position is hidden from view based on the 
		/// item indexes in the worksheet.
		/// </summary>
		/// <param name="itemPositionIndex">The position of the item in the <see cref="ItemPositions"/> collection.</param>
		/// <returns>True when the item is hidden; otherwise returns false.</returns>
		internal bool IsNextItemHidden(int itemPositionIndex, bool useActualItemPositions = false)
		{
			ObservableCollectionExtended<WorksheetItemPosition> itemPositions = useActualItemPositions ? _actualItemPositions : this._itemPositions;

			if (itemPositions.Count > 0 &&
				itemPositionIndex < itemPositions.Count)
			{
				if (itemPositionIndex == itemPositions.Count - 1)
				{
					int currentItemIndex = itemPositions[itemPositions.Count - 1].Index;
					// For the last cached item, with no known next visible index, a gap is assumed
					// unless the item is already the maximum index. Otherwise, a difference
					// greater than 1 means hidden items lie between, e.g. 7 and 10 hide 8 and 9.
					return !_nextVisibleItemIndex.HasValue
						? currentItemIndex != this.MaxItemIndex
						: _nextVisibleItemIndex.Value - currentItemIndex > 1;
				}
				else
					return itemPositions[itemPositionIndex + 1].Index - itemPositions[itemPositionIndex].Index > 1;
			}

			return false;
		}

		#endregion //IsNextItemHidden

		#region IsPreviousItemHidden

		/// <summary>
		/// Returns whether the column/row item in the previous position is hidden from view based on the 
		/// item indexes in the worksheet.
		/// </summary>
		/// <param name="itemPositionIndex">The position of the item in the <see cref="ItemPositions"/> collection.</param>
		/// <returns>True when the item is hidden; otherwise returns false.</returns>
		internal bool IsPreviousItemHidden(int itemPositionIndex, bool useActualItemPositions = false)
		{
			ObservableCollectionExtended<WorksheetItemPosition> itemPositions = useActualItemPositions ? _actualItemPositions : this._itemPositions;

			if (itemPositions.Count > 0 &&
				itemPositionIndex < itemPositions.Count)
			{
				if (itemPositionIndex == 0)
				{
					// For the first cached item, with no known previous visible index, any start
					// above index 0 counts as hidden items before it.
					return  !_previousVisibleItemIndex.HasValue
						? itemPositions[0].Index > 0
						: itemPositions[0].Index - _previousVisibleItemIndex.Value > 1;
				}
				else
					return itemPositions[itemPositionIndex].Index - itemPositions[itemPositionIndex - 1].Index > 1;
			}

			return false;
		}

		#endregion //IsPreviousItemHidden

		#region IsSelected

		internal bool IsSelected(int index)
		{
			if (SelectionMode == WorksheetProtectedSelectionMode.NoCells)
			{
				return false;
			}

			var selectionRanges = this.GetFullySelectedItems();

			return ContainsIndex(index, selectionRanges);
		}

		#endregion //IsSelected

		#region IsSelectedItemsSource

		internal bool IsSelectedItemsSource(object sender)
		{
			// Compares by reference, so this is true only when sender is the very list instance
			// the subclass returns.
			return sender == this.GetFullySelectedItems() || sender == this.GetItemsWithSelection();
		}
		#endregion //IsSelectedItemsSource

		#region TryGetItemFromRelativeOffset

		/// <summary>
		/// Attempts to find the item based on the specified offset in pixels from the start of the
		/// scrollable region.
		/// </summary>
		/// <param name="relativeOffset">Offset from the start of the viewport.</param>
		/// <param name="position">The item position representing the item at the specified offset.</param>
		/// <returns>True when an item was found at the specified offset; otherwise false.</returns>
		internal bool TryGetItemFromRelativeOffset(double relativeOffset, out WorksheetItemPosition position)
		{
			// The scroll offset in pixels is added to the viewport offset to get an absolute
			// position. It is clamped at zero so offsets before the first item resolve to the
			// first item.
			double actualExtent = this.ConvertItemUnitsToPixels((long)MathUtilities.MidpointRoundingAwayFromZero(_scrollInfo.Offset));
			actualExtent += relativeOffset;
			long unitExtent = this.ConvertPixelsToItemUnits(Math.Max(actualExtent, 0));
			position = this.GetItemPositionFromOffset(unitExtent);

			// The item returned for an offset may not actually contain it, e.g. past the last
			// item; false means the offset lies outside that item's [Offset, End) span.
			return (position.Offset <= unitExtent && unitExtent < position.End);
		}

		#endregion //TryGetItemFromRelativeOffset
			
		#endregion //Methods

		#region IScrollInfoProvider Members

		ScrollInfo IScrollInfoProvider.ScrollInfo
		{
			get { return _scrollInfo; }
		}

		#endregion //IScrollInfoProvider Members

		#region IWidgetInternalObject Members

		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// Creates an external wrapper if none has been assigned.
				return ExternalObject ?? CreateExternalObject();
			}
		}
		#endregion //IWidgetInternalObject Members

		#region Basic Properties

		#region ExternalObject
		internal Infragistics.Controls.Grids.SpreadsheetScrollRegion ExternalObject;
		#endregion //ExternalObject

		#endregion //Basic Properties
	}

	#endregion //SpreadsheetScrollRegion
}
