/*
 * Carries the event data for choosing an item from a spreadsheet cell's drop-down: the cell, and
 * the chosen item as a string. Both values are set once by the internal constructor and exposed
 * read-only.
 */
using System;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetCellDropDownItemSelectingEventArgs : EventArgs
    {
        private SpreadsheetCell _cell;
        private string _selectedItem;

        internal SpreadsheetCellDropDownItemSelectingEventArgs(SpreadsheetCell cell, string selectedItem)
        {
            this._cell = cell;

            this._selectedItem = selectedItem;
        }

        public SpreadsheetCell Cell
        {
            get
            {
                return this._cell;
            }
        }

        public string SelectedItem
        {
            get
            {
                return this._selectedItem;
            }
        }
    }
}
