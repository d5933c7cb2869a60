using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.Reporting
{
	/// <summary>
	/// A Pivot Grid layout specialized for reporting.
	/// </summary>
	public class PivotGridReportLayout : PivotGridLayout
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PivotGridReportLayout"/> class.
		/// </summary>
		/// <param name="pivotGrid">The grid.</param>
		public PivotGridReportLayout( XamPivotGrid pivotGrid ) : base( pivotGrid ) { }
	}
}
