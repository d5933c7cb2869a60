/*
 * Tracks a pending unselection as a rectangle from a fixed anchor cell to the latest drag target,
 * and publishes it through the selection's RangeToUnselect before the mouse is released. The
 * constructor seeds the range with the anchor alone, and the Update overloads move or widen it.
 * Commit unselects the cells and Cancel discards the range; both leave RangeToUnselect empty.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Used to calculate and maintain a range of cells to be unselected
    /// </summary>
    internal class UnselectionHelper
    {
        #region Member Variables

        private readonly SpreadsheetCell        _anchorCell;
        /// <summary>
        /// Remembered so that a move within the same cell skips rebuilding the range.
        /// </summary>
        private SpreadsheetCell                 _lastTargetCell;
        private readonly SpreadsheetSelection   _selection;

        #endregion //Member Variables

        #region Constructor
        internal UnselectionHelper(SpreadsheetCell anchorCell, SpreadsheetSelection selection)
        {
            _anchorCell = anchorCell;
            _selection = selection;

            this.SetRangeToUnselect(anchorCell);
        } 
        #endregion //Constructor

        #region Methods

        #region Cancel
        internal void Cancel()
        {
            _selection.RangeToUnselect = SpreadsheetCellRange.Empty;
        } 
        #endregion //Cancel

        #region Commit
        internal void Commit()
        {
            var rangeToUnselect = _selection.RangeToUnselect;

            if (false == rangeToUnselect.IsEmpty)
            {
                // The range was copied first because Cancel resets RangeToUnselect to empty before
                // UnselectRange runs.
                this.Cancel();

                _selection.UnselectRange(rangeToUnselect);
            }
        }
        #endregion //Commit

        #region SetRangeToUnselect
        private void SetRangeToUnselect(SpreadsheetCell target)
        {
            // Corners are passed as anchor then target, for example anchor (5,5) with target
            // (2,7).
            _selection.RangeToUnselect = new SpreadsheetCellRange(_anchorCell.Row, _anchorCell.Column, target.Row, target.Column);
            _lastTargetCell = target;
        }
        #endregion //SetRangeToUnselect

        #region Update

        internal void Update(SpreadsheetCell cell)
        {
            if (cell != _lastTargetCell)
                this.SetRangeToUnselect(cell);
        }

        internal void Update(SpreadsheetCellRange cell)
        {
            // Uses the bounding box of the anchor and the given range, for example anchor (3,0)
            // with rows 5..5 and columns 0..9 gives rows 3..5 and columns 0..9.
            _selection.RangeToUnselect = new SpreadsheetCellRange(
                Math.Min(cell.FirstRow, _anchorCell.Row),
                Math.Min(cell.FirstColumn, _anchorCell.Column),
                Math.Max(cell.LastRow, _anchorCell.Row),
                Math.Max(cell.LastColumn, _anchorCell.Column));
        } 
        #endregion //Update        
    
        #endregion //Methods
    }
}
