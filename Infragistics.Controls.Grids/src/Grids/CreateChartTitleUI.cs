/*
 * Signature for building a worksheet chart's title UI, given any previous UI object.
 */
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids
{
	internal delegate object CreateChartTitleUI(WorksheetChart chart, object oldUI);
}
