/*
 * Mutable record of a drop-down button's cell position, type, state and render bounds. The bounds
 * start as Rect.Empty, and ToString joins the cell reference string with the type name.
 */
using System;
using System.Windows;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetDropDownButton
    {
        private static Rect DefaultBounds = Rect.Empty;

        public int RowIndex;
        public int ColumnIndex;
        public SpreadsheetDropDownButtonType Type;
        public SpreadsheetDropDownButtonState State;

        internal Rect RenderBounds = DefaultBounds;

        public override string ToString()
        {
            return FormulaUtilities.CellAddress.GetCellReferenceString(
                this.RowIndex, this.ColumnIndex) + " " + this.Type.ToString();
        }
    }
}
