/*
 * Builds a small border preview on a worksheet of a scratch workbook and keeps it in step with a
 * FormatCellsDialogBorderInfo. The constructor stores its inputs and runs Initialize. Initialize
 * lays out a 3x3 or 4x4 grid: thin edge rows and columns surround one or two editable rows and
 * columns. It writes sample text into the editable cells, applies the border settings once through
 * UpdatePreview, and only then subscribes to PropertyChanged, so later edits reapply just the
 * changed side. Each Apply method writes one border property to a subset of editable cells through
 * the Iterate helpers. GetBorderLineColor and GetBorderLineStyle read the result back by mapping a
 * pair of editable-grid indices to an A1 address.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Grids.Core.Dialogs;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    //// If (_cellBorderInfo.IsInsideHorizontalCellBorderEditable == false), remove a row of cells
    ////    Otherwise, we update all levels of cells
    ////
    //// If (_cellBorderInfo.IsInsideVerticalCellBorderEditable == false), remove a column of cells
    ////    Otherwise, we update all levels of cells

    internal class CellBordersPreviewControlHelper
    {
        #region Private Members

        /// <summary>
        /// Visible rows / columns are all row, columns visible on the sheet.
        /// </summary>
        private int _totalVisibleRows;
        /// <summary>
        /// Count of worksheet columns laid out: 4 when the inside vertical border is editable, 3
        /// otherwise. The first and last of these are the thin edge columns.
        /// </summary>
        private int _totalVisibleCols;
        /// <summary>
        /// Primary rows / columns are rows that users can actually edit borders
        /// for.
        /// </summary>
        private int _totalPrimaryRows;
        /// <summary>
        /// Either 2 or 1. It divides the inner width in Initialize and decides whether the inside
        /// vertical border is written at all.
        /// </summary>
        private int _totalPrimaryCols;

        /// <summary>
        /// Holds only the editable rows, in order, so slot 0 is worksheet row index 1. The row
        /// bounds below index this array, not the worksheet.
        /// </summary>
        private WorksheetRow[] _primaryRows;
        /// <summary>
        /// Scratch workbook. Initialize formats its first worksheet, while the two getters read
        /// from its selected worksheet.
        /// </summary>
        private Workbook _workbook;
        /// <summary>
        /// Used only by GetWorkbookColorResolved, to resolve colors before they are copied into the
        /// preview.
        /// </summary>
        private Workbook _originalWorkbook;
        /// <summary>
        /// Source of every border value. Its PropertyChanged event drives incremental updates once
        /// Initialize has finished.
        /// </summary>
        private FormatCellsDialogBorderInfo _cellBorderInfo;
        /// <summary>
        /// Control size in pixels. Initialize subtracts two edge bands of _nonPrimaryExtent and
        /// shares the rest among the editable rows and columns.
        /// </summary>
        private int _controlPixelWidth;
        private int _controlPixelHeight;
        /// <summary>
        /// Positions in _primaryRows: the first is always 0, and the last is 1 with two editable
        /// rows or 0 with one.
        /// </summary>
        private int _firstPrimaryRowIndex;
        private int _lastPrimaryRowIndex;
        /// <summary>
        /// Worksheet column indices, because column 0 is the left edge column: the first is always
        /// 1, and the last is 2 or 1.
        /// </summary>
        private int _firstPrimaryColIndex;
        private int _lastPrimaryColIndex;
        /// <summary>
        /// Pixel size given to the first and last visible row and column.
        /// </summary>
        private int _nonPrimaryExtent;
        

        #endregion // Private Members

        #region Constructor

        internal CellBordersPreviewControlHelper(
            Workbook workbook, 
            FormatCellsDialogBorderInfo cellBorderInfo,
            int controlPixelWidth,
            int controlPixelHeight,
            Workbook originalWorkbook,
            int nonPrimaryExtent = 9) // 9px first and last row and column of preview control
        {
            // The three references are checked before anything is stored or Initialize runs.
            CoreUtilities.ValidateNotNull(workbook, "workbook");
            CoreUtilities.ValidateNotNull(cellBorderInfo, "cellBorderInfo");
            CoreUtilities.ValidateNotNull(originalWorkbook, "originalWorkbook");

            _workbook = workbook;
            _cellBorderInfo = cellBorderInfo;
            _controlPixelWidth = controlPixelWidth;
            _controlPixelHeight = controlPixelHeight;
            _originalWorkbook = originalWorkbook;
            _nonPrimaryExtent = nonPrimaryExtent;

            // Initialize applies the current borders and subscribes to PropertyChanged, so the
            // preview is live once construction returns.
            this.Initialize();

        } // CellBordersPreviewControlHelper()

        #endregion Constructor

        #region Public Methods

         /// <summary>
         /// Number of editable rows, 1 or 2. It is the exclusive upper bound on the row index that
         /// GetResolvedCellAddress accepts.
         /// </summary>
         internal int TotalPrimaryRows
         {
             get { return _totalPrimaryRows; }
         }

         /// <summary>
         /// Number of editable columns, 1 or 2, used the same way for column indices.
         /// </summary>
         internal int TotalPrimaryCols
         {
             get { return _totalPrimaryCols; }
         }

         /// <summary>
         /// Returns the color of one side of an editable preview cell, with indices counted from 0
         /// within the editable grid. Returns null when an index is past the editable grid or the
         /// side name is not recognized. For a diagonal side that the cell's DiagonalBorders does
         /// not switch on, it returns Automatic instead of the stored diagonal color.
         /// </summary>
         internal WorkbookColorInfo GetBorderLineColor(int rowIndex, int colIndex, string borderSide)
         {
             string resolvedCellAddress = this.GetResolvedCellAddress(rowIndex, colIndex);
             if (string.IsNullOrEmpty(resolvedCellAddress) == true)
             {
                 return null;
             }

             // Uses the cell's resolved format rather than its own CellFormat object.
             IWorksheetCellFormat cellFormat = _workbook.WindowOptions.SelectedWorksheet.GetCell(resolvedCellAddress).GetResolvedCellFormat();

             switch (borderSide)
             {
                 case "Left":
                     return cellFormat.LeftBorderColorInfo;

                 case "Top":
                     return cellFormat.TopBorderColorInfo;

                 case "Right":
                     return cellFormat.RightBorderColorInfo;

                 case "Bottom":
                     return cellFormat.BottomBorderColorInfo;

                 case "DiagonalUp":
                 case "DiagonalDown":
                     DiagonalBorders diagBorders = cellFormat.DiagonalBorders;
                     // A cell keeps one diagonal color for both directions, so the asked-for
                     // direction counts only when DiagonalBorders names it or is All. Example:
                     // DiagonalBorders set to DiagonalUp with side "DiagonalDown" falls to the
                     // else branch and gives Automatic.
                     if (((borderSide == "DiagonalUp") && (diagBorders == DiagonalBorders.DiagonalUp))
                         || ((borderSide == "DiagonalDown") && (diagBorders == DiagonalBorders.DiagonalDown))
                         || (diagBorders == DiagonalBorders.All))
                     {
                         return cellFormat.DiagonalBorderColorInfo;
                     }
                     else
                     {
                         return WorkbookColorInfo.Automatic;
                     }
             }

             return null;
         }

         /// <summary>
         /// Same lookup as GetBorderLineColor but for line style. Returns null for out-of-range
         /// indices or unknown side names, and None for a diagonal direction the cell does not
         /// show.
         /// </summary>
         internal CellBorderLineStyle? GetBorderLineStyle(int rowIndex, int colIndex, string borderSide)
         {
             string resolvedCellAddress = this.GetResolvedCellAddress(rowIndex, colIndex);
             if (string.IsNullOrEmpty(resolvedCellAddress) == true)
             {
                 return null;
             }

             IWorksheetCellFormat cellFormat = _workbook.WindowOptions.SelectedWorksheet.GetCell(resolvedCellAddress).GetResolvedCellFormat();

             switch (borderSide)
             {
                 case "Left":
                     return cellFormat.LeftBorderStyle;

                 case "Top":
                     return cellFormat.TopBorderStyle;

                 case "Right":
                     return cellFormat.RightBorderStyle;

                 case "Bottom":
                     return cellFormat.BottomBorderStyle;

                 case "DiagonalUp":
                 case "DiagonalDown":
                     DiagonalBorders diagBorders = cellFormat.DiagonalBorders;
                     // Example: with DiagonalBorders set to All, both "DiagonalUp" and
                     // "DiagonalDown" return the one shared DiagonalBorderStyle.
                     if (((borderSide == "DiagonalUp") && (diagBorders == DiagonalBorders.DiagonalUp))
                         || ((borderSide == "DiagonalDown") && (diagBorders == DiagonalBorders.DiagonalDown))
                         || (diagBorders == DiagonalBorders.All))
                     {
                         return cellFormat.DiagonalBorderStyle;
                     }
                     else
                     {
                         return CellBorderLineStyle.None;
                     }
             }

             return null;
         }

        #endregion Public Methods

        #region Private Methods

        #region Apply Cell Border Methods

        /// <summary>
        /// The bottom outline goes on the last editable row. When there is only one editable row,
        /// that row is also the first.
        /// </summary>
        private void ApplyBottomCellBorderColor()
        {
            this.IteratePrimaryCellsInRow(_primaryRows[_lastPrimaryRowIndex],
                (c) =>
                    {
                        c.CellFormat.BottomBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.BottomCellBorderColorInfo);
                    });
        } // ApplyBottomCellBorderColor()

        private void ApplyBottomCellBorderStyle()
        {
            this.IteratePrimaryCellsInRow(_primaryRows[_lastPrimaryRowIndex],
                (c) =>
                    {
                        c.CellFormat.BottomBorderStyle = _cellBorderInfo.BottomCellBorderStyle;
                    });
        } // ApplyBottomCellBorderStyle()

        /// <summary>
        /// Writes the down-diagonal color to every editable cell. The cell format has one diagonal
        /// color, shared with ApplyDiagonalUpCellBorderColor, so whichever of the two runs last
        /// decides what the preview shows.
        /// </summary>
        private void ApplyDiagonalDownCellBorderColor()
        {
            this.IterateAllPrimaryCells(
                (c) =>
                    {
                        c.CellFormat.DiagonalBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.DiagonalDownCellBorderColorInfo);
                    });
        } // ApplyDiagonalDownCellBorderColor()

        /// <summary>
        /// Sets the diagonal flags, and the style chosen for them, on every editable cell. It has
        /// the same effect as ApplyDiagonalUpCellBorderStyle, because the style follows the
        /// DiagonalBorders setting rather than which property changed.
        /// </summary>
        private void ApplyDiagonalDownCellBorderStyle()
        {
            this.IterateAllPrimaryCells(
            (c) =>
            {
                c.CellFormat.DiagonalBorders = _cellBorderInfo.DiagonalBorders;
                c.CellFormat.DiagonalBorderStyle = this.GetDiagonalBorderStyleBasedOnDiagonalBordersSetting(_cellBorderInfo);
            });
        } // ApplyDiagonalDownCellBorderStyle()

        /// <summary>
        /// Counterpart of the down-diagonal color. UpdatePreview calls only this one, so right
        /// after Initialize the shared diagonal color comes from DiagonalUpCellBorderColorInfo.
        /// </summary>
        private void ApplyDiagonalUpCellBorderColor()
        {
            this.IterateAllPrimaryCells(
                (c) =>
                    {
                        c.CellFormat.DiagonalBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.DiagonalUpCellBorderColorInfo);
                    });
        } // ApplyDiagonalUpCellBorderColor()

        private void ApplyDiagonalUpCellBorderStyle()
        {
            this.IterateAllPrimaryCells(
                (c) =>
                {
                    c.CellFormat.DiagonalBorders = _cellBorderInfo.DiagonalBorders;
                    c.CellFormat.DiagonalBorderStyle = this.GetDiagonalBorderStyleBasedOnDiagonalBordersSetting(_cellBorderInfo);
                });
        } // ApplyDiagonalUpCellBorderStyle()

        /// <summary>
        /// The inside horizontal line is drawn as the bottom border of the first editable row, on
        /// the edge it shares with the second row. The bottom outline is written to the second row,
        /// so the two never overwrite each other.
        /// </summary>
        private void ApplyInsideHorizontalCellBorderColor()
        {
            if (_totalPrimaryRows > 1)
            {
                // If we only have 1 row of editable cells, this is a nop.
                this.IteratePrimaryCellsInRow(_primaryRows[_firstPrimaryRowIndex],
                    (c) =>
                        {
                            c.CellFormat.BottomBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.InsideHorizontalCellBorderColorInfo);
                        });
            }
        } // ApplyInsideHorizontalCellBorderColor()

        /// <summary>
        /// Same row and side as the color method above, written with the inside horizontal style.
        /// </summary>
        private void ApplyInsideHorizontalCellBorderStyle()
        {
            if (_totalPrimaryRows > 1)
            {
                // If we only have 1 row of editable cells, this is a nop.
                this.IteratePrimaryCellsInRow(_primaryRows[_firstPrimaryRowIndex],
                    (c) =>
                        {
                            c.CellFormat.BottomBorderStyle = _cellBorderInfo.InsideHorizontalCellBorderStyle;
                        });
            }
        } // ApplyInsideHorizontalCellBorderStyle()

        /// <summary>
        /// The inside vertical line is drawn as the right border of worksheet column 1, between the
        /// two editable columns. The right outline uses column 2, so they do not collide.
        /// </summary>
        private void ApplyInsideVerticalCellBorderColor()
        {
            if (_totalPrimaryCols > 1)
            {
                // If we only have 1 col of editable cells, this is a nop.
                this.IteratePrimaryCellsInCol(_firstPrimaryColIndex,
                    (c) =>
                        {
                            c.CellFormat.RightBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.InsideVerticalCellBorderColorInfo);
                        });
            }
        } // ApplyInsideVerticalCellBorderColor()

        private void ApplyInsideVerticalCellBorderStyle()
        {
            if (_totalPrimaryCols > 1)
            {
                //  If we only have 1 col of editable cells, this is a nop.
                this.IteratePrimaryCellsInCol(_firstPrimaryColIndex,
                    (c) =>
                        {
                            c.CellFormat.RightBorderStyle = _cellBorderInfo.InsideVerticalCellBorderStyle;
                        });
            }
        } // ApplyInsideVerticalCellBorderStyle()

        /// <summary>
        /// The left outline goes on worksheet column 1, the first editable column, in each editable
        /// row.
        /// </summary>
        private void ApplyLeftCellBorderColor()
        {
            this.IteratePrimaryCellsInCol(_firstPrimaryColIndex,
                (c) =>
                    {
                        c.CellFormat.LeftBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.LeftCellBorderColorInfo);
                    });
        } // ApplyLeftCellBorderColor()

        private void ApplyLeftCellBorderStyle()
        {
            this.IteratePrimaryCellsInCol(_firstPrimaryColIndex,
                (c) =>
                    {
                        c.CellFormat.LeftBorderStyle = _cellBorderInfo.LeftCellBorderStyle;
                    });
        } // ApplyLeftCellBorderStyle()

        /// <summary>
        /// The right outline goes on the last editable column: 2 with two editable columns, 1 with
        /// one.
        /// </summary>
        private void ApplyRightCellBorderColor()
        {
            this.IteratePrimaryCellsInCol(_lastPrimaryColIndex,
                (c) =>
                    {
                        c.CellFormat.RightBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.RightCellBorderColorInfo);
                    });
        } // ApplyRightCellBorderColor()

        private void ApplyRightCellBorderStyle()
        {
            this.IteratePrimaryCellsInCol(_lastPrimaryColIndex,
                (c) =>
                    {
                        c.CellFormat.RightBorderStyle = _cellBorderInfo.RightCellBorderStyle;
                    });
        } // ApplyRightCellBorderStyle()

        /// <summary>
        /// The top outline goes on each editable cell of the first editable row.
        /// </summary>
        private void ApplyTopCellBorderColor()
        {
            this.IteratePrimaryCellsInRow(_primaryRows[_firstPrimaryRowIndex],
                (c) =>
                    {
                        c.CellFormat.TopBorderColorInfo = GetWorkbookColorResolved(_cellBorderInfo.TopCellBorderColorInfo);
                    });
        } // ApplyTopCellBorderColor()

        private void ApplyTopCellBorderStyle()
        {
            this.IteratePrimaryCellsInRow(_primaryRows[_firstPrimaryRowIndex],
                (c) =>
                    {
                        c.CellFormat.TopBorderStyle = _cellBorderInfo.TopCellBorderStyle;
                    });
        } // ApplyTopCellBorderStyle()

        /// <summary>
        /// Picks the diagonal line style for the DiagonalBorders setting. None gives None,
        /// DiagonalUp uses the up style, and both DiagonalDown and All use the down style. Any
        /// other value gives Default.
        /// </summary>
        private CellBorderLineStyle GetDiagonalBorderStyleBasedOnDiagonalBordersSetting(FormatCellsDialogBorderInfo borderInfo)
        {
            switch (borderInfo.DiagonalBorders)
            {
                case DiagonalBorders.None:
                    return CellBorderLineStyle.None;

                case DiagonalBorders.All:
                    return borderInfo.DiagonalDownCellBorderStyle;

                case DiagonalBorders.DiagonalDown:
                    return borderInfo.DiagonalDownCellBorderStyle;

                case DiagonalBorders.DiagonalUp:
                    return borderInfo.DiagonalUpCellBorderStyle;
            }

            return CellBorderLineStyle.Default;
        } // GetDiagonalBorderStyleBasedOnDiagonalBordersSetting()

        /// <summary>
        /// Maps editable-grid indices to an A1 address in the preview sheet, where the first
        /// editable row and column are row 2 and column B. Index 0 maps to 2 or B, and any other
        /// accepted index maps to 3 or C; for example, (1, 0) gives "B3". Indices at or past the
        /// editable counts give an empty string, which the getters turn into null.
        /// </summary>
        private string GetResolvedCellAddress(int rowIndex, int colIndex)
        {
            if (rowIndex >= this.TotalPrimaryRows || colIndex >= this.TotalPrimaryCols)
                return string.Empty;

            string resolvedRow = "";
            string resolvedCol = "";

            if (rowIndex == 0)
                resolvedRow = "2";
            else
                resolvedRow = "3";

            if (colIndex == 0)
                resolvedCol = "B";
            else
                resolvedCol = "C";

            return String.Format("{0}{1}", resolvedCol, resolvedRow);
        } // GetResolvedCellAddress()

        /// <summary>
        /// Builds a new WorkbookColorInfo from the color as resolved in the original workbook's
        /// context rather than the preview workbook's. A null input stays null.
        /// </summary>
        private WorkbookColorInfo GetWorkbookColorResolved(WorkbookColorInfo colorInfo)
        {
            if (colorInfo != null)
            {
                return new WorkbookColorInfo(colorInfo.GetResolvedColor(_originalWorkbook));
            }

            return null;
        } // GetWorkbookColorResolved()

        #endregion // Apply Cell Border Methods

        #region Initialize Methods

        private void Initialize()
        {
            // The layout is written to the first worksheet.
            Worksheet worksheet = _workbook.Worksheets[0];

            // An editable inside horizontal border gives four visible rows: edge, two editable
            // rows, edge. Otherwise there are three visible rows with one editable row.
            // _primaryRows is sized here and filled in the loop below.
            if (_cellBorderInfo.IsInsideHorizontalCellBorderEditable)
            {
                _totalVisibleRows = 4;
                _totalPrimaryRows = 2;
                _firstPrimaryRowIndex = 0;
                _lastPrimaryRowIndex = 1;
                _primaryRows = new WorksheetRow[_totalPrimaryRows];
            }
            else
            {
                _totalVisibleRows = 3;
                _totalPrimaryRows = 1;
                _firstPrimaryRowIndex = 0;
                _lastPrimaryRowIndex = 0;
                _primaryRows = new WorksheetRow[_totalPrimaryRows];
            }

            // Columns follow the same pattern, but their bounds are worksheet indices starting at
            // 1, because column 0 is the left edge.
            if (_cellBorderInfo.IsInsideVerticalCellBorderEditable)
            {
                _totalVisibleCols = 4;
                _totalPrimaryCols = 2;
                _firstPrimaryColIndex = 1;
                _lastPrimaryColIndex = 2;
            }
            else
            {
                _totalVisibleCols = 3;
                _totalPrimaryCols = 1;
                _firstPrimaryColIndex = 1;
                _lastPrimaryColIndex = 1;
            }

            WorksheetRowCollection rows = worksheet.Rows;
            // The space left after the two edge bands is split evenly, using integer division.
            // Example: 100 px wide, extent 9, two columns gives (100 - 18) / 2 = 41 px per column,
            // and any remainder is dropped.
            int primaryColWidth = (_controlPixelWidth - (2 * _nonPrimaryExtent)) / _totalPrimaryCols;
            int primaryRowHeight = (_controlPixelHeight - (2 * _nonPrimaryExtent)) / _totalPrimaryRows;
            int primaryRowIndex = 0;
            for (int rowIndex = 0; rowIndex < _totalVisibleRows; rowIndex++)
            {
                // Only rows strictly between the first and last visible row are editable: rows 1
                // and 2 out of 4, or row 1 out of 3. Columns use the same test below.
                bool isPrimaryRow = (rowIndex > 0) && (rowIndex < (_totalVisibleRows - 1));
                WorksheetRow row = rows[rowIndex];
                row.Hidden = false;
                // Row height is stored in twips, converted from pixels through the workbook.
                row.Height = (int)Workbook.ConvertPixelsToTwips(_workbook, (isPrimaryRow ? primaryRowHeight : _nonPrimaryExtent), true);

                if (isPrimaryRow)
                {
                    // primaryRowIndex fills _primaryRows in order, so slot 0 is worksheet row 1,
                    // matching GetResolvedCellAddress mapping index 0 to row "2".
                    _primaryRows[primaryRowIndex] = row;
                    ++primaryRowIndex;
                }

                for (int colIndex = 0; colIndex < _totalVisibleCols; colIndex++)
                {
                    bool isPrimaryCol = (colIndex > 0) && (colIndex < (_totalVisibleCols - 1));

                    // Widths are set in pixels. This line runs once per visible row, giving each
                    // column the same width every time.
                    worksheet.Columns[colIndex].SetWidth(
                        isPrimaryCol ? primaryColWidth : _nonPrimaryExtent,
                        WorksheetColumnWidthUnit.Pixel);

                    WorksheetCell cell = row.Cells[colIndex];
                    IWorksheetCellFormat format = cell.CellFormat;
                    // Every visible cell is centered, edge cells included. Only editable cells
                    // receive text.
                    format.Alignment = HorizontalCellAlignment.Center;
                    format.VerticalAlignment = VerticalCellAlignment.Center;

                    // Display sample text only if it's in the primary cell rows and cols.
                    if ((isPrimaryRow && isPrimaryCol))
                    {
                        cell.Value = SpreadsheetUtilities.GetResourceString(null, "FormatCellsDialog_BorderTab_Text_SampleText");
                    }
                }
            }

            // Borders are applied before the event is subscribed, so this first pass uses the
            // current values. Later changes arrive through OnCellBorderInfo_PropertyChanged.
            this.UpdatePreview();

            // Wire into propertychanged event
            _cellBorderInfo.PropertyChanged += this.OnCellBorderInfo_PropertyChanged;

        } // Initialize()

        #endregion Initialize Methods

        #region Iterate Cells

        /// <summary>
        /// Visits every editable cell, row by row, by running the row walk for each entry of
        /// _primaryRows.
        /// </summary>
        private void IterateAllPrimaryCells(Action<WorksheetCell> callback)
        {
            foreach (WorksheetRow row in _primaryRows)
            {
                this.IteratePrimaryCellsInRow(row, callback);
            }
        } // IterateAllPrimaryCells()

        /// <summary>
        /// colIndex is a worksheet column index, while the loop runs over positions in
        /// _primaryRows, inclusive of both bounds.
        /// </summary>
        private void IteratePrimaryCellsInCol(int colIndex, Action<WorksheetCell> callback)
        {
            for (int i = _firstPrimaryRowIndex; i <= _lastPrimaryRowIndex; ++i)
            {
                callback(_primaryRows[i].Cells[colIndex]);
            }
        } // IteratePrimaryCellsInCol()

        /// <summary>
        /// Walks worksheet columns _firstPrimaryColIndex through _lastPrimaryColIndex of the given
        /// row, inclusive.
        /// </summary>
        private void IteratePrimaryCellsInRow(WorksheetRow row, Action<WorksheetCell> callback)
        {
            for (int i = _firstPrimaryColIndex; i <= _lastPrimaryColIndex; ++i)
            {
                callback(row.Cells[i]);
            }
        } // IteratePrimaryCellsInRow()

        #endregion Iterate Cells

        #region PropertyChanged Event Handlers

        /// <summary>
        /// Director method for figuring out which close to call based
        /// on the property name that changed in the helper
        /// </summary>
        private void OnCellBorderInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reapplies only the border side named by the changed property. A property name not
            // listed here changes nothing in the preview.
            switch (e.PropertyName)
            {
                case "BottomCellBorderColorInfo":
                    this.ApplyBottomCellBorderColor();
                    break;

                case "BottomCellBorderStyle":
                    this.ApplyBottomCellBorderStyle();
                    break;

                // The inside cases do nothing when their axis has a single editable row or column,
                // since the Apply methods check the counts themselves.
                case "InsideHorizontalCellBorderColorInfo":
                    this.ApplyInsideHorizontalCellBorderColor();
                    break;

                case "InsideHorizontalCellBorderStyle":
                    this.ApplyInsideHorizontalCellBorderStyle();
                    break;

                case "InsideVerticalCellBorderColorInfo":
                    this.ApplyInsideVerticalCellBorderColor();
                    break;

                case "InsideVerticalCellBorderStyle":
                    this.ApplyInsideVerticalCellBorderStyle();
                    break;

                case "LeftCellBorderColorInfo":
                    this.ApplyLeftCellBorderColor();
                    break;

                case "LeftCellBorderStyle":
                    this.ApplyLeftCellBorderStyle();
                    break;

                case "RightCellBorderColorInfo":
                    this.ApplyRightCellBorderColor();
                    break;

                case "RightCellBorderStyle":
                    this.ApplyRightCellBorderStyle();
                    break;

                case "TopCellBorderColorInfo":
                    this.ApplyTopCellBorderColor();
                    break;

                case "TopCellBorderStyle":
                    this.ApplyTopCellBorderStyle();
                    break;

                // Each diagonal case writes the shared diagonal color, or the flags and style, to
                // all editable cells.
                case "DiagonalDownCellBorderColorInfo":
                    this.ApplyDiagonalDownCellBorderColor();
                    break;

                case "DiagonalDownCellBorderStyle":
                    this.ApplyDiagonalDownCellBorderStyle();
                    break;

                case "DiagonalUpCellBorderColorInfo":
                    this.ApplyDiagonalUpCellBorderColor();
                    break;

                case "DiagonalUpCellBorderStyle":
                    this.ApplyDiagonalUpCellBorderStyle();
                    break;
            }
        } // OnCellBorderInfo_PropertyChanged()

        /// <summary>
        /// Applies the outline, inside and up-diagonal settings in turn. The down-diagonal methods
        /// are not called here, so the diagonal color comes from the up-diagonal info. The diagonal
        /// style comes from the DiagonalBorders setting either way.
        /// </summary>
        private void UpdatePreview()
        {
            this.ApplyBottomCellBorderColor();
            this.ApplyBottomCellBorderStyle();
                                          
            // The inside methods come after the bottom outline. With two editable rows they write
            // the first row and bottom writes the second, so order does not matter between them.
            this.ApplyInsideHorizontalCellBorderColor();
            this.ApplyInsideHorizontalCellBorderStyle();
                                          
            this.ApplyInsideVerticalCellBorderColor();
            this.ApplyInsideVerticalCellBorderStyle();
                                          
            this.ApplyLeftCellBorderColor();
            this.ApplyLeftCellBorderStyle();
                                          
            this.ApplyRightCellBorderColor();
            this.ApplyRightCellBorderStyle();
                                          
            this.ApplyTopCellBorderColor();
            this.ApplyTopCellBorderStyle();

            // Diagonal color and style are written to every editable cell, not just an edge row or
            // column.
            this.ApplyDiagonalUpCellBorderColor();
            this.ApplyDiagonalUpCellBorderStyle();
        } // UpdatePreview()

        #endregion PropertyChanged Event Handlers

        #endregion Private Methods
    }
}
