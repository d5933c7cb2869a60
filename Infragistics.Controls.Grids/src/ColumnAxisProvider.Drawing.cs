/*
 * Lays out the header cells of a pivot grid's column axis. Each axis tuple becomes one grid
 * column, and each member of a tuple is stacked into header rows, where hierarchy i takes the rows
 * between MaxAxisTupleDepth[i - 1] and MaxAxisTupleDepth[i]. Header cells are cached per member in
 * CreatedCell, so repeated layout passes move and resize the same cell object instead of creating
 * a new one. Fake parent cells are handed to DataProvider, whose strategy picks their column and
 * span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
    public class ColumnAxisProvider : AxisProvider
    {
        #region Private members
        private PivotRowBaseCollection _rows;
        private PivotColumnBaseCollection _columns;
        #endregion

        public ColumnAxisProvider(PivotGridLayout gridLayout, bool isParentInFront)
            : base(gridLayout, isParentInFront) { }

        #region Properties
        protected override bool ParentInFront
        {
            get { return GridLayout.Grid.ParentInFrontForColumns; }
        }

        protected override PivotRowBaseCollection Rows
        {
            get { return _rows ?? (_rows = new PivotRowBaseCollection(GridLayout.PrivateRowsForColumnPanel)); }
        }

        protected override PivotColumnBaseCollection Columns
        {
            get { return _columns ?? (_columns = new PivotColumnBaseCollection(GridLayout.Columns)); }
        }

        /// <summary>
        /// Cumulative header-row counts per member index of a tuple. The last entry is the total
        /// number of header rows, which is the bound that VerifiedIndexes checks against.
        /// </summary>
        protected override int[] MaxAxisTupleDepth
        {
            get
            {
                return GridLayout.Result.ColumnAxis.MaxDepthAxis;
            }
        }
        #endregion

        /// <summary>
        /// Cells that are not column header cells leave both indexes at 0. The column index comes
        /// from RealColumn, not Column.
        /// </summary>
        internal override void GetRealCellIndexies(PivotHeaderCell cell, out int columnIndex, out int rowIndex)
        {
            columnIndex = 0;
            rowIndex = 0;
            if (cell is PivotColumnHeaderCell cellColumn)
            {
                rowIndex = Rows.IndexOf(cellColumn.Row);
                columnIndex = Columns.IndexOf(cellColumn.RealColumn);
            }
        }

        /// <summary>
        /// Returns the cell for the innermost member (highest index) that is not merged with its
        /// neighbours. At tuple 0, a member shared with the next tuple is skipped; elsewhere, only
        /// a member shared with both neighbours is skipped. Returns null when the tuple has no
        /// members or when every member is skipped.
        /// </summary>
        internal override PivotHeaderCell GetCell(int tupleIndex)
        {
            ITuple tuple = AxisTuples[tupleIndex];
            if (tuple.Members.Count < 1) return null;

            for (int i = tuple.Members.Count - 1; i > -1; i--)
            {
                ITuple tuplePrevious = tupleIndex - 1 < 0 ? null : AxisTuples[tupleIndex - 1];
                ITuple tupleNext = tupleIndex + 1 >= AxisTuples.Count ? null : AxisTuples[tupleIndex + 1];
                if (tupleIndex == 0 && tupleNext != null && tuple.Members[i].UniqueName == tupleNext.Members[i].UniqueName) continue;
                if ((tuplePrevious != null && tuple.Members[i].UniqueName == tuplePrevious.Members[i].UniqueName) &&
                    (tupleNext != null && tuple.Members[i].UniqueName == tupleNext.Members[i].UniqueName)) continue;
                IMember member = tuple.Members[i];
                // With MaxAxisTupleDepth [3, 5], member 1 at depth 0 starts at row 3 and spans 5 -
                // 3 - 0 = 2 rows. Member 0 at depth 1 starts at row 1 and spans 3 - 1 = 2 rows.
                int indexRow = tuple.Members[i].LevelDepth + (i == 0 ? 0 : MaxAxisTupleDepth[i - 1]);
                int rowSpan = (i == 0 ? MaxAxisTupleDepth[0] : MaxAxisTupleDepth[i] - MaxAxisTupleDepth[i - 1]) - member.LevelDepth;
                // A member seen before gets its cached cell back, which is then repositioned below
                // rather than recreated.
                if (!CreatedCell.TryGetValue(member, out PivotHeaderCell currentCell))
                {
                    currentCell = GridLayout.View.CreateColumnHeaderCell();
                    CreatedCell[member] = currentCell;
                }
                currentCell.Row = Rows[indexRow];
                currentCell.Column = Columns[tupleIndex];
                currentCell.ColumnSpan = 1;
                currentCell.RowSpan = rowSpan;
                currentCell.Member = tuple.Members[i];
                currentCell.MemberIndex = i;
                currentCell.Grid = GridLayout.Grid;
                if (member.HasChildren && !member.IsTotal) currentCell.IsToggleVisible = true;
                return currentCell;
            }
            return null;
        }

        /// <summary>
        /// The fake cell goes on the same header row as headerCell. Its column and column span come
        /// from the DataProvider strategy.
        /// </summary>
        internal override void AddFakeAxisHeaderCell(IList<ITuple> axisTuples, PivotHeaderCell headerCell, ITuple tuple, int tupleIndex, int memberIndex, IMember member, int offsetIndex)
        {
            DataProvider.AddFakeColumnHeaderCell(axisTuples, headerCell.Row, tuple, tupleIndex, memberIndex, member, offsetIndex);
        }

        /// <summary>
        /// Maps a grid position to axis terms: the column is the tuple index and the row is the
        /// hierarchy row. With MaxAxisTupleDepth [3, 5], rows 0 to 4 are accepted and row 5 throws.
        /// </summary>
        protected override void VerifiedIndexes(out int axisIndex, out int hierarchyIndex, int rowIndex, int columnIndex)
        {
            if (columnIndex > AxisTuples.Count - 1 || columnIndex < 0)
                throw new ArgumentOutOfRangeException(nameof(columnIndex));

            if (rowIndex > MaxAxisTupleDepth[MaxAxisTupleDepth.Length - 1] - 1 || rowIndex < 0)
                throw new ArgumentOutOfRangeException(nameof(rowIndex));

            axisIndex = columnIndex;
            hierarchyIndex = rowIndex;
        }

        /// <summary>
        /// Expects a PivotColumnHeaderCell, since any other cell fails the cast. Example: a real
        /// column at index 4 with a real span of 3 gives 7 when the cell's grid puts parents in
        /// front, and 4 otherwise.
        /// </summary>
        protected override int DefineAxisIndex(PivotHeaderCell headerCell)
        {
            int axisIndex = Columns.IndexOf(((PivotColumnHeaderCell)headerCell).RealColumn);
            if (headerCell.Grid.ParentInFrontForColumns) axisIndex += ((PivotColumnHeaderCell) headerCell).RealColumnSpan;
            return axisIndex;
        }

        protected override int GetCellSpan(PivotHeaderCell headerCell)
        {
            return headerCell?.ColumnSpan ?? 0;
        }

        /// <summary>
        /// Each call widens the cell by one column. A cell spanning more than one row whose member
        /// has no children loses its toggle.
        /// </summary>
        protected override void CheckCellToggleVisibility(PivotHeaderCell cell, bool hasChildren)
        {
            if (cell != null)
            {
                cell.ColumnSpan++;
                if (cell.RowSpan > 1 && !hasChildren)
                {
                    cell.IsToggleVisible = false;
                }
            }
        }

        protected override PivotHeaderCell CreateHeaderCell(int layoutIndex, int axisSpan, IMember member, int axisIndex, int memberIndex, int realAxisIndex)
        {
            var row = Rows[layoutIndex];
            var column = Columns[realAxisIndex];

            // A cached cell keeps its Row, Member and MemberIndex. Only its row span and column
            // are updated, and its column span is reset to 1.
            if (CreatedCell.TryGetValue(member, out PivotHeaderCell currentCell))
            {
                currentCell.RowSpan = axisSpan;
                currentCell.Column = column;
                currentCell.ColumnSpan = 1;
                return currentCell;
            }
            
            currentCell = GridLayout.View.CreateColumnHeaderCell();
            currentCell.Row = row;
            currentCell.Column = column;
            currentCell.RowSpan = axisSpan;
            currentCell.Member = member;
            currentCell.MemberIndex = memberIndex;
            currentCell.Grid = GridLayout.Grid;
            CreatedCell[member] = currentCell;
            return currentCell;
        }
    }
}
