/*
 * Pie chart view that keeps a typed XamPieChart reference to its model, set once in the
 * constructor.
 */
using System.Windows.Controls;


namespace Infragistics.Controls.Charts
{
	internal class XamPieChartView : PieChartBaseView
	{
		#region Constructor

		protected XamPieChart PieChartModel
		{
			get;
			set;
		}
		
		public XamPieChartView(XamPieChart model)
			: base(model)
		{
			this.PieChartModel = model;
		}

		#endregion
	}
}
