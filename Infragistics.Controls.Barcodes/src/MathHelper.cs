using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// A util class which encapsulates common math operatings related to the barcode recognition process.
	/// </summary>
	internal static class MathHelper
	{
		/// <summary>
		/// Gets all the points along the line defined by the specified start point and end point.
		/// </summary>
		/// <param name="start">The start point.</param>
		/// <param name="end">The end point.</param>
		public static List<PointInt> GetLinePoints(PointInt start, PointInt end)
		{
			return GetLinePoints(start.X, start.Y, end.X, end.Y);
		}

		/// <summary>
		/// Gets all the points along the line defined by the specified start and end points.
		/// </summary>
		/// <param name="x1">The x1.</param>
		/// <param name="y1">The y1.</param>
		/// <param name="x2">The x2.</param>
		/// <param name="y2">The y2.</param>
		private static List<PointInt> GetLinePoints(int x1, int y1, int x2, int y2)
		{
			List<PointInt> points = new List<PointInt>();
			int maxX = Math.Max(x1, x2);
			int minX = Math.Min(x1, x2);

			int maxY = Math.Max(y1, y2);
			int minY = Math.Min(y1, y2);

			// the line is vertical
			if (x1 == x2)
			{
				for (int i = minY; i <= maxY; i++)
				{
					points.Add(new PointInt(x1, i));
				}

				return points;
			}

			// These hold the horizontal and vertical spans respectively, despite their names.
			int yDifference = maxX - minX;
			int xDifference = maxY - minY;

			double slope = (double)(y2 - y1) / (x2 - x1);
			double offset = y1 - slope * x1;
			// Stepping along the longer span gives one point per step; e.g. (0,0) to (4,2) steps x
			// and yields five points.
			bool isXDifferenceBigger = yDifference > xDifference;

			if (isXDifferenceBigger)
			{
				// Endpoints are added exactly, so rounding in the loop never moves the ends.
				points.Add(new PointInt(minX, x1 < x2 ? y1 : y2));
			}
			else
			{
				points.Add(new PointInt(y1 < y2 ? x1 : x2, minY));
			}

			// Runs from one past the minimum to one before the maximum; the endpoints are added
			// separately.
			for (int i = isXDifferenceBigger ? minX + 1 : minY + 1; i <= (isXDifferenceBigger ? maxX - 1 : maxY - 1); i++)
			{
				int x = i;
				int y = i;

				if (isXDifferenceBigger)
				{
					// The cast truncates toward zero rather than rounding to the nearest pixel.
					y = (int)(slope * x + offset);
				}
				else
				{
					// Slope is never zero here: a horizontal line always has the larger x span and
					// takes the other branch.
					x = (int)((y - offset) / slope);
				}

				points.Add(new PointInt(x, y));
			}

			if (isXDifferenceBigger)
			{
				// Points are always ordered from the smaller to the larger coordinate, whatever
				// the start and end order.
				points.Add(new PointInt(maxX, x1 > x2 ? y1 : y2));
			}
			else
			{
				points.Add(new PointInt(y1 > y2 ? x1 : x2, maxY));
			}

			return points;
		}
	}
}
