/*
 * Holds what one spreadsheet chart needs for rendering: the worksheet chart data, the chart and
 * legend container elements, the description renderer and the platform helper. All of these are
 * set once in the constructor and are read-only afterwards. The class also keeps a running counter
 * handed out through GetNextCounterValue.
 */
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Grids
{
    internal class SpreadsheetChartAdapterState
    {
        /// <summary>
        /// Starts at 0 and changes only in GetNextCounterValue, so the first value handed out is 1.
        /// </summary>
        private int _counter;

        // Constructor for SpreadsheetChartAdapterState class
        internal SpreadsheetChartAdapterState(Documents.Excel.WorksheetChart chartData,
            object chartContainer, object legendContainer, Description.ComponentRenderer renderer, Core.ChartElementPlatformHelper chartElementPlatformHelper)
        {
            this.ChartData = chartData;
            // Containers stay typed as object; the WPF helper casts them to Grid or Panel and
            // returns false or does nothing when the cast fails.
            this.ChartContainerElement = chartContainer;
            this.LegendContainerElement = legendContainer;
            this.Renderer = renderer;
            this.ChartElementPlatformHelper = chartElementPlatformHelper;
        }

        // Properties and fields

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal object ChartContainerElement { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal object LegendContainerElement { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal Description.ComponentRenderer Renderer { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal Documents.Excel.WorksheetChart ChartData { get; private set; }

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal Core.ChartElementPlatformHelper ChartElementPlatformHelper { get; private set; }

        // Methods

        [SuppressMessage("Microsoft.Performance", "CS1591:MissingXmlDocForPublicType", Justification = "Status Quo")]
        internal long GetNextCounterValue()
        {
            // Increments before returning, so successive calls yield 1, 2, 3. The count is kept in
            // an int and widened to long only on return, so its range is that of int.
            _counter++;

            return (long)_counter;
        }
    }
} // end of namespace Infragistics.Controls.Grids
