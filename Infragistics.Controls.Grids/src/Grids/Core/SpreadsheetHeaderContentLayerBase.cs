/*
 * Lays out the content of row or column headers as one visual per visible item, and leaves it to
 * subclasses to create, initialize and remove those visuals. MeasureOverride rebuilds a dictionary
 * of HeaderInfo entries keyed by item index and keeps the entries whose item is still shown. It
 * gives the visuals of dropped entries to new items, and sizes the strip from the widest (row) or
 * tallest (column) header and a separate sample header. ArrangeOverride then centers each visual
 * in its item's span, clips it when it does not fit, and re-initializes a header whose state
 * changed. A listener on the scroll region requests layout and render passes through abstract
 * hooks, and it discards the sample header when fonts, text or resources change.
 */
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Grids.Core
{
    #region SpreadsheetHeaderContentLayerBase class 

    /// <summary>
    /// Base class for a panel used to display the contents of the row or column headers.
    /// </summary>
    internal abstract class SpreadsheetHeaderContentLayerBase<TVisual> : SpreadsheetRendererElementLayer<SpreadsheetScrollRegion>
        where TVisual : class
    {
        #region Nested Types
        /// <summary>
        /// Per-item record: Width and Height are read in unzoomed units (measure multiplies them by
        /// the zoom level). State is the header state the record was last built for. IsVerified
        /// marks that an arrange pass has already positioned it.
        /// </summary>
        internal abstract class HeaderInfo
        {
            #region Members
            internal double Width;
            internal double Height;
            internal bool IsVerified;
            internal SpreadsheetHeaderState State;
            internal TVisual Visual;
            #endregion // Members

            #region Methods
            internal abstract void RemoveClip();
            internal abstract void InitializeClip(double x, double y, double width, double height);
            internal abstract void SetOffset(double x, double y);
            #endregion // Methods
        }
        #endregion // Nested Types

        #region Members

        /// <summary>
        /// Registered on the region in the constructor and removed in OnUnloadedOverride.
        /// </summary>
        private IPropertyChangeListener _listener;
        /// <summary>
        /// When true, MeasureOverride and ArrangeOverride also run the base layer's logic before
        /// their own.
        /// </summary>
        private readonly bool _needsRenderer;
        /// <summary>
        /// Rebuilt on every measure pass, so it holds entries only for items in
        /// ActualItemPositions.
        /// </summary>
        private Dictionary<int, HeaderInfo> _headers;
        /// <summary>
        /// Sample header used only for sizing; while it is null, the next measure re-initializes
        /// every visible header and then recreates it.
        /// </summary>
        private HeaderInfo _measureHeaderInfo;
        #endregion //Members

        #region Constructor
        internal SpreadsheetHeaderContentLayerBase(
            SpreadsheetScrollRegion rowOrColumn,
            IRendererElementLayerView<SpreadsheetScrollRegion, ISpreadsheetGraphics> view,
            bool needsRenderer = false)
            : base(rowOrColumn, view, PredefinedSpreadsheetLayers.CellValues)
        {
            this._needsRenderer = needsRenderer;
            this._headers = new Dictionary<int, HeaderInfo>();
            this._listener = new PropertyChangeListener<SpreadsheetHeaderContentLayerBase<TVisual>>(this, OnSubObjectPropertyChanged, false);

            SpreadsheetUtilities.AddListener(rowOrColumn, _listener, true);
        }
        #endregion // Constructor

        #region Base class overrides

        #region ArrangeOverride
        /// <summary>
        /// Positions the child elements.
        /// </summary>
        /// <param name="finalSize">Normal <see cref="Size"/> to use to arrange the control</param>
        protected internal override Rect ArrangeOverride(Size finalSize)
        {
            if (_needsRenderer)
                base.ArrangeOverride(finalSize);

            Rect returnRect = new Rect(0.0, 0.0, finalSize.Width, finalSize.Height);

            SpreadsheetScrollRegion pane = this.ViewModel;
            double zoomLevel = pane.ZoomLevel;

            bool isRowHeader = pane.IsRowHeader;
            double left = 0, top = 0;
            double right = finalSize.Width / zoomLevel;
            double bottom = finalSize.Height / zoomLevel;

            // Boundary offsets of the visible items: item i spans positions[i] to positions[i +
            // 1], so there is one item fewer than offsets.
            double[] positions = pane.GetRelativeItemPositions(boundedRange: false, includeHeaderOffset: true);
            int count = positions.Length - 1;
            ObservableCollectionExtended<WorksheetItemPosition> items = pane.ActualItemPositions;

            pane.HasAnyVisibleSelection();
            WorkbookResourceProvider resourceProvider = pane.ResourceProvider;

            double headerBorderThickness = 1.0;

            // Headers are shifted one unit past the header border along the axis the items run on:
            // down for row headers, right for column headers.
            if (isRowHeader)
                top += headerBorderThickness;
            else
                left += headerBorderThickness;

            // Across the strip a header gets the whole arranged size, converted to unzoomed units;
            // the height also loses one unit, as the per-item height below does.
            double width = Math.Max(right - left, 0);
            double height = Math.Max(bottom - top - 1, 0);

            for (int i = 0; i < count; i++)
            {
                double itemBefore = positions[i];
                double itemAfter = positions[i + 1];

                var info = items[i];
                // Relies on MeasureOverride having created an entry for every item index; an item
                // that measure has not seen makes this indexer throw KeyNotFoundException.
                var header = this._headers[info.Index];

                if (isRowHeader)
                {
                    // Row example: boundaries 20 and 40 give top 21, bottom 41 and height 40 - 21
                    // - 1 = 19.
                    top = itemBefore + headerBorderThickness;
                    bottom = itemAfter + headerBorderThickness;
                    height = Math.Max(bottom - top - 1, 0);
                }
                else
                {
                    left = itemBefore + headerBorderThickness;
                    right = itemAfter + headerBorderThickness;
                    width = Math.Max(right - left, 0);
                }

                var state = pane.GetHeaderState(info.Index);

                // A header placed by an earlier arrange is rebuilt only when its state changed, so
                // hovering or selecting updates it without a new measure; a header that measure
                // has just initialized only records the current state.
                if (header.IsVerified)
                {
                    if (header.State != state)
                    {
                        header.IsVerified = false;
                        header.State = state;
                        InitializeHeaderInfo(pane, header, info.Index, pane.GetHeaderText(info.Index));
                    }
                }
                else
                {
                    header.State = state;
                }

                // Example: a header 50 wide in a 30-wide span gets a clip at x 25 - 15 = 10 with
                // width 30, the middle of its own area, because the clip is in the header's
                // coordinates.
                if (header.Width > width || header.Height > height)
                {
                    // If we are getting clipped by the boundary of the parent, we still need 
                    // to clip the child.
                    //
                    var clippedWidth = Math.Min(width, header.Width);
                    var clippedHeight = Math.Min(height, header.Height);

                    header.InitializeClip(
                        x: header.Width / 2 - clippedWidth / 2,
                        y: header.Height / 2 - clippedHeight / 2,
                        width: clippedWidth,
                        height: clippedHeight);
                }
                else
                    header.RemoveClip();

                // Centers the header in its span; continuing the row example, a header 15 high
                // gets y = 21 + 9.5 - 7.5 = 23.
                header.SetOffset(
                    left + width / 2 - header.Width / 2,
                    top + height / 2 - header.Height / 2);

                // From now on a later arrange compares states for this header instead of just
                // adopting the current one.
                header.IsVerified = true;
            }

            return returnRect;
        }
        #endregion //ArrangeOverride

        #region LayerType
        internal override RenderLayerType LayerType
        {
            get { return RenderLayerType.Foreground; }
        }
        #endregion //LayerType

        #region MeasureOverride
        /// <summary>
        /// Called by Measure() to define the size the control would like given the layout constraints.
        /// </summary>
        /// <param name="availableSize">Size available</param>
        /// <returns>The size this layout thinks it should be</returns>
        protected internal override Size MeasureOverride(Size availableSize)
        {
            if (_needsRenderer)
                base.MeasureOverride(availableSize);

            SpreadsheetScrollRegion pane = this.ViewModel;
            Size measured = new Size();
            bool isRowHeader = pane.IsRowHeader;
            double zoomLevel = pane.ZoomLevel;

            // With no visible items, every visual and header is dropped.
            if (pane == null || pane.ActualItemPositions.Count == 0)
            {
                RemoveAllVisuals();
                _headers.Clear();
            }
            else
            {
                // Keep track of all the headers that used to exist.
                //
                var oldHeaders = new Dictionary<int, HeaderInfo>(this._headers);
                // Entries for items that are still visible move into the new map; whatever stays
                // in oldHeaders belongs to items that are no longer shown.
                this._headers.Clear();

                // And build a list of any available visuals that can be used for new header infos
                foreach (var item in pane.ActualItemPositions)
                {
                    HeaderInfo header;

                    if (oldHeaders.TryGetValue(item.Index, out header))
                    {
                        this._headers.Add(item.Index, header);
                        oldHeaders.Remove(item.Index);
                    }
                }

                // The visuals of those dropped headers form a pool for new headers; taking from
                // the end of the list means RemoveAt shifts nothing.
                var availableVisuals = oldHeaders.Values.Select(h => h.Visual).ToList();
                oldHeaders.Clear();

                int v = availableVisuals.Count - 1;

                // Loop through the headers of the row or column.
                foreach (WorksheetItemPosition item in pane.ActualItemPositions)
                {
                    HeaderInfo header;

                    // An item is (re)initialized when it had no header, or when the sample header
                    // was discarded, which rebuilds every visible header after a font, text,
                    // resource or qualifying zoom change.
                    if (!this._headers.TryGetValue(item.Index, out header) || _measureHeaderInfo == null)
                    {
                        if (header == null)
                        {
                            // Create a new info.
                            this._headers[item.Index] = header = this.CreateHeaderInfo();

                            // Reuse a visual from the pool if one is left over from the previous measure pass.
                            //
                            if (v >= 0)
                            {
                                header.Visual = availableVisuals[v];
                                availableVisuals.RemoveAt(v--);
                            }
                            else
                            {
                                header.Visual = this.CreateVisual();
                            }
                        }

                        // Cleared so that the next arrange adopts the current state instead of
                        // comparing it with a stale one.
                        header.IsVerified = false;
                        int headerIndex = item.Index;
                        this.InitializeHeaderInfo(pane, header, headerIndex, pane.GetHeaderText(headerIndex));
                    }

                    // Keep track of the max width of the header widgets.
                    if (isRowHeader)
                    {
                        // Only the cross-axis size matters, scaled to zoomed units: width for a
                        // row header strip, height for a column header strip.
                        double width = header.Width * zoomLevel;

                        if (width > measured.Width) measured.Width = width;
                    }
                    // Keep track of the max height of the header widgets.
                    else if (!isRowHeader)
                    {
                        double height = header.Height * zoomLevel;

                        if (height > measured.Height) measured.Height = height;
                    }
                }

                // Pooled visuals that no new header claimed are removed for good.
                for (int i = 0, count = availableVisuals.Count; i < count; i++)
                {
                    this.RemoveVisual(availableVisuals[i]);
                }
            }

            // Create a new facade to use to calc mimimum size.
            if (this._measureHeaderInfo == null)
            {
                // - 100 is just a random value to text out widest possible width
                _measureHeaderInfo = CreateHeaderInfo();
                int headerIndex = 100;
                InitializeHeaderInfo(pane, _measureHeaderInfo, headerIndex, pane.GetHeaderText(headerIndex));
            }

            // Keep track of the max width of the header widgets.
            if (isRowHeader)
            {
                // The sample header's zoomed size acts as a minimum alongside the real headers.
                double zoomedWidth = this._measureHeaderInfo.Width * zoomLevel;

                if (zoomedWidth > measured.Width) measured.Width = zoomedWidth;
            }
            // Kepp track of the max height of the header widgets.
            else if (!isRowHeader)
            {
                double zoomedHeight = this._measureHeaderInfo.Height * zoomLevel;

                if (zoomedHeight > measured.Height) measured.Height = zoomedHeight;
            }

            // make sure we have enough size/space to cell margins as
            // well as 2 pixels used for scrollbar and gridlines.
            if (isRowHeader)
                measured.Width += 3 * pane.PixelSizeX;
            else
                measured.Height += 3 * pane.PixelSizeY;

            // One more PixelSizeX on the same axis; for example, a row header whose largest zoomed
            // width is 36 measures 36 + 4 × PixelSizeX wide.
            if (isRowHeader)
                measured.Width += pane.PixelSizeX;
            else
                measured.Height += pane.PixelSizeY;

            return measured;
        }
        #endregion //MeasureOverride

        #region OnUnloadedOverride
        protected override void OnUnloadedOverride()
        {
            base.OnUnloadedOverride();

            if (this.ViewModel != null)
                SpreadsheetUtilities.RemoveListener(this.ViewModel, _listener);
        }
        #endregion //OnUnloadedOverride

        #region Render
        /// <summary>
        /// Draws nothing; this layer's output is the header visuals that ArrangeOverride positions.
        /// </summary>
        internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
        {
        }
        #endregion //Render

        #region RenderCache

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.SheetPaneOwner.RenderCache; }
        }

        #endregion //RenderCache
        #endregion //Base Class Overrides

        #region Properties

        #region Headers
        /// <summary>
        /// Returns the headers contained in the header content layer.
        /// </summary>
        protected IEnumerable<HeaderInfo> Headers { get { return this._headers.Values; } }
        #endregion // Headers

        #endregion // Properties

        #region Methods
        #region Abstract
        /// <summary>
        /// Subclass hooks: visuals are created and removed through CreateVisual, RemoveVisual and
        /// RemoveAllVisuals, records through CreateHeaderInfo and InitializeHeaderInfo, and the
        /// Invalidate methods are what the property listener calls.
        /// </summary>
        protected abstract HeaderInfo CreateHeaderInfo();
        protected abstract TVisual CreateVisual();
        protected abstract void InitializeHeaderInfo(SpreadsheetScrollRegion scrollRegion, HeaderInfo header, int headerIndex, string headerText);
        protected abstract void InvalidateHeaderRender();
        protected abstract void InvalidateHeaderLayout();
        protected abstract void InvalidateSpreadsheetAreaLayout();
        protected abstract void RemoveAllVisuals();
        protected abstract void RemoveVisual(TVisual visual);
        #endregion // Abstract

        #region GetForegroundId
        /// <summary>
        /// Picks a foreground resource from orientation and state; any state not listed falls back
        /// to the plain row or column header foreground.
        /// </summary>
        protected static SpreadsheetResourceId GetForegroundId(bool isRowHeader, SpreadsheetHeaderState state)
        {
            switch (state)
            {
                default:
                    return isRowHeader ? SpreadsheetResourceId.RowHeaderForeground : SpreadsheetResourceId.ColumnHeaderForeground;

                case SpreadsheetHeaderState.IsSelected:
                    return isRowHeader ? SpreadsheetResourceId.RowHeaderSelectedForeground : SpreadsheetResourceId.ColumnHeaderSelectedForeground;

                case SpreadsheetHeaderState.HasCellsWithSelection:
                    return isRowHeader ? SpreadsheetResourceId.RowHeaderHasSelectedCellsForeground : SpreadsheetResourceId.ColumnHeaderHasSelectedCellsForeground;

                case SpreadsheetHeaderState.IsHotTracked:
                    return isRowHeader ? SpreadsheetResourceId.RowHeaderHotTrackedForeground : SpreadsheetResourceId.ColumnHeaderHotTrackedForeground;

                case SpreadsheetHeaderState.IsHotTrackedSelected:
                    return isRowHeader ? SpreadsheetResourceId.RowHeaderHotTrackedSelectedForeground : SpreadsheetResourceId.ColumnHeaderHotTrackedSelectedForeground;
            }
        }
        #endregion // GetForegroundId

        #region OnSubObjectPropertyChanged

        private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool invalidateLayout = false;
            bool invalidateRender = false;

            SpreadsheetScrollRegion pane = this.ViewModel;

            // A null name is treated as empty and matters only in the scroll-offset case.
            switch (property ?? string.Empty)
            {
                case "Add":
                case "Remove":
                case "Replace":
                case "Move":
                case "Reset":
                    // A change in item positions changes which headers exist, so both layout and
                    // render are invalidated; a change in a selection source only needs a repaint.
                    if (sender == pane.ActualItemPositions)
                        invalidateRender = invalidateLayout = true;
                    else if (pane.IsSelectedItemsSource(sender))
                        invalidateRender = true;
                    break;
                case "ZoomLevel":
                    if (sender != pane)
                        break;

                    invalidateRender = invalidateLayout = true;

                    // the spreadsheet areas have a zoom level rendered into their cellpos. this keeps track of
                    // the last known zoom level for that area/cache and ensures that the area is regenerated 
                    // when zoom level changes. however, the height of the column header will not change until 
                    // we regenerate the height in measure.
                    this.InvalidateSpreadsheetAreaLayout();

                    // The sample header is discarded only when the render cache asks for it, so
                    // that the next measure re-initializes every header at the new zoom.
                    if (pane.SheetPaneOwner.RenderCache.ShouldRemeasureAfterZoomLevelChanged)
                        this._measureHeaderInfo = null;
                    break;
                case "HeaderFont":
                case "GetHeaderText":
                case "ResourceProvider":
                    if (sender != pane)
                        break;

                    // We will have to remeasure without regard to the cache in these cases
                    // since actual header infos may have changed.
                    //
                    this._measureHeaderInfo = null;

                    invalidateRender = invalidateLayout = true;
                    break;
                case "ActualItemPositions":
                    if (sender != pane)
                        break;

                    invalidateRender = invalidateLayout = true;
                    break;
                case "HotTrackedIndex":
                case "SelectionMode":
                    if (sender != pane)
                        break;

                    invalidateRender = true;
                    break;
                case "ResourceVersion":
                    // Counts only when the region's current resource provider raises it.
                    if (sender != pane.ResourceProvider)
                        break;

                    // We will have to remeasure without regard to the cache in these cases
                    // since actual header infos may have changed.
                    //
                    this._measureHeaderInfo = null;

                    invalidateRender = invalidateLayout = true;
                    break;
                case "":
                case "Offset":
                    // Scroll offset changes come from ScrollInfo and request only a repaint.
                    if (sender != pane.ScrollInfo)
                        break;

                    invalidateRender = true;
                    break;
            }

            // A change that needs both passes requests layout first and then render.
            if (invalidateLayout)
                this.InvalidateHeaderLayout();
            if (invalidateRender)
                this.InvalidateHeaderRender();
        }

        private void OnSubObjectPropertyChanged(SpreadsheetHeaderContentLayerBase<TVisual> panel, object sender, string property, object extraInfo)
        {
            panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion // OnSubObjectPropertyChanged

        #endregion // Methods
    }

    #endregion // SpreadsheetHeaderContentLayerBase class
}
