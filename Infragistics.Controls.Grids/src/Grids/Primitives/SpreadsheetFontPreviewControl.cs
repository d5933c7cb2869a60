/*
 * Turns a spreadsheet control into a bare, non-focusable single-cell display for font previews.
 * The constructor hides the formula bar, tabs, scroll bars, headers and gridlines, centers cell
 * A1, and makes every cell selection visual transparent. A size handler keeps the first row and
 * column matched to the control's size, so cell A1 fills the whole view.
 */
using System.Windows;
using Infragistics.Controls.Grids.Core;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a xamSpreadsheet's preview control designed specifically for our Font preview on the Excel's Font dialog
	/// </summary>
	public class SpreadsheetFontPreviewControl: XamSpreadsheet
	{
		#region Static Constructor

		static SpreadsheetFontPreviewControl()
		{
			

			FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetFontPreviewControl), new FrameworkPropertyMetadata(Infragistics.Controls.Grids.Core.SpreadsheetUtilities.CreateEmptyStyle()));
			// With focus disabled, keyboard navigation skips the preview and it cannot be edited
			// by typing.
			FocusableProperty.OverrideMetadata(typeof(SpreadsheetFontPreviewControl), new FrameworkPropertyMetadata(false));
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new instance of the SpreadsheetFontPreviewControl class.
		/// </summary>
		public SpreadsheetFontPreviewControl()
		{
			//Hide formula bar
			IsFormulaBarVisible = false;
			Workbook.WindowOptions.TabBarVisible = false;
			Workbook.WindowOptions.ScrollBars = ScrollBars.None;
			Worksheet sheet = Workbook.Worksheets[0];
			// Row 0, cell 0 is A1, the cell the font control writes into; centering keeps the
			// sample text in the middle at any font size.
			sheet.Rows[0].Cells[0].CellFormat.VerticalAlignment = VerticalCellAlignment.Center;
			sheet.Rows[0].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Center;
			sheet.DisplayOptions.ShowRowAndColumnHeaders = false;
			sheet.DisplayOptions.ShowGridlines = false;

			//Hide selection border
			ResourceDictionary res = new ResourceDictionary();
			var hideStyle = System.Windows.Media.Brushes.Transparent;
			// Mapping all six selection resources to a transparent brush removes the outline,
			// fill, handle and drag border that would otherwise mark the selected cell. The keys
			// are the enum member names.
			res[SpreadsheetResourceId.CellSelectionHandleBorder.ToString()] = hideStyle;
			res[SpreadsheetResourceId.CellSelectionInnerBorder.ToString()] = hideStyle;
			res[SpreadsheetResourceId.CellSelectionOuterBorder.ToString()] = hideStyle;
			res[SpreadsheetResourceId.CellSelectionHandleFill.ToString()] = hideStyle;
			res[SpreadsheetResourceId.CellSelectionFill.ToString()] = hideStyle;
			res[SpreadsheetResourceId.CellSelectionDragBorder.ToString()] = hideStyle;
			ResourceProviderResolved.ResourceOverrides = res;

			//Stretch font preview horizontally+ keep same row height
			this.SizeChanged += (s, a) =>
			{
				// The new size arrives in logical units and is converted to physical pixels; the
				// int cast truncates any fraction.
				int width = (int)Infragistics.Windows.Utilities.ConvertFromLogicalPixels(a.NewSize.Width);
				int height = (int)Infragistics.Windows.Utilities.ConvertFromLogicalPixels(a.NewSize.Height);
				
				// Row height is stored in twips, so the pixel height is converted through the
				// workbook, while the column width can be set in pixels directly.
				sheet.Rows[0].Height = (int)Workbook.ConvertPixelsToTwips(this.Workbook, height, true);
				sheet.Columns[0].SetWidth(width, WorksheetColumnWidthUnit.Pixel);
			};

			// Removes the spreadsheet's own border.
			BorderThickness = new System.Windows.Thickness(0);
		}
		#endregion
	}
}
