/*
 * Contract for turning workbook color information into a drawing brush.
 */
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	internal interface IWorkbookBrushFactory
	{
		Brush CreateBrush(Workbook workbook, WorkbookColorInfo colorInfo);
	}
}
