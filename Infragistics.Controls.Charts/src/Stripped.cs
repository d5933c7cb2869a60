using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Strip layout: children keep their original order and fill strips along the
	/// LayoutOrientation, each strip closed when its average aspect ratio starts to grow.
	/// </summary>
	internal class Stripped : LayoutBase
	{
		internal static void ArrangeTreemapNode(XamTreemap treemap, TreemapNodeInfo node)
		{
			int rootLevel = treemap.CalculateRootLevel();
			if (0 <= treemap.ShowingDepth && node.Level - rootLevel >= treemap.ShowingDepth)
			{
				foreach (TreemapNodeInfo childInfo in node.Children)
					childInfo.DisplayMode = TreemapNodeDisplayMode.TooDeep;
				return;
			}

			Thickness padding = node.Node != null ? node.Node.Padding : new Thickness(4);
			Rect container = new Rect(0, 0, node.Bounds.Width, node.Bounds.Height);
			Orientation orientation = treemap.LayoutOrientation;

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

			DetermineTooSamllItems(node.Children, container);
			double remainingArea = CalculateItemsArea(node.Children, true);
			double sizeCoef = (container.Width * container.Height) / remainingArea;
			// Strips run along the width when horizontal and along the height when vertical.
			double orientationLength = orientation == Orientation.Horizontal ? container.Width : container.Height;

			List<TreemapNodeInfo> options = new List<TreemapNodeInfo>();
			List<TreemapNodeInfo> strip = new List<TreemapNodeInfo>();

			foreach (TreemapNodeInfo childInfo in node.Children)
			{
				if (childInfo.DisplayMode == TreemapNodeDisplayMode.TooSmall || double.IsNaN(childInfo.Area))
					continue;

				// The ratio is compared before and after adding the item; an empty strip gives
				// MaxValue, so the first item always stays.
				double previousStripRatio = CalculateAverageStripRatio(strip, orientationLength, sizeCoef);
				strip.Add(childInfo);
				double currentStripRatio = CalculateAverageStripRatio(strip, orientationLength, sizeCoef);

				if (previousStripRatio >= currentStripRatio) // compare strip ratios
					continue;

				// The strip finished earlier is only laid out here, one step late, so the final
				// pair of strips can still be merged after the loop.
				if (options.Count > 0)
					AddStrip(treemap, options, sizeCoef, ref container, orientation, false);

				strip.RemoveAt(strip.Count - 1); // remove the last item so we can calculate the default ratio
				options.AddRange(strip); // and fill the options with those items

				strip.Clear(); // and clear the strip completely
				strip.Add(childInfo); // and start a new one
			}

			// the strip algprithm adds tiles for the item caused the ratio jump
			// and lastly addes tile for the double value - max option - so we need a way to
			// communicate the last strip so we can distribute the remaning space

			double optionsRatio = CalculateAverageStripRatio(options, orientationLength, sizeCoef);
			double currentRatio = CalculateAverageStripRatio(strip, orientationLength, sizeCoef);

			List<TreemapNodeInfo> allStrips = new List<TreemapNodeInfo>();
			allStrips.AddRange(options);
			allStrips.AddRange(strip);
			double allRatio = CalculateAverageStripRatio(allStrips, orientationLength, sizeCoef);

			// first : if the ratio combining all available space is close the the smaller option ratio - take the all
			// second : if there is small space remaining, it make sence to add all the items to a single strip
			// this will cause the algorithm to end earlier with remaining empty area!
			if (allRatio < (optionsRatio + currentRatio)/2d ||
				container.Height < 6)
			{
				AddStrip(treemap, allStrips, sizeCoef, ref container, orientation, true);
			}
			else
			{
				AddStrip(treemap, options, sizeCoef, ref container, orientation, false);
				AddStrip(treemap, strip, sizeCoef, ref container, orientation, true);
			}
		}

		/// <summary>
		/// An empty strip is ignored. lastStrip is passed through but is not read by either strip
		/// method.
		/// </summary>
		private static void AddStrip(XamTreemap treemap, List<TreemapNodeInfo> strip, double sizeCoef, ref Rect container, Orientation direction, bool lastStrip)
		{
			if (strip.Count == 0)
				return;

			if (direction == Orientation.Horizontal)
				AddHorizontalStrip(treemap, strip, sizeCoef, ref container, lastStrip);
			else
				AddVerticalStrip(treemap, strip, sizeCoef, ref container, lastStrip);
		}

		private static void AddHorizontalStrip(XamTreemap treemap, List<TreemapNodeInfo> strip, double sizeCoef, ref Rect container, bool lastStrip)
		{
			double allItemsArea = CalculateStripArea(strip);

			// sometimes root with 1000px was not considered "small" (this case root with width 500)
			// in such case the strip area is 0
			// it seems that the root itself occupies some area, so it is strange that the strip area might be 0
			if (allItemsArea <= 0) // leads to exception when devidind by 0
				return;

			double length = container.Width;

			// when strip item is invisible - Math.Floor works in small pixel values
			// so the given width is less then required and could lead to strips overlapping
			// to fix this use the data we have and devide it to all of the rectangles
			// in order to visualized the differentiae between items keep Math.Floor to calculate item's area

			double stripWidth = allItemsArea * sizeCoef / length;

			double pos = container.X;

			for (int i = 0; i < strip.Count; i++)
			{
				TreemapNodeInfo item = strip[i];
				double width = Math.Floor(item.Area / allItemsArea * length);

				Rect bounds = new Rect(pos, container.Y, width, stripWidth);
				item.Bounds = bounds;
				item.DetermineDisplayMode();

				// A TooSmall item keeps its bounds but does not move the position, and its area is
				// taken out of the running total.
				if (item.DisplayMode == TreemapNodeDisplayMode.TooSmall)
				{
					allItemsArea -= item.Area;
				}
				else
				{
					pos += width;
				}
			}

			LayoutBase.DistributeRemainingWidth(strip, container.Right - pos);

			container.Y += stripWidth;

			// The thickness can be more than what is left, so the height is clamped to zero.
			if (container.Height < stripWidth)
				container.Height = 0;
			else
				container.Height -= stripWidth;

			strip.Clear();
		}

		private static void AddVerticalStrip(XamTreemap treemap, List<TreemapNodeInfo> strip, double sizeCoef, ref Rect container, bool lastStrip)
		{
			double allItemsArea = CalculateStripArea(strip);

			// sometimes root with 1000px was not considered "small" (this case root with width 500)
			// in such case the strip area is 0
			// it seems that the root itself occupies some area, so it is strange that the strip area might be 0
			if (allItemsArea <= 0) // leads to exception when devidind by 0
				return;

			double length = container.Height;

			// when strip item is invisible - Math.Floor works in small pixel values
			// so the given width is less then required and could lead to strips overlapping
			// to fix this use the data we have and devide it to all of the rectangles
			// in order to visualized the differentiae between items keep Math.Floor to calculate item's area

			double stripWidth = allItemsArea * sizeCoef / length;

			double pos = container.Y;

			for (int i = 0; i < strip.Count; i++)
			{
				TreemapNodeInfo item = strip[i];
				double height = Math.Floor(item.Area / allItemsArea * length);

				Rect bounds = new Rect(container.X, pos, stripWidth, height);
				item.Bounds = bounds;
				item.DetermineDisplayMode();

				if (item.DisplayMode == TreemapNodeDisplayMode.TooSmall)
				{
					allItemsArea -= item.Area;
				}
				else
				{
					pos += height;
				}
			}

			LayoutBase.DistributeRemainingHeight(strip, container.Bottom - pos);

			container.X += stripWidth;

			if (container.Width < stripWidth)
				container.Width = 0;
			else
				container.Width -= stripWidth;

			strip.Clear();
		}

		/// <summary>
		/// The average over items of max(length/thickness, thickness/length); 1 means all squares.
		/// An empty strip gives MaxValue.
		/// </summary>
		private static double CalculateAverageStripRatio(List<TreemapNodeInfo> strip, double stripLength, double sizeCoef)
		{
			if (strip.Count == 0)
				return double.MaxValue;

			double stripArea = CalculateStripArea(strip);
			double stripWidth = stripArea * sizeCoef / stripLength;
			double ratio = 0;

			foreach (TreemapNodeInfo item in strip)
			{
				double itemLength = item.Area / stripArea * stripLength;
				ratio += Math.Max(itemLength / stripWidth, stripWidth / itemLength);
			}

			ratio /= strip.Count;

			return ratio;
		}

		private static double CalculateStripArea(List<TreemapNodeInfo> strip)
		{
			double area = 0;

			foreach (TreemapNodeInfo item in strip)
				area += item.Area;

			return area;
		}

		private static void DetermineTooSamllItems(IList<TreemapNodeInfo> items, Rect container)
		{
			double itemsArea = LayoutBase.CalculateItemsArea(items, false);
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
