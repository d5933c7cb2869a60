/*
 * Records a worksheet selection: its cell ranges, the active cell and the index of the range that
 * holds it, plus the worksheet behind a weak reference. Snapshots are built from a live
 * SpreadsheetSelection or from a single range through the Create overloads. Equals compares two
 * snapshots, and IsSameSelection compares a snapshot with a live selection. WithRange and
 * WithRangeAndCell derive a new snapshot, or return this one unchanged, and work on list copies,
 * so the existing CellRanges array is not written to.
 */
using System;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics;

namespace Infragistics.Controls.Grids.Core
{
    internal class SelectionSnapshot : IEquatable<SelectionSnapshot>
    {
        internal readonly SpreadsheetCellRange[] CellRanges;
        /// <summary>
        /// Index into CellRanges of the range containing ActiveCell; the single-range Create
        /// overloads always set 0.
        /// </summary>
        internal readonly int ActiveCellRangeIndex;
        internal readonly SpreadsheetCell ActiveCell;

        /// <summary>
        /// Weak so that a snapshot does not by itself keep its worksheet alive.
        /// </summary>
        private WeakReference _worksheet;

        internal SelectionSnapshot(Worksheet worksheet, SpreadsheetCellRange[] cellRanges, SpreadsheetCell activeCell, int activeCellRangeIndex)
        {
            _worksheet = new WeakReference(worksheet);
            this.ActiveCell = activeCell;
            this.CellRanges = cellRanges;
            this.ActiveCellRangeIndex = activeCellRangeIndex;
        }

        #region Internal Properties

        internal Worksheet Worksheet
        {
            // The "as" cast yields null if the target is missing or is not a Worksheet.
            get { return CoreUtilities.GetWeakReferenceTargetSafe(_worksheet) as Worksheet; }
        }

        #endregion // Internal Properties

        #region Methods

        internal static SelectionSnapshot Create(Worksheet worksheet, SpreadsheetSelection selection)
        {
            // ToArray copies the ranges, so later changes to the live selection's collection do
            // not alter this snapshot.
            return new SelectionSnapshot(worksheet, selection.CellRanges.ToArray(), selection.ActiveCell, selection.ActiveCellRangeIndex);
        }

        internal static SelectionSnapshot Create(Worksheet worksheet, SpreadsheetCellRange range)
        {
            return SelectionSnapshot.Create(worksheet, range, range.UpperLeft);
        }

        internal static SelectionSnapshot Create(Worksheet worksheet, SpreadsheetCellRange range, SpreadsheetCell activeCell)
        {
            return new SelectionSnapshot(worksheet, new SpreadsheetCellRange[] { range }, activeCell, 0);
        }

        #region IEquatable<SelectionSnapshot> Members

        public bool Equals(SelectionSnapshot other)
        {
            // Worksheets are compared by reference, so two snapshots whose Worksheet values are
            // both null match on that part.
            if (other != null &&
                this.ActiveCell.Equals(other.ActiveCell) &&
                this.ActiveCellRangeIndex.Equals(other.ActiveCellRangeIndex) &&
                CoreUtilities.AreEqual(this.CellRanges, other.CellRanges) &&
                other.Worksheet == this.Worksheet)
                return true;

            return false;
        }

        #endregion

        /// <summary>
        /// Makes the same checks as Equals against a live selection, without building a snapshot
        /// first.
        /// </summary>
        internal bool IsSameSelection(Worksheet worksheet, SpreadsheetSelection selection)
        {
            if ( this.ActiveCell.Equals(selection.ActiveCell) &&
                 this.ActiveCellRangeIndex == selection.ActiveCellRangeIndex && 
                 CoreUtilities.AreEqual(this.CellRanges, selection.CellRanges) &&
                 worksheet == this.Worksheet)
                 return true;

            return false;
        }

        internal SelectionSnapshot WithRangeAndCell(Worksheet ws, SpreadsheetCellRange range, SpreadsheetCell activeCell, SpreadsheetCellSelectionMode selectionMode)
        {
            // Extend and Add build on the existing ranges, so on a different worksheet they return
            // this snapshot unchanged.
            if (selectionMode != SpreadsheetCellSelectionMode.Normal &&
                (ws != this.Worksheet))
                return this;

            switch (selectionMode)
            {
                case SpreadsheetCellSelectionMode.Normal:
                    return SelectionSnapshot.Create(ws, range, activeCell);

                case SpreadsheetCellSelectionMode.ExtendSelection:
                    // The range at the current active cell is unioned with the new range and
                    // widened for merged cells. For example, with the active cell at B2 and a new
                    // range of D5, the active range becomes the union of B2 and D5. The active
                    // cell and index stay the same.
                    SpreadsheetCellRange previous = SpreadsheetPaneManager.GetCellRange(this.ActiveCell.Row, this.ActiveCell.Column, ws);
                    var ranges = this.CellRanges.ToList();
                    var union = range.Union(previous);
                    union = SpreadsheetPaneManager.ExtendRangeForMergedCells(ws, union, null);
                    ranges[this.ActiveCellRangeIndex] = union;
                    return new SelectionSnapshot(ws, ranges.ToArray(), this.ActiveCell, this.ActiveCellRangeIndex);
                    
                case SpreadsheetCellSelectionMode.AddToSelection:
                    // Appends the new range and makes it active. With two existing ranges, the new
                    // index is 2.
                    var newRanges = this.CellRanges.ToList();
                    newRanges.Add(SpreadsheetPaneManager.ExtendRangeForMergedCells(ws, range, null));
                    return new SelectionSnapshot(ws, newRanges.ToArray(), activeCell, newRanges.Count - 1);
            }

            // Any mode value not handled above behaves like Normal.
            return SelectionSnapshot.Create(ws, range, activeCell);
        }

        internal SelectionSnapshot WithRange(Worksheet worksheet, SpreadsheetCellRange range, SpreadsheetCellSelectionMode selectionMode)
        {
            return this.WithRangeAndCell(worksheet, range, range.UpperLeft, selectionMode);
        }

        #endregion // Methods
    }
}
