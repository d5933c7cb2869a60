/*
 * Lays out a spreadsheet view's panes, row and column headers, scroll bars, pane splitters, sheet
 * tab strip, in-place editor and validation input message. Derived classes supply and host each
 * visual element through abstract create, remove, measure and arrange hooks. Setting Spreadsheet
 * attaches one property-change listener to the spreadsheet, its sheet pane manager and its tab
 * manager, and OnSubObjectPropertyChanged turns their notifications into InvalidateMeasure or
 * InvalidateArrange requests. Measure creates or removes elements as their wanted state flips and
 * stores thicknesses and extents in the two RowColumnInfo records and in
 * _actualHorizontalScrollAreaHeight. Arrange relies on those stored values, and records the pane
 * area and splitter drop bounds that the drag handlers later read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core {
	/// <summary>
	/// Provides layout services for rows, columns, headers, and scroll bars for the container grid.
	/// </summary>
	internal abstract class SpreadsheetAreaLayoutManager {
		#region Constants

		/// <summary>
		/// Layering values rising from the pane canvas at 0 to the in-place editor at 1000,
		/// provided for the derived classes that host the elements.
		/// </summary>
		protected const int ZIndex_PeerCanvas = 0;
		protected const int ZIndex_HeaderIntersection = 100;
		protected const int ZIndex_Headers = 200;
		protected const int ZIndex_TabAreaBackground = 225;
		protected const int ZIndex_TabAreaBorder = 250;
		protected const int ZIndex_ScrollBars = 300;
		protected const int ZIndex_TabArea = 330;
		protected const int ZIndex_TabAreaSplitter = 370;
		protected const int ZIndex_Splitter = 400;
		protected const int ZIndex_SplitterIntersection = 500;
		protected const int ZIndex_SplitterPreview = 600;
		protected const int ZIndex_InputMessage = 800;
		protected const int ZIndex_InPlaceEditorBackground = 900;
		protected const int ZIndex_InPlaceEditor = 1000;
		/// <summary>
		/// ArrangeHeaders grows each header by this amount and moves it back by the same amount
		/// along the header run, so neighbouring headers overlap by one unit; a column region at X
		/// 40 with extent 100 gets a header at X 39, width 101.
		/// </summary>
		internal const double HeaderAdjustment = 1d;

		#endregion Constants

		#region Private Members

		/// <summary>
		/// Row-direction state: row headers, the vertical scroll bars (MeasureScrollBars gives them
		/// vertical orientation because AreRowHeaders is true) and the splitter between row
		/// regions; _columnInfo mirrors it for column headers, horizontal scroll bars and the
		/// splitter between column regions.
		/// </summary>
		readonly RowColumnInfo _rowInfo = new RowColumnInfo(true);
		readonly RowColumnInfo _columnInfo = new RowColumnInfo(false);
		/// <summary>
		/// The property setters attach this one listener to the spreadsheet, its sheet pane manager
		/// and its tab manager, so every change notification lands in OnSubObjectPropertyChanged.
		/// </summary>
		readonly IPropertyChangeListener _layoutListener;
		/// <summary>
		/// One entry per pane, kept in the same order as the pane manager's Panes list by
		/// MeasurePanes; ArrangePanes reads that order as row-major, with as many panes per row as
		/// there are column regions.
		/// </summary>
		readonly List<SheetLayerInfo<SpreadsheetPane>> _paneInfos;
		/// <summary>
		/// Height of the bottom strip that holds the horizontal scroll bars and the sheet tabs,
		/// worked out in Measure and reused by Arrange and GetMinimumSpreadareaHeight.
		/// </summary>
		double _actualHorizontalScrollAreaHeight;
		Spreadsheet _spreadsheet;
		SpreadsheetPaneManager _sheetPaneManager;
		SpreadsheetTabManager _tabManager;
		/// <summary>
		/// Its meaning depends on the drag: the grab offset inside the input message, the pointer
		/// position at splitter mouse-down, or the offset passed when a tab splitter drag starts.
		/// </summary>
		Point _initialDragOffset;
		/// <summary>
		/// Width captured when a tab splitter drag starts; pointer movement is scaled against it
		/// into the 0 to 1000 range written to TabBarWidth.
		/// </summary>
		double _availableWidthForTabItemAreaDrag;
		DragType _dragType;
		/// <summary>
		/// Latest pointer position in panel coordinates; Arrange places splitter previews and a
		/// dragged input message from it.
		/// </summary>
		double _dragPointX;
		double _dragPointY;
		/// <summary>
		/// Header-plus-pane area, inflated in Arrange, within which a splitter preview follows the
		/// pointer and a splitter drop is accepted.
		/// </summary>
		Rect _splitterPreviewValidDragRect;
		/// <summary>
		/// Pane area left after headers, scroll bars and tabs, set on each Arrange; the input
		/// message is positioned and clamped against it.
		/// </summary>
		Rect _paneAreaRect;
		PixelConverter _pixelConverter;
		/// <summary>
		/// Width remembered by CalculateTabAreaWidth, so the parameterless overload used at tab
		/// drag start repeats the last layout's input.
		/// </summary>
		double _lastAvailableTabAreaWidth;
		/// <summary>
		/// Scroll bars built by MeasureScrollBars, with no scroll info, when a scroll bar kind is
		/// enabled but there are no scroll regions to give it one.
		/// </summary>
		IPlatformScrollBarAdapter _disabledVerticalScrollBar;
		IPlatformScrollBarAdapter _disabledHorizontalScrollBar;
		Size _lastMeasureSize;
		/// <summary>
		/// Snapshot of the arrange area after the scroll bars and the bottom strip are removed but
		/// before the headers are, exposed to derived classes.
		/// </summary>
		Rect _rectWithinTabsAndScrollbars;
		/// <summary>
		/// Pending timer between a splitter mouse-down and the start of its drag; null when no drag
		/// start is waiting.
		/// </summary>
		TimedOperation _splitterDragStartTimer;
		/// <summary>
		/// Which splitter received the last left-button press; StartPaneSplitterDrag turns it into
		/// row and column flags.
		/// </summary>
		PaneSplitterType _splitterDragType;
		#region State

		/// <summary>
		/// Each flag records whether the matching element currently exists, so Measure calls the
		/// Create or Remove hook only when the wanted state flips, not on every pass.
		/// </summary>
		bool _hasInPlaceEditor;
		bool _hasInPlaceEditorBackground;
		bool _hasInputMessageControl;
		bool _isInputMessageControlVisible;
		bool _hasSelectAllButton;
		bool _hasSplitterIntersection;
		bool _hasTabItemArea;
		bool _hasTabItemAreaSplitter;
		bool _hasTabAreaBackground;
		bool _hasTabAreaBorder;

		#endregion State

		#endregion Private Members

		#region Constructor

		internal SpreadsheetAreaLayoutManager() {
			_layoutListener = new PropertyChangeListener<SpreadsheetAreaLayoutManager>(this, OnSubObjectPropertyChanged, false);
			_paneInfos = new List<SheetLayerInfo<SpreadsheetPane>>();
		}

		#endregion Constructor

		#region Protected Abstract Members

		#region InPlaceEditor

		/// <summary>
		/// The abstract groups below are the platform side: derived classes own the visual
		/// elements, while this class decides when each is created, removed, measured or arranged
		/// and with what size.
		/// </summary>
		protected abstract void CreateInPlaceEditor();
		protected abstract void RemoveInPlaceEditor();
		protected abstract void MeasureInPlaceEditor(Size size);
		/// <summary>
		/// Receives the pane's arrange rect as the clip, or an empty rect for both bounds and clip
		/// when no pane hosts the editor.
		/// </summary>
		protected abstract void ArrangeInPlaceEditor(Rect rect, Rect paneAreaClipRect);
		protected abstract double GetPreferredInPlaceEditorHeight();

		#endregion InPlaceEditor

		#region InPlaceEditorBackground

		protected abstract void CreateInPlaceEditorBackground();
		protected abstract void RemoveInPlaceEditorBackground();
		protected abstract void MeasureInPlaceEditorBackground(Size size);
		protected abstract void ArrangeInPlaceEditorBackground(Rect backgroundRect, Rect paneAreaClipRect);

		#endregion InPlaceEditorBackground

		#region InputMessageControl

		protected abstract void CreateInputMessageControl();
		protected abstract void RemoveInputMessageControl();
		protected abstract void ArrangeInputMessageControl(Rect rect);
		protected abstract void MeasureInputMessageControl(Size size);
		protected abstract void HideInputMessageControl();
		protected abstract void ShowInputMessageControl(string message, string title);
		protected abstract double PreferredInputMessageControlWidth { get; }
		protected abstract double PreferredInputMessageControlHeight { get; }

		#endregion InputMessageControl

		#region LayerContainers

		/// <summary>
		/// HitTest compares these bounds with the output of TransformPointFromControl, so both must
		/// use the same coordinate space.
		/// </summary>
		protected abstract Rect GetRelativeLayerBounds<T>(IElementLayerContainer layerContainer) where T : class, ISupportPropertyChangeNotifications;
		protected abstract IElementLayerContainer CreateHeaderLayerContainer(SpreadsheetScrollRegion scrollRegion);
		protected abstract IElementLayerContainer CreatePaneLayerContainer(SpreadsheetPane pane);
		protected abstract void OnLayerContainerRemoved<T>(IElementLayerContainer layerContainer) where T : class, ISupportPropertyChangeNotifications;
		protected abstract void MeasureLayerContainer<T>(IElementLayerContainer layerContainer, Size size) where T : class, ISupportPropertyChangeNotifications;
		protected abstract void ArrangeLayerContainer<T>(IElementLayerContainer layerContainer, Rect rect) where T : class, ISupportPropertyChangeNotifications;

		#endregion LayerContainers

		#region ScrollBars

		/// <summary>
		/// Called by UpdateScrollBars when no removed bar can be reused, and by MeasureScrollBars
		/// for the bar shown when there are no regions.
		/// </summary>
		protected abstract IPlatformScrollBarAdapter CreateScrollBar(ScrollInfoOrientation orientation);
		protected abstract void RemoveScrollBar(IPlatformScrollBarAdapter scrollBar);
		/// <summary>
		/// The bar built for an empty region list is initialized with a null scroll info.
		/// </summary>
		protected abstract void InitializeScrollBar(IPlatformScrollBarAdapter scrollBar, SpreadsheetScrollInfo scrollInfo);
		protected abstract void ArrangeScrollBar(IPlatformScrollBarAdapter scrollBar, Rect rect);
		protected abstract void MeasureScrollBar(IPlatformScrollBarAdapter scrollBar, Size size);
		protected abstract double GetPreferredScrollBarWidth(IPlatformScrollBarAdapter scrollBar);
		protected abstract double GetPreferredScrollBarHeight(IPlatformScrollBarAdapter scrollBar);

		#endregion ScrollBars

		#region SelectAllButton

		protected abstract void CreateSelectAllButton();
		protected abstract void RemoveSelectAllButton();
		protected abstract void ArrangeSelectAllButton(Rect rect);
		protected abstract void MeasureSelectAllButton(Size size);
		protected abstract void InvalidateSelectAllButton();

		#endregion SelectAllButton

		#region Splitters

		/// <summary>
		/// isEnabled is true when the first region sizes to its extent; the two regions passed are
		/// the first two, on either side of the splitter.
		/// </summary>
		protected abstract void InitializeSplitter(bool isRow, bool isEnabled, SpreadsheetScrollRegion regionBefore, SpreadsheetScrollRegion regionAfter);
		protected abstract void CreateSplitter(bool isRow);
		protected abstract void RemoveSplitter(bool isRow);
		protected abstract void ArrangeSplitter(bool isRow, Rect rect);
		protected abstract void MeasureSplitter(bool isRow, Size size);
		protected abstract double GetPreferredSplitterThickness(bool isRow);

		#endregion Splitters

		#region SplittersPreview

		protected abstract void CreateSplitterPreview(bool isRow);
		protected abstract void RemoveSplitterPreview(bool isRow);
		protected abstract void ArrangeSplitterPreview(bool isRow, Rect rect);
		protected abstract void MeasureSplitterPreview(bool isRow, Size size);

		#endregion SplittersPreview

		#region SplitterIntersection

		/// <summary>
		/// Receives an 18 by 18 square around the splitter crossing, or Rect.Empty when at most one
		/// splitter exists.
		/// </summary>
		protected abstract void InitializeSplitterIntersectionRect(Rect intersectionRect);
		protected abstract void CreateSplitterIntersection();
		protected abstract void RemoveSplitterIntersection();
		protected abstract void ArrangeSplitterIntersection(Rect rect);
		protected abstract void MeasureSplitterIntersection(Size size);

		#endregion SplittersIntersection

		#region TabItemArea

		protected abstract void CreateTabItemArea();
		protected abstract void RemoveTabItemArea();
		protected abstract void ArrangeTabItemArea(Rect rect);
		protected abstract void MeasureTabItemArea(Size size);
		protected abstract double PreferredTabItemAreaHeight { get; }
		protected abstract double PreferredTabItemAreaWidth { get; }

		#endregion TabItemArea

		#region TabItemAreaSplitter

		protected abstract void CreateTabItemAreaSplitter();
		protected abstract void RemoveTabItemAreaSplitter();
		protected abstract void ArrangeTabItemAreaSplitter(Rect rect);
		protected abstract void MeasureTabItemAreaSplitter(Size size);
		protected abstract double PreferredTabItemAreaSplitterHeight { get; }
		protected abstract double PreferredTabItemAreaSplitterWidth { get; }

		#endregion TabItemAreaSplitter

		#region TabAreaBackground

		protected abstract void CreateTabAreaBackground();
		protected abstract void RemoveTabAreaBackground();
		protected abstract void ArrangeTabAreaBackground(Rect rect);
		protected abstract void MeasureTabAreaBackground(Size size);

		#endregion TabAreaBackground

		#region TabAreaBorder

		protected abstract void CreateTabAreaBorder();
		protected abstract void RemoveTabAreaBorder();
		protected abstract void ArrangeTabAreaBorder(Rect rect);
		protected abstract void MeasureTabAreaBorder(Size size);
		protected abstract double PreferredTabAreaBorderHeight { get; }

		#endregion TabAreaBorder

		#region LayoutManagement

		/// <summary>
		/// Called after the listener has moved to the new manager; either argument may be null.
		/// </summary>
		protected abstract void OnTabManagerChanged(SpreadsheetTabManager oldValue, SpreadsheetTabManager newValue);
		protected abstract void OnSheetPaneManagerChanged(SpreadsheetPaneManager oldValue, SpreadsheetPaneManager newValue);
		/// <summary>
		/// Requested by OnSubObjectPropertyChanged and the drag handlers when the stored layout no
		/// longer matches the model.
		/// </summary>
		protected internal abstract void InvalidateArrange();
		protected internal abstract void InvalidateMeasure();

		#endregion LayoutManagement

		#region Drag

		protected abstract void CancelElementDragOverride();
		/// <summary>
		/// Returning false makes StartDragImpl cancel the drag it has just begun.
		/// </summary>
		protected abstract bool StartDragOverride(SpreadsheetCursor cursor);

		#endregion Drag

		#region CoordinateTransforms

		/// <summary>
		/// Convert between control, panel and layer coordinates; hit testing and input message
		/// placement depend on them.
		/// </summary>
		protected abstract Point TransformPointFromPanel(SheetLayerInfo<SpreadsheetPane> paneLayer, Point panelPoint);
		protected abstract Point TransformPointFromPanel(SheetLayerInfo<SpreadsheetScrollRegion> paneLayer, Point panelPoint);
		protected abstract Rect TransformBoundsToPanel(SheetLayerInfo<SpreadsheetPane> paneLayer, Rect panelBounds);
		protected abstract Point TransformPointToPanel(SheetLayerInfo<SpreadsheetPane> paneLayer, Point panelPoint);
		protected abstract Point TransformPointFromControl(Point controlRelativePoint);

		#endregion #region CoordinateTransforms

		#endregion Protected Abstract Members

		#region Protected Members

		protected RowColumnInfo ColumnInfo {
			get { return _columnInfo; }
		}
		protected DragType CurrentDragType {
			get { return _dragType; }
		}
		protected bool HasTabItemArea {
			get { return this._hasTabItemArea; }
		}
		internal Size LastMeasureSize {
			get { return this._lastMeasureSize; }
		}

		protected List<SheetLayerInfo<SpreadsheetPane>> PaneInfos {
			get { return _paneInfos; }
		}
		internal PixelConverter PixelConverter {
			get { return _pixelConverter; }
			set { _pixelConverter = value; }
		}

		protected Rect RectWithinTabsAndScrollbars {
			get { return _rectWithinTabsAndScrollbars; }
		}
		protected RowColumnInfo RowInfo {
			get { return _rowInfo; }
		}
		/// <summary>
		/// Swapping the manager moves the shared listener, rebinds both Items lists to the new
		/// manager's regions (or to empty arrays when it is null), refreshes the input message, and
		/// only then tells the derived class, which therefore already sees the new regions.
		/// </summary>
		internal SpreadsheetPaneManager SheetPaneManager {
			get { return _sheetPaneManager; }
			private set {
				if (value != _sheetPaneManager) {
					SpreadsheetPaneManager oldValue = _sheetPaneManager;
					PropertyChangeListenerList.ManageListenerHelper(ref _sheetPaneManager, value, _layoutListener, true);
					if (_sheetPaneManager != null) {
						_columnInfo.Items = _sheetPaneManager.ColumnItems;
						_rowInfo.Items = _sheetPaneManager.RowItems;
					} else {
						_rowInfo.Items = _columnInfo.Items = new SpreadsheetScrollRegion[0];
					}

					InitializeInputMessageControl();
					this.OnSheetPaneManagerChanged(oldValue, value);
				}
			}
		}
		/// <summary>
		/// Setting the spreadsheet moves the listener and then derives the pane manager and tab
		/// manager from it, so a null spreadsheet clears both.
		/// </summary>
		internal Spreadsheet Spreadsheet {
			get { return _spreadsheet; }
			set {
				if (value != _spreadsheet) {
					PropertyChangeListenerList.ManageListenerHelper(ref _spreadsheet, value, _layoutListener, true);
					this.SheetPaneManager = _spreadsheet != null ? _spreadsheet.SheetManager : null;
					this.TabManager = _spreadsheet != null ? _spreadsheet.TabManager : null;
				}
			}
		}
		/// <summary>
		/// Same pattern as SheetPaneManager: move the listener first, then notify the derived class
		/// with both values.
		/// </summary>
		internal SpreadsheetTabManager TabManager {
			get { return _tabManager; }
			private set {
				if (value != _tabManager) {
					SpreadsheetTabManager oldValue = _tabManager;
					PropertyChangeListenerList.ManageListenerHelper(ref _tabManager, value, _layoutListener, true);
					this.OnTabManagerChanged(oldValue, value);
				}
			}
		}
		/// <summary>
		/// Falls back to 1 when no pane manager is attached.
		/// </summary>
		internal double ZoomLevel {
			get {
				if (_sheetPaneManager == null)
					return 1d;

				return _sheetPaneManager.ZoomLevel;
			}
		}

		/// <summary>
		/// Widens the edited span [x, xEnd] so text that does not wrap can show its preferred
		/// width: to the right for Left and Fill, to the left for Right, and both ways for the
		/// centred modes, snapping each moved edge to a column boundary through the column scroll
		/// region. Offsets are unzoomed, while availableWidth is zoomed and is divided by zoom.
		/// Other alignments leave the span unchanged.
		/// </summary>
		void AdjustEditorHorizontalForAlignment(SpreadsheetPane pane, double zoom, double availableWidth, double preferredWidth, double pixelSize, 
			ref double x, ref double xEnd) {
			double xOrig = x;
			double availableWidthLogical = availableWidth / zoom;

			SpreadsheetCellEditInfo ei = _spreadsheet.CellEditManager.EditInfo;

			HorizontalCellAlignment hAlign = ei.ValueInfo.HorizontalAlignment;

			// Distributed alignment reads the raw WrapText flag, the others the computed one;
			// wrapping text returns with the span untouched.
			bool wrapText = hAlign == HorizontalCellAlignment.Distributed ? ei.ValueInfo.WrapText : ei.ValueInfo.ComputedWrapText;
			if (wrapText)
				return;

			switch (hAlign)
			{
				case HorizontalCellAlignment.Left:
				case HorizontalCellAlignment.Fill:
					// Example: x 50, xEnd 100, preferred 120: xEnd becomes 170, then the end edge
					// of whichever column contains 170.
					if (x + preferredWidth > xEnd) {
						xEnd = x + preferredWidth;
						WorksheetItemPosition pos = pane.ColumnScrollRegion.GetItemFromRelativeOffset(xEnd);
						xEnd = pane.ColumnScrollRegion.GetRelativeOffset(pos.Index, false, true);
					}

					break;
				case HorizontalCellAlignment.Right:
					// Example: x 50, xEnd 100, preferred 80: x becomes 20, never below 0; since it
					// moved left, it is snapped to the start of the column containing 20.
					x = Math.Max(Math.Min(x, xEnd - preferredWidth), 0);
					if (xOrig > x)
					{
						WorksheetItemPosition pos = pane.ColumnScrollRegion.GetItemFromRelativeOffset(x);
						x = Math.Max(pane.ColumnScrollRegion.GetRelativeOffset(pos.Index, true, true), 0);
					}

					break;
				case HorizontalCellAlignment.Center:
				case HorizontalCellAlignment.CenterAcrossSelection:
				case HorizontalCellAlignment.Distributed:
					// Example: x 50, xEnd 100, preferred 80 with at least 80 available: center 75,
					// half 40, so the span becomes 35 to 115 before the overflow and snapping
					// steps.
					double actualWidth = xEnd - x;
					if (actualWidth < preferredWidth) {
						double center = actualWidth / 2 + x;

						double halfPreferredWidth = Math.Min(preferredWidth, availableWidthLogical) / 2;
						if (x > center - halfPreferredWidth) {
							x = center - halfPreferredWidth;
							xEnd = center + halfPreferredWidth;

							// Whichever side spills past 0 or past the available width pulls both
							// edges toward the center by the larger overflow, so the center stays
							// fixed.
							double overflowOnXEnd = xEnd - availableWidthLogical;
							double overflowOnXStart = 0 - x;

							double overflow = Math.Max(overflowOnXEnd, overflowOnXStart);
							if (overflow > 0) {
								x = x + overflow;
								xEnd = xEnd - overflow;
							}

							// Both edges are snapped outward to column boundaries (xEnd less one
							// pixel, so an edge already on a boundary does not reach into the next
							// column), then the smaller distance from the center is applied to
							// both sides so the span stays centred.
							WorksheetItemPosition xStartCoord = pane.ColumnScrollRegion.GetItemFromRelativeOffset(x);
							double newX = pane.ColumnScrollRegion.GetRelativeOffset(xStartCoord.Index, true, true);

							WorksheetItemPosition xEndCoord = pane.ColumnScrollRegion.GetItemFromRelativeOffset(xEnd - pixelSize);
							double newXEnd = pane.ColumnScrollRegion.GetRelativeOffset(xEndCoord.Index, false, true);

							double adjustXStart = center - newX;
							double adjustXEnd = newXEnd - center;

							double adjust = Math.Min(adjustXStart, adjustXEnd);
							x = center - adjust;
							xEnd = center + adjust;
						}
					}
					break;
				default:
					break;
			}
		}

		protected virtual void OnBeforeArrange(Size finalSize) {
		}
		/// <summary>
		/// Places every element from the values Measure stored: the bottom tab strip, the scroll
		/// bars, the headers, the select-all button, the splitters with their previews and
		/// crossing, the panes, and last the in-place editor and input message, which read the pane
		/// rects. availableRect shrinks at each step to what is left for the panes. Returns
		/// finalSize unchanged.
		/// </summary>
		public virtual Size Arrange(Size finalSize) {
			this.OnBeforeArrange(finalSize);
			Size arrangeSize = finalSize;
			Rect availableRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
			double verticalScrollBarsThickness = _rowInfo.ScrollBarThickness;
			double horizontalScrollBarAreaHeight = _actualHorizontalScrollAreaHeight;

			double headerBottom = 0;

			// The tabs share the bottom strip with the horizontal scroll bars; their width comes
			// from CalculateTabAreaWidth over the width left of the vertical scroll bars.
			if (_hasTabItemArea || _hasTabAreaBackground) {
				double allocatedTabSplitWidth, allocatedTabWidth;
				double totalTabAreaWidth = this.CalculateTabAreaWidth(Math.Max(finalSize.Width - verticalScrollBarsThickness, 0d), out allocatedTabSplitWidth, out allocatedTabWidth);

				if (_hasTabItemAreaSplitter) {
					// The tab splitter sits directly right of the width allotted to tabs.
					this.ArrangeTabItemAreaSplitter(new Rect(totalTabAreaWidth, finalSize.Height - horizontalScrollBarAreaHeight,
						allocatedTabSplitWidth, horizontalScrollBarAreaHeight));
				}

				if (_hasTabItemArea) {
					// Tabs never get more than their preferred width even when more is allotted;
					// Measure reports the surplus to the tab manager.
					this.ArrangeTabItemArea(new Rect(0, finalSize.Height - horizontalScrollBarAreaHeight,
						Math.Min(totalTabAreaWidth, this.PreferredTabItemAreaWidth), horizontalScrollBarAreaHeight));
					// Becomes the starting X of the horizontal scroll bars so they begin after the
					// tabs and splitter; tabs allotted 200 with a 6 wide splitter start the first
					// bar at 206.
					headerBottom = totalTabAreaWidth + allocatedTabSplitWidth;
				}

				// The border stops at the vertical scroll bar column, while the background runs
				// the full width.
				if (_hasTabAreaBorder)
					this.ArrangeTabAreaBorder(new Rect(0, finalSize.Height - horizontalScrollBarAreaHeight, finalSize.Width - verticalScrollBarsThickness, this.PreferredTabAreaBorderHeight));

				if (_hasTabAreaBackground)
					this.ArrangeTabAreaBackground(new Rect(0, finalSize.Height - horizontalScrollBarAreaHeight, finalSize.Width, horizontalScrollBarAreaHeight));
			}

			if (_rowInfo.ScrollCoordinator != null) {
				// Vertical bars start at the top, with the column header extent folded into the
				// first bar's length.
				this.ArrangeScrollBars(_rowInfo, true, _columnInfo.HeaderAreaExtent, finalSize, verticalScrollBarsThickness, 0, _disabledVerticalScrollBar, _actualHorizontalScrollAreaHeight);

				availableRect.Width = Math.Max(availableRect.Width - verticalScrollBarsThickness, 0d);
			}
			if (_columnInfo.ScrollCoordinator != null) {
				// Horizontal bars start at the tab offset and absorb the row header width; their
				// height is the whole bottom strip.
				this.ArrangeScrollBars(_columnInfo, false, _rowInfo.HeaderAreaExtent, finalSize, horizontalScrollBarAreaHeight, headerBottom,
					_disabledHorizontalScrollBar, _columnInfo.ScrollBarThickness);
			}

			// The strip is 0 high when there are neither horizontal scroll bars nor tabs, in which
			// case this changes nothing.
			availableRect.Height = Math.Max(availableRect.Height - horizontalScrollBarAreaHeight, 0d);

			_rectWithinTabsAndScrollbars = SpreadsheetUtilities.Copy(availableRect);

			// Row headers are placed first, starting below the column header band, and move
			// availableRect right by their width; column headers then start at that new X, to the
			// right of the row headers.
			this.ArrangeHeaders(_rowInfo, new Point(availableRect.X, availableRect.Y + _columnInfo.HeaderAreaExtent), ref availableRect);
			this.ArrangeHeaders(_columnInfo, new Point(availableRect.X, availableRect.Y), ref availableRect);

			if (_hasSelectAllButton) {
				// Need to adjust the rect to be consistent with the headers which have been adjusted
				Rect selectAllRect = new Rect(
					availableRect.X - _rowInfo.HeaderPanelExtent,
					availableRect.Y - _columnInfo.HeaderPanelExtent,
					_rowInfo.HeaderPanelExtent,
					_columnInfo.HeaderPanelExtent);

				this.ArrangeSelectAllButton(selectAllRect);
			}

			// Also store a rect to determine if a drag is valid. We want to extend this a little beyond the bounds to be easier to drag.
			Rect splitterPreviewValidDragRect = new Rect(
				availableRect.X - _rowInfo.HeaderPanelExtent,
				availableRect.Y - _columnInfo.HeaderPanelExtent,
				availableRect.Width + _rowInfo.HeaderPanelExtent + verticalScrollBarsThickness,
				availableRect.Height + _columnInfo.HeaderPanelExtent + horizontalScrollBarAreaHeight);

			// Inflate by some number of pixels
			splitterPreviewValidDragRect.Inflate(30, 30);

			// Kept for OnSplitterDragMouseUp, which tests the drop point against the same rect.
			_splitterPreviewValidDragRect = splitterPreviewValidDragRect;

			Rect rowSplitterRect = Rect.Empty;
			if (_rowInfo.HasSplitter) {
				// The row splitter lies just below the first row region, spanning the row header
				// band and the panes.
				rowSplitterRect = new Rect(
					availableRect.X - _rowInfo.HeaderPanelExtent,
					availableRect.Y + _sheetPaneManager.Rows[0].ActualExtent,
					availableRect.Width + _rowInfo.HeaderPanelExtent,
					_sheetPaneManager.SplitterHeight);

				// Copy taken before the scroll bar extension, so the preview keeps the width
				// without the scroll bar.
				Rect rowSplitterRectWithoutScrollbar = SpreadsheetUtilities.Copy(rowSplitterRect);

				// Extend the rect's width to cover the vertical scrollbar if this is the first splitter
				if (!_rowInfo.Items[0].IsFrozen)
					rowSplitterRect.Width += verticalScrollBarsThickness;

				// Do not render if it won't show up visually
				if (CoreUtilities.GreaterThanOrClose(rowSplitterRect.Top, availableRect.Bottom))
					rowSplitterRect.Height = 0;

				this.ArrangeSplitter(true, rowSplitterRect);

				if (_rowInfo.HasSplitterPreview) {
					// The preview is centred on the pointer's Y: a 6 high splitter with the
					// pointer at 300 puts the preview at 297.
					Rect previewRect = new Rect(
						rowSplitterRectWithoutScrollbar.X,
						_dragPointY - rowSplitterRectWithoutScrollbar.Height / 2,
						rowSplitterRectWithoutScrollbar.Width,
						rowSplitterRectWithoutScrollbar.Height);

					// If a column splitter preview is present and the mouse is not within the drag rect, don't allow showing a row splitter preview
					// Otherwise, if the row drag point is within the drag rect, show the preview all the way across
					if (_columnInfo.HasSplitterPreview) {
						if (_dragPointX < splitterPreviewValidDragRect.X || _dragPointX >= splitterPreviewValidDragRect.Right)
							previewRect = rowSplitterRectWithoutScrollbar;
					}

					// A pointer outside the valid rect vertically parks the preview on the
					// splitter's current position.
					if (_dragPointY < splitterPreviewValidDragRect.Y || _dragPointY >= splitterPreviewValidDragRect.Bottom)
						previewRect = rowSplitterRectWithoutScrollbar;

					// Keeps the preview vertically inside the pane area.
					if (previewRect.Y < availableRect.Y)
						previewRect.Y = availableRect.Y;
					else if (previewRect.Bottom > availableRect.Bottom)
						previewRect.Y = availableRect.Bottom - previewRect.Height;

					this.ArrangeSplitterPreview(true, previewRect);
				}
			}

			Rect columnSplitterRect = Rect.Empty;
			if (_columnInfo.HasSplitter) {
				// Mirror of the row splitter: right of the first column region, spanning the
				// column header band and the panes, with its preview following the pointer's X.
				columnSplitterRect = new Rect(
					availableRect.X + _sheetPaneManager.Columns[0].ActualExtent,
					availableRect.Y - _columnInfo.HeaderPanelExtent,
					_sheetPaneManager.SplitterWidth,
					availableRect.Height + _columnInfo.HeaderPanelExtent);

				Rect columnSplitterRectWithoutScrollbar = SpreadsheetUtilities.Copy(columnSplitterRect);

				// Extend the rect's height to cover the horizontal scrollbar if this is the first splitter
				if (!_columnInfo.Items[0].IsFrozen)
					columnSplitterRect.Height += horizontalScrollBarAreaHeight;

				// Do not render if it won't show up visually
				if (CoreUtilities.GreaterThanOrClose(columnSplitterRect.Left, availableRect.Right))
					columnSplitterRect.Width = 0;

				this.ArrangeSplitter(false, columnSplitterRect);

				if (_columnInfo.HasSplitterPreview) {
					Rect previewRect = new Rect(
						_dragPointX - columnSplitterRectWithoutScrollbar.Width / 2,
						columnSplitterRectWithoutScrollbar.Y,
						columnSplitterRectWithoutScrollbar.Width,
						columnSplitterRectWithoutScrollbar.Height);

					// If a row splitter preview is present and the mouse is not within the drag rect, don't allow showing a column splitter preview
					// Otherwise, if the column drag point is within the drag rect, show the preview all the way across
					if (_rowInfo.HasSplitterPreview) {
						if (_dragPointY < splitterPreviewValidDragRect.Y || _dragPointY >= splitterPreviewValidDragRect.Bottom)
							previewRect = columnSplitterRectWithoutScrollbar;
					}

					if (_dragPointX < splitterPreviewValidDragRect.X || _dragPointX >= splitterPreviewValidDragRect.Right)
						previewRect = columnSplitterRectWithoutScrollbar;

					if (previewRect.X < availableRect.X)
						previewRect.X = availableRect.X;
					else if (previewRect.Right > availableRect.Right)
						previewRect.X = availableRect.Right - previewRect.Width;

					this.ArrangeSplitterPreview(false, previewRect);
				}
			}

			Rect splitterIntersectionRect = Rect.Empty;
			if (_hasSplitterIntersection) {
				// The crossing takes its X span from the column splitter and its Y span from the
				// row splitter; both rects are set, since this flag is on only when both splitters
				// exist.
				Rect rect = new Rect(
					columnSplitterRect.X,
					rowSplitterRect.Y,
					columnSplitterRect.Width,
					rowSplitterRect.Height);

				this.ArrangeSplitterIntersection(rect);

				// Centre of the crossing measured from the row splitter's left and the column
				// splitter's top: a row splitter at X 0 and a 6 wide column splitter at X 200 give
				// 203, so the square runs from 194 to 212.
				double initialX = columnSplitterRect.X - rowSplitterRect.X + columnSplitterRect.Width / 2;
				double initialY = rowSplitterRect.Y - columnSplitterRect.Y + rowSplitterRect.Height / 2;

				splitterIntersectionRect = new Rect(initialX - 9, initialY - 9, 18, 18);
			}
			// Called on every pass, so the derived class also receives Rect.Empty once the
			// crossing is gone.
			this.InitializeSplitterIntersectionRect(splitterIntersectionRect);

			// Stored before the panes, editor and input message are arranged, because
			// ArrangeInputMessage places the message against it and input message drags clamp to
			// it.
			_paneAreaRect = availableRect;

			this.ArrangePanes(availableRect);

			this.ArrangeInPlaceEditorInternal(finalSize);
			this.ArrangeInputMessage(_paneAreaRect);

			return arrangeSize;
		}

		/// <summary>
		/// Places one header per scroll region along the run, each widened by HeaderAdjustment and
		/// separated by the splitter thickness, then cuts the header band from availableRect.
		/// Columns starting at X 40 with regions 300 and 200 and a 6 wide splitter give headers at
		/// 39 width 301, then 345 width 201. With no header layers, as when headers are hidden,
		/// nothing changes.
		/// </summary>
		void ArrangeHeaders(RowColumnInfo info, Point headerLocation, ref Rect availableRect) {
			double headerX = headerLocation.X;
			double headerY = headerLocation.Y;

			double headerWidth = 0, headerHeight = 0;

			if (info.HeaderLayerInfos.Count > 0) {
				double extent;

				IList<SpreadsheetScrollRegion> items = info.Items;

				// The header panel extent accounts for zoom, which is what is rendered.
				extent = info.HeaderPanelExtent;
				bool areRowHeaders = info.AreRowHeaders;

				if (areRowHeaders)
					headerWidth = extent;
				else
					headerHeight = extent;

				for (int i = 0; i < items.Count; i++) {
					SpreadsheetScrollRegion scrollRegion = items[i];

					if (areRowHeaders) {
						headerHeight = scrollRegion.ActualExtent + HeaderAdjustment;
						headerY -= HeaderAdjustment;
					}
					else {
						headerWidth = scrollRegion.ActualExtent + HeaderAdjustment;
						headerX -= HeaderAdjustment;
					}

					Rect headerRect = new Rect(headerX, headerY, headerWidth, headerHeight);

					this.ArrangeLayerContainer<SpreadsheetScrollRegion>(info.HeaderLayerInfos[i].LayerContainer, headerRect);

					if (areRowHeaders)
						headerY += headerHeight + _sheetPaneManager.SplitterHeight;
					else
						headerX += headerWidth + _sheetPaneManager.SplitterWidth;
				}

				if (areRowHeaders) {
					availableRect.X += extent;
					availableRect.Width = Math.Max(availableRect.Width - extent, 0);
				}
				else {
					availableRect.Y += extent;
					availableRect.Height = Math.Max(availableRect.Height - extent, 0);
				}
			}
		}
		/// <summary>
		/// Positions the in-place editor over the edited range, or the active cell when not
		/// editing: offsets come unzoomed from the pane's scroll regions, are zoomed, snapped up to
		/// device pixels and moved by the pane's arrange rect. The editor bounds are limited to the
		/// room in the pane, while the background rect is the union of the cell's own rect and
		/// those bounds. Without a pane, or without a layer for it, the editor receives an empty
		/// rect and no clip.
		/// </summary>
		void ArrangeInPlaceEditorInternal(Size finalSize) {
			SpreadsheetPane pane = this.GetInPlaceEditorPane();
			SpreadsheetCellRange cellRange = this.GetInPlaceEditorCellRangeForPositioning();

			Rect editBounds = new Rect();
			Rect clipRect = Rect.Empty;

			if (pane != null) {
				SheetLayerInfo<SpreadsheetPane> paneInfo = _paneInfos.FirstOrDefault(i => i.ViewObject == pane);

				// Could be hidden
				if (paneInfo != null) {
					bool inEditMode = _spreadsheet.IsInEditMode;

					PixelConverter pixelConverter = this.PixelConverter;
					// One device pixel in logical units; a factor of 1.25 gives 0.8.
					double pixelSize = 1 / pixelConverter.LogicalToDevicePixelFactor;

					// Values from the virtual hooks, zero unless overridden; the double negation
					// below adds them to the editor's edges.
					double dpiOffsetX = -this.GetRelativeWindowDpiOffsetX(paneInfo.ArrangeRect.X);
					double dpiOffsetY = -this.GetRelativeWindowDpiOffsetY(paneInfo.ArrangeRect.Y);

					double zoom = pane.RowScrollRegion.ZoomLevel;
					double availableWidth = paneInfo.ArrangeRect.Width;
					double availableHeight = paneInfo.ArrangeRect.Height;

					double xStartArrange = pane.ColumnScrollRegion.GetRelativeOffset(cellRange.FirstColumn, true, true);
					double yStartArrange = pane.RowScrollRegion.GetRelativeOffset(cellRange.FirstRow, true, true);
					double xEndArrange = pane.ColumnScrollRegion.GetRelativeOffset(cellRange.LastColumn, false, true);
					double yEndArrange = pane.RowScrollRegion.GetRelativeOffset(cellRange.LastRow, false, true);

					// Keeps the cell's own end before alignment may widen the editor span; the
					// background rect is built from it.
					double xEndForRestriction = xEndArrange;
					double yEndForRestriction = yEndArrange;

					// The editor is at least its preferred height even when the rows are shorter.
					yEndArrange = Math.Max(yEndArrange, yStartArrange + this.GetPreferredInPlaceEditorHeight());
					if (inEditMode) {
						this.AdjustEditorHorizontalForAlignment(pane, zoom, availableWidth, _spreadsheet.CellEditManager.GetPreferredWidth(), pixelSize, ref xStartArrange, ref xEndArrange);
					}

					// Width is the smaller of the span and the unzoomed room left in the pane,
					// less one pixel: with pane width 500, start 100 and zoom 2 the room is (500 -
					// 200) / 2 = 150.
					double arrangeWidthForBounding = Math.Max(Math.Min(xEndArrange - xStartArrange, (availableWidth - xStartArrange * zoom) / zoom) - pixelSize, 0d);
					double arrangeHeightForBounding = Math.Max(Math.Min(yEndArrange - yStartArrange, (availableHeight - yStartArrange * zoom) / zoom) - pixelSize, 0d);

					// Everything other than the scroll regions themselves are already zoomed. So don't zoom here.
					double editorX = paneInfo.ArrangeRect.X + pixelConverter.SnapUp(xStartArrange * zoom) - dpiOffsetX;
					double editorXEnd = paneInfo.ArrangeRect.X + pixelConverter.SnapUp((xStartArrange * zoom) + arrangeWidthForBounding) - dpiOffsetX;
					double editorY = paneInfo.ArrangeRect.Y + pixelConverter.SnapUp(yStartArrange * zoom) - dpiOffsetY;
					double editorYEnd = paneInfo.ArrangeRect.Y + pixelConverter.SnapUp((yStartArrange * zoom) + arrangeHeightForBounding) - dpiOffsetY;

					editBounds.X = editorX;
					editBounds.Y = editorY;

					editBounds.Width = Math.Max(editorXEnd - editorX, 0);
					editBounds.Height = Math.Max(editorYEnd - editorY, 0);

					// Calculate the rect of the editor element itself. It should not be clipped.
					double editorElementMaxRight = paneInfo.ArrangeRect.X + pixelConverter.SnapUp(xEndForRestriction * zoom) - dpiOffsetX;
					double editorElementMaxBottom = paneInfo.ArrangeRect.Y + pixelConverter.SnapUp(yEndForRestriction * zoom) - dpiOffsetY;
					Rect editorRect = new Rect(editorX, editorY,
						Math.Max(editorElementMaxRight - editorX - pixelSize, 0),
						Math.Max(editorElementMaxBottom - editorY - pixelSize, 0));

					// If the height reaches past the range's last row, the bounding height is
					// extended to the end of the row it reaches, still capped by the room in the
					// pane.
					WorksheetItemPosition adjustedBottomForClipCheck = pane.RowScrollRegion.GetItemFromRelativeOffset(yEndArrange - pixelSize);
					if (adjustedBottomForClipCheck.Index > cellRange.LastRow) {
						arrangeHeightForBounding = Math.Max(Math.Min(pane.RowScrollRegion.GetRelativeOffset(adjustedBottomForClipCheck.Index, false, true) - yStartArrange, (availableHeight - yStartArrange * zoom) / zoom) - pixelSize, 0);
					}

					// The union makes the background cover both the cell and the editor, which may
					// be wider or taller.
					editorRect.Union(new Rect(editorX, editorY,
						Math.Max(arrangeWidthForBounding * zoom, 0),
						Math.Max(arrangeHeightForBounding * zoom, 0)));

					clipRect = paneInfo.ArrangeRect;
					this.ArrangeInPlaceEditorBackground(editorRect, clipRect);
				}
			}

			// Called even without a pane, so the editor is always arranged, then with an empty
			// rect and no clip.
			this.ArrangeInPlaceEditor(editBounds, clipRect);
		}
		/// <summary>
		/// Chooses where the validation input message goes: a hidden message is arranged at
		/// (-10000, -10000) with its preferred size; during a drag it follows the pointer minus the
		/// grab offset; a position saved on the worksheet is taken relative to the pane area;
		/// otherwise it goes below the middle of the active cell and, when that does not fit in
		/// panelRect, is clamped and then moved beside or above the cell so it does not cover it.
		/// </summary>
		void ArrangeInputMessage(Rect panelRect) {
			if (_sheetPaneManager != null) {
				double inputMessageHostWidth = this.PreferredInputMessageControlWidth;
				double inputMessageHostHeight = this.PreferredInputMessageControlHeight;

				SheetLayerInfo<SpreadsheetPane> activeCellPane = _paneInfos.FirstOrDefault(l => l.ViewObject == _sheetPaneManager.ActiveCellPane);

				// No selection when the active cell pane has no layer, in which case only the
				// earlier branches can arrange the message.
				SpreadsheetSelection activeSelection = activeCellPane != null ? activeCellPane.ViewObject.ActiveSelection : null;
				Point? position = _sheetPaneManager.Worksheet.ValidationInputMessagePosition;

				Rect inputMessageRect;
				if (_isInputMessageControlVisible == false) {
					this.ArrangeInputMessageControl(new Rect(-10000, -10000, inputMessageHostWidth, inputMessageHostHeight));
				}
				else if (_dragType == DragType.InputMessage) {
					inputMessageRect = new Rect(_dragPointX - _initialDragOffset.X, _dragPointY - _initialDragOffset.Y,
						inputMessageHostWidth, inputMessageHostHeight);
					this.ArrangeInputMessageControl(inputMessageRect);
				}
				else if (position != null) {
					inputMessageRect = new Rect(position.Value.X + _paneAreaRect.X, position.Value.Y + _paneAreaRect.Y,
						inputMessageHostWidth, inputMessageHostHeight);
					this.ArrangeInputMessageControl(inputMessageRect);
				}
				else if (activeSelection != null) {
					Rect panelInfo = activeCellPane.ArrangeRect;

					SpreadsheetCellRange activeCell = activeSelection.ActiveCellAsRange;

					double totalZoom = activeCellPane.ViewObject.RowScrollRegion.ZoomLevel;
					double y1 = activeCellPane.ViewObject.RowScrollRegion.GetRelativeOffset(activeCell.FirstRow, true, true) * totalZoom;
					double y2 = activeCellPane.ViewObject.RowScrollRegion.GetRelativeOffset(activeCell.LastRow, false, true) * totalZoom;
					double x1 = activeCellPane.ViewObject.ColumnScrollRegion.GetRelativeOffset(activeCell.FirstColumn, true, true) * totalZoom;
					double x2 = activeCellPane.ViewObject.ColumnScrollRegion.GetRelativeOffset(activeCell.LastColumn, false, true) * totalZoom;

					// Anchor 5 units below the cell's bottom at its horizontal middle, still in
					// pane offsets before the panel transform.
					Point middleOfCell = SpreadsheetUtilities.CreatePoint(x1 + (x2 - x1) / 2.0d, y2 + 5.0d);

					// Transform them to make adjustments
					Rect activeCellBounds = this.TransformBoundsToPanel(activeCellPane, new Rect(SpreadsheetUtilities.CreatePoint(x1, y1), SpreadsheetUtilities.CreatePoint(x2, y2)));
					Point middleBelowCell = this.TransformPointToPanel(activeCellPane, middleOfCell);

					// We have the top left point for the input message, determined from the middle of the below cell.
					inputMessageRect = new Rect(middleBelowCell.X, middleBelowCell.Y, inputMessageHostWidth, inputMessageHostHeight);

					// Move the control into view. It is moved to the outside of the bottom of the cell partially visible at the top of the pane,
					// then placed below or above, or left or right of the cell if the resulting location is inside bounds.
					if (!panelRect.Contains(inputMessageRect)) {
						if (inputMessageRect.Y < panelRect.Y)
							inputMessageRect.Y = panelRect.Y;
						else if (inputMessageRect.Bottom > panelRect.Bottom)
							inputMessageRect.Y = Math.Max(panelRect.Y, panelRect.Bottom - inputMessageRect.Height);

						if (inputMessageRect.X < panelRect.X)
							inputMessageRect.X = panelRect.X;
						else if (inputMessageRect.Right > panelRect.Right)
							inputMessageRect.X = Math.Max(panelRect.X, panelRect.Right - inputMessageRect.Width);

						// Only the part of the cell within the panel's top band, one pane high,
						// counts as the area to avoid.
						Rect topIntersection = new Rect(panelRect.X, panelRect.Y, panelRect.Width, panelInfo.Height);
						topIntersection.Intersect(activeCellBounds);

						// Adjust if the generated rect intersects the cell.
						if (!topIntersection.IsEmpty && topIntersection.IntersectsWith(inputMessageRect)) {
							// Top edge aligned with the cell's vertical middle, clamped so the
							// message stays inside the panel vertically; used for the side
							// placements.
							double topOfCenteredInputMessage = Math.Max(panelRect.Y, Math.Min(this.TransformPointToPanel(activeCellPane, SpreadsheetUtilities.CreatePoint(0, y1 + (y2 - y1) / 2.0d)).Y, panelRect.Bottom - inputMessageRect.Height));

							// Preference order with a 5 unit gap: right of the cell, then above,
							// then left; only when none fits is the best partial placement
							// searched for.
							if (panelRect.Right - topIntersection.Right >= 5 + inputMessageRect.Width) {
								inputMessageRect.X = topIntersection.Right + 5;
								inputMessageRect.Y = topOfCenteredInputMessage;
							}
							else if (topIntersection.Top >= 5 + inputMessageRect.Height) {
								inputMessageRect.Y = topIntersection.Y - (5 + inputMessageRect.Height);
							}
							else if (topIntersection.Left >= 5 + inputMessageRect.Width) {
								inputMessageRect.X = topIntersection.Left - (5 + inputMessageRect.Width);
								inputMessageRect.Y = topOfCenteredInputMessage;
							}
							else {
								// Find the location that yields the most visible area
								Rect[] adjustments = new Rect[] {
									new Rect(topIntersection.Left - (5 + inputMessageRect.Width), topOfCenteredInputMessage, inputMessageRect.Width, inputMessageRect.Height),
									new Rect(inputMessageRect.X, topIntersection.Y - (5 + inputMessageRect.Height), inputMessageRect.Width, inputMessageRect.Height),
									new Rect(topIntersection.Right + 5, topOfCenteredInputMessage, inputMessageRect.Width, inputMessageRect.Height),
									new Rect(inputMessageRect.X, topIntersection.Bottom + 5, inputMessageRect.Width, inputMessageRect.Height)
								};

								// Picks the candidate (left, above, right or below) with the
								// largest area inside the panel; if none overlaps the panel, the
								// clamped rect is kept.
								int index = -1;
								double totalSpaceIntersectionArea = 0d;

								for (int i = 0; i < adjustments.Length; i++) {
									Rect rect = adjustments[i];

									Rect intersection = new Rect(panelRect.X, panelRect.Y, panelRect.Width, panelRect.Height);
									intersection.Intersect(rect);

									if (!intersection.IsEmpty) {
										double area = intersection.Width * intersection.Height;

										if (area > totalSpaceIntersectionArea) {
											index = i;
											totalSpaceIntersectionArea = area;
										}
									}
								}

								if (index >= 0)
									inputMessageRect = adjustments[index];
							}
						}
					}

					this.ArrangeInputMessageControl(inputMessageRect);
				}
			}
		}
		/// <summary>
		/// Lays panes out row-major: with two column regions, pane 0 is top-left, 1 top-right, 2
		/// bottom-left and 3 bottom-right. X resets at each row end and Y moves down by that row
		/// region's extent plus the splitter height. Each rect is also stored on its layer info for
		/// the editor and input message code.
		/// </summary>
		void ArrangePanes(Rect availableRect) {
			double panelX = availableRect.X;
			double panelY = availableRect.Y;

			double zoom = this.ZoomLevel;

			int rowStep = _columnInfo.Items.Count;
			for (int i = 0; i < _paneInfos.Count; i++) {
				int panelYIndex = i / rowStep;
				int panelXIndex = i % rowStep;

				SpreadsheetScrollRegion rowProvider = _rowInfo.Items[panelYIndex];
				SpreadsheetScrollRegion colProvider = _columnInfo.Items[panelXIndex];

				// Everything is already zoomed (except for the scroll regions themselves), so don't zoom here.
				Rect rect = new Rect(panelX, panelY, colProvider.ActualExtent, rowProvider.ActualExtent);
				_paneInfos[i].ArrangeRect = rect;
				this.ArrangeLayerContainer<SpreadsheetPane>(this._paneInfos[i].LayerContainer, rect);

				if (panelXIndex == rowStep - 1) {
					panelX = availableRect.X;
					panelY += rowProvider.ActualExtent + _sheetPaneManager.SplitterHeight;
				}
				else {
					panelX += colProvider.ActualExtent + _sheetPaneManager.SplitterWidth;
				}
			}
		}

		/// <summary>
		/// Gives each scroll bar a length spanning its region plus any frozen regions before it,
		/// which have no bar of their own; the first bar also spans the header band and starts at
		/// extraInitialOffset, so its length loses that offset. Vertically, with a 20 column
		/// header, a frozen 100 region then a scrolling 300 region, one bar starts at Y 0 with
		/// length 420.
		/// </summary>
		void ArrangeScrollBars(RowColumnInfo info, bool isVertical, double headerAreaExtent, Size finalSize, double otherExtent, double extraInitialOffset, 
			IPlatformScrollBarAdapter disabledScrollBar, double oppositeScrollBarThickness) {
			ScrollBarVisibilityCoordinator rowCoordinator = info.ScrollCoordinator;

			if (rowCoordinator == null)
				return;

			IList<SpreadsheetScrollRegion> scrollRegionProviders = info.Items;

			IEnumerator<SpreadsheetScrollRegion> scrollRegionEnumerator =
				(scrollRegionProviders ?? new SpreadsheetScrollRegion[0]).GetEnumerator();

			IEnumerator<ScrollBarInfoMediator> scrollBarMediatorEnumerator = rowCoordinator.Mediators.GetEnumerator();

			// This tracks if we have actually arranged scroll bars for this layout manager. If this is still 0 after the loop we know we need
			// to use the disabled scroll bar.
			int rowsArranged = 0;

			Rect scrollBarRect = isVertical ? 
				new Rect(finalSize.Width - otherExtent, extraInitialOffset, otherExtent, 0)
				: new Rect(extraInitialOffset, finalSize.Height - otherExtent, 0, otherExtent);

			// Same as HeaderPanelExtent, but accounting for zoom. Need to accumulate scroll bar extents here, so we can accommodate the extra space with the
			// first scroll bar to account for the extra heights needed if we are zoomed out and thus have a bigger right column header area extent.
			double accumulatedScrollBarExtentAtStart = headerAreaExtent;

			while (scrollRegionEnumerator.MoveNext()) {
				// Mediators are expected to pair one-to-one and in order with the regions;
				// MeasureScrollBars keeps them in step through VerifyScrollBars.
				scrollBarMediatorEnumerator.MoveNext();

				IPlatformScrollBarAdapter adapter = scrollBarMediatorEnumerator.Current.ScrollBar;

				double extent = scrollRegionEnumerator.Current.ActualExtent;

				if (adapter != null) {
					// Carries the frozen extents and, for the first bar, the header extent, then
					// resets so later bars cover only their own regions.
					double length = Math.Max(extent + accumulatedScrollBarExtentAtStart - extraInitialOffset, 0);
					accumulatedScrollBarExtentAtStart = 0;

					if (isVertical)
						scrollBarRect.Height = length;
					else
						scrollBarRect.Width = length;

					this.ArrangeScrollBar(adapter, scrollBarRect);

					// The next bar starts after this one plus one splitter thickness.
					if (isVertical)
						scrollBarRect.Y += length + _sheetPaneManager.SplitterHeight;
					else
						scrollBarRect.X += length + _sheetPaneManager.SplitterWidth;

					extraInitialOffset = 0;
				}
				else {
					accumulatedScrollBarExtentAtStart += extent;
				}

				rowsArranged++;
			}

			// With no regions the disabled bar spans the side length adjusted by the header
			// extent, the opposite bar thickness and the offset: width 800, no header, opposite 17
			// and offset 206 give 577.
			if (rowsArranged == 0 && disabledScrollBar != null) {
				double length = isVertical ? finalSize.Height : finalSize.Width;
				accumulatedScrollBarExtentAtStart -= oppositeScrollBarThickness;
				length = Math.Max(length + accumulatedScrollBarExtentAtStart - extraInitialOffset, 0);
				accumulatedScrollBarExtentAtStart = 0;

				if (isVertical)
					scrollBarRect.Height = length;
				else
					scrollBarRect.Width = length;

				this.ArrangeScrollBar(disabledScrollBar, scrollBarRect);
			}
		}
		/// <summary>
		/// Repeats the last calculation's input width; used when a tab splitter drag starts.
		/// </summary>
		internal double CalculateTabAreaWidth(out double splitWidth, out double availableWidth) {
			return this.CalculateTabAreaWidth(_lastAvailableTabAreaWidth, out splitWidth, out availableWidth);
		}
		/// <summary>
		/// Returns the width given to tabs as TabManager.Width thousandths of a base width: the row
		/// header width plus the column regions up to and including the first one with a scroll
		/// bar, with splitters between them, less the tab splitter. A base of 400 with Width 500
		/// gives 200. The passed width is used only when there are no row regions; with no tab area
		/// the result is 0.
		/// </summary>
		double CalculateTabAreaWidth(double availableWidthWhenEmpty, out double splitWidth, out double availableWidth) {
			_lastAvailableTabAreaWidth = availableWidthWhenEmpty;

			splitWidth = 0;
			double result = 0;
			availableWidth = availableWidthWhenEmpty;

			if (_rowInfo != null && _rowInfo.Items.Count > 0) {
				availableWidth = _rowInfo.HeaderAreaExtent;
			}

			if (_hasTabItemArea) {
				if (_columnInfo.Items != null) {
					for (int i = 0; i < _columnInfo.Items.Count; i++) {
						SpreadsheetScrollRegion scrollRegion = _columnInfo.Items[i];
						availableWidth += scrollRegion.ActualExtent;

						if (i > 0)
							availableWidth += _sheetPaneManager.SplitterWidth;

						// If we have scroll bars, the last provider will be adjacent to one. So quit after that happens.
						if (_columnInfo.ScrollCoordinator != null && _columnInfo.ScrollCoordinator.Mediators[i].ScrollBar != null) {
							break;
						}
					}
				}

				if (_hasTabItemAreaSplitter) {
					splitWidth = this.PreferredTabItemAreaSplitterWidth;

					availableWidth = Math.Max(availableWidth - splitWidth, 0);
				}

				result = TabManager.Width / 1000d * availableWidth;
			}

			return result;
		}

		/// <summary>
		/// The drag type is cleared before any hook runs, so a nested call returns at once;
		/// previews are removed, then the derived class and OnDragTypeChanged are told. Drag points
		/// and offsets keep their values.
		/// </summary>
		protected internal void CancelElementDrag() {
			if (_dragType != DragType.None) {
				DragType oldDragType = _dragType;
				_dragType = DragType.None;

				if (_rowInfo.HasSplitterPreview) {
					_rowInfo.HasSplitterPreview = false;
					this.RemoveSplitterPreview(true);
				}
				if (_columnInfo.HasSplitterPreview) {
					_columnInfo.HasSplitterPreview = false;
					this.RemoveSplitterPreview(false);
				}

				this.CancelElementDragOverride();
				this.OnDragTypeChanged(oldDragType, DragType.None);
			}
		}
		/// <summary>
		/// Stops a pending splitter drag start; a drag already under way is unaffected.
		/// </summary>
		void CancelSplitterDragTimer() {
			if (_splitterDragStartTimer != null) {
				_splitterDragStartTimer.Cancel();
				_splitterDragStartTimer = null;
			}
		}

		/// <summary>
		/// Visits every live scroll bar, the disabled ones included; both coordinators must exist,
		/// and RemoveScrollBars sets a coordinator to null when that scroll bar kind is turned off.
		/// </summary>
		protected void EnumerateScrollBars(Action<IPlatformScrollBarAdapter> action) {
			foreach (ScrollBarInfoMediator mediator in _rowInfo.ScrollCoordinator.Mediators) {
				if (mediator.ScrollBar != null)
					action(mediator.ScrollBar);
			}

			foreach (ScrollBarInfoMediator mediator in _columnInfo.ScrollCoordinator.Mediators) {
				if (mediator.ScrollBar != null)
					action(mediator.ScrollBar);
			}

			if (_disabledHorizontalScrollBar != null)
				action(_disabledHorizontalScrollBar);

			if (_disabledVerticalScrollBar != null)
				action(_disabledVerticalScrollBar);
		}
		/// <summary>
		/// While editing, the editor's positioning range is used, otherwise the active cell; empty
		/// without a spreadsheet. GetInPlaceEditorPane makes the same choice for the pane.
		/// </summary>
		protected SpreadsheetCellRange GetInPlaceEditorCellRangeForPositioning() {
			if (_spreadsheet == null)
				return SpreadsheetCellRange.Empty;

			if (_spreadsheet.IsInEditMode)
				return _spreadsheet.CellEditManager.EditCellRangeForPositioning;

			return _spreadsheet.ActiveCellAsRange;
		}
		internal SpreadsheetPane GetInPlaceEditorPane() {
			if (_spreadsheet == null)
				return null;

			if (_spreadsheet.IsInEditMode)
				return _spreadsheet.CellEditManager.PaneForEditor;

			return _spreadsheet.ActiveCellPane;
		}
		/// <summary>
		/// Re-measures the pane manager with its last available size before reading the extents
		/// stored by this class.
		/// </summary>
		internal double GetMinimumSpreadareaHeight() {
			_sheetPaneManager.Measure(_sheetPaneManager.PreviousAvailableSize);
			// This is the column header extent, the horizontal scroll area, and an extra pixel at the bottom for the bottom border of the
			// active cell pane. This guy is physical, so we have to do +2
			return _columnInfo.HeaderPanelExtent + _actualHorizontalScrollAreaHeight + 2;
		}
		/// <summary>
		/// Zero by default; ArrangeInPlaceEditorInternal ends up adding the returned value to the
		/// editor's edges.
		/// </summary>
		protected virtual double GetRelativeWindowDpiOffsetX(double x) {
			return 0;
		}
		protected virtual double GetRelativeWindowDpiOffsetY(double y) {
			return 0;
		}
		/// <summary>
		/// Tests panes first, then row headers, then column headers, returning the first hit.
		/// Layer-relative offsets are divided by zoom before lookup, so at zoom 2 a point 300 units
		/// down maps to offset 150. A point inside a layer but past its last item yields null
		/// instead of falling through to later layers.
		/// </summary>
		internal SpreadsheetHitTestResult HitTest(Point pointRelativeToMainControl) {
			Point transformedPoint = this.TransformPointFromControl(pointRelativeToMainControl);

			for (int i = 0; i < _paneInfos.Count; i++) {
				SheetLayerInfo<SpreadsheetPane> paneLayer = _paneInfos[i];

				Rect paneBounds = this.GetRelativeLayerBounds<SpreadsheetPane>(paneLayer.LayerContainer);
				if (paneBounds.Contains(transformedPoint)) {
					SpreadsheetPane hitPane = paneLayer.ViewObject;

					// Now get the coordinates relative to the pane
					Point pointRelativeToPane = this.TransformPointFromPanel(paneLayer, transformedPoint);

					WorksheetItemPosition rowPosition;
					if (!hitPane.RowScrollRegion.TryGetItemFromRelativeOffset(pointRelativeToPane.Y / hitPane.RowScrollRegion.ZoomLevel, out rowPosition))
						return null;
					int row = rowPosition.Index;

					WorksheetItemPosition colPosition;
					if (!hitPane.ColumnScrollRegion.TryGetItemFromRelativeOffset(pointRelativeToPane.X / hitPane.ColumnScrollRegion.ZoomLevel, out colPosition))
						return null;
					int column = colPosition.Index;

					return new SpreadsheetCellHitTestResult(new SpreadsheetCell(row, column), hitPane);
				}
			}

			for (int rowColIndex = 0; rowColIndex < 2; rowColIndex++) {
				bool areRowHeaders = rowColIndex == 0;
				RowColumnInfo rowColInfo = areRowHeaders ? _rowInfo : _columnInfo;

				if (rowColInfo != null) {
					for (int i = 0; i < rowColInfo.HeaderLayerInfos.Count; i++) {
						SheetLayerInfo<SpreadsheetScrollRegion> layer = rowColInfo.HeaderLayerInfos[i];

						Rect headerRect = this.GetRelativeLayerBounds<SpreadsheetScrollRegion>(layer.LayerContainer);

						if (headerRect.Contains(transformedPoint)) {
							SpreadsheetScrollRegion hitRegion = layer.ViewObject;

							// Now get the coordinates relative to the pane
							Point pointRelativeToPane = this.TransformPointFromPanel(layer, transformedPoint);
							WorksheetItemPosition position;
							if (!hitRegion.TryGetItemFromRelativeOffset((areRowHeaders ? pointRelativeToPane.Y : pointRelativeToPane.X) / hitRegion.ZoomLevel, out position))
								return null;
							return new SpreadsheetHeaderHitTestResult(position.Index, hitRegion);
						}
					}
				}
			}

			return null;
		}
		/// <summary>
		/// Does nothing until Measure has created the control. Item1 of the tuple is passed as the
		/// title and Item2 as the message.
		/// </summary>
		void InitializeInputMessageControl() {
			if (_hasInputMessageControl == false)
				return;

			Tuple<string, string> result = _sheetPaneManager != null ? _sheetPaneManager.ActiveCellInputMessage : null;

			_isInputMessageControlVisible = result != null;

			if (_isInputMessageControlVisible == false) {
				this.HideInputMessageControl();
			}
			else {
				this.ShowInputMessageControl(result.Item2, result.Item1);
			}
		}

		protected virtual void OnBeforeMeasure(Size availableSize) {
		}
		/// <summary>
		/// Measures in dependency order: scroll bars first so their thickness is known, then the
		/// tab strip and bottom strip height, the splitters, the header extents, the pane manager
		/// with what remains, the pane and header layers, the select-all button, the in-place
		/// editor, the tab width and the input message. Returns the panes' size plus scroll bar
		/// thickness, strip height and header extents.
		/// </summary>
		public virtual Size Measure(Size availableSize) {
			this.OnBeforeMeasure(availableSize);
			Size returnSize = new Size();

			_lastMeasureSize = new Size(availableSize.Width, availableSize.Height);

			SpreadsheetPaneManager sheetPaneManager = _sheetPaneManager;
			if (sheetPaneManager != null)
				sheetPaneManager.VerifyBeforeMeasure(); // Need these values right now

			// Workbook metrics stay cached for the whole pass and are released when the using
			// block ends; with no pane manager null is passed.
			using (Workbook.CacheMetricsProvider(sheetPaneManager != null ? sheetPaneManager.Worksheet.Workbook : null)) {
				bool hasVerticalScrollBar, hasHorizontalScrollBar;

				// Scroll bar presence comes from the pane manager, else from the tab manager's
				// workbook window options, else neither.
				if (sheetPaneManager != null) {
					hasHorizontalScrollBar = sheetPaneManager.HasHorizontalScrollBar;
					hasVerticalScrollBar = sheetPaneManager.HasVerticalScrollBar;
				}
				else if (_tabManager != null && _tabManager.Workbook != null)
				{
					hasVerticalScrollBar = (_tabManager.Workbook.WindowOptions.ScrollBars & ScrollBars.Vertical) != 0;
					hasHorizontalScrollBar = (_tabManager.Workbook.WindowOptions.ScrollBars & ScrollBars.Horizontal) != 0;
				}
				else
				{
					hasVerticalScrollBar = hasHorizontalScrollBar = false;
				}

				// Turning a kind off disposes its mediators and bars and zeroes its thickness;
				// turning it on builds them and measures their thickness.
				if (!hasVerticalScrollBar) {
					this.RemoveScrollBars(_rowInfo, ref _disabledVerticalScrollBar);
				}
				else {
					this.MeasureScrollBars(_rowInfo, ref _disabledVerticalScrollBar);
				}

				if (!hasHorizontalScrollBar) {
					this.RemoveScrollBars(_columnInfo, ref _disabledHorizontalScrollBar);
				}
				else {
					this.MeasureScrollBars(_columnInfo, ref _disabledHorizontalScrollBar);
				}

				double verticalScrollBarsThickness = _rowInfo.ScrollBarThickness;
				double horizontalScrollBarAreaHeight = _columnInfo.ScrollBarThickness;

				Size availableSizeForPanes = new Size(availableSize.Width, availableSize.Height);

				// Only the pane manager's flag is consulted here, so with just a tab manager the
				// width is not reduced.
				if (sheetPaneManager != null && sheetPaneManager.HasVerticalScrollBar)
					availableSizeForPanes.Width = Math.Max(availableSizeForPanes.Width - verticalScrollBarsThickness, 0);

				Size szInf = new Size(double.PositiveInfinity, double.PositiveInfinity);

				bool hasTabItemArea = _tabManager != null && _tabManager.IsVisible;
				if (hasTabItemArea != _hasTabItemArea) {
					_hasTabItemArea = hasTabItemArea;
					if (!hasTabItemArea) {
						this.RemoveTabItemArea();
					}
					else {
						this.CreateTabItemArea();
					}
				}

				if (_hasTabItemArea) {
					// When tabs share the strip with a scroll bar it gains one device pixel
					// factor, then grows to fit the tabs: thickness 17 at factor 1.25 gives 18.25,
					// and tabs preferring 22 make it 22.
					if (horizontalScrollBarAreaHeight > 0) {
						horizontalScrollBarAreaHeight += _pixelConverter.LogicalToDevicePixelFactor;
					}

					this.MeasureTabItemArea(szInf);
					horizontalScrollBarAreaHeight = Math.Max(horizontalScrollBarAreaHeight, this.PreferredTabItemAreaHeight);
				}

				// The border follows the tab area; below, the background appears for tabs or a
				// horizontal scroll bar, and the tab splitter needs both.
				bool hasTabAreaBorderNow = hasTabItemArea;
				if (hasTabAreaBorderNow != _hasTabAreaBorder) {
					_hasTabAreaBorder = hasTabAreaBorderNow;
					if (!hasTabAreaBorderNow) {
						this.RemoveTabAreaBorder();
					}
					else {
						this.CreateTabAreaBorder();
					}
				}
				if (_hasTabAreaBorder)
					this.MeasureTabAreaBorder(szInf);

				bool hasTabAreaBackgroundNow = hasTabItemArea || hasHorizontalScrollBar;
				if (hasTabAreaBackgroundNow != _hasTabAreaBackground) {
					_hasTabAreaBackground = hasTabAreaBackgroundNow;
					if (!hasTabAreaBackgroundNow) {
						this.RemoveTabAreaBackground();
					}
					else {
						this.CreateTabAreaBackground();
					}
				}
				if (_hasTabAreaBackground)
					this.MeasureTabAreaBackground(szInf);

				bool hasTabItemAreaSplitter = hasTabItemArea && hasHorizontalScrollBar;
				if (hasTabItemAreaSplitter != _hasTabItemAreaSplitter) {
					_hasTabItemAreaSplitter = hasTabItemAreaSplitter;
					if (!hasTabItemAreaSplitter) {
						this.RemoveTabItemAreaSplitter();
					}
					else {
						this.CreateTabItemAreaSplitter();
					}
				}
				if (_hasTabItemAreaSplitter) {
					this.MeasureTabItemAreaSplitter(szInf);
					horizontalScrollBarAreaHeight = Math.Max(horizontalScrollBarAreaHeight, this.PreferredTabItemAreaSplitterHeight);
				}

				// Final strip height, read by Arrange, GetMinimumSpreadareaHeight and the scroll
				// bar layout.
				_actualHorizontalScrollAreaHeight = horizontalScrollBarAreaHeight;

				if (hasHorizontalScrollBar || hasTabItemArea)
					availableSizeForPanes.Height = Math.Max(availableSizeForPanes.Height - horizontalScrollBarAreaHeight, 0);


				// Splitter thickness is measured before the pane manager is, and pushed into it so
				// its own measure and ArrangePanes step over the same gap.
				double actualWidth = this.MeasureSplitter(_columnInfo);
				double actualHeight = this.MeasureSplitter(_rowInfo);

				if (sheetPaneManager != null) {
					sheetPaneManager.SplitterWidth = actualWidth;
					sheetPaneManager.SplitterHeight = actualHeight;
				}

				bool hasSplitterIntersection = _columnInfo.HasSplitter && _rowInfo.HasSplitter;
				if (hasSplitterIntersection != _hasSplitterIntersection) {
					_hasSplitterIntersection = hasSplitterIntersection;
					if (!hasSplitterIntersection) {
						this.RemoveSplitterIntersection();
					}
					else {
						this.CreateSplitterIntersection();
					}
				}

				if (_hasSplitterIntersection)
					this.MeasureSplitterIntersection(new Size(_sheetPaneManager.SplitterWidth, _sheetPaneManager.SplitterHeight));

				bool showHeaders = sheetPaneManager != null && sheetPaneManager.Worksheet.DisplayOptions.ShowRowAndColumnHeaders;

				// Need these values for later arrange calculation
				double actualColHeight = sheetPaneManager != null && showHeaders ? sheetPaneManager.OwnerState.RenderCache.CalculateColumnHeaderHeight(sheetPaneManager.Worksheet, sheetPaneManager.PixelSizeY) : 0;

				_columnInfo.HeaderPanelExtent = actualColHeight;

				// Row header width depends on the largest row number in view, so the row count is
				// taken from the height left under the column headers.
				double availableHeightForRowCount = Math.Max(availableSizeForPanes.Height - actualColHeight, 0);

				// Must pass in unzoomed available height for correct row count calculation
				int maxRowIndexInView = sheetPaneManager != null ? sheetPaneManager.GetMaxRowIndexInView(availableHeightForRowCount) : 0;

				double actualRowWidth = sheetPaneManager != null && showHeaders ? sheetPaneManager.OwnerState.RenderCache.CalculateRowHeaderWidth(maxRowIndexInView, sheetPaneManager.Worksheet, sheetPaneManager.PixelSizeX) : 0;

				_rowInfo.HeaderPanelExtent = actualRowWidth;

				// Area and panel extents are equal here; the pane manager receives them for its
				// own layout.
				_columnInfo.HeaderAreaExtent = _columnInfo.HeaderPanelExtent;
				_rowInfo.HeaderAreaExtent = _rowInfo.HeaderPanelExtent;

				if (sheetPaneManager != null) {
					sheetPaneManager.ColumnHeaderAreaExtent = _columnInfo.HeaderAreaExtent;
					sheetPaneManager.RowHeaderAreaExtent = _rowInfo.HeaderAreaExtent;

					// Add the extra to the lead panes
					sheetPaneManager.Rows[0].ReservedExtent = sheetPaneManager.Rows[0].SizingMode == SpreadsheetPaneRowColumnSizingMode.SizeToExtent ? _columnInfo.HeaderAreaExtent : 0;
					sheetPaneManager.Columns[0].ReservedExtent = sheetPaneManager.Columns[0].SizingMode == SpreadsheetPaneRowColumnSizingMode.SizeToExtent ? _rowInfo.HeaderAreaExtent : 0;
				}

				availableSizeForPanes.Height = Math.Max(availableSizeForPanes.Height - _columnInfo.HeaderAreaExtent, 0);
				availableSizeForPanes.Width = Math.Max(availableSizeForPanes.Width - _rowInfo.HeaderAreaExtent, 0);

				// The panes get what remains after scroll bars, strip and headers; without a
				// manager they measure as zero.
				Size actualSize = sheetPaneManager != null ? sheetPaneManager.Measure(availableSizeForPanes) : new Size();

				returnSize.Width += actualSize.Width + verticalScrollBarsThickness + _rowInfo.HeaderPanelExtent;
				returnSize.Height += actualSize.Height + horizontalScrollBarAreaHeight + _columnInfo.HeaderPanelExtent;

				// Layers are verified after the manager's measure, so the pane and region lists
				// and their extents are current.
				this.MeasurePanes();
				this.MeasureHeaders(_columnInfo);
				this.MeasureHeaders(_rowInfo);

				// The select-all button exists only when both row and column headers do.
				bool hasSelectAllButtonNow = _columnInfo.HeaderLayerInfos.Count > 0 && _rowInfo.HeaderLayerInfos.Count > 0;
				if (hasSelectAllButtonNow != _hasSelectAllButton) {
					_hasSelectAllButton = hasSelectAllButtonNow;
					if (!hasSelectAllButtonNow) {
						this.RemoveSelectAllButton();
					}
					else {
						this.CreateSelectAllButton();
					}
				}

				if (_hasSelectAllButton)
					this.MeasureSelectAllButton(new Size(_rowInfo.HeaderPanelExtent, _columnInfo.HeaderPanelExtent));

				this.MeasureInPlaceEditorInternal(availableSize);

				if (_hasTabItemArea) {
					double allocatedTabSplitWidth, allocatedTabWidth, availableWidthWithNoTabBorder;

					// An infinite width falls back to 0 instead of infinity.
					availableWidthWithNoTabBorder = double.IsInfinity(availableSize.Width) ? 0 : Math.Max(availableSize.Width - verticalScrollBarsThickness, 0);

					double totalTabAreaWidth = this.CalculateTabAreaWidth(availableWidthWithNoTabBorder, out allocatedTabSplitWidth, out allocatedTabWidth);

					// Width beyond the tabs' preferred width is reported as extra; if the tabs
					// want more than allotted, they are measured again, constrained to the
					// allotment.
					if (_tabManager != null)
						_tabManager.ExtraAvailableWidth = Math.Max(totalTabAreaWidth - this.PreferredTabItemAreaWidth, 0);

					if (this.PreferredTabItemAreaWidth > totalTabAreaWidth)
						this.MeasureTabItemArea(new Size(totalTabAreaWidth, double.PositiveInfinity));
				}

				// The input message control is created on the first pass and refreshed on every
				// pass.
				if (!_hasInputMessageControl) {
					_hasInputMessageControl = true;
					this.CreateInputMessageControl();
				}
				this.InitializeInputMessageControl();
				this.MeasureInputMessageControl(szInf);
			}

			return returnSize;
		}
		/// <summary>
		/// Sizes the editor from the same span as ArrangeInPlaceEditorInternal but with the scroll
		/// regions' extents instead of arrange rects; its height is all the room below the start
		/// row in the pane, not the cell height. The background is created once and measured
		/// without limit.
		/// </summary>
		void MeasureInPlaceEditorInternal(Size availableSize) {
			// Always present. Created alongside the cell editor
			if (!_hasInPlaceEditor) {
				_hasInPlaceEditor = true;
				this.CreateInPlaceEditor();
			}

			SpreadsheetPane pane = this.GetInPlaceEditorPane();

			Size inPlaceEditSize = new Size();

			if (pane != null) {
				bool inEditMode = _spreadsheet.IsInEditMode;

				SpreadsheetCellRange cellRange = this.GetInPlaceEditorCellRangeForPositioning();

				double pixelSize = 1 / this.PixelConverter.LogicalToDevicePixelFactor;

				double zoom = pane.RowScrollRegion.ZoomLevel;
				double availableWidth = pane.ColumnScrollRegion.ActualExtent;
				double availableHeight = pane.RowScrollRegion.ActualExtent;

				double xStartArrange = pane.ColumnScrollRegion.GetRelativeOffset(cellRange.FirstColumn, true, true);
				double yStartArrange = pane.RowScrollRegion.GetRelativeOffset(cellRange.FirstRow, true, true);
				double xEndArrange = pane.ColumnScrollRegion.GetRelativeOffset(cellRange.LastColumn, false, true);
				pane.RowScrollRegion.GetRelativeOffset(cellRange.LastRow, false, true);

				if (inEditMode) {
					this.AdjustEditorHorizontalForAlignment(pane, zoom, availableWidth, _spreadsheet.CellEditManager.GetPreferredWidth(), pixelSize, ref xStartArrange, ref xEndArrange);
				}

				double arrangeWidthForBounding = Math.Max(Math.Min(xEndArrange - xStartArrange, (availableWidth - xStartArrange * zoom) / zoom) - pixelSize, 0d);
				double preferredHeight = Math.Max((availableHeight - yStartArrange * zoom) / zoom - pixelSize, 0d);

				inPlaceEditSize.Width = arrangeWidthForBounding;
				inPlaceEditSize.Height = preferredHeight;
			}

			this.MeasureInPlaceEditor(inPlaceEditSize);

			if (!_hasInPlaceEditorBackground) {
				_hasInPlaceEditorBackground = true;
				this.CreateInPlaceEditorBackground();
			}

			this.MeasureInPlaceEditorBackground(new Size(double.PositiveInfinity, double.PositiveInfinity));
		}
		/// <summary>
		/// Keeps one header layer per region while headers are shown and none otherwise, then
		/// measures each with no size limit.
		/// </summary>
		double MeasureHeaders(RowColumnInfo info) {
			IList<SpreadsheetScrollRegion> itemSrc = info.Items;
			int itemSrcCount = itemSrc.Count;

			List<SheetLayerInfo<SpreadsheetScrollRegion>> infoList = info.HeaderLayerInfos;

			bool showHeaders = _sheetPaneManager != null && _sheetPaneManager.Worksheet.DisplayOptions.ShowRowAndColumnHeaders;

			bool areRowHeaders = info.AreRowHeaders;

			double maxColHdrHeight = 0;

			this.VerifySheetLayerInfos(showHeaders ? itemSrc : new SpreadsheetScrollRegion[0], infoList, itemAdded => {
			},
				itemRemoved => {
				}
				, (Func<SpreadsheetScrollRegion, IElementLayerContainer>)this.CreateHeaderLayerContainer);

			if (itemSrcCount > 0) {
				Size availableSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

				foreach (SheetLayerInfo<SpreadsheetScrollRegion> layerInfo in infoList) {
					this.MeasureLayerContainer<SpreadsheetScrollRegion>(layerInfo.LayerContainer, availableSize);
				}
			}

			return maxColHdrHeight;
		}
		/// <summary>
		/// Keeps one layer per pane, giving each pane its layer container as Panel and clearing
		/// Panel when the pane goes away, then measures each layer at its column and row region
		/// extents.
		/// </summary>
		void MeasurePanes() {
			IList<SpreadsheetPane> itemSrc = _sheetPaneManager != null ? _sheetPaneManager.Panes : new SpreadsheetPane[0];

			List<SheetLayerInfo<SpreadsheetPane>> infoList = _paneInfos;

			this.VerifySheetLayerInfos(itemSrc, infoList, itemAdded => {
				itemAdded.ViewObject.Panel = itemAdded.LayerContainer;
			}, itemRemoved => {
				itemRemoved.ViewObject.Panel = null;
			}, (Func<SpreadsheetPane, IElementLayerContainer>)this.CreatePaneLayerContainer);

			if (_sheetPaneManager != null) {
				double zoom = this.ZoomLevel;

				foreach (SheetLayerInfo<SpreadsheetPane> info in infoList) {
					SpreadsheetPane pane = info.ViewObject;

					// Since we bind on scroll region extent / viewport, need to calculate that
					Size panelSize = new Size(
						pane.ColumnScrollRegion.ActualExtent,
						pane.RowScrollRegion.ActualExtent);

					this.MeasureLayerContainer<SpreadsheetPane>(info.LayerContainer, panelSize);
				}
			}
		}
		/// <summary>
		/// Creates the coordinator if needed, brings its mediators into line with the regions, and
		/// measures each bar with its own extent plus the frozen regions before it, where a zero
		/// length becomes unlimited. The largest preferred cross size becomes the thickness. With
		/// no regions the disabled bar is created once and measured; otherwise it is removed.
		/// </summary>
		void MeasureScrollBars(RowColumnInfo info, ref IPlatformScrollBarAdapter disabledScrollBar) {
			ScrollBarVisibilityCoordinator coordinator = info.ScrollCoordinator;
			if (coordinator == null)
				info.ScrollCoordinator = coordinator = new ScrollBarVisibilityCoordinator();

			IList<SpreadsheetScrollRegion> providers = info.Items;

			bool areRowHeaders = info.AreRowHeaders;

			this.VerifyScrollBars(providers, coordinator, areRowHeaders ? ScrollInfoOrientation.Vertical : ScrollInfoOrientation.Horizontal);

			IEnumerator<SpreadsheetScrollRegion> providerEnumerator =
				(providers ?? new SpreadsheetScrollRegion[0]).GetEnumerator();

			IEnumerator<ScrollBarInfoMediator> mediatorEnumerator = coordinator.Mediators.GetEnumerator();

			int rowsMeasured = 0;

			double extentOfStuffWithoutScrollBar = 0,
				maxExtentOfScrollBars = 0;

			while (providerEnumerator.MoveNext()) {
				mediatorEnumerator.MoveNext();

				IPlatformScrollBarAdapter adapter = mediatorEnumerator.Current.ScrollBar;

				double extent = providerEnumerator.Current.ActualExtent;

				if (adapter != null) {
					double length = Math.Max(extent + extentOfStuffWithoutScrollBar, 0);

					if (length == 0)
						length = double.PositiveInfinity;

					Size size = areRowHeaders ? new Size(double.PositiveInfinity, length) : new Size(length, double.PositiveInfinity);

					this.MeasureScrollBar(adapter, size);
					extentOfStuffWithoutScrollBar = 0;

					maxExtentOfScrollBars = Math.Max(maxExtentOfScrollBars,
						areRowHeaders ? this.GetPreferredScrollBarWidth(adapter) : this.GetPreferredScrollBarHeight(adapter));
				}
				else {
					extentOfStuffWithoutScrollBar += extent;
				}

				rowsMeasured++;
			}

			if (rowsMeasured == 0) {
				if (disabledScrollBar == null) {
					disabledScrollBar = this.CreateScrollBar(areRowHeaders ? ScrollInfoOrientation.Vertical : ScrollInfoOrientation.Horizontal);
					this.InitializeScrollBar(disabledScrollBar, null);
				}

				this.MeasureScrollBar(disabledScrollBar, new Size(double.PositiveInfinity, double.PositiveInfinity));

				maxExtentOfScrollBars = Math.Max(maxExtentOfScrollBars,
					areRowHeaders ? this.GetPreferredScrollBarWidth(disabledScrollBar) : this.GetPreferredScrollBarHeight(disabledScrollBar));
			}
			else {
				this.RemoveDisabledScrollBar(ref disabledScrollBar);
			}

			info.ScrollBarThickness = maxExtentOfScrollBars;
		}
		/// <summary>
		/// A splitter exists only when there are at least two regions; it is initialized from the
		/// first two and measured with no limit. Returns its preferred thickness, or 0 without one.
		/// </summary>
		double MeasureSplitter(RowColumnInfo info) {
			IList<SpreadsheetScrollRegion> items = info.Items;

			bool show = items.Count > 1;

			if (show != info.HasSplitter) {
				info.HasSplitter = show;

				if (show) {
					this.CreateSplitter(info.AreRowHeaders);
				}
				else {
					this.RemoveSplitter(info.AreRowHeaders);
				}
			}

			if (info.HasSplitter) {
				this.InitializeSplitter(info.AreRowHeaders, items[0].SizingMode == SpreadsheetPaneRowColumnSizingMode.SizeToExtent, items[0], items[1]);
				this.MeasureSplitter(info.AreRowHeaders, new Size(double.PositiveInfinity, double.PositiveInfinity));

				if (info.HasSplitterPreview)
					this.MeasureSplitterPreview(info.AreRowHeaders, new Size(double.PositiveInfinity, double.PositiveInfinity));

				return this.GetPreferredSplitterThickness(info.AreRowHeaders);
			}
			else {
				return 0;
			}
		}
		/// <summary>
		/// Clearing the saved position sends the message back to automatic placement under the
		/// active cell.
		/// </summary>
		internal void OnDoubleClickInputMessage() {
			if (_sheetPaneManager != null)
				_sheetPaneManager.Worksheet.ValidationInputMessagePosition = null;
		}
		protected virtual void OnDragTypeChanged(DragType oldType, DragType newType) {

		}
		/// <summary>
		/// Stores the pointer and requests an arrange. For an input message drag the point is
		/// clamped into the pane area; for a tab splitter drag the width left of the pointer
		/// becomes thousandths of the available width, rounded and clamped to 0 to 1000, so 150 of
		/// 400 gives 375, which is written to the workbook's TabBarWidth.
		/// </summary>
		protected internal void OnElementDragMouseMove(Point relativePoint) {
			_dragPointX = relativePoint.X;
			_dragPointY = relativePoint.Y;

			if (_dragType == DragType.InputMessage) {
				double verifiedX = _dragPointX;
				double verifiedY = _dragPointY;

				if (_dragPointX < _paneAreaRect.X) {
					verifiedX = _paneAreaRect.X;
				}
				else if (_dragPointX > _paneAreaRect.Right) {
					verifiedX = _paneAreaRect.Right;
				}
				if (_dragPointY < _paneAreaRect.Y) {
					verifiedY = _paneAreaRect.Y;
				}
				else if (_dragPointY > _paneAreaRect.Bottom) {
					verifiedY = _paneAreaRect.Bottom;
				}

				// Constrain it w/in the bounds of the main grid
				_dragPointX = verifiedX;
				_dragPointY = verifiedY;
			}
			else if (_dragType == DragType.TabItemAreaSplitter) {
				double widthForDrag = relativePoint.X - _initialDragOffset.X;

				int tabBarWidth = (int)Math.Max(Math.Min(MathUtilities.MidpointRoundingAwayFromZero(Math.Max(Math.Min(widthForDrag, _availableWidthForTabItemAreaDrag), 0) / _availableWidthForTabItemAreaDrag * 1000d), 1000), 0);

				if (_tabManager != null && _tabManager.Workbook != null)
					_tabManager.Workbook.WindowOptions.TabBarWidth = tabBarWidth;
			}

			this.InvalidateArrange();
		}
		/// <summary>
		/// For an input message, the final position is made relative to the pane area before the
		/// drag ends and is saved on the worksheet, matching how ArrangeInputMessage reads it; a
		/// tab splitter drag only ends, since moves have already written its width.
		/// </summary>
		protected internal void OnElementDragMouseUp() {
			switch (_dragType) {
				case DragType.None:
					return;
				case DragType.PaneSplitter:
					this.OnSplitterDragMouseUp();
					return;
				case DragType.InputMessage:
					Point adjustedPosition = SpreadsheetUtilities.CreatePoint(_dragPointX - _initialDragOffset.X - _paneAreaRect.X, _dragPointY - _initialDragOffset.Y - _paneAreaRect.Y);

					this.CancelElementDrag();

					if (_sheetPaneManager != null)
						_sheetPaneManager.Worksheet.ValidationInputMessagePosition = adjustedPosition;

					return;
				case DragType.TabItemAreaSplitter:
					this.CancelElementDrag();
					return;
				default:
					return;
			}
		}
		/// <summary>
		/// Handles only the left button, returning true for it. A double click lets the spreadsheet
		/// act on the row splitter, the column splitter or both. A single press first tries to
		/// leave edit mode, and no drag is prepared if that fails; otherwise the pointer is
		/// captured and a timer of the double-click time starts the drag unless movement starts it
		/// sooner or a release cancels it.
		/// </summary>
		internal bool OnSplitterMouseDown(PaneSplitterType splitterType, InputProxy proxy, Point panelRelativePoint) {
			this.CancelSplitterDragTimer();

			if (proxy.GetChangeType() == InputContactChangeType.MouseLeftButton) {
				_splitterDragType = splitterType;
				if (proxy.GetInputClickCount() == 2) {
					// The intersection sets both splitters
					_spreadsheet.OnDoubleClickSplitter(splitterType == PaneSplitterType.RowSplitter || splitterType == PaneSplitterType.SplitterIntersection,
						splitterType == PaneSplitterType.ColumnSplitter || splitterType == PaneSplitterType.SplitterIntersection);
				}
				else {
					if (_spreadsheet.TryExitEditMode(true)) {
						_initialDragOffset = proxy.GetRelativePoint();
						_dragPointX = panelRelativePoint.X;
						_dragPointY = panelRelativePoint.Y;

						if (proxy.StartCapture())
							_splitterDragStartTimer = new TimedOperation(this.OnStartDragSplitterTimeout, SpreadsheetUtilities.DoubleClickTimeInMs);
					} 
				}

				return true;
			}
			return false;
		}
		/// <summary>
		/// While a drag start is pending, a move of more than 16 units on either axis from the
		/// press starts it: (100, 100) to (110, 118) qualifies. Starting the drag clears the timer,
		/// so later moves return false.
		/// </summary>
		internal bool OnSplitterMouseMove(InputProxy proxy) {
			if (_splitterDragStartTimer != null) {
				// Start the drag if moved too far
				Point newAbsolutePosition = proxy.GetRelativePoint();
				Point initialDragOffsetPosition = _initialDragOffset;
				if (Math.Abs(newAbsolutePosition.X - initialDragOffsetPosition.X) > 16 ||
				    Math.Abs(newAbsolutePosition.Y - initialDragOffsetPosition.Y) > 16) {
					this.StartPaneSplitterDrag();
				}

				return true;
			}
			return false;
		}
		/// <summary>
		/// A release or lost capture before the drag starts only drops the pending start.
		/// </summary>
		internal void OnSplitterMouseUp(InputProxy proxy) {
			this.CancelSplitterDragTimer();
		}
		internal void OnSplitterLostCapture() {
			this.CancelSplitterDragTimer();
		}
		/// <summary>
		/// Pointer, preview flags and rects are read before CancelElementDrag clears the preview
		/// flags. A drop outside the valid rect is ignored when both previews show; with one
		/// preview it is ignored only if outside along that preview's own axis. The pane manager
		/// turns the drop offset into a pane extent, which is written to the worksheet's unfrozen
		/// pane settings.
		/// </summary>
		void OnSplitterDragMouseUp() {
			double x = _dragPointX, y = _dragPointY;
			bool rowSplitterPreview = _rowInfo.HasSplitterPreview, columnSplitterPreview = _columnInfo.HasSplitterPreview;
			Rect previewBounds = _splitterPreviewValidDragRect;
			Rect paneAreaRect = _paneAreaRect;

			this.CancelElementDrag();

			// If the drop is not valid, bail out
			if (!previewBounds.Contains(x, y)) {
				if (rowSplitterPreview && columnSplitterPreview)
					return;

				if (rowSplitterPreview) {
					if (y < previewBounds.Y || y >= previewBounds.Bottom)
						return;
				}

				if (columnSplitterPreview) {
					if (x < previewBounds.X || x >= previewBounds.Right)
						return;
				}
			}

			int? heightAdjustedOffset = null, widthAdjustedOffset = null;

			if (rowSplitterPreview) {
				heightAdjustedOffset = _sheetPaneManager.GetPaneExtentForSplitterDrop(true, y - paneAreaRect.Y, paneAreaRect.Height - _sheetPaneManager.SplitterHeight, _columnInfo.HeaderAreaExtent);
			}

			if (columnSplitterPreview) {
				widthAdjustedOffset = _sheetPaneManager.GetPaneExtentForSplitterDrop(false, x - paneAreaRect.X, paneAreaRect.Width - _sheetPaneManager.SplitterWidth, _rowInfo.HeaderAreaExtent);
			}

			UnfrozenPaneSettings ups = _sheetPaneManager.Worksheet.DisplayOptions.UnfrozenPaneSettings;
			if (heightAdjustedOffset != null) {
				ups.TopPaneHeight = heightAdjustedOffset.Value;
			}

			if (widthAdjustedOffset != null) {
				ups.LeftPaneWidth = widthAdjustedOffset.Value;
			}
		}
		void OnStartDragSplitterTimeout() {
			this.StartPaneSplitterDrag();
		}
		/// <summary>
		/// Maps each notification to a layout action: collection changes on the row or column
		/// sources, whole-object changes, region extent or freezing, scroll offsets, tab visibility
		/// and width, edit mode and several pane manager properties ask for a new measure; an input
		/// message position change only re-arranges; a new sheet manager is rebound. A null
		/// property name is handled like an empty one.
		/// </summary>
		protected virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo) {
			bool invalidateMeasure = false;

			switch (property ?? "") {
				case "Add":
				case "Remove":
				case "Replace":
				case "Move":
				case "Reset":
					// Collection notifications count only from the pane manager's row or column
					// sources or from a sender of exactly the type
					// SpreadsheetUtilities.OCE_WorkItemPos.
					if (_sheetPaneManager != null && _sheetPaneManager.IsRowOrColumnsSource(sender)) {
						invalidateMeasure = true;
					}
					else if (sender.GetType() == SpreadsheetUtilities.OCE_WorkItemPos) {
						invalidateMeasure = true;
					}
					break;
				case "":
					if (sender == _sheetPaneManager || sender is SpreadsheetScrollRegion) {
						invalidateMeasure = true;
					}
					break;
				case "Extent":
				case "IsFrozen":
					if (sender is SpreadsheetScrollRegion) {
						invalidateMeasure = true;
					}
					break;
				case "ActiveCellPane":
				case "HasHorizontalScrollBar":
				case "HasVerticalScrollBar":
				case "IsLayoutDirty":
				case "ZoomLevel":
				case "ActiveCellInputMessage":
					if (sender == _sheetPaneManager)
						invalidateMeasure = true;
					break;
				case "ActiveCellInputMessagePosition":
					if (sender == _sheetPaneManager)
						this.InvalidateArrange();

					break;
				case "HasSingleSelectionWithAllRowsAndColumns":
					if (_hasSelectAllButton && sender == _sheetPaneManager) {
						this.InvalidateSelectAllButton();
					}
					break;
				case "Offset":
					if (sender is SpreadsheetScrollInfo) {
						invalidateMeasure = true;
					}
					break;
				case "IsVisible":
				case "Width":
				case "ScrollBars":
					if (sender == _tabManager)
						invalidateMeasure = true;
					break;
				// A new active cell moves the editor, which needs a measure, and moves a shown
				// input message, which needs only an arrange.
				case "ActiveCellAsRange":
					if (sender is SpreadsheetSelection) {
						if (_hasInPlaceEditor)
							invalidateMeasure = true;

						if (_sheetPaneManager != null && _sheetPaneManager.ActiveCellInputMessage != null) {
							this.InvalidateArrange();
						}
					}
					break;
				case "SheetManager":
					if (sender == _spreadsheet)
						this.SheetPaneManager = ((Spreadsheet)sender).SheetManager; // The Spreadsheet element feeds you this, so use it

					break;
				case "IsInEditMode":
					if (sender == _spreadsheet)
						invalidateMeasure = true;
					break;
			}

			if (invalidateMeasure)
				this.InvalidateMeasure();
		}
		/// <summary>
		/// Static form taking the manager first; it forwards to the virtual instance handler.
		/// </summary>
		static void OnSubObjectPropertyChanged(SpreadsheetAreaLayoutManager panel, object sender, string property, object extraInfo) {
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}
		/// <summary>
		/// The field is cleared before the remove hook runs.
		/// </summary>
		void RemoveDisabledScrollBar(ref IPlatformScrollBarAdapter disabledScrollBar) {
			if (disabledScrollBar != null) {
				IPlatformScrollBarAdapter toRemove = disabledScrollBar;
				disabledScrollBar = null;
				this.RemoveScrollBar(toRemove);
			}
		}
		/// <summary>
		/// ToArray lets mediators be removed while iterating; afterwards the coordinator is null,
		/// and MeasureScrollBars builds a fresh one when this kind is turned back on.
		/// </summary>
		void RemoveScrollBars(RowColumnInfo rowColInfo, ref IPlatformScrollBarAdapter disabledScrollBar) {
			ScrollBarVisibilityCoordinator coordinator = rowColInfo.ScrollCoordinator;
			if (coordinator != null) {
				foreach (ScrollBarInfoMediator mediator in coordinator.Mediators.ToArray()) {
					IPlatformScrollBarAdapter adapter = mediator.ScrollBar;
					coordinator.Remove(mediator);
					mediator.Dispose();

					if (adapter != null)
						this.RemoveScrollBar(adapter);
				}

				rowColInfo.ScrollCoordinator = null;

				rowColInfo.ScrollBarThickness = 0;
			}

			this.RemoveDisabledScrollBar(ref disabledScrollBar);
		}
		/// <summary>
		/// Ends any current drag, sets the new type and pointer, then lets the derived class start
		/// it; if that refuses, the drag is cancelled again and OnDragTypeChanged reports only the
		/// cancel.
		/// </summary>
		void StartDragImpl(DragType dragType, SpreadsheetCursor cursor, Point panelRelativePoint) {
			this.CancelElementDrag();

			DragType oldDragType = _dragType;
			_dragType = dragType;
			_dragPointX = panelRelativePoint.X;
			_dragPointY = panelRelativePoint.Y;

			// Customize for derived implementation
			if (!this.StartDragOverride(cursor))
			{
				this.CancelElementDrag();
			}

			if (_dragType == dragType)
				this.OnDragTypeChanged(oldDragType, dragType);
		}
		internal void StartInputMessageDrag(Point offset, Point panelRelativePoint) {
			_initialDragOffset = offset;
			this.StartDragImpl(DragType.InputMessage, SpreadsheetCursor.Arrow, panelRelativePoint);
		}
		/// <summary>
		/// A press on the crossing drags both splitters.
		/// </summary>
		void StartPaneSplitterDrag() {
			this.StartPaneSplitterDrag(_splitterDragType == PaneSplitterType.RowSplitter || _splitterDragType == PaneSplitterType.SplitterIntersection, _splitterDragType == PaneSplitterType.ColumnSplitter || _splitterDragType == PaneSplitterType.SplitterIntersection, 
				SpreadsheetUtilities.CreatePoint(_dragPointX, _dragPointY));
		}
		/// <summary>
		/// Drops a direction that has no splitter and returns when neither is left; otherwise
		/// creates the previews and starts the drag with a cross, horizontal or vertical split
		/// cursor.
		/// </summary>
		internal void StartPaneSplitterDrag(bool rowSplitter, bool colSplitter, Point panelRelativePoint)
		{
			this.CancelSplitterDragTimer();

			if (rowSplitter && !_rowInfo.HasSplitter)
				rowSplitter = false;

			if (colSplitter && !_columnInfo.HasSplitter)
				colSplitter = false;

			if (!rowSplitter && !colSplitter) {
				return;
			}

			if (rowSplitter) {
				_rowInfo.HasSplitterPreview = true;
				this.CreateSplitterPreview(true);
			}
			if (colSplitter) {
				_columnInfo.HasSplitterPreview = true;
				this.CreateSplitterPreview(false);
			}

			SpreadsheetCursor cursor = rowSplitter ? (colSplitter ? SpreadsheetCursor.SplitCross : SpreadsheetCursor.SplitHorizontal) : SpreadsheetCursor.SplitVertical;
			this.StartDragImpl(DragType.PaneSplitter, cursor, panelRelativePoint);
		}

		/// <summary>
		/// Refused while editing. Records the grab offset and the width that the tab bar scale maps
		/// onto before starting.
		/// </summary>
		internal bool StartTabAreaSplitterDrag(Point offset, Point panelRelativePoint) {
			if (_spreadsheet.IsInEditModeResolved) {
				return false;
			}

			_initialDragOffset = offset;
			double split;
			this.CalculateTabAreaWidth(out split, out _availableWidthForTabItemAreaDrag);

			this.StartDragImpl(DragType.TabItemAreaSplitter, SpreadsheetCursor.TabItemSplit, panelRelativePoint);
			return true;
		}

		/// <summary>
		/// Rebuilds the coordinator's mediator list in region order. A mediator is kept when its
		/// scroll info is still present and its bar matches the region's frozen state, since frozen
		/// regions have no bar; the others are disposed and their bars collected. New mediators for
		/// unfrozen regions reuse collected bars, last first, or create new ones; bars still left
		/// over are removed at the end.
		/// </summary>
		void UpdateScrollBars(IEnumerable<SpreadsheetScrollRegion> providers, ScrollBarVisibilityCoordinator visibilityCoordinator, ScrollInfoOrientation orientation) {
			ReadOnlyCollection<ScrollBarInfoMediator> mediators = visibilityCoordinator.Mediators;

			List<IPlatformScrollBarAdapter> scrollBarsToRemove = new List<IPlatformScrollBarAdapter>();

			SpreadsheetScrollRegion[] scrollRegionsProviders = providers == null ? new SpreadsheetScrollRegion[0] : providers.ToArray();
			SpreadsheetScrollInfo[] scrollInfos = scrollRegionsProviders.Select(p => p.ScrollInfo).ToArray();

			Dictionary<ScrollInfo, ScrollBarInfoMediator> infoMediatorMap = new Dictionary<ScrollInfo, ScrollBarInfoMediator>();

			for (int i = mediators.Count - 1; i >= 0; i--) {
				ScrollBarInfoMediator mediator = mediators[i];
				int index = Array.IndexOf((ScrollInfo[])scrollInfos, mediator.ScrollInfo);

				if (index >= 0 && scrollRegionsProviders[index].IsFrozen == (mediator.ScrollBar == null)) {
					infoMediatorMap[mediator.ScrollInfo] = mediator;
				}
				else {
					if (mediator.ScrollBar != null)
						scrollBarsToRemove.Add(mediator.ScrollBar);

					mediator.Dispose();
				}

				// Every mediator is taken out, kept ones included, so the second loop can re-add
				// them in the new order.
				visibilityCoordinator.Remove(mediator);
			}

			for (int i = 0; i < scrollInfos.Length; i++) {
				SpreadsheetScrollInfo info = scrollInfos[i];

				ScrollBarInfoMediator mediator;
				if (!infoMediatorMap.TryGetValue(info, out mediator)) {
					mediator = new ExtendedScrollBarInfoMediator(info);
					mediator.ScrollBarIsEnabledAction = () => {
					};

					if (!scrollRegionsProviders[i].IsFrozen) {
						IPlatformScrollBarAdapter scrollBar;

						if (scrollBarsToRemove.Count > 0) {
							int lastIndex = scrollBarsToRemove.Count - 1;
							scrollBar = scrollBarsToRemove[lastIndex];
							scrollBarsToRemove.RemoveAt(lastIndex);
						}
						else {
							scrollBar = this.CreateScrollBar(orientation);
						}

						mediator.ScrollBar = scrollBar;
						this.InitializeScrollBar(scrollBar, info);
					}
				}

				visibilityCoordinator.Add(mediator);
			}

			foreach (IPlatformScrollBarAdapter adapter in scrollBarsToRemove) {
				this.RemoveScrollBar(adapter);
			}
		}
		/// <summary>
		/// Walks regions and mediators in step and calls UpdateScrollBars only when the counts
		/// differ, a scroll info differs, or a frozen region has a bar or an unfrozen one lacks
		/// one. A null list with no mediators needs nothing; a null list with mediators clears
		/// them.
		/// </summary>
		void VerifyScrollBars(IEnumerable<SpreadsheetScrollRegion> items, ScrollBarVisibilityCoordinator visibilityCoordinator, ScrollInfoOrientation orientation) {
			ReadOnlyCollection<ScrollBarInfoMediator> mediators = visibilityCoordinator.Mediators;

			if (items == null) {
				if (mediators.Count == 0)
					return;
			}
			else {
				IEnumerator<SpreadsheetScrollRegion> providerEnumerator = items.GetEnumerator();
				IEnumerator<ScrollBarInfoMediator> mediatorEnumerator = mediators.GetEnumerator();

				bool needUpdate = false;
				do {
					bool hasProvider = providerEnumerator.MoveNext(), hasMediator = mediatorEnumerator.MoveNext();
					if (hasProvider != hasMediator) {
						needUpdate = true;
						break;
					}

					if (!hasProvider)
						break;

					if (providerEnumerator.Current.ScrollInfo != mediatorEnumerator.Current.ScrollInfo) {
						needUpdate = true;
						break;
					}

					bool isFrozen = providerEnumerator.Current.IsFrozen, hasScrollBar = mediatorEnumerator.Current.ScrollBar != null;
					if (isFrozen == hasScrollBar) {
						needUpdate = true;
						break;
					}
				} while (true);

				if (!needUpdate)
					return;
			}

			this.UpdateScrollBars(items, visibilityCoordinator, orientation);
		}
		/// <summary>
		/// Reconciles layer infos with items without recreating containers for items still present:
		/// each item takes the first unused info with an equal view object, so reordered and
		/// duplicate items keep containers. Unmatched infos get onItemRemoved and
		/// OnLayerContainerRemoved before containers are created for unmatched items and reported
		/// through onItemAdded. When count and order already match, nothing happens.
		/// </summary>
		void VerifySheetLayerInfos<T>(IList<T> items, List<SheetLayerInfo<T>> infos,
			Action<SheetLayerInfo<T>> onItemAdded,
			Action<SheetLayerInfo<T>> onItemRemoved,
			Func<T, IElementLayerContainer> layerContainerCreator)
			where T : class, ISupportPropertyChangeNotifications {
			bool hasChange = items.Count != infos.Count;
			EqualityComparer<T> equalityComparer = EqualityComparer<T>.Default;
			if (!hasChange) {
				for (int i = 0; i < infos.Count; i++) {
					if (!(equalityComparer.Equals(infos[i].ViewObject, items[i]))) {
						hasChange = true;
						break;
					}
				}
			}

			if (hasChange) {
				// A bit silly, but copy the list so we have an original
				List<SheetLayerInfo<T>> originalInfos = infos.ToList();

				// Clear out the items but keep the capacity
				infos.Clear();

				// First loop over the new items and map up positions w/ the original to detect re-ordering in the list

				for (int i = 0; i < items.Count; i++) {
					int index = originalInfos.FindIndex(p => equalityComparer.Equals(p.ViewObject, items[i]));

					// A null entry keeps infos aligned with items until the creation loop fills
					// it.
					infos.Add(null);
					if (index >= 0) {
						infos[i] = originalInfos[index];
						originalInfos.RemoveAt(index);
					}
				}

				// Everything that remains in the list is now not used
				for (int i = 0; i < originalInfos.Count; i++) {
					SheetLayerInfo<T> removed = originalInfos[i];

					// Start removal
					if (onItemRemoved != null)
						onItemRemoved(removed);

					this.OnLayerContainerRemoved<T>(removed.LayerContainer);
				}

				// Loop and create layer containers if needed
				for (int i = 0; i < items.Count; i++) {
					if (infos[i] == null) {
						IElementLayerContainer container = layerContainerCreator(items[i]);

						infos[i] = new SheetLayerInfo<T>(items[i], container);

						if (onItemAdded != null)
							onItemAdded(infos[i]);
					}
				}
			}
		}
		/// <summary>
		/// Re-reads the spreadsheet's sheet manager; the setter does nothing if it has not changed.
		/// </summary>
		internal void VerifySheetManager() {
			this.SheetPaneManager = _spreadsheet != null ? _spreadsheet.SheetManager : null;
		}
		#endregion Private Methods

		#region Private Classes

		/// <summary>
		/// Per-direction layout state shared by Measure and Arrange: header band sizes, scroll bar
		/// thickness and coordinator, the scroll regions, header layers and splitter flags.
		/// ScrollCoordinator is null while that scroll bar kind is off.
		/// </summary>
		protected class RowColumnInfo {
			internal double HeaderAreaExtent;
			internal double HeaderPanelExtent;
			internal double ScrollBarThickness;
			internal ScrollBarVisibilityCoordinator ScrollCoordinator;

			internal readonly bool AreRowHeaders;
			internal readonly List<SheetLayerInfo<SpreadsheetScrollRegion>> HeaderLayerInfos = new List<SheetLayerInfo<SpreadsheetScrollRegion>>();
			/// <summary>
			/// Replaced by the pane manager's row or column items when one is attached, and by an
			/// empty array otherwise.
			/// </summary>
			internal IList<SpreadsheetScrollRegion> Items;

			internal bool HasSplitter;
			internal bool HasSplitterPreview;

			internal RowColumnInfo(bool areRowHeaders) {
				// Start out with an empty array, then allocate it when we get the actual panes.
				this.AreRowHeaders = areRowHeaders;
				this.Items = new SpreadsheetScrollRegion[0];
			}
		};

		/// <summary>
		/// Stores information about a corresponding sheet view object and layer
		/// </summary>
		/// <typeparam name="T">The type value type of the sheet view object, either <see cref="SpreadsheetScrollRegion"/> or <see cref="SpreadsheetPane"/></typeparam>
		protected class SheetLayerInfo<T> where T : class {
			internal readonly T ViewObject;
			internal readonly IElementLayerContainer LayerContainer;
			/// <summary>
			/// Set by ArrangePanes for panes and read by the in-place editor and input message
			/// placement.
			/// </summary>
			internal Rect ArrangeRect;

			internal SheetLayerInfo(T viewObject, IElementLayerContainer layerContainer) {
				CoreUtilities.ValidateNotNull(viewObject, "viewObject");

				this.ViewObject = viewObject;
				this.LayerContainer = layerContainer;
			}
		}

		/// <summary>
		/// None means no element drag; the other values select the handling in the mouse move and
		/// mouse up handlers.
		/// </summary>
		protected enum DragType {
			None,

			PaneSplitter,
			InputMessage,
			TabItemAreaSplitter
		}

		#endregion Private Classes
	}
}
