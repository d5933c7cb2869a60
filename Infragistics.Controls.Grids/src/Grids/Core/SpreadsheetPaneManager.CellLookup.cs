/*
 * Locates cells in a worksheet for navigation and display: merged-region bounds, the next cell
 * along a row or column, jumps to the next cell holding data, visible rows and columns, cell text
 * and values, filter header text, and which pane holds a cell. Hidden rows are tested one index at
 * a time through _worksheet.IsRowHidden, while hidden columns are skipped a whole
 * WorksheetColumnBlock at a time. The range walkers resolve merged regions through GetCellRange
 * and return a region's anchor, which is its first visible cell or else its upper-left cell.
 * Directional searches are bounded by _maxRangeAddress, optionally narrowed by a caller-supplied
 * range.
 */
using System;
using System.Collections.Generic;
using Infragistics.Documents.Excel;



namespace Infragistics.Controls.Grids.Core
{

	internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
	{
		/// <summary>
		/// Walks the range column by column, top to bottom within each column, and returns the next
		/// visible cell after startingCell, or null once the walk passes the last column. A merged
		/// region is returned only when the walk has not passed its anchor; otherwise the walk
		/// jumps below the region. For example, with B2:C4 merged, reaching C2 finds anchor B2 left
		/// of column C, so the walk resumes at C5.
		/// </summary>
		internal SpreadsheetCell? GetCellBelowInRange(SpreadsheetCellRange range, SpreadsheetCell? startingCell)
		{
			int row, col;

			// Determine starting indices.
			if (startingCell.HasValue && range.Contains(startingCell.Value))
			{
				col = startingCell.Value.Column;
				// Starting below the starting cell's whole merged region keeps the walk from
				// landing back inside the region it started in.
				row = GetCellRange(startingCell.Value.Row, col).LastRow + 1;      // Start at the row after the starting cell.
			}
			else
			{
				// A null startingCell, or one outside the range, restarts the walk at the
				// upper-left cell, which can itself be returned.
				row = range.FirstRow;
				col = range.FirstColumn;
			}

			while (true)
			{
				// Run out of columns.
				if (col > range.LastColumn)
					break;

				// Finished the current column.
				if (row > range.LastRow)
				{
					// On the last column. Done looping.
					if (col >= range.LastColumn)
						break;

					col++;
					row = range.FirstRow;
					continue;
				}

				// If the row is hidden.
				if (_worksheet.IsRowHidden(row))
				{
					row++;
					continue;
				}

				// Skip column if it's hidden.
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)col);
				if (columnBlock.Hidden)
				{
					// The whole block of hidden columns is passed in one step; only the column
					// changes, so the current row carries on.
					col = columnBlock.LastColumnIndex + 1;
					continue;
				}

				// When (row, col) is not merged this is a one-cell range, so its anchor equals the
				// current cell and passes the test below.
				SpreadsheetCellRange mergedCellsRange = GetCellRange(row, col);

				SpreadsheetCell lastCell = mergedCellsRange.UpperLeft;
				if (!mergedCellsRange.IsSingleCell)
				{
					// If the merged cells region contains a visible cell, get the first cell, otherwise get its upper left cell.
					SpreadsheetCell? firstVisibleCell = GetFirstVisibleCell(mergedCellsRange);
					if (firstVisibleCell.HasValue)
						lastCell = firstVisibleCell.Value;
				}

				if (lastCell.Row >= row && lastCell.Column >= col)
					return lastCell;

				// Jumping to the row after the region avoids re-examining the region's other rows
				// in this column.
				row = mergedCellsRange.LastRow + 1;
			}

