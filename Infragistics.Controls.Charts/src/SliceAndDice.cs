/*
 * Lays out a node's children as parallel slices, and the slice direction alternates by level.
 * ArrangeTreemapNode stops at the showing depth and takes off padding. It then marks each child
 * TooSmall or UIElement from its share of the shorter side, and if none qualifies the largest
 * children are promoted. Visible children are cut in order, each taking its share of the area
 * still left along the remaining length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class SliceAndDice : LayoutBase
	{
		#region Methods
		internal static void ArrangeTreemapNode(XamTreemap treemap, TreemapNodeInfo node)
		{
		    int rootLevel = treemap.CalculateRootLevel();

			// A negative ShowingDepth turns the limit off; otherwise children past it are flagged
			// TooDeep and get no bounds.
			if (treemap.ShowingDepth >= 0 && node.Level - rootLevel >= treemap.ShowingDepth)
			{
				foreach (TreemapNodeInfo childNode in node.Children)
				{
					childNode.DisplayMode = TreemapNodeDisplayMode.TooDeep;
				}
				return;
			}

		    Size availableSize = new Size(node.Bounds.Width, node.Bounds.Height);

            // A node without a control falls back to 4 units of padding on each side.
            Thickness padding = node.Node != null ? node.Node.Padding : new Thickness(4);

            Orientation orientation = DetermineLayoutDirection(node);
            double horizontalPadding = padding.Left + padding.Right;
            double verticalPadding = padding.Top + padding.Bottom;

            double x_next = 0;
            double y_next = 0;

            if (horizontalPadding >= availableSize.Width || verticalPadding >= availableSize.Height)
            {
                //we don't have enough space to even layout the children, so 
                //make sure they are all flagged as too small before we return. 
                foreach (TreemapNodeInfo childNode in node.Children)
                {
                    childNode.DisplayMode = TreemapNodeDisplayMode.TooSmall;
                }
                return;
            }
            x_next += padding.Left;
            availableSize.Width -= horizontalPadding;
            y_next += padding.Top;
            availableSize.Height -= verticalPadding;

            // Determine availability of TooSmall items:
            bool allTooSmall;
            DetermineTooSmallItems(node.Children, availableSize, out allTooSmall);

            if (allTooSmall)
            {
                DetermineBiggestItems(node.Children, availableSize);
            }

            // Determine dimension of not-TooSmall items:
            double remainingArea = CalculateItemsArea(node.Children, true);
            // Horizontal stacks children top to bottom at full width, so height is split; vertical
            // splits width instead. With height 200 and areas 30 and 10, the first child gets
            // round(200 * 30/40) = 150 and the second gets round(50 * 10/10) = 50, so the last
            // slice absorbs rounding.
            double remainingDimension = orientation == Orientation.Horizontal ? availableSize.Height : availableSize.Width;

            Rect bounds = new Rect();

            foreach (TreemapNodeInfo childNode in node.Children)
            {
                if (childNode.DisplayMode != TreemapNodeDisplayMode.TooSmall && !double.IsNaN(childNode.Area))
                {

                    if (remainingArea <= 0) { break; }

                    // Rounding can use up the length before the area runs out, and any later
                    // children then keep their previous bounds.
                    if (remainingDimension <= 0)
                    {
                        return;
                    }

                    double percentOfRemainingArea = childNode.Area / remainingArea;

                    bounds.X = x_next;
                    bounds.Y = y_next;

                    if (orientation == Orientation.Horizontal)
                    {
                        bounds.Width = availableSize.Width;
                        bounds.Height = Math.Round(remainingDimension * percentOfRemainingArea);
                    }
                    else
                    {
                        bounds.Width = Math.Round(remainingDimension * percentOfRemainingArea);
                        bounds.Height = availableSize.Height;
                    }

                    childNode.Bounds = bounds;
                    // The display mode is rechecked only after the child's final bounds are
                    // assigned.
                    childNode.DetermineDisplayMode();

                    if (orientation == Orientation.Horizontal)
                    {
                        y_next += bounds.Height;
                        remainingDimension -= bounds.Height;
                    }
                    else
                    {
                        x_next += bounds.Width;
                        remainingDimension -= bounds.Width;
                    }

                    remainingArea -= childNode.Area;
                }
            }
        }

		internal static Orientation DetermineLayoutDirection(TreemapNodeInfo node)
		{
			Orientation orientation = Orientation.Horizontal;
			if (node.Treemap.LayoutOrientation == Orientation.Horizontal)
			{
                // Even levels use the treemap orientation and odd levels use the other one, so
                // nested slices cross each other.
                orientation = (node.Level % 2) == 0 ? Orientation.Horizontal : Orientation.Vertical;
			}
			else
			{
                orientation = (node.Level % 2) == 0 ? Orientation.Vertical : Orientation.Horizontal;
			}
			return orientation;
		}

		private static void DetermineTooSmallItems(IList<TreemapNodeInfo> items, Size availableSize, out bool allTooSmall)
		{
			allTooSmall = true;
			double itemsArea = CalculateItemsArea(items, false);
			double availableDimension = Math.Min(availableSize.Width, availableSize.Height);
			foreach (TreemapNodeInfo node in items)
			{
				// A child whose share of the shorter side rounds below 3 units is marked TooSmall;
				// a NaN area fails this comparison and stays UIElement.
				if (Math.Round((node.Area / itemsArea) * availableDimension) < 3)
				{
					node.DisplayMode = TreemapNodeDisplayMode.TooSmall;
				}
				else
				{
					allTooSmall = false;
					node.DisplayMode = TreemapNodeDisplayMode.UIElement;
				}
			}
		}

		private static void DetermineBiggestItems(IList<TreemapNodeInfo> items, Size availableSize)
		{
			List<TreemapNodeInfo> sorted_list = new List<TreemapNodeInfo>();
			sorted_list.AddRange(items);

			// Walking largest first with a running total, the first item always passes when the
			// shorter side is at least 3. With side 10 and areas 50, 20 and 5, the second scores
			// 20/70 * 10 = 2.86, the walk stops, and only one item becomes visible.
			var list = sorted_list.OrderByDescending((TreemapNodeInfo el) => { return el.Area; });

			double area = 0.0;
			double dimension = Math.Min(availableSize.Width, availableSize.Height);
			foreach (TreemapNodeInfo node in list)
			{
				if (!double.IsNaN(node.Area))
				{
					area += node.Area;
					if ((node.Area / area) * dimension < 3)
					{
						break;
					}
					node.DisplayMode = TreemapNodeDisplayMode.UIElement;
				}
			}
		}

		#endregion //Methods

		public static object List { get; set; }
	}
}
