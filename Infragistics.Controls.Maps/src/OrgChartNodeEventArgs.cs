using System;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// Arguments for events pertaining to a <see cref="OrgChartNodeControl"/>.
	/// </summary>
	public class OrgChartNodeEventArgs : EventArgs
	{
		private OrgChartNodeControl _node;

		/// <summary>
		/// Initializes a new <see cref="OrgChartNodeEventArgs"/>
		/// </summary>
		/// <param name="node">The <see cref="OrgChartNodeControl"/></param>
		public OrgChartNodeEventArgs(OrgChartNodeControl node)
		{
			// Node is set only here, so it stays fixed for the life of the arguments. No null
			// check is made.
			this.Node = node;
		}

		#region Node
		/// <summary>
		/// Gets the <see cref="OrgChartNodeControl"/> for which the event occurred.
		/// </summary>
		public OrgChartNodeControl Node
		{
			get { return this._node; }
			private set { this._node = value; }
		}
		#endregion //Node
	}
}
