/*
 * Draws the separator lines of a row or column header strip, colored line by line from the
 * selection and hot-track state of neighbouring items. Render takes the boundary offsets of the
 * visible items and assigns each boundary a gridline resource. It then draws a line across the
 * strip at each boundary, doubled where a hidden item lies, and one closing line along the bottom
 * of a column header strip or the right of a row header strip. Coordinates are snapped to device
 * pixels, with the element's DPI offset subtracted. A listener on the scroll region repaints the
 * layer when item positions, selection, hot tracking, resources, scrolling or visible neighbours
 * change.
 */
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using System;
using System.Windows;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// A helper class encapsulating common rendering operations pertaining to gridlines.
	/// </summary>
	internal class SpreadsheetHeaderGridlineLayer : SpreadsheetRendererElementLayer<SpreadsheetScrollRegion>
	{
		#region Members

        /// <summary>
        /// Registered on the region in the constructor and removed in OnUnloadedOverride.
        /// </summary>
        private IPropertyChangeListener _listener;

        #endregion //Members

        #region Constructor
        public SpreadsheetHeaderGridlineLayer(SpreadsheetScrollRegion pane, IRendererElementLayerView<SpreadsheetScrollRegion, ISpreadsheetGraphics> view)
            : base(pane, view, PredefinedSpreadsheetLayers.Gridlines)
        {
            this._listener = new PropertyChangeListener<SpreadsheetHeaderGridlineLayer>(this, OnSubObjectPropertyChanged, false);

            SpreadsheetUtilities.AddListener(pane, _listener, true);
        }

        #endregion // Constructor

        #region Base class overrides

        #region LayerType
        internal override RenderLayerType LayerType
        {
            get { return RenderLayerType.Borders; }
        }
        #endregion //LayerType

        #region OnUnloadedOverride
        protected override void OnUnloadedOverride()
        {
            base.OnUnloadedOverride();

            if (this.ViewModel != null)
                SpreadsheetUtilities.RemoveListener(this.ViewModel, _listener);
        }
        #endregion //OnUnloadedOverride

        #region Render

        internal override void Render(ISpreadsheetGraphics g, Infragistics.PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
        {
            SpreadsheetScrollRegion pane = this.ViewModel;

            // Each offset gets its own line across the strip, so count is the number of boundary
            // lines.
            double[] positions = pane.GetRelativeItemPositions(boundedRange: true, includeHeaderOffset: true);
            int count = positions.Length;
            bool isRowHeader = pane.IsRowHeader;
            WorkbookResourceProvider resourceProvider = pane.ResourceProvider;
            SpreadsheetRenderCache cache = pane.SheetPaneOwner.RenderCache;
            double lineLength = pane.PixelSizeX;

            CellBorderPen gridlineBorder = CellBorderPen.Thin;
            var normalId = isRowHeader ? SpreadsheetResourceId.RowHeaderGridlines : SpreadsheetResourceId.ColumnHeaderGridlines;
            var normalSelectedId = isRowHeader ? SpreadsheetResourceId.RowHeaderGridlinesSelected : SpreadsheetResourceId.ColumnHeaderGridlinesSelected;
            var normalTrackedId = isRowHeader ? SpreadsheetResourceId.RowHeaderGridlinesHotTracked : SpreadsheetResourceId.ColumnHeaderGridlinesHotTracked;
            var normalTrackedSelectedId = isRowHeader ? SpreadsheetResourceId.RowHeaderGridlinesHotTrackedSelected : SpreadsheetResourceId.ColumnHeaderGridlinesHotTrackedSelected;

            int hotTrackedIndex = pane.HotTrackedIndex;

            // Thin-pen thickness for the region's pixel size; half of it centers each line on its
            // snapped position.
            double penThickness = SpreadsheetUtilities.GetPenThickness(gridlineBorder, pane.PixelSizeX);

            if (count > 0)
            {
                double penThicknessHalf = penThickness / 2.0;

                bool isCol = !pane.IsRowHeader;
                pane.HasAnyVisibleSelection();

                var items = pane.ActualItemPositions;
                int itemCount = items.Count;

                double ox = elementDpiOffset.X;
                double oy = elementDpiOffset.Y;

                // Distance on each side of a boundary next to a hidden item: with a factor of 1,
                // the pair of lines sits 2 units before and 2 after the boundary.
                double penThicknessDouble = dpi.LogicalToDevicePixelFactor * 2;

                var allIds = new SpreadsheetResourceId[count];

                SpreadsheetHeaderState previousState = 0;
                int indexInHeaderCollection;

                // Boundary i takes the state of item i or of item i - 1, whichever compares
                // greater, so a line between two items can show the state of either neighbour;
                // previousState starts at zero for the first boundary.
                for (indexInHeaderCollection = 0; indexInHeaderCollection < count - 1; indexInHeaderCollection++)
                {
                    SpreadsheetHeaderState headerState = pane.GetHeaderState(items[indexInHeaderCollection].Index);
                    SpreadsheetHeaderState state = headerState < previousState ? previousState : headerState;

                    SpreadsheetResourceId gridlineResourceId;

                    switch (state)
                    {
                        default:
                            gridlineResourceId = normalId;
                            break;

                        case SpreadsheetHeaderState.HasCellsWithSelection:
                            gridlineResourceId = normalSelectedId;
                            break;

                        case SpreadsheetHeaderState.IsSelected:
                            gridlineResourceId = normalTrackedId;
                            break;

                        case SpreadsheetHeaderState.IsHotTracked:
                        case SpreadsheetHeaderState.IsHotTrackedSelected:
                            gridlineResourceId = normalTrackedSelectedId;
                            break;
                    }

                    allIds[indexInHeaderCollection] = gridlineResourceId;

                    // The raw state, not the merged one, is carried forward, so a state reaches
                    // only the next boundary.
                    previousState = headerState;
                }

                // The trailing boundary has no item after it and copies the id of the boundary
                // before it; when there is only one boundary, the normal id is used.
                if (count > 1)
                    allIds[count - 1] = allIds[count - 2];
                else
                    allIds[count - 1] = normalId;

                if (isCol)
                {
                    // Column headers draw vertical lines from the top of the render rect to its
                    // snapped bottom; the pen half-thickness and the DPI offset are folded into
                    // the x offset.
                    double leftOffset = penThicknessHalf - ox;
                    double topOffset = 0 - oy;
                    double top = renderRect.Y - topOffset;
                    double bottom = dpi.SnapUp(renderRect.Bottom - penThicknessHalf) - topOffset;
                    double headerBorderOffset = 1.0;

                    for (int i = 0; i < count; i++)
                    {
                        double x;

                        // a hidden item is marked by a pair of lines
                        if ((i < itemCount && pane.IsPreviousItemHidden(i, true)) ||
                            (i == itemCount && pane.IsNextItemHidden(i - 1, true)))
                        {
                            x = dpi.SnapUp(renderRect.X + headerBorderOffset + positions[i] - penThicknessDouble) - leftOffset;
                            g.DrawLine(gridlineBorder, allIds[i], lineLength, x, top, x, bottom);
                            x = dpi.SnapUp(renderRect.X + headerBorderOffset + positions[i] + penThicknessDouble) - leftOffset;
                        }
                        else
                        {
                            x = dpi.SnapUp(renderRect.X + headerBorderOffset + positions[i]) - leftOffset;
                        }

                        g.DrawLine(gridlineBorder, allIds[i], lineLength, x, top, x, bottom);
                    }

                    // The closing line along the strip's bottom always uses the normal gridline
                    // color and runs from the left of the render rect to the last boundary.
                    double finalBottom = dpi.SnapUp(renderRect.Bottom) - (penThicknessHalf - oy);
                    g.DrawLine(gridlineBorder, normalId, lineLength,
                        dpi.SnapUp(renderRect.X) - (penThicknessHalf - ox),
                        finalBottom,
                        dpi.SnapUp(renderRect.X + positions[count - 1]) - ox + penThicknessHalf,
                        finalBottom);

                }
                else
                {
                    // Row headers mirror the column case with horizontal lines that run from the
                    // rect's left to its snapped right edge.
                    double leftOffset = 0 - ox;
                    double topOffset = penThicknessHalf - oy;
                    double left = renderRect.X - leftOffset;
                    double right = dpi.SnapUp(renderRect.Right - penThicknessHalf) - leftOffset;
                    double headerBorderOffset = 1.0;

                    for (int i = 0; i < count; i++)
                    {
                        double y;

                        // a hidden item is marked by a pair of lines
                        if ((i < itemCount && pane.IsPreviousItemHidden(i, true)) ||
                            (i == itemCount && pane.IsNextItemHidden(i - 1, true)))
                        {
                            y = dpi.SnapUp(renderRect.Y + headerBorderOffset + positions[i] - penThicknessDouble) - topOffset;
                            g.DrawLine(gridlineBorder, allIds[i], lineLength, left, y, right, y);
                            y = dpi.SnapUp(renderRect.Y + headerBorderOffset + positions[i] + penThicknessDouble) - topOffset;
                        }
                        else
                        {
                            y = dpi.SnapUp(renderRect.Y + headerBorderOffset + positions[i]) - topOffset;
                        }

                        g.DrawLine(gridlineBorder, allIds[i], lineLength, left, y, right, y);
                    }

                    // The closing line for row headers runs down the right edge and uses the
                    // normal gridline color.
                    double right2 = dpi.Snap(renderRect.Right) - (penThicknessHalf - ox);
                    g.DrawLine(gridlineBorder, normalId, lineLength, right2, dpi.SnapUp(renderRect.Y) - (penThicknessHalf - oy), right2, dpi.SnapUp(renderRect.Y + positions[count - 1]) - oy + penThicknessHalf);
                }
            }
        }
        #endregion // Render

        #region RenderCache

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.SheetPaneOwner.RenderCache; }
        }

        #endregion //RenderCache
        #endregion

        #region Methods
        /// <summary>
        /// Every accepted notification only repaints; this layer never requests a layout pass.
        /// </summary>
        private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool invalidateRender = false;
            switch (property ?? string.Empty)
            {
                case "Add":
                case "Remove":
                case "Replace":
                case "Move":
                case "Reset":
                    if (sender == this.ViewModel.ActualItemPositions)
                        invalidateRender = true;
                    else if (this.ViewModel.IsSelectedItemsSource(sender))
                        invalidateRender = true;
                    break;
                case "Offset":
                    if (sender != this.ViewModel.ScrollInfo)
                        break;

                    invalidateRender = true;
                    break;
                // Changes to the previous or next visible item index move where hidden items get
                // doubled lines, so they also repaint.
                case "PreviousVisibleItemIndex":
                case "NextVisibleItemIndex":
                case "HotTrackedIndex":
                case "ActualItemPositions":
                case "SelectionMode":
                case "ResourceProvider":
                    if (sender != this.ViewModel)
                        break;

                    invalidateRender = true;
                    break;
                case "ResourceVersion":
                    if (sender != this.ViewModel.ResourceProvider)
                        break;

                    invalidateRender = true;
                    break;
            }

            if (invalidateRender)
                this.InvalidateRender();
        }

        private static void OnSubObjectPropertyChanged(SpreadsheetHeaderGridlineLayer panel, object sender, string property, object extraInfo)
        {
            panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion // Methods
    }
}
