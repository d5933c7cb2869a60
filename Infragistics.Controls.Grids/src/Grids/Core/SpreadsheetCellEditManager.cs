using System;
using Infragistics.Documents.Excel;
using System.Windows;
using Infragistics.Documents.Excel.Serialization;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Represents a manager for the cell edit functionality.
	/// </summary>
	internal abstract class SpreadsheetCellEditManager
	{
		#region Member Variables

		/// <summary>
		/// The manager owns one edit session at a time; the fields from _cell to _editInfo describe
		/// that session, and ExitEditMode nulls _cellFill, _editInfo, _pane and _sheetManager while
		/// _cell keeps the last edited cell.
		/// </summary>
		private Spreadsheet _spreadsheet = null;
		private EditModeWorkbookFont _editModeFont = null;
		private SpreadsheetCell _cell;
		private SpreadsheetCellRange _cellRange = null;
		private SpreadsheetCellRange _cellRangeForPositioning = null;
		private CellFill _cellFill = null;
		private SpreadsheetPaneManager _sheetManager = null;
		private SpreadsheetPane _pane = null;
		private SpreadsheetCellEditInfo _editInfo = null;
		/// <summary>
		/// Cached width of the editor; NaN means not yet calculated and is reset whenever the
		/// editor text changes or a new edit begins.
		/// </summary>
		private double _preferredEditorWidth;

		#endregion //Member Variables	

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SpreadsheetCellEditManager class.
		/// </summary>
		/// <param name="spreadsheet">The spreadsheet instance</param>
		internal SpreadsheetCellEditManager(Spreadsheet spreadsheet)
		{
			CoreUtilities.ValidateNotNull(spreadsheet);
			_spreadsheet = spreadsheet;    
		}
		#endregion //Constructor

		#region Properties

		#region Public 

		#region EditCell
		/// <summary>
		/// Returns the cell that is being edited.
		/// </summary>
		internal SpreadsheetCell EditCell { get { return _cell; } }
		#endregion //EditCell

		#region EditCellFill
		/// <summary>
		/// Returns the fill of the cell that is being edited. Returns null if not in edit mode.
		/// </summary>
		internal CellFill EditCellFill { get { return _cellFill; } }
		#endregion //EditCellFill

		#region EditInfo
		internal SpreadsheetCellEditInfo EditInfo { get { return _editInfo; } }
		#endregion //EditInfo

		#region EditCellRange
		internal SpreadsheetCellRange EditCellRange { get { return _cellRange; } }
		#endregion //EditCellRange

		#region EditCellRangeForPositioning
		internal SpreadsheetCellRange EditCellRangeForPositioning { get { return _cellRangeForPositioning; } }
		#endregion //EditCellRangeForPositioning		

		#endregion //Public   

		#region Protected

		#region EditModeFont
		protected EditModeWorkbookFont EditModeFont { get { return _editModeFont; } }
		#endregion //EditModeFont

		#region PaneForEditor
		/// <summary>
		/// Returns the pane holding the cell that is being edited. Returns null if not in edit mode.
		/// </summary>
		internal SpreadsheetPane PaneForEditor { get { return _pane; } }
		#endregion // PaneForEditor

		#region SheetManager
		/// <summary>
		/// Returns the sheet manager that holds the cell being edited.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Returns <b>null</b> if not in edit mode.
		/// </para>
		/// </remarks>
		internal SpreadsheetPaneManager SheetManager { get { return _sheetManager; } }
		#endregion //SheetManager
		#endregion //Protected

		#region Internal

		#region Spreadsheet
		/// <summary>
		/// Returns the parent spreadsheet instance
		/// </summary>
		internal Spreadsheet Spreadsheet { get { return _spreadsheet; } }
		#endregion

		#region CanRedo
		/// <summary>
		/// Returns true if the manager is capable of redoing an operation
		/// </summary>
		internal abstract bool CanRedo { get; }
		#endregion //CanRedo

		#region CanUndo
		/// <summary>
		/// Returns true if the manager is capable of undoing an operation
		/// </summary>
		internal abstract bool CanUndo { get; }
		#endregion //CanUndo

		#region IsCapableOfEditMode
		/// <summary>
		/// Indicates whether enter edit mode can succeed.
		/// </summary>
		protected abstract bool IsCapableOfEditMode { get; }
		#endregion //IsCapableOfEditMode		

		#endregion //Internal

		#endregion Properties

		#region Methods

		#region Protected

		#region CalculatePreferredEditorWidth
		protected abstract double CalculatePreferredEditorWidth();
		#endregion //CalculatePreferredEditorWidth

		#region CanEnterEditMode
		protected abstract bool CanEnterEditMode(SpreadsheetPane pane);
		#endregion  //CanEnterEditMode

		#region CreateEditFont
		protected abstract EditModeWorkbookFont CreateEditFont();
		#endregion //CreateEditFont

		#region OnEnteredEditMode
		protected abstract void OnEnteredEditMode(string initialText, bool disableArrowKeyNavigation, bool skipShiftFocus, bool preserveStateForIme);
		#endregion //OnEnteredEditMode

		#region OnBringEditCellIntoView
		protected abstract void OnBringEditCellIntoView();
		#endregion //OnBringEditCellIntoView

		#region OnExitedEditMode
		protected abstract void OnExitedEditMode();
		#endregion //OnExitedEditMode

		#region GetActiveCellTextForFormulaBar
		/// <summary>
		/// Returns the edit text of the active cell as it should be shown in the formula bar.
		/// </summary>
		protected string GetActiveCellTextForFormulaBar()
		{
			// Stays empty when there is no sheet manager or the active cell has no value, so
			// callers never receive null.
			string text = string.Empty;
			SpreadsheetPaneManager sheetManager = this.Spreadsheet.SheetManager;

			if (sheetManager != null)
			{
				// Only the upper-left cell of the active range is read, which is the cell that
				// holds the value of a merged region.
				SpreadsheetCell activeCell = this.Spreadsheet.ActiveCellAsRange.UpperLeft;
				object value = sheetManager.GetCellValue(activeCell);

				if (value != null)
				{
					Worksheet worksheet = sheetManager.Worksheet;
					WorksheetRow row = worksheet.Rows[activeCell.Row];
					// The column is narrowed to short because the format lookup takes a short
					// column index.
					WorksheetCellFormatData format = worksheet.GetCellFormatElementReadOnly(row, (short)activeCell.Column);
					text = SpreadsheetUtilities.GetEditText(value, worksheet, format) ?? string.Empty;
				}
			}

			return text;
		}
		#endregion //GetActiveCellTextForFormulaBar

		#region InitializeCellEditMode
		/// <summary>
		/// Sets the cell edit mode of the spreadsheet, if it is in edit mode.
		/// </summary>
		protected void InitializeCellEditMode(bool disableArrowKeyNavigation)
		{
			// Outside edit mode the CellEditMode is left as it is, so calling this before
			// IsInEditMode is set has no effect.
			if (_spreadsheet.IsInEditMode)
			{
				// Arrow key navigation flag maps directly: true lets arrows leave the cell, false
				// keeps them moving the caret inside it.
				_spreadsheet.CellEditMode = disableArrowKeyNavigation
					? SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells
					: SpreadsheetCellEditMode.ArrowKeysNavigateInCell;
			}
		}
		#endregion //InitializeCellEditMode

		#endregion //Protected

		#region Internal

		#region CanExecuteCommand
		internal abstract bool CanExecuteCommand(SpreadsheetCommandType command);
		#endregion //CanExecuteCommand

		#region OnCellEditModeChanged
		internal abstract void OnCellEditModeChanged();
		#endregion //OnCellEditModeChanged

		#region ExecuteCommand
		internal abstract bool ExecuteCommand(SpreadsheetCommandType command, bool canRaiseCommandEvents = true);
		#endregion //ExecuteCommand

		#region InitializeNotInEditCellValue
		internal abstract void InitializeNotInEditCellValue();
		#endregion //InitializeNotInEditCellValue

		#region PositionCaret
		internal abstract void PositionCaret(Point relativePt, bool captureMouse);
		#endregion //PositionCaret

		#region UpdateFormulaText
		internal abstract void UpdateFormulaText();
		#endregion //UpdateFormulaText

		#region SetEditModeFontOverride
		protected virtual void SetEditModeFontOverride(SpreadsheetCell editCell, EditModeWorkbookFont fontOverride)
		{
			//Setting the font override to null will remove the font override
			this.Spreadsheet.ActiveSelectionCellRangeFormat.SetFontOverride( fontOverride );
		}
		#endregion //SetEditModeFontOverride

		#region UpdateEditModeFont
		/// <summary>
		/// Updates the edit-mode font dirty flags for Undo/Redo purposes.
		/// </summary>
		protected void UpdateEditModeFont()
		{
			// Changes made while the editor is still being initialized are not recorded, so
			// loading the cell's own font does not look like a user edit.
			if (_editModeFont != null && (!this.Spreadsheet.IsInitializingCellEditor) )
			{
				// Save the edit-mode font so that the changes are preserved
				_editModeFont.Dirty(false);
				// Make Spreadsheet aware so that appropriate menus are enabled
				this.Spreadsheet.NeedsFormatChangeNotification = true;
				// Update the Undo/Redo flags
				this.Spreadsheet.DirtyCanUndoRedoState();
			}
		}
		#endregion //UpdateEditModeFont

		#region BeginEdit

		/// <summary>
		/// Attempts to begin cell editing on the specified cell
		/// </summary>
		/// <param name="cell">
		/// The cell at which to enter the cell edit mode
		/// </param>
		/// <param name="disableArrowKeyNavigation">
		/// Arrow navigation can be disabled
		/// </param>
		/// <param name="initialText">
		/// Optional initial text. If specified this will be loaded into the cell editor 
		/// when cell edit mode is entered.
		/// </param>
		/// <param name="skipShiftFocus">
		/// Indicates whether to skip shifting focus to view resolved.
		/// </param>
		/// <param name="preserveStateForIme">Indicates whether the IME is already being used and state should be preserved.</param>
		/// <returns>
		/// Returns a value indicating whether edit mode was successfully entered.
		/// </returns>
		internal bool BeginEdit(SpreadsheetCell cell, bool disableArrowKeyNavigation, string initialText = null, bool skipShiftFocus = false, bool preserveStateForIme = false)
		{
			// OnEnterExitChange(true) and (false) bracket the work so the spreadsheet can detect
			// reentrant enter or exit calls; the finally keeps them paired even if an event
			// handler throws.
			try
			{
				this.Spreadsheet.OnEnterExitChange(true);
				return this.BeginEditImpl(cell, disableArrowKeyNavigation, initialText, skipShiftFocus, preserveStateForIme);
			}
			finally
			{
				this.Spreadsheet.OnEnterExitChange(false);
			}
		}

		/// <summary>
		/// Attempts to begin cell editing on the specified cell
		/// </summary>
		/// <param name="cell">
		/// The cell at which to enter the cell edit mode
		/// </param>
		/// <param name="disableArrowKeyNavigation">
		/// Arrow navigation can be disabled
		/// </param>
		/// <param name="initialText">
		/// Optional initial text. If specified this will be loaded into the cell editor 
		/// when cell edit mode is entered.
		/// </param>
		/// <param name="skipShiftFocus">
		/// Indicates whether to skip shifting focus to view resolved.
		/// </param>
		/// <param name="preserveStateForIme">Indicates whether the IME is already being used and state should be preserved.</param>
		/// <returns>
		/// Returns a value indicating whether edit mode was successfully entered.
		/// </returns>
		private bool BeginEditImpl(SpreadsheetCell cell, bool disableArrowKeyNavigation, string initialText = null, bool skipShiftFocus = false, bool preserveStateForIme = false)
		{
			// If we are in edit mode, attempt to end it (and update the underlying cell - if the value changed)
			if (EndEdit(SpreadsheetCellExitModeAction.UpdateActiveCell, true) == false)
				return false;

			// Make sure the view is current.
			_spreadsheet.ViewResolved.VerifyLayout();

			// If spreadsheet is in edit mode (we just ended it, so we shouldnt be)
			if (_spreadsheet.IsInEditMode == true)
				return false;

			// be sure we are not currently editing a Tab name
			if (_spreadsheet.TabInEdit != null && _spreadsheet.EndTabRenaming(false, false, false) == false)
				return false;

			// The checks below run in order from cheapest to those that raise events or move the
			// view, so an early failure changes no state.
			if (IsCapableOfEditMode == false)
				return false;

			// verify the active pane exists
			SpreadsheetPaneManager sheetManager = _spreadsheet.SheetManager;
#pragma warning disable 436
			if (sheetManager == null)
				return false;
#pragma warning restore 436

			// Get the range that corresponds to the merged cells
			SpreadsheetCellRange activeCellRange = sheetManager.GetCellRange(cell);

			// Obtain the first visible cell
			SpreadsheetCell? firstVisibleCell = sheetManager.GetFirstVisibleCell(activeCellRange);

			// A merged range whose cells are all hidden has no visible cell to host the editor.
			if (firstVisibleCell.HasValue == false)
				return false;

			// Obtain the pane that contains the first visible cell
			SpreadsheetPane editPane = sheetManager.GetPaneForCell(firstVisibleCell.Value);

#pragma warning disable 436
			if (editPane == null)
				return false;
#pragma warning restore 436

			// Make sure cell can enter edit mode
			if (!CanEnterEditMode(editPane))
				return false;

			// Reset the selection state and bring the cell into view
			_spreadsheet.SelectionMode = SpreadsheetCellSelectionMode.Normal;
			_spreadsheet.IsInEndMode = false;
			// Scrolling the cell into view can run layout code, so edit mode is checked again
			// right after.
			sheetManager.EnsureIsInView(editPane, firstVisibleCell.Value, true);
			OnBringEditCellIntoView();

			// Bringing the cell into view or its handlers may have entered edit mode already;
			// entering a second session would overwrite the current one.
			if (this.Spreadsheet.IsInEditMode)
				return false;

			// Cells of a protected sheet that doesn't allow any selection cannot be edited
			if (sheetManager.Worksheet.IsProtected && sheetManager.Worksheet.Protection.SelectionMode == WorksheetProtectedSelectionMode.NoCells)
				return false;

			// Raise entering event
			SpreadsheetCell beginEditCell = activeCellRange.UpperLeft;
			// The event is raised with the upper-left cell of a merged range, which is also the
			// cell stored as EditCell.
			SpreadsheetEditModeEnteringEventArgs enteringArgs = new SpreadsheetEditModeEnteringEventArgs(beginEditCell);
			this.Spreadsheet.RaiseEditModeEntering(enteringArgs);
			// A handler may cancel; nothing has been changed yet at this point, so returning false
			// leaves the control untouched.
			if (enteringArgs.Cancel)
				return false;

			// recheck if a merged region was modified
			if (!_spreadsheet.SheetManager.CanEnterEditMode(cell))
				return false;

			// Check now if already in edit mode -- a user could have performed an operation
			// in the EditModeEntering event to enter edit mode
			if (this.Spreadsheet.IsInEditMode)
				return false;

			// Make sure we shift focus before proceeding
		    if (!skipShiftFocus)
#pragma warning disable 436
				if (_spreadsheet.ViewResolved.Focus() == false)
					return false;
#pragma warning restore 436

			// Create a new edit mode font object
			if (_editModeFont == null)
				_editModeFont = CreateEditFont();

			// Update edit state
			_cell = beginEditCell;
			// The range is fetched again because an EditModeEntering handler may have changed the
			// merged regions since the first lookup.
			_cellRange = sheetManager.GetCellRange(cell);
			// Positioning starts as the edit range and is only widened below for
			// center-across-selection text.
			_cellRangeForPositioning = _cellRange;

			// The fill is read from the originally requested cell, not the upper-left cell of its
			// merged range.
			_cellFill = sheetManager.GetCellBackground(cell);

			// The cell's background may be null.
			if (_cellFill == null)
				_cellFill = CellFill.CreateSolidFill(Utilities.ColorFromArgb(255, 255, 255));

			// If we don't convert to a resolved fill, it is possible that a pattern fill could be 
			// passed to the edit box which will just paint a gray background.
			_cellFill = _cellFill.ToResolvedColorFill(sheetManager.Worksheet.Workbook);

			// All session fields are set before IsInEditMode becomes true, so code reacting to the
			// flag sees a complete session.
			_sheetManager = sheetManager;
			_pane = editPane;
			// Create the edit info object
			_editInfo = this.CreateEditInfo(sheetManager, beginEditCell);

			// Set flag so that spreadsheet knows we are in edit mode
			_spreadsheet.IsInEditMode = true;

			// Obtain cell range so that it can be used to properly position the editor
			// The cell range used will be different from the usual one, under certain situations
			if ( !_editInfo.ValueInfo.IsMergedCell &&
				_editInfo.Format.AlignmentResolved == HorizontalCellAlignment.CenterAcrossSelection &&
				_cellRangeForPositioning.LastColumn < _editInfo.ValueInfo.EndColumnIndex )
			{
				// Unmerged center-across-selection text spans to EndColumnIndex; for example a
				// cell in columns 2..2 with EndColumnIndex 5 is positioned over columns 2..5.
				_cellRangeForPositioning =
					new SpreadsheetCellRange( _cellRangeForPositioning.FirstRow, _cellRangeForPositioning.FirstColumn,
				                          _cellRangeForPositioning.LastRow, _editInfo.ValueInfo.EndColumnIndex);
			}

			// Reset the preferred width calculations
			_preferredEditorWidth = double.NaN;

			// Dont show the active cell contents when in edit mode
			_pane.HideActiveCellContent = true;

			// Initialize the cell edit mode
			InitializeCellEditMode(disableArrowKeyNavigation);

			// Set font override for active cell -- this ensures the proper font is rendered
			SetEditModeFontOverride( cell, _editModeFont );

			// Derived classes get the initial text and IME flag only after the font override is
			// set, so the editor shows the edit-mode font from the start.
			OnEnteredEditMode(initialText, disableArrowKeyNavigation, skipShiftFocus, preserveStateForIme);

			// Dirty the can undo/redo global state
			_spreadsheet.DirtyCanUndoRedoState();

			// Raise edit mode entered event
			_spreadsheet.RaiseEditModeEntered(new SpreadsheetEditModeEnteredEventArgs(beginEditCell));

			// Entered is raised last, after the undo state is dirtied, so handlers see the final
			// edit state.
			return true;
		} 
		#endregion //BeginEdit

		#region CreateEditInfo
		/// <summary>
		/// Called when we begin edit mode on a cell to create the required edit info.
		/// </summary>
		protected virtual SpreadsheetCellEditInfo CreateEditInfo(SpreadsheetPaneManager sheetManager, SpreadsheetCell cell)
		{
			return sheetManager.CreateCellEditInfo( cell );
		}
		#endregion //CreateEditInfo

		#region EndEdit
		/// <summary>
		/// Attempts to exit cell editing mode.
		/// </summary>
		/// <param name="action">The action to perform when exiting edit mode.</param>
		/// <param name="force">
		/// Specifies whether to force the edited cell value to be committed to the spreadsheet, 
		/// reverting edit mode if validation fails.
		/// </param>
		/// <param name="returnFalseOnValidationFailure">Indicates whether the method should return false if the validation fails, even if edit mode has been exited.</param>
		/// <param name="focusControl">Indicates whether the control should be focused after exiting edit mode.</param>
		internal bool EndEdit(SpreadsheetCellExitModeAction action, bool force, bool returnFalseOnValidationFailure = false, bool focusControl = true)
		{
			// Same reentrancy bracket as in BeginEdit.
			try
			{
				this.Spreadsheet.OnEnterExitChange(true);
				return this.EndEditImpl(action, force, returnFalseOnValidationFailure, focusControl);
			}
			finally
			{
				this.Spreadsheet.OnEnterExitChange(false);
			}
		}

		/// <summary>
		/// Attempts to exit cell editing mode.
		/// </summary>
		/// <param name="action">The action to perform when exiting edit mode.</param>
		/// <param name="force">
		/// Specifies whether to force the edited cell value to be committed to the spreadsheet, 
		/// reverting edit mode if validation fails.
		/// </param>
		/// <param name="returnFalseOnValidationFailure">Indicates whether the method should return false if the validation fails, even if edit mode has been exited.</param>
		/// <param name="focusControl">Indicates whether the control should be focused after exiting edit mode.</param>
		private bool EndEditImpl(SpreadsheetCellExitModeAction action, bool force, bool returnFalseOnValidationFailure = false, bool focusControl = true)
		{
			// Verify that we are in edit mode
			if ( this.Spreadsheet.IsInEditMode == false )
			{
				// If we are in the inplace renaming mode, be sure to end it
				return _spreadsheet.TabInEdit == null ||
					_spreadsheet.EndTabRenaming(action == SpreadsheetCellExitModeAction.DiscardChanges, force, false);
			}

			// Captured before ExitEditMode runs, because the session fields are cleared during
			// exit and the events below still need the cell.
			SpreadsheetCell editCell = _cell;

			ISpreadsheetEditorValue currentValue = this.GetCurrentValue();
			// Null when the editor gives no value; the exiting event then receives null as the
			// default edit text.
			string defaultEditText = currentValue != null ? currentValue.UnformattedText : null;
			// Any action other than DiscardChanges counts as accepting the edit.
			bool acceptValueChanges = action != SpreadsheetCellExitModeAction.DiscardChanges;
			// Raise exiting event
			SpreadsheetEditModeExitingEventArgs exitingArgs =
				new SpreadsheetEditModeExitingEventArgs(editCell, acceptValueChanges, force == false, defaultEditText);
			_spreadsheet.RaiseEditModeExiting(exitingArgs);
			// Cancel is honoured only when CanCancel is true, which the args receive as force ==
			// false, so a forced exit cannot be cancelled.
			if (exitingArgs.CanCancel == true && exitingArgs.Cancel == true)
				return false;

			// A handler that flips AcceptChanges overrides the requested action; accepting after a
			// discard request commits to the active cell.
			if (exitingArgs.AcceptChanges != acceptValueChanges)
			{
				if (exitingArgs.AcceptChanges == false)
				{
					action = SpreadsheetCellExitModeAction.DiscardChanges;
				}
				else
				{
					action = SpreadsheetCellExitModeAction.UpdateActiveCell;
				}
			}

			// Exit current edit mode
			SpreadsheetExitEditModeResults result = ExitEditMode( action, force, focusControl );

			// If validation failed and we didnt force exit, return false
			if ( force == false && (result & SpreadsheetExitEditModeResults.StayedInEditMode) == SpreadsheetExitEditModeResults.StayedInEditMode )
			{
				// Let the arrow keys move within the cell so the user can correct the value
				if ((result & SpreadsheetExitEditModeResults.FailedValidation) == SpreadsheetExitEditModeResults.FailedValidation &&
					_spreadsheet.CellEditMode == SpreadsheetCellEditMode.ArrowKeysNavigateBetweenCells)
				{
					// Switching to in-cell arrow navigation keeps the arrows from committing again
					// while the user fixes a value that failed validation.
					_spreadsheet.ExecuteCommand(SpreadsheetCommandType.ToggleCellEditMode, null, null);
				}

				// Edit mode is still active here, so the flags and font override below are left as
				// they are.
				return false;
			}
			

			// set flag so that spreadsheet knows were not in edit mode
			_spreadsheet.IsInEditMode = false;

			// Clear Edit ModeFont Override
			SetEditModeFontOverride( editCell, null );

			// Specify not in cell edit mode
			_spreadsheet.CellEditMode = SpreadsheetCellEditMode.NotInEditMode;


			// We need to refresh the formula bar display.
			_spreadsheet.NeedsFormulaBarValueVerification = true;

			// Dirty the can undo/redo global state
			_spreadsheet.DirtyCanUndoRedoState();

			// Raise editmode exited event
			_spreadsheet.RaiseEditModeExited(new SpreadsheetEditModeExitedEventArgs(editCell));

			// Return the success of the operation
			if ( returnFalseOnValidationFailure && (result & SpreadsheetExitEditModeResults.CanceledFailedValidation) == SpreadsheetExitEditModeResults.CanceledFailedValidation )
				return false;

			// A forced exit after a cancelled validation still returns true unless the caller
			// asked for false via returnFalseOnValidationFailure.
			return true;
		} 
		#endregion //EndEdit

		#region GetCurrentValue

		/// <summary>
		/// Gets the current value of the cell being edited. Returns null if the spreadsheet is not in edit mode.
		/// </summary>
		internal ISpreadsheetEditorValue GetCurrentValue()
		{
			// Keeps the abstract override from being called when no editor session exists.
			if ( _spreadsheet.IsInEditMode == false )
				return null;

			return GetCurrentValueOverride();
		}

		protected abstract ISpreadsheetEditorValue GetCurrentValueOverride();
		#endregion //GetCurrentValue

		#region GetPreferredWidth
		/// <summary>
		/// Returns the preferred width. 
		/// </summary>
		/// <returns>The preferred width or if not in edit mode, double.NaN</returns>
		internal double GetPreferredWidth()
		{
			//Dont continue if not in edit mode
			if (_spreadsheet.IsInEditMode == false)
				return double.NaN;

			// NaN marks an empty cache; the value is recalculated once and reused until the text
			// changes.
			if (double.IsNaN(_preferredEditorWidth))
				_preferredEditorWidth = this.CalculatePreferredEditorWidth();

			return _preferredEditorWidth;
		}
		#endregion //GetPreferredWidth
		
		#region OnEditorTextChanged
		/// <summary>
		/// Called when the text changes in the cell editor
		/// </summary>
		internal void OnEditorTextChanged()
		{
			// Clear the cached preferred width
			_preferredEditorWidth = double.NaN;

			// Dirty can undo/redo flags
			_spreadsheet.DirtyCanUndoRedoState();  
		}
		#endregion //OnEditorTextChanged

		#region OnFormulaBarGotFocus
		/// <summary>
		/// Called when formula bar gets focus
		/// </summary>
		internal void OnFormulaBarGotFocus()
		{
			//Not in Edit Mode? Go into it.
			if ( !this.Spreadsheet.IsInEditMode )
			{
				// Skipping the focus shift keeps focus in the formula bar; if edit mode cannot be
				// entered, focus goes back to the view instead.
				if (false == BeginEdit(this.Spreadsheet.ActiveCell, false, skipShiftFocus: true))
				{
					this.Spreadsheet.ViewResolved.Focus();
					// Nothing else is done when edit mode could not be entered.
					return;
				}

			}
			//Already in Edit Mode
			else
			{
				// Direct focus on formulabar should allow navigation like any other normal text box. 
				InitializeCellEditMode(false);
			}
		}
		#endregion //OnFormulaBarGotFocus

		#region SendEditFontChangeNotifications

		/// <summary>
		/// Raises change notifications for the cell format.
		/// </summary>
		internal void SendEditFontChangeNotifications()
		{
			// If we have an edit-mode font, send all the change notifications
			if (_editModeFont != null)
				_editModeFont.SendChangeNotification();
		}

		#endregion // SendEditFontChangeNotifications

		#region WillPerformValidation
		/// <summary>
		/// Returns a value indicating if commiting cell edits will result in performing data validation
		/// </summary>
		/// <returns></returns>
		internal bool WillPerformValidation()
		{
			// Returns false outside edit mode or when the sheet has no rules; a rule whose type is
			// None does not count.
			if (this.Spreadsheet.IsInEditMode && _sheetManager != null && _sheetManager.Worksheet.HasDataValidationRules)
			{
				// The lookup uses the edited cell, which for merged cells is the upper-left one.
				DataValidationRule failedRule = _sheetManager.Worksheet.DataValidationRules.FindRule(SpreadsheetUtilities.ToWorksheetRegionAddress(_cell.Row, (short)_cell.Column));

				// Check if the cell has a rule that validates its value
				if (failedRule != null && failedRule.ValidationType != DataValidationType.None)
				{
					// Only the presence of an active rule is checked here; the value itself is
					// validated later during the commit.
					return true;
				}
			}

			return false;
		}
		#endregion //WillPerformValidation

		#endregion // Internal

		#region Private

		#region ExitEditMode
		/// <summary>
		/// Exits the current edit mode.
		/// </summary>
		/// <param name="action">The default user action on exit edit.</param>
		/// <param name="mustExitEditMode">Determines whether we must exit edit mode.</param>
		/// <param name="focusControl">Indicates whether the control should be focused after exiting edit mode.</param>
		private SpreadsheetExitEditModeResults ExitEditMode(SpreadsheetCellExitModeAction action, bool mustExitEditMode, bool focusControl)
		{
			// If not in edit mode return immediately (ie handle reentrancey)
			if (!_spreadsheet.IsInEditMode)
				return SpreadsheetExitEditModeResults.None;

			// Create result variables
			SpreadsheetExitEditModeResults exitResult = SpreadsheetExitEditModeResults.None;

			// Accepting changes?
			if (action != SpreadsheetCellExitModeAction.DiscardChanges)
			{
				// Locals are captured so the handler below keeps using this session's sheet and
				// cell even if the fields are cleared during the call.
				Spreadsheet spreadsheet = _spreadsheet;
				Worksheet worksheet = _sheetManager.Worksheet;
				SpreadsheetCell activeCell = _cell;

				// Passed to the edit helper, which invokes it to run each cell update inside an
				// undo transaction.
				Func<SpreadsheetTransactionOperation, Func<SpreadsheetOperationResult>, string, SpreadsheetCellRange[], SpreadsheetOperationResult> exitEditModeHandler =
					(operation, editAction, editText, targetRangesForUndoInfo) =>
				{
					// Evaluated before the edit runs, so it reflects the rules in force when the
					// commit started.
					bool enableValidation = WillPerformValidation();
					// Remains Cancelled if the undo wrapper does not run the edit.
					SpreadsheetOperationResult result = SpreadsheetOperationResult.Cancelled;

					Action performEdit = () =>
					{
						// The helper's edit action writes the value; validation only runs on a
						// successful write.
						result = editAction();

						// If the edit passed, validate the new value
						if (result == SpreadsheetOperationResult.Success)
						{
							DataValidationRule failedRule = worksheet.ValidateCellValue(activeCell.Row, activeCell.Column);

							// Check if it failed
							if (failedRule != null)
							{
								// Recorded before the event so the failure is reported even if a
								// handler chooses to accept the change.
								exitResult |= SpreadsheetExitEditModeResults.FailedValidation;
								SpreadsheetEditModeValidationErrorEventArgs validationArgs = new SpreadsheetEditModeValidationErrorEventArgs(activeCell, failedRule, mustExitEditMode);
								// Default action follows the rule: show the rule's prompt when it
								// asks for an error message, otherwise keep the invalid value.
								validationArgs.Action = failedRule.ShowErrorMessageForInvalidValue
									? SpreadsheetEditModeValidationErrorAction.ShowPrompt
									: SpreadsheetEditModeValidationErrorAction.AcceptChange;

								spreadsheet.RaiseEditModeValidationError(validationArgs);

								// RevertChange and a Cancel in the prompt yield Error,
								// StayInEditMode yields Cancelled, and AcceptChange keeps Success.
								switch (validationArgs.Action)
								{
									case SpreadsheetEditModeValidationErrorAction.RevertChange:
										result = SpreadsheetOperationResult.Error;
										break;
									case SpreadsheetEditModeValidationErrorAction.StayInEditMode:
										result = SpreadsheetOperationResult.Cancelled;
										break;
									case SpreadsheetEditModeValidationErrorAction.ShowPrompt:
										result = this.ShowValidationPrompt(result, failedRule);
										break;
									case SpreadsheetEditModeValidationErrorAction.AcceptChange:
										break;
								}

								// Cancelled means the user stays in the editor to correct the
								// value; EndEdit reports this when returnFalseOnValidationFailure
								// is set.
								if (result == SpreadsheetOperationResult.Cancelled)
									exitResult |= SpreadsheetExitEditModeResults.CanceledFailedValidation;

								// If the result isnt successful, throw an exception to abort undo/redo operations
								if (result != SpreadsheetOperationResult.Success)
									throw new EditModeDataValidationException();
							}
						}
					};

					// Exceptions raised inside performEdit are handled by the undo wrapper; result
					// keeps the value set before the throw.
					spreadsheet.ExecuteActionWithUndo(operation, performEdit, targetRangesForUndoInfo, false, editText, true, enableValidation);

					return result;
				};

				SpreadsheetEditHelper helper = new SpreadsheetEditHelper(
					_sheetManager, _pane, _cell, _spreadsheet.IsFixedDecimalEnabled, _spreadsheet.FixedDecimalPlaceCount, _spreadsheet.OnUserPrompt,
					exitEditModeHandler);

				ISpreadsheetEditorValue currentValue = GetCurrentValue();
				if (currentValue != null)
				{
					// The third argument lets the update be cancelled only when exit is not
					// forced.
					SpreadsheetOperationResult updateResult = helper.UpdateCells(action, currentValue, !mustExitEditMode, currentValue.UnformattedText, _editInfo.IsVisitedHyperlink);
					// A cancelled update keeps the session alive and skips the cleanup below, so
					// the session fields stay set.
					if (updateResult == SpreadsheetOperationResult.Cancelled && !mustExitEditMode)
					{
						exitResult |= SpreadsheetExitEditModeResults.StayedInEditMode;
						return exitResult;
					}
					else if (updateResult == SpreadsheetOperationResult.Success)
					{
						// If the cell validation passed, we want to remove the error circle.
						if (worksheet.CellsWithInvalidValueCircles.Count > 0 &&
							worksheet.ValidateCellValue(activeCell.Row, activeCell.Column) == null)
						{
							if (worksheet.RemoveCellWithInvalidValueCircle(activeCell.Row, (short)activeCell.Column))
							{
								// The sheet is repainted only when a circle was actually removed.
								if (_sheetManager != null)
									_sheetManager.Invalidate();
							}
						}
					}
				}
			}

			// Cleanup
			SpreadsheetPane pane = _pane;
			// Cleanup runs for discards, forced exits and successful commits alike; pane is copied
			// first because _pane is nulled before its flag is reset.
			_cellFill = null;
			_editInfo = null;
			_pane = null;
			_sheetManager = null;
			pane.HideActiveCellContent = false;

			// Tell everyone about edit mode ending
			OnExitedEditMode();

			// Focus moves only after the session is fully cleared, so focus handlers do not see a
			// half-closed editor.
			if (focusControl)
				_spreadsheet.ViewResolved.Focus();

			return exitResult;
		} 
		#endregion //ExitEditMode

		#region ShowValidationPrompt

		/// <summary>
		/// Maps the user's answer to a result: Error reverts the value, Cancelled stays in edit
		/// mode, and a result left as passed in keeps the value.
		/// </summary>
		private SpreadsheetOperationResult ShowValidationPrompt(SpreadsheetOperationResult result, DataValidationRule failedRule)
		{
			string title = string.IsNullOrEmpty(failedRule.ErrorMessageTitle) ? string.Empty : failedRule.ErrorMessageTitle;
			bool hasErrorMessageDescription = string.IsNullOrEmpty(failedRule.ErrorMessageDescription) == false;
			// The resource key includes the error style, so each style has its own message; the
			// custom key also formats in the rule's description.
			string errorTextKey = hasErrorMessageDescription ? "CustomValidation{0}Message" : "DefaultValidation{0}Message";
			string resourceKey = string.Format(errorTextKey, failedRule.ErrorStyle.ToString());


			string errorText = hasErrorMessageDescription ? _spreadsheet.GetResourceString(resourceKey, failedRule.ErrorMessageDescription) : _spreadsheet.GetResourceString(resourceKey);

			switch ( failedRule.ErrorStyle )
			{
				// Unknown styles are treated as Stop.
				default:
				case DataValidationErrorStyle.Stop:
					// Stop: Cancel reverts the value and OK returns to the editor; the value
					// cannot be kept.
					if (MessageBoxResult.Cancel == _spreadsheet.ViewResolved.ShowMessageBox(errorText, title, MessageBoxButton.OKCancel, MessageBoxImage.Hand, MessageBoxResult.OK))
					{
						result = SpreadsheetOperationResult.Error;
					}
					else
					{
						result = SpreadsheetOperationResult.Cancelled;
					}

					break;
				case DataValidationErrorStyle.Warning:
					// Warning: Yes keeps the value, No returns to the editor and Cancel reverts
					// it; No is the default button.
					MessageBoxResult cancelRequest = _spreadsheet.ViewResolved.ShowMessageBox(errorText, title, MessageBoxButton.YesNoCancel, MessageBoxImage.Exclamation, MessageBoxResult.No);

					if (cancelRequest == MessageBoxResult.Cancel)
					{
						result = SpreadsheetOperationResult.Error;
					}
					else if (cancelRequest == MessageBoxResult.No)
					{
						result = SpreadsheetOperationResult.Cancelled;
					}

					break;
				case DataValidationErrorStyle.Information:
					// Information: OK keeps the value and only Cancel reverts it.
					if (MessageBoxResult.Cancel == _spreadsheet.ViewResolved.ShowMessageBox(errorText, title, MessageBoxButton.OKCancel, MessageBoxImage.Asterisk, MessageBoxResult.OK))
					{
						result = SpreadsheetOperationResult.Error;
					}

					break;
			}

			return result;
		}
		#endregion //ShowValidationPrompt		
		#endregion //Private

		#endregion //Methods
	}
}
