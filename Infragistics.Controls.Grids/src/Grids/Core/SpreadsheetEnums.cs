using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// An enumeration of the commands available in a XamSpreadsheet control.
    /// </summary>
    [WFWidget("UltraSpreadsheetAction")]
    [ClientName("SpreadsheetAction")]
    [TSClientName("SpreadsheetAction")]
    [WpfWidget]
    internal enum SpreadsheetCommandType : int
    {
        /// <summary>
        /// Activates the previous worksheet pane based on the scroll position or active pane index if the scroll position is within another pane.
        /// </summary>
        ActivatePreviousPane,

        /// <summary>
        /// Activates the next worksheet pane based on the scroll position or active pane index if the scroll position is within another pane.
        /// </summary>
        ActivateNextPane,

        /// <summary>
        /// Moves to the box to the right in a selection of boxes.
        /// </summary>
        CellInSelectionRight,

        /// <summary>
        /// Moves to the box to the left in a selection of boxes.
        /// </summary>
        CellInSelectionLeft,

        /// <summary>
        /// Moves to the box above in a selection of boxes.
        /// </summary>
        CellInSelectionAbove,

        /// <summary>
        /// Moves to the box below in a selection of boxes.
        /// </summary>
        CellInSelectionBelow,

        /// <summary>
        /// Moves one cell to the right.
        /// </summary>
        CellRight,

        /// <summary>
        /// Moves one cell to the left.
        /// </summary>
        CellLeft,

        /// <summary>
        /// Moves one cell up.
        /// </summary>
        CellAbove,

        /// <summary>
        /// Moves one cell down.
        /// </summary>
        CellBelow,

        /// <summary>
        /// Moves one cell to the left with workbook data or styling.
        /// </summary>
        CellWithDataLeft,

        /// <summary>
        /// Moves one cell to the right with workbook data or styling.
        /// </summary>
        CellWithDataRight,

        /// <summary>
        /// Moves one cell up with workbook data or styling.
        /// </summary>
        CellWithDataAbove,

        /// <summary>
        /// Moves one cell down with workbook data or styling.
        /// </summary>
        CellWithDataBelow,

        /// <summary>
        /// Moves one cell to the left with workbook data or styling to the edge of the data.
        /// </summary>
        EdgeCellWithDataLeft,

        /// <summary>
        /// Moves one cell to the right with workbook data or styling to the edge of the data.
        /// </summary>
        EdgeCellWithDataRight,

        /// <summary>
        /// Moves one cell up with workbook data or styling to the edge of the data.
        /// </summary>
        EdgeCellWithDataAbove,

        /// <summary>
        /// Moves one cell down with workbook data or styling to the edge of the data.
        /// </summary>
        EdgeCellWithDataBelow,

        /// <summary>
        /// Navigates one page down while remaining in the virtual viewport bounds.
        /// </summary>

        CellPageBelow,
        /// <summary>
        /// Navigates one page up while remaining in the virtual viewport bounds.
        /// </summary>
        CellPageAbove,

        /// <summary>
        /// Navigates one page to the right while remaining in the virtual viewport bounds.
        /// </summary>
        CellPageRight,

        /// <summary>
        /// Navigates one page to the left while remaining in the virtual viewport bounds.
        /// </summary>
        CellPageLeft,

        /// <summary>
        /// Scrolls one cell to the left.
        /// </summary>
        ScrollLeft,

        /// <summary>
        /// Scrolls one cell to the right.
        /// </summary>
        ScrollRight,

        /// <summary>
        /// Scrolls one cell up.
        /// </summary>
        ScrollUp,

        /// <summary>
        /// Scrolls one cell down.
        /// </summary>
        ScrollDown,

        /// <summary>
        /// Scrolls one page to the left while remaining over the virtual view.
        /// </summary>
        ScrollPageLeft,

        /// <summary>
        /// Scrolls one page to the right while remaining over the virtual view..
        /// </summary>
        ScrollPageRight,

        /// <summary>
        /// Scrolls one page up while remaining over the virtual view.
        /// </summary>
        ScrollPageAbove,

        /// <summary>
        /// Scrolls one page down while remaining over the virtual view.
        /// </summary>
        ScrollPageBelow,

        /// <summary>
        /// Navigates to the first cell in the selected row.
        /// </summary>
        FirstCellInRow,

        /// <summary>
        /// Navigates to the first cell in the virtual view.
        /// </summary>
        FirstCellInView,

        /// <summary>
        /// Navigates to the first cell in the worksheet.
        /// </summary>
        FirstCellInWorksheet,

        /// <summary>
        /// Navigates to the first scrollable cell in the selected row.
        /// </summary>
        FirstScrollableCellInRow,

        /// <summary>
        /// Navigates to the first scrollable cell in the worksheet.
        /// </summary>
        FirstScrollableCellInWorksheet,

        /// <summary>
        /// Navigates to the last cell in the virtual view.
        /// </summary>
        LastCellInView,

        /// <summary>
        /// Triggers keyboard scroll lock mode. Arrow keys will scroll within the view.
        /// </summary>
        EnterEndMode,

        /// <summary>
        /// Exits keyboard scroll lock mode.
        /// </summary>
        ExitEndMode,

        /// <summary>
        /// Navigates to the last cell in the worksheet that contains workbook data or styling.
        /// </summary>
        LastUsedCell,

        /// <summary>
        /// Navigates to the last cell in the row that contains workbook data or styling.
        /// </summary>
        LastUsedCellInRow,

        /// <summary>
        /// Selects the current data island.
        /// </summary>
        SelectCurrentRegion,

        /// <summary>
        /// Selects the adjacent cell to the right.
        /// </summary>
        SelectCellRight,

        /// <summary>
        /// Selects the adjacent cell to the left.
        /// </summary>
        SelectCellLeft,

        /// <summary>
        /// Selects the adjacent cell above.
        /// </summary>
        SelectCellAbove,

        /// <summary>
        /// Selects the adjacent cell below.
        /// </summary>
        SelectCellBelow,

        /// <summary>
        /// Selects the adjacent left cell containing workbook data or styling.
        /// </summary>
        SelectCellWithDataLeft,

        /// <summary>
        /// Selects the adjacent right cell containing workbook data or styling.
        /// </summary>
        SelectCellWithDataRight,

        /// <summary>
        /// Selects the adjacent cell above containing workbook data or styling.
        /// </summary>
        SelectCellWithDataAbove,

        /// <summary>
        /// Selects the adjacent cell below containing workbook data or styling.
        /// </summary>
        SelectCellWithDataBelow,

        /// <summary>
        /// Selects the cell containing workbook data or styling on the edge to the left.
        /// </summary>
        SelectEdgeCellWithDataLeft,

        /// <summary>
        /// Selects the cell containing workbook data or styling on the edge to the right.
        /// </summary>
        SelectEdgeCellWithDataRight,

        /// <summary>
        /// Selects the cell containing workbook data or styling on the edge above.
        /// </summary>
        SelectEdgeCellWithDataAbove,

        /// <summary>
        /// Selects the cell containing workbook data or styling on the edge below.
        /// </summary>
        SelectEdgeCellWithDataBelow,

        /// <summary>
        /// Select the cell one page below in the virtual view.
        /// </summary>
        SelectCellPageBelow,

        /// <summary>
        /// Select the cell one page above in the virtual view.
        /// </summary>
        SelectCellPageAbove,

        /// <summary>
        /// Select the cell one page to the right in the virtual view.
        /// </summary>
        SelectCellPageRight,

        /// <summary>
        /// Select the cell one page to the left in the virtual view.
        /// </summary>
        SelectCellPageLeft,

        /// <summary>
        /// Selects the first cell in a row.
        /// </summary>
        SelectFirstCellInRow,

        /// <summary>
        /// Selects the first cell within the virtual view.
        /// </summary>
        SelectFirstCellInView,

        /// <summary>
        /// Selects the first cell in the worksheet.
        /// </summary>
        SelectFirstCellInWorksheet,

        /// <summary>
        /// Select the first scrollable cell in a row starting from A1.
        /// </summary>
        SelectFirstScrollableCellInRow,

        /// <summary>
        /// Selects the first scrollable cell in a row starting from A1.
        /// </summary>
        SelectFirstScrollableCellInWorksheet,

        /// <summary>
        /// Selects the last cell within the virtual view.
        /// </summary>
        SelectLastCellInView,

        /// <summary>
        /// Selects the last cell in the worksheet that contains cell data or formatting.
        /// </summary>
        SelectLastUsedCell,

        /// <summary>
        /// Selects the last cell in the row that contains cell data or formatting.
        /// </summary>
        SelectLastUsedCellInRow,

        /// <summary>
        /// Selects the entire selected rows.
        /// </summary>
        SelectRows,

        /// <summary>
        /// Selects the entire selected columns.
        /// </summary>
        SelectColumns,

        /// <summary>
        /// Selects all cells in the workbook.
        /// </summary>
        SelectAllCells,

        /// <summary>
        /// Clears any selection mode changes caused by holding down a keypress.
        /// </summary>
        SwitchToNormalSelectionMode,

        /// <summary>
        /// Selection will expand as focus moves and new selections are made.
        /// </summary>
        SwitchToExtendSelectionMode,

        /// <summary>
        /// Selected cells are added to the current selection. Selections are made independently of one another.
        /// </summary>
        SwitchToAddToSelectionMode,

        /// <summary>
        /// Selects the first cell in the current view within the active selection.
        /// </summary>
        FirstCellInViewWithinSelection,

        /// <summary>
        /// Selects the last cell in the current view within the active selection.
        /// </summary>
        LastCellInViewWithinSelection,

        /// <summary>
        /// Activates the edit mode of the active cell.
        /// </summary>
        EnterEditMode,

        /// <summary>
        /// Activates the edit mode of the active cell with the cell content removed.
        /// </summary>
        EnterEditModeAndClearValue,

        /// <summary>
        /// Exits edit mode and applies any changes to the active cell.
        /// </summary>
        ExitEditModeAndUpdateActiveCell,

        /// <summary>
        /// Exits edit mode and applies any changes to all active cells.
        /// </summary>
        ExitEditModeAndUpdateSelectedCells,

        /// <summary>
        /// Exits edit mode and applies the cell content to the array formula.
        /// </summary>
        ExitEditModeAndCreateArrayFormula,

        /// <summary>
        /// Exits edit mode and discards any changes made to the cell.
        /// </summary>
        ExitEditModeAndDiscardChanges,

        /// <summary>
        /// Clears the contents of the cell and exits edit mode. If an array is selected it clears the entire array. Ignores active cell's lock state other than for locked array.
        /// </summary>
        ClearContents,

        /// <summary>
        /// Selects the entire array.
        /// </summary>
        SelectCurrentArray,

        /// <summary>
        /// Selects the next cell range in the selection based on navigation direction.
        /// </summary>
        CellInNextSelectionRange,

        /// <summary>
        /// Selects the previous cell range in the selection based on navigation direction.
        /// </summary>
        CellInPreviousSelectionRange,

        /// <summary>
        /// Selects only cells that are within the virtual view.
        /// </summary>
        SelectVisibleCellsOnly,

        /// <summary>
        /// Clears the selected rows, columns, and cell. Retains active cell.
        /// </summary>
        SelectActiveCellOnly,

        /// <summary>
        /// Redoes changes to the workbook.
        /// </summary>
        Redo,

        /// <summary>
        /// Undoes changes in the workbook.
        /// </summary>
        Undo,

        /// <summary>
        /// Sets Enter key navigation to be in traversal mode with Tab key navigation.
        /// </summary>
        EnterKeyNavigation,

        /// <summary>
        /// Sets Enter key navigation to be in traversal mode with Tab key navigation in the reverse direction.
        /// </summary>
        ShiftEnterKeyNavigation,

        /// <summary>
        /// Hides the selected columns.
        /// </summary>
        HideColumns,

        /// <summary>
        /// Unhides the selected columns.
        /// </summary>
        UnhideColumns,

        /// <summary>
        /// Hides the selected rows.
        /// </summary>
        HideRows,

        /// <summary>
        /// Unhides the selected rows.
        /// </summary>
        UnhideRows,

        /// <summary>
        /// Auto-fits the row heights to the height of the smallest selected cell.
        /// </summary>
        AutoFitRowHeight,

        /// <summary>
        /// Auto-fits the column widths to the width of the smallest selected cell.
        /// </summary>
        AutoFitColumnWidth,

        /// <summary>
        /// Merges cells row-wise.
        /// </summary>
        MergeCellsAcross,

        /// <summary>
        /// Merges cells across ranges.
        /// </summary>
        MergeCells,

        /// <summary>
        /// Merges cells and centers the content across the cells.
        /// </summary>
        MergeCellsAndCenter,

        /// <summary>
        /// Unmerges all merged cells in selection.
        /// </summary>
        UnmergeCells,

        /// <summary>
        /// Adds a worksheet after the last one and keeps the current worksheet active.
        /// </summary>
        AddNewWorksheet,

        /// <summary>
        /// Inserts newly created workshhets.
        /// </summary>
        InsertNewWorksheets,

        /// <summary>
        /// Activates the worksheet that follows the current worksheet.
        /// </summary>
        ActivateNextWorksheet,

        /// <summary>
        /// Activates the worksheet that precedes the current worksheet.
        /// </summary>
        ActivatePreviousWorksheet,

        /// <summary>
        /// Activates and selects the worksheet that follows the current worksheet.
        /// </summary>
        ActivateAndSelectNextWorksheet,

        /// <summary>
        /// Activates and selects the worksheet that precedes the current worksheet.
        /// </summary>
        ActivateAndSelectPreviousWorksheet,

        /// <summary>
        /// Scrolls and activates the next worksheet.
        /// </summary>
        ScrollNextWorksheet,

        /// <summary>
        /// Scrolls and activates the previous worksheet.
        /// </summary>
        ScrollPreviousWorksheet,

        /// <summary>
        /// Scrolls to and activates the first worksheet.
        /// </summary>
        ScrollToFirstWorksheet,

        /// <summary>
        /// Scrolls to and activates the last worksheet.
        /// </summary>
        ScrollToLastWorksheet,

        /// <summary>
        /// Activates the previous worksheet that is out of view.
        /// </summary>
        ActivatePreviousOutOfViewWorksheet,

        /// <summary>
        /// Activates the next worksheet that is out of view.
        /// </summary>
        ActivateNextOutOfViewWorksheet,

        /// <summary>
        /// Selects all worksheets.
        /// </summary>
        SelectAllWorksheets,

        /// <summary>
        /// Unselects selected worksheets.
        /// </summary>
        UnselectWorksheets,

        /// <summary>
        /// Renames the active worksheet.
        /// </summary>
        RenameWorksheet,

        /// <summary>
        /// Deletes selected worksheets.
        /// </summary>
        DeleteWorksheets,

        /// <summary>
        /// Increases the zoom to the next normal zoom value.
        /// </summary>
        ZoomIn,

        /// <summary>
        /// Decreases the zoom to the next normal zoom value.
        /// </summary>
        ZoomOut,

        /// <summary>
        /// Zooms the worksheet to the selection.
        /// </summary>
        ZoomToSelection,

        /// <summary>
        /// Zooms the worksheet to 100 percent.
        /// </summary>
        ZoomTo100,

        /// <summary>
        /// Bolds selected cells.
        /// </summary>
        ToggleBold,

        /// <summary>
        /// Italicises selected cells.
        /// </summary>
        ToggleItalic,

        /// <summary>
        /// Adds strikethough to selected cells.
        /// </summary>
        ToggleStrikeThrough,

        /// <summary>
        /// Wraps text in selected cells.
        /// </summary>
        ToggleWrapText,

        /// <summary>
        /// Increases the indentation of selected cells.
        /// </summary>
        IncreaseIndentation,

        /// <summary>
        /// Decreases the indentation of selected cells.
        /// </summary>
        DecreaseIndentation,

        /// <summary>
        /// Increases the font size of selected cells.
        /// </summary>
        IncreaseFontSize,

        /// <summary>
        /// Decreases the font size of selected cells.
        /// </summary>
        DecreaseFontSize,

        /// <summary>
        /// Align the cell alignment to center horizontally.
        /// </summary>
        AlignHorizontalCenter,

        /// <summary>
        /// Align the cell alignment to justified horizontally.
        /// </summary>
        AlignHorizontalJustify,

        /// <summary>
        /// Align the cell alignment to left horizontally.
        /// </summary>
        AlignHorizontalLeft,

        /// <summary>
        /// Align the cell alignment to right horizontally.
        /// </summary>
        AlignHorizontalRight,

        /// <summary>
        /// Align the cell alignment to top vertically.
        /// </summary>
        AlignVerticalTop,

        /// <summary>
        /// Align the cell alignment to middle vertically.
        /// </summary>
        AlignVerticalMiddle,

        /// <summary>
        /// Align the cell alignment to bottom vertically.
        /// </summary>
        AlignVerticalBottom,

        /// <summary>
        /// Toggles the active split panes.
        /// </summary>
        ToggleSplitPanes,

        /// <summary>
        /// Toggles the frozen split panes.
        /// </summary>
        ToggleFreezePanes,

        /// <summary>
        /// Freezes the first row.
        /// </summary>
        FreezeFirstRow,

        /// <summary>
        /// Freezes the first column.
        /// </summary>
        FreezeFirstColumn,

        /// <summary>
        /// Removes the column scroll region split.
        /// </summary>
        RemoveColumnScrollRegionSplit,

        /// <summary>
        /// Snaps the column scroll region split to the active cell.
        /// </summary>
        SnapColumnScrollRegionSplit,

        /// <summary>
        /// Removes the row scroll region split.
        /// </summary>
        RemoveRowScrollRegionSplit,

        /// <summary>
        /// Snaps the row scroll region split to the active cell.
        /// </summary>
        SnapRowScrollRegionSplit,

        /// <summary>
        /// Removes the column and row scroll region splits.
        /// </summary>
        RemoveScrollRegionSplits,

        /// <summary>
        /// Snaps to the active cell the column and row scroll region splits.
        /// </summary>
        SnapScrollRegionSplits,

        /// <summary>
        /// Deletes selected rows.
        /// </summary>
        DeleteRows,

        /// <summary>
        /// Inserts new rows before the selected rows.
        /// </summary>
        InsertRows,

        /// <summary>
        /// Deletes selected columns.
        /// </summary>
        DeleteColumns,

        /// <summary>
        /// Inserts new columns before the selected columns.
        /// </summary>
        InsertColumns,

        /// <summary>
        /// Cuts the selected cells content.
        /// </summary>
        Cut,

        /// <summary>
        /// Copies the selected cells content.
        /// </summary>
        Copy,

        /// <summary>
        /// Applies the copied or cut cells to the selected cells.
        /// </summary>
        Paste,

        /// <summary>
        /// Toggles the edit mode of selected cells.
        /// </summary>
        ToggleCellEditMode,

        /// <summary>
        /// Inserts cells shifting to the right.
        /// </summary>
        InsertCellsShiftRight,

        /// <summary>
        /// Inserts cells shifting down.
        /// </summary>
        InsertCellsShiftDown,

        /// <summary>
        /// Deletes cells shifting to the left.
        /// </summary>
        DeleteCellsShiftLeft,

        /// <summary>
        /// Deletes cells shifting up.
        /// </summary>
        DeleteCellsShiftUp,

        /// <summary>
        /// Inserts a cell or range of cells where the active cell or range is located.
        /// </summary>
        InsertCells,

        /// <summary>
        /// Deletes a cell or block of cells based on selection.
        /// </summary>
        DeleteCells,

        /// <summary>
        /// Clears cell format for active cell.
        /// </summary>
        ClearFormats,

        /// <summary>
        /// Toggles the display of actual formulas in cells.
        /// </summary>
        ToggleShowFormulasInCells,

        /// <summary>
        /// Toggles the underline of the cell content.
        /// </summary>
        ToggleUnderline,

        /// <summary>
        /// Toggles the double underline of the cell content.
        /// </summary>
        ToggleDoubleUnderline,

        /// <summary>
        /// Toggles the superscript of the cell content.
        /// </summary>
        ToggleSuperscript,

        /// <summary>
        /// Toggles the subscript of the cell content.
        /// </summary>
        ToggleSubscript,

        /// <summary>
        /// Opens the hyperlink for the selected cell.
        /// </summary>
        OpenHyperlink,

        /// <summary>
        /// Removes the hyperlinks in the selected cells.
        /// </summary>
        RemoveHyperlinks,

        /// <summary>
        /// Clears the hyperlinks and content for the selected cells.
        /// </summary>
        ClearHyperlinks,

        /// <summary>
        /// Navigates to the first unlocked cell.
        /// </summary>
        FirstUnlockedCell,

        /// <summary>
        /// Navigates to the last unlocked cell.
        /// </summary>
        LastUnlockedCell,

        /// <summary>
        /// Resets the name box width.
        /// </summary>
        ResetNameBoxWidth,

        /// <summary>
        /// Puts invalid data indicators on cells that have invalid data added to them.
        /// </summary>
        CircleInvalidData,

        /// <summary>
        /// Clears the invalid data indicators.
        /// </summary>
        ClearValidationCircles,

        /// <summary>
        /// Cancels worksheet renaming operation.
        /// </summary>
        CancelRenameWorksheet,

        /// <summary>
        /// Commits worksheet renaming operation.
        /// </summary>
        CommitRenameWorksheet,

        /// <summary>
        /// Inserts the selected number of columns before the selection or over top of the table depending on cell selection.
        /// </summary>
        InsertTableColumns,

        /// <summary>
        /// Inserts a new column at the end of the table.
        /// </summary>
        AddTableColumn,

        /// <summary>
        /// Inserts the selected number of rows before the selection or over top of the table depending on cell selection.
        /// </summary>
        InsertTableRows,

        /// <summary>
        /// Inserts a new row at the bottom of the table.
        /// </summary>
        AddTableRow,

        /// <summary>
        /// Deletes the selected number of columns based on the cell selection within a table.
        /// </summary>
        DeleteTableColumns,

        /// <summary>
        /// Deletes the selected number of rows based on the cell selection within a table.
        /// </summary>
        DeleteTableRows,

        /// <summary>
        /// Commands take implicit sequential int values starting at 0. Inserting or reordering a
        /// member here renumbers every command after it.
        /// </summary>
        SelectTableColumnData,

        /// <summary>
        /// Selects the whole table column, as opposed to SelectTableColumnData above.
        /// </summary>
        SelectEntireTableColumn,

        /// <summary>
        /// Selects the row of the table that holds the active cell.
        /// </summary>
        SelectTableRow,

        /// <summary>
        /// Toggles the visibility of the table total row.
        /// </summary>
        ToggleTableTotalRow,

        /// <summary>
        /// Turns the table back into a plain cell range. It has a matching undo entry in
        /// SpreadsheetTransactionOperation.ConvertTableToRange.
        /// </summary>
        ConvertTableToRange,

        /// <summary>
        /// Toggles the filter visibility of the active table.
        /// </summary>
        ToggleFilter,

        /// <summary>
        /// Sorts the worksheet, a.k.a. autofilter, or a table, a.k.a. workbook table, in descending order.
        /// </summary>
        SortDescending,

        /// <summary>
        /// Sorts the worksheet, a.k.a. autofilter, or a table, a.k.a. workbook table, in ascending order.
        /// </summary>
        SortAscending,

        /// <summary>
        /// Clears all filters on the applicable worksheet, a.k.a. autofilter, or table, a.k.a. workbook table.
        /// </summary>
        ClearAllFilterAndSort,

        /// <summary>
        /// Clears all filters and only the filters for the applicable worksheet, a.k.a. autofilter, or table, a.k.a. workbook table.
        /// </summary>
        ClearFilter,

        /// <summary>
        /// Reapplies the filters on the applicable worksheet, a.k.a. autofilter, or table, a.k.a. workbook table.
        /// </summary>
        ReapplyFilterAndSort,

        /// <summary>
        /// Filters by the cell value.
        /// </summary>
        FilterByCellValue,

        /// <summary>
        /// Filters by the cell color.
        /// </summary>
        FilterByCellColor,

        /// <summary>
        /// Filters by the cell font color.
        /// </summary>
        FilterByCellFontColor,

        /// <summary>
        /// Filters by the cell display icon.
        /// </summary>
        FilterByCellIcon,

        /// <summary>
        /// Sort by the cell color.
        /// </summary>
        SortByCellColor,

        /// <summary>
        /// Sort by the cell font color.
        /// </summary>
        SortByCellFontColor,

        /// <summary>
        /// Sort by the cell display icon.
        /// </summary>
        SortByCellIcon,

        /// <summary>
        /// Shows the format cells dialog.
        /// </summary>
        ShowFormatCellsDialog,

        /// <summary>
        /// Moves to the cell to the right in the table, from left to right.
        /// </summary>
        CellInTableRight,

        /// <summary>
        /// Moves to the cell to the left in the table, from right to left.
        /// </summary>
        CellInTableLeft,

        /// <summary>
        /// Shows the in-place drop-down list for the worksheet, a.k.a autofilter, or a table, a.k.a. workbook table.
        /// </summary>
        ShowCellDropDown,

        /// <summary>
        /// Selects an item from the drop-down list.
        /// </summary>
        PickFromDropDownList,

        /// <summary>
        /// Shows a dialog for applying sort conditions ordered by priority.
        /// </summary>
        ShowCustomSortDialog
    }

    /// <summary>
    /// The values are explicit, and TableCell is 7 rather than 4.
    /// SpreadsheetSelectionContextMenuArea repeats Column, Row, Cell and TableCell with the same
    /// numbers, so both enums must change together.
    /// </summary>
    [Widget]
    internal enum SpreadsheetContextMenuArea
    {
        Column = 0,
        Row = 1,
        Cell = 2,
        Tab = 3,
        InPlaceEditor = 4,
        FormulaBarEditor = 5,
        SelectAllButton = 6,
        TableCell = 7
    }

    /// <summary>
    /// These name the submenus shown in the context menu. The color and icon items split into
    /// separate sort and filter groups.
    /// </summary>
    internal enum SpreadsheetContextMenuSubItem
    {
        InsertCells,
        DeleteCells,
        Sort,
        Filter,
        Select,
        Table,
        NumberFilters,
        TextFilters,
        DateFilters,
        AllDatesInPeriod,
        SortByColor,
        SortByCellColor,
        SortByFontColor,
        SortByIcon,
        FilterByColor,
        FilterByCellColor,
        FilterByFontColor,
        FilterByIcon
    }

    /// <summary>
    /// These are the cursor shapes the control can request. Rotate and Rotating are distinct
    /// states, before and during the rotation.
    /// </summary>
    internal enum SpreadsheetCursor
    {
        Arrow,
        AutoFill,
        DragCopy,
        DragMove,
        DragSheet,
        ResizeColumn,
        ResizeRow,
        Rotate,
        Rotating,
        SelectColumn,
        SelectMode,
        SelectRow,
        UnhideRow,
        UnhideColumn,
        ResizePaneColumnSplit,
        ResizePaneRowSplit,
        ResizePaneSplitIntersection,
        Hyperlink,
        TabItemSplit,
        DropDownButton
    }

    /// <summary>
    /// Bit 0 is never assigned, so the first state starts at 2. None (0) means the button is
    /// closed, unsorted and unfiltered.
    /// </summary>
    [Flags]
    internal enum SpreadsheetDropDownButtonState
    {
        None = 0,
        /// <summary>
        /// Open, sort and filter states are independent bits and can be combined. Setting both sort
        /// bits is not prevented by the type.
        /// </summary>
        IsOpen = 1 << 1,
        IsSortedAscending = 1 << 2,
        IsSortedDescending = 1 << 3,
        IsFiltered = 1 << 4
    }

    /// <summary>
    /// This names what the in-cell drop-down button serves: an autofilter, a table filter, a list
    /// validation, a total row function, or cell values.
    /// </summary>
    internal enum SpreadsheetDropDownButtonType
    {
        WorksheetFilter,
        TableFilter,
        ListValidation,
        TotalRow,
        CellValues
    }

    /// <summary>
    /// This sets what happens when an edited value fails validation. ShowPrompt is the 0 value and
    /// so is the default.
    /// </summary>
    [WpfWidget]
    [WFWidget]
    internal enum SpreadsheetEditModeValidationErrorAction
    {
        ShowPrompt,
        StayInEditMode,
        RevertChange,
        AcceptChange
    }

    /// <summary>
    /// Down is 0, so an unset direction means Enter moves down.
    /// </summary>
    [WpfWidget]
    [WFWidget]
    internal enum SpreadsheetEnterKeyNavigationDirection
    {
        Down,
        Right,
        Up,
        Left
    }

    /// <summary>
    /// These are combinable results. None (0) means edit mode was left with no validation failure.
    /// </summary>
    [Flags]
    internal enum SpreadsheetExitEditModeResults
    {
        None = 0,
        /// <summary>
        /// Can be set together with FailedValidation when the failure kept the editor open.
        /// </summary>
        StayedInEditMode = 1 << 0,
        FailedValidation = 1 << 1,
        CanceledFailedValidation = 1 << 2
    }

    /// <summary>
    /// This names the cell property used by the filter-by-cell commands: value, font color, fill or
    /// icon.
    /// </summary>
    internal enum SpreadsheetFilterByCell
    {
        Value,
        FontColor,
        Fill,
        Icon
    }

    internal enum SpreadsheetHeaderResizeType
    {
        /// <summary>
        /// Indicates the header is being resized.
        /// </summary>
        Resize,

        /// <summary>
        /// Indicates the header is being unhidden.
        /// </summary>
        Unhide,

        /// <summary>
        /// Indicates the header is being auto-sized.
        /// </summary>
        AutoSize
    }

    /// <summary>
    /// HasCellsWithSelection means only some cells in the header's row or column are selected.
    /// IsSelected means the whole row or column is selected.
    /// </summary>
    internal enum SpreadsheetHeaderState
    {
        Normal,
        HasCellsWithSelection,
        IsSelected,
        IsHotTracked,
        IsHotTrackedSelected
    }

    /// <summary>
    /// Error is 0, so a default-initialised result reads as an error rather than success.
    /// </summary>
    internal enum SpreadsheetOperationResult
    {
        Error,
        Cancelled,
        Success
    }

    /// <summary>
    /// This sets how a pane's rows or columns are sized: filling the space, fitting their items, or
    /// fitting the extent.
    /// </summary>
    internal enum SpreadsheetPaneRowColumnSizingMode
    {
        Fill,
        SizeToItems,
        SizeToExtent
    }

    /// <summary>
    /// The members follow the same order as the public SpreadsheetResourceId in
    /// Infragistics.Controls.Grids.Primitives. Keep both lists in the same order and count.
    /// </summary>
    [Widget]
    [WidgetNamespace("Infragistics.Controls.Grids.Primitives")]
    internal enum SpreadsheetResourceId
    {
        CellSelectionFill,
        CellSelectionInnerBorder,
        CellSelectionOuterBorder,
        CellSelectionDragBorder,
        CellSelectionDragBorderInHeader,
        CellSelectionHandleFill,
        CellSelectionHandleBorder,
        SelectAllBackground,
        SelectAllTriangleFill,
        SelectAllTriangleHotTrackFill,
        SelectAllTriangleSelectedFill,
        RowHeaderBackground,
        RowHeaderSelectedBackground,
        RowHeaderWithSelectedCellsBackground,
        RowHeaderHotTrackBackground,
        RowHeaderForeground,
        RowHeaderSelectedForeground,
        RowHeaderWithSelectedCellsForeground,
        RowHeaderHotTrackForeground,
        RowHeaderBorder,
        RowHeaderSelectedBorder,
        RowHeaderWithSelectedCellsBorder,
        RowHeaderHotTrackBorder,
        RowHeaderHotTrackSelectedForeground,
        ColumnHeaderBackground,
        ColumnHeaderSelectedBackground,
        ColumnHeaderWithSelectedCellsBackground,
        ColumnHeaderHotTrackBackground,
        ColumnHeaderForeground,
        ColumnHeaderSelectedForeground,
        ColumnHeaderWithSelectedCellsForeground,
        ColumnHeaderHotTrackForeground,
        ColumnHeaderHotTrackSelectedForeground,
        ColumnHeaderBorder,
        ColumnHeaderSelectedBorder,
        ColumnHeaderWithSelectedCellsBorder,
        ColumnHeaderHotTrackBorder,
        MultiSelectActiveCellBorder,
        AutomaticGridline,
        ResizeColumnLine,
        ResizeRowLine,
        TabItemActiveForeground,
        TabItemActiveBackground,
        TabItemSelectedForeground,
        TabItemSelectedBackground,
        TabItemHotTrackForeground,
        TabItemHotTrackBackground,
        TabItemBackground,
        TabItemForeground,
        SelectedTabHighlight,
        TabAreaBackground,
        TabAreaBorder,
        AddSheetButtonForeground,
        AddSheetButtonDisabledForeground,
        AddSheetButtonHotTrackForeground,
        TabScrollButtonForeground,
        TabScrollButtonDisabledForeground,
        TabScrollButtonHotTrackForeground,
        TabAreaSplitterForeground,
        TabDropIndicatorTemplate,
        SheetPaneSplitterBackground,
        SheetPaneSplitterPreview,
        ToolTipTemplate,
        InputMessageBorder,
        InputMessageBackground,
        InputMessageForeground,
        InvalidDataBorder,
        DropDownButtonBorder,
        DropDownButtonBackground,
        DropDownButtonForeground,
        DropDownButtonOpenBorder,
        DropDownButtonOpenBackground,
        DropDownButtonOpenForeground,
        UnselectCellsFill,
        UnselectCellsBorder
    }

    /// <summary>
    /// These values match SpreadsheetContextMenuArea member for member. That keeps a value
    /// numerically equal when it is converted between the two enums.
    /// </summary>
    internal enum SpreadsheetSelectionContextMenuArea
    {
        Column = 0,
        Row = 1,
        Cell = 2,
        TableCell = 7
    }

    internal enum SpreadsheetSpecialFilterMenuItems
    {
        Custom,
        Between,
        Top10,
        AboveAverage,
        BelowAverage,
        Before,
        After,
        YearToDate
    }

    [Flags]
    [WFWidget("UltraSpreadsheetState")]
    [Widget]
    internal enum SpreadsheetStates : long
    {
        /// <summary>
        /// These bits are split for serialization. Bits 0 to 31 appear unshifted in
        /// SpreadsheetStatesLow, and bits 32 to 40 appear in SpreadsheetStatesHigh shifted down by
        /// 32. For example, HasTable = 1L &lt;&lt; 35 becomes High.HasTable = 1 &lt;&lt; 3. A new
        /// state must be added in both places at matching positions.
        /// </summary>
        HasWorkbook = 1L << 0,

        HasWorksheet = 1L << 1,

        HasMultiplePanes = 1L << 2,

        HasFrozenPanes = 1L << 3,

        HasScrollLock = 1L << 4,

        IsInEndMode = 1L << 5,

        IsInNormalSelectionMode = 1L << 6,

        IsInExtendedSelectionMode = 1L << 7,

        IsInAddToSelectionMode = 1L << 8,

        IsInEditMode = 1L << 9,

        CanUndo = 1L << 10,

        CanRedo = 1L << 11,

        EnterKeyNavigation = 1L << 12,

        IsPreviousWorksheetTabOutOfView = 1L << 13,

        IsNextWorksheetTabOutOfView = 1L << 14,

        HasRowScrollRegionSplit = 1L << 15,

        HasColumnScrollRegionSplit = 1L << 16,

        HasMultipleSelectedWorksheets = 1L << 17,

        HasRowsSelected = 1L << 18,

        HasColumnsSelected = 1L << 19,

        IsWorkbookProtected = 1L << 20,

        IsWorksheetProtected = 1L << 21,

        IsNavigatingUnlockedCellsOnly = 1L << 22,

        IsFormatCellsProtected = 1L << 23,

        IsFormatColumnsProtected = 1L << 24,

        IsFormatRowsProtected = 1L << 25,

        IsInsertColumnsProtected = 1L << 26,

        IsInsertRowsProtected = 1L << 27,

        IsDeleteColumnsProtected = 1L << 28,

        IsDeleteRowsProtected = 1L << 29,

        /// <summary>
        /// Indicates whether arrow key navigation should handle editing an in-place editor or navigate to another cell.
        /// </summary>
        ArrowKeysNavigateWithinCell = 1L << 30,

        /// <summary>
        /// Indicates whether the status bar below the ribbon contains the name box or the formula field.
        /// </summary>
        IsInNameBox = 1L << 31,

        /// <summary>
        /// Indicates whether the worksheet name has changed and is currently being edited.
        /// </summary>
        IsRenamingWorksheet = 1L << 32,

        /// <summary>
        /// Indicates whether a worksheet can be added.
        /// </summary>
        AddWorksheet = 1L << 33,

        /// <summary>
        /// Indicates whether a worksheet can be deleted.
        /// </summary>
        DeleteWorksheet = 1L << 34,

        /// <summary>
        /// Indicates whether the single cell selected is a table.
        /// </summary>
        HasTable = 1L << 35,

        /// <summary>
        /// Indicates whether the single cell selected in a table is mixed, i.e. some header, some data, some filter.
        /// </summary>
        MixedTableCellSelection = 1L << 36,

        /// <summary>
        /// Indicates whether sorting is protected.
        /// </summary>
        IsSortProtected = 1L << 37,

        /// <summary>
        /// Indicates whether filtering is protected.
        /// </summary>
        IsFilterProtected = 1L << 38,

        /// <summary>
        /// Indicates whether the selection contains multiple ranges.
        /// </summary>
        HasMultipleSelectionRanges = 1L << 39,
        /// <summary>
        /// Marks a selection of exactly one cell. It is stored as High bit 8 (40 - 32).
        /// </summary>
        IsSingleCellSelection = 1L << 40,

        /// <summary>
        /// Enables all the commands.
        /// </summary>
        All = -0x01
    }

    /// <summary>
    /// Low spreadsheet states for serialization purposes.
    /// </summary>
    [Flags]
    internal enum SpreadsheetStatesLow
    {
        /// <summary>
        /// Bit 31 here (IsInNameBox) falls on the sign bit of the underlying int, so that value is
        /// negative. Compare and combine these values as bits, not by magnitude.
        /// </summary>
        HasWorkbook = 1 << 0,

        HasWorksheet = 1 << 1,

        HasMultiplePanes = 1 << 2,

        HasFrozenPanes = 1 << 3,

        HasScrollLock = 1 << 4,

        IsInEndMode = 1 << 5,

        IsInNormalSelectionMode = 1 << 6,

        IsInExtendedSelectionMode = 1 << 7,

        IsInAddToSelectionMode = 1 << 8,

        IsInEditMode = 1 << 9,

        CanUndo = 1 << 10,

        CanRedo = 1 << 11,

        EnterKeyNavigation = 1 << 12,

        IsPreviousWorksheetTabOutOfView = 1 << 13,

        IsNextWorksheetTabOutOfView = 1 << 14,

        HasRowScrollRegionSplit = 1 << 15,

        HasColumnScrollRegionSplit = 1 << 16,

        HasMultipleSelectedWorksheets = 1 << 17,

        HasRowsSelected = 1 << 18,

        HasColumnsSelected = 1 << 19,

        IsWorkbookProtected = 1 << 20,

        IsWorksheetProtected = 1 << 21,

        IsNavigatingUnlockedCellsOnly = 1 << 22,

        IsFormatCellsProtected = 1 << 23,

        IsFormatColumnsProtected = 1 << 24,

        IsFormatRowsProtected = 1 << 25,

        IsInsertColumnsProtected = 1 << 26,

        IsInsertRowsProtected = 1 << 27,

        IsDeleteColumnsProtected = 1 << 28,

        IsDeleteRowsProtected = 1 << 29,

        /// <summary>
        /// Indicates whether arrow key navigation should handle editing an in-place editor or navigate to another cell.
        /// </summary>
        ArrowKeysNavigateWithinCell = 1 << 30,

        /// <summary>
        /// Indicates whether the status bar below the ribbon contains the name box or the formula field.
        /// </summary>
        IsInNameBox = 1 << 31,

        /// <summary>
        /// Enables all the commands.
        /// </summary>
        All = 0
    }

    /// <summary>
    /// High spreadsheet states for serialization purposes.
    /// </summary>
    [Flags]
    internal enum SpreadsheetStatesHigh
    {
        /// <summary>
        /// Indicates whether the worksheet name has changed and is currently being edited.
        /// </summary>
        IsRenamingWorksheet = 1 << 0,

        /// <summary>
        /// Indicates whether a worksheet can be added.
        /// </summary>
        AddWorksheet = 1 << 1,

        /// <summary>
        /// Indicates whether a worksheet can be deleted.
        /// </summary>
        DeleteWorksheet = 1 << 2,

        /// <summary>
        /// Indicates whether the single cell selected is a table.
        /// </summary>
        HasTable = 1 << 3,

        /// <summary>
        /// Indicates whether the single cell selected in a table is mixed, i.e. some header, some data, some filter.
        /// </summary>
        MixedTableCellSelection = 1 << 4,

        /// <summary>
        /// Indicates whether sorting is protected.
        /// </summary>
        IsSortProtected = 1 << 5,

        /// <summary>
        /// Indicates whether filtering is protected.
        /// </summary>
        IsFilterProtected = 1 << 6,

        /// <summary>
        /// Indicates whether the selection contains multiple ranges.
        /// </summary>
        HasMultipleSelectionRanges = 1 << 7,

        /// <summary>
        /// Indicates whether a single cell is selected.
        /// </summary>
        IsSingleCellSelection = 1 << 8,

        /// <summary>
        /// Enables all the commands.
        /// </summary>
        All = 0
    }

    /// <summary>
    /// This selects which tooltip content to show. InvalidDateTime is for cells whose date value
    /// cannot be displayed.
    /// </summary>
    [Widget]
    [WidgetNamespace("Infragistics.Controls.Grids.Primitives")]
    internal enum SpreadsheetToolTipType
    {
        ClippedValue,
        InvalidDateTime,
        HyperlinkDefault,
        Hyperlink,
        FilterButton
    }

    /// <summary>
    /// This names the undoable operation recorded for a change.
    /// </summary>
    internal enum SpreadsheetTransactionOperation
    {
        EditCell,
        ClearCellContents,
        ResizeRow,
        ResizeColumn,
        MergeCells,
        Zoom,
        Bold,
        Italic,
        Strikethrough,
        WrapText,
        FormatCells,
        FontSize,
        JustifyAlignment,
        LeftAlignment,
        RightAlignment,
        CenterAlignment,
        TopAlignment,
        BottomAlignment,
        MiddleAlignment,
        Font,
        Underline,
        Borders,
        Delete,
        InsertCells,
        InsertRows,
        InsertColumns,
        Paste,
        Cut,
        ClearCellFormats,
        RemoveHyperlinks,
        ClearHyperlinks,
        Hyperlink,
        ToggleTotalRow,
        ConvertTableToRange,
        Sort,
        InsertTableColumns,
        AddTableColumn,
        InsertTableRows,
        AddTableRow,
        DeleteTableColumn,
        DeleteTableRow,
        AutoFilterOff,
        AutoFilterOn,
        Filter,
        ShowAll,
        Reapply,
        TableAutoExpansion,
        ChangeTotalRowFormula,
        Entry
    }

    /// <summary>
    /// This names the condition that raised a prompt to the user. Large paste and copy triggers sit
    /// apart from the other paste errors.
    /// </summary>
    [WpfWidget]
    [WFWidget]
    internal enum SpreadsheetUserPromptTrigger
    {
        ClearCellContentError,
        FormulaParseError,
        EditError,
        InvalidWorksheetName,
        ConflictingWorksheetName,
        DeletingWorksheets,
        InvalidCommandForOverlappingSelections,
        InvalidCommandForMultipleSelections,
        InvalidCommandForMixedCellSelections,
        InvalidNameBoxValue,
        PasteCellRangeSize,
        PasteMultipleSourceAndTargetRanges,
        PasteInvalidSourceRanges,
        PasteInvalidSheetCount,
        PasteError,
        PasteIntersectsMergedCells,
        PasteMultipleSheetsTables,
        IntersectsMergedCells,
        CopyInvalidRanges,
        General,
        TableChangeWithMultipleSelectedSheets,
        InvalidHyperlinkAddress,
        InvalidHyperlinkReference,
        InvalidProtectedWorksheetChange,
        NoSingleAllowedEditRange,
        InvalidArrayFormulaLockedState,
        ChangePartOfDataTable,
        DeletingLockedColumnCells,
        DeletingLockedRowCells,
        LargePasteOperation,
        InvalidSortOrFilterRange,
        LargeCopyOperation
    }

    /// <summary>
    /// This mirrors the four zoom commands ZoomIn, ZoomOut, ZoomToSelection and ZoomTo100 in
    /// SpreadsheetCommandType.
    /// </summary>
    internal enum SpreadsheetZoomOperation
    {
        ZoomIn,
        ZoomOut,
        ZoomToSelection,
        ZoomTo100
    }

    /// <summary>
    /// These are bit flags combined into group masks below. Each category must keep its own single
    /// bit, or the hex group masks stop matching.
    /// </summary>
    [Flags]
    internal enum WorkbookSerializationLoadCategories
    {
        Values = 1 << 0,
        Formulas = 1 << 1,
        /// <summary>
        /// This modifier is set inside AllGroup. The using-source-theme and all-except-borders
        /// groups mask it back out.
        /// </summary>
        SkipFormulasFromMultipleSourceRanges = 1 << 2,
        ColumnWidths = 1 << 3,
        NumberFormat = 1 << 4,
        Alignment = 1 << 5,
        Borders = 1 << 6,
        Font = 1 << 7,
        Fill = 1 << 8,
        Protection = 1 << 9,
        Style = 1 << 10,

        /// <summary>
        /// Applies either clipboard's or WorkbookTable's theme and ignores clipboard/table formatting.
        /// </summary>
        UseSourceTheme = 1 << 11,
        MergedCells = 1 << 12,
        TableFormatting = 1 << 13,
        RowHeights = 1 << 14,
        /// <summary>
        /// This applies column widths only when whole columns are selected. ColumnWidths applies
        /// them whatever is selected.
        /// </summary>
        IncludeColumnWidthsWithColumnSelection = 1 << 15,
        /// <summary>
        /// This applies row heights only when whole rows are selected. RowHeights applies them
        /// whatever is selected.
        /// </summary>
        IncludeRowHeightsWithRowSelection = 1 << 16,
        Hyperlinks = 1 << 17,
        Validation = 1 << 18,
        Comments = 1 << 19,
        FormattedStrings = 1 << 20,
        Tables = 1 << 21,
        ConditionalFormatting = 1 << 22,
        /// <summary>
        /// This modifier asks for conditional formats to be merged rather than replaced. It lies
        /// outside AllGroup and is only combined with it in AllMergingConditionalFormatsGroup.
        /// </summary>
        MergeConditionalFormatting = 1 << 23,

        /// <summary>
        /// AllGroup sets bits 0 to 22 except ColumnWidths (bit 3), UseSourceTheme (bit 11) and
        /// RowHeights (bit 14), and leaves out MergeConditionalFormatting (bit 23). Worked out:
        /// 0x7FFFFF - 0x7FB7F7 = 0x4808 = 0x4000 + 0x800 + 0x8. It does include
        /// SkipFormulasFromMultipleSourceRanges (bit 2). KeepSourceColumnWidthsGroup (0x7EB7FB)
        /// differs from it in three bits: it adds ColumnWidths (bit 3) and drops
        /// SkipFormulasFromMultipleSourceRanges (bit 2) and IncludeRowHeightsWithRowSelection (bit
        /// 16). If a category is added above bit 23, these literals do not pick it up, so update
        /// them by hand.
        /// </summary>
        AllGroup = 0x7FB7F7,

        /// <summary>
        /// Calculate result and formulas.
        /// </summary>
        FormulasGroup = Values | Formulas,

        /// <summary>
        /// Calculate result but does not load the formulas.
        /// </summary>
        ValuesGroup = Values,
        /// <summary>
        /// Formats leave out ColumnWidths, RowHeights, MergedCells and TableFormatting. Only the
        /// selection-conditional width and height flags are part of this group.
        /// </summary>
        FormatsGroup = NumberFormat |
            Alignment |
            Borders |
            Font |
            Fill |
            Protection |
            Style |
            IncludeColumnWidthsWithColumnSelection |
            IncludeRowHeightsWithRowSelection |
            ConditionalFormatting,
        CommentsGroup = Comments,
        ValidationGroup = Validation,

        /// <summary>
        /// Uses the source theme for the destination workbook.
        /// </summary>
        AllUsingSourceThemeGroup =
            (AllGroup | UseSourceTheme) &
            ~SkipFormulasFromMultipleSourceRanges,

        /// <summary>
        /// Switch off the effect on Borders category for this group.
        /// </summary>
        AllExceptBordersGroup =
            AllGroup &
            ~Borders &
            ~SkipFormulasFromMultipleSourceRanges,

        /// <summary>
        /// Retain formatting of the current column widths.
        /// </summary>
        KeepSourceColumnWidthsGroup = 0x7EB7FB,

        /// <summary>
        /// Retains the formatting of the current workbook.
        /// </summary>
        FormulasAndNumberFormatGroup = Values | Formulas | NumberFormat,

        /// <summary>
        /// Retains the formatting of the current workbook.
        /// </summary>
        ValuesAndNumberFormatGroup = Values | NumberFormat,

        /// <summary>
        /// Retains the conditional formatting of the current workbook.
        /// </summary>
        AllMergingConditionalFormatsGroup = AllGroup | MergeConditionalFormatting,
    }

    /// <summary>
    /// Flags that indicate different load errors. Please note this is a custom flags enumeration, not using the Flags attribute.
    /// </summary>
    internal enum WorkbookSerializationLoadError
    {
        /// <summary>
        /// Indicates the worksheets to load from the source and target clipboard's do not match.
        /// </summary>
        /// <remarks>This error is not used anymore.</remarks>
        WorksheetCountMismatch,

        /// <summary>
        /// Indicates the source and target clipboard's ranges are not 1:1.
        /// </summary>
        MultipleSourceAndTargetRanges,

        /// <summary>
        /// Indicates the ranges of the source and target ranges of the target clipboard do not match.
        /// </summary>
        CellRangeMismatch,

        /// <summary>
        /// Indicates there was no selection set for a table.
        /// </summary>
        MissingSelectionInfo,

        /// <summary>
        /// Indicates there's a table being copied/moved on to a different worksheet.
        /// </summary>
        TablesWithMultipleWorksheets,

        /// <summary>
        /// Indicates the clipboard's target range intersects a merged cell region.
        /// </summary>
        IntersectsMergedCell,

        /// <summary>
        /// Indicates that two or more target ranges are selected.
        /// </summary>
        MultipleTargetRanges,
    }
}
