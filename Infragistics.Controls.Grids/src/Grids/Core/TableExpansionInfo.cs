using System;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Controls.Grids.Undo;
using System.Windows.Controls;
using System.Windows;
using Infragistics.Controls.Editors;
using Infragistics.Undo;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids.Core;
using Infragistics.Undo.Implementation;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Works out, before an edit is committed, which single table an edit range next to or
    /// overlapping it should grow into, and applies that growth later through Execute.
    /// </summary>
    internal class TableExpansionInfo
    {
        private WorksheetTable _tableToExpand;
        private WorksheetRegionAddress _newRange;
        private WorksheetRegionAddress _rangeForExpand;

        private TableExpansionInfo()
        {
        }

        /// <summary>
        /// Horizontal growth needs the target rows to lie within the table's rows; vertical growth
        /// needs the target columns to lie within the table's columns.
        /// </summary>
        private static bool CanExpandTable(WorksheetTable table, WorksheetRegionAddress targetRange, bool horizontal)
        {
            WorksheetRegionAddress tableAddress = table.WholeTableAddress;

            if (horizontal)
            {
                return tableAddress.FirstRowIndex <= targetRange.FirstRowIndex && tableAddress.LastRowIndex >= targetRange.LastRowIndex;
            }
            else
            {
                return tableAddress.FirstColumnIndex <= targetRange.FirstColumnIndex && tableAddress.LastColumnIndex >= targetRange.LastColumnIndex;
            }
        }

        /// <summary>
        /// Returns null whenever expansion does not apply: more than one sheet or range, a
        /// protected sheet, several intersecting tables, or non-blank cells in the new area.
        /// </summary>
        internal static TableExpansionInfo Create(Worksheet[] worksheets, WorksheetRegionAddress[] ranges)
        {
            // An empty worksheets array passes this check and would fail on the index below, so
            // callers must pass exactly one sheet.
            if (null == worksheets || worksheets.Length > 1)
                return null;

            if (null == ranges || ranges.Length > 1)
                return null;

            Worksheet sheet = worksheets[0];
            WorksheetRegionAddress editRange = ranges[0];

            bool horizontal = false;

            WorksheetTable affectedTable = null;

            if (sheet.IsProtected)
                return null;

            // first look for candidate tables which intersect with the edit range
            foreach (WorksheetTable table in sheet.Tables)
            {
                WorksheetRegionAddress wholeTableAddress = table.WholeTableAddress;

                if (wholeTableAddress.IntersectsWith(editRange))
                {
                    if (null == affectedTable)
                    {
                        affectedTable = table;
                    }
                    else if (affectedTable != table)
                    {
                        // An edit touching two different tables is ambiguous, so no table grows.
                        return null;
                    }
                }
            }

            // if there was a single intersecting table then try to expand it
            if (null != affectedTable)
            {
                // if the table simply contains the edit range then there 
                // is noting that needs to be expanded, bail out
                WorksheetRegionAddress wholeTableAddress = affectedTable.WholeTableAddress;
                if (wholeTableAddress.Contains(editRange))
                    return null;

                if (CanExpandTable(affectedTable, editRange, true))
                {
                    // The table only grows right or down, so an edit starting left of the table
                    // cannot be taken in.
                    if (editRange.FirstColumnIndex < affectedTable.WholeTableAddress.FirstColumnIndex)
                        return null;
                    
                    horizontal = true;
                }
                else if (CanExpandTable(affectedTable, editRange, false))
                {
                    // Same rule for vertical growth: an edit starting above the table is rejected.
                    if (editRange.FirstRowIndex < affectedTable.WholeTableAddress.FirstRowIndex)
                        return null;

                    horizontal = false;
                }
                else
                {
                    // can't expand this table, bail out
                    return null;
                }
            }
            else
            {
                // look for a table which immediately precedes where we want the edit range to go.
                // that is, a table which is to the left - that is what is in the row that begins the edit - ends in the column just before the edit range - 1
                // or a table which is on top - that is, what is in the column that begins the edit - ends exactly one row before the edit range - 1

                // look for a table on the left
                // Suppose our edit range chosen was 
                // |      A      |     B    |     C    |Figure A
                //==============================
                // |  45,21,17   | 216 sum  |          |
                //-------------|----------|-----------
                // | edited cell | next     | and so on|
                //-------------------------------------

                // this is the table that busnders Column A and is represented here as the area 45,21,17, we expect the extension to B2 to cause a table augmentation
                if (editRange.FirstColumnIndex > 0)
                {
                    foreach (WorksheetTable table in sheet.Tables)
                    {
                        WorksheetRegionAddress wholeTableAddressTemp = table.WholeTableAddress;

                        WorksheetRegionAddress wholeTableAddress = table.WholeTableAddress;
                        // The table must end exactly one column before the edit, e.g. a table
                        // ending in column A (index 0) qualifies for an edit starting in B (index
                        // 1).
                        if (wholeTableAddress.LastColumnIndex + 1 == editRange.FirstColumnIndex &&
                            CanExpandTable(table, editRange, true))
                        {
                            horizontal = true;
                            affectedTable = table;
                            break;
                        }
                    }
                }

                // next look for a table on top
                // Suppose our edit range chosen was 
                // |      A      |     B    |     C    |Figure B
                //==============================
                //  1   45,21,17
                //--------------
                //  2   216 sum
                //--------------
                //  3
                // this is the table that busnders Column A and is represented here as the area 45,21,17, we expect the extension to B2 to cause a table augmentation
                if (null == affectedTable)
                {
                    if (editRange.FirstRowIndex > 0)
                    {
                        // this means that the table has to be at least 2 rows high
                        // A     B     C
                        // 45    21    17
                        // 216 sum

                        // which means that the "bottom" of the table has to begin at row - 1
                        //45    21    17
                        // 216 sum <- here

                        foreach (WorksheetTable table in sheet.Tables)
                        {
                            WorksheetRegionAddress wholeTableAddressTemp = table.WholeTableAddress;
                            WorksheetRegionAddress wholeTableAddress = table.WholeTableAddress;
                            // A table with a visible totals row is not grown downward, since the
                            // new row would fall below the totals.
                            if (wholeTableAddress.LastRowIndex + 1 == editRange.FirstRowIndex &&
                                false == table.IsTotalsRowVisible &&
                                CanExpandTable(table, editRange, false))
                            {
                                horizontal = false;
                                affectedTable = table;
                                break;
                            }
                        }
                    }
                }

                if (null == affectedTable)
                    return null;
            }

            // Growth covers only the strip between the old table edge and the far edge of the
            // edit, spanning the table's full height or width.
            WorksheetRegionAddress oldRange = affectedTable.WholeTableAddress;

            WorksheetRegionAddress rangeForExpand;

            if (horizontal)
            {
                // For a table in A1:C5 and an edit reaching E3, this strip is D1:E5.
                rangeForExpand = new WorksheetRegionAddress(
                    oldRange.FirstRowIndex,
                    oldRange.LastRowIndex,
                    (short)(oldRange.LastColumnIndex + 1),
                    editRange.LastColumnIndex);
            }
            else
            {
                rangeForExpand = new WorksheetRegionAddress(
                    oldRange.LastRowIndex + 1,
                    editRange.LastRowIndex,
                    oldRange.FirstColumnIndex,
                    oldRange.LastColumnIndex);
            }

            // check that the cells in the range excluding the current edit window are blank
            foreach (Infragistics.Documents.Excel.WorksheetRow row in sheet.Rows.GetItemsInRange(rangeForExpand.FirstRowIndex, rangeForExpand.LastRowIndex))
            {
                // Any value in the strip outside the edit itself would be pulled into the table,
                // so its presence cancels the expansion.
                foreach (var dataContext in row.GetCellsWithData(
                    rangeForExpand.FirstColumnIndex, 
                    rangeForExpand.LastColumnIndex, 
                    true))
                {
                    if (dataContext.HasValue)
                    {
                        if (!editRange.Contains(row.Index, dataContext.ColumnIndex))
                        {
                            return null;
                        }
                    }
                }
            }

            // Check that there is no overlap of the extended part with merged cells regions.
            foreach (var region in sheet.MergedCellsRegions)
            {
                // Tables cannot span merged regions partly, so any overlap cancels the expansion.
                if (region.IntersectsWith(rangeForExpand.FirstRowIndex, rangeForExpand.FirstColumnIndex, rangeForExpand.LastRowIndex, rangeForExpand.LastColumnIndex))
                    return null;
            }

            TableExpansionInfo tableExpansionInfo = new TableExpansionInfo();

            tableExpansionInfo._tableToExpand = affectedTable;

            if (horizontal)
            {
                // Only the far edge moves; the table's start row and column stay as they were.
                tableExpansionInfo._newRange = oldRange.WithLastColumnIndex(editRange.LastColumnIndex);
            }
            else
            {
                tableExpansionInfo._newRange = oldRange.WithLastRowIndex(editRange.LastRowIndex);
            }

            tableExpansionInfo._rangeForExpand = rangeForExpand;

            return tableExpansionInfo;
        }

        /// <summary>
        /// Grows the table holding the active cell downward before a multi-row edit that runs past
        /// its data rows, returning true only if the table changed.
        /// </summary>
        internal static bool DoPreEditTableExpansion(Worksheet[] worksheets, WorksheetRegionAddress[] ranges, WorksheetCellAddress activeCell)
        {
            // Only the first sheet is used; an empty array would fail on the index below.
            if (null == worksheets || worksheets.Length > 1)
                return false;

            Worksheet worksheet = worksheets[0];

            // handle pre-edit for tables
            WorksheetTable tableContainingActiveCell = worksheet.GetCellAssociatedTableInternal(activeCell.RowIndex, activeCell.ColumnIndex) as WorksheetTable;

            if (null == tableContainingActiveCell)
                return false;

            WorksheetRegionAddress range = tableContainingActiveCell.WholeTableAddress;

            // here we need to append the remaining rows if the numbers of rows we are using to fill is greater than the rows
            // in the table
            int numberOfRowsToAdd = 0;

            // number of rows before totals row
            WorksheetRegionAddress rangeWithoutTotals = tableContainingActiveCell.IsTotalsRowVisible ? range.WithLastRowIndex(range.LastRowIndex - 1) : range;

            foreach (WorksheetRegionAddress editRange in ranges)
            {
                if (!rangeWithoutTotals.Contains(editRange))
                {
                    // we only want to append rows to tables if the selection intersects the table
                    if (range.IntersectsWith(editRange))
                    {
                        // next we need to evaluate whether this edit range is a horizontal or vertical expansion
                        // look for a table on top - if the edit range is 1 rows high then it can't be an append table on top
                        if (rangeWithoutTotals.IntersectsWith(editRange) || false == range.IntersectsWith(editRange) || editRange.Height != 1)
                            numberOfRowsToAdd = Math.Max(numberOfRowsToAdd, editRange.LastRowIndex - rangeWithoutTotals.LastRowIndex);
                    }
                }
            }

            // Zero means every edit range already fits within the data rows.
            if (0 == numberOfRowsToAdd)
                return false;

            // now we need to figure out how many rows to append.
            // For example
            // General 10,000.00 43,000.00  171,000.00
            // x       yy        aaa
            // x       yyyyyyyyy 456,456
            // x      
            // x      - numberOfRowsToAdd = 3
            // z      - but we need to see if we need to add table rows in between so we figure out whether there is data between the table and the numberOfRowsToAdd
            // a      - in this case we'll see that rows at index 6 and 7 have no data, but that row at index 8 does. We need to append 3 rows to the table,
            // b      to put the table contents in line with the data as it is - since we added 3 rows we only need to append 2 
            // c      rows to the table so that rows
            // d 
            // e 
            // f 
            // g 
            // h 
            // i 
            // j 
            // k 
            // l 
            // m 
            // n 
            // General 10,000.00 43,000.00  171,000.00
            // x       yy        aaa
            // x       yyyyyyyyy 456,456
            // x                 
            // x                       - numberOfRowsToAdd = 3
            // z
            // a
            // b
            // c
            // d
            // e
            // f
            // g
            // h
            // i
            // j
            // k
            // l
            // m
            // n

            int indexOfFirstRowWithContent = range.LastRowIndex + numberOfRowsToAdd;

            // next look for rows within our range with data in them
            foreach (Infragistics.Documents.Excel.WorksheetRow row in worksheet.Rows.GetItemsInRange(range.LastRowIndex + 1, range.LastRowIndex + numberOfRowsToAdd))
            {
                foreach (var dataContext in row.GetCellsWithData(range.FirstColumnIndex, range.LastColumnIndex, true))
                {
                    if (dataContext.HasValue)
                    {
                        indexOfFirstRowWithContent = row.Index;
                        break;
                    }
                }
                // Stops at the first row holding data; the rows before it are empty and can be
                // absorbed by a resize.
                if (indexOfFirstRowWithContent < range.LastRowIndex + numberOfRowsToAdd)
                {
                    break;
                }
            }

            // With table ending at row 5, numberOfRowsToAdd 3 and data first found at row 7,
            // additionalRows is 2 and rowsToInsert is 1.
            int additionalRows = indexOfFirstRowWithContent - range.LastRowIndex;
            int rowsToInsert = numberOfRowsToAdd - additionalRows;

            if (rowsToInsert > 0)
            {
                // Inserting at the data area height appends the rows after the last data row,
                // pushing existing data down.
                tableContainingActiveCell.InsertDataRows(tableContainingActiveCell.DataAreaRegion.Height, rowsToInsert);
            }

            if (additionalRows > 0)
            {
                WorksheetRegionAddress resizeRange = tableContainingActiveCell.WholeTableAddress;
                resizeRange = resizeRange.WithLastRowIndex(resizeRange.LastRowIndex + additionalRows);
                // Resizing takes in the empty rows below without shifting cells.
                tableContainingActiveCell.Resize(resizeRange.ToString(), CellReferenceMode.A1);
            }

            return true;
        }

        /// <summary>
        /// Resizes the table to the new range when the range being expanded into holds data
        /// and does not overlap another table.
        /// </summary>
        internal void Execute()
        {
            // Don't proceed if the table is removed.
            if (null == _tableToExpand.Worksheet)
                return;

            // see if we are expanding into a range which is also part of an existing table. This would mean that the new range
            // is not empty and we should leave as is. This could happen if the data that was being entered was 
            //
            // 2008 | Q1 | Q2 | Q3 | New Q4
            // X    | x1 | x2 | x3 | 
            // Y    |    |    |    |
            //
            // as opposed to
            //
            // 2008 | Q1 | Q2 | Q3 | New Q4
            // X    | x1 | x2 | x3 | x4
            // Y    |    |    |    |x5
            foreach (WorksheetTable table in _tableToExpand.Worksheet.Tables)
            {
                // Any table already covering the strip means it belongs to that table, so this one
                // is left alone.
                if (table.WholeTableAddress.IntersectsWith(_rangeForExpand))
                {
                    return;
                }
            }

            bool rangeForExpansionIsEmpty = true;

            foreach (Infragistics.Documents.Excel.WorksheetRow row in _tableToExpand.Worksheet.Rows.GetItemsInRange(_rangeForExpand.FirstRowIndex, _rangeForExpand.LastRowIndex))
            {
                foreach (var dataContext in row.GetCellsWithData(
                    _rangeForExpand.FirstColumnIndex, 
                    _rangeForExpand.LastColumnIndex, 
                    true))
                {
                    if (dataContext.HasValue)
                    {
                        rangeForExpansionIsEmpty = false;
                        break;
                    }
                }
                if (!rangeForExpansionIsEmpty)
                    break;
            }

            // A resize happens only once the strip holds data, so an edit that left it empty does
            // not grow the table.
            if (!rangeForExpansionIsEmpty)
            {
                if (this._tableToExpand.WholeTableAddress != this._newRange)
                {
                    _tableToExpand.Resize(this._newRange.ToString(), CellReferenceMode.A1);
                }                
            }
        }
    }
}
