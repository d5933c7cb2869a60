using System;
using System.Windows.Input;

namespace Infragistics.Controls.Charts
{
	#region TreemapNodeClickEventArgs

	/// <summary>
	/// Provides an object that contains information specific to clicking on a TreemapNode.
	/// </summary>
	public class TreemapNodeClickEventArgs : EventArgs
	{
		/// <summary>
		/// Creats a new instance of the <see cref="TreemapNodeClickEventArgs"/> class.
		/// </summary>
		/// <param name="node">The TreemapNode that was clicked.</param>
		/// <param name="e">The event data (MouseButtonEventArgs) associated with the event.</param>
		public TreemapNodeClickEventArgs(TreemapNode node, MouseButtonEventArgs e)
			: base()
		{
			// Used for left- and right-button down and up and for double-click, not only for
			// clicks. Node is the innermost node under the pointer, because the events are raised
			// only when IsTopNode is true.
			this.Node = node;
			this.MouseEventArgs = e;
		}

		/// <summary>
		/// Gets the TreemapNode that was clicked.
		/// </summary>
		public TreemapNode Node { get; private set; }

		/// <summary>
		/// Gets the mouse event data (MouseButtonEventArgs) associated with the event.
		/// </summary>
		public MouseButtonEventArgs MouseEventArgs { get; private set; }
	}
	#endregion //TreemapNodeClickEventArgs

	#region TreemapNodeMouseEventArgs

	/// <summary>
	/// Provides data for TreemapNode mouse button events.
	/// </summary>
	public class TreemapNodeMouseEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of <see cref="TreemapNodeMouseEventArgs"/>.
		/// </summary>
		/// <param name="node">The TreemapNode where the mouse event occurred.</param>
		/// <param name="e">The mouse event data.</param>
		public TreemapNodeMouseEventArgs(TreemapNode node,
			MouseEventArgs e)
			: base()
		{
			// Raised for mouse move on the innermost node under the pointer.
			this.Node = node;
			this.MouseEventArgs = e;
		}

		/// <summary>
		/// Gets the TreemapNode where the mouse event occurred.
		/// </summary>
		public TreemapNode Node { get; private set; }

		/// <summary>
		/// Gets the mouse event data.
		/// </summary>
		public MouseEventArgs MouseEventArgs { get; private set; }
	}
	#endregion //TreemapNodeMouseEventArgs

	#region TreemapNodeMouseWheelEventArgs

	/// <summary>
	/// Provides data for TreemapNode mouse wheel events.
	/// </summary>
	public class TreemapNodeMouseWheelEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of <see cref="TreemapNodeMouseEventArgs"/>.
		/// </summary>
		/// <param name="node">The TreemapNode where the mouse event occurred.</param>
		/// <param name="e">The mouse event data.</param>
		public TreemapNodeMouseWheelEventArgs(TreemapNode node,
			MouseWheelEventArgs e)
			: base()
		{
			// Raised for the wheel on the innermost node under the pointer; MouseEventArgs holds
			// the wheel data, including Delta.
			this.Node = node;
			this.MouseEventArgs = e;
		}

		/// <summary>
		/// Gets the TreemapNode where the mouse event occurred.
		/// </summary>
		public TreemapNode Node { get; private set; }

		/// <summary>
		/// Gets the mouse event data.
		/// </summary>
		public MouseWheelEventArgs MouseEventArgs { get; private set; }
	}
	#endregion //TreemapNodeMouseWheelEventArgs
}
