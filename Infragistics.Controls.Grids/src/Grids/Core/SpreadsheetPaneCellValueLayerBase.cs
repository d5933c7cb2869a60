/*
 * Keeps one visual for each displayed cell value of a spreadsheet pane, and draws the accounting
 * underlines and conditional-format icons of those values itself. A listener on the pane
 * invalidates arrange, render and layout when a scroll offset, a cell value collection or
 * HideActiveCellContent changes. PerformLayout matches the pane's CellValuesInternal against the
 * current CellInfo list. It keeps the visual of each value that is still present, hands freed
 * visuals to new values and removes the rest, all through abstract hooks that a subclass
 * implements for its TVisual type. Render walks the same CellInfo list, so it draws what the last
 * PerformLayout left in place.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Infragistics;
    using Infragistics.Controls;
    using Infragistics.Controls.Primitives;
    using Infragistics.Documents.Excel;

    /// <summary>
    /// Base classs for layes displaying cell values where their position is offset relatively to cell changes.
    /// </summary>
    /// <typeparam name="TVisual">The type of visual used to represent a row.</typeparam>
    internal abstract class SpreadsheetPaneCellValueLayerBase<TVisual> : SpreadsheetRendererElementLayer<SpreadsheetPane>
    {
        #region Fields

        /// <summary>
        /// Registered on the pane in the constructor and removed again in OnUnloadedOverride. It is
        /// created with useWeakReference false, so it holds this layer strongly until that removal.
        /// </summary>
        private readonly IPropertyChangeListener _listener;
        /// <summary>
        /// Current pairing of cell values with visuals; PerformLayout replaces the whole list and
        /// Render reads it. The list PerformLayout leaves behind contains no null entries, although
        /// it nulls slots in the previous list while matching.
        /// </summary>
        private List<CellInfo> _cellInfos;
        /// <summary>
        /// Passed as useRelative to every GetRelativeOffset call in both Render and PerformLayout;
        /// the constructor defaults it to true.
        /// </summary>
        private readonly bool _useRelativePosition;

        #endregion //Fields

        #region Constructor
        /// <summary>
        /// Creates an instance of the <see cref="SpreadsheetPaneCellValueLayerBase{TVisual}"/> class.
        /// </summary>
        /// <param name="pane">The owning pane</param>
        /// <param name="view">The overall renderer object</param>
        /// <param name="useRelativePosition">A flag indicating whether the the value offset is relative to the grid.</param>
        public SpreadsheetPaneCellValueLayerBase(SpreadsheetPane pane, IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view, bool useRelativePosition = true)
            : base(pane, view, PredefinedSpreadsheetLayers.CellValues)
        {
            _useRelativePosition = useRelativePosition;
            this._cellInfos = new List<CellInfo>();

            this._listener = new PropertyChangeListener<SpreadsheetPaneCellValueLayerBase<TVisual>>(
                this,
                OnSubObjectPropertyChanged,
                useWeakReference: false);

            SpreadsheetUtilities.AddListener(pane, this._listener, true);
        }
        #endregion 
        #region Base Class Overrides

        internal override RenderLayerType LayerType
        {
            get { return RenderLayerType.Foreground; }
        }

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.Owner.RenderCache; }
        }

        #endregion

        #region Render methods

        /// <summary>
        /// Draws only the extras of each cell value, its conditional-format icon and its accounting
        /// underline; the value itself is shown by the TVisual objects that PerformLayout
        /// initializes. Cell edges are scroll-region relative offsets times the zoom level, shifted
        /// by renderRect, then snapped with dpi.SnapUp before conversion to device space.
        /// </summary>
        internal override void Render(ISpreadsheetGraphics g, PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
        {
            SpreadsheetPane pane = this.ViewModel;

            if (pane != null)
            {
                double pixelSizeX = pane.ColumnScrollRegion.PixelSizeX;

                // The ColoredPolyRenderInfo expects a general dpi offset from the origin. The 'elementDpiOffset' is accepted as a negative value.
                // So, reverse it to a positive one.
                double xDpiOffset = elementDpiOffset.X;
                double yDpiOffset = elementDpiOffset.Y;

                SpreadsheetColumnScrollRegion sc = pane.ColumnScrollRegion;
                SpreadsheetRowScrollRegion srr = pane.RowScrollRegion;

                double zoomLevel = sc.ZoomLevel;
                double logicalToDevicePixelFactor = dpi.LogicalToDevicePixelFactor;
                
                // Negated here and subtracted after snapping, so each snapped coordinate ends up
                // shifted by elementDpiOffset itself.
                double deviceLeftOffset = -xDpiOffset;
                double deviceTopOffset = -yDpiOffset;

                bool useRelativePosition = _useRelativePosition;

                // Perf: Use an enumerator over the collection to prevent the List<CellInfo> from making 
                // a copy of the collection. This renderer is a performance-sensitive area of the control. 
                //
                List<CellInfo>.Enumerator renderInfos = _cellInfos.GetEnumerator();
                // The try/finally disposes the struct enumerator even when an entry is skipped
                // with continue or a draw call throws.
                try
                {
                    while (renderInfos.MoveNext())
                    {
                        SpreadsheetCellValueInfo cellValueInfo = renderInfos.Current.Value;

                        // Check if the cell value has underline or icons - if not, there's no reason 
                        // to render this value in this loop.
                        AccountingUnderlineInfo underlineInfo = cellValueInfo.UnderlineInfo;
                        // A value of -1 serves as the no-icon marker when there is no conditional
                        // format or no icon info; PerformLayout tests the same marker.
                        FormatConditionIcon icon = cellValueInfo.ConditionalFormat != null && cellValueInfo.ConditionalFormat.IconInfo != null
                            ? cellValueInfo.ConditionalFormat.IconInfo.Icon : unchecked((FormatConditionIcon)(-1));

                        if (underlineInfo != null || icon != unchecked((FormatConditionIcon)(-1)))
                        {
                            // Example: with renderRect.X 10, a relative start offset of 64 and
                            // zoom 1.5, left is 10 + 96 = 106.
                            double left = renderRect.X + sc.GetRelativeOffset(cellValueInfo.StartColumnIndex, isStart: true, useRelative: useRelativePosition) * zoomLevel;

                            // If we are filling, we want to use the start column index here.
                            short endColumnIndex = cellValueInfo.HorizontalAlignment == HorizontalCellAlignment.Fill ? cellValueInfo.StartColumnIndex : cellValueInfo.EndColumnIndex;
                            double right = renderRect.X + sc.GetRelativeOffset(endColumnIndex, isStart: false, useRelative: useRelativePosition) * zoomLevel;
                            double top = renderRect.Y + srr.GetRelativeOffset(cellValueInfo.StartRowIndex, isStart: true, useRelative: useRelativePosition) * zoomLevel;
                            double bottom = renderRect.Y + srr.GetRelativeOffset(cellValueInfo.EndRowIndex, isStart: false, useRelative: useRelativePosition) * zoomLevel;
                            // Full span before any indents; it is replaced by the text width when
                            // the underline is limited to the text.
                            double definedWidth = right - left;

                            // The vertical indents narrow the area used for icon placement, the
                            // icon clip and the underline position, while the horizontal indents
                            // are applied separately by each feature below.
                            top += cellValueInfo.TopIndent * zoomLevel;
                            bottom -= cellValueInfo.BottomIndent * zoomLevel;

                            // Draw a Icon if one is set.
                            if(icon != unchecked((FormatConditionIcon)(-1)))
                            {
                                // We're reusing the same DrawIcon call from the normal icon glyph element renderer, but this will use custom positioning.
                                // We divide the Icon spacing by 2 and add some more to go with the icon position in excel and ignite as well as the width of the Icon.
                                // We also devide by two at the end to achieve vertical alignment of the icon.
                                var iconSize = Math.Floor(cellValueInfo.IconSize * zoomLevel);
                                // Example: LeftIndent 2, IconSpacing 4 and zoom 2 place the icon
                                // (2 + 2) * 2 = 8 units to the right of left.
                                var iconLeftSide = left + (cellValueInfo.LeftIndent + cellValueInfo.IconSpacing / 2) * zoomLevel;
                                double iconTopSide = top;
                                double iconVerticalPaddingOffset = ((cellValueInfo.IconSpacing / 2) + 3) * zoomLevel; // We add 3 pixels to match the excel and ignite render position (might be due to icon padding)
                                // Vertical Alignment.
                                switch (cellValueInfo.VerticalAlignment)
                                {
                                    case VerticalCellAlignment.Top:
                                        // In the Top case, the icon is moved down by the padding
                                        // while the clip rectangle keeps the cell top.
                                        iconTopSide = top + iconVerticalPaddingOffset;
                                        break;
                                    case VerticalCellAlignment.Center:
                                        // Example: top 0, bottom 20 and iconSize 16 give 0 + 10 -
                                        // 8 = 2.
                                        iconTopSide = top + (bottom -top) / 2.0 - iconSize / 2.0;
                                        break;
                                    case VerticalCellAlignment.Bottom:
                                    case VerticalCellAlignment.Justify:
                                    case VerticalCellAlignment.Distributed:
                                    default:
                                        // Bottom, Justify, Distributed and any unknown alignment
                                        // keep the icon iconVerticalPaddingOffset above the bottom
                                        // edge.
                                        iconTopSide = bottom - (iconSize + iconVerticalPaddingOffset);
                                        break;
                                }
                                // The icon position is snapped and shifted into device space,
                                // while the last four arguments pass the unsnapped cell rectangle.
                                g.DrawIcon(icon, dpi.SnapUp(iconLeftSide) - deviceLeftOffset, dpi.SnapUp(iconTopSide) - deviceTopOffset, iconSize, iconSize, left, top, right - left, bottom - top);
                            }

                            // An underline needs a value to render, so a cell that shows only an
                            // icon stops here.
                            if (underlineInfo != null && cellValueInfo.ValueToRender != null)
                            {
                                // True only when formatted text exists, its zoomed width is below
                                // the span and the underline asks to be clipped to the text. In
                                // every other case the underline runs across the whole cell area.
                                bool isOneCell = cellValueInfo.FormattedText != null && cellValueInfo.FormattedText.Width * zoomLevel < definedWidth ? underlineInfo.ClipToTextArea : false;

                                double computedWidth = isOneCell ? cellValueInfo.FormattedText.Width * zoomLevel : 0;
                                // Any underline that is not single draws two lines.
                                int numberOfLines = underlineInfo.IsSingle ? 1 : 2;

                                if (isOneCell && cellValueInfo.HorizontalAlignment == HorizontalCellAlignment.Fill)
                                {
                                    if (cellValueInfo.DisplaysHashes)
                                    {
                                        // We won't be rendering underlines if the cell is too small to show all the text.
                                        continue;
                                    }

                                    // Since the computed width here is the width of the text, but the text is repeated across the cell, we want to 
                                    // repeat the text width over the available width, as if the text is a brush "tool".
                                    double toolWidth = computedWidth;
                                    double toolOffset = renderRect.X + sc.GetRelativeOffset(cellValueInfo.EndColumnIndex, isStart: false, useRelative: useRelativePosition) * zoomLevel - left;

                                    // Adds one text width for each step while the remaining span
                                    // still exceeds a text width. With text 20 and a span of 70
                                    // the offset goes 70, 50, 30, 10, so computedWidth grows from
                                    // 20 to 80.
                                    for (; toolOffset > toolWidth; toolOffset -= toolWidth)
                                    {
                                        computedWidth += toolWidth;
                                    }
                                }

                                // Never below one unit; it is used only to inset both ends of a
                                // full-width underline.
                                double halfLineThickness = Math.Max(underlineInfo.Thickness / 1.5, 1d);

                                if (isOneCell)
                                {
                                    // LeftOffset and RightIndent narrow the area inside which the
                                    // text-width underline is aligned.
                                    left += cellValueInfo.LeftOffset * zoomLevel;
                                    right -= cellValueInfo.RightIndent * zoomLevel;

                                    definedWidth = computedWidth;
                                    switch (cellValueInfo.HorizontalAlignment)
                                    {
                                        case HorizontalCellAlignment.Left:
                                        case HorizontalCellAlignment.Fill:
                                        default:
                                            // Left, Fill and unknown alignments start the
                                            // underline at the text's left edge.
                                            right = left + definedWidth;
                                            break;
                                        case HorizontalCellAlignment.Center:
                                        case HorizontalCellAlignment.Justify:
                                        case HorizontalCellAlignment.CenterAcrossSelection:
                                        case HorizontalCellAlignment.Distributed:
                                            // Centers the text width; for example, left 0, right
                                            // 100 and width 40 give an underline from 30 to 70.
                                            left += (right - left) / 2.0 - definedWidth / 2.0;
                                            right = left + definedWidth;
                                            break;
                                        case HorizontalCellAlignment.Right:
                                            // Keeps the right end one device pixel inside the
                                            // right edge.
                                            right -= logicalToDevicePixelFactor;
                                            left = right - definedWidth;
                                            break;
                                    }
                                }
                                else
                                {
                                    // Full-width underline: one device pixel off the right edge,
                                    // then half a line thickness in from both ends.
                                    right -= logicalToDevicePixelFactor;
                                    left += halfLineThickness;
                                    right -= halfLineThickness;
                                }

                                // Both ends are snapped first and then shifted into device space.
                                left = dpi.SnapUp(left) - deviceLeftOffset;
                                right = dpi.SnapUp(right) - deviceLeftOffset;

                                double lineThickness = underlineInfo.Thickness * zoomLevel;
                                double originalThickness = lineThickness;
                                // The drawn thickness is a third of the zoomed underline
                                // thickness, rounded to a multiple of logicalToDevicePixelFactor.
                                // The remainder is dropped when it is below half the thickness and
                                // rounded up otherwise. With thickness 2, zoom 1 and factor 1: 2 /
                                // 3 ≈ 0.667, and the remainder 0.667 is not below 0.333, so the
                                // result becomes 1.
                                lineThickness /= 3.0;
                                double multiplied = lineThickness % logicalToDevicePixelFactor;
                                if (multiplied != 0)
                                {
                                    lineThickness += (multiplied < lineThickness / 2 ? -(multiplied) : (logicalToDevicePixelFactor - multiplied));
                                }
                                // Never thinner than one device pixel.
                                if (lineThickness < logicalToDevicePixelFactor)
                                {
                                    lineThickness = logicalToDevicePixelFactor;
                                }

                                // No underline is drawn unless the width exceeds two line
                                // thicknesses; the width is the text width for clipped text and
                                // the cell span otherwise.
                                if (definedWidth > lineThickness * 2)
                                {
                                    Color underLineColor = cellValueInfo.Foreground;
                                    double halfThickness = lineThickness / 2.0;
                                    // Base line position: below the value height for Top, below
                                    // the vertically centered value for Center, and
                                    // originalThickness above the bottom for every other
                                    // alignment.
                                    double valueHeight = cellValueInfo.ValueHeightForUnderline * zoomLevel;
                                    double ypos;
                                    switch (cellValueInfo.VerticalAlignment)
                                    {
                                        case VerticalCellAlignment.Top:
                                            ypos = top + valueHeight;
                                            break;
                                        case VerticalCellAlignment.Center:
                                            ypos = top + (bottom - top) / 2.0 + valueHeight / 2.0 - logicalToDevicePixelFactor;
                                            break;
                                        default:
                                            ypos = bottom - originalThickness;
                                            break;
                                    }

                                    // The snapped bottom is the limit: a line whose snapped
                                    // position falls below it is skipped.
                                    bottom = dpi.SnapUp(bottom);

                                    if (numberOfLines == 1)
                                    {
                                        // A single line sits one thickness below ypos; yDpiOffset
                                        // moves it into device space and halfThickness centers the
                                        // stroke on it.
                                        double pos = dpi.SnapUp(ypos + lineThickness);
                                        pos -= (halfThickness - yDpiOffset);

                                        if (pos <= bottom)
                                            g.DrawLine(lineThickness, underLineColor, pixelSizeX, left, pos, right, pos);
                                    }
                                    else
                                    {
                                        double pos = dpi.SnapUp(ypos);
                                        pos -= (halfThickness - yDpiOffset);

                                        if (pos <= bottom)
                                            g.DrawLine(lineThickness, underLineColor, pixelSizeX, left, pos, right, pos);

                                        // The second line of a double underline lies two
                                        // thicknesses lower, leaving a gap of one thickness.
                                        pos += lineThickness * 2;

                                        if (pos <= bottom)
                                            g.DrawLine(lineThickness, underLineColor, pixelSizeX, left, pos, right, pos);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    renderInfos.Dispose();
                }
            }
        }

        #endregion --Render methods
        #region Implementation

        #region Protected 

        /// <summary>
        /// Called by CreateVisuals only when no freed visual is left to reuse.
        /// </summary>
        protected abstract TVisual CreateVisual();

        /// <summary>
        /// Called by PerformLayout for visuals that received a new or reused value, with logical
        /// bounds that already exclude the indents and one pixel at the right and bottom.
        /// </summary>
        protected abstract void InitializeVisual(TVisual visual, SpreadsheetCellValueInfo value, double left, double top, double right, double bottom);

        /// <summary>
        /// Called by PerformLayout for every current visual, including those whose value kept its
        /// visual.
        /// </summary>
        protected abstract void InitializeVisualOffset(TVisual visual, double left, double top);

        /// <summary>
        /// Called when there is no pane or the pane has no cell values; _cellInfos is cleared right
        /// after.
        /// </summary>
        protected abstract void RemoveAllVisuals();

        /// <summary>
        /// Called for each visual in the previous list that no value reused.
        /// </summary>
        protected abstract void RemoveVisual(TVisual visual);

        #endregion //Protected

        #region CellInfos
        /// <summary>
        /// Pairs a cell value with the visual that displays it. Value is reassigned when
        /// CreateVisuals hands the visual to another value; Visual never changes.
        /// </summary>
        protected class CellInfo
        {
            public SpreadsheetCellValueInfo Value;
            public readonly TVisual Visual;

            internal CellInfo(SpreadsheetCellValueInfo value, TVisual visual)
            {
                this.Value = value;
                this.Visual = visual;
            }
        }
        /// <summary>
        /// Returns the list object itself, and PerformLayout replaces that object, so a reference
        /// held across a layout no longer reflects the current pairing.
        /// </summary>
        protected IEnumerable<CellInfo> CellInfos
        {
            get
            {
                return this._cellInfos;
            }
        }

        #endregion 
        #region Performlayout and CreateVisuals
        #region CreateVisuals

        /// <summary>
        /// Sentinel that PerformLayout stores in SpreadsheetCellValueInfo.TempVisual to mark a
        /// value that already had a visual in the previous list; it is compared by reference only.
        /// </summary>
        private static object IsCurrentlyUsedToken = new object();

        /// <summary>
        /// Gives each value in needsVisual a CellInfo, appended to cellInfos in order. Non-null
        /// entries of unused are taken first, front to back, and nulled so the caller can see they
        /// were taken; start only moves forward, so each slot is checked once. New visuals come
        /// from CreateVisual after that. Example: unused [null, A, B] and three values yield A,
        /// then B, then a new visual.
        /// </summary>
        protected virtual void CreateVisuals(List<CellInfo> cellInfos, List<SpreadsheetCellValueInfo> needsVisual, List<CellInfo> unused)
        {
            int start = 0;

            foreach (SpreadsheetCellValueInfo cellValueInfo in needsVisual)
            {
                while (start < unused.Count && unused[start] == null)
                {
                    start++;
                }

                CellInfo info;
                if (start < unused.Count)
                {
                    info = unused[start];
                    info.Value = cellValueInfo;
                    unused[start] = null;
                    start++;
                }
                else
                {
                    info = new CellInfo(cellValueInfo, this.CreateVisual());
                }

                cellInfos.Add(info);
            }

        }


        #endregion


        /// <summary>
        /// Updates the new relative item positions of the visuals in the layer.
        /// The goal of this method is to update the existing visuals only, no new visuals will be calculated here, only the old ones will have their layout updated.
        /// </summary>
        protected void PerformLayout()
        {
            SpreadsheetPane owner = this.ViewModel;

            if (owner != null)
            {
                // Incremented whenever there is a pane, including the case that returns early
                // below.
                owner.CellTextArrangeVersion++;
            }

            // With no pane or no values every visual is dropped.
            if (owner == null ||
                owner.CellValuesInternal.Count == 0)
            {
                this.RemoveAllVisuals();
                this._cellInfos.Clear();
                return;
            }

            SpreadsheetCell? skipRendering = null;

            // While the active cell's content is hidden, the value whose ColumnIndexForValue and
            // StartRowIndex match the active cell's upper-left cell is excluded.
            if (owner.HideActiveCellContent)
            {
                skipRendering = owner.RowScrollRegion.ActiveSelection.ActiveCellAsRange.UpperLeft;
            }

            var cellValueData = owner.CellValuesInternal;

            // Step 1: tag each value that currently has a visual by pointing its TempVisual at
            // that visual. The hidden active cell stays untagged, so it loses its visual.
            for (int i = 0, count = this._cellInfos.Count; i < count; i++)
            {
                var info = this._cellInfos[i];
                var valueInfo = info.Value;

                if (skipRendering.HasValue && valueInfo.ColumnIndexForValue == skipRendering.Value.Column && valueInfo.StartRowIndex == skipRendering.Value.Row)
                {
                    continue;
                }

                valueInfo.TempVisual = info.Visual;
            }

            var needsVisual = new List<SpreadsheetCellValueInfo>();

            // Step 2: tagged values are switched to IsCurrentlyUsedToken. Untagged values are
            // queued for a visual if they render something (a value or an icon), are not the
            // hidden active cell and are not an empty string.
            for (int i = 0, count = cellValueData.Count; i < count; i++)
            {
                var cellValueInfo = cellValueData[i];

                if (cellValueInfo.TempVisual == null)
                {
                    if ((cellValueInfo.ValueToRender != null ||
                          (cellValueInfo.ConditionalFormat != null && cellValueInfo.ConditionalFormat.IconInfo != null && cellValueInfo.ConditionalFormat.IconInfo.Icon != unchecked((FormatConditionIcon)(-1))))
                        && (!skipRendering.HasValue || (cellValueInfo.ColumnIndexForValue != skipRendering.Value.Column || cellValueInfo.StartRowIndex != skipRendering.Value.Row)))
                    {
                        string value = cellValueInfo.ValueToRender as string;
                        if (value == null || value.Length > 0)
                        {
                            needsVisual.Add(cellValueInfo);
                        }
                    }
                }
                else
                {
                    cellValueInfo.TempVisual = IsCurrentlyUsedToken;
                }
            }

            var unused = new List<CellInfo>();

            // Step 3: CellInfos whose value is marked as still in use move to the new list and
            // leave a null behind. The others keep their visual for reuse and have TempVisual
            // cleared.
            for (int i = 0, count = this._cellInfos.Count; i < count; i++)
            {
                var info = this._cellInfos[i];

                if (info.Value.TempVisual == IsCurrentlyUsedToken)
                {
                    unused.Add(info);
                    this._cellInfos[i] = null;
                }
                else
                {
                    info.Value.TempVisual = null;
                }
            }

            // From here on, old holds only CellInfos that are free for reuse, with nulls where
            // entries were kept.
            var old = this._cellInfos;
            this._cellInfos = unused;

            if (needsVisual.Count > 0)
            {
                this.CreateVisuals(this._cellInfos, needsVisual, old);
            }

            var pixelsize = owner.RowScrollRegion.PixelSizeX;

            bool useRelativePosition = this._useRelativePosition;

            // Step 4: position every current visual. Kept pairs only get TempVisual cleared, so
            // every TempVisual is null again afterwards, and their offset updated; newly paired
            // visuals are fully initialized.
            for (int i = 0, count = this._cellInfos.Count; i < count; i++)
            {
                var info = this._cellInfos[i];
                var cellValueInfo = info.Value;

                double left = owner.ColumnScrollRegion.GetRelativeOffset(cellValueInfo.StartColumnIndex, isStart: true, useRelative: useRelativePosition) + cellValueInfo.LeftOffset;
                double top = owner.RowScrollRegion.GetRelativeOffset(cellValueInfo.StartRowIndex, isStart: true, useRelative: useRelativePosition) + cellValueInfo.TopIndent;
                double right = owner.ColumnScrollRegion.GetRelativeOffset(cellValueInfo.EndColumnIndex, isStart: false, useRelative: useRelativePosition) - cellValueInfo.RightIndent - pixelsize;
                
                if (info.Value.TempVisual == IsCurrentlyUsedToken)
                {
                    info.Value.TempVisual = null;
                }
                else
                {
                    double bottom = owner.RowScrollRegion.GetRelativeOffset(cellValueInfo.EndRowIndex, isStart: false, useRelative: useRelativePosition) - cellValueInfo.BottomIndent - pixelsize;
                    this.InitializeVisual(info.Visual, cellValueInfo, left, top, right, bottom);
                }

                // For a right-aligned value whose indents cross, right is used as the offset's
                // left edge; for example, left 50 and right 46 give an offset of 46.
                if(cellValueInfo.HorizontalAlignment == HorizontalCellAlignment.Right && right < left)
                {
                    left = right;
                }

                this.InitializeVisualOffset(info.Visual, left, top);
            }

            // Step 5: visuals still in old were neither kept nor reused, so they are removed.
            for (int i = 0, count = old.Count; i < count; i++)
            {
                var info = old[i];

                if (info != null)
                {
                    this.RemoveVisual(info.Visual);
                }
            }
        }
        #endregion //PerformLayout and CreateVisuals
        #region Callbacks
        /// <summary>
        /// Decides whether a notification concerns this layer: an empty or Offset change from
        /// either scroll region's ScrollInfo, a collection change from CellValueArray or
        /// CellValuesInternal, or HideActiveCellContent on the pane. A null property name is
        /// treated as empty. Each of these invalidates arrange, render and layout together, and
        /// anything else is ignored.
        /// </summary>
        private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool invalidateArrange = false;

            switch (property ?? "")
            {
                case "":
                case "Offset":
                    if (sender == this.ViewModel.RowScrollRegion.ScrollInfo ||
                        sender == this.ViewModel.ColumnScrollRegion.ScrollInfo)
                    {
                        invalidateArrange = true;
                    }
                    break;
                case "Add":
                case "Remove":
                case "Replace":
                case "Move":
                case "Reset":
                    if (sender == this.ViewModel.CellValueArray ||
                        sender == this.ViewModel.CellValuesInternal)
                    {
                        invalidateArrange = true;
                    }
                    break;
                case "HideActiveCellContent":
                    if (sender == this.ViewModel)
                    {
                        invalidateArrange = true;
                    }
                    break;
                default:
                    break;
            }

            if (invalidateArrange)
            {
                this.InvalidateArrange();
                this.InvalidateRender();
                this.InvalidateLayout();
            }
        }

        /// <summary>
        /// Forwards a notification for panel to that panel's three-argument handler.
        /// </summary>
        private void OnSubObjectPropertyChanged(SpreadsheetPaneCellValueLayerBase<TVisual> panel, object sender, string property, object extraInfo)
        {
            panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        /// <summary>
        /// Unregisters the listener added in the constructor; nothing is removed when there is no
        /// ViewModel.
        /// </summary>
        protected override void OnUnloadedOverride()
        {
            if (this.ViewModel != null)
            {
                SpreadsheetUtilities.RemoveListener(this.ViewModel, this._listener);
            }

        }
        #endregion // Callbacks
        #endregion
    }
}