			return null;
		}

		/// <summary>
		/// Steps from (row, column) one cell in the given direction and returns it, or null when
		/// the step would leave _maxRangeAddress intersected with maxRange. Horizontal moves skip
		/// hidden columns and vertical moves skip hidden rows. Cells inside the merged region
		/// containing the start are stepped over, so a move leaves that region in one call;
		/// skipStartingMergeCellCheck treats the start as a single cell instead. With unlockedOnly,
		/// cells for which IsUnlocked is false are passed over. The returned cell is not resolved
		/// to its own merged region.
		/// </summary>
		internal SpreadsheetCell? GetCellInDirection(
			int row,
			int column,
			Direction direction,
			SpreadsheetCellRange? maxRange = null,
			bool skipStartingMergeCellCheck = false,
			bool unlockedOnly = false
		)
		{
			SpreadsheetCellRange maxRangeAddress = _maxRangeAddress;
			if (maxRange.HasValue)
				maxRangeAddress = maxRangeAddress.Intersect(maxRange.Value);

			SpreadsheetCellRange startingMergedCellRange = skipStartingMergeCellCheck ?
				new SpreadsheetCellRange(row, column) :
				GetCellRange(row, column);

			switch (direction)
			{
				case Direction.Left:
					while (true)
					{
						column--;
						if (column < maxRangeAddress.FirstColumn)
							return null;

						// A hidden block is left by setting column to its first index, so the
						// decrement at the top of the next pass lands just left of it. For
						// example, with columns 3..5 hidden, a move from 6 reaches 5, jumps to 3,
						// then tries 2.
						WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)column);
						if (columnBlock.Hidden)
							column = columnBlock.FirstColumnIndex;
						else if (!startingMergedCellRange.Contains(row, column))
						{
							if (unlockedOnly)
							{
								if (!IsUnlocked(row, column))
									continue;
							}

							break;
						}
					}
					break;

				case Direction.Right:
					while (true)
					{
						column++;
						if (column > maxRangeAddress.LastColumn)
							return null;

						// Setting column to the block's last index lets the next increment land
						// just right of the hidden block.
						WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)column);
						if (columnBlock.Hidden)
							column = columnBlock.LastColumnIndex;
						else if (!startingMergedCellRange.Contains(row, column))
						{
							if (unlockedOnly)
							{
								if (!IsUnlocked(row, column))
									continue;
							}

							break;
						}
					}
					break;

				case Direction.Up:
					while (true)
					{
						row--;
						if (row < maxRangeAddress.FirstRow)
							return null;

						if (_worksheet.IsRowHidden(row))
							continue;

						if (!startingMergedCellRange.Contains(row, column))
						{
							if (unlockedOnly)
							{
								if (!IsUnlocked(row, column))
									continue;
							}

							break;
						}
					}
					break;

				case Direction.Down:
					while (true)
					{
						row++;
						if (row > maxRangeAddress.LastRow)
							return null;

						if (_worksheet.IsRowHidden(row))
							continue;

						// Rows inside the starting merged region are passed, so moving down from a
						// merged cell lands on the first row below the region.
						if (startingMergedCellRange.Contains(row, column))
							continue;

						if (unlockedOnly)
						{
							if (!IsUnlocked(row, column))
								continue;
						}

						break;
					}
					break;
			}

			return new SpreadsheetCell(row, column);
		}

		public SpreadsheetCellRange GetCellRange(SpreadsheetCell cell)
		{
			return GetCellRange(cell.Row, cell.Column);
		}

		internal SpreadsheetCellRange GetCellRange(int row, int column)
		{
			return GetCellRange(row, column, _worksheet);
		}

		/// <summary>
		/// Returns the bounds of the merged region covering the cell, or a one-cell range at (row,
		/// column) when the worksheet reports no merged region there.
		/// </summary>
		internal static SpreadsheetCellRange GetCellRange(int row, int column, Worksheet worksheet)
		{
			WorksheetMergedCellsRegion mergedCellsRegion = worksheet.GetCellAssociatedMergedCellsRegion(row, (short)column);
			if (mergedCellsRegion == null)
				return new SpreadsheetCellRange(row, column);

			WorksheetRegionAddress addr = mergedCellsRegion.Address;

			return new SpreadsheetCellRange(
				addr.FirstRowIndex,
				addr.FirstColumnIndex,
				addr.LastRowIndex,
				addr.LastColumnIndex
			);
		}

		/// <summary>
		/// Returns null when Rows.GetIfCreated yields no row for the cell. ignoreWidth picks
		/// TextFormatMode.IgnoreCellWidth; false formats the text as displayed.
		/// </summary>
		internal string GetCellText(SpreadsheetCell cell, bool ignoreWidth = true)
		{
			WorksheetRow row = _worksheet.Rows.GetIfCreated(cell.Row);
			if (row != null)
				return row.GetCellText(cell.Column, ignoreWidth ? TextFormatMode.IgnoreCellWidth : TextFormatMode.AsDisplayed);

			return null;
		}

		/// <summary>
		/// A formula takes precedence, so a formula cell returns the formula object rather than
		/// what GetCellValue reports; null means no created row or neither is set.
		/// </summary>
		internal object GetCellValue(SpreadsheetCell cell)
		{
			WorksheetRow row = _worksheet.Rows.GetIfCreated(cell.Row);
			object ret = null;
			if (row != null)
			{
				ret = row.GetCellFormula(cell.Column);
				if (ret == null)
					ret = row.GetCellValue(cell.Column);

			}
			return ret;
		}

		/// <summary>
		/// Moves from (row, column) in the direction to the next cell holding a value, skipping
		/// hidden and, with unlockedOnly, locked cells, within _maxRangeAddress narrowed by
		/// maxRange. When that cell is more than one step away or none is found, the span from
		/// GetNextTableRangeInDirection can stop the move earlier. With nothing found,
		/// fallbackToLastVisible chooses between null and the outermost visible, and if required
		/// unlocked, column or row in the direction of travel. Only the coordinate along the
		/// direction changes.
		/// </summary>
		internal SpreadsheetCell? GetCellWithDataInDirection(
			int row,
			int column,
			Direction direction,
			SpreadsheetCellRange? maxRange = null,
			bool unlockedOnly = false,
			bool fallbackToLastVisible = true
		)
		{
			SpreadsheetCellRange maxRangeAddress = _maxRangeAddress;
			if (maxRange.HasValue)
				maxRangeAddress = maxRangeAddress.Intersect(maxRange.Value);

			switch (direction)
			{
				case Direction.Left:
				case Direction.Right:
					{
						bool goingLeft = direction == Direction.Left;
						WorksheetRow curRow = _worksheet.Rows.GetIfCreated(row);
						int? columnWithData = null;
						if (curRow != null)
						{
							do
							{
								// The second argument is true when moving right, asking the row
								// for the next rather than the previous column holding a value.
								short? nextColumnWithValue = curRow.GetNextOrPreviousCellWithValue((short)column, !goingLeft);
								if (!nextColumnWithValue.HasValue)
									break;

								// If next column with data is out of our range.
								if (goingLeft && (int?)nextColumnWithValue < maxRangeAddress.FirstColumn)
									break;
								if (!goingLeft && (int?)nextColumnWithValue > maxRangeAddress.LastColumn)
									break;

								if (_worksheet.GetColumnBlock(nextColumnWithValue.Value).Hidden
								    || unlockedOnly && !IsUnlocked(curRow, nextColumnWithValue.Value))
								{
									// column becomes the skipped column so the next search starts
									// there; the gap test below then measures from this column,
									// not the original start.
									column = nextColumnWithValue.Value;       // Continue the loop looking at the next column.
								}
								else
								{
									columnWithData = nextColumnWithValue;
								}
							} while (!columnWithData.HasValue);
						}


						// For example, moving right from column 2 with data at column 10 limits
						// the search to columns up to 9; a returned span of 5..8 gives min(5, 10)
						// = 5.
						if (!columnWithData.HasValue || Math.Abs(columnWithData.Value - column) > 1)
						{
							// In a table
							SpreadsheetCellRange nextRange = !columnWithData.HasValue ? maxRangeAddress :
								new SpreadsheetCellRange(
									maxRangeAddress.FirstRow,
									goingLeft ? Math.Max(columnWithData.Value - 1, maxRangeAddress.FirstColumn) : maxRangeAddress.FirstColumn,
									maxRangeAddress.LastRow,
									!goingLeft ? Math.Min(columnWithData.Value - 1, maxRangeAddress.LastColumn) : maxRangeAddress.LastColumn
								);

							IntRange? nextTableRange = GetNextTableRangeInDirection(row, column, direction, nextRange);
							if (nextTableRange.HasValue)
							{
								// A span that includes the current column turns the move into a
								// single column step.
								if (nextTableRange.Value.ContainsInclusive(column))
									columnWithData = goingLeft ? column - 1 : column + 1;
								else if (columnWithData.HasValue)
									columnWithData = goingLeft ? Math.Max(nextTableRange.Value.End, columnWithData.Value) : Math.Min(nextTableRange.Value.Start, columnWithData.Value);
								else
									columnWithData = goingLeft ? nextTableRange.Value.End : nextTableRange.Value.Start;
							}
						}

						if (!columnWithData.HasValue)
						{
							if (!fallbackToLastVisible)
								return null;

							if (goingLeft)
							{
								// Go to first column (that's visible to user)
								int? lastCol = maxRangeAddress.FirstColumn;
								while (lastCol <= maxRangeAddress.LastColumn)
								{
									// Skip column if it's hidden.
									WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)lastCol);
									if (columnBlock.Hidden)
									{
										// Hidden blocks are skipped whole, while a visible but
										// locked column advances one index at a time; if every
										// column fails, the loop ends past LastColumn and null is
										// returned.
										lastCol = columnBlock.LastColumnIndex + 1;
										continue;
									}

									if (unlockedOnly && !IsUnlocked(row, lastCol.Value))
									{
										lastCol++;
										continue;
									}

									break;
								}

								if (lastCol > maxRangeAddress.LastColumn)
									return null;

								columnWithData = lastCol;
							}
							else
							{
								// Go to last column (that's visible to user)
								int? lastCol = maxRangeAddress.LastColumn;
								// Scans from LastColumn downward; a hidden block is left through
								// its first index minus one.
								while (lastCol >= maxRangeAddress.FirstColumn)
								{
									WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)lastCol);
									if (columnBlock.Hidden)
									{
										lastCol = columnBlock.FirstColumnIndex - 1;
										continue;
									}

									if (unlockedOnly && !IsUnlocked(row, lastCol.Value))
									{
										lastCol--;
										continue;
									}

									break;
								}

								if (lastCol < maxRangeAddress.FirstColumn)
									return null;

								columnWithData = lastCol;
							}
						}

						column = columnWithData.Value;
						break;
					}

				case Direction.Up:
				case Direction.Down:
					{
						bool goingUp = direction == Direction.Up;
						int? rowWithData = null;
						do
						{
							// The third argument is true when moving down; the row collection
							// searches this column for the next or previous row holding a value.
							int? nextRowWithValue = _worksheet.Rows.GetNextOrPreviousCellWithValue(row, (short)column, !goingUp);
							if (!nextRowWithValue.HasValue)
								break;

							// If the next row with data is out of our range.
							if (goingUp && (int?)nextRowWithValue < maxRangeAddress.FirstRow)
								break;
							if (!goingUp && (int?)nextRowWithValue > maxRangeAddress.LastRow)
								break;

							if (_worksheet.IsRowHidden(nextRowWithValue.Value) || unlockedOnly && !IsUnlocked(nextRowWithValue.Value, column))
							{
								// As in the horizontal case, row becomes the skipped row, so the
								// gap test measures from there.
								row = nextRowWithValue.Value;       // Continue the loop looking at the next row.
							}
							else
							{
								rowWithData = nextRowWithValue;
							}
						} while (!rowWithData.HasValue);



						// For example, moving down from row 3 with data at row 20 limits the
						// search to rows up to 19 before asking for a table span.
						if (!rowWithData.HasValue || Math.Abs(rowWithData.Value - row) > 1)
						{
							// In a table
							SpreadsheetCellRange nextRange = !rowWithData.HasValue ? maxRangeAddress :
								new SpreadsheetCellRange(
									goingUp ? Math.Max(rowWithData.Value - 1, maxRangeAddress.FirstRow) : maxRangeAddress.FirstRow,
									maxRangeAddress.FirstColumn,
									!goingUp ? Math.Min(rowWithData.Value - 1, maxRangeAddress.LastRow) : maxRangeAddress.LastRow,
									maxRangeAddress.LastColumn
								);

							IntRange? nextTableRange = GetNextTableRangeInDirection(row, column, direction, nextRange);
							if (nextTableRange.HasValue)
							{
								if (nextTableRange.Value.ContainsInclusive(row))
									rowWithData = goingUp ? row - 1 : row + 1;
								else if (rowWithData.HasValue)
									rowWithData = goingUp ? Math.Max(nextTableRange.Value.End, rowWithData.Value) : Math.Min(nextTableRange.Value.Start, rowWithData.Value);
								else
									rowWithData = goingUp ? nextTableRange.Value.End : nextTableRange.Value.Start;
							}
						}

						if (!rowWithData.HasValue)
						{
							if (!fallbackToLastVisible)
								return null;

							if (goingUp)
							{
								// Go to first visibleRow
								int? lastRow = maxRangeAddress.FirstRow;
								// A row is taken when IsRowHidden is false and, with unlockedOnly,
								// IsUnlocked is true; rows are checked one index at a time.
								while (lastRow <= maxRangeAddress.LastRow)
								{
									// Skip row if it's hidden.
									if (!_worksheet.IsRowHidden(lastRow.Value) && !(unlockedOnly && !IsUnlocked(lastRow.Value, column)))
										break;
									lastRow++;
								}

								if (lastRow > maxRangeAddress.LastRow)
									return null;

								rowWithData = lastRow;
							}
							else
							{
								// Go to last visible row.
								int? lastRow = maxRangeAddress.LastRow;
								while (lastRow >= maxRangeAddress.FirstRow)
								{
									// Skip row if it's hidden.
									if (!_worksheet.IsRowHidden(lastRow.Value) && !(unlockedOnly && !IsUnlocked(lastRow.Value, column)))
										break;
									lastRow--;
								}

								if (lastRow < maxRangeAddress.FirstRow)
									return null;

								rowWithData = lastRow;
							}
						}

						row = rowWithData.Value;
						break;
					}
			}

			return new SpreadsheetCell(row, column);
		}

		/// <summary>
		/// Returns header text for the cell's column. Inside a table it is the header row's text,
		/// or null when that row is hidden. Otherwise, inside the worksheet filter region, it is
		/// the text of the region's first row, falling back to a label built from the column's
		/// header text when that is empty; null outside both or when that first row was never
		/// created.
		/// </summary>
		internal string GetFilterHeaderText(SpreadsheetCell cell)
		{
			WorksheetTable containingTable = GetContainingTable(cell.Row, cell.Column);
			if (containingTable != null)
			{
				if (containingTable.IsHeaderRowVisible)
					return containingTable.HeaderRow.GetCellText(cell.Column, TextFormatMode.IgnoreCellWidth);
			}
			else
			{
				var filterRegion = _worksheet.FilterSettings.Region;
				if (filterRegion != null && filterRegion.Contains(cell.Row, (short)cell.Column))
				{
					var row = _worksheet.Rows.GetIfCreated(filterRegion.FirstRow);
					if (row != null)
					{
						string ret = row.GetCellText(cell.Column, TextFormatMode.IgnoreCellWidth);
						if (string.IsNullOrEmpty(ret))
							ret = "(Column " + ActivePane.ColumnScrollRegion.GetHeaderText(cell.Column) + ")";

						return ret;
					}
				}
			}

			return null;
		}

		internal SpreadsheetCell? GetFirstVisibleCell(SpreadsheetCellRange range)
		{
			return GetFirstVisibleCell(range, _worksheet);
		}

		/// <summary>
		/// Finds the first visible column and first visible row independently and combines them,
		/// giving the upper-left-most visible cell; null when every column or every row of the
		/// range is hidden.
		/// </summary>
		internal static SpreadsheetCell? GetFirstVisibleCell(SpreadsheetCellRange range, Worksheet worksheet)
		{
			int? col = GetFirstVisibleColumn(range.FirstColumn, range.LastColumn, worksheet);
			if (col == null)
				return null;

			int? row = GetFirstVisibleRow(range.FirstRow, range.LastRow, worksheet);
			if (row == null)
				return null;

			return new SpreadsheetCell(row.Value, col.Value);
		}

		/// <summary>
		/// A hidden block jumps to the index after its last column, so each hidden block costs one
		/// GetColumnBlock call.
		/// </summary>
		internal static int? GetFirstVisibleColumn(int firstColumn, int lastColumn, Worksheet worksheet)
		{
			int i = firstColumn;
			while (i <= lastColumn)
			{
				WorksheetColumnBlock columnBlock = worksheet.GetColumnBlock((short)i);
				if (!columnBlock.Hidden)
					return i;
				i = columnBlock.LastColumnIndex + 1;
			}
			return null;
		}

		/// <summary>
		/// An empty span with firstRow above lastRow yields null.
		/// </summary>
		internal static int? GetFirstVisibleRow(int firstRow, int lastRow, Worksheet worksheet)
		{
			if (firstRow <= lastRow)
			{
				for (int i = firstRow; i <= lastRow; i++)
				{
					if (!worksheet.IsRowHidden(i))
						return i;
				}
			}

			return null;
		}

		/// <summary>
		/// ignorePartiallyVisibleItems is passed to the scroll region, and its item range is then
		/// intersected inclusively with itemRange.
		/// </summary>
		internal IntRange? GetInViewItemRange(SpreadsheetScrollRegion scrollRegion, IntRange itemRange, bool ignorePartiallyVisibleItems)
		{
			return scrollRegion.GetItemRange(ignorePartiallyVisibleItems).GetInclusiveIntersection(itemRange);
		}

		/// <summary>
		/// Scans right to left; a hidden block moves to the index before its first column.
		/// </summary>
		internal int? GetLastVisibleColumn(int firstColumn, int lastColumn)
		{
			int i = lastColumn;
			while (i >= firstColumn)
			{
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)i);
				if (!columnBlock.Hidden)
					return i;
				i = columnBlock.FirstColumnIndex - 1;
			}
			return null;
		}

		/// <summary>
		/// Combines the last visible column and last visible row, found independently; null if
		/// either is entirely hidden.
		/// </summary>
		internal SpreadsheetCell? GetLastVisibleCell(SpreadsheetCellRange range)
		{
			int? col = GetLastVisibleColumn(range.FirstColumn, range.LastColumn);
			if (col == null)
				return null;

			int? row = GetLastVisibleRow(range.FirstRow, range.LastRow);
			if (row == null)
				return null;

			return new SpreadsheetCell(row.Value, col.Value);
		}

		internal int? GetLastVisibleRow(int firstRow, int lastRow)
		{
			for (int i = lastRow; i >= firstRow; i--)
			{
				if (!_worksheet.IsRowHidden(i))
					return i;
			}

			return null;
		}

		/// <summary>
		/// Walks the range row by row, left to right, returning the next visible cell after
		/// startingCell, or null at the end. A merged region is returned only on the row holding
		/// its anchor, and only when the walk has not passed the anchor's column; otherwise the
		/// walk jumps past the region's last column. For example, with B2:C4 merged, row 3 reaches
		/// B3, finds anchor B2 on another row, and continues at D3.
		/// </summary>
		public SpreadsheetCell? GetNextCellInRange(SpreadsheetCellRange range, SpreadsheetCell? startingCell)
		{
			int row, col;

			// Determine starting indices.
			if (startingCell.HasValue && range.Contains(startingCell.Value))
			{
				row = startingCell.Value.Row;
				// Starting after the starting cell's whole merged region prevents returning that
				// region again.
				col = GetCellRange(row, startingCell.Value.Column).LastColumn + 1;      // Start at the column after the starting cell.
			}
			else
			{
				row = range.FirstRow;
				col = range.FirstColumn;
			}

			while (true)
			{
				// Run out of rows.
				if (row > range.LastRow)
					break;

				// Finished the current row.
				if (col > range.LastColumn)
				{
					// On the last row. Done looping.
					if (row >= range.LastRow)
						break;

					row++;
					col = range.FirstColumn;
					continue;
				}

				// If the row is hidden.
				if (_worksheet.IsRowHidden(row))
				{
					row++;
					continue;
				}

				// Skip column if it's hidden.
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)col);
				if (columnBlock.Hidden)
				{
					col = columnBlock.LastColumnIndex + 1;
					continue;
				}

				SpreadsheetCellRange mergedCellsRange = GetCellRange(row, col);

				SpreadsheetCell firstCell = mergedCellsRange.UpperLeft;
				if (!mergedCellsRange.IsSingleCell)
				{
					// If the merged cells region contains a visible cell, get the first cell, otherwise get its upper left cell.
					SpreadsheetCell? firstVisibleCell = GetFirstVisibleCell(mergedCellsRange);
					if (firstVisibleCell.HasValue)
						firstCell = firstVisibleCell.Value;
				}

				if (firstCell.Row == row && firstCell.Column >= col)
					return firstCell;

				col = mergedCellsRange.LastColumn + 1;
			}

			return null;
		}

		internal int? GetNextVisibleColumn(int startingCol)
		{
			// Bounds the search by the worksheet's maximum column count.
			int lastCol = _worksheet.Columns.MaxCount - 1;
			return GetNextVisibleColumn(startingCol, lastCol);
		}

		/// <summary>
		/// Scans from the column after startingCol, skipping hidden blocks whole; null means every
		/// column through lastCol is hidden.
		/// </summary>
		internal int? GetNextVisibleColumn(int startingCol, int lastCol)
		{
			int i = startingCol + 1;

			while (i <= lastCol)
			{
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)i);
				if (!columnBlock.Hidden)
					return i;
				i = columnBlock.LastColumnIndex + 1;
			}

			return null;
		}

		internal int? GetNextVisibleRow(int startingRow)
		{
			// startingRow itself is never returned; the search ends at the last row the worksheet
			// allows.
			int lastRow = _worksheet.Rows.MaxCount - 1;

			if (_worksheet.DefaultRowHidden && startingRow + 1 <= lastRow)
			{
				// Perf: any row that has not been created yet is hidden, so only the created rows need to be checked.
				foreach (WorksheetRow row in _worksheet.Rows.GetItemsInRange(startingRow + 1, lastRow))
				{
					if (!row.Hidden)
						return row.Index;
				}
			}
			else
			{
				for (int i = startingRow + 1; i <= lastRow; i++)
				{
					if (!_worksheet.IsRowHidden(i))
						return i;
				}
			}

			return null;
		}

		/// <summary>
		/// Converts a splitter drop offset into a pane extent in twips, or 0 when no split is made:
		/// the offset lies outside (0, maxAvailableExtent), there are fewer than two scroll
		/// regions, or the snapped position falls outside the area. The offset is unzoomed, matched
		/// to an item in the first scroll region, snapped to that item's nearer edge, rezoomed and
		/// shifted by headerExtent. For example, at zoom 2 an offset of 150 becomes 75; an item
		/// spanning 60 to 80 has midpoint 70, so the split snaps to 80 and the result is the twips
		/// for 160 plus headerExtent.
		/// </summary>
		internal int GetPaneExtentForSplitterDrop(bool isRow, double relativeOffset, double maxAvailableExtent, double headerExtent)
		{
			if (relativeOffset <= 0 || relativeOffset >= maxAvailableExtent)
				return 0;

			IList<SpreadsheetScrollRegion> scrollRegions = isRow ? RowItems : ColumnItems;
			if (scrollRegions.Count < 2)
				return 0;

			// Adjust offset based on zoom level
			relativeOffset /= ZoomLevel;

			SpreadsheetScrollRegion scrollRegion = scrollRegions[0];
			WorksheetItemPosition pos = scrollRegion.GetItemFromRelativeOffset(relativeOffset);

			double startOffset = scrollRegion.GetRelativeOffset(pos, true, true);
			double endOffset = scrollRegion.GetRelativeOffset(pos, false, true);
			double avgOffset = startOffset + (endOffset - startOffset) / 2;

			// Snap the split to the nearer edge of the item under the offset.
			double splitPosition = relativeOffset > avgOffset ? endOffset : startOffset;

			// If the new split position would occur outside of the client area, don't use it.
			if (splitPosition < 1 || splitPosition >= maxAvailableExtent)
				return 0;

			return ConvertPixelsToTwips((splitPosition * ZoomLevel) + headerExtent);
		}

		/// <summary>
		/// Panes are stored row-major, so with two columns pane (1, 0) is index 2. An index outside
		/// Panes throws ArgumentOutOfRangeException.
		/// </summary>
		internal SpreadsheetPane GetPane(int row, int column)
		{
			int index = row * Columns.Count + column;
			if (index < 0 || index >= Panes.Count)
				throw new ArgumentOutOfRangeException();

			return Panes[index];
		}

		/// <summary>
		/// Without frozen panes the active pane is returned, and null when there is none. With
		/// frozen panes the index starts at the last pane and moves up one pane row when the cell
		/// lies within the first frozen row region, and left one pane when within the first frozen
		/// column region. For example, in a 2 by 2 layout a cell in both frozen regions maps to 3 -
		/// 2 - 1 = 0.
		/// </summary>
		internal SpreadsheetPane GetPaneForCell(SpreadsheetCell cell)
		{
			SpreadsheetPane pane = ActivePane;

			if (pane != null && HasFrozenPanes)
			{
				int paneIndex = Rows.Count * Columns.Count - 1;
				if (Rows.Count > 1 && Rows[0].IsFrozen && Rows[0].EndIndex >= cell.Row)
					paneIndex -= Columns.Count;

				if (Columns.Count > 1 && Columns[0].IsFrozen && Columns[0].EndIndex >= cell.Column)
					paneIndex--;

				pane = Panes[paneIndex];
			}

			return pane;
		}

		/// <summary>
		/// Walks the range in reverse, right to left then upward, returning the previous visible
		/// cell before startingCell or null. A merged region is returned only when the walk reaches
		/// its anchor exactly. On the anchor's row the walk jumps to the anchor's column, which the
		/// next pass returns; on other rows it jumps left of the region. For example, with B3:D3
		/// merged, reaching D3 moves to B3, which is then returned.
		/// </summary>
		internal SpreadsheetCell? GetPreviousCellInRange(SpreadsheetCellRange range, SpreadsheetCell? startingCell)
		{
			int row, col;

			// Determine starting indices.
			if (startingCell.HasValue && range.Contains(startingCell.Value))
			{
				row = startingCell.Value.Row;
				col = GetCellRange(row, startingCell.Value.Column).FirstColumn - 1;      // Start at the column before the starting cell.
			}
			else
			{
				// With no usable startingCell, the lower-right cell is examined first and can be
				// returned.
				row = range.LastRow;
				col = range.LastColumn;
			}

			while (true)
			{
				// Run out of rows.
				if (row < range.FirstRow)
					break;

				// Finished the current row.
				if (col < range.FirstColumn)
				{
					// On the first row. Done looping.
					if (row <= range.FirstRow)
						break;

					row--;
					col = range.LastColumn;
					continue;
				}

				// If the row is hidden.
				if (_worksheet.IsRowHidden(row))
				{
					row--;
					continue;
				}

				// Skip column if it's hidden.
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)col);
				if (columnBlock.Hidden)
				{
					// Leaving a hidden block through its first index minus one passes it in one
					// step.
					col = columnBlock.FirstColumnIndex - 1;
					continue;
				}


				SpreadsheetCellRange mergedCellsRange = GetCellRange(row, col);

				SpreadsheetCell cell = mergedCellsRange.UpperLeft;
				if (!mergedCellsRange.IsSingleCell)
				{
					// If the merged cells region contains a visible cell, get the first cell, otherwise get its upper left cell.
					SpreadsheetCell? firstVisibleCell = GetFirstVisibleCell(mergedCellsRange);
					if (firstVisibleCell.HasValue)
						cell = firstVisibleCell.Value;
				}

				if (cell.Column == col && cell.Row == row)
					return cell;

				if (cell.Row == row)
					col = cell.Column;
				else
					col = mergedCellsRange.FirstColumn - 1;
			}

			return null;
		}

		/// <summary>
		/// Scans leftward from startingCol - 1 to column 0, skipping hidden blocks whole.
		/// </summary>
		internal int? GetPreviousVisibleColumn(int startingCol)
		{
			int i = startingCol - 1;

			while (i >= 0)
			{
				WorksheetColumnBlock columnBlock = _worksheet.GetColumnBlock((short)i);
				if (!columnBlock.Hidden)
					return i;
				i = columnBlock.FirstColumnIndex - 1;
			}

			return null;
		}

		/// <summary>
		/// The loop branch scans downward from startingRow - 1 to 0; the DefaultRowHidden branch
		/// returns the first unhidden row that GetItemsInRange yields for 0..startingRow - 1.
		/// </summary>
		internal int? GetPreviousVisibleRow(int startingRow)
		{
			if (_worksheet.DefaultRowHidden && startingRow > 0)
			{
				// Perf: any row that has not been created yet is hidden, so only the created rows need to be checked.
				foreach (WorksheetRow row in _worksheet.Rows.GetItemsInRange(0, startingRow - 1, false))
				{
					if (!row.Hidden)
						return row.Index;
				}
			}
			else
			{
				for (int i = startingRow - 1; i >= 0; i--)
				{
					if (!_worksheet.IsRowHidden(i))
						return i;
				}
			}

			return null;
		}
	}
}
