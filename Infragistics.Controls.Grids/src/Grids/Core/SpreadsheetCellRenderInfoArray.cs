/*
 * Stores render info for a rows-by-columns grid in an MDList and allocates an entry for a cell
 * only when a setter receives a non-empty value. Reads of unallocated cells return one shared
 * default instance. Each setter returns early when given its empty value (None, null or 0) for a
 * cell with no entry. Otherwise it obtains or creates the entry through Get and writes into it.
 * Initialize creates the list on first use and later re-initializes the same list.
 */
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using System.Windows.Media;
using Infragistics.Documents.Excel.ConditionalFormatting;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// A two-dimensional store of cell render information that only allocates entries for cells with non-default values.
    /// </summary>
    internal class SpreadsheetCellRenderInfoArray
    {
        // we can't use the default immediate value since that could be an actual value that 
        // we want in the cells. use a static one that has all the right default values
        private MDList<SpreadsheetCellRenderInfo> _items;
        /// <summary>
        /// Shared by every instance and returned by the indexer for any unset cell, so callers must
        /// not write to what the indexer returns, or every empty cell would change.
        /// </summary>
        private static SpreadsheetCellRenderInfo _default = SpreadsheetCellRenderInfo.CreateDefault();

        public SpreadsheetCellRenderInfoArray(int rows, int columns)
        {
            this.Initialize(rows, columns);
        }

        public int ColumnCount { get { return _items.ColumnCount; } }

        public int RowCount { get { return _items.RowCount; } }

        public SpreadsheetCellRenderInfo this[int row, int column]
        {
            get
            {
                return _items[row, column] ?? _default;
            }
        }

        public void CopyFill(int srcRow, int srcColumn, int targetRow, int targetColumn)
        {
            // When neither cell has an entry, there is nothing to copy. Only the background, data
            // bar and diagonal fields are copied, and the target's borders and offsets are left as
            // they are.
            if (_items[srcRow, srcColumn] == null && _items[targetRow, targetColumn] == null)
                return;

            // If only the target had an entry, Get also allocates the source here, and default
            // values are copied onto the target.
            SpreadsheetCellRenderInfo src = this.Get(srcRow, srcColumn);
            SpreadsheetCellRenderInfo target = this.Get(targetRow, targetColumn);
            target.Background = src.Background;
            target.DataBarInfo = src.DataBarInfo;
            target.DiagonalBorders = src.DiagonalBorders;
            target.DiagonalBorderStyle = src.DiagonalBorderStyle;
            target.DiagonalBorderColor = src.DiagonalBorderColor;
        }

        public void Initialize(int rows, int columns)
        {
            // The first call comes from the constructor and creates the list.
            if (_items == null)
                _items = new MDList<SpreadsheetCellRenderInfo>(rows, columns);
            else
                _items.Initialize(rows, columns);
        }

        public void SetTopBorder(int row, int column, CellBorderLineStyle style, Color color)
        {
            // None on an empty cell needs no entry. On an existing entry, None is written so that
            // the border is cleared, and the color is stored with it.
            if (style == CellBorderLineStyle.None && _items[row, column] == null)
                return;

            SpreadsheetCellRenderInfo cell = this.Get(row, column);

            cell.TopBorderStyle = style;
            cell.TopBorderColor = color;
        }

        public void SetLeftBorder(int row, int column, CellBorderLineStyle style, Color color)
        {
            if (style == CellBorderLineStyle.None && _items[row, column] == null)
                return;

            SpreadsheetCellRenderInfo cell = this.Get(row, column);

            cell.LeftBorderStyle = style;
            cell.LeftBorderColor = color;
        }

        public void SetBackground(int row, int column, CellFill fill)
        {
            if (fill == null && _items[row, column] == null)
                return;

            SpreadsheetCellRenderInfo cell = this.Get(row, column);

            cell.Background = fill;
        }

        public void SetDataBarInfo(int row, int column, CellDataBarInfo dataBarInfo)
        {
            if (dataBarInfo == null && _items[row, column] == null)
                return;

            SpreadsheetCellRenderInfo cell = this.Get(row, column);

            cell.DataBarInfo = dataBarInfo;
        }

        public void SetDiagonalBorders(int row, int column, CellDiagonalBorder borders, CellBorderLineStyle style, Color color)
        {
            // Diagonal style and color are dropped too when borders is None and the cell has no
            // entry.
            if (borders == CellDiagonalBorder.None && _items[row, column] == null)
                return;

            SpreadsheetCellRenderInfo cell = this.Get(row, column);

            cell.DiagonalBorders = borders;
            cell.DiagonalBorderStyle = style;
            cell.DiagonalBorderColor = color;
        }

        public void SetLeftOffset(int row, int column, int value)
        {
            if (value == 0 && _items[row, column] == null)
                return;

            this.Get(row, column).LeftOffset = value;
        }

        public void SetRightOffset(int row, int column, int value)
        {
            if (value == 0 && _items[row, column] == null)
                return;

            this.Get(row, column).RightOffset = value;
        }

        public void SetTopOffset(int row, int column, int value)
        {
            if (value == 0 && _items[row, column] == null)
                return;

            this.Get(row, column).TopOffset = value;
        }

        public void SetBottomOffset(int row, int column, int value)
        {
            if (value == 0 && _items[row, column] == null)
                return;

            this.Get(row, column).BottomOffset = value;
        }

        /// <summary>
        /// Creates and stores a CreateDefault entry for the cell on first write; every setter
        /// writes through this.
        /// </summary>
        private SpreadsheetCellRenderInfo Get(int row, int column)
        {
            SpreadsheetCellRenderInfo cell = _items[row, column];
            if (cell == null)
                _items[row, column] = cell = SpreadsheetCellRenderInfo.CreateDefault();

            return cell;
        }
    }
}
