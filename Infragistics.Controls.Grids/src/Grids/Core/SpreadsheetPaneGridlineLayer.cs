/*
 * Draws the pane's gridlines as runs of line segments, in one horizontal pass over row edges and
 * one vertical pass over column edges. A run is broken wherever a cell on either side has a
 * background, a border on that edge or a merged value spanning the line, and its end is pulled
 * back by one or two device pixels next to such a cell. A pane listener re-renders the layer when
 * the pane reports a CellValueArray or GridlinePen change.
 */
namespace Infragistics.Controls.Grids.Core
{
    using System;
    using System.Windows;
    using Infragistics.Collections;
    using Infragistics.Documents.Excel;
    using Infragistics;

    /// <summary>
    /// Layer responsible for displaying cell's gridlines.
    /// </summary>
    internal class SpreadsheetPaneGridlineLayer : SpreadsheetRendererElementLayer<SpreadsheetPane>
    {
        #region Members
        /// <summary>
        /// Registered in the constructor with useWeakReference false and removed in
        /// OnUnloadedOverride.
        /// </summary>
        private IPropertyChangeListener _listener;
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadsheetPaneGridlineLayer"/> instance.
        /// </summary>
        public SpreadsheetPaneGridlineLayer(SpreadsheetPane pane, Infragistics.Controls.Primitives.IRendererElementLayerView<SpreadsheetPane, ISpreadsheetGraphics> view)
            : base(pane, view, PredefinedSpreadsheetLayers.Gridlines)
        {
            this._listener = new PropertyChangeListener<SpreadsheetPaneGridlineLayer>(
                    this,
                    OnSubObjectPropertyChanged,
                    useWeakReference: false);

            SpreadsheetUtilities.AddListener(pane, this._listener, true);
        }
        #endregion //Constructor
        #region Base Class Overrides
        internal override Primitives.RenderLayerType LayerType
        {
            get
            {
                return Primitives.RenderLayerType.Borders;
            }
        }

        protected override void OnUnloadedOverride()
        {
            base.OnUnloadedOverride();

            if (this.ViewModel != null)
            {
                SpreadsheetUtilities.RemoveListener(this.ViewModel, this._listener);
            }
        }

        internal override SpreadsheetRenderCache RenderCache
        {
            get { return this.ViewModel.Owner.RenderCache; }
        }

        #endregion

        #region Render methods

