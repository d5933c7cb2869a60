/*
 * Holds SpreadsheetPaneManager methods that scroll a pane to a cell, decide whether protection,
 * tables, merged cells or lock states allow an action, and clear cell contents, formats, sorts,
 * filters and validation circles. Refusals are reported through _onPrompt with a
 * SpreadsheetUserPromptTrigger, and several checks read Worksheet.IsProtected and its Protection
 * options. ClearCellContents and ClearFormats loop over _tabManager.SelectedTabs so grouped sheets
 * change together, while locked-range checks apply only to _worksheet, the active sheet. Cell
 * value info is built either from one row and column or from a merged region, and takes its
 * conditional format from the in-view pane's view cache.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using System.Windows;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Collections;
using Infragistics.Shared.Serialization;
using Infragistics.Controls.Grids.Primitives;

using System.Diagnostics.CodeAnalysis;
using Infragistics.Documents.Excel.Sorting;

using Infragistics.Controls.Grids.Cells;

using System.Windows.Interop;

using Infragistics.Controls.Grids;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Filtering.CustomFilters;
using Infragistics.Controls.Grids.Automation;

using System.Linq;
using Infragistics.Documents.Excel.FormulaUtilities;





namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager : Infragistics.PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		#region Methods

		#region Internal Methods



		/// <summary>
		/// Scrolls so that the point at horizontalPosInCell / verticalPosInCell (fractions of the
		/// cell's extent) lands at columnPosition / rowPosition (fractions of the viewport). A null
		/// pane falls back to ActivePane, and the method returns without scrolling when there is
		/// none.
		/// </summary>
		internal void BringIntoView(SpreadsheetPane pane, SpreadsheetCell cell, float columnPosition, float horizontalPosInCell, float rowPosition, float verticalPosInCell)
		{
			if (pane == null)
			{
				pane = this.ActivePane;
				if (pane == null)
					return;
			}

			var colRegion = pane.ColumnScrollRegion;
			var worksheet = _worksheet;
			var colPos = worksheet.GetColumnPosition(cell.Column);
			var viewport = (double)colRegion.ScrollInfo.Viewport;

			// calculate the leading edge of the region with the specified cell located at the specified position.
			long c = colPos.Offset + (long)(colPos.Extent * horizontalPosInCell) - (long)(viewport * columnPosition);
			// A negative leading edge means the cell is too near the sheet start to sit that far
			// into the viewport, so scrolling stops at offset 0.
			if (c < 0)
				c = 0;

			// Example: column offset 1000, extent 80, horizontalPosInCell 0.5, viewport 400,
			// columnPosition 0.5 gives c = 1000 + 40 - 200 = 840. The column containing offset 840
			// becomes the start, because StartIndex can only name a whole column.
			var pos = GetColumnPositionFromOffset(c);
			// Snapping back to the start of that column can push the target cell's end past the
			// viewport. When the start column is before the cell and its offset plus the viewport
			// stops short of the cell's end, the start moves one column right.
			int start = pos.Index;

			// calculate the offset of the item. if it is not the leading edge, truncate 
			// it because we don't want it to move further up/left than we calculated.
			if (start < cell.Column && pos.Offset + viewport < colPos.End)
				start++;


			// do the same for row position.
			var rowRegion = pane.RowScrollRegion;
			var rowPos = worksheet.GetRowPosition(cell.Row);
			var rowViewport = rowRegion.ScrollInfo.Viewport;
			// Rows use the same calculation in double, skipping the zero-fraction terms, and
			// truncate to long only for the lookup.
			double d = rowPos.Offset;
			if (verticalPosInCell != 0)
				d += rowPos.Extent * verticalPosInCell;
			if (rowPosition != 0f)
				d -= (rowViewport * rowPosition);
			if (d < 0)
				d = 0;

			pos = worksheet.GetRowPositionFromOffset((long)d);
			int rowStart = pos.Index;
			// Same one-step correction as for columns, so the target row's end stays inside the
			// viewport.
			if (rowStart < cell.Row && pos.Offset + rowViewport < rowPos.End)
				rowStart++;


			// Both regions get the new start index with StartIndexOutOfViewExtent zeroed, so no
			// extent from the previous scroll position is applied to the new start.
			colRegion.StartIndex = start;
			colRegion.StartIndexOutOfViewExtent = 0;
			rowRegion.StartIndex = rowStart;
			rowRegion.StartIndexOutOfViewExtent = 0;
		}

		/// <summary>
		/// Each selected tab is checked separately because resolvedLocked is reset per tab. When
		/// EnumerateFormats returns false, the InvalidArrayFormulaLockedState prompt is raised and
		/// false is returned.
		/// </summary>
		internal bool CanCreateArrayFormula(SpreadsheetCellRange range)
		{
			foreach (var itm in _tabManager.SelectedTabs)
			{
				// if the selection includes more than one lock state throw prompt
				bool? resolvedLocked = null;

				if (!EnumerateFormats(
					itm.Worksheet,
					range.FirstRow,
					range.FirstColumn,
					range.LastRow,
					range.LastColumn,
					format =>
					{
						// Only an explicit True counts as locked; every other resolved value is
						// treated as unlocked.
						var locked = format.LockedResolved == Infragistics.Documents.Excel.ExcelDefaultableBoolean.True;
						// The first format seen seeds the state, and each later format must match
						// it.
						if (!resolvedLocked.HasValue)
						{
							resolvedLocked = locked;
							return true;
						}
						return locked == resolvedLocked.Value;
					}))
				{
					this._onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidArrayFormulaLockedState, null, null, null));
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Unprotected sheets always allow editing. On a protected sheet the single-cell region is
		/// passed to CanPerformProtectedAction as an edit.
		/// </summary>
		internal bool CanEnterEditMode(SpreadsheetCell cell)
		{
			if (Worksheet.IsProtected)
			{
				Worksheet[] worksheets = new Worksheet[] { Worksheet };
				WorksheetRegionAddress[] regionAddresses = new WorksheetRegionAddress[] { new WorksheetRegionAddress(cell.Row, cell.Row, (short)cell.Column, (short)cell.Column) };

				// The first call may ask for a password. If it returns ReverifyProtection, the
				// state is checked again without a second prompt.
				var result = this.CanPerformProtectedAction(worksheets, regionAddresses, false, isEditingCell: true, canPromptForPassword: true);

				// if we should re-verify the locked state then call again, this time without prompting again
				if (result == ProtectedActionResult.ReverifyProtection)
					result = this.CanPerformProtectedAction(worksheets, regionAddresses, false, isEditingCell: true, canPromptForPassword: false);


				// Only ContinueWithoutValidation lets the edit start; every other result blocks
				// it.
				if (result != ProtectedActionResult.ContinueWithoutValidation)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Unprotected sheets always allow this. On a protected sheet there must be an active pane
		/// whose selection has whole columns or whole rows, with no mixed cell selection and no
		/// overlapping ranges.
		/// </summary>
		internal bool CanInsertOrDeleteCells(bool isInsert)
		{
			if (Worksheet.IsProtected)
			{
				SpreadsheetPane pane = this.ActivePane;
				if (pane == null)
					return false;

				var selection = pane.ActiveSelection;
				if (selection.SelectedColumns.Count == 0 && selection.SelectedRows.Count == 0)
					return false;

				// can't know if selection will be intact, so treat as mixed selection
				if (selection.HasMixedCellSelection)
					return false;

				// if we found ranges with the same values then there are overlapping selections
				if (selection.HasOverlappingRanges)
					return false;



				// if the active worksheet is protected then we cannot insert or delete columns/rows unless
				// the appropriate protection option is set
				WorksheetProtection protection = _worksheet.Protection;

				// When columns are selected, only the column permissions are consulted, even if
				// rows are selected too; otherwise the row permissions decide.
				if (selection.SelectedColumns.Count > 0)
				{
					if (isInsert ? !protection.AllowInsertingColumns : !protection.AllowDeletingColumns)
						return false;
				}
				else if (isInsert ? !protection.AllowInsertingRows : !protection.AllowDeletingRows)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns false unless there is an active table with a visible header row and a pane
		/// selection. Otherwise, the first selected row range that covers the header row decides
		/// the result.
		/// </summary>
		internal bool CanInsertOrDeleteTableRows(bool isInsert)
		{
			this.VerifyState();

			var activeTable = this.ActiveTable;
			if (activeTable != null && activeTable.IsHeaderRowVisible)
			{
				var selection = this.ActivePane != null ? this.ActivePane.Selection : null;
				if (selection != null)
				{
					int rowIndex = activeTable.HeaderRow.Index;

					for (int i = 0; i < selection.AllRows.Count; i++)
					{
						var range = selection.AllRows[i];
						// Example: table rows 5-20 with header row 5. Deleting rows 3-25 covers
						// the whole table and returns true, while deleting or inserting over rows
						// 5-10 returns false. Ranges that miss the header are ignored.
						if (range.Start <= rowIndex && range.End >= rowIndex)
						{
							// if deleting, check whether all rows are being deteled, if
							// all rows are being deleted then do not allow deleting 
							if (!isInsert &&
								(range.Start <= activeTable.WholeTableAddress.FirstRowIndex &&
								range.End >= activeTable.WholeTableAddress.LastRowIndex))
							{
								return true;
							}

							return false;
						}
					}

					return true;
				}
			}

			return false;

		}

		/// <summary>
		/// Merging is refused when any selected cell range intersects a table on any selected tab.
		/// It is allowed when there is no active pane.
		/// </summary>
		internal bool CanPerformMerge()
		{
			var selPane = this.ActivePane;
			if (selPane != null)
			{
				foreach (var cr in selPane.Selection.CellRanges)
				{
					var region = SpreadsheetUtilities.ToWorksheetRegionAddress(cr);
					foreach (var t in _tabManager.SelectedTabs)
					{
						foreach (var tbl in t.Worksheet.Tables)
						{
							if (region.IntersectsWith(tbl.WholeTableAddress))
								return false;
						}
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Returns RemoveHyperlinks' result, with canAffectSelection set and not sorting. The
		/// srfHyperlinkNormal output is discarded.
		/// </summary>
		internal bool CanRemoveHyperlinks(bool removeHyperlinkStyle, LockedEditRangeInfoForOperation lockedRangeInfo = null)
		{
			bool srfHyperlinkNormal;
			return this.RemoveHyperlinks(removeHyperlinkStyle, canAffectSelection: true, srfHyperlinkNormal: out srfHyperlinkNormal, lockedRangeInfo, isSorting: false);
		}

		/// <summary>
		/// On a protected sheet, NoCells refuses every cell and UnlockedCellsOnly requires the cell
		/// to be unlocked. Any other mode, or an unprotected sheet, allows selection.
		/// </summary>
		internal bool CanSelect(SpreadsheetCell cell)
		{
			if (Worksheet.IsProtected)
			{
				var mode = Worksheet.Protection.SelectionMode;
				if (mode == WorksheetProtectedSelectionMode.UnlockedCellsOnly)
				{
					if (!IsUnlocked(
							cell.Row,
							cell.Column))
						return false;
				}
				else if (mode == WorksheetProtectedSelectionMode.NoCells)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Same rules as the single-cell overload, but the whole range must be unlocked, and no
		/// locked-range info is passed.
		/// </summary>
		internal bool CanSelect(SpreadsheetCellRange range)
		{
			if (Worksheet.IsProtected)
			{
				var mode = Worksheet.Protection.SelectionMode;
				if (mode == WorksheetProtectedSelectionMode.UnlockedCellsOnly)
				{
					if (!IsUnlocked(
							_worksheet,
							range.FirstRow,
							range.FirstColumn,
							range.LastRow,
							range.LastColumn,
							null))
						return false;
				}
				else if (mode == WorksheetProtectedSelectionMode.NoCells)
					return false;
			}
			return true;
		}

		internal void CellInNextSelectionRange(bool next)
		{
			var sel = this.ActivePane;
			if (sel != null)
			{

				var selection = sel.Selection;
				int increment = next ? 1 : -1;
				int cellRangesCount = selection.CellRanges.Count;

				// Adding the count before the modulo keeps the index from going negative. Example:
				// 3 ranges, active 0, moving back gives (0 - 1 + 3) % 3 = 2.
				int index = (selection.ActiveCellRangeIndex + increment + cellRangesCount) % cellRangesCount;


				var cellRanges = selection.CellRanges;

				var range = cellRanges[index];

				// The active cell moves to the upper-left of the new range only if the protection
				// rules allow selecting that cell; otherwise nothing changes.
				if (this.CanSelect(range.UpperLeft))
					selection.SetActiveCell(range.UpperLeft, index);
			}
		}








		internal void ChangeIndent(bool increase)
		{
			// The nullable protection state must be exactly true; a null result is treated as not
			// allowed.
			bool isValid = this.GetSelectedTabProtectionState(WorksheetProtectionType.FormatCells) == true;

			if (!isValid)
			{
				this._onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null));
				return;
			}
			SpreadsheetPaneManager.IndentHelper.ChangeIndent(this, increase);
		}



		internal void CircleInvalidData()
		{
			int prevCircleCount = _worksheet.CellsWithInvalidValueCircles.Count;
			_worksheet.CircleCellsWithInvalidData();
			// Layout is dirtied when circles existed before or exist now, because either case can
			// change what is drawn.
			if (prevCircleCount != 0 || _worksheet.CellsWithInvalidValueCircles.Count != 0)
				this.IsLayoutDirty = true;
		}

		/// <summary>
		/// Clears values in the given ranges, or in the active pane's selection when ranges is
		/// null, on every selected tab. Table bodies, fully contained tables, filter regions,
		/// hyperlinks and table column formulas are updated along the way. Locked cells on the
		/// protected active sheet are skipped, and a single prompt reports them at the end.
		/// </summary>
		internal SpreadsheetOperationResult ClearCellContents(SpreadsheetUserPromptTrigger promptTrigger, bool canCancel, SpreadsheetCellRange[] ranges = null, LockedEditRangeInfoForOperation lockedRangeInfoForActiveWorksheet = null)
		{
			// If there is no active pane, ranges stays null, nothing is cleared and Success is
			// returned.
			if (ranges == null)
			{
				SpreadsheetPane pane = this.ActivePane;
				if (pane != null && ranges == null)
					ranges = pane.Selection.CellRanges.ToArray();
			}

			if (ranges != null)
			{
				// Any intersection with merged cells cancels the whole operation before anything
				// changes.
				if (this.DoesSelectionIntersectMergedCells(true, true, null))
					return SpreadsheetOperationResult.Cancelled;

				// make sure ranges are not blocked by tables
				List<Infragistics.Documents.Excel.WorksheetRegion> regions = new List<Infragistics.Documents.Excel.WorksheetRegion>();
				foreach (var tabInfo in _tabManager.SelectedTabs)
				{
					regions.AddRange(SpreadsheetUtilities.GetWorksheetRegions(tabInfo.Worksheet, ranges));
				}

				var regionsArray = regions.ToArray();

				var blockingRegions = new HashSet<Infragistics.Documents.Excel.IRegionBlockingValue>();
				try
				{
					// VerifyBlockedRegions fills blockingRegions with the values, such as tables,
					// that occupy the regions. If it throws, the prompt's return value chooses
					// between Cancelled and Error.
					Infragistics.Documents.Excel.Utilities.VerifyBlockedRegions(regionsArray, blockingRegions);
				}
				catch (Exception e)
				{
					// special handling since table deletion is user caused
					if (_onPrompt(new SpreadsheetUserPromptInfo(promptTrigger, null, e, null, canCancel: canCancel)))
						return SpreadsheetOperationResult.Cancelled;

					return SpreadsheetOperationResult.Error;
				}

				// delete tables row header row
				bool hasInvalidProtectedWorksheetChange = false;
				// Each blocking value is removed from its region. A value on the protected active
				// sheet whose region is not fully unlocked is skipped instead, and the refusal is
				// recorded.
				foreach (var itm in blockingRegions)
				{
					if (lockedRangeInfoForActiveWorksheet != null)
					{
						var ws = itm.BlockedRegion.Worksheet;
						if (ws.IsProtected && ws == this._worksheet)
						{
							var worksheetInfo = lockedRangeInfoForActiveWorksheet.GetWorksheetInfo(ws);
							var region = itm.BlockedRegion.Address;
							if (!this.IsUnlocked(
								ws,
								region.FirstRowIndex,
								region.FirstColumnIndex,
								region.LastRowIndex,
								region.LastColumnIndex,
								worksheetInfo))
							{
								hasInvalidProtectedWorksheetChange = true;
								continue;
							}
						}
					}

					itm.RemoveFromRegion();
				}

				var worksheetRegionAddress = SpreadsheetUtilities.ToWorksheetRegionAddress(ranges);
				// With more than one selected tab, and unless the trigger is EditError, any sheet
				// whose cleared area intersects a table gets a WorksheetTableEditBlocked prompt
				// and is left untouched.
				bool skipProtectedUpdates = this._tabManager.SelectedTabs.Count > 1 &&
							!(promptTrigger == SpreadsheetUserPromptTrigger.EditError);

				foreach (var itm in _tabManager.SelectedTabs)
				{
					var sheet = itm.Worksheet;
					if (skipProtectedUpdates && IntersectsTable(sheet, worksheetRegionAddress))
					{
						this._onPrompt.Invoke(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.WorksheetTableEditBlocked,
							null, null, sheet, canCancel));
						continue;
					}

					// Locked-range info applies only to the protected active sheet; on other
					// sheets no per-cell lock check is made.
					var lockedRangeInfo = sheet.IsProtected && sheet == this._worksheet && lockedRangeInfoForActiveWorksheet != null ?
										lockedRangeInfoForActiveWorksheet.GetWorksheetInfo(sheet) : null;

					// Tables are visited from last to first so that RemoveAt does not shift
					// unvisited indices. A table is removed only when one range fully contains it.
					var tables = sheet.Tables;




					// delete contained tables
					for (int i = tables.Count - 1; i >= 0; i--)
					{
						var tableAddress = tables[i].WholeTableAddress;
						for (int j = 0; j < worksheetRegionAddress.Length; j++)
						{
							if (worksheetRegionAddress[j].Contains(tableAddress))
							{
								tables.RemoveAt(i, false);
								break;
							}
						}
					}

					// Delete the applicable filters from the worksheet
					var region = sheet.FilterSettings.Region;
					// The filter region is cleared only when a cleared range contains its header
					// row; clearing only data rows keeps the filter.
					if (region != null && region.Height > 0)
					{
						var address = region.Address;
						var headerOnlyAddress = address.WithLastRowIndex(region.Address.FirstRowIndex);


						for (int i = 0; i < worksheetRegionAddress.Length; i++)
						{
							if (worksheetRegionAddress[i].Contains(headerOnlyAddress))
							{
								sheet.FilterSettings.ClearRegion();
								break;
							}
						}
					}






					// suspend recalculation while we clear out the rows of the table.
					// the table may contain formulas that would trigger recalculation
					// which could result in apparated row exceptions.
					// since the we are clearing out all values, the tables don't need
					// a recalculation.
					var originalSuspendTableRecalculationState = sheet.PreventImplicitSetCellValueChanges;
					sheet.PreventImplicitSetCellValueChanges = true;
					try
					{
						var rows = sheet.Rows;
						foreach (var sel in ranges)
						{
							LockedEditRangeInfoForCellRange lockedRangeInfoForCellRange = null;
							if (lockedRangeInfo != null)
								lockedRangeInfoForCellRange = LockedEditRangeInfoForCellRange.Create(lockedRangeInfo,
										sel.FirstRow, sel.FirstColumn, sel.LastRow, sel.LastColumn);

							// Each column is resolved to its cell range. For a merged region the
							// value cell is its upper-left, or its first visible cell if there is
							// one.
							foreach (var row in sheet.Rows.GetItemsInRange(sel.FirstRow, sel.LastRow))
							{
								int index = row.Index;
								for (int j = sel.FirstColumn; j <= sel.LastColumn; j++)
								{
									var cr = GetCellRange(index, j, sheet);
									var cell = cr.UpperLeft;
									if (!cr.IsSingleCell)
									{
										var firstVisibleCell = GetFirstVisibleCell(cr, sheet);
										if (firstVisibleCell != null)
											cell = firstVisibleCell.Value;
									}

									// Example: for merged B2:D3, visiting B2 clears the value.
									// Visiting C2 sees value cell B2 left of C, and visiting row 3
									// sees value row 2. In both cases j jumps to D and the loop
									// moves past the region.
									if (cell.Row == index && cell.Column >= j)
									{
										// A cell whose resolved format is locked and which lies
										// outside the unlocked ranges keeps its value and is only
										// flagged.
										if (lockedRangeInfoForCellRange != null && sheet.GetCellFormatElementReadOnly(row, (short)cell.Column).LockedResolved == ExcelDefaultableBoolean.True &&
											!lockedRangeInfoForCellRange.IsUnlocked(index, cell.Column))
										{
											hasInvalidProtectedWorksheetChange = true;
										}
										else
											row.SetCellValue(cell.Column, null);

										// if it was a merged cell, no need to visit any of the other cells
									}
									else
									{
										j = cr.LastColumn;
									}
								}

							}
						}
					}
					finally
					{
						// Restored in finally so that an exception while clearing cannot leave
						// implicit value changes suppressed on the sheet.
						sheet.PreventImplicitSetCellValueChanges = originalSuspendTableRecalculationState;
					}

					bool srfNormalHyperlink;
					// Hyperlinks are removed per sheet after the values, for the same ranges.
					this.RemoveHyperlinks(false, false, out srfNormalHyperlink, sheet, ranges);



					SpreadsheetUtilities.UpdateTableColumnFormula(sheet, worksheetRegionAddress, null);
				}

				// One prompt covers every locked cell that was skipped, on every sheet.
				if (hasInvalidProtectedWorksheetChange)
					this._onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null));
			}

			return SpreadsheetOperationResult.Success;
		}





		/// <summary>
		/// Resets the selection to the Normal style on every selected tab. Cell, row-level and
		/// column-block formatting are all covered, and whole-row and whole-column formats and
		/// conditional formats in the selection are removed. Merged regions that overlap the
		/// selection are unmerged first.
		/// </summary>
		internal void ClearFormats(bool verifyNotIntersectingMergedCells, bool verifyCanClearFormats, bool canPromptForPassword = true)
		{
			SpreadsheetPane pane = this.ActivePane;
			if (pane == null)
				return;

			HashSet<WorksheetMergedCellsRegion> overlappingMergedCellsRegions = new HashSet<WorksheetMergedCellsRegion>();
			// If the selection intersects merged cells in a way the check refuses, nothing
			// changes; otherwise the merged regions it collected are removed before formats are
			// cleared.
			if (DoesSelectionIntersectMergedCells(true, verifyNotIntersectingMergedCells, overlappingMergedCellsRegions))
				return;

			foreach (var region in overlappingMergedCellsRegions)
			{
				region.Worksheet.MergedCellsRegions.Remove(region);
			}



			SpreadsheetSelection selection = pane.Selection;

			// ReverifyProtection reruns the whole method once with password prompting off.
			// SkipOperation ends it.
			if (verifyCanClearFormats)
			{
				bool isValid = this.GetSelectedTabProtectionState(WorksheetProtectionType.FormatCells) == true;

				if (!isValid)
				{
					// if the active worksheet is protected we may prevent the parts of the selection that are locked.
					var result = CanPerformProtectedAction(selection, canAffectFormattingOnly: false, isEditingCell: true, canPromptForPassword: canPromptForPassword);
					switch (result)
					{
						case ProtectedActionResult.SkipOperation:
							return;

						case ProtectedActionResult.ReverifyProtection:
							ClearFormats(verifyNotIntersectingMergedCells, verifyCanClearFormats: true, canPromptForPassword: false);
							return;

						case ProtectedActionResult.ContinueWithoutValidation:
							break;
					}
				}
			}

			// The Normal style's format is the baseline that decides what counts as formatted, and
			// it is the style applied to each cleared cell.
			var defaultStyle = this._worksheet.Workbook.Styles.GetBuiltInStyle(BuiltInStyleType.Normal);
			var normalCellFormatData = defaultStyle.StyleFormatInternal;


			foreach (var itm in _tabManager.SelectedTabs)
			{
				var worksheet = itm.Worksheet;
				foreach (SpreadsheetCellRange range in selection.CellRanges)
				{
					bool isRowSelection = selection.IsRowSelection(range);
					bool isColSelection = selection.IsColumnSelection(range);

					// Optimization for excessive ranges. Instead of checking each
					// column size in a block to see if the format is the same,
					// just compare the column blocks and determine ahead of time
					// if the col block has any formatting.
					bool hasColFormatting = false;
					int firstRow = range.FirstRow;
					WorksheetColumnBlock curCBlock;

					var firstColIndex = worksheet.GetColumnBlockIndex((short)range.FirstColumn);
					bool[] checkBlocks = null;

					// checkBlocks is indexed by block index minus firstColIndex. For example,
					// blocks 3..5 give an array of length 3, with block 4 at index 1. A block is
					// flagged when its format differs from Normal.
					if (!isColSelection)
					{
						var lastColIndex = worksheet.GetColumnBlockIndex((short)range.LastColumn);
						checkBlocks = new bool[lastColIndex - firstColIndex + 1];

						for (int colIndex = firstColIndex; colIndex <= lastColIndex; colIndex++)
						{
							curCBlock = worksheet.ColumnBlocks[colIndex];

							var format = curCBlock.CellFormat;
							if (format.IsEmpty || curCBlock.CellFormat == normalCellFormatData)
								checkBlocks[colIndex - firstColIndex] = false;
							else if (format.Style != null && format.Style.IsNormalStyle == false ||
									  WorksheetCellFormatProxy.HasDifferences(format, normalCellFormatData, Infragistics.Documents.Excel.Utilities.GetCellFormatValues(format.FormatOptions)))
								checkBlocks[colIndex - firstColIndex] = true;
							else
								checkBlocks[colIndex - firstColIndex] = false;

							hasColFormatting |= checkBlocks[colIndex - firstColIndex];
						}

						// if any of the cols had cell formatting then make sure we materialize all cell blocks
						// so that we can be sure to process all rows in the loop below
						if (hasColFormatting)
						{
							int lastRow = range.LastRow;
							for (int i = firstRow; i <= lastRow; i++)
							{
								// materialize the blocks
								var r = worksheet.Rows[i];
							}
						}
					}

					// walk through each row
					foreach (var row in worksheet.Rows.GetItemsInRange(range.FirstRow, range.LastRow))
					{
						int rowIndex = row.Index;





						// if this is not an entire row selection and the row has row-level formatting
						if (!isRowSelection && row.HasCellFormat && row.CellFormatInternal.Element != normalCellFormatData)
						{
							for (int j = range.FirstColumn; j <= range.LastColumn; j++)
							{
								row.GetCellFormatInternal((Int16)j).FormatOptions = WorksheetCellFormatOptions.None;
								row.GetCellFormatInternal((Int16)j).Style = defaultStyle;
							}

							continue;
						}

						// walk through the block of cells in the row 
						WorksheetColumnBlock rowColInfo = null;
						int blockIndex = -1;
						int startCol = range.FirstColumn;
						foreach (var cell in row.GetCellsWithData(range.FirstColumn, range.LastColumn, true))
						{
							// Optimization for excessive ranges. If there were formats in the cols,
							// we need to remove the cell formatting as well as the col formatting.
							if (hasColFormatting && !isColSelection)
							{
								// Also don't bother clearing the cell formatting if their is no cell formatting.
								while (startCol < cell.ColumnIndex)
								{
									if (rowColInfo == null || startCol > rowColInfo.LastColumnIndex)
									{
										blockIndex = worksheet.GetColumnBlockIndex((Int16)startCol);
										rowColInfo = worksheet.ColumnBlocks[blockIndex];
									}

									if (!checkBlocks[blockIndex - firstColIndex])
									{
										startCol = rowColInfo.LastColumnIndex + 1;
										continue;
									}

									row.GetCellFormatInternal((Int16)startCol).FormatOptions = WorksheetCellFormatOptions.None;
									row.GetCellFormatInternal((Int16)startCol).Style = defaultStyle;
									startCol++;
								}
							}

							if (rowColInfo == null || cell.ColumnIndex > rowColInfo.LastColumnIndex)
							{
								blockIndex = worksheet.GetColumnBlockIndex(cell.ColumnIndex);
								rowColInfo = worksheet.ColumnBlocks[blockIndex];
							}

							// A data cell is reset when its own format differs from Normal or its
							// column block was flagged.
							if ((cell.HasFormat && cell.CellFormatData != normalCellFormatData) ||
								(checkBlocks != null && checkBlocks[blockIndex - firstColIndex]))
							{
								row.GetCellFormatInternal(cell.ColumnIndex).FormatOptions = WorksheetCellFormatOptions.None;
								row.GetCellFormatInternal(cell.ColumnIndex).Style = defaultStyle;
							}
							startCol = cell.ColumnIndex + 1;
						}

						// And clear the remainder of the row if there were cols and we haven't processed them all.
						if (hasColFormatting && !isColSelection)
						{
							// Also don't bother clearing the cell formatting if their is no cell formatting.
							while (startCol <= range.LastColumn)
							{
								if (rowColInfo == null || startCol > rowColInfo.LastColumnIndex)
								{
									blockIndex = worksheet.GetColumnBlockIndex((Int16)startCol);
									rowColInfo = worksheet.ColumnBlocks[blockIndex];
								}

								if (!checkBlocks[blockIndex - firstColIndex])
								{
									startCol = rowColInfo.LastColumnIndex + 1;
									continue;
								}

								row.GetCellFormatInternal((Int16)startCol).Style = defaultStyle;
								row.GetCellFormatInternal((Int16)startCol).FormatOptions = WorksheetCellFormatOptions.None;
								startCol++;
							}
						}
					}
				}

				// An empty format is applied to each selected row's own format. The mask excludes
				// Rows and Cells, so the change is not pushed down to individual cells.
				var fmt = new WorksheetCellFormatData(worksheet.Workbook, WorksheetCellFormatType.CellFormat);
				foreach (var rowRange in selection.SelectedRows)
				{
					foreach (var row in worksheet.Rows.GetItemsInRange(rowRange.Start, rowRange.End))
					{
						if (row.HasCellFormat)
							row.CellFormatInternal.SetFormatting(fmt, ~(CellFormatValueChangedOptions.Rows |
								CellFormatValueChangedOptions.Cells));
					}
				}


				var defaultElement = worksheet.Workbook.CellFormats.DefaultElement;
				foreach (var colRange in selection.SelectedColumns)
				{
					for (int i = colRange.Start; i <= colRange.End; i++)
					{
						var colInfo = worksheet.GetColumnBlock((Int16)i);
						if (colInfo.CellFormat != null && defaultElement.EqualsInternal(colInfo.CellFormat) == false)
						{
							// Columns are handled a block at a time. Example: block covering
							// columns 4-9, selection 6-12, i = 6: columns 6-9 are reset, then i
							// jumps to 9 and the loop continues at 10.
							int endIndex = Math.Min(colRange.End, colInfo.LastColumnIndex);
							for (int j = i; j <= endIndex; j++)
							{
								worksheet.Columns[j].CellFormatInternal.SetFormatting(fmt, CellFormatValueChangedOptions.MergeRegions);
							}
						}

						i = colInfo.LastColumnIndex;
					}
				}

				// remove the conditional formats from the selected regions
				if (worksheet.ConditionalFormats.Count > 0)
				{
					// Conditional formats are removed only from the selected cell ranges.
					var regions = SpreadsheetUtilities.ToWorksheetRegionAddress(selection.CellRanges);

					SpreadsheetUtilities.RemoveConditionalFormatRegions(worksheet, regions);
				}
			}
		}

		internal void ClearSortAndFilters()
		{
			// The active table takes precedence; the worksheet-level filter is cleared only when
			// no table is active.
			var activeTable = this.ActiveTable;
			if (activeTable != null)
			{
				activeTable.ClearFilters();
				activeTable.ClearSortConditions();
				return;
			}

			if (_worksheet.FilterSettings.Region != null)
			{
				_worksheet.FilterSettings.ClearFilters();
				_worksheet.FilterSettings.SortSettings.SortConditions.Clear();
			}
		}

		internal void ClearValidationCircles()
		{
			// Layout is dirtied only when there were circles to remove.
			if (_worksheet.CellsWithInvalidValueCircles.Count > 0)
			{
				_worksheet.CellsWithInvalidValueCircles.Clear();
				this.IsLayoutDirty = true;

			}
		}

		/// <summary>
		/// Builds edit info for a cell. A cell inside a merged region uses the region's top-left
		/// format and value, and the hyperlink and visited state come from the value cell.
		/// </summary>
		internal SpreadsheetCellEditInfo CreateCellEditInfo(SpreadsheetCell cell)
		{
			SpreadsheetCellValueInfo cellInfo;
			WorksheetCellFormatData cellFormat;
			var region = this._worksheet.GetCellAssociatedMergedCellsRegion(cell.Row, (short)cell.Column);

			if (region == null)
			{
				var row = this._worksheet.Rows[cell.Row];
				cellFormat = this.GetCellFormatElementReadOnly(row, cell.Row, (short)cell.Column);
				cellInfo = this.CreateCellInfo(row, (short)cell.Column);
			}
			else
			{
				cellFormat = GetCellFormatElementReadOnly(
					_worksheet.Rows.GetIfCreated(region.FirstRow),
					region.FirstRow,
					region.FirstColumnInternal
					);

				cellInfo = this.CreateCellInfo(region);
			}

			var hyperlink = this._worksheet.GetCellHyperlink(cellInfo.RowWithValue, cellInfo.StartRowIndex, cellInfo.StartColumnIndex);
			var hasVisited = this.GetHasVisitedHyperlink(hyperlink);

			this.InitializeFormatter(cellInfo, hasVisited, cellFormat, false, false);
			// hasVisited is nullable; only true marks the hyperlink as visited.
			return new SpreadsheetCellEditInfo(cellInfo, cellFormat, hasVisited == true);
		}

		/// <summary>
		/// The info spans the whole merged region; the value and the conditional format come from
		/// its top-left cell.
		/// </summary>
		internal SpreadsheetCellValueInfo CreateCellInfo(Infragistics.Documents.Excel.WorksheetMergedCellsRegion region)
		{
			Infragistics.Documents.Excel.WorksheetRegionAddress clippedAddress = region.Address;

			SpreadsheetCellValueInfo cellInfo = new SpreadsheetCellValueInfo();
			cellInfo.StartColumnIndex = clippedAddress.FirstColumnIndex;
			cellInfo.StartRowIndex = clippedAddress.FirstRowIndex;
			cellInfo.EndColumnIndex = clippedAddress.LastColumnIndex;
			cellInfo.EndRowIndex = clippedAddress.LastRowIndex;
			cellInfo.IsMergedCell = true;
			cellInfo.RowWithValue = region.TopRow;
			cellInfo.ColumnIndexForValue = (short)region.FirstColumn;
			cellInfo.Value = region.Value;

			cellInfo.ConditionalFormat = this._inViewPaneInfo.ViewCache.GetConditionalFormat(
				clippedAddress.FirstRowIndex, clippedAddress.FirstColumnIndex);
			return cellInfo;
		}

		/// <summary>
		/// Start and end indexes are the same cell, and the value comes straight from the row.
		/// </summary>
		internal SpreadsheetCellValueInfo CreateCellInfo(Infragistics.Documents.Excel.WorksheetRow row, Int16 columnIndex)
		{
			int rowIndex = row.Index;

			SpreadsheetCellValueInfo cellInfo = new SpreadsheetCellValueInfo();
			cellInfo.StartColumnIndex = columnIndex;
			cellInfo.EndColumnIndex = columnIndex;
			cellInfo.StartRowIndex = rowIndex;
			cellInfo.EndRowIndex = rowIndex;
			cellInfo.IsMergedCell = false;
			cellInfo.RowWithValue = row;
			cellInfo.ColumnIndexForValue = columnIndex;
			cellInfo.Value = row.GetCellValue(columnIndex);

			cellInfo.ConditionalFormat = this._inViewPaneInfo.ViewCache.GetConditionalFormat(
				rowIndex, columnIndex);
			return cellInfo;
		}

		/// <summary>
		/// Uses GetIfCreated and TryGetCellBlock so that checking does not create rows or cell
		/// blocks. A missing row or block means no value.
		/// </summary>
		internal bool DoesCellHaveValue(int row, int column)
		{
			var r = _worksheet.Rows.GetIfCreated(row);

			if (r != null)
			{
				// Do not cause row materialization when verifying the data on a cell.
				var cb = r.TryGetCellBlock((short)column);
				if (cb != null && cb.DoesCellHaveValue((short)column))
					return true;
			}

			return false;
		}

		/// <summary>
		/// A merged region's value sits in its top-left cell, so only that cell is checked.
		/// </summary>
		private bool DoesCellHaveValue(WorksheetMergedCellsRegion region)
		{
			var regionAddress = region.Address;
			return DoesCellHaveValue(regionAddress.FirstRowIndex, regionAddress.FirstColumnIndex);
		}

		#endregion //Internal Methods















		#endregion //Methods




	}
}	
