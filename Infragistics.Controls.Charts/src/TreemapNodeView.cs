using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Layout and bitmap drawing for a TreemapNode, created in the node's constructor.
	/// </summary>
	internal class TreemapNodeView
	{
		#region Properties
		[System.Runtime.CompilerServices.Weak]
		internal TreemapNode Model { get; set; }
		#endregion //Properties

		#region Constructor
		internal TreemapNodeView(TreemapNode model)
		{
			Model = model;
		}
		#endregion //Constructor

		#region Methods

        internal virtual void OnInit()
        {
        }

		internal virtual WriteableBitmap CreateImage(int width, int height)
		{
			// At 96 DPI one bitmap pixel is one device-independent unit, which matches Bounds.
			// Bgra32 uses 4 bytes per pixel, the same as one packed uint.
			return new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgra32, null);
		}

		internal void SetStyle(TreemapNode node)
		{
			if (node.NodeInfo.NodeBinder != null)
			{
				// if there is a nodebinder, set the node's style to that,
				// and the text and tooltip to the supplied val
				if (node.NodeInfo.NodeBinder.NodeStyle != null)
				{
					node.Style = node.NodeInfo.NodeBinder.NodeStyle;
				}
				else
				{
					// This is required because if you have a style and then
					// set back to null the style will be retained in WPF.
					node.ClearValue(FrameworkElement.StyleProperty);
				}
				node.Text = node.NodeInfo.NodeBinder.RetrieveText(node.NodeInfo.DataContext);
				// Setting the property updates ToolTipService through the property callback,
				// and OnMouseEnter opens the ToolTip property.
				node.ToolTip = node.NodeInfo.NodeBinder.RetrieveToolTip(node.NodeInfo.DataContext);
			}
			else
			{
				// This is required because if you have a style and then
				// set back to null the style will be retained in WPF.
				if (node.NodeInfo.Treemap.DefaultStyle != null)
				{
					node.Style = node.NodeInfo.Treemap.DefaultStyle;
				}
				else
				{
					node.ClearValue(FrameworkElement.StyleProperty);
				}

				// if no nodebinder exists, set the style to the treemap
				// default style and set the node text/tooltip to null
				node.Text = null;
				// Setting the property to null also clears ToolTipService through the property
				// callback.
				node.ToolTip = null;
			}
		}

		internal void ArrangeNode(TreemapNode node)
		{
			if (node.NodesPanel != null)
			{
				// The panel is invalidated first because Measure with an unchanged size is skipped
				// when the node is still valid, and the panel would not re-lay its children.
				node.NodesPanel.InvalidateMeasure();
			}
			node.Measure(new Size(node.NodeInfo.Bounds.Width, node.NodeInfo.Bounds.Height));
		}

		/// <summary>
		/// Child Bounds are relative to the parent, so offset adds up the positions. For example, a
		/// child at (10,5) inside an image node at (20,30) is drawn at (30,35).
		/// </summary>
		internal void DrawImageNodes(TreemapNodeInfo node, bool arranged, Point offset, WriteableBitmap writeableBitmap)
		{
			bool imageFound = false;

			// Following if-else introduced for optimization reasons
			// to prevent repeating of node.ArrangeChildren()
			// call if arrangement has occured earlier.

			if (arranged)
			{
				imageFound = true;
			}
			else
			{
				node.ArrangeChildren();
				foreach (TreemapNodeInfo childNode in node.Children)
				{
					if (childNode.DisplayMode == TreemapNodeDisplayMode.Image)
					{
						imageFound = true;
					}
				}
			}

			// A nested level with no Image children draws nothing.
			if (false == imageFound)
			{
				return;
			}

			foreach (TreemapNodeInfo childNode in node.Children)
			{
				if (TreemapNodeDisplayMode.Image == childNode.DisplayMode)
				{
					// Prepare color:
					SolidColorBrush brush = null;

					if (null == brush)
					{
						brush = new SolidColorBrush(Colors.Transparent);
					}
					
					Rect rectangle = new Rect(childNode.Bounds.X + offset.X, childNode.Bounds.Y + offset.Y, childNode.Bounds.Width, childNode.Bounds.Height);
					DrawRectangle(writeableBitmap, rectangle, brush.Color, Colors.Black);

					Point newOffset = new Point
						(
							offset.X + childNode.Bounds.X,
							offset.Y + childNode.Bounds.Y
						);
					if (childNode.Children.Count > 0)
					{
						DrawImageNodes(childNode, false, newOffset, writeableBitmap);
					}
				}
			}
		}

		private void DrawRectangle(WriteableBitmap writeableBitmap, Rect rect, Color fillColor, Color strokeColor)
		{
			// x2 and y2 are inclusive: Left 10 and Width 5 give x1 = 10 and x2 = 14.
			int x1 = (int)System.Math.Round(rect.Left);
			int y1 = (int)System.Math.Round(rect.Top);

			int x2 = (int)System.Math.Round(rect.Left + rect.Width - 1);
			int y2 = (int)System.Math.Round(rect.Top + rect.Height - 1);

			// Packs the colour as ARGB, which is Bgra32 order in memory; Black gives 0xFF000000.
			// An alpha above 127 makes the int negative, and the later cast to uint keeps the
			// bits.
			int sc = (strokeColor.A << 24)
				+ (strokeColor.R << 16)
				+ (strokeColor.G << 8)
				+ (strokeColor.B);

			int fc = (fillColor.A << 24)
				+ (fillColor.R << 16)
				+ (fillColor.G << 8)
				+ (fillColor.B);

			// The frame buffer is zero inside, so DrawFrame clears the interior to transparent.
			// The fill must come after it.
			DrawFrame(writeableBitmap, x1, y1, x2, y2, sc);
			DrawFill(writeableBitmap, x1, y1, x2, y2, fc);
		}

		private void DrawFrame(WriteableBitmap bmp, int x1, int y1, int x2, int y2, int color)
		{
			int width = x2 - x1 + 1;
			int height = y2 - y1 + 1;
			uint[] lineColor = new uint[width * height];

			// Upper and lower line
			int offsetUp = 0;
			int offsetDown = width * (height - 1);
			for (int x = 0; x < width; x++)
			{
				lineColor[offsetUp + x] = (uint)color;
				lineColor[offsetDown + x] = (uint)color;
			}

			// Left and right line
			int offsetLeft = 0;
			int offsetRight = width - 1;
			for (int y = 0; y < height; y++)
			{
				lineColor[offsetLeft] = (uint)color;
				lineColor[offsetRight] = (uint)color;
				offsetLeft = offsetLeft + width;
				offsetRight = offsetRight + width;
			}

			// Bytes per row; for width 5 at 32 bits per pixel, (160 + 7) / 8 = 20.
			int stride = (width * Model.WriteableBitmap.Format.BitsPerPixel + 7) / 8;
			bmp.WritePixels(new Int32Rect(x1, y1, width, height), lineColor, stride, 0);
		}

		private void DrawFill(WriteableBitmap bmp, int x1, int y1, int x2, int y2, int color)
		{
			// The interior leaves out the 1-pixel border: x1 = 10 and x2 = 14 give width 3
			// starting at 11. A rectangle 2 pixels wide or less gets no fill.
			int width = x2 - x1 - 1;
			int height = y2 - y1 - 1;

			if (width > 0 && height > 0)
			{
				uint[] lineColor = new uint[width * height];

				for (int y = 0; y < height; y++)
				{
					int offsetY = y * width;
					for (int x = 0; x < width; x++)
					{
						int offset = offsetY + x;
						lineColor[offset] = (uint)color;
					}
				}

				int stride = (width * Model.WriteableBitmap.Format.BitsPerPixel + 7) / 8;
				bmp.WritePixels(new Int32Rect(x1 + 1, y1 + 1, width, height), lineColor, stride, 0);
			}
		}

		/// <summary>
		/// Gets the children of this node
		/// </summary>
		/// <returns></returns>
		public List<TreemapNode> GetChildren()
		{
			List<TreemapNode> nodes = new List<TreemapNode>();
			
			if (Model.NodesPanel != null)
			{
				foreach (var child in Model.NodesPanel.Children)
				{
					TreemapNode node = child as TreemapNode;
					if (node != null)
					{
						nodes.Add(node);
					}
				}
			}

			return nodes;
		}
		#endregion //Methods
	}
}