        /// <summary>
        /// The render method of the layer.
        /// </summary>
        internal override void Render(ISpreadsheetGraphics g, PixelConverter dpi, Rect renderRect, Point elementDpiOffset)
        {
            SpreadsheetPane pane = this.ViewModel;
            MDList<SpreadsheetCellValueInfo> values = pane.CellValueArray;
            SpreadsheetGridLinePen gridlinePen = pane.GridlinePen;
            SpreadsheetCellRenderInfoArray renderInfo = pane.CellFillArray;
            // Relative positions of the visible row and column edges: n positions bound n - 1
            // visible items, so rowsCount and columnCount count items.
            double[] rows = pane.RowScrollRegion.GetRelativeItemPositions(true, false);
            double[] columns = pane.ColumnScrollRegion.GetRelativeItemPositions(true, false);

            int rowsCount = rows.Length - 1;
            int columnCount = columns.Length - 1;

            // Nothing is drawn below 40% zoom, without values or a pen, or when no row or column
            // is visible.
            if (values != null && gridlinePen != null && rowsCount > 0 && columnCount > 0 && pane.RowScrollRegion.ZoomLevel >= .4)
            {
                double pixelSizeX = pane.RowScrollRegion.PixelSizeX;
                // Half the width of a thin border pen, used to center each line on its snapped
                // coordinate.
                double halfLineThickness = SpreadsheetUtilities.GetPenThickness(CellBorderPen.Thin, pixelSizeX) / 2.0;

                // The ColoredPolyRenderInfo expects a general dpi offset from the origin. The 'elementDpiOffset' is accepted as a negative value.
                // So, reverse it to a positive one.

                double deviceLeftOffset, deviceTopOffset;
                double xDpiOffset = elementDpiOffset.X;
                double yDpiOffset = elementDpiOffset.Y;

                double logicalToDevicePixelFactor = dpi.LogicalToDevicePixelFactor;
                double doubleLogicalToDevicePixelFactor = logicalToDevicePixelFactor * 2;
                deviceLeftOffset = -xDpiOffset;

                // Horizontal pass: the device y is shifted by half a line thickness, while x is
                // shifted only by the element offset.
                deviceTopOffset = halfLineThickness - yDpiOffset;

                // Row i's line lies on its bottom edge rows[i + 1]. renderInfo and values are
                // indexed one higher than the position arrays, so row index i + 1 is the cell
                // above the line and i + 2 the cell below. Column indexes 1..columnCount address
                // the cells between columns[c - 1] and columns[c].
                for (int i = 0; i < rowsCount; i++)
                {
                    double y = dpi.SnapUp(rows[i + 1] + renderRect.Y) - deviceTopOffset;
                    // rowStart is the column edge where the open run began, or -1 when no run is
                    // open; rowOffset moves the start past a thick left border.
                    int rowStart = -1;
                    double rowOffset = 0;
                    for (int columnIndex = 1; columnIndex <= columnCount; columnIndex++)
                    {
                        bool hasBackground, hasTopBorder, hasLeftBorder, isMerged;

                        hasBackground = renderInfo[i + 1, columnIndex].Background != null ||
                                        renderInfo[i + 2, columnIndex].Background != null;
                        hasTopBorder = renderInfo[i + 2, columnIndex].TopBorderStyle != CellBorderLineStyle.None;

                        hasLeftBorder =
                            renderInfo[i + 1, columnIndex].LeftBorderStyle != CellBorderLineStyle.None ||
                            renderInfo[i + 2, columnIndex].LeftBorderStyle != CellBorderLineStyle.None;

                        // Merged when the same value object covers the cells above and below the
                        // line.
                        isMerged = values[i + 1, columnIndex] != null && values[i + 1, columnIndex] == values[i + 2, columnIndex];

                        // A background, a top border on the lower cell or a merge always blocks
                        // the line. A left border only ends an open run, because a new run may
                        // restart at that border.
                        if (hasBackground || hasTopBorder || (rowStart >= 0 && hasLeftBorder) || isMerged)
                        {
                            if (rowStart >= 0)
                            {
                                double extracorrection = 0;
                                double thickness = 0;
                                // The run stops short of the blocking cell's left edge: two device
                                // pixels when a left border is thicker than 1, one for a thin
                                // border, a background or a top border, and none for a merge
                                // alone.
                                if (hasLeftBorder)
                                {
                                    thickness = Math.Max(
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[i + 1, columnIndex].LeftBorderStyle),
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[i + 2, columnIndex].LeftBorderStyle));

                                    if (thickness > 1) // if bigger we'll use the backgrounder to fill the blanks
                                    {
                                        extracorrection = -doubleLogicalToDevicePixelFactor;
                                    }
                                    else
                                    {
                                        extracorrection = -logicalToDevicePixelFactor;
                                    }

                                }
                                else if (hasBackground || hasTopBorder)
                                {
                                    extracorrection = -logicalToDevicePixelFactor;
                                }


                                g.DrawLine(
                                    gridlinePen,
                                    pixelSizeX,
                                    dpi.SnapUp(columns[rowStart] + rowOffset + renderRect.X) - deviceLeftOffset,
                                    y,
                                    dpi.SnapUp(columns[columnIndex - 1] + extracorrection + renderRect.X) - deviceLeftOffset,
                                    y);

                                // When only a left border blocked, a new run begins at that cell's
                                // left edge, shifted by 1 for a border thicker than 2; otherwise
                                // no run stays open.
                                if (hasLeftBorder && !hasTopBorder && !isMerged && !hasBackground)
                                {
                                    rowStart = columnIndex - 1;
                                    rowOffset = thickness > 2 ? 1 : 0;
                                }
                                else
                                {
                                    rowStart = -1;
                                    rowOffset = 0;
                                }
                            }
                        }
                        else if (rowStart < 0)
                        {
                            // A free cell with no open run starts one at its left edge; a left
                            // border thicker than 2 gives it rowOffset 1.
                            rowStart = columnIndex - 1;
                            rowOffset = hasLeftBorder && Math.Max(
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[i + 1, columnIndex].LeftBorderStyle),
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[i + 2, columnIndex].LeftBorderStyle))
                                        > 2 ? 1 : 0;
                        }
                    }

