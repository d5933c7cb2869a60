/*
 * Runs the measure and arrange passes for a NodesPanel. Measure stores the available size in the
 * node info's bounds, keeping their origin. It then has the node add its children, measures each
 * child node, lays out the children and prepares the node image. Arrange places each child node at
 * its bounds and stretches any Image over the whole panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class NodesPanelView
	{
		
		internal NodesPanel Model
		{
			get;
			set;
		}
		
		internal NodesPanelView(NodesPanel model)
		{
			this.Model = model;
		}
		
		internal virtual void OnInit()
		{
		}
		
		internal Size HandleMeasureOverride(Size availableSize)
		{
			if (this.Model.Node.NodeInfo.Children.Count == 0)
			{
				return availableSize;
			}
			TreemapNodeInfo nodeInfo = this.Model.Node.NodeInfo;
			Rect bounds = new Rect(nodeInfo.Bounds.X, nodeInfo.Bounds.Y, availableSize.Width, availableSize.Height);
			nodeInfo.Bounds = bounds;
			this.Model.Node.AddChildren();
			int i = 0;
			while (i < this.Model.Children.Count)
			{
				TreemapNode treemapNode = this.Model.Children[i] as TreemapNode;
				if (treemapNode != null)
				{
					Rect bounds2 = treemapNode.NodeInfo.Bounds;
					// Measuring one unit larger first means the exact-size call that follows has a
					// different constraint from the last one, so WPF does not skip it as
					// unchanged.
					treemapNode.Measure(new Size(bounds2.Width + 1.0, bounds2.Height + 1.0));
					treemapNode.Measure(new Size(bounds2.Width, bounds2.Height));
				}
				i++;
			}
			nodeInfo.ArrangeChildren();
			
			this.Model.Node.PrepareImage();
			return availableSize;
		}
		
		internal Size HandleArrangeOverride(Size finalSize)
		{
			foreach (UIElement uielement in this.Model.Children)
			{
				TreemapNode treemapNode = uielement as TreemapNode;
				if (treemapNode != null)
				{
					TreemapNodeInfo nodeInfo = treemapNode.NodeInfo;
					treemapNode.Arrange(nodeInfo.Bounds);
				}
				else
				{
					Image image = uielement as Image;
					if (image != null)
					{
						image.Arrange(new Rect(0.0, 0.0, finalSize.Width, finalSize.Height));
						this.Model.Node.DrawImageNodes();
					}
				}
			}
			return finalSize;
		}
	}
}
