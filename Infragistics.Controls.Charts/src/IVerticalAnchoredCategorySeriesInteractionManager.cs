using System;
using System.Windows;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Abstracts VerticalAnchoredCategorySeries value boundary calculation.
    /// </summary>
    [ObfuscationPrefix("e$")]
    internal interface IVerticalAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// Returns a Rect corresponding to the extent for a given series item x-value.
        /// </summary>
        /// <param name="target">The series for which to get the information.</param>
        /// <param name="markers">The list of markers to pass to.</param>
        /// <param name="world">The point in world coordinates used to filter the list of y-values. This can be used to pass an x-value when enumerating adjacent ranges.</param>
        /// <param name="getMarkerBoundingBox">A function that takes a nearest visible unsorted index and returns the bounding box in window coordinates.</param>
        /// <returns>A Rect indicating the x and y extent of the series item value group.</returns>
        Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox);

        /// <summary>
        /// Gets the exact item index of a given value.
        /// </summary>
        /// <param name="target">The target series.</param>
        /// <param name="world">The test point in world coordinates.</param>
        /// <returns>A double indicating the indeterminate item index.</returns>
        double GetExactItemIndex(Series target, Point world);
    }
}
