using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// Algorithm interface for laying out a tree.
	/// </summary>
	internal abstract class Layout
	{
		private XamOrgChart _orgChart = null;

		protected Layout( XamOrgChart orgChart )
		{
			this.OrgChart = orgChart;
		}

		internal XamOrgChart OrgChart
		{
			get { return this._orgChart; }
			private set { this._orgChart = value; }
		}

		internal OrgChartNodesPanel NodesPanel
		{
			// Read from the chart on every access, not cached.
			get { return this.OrgChart.NodesPanel; }
		}

		/// <summary>
		/// updates item.AccumulatedSize if it needs to
		/// return true if it changed
		/// </summary>
		public abstract bool MeasureItem( OrgChartNode item );

		public abstract bool RenderWindowContent( OrgChartNode root, RenderContext context );

		#region Todo
		/// <summary>
		/// Pending placement: a node plus the top-left corner of the space given to its subtree,
		/// already scaled and offset into viewport coordinates.
		/// </summary>
		internal struct Todo
		{
			public OrgChartNode Node;
			public double X;
			public double Y;
		}
		#endregion
	}
}
