using System;
using System.Windows;
using Infragistics.Controls.Grids.Core;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	#region SortDirectionWithCustomListOptions

	/// <summary>
	/// Defines the sort direction and with/without custom list options.
	/// </summary>
	/// <seealso cref="SpreadsheetSortDialog.SortDirection"/>
	public enum SortDirectionWithCustomListOptions
	{
		/// <summary>
		/// Specifies the sorting should be ascending without using a custom list, 
		/// regardless of the <see cref="WorkbookSortOptions.CustomList"/> value.
		/// </summary>
		Ascending,

		/// <summary>
		/// Specifies the sorting should be descending without using a custom list, 
		/// regardless of the <see cref="WorkbookSortOptions.CustomList"/> value.
		/// </summary>
		Descending,

		/// <summary>
		/// Specifies the sorting should be ascending using the custom list defined 
		/// in the <see cref="WorkbookSortOptions.CustomList"/> property.
		/// </summary>
		AscendingCustomList,

		/// <summary>
		/// Specifies the sorting should be descending using the custom list defined 
		/// in the <see cref="WorkbookSortOptions.CustomList"/> property.
		/// </summary>
		DescendingCustomList,
	} 
	#endregion //SortDirectionWithCustomListOptions

	#region SpreadsheetCellEditMode

	/// <summary>
	/// Specifies the spreadsheet cell edit mode indicating if and how the cell is in editor mode.
	/// </summary>
	/// <seealso cref="XamSpreadsheet.CellEditMode"/>
	public enum SpreadsheetCellEditMode
	{
		/// <summary>
		/// Not in edit mode.
		/// </summary>
		NotInEditMode = 0,

		/// <summary>
		/// The cell is in edit mode and the arrow keys will be handled by the grid to navigate between cells. <seealso cref="XamSpreadsheet.CellEditMode"/>
		/// </summary>
		ArrowKeysNavigateBetweenCells = 1,

		/// <summary>
		/// The cell is in edit mode but the arrow keys will not be handled by the grid so they can be handled by the editor, for example to navigate within the cell value. <seealso cref="XamSpreadsheet.CellEditMode"/>
		/// </summary>
		ArrowKeysNavigateInCell = 2
	}
	#endregion //SpreadsheetCellEditMode	
    
	#region SpreadsheetCellRangeBorders

	/// <summary>
	/// Specifies the borders for a range of cells.
	/// </summary>
	/// <seealso cref="CellBackgroundPresenterFactory"/>
	[Flags]
	public enum SpreadsheetCellRangeBorders
	{
		/// <summary>
		/// Borders on the left side of the cell range.
		/// </summary>
		LeftBorder = 1 << 0,

		/// <summary>
		/// Borders on the top of the cell range.
		/// </summary>
		TopBorder = 1 << 1,

		/// <summary>
		/// Borders on the right side of the cell range.
		/// </summary>
		RightBorder = 1 << 2,

		/// <summary>
		/// Borders on the bottom side of the cell range.
		/// </summary>
		BottomBorder = 1 << 3,

		/// <summary>
		/// Borders between the horizontal cells in the range.
		/// </summary>
		InsideHorizontal = 1 << 4,

		/// <summary>
		/// Borders between the vertical cells in the range.
		/// </summary>
		InsideVertical = 1 << 5,

		/// <summary>
		/// Diagonal border going from the top left corner to the bottom right corner of the range.
		/// </summary>
		DiagonalDown = 1 << 6,

		/// <summary>
		/// Diagonal border going from the bottom left corner to the top right corner of the range.
		/// </summary>
		DiagonalUp = 1 << 7,

		/// <summary>
		/// Borders on the outside edge of the cell range. Equivalent to 
		/// <see cref="LeftBorder"/> | <see cref="TopBorder"/> | <see cref="RightBorder"/> | <see cref="BottomBorder"/>.
		/// </summary>
		OutsideBorder = LeftBorder | TopBorder | RightBorder | BottomBorder,

		/// <summary>
		/// Borders between the cells in the range. Equivalent to 
		/// <see cref="InsideHorizontal"/> | <see cref="InsideVertical"/>.
		/// </summary>
		InsideBorder = InsideHorizontal | InsideVertical,

		/// <summary>
		/// All the possible borders. Equivalent to 
		/// <see cref="LeftBorder"/> | <see cref="TopBorder"/> | <see cref="RightBorder"/> | <see cref="BottomBorder"/>
		/// | <see cref="InsideHorizontal"/> | <see cref="InsideVertical"/>.
		/// </summary>
		AllBorder = LeftBorder | TopBorder | RightBorder | BottomBorder | InsideHorizontal | InsideVertical,
	}
	#endregion //SpreadsheetCellRangeBorders

	#region SpreadsheetCellSelectionMode

	/// <summary>
	/// Specifies how the spreadsheet handles new cell and cell range selections.
	/// </summary>
	/// <seealso cref="XamSpreadsheet.CellSelectionModeChanged"/>
	/// <seealso cref="XamSpreadsheet.CellSelectionMode"/>
	public enum SpreadsheetCellSelectionMode
	{
		/// <summary>
		/// New cell selections will replace the existing selection.
		/// </summary>
		Normal,

		/// <summary>
		/// New cell selections extend the current selection range.
		/// </summary>
		ExtendSelection,

		/// <summary>
		/// New cell selections are added to the existing selection.
		/// </summary>
		AddToSelection
	} 
	#endregion //SpreadsheetCellSelectionMode
}
