using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Core;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Handles left-button selection inside the sheet area of a pane, and also tracks the hyperlink
	/// and tooltip cell under the pointer while no button is held.
	/// </summary>
	internal class SpreadsheetCellSelectionOperation : SpreadsheetPaneMouseOperation
    {
        #region Member Variables

        private WorksheetHyperlink      _hyperlinkUnderMouse;
        /// <summary>
        /// True while Shift or Control is down; this only turns off the hyperlink cursor, since a
        /// modified click never records a hyperlink anyway.
        /// </summary>
        private bool					_modifiersDisallowHyperlinks;
        /// <summary>
        /// Set once the press on a hyperlink has lasted HYPERLINK_TIMEOUT_DELAY ms, so a long press
        /// selects the cell instead of following the link.
        /// </summary>
        private bool					_ignoreHyperlink;
		private KeyEventTracker			_keyTracker;
		/// <summary>
		/// Starts at SelectMode; UpdateResolvedCursor raises a "Cursor" change only when this value
		/// actually changes.
		/// </summary>
		private	SpreadsheetCursor		_cursorResolved				= SpreadsheetCursor.SelectMode;
		private SpreadsheetOwnerState	_ownerState;
		private IPropertyChangeListener _listener;

		/// <summary>
		/// Milliseconds a press may stay down over a hyperlink and still follow it on release.
		/// </summary>
		private const int HYPERLINK_TIMEOUT_DELAY = 1000;
		private TimedOperation	_hyperlinkTimeoutOperation;
		private Point	_lastMouseDownPoint;

		/// <summary>
		/// Pane CellTextArrangeVersion at the time _cachedTextLocations was filled; a different
		/// version forces a rebuild.
		/// </summary>
		int _cachedCellTextLayoutVersion;
		/// <summary>
		/// Text bounds of each cell in pane-relative coordinates, keyed by the start cell for
		/// merged cells. A hyperlink counts only when the pointer is inside these bounds.
		/// </summary>
		Dictionary<SpreadsheetCell, Rect> _cachedTextLocations;
		/// <summary>
		/// Cell whose tooltip is pending or shown. HideToolTip resets it to null, so the next move
		/// re-evaluates the same cell.
		/// </summary>
		SpreadsheetCell? _toolTipCell;

		// Added support for unselecting a range of cells.
		//
		private UnselectionHelper _unselectHelper;

        #endregion //Member Variables

        #region Constructor

        internal SpreadsheetCellSelectionOperation()
        {
			// The listener lets OnPrivateSubObjectPropertyChanged refresh the cursor when
			// IsInEditMode changes on the owner state.
			_listener = new PropertyChangeListener<SpreadsheetCellSelectionOperation>(this, OnPrivateSubObjectPropertyChanged, false);

			_cachedTextLocations = new Dictionary<SpreadsheetCell, Rect>();
        }
        #endregion //Constructor	
    
        #region Base class overrides

			#region AllowScrollColumns
		/// <summary>
		/// Returns true if the region is scrolled into view
		/// </summary>
		protected override bool AllowScrollColumns
		{
			get
			{
				var pane = this.View;
				// Only the pane that shares the active pane's column region may scroll it, so
				// panes that share it do not fight over scrolling.
				return pane.ColumnScrollRegion == pane.ColumnScrollRegion.SheetPaneOwner.ActivePane.ColumnScrollRegion;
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
				var pane = this.View;
				// Same rule as AllowScrollColumns, applied to the row region.
				return pane.RowScrollRegion == pane.RowScrollRegion.SheetPaneOwner.ActivePane.RowScrollRegion;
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
			get { return _cursorResolved; }
		} 
			#endregion //Cursor	
    
			#region GetDelayedToolTip
		/// <summary>
		/// Returns the context information for a delayed tool tip if one exists.
		/// </summary>
		/// <returns>Returns non-null value if a tool tip is to be displayed</returns>
		protected override SpreadsheetToolTipContext GetDelayedToolTip()
		{
			var proxy = this.LastInputProxy;

			// Only shown while no button is held; during a drag the tooltip cell is ignored.
			if (_toolTipCell.HasValue && this.View != null && proxy != null && this.CurrentState == MouseOperationState.Inactive)
			{
				Point pos = proxy.GetRelativePoint();
				double zoom = this.View.RowScrollRegion.ZoomLevel;

				// get the position of the mouse in row/col space
				WorksheetItemPosition col = this.View.ColumnScrollRegion.GetItemFromRelativeOffset(pos.X / zoom);
				WorksheetItemPosition row = this.View.RowScrollRegion.GetItemFromRelativeOffset(pos.Y / zoom);

				SpreadsheetSelection selection = this.View.RowScrollRegion.ActiveSelection;

				// get the relative row/col for the indices
				int relativeRow = this.View.RowScrollRegion.GetItemPositionIndexFromActualIndex(row.Index);
				int relativeColumn = this.View.ColumnScrollRegion.GetItemPositionIndexFromActualIndex(col.Index);

				SpreadsheetToolTipType type;

				object tooltip = GetToolTip(relativeRow, relativeColumn, out type);

				if (tooltip != null)
				{
					if (SpreadsheetUtilities.IsHyperlinkToolTip(type))
					{
						// Hyperlink tooltips are anchored under the cell, or under the whole
						// merged area, instead of at the pointer.
						SpreadsheetCellValueInfo cellInfo = this.View.CellValueArray[relativeRow + 1, relativeColumn + 1];

						bool multiCell = cellInfo != null && cellInfo.IsMergedCell;

						// The offsets are scaled back by zoom, then clamped to the control so a
						// partly scrolled cell does not place the tip off screen.
						double y = this.View.RowScrollRegion.GetRelativeOffset(multiCell ? cellInfo.EndRowIndex : row.Index, false, true) * zoom;
						double startX = this.View.ColumnScrollRegion.GetRelativeOffset(multiCell ? cellInfo.StartColumnIndex : col.Index, true, true) * zoom;
						double endX = this.View.ColumnScrollRegion.GetRelativeOffset(multiCell ? cellInfo.EndColumnIndex : col.Index, false, true) * zoom;

						Rect controlBounds = this.ControlBounds;

						if (!controlBounds.IsEmpty)
						{
							if (y > controlBounds.Bottom)
								y = controlBounds.Bottom;

							if (startX < controlBounds.Left)
								startX = controlBounds.Left;

							if (endX > controlBounds.Right)
								endX = controlBounds.Right;
						}

						// Horizontally centred and 4 px below the bottom edge. A cell spanning 100
						// to 200 puts the tip at X 150.
						pos = SpreadsheetUtilities.CreatePoint(startX + ((endX - startX) / 2), y + 4);
					}
					else
						pos = new Point(pos.X, pos.Y + 10);

					return new SpreadsheetToolTipContext()
					{
						Position = pos,
						ToolTip = tooltip,
						ToolTipType = type
					};
				}
			}

			return null;
		}
			#endregion //GetDelayedToolTip	

			#region OnAttached




		protected override void OnAttached(SpreadsheetPane newView)
		{
			// The owner state is taken before the base attach, so listeners and callbacks see the
			// new state. The setter also moves the property-change listener to that state.
			this.SpreadsheetOwnerState = newView.Owner.SpreadsheetOwnerState;
			base.OnAttached(newView);
		}
			#endregion //OnAttached

			#region OnCurrentStateChanged




		/// <summary>
		/// Resolves the function of the current modifier keys
		/// </summary>
		protected override void OnCurrentStateChanged(MouseOperationState oldState, MouseOperationState newState)
		{
			// if the user releases the mouse, clear out the tracking of the last prospective hyperlink
			if (newState == MouseOperationState.Inactive)
			{
				// Clear out the range to upnselect which may have pending.
				//
				this.ClearUnselectRange();

				// A finished gesture must not leave the long-press timer able to set
				// _ignoreHyperlink afterwards.
				this.CancelHyperlinkTimeoutDelay();
				_ignoreHyperlink = false;
			}

			// The key tracker exists only while idle over a hyperlink; every state change
			// re-checks that rule.
			this.VerifyModifyKeyTracker();

			base.OnCurrentStateChanged(oldState, newState);
		}
			#endregion //OnCurrentStateChanged	
    
			#region OnMouseDownOverride
		/// <summary>
		/// Invoked when the left mouse button is pressed to activate the cell under the cursor.
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		/// <returns>False to cancel the operation immediately. In this operation being canceled means that
		/// no hit tests for other operations will be made.</returns>
		protected override bool OnMouseDownOverride(InputProxy input)
		{
			this.UpdateLastInputProxyCache(input);

			Point pos = input.GetRelativePoint();
			double zoom = this.View.RowScrollRegion.ZoomLevel;

			// get the position of the mouse in row/col space
			WorksheetItemPosition col = this.View.ColumnScrollRegion.GetItemFromRelativeOffset(pos.X / zoom);
			WorksheetItemPosition row = this.View.RowScrollRegion.GetItemFromRelativeOffset(pos.Y / zoom);

			SpreadsheetSelection selection = this.View.RowScrollRegion.ActiveSelection;

			_lastMouseDownPoint = pos;

			// The selection may refuse the click, for example while committing an edit. Returning
			// false cancels the operation without further hit tests.
			if (!selection.OnBeforeSelectionMouseDown())
				return false;

			ModifierKeys modifiers = input.GetModifierKeys();

			var cell = new SpreadsheetCell(row.Index, col.Index);
			// Expanded to the full merged range, so a reset selection starts at its upper left
			// cell.
			var cellRange = this.View.Owner.GetCellRange(cell);

			bool makeCellActive = false;

			SpreadsheetCellSelectionMode cellMode = selection.CellSelectionMode;

			bool canSelect = this.View.Owner.CanSelect(cell);

			// The selection mode can force extend or add even without Shift or Control.
			bool extendSelection = (modifiers & ModifierKeys.Shift) != 0 || cellMode == SpreadsheetCellSelectionMode.ExtendSelection;
			bool addToSelection = (modifiers & ModifierKeys.Control) != 0 || cellMode == SpreadsheetCellSelectionMode.AddToSelection;

			// if any non-shift modifier key is pushed down, then we don't care if the mouse is over a hyperlink
			// set the hyperlinkundermouse to null for this code path so the mouse up won't trigger the hyperlink
			WorksheetHyperlink hyperlinkUnderMouse = null;

			// Equal flags, meaning both modifiers or neither, behave like a plain click that
			// resets the selection.
			if (addToSelection == extendSelection)
			{
				if (this.ActivatePane() == false)
					return false;

				// only care about hyperlinks for normal clicking
				if (!addToSelection)
					hyperlinkUnderMouse = this.GetHyperlink(pos, ref col, ref row);

				// keep the active selection current
				selection = this.View.RowScrollRegion.ActiveSelection;

				if (canSelect)
					makeCellActive = selection.ResetSelection(cellRange.UpperLeft);
			}
			else if (canSelect)
			{
				if (addToSelection)
				{
					// Track the fact we need to unselect the range if the user drags the mouse. 
					// We do that by just selecting the original cell. We'll never scroll based on this cell.
					//
					if (selection.Contains(cell))
					{
						_unselectHelper = new UnselectionHelper(cell, selection);
						makeCellActive = true;
					}
					else
						makeCellActive = selection.AddActiveCellRange(cell);
				}
				else
				{
					// Shift-clicking the active cell itself leaves the selection unchanged and
					// does not start the operation.
					if (cell != selection.ActiveCell)
						makeCellActive = selection.ExtendActiveCellRange(cell, true);
				}
			}

			// Set even when null, so a modified click clears any link recorded while hovering.
			this.HyperlinkUnderMouse = hyperlinkUnderMouse;

			this.UpdateResolvedCursor();

			// The long-press timer starts only when this click could follow a link on release.
			if (this.HyperlinkUnderMouse != null)
				this.StartHyperlinkTimeoutDelay();

			return makeCellActive;
		}
			#endregion //OnMouseDownOverride	
    
			#region OnMouseMove
		/// <summary>
		/// Updates the resolved cursor based on the position of the mouse
		/// </summary>
		/// <param name="input">Values of the input system(s) that are in use</param>
		protected internal override void OnMouseMove(InputProxy input)
		{
			this.UpdateLastInputProxyCache(input);

			Point mousePosition = input.GetRelativePoint();
			SpreadsheetPane pane = this.View;
			double zoom = pane.RowScrollRegion.ZoomLevel;

			// get the position of the mouse in row/col space
			WorksheetItemPosition col = pane.ColumnScrollRegion.GetItemFromRelativeOffset(mousePosition.X / zoom);
			WorksheetItemPosition row = pane.RowScrollRegion.GetItemFromRelativeOffset(mousePosition.Y / zoom);

			SpreadsheetSelection selection = this.View.RowScrollRegion.ActiveSelection;

			if (this.CurrentState == MouseOperationState.Inactive)
			{
				int relativeRow;
				int relativeColumn;
				// Returns null when the pointer is outside the link's text bounds. The out values
				// feed the tooltip lookups below.
				this.HyperlinkUnderMouse = this.GetHyperlink(mousePosition, ref col, ref row, out relativeRow, out relativeColumn);

				// BuiltInCells renderer disables hit test on merged cells because we need the individual cells
				// so get the start cell of the merged cell range.
				//
				SpreadsheetCellValueInfo cellInfo = pane.CellValueArray != null ? pane.CellValueArray[relativeRow + 1, relativeColumn + 1] : null;
				// Merged cells are keyed by their start cell, so moving within one merged area
				// does not restart the tooltip.
				SpreadsheetCell toolTipCell = cellInfo != null && cellInfo.IsMergedCell ?
					new SpreadsheetCell(cellInfo.StartRowIndex, cellInfo.StartColumnIndex) :
					new SpreadsheetCell(row.Index, col.Index);

				if (_toolTipCell != toolTipCell)
				{
					this.HideToolTip();
					_toolTipCell = toolTipCell;
					SpreadsheetToolTipType type;
					object toolTip = this.GetToolTip(relativeRow, relativeColumn, out type);

					if (toolTip != null)
					{
						// if the cell has a ttip hyperlink but we dont have the hyperlink under the mouse, dont do anything
						if (!SpreadsheetUtilities.IsHyperlinkToolTip(type) || this.HyperlinkUnderMouse != null)
						{
							this.StartToolTipTimer();
						}
					}
				}
			}

			if (this.CurrentState == MouseOperationState.Started)
			{
				var cell = new SpreadsheetCell(row.Index, col.Index);

				// See MouseDown above for an explanation of the UnselectHelper. Force the unselect
				// message to be aware of the updated target cell.
				//
				if (_unselectHelper != null)
				{
					_unselectHelper.Update(cell);
				}
				else if (pane.Owner.CanSelect(cell))
					selection.ExtendActiveCellRange(cell, true);
			}

			this.UpdateResolvedCursor();

			base.OnMouseMove(input);
		}
			#endregion //OnMouseMove	
    
			#region OnMouseUpOverride
		/// <summary>
		/// Invoked when the left mouse button is released
		/// </summary>
		/// <param name="input">Values of the system context at the time the mouse button was pressed</param>
		protected override void OnMouseUpOverride(InputProxy input)
		{
			this.UpdateLastInputProxyCache(input);

			// Hidden first so a release never leaves a stale tooltip on screen.
			this.HideToolTip();

			SpreadsheetPane pane = this.View;

			Point mouseUpPoint = input.GetRelativePoint();
			double zoom = pane.RowScrollRegion.ZoomLevel;

			// get the position of the mouse in row/col space
			WorksheetItemPosition mouseUpCol = pane.ColumnScrollRegion.GetItemFromRelativeOffset(mouseUpPoint.X / zoom);
			WorksheetItemPosition mouseUpRow = pane.RowScrollRegion.GetItemFromRelativeOffset(mouseUpPoint.Y / zoom);
			WorksheetHyperlink mouseUpHyperlink = this.GetHyperlink(mouseUpPoint, ref mouseUpCol, ref mouseUpRow);

			// The link is followed only when press and release are on the same hyperlink, the long
			// press has not expired, and the owner state is attached.
			if (_ownerState != null &&
				this.HyperlinkUnderMouse != null && false == _ignoreHyperlink &&
				mouseUpHyperlink == this.HyperlinkUnderMouse)
			{
				if (_ownerState.VisitHyperlinkAction != null)
					_ownerState.VisitHyperlinkAction(mouseUpHyperlink);
			}
			else
				this.HyperlinkUnderMouse = mouseUpHyperlink;

			this.CancelHyperlinkTimeoutDelay();
			_ignoreHyperlink = false;

			// Modifier state is read again from this input, since keys may have changed during the
			// drag.
			this.UpdateModifierKey();
			this.UpdateResolvedCursor();

			// The helper is detached before Commit, so a state change during Commit cannot cancel
			// it a second time.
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
			UpdateLastInputProxyCache(proxy);

			// A press during this operation cancels it and lets other operations hit test.
			return MouseDownInProgressResult.CancelOperationAndSkip;
		} 
			#endregion //OnPreMouseDown	
    
			#region OnReleased
		/// <summary>
		/// Invoked when the operation is being discarded to hide the highlight
		/// </summary>
		/// <param name="oldView">The previously attached view</param>
		protected override void OnReleased(SpreadsheetPane oldView)
		{
			// A null proxy makes OnLastInputProxyCached reset _modifiersDisallowHyperlinks.
			this.UpdateLastInputProxyCache(null);

			this.HyperlinkUnderMouse = null;

			this.UpdateResolvedCursor();

			// Setting null unhooks the listener from the old owner state.
			this.SpreadsheetOwnerState = null;

			this.HideToolTip();

			this.ClearUnselectRange();

			base.OnReleased(oldView);
		} 
			#endregion //OnReleased	
    
		#endregion //Base class overrides	
    
        #region Properties

			#region HyperlinkUnderMouse

		private WorksheetHyperlink HyperlinkUnderMouse
		{
			get { return _hyperlinkUnderMouse; }
			set
			{
				if (value != this._hyperlinkUnderMouse)
				{
					// A new link starts a fresh long-press window. The key tracker and tooltip
					// follow the change.
					_ignoreHyperlink = false;
					_hyperlinkUnderMouse = value;

					this.VerifyModifyKeyTracker();

					this.HideToolTip();
				}
				
			}
		}
			#endregion // HyperlinkUnderMouse

			#region SpreadsheetOwnerState

		private SpreadsheetOwnerState SpreadsheetOwnerState
		{
			get { return _ownerState; }
			set { PropertyChangeListenerList.ManageListenerHelper<SpreadsheetOwnerState>(ref _ownerState, value, _listener, true); }
		} 
			#endregion //SpreadsheetOwnerState

        #endregion //Properties

		#region CancelHyperlinkTimeoutDelay
		private void CancelHyperlinkTimeoutDelay()
		{
			// The field is cleared before Cancel, so a re-entrant call finds nothing left to
			// cancel.
			var op = _hyperlinkTimeoutOperation;
			_hyperlinkTimeoutOperation = null;

			if (op != null)
				op.Cancel();
		} 
		#endregion //CancelHyperlinkTimeoutDelay

		#region ClearUnselectRange
		void ClearUnselectRange()
		{
			if (_unselectHelper != null)
			{
				var helper = _unselectHelper;
				_unselectHelper = null;

				// Cancel empties RangeToUnselect without unselecting anything.
				helper.Cancel();
			}
		} 
		#endregion //ClearUnselectRange

		#region DisableModifierKeyTracker

		private void DisableModifierKeyTracker()
		{
			if (_keyTracker != null)
			{
				_keyTracker.Deactivate();
				// The handler is detached so a discarded tracker cannot keep updating this
				// operation.
				_keyTracker.KeyEvent -= new KeyEventHandler(OnKeyTrackerKeyEvent);
				_keyTracker = null;
			}
		} 
		#endregion //DisableModifierKeyTracker

		#region EnableModifierKeyTracker

		private void EnableModifierKeyTracker()
		{
			if (_keyTracker == null && this.View != null)
			{
				_keyTracker = new KeyEventTracker();
				_keyTracker.KeyEvent += new KeyEventHandler(OnKeyTrackerKeyEvent);
				_keyTracker.Activate();
			}
		} 
		#endregion //EnableModifierKeyTracker

		#region GetHyperlink
		private WorksheetHyperlink GetHyperlink(Point relativeMousePosition, ref WorksheetItemPosition col, ref WorksheetItemPosition row)
		{
			int relativeRow;
			int relativeCol;
			return this.GetHyperlink(relativeMousePosition, ref col, ref row, out relativeRow, out relativeCol);
		}

		/// <summary>
		/// Returns the hyperlink for the specified mouse position
		/// </summary>
		/// <param name="relativeMousePosition">The mouse position relative to the sheet region</param>
		/// <param name="col">The column position</param>
		/// <param name="row">The row position</param>
		/// <param name="relativeRow">The relative row position for the hyperlink</param>
		/// <param name="relativeCol">The relative column position for the hyperlink</param>
		private WorksheetHyperlink GetHyperlink(Point relativeMousePosition, ref WorksheetItemPosition col, ref WorksheetItemPosition row, out int relativeRow, out int relativeCol)
		{
			this.VerifyCachedTextLocations();

			relativeRow = this.View.RowScrollRegion.GetItemPositionIndexFromActualIndex(row.Index);
			relativeCol = this.View.ColumnScrollRegion.GetItemPositionIndexFromActualIndex(col.Index);

			// Rows or columns that are not visible have no array entry.
			if (relativeCol < 0 || relativeRow < 0)
				return null;

			if (this.View.HyperlinkArray == null)
				return null;

			WorksheetHyperlink hyperlink = this.View.HyperlinkArray[relativeRow + 1, relativeCol + 1];

			SpreadsheetCellValueInfo cellInfo = this.View.CellValueArray[relativeRow + 1, relativeCol + 1];

			// With no cached text locations, the whole cell counts as the link.
			if (cellInfo != null && _cachedTextLocations.Count > 0)
			{
				int finalRow = row.Index;
				int finalCol = col.Index;

				if (cellInfo != null && cellInfo.IsMergedCell)
				{
					finalRow = cellInfo.StartRowIndex;
					finalCol = cellInfo.StartColumnIndex;
				}

				Rect textBounds;
				if (_cachedTextLocations.TryGetValue(new SpreadsheetCell(finalRow, finalCol), out textBounds))
				{
					if (false == textBounds.Contains(relativeMousePosition))
						return null;
				}
			}

			return hyperlink;
		} 
		#endregion //GetHyperlink

		#region GetToolTip
		/// <summary>
		/// Returns a tool tip for the specified cell 
		/// </summary>
		/// <param name="relativeRow">The relative row in the scroll region's item positions</param>
		/// <param name="relativeColumn">The relative column the scroll region's item positions</param>
		/// <param name="type">Returns the type of tool tip being provided</param>
		internal object GetToolTip(int relativeRow, int relativeColumn, out SpreadsheetToolTipType type)
		{
			var pane = this.View;

			if (pane != null && pane.HyperlinkArray != null)
			{
				WorksheetHyperlink hyperlink = pane.HyperlinkArray[relativeRow + 1, relativeColumn + 1];

				if (hyperlink != null)
				{
					string toolTip = hyperlink.ToolTip;

					if (string.IsNullOrEmpty(toolTip) == false)
					{
						type = SpreadsheetToolTipType.Hyperlink;
						return toolTip;
					}
					else
					{
						string target = hyperlink.TargetAddress;

						if (!string.IsNullOrEmpty(target))
						{
							// The target is unescaped so that, for example, %20 displays as a
							// space.
							target = System.Uri.UnescapeDataString(target);

							type = SpreadsheetToolTipType.HyperlinkDefault;
							return SpreadsheetUtilities.GetResourceString(_ownerState != null ? _ownerState.Spreadsheet : null, "DefaultHyperlinkToolTip", target);
						}
					}
				}

				SpreadsheetCellValueInfo cellInfo = pane.CellValueArray[relativeRow + 1, relativeColumn + 1];

				// Only cells showing hashes (####) get a tooltip. Invalid dates get a fixed
				// message; other values show their full text.
				if (cellInfo != null && cellInfo.DisplaysHashes && _ownerState != null)
				{
					if (cellInfo.IsInvalidDateTime)
					{
						type = SpreadsheetToolTipType.InvalidDateTime;
						return SpreadsheetUtilities.GetResourceString(_ownerState.Spreadsheet, "InvalidDateTimeToolTip");
					}

					SpreadsheetCell cell = new SpreadsheetCell(
						pane.RowScrollRegion.ItemPositions[relativeRow].Index,
						pane.ColumnScrollRegion.ItemPositions[relativeColumn].Index);

					type = SpreadsheetToolTipType.ClippedValue;

					return _ownerState.GetCellText(cell);
				}
			}

			// An out parameter must be assigned on every path; a null return still means no
			// tooltip.
			type = SpreadsheetToolTipType.ClippedValue;
			return null;
		} 
		#endregion //GetToolTip	
    
		#region HideToolTip
		internal protected override void HideToolTip()
		{
			// Clearing the cell lets the next mouse move start a tooltip for the same cell again.
			_toolTipCell = null;

			base.HideToolTip();
		}
		#endregion //HideToolTip	
    
		#region OnKeyTrackerKeyEvent

		private void OnKeyTrackerKeyEvent(object sender, KeyEventArgs e)
		{
			this.UpdateModifierKey();
			this.UpdateResolvedCursor();
		} 
		#endregion //OnKeyTrackerKeyEvent

		#region OnLastInputProxyCached
		protected override void OnLastInputProxyCached(InputProxy oldProxy, InputProxy newProxy)
		{
			base.OnLastInputProxyCached(oldProxy, newProxy);

			// With no input the modifiers are unknown, so they are treated as not pressed.
			if (newProxy == null)
				this.UpdateModifierKey();
		} 
		#endregion //OnLastInputProxyCached	

		#region OnPrivateSubObjectPropertyChanged
		/// <summary>
		/// A static trampoline so the listener can hold the owner weakly; the false passed to the
		/// listener likely controls this.
		/// </summary>
		private static void OnPrivateSubObjectPropertyChanged(SpreadsheetCellSelectionOperation owner, object sender, string property, object extraInfo)
		{
			owner.OnPrivateSubObjectPropertyChanged(sender, property, extraInfo);
		}

		protected virtual void OnPrivateSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (sender == _ownerState && property == "IsInEditMode")
			{
				this.UpdateResolvedCursor();
			}
		} 
		#endregion //OnPrivateSubObjectPropertyChanged

		#region StartHyperlinkTimeoutDelay
		private void StartHyperlinkTimeoutDelay()
		{
			if (_hyperlinkTimeoutOperation == null)
			{
				_hyperlinkTimeoutOperation = new TimedOperation(delegate
				{
					// Once the timer fires, release no longer follows the link and the cursor goes
					// back to select.
					this._ignoreHyperlink = true;
					this.CancelHyperlinkTimeoutDelay();

					this.UpdateResolvedCursor();
				}, HYPERLINK_TIMEOUT_DELAY);
			}
		} 
		#endregion //StartHyperlinkTimeoutDelay

		#region UpdateModifierKey

		private void UpdateModifierKey()
		{
			var input = this.LastInputProxy;

			if (input == null || this.View == null)
			{
				_modifiersDisallowHyperlinks = false;
				return;
			}

			ModifierKeys modifiers = input.GetModifierKeys();

			// Either Shift or Control suppresses the hyperlink cursor.
			_modifiersDisallowHyperlinks = (modifiers & ModifierKeys.Shift) != 0 || (modifiers & ModifierKeys.Control) != 0;
		} 
		#endregion //UpdateModifierKey

		#region UpdateResolvedCursor

		private void UpdateResolvedCursor()
		{
			bool inEditMode = _ownerState != null && _ownerState.IsInEditMode;

			// The hand cursor appears only over a link with no modifiers, outside edit mode, and
			// before the long press expires.
			SpreadsheetCursor newCursor = this._hyperlinkUnderMouse != null && !_modifiersDisallowHyperlinks && !inEditMode && !_ignoreHyperlink ?
				SpreadsheetCursor.Hyperlink :
				SpreadsheetCursor.SelectMode;

			if (newCursor != _cursorResolved)
			{
				_cursorResolved = newCursor;
				this.OnPropertyChanged("Cursor");
			}
		} 
		#endregion //UpdateResolvedCursor


		#region VerifyCachedTextLocations
		private void VerifyCachedTextLocations()
		{
			var pane = this.View;

			if (pane == null)
			{
				_cachedTextLocations.Clear();
			}
			else if (_cachedCellTextLayoutVersion != pane.CellTextArrangeVersion)
			{
				_cachedCellTextLayoutVersion = pane.CellTextArrangeVersion;
				_cachedTextLocations.Clear();

				// The cache is filled only when the pane has hyperlinks and cell values, so a
				// sheet without links skips the work.
				if (pane.Panel != null && pane.HyperlinkArray != null && pane.HyperlinkArray.HasData && pane.CellValuesInternal.Count > 0)
				{
					pane.Selection.Spreadsheet.ViewResolved.AddCellTextLocations(_cachedTextLocations, pane);
				}
			}
		} 
		#endregion //VerifyCachedTextLocations

		#region VerifyModifyKeyTracker

		private void VerifyModifyKeyTracker()
		{
			// Keys are watched only while hovering a link idle, to update the cursor as modifiers
			// change.
			if (this.HyperlinkUnderMouse != null && this.CurrentState == MouseOperationState.Inactive)
				this.EnableModifierKeyTracker();
			else
				this.DisableModifierKeyTracker();
		} 
		#endregion //VerifyModifyKeyTracker
    }
}
