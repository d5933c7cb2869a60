using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Yields runs of rows in one column: a single row when that row holds its own or a per-cell
    /// format, otherwise a span of rows until just before the next row with an entry, all using the
    /// column block's format.
    /// </summary>
    internal class ColumnCellFormatEnumerator : RowColumnBaseCellFormatEnumerator
    {
        private Worksheet _worksheet;
        private int _firstRow;
        private int _lastRow;
        private int _currentRow;
        private short _columnIndex;
        private WorksheetColumnBlock _columnBlock;
        IEnumerator<WorksheetRow> _rowEnumerator;

        internal override void Initialize(Worksheet worksheet, int colIndex, int firstRow, int lastRow)
        {
            this._worksheet = worksheet;
            this._columnIndex = (short)colIndex;
            this._columnBlock = worksheet.GetColumnBlock((short)colIndex);
            this._firstRow = firstRow;
            this._lastRow = lastRow;
            // -1 marks the first call, so MoveNext will create the row enumerator lazily.
            this._currentRow = -1;
            this._rowEnumerator = null;
            this._currentFormat = null;
            this._currentStart = -1;
            this._currentEnd = -1;
        }

        internal override bool MoveNext()
        {
            // if the current end index is already at the end of the range
            // then we are done
            if (_currentEnd >= _lastRow)
            {
                this._currentFormat = null;
                // Start and end both land one past the range, so repeated calls keep returning
                // false.
                this._currentStart = this._currentEnd = this._lastRow + 1;
                return false;
            }

            if (this._currentRow < 0)
            {
                // first time we are called, initialize to first row
                this._currentRow = _firstRow;
                // Only rows that exist within the range are enumerated, so gaps between them fall
                // back to the column format.
                this._rowEnumerator = this._worksheet.Rows.GetItemsInRange(this._firstRow, this._lastRow).GetEnumerator();
                if (!this._rowEnumerator.MoveNext())
                    this._rowEnumerator = null;
            }
            else
            {
                // move to the next index
                this._currentRow = this._currentEnd + 1;
            }

            // need to sync up with the rows
            while (this._rowEnumerator != null && this._rowEnumerator.Current.Index < this._currentRow)
            {
                if (!this._rowEnumerator.MoveNext())
                {
                    this._rowEnumerator = null;
                    break;
                }
            }

            // if there is an extended cell format, then just use that format
            if (this._rowEnumerator != null)
            {
                WorksheetRow currentRow = this._rowEnumerator.Current;
                if (currentRow.Index == this._currentRow)
                {
                    // A per-cell format takes priority over the row's own format.
                    WorksheetCellFormatData cellFormat = currentRow.TryGetCellFormat(_columnIndex);
                    if (cellFormat == null && currentRow.HasCellFormat)
                        cellFormat = currentRow.CellFormatInternal.Element;

                    if (cellFormat != null)
                    {
                        this._currentStart = this._currentEnd = this._currentRow;
                        this._currentFormat = cellFormat;
                        return true;
                    }
                }
            }

            // if we could not find an extended cell format, then we will use the column format

            this._currentFormat = this._columnBlock.CellFormat;
            // The run starts at the current row even when a row with no applicable format was
            // found here.
            this._currentStart = this._currentRow;

            // move next past the current match, since we know nothing else matches the current row
            if (this._rowEnumerator != null && this._currentRow == this._rowEnumerator.Current.Index)
                if (!this._rowEnumerator.MoveNext())
                    this._rowEnumerator = null;

            // set the row end to just before the next matched row or the last row in the range
            this._currentEnd = (this._rowEnumerator != null ? this._rowEnumerator.Current.Index - 1 : _lastRow);

            return true;
        }
    }
}
