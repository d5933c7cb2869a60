/*
 * Two abstract panels that lay out and virtualize the header cells of a pivot grid along one
 * scrolling axis. PivotPanelBase gets cell controls from RecyclingManager, measures them, and
 * moves controls it could not release off-screen. PivotHeaderPanel builds on it. MeasureOverride
 * starts at the scroll position, or walks backward from ReverseAxisStartInxed. It renders cells
 * until the available length is filled, and grows column widths and row heights to fit their
 * content. It then measures backward from the last item to compute OverrideScrollMax.
 * ArrangeOverride runs after a measure has filled HeaderCells and places each cell using the
 * RowOffset and ColumnOffset maps that subclasses build.
 */
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Controls.Grids.Primitives;

    /// <summary>
    /// Represents base class for the headers scroll panels.
    /// </summary>
    public abstract class PivotHeaderPanel : PivotScrollPanel
    {
        // Fields
        private readonly List<PivotHeaderCell> _alreadyRendered = new List<PivotHeaderCell>();

        /// <summary>
        /// Axis objects measured in the backward scroll-max pass, each with
        /// Grid.GridPanel.HeaderCellPropertyChanged attached; kept so the handlers can be detached
        /// on the next such pass or in Unload.
        /// </summary>
        private readonly List<INotifyPropertyChanged> _lastMeasureHeader;

        /// <summary>
        /// Available length seen by the previous measure; when it changes, MeasureOverride forces
        /// OverrideScrollMax to be recomputed.
        /// </summary>
        private double _previousDimension;

        // Constructors
        /// <summary>
        /// Initializes new instance of the <see cref="PivotHeaderPanel"/> class.
        /// </summary>
        protected PivotHeaderPanel()
        {
            // All collections start empty, so ReleaseCells and ArrangeOverride can iterate them
            // before the first measure.
            this.HeaderCells = new Collection<PivotHeaderCell>();
            this.RowOffset = new Dictionary<PivotRowBase, double>();
            this.ColumnOffset = new Dictionary<PivotColumnBase, double>();
            this.VisibleRows = new Collection<PivotRowBase>();
            this.VisibleColumns = new List<PivotColumnBase>();
            _lastMeasureHeader = new List<INotifyPropertyChanged>();
        }

        /// <summary>
        /// Set when the scroll index runs past the last axis item and cleared on the grid's next
        /// LayoutLoaded; while set, MeasureOverride moves the scroll bar up to OverrideScrollMax as
        /// well as down.
        /// </summary>
        internal bool KeepScrollAtMax { get; set; }

        #region  Methods

        /// <summary>
        /// Each current header cell goes through ReleaseCell, so controls the recycling manager
        /// refuses end up in NonReleasedCells and are moved off-screen on the next arrange.
        /// </summary>
        public override void ReleaseCells()
        {
            if (null != this.HeaderCells)
            {
                foreach (PivotHeaderCell cell in this.HeaderCells)
                {
                    this.ReleaseCell(cell);
                }

                this.HeaderCells.Clear();

            }
        }


        /// <summary>
        /// A size is bounded only when it is fixed for a single-span cell: width when the column's
        /// width is set, height when the user set the row height. Any other size is infinite, which
        /// the base turns into 10000. Rows and columns whose size stayed unbounded are then grown
        /// to fit the measured result.
        /// </summary>
        protected Size RenderCell(PivotHeaderCell headerCell)
        {
            double availableWidth = double.PositiveInfinity;
            double availableHeight = double.PositiveInfinity;

            bool estimateWidths = true;
            bool estimateHeights = true;

            if (headerCell.Column.IsColumnWidthSetFrom && headerCell.ColumnSpan == 1)
            {
                availableWidth = headerCell.Column.ColumnWidthInternal;
                estimateWidths = false;
            }

            if (headerCell.Row.IsHeightSetFromUser && headerCell.RowSpan == 1)
            {
                availableHeight = headerCell.Row.Height;
                estimateHeights = false;
            }

            // A zero-width column or zero-height row collapses both limits to 0, so the cell is
            // measured as empty instead of at an unbounded size.
            if (availableHeight == 0 || availableWidth == 0)
            {
                availableHeight = 0;
                availableWidth = 0;
            }

            Size result = base.RenderCell(headerCell, availableWidth, availableHeight);

            if (estimateHeights)
            {
                this.EstimateHeights(headerCell, result);
            }

            if (estimateWidths)
            {
                this.EstimateWidths(headerCell, result);
            }

            // The control's DesiredSize is returned rather than result, because EstimateWidths may
            // have re-measured the cell at a narrower width.
            return headerCell.Control.DesiredSize;
        }

        /// <summary>
        /// Desired-size changes from cell controls that are not bound to a cell are ignored, so
        /// they do not invalidate this panel's layout.
        /// </summary>
        protected override void OnChildDesiredSizeChanged(UIElement child)
        {
            PivotGridCellControlBase control = child as PivotGridCellControlBase;
            if (null != control)
            {
                if (null == control.Cell)
                {
                    return;
                }
            }

            base.OnChildDesiredSizeChanged(child);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The base call moves recycled and unreleased elements off-screen before the visible
            // cells are placed.
            base.ArrangeOverride(finalSize);

            if (null == this.HeaderCells || this.HeaderCells.Count == 0)
            {
                return finalSize;
            }

            // The offset maps must be built before CorrectFirstAxis and EstimateOffsets, because
            // ArrangeCell reads them to place every cell.
            this.CreateColumnOffset();
            this.CreateRowOffset();

            this.CorrectFirstAxis(finalSize);

            double leftOffset, topOffset;
            this.EstimateOffsets(out leftOffset, out topOffset);

            this.ResetInvisibleAxis();

            foreach (PivotHeaderCell cell in this.HeaderCells)
            {
                if (null != cell.Control)
                {
                    this.ArrangeCell(cell, leftOffset, topOffset);
                    // Fake cells are drawn below real cells (z-index 0), and the larger their row
                    // span the lower they go; for example, span 3 gets -3 and sits beneath span 1
                    // at -1.
                    if (cell.IsFake)
                    {
                        Canvas.SetZIndex(cell.Control, -cell.RowSpan);
                    }
                    else
                    {
                        Canvas.SetZIndex(cell.Control, 0);
                    }
                }
            }

            // Cleared after each arrange so the next measure runs forward unless a subclass
            // requests a reverse pass again.
            this.IsReverseMeasure = false;

            return finalSize;
        }

        /// <summary>
        /// The result is the panel size from EstimatePanelDesireSize, clamped to availableSize;
        /// HeaderCells, the scroll bar value and OverrideScrollMax are updated along the way.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            bool needMeasureAgain = false;

            int index, i = 0;
            int renderedCellCounter = 0;
            double availableHeaderSize = 0.0;

            var demension = this.AxisHeaderCellProvider.GetAxisDemension();

            var availableDimension = this.DeterminateAvailableDimension(availableSize);

            // An axis with no items gives an empty panel.
            if (demension == 0)
            {
                return new Size(0, 0);
            }

            // A zero length becomes 0.1 so the fill loop still renders at least one visible cell.
            if (availableDimension == 0)
            {
                availableDimension = 0.1;
            }

            // The integer part of the scroll value selects the first item, and the fraction is how
            // much of that item is scrolled out of view.
            double newScrollPosition = null != this.PanelScrollBar ? this.PanelScrollBar.Value : 0.0;

            // While the value is within OverrideScrollMax, or no maximum has been computed yet
            // (-1), the subclass maps it to a start index. Past the maximum, the value is simply
            // truncated.
            if (this.OverrideScrollMax >= newScrollPosition || this.OverrideScrollMax == -1)
            {
                index = this.GetRealStartIndex(newScrollPosition);
            }
            else
            {
                index = (int)newScrollPosition;
            }

            // A start past the last item restarts at 0 and requests another measure; an empty size
            // is returned for this pass.
            if (index >= demension)
            {
                index = 0;

                // The KeepScrollAtMax guard keeps the LayoutLoaded handler from being attached
                // twice; Grid_LayoutLoaded detaches it.
                if (this.PanelScrollBar != null && !KeepScrollAtMax)
                {
                    KeepScrollAtMax = true;
                    Grid.LayoutLoaded += Grid_LayoutLoaded;
                }

                this.InvalidateMeasure();
                return new Size(0, 0);
            }

            int firstVisibleIndex = index;
            var scrollPosition = newScrollPosition;

            if (_previousDimension != availableDimension)
            {
                needMeasureAgain = true;
            }

            _previousDimension = availableDimension;

            // Cleared every pass so RenderFakeCells only skips cells rendered in this measure.
            this._alreadyRendered.Clear();

            if (!this.IsReverseMeasure)
            {
                // first measure pass
                for (index = firstVisibleIndex; availableHeaderSize < availableDimension && index < demension; index++)
                {
                    // Hidden items are skipped but still counted in renderedCellCounter, while i
                    // counts only the visible cells rendered.
                    if (this.IsAxisVisible(index))
                    {
                        PivotHeaderCell headerCell = this.AxisHeaderCellProvider.GetCell(index);

                        // If the provider has no cell for a visible index, the whole measure stops
                        // with an empty size.
                        if (null == headerCell)
                        {
                            return new Size(0, 0);
                        }

                        Size renderedCell = this.RenderCell(headerCell);

                        // GetBiggerDimension gives the cell's length along the scrolling axis.
                        double usedLenght = this.GetBiggerDimension(index, renderedCell);
                        
                        // Residual header cell gap when the scroll bar value is not zero
                        if (i == 0 && PanelScrollBar != null)
                        {                         
                            // scrollPosition holds the same scroll value, so this is its
                            // fractional part. Only the first cell is shortened: with value 3.25
                            // and a first cell 80 long, the visible part is 80 × 0.75 = 60.
                            double decimalValue = scrollPosition - (int)PanelScrollBar.Value;
                            if (decimalValue == 0)
                            {
                                availableHeaderSize += usedLenght;
                            }
                            else
                            {
                                double factor = usedLenght * (1 - decimalValue);
                                availableHeaderSize += factor;
                            }
                        }
                        else
                        {  
                            availableHeaderSize += usedLenght;
                        }

                        _alreadyRendered.Add(headerCell);
                        i++;
                    }

                    renderedCellCounter++;
                }

                // Running out of items before the length is filled means the scroll maximum may
                // have changed, so it is recomputed below.
                if (availableHeaderSize < availableDimension)
                {
                    if (index == demension)
                    {
                        needMeasureAgain = true;
                    }
                }
            }
            else
            {
                // Length of the last cell rendered in the reverse loop, which becomes the first
                // visible cell; the new scroll fraction is taken from it.
                double dimension = 0;
                index = this.ReverseAxisStartInxed;
                for (; availableHeaderSize < availableDimension && index > -1; index--)
                {
                    if (this.IsAxisVisible(index))
                    {
                        PivotHeaderCell headerCell = this.AxisHeaderCellProvider.GetCell(index);
                        Size renderedCell = this.RenderCell(headerCell);

                        dimension = this.GetBiggerDimension(index, renderedCell);

                        availableHeaderSize += dimension;

                        this._alreadyRendered.Add(headerCell);
                        i++;
                    }

                    renderedCellCounter++;
                }

                // The loop leaves index one below the last item it visited, so stepping back up
                // gives the first visible item.
                index++;
                firstVisibleIndex = index;
                int hiddenCountBeforeStart = this.GeHiddenAxisCountBeforeIndex(index);
                var surplus = availableHeaderSize - availableDimension;
                if (surplus >= 0 && dimension > 0 && this.PanelScrollBar != null)
                {
                    // The overflow is the scrolled-off fraction of the first item. With available
                    // 300 and rendered 370, the surplus is 70; if the first item is 140 long, the
                    // fraction is 0.5. At index 5 with 1 hidden item before it, the scroll value
                    // becomes 4.5, clamped to between 0 and Maximum.
                    newScrollPosition = surplus / dimension + (index - hiddenCountBeforeStart);
                    if (this.PanelScrollBar.Maximum < newScrollPosition)
                    {
                        newScrollPosition = this.PanelScrollBar.Maximum;
                    }

                    if (newScrollPosition < 0)
                    {
                        newScrollPosition = 0;
                    }

                    // The scroll bar is not moved during a column resize; otherwise
                    // ScrollValueChanged is raised after the change.
                    if (this.PanelScrollBar.Value != newScrollPosition && !this.Grid.IsColumnResizing)
                    {
                        this.PanelScrollBar.Value = newScrollPosition;
                        this.ScrollValueChanged(this, null);
                    }
                }
                else if (surplus < 0 && this.PanelScrollBar != null && this.PanelScrollBar.Visibility == Visibility.Visible)
                {
                    newScrollPosition = 0;
                    if (this.PanelScrollBar.Value != newScrollPosition && !this.Grid.IsColumnResizing)
                    {
                        this.PanelScrollBar.Value = newScrollPosition;
                        this.ScrollValueChanged(this, null);
                    }
                }
            }

            // The previous set is copied first so cells that drop out can be released once
            // HeaderCells has been replaced.
            var oldHeaderCells = new List<PivotHeaderCell>(this.HeaderCells);
            this.HeaderCells = this.GetVisibleHeaderCells(firstVisibleIndex, renderedCellCounter, i);

            // Cells that GetVisibleHeaderCells returns beyond those measured in the loop are
            // rendered here.
            this.RenderFakeCells(new List<PivotHeaderCell>(this.HeaderCells));
            this.ThrowOutUnusedCells(oldHeaderCells);

            // The maximum is recomputed when none is set and a finite length was filled (compared
            // after rounding to 3 decimals), or when the length changed or the items ran out.
            if ((this.OverrideScrollMax < 0 && 
                !double.IsPositiveInfinity(availableDimension)
                && Math.Round(availableHeaderSize, 3) >= Math.Round(availableDimension, 3)) || needMeasureAgain)
            {
                double fromFirstVisible = 0.0;
                double lastCellDimension = 0.0;
                int lastIndex = demension - 1;
                int count = 0;

                // Handlers from the previous backward pass are detached before new axes are
                // hooked, so no axis is hooked twice.
                foreach (INotifyPropertyChanged cell in _lastMeasureHeader)
                {
                    cell.PropertyChanged -= Grid.GridPanel.HeaderCellPropertyChanged;
                }

                _lastMeasureHeader.Clear();
                // Walks backward from the last item until the tail fills the available length;
                // count ends as the number of visible items that fit at the end.
                for (; fromFirstVisible < availableDimension && lastIndex >= 0; lastIndex--)
                {
                    if (this.IsAxisVisible(lastIndex))
                    {
                        INotifyPropertyChanged axis;
                        PivotHeaderCell headerCell = this.AxisHeaderCellProvider.GetCell(lastIndex);
                        Size renderedCell = this.RenderCell(headerCell);
                        lastCellDimension = this.SetCellAxisAndMeasure(headerCell, lastIndex, renderedCell, out axis);
                        
                        axis.PropertyChanged += Grid.GridPanel.HeaderCellPropertyChanged;
                        _lastMeasureHeader.Add(axis);

                        fromFirstVisible += lastCellDimension;
                        // Cells rendered only for this calculation and not shown are released
                        // straight away.
                        if (!this.HeaderCells.Contains(headerCell))
                        {
                            this.ReleaseCell(headerCell);
                        }

                        count++;
                    }
                }

                double surplus = 0;
                if (lastCellDimension != 0)
                {
                    // The fraction of the earliest tail item that overflows: a tail of 330 in 300
                    // available, ending on an item 60 long, gives 0.5.
                    surplus = (fromFirstVisible - availableDimension) / lastCellDimension;
                }

                // With 20 items, 4 in the tail, 2 hidden and a surplus of 0.5, the maximum is
                // 14.5, the value at which the last item ends exactly at the panel edge.
                this.OverrideScrollMax = demension - count - this.GetHiddenAxisCount() + surplus;

                // A negative result means all items fit; the surplus is kept, and when it is also
                // negative, it is turned into the -1 sentinel below.
                if (this.OverrideScrollMax < 0)
                {
                    this.OverrideScrollMax = surplus;
                }
                else if (this.OverrideScrollMax < newScrollPosition || (KeepScrollAtMax && this.OverrideScrollMax > newScrollPosition))
                {
                    if (!Grid.IsColumnResizing)
                    {
                        this.PanelScrollBar.Value = this.OverrideScrollMax;
                        this.ScrollValueChanged(this, null);
                    }
                }

                this.VisibleHeaderDemension = availableDimension;
            }

            var panelDesireSize = this.EstimatePanelDesireSize();

            // A negative maximum means no scrolling is needed; -1 marks it as uncomputed, and the
            // visible length is then taken from the panel's own desired size.
            if (this.OverrideScrollMax < 0)
            {
                this.OverrideScrollMax = -1;
                this.VisibleHeaderDemension = this.DeterminateAvailableDimension(panelDesireSize);
            }

            // The desired size never exceeds availableSize in either direction.
            if (panelDesireSize.Width > availableSize.Width)
            {
                panelDesireSize.Width = availableSize.Width;
            }

            if (panelDesireSize.Height > availableSize.Height)
            {
                panelDesireSize.Height = availableSize.Height;
            }

            return panelDesireSize;
        }
        internal void Unload()
        {
            // Detaches every handler hooked by the backward pass; the check skips detaching when
            // the grid has no GridPanel, but the list is cleared either way.
            if (this._lastMeasureHeader != null)
            {
                foreach (INotifyPropertyChanged header in this._lastMeasureHeader)
                {
                    if (null != Grid.GridPanel)
                    {
                        header.PropertyChanged -= Grid.GridPanel.HeaderCellPropertyChanged;
                    }
                }

                this._lastMeasureHeader.Clear();
            }
        }

        void Grid_LayoutLoaded(object sender, EventArgs e)
        {
            // Runs once after the scroll index overflowed: the flag is cleared and the handler
            // removes itself.
            KeepScrollAtMax = false;
            Grid.LayoutLoaded -= Grid_LayoutLoaded;
        }

        protected virtual void RenderFakeCells(IEnumerable<PivotHeaderCell> cells)
        {
            // Only cells not already measured in the current MeasureOverride are rendered, so each
            // is measured once per pass.
            foreach (PivotHeaderCell cell in cells)
            {
                if (!this._alreadyRendered.Contains(cell))
                {
                    this.RenderCell(cell);
                }
            }
        }

        protected void ThrowOutUnusedCells(IEnumerable<PivotHeaderCell> previousVisibleCells)
        {
            foreach (var cell in previousVisibleCells)
            {
                // Cells with no control have nothing to release and are skipped.
                if (!this.HeaderCells.Contains(cell) && cell.Control != null)
                {
                    this.ReleaseCell(cell);
                }
            }
        }


        protected virtual void EstimateWidths(PivotHeaderCell cell, Size cellSize)
        {
            // Widths only ever grow here; a column set to a fixed width instead causes the cell to
            // be re-rendered within the space available.
            if (null == cell)
                return;

            bool _columnWidthSetFrom = false;
            bool isColumnHeaderCell = cell is PivotColumnHeaderCell;

            // The multi-span test uses RealColumnSpan for column header cells, but the columns
            // summed run over ColumnSpan from the cell's own column.
            if ((isColumnHeaderCell ? ((PivotColumnHeaderCell)cell).RealColumnSpan : cell.ColumnSpan) > 1)
            {
                //calculate sum width by column span
                double totalColumnWidth = 0;

                int beginIndex = this.PrivateColumns.IndexOf(cell.Column);
                int endIndex = beginIndex + cell.ColumnSpan;

                double scrollValue = PanelScrollBar.Value;
                double decimalValue = scrollValue - ((int)scrollValue);

                // Applies when the scroll value has moved past the cell's first column. For
                // example, with scroll 2.4 and the cell starting at column 1, counting starts at
                // column 2 with only 0.6 of its width, then adds full widths from column 3 on.
                bool needToDecimalTrim = isColumnHeaderCell ? scrollValue - beginIndex > 0 : false;
                if (needToDecimalTrim)
                {
                    beginIndex = (int)scrollValue;

                    if (beginIndex >= PrivateColumns.Count)
                    {
                        return;
                    }

                    totalColumnWidth = this.PrivateColumns[beginIndex].ColumnWidthInternal * (1 - decimalValue);
                    _columnWidthSetFrom |= PrivateColumns[beginIndex].IsColumnWidthSetFrom;
                    beginIndex++;
                }

                for (; beginIndex < endIndex;)
                {
                    totalColumnWidth += this.PrivateColumns[beginIndex].ColumnWidthInternal;
                    _columnWidthSetFrom |= PrivateColumns[beginIndex].IsColumnWidthSetFrom;
                    beginIndex++;
                }

                // If the spanned columns have no width, a fixed or trimmed range re-renders the
                // cell at zero width; otherwise the cell's width is split evenly, so 150 over 3
                // columns gives 50 each.
                if (totalColumnWidth == 0)
                {
                    if (_columnWidthSetFrom || needToDecimalTrim)
                    {
                        RenderCell(cell, totalColumnWidth, cell.Row.Height);
                        return;
                    }

                    beginIndex = PrivateColumns.IndexOf(cell.Column);
                    double widthCorrectionValue = cellSize.Width;
                    int size = endIndex - beginIndex;
                    for (; beginIndex < endIndex; )
                    {
                        PrivateColumns[beginIndex].ColumnWidthInternal = widthCorrectionValue / size;
                        beginIndex++;
                    }

                    return;
                }


                // A shortfall is shared in proportion to the existing widths: columns of 40 and 60
                // under a cell 150 wide get 20 and 30 more, becoming 60 and 90.
                if (totalColumnWidth < cellSize.Width)
                {
                    if (_columnWidthSetFrom || needToDecimalTrim)
                    {
                        RenderCell(cell, totalColumnWidth, cell.Row.Height);
                        return;
                    }

                    //calculate correctionValue
                    beginIndex = this.PrivateColumns.IndexOf(cell.Column);
                    double widthCorrectionValue = cellSize.Width - totalColumnWidth;

                    for (; beginIndex < endIndex; )
                    {

                        double width = this.PrivateColumns[beginIndex].ColumnWidthInternal;
                        this.PrivateColumns[beginIndex].ColumnWidthInternal = width + (width / totalColumnWidth) * widthCorrectionValue;

                        beginIndex++;
                    }
                }
            }
            else
            {
                // A single column with a set width is not resized; the cell is re-measured at that
                // width instead.
                if (cell.Column.IsColumnWidthSetFrom)
                {
                    this.RenderCell(cell, cell.Column.ColumnWidthInternal, cell.Row.Height);
                    return;
                }
                if (cell.Column.ColumnWidthInternal < cellSize.Width)
                {
                    //update width
                    cell.Column.ColumnWidthInternal = cellSize.Width;
                }
            }
        }

        protected virtual void EstimateHeights(PivotHeaderCell cell, Size cellSize)
        {
            // In compact layout with the parent not in front, a fake row header grows the height
            // of its RealRow rather than its own row.
            if (Grid.AllowCompactLayout && !Grid.ParentInFrontForRows && cell.IsFake)
            {
                PivotDataRow correspondingRow = ((PivotRowHeaderCell)cell).RealRow;
                if (correspondingRow.HeightInternal < cellSize.Height)
                {
                    correspondingRow.HeightInternal = cellSize.Height;
                }
                return;
            }

            double totalRowHeight = cell.Row.Height;

            // Heights only grow; nothing happens when the row is already tall enough.
            if (totalRowHeight < cellSize.Height)
            {
                // Compact fake cells and super-compact layout put the whole cell height on the
                // cell's own row, even when it spans several rows.
                if ((Grid.AllowCompactLayout && cell.IsFake) || Grid.AllowSuperCompactLayout)
                {
                    cell.Row.HeightInternal = cellSize.Height;
                    return;
                }

                if (cell.RowSpan > 1)
                {
                    totalRowHeight = 0;

                    int beginIndex = this.PrivateRows.IndexOf(cell.Row);
                    int endIndex = beginIndex + cell.RowSpan;
                    for (; beginIndex < endIndex; )
                    {
                        totalRowHeight += this.PrivateRows[beginIndex].Height;
                        beginIndex++;
                    }

                    // Spanned rows with no height get an even split of the cell height, so 90 over
                    // 3 rows gives 30 each.
                    if (totalRowHeight == 0)
                    {
                        beginIndex = this.PrivateRows.IndexOf(cell.Row);
                        var heightCorrectionValue = cellSize.Height;
                        int size = endIndex - beginIndex;
                        for (; beginIndex < endIndex; )
                        {
                            this.PrivateRows[beginIndex].HeightInternal = heightCorrectionValue / size;
                            beginIndex++;
                        }

                        return;
                    }


                    // A shortfall is shared in proportion to current heights: rows of 20 and 30
                    // under a cell 100 tall get 20 and 30 more.
                    if (totalRowHeight < cellSize.Height)
                    {
                        //calculate correctionValue
                        beginIndex = this.PrivateRows.IndexOf(cell.Row);
                        double heightCorrectionValue = cellSize.Height - totalRowHeight;

                        for (; beginIndex < endIndex; )
                        {

                            double height = this.PrivateRows[beginIndex].Height;
                            this.PrivateRows[beginIndex].HeightInternal = height + (height / totalRowHeight) * heightCorrectionValue;

                            beginIndex++;
                        }
                    }
                }
                else
                {
                    // A single-span row whose row header really spans several rows is left
                    // unchanged.
                    if ((cell is PivotRowHeaderCell) &&
                        (cell as PivotRowHeaderCell).RealRowSpan > 1)
                    {
                        return;
                    }

                    cell.Row.HeightInternal = cellSize.Height;
                }
            }
        }

        protected Size ArrangeCell(PivotHeaderCell cell, double leftOffset, double topOffset)
        {
            // A cell whose row or column has no entry in the offset maps is moved to (-1000,
            // -1000) with zero size, which hides it.
            if (cell != null && cell.Control != null)
            {
                double leftPos, topPos;
                if (!this.RowOffset.TryGetValue(cell.Row, out topPos))
                {
                    cell.Control.Arrange(new Rect(-1000, -1000, 0, 0));
                    return new Size(0, 0);
                }

                if (!this.ColumnOffset.TryGetValue(cell.Column, out leftPos))
                {
                    cell.Control.Arrange(new Rect(-1000, -1000, 0, 0));
                    return new Size(0, 0);
                }


                bool widthHasBeenRemoved;
                bool heightHasBeenRemoved;
                double topWidthOffset;

                // GetWidth and GetHeight clip the cell to the viewport; the flags report whether
                // the leading offset was removed.
                double width = cell.GetWidth(this.VisibleColumns, out widthHasBeenRemoved, leftOffset, leftPos);
                double height = cell.GetHeight(this.VisibleRows, out heightHasBeenRemoved, out topWidthOffset, topOffset, topPos);

                var renderpoint = new Point(
                    leftPos - leftOffset,
                    topPos - topOffset);

                // A clipped cell is pinned to the leading edge instead of being placed at its
                // scrolled position.
                if (heightHasBeenRemoved)
                {
                    renderpoint.Y = topWidthOffset;
                }

                if (widthHasBeenRemoved)
                {
                    renderpoint.X = 0;
                }

                Rect renderRectangle;
                // A negative clipped size means nothing is visible, so the control is moved far
                // off-screen with zero size.
                if (width < 0 || height < 0)
                {
                    renderRectangle = new Rect(-10000, -10000, 0, 0);
                }
                else
                {
                    renderRectangle = new Rect(renderpoint, new Size(width, height));
                }

                cell.Control.Arrange(renderRectangle);

                return new Size(renderRectangle.Width, renderRectangle.Height);
            }

            return new Size(0, 0);
        }

        /// <summary>
        /// Gets width of the specified cell.
        /// </summary>
        /// <param name="columns">The current columns.</param>
        /// <param name="cell">The cell which width need to be calculated.</param>
        /// <param name="gridLayout">The aggent's layout.</param>
        /// <param name="hasToRemoveLeftOffset">If out parameter is true cell width minus left offset.</param>
        /// <param name="leftOffset">The left offset.</param>
        /// <param name="left">The left position.</param>
        /// <returns>Width of the cell.</returns>
        private static double GetCellWidth(IList<PivotColumnBase> columns, PivotHeaderCell cell, PivotGridLayout gridLayout, out bool hasToRemoveLeftOffset, double leftOffset, double left)
        {
            // A multi-span width sums ColumnWidthInternal over the spanned columns, stopping at
            // the end of the list. Only column header cells are clipped to
            // gridLayout.VisibleColumnsWidth.
            double width = 0;
            hasToRemoveLeftOffset = false;

            if ((cell is PivotColumnHeaderCell ? ((PivotColumnHeaderCell)cell).RealColumnSpan : cell.ColumnSpan) > 1)
            {
                int from = columns.IndexOf(cell.Column);
                int to = from + cell.ColumnSpan;

                if (to > columns.Count)
                {
                    to = columns.Count;
                }

                for (; from < to; )
                {
                    width += columns[from].ColumnWidthInternal;
                    from++;
                }

                if (cell is PivotColumnHeaderCell)
                {
                    // A cell starting left of the viewport either fills the whole visible width or
                    // has leftOffset removed. One that runs past the right edge is trimmed: with
                    // visible width 500, a left edge at 400 and a width of 200, it becomes 100.
                    if (left - leftOffset < 0)
                    {
                        if (width - leftOffset >= gridLayout.VisibleColumnsWidth)
                        {
                            hasToRemoveLeftOffset = true;
                            width = gridLayout.VisibleColumnsWidth;
                        }
                        else if (left - leftOffset < 0)
                        {
                            hasToRemoveLeftOffset = true;
                            width -= leftOffset;
                        }
                    }
                    else if ((left - leftOffset) + width >= gridLayout.VisibleColumnsWidth)
                    {
                        width = gridLayout.VisibleColumnsWidth - (left - leftOffset);
                    }
                }
            }
            else
            {
                width = cell.Column.ColumnWidthInternal;
            }

            return width;
        }

        /// <summary>
        /// Gets height of the specified cell.
        /// </summary>
        /// <param name="rows">The currect rows.</param>
        /// <param name="cell">The cell which height need to be calculated.</param>
        /// <param name="gridLayout">The current layout.</param>
        /// <param name="hasToRemoveTopOffset">If out parameter is true cell height minus top offset.</param>
        /// <param name="topOffset">The top offset.</param>
        /// <param name="topPos">The top position.</param>
        /// <returns>Height of the cell.</returns>
        private static double GetCellHeight(IList<PivotRowBase> rows, PivotHeaderCell cell, PivotGridLayout gridLayout, out bool hasToRemoveTopOffset, double topOffset, double topPos)
        {
            // Height follows the same rules as GetCellWidth, with rows, topPos and
            // VisibleRowsHeight in place of columns, left and VisibleColumnsWidth; only row header
            // cells are clipped.
            double height = 0;
            hasToRemoveTopOffset = false;

            if (cell.RowSpan > 1)
            {
                int from = rows.IndexOf(cell.Row);
                int to = from + cell.RowSpan;

                if (to > rows.Count)
                {
                    to = rows.Count;
                }

                for (; from < to; )
                {
                    height += rows[from].Height;
                    from++;
                }

                if (cell is PivotRowHeaderCell)
                {
                    // With VisibleRowsHeight 300, a cell whose top is at 250 after the offset and
                    // whose height is 120 is trimmed to 50.
                    if (topPos - topOffset < 0)
                    {
                        if (height - topOffset >= gridLayout.VisibleRowsHeight)
                        {
                            hasToRemoveTopOffset = true;
                            height = gridLayout.VisibleRowsHeight;
                        }
                        else if (topPos - topOffset < 0)
                        {
                            hasToRemoveTopOffset = true;
                            height -= topOffset;
                        }
                    }
                    else if ((topPos - topOffset) + height >= gridLayout.VisibleRowsHeight)
                    {
                        height = gridLayout.VisibleRowsHeight - (topPos - topOffset);
                    }
                }
            }
            else
            {
                height = cell.Row.Height;
            }

            return height;
        }
        #endregion Methods

        // Properties
        /// <summary>
        /// Gets or sets the headers cells.
        /// </summary>
        /// <value>The header cells.</value>
        public Collection<PivotHeaderCell> HeaderCells { get; private set; }

        /// <summary>
        /// Gets or sets the visible rows.
        /// </summary>
        /// <value>The visible rows.</value>
        protected Collection<PivotRowBase> VisibleRows { get; set; }

        /// <summary>
        /// Gets or sets the visible columns.
        /// </summary>
        /// <value>The visible columns.</value>
        protected List<PivotColumnBase> VisibleColumns { get; set; }

        /// <summary>
        /// Gets or sets the row offset.
        /// </summary>
        /// <value>The row offset.</value>
        protected Dictionary<PivotRowBase, double> RowOffset { get; set; }

        /// <summary>
        /// Gets or sets the column offset.
        /// </summary>
        /// <value>The column offset.</value>
        protected Dictionary<PivotColumnBase, double> ColumnOffset { get; private set; }

        #region PivotHeaderPanel

        #region Abstract members

        /// <summary>
        /// Gets or sets a value indicating whether this instance is reverse measure.
        /// </summary>
        /// <value><c>true</c> if this instance is reverse measure; otherwise, <c>false</c>.</value>
        protected abstract bool IsReverseMeasure { get; set; }

        /// <summary>
        /// Gets or sets the index of the reverse axis start inxed.
        /// </summary>
        /// <value>The index of the reverse axis start inxed.</value>
        protected abstract int ReverseAxisStartInxed { get; set; }

        /// <summary>
        /// Gets the panel scroll bar.
        /// </summary>
        /// <value>The panel scroll bar.</value>
        protected abstract ScrollBar PanelScrollBar { get; }

        /// <summary>
        /// Gets the axis header cell provider.
        /// </summary>
        /// <value>The axis header cell provider.</value>
        protected abstract AxisProvider AxisHeaderCellProvider { get; }

        /// <summary>
        /// Gets or sets the override scroll max.
        /// </summary>
        /// <value>The override scroll max.</value>
        protected abstract double OverrideScrollMax { get; set; }

        /// <summary>
        /// Gets or sets the visible header demension.
        /// </summary>
        /// <value>The visible header demension.</value>
        protected abstract double VisibleHeaderDemension { get; set; }

        /// <summary>
        /// Gets the private rows.
        /// </summary>
        /// <value>The private rows.</value>
        protected internal abstract PivotRowBaseCollection PrivateRows { get; }

        /// <summary>
        /// Gets the private columns.
        /// </summary>
        /// <value>The private columns.</value>
        protected abstract PivotColumnBaseCollection PrivateColumns { get; }

        #endregion Abstract members

        #region PivotHeaderPanel

        #region Events

        /// <summary>
        /// Occurs when scroll value changed.
        /// </summary>
        public event EventHandler<EventArgs> ScrollValueChanged;

        #endregion Events

        #endregion PivotHeaderPanel

        #endregion PivotHeaderPanel

        // Methods
        protected abstract int GetRealStartIndex(double scrollValue);
        /// <summary>
        /// Used by both measure loops to skip hidden items; skipped items still advance the index.
        /// </summary>
        protected abstract bool IsAxisVisible(int index);
        protected abstract int GetHiddenAxisCount();
        /// <summary>
        /// Turns an item index into a scroll value in the reverse pass, since hidden items take up
        /// no scroll units.
        /// </summary>
        protected abstract int GeHiddenAxisCountBeforeIndex(int index);
        protected abstract double DeterminateAvailableDimension(Size availableSize);
        /// <summary>
        /// Returns the cell's length along the scrolling axis; every fill loop adds these lengths
        /// up.
        /// </summary>
        protected abstract double GetBiggerDimension(int currentIndex, Size cellSize);
        protected abstract Size EstimatePanelDesireSize();
        protected abstract void ResetInvisibleAxis();
        protected abstract void CreateRowOffset();
        protected abstract void CreateColumnOffset();
        /// <summary>
        /// Returns the length added to the backward tail, plus the axis object whose property
        /// changes are then forwarded to the grid panel.
        /// </summary>
        protected abstract double SetCellAxisAndMeasure(PivotHeaderCell cell, int currentLastAxisIndex, Size cellSize, out INotifyPropertyChanged axis);
        /// <summary>
        /// Receives the first index, the number of indices visited (hidden ones included) and the
        /// number of visible cells rendered.
        /// </summary>
        protected abstract Collection<PivotHeaderCell> GetVisibleHeaderCells(int startIndex, int queringCount, int visibleCount);
        /// <summary>
        /// The offsets returned are subtracted from each cell's mapped position in ArrangeCell.
        /// </summary>
        protected abstract void EstimateOffsets(out double leftOffset, out double topOffset);
        protected abstract void CorrectFirstAxis(Size finalSize);
    }

    /// <summary>
    /// Represents usefull info for determining non rendered panels.
    /// </summary>
    [DesignTimeVisible(false)]
    public abstract class PivotPanelBase : Panel
    {
        /// <summary>
        /// Represents previous not released cells.
        /// </summary>
        protected readonly Collection<PivotGridCellBase> NonReleasedCells;

        /// <summary>
        /// Initializes new instance of the <see cref="PivotPanelBase"/> class.
        /// </summary>
        protected PivotPanelBase()
        {
            // Holds cells the recycling manager would not take back until the next arrange hides
            // and forgets them.
            this.NonReleasedCells = new Collection<PivotGridCellBase>();
        }

        internal virtual XamPivotGrid Grid { get; set; }

        /// <summary>
        /// Releases all cells.
        /// </summary>
        public virtual void ReleaseCells()
        {
        }

        internal void InternalCellMouseEnter(PivotGridCellBase cell)
        {
            // Forwards to the virtual hook so subclasses can react to the mouse entering a cell.
            this.OnCellMouseOver(cell);
        }

        internal void InternalCellMouseLeave(PivotGridCellBase mouseOverCell)
        {
            // Forwards to the virtual hook so subclasses can react to the mouse leaving a cell.
            this.OnCellMouseLeave(mouseOverCell);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Recycled elements and refused cells are arranged at (-1000, -1000) with zero size so
            // they stay off-screen; the refused list is then emptied.
            var elements = RecyclingManager.Manager.GetRecentlyAvailableElements(this, false);
            foreach (FrameworkElement element in elements)
            {
                element.Arrange(new Rect(-1000, -1000, 0, 0));
            }

            foreach (PivotGridCellBase cell in this.NonReleasedCells)
            {
                if (cell.Control != null)
                {
                    cell.Control.Arrange(new Rect(-1000, -1000, 0, 0));
                }
            }

            this.NonReleasedCells.Clear();

            return base.ArrangeOverride(finalSize);
        }

        /// <summary>
        /// Attaches a recycled control if the cell has none, or reapplies the style of the one it
        /// has. It measures once at a small size, brings state and content up to date, then
        /// measures at the requested limits.
        /// </summary>
        protected virtual Size RenderCell(PivotGridCellBase cell, double availableWidth, double availableHeight)
        {
            if (null == cell)
            {
                throw new ArgumentNullException("cell");
            }

            if (null == cell.Control)
            {
                RecyclingManager.Manager.AttachElement(cell, this);
                if (null == cell.Control)
                {
                    throw new InvalidOperationException("Cannot create control for the cell.");
                }
            }
            else
            {
                cell.ApplyStyle();
            }

            // Infinite limits become 10000 so the control is measured against a finite size.
            var tempWidth = (double.IsInfinity(availableWidth) ? 10000 : availableWidth);
            var tempHeight = (double.IsInfinity(availableHeight) ? 10000 : availableHeight);

            double controlHeight = cell.Control.Height;
            // Setting Width and Height to 1, or to 2 when already 1, changes both for certain;
            // this invalidates the control's cached measure before the original values are
            // restored.
            cell.Control.Height = Math.Abs(controlHeight - 1) < .001 ? 2 : 1;

            double controlWidth = cell.Control.Width;
            cell.Control.Width = (Math.Abs(controlWidth - 1) < .001 ? 2 : 1);

            var tempSize = new Size(tempWidth, tempHeight);

            cell.Control.InvalidateMeasure();
            cell.Control.Measure(new Size(10, 10));

            cell.EnsureCurrentState();
            cell.Control.EnsureContent();

            cell.Control.Height = controlHeight;
            cell.Control.Width = controlWidth;

            cell.Control.InvalidateMeasure();
            cell.Control.Measure(tempSize);

            return cell.Control.DesiredSize;
        }

        protected virtual void ReleaseCell(PivotGridCellBase cell)
        {
            // Cells the recycling manager does not accept are kept in NonReleasedCells so the next
            // ArrangeOverride can move them off-screen.
            if (!RecyclingManager.Manager.ReleaseElement(cell, this))
            {
                this.NonReleasedCells.Add(cell);
            }
        }

        /// <summary>
        /// Empty hook; subclasses override it to react when the mouse leaves a cell.
        /// </summary>
        protected virtual void OnCellMouseLeave(PivotGridCellBase cell)
        {
        }

        /// <summary>
        /// Empty hook; subclasses override it to react when the mouse enters a cell.
        /// </summary>
        protected virtual void OnCellMouseOver(PivotGridCellBase cell)
        {
        }
    }
}
