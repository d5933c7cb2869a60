using System;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Arguments for events pertaining to a change in the user selection.
    /// </summary>
	public class OrgChartNodeSelectionEventArgs : EventArgs 
	{ 
        /// <summary>
        /// Gets a collection of <see cref="OrgChartNode">OrgChartNode</see>s that reflects the previous selection.
        /// </summary>
        public SelectedOrgChartNodesCollection OriginalSelectedNodes { get; protected internal set; }

        /// <summary>
        /// Gets a collection of <see cref="OrgChartNode">OrgChartNode</see>s that reflects the current selection.
        /// </summary>
        public SelectedOrgChartNodesCollection CurrentSelectedNodes { get; protected internal set; }
    }
}
