using System.Windows.Input;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Arguments for events pertaining to a <see cref="OrgChartNodeControl"/> that has been clicked.
    /// </summary>
	public class OrgChartNodeClickEventArgs : OrgChartNodeEventArgs
	{
        /// <summary>
        /// Initializes a new <see cref="OrgChartNodeClickEventArgs"/>
        /// </summary>
        /// <param name="node">The <see cref="OrgChartNodeControl"/></param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/></param>
		public OrgChartNodeClickEventArgs(OrgChartNodeControl node, MouseButtonEventArgs e) : base(node)
		{
			// Keeps the button arguments of the originating click, so handlers can see which
			// button and click count raised the event. Only the constructor sets them.
			this.MouseEventArgs = e;
		}

        /// <summary>
        /// Gets the <see cref="MouseButtonEventArgs"/> associated with this event
        /// </summary>
		public MouseButtonEventArgs MouseEventArgs
		{
			get;
			private set;
		}
	}
}
