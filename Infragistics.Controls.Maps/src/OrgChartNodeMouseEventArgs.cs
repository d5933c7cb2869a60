using System.Windows.Input;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Arguments for events pertaining to a <see cref="OrgChartNodeControl"/> for which a mouse event has occurred.
    /// </summary>
	public class OrgChartNodeMouseEventArgs : OrgChartNodeEventArgs
	{
        /// <summary>
        /// Initializes a new <see cref="OrgChartNodeMouseEventArgs"/>
        /// </summary>
		public OrgChartNodeMouseEventArgs(OrgChartNodeControl node, MouseEventArgs e) : base(node)
		{
			// Keeps the WPF mouse arguments as given so handlers can read position and buttons;
			// only the constructor sets them.
			this.MouseEventArgs = e;
		}

        /// <summary>
        /// Gets the <see cref="MouseEventArgs"/> associated with this event
        /// </summary>
		public MouseEventArgs MouseEventArgs
		{
			get;
			private set;
		}
	}
}
