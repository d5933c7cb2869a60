/*
 * Copies a selection as a complete workbook stream in the IGExcel format, and pastes it back from
 * that format. Save writes the selected cells through a SelectionWorkbookSaveFilter, which limits
 * the saved sheets, rows and merged regions to what the context's CellRegionMap covers. Save also
 * adds a companion IdFormat string holding the source workbook's GUID and loading path. Load
 * reloads the stream, puts that identity back onto the loaded workbook, and decides whether the
 * pasted formulas need an external workbook reference before handing everything to
 * LoadFromWorkbook.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization;
using IG = Infragistics;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// A custom serialization provider for Infragistics' clipboard format (IGExcel)
    /// </summary>
    internal class IGExcelSerializationProvider : ExcelWorkbookSerializationProvider
    {
        #region Constants

        /// <summary>
        /// Clipboard key for the serialized workbook stream that Save writes and Load reads.
        /// </summary>
        internal const string Format = "IGExcel";
        /// <summary>
        /// Clipboard key for the "guid;loadingPath" text that Save writes alongside the stream and
        /// Load parses.
        /// </summary>
        internal const string IdFormat = "IGExcelId";

        #endregion Constants

        #region Constructor

        internal IGExcelSerializationProvider() : base(Format)
        {
        }

        #endregion Constructor

        #region Base class overrides

        #region Load

        public override bool Load(WorkbookDataObjectLoadContext context)
        {
            if (context.GetDataPresent(Format))
            {
                // When the data under Format is not a Stream, the method skips the whole block and
                // returns false.
                Stream stream = context.GetData(Format) as Stream;
                if (stream != null)
                {
                    WorkbookReferenceBase srcWorkbookRef = null;
                    WorkbookLoadOptions options = null;
                    Workbook srcWorkbook = Workbook.Load(stream, options);

                    // The id string is optional; without it the workbook keeps its loaded identity
                    // and srcWorkbookRef stays null.
                    string idString = context.GetDataAsString(IdFormat);
                    if (!string.IsNullOrEmpty(idString))
                    {
                        int delimiterIndex = idString.IndexOf(';');
                        // A missing ';' or a ';' at index 0 skips identity restoration. For
                        // example, "guid;C:\a.xlsx" splits at index 36, while "guid;" yields a
                        // null loadingPath because the delimiter is the last character.
                        if (delimiterIndex > 0)
                        {
                            // The Guid constructor throws on text that is not a valid GUID.
                            Guid workbookId = new Guid(idString.Substring(0, delimiterIndex));
                            string loadingPath = delimiterIndex < idString.Length - 1 ? idString.Substring(delimiterIndex + 1) : null;                            

                            // Giving the loaded copy the source's id and path lets
                            // LoadFromWorkbook match references that pointed back at the source.
                            srcWorkbook.UniqueId = workbookId;
                            srcWorkbook.LoadingPath = loadingPath;

                            // We need to get the WorkbookReference using the workbookId
                            // and resolveReferences === false passed into LoadFromWorkbook will take care of
                            // updating the references in the removed source workbook to point to the appropriate
                            // workbook.
                            //
                            if (workbookId != context.Workbook.UniqueId)
                            {
                                // This method will create the workbook reference if it doesn't exist and also it
                                // will add the removed workbook to the WorkbookReferenceService if needed.
                                // The fallback workbook name of Book1 makes sure it is added to the recently used lists.
                                //
                                srcWorkbookRef = context.Workbook.GetWorkbookReference(loadingPath ?? "Book1");

                                // To make it consistent with Copy-Paste, if the source and the destination workbooks are the
                                // same then do not create an external workbook reference
                                //
                                if (srcWorkbookRef == context.Workbook.CurrentWorkbookReference)
                                    srcWorkbookRef = null;
                            }
                        }
                    }

                    // The result is whatever LoadFromWorkbook reports; a null srcWorkbookRef means
                    // no external reference is used.
                    return LoadFromWorkbook(context, srcWorkbook, false, srcWorkbookRef);
                }
            }

            // Reached when the IGExcel format is absent or its data is not a Stream.
            return false;
        }

        #endregion Load

        #region Save

        public override bool Save(WorkbookDataObjectSaveContext context)
        {
            MemoryStream ms = new MemoryStream();
            // The filter makes the workbook save only the selection described by the context, not
            // the whole workbook.
            WorkbookSaveOptions options = new WorkbookSaveOptions(null);
            options.Filter = new SelectionWorkbookSaveFilter(context);
            options.IgnoreOpenPassword = true;

            // Above 16,384,000 cells the context is asked for confirmation; a refusal returns
            // false before anything is added to the data object.
            long totalCellCount = GetCellCount(context.CellRegionMap, context.Worksheets.ToArray(), 1);
            if (totalCellCount > 16384000L &&
                context.ShouldProcessLargeCellCount() == false)
            {
                return false;
            }

            // The path is captured before Save so that both the workbook and the id string keep
            // the value it had before saving.
            String loadingPathOnCopy = context.Workbook.LoadingPath;
            context.Workbook.Save(ms, options);
            // Restore the loading path that was stored before saving
            context.Workbook.LoadingPath = loadingPathOnCopy;
            // Rewinds the stream so that a reader starts at the first byte rather than at the end
            // of the written data.
            ms.Position = 0;
            context.AddData(Format, ms);
            // The "D" format gives the 36-character hyphenated GUID, which Load expects before the
            // ';'. A null path concatenates as empty, giving "guid;".
            string idString = context.Workbook.UniqueId.ToString("D") + ";" + loadingPathOnCopy;
            context.AddData(IdFormat, idString);
            return true;
        }

        #endregion Save

        #region SelectionWorkbookSaveFilter

        /// <summary>
        /// Save filter that narrows the workbook's output to the copied region. When columns are
        /// selected, the row queries fall back to DefaultWorkbookSaveFilter.
        /// </summary>
        private class SelectionWorkbookSaveFilter : WorkbookSaveFilter
        {
            #region Member Variables

            private WorkbookDataObjectSaveContext _context;

            #endregion Member Variables

            #region Constructor

            internal SelectionWorkbookSaveFilter(WorkbookDataObjectSaveContext saveContext)
            {
                _context = saveContext;
            }

            #endregion Constructor

            #region Base class overrides

            #region GetAllocatedRowCount

            /// <summary>
            /// Must agree with GetRows in the non-forced case, so it counts exactly the rows
            /// GetAllocatedRows would yield.
            /// </summary>
            public override int GetAllocatedRowCount(Worksheet worksheet)
            {
                if (this.HasColumnSelection(worksheet))
                    return DefaultWorkbookSaveFilter.Instance.GetAllocatedRowCount(worksheet);

                // we have to count the allocated rows within our selected 
                // rows since GetAllocatedRows (which is only called when 
                // forceRowAllocation is false, iterates all the allocated rows
                return GetAllocatedRows(worksheet).Count();
            }

            #endregion // GetAllocatedRowCount

            #region GetMaxRowCount

            public override int GetMaxRowCount(Worksheet worksheet)
            {
                if (this.HasColumnSelection(worksheet))
                    return DefaultWorkbookSaveFilter.Instance.GetMaxRowCount(worksheet);

                // The row extent of the saved data is the height of the source region rather than
                // the worksheet's.
                return _context.CellRegionMap.SourceHeight;
            }

            #endregion // GetMaxRowCount

            #region GetMergedCells

            /// <summary>
            /// Returns the merged cells to be saved for the specified worksheet.
            /// </summary>
            /// <param name="worksheet">The worksheet for which the merged cells are being requested.</param>
            /// <returns>The list of <see cref="WorksheetMergedCellsRegion"/> that should be saved in that worksheet.</returns>
            public override IEnumerable<WorksheetMergedCellsRegion> GetMergedCells(Worksheet worksheet)
            {
                foreach (var mergedCell in worksheet.MergedCellsRegions)
                {
                    // Merged regions that CellRegionMap.DoesSourceContain rejects are dropped from
                    // the output.
                    if (_context.CellRegionMap.DoesSourceContain(mergedCell.Address))
                        yield return mergedCell;
                }
            }

            #endregion // GetMergedCells

            #region GetRows

            public override IEnumerable<WorksheetRow> GetRows(Worksheet worksheet, bool forceRowAllocation)
            {
                if (this.HasColumnSelection(worksheet))
                    return DefaultWorkbookSaveFilter.Instance.GetRows(worksheet, forceRowAllocation);

                // Forced allocation walks every row index in each source range; otherwise only the
                // rows the collection returns for each range are yielded.
                if (forceRowAllocation)
                    return GetAllRows(worksheet);
                else
                    return GetAllocatedRows(worksheet);
            }

            #endregion // GetRows

            #region GetSheets

            public override IList<Sheet> GetSheets(Workbook workbook)
            {
                // The saved sheets come from the context, whatever workbook is passed in.
                return _context.Sheets;
            }

            #endregion // GetSheets

            #endregion Base class overrides

            #region Methods

            [Conditional("DEBUG")]
            private void AssertWorkbook(Workbook wb)
            {
            }

            [Conditional("DEBUG")]
            private void AssertWorkbook(Worksheet ws)
            {
            }

            /// <summary>
            /// lastProcessedRow carries across ranges so that a start pulled back by GetStartingRow
            /// never yields a row twice.
            /// </summary>
            private IEnumerable<WorksheetRow> GetAllocatedRows(Worksheet ws)
            {
                var rows = ws.Rows;
                int lastProcessedRow = -1;

                foreach (var rowPair in _context.CellRegionMap.SourceRows)
                {
                    int startingRow = GetStartingRow(rowPair.Start, lastProcessedRow, rows);
                    foreach (var row in rows.GetItemsInRange(startingRow, rowPair.End))
                        yield return row;

                    lastProcessedRow = rowPair.End;
                }
            }

            private IEnumerable<WorksheetRow> GetAllRows(Worksheet ws)
            {
                var rows = ws.Rows;
                int lastProcessedRow = -1;

                foreach (var rowPair in _context.CellRegionMap.SourceRows)
                {
                    int startingRow = GetStartingRow(rowPair.Start, lastProcessedRow, rows);

                    // Indexes every row from startingRow through End inclusive, unlike
                    // GetItemsInRange.
                    for (int i = startingRow; i <= rowPair.End; i++)
                        yield return rows[i];

                    lastProcessedRow = rowPair.End;
                }
            }

            /// <summary>
            /// Only adjusts the start when the range is not contiguous with the previous one,
            /// meaning rowIndex is greater than lastProcessedRow + 1. Example: if lastProcessedRow
            /// is 4, rowIndex is 10 and row 10 holds an array formula spanning rows 7–12, the start
            /// becomes 7; if that formula began at row 3, the start is clamped to 5. Only the cells
            /// of the starting row are inspected.
            /// </summary>
            private static int GetStartingRow(int rowIndex, int lastProcessedRow, WorksheetRowCollection rows)
            {
                int startingRow = rowIndex;

                if (startingRow > lastProcessedRow + 1)
                {
                    var row = rows.GetIfCreated(startingRow);

                    if (row != null)
                    {
                        foreach (CellDataContext cell in row.GetCellsWithData(0, int.MaxValue, true))
                        {
                            if (cell.HasValue && cell.IsFormula)
                            {
                                Formula formula = row.GetCellFormulaInternal(cell.ColumnIndex);

                                // ArrayFormulas can be formed from rows prior to the region being searched
                                if (formula.Type == FormulaType.Array)
                                {
                                    ArrayFormula af = (ArrayFormula)formula;
                                    startingRow = Math.Min(startingRow, af.CellRange.FirstRow);
                                }
                            }
                        }
                    }

                    if (startingRow < lastProcessedRow + 1)
                        startingRow = lastProcessedRow + 1;
                }

                return startingRow;
            }

            /// <summary>
            /// The worksheet argument is unused; the answer comes from the context's single
            /// HasSelectedColumns flag.
            /// </summary>
            private bool HasColumnSelection(Worksheet ws)
            {
                return _context.HasSelectedColumns;
            }

            #endregion // Methods
        }

        #endregion // SelectionWorkbookSaveFilter

        #endregion Base class overrides
    }
}
