using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Core;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Selects whole rows or columns by pressing and dragging over a header region.
	/// </summary>
	internal class SpreadsheetHeaderSelectionOperation : SpreadsheetHeaderMouseOperation
    {
		#region Member Variables

		/// <summary>
		/// Kept false, so header selection never expands the range to take in merged cells.
		/// </summary>
		private const bool AllowExtendRangeForMergedCells = false;

		private UnselectionHelper _unselectHelper;

		#endregion //Member Variables


		#region Base class overrides

		#region AllowScrollColumns
		/// <summary>
		/// Returns true if the region is scrolled into view
		/// </summary>
		protected override bool AllowScrollColumns
		{
			get
			{
				var columnRegion = this.ColumnScrollRegion;
				// Header drags scroll only when this region belongs to the active pane.
				return columnRegion != null && this.View == this.View.SheetPaneOwner.ActivePane.ColumnScrollRegion;
			}
		}
		#endregion //AllowScrollColumns	

		#region AllowScrollRows
		/// <summary>
		/// Returns true if the region is scrolled into view
		/// </summary>
		protected override bool AllowScrollRows
		{
			get
			{
				var rowRegion = this.RowScrollRegion;
				return rowRegion != null && this.View == this.View.SheetPaneOwner.ActivePane.RowScrollRegion;
			}
		}
		#endregion //AllowScrollRows	
    
		#region Cursor
		/// <summary>
		/// Returns the cursor that should be displayed when the operation is active or null to use the current cursor
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> the cursor is defined using the <see cref="SpreadsheetCursor"/> type so that
		/// the control can provide an appropriate rendition for the provided control. Returning a SpreadsheetCurosr
		/// instead of a cursor object means that the supporting control does not necessarily need to use the <see cref="Cursor"/>
		/// class.</para>
		/// </remarks>
		public override SpreadsheetCursor Cursor
		{
			get 
			{
				return this.IsRowHeader ? SpreadsheetCursor.SelectRow : SpreadsheetCursor.SelectColumn; 
			}
		} 
		#endregion //Cursor


		#region OnAttached
		/// <summary>
		/// Called after the operation has been attached to a view
		/// </summary>
		/// <param name="newView">The view the operation is now associated with</param>
		protected override void OnAttached(SpreadsheetScrollRegion newView)
		{
			base.OnAttached(newView);

			// The view doesn't get notified anymore about the the clipped region
			// being changed so get the value from this operation where we cache it.
			//
			newView.HotTrackedIndex = _hotTrackedItemIndex;
		}
		#endregion //OnAttached	

		#region OnCurrentStateChanged
		/// <summary>
		/// Invoked when the mouse operation has transitioned into a new state
		/// </summary>
		/// <param name="oldState">The operation's previous state</param>
		/// <param name="newState">The operation's new state</param>
		protected override void OnCurrentStateChanged(MouseOperationState oldState, MouseOperationState newState)
		{
			// Clear out the range to upnselect which may have pending.
			//
			if (newState == MouseOperationState.Inactive)
				this.ClearUnselectRange();

			base.OnCurrentStateChanged(oldState, newState);
		}
		#endregion //OnCurrentStateChanged	

		#region OnMouseDownOverride
		/// <summary>
		/// Invoked when the left mouse button is pressed to active the row/column that was pressed.
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		/// <returns>False to cancel the operation immediately. In this operation being canceled means that
		/// no hit tests for other operations will be made.</returns>
		protected override bool OnMouseDownOverride(InputProxy input)
		{
			Point pos = input.GetRelativePoint();

			SpreadsheetScrollRegion reg = this.View;

			double zoom = reg.ZoomLevel;

			bool isRowHeader = this.IsRowHeader;

			// get the position of the mouse in row/col space
			double mousePos = isRowHeader ? pos.Y : pos.X;
			WorksheetItemPosition index = reg.GetItemFromRelativeOffset(mousePos / zoom);

			SpreadsheetSelection selection = reg.ActiveSelection;

			if (!selection.OnBeforeSelectionMouseDown())
				return false;

			ModifierKeys modifiers = input.GetModifierKeys();

			// Header clicks make the active cell the first visible row or column of the adjacent
			// region.
			int singleIndex = reg.AdjacentRowColumn.StartIndex;

			SpreadsheetCell cell = isRowHeader ? new SpreadsheetCell(index.Index, singleIndex) : new SpreadsheetCell(singleIndex, index.Index);

			// Spans the whole available range across, such as every column of the clicked row.
			SpreadsheetCellRange cellRange = isRowHeader ?
				new SpreadsheetCellRange(index.Index, selection.AvailableColumnRange.Start, index.Index, selection.AvailableColumnRange.End) :
				new SpreadsheetCellRange(selection.AvailableRowRange.Start, index.Index, selection.AvailableRowRange.End, index.Index);

			bool makeCellActive = false;

			SpreadsheetCellSelectionMode cellMode = selection.CellSelectionMode;

			bool canSelect = this.View.SheetPaneOwner.CanSelect(cellRange);

			bool extendSelection = (modifiers & ModifierKeys.Shift) != 0 || cellMode == SpreadsheetCellSelectionMode.ExtendSelection;
			bool addToSelection = (modifiers & ModifierKeys.Control) != 0 || cellMode == SpreadsheetCellSelectionMode.AddToSelection;

			// Equal flags, meaning both modifiers or neither, reset the selection to this row or
			// column.
			if (addToSelection == extendSelection)
			{
				if (this.ActivatePane() == false)
					return false;

				// keep the active selection current
				selection = reg.ActiveSelection;

				if (canSelect)
					makeCellActive = selection.ResetSelection(cellRange, cell, false);
			}
			else if (canSelect)
			{
				if (addToSelection)
				{
					// Track the fact we need to unselect the range if the user drags the mouse.
					// This is equivalent to the cell version except the cell is calculated based
					// on whether its a row or a column.
					//
					if (selection.Contains(cellRange))
					{
						_unselectHelper = new UnselectionHelper(cell, selection);
						_unselectHelper.Update(cellRange);
						makeCellActive = true;
					}
					else
						makeCellActive = selection.AddActiveCellRange(cellRange, cell, false);
				}
				else
				{
					// Shift-clicking with the active cell in this row or column does nothing.
					if (cell != selection.ActiveCell)
						makeCellActive = selection.ExtendActiveCellRange(cellRange, false);
				}
			}

			return makeCellActive;
		}
		#endregion //OnMouseDownOverride	


		#region OnMouseEnter
		/// <summary>
		/// Invoked when the mouse pointer enters the row/column header
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		internal override void OnMouseEnter(InputProxy input)
		{
			base.OnMouseEnter(input);
		}
		#endregion //OnMouseEnter	

		#region OnMouseLeave
		/// <summary>
		/// Invoked when the mouse pointer has left the row/column header
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		internal override void OnMouseLeave(InputProxy input)
		{
			this.View.HotTrackedIndex = null;

			base.OnMouseLeave(input);
		}
		#endregion //OnMouseLeave	

		#region OnMouseMove
		/// <summary>
		/// Updates the resolved cursor based on the position of the mouse
		/// </summary>
		/// <param name="input">Values of the input system(s) that are in use</param>
		protected internal override void OnMouseMove(InputProxy input)
		{
			// Moves only change the selection while a drag is in progress.
			if (this.CurrentState == MouseOperationState.Started)
				this.OnMouseMoveImpl(input);

			base.OnMouseMove(input);
		}

		private void OnMouseMoveImpl(InputProxy input)
		{
			Point relativePosition = input.GetRelativePoint();

			SpreadsheetScrollRegion reg = this.View;

			double zoom = reg.ZoomLevel;

			bool isRowHeader = this.IsRowHeader;

			// get the position of the mouse in row/col space
			double mousePos = isRowHeader ? relativePosition.Y : relativePosition.X;
			WorksheetItemPosition index = reg.GetItemFromRelativeOffset(mousePos / zoom);

			SpreadsheetSelection selection = reg.ActiveSelection;

			SpreadsheetCellRange cellRange = isRowHeader ?
				new SpreadsheetCellRange(index.Index, selection.AvailableColumnRange.Start, index.Index, selection.AvailableColumnRange.End) :
				new SpreadsheetCellRange(selection.AvailableRowRange.Start, index.Index, selection.AvailableRowRange.End, index.Index);

			// Extend or cancel the unselection as necessary.
			//
			if (_unselectHelper != null)
			{
				_unselectHelper.Update(cellRange);
			}
			else if (this.View.SheetPaneOwner.CanSelect(cellRange))
				selection.ExtendActiveCellRange(cellRange, false);
		}
		#endregion //OnMouseMove	

		#region OnMouseUpOverride
		/// <summary>
		/// Invoked when the left mouse button is released
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		protected override void OnMouseUpOverride(InputProxy input)
		{
			if (_unselectHelper != null)
			{
				var helper = _unselectHelper;
				_unselectHelper = null;

				helper.Commit();
			}
		}
		#endregion //OnMouseUpOverride	


		#region OnPreMouseDown
		internal override MouseDownInProgressResult OnPreMouseDown(InputProxy proxy)
		{
			return MouseDownInProgressResult.CancelOperationAndSkip;
		}
		#endregion //OnPreMouseDown	

		#region OnReleased
		/// <summary>
		/// Invoked when the operation is being discarded to release the mouse and update the view
		/// </summary>
		protected override void OnReleased(SpreadsheetScrollRegion oldView)
		{
			base.OnReleased(oldView);

			// Clear the hot tracked index directly. If we used the HotTrackedItemIndex
			// we would just be setting it back to null. 
			//
			oldView.HotTrackedIndex = null;

			this.ClearUnselectRange();
		}
		#endregion //OnReleased	

		#endregion //Base class overrides


		#region Properties

		#region HotTrackedItemIndex
		private int?	_hotTrackedItemIndex;

		internal int? HotTrackedItemIndex
		{
			get { return _hotTrackedItemIndex; }
			set
			{
				// Pushed to the view only on change, and only while attached.
				if (_hotTrackedItemIndex != value)
				{
					_hotTrackedItemIndex = value;

					if (this.View != null)
						this.View.HotTrackedIndex = value;
				}
			}
		}
		#endregion //HotTrackedItemIndex

		#endregion //Properties


		#region Methods

		#region ClearUnselectRange
		void ClearUnselectRange()
		{
			if (_unselectHelper != null)
			{
				var helper = _unselectHelper;
				_unselectHelper = null;

				helper.Cancel();
			}
		} 
		#endregion //ClearUnselectRange

		#endregion //Methods
    }
}
