using System.Linq;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Indicates the border type.
    /// </summary>
    public enum SpreadsheetCellBorderPresetType
    {
        /// <summary>
        /// Indicates there are no borders.
        /// </summary>
        None,

        /// <summary>
        /// Indicates borders on the outer boundaries of the cell selection.
        /// </summary>
        Outline,

        /// <summary>
        /// Indicates borders on the cells with the cell selection.
        /// </summary>
        Inside
    }

    /// <summary>
    /// Indicates the type of border.
    /// </summary>
    public enum SpreadsheetCellBorderType
    {
        /// <summary>
        /// Indicates the border at the left on the cell range selection.
        /// </summary>
        Left,

        /// <summary>
        /// Indicates the border at the top on the cell range selection.
        /// </summary>
        Top,

        /// <summary>
        /// Indicates the border at the right on the cell range selection.
        /// </summary>
        Right,

        /// <summary>
        /// Indicates the border at the bottom on the cell range selection.
        /// </summary>
        Bottom,

        /// <summary>
        /// Indicates the vertical border between the start cell column and end cell column in the cell selection range.
        /// </summary>
        InsideVertical,

        /// <summary>
        /// Indicates the horizontal border between the start cell row and end cell row in the cell selection range.
        /// </summary>
        InsideHorizontal,

        /// <summary>
        /// Indicates the diagonal border from the top left to the bottom right in each cell.
        /// </summary>
        DiagonalDown,

        /// <summary>
        /// Indicates the diagonal border from the bottom left to the upper right in each cell.
        /// </summary>
        DiagonalUp
    }

    /// <summary>
    /// Indicates the color and brush resource of the spreadsheet visual elements.
    /// </summary>
    public enum SpreadsheetResourceId
    {
        /// <summary>
        /// The background fill of the current cell range selection.
        /// </summary>
        CellSelectionFill,

        /// <summary>
        /// The inner area spanning the current cell range selection.
        /// </summary>
        CellSelectionInnerBorder,

        /// <summary>
        /// The outermost area of the current cell range selection.
        /// </summary>
        CellSelectionOuterBorder,

        /// <summary>
        /// The cell selection dotted border of the drag target.
        /// </summary>
        CellSelectionDragBorder,

        /// <summary>
        /// The cell selection dotted border of the drag target in the headers.
        /// </summary>
        CellSelectionDragBorderInHeader,

        /// <summary>
        /// The handle on the active cell in the cell range selection.
        /// </summary>
        CellSelectionHandleFill,

        /// <summary>
        /// The handle's boundaries of the active cell in the cell range selection.
        /// </summary>
        CellSelectionHandleBorder,

        /// <summary>
        /// The background fill of the headers.
        /// </summary>
        SelectAllBackground,

        /// <summary>
        /// The fill of the triangle in the top left of headers.
        /// </summary>
        SelectAllTriangleFill,

        /// <summary>
        /// The fill of the triangle in the top left of headers when it is hot.
        /// </summary>
        SelectAllTriangleHotTrackFill,

        /// <summary>
        /// The fill of the triangle in the top left of headers when it is selected.
        /// </summary>
        SelectAllTriangleSelectedFill,

        /// <summary>
        /// The background fill of the row header.
        /// </summary>
        RowHeaderBackground,

        /// <summary>
        /// The background fill of the row header when the row is selected.
        /// </summary>
        RowHeaderSelectedBackground,

        /// <summary>
        /// The background fill of the row header when the row has cells selected.
        /// </summary>
        RowHeaderWithSelectedCellsBackground,

        /// <summary>
        /// The background fill of the row header when it is hot.
        /// </summary>
        RowHeaderHotTrackBackground,

        /// <summary>
        /// The foreground of the text content in row header.
        /// </summary>
        RowHeaderForeground,

        /// <summary>
        /// The foreground of the text content in row header when the row is selected.
        /// </summary>
        RowHeaderSelectedForeground,

        /// <summary>
        /// The foreground of the text content in row header when the row has cells selected.
        /// </summary>
        RowHeaderWithSelectedCellsForeground,

        /// <summary>
        /// The foreground of the text content in row header when it is hot.
        /// </summary>
        RowHeaderHotTrackForeground,

        /// <summary>
        /// The border edges of the row header.
        /// </summary>
        RowHeaderBorder,

        /// <summary>
        /// The border edges of the row header when the row is selected.
        /// </summary>
        RowHeaderSelectedBorder,

        /// <summary>
        /// The border edges of the row header when the row has cells selected.
        /// </summary>
        RowHeaderWithSelectedCellsBorder,

        /// <summary>
        /// The border edges of the row header when it is hot.
        /// </summary>
        RowHeaderHotTrackBorder,

        /// <summary>
        /// The foreground of the text content in row header when the row is hot and selected.
        /// </summary>
        RowHeaderHotTrackSelectedForeground,

        /// <summary>
        /// The background fill of the column header.
        /// </summary>
        ColumnHeaderBackground,

        /// <summary>
        /// The background fill of the column header when the column is selected.
        /// </summary>
        ColumnHeaderSelectedBackground,

        /// <summary>
        /// The background fill of the column header when the column has cells selected.
        /// </summary>
        ColumnHeaderWithSelectedCellsBackground,

        /// <summary>
        /// The background fill of the column header when it is hot.
        /// </summary>
        ColumnHeaderHotTrackBackground,

        /// <summary>
        /// The foreground of the text content in column header.
        /// </summary>
        ColumnHeaderForeground,

        /// <summary>
        /// The foreground of the text content in column header when the column is selected.
        /// </summary>
        ColumnHeaderSelectedForeground,

        /// <summary>
        /// The foreground of the text content in column header when the column has cells selected.
        /// </summary>
        ColumnHeaderWithSelectedCellsForeground,

        /// <summary>
        /// The foreground of the text content in column header when it is hot.
        /// </summary>
        ColumnHeaderHotTrackForeground,

        /// <summary>
        /// The foreground of the text content in column header when the column is hot and selected.
        /// </summary>
        ColumnHeaderHotTrackSelectedForeground,

        /// <summary>
        /// The border edges of the column header.
        /// </summary>
        ColumnHeaderBorder,

        /// <summary>
        /// The border edges of the column header when the column is selected.
        /// </summary>
        ColumnHeaderSelectedBorder,

        /// <summary>
        /// The border edges of the column header when the column has cells selected.
        /// </summary>
        ColumnHeaderWithSelectedCellsBorder,

        /// <summary>
        /// The border edges of the column header when it is hot.
        /// </summary>
        ColumnHeaderHotTrackBorder,

        /// <summary>
        /// The border edges of the active cell rectangle when the cell range selection contains more than one cell.
        /// </summary>
        MultiSelectActiveCellBorder,

        /// <summary>
        /// The background fill of the spreadsheet whenever there is no cell with a fill applied.
        /// </summary>
        AutomaticGridline,

        /// <summary>
        /// The resize preview line for columns.
        /// </summary>
        ResizeColumnLine,

        /// <summary>
        /// The resize preview line for rows.
        /// </summary>
        ResizeRowLine,

        /// <summary>
        /// The forground color of the text in an active tab item.
        /// </summary>
        TabItemActiveForeground,

        /// <summary>
        /// The background fill of the active tab item.
        /// </summary>
        TabItemActiveBackground,

        /// <summary>
        /// The forground color of the text in a selected tab item.
        /// </summary>
        TabItemSelectedForeground,

        /// <summary>
        /// The background fill of the selected tab item.
        /// </summary>
        TabItemSelectedBackground,

        /// <summary>
        /// The forground color of the text in a hot tracked tab item.
        /// </summary>
        TabItemHotTrackForeground,

        /// <summary>
        /// The background fill of the hot tracked tab item.
        /// </summary>
        TabItemHotTrackBackground,

        /// <summary>
        /// The background fill of a neutral tab item.
        /// </summary>
        TabItemBackground,

        /// <summary>
        /// The forground color of the text in a neutral tab item.
        /// </summary>
        TabItemForeground,

        /// <summary>
        /// The color of the line or highlight that appears above a selected tab item.
        /// </summary>
        SelectedTabHighlight,

        /// <summary>
        /// The background fill of the tab area.
        /// </summary>
        TabAreaBackground,

        /// <summary>
        /// The border edges of the tab area.
        /// </summary>
        TabAreaBorder,

        /// <summary>
        /// The text foreground of the add tab item button.
        /// </summary>
        AddSheetButtonForeground,

        /// <summary>
        /// The disabled text foreground of the add tab item button.
        /// </summary>
        AddSheetButtonDisabledForeground,

        /// <summary>
        /// The background fill of the hot tracked add tab item button.
        /// </summary>
        AddSheetButtonHotTrackForeground,

        /// <summary>
        /// The text foreground of the tab scroll buttons.
        /// </summary>
        TabScrollButtonForeground,

        /// <summary>
        /// The disabled text foreground of the tab scroll buttons.
        /// </summary>
        TabScrollButtonDisabledForeground,

        /// <summary>
        /// The background fill of the hot tracked tab scroll buttons.
        /// </summary>
        TabScrollButtonHotTrackForeground,

        /// <summary>
        /// The background fill of the tab area splitter.
        /// </summary>
        TabAreaSplitterForeground,

        /// <summary>
        /// The preview drop indicator for rearranging tab items.
        /// </summary>
        TabDropIndicatorTemplate,

        /// <summary>
        /// The background fill of the panes within the worksheet.
        /// </summary>
        SheetPaneSplitterBackground,

        /// <summary>
        /// The background fill of the pane preview within the worksheet.
        /// </summary>
        SheetPaneSplitterPreview,

        /// <summary>
        /// The template of the tooltip to use in different parts of the spreadsheet.
        /// </summary>
        ToolTipTemplate,

        /// <summary>
        /// The border used as the adorner of the input message background.
        /// </summary>
        InputMessageBorder,

        /// <summary>
        /// The background fill of the input message.
        /// </summary>
        InputMessageBackground,

        /// <summary>
        /// The foreground of the input message.
        /// </summary>
        InputMessageForeground,

        /// <summary>
        /// The border used for the invalid data fill.
        /// </summary>
        InvalidDataBorder,

        /// <summary>
        /// The border of the drop down button.
        /// </summary>
        DropDownButtonBorder,

        /// <summary>
        /// The background fill of the drop down button.
        /// </summary>
        DropDownButtonBackground,

        /// <summary>
        /// The foreground of the drop down button.
        /// </summary>
        DropDownButtonForeground,

        /// <summary>
        /// The border of the drop down button when open.
        /// </summary>
        DropDownButtonOpenBorder,

        /// <summary>
        /// The background fill of the drop down button when open.
        /// </summary>
        DropDownButtonOpenBackground,

        /// <summary>
        /// The foreground of the drop down button when open.
        /// </summary>
        DropDownButtonOpenForeground,

        /// <summary>
        /// The fill visual indicating copied cells.
        /// </summary>
        UnselectCellsFill,

        /// <summary>
        /// The border of the visual indicating copied cells.
        /// </summary>
        UnselectCellsBorder
    }
}
