using Infragistics.Documents.Excel;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base class for spreadsheet chart adapters which are responsible for creating chart elements.
	/// </summary>
	/// <seealso cref="XamSpreadsheet.ChartAdapter"/>
	public abstract class SpreadsheetChartAdapterBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="SpreadsheetChartAdapterBase"/>
		/// </summary>
		protected SpreadsheetChartAdapterBase()
		{
		}
		#endregion // Constructor

		#region Methods

		#region Internal

		/// <summary>
		/// Builds the visual element for one chart of the given spreadsheet.
		/// </summary>
		internal abstract SpreadsheetChartElementInfo CreateChartUI(WorksheetChart chartData, Spreadsheet spreadsheet);

		/// <summary>
		/// Reports whether this adapter can render the given chart.
		/// </summary>
		internal abstract bool IsSupported(WorksheetChart chartData);

		#endregion // Internal

		#endregion // Methods

	}
}
