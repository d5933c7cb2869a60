/*
 * Moves delimited plain text between a clipboard data object and worksheet cells. Load takes the
 * data object's text (a string or a stream) and parses it into rows of fields with
 * PlainTextReader. It fits the active selection to the parsed size, rejects targets that cut
 * merged cells, runs the context's validators, then writes each field into every selected
 * worksheet, either as a parsed value or through a paste math operation. Save widens the context's
 * cell region map with GetVisibleUnion and writes the selected worksheet's cell text row by row
 * through PlainTextWriter, filling rows absent from the row collection with empty values.
 * Subclasses supply the load delimiters and call the protected Load and Save with their own reader
 * or writer.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    #region PlainTextWorkbookSerializationProvider Class
    /// <summary>
    /// Both directions use a double quote as the text qualifier unless a caller passes another to
    /// the protected overloads.
    /// </summary>
    internal abstract class PlainTextWorkbookSerializationProvider : WorkbookSerializationProviderBase
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PlainTextWorkbookSerializationProvider"/> class for loading or saving.
        /// </summary>
        /// <param name="supportedFormats">
        /// The <see cref="System.Windows.DataObject"/> formats the provider supports.
        /// </param>
        protected PlainTextWorkbookSerializationProvider(params string[] supportedFormats)
            : base(supportedFormats)
        {
        }
        #endregion // Constructor

        #region Public Methods
        /// <summary>
        /// Loads the data from the clipboard into the worksheet.
        /// </summary>
        /// <param name="context">An object containing the state used during the clipboard load operation.</param>
        /// <returns>
        /// true if the clipboard held plain text that was loaded; otherwise, false.
        /// </returns>
        public override bool Load(WorkbookDataObjectLoadContext context)
        {
            // The format comes from the context; if it is absent or yields null data, the method
            // returns false without raising an error.
            string requestedFormat = context.Format;

            object val = context.GetDataPresent(requestedFormat) ? context.GetData(requestedFormat) : null;
            if (val == null)
                return false;

            // String data is parsed directly; stream data goes through a StreamReader, and
            // disposing that reader also closes the stream.
            string val1 = val as string;
            if (val1 != null)
            {
                using (StringReader sr = new StringReader(val1))
                    return this.Load(context, sr, this.LoadDelimiters, '"');
            }

            // Data that is neither a string nor a Stream is treated as unsupported.
            Stream val2 = val as Stream;
            if (val2 == null)
                return false;

            using (StreamReader sr = new StreamReader(val2))
                return this.Load(context, sr, this.LoadDelimiters, '"');
        }
        #endregion // Public Methods

        #region Property Overrides
        /// <summary>
        /// The separators used to split each loaded line into fields.
        /// </summary>
        public abstract char[] LoadDelimiters { get; }
        #endregion // Property Overrides

        #region Base Class Overrides

        #region Load

        /// <summary>
        /// Adapter passed to SpreadsheetEditHelper.GetNewValue; one instance is reused for every
        /// pasted cell, so Text and TargetCellFormat are reassigned before each parse, and
        /// CreateDocument supplies no formatted document.
        /// </summary>
        private class ParseEditValue : ISpreadsheetEditorValue
        {
            internal WorksheetCellFormatData TargetCellFormat { get; set; }

            internal string Text { get; set; }

            public IGFormattedTextDocument CreateDocument()
            {
                return null;
            }

            public string UnformattedText
            {
                get { return this.Text; }
            }

            public WorksheetCellFormatData EditCellFormat
            {
                get { return this.TargetCellFormat; }
            }
        }

        /// <summary>
        /// When the map has more than one column or row range, adds the visible columns and rows
        /// lying between consecutive ranges, so saved text keeps visible cells between
        /// noncontiguous selections; a map with single ranges comes back unchanged.
        /// </summary>
        private static CellRegionMapBase GetVisibleUnion(CellRegionMapBase regionMap, Worksheet ws)
        {
            IntRange[] cols = regionMap.SourceColumns;
            IntRange[] rows = regionMap.SourceRows;

            if (cols.Length > 1)
            {
                SortedIntRangeList list = new SortedIntRangeList();
                for (int i = 0; i < cols.Length; i++)
                {
                    IntRange range = cols[i];
                    list.AddRange(range.Start, range.End);

                    // if we have some gaps between ranges then if any are hidden
                    if (i < cols.Length - 1)
                    {
                        int nextStart = cols[i + 1].Start;
                        int curIndex = range.End + 1;

                        while (curIndex < nextStart)
                        {
                            // A column block spans several columns with one hidden state; jumping
                            // to LastColumnIndex + 1 skips the whole block, and Math.Min keeps an
                            // added span inside the gap.
                            WorksheetColumnBlock cb = ws.GetColumnBlock((short)curIndex);

                            if (cb.Hidden == false)
                                list.AddRange(curIndex, Math.Min(nextStart - 1, cb.LastColumnIndex));

                            curIndex = cb.LastColumnIndex + 1;
                        }
                    }
                }

                cols = new IntRange[list.RangeCount];
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = new IntRange((short)list.GetRangeStart(i), (short)list.GetRangeEnd(i));
            }

            if (rows.Length > 1)
            {
                // Rows missing from the Rows collection take the worksheet's default hidden state,
                // so gap spans without row objects are added only when rows are shown by default.
                bool showRows = ws.DefaultRowHidden == false;
                
                SortedIntRangeList list = new SortedIntRangeList();
                for (int i = 0; i < rows.Length; i++)
                {
                    IntRange range = rows[i];
                    list.AddRange(range.Start, range.End);

                    // if we have some gaps between ranges then if any are hidden
                    if (i < rows.Length - 1)
                    {
                        int nextStart = rows[i + 1].Start;
                        int curIndex = range.End + 1;

                        // Only existing rows in the gap are enumerated; the span between curIndex
                        // and each existing row consists of missing rows and follows the default
                        // state.
                        foreach (WorksheetRow row in ws.Rows.GetItemsInRange(curIndex, nextStart - 1))
                        {
                            int rowIndex = row.Index;

                            if (curIndex < rowIndex && showRows)
                                list.AddRange(curIndex, rowIndex - 1);

                            if (row.Hidden == false)
                                list.Add(rowIndex);

                            curIndex = rowIndex + 1;
                        }

                        // Missing rows after the last existing row in the gap.
                        if (curIndex < nextStart && showRows)
                            list.AddRange(curIndex, nextStart - 1);
                    }
                }

                rows = new IntRange[list.RangeCount];
                for (int i = 0; i < rows.Length; i++)
                    rows[i] = new IntRange(list.GetRangeStart(i), list.GetRangeEnd(i));
            }

            // A reference comparison; the arrays are replaced only when more than one range was
            // merged, so an unchanged map is returned as is.
            if (cols != regionMap.SourceColumns || rows != regionMap.SourceRows)
            {
                // Builds the cross product in row-major order: 2 row ranges by 3 column ranges
                // give 6 addresses, range (r, c) at index r * 3 + c.
                var addresses = new WorksheetRegionAddress[cols.Length * rows.Length];
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < cols.Length; c++)
                        addresses[r * cols.Length + c] = new WorksheetRegionAddress(rows[r].Start, rows[r].End, (short)cols[c].Start, (short)cols[c].End);
                }

                if (addresses.Length == 1)
                    regionMap = new CellRegionMapSingle(addresses[0]);
                else
                    regionMap = new CellRegionMapMany(addresses);
            }

            return regionMap;
        }

        /// <summary>
        /// Parsed rows can be ragged; the width is the longest of the first height rows, so rows
        /// that will not be pasted do not widen the target.
        /// </summary>
        private static int GetWidth(List<string[]> results, int height)
        {
            int maxWidth = 0;
            for (int h = 0; h < height; h++)
                maxWidth = Math.Max(results[h].Length, maxWidth);

            return maxWidth;
        }

        protected bool Load(WorkbookDataObjectLoadContext context, TextReader sr, char[] delimiters, char? textQualifier = '"')
        {
            Workbook workbook = context.Workbook;
            // Every selected worksheet is a paste target, but the target range is read from the
            // selected worksheet's active pane.
            Worksheet[] sheetsTarget = SpreadsheetUtilities.GetSelectedWorksheets(workbook);
            Worksheet activeWorksheet = workbook.WindowOptions.SelectedWorksheet;
            var selectedRange = activeWorksheet.DisplayOptions.Selection.GetSelection(activeWorksheet.DisplayOptions.ActivePane).Ranges.ToArray();

            // OnError throws a WorkbookSerializationLoadException, so a multi-range selection
            // aborts the paste.
            if (selectedRange.Length > 1)
            {
                context.OnError(WorkbookSerializationLoadError.MultipleTargetRanges);
                return false;
            }

            var cellRangesTarget = selectedRange[0];
            // Load the data from the source into lists of lists. We need to process the source in this form because the
            // source can vary in height and width, and because when Copy & Pasting to a target of equal dimensions,
            // the source should be treated as if it were the height and width of the target.
            List<string[]> results = PlainTextReader.Read(sr, false, textQualifier, delimiters, 32759);

            // Empty parsed text pastes nothing and returns false.
            int sourceHeight = results.Count;
            if (sourceHeight == 0)
                return false;

            // Only a multi-row target can clip the source height. Source of 5 rows: a 3-row target
            // pastes 3 rows, while a 1-row or 8-row target pastes 5 and is resized to 5 rows
            // below.
            if (cellRangesTarget.Height > 1 && cellRangesTarget.Height < sourceHeight)
                sourceHeight = cellRangesTarget.Height;

            // Width follows the same rule as height, using the clipped row count.
            int sourceWidth = GetWidth(results, sourceHeight);
            if (cellRangesTarget.Width > 1 && cellRangesTarget.Width < sourceWidth)
                sourceWidth = cellRangesTarget.Width;

            // When a dimension differs, the target is rebuilt from its first cell with the source
            // size, so larger targets shrink and single cells grow.
            bool isTargetUnder = cellRangesTarget.Width != sourceWidth;
            bool isTargetTaller = cellRangesTarget.Height != sourceHeight;
            if (isTargetUnder || isTargetTaller)
                cellRangesTarget = new WorksheetRegionAddress(cellRangesTarget.FirstRowIndex, isTargetTaller ? cellRangesTarget.FirstRowIndex + sourceHeight - 1 : cellRangesTarget.LastRowIndex, cellRangesTarget.FirstColumnIndex, isTargetUnder ? (short)(cellRangesTarget.FirstColumnIndex + sourceWidth - 1) : cellRangesTarget.LastColumnIndex);

            // Clamps the target to the workbook's row and column limits and recomputes the source
            // size to match, dropping data past the sheet edge.
            if (cellRangesTarget.LastRowIndex >= workbook.MaxRowCount || cellRangesTarget.LastColumnIndex >= workbook.MaxColumnCount)
            {
                cellRangesTarget = new WorksheetRegionAddress(cellRangesTarget.FirstRowIndex, Math.Min(cellRangesTarget.LastRowIndex, workbook.MaxRowCount - 1), cellRangesTarget.FirstColumnIndex, (short)Math.Min((int)cellRangesTarget.LastColumnIndex, workbook.MaxColumnCount - 1));
                sourceHeight = cellRangesTarget.LastRowIndex - cellRangesTarget.FirstRowIndex + 1;
                sourceWidth = cellRangesTarget.LastColumnIndex - cellRangesTarget.FirstColumnIndex + 1;
            }

            // Kept to detect whether a merged region on any target sheet would widen the range.
            var originalRange = cellRangesTarget;

            // Collects the blocking values found in the target region on each sheet, so they can
            // be removed after validation succeeds.
            HashSet<IRegionBlockingValue> validateRegions = new HashSet<IRegionBlockingValue>();
            foreach (Worksheet ws in sheetsTarget)
            {
                // A target that cuts through a merged region is rejected through OnError, which
                // throws.
                ws.ExtendRegionForMergedCells(ref cellRangesTarget, null);
                if (cellRangesTarget != originalRange)
                {
                    context.OnError(WorkbookSerializationLoadError.IntersectsMergedCell);
                    return false;
                }

                Infragistics.Documents.Excel.Utilities.VerifyBlockedRegions(new WorksheetRegion[] {new WorksheetRegion(ws, cellRangesTarget.FirstRowIndex, (int) cellRangesTarget.FirstColumnIndex, cellRangesTarget.LastRowIndex, (int) cellRangesTarget.LastColumnIndex, false)}, validateRegions);
            }

            // A validator returning false cancels the paste quietly, with no error.
            if (!context.ValidateTarget(sheetsTarget, new[] { cellRangesTarget }, false))
                return false;

            // The cell count is per sheet, width times height.
            if (!context.ValidateSource(sourceWidth * sourceHeight))
                return false;

            if (context.MathOperation == LoadMathOperation.None)
            {
                // For a cut, we will have put blocking values in the regions we paste into to
                // support undo. On a successful paste, we need to remove the blocking values so
                // we don't crash.
                //
                foreach (var br in validateRegions)
                    br.RemoveFromRegion();
            }

            // When the target was resized, the selection on every target sheet is moved to the
            // pasted range.
            if (selectedRange[0] != cellRangesTarget)
            {
                selectedRange[0] = cellRangesTarget;
                UpdateSheetSelection(sheetsTarget, selectedRange);
            }

            WorkbookSerializationLoadCategories loadCategories = context.CategoriesToLoad;
            bool skipBlanks = context.SkipBlanks;

            bool keepFormulas = (loadCategories & WorkbookSerializationLoadCategories.Formulas) != 0;
            bool keepNumberFormats = (loadCategories & WorkbookSerializationLoadCategories.NumberFormat) != 0;
            bool keepMergedCells = (loadCategories & WorkbookSerializationLoadCategories.MergedCells) != 0;
            bool keepHyperlinks = (loadCategories & WorkbookSerializationLoadCategories.Hyperlinks) != 0;

            ParseEditValue pev = new ParseEditValue();
            // Records merged regions already written, so cells other than the first one reached in
            // a region are skipped when merged cells are not loaded.
            HashSet<WorksheetMergedCellsRegion> processedRegions = new HashSet<WorksheetMergedCellsRegion>();
            SpreadsheetCellRange[] selectedSheetRanges = new[] { SpreadsheetUtilities.ToSheetCellRange(cellRangesTarget) };

            ParseEditValueCache _cache = new ParseEditValueCache(context);

            LoadMathOperation activeMathOperation = context.MathOperation;
            foreach (var ws in sheetsTarget)
            {
                int currentRow = cellRangesTarget.FirstRowIndex;
                short currentStartColumn = cellRangesTarget.FirstColumnIndex;

                for (int h = 0; h < sourceHeight; h++)
                {
                    var rowInfo = results[h];
                    // With SkipBlanks, missing trailing fields of a short row leave their cells
                    // untouched; otherwise they are visited with null text and cleared.
                    int colCount = skipBlanks ? Math.Min(rowInfo.Length, sourceWidth) : sourceWidth;

                    WorksheetRow row = ws.Rows[currentRow + h];
                    for (int wd = 0; wd < colCount; wd++)
                    {
                        string currentText = wd < rowInfo.Length ? rowInfo[wd] : null;
                        short currentColumn = (short)(currentStartColumn + wd);
                        object val;
                        int newNumberFormat = 0;
                        bool hasNewline = false;
                        Formula valueFormula = null;

                        // Empty or missing fields become null, which clears the cell or, with
                        // SkipBlanks, leaves it alone.
                        if (string.IsNullOrEmpty(currentText))
                        {
                            val = null;
                        }
                        else
                        {
                            pev.Text = currentText;

                            // The target cell's current format guides how the text is parsed, for
                            // example as a number or date.
                            pev.TargetCellFormat = ws.GetCellFormatElementReadOnly(row, currentColumn);

                            // A returned pev means the text was not converted; it is then kept as
                            // a string, as is a formula when formulas are not loaded, and embedded
                            // newlines later turn on text wrapping.
                            val = SpreadsheetEditHelper.GetNewValue(_cache, pev, false, true, out newNumberFormat);
                            if (val == pev || (!keepFormulas && val is Formula))
                            {
                                val = currentText;
                                hasNewline = currentText.Contains("\n");
                            }

                            valueFormula = val as Formula;

                            // A formula given -1 as its number format takes the format preferred
                            // for its result at this cell.
                            if (keepNumberFormats && valueFormula != null && newNumberFormat == -1)
                                newNumberFormat = SpreadsheetEditHelper.GetFormulaPreferredFormat(valueFormula, ws, row.Index, currentColumn);
                        }

                        // With merged cells loaded, the target's region is unmerged so every cell
                        // receives its own value.
                        var associatedRegion = row.GetCellAssociatedMergedCellsRegion(currentColumn);
                        if (associatedRegion != null)
                        {
                            if (keepMergedCells)
                            {
                                ws.MergedCellsRegions.Remove(associatedRegion);
                            }
                            else if (processedRegions.Add(associatedRegion) == false)
                            {
                                // otherwise only process the first cell in a region
                                continue;
                            }
                        }

                        // Formulas are combined with the target cell; other values are turned into
                        // numbers first, and a NaN value leaves the target unchanged.
                        if (activeMathOperation != LoadMathOperation.None)
                        {
                            if (val is Formula)
                            {
                                this.ApplyMathOperation(activeMathOperation, double.NaN, (Formula)val, row, currentColumn);
                            }
                            else
                            {
                                // A null field counts as 0, so with Multiply a blank source turns
                                // a target of 7 into 0, and with Divide it yields a
                                // division-by-zero error.
                                double valueToPaste = WorkbookSerializationProviderBase.GetMathOperationValue(workbook, val);

                                // attempt to convert the value we loaded if not numeric - e.g. DateTime
                                if (!double.IsNaN(valueToPaste) || !(val is string) || Infragistics.Documents.Excel.Utilities.TryConvertToCalcDouble(val, workbook, workbook.CultureResolved, false, out valueToPaste))
                                    this.ApplyMathOperation(activeMathOperation, valueToPaste, null, row, currentColumn);
                            }

                            // We can do nothing more with the cell because the value we need to format was already placed into the target.
                        }
                        else if (val == null)
                        {
                            // Null clears the cell only when blanks are not skipped.
                            if (!skipBlanks)
                                row.SetCellValue(currentColumn, val);
                        }
                        else if (valueFormula != null)
                        {
                            // The parsed formula is applied with the DuplicateSaveFormula flag.
                            valueFormula.ApplyTo(row, currentColumn, ApplyFormulaFlags.DuplicateSaveFormula);

                            if (keepNumberFormats)
                            {
                                // A format of -1 means none was found, so the cell's existing
                                // number format is kept.
                                if (newNumberFormat != -1)
                                    SpreadsheetEditHelper.ApplyNumberFormat(row, currentColumn, newNumberFormat, ws.GetCellFormatElementReadOnly(row, currentColumn));
                            }
                        }
                        else
                        {
                            if (keepNumberFormats)
                            {
                                // Passes the target format read before the paste, so the helper
                                // can choose the number format from the parsed text and wrapping.
                                SpreadsheetEditHelper.UpdateCellValue(row, currentColumn, pev.EditCellFormat, val, newNumberFormat, hasNewline);
                            }
                            else
                            {
                                row.SetCellValue(currentColumn, val);

                                // Without number formats, only wrapping is turned on, so
                                // multi-line text shows its line breaks.
                                if (hasNewline)
                                    row.GetCellFormat(currentColumn).WrapText = ExcelDefaultableBoolean.True;
                            }
                        }
                    }
                }

                // With the Hyperlinks category, hyperlinks in the pasted range are removed on each
                // target sheet.
                if (keepHyperlinks)
                {
                    bool availableForAnimations;
                    SpreadsheetPaneManager.RemoveHyperlinks(false, false, out availableForAnimations, ws, selectedSheetRanges);
                }
            }
            return true;
        }
        #endregion // Load

        #region Save

        /// <summary>
        /// Writes the region map's cells to the writer, one line per row and one field per column,
        /// separated by the given delimiter.
        /// </summary>
        protected bool Save(WorkbookDataObjectSaveContext context, TextWriter textWriter, char delimiter, char? textQualifier = '"')
        {
            PlainTextWriter writer = new PlainTextWriter(textWriter, textQualifier, delimiter);
            Worksheet workSheet = context.Workbook.WindowOptions.SelectedWorksheet;

            WorksheetRowCollection rows = workSheet.Rows;
            // The used range bounds the output, so blank rows and columns after the last used cell
            // are not written.
            WorksheetRegionAddress wra = workSheet.GetUsedRange(0, context.Workbook.MaxRowCount - 1, 0, (short)(context.Workbook.MaxColumnCount - 1), false);

            var _regionMap = context.CellRegionMap;

            _regionMap = GetVisibleUnion(_regionMap, workSheet);

            // Last row to write: the selection's last row capped at the last used row but not
            // before the first selected row. Rows 0 to 99 selected with data to row 10 give 10.
            int maxSourceRow = Math.Max(Math.Min(_regionMap.SourceRows.Last().End, wra.LastRowIndex), _regionMap.SourceRows[0].Start);
            int maxSourceColumn = Math.Max(Math.Min(_regionMap.SourceColumns.Last().End, wra.LastColumnIndex), _regionMap.SourceColumns[0].Start);

            // Blanks are only counted if before and after the last used cell, so we need to reduce the Width of our Source 
            // For each Source Row to take into account the max column that has values to its resulting copy cell count.
            // Ex. A ranges of 2 (noncontiguous) x 2  with the last assignable value available in col 3 should result in 3 columns to be processed
            int srcWidthReduction = 0;
            // Counts the columns written per row up to maxSourceColumn. Column ranges 0–1 and 3–4
            // with maxSourceColumn 3 give 2 + 1 = 3 columns.
            foreach (IntRange ir in _regionMap.SourceColumns)
            {
                if (ir.Start > maxSourceColumn)
                    break;

                srcWidthReduction += Math.Min(ir.End, maxSourceColumn) - ir.Start + 1;
            }
            long sourceHeight = 0;
            foreach (IntRange ir in _regionMap.SourceRows)
            {
                if (ir.Start > maxSourceRow)
                    break;

                sourceHeight += Math.Min(ir.End, maxSourceRow) - ir.Start + 1;
            }

            // Above 16,384,000 cells the context is asked whether to continue; a refusal cancels
            // the save.
            if (sourceHeight * (srcWidthReduction) > 16384000L)
            {
                if (!context.ShouldProcessLargeCellCount())
                    return false;
            }

            // Only rows in the row collection have cells to read; rows missing from it are written
            // as empty lines so the output keeps its row positions.
            foreach (IntRange heightSource in _regionMap.SourceRows)
            {
                int curIndex = heightSource.Start;

                foreach (WorksheetRow row in rows.GetItemsInRange(heightSource.Start, Math.Min(heightSource.End, maxSourceRow)))
                {
                    int rowIndex = row.Index;
                    // A missing row is written as srcWidthReduction - 1 empty values followed by a
                    // line end, giving the same number of delimiters as a full row.
                    for (; curIndex < rowIndex; curIndex++)
                    {
                        // blanks are written as empty strings
                        writer.WriteEmptyValues(srcWidthReduction - 1);
                        writer.EndLine(true);
                    }

                    foreach (IntRange widthSource in _regionMap.SourceColumns)
                    {
                        // Writes each column's display text up to maxSourceColumn, ignoring the
                        // column width, so the text is not truncated.
                        for (int widthReduction = widthSource.Start, colIndex = Math.Min(widthSource.End, maxSourceColumn); widthReduction <= colIndex; widthReduction++)
                        {
                            string sourceText = row.GetCellText(widthReduction, TextFormatMode.IgnoreCellWidth);
                            writer.WriteValue(sourceText);
                        }
                    }
                    // A line end closes each existing row before curIndex moves past it.
                    writer.EndLine(true);
                    curIndex = rowIndex + 1;
                }

                // we also want to write out blanks if we were told to always skip blanks. otherwise the values get trimmed 
                // over to start at the first row that had data...
                for (; curIndex <= Math.Min(heightSource.End, maxSourceRow); curIndex++)
                {
                    // Missing rows after the last existing row in the range are also padded, so
                    // rows pasted later keep their offsets.
                    writer.WriteEmptyValues(srcWidthReduction - 1);
                    writer.EndLine(true);
                }
            }

            // Returns true once every row has been written; only declining the large-count prompt
            // returns false.
            return true;
        }

        #endregion // Save

        #endregion // Base Class Overrides
    }
    #endregion // PlainTextWorkbookSerializationProvider Class
}
