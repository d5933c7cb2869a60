/*
 * A WPF panel that passes the layout of a treemap node's children to a separate view object. The
 * view is created in the constructor through an overridable factory and then initialised.
 * Measuring falls back to the base panel when either available dimension is infinite or the node
 * or its info is missing. Arranging is always handed to the view.
 */
using System.Windows;
using System.Windows.Controls;


namespace Infragistics.Controls.Charts
{
	public class NodesPanel : Panel
	{
		private TreemapNode _node;

		public NodesPanel()
		{
			this.NodesPanelView = this.CreateView();
			this.OnViewCreated(this.NodesPanelView);
			this.NodesPanelView.OnInit();
		}

		internal TreemapNode Node
		{
			get
			{
				return this._node;
			}
			set
			{
				this._node = value;
			}
		}
		
		internal NodesPanelView NodesPanelView
		{
			get;
			set;
		}
		
		internal virtual NodesPanelView CreateView()
		{
			return new NodesPanelView(this);
		}
		
		internal virtual void OnViewCreated(NodesPanelView view)
		{
		}

		protected override Size MeasureOverride(Size availableSize)
		{
			if (double.IsInfinity(availableSize.Width) || double.IsInfinity(availableSize.Height) || this.Node == null || this.Node.NodeInfo == null)
			{
				return base.MeasureOverride(availableSize);
			}
			return this.NodesPanelView.HandleMeasureOverride(availableSize);
		}
		
		protected override Size ArrangeOverride(Size finalSize)
		{
			return this.NodesPanelView.HandleArrangeOverride(finalSize);
		}
	}
}