                    // A run still open at the end of the row extends to the last column edge.
                    if (rowStart >= 0)
                    {
                        g.DrawLine(
                            gridlinePen,
                            pixelSizeX,
                            dpi.SnapUp(columns[rowStart] + rowOffset + renderRect.X) - deviceLeftOffset,
                            y,
                            dpi.SnapUp(columns[columnCount] + renderRect.X) - deviceLeftOffset,
                            y);
                    }
                }

                // Vertical pass: the half-thickness shift moves from y to x.
                deviceLeftOffset = halfLineThickness - xDpiOffset;
                deviceTopOffset = -yDpiOffset;

                // Line i lies on columns[i]; renderInfo[r, i] is the cell to its left and
                // renderInfo[r, i + 1] the cell to its right, with r = rowIndex + 1.
                for (int i = 1; i <= columnCount; i++)
                {
                    double x = dpi.SnapUp(columns[i] + renderRect.X) - deviceLeftOffset;
                    int colStart = -1;
                    double colEndOffset = 0;
                    for (int rowIndex = 0; rowIndex < rowsCount; rowIndex++)
                    {
                        bool hasBackground, hasLeftBorder, hasTopBorder, isMerged;
                        hasBackground = renderInfo[rowIndex + 1, i].Background != null ||
                                        renderInfo[rowIndex + 1, i + 1].Background != null;
                        hasLeftBorder =
                            renderInfo[rowIndex + 1, i + 1].LeftBorderStyle != CellBorderLineStyle.None;
                        hasTopBorder =
                            renderInfo[rowIndex + 1, i].TopBorderStyle != CellBorderLineStyle.None ||
                            renderInfo[rowIndex + 1, i + 1].TopBorderStyle != CellBorderLineStyle.None;
                        // Merged when one value object spans both sides of the line.
                        isMerged = values[rowIndex + 1, i] != null && values[rowIndex + 1, i] == values[rowIndex + 1, i + 1];

                        // Mirrors the horizontal pass with roles swapped: the right cell's left
                        // border always blocks, while top borders only end an open run.
                        if (hasBackground || hasLeftBorder || (colStart >= 0 && hasTopBorder) || isMerged)
                        {
                            if (colStart >= 0)
                            {
                                double extracorrection = 0;
                                double thickness = 0;
                                // Stops two device pixels short for a top border thicker than 1,
                                // and one for a thin border, a background or a left border.
                                if (hasTopBorder)
                                {
                                    thickness = Math.Max(
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[rowIndex + 1, i].TopBorderStyle),
                                        SpreadsheetUtilities.GetBorderThickness(renderInfo[rowIndex + 1, i + 1].TopBorderStyle));
                                    if (thickness > 1) // if bigger we'll use the backgrounder to fill the blanks
                                    {
                                        extracorrection = -doubleLogicalToDevicePixelFactor;
                                    }
                                    else
                                    {
                                        extracorrection = -logicalToDevicePixelFactor;
                                    }
                                }
                                else if (hasBackground || hasLeftBorder)
                                {
                                    extracorrection = (hasBackground || hasLeftBorder) ? -logicalToDevicePixelFactor : 0;
                                }

                                g.DrawLine(
                                    gridlinePen,
                                    pixelSizeX,
                                    x,
                                    dpi.SnapUp(rows[colStart] + colEndOffset + renderRect.Y) - deviceTopOffset,
                                    x,
                                    dpi.SnapUp(rows[rowIndex] + extracorrection + renderRect.Y) - deviceTopOffset);

                                // The run restarts at the current row edge only when a top border
                                // alone blocked.
                                if (hasTopBorder && !hasLeftBorder && !isMerged && !hasBackground && renderInfo[rowIndex + 1, i + 1].LeftBorderStyle == CellBorderLineStyle.None)
                                {
                                    colStart = rowIndex;
                                    colEndOffset = thickness > 2 ? 1 : 0;
                                }
                                else
                                {
                                    colStart = -1;
                                    colEndOffset = 0;
                                }
                            }
                        }
                        else if (colStart < 0)
                        {
                            // A top border thicker than 2 makes the new run start one unit lower.
                            colStart = rowIndex;
                            colEndOffset =
                                hasTopBorder && (
                                Math.Max(
                                    SpreadsheetUtilities.GetBorderThickness(renderInfo[rowIndex + 1, i].TopBorderStyle),
                                    SpreadsheetUtilities.GetBorderThickness(renderInfo[rowIndex + 1, i + 1].TopBorderStyle))
                                    > 2) ? 1 : 0;
                        }
                    }

                    // A run still open at the end extends to the last row edge.
                    if (colStart >= 0)
                    {
                        g.DrawLine(
                            gridlinePen,
                            pixelSizeX,
                            x,
                            dpi.SnapUp(rows[colStart] + colEndOffset + renderRect.Y) - deviceTopOffset,
                            x,
                            dpi.SnapUp(rows[rowsCount] + renderRect.Y) - deviceTopOffset);
                    }
                }
            }
        }

        #endregion --Render methods

        #region Callbacks
        /// <summary>
        /// Only CellValueArray or GridlinePen changes raised by the pane itself trigger a
        /// re-render; a null property name matches neither.
        /// </summary>
        private void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            bool invalidateRender = false;

            switch (property ?? "")
            {
                case "CellValueArray":
                    if (sender == this.ViewModel)
                    {
                        invalidateRender = true;
                    }
                    break;
                case "GridlinePen":
                    if (sender == this.ViewModel)
                    {
                        invalidateRender = true;
                    }
                    break;
                default:
                    break;
            }

            if (invalidateRender)
            {
                this.InvalidateRender();
            }
        }

        /// <summary>
        /// Forwards a notification for panel to that panel's instance handler.
        /// </summary>
        private static void OnSubObjectPropertyChanged(SpreadsheetPaneGridlineLayer panel, object sender, string property, object extraInfo)
        {
            panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion //Callbacks
    }
}
