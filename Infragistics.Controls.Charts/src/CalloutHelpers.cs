using System;
using System.Linq;
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics.Shared;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data about the <see cref="CalloutContentUpdating"/> event.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.UwpWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	[System.Runtime.CompilerServices.DontHideAttribute()]
	public class CalloutContentUpdatingEventArgs
	{
		/// <summary>
		/// Gets the x-value of the point for which callout content is being generated.
		/// </summary>
		[JSClientName("xValue")]
		public object XValue { get; internal set; }
		
		/// <summary>
		/// Gets the y-value of the point for which callout content is being generated.
		/// </summary>
		[JSClientName("yValue")]
		public object YValue { get; internal set; }
		
		/// <summary>
		/// Gets the item of the point for which callout content is being generated.
		/// </summary>
		[JSClientName("item")]
		public object Item { get; internal set; }
		
		/// <summary>
		/// Gets or sets the content to be inserted in the callout.
		/// </summary>
		[JSClientName("content")]
		public object Content { get; set; }
	}
	
	/// <summary>
	/// Provides data about the <see cref="CalloutLabelUpdating"/> event.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.UwpWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	[System.Runtime.CompilerServices.DontHideAttribute()]
	public class CalloutLabelUpdatingEventArgs
	{
		/// <summary>
		/// Gets the x-value of the point for which label content is being generated.
		/// </summary>
		[JSClientName("xValue")]
		public object XValue { get; internal set; }

		/// <summary>
		/// Gets the y-value of the point for which label content is being generated.
		/// </summary>
		[JSClientName("yValue")]
		public object YValue { get; internal set; }

		/// <summary>
		/// Gets the item of the point for which label content is being generated.
		/// </summary>
		[JSClientName("item")]
		public object Item { get; internal set; }

		/// <summary>
		/// Gets or sets the content to be inserted in the callout.
		/// </summary>
		[JSClientName("label")]
		public object Label { get; set; }
	}

	/// <summary>
	/// Provides data about the <see cref="CalloutSeriesSelecting"/> event.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidgetAttribute()]
	[System.Runtime.CompilerServices.UwpWidgetAttribute()]
	[System.Runtime.CompilerServices.WFWidgetAttribute()]
	[System.Runtime.CompilerServices.DontHideAttribute()]
	public class CalloutSeriesSelectingEventArgs
	{
		/// <summary>
		/// Gets the x-value of the point being selected.
		/// </summary>
		[JSClientName("xValue")]
		public object XValue { get; internal set; }
		
		/// <summary>
		/// Gets the y-value of the point being selected.
		/// </summary>
		[JSClientName("yValue")]
		public object YValue { get; internal set; }
		
		/// <summary>
		/// Gets the item of the point being selected.
		/// </summary>
		[JSClientName("item")]
		public object Item { get; internal set; }

		/// <summary>
		/// Gets or sets the series for the selected point.
		/// </summary>
		[JSClientName("_internalSeries")]
		public Series Series
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the series name for the selected point.
		/// </summary>
		[JSClientName("seriesName")]
		public string SeriesName
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Geometry for callout leader lines: it positions a line from a target point to the edge of a
	/// text box.
	/// </summary>
	internal class CalloutViewHelper
	{
		/// <summary>
		/// Casts a ray from (rx1,ry1) towards (rx2,ry2) against the segment (sx1,sy1)-(sx2,sy2). It
		/// returns the distance along the ray to the hit, or positive infinity when there is none.
		/// </summary>
		internal static double IntersectSegment(
			double rx1, double ry1, double rx2, double ry2, 
			double sx1, double sy1, double sx2, double sy2)
		{
			// The ray direction is normalized, so the returned t1 is a distance in the same units
			// as the coordinates. If the two ray points coincide, len is 0 and the direction
			// becomes NaN, so the test below fails and infinity is returned.
			double len = Math.Sqrt((rx2 - rx1) * (rx2 - rx1) + (ry2 - ry1) * (ry2 - ry1));
			double rdx = (rx2 - rx1) / len;
			double rdy = (ry2 - ry1) / len;
			double pdx = rx1 - sx1;
			double pdy = ry1 - sy1;
			double vdx = sx2 - sx1;
			double vdy = sy2 - sy1;

			double normX = -rdy;
			double normY = rdx;

			// A zero denominator means the ray and the segment are parallel. The divisions then
			// give infinity or NaN, and the range test below rejects them.
			double denom = vdx * normX + vdy * normY;
			double numer1 = vdx * pdy - vdy * pdx;
			double numer2 = pdx * normX + pdy * normY;
			double t1 = numer1 / denom;
			double t2 = numer2 / denom;

			// t1 >= 0 keeps hits in front of the ray start. t2 in [0,1] keeps hits within the
			// segment's endpoints.
			if (t1 >= 0 && t2 >= 0 && t2 <= 1)
			{
				return t1;
			}

			return double.PositiveInfinity;
		}

		/// <summary>
		/// Runs the leader line from the target point to the nearest edge of a textWidth x
		/// textHeight box. It returns padding that grows the box so that a target lying outside it
		/// is still covered. Example: target (-10, 5) with a 40x20 box gives padding left 10, the
		/// box is shifted right by 10, and the line starts at (0, 5).
		/// </summary>
		internal static Thickness UpdateLeader(Point targetPoint, double textWidth, double textHeight, Line line)
		{
			double targetX, targetY;
			targetX = targetPoint.X;
			targetY = targetPoint.Y;
			double left = 0;
			double top = 0;
			double right = 0;
			double bottom = 0;
			double offsetLeft = 0;
			double offsetTop = 0;
			// A target left of or above the box is moved onto 0, and the box is offset by the same
			// amount, so all coordinates stay non-negative within the padded area.
			if (targetX < 0)
			{
				left = -targetX;
				offsetLeft = left;
				targetX = 0;
			}

			if (targetY < 0)
			{
				top = -targetY;
				offsetTop = top;
				targetY = 0;
			}

			// No offset is needed to the right or below: the padding alone extends the area that
			// far. targetX and targetY are left unchanged.
			if (targetX > textWidth)
			{
				right = targetX - textWidth;
			}

			if (targetY > textHeight)
			{
				bottom = targetY - textHeight;
			}

			Thickness newPadding = new Thickness(left, top, right, bottom);

			// The ray runs from the target towards the box centre and is tested against the left,
			// top, bottom and right edges. The smallest distance is the first edge the ray
			// crosses.
			double t1 = IntersectSegment(targetX, targetY, offsetLeft + textWidth / 2, offsetTop + textHeight / 2, offsetLeft, offsetTop, offsetLeft, offsetTop + textHeight);
			double t2 = IntersectSegment(targetX, targetY, offsetLeft + textWidth / 2, offsetTop + textHeight / 2, offsetLeft, offsetTop, offsetLeft + textWidth, offsetTop);
			double t3 = IntersectSegment(targetX, targetY, offsetLeft + textWidth / 2, offsetTop + textHeight / 2, offsetLeft, offsetTop + textHeight, offsetLeft + textWidth, offsetTop + textHeight);
			double t4 = IntersectSegment(targetX, targetY, offsetLeft + textWidth / 2, offsetTop + textHeight / 2, offsetLeft + textWidth, offsetTop, offsetLeft + textWidth, offsetTop + textHeight);

			double min = Math.Min(t1, Math.Min(t2, Math.Min(t3, t4)));
			double x1, y1; 

			// With no crossing (the target is inside the box, or the geometry is degenerate), the
			// line collapses to a point at the target.
			if (double.IsInfinity(min))
			{
				x1 = targetX;
				y1 = targetY;
			}
			else
			{
				double cx = offsetLeft + textWidth / 2;
				double cy = offsetTop + textHeight / 2;

				double x2 = targetX;
				double y2 = targetY;

				// This recomputes the same normalized direction used inside IntersectSegment, so
				// that min can be applied as a distance along it.
				double len = Math.Sqrt((cx - x2) * (cx - x2) + (cy - y2) * (cy - y2));
				double rdx = (cx - x2) / len;
				double rdy = (cy - y2) / len;

				x1 = x2 + rdx * min;
				y1 = y2 + rdy * min;
			}


			line.X1 = targetX;
			line.Y1 = targetY;
			line.X2 = x1;
			line.Y2 = y1;

			return newPadding;
		}
	}
}
