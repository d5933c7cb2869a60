using System.Windows.Input;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Arguments for events pertaining to a <see cref="OrgChartNodeControl"/> for which a mouse wheel event has occurred.
    /// </summary>
	public class OrgChartNodeMouseWheelEventArgs : OrgChartNodeEventArgs
	{
        /// <summary>
        /// Initializes a new <see cref="OrgChartNodeMouseWheelEventArgs"/>
        /// </summary>
        public OrgChartNodeMouseWheelEventArgs(OrgChartNodeControl node, MouseWheelEventArgs e)  : base(node)
		{
            // Wheel data is stored under the MouseEventArgs name, but its type is
            // MouseWheelEventArgs, so Delta can be read without a cast.
            this.MouseEventArgs = e;
        }

        /// <summary>
        /// Gets the <see cref="MouseWheelEventArgs"/> associated with this event
        /// </summary>
        public MouseWheelEventArgs MouseEventArgs
        {
            get;
            private set;
        }
	}
}
