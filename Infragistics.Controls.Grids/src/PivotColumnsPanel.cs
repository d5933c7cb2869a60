/*
 * Supplies the column-axis answers to the hooks of a pivot header panel, drawing widths, the
 * horizontal scroll bar and the column header cells from the shared GridLayout. The panel's rows
 * wrap the layout's header rows for the column area, and its columns wrap the layout's column
 * list; each wrapper is built on first access and reused afterwards. CreateRowOffset stacks every
 * header row from the top. CreateColumnOffset and EstimatePanelDesireSize cover only the window
 * that starts at VisibleColumnStartIndex and spans QueringColumnsCount columns. Scroll maximum and
 * visible width are written back to GridLayout, where PivotGridPanel reads them when it updates
 * the scroll bars.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Header panel for the column axis; the constructor tags it as the Columns part type.
    /// </summary>
    public class PivotColumnsPanel : PivotHeaderPanel
    {
        #region Members

        /// <summary>
        /// Wrapper over the layout's column-panel rows, created on first read of PrivateRows and
        /// reused after that.
        /// </summary>
        private PivotRowBaseCollection _rows;
        /// <summary>
        /// Wrapper over GridLayout.Columns, created on first read of PrivateColumns and reused
        /// after that.
        /// </summary>
        private PivotColumnBaseCollection _columns;
        #endregion Members

        #region Constructor

        public PivotColumnsPanel()
        {
            XamPivotGrid.SetPivotPartType(this, PivotPartType.Columns);
        }

        #endregion Constructor

        #region Properties

        #region Base class overrides


        /// <summary>
        /// Maps the base panel's generic reverse-measure flag onto the cell-level flag.
        /// </summary>
        protected override bool IsReverseMeasure
        {
            get
            {
                return IsReverseCellsMeasure;
            }
            set
            {
                IsReverseCellsMeasure = value;
            }
        }

        protected override int ReverseAxisStartInxed
        {
            get
            {
                return ReverseCellStartIndex;
            }
            set
            {
                ReverseCellStartIndex = value;
            }
        }

        /// <summary>
        /// May be null when the grid has no horizontal bar; EstimateOffsets checks for this before
        /// reading it.
        /// </summary>
        protected override System.Windows.Controls.Primitives.ScrollBar PanelScrollBar
        {
            get
            {
                return ScrollInfo.HorizontalScrollBar;
            }
        }

        /// <summary>
        /// Stored in GridLayout.OverrideHorizontalMax, the same value
        /// PivotGridPanel.UpdateScrollInfo uses to size and show the horizontal bar.
        /// </summary>
        protected override double OverrideScrollMax
        {
            get
            {
                return GridLayout.OverrideHorizontalMax;
            }
            set
            {
                GridLayout.OverrideHorizontalMax = value;
            }
        }

        protected override double VisibleHeaderDemension
        {
            get
            {
                return GridLayout.VisibleColumnsWidth;
            }
            set
            {
                GridLayout.VisibleColumnsWidth = value;
            }
        }

        protected override AxisProvider AxisHeaderCellProvider
        {
            get
            {
                return GridLayout.ColumnHeaderCellsProvider;
            }
        }

        protected internal override PivotRowBaseCollection PrivateRows
        {
            get
            {
                return _rows ?? (_rows = new PivotRowBaseCollection(GridLayout.PrivateRowsForColumnPanel));
            }
        }

        protected override PivotColumnBaseCollection PrivateColumns
        {
            get
            {
                return _columns ?? (_columns = new PivotColumnBaseCollection(GridLayout.Columns));
            }
        }

        #endregion Base class overrides

        internal PivotColumnBaseCollection Columns
        {
            get
            {
                return PrivateColumns;
            }
        }

        internal PivotRowBaseCollection Rows
        {
            get
            {
                return PrivateRows;
            }
        }

        #endregion Properties

        #region Rows and Column related methods

        /// <summary>
        /// Visibility is read from Grid.DataColumns rather than PrivateColumns, so index must be
        /// valid in that collection.
        /// </summary>
        protected override bool IsAxisVisible(int index)
        {
            return Grid.DataColumns[index].IsVisible;
        }

        /// <summary>
        /// Treats every header row as visible; each row's offset is the sum of the heights above
        /// it, so heights 20 and 30 give offsets 0 and 20.
        /// </summary>
        protected override void CreateRowOffset()
        {
            RowOffset.Clear();
            VisibleRows.Clear();

            double topDelta = 0;
            foreach (PivotHeaderRow row in PrivateRows)
            {
                RowOffset[row] = topDelta;
                topDelta += row.Height;
                VisibleRows.Add(row);
            }
        }

        protected override void CreateColumnOffset()
        {
            double leftDelta = 0;
            ColumnOffset.Clear();
            VisibleColumns.Clear();

            // The column window starts at VisibleColumnStartIndex and has an exclusive end, so
            // every index in it must exist in PrivateColumns, and every column in it must be a
            // PivotDataColumn or the cast throws.
            var availableStart = GridLayout.VisibleColumnStartIndex;
            var queringCount = GridLayout.QueringColumnsCount;
            int end = availableStart + queringCount;
            for (int i = availableStart; i < end; i++)
            {
                PivotDataColumn column = (PivotDataColumn)PrivateColumns[i];
                // The offset is stored before the width is added, so the first column sits at 0;
                // widths 50 and 80 give offsets 0 and 50.
                ColumnOffset[column] = leftDelta;
                VisibleColumns.Add(column);
                leftDelta += column.ColumnWidthInternal;
            }
        }

        #endregion Rows and Column related methods

        #region Base class overrides


        protected override Collection<PivotHeaderCell> GetVisibleHeaderCells(int startIndex, int queringCount, int visibleCount)
        {
            return GridLayout.GetVisibleColumnsHeaderCells(startIndex, queringCount, visibleCount);
        }

        /// <summary>
        /// Binds the cell to the column at currentLastAxisIndex and returns the wider of the stored
        /// column width and the measured cell width; a stored width of 60 and a cell width of 75
        /// give 75.
        /// </summary>
        protected override double SetCellAxisAndMeasure(PivotHeaderCell cell, int currentLastAxisIndex, Size cellSize, out INotifyPropertyChanged axis)
        {
            axis = PrivateColumns[currentLastAxisIndex];

            return Math.Max(PrivateColumns[currentLastAxisIndex].ColumnWidthInternal, cellSize.Width);
        }

        /// <summary>
        /// Any height the panel gets beyond its desired height goes to the first header row, which
        /// needs at least one row to exist. Offsets are rebuilt because every later row moves down;
        /// a desired height of 40 and a final height of 50 make the first row 10 taller.
        /// </summary>
        protected override void CorrectFirstAxis(Size finalSize)
        {
            if (finalSize.Height > DesiredSize.Height)
            {
                PrivateRows[ 0 ].HeightInternal += finalSize.Height - DesiredSize.Height;
                CreateRowOffset();
            }
        }

        /// <summary>
        /// The whole part of the scroll value selects a column, and the fraction is how far that
        /// column is scrolled out. The left offset is that fraction times the width of the first
        /// visible column whose width is positive, so a value of 3.25 and a width of 80 give 20.
        /// The top offset is always 0.
        /// </summary>
        protected override void EstimateOffsets(out double leftOffset, out double topOffset)
        {
            topOffset = 0;
            leftOffset = 0;

            if (PanelScrollBar != null)
            {
                var val = PanelScrollBar.Value;
                var itemLeftoffset = val - (int)val;

                for (int i = 0; i < VisibleColumns.Count; i++)
                {
                    if (VisibleColumns[i].ColumnWidthInternal > 0)
                    {
                        leftOffset = VisibleColumns[i].ColumnWidthInternal * itemLeftoffset;
                        break;
                    }
                }
            }
        }

        protected override double DeterminateAvailableDimension(Size availableSize)
        {
            return availableSize.Width;
        }

        /// <summary>
        /// A hidden column keeps its stored width whatever the cell measured; a visible one takes
        /// the larger of the two.
        /// </summary>
        protected override double GetBiggerDimension(int currentIndex, Size cellSize)
        {
            if (!(PrivateColumns[currentIndex] as PivotDataColumn).IsVisible)
            {
                return PrivateColumns[currentIndex].ColumnWidthInternal;
            }

            return Math.Max(PrivateColumns[currentIndex].ColumnWidthInternal, cellSize.Width);
        }

        /// <summary>
        /// Adds up the same sizes as the two offset builders without filling their maps: the
        /// heights of all header rows and the widths of the queried column window.
        /// </summary>
        protected override Size EstimatePanelDesireSize()
        {
            double topDelta = 0;
            foreach (PivotHeaderRow row in PrivateRows)
            {
                topDelta += row.Height;
            }

            double leftDelta = 0;
            int end = GridLayout.VisibleColumnStartIndex + GridLayout.QueringColumnsCount;
            for (int i = GridLayout.VisibleColumnStartIndex; i < end; i++)
            {
                PivotDataColumn column = (PivotDataColumn)PrivateColumns[i];
                leftDelta += column.ColumnWidthInternal;
            }

            return new Size(leftDelta, topDelta);
        }

        /// <summary>
        /// Runs only when the grid puts parent headers in front for columns. A header cell whose
        /// column has no offset entry lies outside the laid-out window. Its width and data-cell
        /// maximum are zeroed, its offset set to 0, and it is inserted before the first visible
        /// column with a higher PrivateColumns index. With visible columns at indices 5, 6 and 7, a
        /// cell for column 4 goes in at position 0. When no visible column has a higher index, the
        /// column gets an offset but is not added to VisibleColumns.
        /// </summary>
        protected override void ResetInvisibleAxis()
        {
            if (GridLayout.Grid.ParentInFrontForColumns)
            {
                foreach (PivotHeaderCell cell in HeaderCells)
                {
                    double val;
                    PivotColumnBase pivotAxis = cell.Column;
                    var hiddenIndex = PrivateColumns.IndexOf(pivotAxis);
                    if (!ColumnOffset.TryGetValue(pivotAxis, out val))
                    {
                        pivotAxis.ColumnWidthInternal = 0;
                        pivotAxis.MaxColumnWidthFromDataCell = 0;
                        ColumnOffset[pivotAxis] = 0;
                        for (int i = 0; i < VisibleColumns.Count; i++)
                        {
                            int visibleIndex = PrivateColumns.IndexOf(VisibleColumns[i]);
                            if (hiddenIndex < visibleIndex)
                            {
                                VisibleColumns.Insert(i, pivotAxis);
                                break;
                            }
                        }
                    }
                }
            }
        }

        protected override int GetRealStartIndex(double scrollValue)
        {
            return GridLayout.GetRealColumnStartIndex(scrollValue);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.Controls.Grids.AutomationPeers.PivotColumnsPanelAutomationPeer(this);
        }

        protected override int GetHiddenAxisCount()
        {
            return GridLayout.HiddenColumns.Count;
        }

        /// <summary>
        /// Counts hidden columns that are both not visible and positioned before index.
        /// </summary>
        protected override int GeHiddenAxisCountBeforeIndex(int index)
        {
            return GridLayout.HiddenColumns.Count(column => column.IsVisible == false && column.Index < index);
        }

        #endregion Base class overrides
    }
}
