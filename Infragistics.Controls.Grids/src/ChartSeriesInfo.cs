/*
 * Groups an Excel chart series with its name, title and index as one record.
 */
using Infragistics.Documents.Excel.Charts;

namespace Infragistics.Controls.Grids
{
    class ChartSeriesInfo
    {
        public Series ExcelSeries { get; set; }
        public string ExcelSeriesName { get; set; }
        public string ExcelSeriesTitle { get; set; }
        public int ExcelSeriesIndex { get; set; }
    }
}
