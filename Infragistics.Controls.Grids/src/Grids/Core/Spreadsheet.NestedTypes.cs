/*
 * Holds the Spreadsheet's nested helper types: a set of bit flags for internal state, a per-paste
 * helper, and a cell text reader. WorkbookPasteManager keeps the state of one paste across its
 * handler methods. Before the paste, manager_DataObjectPasting may save a selection snapshot and
 * narrow the selection to visible cells. manager_DoPreEditTableExpansion then validates the target
 * and expands tables, and manager_Pasting runs the paste and records the outcome. If loading
 * fails, manager_LoadSerializationError turns the error into a user prompt and restores the saved
 * snapshot. CellTextProvider reads a cell's display text from one worksheet without creating rows.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Infragistics.Documents.Excel;
using Infragistics.Collections;
using System.Security;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using Infragistics.Undo;
using Infragistics.Documents.Excel.FormulaUtilities;

#endregion //Using directives

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Internal class emulating XamSpreadsheet.
	/// </summary>
	internal partial class Spreadsheet : PropertyChangeNotifierExtended, IWidgetInternalObject
	{
		#region Nested Data Structures

		#region InternalFlags enum

		/// <summary>
		/// Each member is a distinct power of two, so any combination of states fits in one integer
		/// and is tested or cleared with bitwise operators.
		/// </summary>
		[Flags]
		private enum InternalFlags
		{
			NotifyCanExecuteChanged                 = 0x01,
			IsInitialized                           = 0x02,
			IsUndoEnabled                           = 0x04,
			IsVerifyingState                        = 0x08,
			NeedsCanUndoRedoVerification            = 0x10,
			CanUndo                                 = 0x20,
			CanRedo                                 = 0x40,
			HasPendingChangeNotification            = 0x80,
			ActiveTabChanged                        = 0x100,
			SelectedTabsChanged                     = 0x200,
			NeedsFormatChangeNotification           = 0x400,
			NeedsWorkbookDirtiedNotification        = 0x800,
			NeedsNameBoxValueVerification           = 0x1000,
			NeedsFormulaBarValueVerification        = 0x2000,
			VerifyIsRenamingWorksheet               = 0x4000,
			IsInitializingZoomLevel                 = 0x8000,
			NeedsZoomLevelInitialization            = 0x10000,
			IsInitializingShowHeaders               = 0x20000,
			NeedsShowHeadersInitialization          = 0x40000,
			IsInitializingShowGridlines             = 0x80000,
			NeedsShowGridlinesInitialization        = 0x100000,
			IsInitializing                          = 0x200000,
			IsInEditMode                            = 0x800000,
			ActiveCellValue                         = 0x1000000,
			IsInitializingCellEditor                = 0x2000000,
			NeedsInputMsgPosInitialization          = 0x4000000,
			HasDeferredEvents                       = 0x8000000,
		}
		#endregion // InternalFlags enum

		/// <summary>
		/// Its fields are set by the caller and read or written by the handler methods, so one
		/// instance carries the state of a single paste from start to error or completion.
		/// </summary>
		private sealed class WorkbookPasteManager
		{
			/// <summary>
			/// Set only in manager_DataObjectPasting when sort or filter criteria are present;
			/// while it stays null, the error handler restores no selection.
			/// </summary>
			internal SelectionSnapshot selectionToRestore;
			internal SpreadsheetPaneManager sheetManager;
			/// <summary>
			/// Filled only after manager_DoPreEditTableExpansion has validated the paste target and
			/// expanded the tables.
			/// </summary>
			internal TableExpansionInfo tableExpansionInfo;
			/// <summary>
			/// Holds the value returned by PerformPaste in manager_Pasting.
			/// </summary>
			internal bool didPaste;
			internal WorkbookDataObjectManager manager;
			internal WorkbookSerializationLoadOptions options;
			internal Spreadsheet spreadsheet;

			internal void manager_LoadSerializationError(object sender, WorkbookSerializationErrorEventArgs e)
			{
				// Rebuilds the pane selection from the worksheet before the prompt is shown; the
				// step is skipped when there is no pane manager.
				if (this.spreadsheet._sheetManager != null)
					this.spreadsheet._sheetManager.InitializePaneSelectionFromWorksheet();

				WorkbookSerializationLoadException ex = e.Exception as WorkbookSerializationLoadException;

				// Stays null for error values that have no mapping, so the prompt falls back to
				// the general PasteError trigger with a built message.
				SpreadsheetUserPromptTrigger? trigger = null;

				if (ex != null)
				{
					// Error values that are not listed leave trigger null.
					switch (ex.Error)
					{
						case WorkbookSerializationLoadError.CellRangeMismatch:
							trigger = SpreadsheetUserPromptTrigger.PasteCellRangeSize;
							break;

						case WorkbookSerializationLoadError.MultipleSourceAndTargetRanges:
							trigger = SpreadsheetUserPromptTrigger.PasteMultipleSourceAndTargetRanges;
							break;

						case WorkbookSerializationLoadError.WorksheetCountMismatch:
							trigger = SpreadsheetUserPromptTrigger.PasteInvalidSheetCount;
							break;

						case WorkbookSerializationLoadError.MissingSelectionInfo:
							trigger = SpreadsheetUserPromptTrigger.PasteInvalidSourceRanges;
							break;

						case WorkbookSerializationLoadError.IntersectsMergedCell:
							trigger = SpreadsheetUserPromptTrigger.PasteIntersectsMergedCells;
							break;

						case WorkbookSerializationLoadError.TablesWithMultipleWorksheets:
							trigger = SpreadsheetUserPromptTrigger.PasteMultipleSheetsTables;
							break;

						case WorkbookSerializationLoadError.MultipleTargetRanges:
							trigger = SpreadsheetUserPromptTrigger.InvalidCommandForMultipleSelections;
							break;
					}
				}
				else if(e.Exception is InvalidMultipleRangeSelection)
				{
					// A selection of several ranges that is rejected is shown with the same prompt
					// as missing selection info.
					trigger = SpreadsheetUserPromptTrigger.PasteInvalidSourceRanges;
				}

				// Mapped triggers pass a null message, while the general case formats the resource
				// text with the exception's own message; the exception is attached in both cases.
				SpreadsheetUserPromptInfo info = trigger != null
					? new SpreadsheetUserPromptInfo(trigger.Value, null, e.Exception)
					: new SpreadsheetUserPromptInfo(
						trigger: SpreadsheetUserPromptTrigger.PasteError, 
						message: this.spreadsheet.GetResourceString("PasteError_General_Message", e.Exception.Message), 
						exception: e.Exception);

				this.spreadsheet.OnUserPrompt(info);

				// Undoes the visible-cells-only narrowing done in manager_DataObjectPasting, using
				// the snapshot taken before that command ran.
				if (this.selectionToRestore != null)
					this.spreadsheet.SetSelectionImpl(this.selectionToRestore, false);
			}

			internal void manager_DataObjectPasting(object sender, WorkbookDataObjectPastingEventArgs e)
			{
				// The view handles the event first, so it can set Cancel or change the data object
				// before the checks below.
				this.spreadsheet.ViewResolved.OnDataObjectPasting(e);
				// The selection is narrowed only when the paste is not cancelled, there is data to
				// paste, and user-facing sort or filter criteria exist.
				if (!e.Cancel && e.DataObject != null && this.sheetManager.HasAnySortOrFilterCriteria(userFacingOnly: true))
				{
					this.selectionToRestore = SelectionSnapshot.Create(this.spreadsheet.ActiveWorksheet, this.spreadsheet.ActiveSelection);
					// The Excel selection is updated from the panes only when the
					// SelectVisibleCellsOnly command reports that it executed.
					if (this.spreadsheet.ExecuteCommand(SpreadsheetCommandType.SelectVisibleCellsOnly, null, null))
						this.sheetManager.UpdateExcelSelectionFromPanes();
				}
			}

			/// <summary>
			/// Returns the result of ValidatePasteTarget; only when that result is true are the
			/// tables expanded and tableExpansionInfo recorded.
			/// </summary>
			internal bool manager_DoPreEditTableExpansion(IList<Infragistics.Documents.Excel.Worksheet> sheets, IList<WorksheetRegionAddress> ranges, bool canPromptForPassword)
			{
				// The lists are copied to arrays because the TableExpansionInfo methods below take
				// arrays.
				Worksheet[] sheetArray = sheets.ToArray();
				WorksheetRegionAddress[] rangeArray = ranges.ToArray();

				// The active cell comes from the selected worksheet of the first sheet's workbook,
				// so sheets must contain at least one item.
				Worksheet targetWorksheet = sheets[0].Workbook.WindowOptions.SelectedWorksheet;
				WorksheetPaneSelection targetSelection = targetWorksheet.DisplayOptions.Selection.GetSelection(targetWorksheet.DisplayOptions.ActivePane);

				bool result = this.spreadsheet.ValidatePasteTarget(sheets, ranges, canPromptForPassword);

				if (result)
				{
					// Expansion runs before Create, so the recorded info reflects the tables after
					// they have been expanded.
					TableExpansionInfo.DoPreEditTableExpansion(sheetArray, rangeArray, targetSelection.ActiveCell);
					this.tableExpansionInfo = TableExpansionInfo.Create(sheetArray, rangeArray);
				}

				return result;
			}

			internal void manager_Pasting()
			{
				this.didPaste = this.manager.PerformPaste(this.options);
			}
		}

		/// <summary>
		/// Its worksheet field must be set before GetCellText is called.
		/// </summary>
		private sealed class CellTextProvider
		{
			internal Worksheet worksheet;

			internal string GetCellText(SpreadsheetCell cell)
			{
				// GetIfCreated returns null for a row that has never been created, so reading text
				// does not allocate rows; in that case the method returns null.
				WorksheetRow row = this.worksheet.Rows.GetIfCreated(cell.Row);

				if (row != null)
					return row.GetCellText(cell.Column, TextFormatMode.IgnoreCellWidth);

				return null;
			}
		}

		#endregion // Nested Data Structures
	}
}
