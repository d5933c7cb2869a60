/*
 * Hit-testing helpers for category series whose category axis runs vertically. GetExactItemIndex
 * turns a world point into a fractional category index by interpolating between the axis values at
 * the top and bottom of the content viewport. GetSeriesValueMarkerBoundingBox binary-searches the
 * marker Y positions for the marker nearest the pointer, weighs it against its two neighbours, and
 * returns a box produced by the caller's callback. Neither method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;



namespace Infragistics.Controls.Charts
{
	
	internal class VerticalAnchoredCategorySeriesInteractionManager : IVerticalAnchoredCategorySeriesInteractionManager
    {
		
		/// <summary>
		/// Returns -1 when there is no category axis, no viewer window rect, or an empty viewport.
		/// </summary>
		public double GetExactItemIndex(Series target, Point world)
		{
			Rect pixelRect = (target.SeriesViewer != null) ? target.SeriesViewer.ActualWindowRect : Rect.Empty;
            Rect visibleViewport = target.View.Viewport;
			Rect contentViewport = target.GetContentViewport(target.View);
			Rect effectiveViewport = target.GetEffectiveViewport(target.View);
            CategoryAxisBase ax = target.GetCategoryAxisIfPresent();
			double indexVal = -1;
			if (ax != null && !pixelRect.IsEmpty && !visibleViewport.IsEmpty)
            {
                ScalerParams sp = new ScalerParams(pixelRect, visibleViewport, ax.IsInverted, effectiveViewport);
                double min = ax.GetUnscaledValue(contentViewport.Top, sp);
                double max = ax.GetUnscaledValue(contentViewport.Bottom, sp);
                // world.Y is taken as a fraction of the window rect. For example, with min 0, max
                // 10, a window top of 0, a height of 1 and a Y of 0.25, val is 2.5.
                double percentVertical = (world.Y - pixelRect.Top) / pixelRect.Height;
                double val = min + percentVertical * (max - min);

                // In every mode other than Mode0 the result is shifted back half a category, so
                // 2.5 becomes 2.0.
                if (ax.CategoryMode != CategoryMode.Mode0)
                {
                    val -= 0.5;
                }
                indexVal = val;
            }
            return indexVal;
		}

        
        /// <summary>
        /// The markers must be non-empty and sorted by Y for the binary search to work. On an
        /// inverted axis, comparing maxPosition minus Y reverses the order; for example, with a
        /// viewport bottom of 100, maxPosition is 200 and a pointer Y of 30 compares as 170.
        /// </summary>
        public Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox)
        {
			Point pos = target.FromWorldPosition(world);
            int index = -1;
			bool rev = target.GetCategoryAxisIfPresent().IsInverted;
			double maxPosition = target.View.Viewport.Bottom * 2;
            if (rev)
            {
				index = Infragistics.ArrayUtil.BinarySearch(markers, item => (maxPosition - pos.Y < maxPosition - item.Y ? -1 : maxPosition - pos.Y > maxPosition - item.Y ? 1 : 0));
            }
            else
            {
				index = Infragistics.ArrayUtil.BinarySearch(markers, item => (pos.Y < item.Y ? -1 : pos.Y > item.Y ? 1 : 0));
            }
            // A negative search result is complemented into an index, then clamped to the range
            // from 0 to Count minus 1.
            if (index < 0)
            {
                index = ~index;
            }
            if (index < 0)
            {
                index = 0;
            }
            if (index > markers.Count - 1)
            {
                index = markers.Count - 1;
            }
            // The neighbours sit one index below and one above, clamped at the ends, so at an edge
            // a neighbour is the same marker as index.
            int mIndex = index;
            int pIndex = index;
            if (mIndex > 0)
            {
                mIndex--;
            }
            if (pIndex < markers.Count - 1)
            {
                pIndex++;
            }
            double nextMarkerYPos = markers[mIndex].Y;
            double closestMarkerYPos = markers[index].Y;
            double prevMarkerYPos = markers[pIndex].Y;
            double deltaM = Math.Abs(nextMarkerYPos - pos.Y);
            double deltaC = Math.Abs(closestMarkerYPos - pos.Y);
            double deltaP = Math.Abs(prevMarkerYPos - pos.Y);

            Rect mRect = getMarkerBoundingBox(mIndex);
            Rect cRect = getMarkerBoundingBox(index);
            Rect pRect = getMarkerBoundingBox(pIndex);

            bool mContains = mRect.Contains(pos);
            bool cContains = cRect.Contains(pos);
            bool pContains = pRect.Contains(pos);
            // The marker closest in Y wins, and ties favour the centre. When the centre wins, a
            // neighbour's box that contains the pointer takes precedence: the next marker on a
            // normal axis, the previous one on an inverted axis.
            if (deltaC <= deltaM && deltaC <= deltaP)
            {
				if (!rev && pContains)
                {
                    return pRect;
                }
                else if (rev && mContains)
                {
                    return mRect;
                }
                return cRect;
            }
            else if (deltaM <= deltaC && deltaM <= deltaP)
            {
				if (!rev && cContains)
                {
                    return cRect;
                }
                return getMarkerBoundingBox(mIndex);
            }
			else if (deltaP <= deltaC && deltaP <= deltaM)
            {
                if (rev && cContains)
                {
                    return cRect;
                }
                return getMarkerBoundingBox(pIndex);
            }
			// Reached only when every comparison fails, for example when a Y value is NaN.
			return Rect.Empty;
        }
    }
}
