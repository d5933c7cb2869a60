/*
 * Turns user input on the spreadsheet into actions: key presses, typed text, mouse wheel, the
 * select-all button, splitter double clicks, name box entries and in-cell drop-down buttons. Most
 * handlers first try to leave cell editing or tab renaming, then hand the work to the sheet
 * manager, the command table or the active selection. Invalid input is reported through
 * OnUserPrompt, whose true result means the caller should treat the action as cancelled. Shared
 * state includes the internal flags (IsInitialized, IsVerifyingState,
 * HasPendingChangeNotification), the synchronization suspend counter and the last selection
 * snapshot taken by the name box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using Infragistics;
using Infragistics.Collections;
using Infragistics.Controls.Menus;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel.Serialization.OpenXml;
using Infragistics.Controls.Core;
using System.Windows.Input;
using Infragistics.Controls.Charts;
using Infragistics.Documents.Excel.Core.Serialization.Excel;
using System.IO;
using Infragistics.Documents.Excel.Serialization.Excel.BIFF8;
using Infragistics.Collections.Serialization;
using Infragistics.Core;
using Infragistics.Undo;
using Infragistics.PropertyIndexes;
using System.Windows.Threading;
using Infragistics.Documents.RichText;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel.FormulaUtilities;
using Infragistics.Documents.Excel.FormulaUtilities.CalcEngine;
using Infragistics.Controls.Editors.Internal;
using Infragistics.Controls.Internal;
using Infragistics.Documents.Excel.Serialization.OpenXmlFormat;


namespace Infragistics.Controls.Grids.Core
{
	internal partial class Spreadsheet : PropertyChangeNotifierExtended
	{
		#region Methods

		#region Internal

		#region ForceExitEditMode

		/// <summary>
		/// Ends cell editing first, then tab renaming, and stops at the first one that refuses. If
		/// the cell edit cannot end, any tab rename is left untouched and false is returned.
		/// </summary>
		internal bool ForceExitEditMode(bool acceptChanges)
		{
			if (this.IsInEditMode)
			{
				if (!this._cellEditManager.EndEdit(acceptChanges ? SpreadsheetCellExitModeAction.Accept : SpreadsheetCellExitModeAction.Cancel, true, false, true))
					return false;
			}

			if (this.TabInEdit != null)
			{
				if (!this.EndTabRenaming(acceptChanges, true, false))
					return false;
			}

			return true;
		}

		#endregion ForceExitEditMode

		#region GetActiveCellKeyboardContextMenuPosition

		/// <summary>
		/// Finds where a keyboard-invoked context menu should appear, as a zoomed offset inside the
		/// active pane. The active cell is clamped to the visible index range of each scroll
		/// region. For example, column 50 in a region showing columns 10 to 30 becomes 30, so the
		/// menu stays inside the pane.
		/// </summary>
		internal static Point GetActiveCellKeyboardContextMenuPosition(SpreadsheetPane activePane, bool isInEditMode = false)
		{
			if (activePane == null)
				return new Point();

			SpreadsheetSelection sheetSelection = activePane.ActiveSelection;

			SpreadsheetSelectionContextMenuArea contextMenuArea = SpreadsheetUtilities.GetCellContextMenuArea(sheetSelection);



			double zoomFactor = activePane.RowScrollRegion.ZoomLevel;

			SpreadsheetCell activeCell = sheetSelection.ActiveCell;

			// Clamp order is Max then Min, so an index before StartIndex becomes StartIndex and
			// one past EndIndex becomes EndIndex.
			int cellIndexAdjusted = Math.Min(Math.Max(activeCell.Column, activePane.ColumnScrollRegion.StartIndex), activePane.ColumnScrollRegion.EndIndex);
			int rowIndexAdjusted = Math.Min(Math.Max(activeCell.Row, activePane.RowScrollRegion.StartIndex), activePane.RowScrollRegion.EndIndex);

			bool adjustRowStart = false;
			bool adjustColumnStart = false;

			// While editing, the menu always belongs to the cell, whatever shape the selection
			// has.
			if (isInEditMode)
				contextMenuArea = SpreadsheetSelectionContextMenuArea.Cell;

			switch (contextMenuArea)
			{
				// For a whole-column selection the menu is placed at the first visible row; the
				// start flag makes GetRelativeOffset measure from that row's leading edge.
				case SpreadsheetSelectionContextMenuArea.Column:
					rowIndexAdjusted = activePane.RowScrollRegion.StartIndex;
					adjustRowStart = true;
					break;

				case SpreadsheetSelectionContextMenuArea.Row:
					cellIndexAdjusted = activePane.ColumnScrollRegion.StartIndex;
					adjustColumnStart = true;
					break;
			}

			// Offsets come back unzoomed, so each is multiplied by the row region's zoom level
			// before the point is built.
			double adjustedColumn = activePane.ColumnScrollRegion.GetRelativeOffset(cellIndexAdjusted, adjustColumnStart, true) * zoomFactor;
			double adjustedRow = activePane.RowScrollRegion.GetRelativeOffset(rowIndexAdjusted, adjustRowStart, true) * zoomFactor;

			return SpreadsheetUtilities.CreatePoint(adjustedColumn, adjustedRow);
		}

		#endregion //GetActiveCellKeyboardContextMenuPosition

		#region GetAvailableRange



		/// <summary>
		/// Yields SpreadsheetCellRange.Empty when no sheet manager exists, so callers must cope
		/// with an empty range.
		/// </summary>
		internal SpreadsheetCellRange GetAvailableRange()
		{
			if (this._sheetManager == null)
				return SpreadsheetCellRange.Empty;

			return this._sheetManager.GetAvailableRange();
		}

		#endregion // GetAvailableRange

		#region GetDefaultChartTitle

		/// <summary>
		/// Picks the title shown for a chart. With no ChartTitle the result is empty. With one
		/// series its name is used. With several, a name is used only if exactly one series has
		/// values. Otherwise, or when that name is null, the localized default title is returned.
		/// </summary>
		internal string GetDefaultChartTitle(IChartObject chartObj)
		{
			if (chartObj != null)
			{
				WorksheetChart wc = chartObj.Chart;
				if (wc.ChartTitle == null)
					return string.Empty;

				if (wc.SeriesCollection.Count == 1)
				{
					SeriesName name = wc.SeriesCollection[0].Name;
					if (name != null)
						return name.ToString();
				}
				else
				{
					// Holds -1 for no candidate yet, or the index of the only series with values
					// found so far. Example: series 0 empty, series 1 with values, series 2 with
					// values gives 1 and then -1 with a break, so the default title wins.
					int seriesWithValues = -1;
					for (int i = 0; i < wc.SeriesCollection.Count; i++)
					{
						object[] associatedRowForMostSeriesData = wc.SeriesCollection[i].Values.GetValues();
						if (associatedRowForMostSeriesData != null && associatedRowForMostSeriesData.Length > 0)
						{
							if (seriesWithValues >= 0)
							{
								seriesWithValues = -1;
								break;
							}

							seriesWithValues = i;
						}
					}

					if (seriesWithValues >= 0)
					{
						SeriesName name = wc.SeriesCollection[seriesWithValues].Name;
						if (name != null)
							return name.ToString();
					}
				}
			}

			// Also reached when chartObj is null.
			return this.GetResourceString("DefaultChartTitle");
		}

		#endregion // GetDefaultChartTitle

		#region GetResourceString

		internal string GetResourceString(string resourceName, params object[] args)
		{
			return global::SR.GetString(resourceName, args);
		}

		#endregion // GetResourceString

		#region Initialize

		/// <summary>
		/// Guarded by the IsInitialized flag, so repeated calls run VerifyState only once.
		/// </summary>
		internal void Initialize()
		{
			if (this.GetFlag(InternalFlags.IsInitialized))
				return;

			this.SetFlag(InternalFlags.IsInitialized, true);

			this.VerifyState();
		}

		#endregion // Initialize

		#region OnActiveCellChanging

		internal bool OnActiveCellChanging(SpreadsheetCell newActiveCell)
		{
			// End edit mode before changing the active cell. If we can't end the edit, don't allow the active cell to change.
			if (!this.TryExitEditMode(true))
				return false;

			return true;
		}

		#endregion // OnActiveCellChanging

		#region OnDoubleClickSplitter

		/// <summary>
		/// A double click on a splitter snaps the split when the sheet manager reports a snap is
		/// needed for either splitter; otherwise it removes the split. The two-splitter variant is
		/// picked when both flags are set.
		/// </summary>
		internal void OnDoubleClickSplitter(bool rowSplitter, bool colSplitter)
		{
			SpreadsheetCommandType? command = null;

			if ((rowSplitter && this._sheetManager.NeedsSnapSplit(true)) ||
				(colSplitter && this._sheetManager.NeedsSnapSplit(false)))
			{
				if (rowSplitter & colSplitter)
					command = SpreadsheetCommandType.SnapScrollRegionSplits;
				else if (rowSplitter)
					command = SpreadsheetCommandType.SnapRowScrollRegionSplit;
				else if (colSplitter)
					command = SpreadsheetCommandType.SnapColumnScrollRegionSplit;
			}
			else
			{
				if (rowSplitter & colSplitter)
					command = SpreadsheetCommandType.RemoveScrollRegionSplits;
				else if (rowSplitter)
					command = SpreadsheetCommandType.RemoveRowScrollRegionSplit;
				else if (colSplitter)
					command = SpreadsheetCommandType.RemoveColumnScrollRegionSplit;
			}

			if (command != null)
				this.ExecuteCommand(command.Value, null, null);
		}

		#endregion  // OnDoubleClickSplitter

		#region OnEnterExitChange

		internal void OnEnterExitChange(bool isEntering)
		{
		}

		#endregion // OnEnterExitChange

		#region OnMouseDownSelectAllButton

		/// <summary>
		/// Selects the whole available range from the select-all button. Ctrl alone adds the range
		/// to the existing selection. Shift alone resets to the range but keeps the current active
		/// cell. Neither key, or both, resets to the range with the pane's visible upper-left cell
		/// as active cell. A right click also opens the select-all context menu.
		/// </summary>
		internal bool OnMouseDownSelectAllButton(Infragistics.Controls.Core.InputProxy input, object context)
		{
			if (!this.TryExitEditMode(true))
				return false;

			this._viewResolved.Focus();

			SpreadsheetPane activePane = this.ActivePane;
			if (activePane == null)
				return false;

			ModifierKeys modifierKeys = input.GetModifierKeys();
			SpreadsheetSelection selection = activePane.RowScrollRegion.ActiveSelection;
			SpreadsheetCellSelectionMode selectionMode = selection.CellSelectionMode;
			// A sticky selection mode counts the same as holding the matching key.
			bool isShiftPressed = (modifierKeys & ModifierKeys.Shift) != 0 || selectionMode == SpreadsheetCellSelectionMode.ExtendSelection;
			bool isCtrlPressed = (modifierKeys & ModifierKeys.Control) != 0 || selectionMode == SpreadsheetCellSelectionMode.AddToSelection;

			bool operationAborted = false;

			// True in every case except Shift alone. The first pane is activated first, so a fresh
			// selection starts there; with Shift alone the selection stays in the current pane.
			if (isCtrlPressed == isShiftPressed || !isShiftPressed)
			{
				SpreadsheetPane firstPane = this.Panes[0];
				ISpreadsheetPaneOwner paneOwner = firstPane.RowScrollRegion.SheetPaneOwner;
				if (paneOwner.CanActivatePane(firstPane))
				{
					
					if (paneOwner.ActivatePane(firstPane))
					{
						// Activation can succeed without that pane becoming the active one; the
						// local pane and selection are switched only when it did.
						if (firstPane == this.ActivePane)
						{
							activePane = firstPane;
							selection = firstPane.Selection;
						}
					}
					else
					{
						// A refused activation aborts the whole operation and the method returns
						// false.
						operationAborted = true;
					}
				}
			}

			if (!operationAborted)
			{
				SpreadsheetCellRange range = this.GetAvailableRange();

				SpreadsheetCell toSelect = isShiftPressed && !isCtrlPressed ? selection.ActiveCell : activePane.VisibleRange.UpperLeft;

				// CanSelect can reject the range; the context menu is still shown on a right click
				// and true is still returned.
				if (this.CanSelect(range))
				{
					if (isCtrlPressed && !isShiftPressed)
						selection.AddActiveCellRange(range, toSelect, true);
					else
						selection.ResetSelection(range, toSelect, true);
				}

				if (input.GetChangeType() == InputContactChangeType.MouseRightButton)
					this.ViewResolved.ShowSelectAllContextMenu(context, input.GetRelativePoint());

				return true;
			}

			return false;
		}

		#endregion // OnMouseDownSelectAllButton

		#region OnNameBoxValueChanged

		/// <summary>
		/// Applies text typed in the name box. Empty text restores the selection saved before the
		/// last name box change. A table name selects its data area. "c" or "r" selects the active
		/// cell's column or row. Any other text is parsed as a reference. Text that is not a
		/// reference creates a new named reference pointing at the current selection. Returns true
		/// only when the selection changed or a name was created.
		/// </summary>
		internal bool OnNameBoxValueChanged(string newValue, bool isShiftPressed = false, bool isCtrlPressed = false)
		{
			// Returns early only while state verification is running and the text matches the
			// current value exactly, so the name box echoing its own value does nothing.
			if (string.Compare(newValue, this.NameBoxValue, StringComparison.CurrentCultureIgnoreCase) == 0 &&
				this.GetFlag(InternalFlags.IsVerifyingState) &&
				string.Compare(newValue, this.NameBoxValue, StringComparison.CurrentCulture) == 0)
			{
				return true;
			}

			SpreadsheetCell activeCell = this.ActiveCell;
			Workbook workbook = this.Workbook;
			Worksheet worksheet = this.ActiveWorksheet;

			if (worksheet == null)
				return false;

			SpreadsheetSelection selection = this.ActiveSelection;
			SpreadsheetPane pane = this.ActivePane;

			if (selection == null || pane == null)
				return false;

			// Sticky selection modes stand in for missing modifier keys; only one of the two modes
			// can be active, so at most one flag is added here.
			if (!isShiftPressed && this.SelectionMode == SpreadsheetCellSelectionMode.ExtendSelection)
				isShiftPressed = true;
			else if (!isCtrlPressed && this.SelectionMode == SpreadsheetCellSelectionMode.AddToSelection)
				isCtrlPressed = true;

			if (isShiftPressed && isCtrlPressed)
				isShiftPressed = isCtrlPressed = false; // Must be one or the other or nothing

			SelectionSnapshot snapshotToRestore = null;
			NamedReference nameToCreate = null;

			if (string.IsNullOrWhiteSpace(newValue))
			{
				if (this._previousNameboxSnapshot != null)
					snapshotToRestore = this._previousNameboxSnapshot;
			}
			else
			{
				string oldValue = newValue;

				newValue = newValue.Trim();

				// A leading "=" is stripped so "=A1" behaves like "A1"; a lone "=" is rejected as
				// invalid.
				if (newValue.StartsWith("="))
				{
					if (newValue.Length == 1)
						return this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidNameBoxValue, null, null, oldValue, false));
					
					newValue = newValue.Substring(1);
				}
				
				bool isNamedReference;

				SpreadsheetCellSelectionMode selectionMode = SpreadsheetCellSelectionMode.Normal;
				if (isShiftPressed)
					selectionMode = SpreadsheetCellSelectionMode.ExtendSelection;
				else if (isCtrlPressed)
					selectionMode = SpreadsheetCellSelectionMode.AddToSelection;

				SelectionSnapshot currentSelection = SelectionSnapshot.Create(worksheet, selection);

				WorksheetTable table = workbook.GetTable(newValue);

				if (table != null)
				{
					SpreadsheetCellRange cellRange = SpreadsheetUtilities.ToSheetCellRange(table.DataAreaRegion.Address);

					snapshotToRestore = currentSelection.WithRange(table.Worksheet, cellRange, selectionMode);
				}
				else if (string.Compare(newValue, "c", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					SpreadsheetCellRange cellRange = this.GetAvailableRange();
					// Column selection spans the available rows in the active cell's column, with
					// the active cell moved to the first visible row of the pane.
					snapshotToRestore = currentSelection.WithRangeAndCell(worksheet, new SpreadsheetCellRange(cellRange.FirstRow, activeCell.Column, cellRange.LastRow, activeCell.Column), new SpreadsheetCell(this.ActivePane.RowScrollRegion.StartIndex, activeCell.Column), selectionMode);
				}
				else if (string.Compare(newValue, "r", StringComparison.CurrentCultureIgnoreCase) == 0)
				{
					SpreadsheetCellRange cellRange = this.GetAvailableRange();
					// Row selection works the same way across the available columns, with the
					// active cell at the first visible column.
					snapshotToRestore = currentSelection.WithRangeAndCell(worksheet, new SpreadsheetCellRange(activeCell.Row, cellRange.FirstColumn, activeCell.Row, cellRange.LastColumn), new SpreadsheetCell(activeCell.Row, this.ActivePane.ColumnScrollRegion.StartIndex), selectionMode);
				}
				else
				{
					WorksheetRow row = worksheet.Rows[activeCell.Row];
					short column = (short)activeCell.Column;

					// Parsing is tried first in the workbook's own reference mode, relative to the
					// active cell's row and column.
					RefBase parsedRef = workbook.ParseReference(newValue, workbook.CellReferenceMode, worksheet, row, column, out isNamedReference, true, false);
					if (parsedRef == null)
					{
						// The fallback tries the other mode. A reference that only parses as R1C1
						// while the workbook is in A1 mode is rejected. An A1 reference in an R1C1
						// workbook is accepted.
						CellReferenceMode alternateReferenceMode = workbook.CellReferenceMode == CellReferenceMode.R1C1 ? CellReferenceMode.A1 : CellReferenceMode.R1C1;
						parsedRef = workbook.ParseReference(newValue, alternateReferenceMode, worksheet, row, column, out isNamedReference, false, false);

						if (parsedRef != null && alternateReferenceMode == CellReferenceMode.R1C1)
							return this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidNameBoxValue, null, null, oldValue, false));
					}

					if (parsedRef != null)
					{
						if (isNamedReference)
						{
							// A name is resolved to the reference it stands for; if that fails the
							// input is dropped silently with false.
							parsedRef = this.GetReferenceFromNamedReference(parsedRef, row, column);
							if (parsedRef == null)
								return false;
						}

						if (!this.TryCreateSelectionSnapshot(parsedRef, out snapshotToRestore, selectionMode))
							return this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidNameBoxValue, null, null, oldValue, false));
					}
					else
					{
						// No name is created on a protected sheet.
						if (worksheet.IsProtected)
							return false;

						try
						{
							// VerifyItemName throws for a name the workbook refuses; the exception
							// is passed to the prompt so its message can be shown.
							workbook.VerifyItemName(newValue, null);
						}
						catch (Exception ex)
						{
							return this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidNameBoxValue, null, ex, oldValue, false));
						}

						// Built-in names are added with the worksheet as scope; other names are
						// added without it.
						bool isBuiltInName = NamedReferenceBase.IsBuiltInName(newValue);

						string worksheetName = Utilities.CreateReferenceString(null, worksheet.Name);
						char unionOperator = FormulaParser.GetUnionOperatorResolved(workbook.CultureResolved);
						StringBuilder referenceString = new StringBuilder();
						referenceString.Append("=");

						// Builds "=" followed by each selected range prefixed with the sheet
						// reference and joined by the culture's union operator. Two ranges give
						// "=<sheet>A1:B2<union><sheet>D4" in A1 mode.
						for (int i = 0, count = selection.CellRanges.Count; i < count; i++)
						{
							if (i > 0)
								referenceString.Append(unionOperator);

							referenceString.Append(worksheetName);
							referenceString.Append(selection.CellRanges[i].ToString(workbook.CellReferenceMode, false));
						}
						
						try
						{
							string finalReferenceString = referenceString.ToString();
							if (isBuiltInName)
								nameToCreate = workbook.NamedReferences.Add(newValue, finalReferenceString, workbook.CellReferenceMode, worksheet);
							else
								nameToCreate = workbook.NamedReferences.Add(newValue, finalReferenceString, workbook.CellReferenceMode);
						}
						catch (Exception ex)
						{
							return this.OnUserPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidNameBoxValue, null, ex, oldValue, false));
						}
					}
				}
			}

			// Store the previous selection and verify we aren't selecting the same thing we already had.
			bool isSelectionChanged = false;

			if (nameToCreate != null)
			{
				isSelectionChanged = true;
			}
			else if (snapshotToRestore != null)
			{
				// The current selection is saved before it is replaced, so a later empty name box
				// entry can return to it.
				this._previousNameboxSnapshot = SelectionSnapshot.Create(worksheet, selection);

				isSelectionChanged = snapshotToRestore != null && !snapshotToRestore.IsSameSelection(worksheet, selection);

				// Store the value of the name box before restoring the selection, because it can get reset during this time.
				string oldNameBoxValue = this.NameBoxValue;
				// SetSelectionImpl may rewrite the name box. If the text differs afterwards, the
				// method reports no change.
				this.SetSelectionImpl(snapshotToRestore, true);

				if (isSelectionChanged && oldNameBoxValue != this.NameBoxValue)
					isSelectionChanged = false;
			}

			// Focus is handed back to the grid view only when the keyboard focus is already
			// somewhere inside it.
			if (this._viewResolved.HasKeyboardFocusWithin)
				this._viewResolved.Focus();

			// After a name is created, a sticky Extend or Add selection mode is switched back to
			// Normal.
			if (isSelectionChanged && nameToCreate != null && this.SelectionMode != SpreadsheetCellSelectionMode.Normal)
				this.ExecuteCommand(SpreadsheetCommandType.SwitchToNormalSelectionMode, null, null);

			return isSelectionChanged;
		}

		#endregion // OnNameBoxValueChanged

		#region OnCellDropDownShowing

		/// <summary>
		/// Checked before any cell drop-down opens. For filter buttons on a sheet that permits
		/// filtering, editing must end and at most one worksheet may be selected. For other
		/// buttons, only the end of editing is required.
		/// </summary>
		internal bool OnCellDropDownShowing(SpreadsheetDropDownButton btn)
		{
			if (this._sheetManager == null)
				return false;

			if (btn.Type == SpreadsheetDropDownButtonType.TableFilter || btn.Type == SpreadsheetDropDownButtonType.None)
			{
				Worksheet worksheet = this._sheetManager.Worksheet;
				if (!worksheet.IsProtected || worksheet.Protection.AllowFiltering)
				{
					if (!this.TryExitEditMode(false) || this.SelectedWorksheets == null || this.SelectedWorksheets.Length > 1)
						return false;
				}
			}
			else if (!this.TryExitEditMode(false))
			{
				return false;
			}

			return true;
		}

		#endregion

		#region OnUserPrompt



		/// <summary>
		/// Raises UserPromptDisplaying so handlers can change the message, display and cancel
		/// settings, then acts on the result. A true return means cancel. When a message box is
		/// shown, only the Cancel button gives true. Without a message box, true needs both
		/// AllowCancel and Cancel.
		/// </summary>
		internal bool OnUserPrompt(SpreadsheetUserPromptInfo promptInfo)
		{
			// Raise the event and let the user pick what will happen and the prompt behavior.
			this.RaiseUserPromptDisplaying(promptInfo);

			// If the user wants us to display a message box
			if (promptInfo.DisplayMessageResolved)
			{
				string caption = promptInfo.Caption;
				MessageBoxButton buttons = promptInfo.AllowCancel ? MessageBoxButton.OKCancel : MessageBoxButton.OK;
				// The default button is Cancel only when cancelling is both allowed and already
				// requested.
				MessageBoxResult defaultResult = promptInfo.AllowCancel && promptInfo.Cancel ? MessageBoxResult.Cancel : MessageBoxResult.OK;

				MessageBoxResult result = this.View.ShowMessageBox(promptInfo.Message, caption, buttons, MessageBoxImage.None, defaultResult);

				// After the message box closes, an edit in arrow-key navigation mode is toggled to
				// the other cell edit mode.
				if (this.IsInEditMode && this.CellEditMode == SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells)
					ExecuteCommand(SpreadsheetCommandType.ToggleCellEditMode, null, null);

				if (result == MessageBoxResult.Cancel)
					return true;

				return false;
			}

			// Otherwise, cancel automatically
			return promptInfo.AllowCancel && promptInfo.Cancel;
		}

		#endregion // OnUserPrompt

		#region OnViewInitialized



		/// <summary>
		/// Lets the sheet manager react to the new view, then queues a refresh of the formula bar
		/// and the active cell value instead of doing it at once.
		/// </summary>
		internal void OnViewInitialized()
		{
			if (this._sheetManager != null)
				this._sheetManager.OnViewInitialized();

			this.QueueInvalidation(InternalFlags.NeedsFormulaBarValueVerification | InternalFlags.ActiveCellValue);
		}

		#endregion // OnViewInitialized

		#region PerformEnterKeyNavigation
		/// <summary>
		/// Moves the active cell in the configured Enter-key direction, or the opposite one when
		/// reverse is set.
		/// </summary>
		private void PerformEnterKeyNavigation(bool reverse)
		{
			Direction direction = SpreadsheetUtilities.ToDirection(this.EnterKeyNavigationDirection);

			if (reverse)
				direction = SpreadsheetUtilities.FlipDirection(direction);

			this._sheetManager.PerformEnterKeyNavigation(direction);
		}
		#endregion //PerformEnterKeyNavigation

		#region ProcessKeyDown



		/// <summary>
		/// Runs every command bound to the key and modifier combination for the current state. The
		/// state is read once and passed to both the lookup and each ExecuteCommand call, so a
		/// command that changes state does not alter how later matches run. The key counts as
		/// handled if any command returns true.
		/// </summary>
		internal bool ProcessKeyDown(Key key, ModifierKeys modifierKeys)
		{
			bool handled = false;

			// Get the current state for this check and for Execute below.
			LongValue state = this.GetCurrentState(LongValue.All(), null);

			IEnumerable<int> matchingCommands = this._commands.GetMatchingCommands(key, modifierKeys, state);
			if (matchingCommands != null)
			{
				foreach (int commandId in matchingCommands)
				{
					handled |= this.ExecuteCommand((SpreadsheetCommandType)commandId, null, this, state);
				}
			}

			return handled;
		}

		#endregion // ProcessKeyDown

		#region ProcessMouseWheel



		/// <summary>
		/// Wheel input is ignored while a tab is being renamed or a mouse operation holds capture;
		/// otherwise the sheet manager scrolls or zooms and true is returned.
		/// </summary>
		internal bool ProcessMouseWheel(double delta, bool isZoom, bool isHorizontal = false)
		{
			if (this._sheetManager == null)
				return false;

			if (this.TabInEdit != null || this._mouseOperationWithCapture != null)
				return false;

			this._sheetManager.OnMouseWheel(delta, isZoom, isHorizontal);
			return true;
		}

		#endregion // ProcessMouseWheel

		#region ProcessPendingChangeNotification
		/// <summary>
		/// The flag is cleared before VerifyState runs, so one pending notification is processed
		/// only once.
		/// </summary>
		internal void ProcessPendingChangeNotification()
		{
			if (this.GetFlag(InternalFlags.HasPendingChangeNotification))
			{
				this.SetFlag(InternalFlags.HasPendingChangeNotification, false);
				this.VerifyState();
			}
		}
		#endregion //ProcessPendingChangeNotification

		#region ProcessTextInput



		/// <summary>
		/// Starts cell editing from typed text when the grid is not already editing. Any
		/// whitespace, letter, digit, punctuation or symbol character is enough. Text made only of
		/// other characters, such as control codes, is refused unless force is set. The text
		/// becomes the editor's starting content.
		/// </summary>
		internal bool ProcessTextInput(string text, bool force = false)
		{
			if (this.IsInEditMode)
				return false;

			bool enterEditMode = false;

			// The default for enterEditMode should be true if there are visible characters
			if (!String.IsNullOrEmpty(text) && force == false)
			{
				for (int i = 0; i < text.Length; i++)
				{
					char c = text[i];
					bool visible = false;

					// I'm not actually checking for the space-like characters here, but the whitespaces aren't really
					// where this condition will matter, it's good enough
					if (Char.IsWhiteSpace(c) || Char.IsLetterOrDigit(c))
						visible = true;
					else if (Char.IsPunctuation(c) || Char.IsSymbol(c))
						visible = true;

					if (visible)
					{
						enterEditMode = true;
						break;
					}
				}
			}

			if (enterEditMode == false && force == false)
				return false;

			string textArg = null;

			// A lone newline sequence, or a single CR or LF character, is not used as starting
			// text. Longer text such as "ab\r" is passed through unchanged.
			if (!String.IsNullOrEmpty(text) && text != Environment.NewLine)
			{
				if (text.Length > 1 || text.IndexOfAny(new char[] { '\r', '\n' }) < 0)
				{
					// This is the first string that should be used
					textArg = text;
				}
			}

			// If we couldn't get a good value and the flag is set, use the original value
			if (textArg == null && force == true)
				textArg = text;

			this._cellEditManager.BeginEdit(this.ActiveCell, true, textArg, false, false);

			return true;
		}

		#endregion // ProcessTextInput

 


		#region ResumeSynchronization



		/// <summary>
		/// Each call lowers the suspend counter by one. When it reaches zero the enter/exit
		/// notification is sent and, if verify is set, state is checked. The IsVerifyingState test
		/// keeps verification from starting itself again.
		/// </summary>
		internal void ResumeSynchronization(bool verify = true)
		{
			this._suspendSynchronizationCount--;

			if (this._suspendSynchronizationCount == 0)
				this.OnEnterExitChange(false);

			if (this._suspendSynchronizationCount == 0 && verify)
			{
				if (!this.GetFlag(InternalFlags.IsVerifyingState)) // But don't recurse.
					this.VerifyStateImpl();
			}
		}

		#endregion

		#region ShowCellDropDown

		/// <summary>
		/// Opens the drop-down for an in-cell button. Filter buttons go to the filter menu. Other
		/// buttons build a list of item texts, the index to pre-select and a handler for the chosen
		/// index. The menu is then placed over the cell using zoomed pane offsets.
		/// </summary>
		internal bool ShowCellDropDown(SpreadsheetPane pane, SpreadsheetDropDownButton btn)
		{
			if (!this.OnCellDropDownShowing(btn))
				return false;

			if (btn.Type == SpreadsheetDropDownButtonType.TableFilter || btn.Type == SpreadsheetDropDownButtonType.None)
				return this.ViewResolved.ShowFilterMenu(pane, btn);

			SpreadsheetPaneManager paneManager = this._sheetManager;
			Worksheet worksheet = paneManager.Worksheet;
			SpreadsheetCellRange cellRange = paneManager.GetCellRange(btn.RowIndex, btn.ColumnIndex);
			WorksheetRow associatedRow = worksheet.Rows.GetIfCreated(cellRange.FirstRow);

			List<string> dropdownItems = new List<string>();
			int selectedIndex = -1;
			Action<int> onSelected = null;

			switch (btn.Type)
			{
				// Offers the distinct texts of the unbroken, non-empty cells directly above and
				// below in the same column, sorted, as in Excel's pick-from-list.
				case SpreadsheetDropDownButtonType.CellValues:
					{
						int nextRowIndex = -1;

						HashSet<string> uniqueTexts = new HashSet<string>();

						WorksheetTable sourceTable = worksheet.GetCellAssociatedTableInternal(cellRange.FirstRow, (short)cellRange.FirstColumn);

						// Collects display text rather than raw values, so two values with the
						// same formatted text appear once.
						Func<WorksheetRow, int, bool> cellValueHandler =
							delegate(WorksheetRow row, int rowIndex)
							{
								object value = row.GetCellValue(cellRange.FirstColumn);

								// A null value returns false, and the callers treat false as the
								// end of the run. An empty cell therefore ends the scan, while
								// a duplicate text is skipped and the scan goes on.
								if (value == null)
									return false;

								string valueStr = row.GetCellText(cellRange.FirstColumn, TextFormatMode.IgnoreCellWidth);
								uniqueTexts.Add(valueStr);
								return true;
							};

						// The scan is limited to a table's data area when the cell is in a table,
						// and to the whole sheet otherwise.
						int areaStart = sourceTable != null ? sourceTable.DataAreaRegion.FirstRow : 0;
						int areaEnd = sourceTable != null ? sourceTable.DataAreaRegion.LastRow : worksheet.Workbook.MaxRowCount - 1;

						// The upward scan is skipped on the first row of the area, and on a
						// table's visible header row.
						if (cellRange.FirstRow > areaStart &&
							(sourceTable == null || !sourceTable.IsHeaderRowVisible || cellRange.FirstRow > sourceTable.WholeTableAddress.FirstRowIndex))
						{
							nextRowIndex = cellRange.FirstRow - 1;
							// Rows are walked upward from the row just above the cell. The scan
							// stops at the first empty cell, so only
							// the unbroken run next to the cell is gathered.
							foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(areaStart, cellRange.FirstRow - 1, false))
							{
								if (cellValueHandler(row, nextRowIndex) == false)
									break;

								nextRowIndex--;
							}
						}

						// The downward scan is skipped on the last row of the area, and on a
						// table's visible totals row.
						if (cellRange.FirstRow < areaEnd &&
							(sourceTable == null || !sourceTable.IsTotalsRowVisible || cellRange.FirstRow < sourceTable.WholeTableAddress.LastRowIndex))
						{
							nextRowIndex = cellRange.FirstRow + 1;
							foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(cellRange.FirstRow + 1, areaEnd))
							{
								if (cellValueHandler(row, nextRowIndex) == false)
									break;

								nextRowIndex++;
							}
						}

						dropdownItems.AddRange(uniqueTexts);
						dropdownItems.Sort();

						onSelected = this.StepThroughValues;
					}
					break;

				// Offers the items of a list validation rule on the cell. A constant list is
				// parsed with the cell's format. Otherwise the rule's formula is evaluated for
				// this cell. Each item's text is paired with the value written back when it is
				// chosen.
				case SpreadsheetDropDownButtonType.ListValidation:
					{
						ListDataValidationRule rule = worksheet.DataValidationRules.FindRule(new WorksheetRegionAddress(cellRange.FirstRow, cellRange.FirstRow, (short)cellRange.FirstColumn, (short)cellRange.FirstColumn)) as ListDataValidationRule;

						if (rule == null)
							return false;

						CustomEditValueParser customEditValueParser = new CustomEditValueParser(this, worksheet.GetCellFormatElementReadOnly(associatedRow, (short)cellRange.FirstColumn));
						object[] listValues = rule.GetValues(customEditValueParser.ParseValue);

						if (listValues != null)
						{
							foreach (object value in listValues)
							{
								// A CustomEditValue carries its own display text, which is used
								// instead of ToString.
								if (value is CustomEditValue)
								{
									dropdownItems.Add(((CustomEditValue)value).Text);
									continue;
								}

								string textStr = value != null ? value.ToString() : String.Empty;
								dropdownItems.Add(textStr);
							}
						}
						else
						{
							ArrayProxy listProxy = rule.GetCalculatedValues(new WorksheetCellAddress(cellRange.FirstRow, (short)cellRange.FirstColumn), true);
							if (listProxy == null)
								return false;

							List<object> results = new List<object>();

							foreach (ExcelCalcValue calcValue in listProxy)
							{
								// A referenced cell keeps the cell's value for writing back and
								// shows the cell's formatted text.
								if (calcValue.IsReference)
								{
									CellCalcReference cellRef = ExcelCalcEngine.GetInternalContext(calcValue.ToReference(false)) as CellCalcReference;
									if (cellRef != null)
									{
										results.Add(cellRef.Row.GetCellValue(cellRef.ColumnIndex));
										dropdownItems.Add(cellRef.Row.GetCellText(cellRef.ColumnIndex, TextFormatMode.IgnoreCellWidth));
										continue;
									}
								}

								object calculatedValue = CalcUtilities.GetValueFormExcelCalcValue(calcValue.GetResolvedValue(false, false), true);
								results.Add(calculatedValue);
								dropdownItems.Add(calculatedValue != null ? calculatedValue.ToString() : String.Empty);
							}

							listValues = results.ToArray();
						}

						string currentText = associatedRow != null ? associatedRow.GetCellText(cellRange.FirstColumn, TextFormatMode.IgnoreCellWidth) : String.Empty;
						// Selection matches on display text; -1 means the cell's current text is
						// not in the list.
						selectedIndex = dropdownItems.IndexOf(currentText);

						onSelected = index => this.TrySetValueFromCellDropDownOption(index, listValues);
					}
					break;

				// Offers the table total-row functions. Item 0 is None and clears the total. The
				// others map to SUBTOTAL codes such as 101 for average and 109 for sum.
				case SpreadsheetDropDownButtonType.TotalRow:
					{
						WorksheetTable table = worksheet.GetCellAssociatedTableInternal(cellRange.FirstRow, (short)cellRange.FirstColumn);
						if (table == null)
							return false;

						char paramSeparator = FormulaParser.GetUnionOperatorResolved(worksheet.Workbook.CultureResolved);

						Formula currentFormula = associatedRow != null ? associatedRow.GetCellFormula(cellRange.FirstColumn) : null;
						string currentFormulaStr = currentFormula != null ? currentFormula.ToString(CellReferenceMode.R1C1) : null;

						// The pre-selected item defaults to None; add moves it to the entry whose
						// SUBTOTAL formula matches the current one exactly. In R1C1 text, the sum
						// entry needs "=SUBTOTAL(109<separator><table name>[#DATA])".
						selectedIndex = 0;

						List<string> results = new List<string>();

						Action<string, int> add =
							(text, subtotalFunction) =>
							{
								if (currentFormulaStr == String.Concat("=SUBTOTAL(", subtotalFunction, paramSeparator, table.Name, "[#DATA])"))
									selectedIndex = results.Count;

								string displayValue = this.GetResourceString(text);
								dropdownItems.Add(displayValue);
								results.Add(displayValue);    // Numeric value not used right now
							};

						dropdownItems.Add(this.GetResourceString("TotalRow_None"));
						results.Add(null);

						add("TotalRow_Average", 101);
						add("TotalRow_Count", 103);
						add("TotalRow_CountNumbers", 102);
						add("TotalRow_Max", 104);
						add("TotalRow_Min", 105);
						add("TotalRow_Sum", 109);
						add("TotalRow_StdDev", 107);
						add("TotalRow_Var", 110);

						onSelected =
							index =>
							{
								// The chosen function always applies across the full table width
								// on the clicked row, and that row is selected first.
								SpreadsheetCellRange totalRowRange = new SpreadsheetCellRange(cellRange.FirstRow, table.WholeTableAddress.FirstColumnIndex, cellRange.FirstRow, table.WholeTableAddress.LastColumnIndex);

								using (new UserInitiatedCellActionTracker(this, false))
									this.SetSelectionInternal(totalRowRange, true, SpreadsheetCellSelectionMode.Normal);

								if (index == 0)
								{
									FormulaOperationResult deletionResult = worksheet.DeleteCellContent(totalRowRange);
									if (deletionResult != FormulaOperationResult.Success)
									{
										Debug.Assert(false, "Deleting the cell content when selecting 'None' for the total row failed. Reason: " + deletionResult.ToString());
										return;
									}

									return;
								}

								ArithmeticOperator operation;
								WorksheetCellFormatData adjacentFormatData = null;
								int count = (totalRowRange.Width * totalRowRange.Height);
								FillingMethod[] automaticDirections = new FillingMethod[] { FillingMethod.FillHorizontal, FillingMethod.FillVertical };


								// Choosing the entry that is already selected clears the total row
								// instead of writing it again.
								if (index == selectedIndex)
								{
									if (worksheet.DeleteCellContent(totalRowRange) != FormulaOperationResult.Success)
										return;
								}
								else if (index > 0)
								{
									string newFormula;

									// Get all of the tables, since we have a chance to convert an existing total when another total is selected.
									List<WorksheetTable> tables = new List<WorksheetTable>();
									tables.Add(table);
									for (int tableIndex = 0, tableCount = worksheet.Tables.Count; tableIndex < tableCount; tableIndex++)
									{
										WorksheetTable curTable = worksheet.Tables[tableIndex];
										WorksheetRegionAddress headerAddress = curTable.WholeTableAddress;
										if (curTable != table && headerAddress.FirstRowIndex == cellRange.FirstRow &&
											headerAddress.FirstColumnIndex <= cellRange.FirstColumn &&
											headerAddress.LastColumnIndex >= cellRange.LastColumn)
										{
											tables.Add(curTable);
											break;
										}
									}

									// A new total-row formula is built when the cell has no
									// formula or the cell lies outside the table's data area;
									// otherwise the table builds a column formula from the index.
									if (currentFormula == null || table.DataAreaRegion.ContainsAddress(totalRowRange.RowStart, totalRowRange.ColumnStart) == false)
										newFormula = TableDefinition.CreateTotalRowFormula(table, tables.ToArray(), index, false, false);
									else
										newFormula = table.CreateColumnFormula(totalRowRange.ColumnStart, (StepFunction)index, false, false, false);

									List<Notification> notifications;
									// The formula is written by filling the total row with a copy.
									// Parse errors go to the formula manager's handler, and
									// notifications from the fill are processed at once.
									StepValueSet.FillCells(worksheet, totalRowRange, adjacentFormatData, count, FillDirection.Down, FillingMethod.FillCopy, false, automaticDirections, tables.ToArray(), new StepValueSet(newFormula), null, this.FormulaManager.HandleFormulaParseException, null, out operation, out notifications);
									worksheet.ProcessNotifications(notifications);
								}
							};

						break;
					}
			}

			// The anchor rectangle spans the first to last column of the cell range but only its
			// first row.
			WorksheetItemPosition column = pane.ColumnScrollRegion.GetItemPosition(cellRange.FirstColumn);
			WorksheetItemPosition lastColumn = cellRange.Width == 1 ? column : pane.ColumnScrollRegion.GetItemPosition(cellRange.LastColumn);

			WorksheetItemPosition row = pane.RowScrollRegion.GetItemPosition(cellRange.FirstRow);
			WorksheetItemPosition lastRow = row;

			double zoomFactor = pane.ColumnScrollRegion.ZoomLevel;

			double x1 = pane.ColumnScrollRegion.GetRelativeOffset(column, true, true) * zoomFactor;
			double x2 = pane.ColumnScrollRegion.GetRelativeOffset(lastColumn, false, true) * zoomFactor;
			double y1 = pane.RowScrollRegion.GetRelativeOffset(row, true, true) * zoomFactor;
			double y2 = pane.RowScrollRegion.GetRelativeOffset(lastRow, false, true) * zoomFactor;

			// Union with the button's own bounds keeps the button inside the anchor when it sits
			// outside the cell.
			Rect bounds = new Rect(x1, y1, x2 - x1, y2 - y1);
			bounds.Union(btn.RenderBounds);

			// The CellDropDownClosed event is raised only after a selection handler actually ran.
			Action<int> onSelectedResolved = new Action<int>(index =>
				{
					if (onSelected != null)
					{
						onSelected(index);
						this.RaiseCellDropDownClosed(btn);
					}
				});
			return this.ViewResolved.ShowCellDropDown(pane, bounds, dropdownItems, selectedIndex, onSelectedResolved);
		}

		#endregion // ShowCellDropDown
		#endregion

		#endregion
	}
}
