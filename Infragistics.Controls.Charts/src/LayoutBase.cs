/*
 * Holds helpers shared by treemap layouts. One sums the usable area of a set of sibling nodes. The
 * others hand leftover width or height to the visible nodes of a row or column, one unit at a
 * time, skipping nodes marked TooSmall.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class LayoutBase
	{
		#region Methods

		/// <summary>
		/// Nodes with NaN or non-positive area add nothing, and with discardTooSmall set TooSmall
		/// nodes are skipped as well, so an empty list yields 0.
		/// </summary>
		protected static double CalculateItemsArea(IList<TreemapNodeInfo> items, bool discardTooSmall)
		{
			double areaSum = 0.0;
			foreach (TreemapNodeInfo node in items)
			{
				if (!discardTooSmall || node.DisplayMode != TreemapNodeDisplayMode.TooSmall)
				{
					if (!double.IsNaN(node.Area) && node.Area > 0)
					{
						areaSum += node.Area;
					}
				}
			}
			return areaSum;
		}

		protected static void DistributeRemainingWidth(List<TreemapNodeInfo> row, double remainingWidth)
		{
			// Without this guard the loop below would never end when every node is TooSmall,
			// because nothing would reduce the remaining width.
			if (!IsTooSmall(row))
			{
				// Each pass gives every visible node up to one extra unit of width and shifts it
				// right by what earlier nodes gained; for 2.5 left over and three visible nodes,
				// they grow by 1, 1 and 0.5 and move right by 0, 1 and 2.
				while (remainingWidth > 0)
				{
					double offset = 0.0;
					foreach (TreemapNodeInfo node in row)
					{
						if (node.DisplayMode != TreemapNodeDisplayMode.TooSmall)
						{
							if (remainingWidth > 0)
							{
								double twidth = remainingWidth > 1 ? 1 : remainingWidth;
								node.Bounds = new Rect(node.Bounds.X + offset, node.Bounds.Y,
									node.Bounds.Width + twidth, node.Bounds.Height);
								remainingWidth -= twidth;
								offset += twidth;
							}
							else
							{
								node.Bounds = new Rect(node.Bounds.X + offset, node.Bounds.Y,
									node.Bounds.Width, node.Bounds.Height);
							}
						}
					}
				}
			}
		}

		protected static void DistributeRemainingHeight(List<TreemapNodeInfo> column, double remainingHeight)
		{
			if (!IsTooSmall(column))
			{
				// Uses the same one-unit scheme as the width version, growing heights and shifting
				// nodes down instead of right.
				while (remainingHeight > 0)
				{
					double offset = 0.0;
					foreach (TreemapNodeInfo node in column)
					{
						if (node.DisplayMode != TreemapNodeDisplayMode.TooSmall)
						{
							if (remainingHeight > 0)
							{
								double theight = remainingHeight > 1 ? 1 : remainingHeight;
								node.Bounds = new Rect(node.Bounds.X, node.Bounds.Y + offset,
									node.Bounds.Width, node.Bounds.Height + theight);
								remainingHeight -= theight;
								offset += theight;
							}
							else
							{
								node.Bounds = new Rect(node.Bounds.X, node.Bounds.Y + offset,
									node.Bounds.Width, node.Bounds.Height);
							}
						}
					}
				}
			}
		}

		private static void NormalizeRectangle(TreemapNodeInfo node, ref int x1, ref int y1, ref int x2, ref int y2)
		{
		}

		private static bool IsTooSmall(List<TreemapNodeInfo> items)
		{
			foreach (TreemapNodeInfo node in items)
			{
				if (node.DisplayMode != TreemapNodeDisplayMode.TooSmall)
				{
					return false;
				}
			}
			return true;
		}

		#endregion //Methods
	}
}
