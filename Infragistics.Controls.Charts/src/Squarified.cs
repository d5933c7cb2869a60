/*
 * Lays out a node's children as rectangles in squarified rows. Children are taken largest first,
 * and each joins the open row while that strictly lowers the row's worst aspect ratio. When it
 * does not, the row is placed along the shorter side of the remaining space, shrinking the
 * container and the remaining area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.DataVisualization;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Squarified : LayoutBase
	{
		internal static void ArrangeTreemapNode(XamTreemap treemap, TreemapNodeInfo node)
		{
			int rootLevel = treemap.CalculateRootLevel();
			// A negative ShowingDepth means no limit; otherwise children that many levels or more
			// below the root level are marked too deep.
			if (0 <= treemap.ShowingDepth && node.Level - rootLevel >= treemap.ShowingDepth)
			{
				foreach (TreemapNodeInfo childInfo in node.Children)
					childInfo.DisplayMode = TreemapNodeDisplayMode.TooDeep;
				return;
			}

			// Nodes without a UI element use 4 pixels of padding on each side.
			Thickness padding = node.Node != null ? node.Node.Padding : new Thickness(4);
			Rect container = new Rect(0, 0, node.Bounds.Width, node.Bounds.Height);

			double leftRight = padding.Left + padding.Right;
			double topBottom = padding.Top + padding.Bottom;

			if (leftRight >= container.Width || topBottom >= container.Height)
			{
				foreach (TreemapNodeInfo childInfo in node.Children)
					childInfo.DisplayMode = TreemapNodeDisplayMode.TooSmall;
				return;
			}

			container.X += padding.Left;
			container.Width -= leftRight;
			container.Y += padding.Top;
			container.Height -= topBottom;

			List<TreemapNodeInfo> row = new List<TreemapNodeInfo>();
		
			DetermineTooSamllItems(node.Children, container);

			double remainingArea = CalculateItemsArea(node.Children, true);
			// Scales data area to pixel area: a 200 by 100 container whose items total 50 gives
			// 400 square pixels per unit.
			double sizeCoef = (container.Width * container.Height) / remainingArea;

			List<TreemapNodeInfo> children = new List<TreemapNodeInfo>();
			children.AddRange(node.Children);

			foreach (TreemapNodeInfo childInfo in children.OrderByDescending(el => el.Area).ToList())
			{
				// Too-small children and children with a NaN area get no bounds here.
				if (childInfo.DisplayMode == TreemapNodeDisplayMode.TooSmall || double.IsNaN(childInfo.Area))
					continue;

				double layoutSize = Math.Min(container.Width, container.Height);

				double worstRatioWithoutItem = WorstRatio(row, layoutSize, sizeCoef);

				row.Add(childInfo);

				double worstRatioWitItem = WorstRatio(row, layoutSize, sizeCoef);

				if (worstRatioWithoutItem > worstRatioWitItem)
					continue;

				// The child is taken back out so the row is placed without it, and it then starts
				// the next row.
				row.RemoveAt(row.Count - 1);
				AddItems(treemap, row, ref container, ref remainingArea);
				row.Add(childInfo);
			}

			AddItems(treemap, row, ref container, ref remainingArea);
		}

		/// <summary>
		/// The worst ratio for scaled areas with total s, largest max and smallest min along a side
		/// w is max(w²·max/s², s²/(w²·min)). A single area of 100 on side 10 gives 1, a square. An
		/// empty row returns MaxValue, so the first child always joins.
		/// </summary>
		private static double WorstRatio(List<TreemapNodeInfo> items, double layoutSize, double sizeCoef)
		{
			if (items.Count == 0)
				return double.MaxValue;

			double rowArea = 0;
			double min = double.MaxValue;
			double max = double.MinValue;

			foreach (TreemapNodeInfo item in items)
			{
				double area = item.Area * sizeCoef;

				if (min > area)
					min = area;

				if (max < area)
					max = area;

				rowArea += area;
			}

			double r1 = layoutSize * layoutSize * max / (rowArea * rowArea);
			double r2 = (rowArea * rowArea) / (layoutSize * layoutSize * min);      

			return Math.Max(r1, r2);
		}

		private static void AddItems(XamTreemap treemap, List<TreemapNodeInfo> items, ref Rect container, ref double remainingArea)
		{
			if (items.Count < 1)
				return;

			double rowArea = 0;

			for (int i = 0; i < items.Count; i++)
				rowArea += items[i].Area;

			if (rowArea <= 0)
				return;

			// A wider container gets a column at its left, otherwise a row at its top, so rows lie
			// along the shorter side.
			if (container.Width > container.Height)			
				AddColumn(treemap, items, rowArea, ref container, ref remainingArea);			
			else			
				AddRow(treemap, items, rowArea, ref container, ref remainingArea)			;
		}

		private static void AddRow(XamTreemap treemap, List<TreemapNodeInfo> row, double rowArea, ref Rect container, ref double remainingArea)
		{
			// The row's height is its share of the remaining area, rounded: 30 of 60 in a 100-high
			// container gives 50. Widths are floored, and the pixels left at the right go to
			// DistributeRemainingWidth.
			double height = Math.Round(rowArea / remainingArea * container.Height);
			double left = container.X;

			for (int i = 0; i < row.Count; i++)
			{
				var item = row[i];

				if (container.Right < left)
					continue;

				double width = Math.Floor(item.Area / rowArea * container.Width);

				Rect bounds = new Rect(left, container.Y, width, height);
				item.Bounds = bounds;
				item.DetermineDisplayMode();

				left += bounds.Width;
			}

			LayoutBase.DistributeRemainingWidth(row, container.Right - left);
			
			container.Y += height;

			// Height is clamped at zero when the rounded row is taller than the container.
			if (container.Height < height)
				container.Height = 0;
			else
				container.Height -= height;

			remainingArea -= rowArea;
			row.Clear();
		}

		private static void AddColumn(XamTreemap treemap, List<TreemapNodeInfo> column, double columnArea, ref Rect container, ref double remainingArea)
		{
			// Same steps as AddRow with the axes swapped.
			double width = Math.Round(columnArea / remainingArea * container.Width);
			double top = container.Y;

			for (int i = 0; i < column.Count; i++)
			{
				var item = column[i];

				if (container.Bottom < top)
					continue;

				double height = Math.Floor(item.Area / columnArea * container.Height);

				Rect bounds = new Rect(container.X, top, width, height);
				item.Bounds = bounds;
				item.DetermineDisplayMode();

				top += bounds.Height;
			}

			LayoutBase.DistributeRemainingHeight(column, container.Bottom - top);

			container.X += width;

			if (container.Width < width)
				container.Width = 0;
			else
				container.Width -= width;

			remainingArea -= columnArea;
			column.Clear();
		}

		private static void DetermineTooSamllItems(IList<TreemapNodeInfo> items, Rect container)
		{
			double itemsArea = LayoutBase.CalculateItemsArea(items, false);
			// An item is too small when its share of the total area covers under 9 square pixels;
			// in a 100 by 90 container, minCoef is 0.001.
			double minCoef = 9d / (container.Width * container.Height);

			foreach (var item in items)
			{
				if (item.Area / itemsArea < minCoef)
					item.DisplayMode = TreemapNodeDisplayMode.TooSmall;
				else
					item.DisplayMode = TreemapNodeDisplayMode.UIElement;
			}
		}
	}
}
