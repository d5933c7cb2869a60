using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel.ConditionalFormatting;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents.Excel.Serialization.OOXML;
using Infragistics.Documents;
using ST_IconSetType = Infragistics.Documents.OfficeOpenXml.Excel.ST_IconSetType;
using CT_CfRule = Infragistics.Documents.OfficeOpenXml.Excel.CT_CfRule;

namespace Infragistics.Controls.Grids.Core
{
	internal partial class SpreadsheetPaneManager
	{
		#region Methods

		#region Internal Methods

		internal void DeleteCells(bool? shiftLeft)
		{
			SpreadsheetPane pane = this.ActivePane;
			if (pane == null)
				return;

			SpreadsheetSelection selection = pane.Selection;

			if (selection.HasMixedCellSelection)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections,
					commandType: SpreadsheetCommandType.DeleteRows));
				return;
			}

			if (selection.HasOverlappingRanges)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections,
					commandType: SpreadsheetCommandType.DeleteRows));
				return;
			}

			// A left shift cannot apply to whole selected rows, and an up shift cannot apply to
			// whole selected columns, so these requests do nothing.
			if (shiftLeft == true && selection.SelectedRows.Count > 0)
				return;

			if (shiftLeft == false && selection.SelectedColumns.Count > 0)
				return;

			SpreadsheetCellRange[] cellRanges;
            WorksheetTable activeTable;
			// With no direction given, whole rows or columns are deleted outright, table parts go
			// through the table, and otherwise the shape of the first range picks the shift.
			if (shiftLeft == null)
			{
				if (selection.SelectedRows.Count > 0)
				{
					// Whole rows take priority over whole columns when both are selected.
					this.DeleteRows();

					// Since the rows were deleted, we need to update the column widths if the selection contained columns.
					if (selection.SelectedColumns.Count > 0)
						this.ResetColumnWidths(true);

					return;
				}

				if (selection.SelectedColumns.Count > 0)
				{
					this.DeleteColumns();
					return;
				}

                activeTable = this.ActiveTable;

                // Table handling is used only when every selected cell lies in the active table.
                if (activeTable != null && false == HasMixedTableCellSelection())
                {
                    if (selection.CellRanges.Count > 1)
                    {
                        DeleteTableColumnsOrRows(false);
                        return;
                    }

                    WorksheetRegionAddress tableAddress = activeTable.DataAreaRegion.Address;
                    SpreadsheetCellRange activeRange = selection.CellRanges[0];

                    // A tall range deletes table rows and a wide one deletes table columns. For
                    // example, a 5x2 range gives rows, but if it spans the full table width it
                    // gives columns.
                    bool onlyRows = activeRange.Height > activeRange.Width;

                    // The full width overrides the shape, and a range covering every data row
                    // forces rows.
                    if(activeRange.Width == tableAddress.Width)
                        onlyRows = false;
                    else if (activeRange.FirstRow <= tableAddress.FirstRowIndex && activeRange.LastRow >= tableAddress.LastRowIndex)
                        onlyRows = true;

                    DeleteTableColumnsOrRows(onlyRows);

                    return;
                }

                SpreadsheetCellRange firstRange = selection.CellRanges[0];
				// A 4-row by 1-column range shifts left; a 1-row by 4-column range shifts up.
				if (firstRange.Height > firstRange.Width)
				{
					shiftLeft = true;
				}
				else if (firstRange.Width > firstRange.Height)
				{
					shiftLeft = false;
				}
				else
				{
					// The selection is a square so look to see whether there is any data below the ranges. If
					// there is data, we want to shift up, otherwise to shift left.

					for ( int i = firstRange.FirstColumn; i <= firstRange.LastColumn; i++ )
					{
						if ( GetCellWithDataInDirection( firstRange.LastRow, i, Direction.Down ) != null )
						{
							shiftLeft = false;
							break;
						}
					}

					// No data was found below the square, so a left shift is used.
					if (shiftLeft == null)
						shiftLeft = true;
				}
			}
			
			// Unlike row and column deletion, a plain cell shift is refused whenever the
			// protection state is anything but false, including null.
			if (AreSelectedTabsProtected() != false)
			{
				// The selection is on a protected sheet on a tab, so prompt.
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
				return;
			}

			cellRanges = selection.CellRanges.ToArray( );

			foreach(SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
			{
				foreach(SpreadsheetCellRange range in cellRanges)
				{
					tab.Worksheet.DeleteCells(SpreadsheetUtilities.ToWorksheetRegionAddress(range), shiftLeft == true);
				}
			}
		}

		internal void DeleteColumns()
		{
			SpreadsheetPane pane = this.ActivePane;
			if (pane == null)
				return;

			SpreadsheetSelection selection = pane.Selection;

			if (selection.HasMixedCellSelection)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections,
					commandType: SpreadsheetCommandType.DeleteColumns));
				return;
			}

			if (selection.HasOverlappingRanges)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections,
					commandType: SpreadsheetCommandType.DeleteColumns));
				return;
			}

			// Both false and null count as blocked here; only an explicit true lets the delete go
			// ahead.
			if (GetSelectedTabProtectionState(WorksheetProtectionType.DeletingColumns) != true)
			{
				// The selection is on a protected sheet on a tab, so prompt.
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
				return;
			}

			// Columns are removed from the highest range down, so removing one range does not
			// shift the indexes of ranges still waiting to be removed.
			IntRange[] columnRanges = selection.AllColumns.Reverse().ToArray();

			// Every selected sheet is checked before any sheet is changed, so a locked cell on one
			// sheet stops the delete on all of them.
			foreach (SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
			{
				if (!IsUnlocked(tab.Worksheet, selection))
				{
					_onPrompt(
						new SpreadsheetUserPromptInfo(
						SpreadsheetUserPromptTrigger.DeletingLockedColumnCells));
					return;
				}
			}

			foreach (SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
			{
				foreach (IntRange colRange in columnRanges)
				{
					tab.Worksheet.Columns.Remove(colRange.Start, colRange.End - colRange.Start + 1);
				}
			}
		}

		internal void DeleteRows()
		{
			SpreadsheetPane pane = this.ActivePane;
			if (pane == null)
				return;

			SpreadsheetSelection selection = pane.Selection;

			if (selection.HasMixedCellSelection)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForMixedCellSelections,
					commandType: SpreadsheetCommandType.DeleteRows));
				return;
			}

			if (selection.HasOverlappingRanges)
			{
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidCommandForOverlappingSelections,
					commandType: SpreadsheetCommandType.DeleteRows));
				return;
			}


			// Both false and null count as blocked here; only an explicit true lets the delete go
			// ahead.
			if (GetSelectedTabProtectionState( WorksheetProtectionType.DeletingRows ) != true)
			{
				// The selection is on a protected sheet on a tab, so prompt.
				_onPrompt(
					new SpreadsheetUserPromptInfo(
					SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
				return;
			}

            // Rows are removed from the bottom range up, so earlier removals never shift the start
            // index of a range still to be removed.
            IntRange[] rowRanges = selection.AllRows.Reverse().ToArray();

			// Locked cells are checked on every selected sheet first, so a failure leaves all
			// sheets untouched.
			foreach (SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
			{
				if (!IsUnlocked(tab.Worksheet, selection))
				{
					_onPrompt(
						new SpreadsheetUserPromptInfo(
						SpreadsheetUserPromptTrigger.DeletingLockedRowCells));
					return;
				}
			}

			foreach (SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
			{
				foreach (IntRange rowRange in rowRanges)
				{
					tab.Worksheet.Rows.Remove(rowRange.Start, rowRange.End - rowRange.Start + 1);
				}
			}
		}

        internal void DeleteTableColumnsOrRows(bool isColumns)
        {
            WorksheetTable activeTable = this.ActiveTable;

            if (activeTable == null)
                return;

            SpreadsheetSelection selection = this.ActivePane.Selection;

            IntRange[] ranges = (isColumns ? selection.AllColumns : selection.AllRows).ToArray();

            // Walking the ranges backwards keeps the offsets of the remaining lower ranges valid
            // after each deletion shifts the table.
            for (int i = ranges.Length - 1; i >= 0; i--)
            {
                IntRange range = ranges[i];
                int count = range.End - range.Start + 1;

                if (isColumns)
                {
                    // A column range covering the whole table removes the table and then clears
                    // its cells, because the table cannot delete all of its own columns.
                    if (range.Start == activeTable.WholeTableAddress.FirstColumnIndex && count == activeTable.WholeTableAddress.Width)
                    {
                        Worksheet worksheet = activeTable.Worksheet;
                        WorksheetRegionAddress wholeRegion = activeTable.WholeTableAddress;

                        // The table is removed before its cells are deleted, so the cell deletion
                        // does not act on a live table.
                        worksheet.Tables.Remove(activeTable, false);
                        worksheet.DeleteCells(wholeRegion, true);
                        continue;
                    }

                    activeTable.DeleteColumns(range.Start - activeTable.WholeTableAddress.FirstColumnIndex, count);
                }
                else
                {
                    // A row range covering the whole table, including the header and totals,
                    // removes the table and its cells instead.
                    if (range.Start == activeTable.WholeTableAddress.FirstRowIndex && range.End == activeTable.WholeTableAddress.LastRowIndex)
                    {
                        Worksheet worksheet = activeTable.Worksheet;
                        WorksheetRegionAddress wholeRegion = activeTable.WholeTableAddress;

                        worksheet.Tables.Remove(activeTable, false);
                        worksheet.DeleteCells(wholeRegion, false);
                        continue;
                    }

                    // The totals row is hidden rather than deleted. A one-row range that covers
                    // only the totals row needs nothing more, and a longer range loses one row
                    // from its count.
                    if (activeTable.IsTotalsRowVisible)
                    {
                        if (range.End == activeTable.WholeTableAddress.LastRowIndex)
                        {
                            activeTable.IsTotalsRowVisible = false;

                            if (count == 1)
                                continue;

                            count--;
                        }
                    }

                    // A table must keep at least one data row, so all rows but the first are
                    // deleted and the first row's values are cleared. For example, with 5 data
                    // rows, 4 are deleted and 1 is blanked.
                    if (range.Start <= activeTable.DataAreaRegion.FirstRow && range.End >= activeTable.DataAreaRegion.LastRow)
                    {
                        activeTable.DeleteDataRows(1, activeTable.DataAreaRegion.Height - 1);

                        Worksheet worksheet = activeTable.Worksheet;
                        WorksheetRow row = worksheet.Rows.GetIfCreated(activeTable.DataAreaRegion.FirstRow);

                        if (row != null)
                        {
                            // Only cells already created are cleared; a null row means nothing
                            // needs clearing.
                            for (int colIndex = activeTable.WholeTableAddress.FirstColumnIndex; colIndex <= activeTable.WholeTableAddress.LastColumnIndex; colIndex++)
                                row.SetCellValue(colIndex, null);
                        }
                    }
                    else
                        activeTable.DeleteDataRows(range.Start - activeTable.DataAreaRegion.FirstRow, count);
                }
            }
        }

		internal void Dispose( )
		{
			// The pending operation is cancelled before the listeners are removed, so no deferred
			// change runs against a manager that is being torn down.
			_deferredOperation.CancelPendingOperation( );
			_pendingChangeActions = ChangeActions.None;

			SpreadsheetUtilities.RemoveListener( _tabManager.SelectedTabs, _privateListener );
			SpreadsheetUtilities.RemoveListener( this.OwnerState, _privateListener );
			if ( null != _resourceProvider )
				SpreadsheetUtilities.RemoveListener( _resourceProvider, this );
		}

		/// <summary>
		/// Determines whether any cell ranges in the selection intersect with (but do not totally contain) any merged cell regions.
		/// </summary>
		/// <param name="updateSelectionIfExtended">Indicates whether the selection should be updated if it is extended to include any merged cell regions it intersects.</param>
		/// <param name="prompt">Indicates whether to prompt the user if any of the cell ranges intersect merged cell regions.</param>
		/// <returns>Returns true if any of the cell ranges in the active selection intersect merged cell regions, otherwise returns false.</returns>
		internal bool DoesSelectionIntersectMergedCells( bool updateSelectionIfExtended, bool prompt, HashSet<WorksheetMergedCellsRegion> intersectingRegions = null )
		{
			SpreadsheetPane pane = this.ActivePane;
			
			if (pane != null)
			{
				SpreadsheetSelection selection = pane.Selection;

				WorksheetRegionAddress[] selectionRanges = SpreadsheetUtilities.ToWorksheetRegionAddress(selection.CellRanges);

				bool regionExtended = false;

				foreach (SpreadsheetTabInfo tab in _tabManager.SelectedTabs)
				{
					Worksheet ws = tab.Worksheet;

					// Each range is widened in place, so later sheets see the ranges already
					// widened by earlier sheets.
					for ( int i = 0; i < selectionRanges.Length; i++ )
					{
						WorksheetRegionAddress originalRange = selectionRanges[i];

						ws.ExtendRegionForMergedCells( ref selectionRanges[i], intersectingRegions );

						if ( selectionRanges[i] != originalRange )
						{
							regionExtended = true;

							// When the selection is not to be changed, the first widened range is
							// enough to answer, so the scan stops early.
							if ( !updateSelectionIfExtended )
								break;
						}
					}

					if (regionExtended && !updateSelectionIfExtended)
						break;
				}

				if (regionExtended)
				{
					if (updateSelectionIfExtended)
					{
						// If the selection was already extended, update the selection to the new extended area
						selection.ResetSelection( SpreadsheetUtilities.ToSheetCellRange( selectionRanges ), selection.ActiveCell, selection.ActiveCellRangeIndex, cancelable: false );
						UpdateExcelSelectionFromPanes();
					}

					if (prompt)
					{
						// Let the user know that the selection intersects merged cell so they know the selection was changed.
						_onPrompt(
							new SpreadsheetUserPromptInfo(
							SpreadsheetUserPromptTrigger.IntersectsMergedCells));
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Guarantees that the specified cell is in view of the specified pane. This will cause scrolling 
		/// and/or the creation of a new pane if necessary.
		/// </summary>
		/// <param name="pane">Pane to scroll.</param>
		/// <param name="cell">Cell to show.</param>
		/// <param name="ignorePartiallyVisibleItems">If true, returns false if the cell item is partially visible in the direction that the pane can scroll.</param>
		internal bool EnsureIsInView(SpreadsheetPane pane, SpreadsheetCell cell, bool ignorePartiallyVisibleItems)
		{
			return this.EnsureIsInView(pane, new SpreadsheetCellRange(cell.Row, cell.Column), ignorePartiallyVisibleItems);
		}

		/// <summary>
		/// Guarantees that the specified cell is in view of the specified pane. This will cause scrolling 
		/// and/or the creation of a new pane if necessary.
		/// </summary>
		/// <param name="pane">Pane to scroll.</param>
		/// <param name="newCellRange">Cell to show.</param>
		/// <param name="ignorePartiallyVisibleItems">If true, returns false if the cell item is partially visible in the direction that the pane can scroll.</param>
		/// <returns>Returns true if the cell has been brought into view, otherwise returns false.</returns>
		internal bool EnsureIsInView(SpreadsheetPane pane, SpreadsheetCellRange newCellRange, bool ignorePartiallyVisibleItems)
		{
			return this.EnsureIsInView(pane, new IntRange(newCellRange.FirstRow, newCellRange.LastRow), new IntRange(newCellRange.FirstColumn, newCellRange.LastColumn), ignorePartiallyVisibleItems);
		}

		/// <summary>
		/// Guarantees that the specified cell is in view of the specified pane. This will cause scrolling 
		/// and/or the creation of a new pane if necessary.
		/// </summary>
		/// <param name="pane">Pane to scroll.</param>
		/// <param name="rowRange">Range of cell rows to show.</param>
		/// <param name="colRange">Range of cell columns to show.</param>
		/// <param name="ignorePartiallyVisibleItems">If true, returns false if the cell item is partially visible in the direction that the pane can scroll.</param>
		internal bool EnsureIsInView(SpreadsheetPane pane, IntRange? rowRange, IntRange? colRange, bool ignorePartiallyVisibleItems)
		{
			if (pane == null)
			{
				pane = this.ActivePane;
				if (pane == null)
					return false;
			}

			// Ranges are clamped to the sheet limits, 0 to MaxCount-1, before any scroll positions
			// are worked out.
			if (rowRange != null)
				rowRange = rowRange.Value.Min(this._worksheet.Rows.MaxCount - 1).Max(0);

			if (colRange != null)
				colRange = colRange.Value.Min(this._worksheet.Columns.MaxCount - 1).Max(0);

			int startCol = colRange != null ? colRange.Value.Start : pane.VisibleRange.FirstColumn;
			int endCol = colRange != null ? colRange.Value.End : pane.VisibleRange.LastColumn;
			int startRow = rowRange != null ? rowRange.Value.Start : pane.VisibleRange.FirstRow;
			int endRow = rowRange != null ? rowRange.Value.End : pane.VisibleRange.LastRow;

			IntRange? inViewVisibleCols = colRange != null ? this.GetInViewItemRange(pane.ColumnScrollRegion, colRange.Value, ignorePartiallyVisibleItems) : null;
			IntRange? inViewVisibleRows = rowRange != null ? this.GetInViewItemRange(pane.RowScrollRegion, rowRange.Value, ignorePartiallyVisibleItems) : null;

			// Return if the cell is already in view.
			if ((colRange == null || inViewVisibleCols != null && colRange.Value.Equals(inViewVisibleCols.Value)) &&
			    (rowRange == null || inViewVisibleRows != null && rowRange.Value.Equals(inViewVisibleRows.Value)))
				return true;

			// Find where we should scroll
			float scrollLeft = 0;
			float scrollTop = 0;
			float scrollRight = 0;
			float scrollBottom = 0;

			int right;
			int bottom;

			// Horizontal Scrolling Checks
			SpreadsheetCellRange visibleRange = pane.VisibleRange;
			if (inViewVisibleCols == null && endCol <= visibleRange.FirstColumn || inViewVisibleCols != null && startCol < inViewVisibleCols.Value.Start)
			{
				// The column is to the left of the pane, so scroll left
				right = startCol;
				scrollLeft =
				scrollRight = 0;
			} 
			else if (inViewVisibleCols == null && startCol >= visibleRange.LastColumn || inViewVisibleCols != null && endCol > inViewVisibleCols.Value.End)
			{
				// The column is to the right of the pane, so scroll right
				var itemPos = this._worksheet.GetColumnWidthInPixels(startCol, endCol);
				// When the range is wider than the viewport, its start is aligned to the left edge
				// so the first column shows. Otherwise its end is aligned to the right edge.
				if (GetItemPosUnitFromColumnPixels(itemPos) > pane.ColumnScrollRegion.ScrollInfo.Viewport)
				{
					right = startCol;
					scrollLeft =
					scrollRight = 0;
				}
				else
				{
					right = endCol;
					scrollLeft =
					scrollRight = 1;
				}
			}
			else
			{
				right = visibleRange.FirstColumn;
				scrollLeft =
				scrollRight = 0;
			}


			if (inViewVisibleRows == null && endRow <= visibleRange.FirstRow || inViewVisibleRows != null && startRow < inViewVisibleRows.Value.Start)
			{
				// The row is above the pane, so scroll up
				bottom = startRow;
				scrollTop =
				scrollBottom = 0;
			} 
			else if (inViewVisibleRows == null && startRow >= visibleRange.LastRow || inViewVisibleRows != null && endRow > inViewVisibleRows.Value.End)
			{
				// The row is below the pane, so scroll down
				var itemPos = this._worksheet.GetRowHeightInPixels(startRow, endRow);
				// When the range is taller than the viewport, its start is aligned to the top.
				// Otherwise its end is aligned to the bottom.
				if (GetItemPosUnitFromRowPixels(itemPos) > pane.RowScrollRegion.ScrollInfo.Viewport)
				{
					bottom = startRow;
					scrollTop =
					scrollBottom = 0;
				}
				else
				{
					bottom = endRow;
					scrollTop =
					scrollBottom = 1;
				}
			}
			else
			{
				bottom = visibleRange.FirstRow;
				scrollTop =
				scrollBottom = 0;
			}

			// Adjust scroll to take frozen panes into account
			if ( this.HasFrozenPanes)
			{
				// Frozen regions cannot scroll, so the target falls back to the current first
				// visible row or column, and nothing is scrolled when both fall back.
				if (pane.RowScrollRegion.IsFrozen ||  this.Rows.Count > 1 && this.Rows[0].IsFrozen && this.Rows[0].EndIndex >= bottom)
				{
					bottom = visibleRange.FirstRow;
					scrollTop =
					scrollBottom = 0;
				}
				if (pane.ColumnScrollRegion.IsFrozen ||  this.Columns.Count > 1 && this.Columns[0].IsFrozen && this.Columns[0].EndIndex >= right)
				{
					right = visibleRange.FirstColumn;
					scrollLeft =
					scrollRight = 0;
				}

				if (bottom == visibleRange.FirstRow && right == visibleRange.FirstColumn)
					return true;
			}


			this.BringIntoView(pane, new SpreadsheetCell(bottom, right), scrollLeft, scrollRight, scrollTop, scrollBottom);
			return true;
		}

		/// <summary>
		/// Expands a <see cref="SpreadsheetCellRange"/>'s address around to include the range of any cells
		/// that it contains or overlaps. This addresses the issue that the address may specify only part
		/// of a merged cell, but should really contain all of the merged cell.
		/// </summary>
		/// <param name="range">The <see cref="SpreadsheetCellRange"/> whose address is to be expanded.</param>
		/// <returns>The range to which the passed-in range should be expanded in all dimensions.</returns>
		public SpreadsheetCellRange ExtendRangeForMergedCells( SpreadsheetCellRange range )
		{
			return ExtendRangeForMergedCells( _worksheet, range, null );
		}

		internal void FilterByActiveCell(SpreadsheetFilterByCell filterType)
		{
			if (this.ActivePane == null)
				return;

			WorksheetTable table = this.ActiveTable;
			SpreadsheetCell cell = this.ActivePane.Selection.ActiveCell;

			if (table != null)
			{
				// The table column is indexed relative to the table's first sheet column. For
				// example, cell column 7 in a table starting at column 5 uses table column 2.
				WorksheetTableColumn column = table.Columns[cell.Column - table.WholeTableAddress.FirstColumnIndex];

				switch ( filterType )
				{
					case SpreadsheetFilterByCell.Value:
						{
							string text = GetCellText(cell, true);
							// An empty cell filters for blanks instead of matching an empty text
							// value.
							if (string.IsNullOrEmpty(text))
								column.ApplyFixedValuesFilter(true);
							else
								column.ApplyFixedValuesFilter(false, text);
							break;
						}
					case SpreadsheetFilterByCell.Icon:
						{
							// A conditional-format icon is used when there is one; otherwise the
							// icon filter is applied with icon set type 0.
							CellConditionalFormat condFormat = _worksheet.GetCellConditionalFormat(cell.Row, cell.Column);

							if ( condFormat == null || condFormat.IconInfo == null || condFormat.IconInfo.Icon == ConditionalFormatIcon.None)
								column.ApplyIconFilter((ST_IconSetType)0);
							else
								column.ApplyIconFilter(Utilities.GetIconSetType(condFormat.IconInfo.IconSet), (uint)condFormat.IconInfo.IconIndex);
							break;
						}
					case SpreadsheetFilterByCell.FontColor:
					case SpreadsheetFilterByCell.Fill:
						{
							WorksheetRow row = this._worksheet.Rows.GetIfCreated(cell.Row);
							WorksheetCellFormatData cf = this._worksheet.GetCellFormatElementReadOnly(row, (short)cell.Column);
							CellConditionalFormat condFormat = _worksheet.GetCellConditionalFormat(cell.Row, cell.Column);

							// A conditional-format color takes precedence over the cell's resolved
							// format color.
							if (filterType == SpreadsheetFilterByCell.FontColor)
								column.ApplyFontColorFilter(
									condFormat != null && condFormat.CellFormat != null && condFormat.CellFormat.Font.ColorInfo != null
									? condFormat.CellFormat.Font.ColorInfo
									: cf.FontColorResolved);
							else
								column.ApplyFillFilter(condFormat != null && condFormat.CellFormat != null && condFormat.CellFormat.Fill != null ? condFormat.CellFormat.Fill : cf.FillResolved);
							break;
						}
					default:
						column.ClearFilter();
						break;
				}
			}
			else
			{
				WorksheetFilterSettings filterSettings = _worksheet.FilterSettings;

				// A new filter region is set up only when the active cell lies outside the current
				// region, and any old region is cleared first.
				if (filterSettings.Region == null || !filterSettings.Region.Contains(cell.Row, (short)cell.Column))
				{
					int regionRows;
					SortContext? sortContext;
					SpreadsheetCellRange range = GetRangeForWorksheetSortOrFilter( false, out regionRows, out sortContext );

					if (range.IsEmpty)
					{
						_onPrompt(
							new SpreadsheetUserPromptInfo(
							SpreadsheetUserPromptTrigger.InvalidSortOrFilterRange));
						return;
					}

					if (filterSettings.Region != null)
					{
						filterSettings.ClearRegion();
					}

					filterSettings.SetRegion(range.ToString(CellReferenceMode.A1), CellReferenceMode.A1);
				}

				// The filter column index is relative to the region's first column.
				int columnIndex = cell.Column - filterSettings.Region.FirstColumn;
				switch ( filterType )
				{
					case SpreadsheetFilterByCell.Value:
						{
							string text = GetCellText(cell, true);
							if (string.IsNullOrEmpty(text))
								filterSettings.ApplyFixedValuesFilter(columnIndex, true);
							else
								filterSettings.ApplyFixedValuesFilter(columnIndex, false, text);
							break;
						}
					case SpreadsheetFilterByCell.Icon:
						{
							CellConditionalFormat condFormat = _worksheet.GetCellConditionalFormat(cell.Row, cell.Column);

							if (condFormat == null || condFormat.IconInfo == null || condFormat.IconInfo.Icon == ConditionalFormatIcon.None)
								filterSettings.ApplyIconFilter(columnIndex, (ST_IconSetType)0);
							else
								filterSettings.ApplyIconFilter(columnIndex, Utilities.GetIconSetType(condFormat.IconInfo.IconSet), (uint)condFormat.IconInfo.IconIndex);
							break;
						}
					case SpreadsheetFilterByCell.FontColor:
					case SpreadsheetFilterByCell.Fill:
						{
							WorksheetRow row = this._worksheet.Rows.GetIfCreated(cell.Row);
							WorksheetCellFormatData cf = this._worksheet.GetCellFormatElementReadOnly(row, (short)cell.Column);
							CellConditionalFormat condFormat = _worksheet.GetCellConditionalFormat(cell.Row, cell.Column);

							if (filterType == SpreadsheetFilterByCell.FontColor)
								filterSettings.ApplyFontColorFilter(columnIndex, condFormat != null && condFormat.CellFormat != null && condFormat.CellFormat.Font.ColorInfo != null
									? condFormat.CellFormat.Font.ColorInfo
									: cf.FontColorResolved);
							else
								filterSettings.ApplyFillFilter(columnIndex, condFormat != null && condFormat.CellFormat != null && condFormat.CellFormat.Fill != null ? condFormat.CellFormat.Fill : cf.FillResolved);
							break;
						}
					default:
						filterSettings.ClearFilter(columnIndex);
						break;
				}
			}
		}

		internal void Freeze(int rows, int columns)
		{
			if (!this.PrepareForSplitChange( ))
				return;

			var displayOptions = _worksheet.DisplayOptions;
			var frozenPaneSettings = displayOptions.FrozenPaneSettings;

			frozenPaneSettings.FrozenColumns = columns;
			frozenPaneSettings.FrozenRows = rows;
			// The first scrollable column or row is the frozen count past the first pane's start.
			// For example, start 10 with 2 frozen columns gives column 12.
			frozenPaneSettings.FirstColumnInRightPane = this.Columns[0].StartIndex + columns;
			frozenPaneSettings.FirstRowInBottomPane = this.Rows[0].StartIndex + rows;
			displayOptions.PanesAreFrozen = true;
		}

		/// <summary>
		/// Returns the range of cells which includes the range passed in and all cells attached to its edges which contain data in any visible cell, where out-of-view cells are considered empty.
		/// </summary>
		/// <param name="range">The range around which to find adjacent visible cells to check for data.</param>
		/// <returns>The range of cells which includes the range passed in and all cells attached to its edges which contain data in any visible cell.</returns>
		internal SpreadsheetCellRange GetAdjacentCellsWithData(SpreadsheetCellRange range)
		{
			int startRow = range.FirstRow;
			int startCol = range.FirstColumn;
			int endRow = range.LastRow;
			int endCol = range.LastColumn;

			var worksheetRows = this._worksheet.Rows;
			// The range grows until a pass adds no neighboring row or column. Each pass looks one
			// visible row or column beyond every edge.
			while (true)
			{
				int? rowCheckStart = this.GetPreviousVisibleRow(startRow);
				int? colCheckStart = this.GetPreviousVisibleColumn(startCol);
				int? rowCheckEnd = this.GetNextVisibleRow(endRow);
				int? colCheckEnd = this.GetNextVisibleColumn(endCol);

				if (rowCheckStart != null)
					this.CheckCellsWithDataForRow(rowCheckStart.Value, ref startRow, ref startCol, ref endCol, worksheetRows, colCheckStart, colCheckEnd);

				if (rowCheckEnd != null)
					this.CheckCellsWithDataForRow(rowCheckEnd.Value, ref endRow, ref startCol, ref endCol, worksheetRows, colCheckStart, colCheckEnd);

				// Skipped when the row checks already moved the edge onto that column.
				if (colCheckStart != null && colCheckStart != startCol)
					this.CheckCellsWithDataForCol(colCheckStart.Value, ref startCol, startRow, endRow);

				if (colCheckEnd != null && colCheckEnd != endCol)
					this.CheckCellsWithDataForCol(colCheckEnd.Value, ref endCol, startRow, endRow);

				this.CheckCellsWithDataForMergedCells(ref startRow, ref startCol, ref endRow, ref endCol, rowCheckStart, colCheckStart, rowCheckEnd, colCheckEnd);

				// The loop continues while any edge has moved onto the neighbor it checked, since
				// that may bring new neighbors into reach.
				if (startRow != rowCheckStart &&
					endRow != rowCheckEnd &&
					startCol != colCheckStart &&
					endCol != colCheckEnd)
				{
					break;
				}
			}

			return new SpreadsheetCellRange(startRow, startCol, endRow, endCol);
		}

		/// <summary>
		/// Gets all the cell coordinates in the specified ranges on the specified Excel worksheet.
		/// </summary>
		/// <param name="ws">Worksheet whose cells to fetch.</param>
		/// <param name="ranges">Ranges in which to fetch the cells.</param>
		/// <param name="rangeInitializer">Optional callback to initialize the range when it is moved to the next one.</param>
		internal static IEnumerable<SpreadsheetCell> GetAllCells(
			Worksheet ws,
			IEnumerable<SpreadsheetCellRange> ranges,
			Action<SpreadsheetCellRange> rangeInitializer = null
		)
		{
			// The initializer runs before each range's cells are produced, because the enumeration
			// is lazy.
			foreach (SpreadsheetCellRange range in ranges)
			{
				if (rangeInitializer != null)
					rangeInitializer(range);

				foreach (
					SpreadsheetCell cell in
						SpreadsheetUtilities.GetCellsInRange(
							ws,
							range.FirstRow,
							range.FirstColumn,
							range.LastRow,
							range.LastColumn
						)
				)
				{
					yield return cell;
				}
			}
		}

		/// <summary>
		/// Returns the maximum available range of the workbook.
		/// </summary>
		internal SpreadsheetCellRange GetAvailableRange()
		{
			return this._maxRangeAddress;
		}

		/// <summary>
		/// Gets the cell above the specified cell that has data; 
		/// </summary>
		/// <param name="range">The range from which to work.</param>
		/// <param name="startingCell">The starting cell or null to default to the last cell.</param>
		/// <returns>The cell above the cell specified that contains data.</returns>
		internal SpreadsheetCell? GetCellAboveInRange(SpreadsheetCellRange range, SpreadsheetCell? startingCell)
		{
			int startingRow;
			int startingCol;
			// Searching starts just above the merged area holding the starting cell; a starting
			// cell outside the range restarts from the bottom-right corner.
			if (startingCell != null && range.Contains(startingCell.Value))
			{
				startingCol = startingCell.Value.Column;
				startingRow = this.GetCellRange(startingCell.Value.Row, startingCol).FirstRow - 1;
			}
			else
			{
				startingRow = range.LastRow;
				startingCol = range.LastColumn;
			}

			// Columns are walked right to left, and each column bottom to top; hidden rows and
			// hidden column blocks are skipped.
			for (int curCol = startingCol; curCol >= range.FirstColumn; )
			{
				if (startingRow < range.FirstRow)
				{
					if (curCol <= range.FirstColumn)
						break;

					curCol--;
					startingRow = range.LastRow;
				}
				else
				{
					if (this._worksheet.IsRowHidden(startingRow))
						startingRow--;
					else
					{
						WorksheetColumnBlock curColBlock = this._worksheet.GetColumnBlock((short)curCol);

						if (curColBlock.Hidden)
							curCol = curColBlock.FirstColumnIndex - 1;
						else
						{
							SpreadsheetCellRange mergedCellRange = this.GetCellRange(startingRow, curCol);
							SpreadsheetCell cellWithDataCandidate = mergedCellRange.UpperLeft;

							if (!mergedCellRange.IsSingleCell)
							{
								SpreadsheetCell? firstVisibleCell = this.GetFirstVisibleCell(mergedCellRange);
								if (firstVisibleCell != null)
									cellWithDataCandidate = firstVisibleCell.Value;
							}

							// A merged cell counts only at its first visible cell, so data is
							// reported once for each merged area.
							if (cellWithDataCandidate.Column == curCol && cellWithDataCandidate.Row == startingRow)
								return cellWithDataCandidate;

							if (cellWithDataCandidate.Column == curCol)
								startingRow = cellWithDataCandidate.Row;
							else
								startingRow = mergedCellRange.FirstRow - 1;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the background of the specified cell.
		/// </summary>
		/// <param name="cell">The cell for which to gets the background.</param>
		internal CellFill GetCellBackground(SpreadsheetCell cell)
		{
			CellFill fill = GetCellFormatElementReadOnly(this._worksheet.Rows.GetIfCreated(cell.Row), cell.Row, (short)cell.Column).FillResolved;
			CellConditionalFormat condFormat = _worksheet.GetCellConditionalFormat(cell.Row, cell.Column);

			// A conditional-format fill overrides the cell's own fill.
			if (condFormat != null && condFormat.CellFormatInternal != null && condFormat.CellFormatInternal.Fill != null)
				fill = condFormat.CellFormatInternal.Fill;

			// An empty fill is reported as null, so callers only test for null.
			if (!SpreadsheetUtilities.IsEmptyFill(fill))
				return fill;

			return null;
		}

		#endregion //Internal Methods

		#endregion //Methods
	}
}
