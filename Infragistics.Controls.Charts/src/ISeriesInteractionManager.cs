using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Interface for classes supporting <see cref="XamDataChart"/> series interaction logic.
    /// </summary>
    [ObfuscationPrefix("a$")]
    internal interface ISeriesInteractionManager
    {
        /// <summary>
        /// Returns a distance for the given index; getExactUnsortedIndex maps a world point to a
        /// fractional item index when the axis sorts its items.
        /// </summary>
        double GetDistanceToIndexHelper(Series target, Point world, int index, Axis axis, ScalerParams scalerParams, double offset, int count, Func<Point, double> getExactUnsortedIndex);

        /// <summary>
        /// useInterpolation blends the neighbouring values at a fractional index, and skipUnknowns
        /// passes over unknown entries in the column while searching.
        /// </summary>
        double GetSeriesValueHelper(Series target, IList<double> column, Point world, Axis axis, ScalerParams pars, double offset, Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns);

        /// <summary>
        /// Sorted and unsorted neighbour indices are both passed because a sorting axis orders
        /// items differently from the data column.
        /// </summary>
        double GetInterpolatedSeriesValue(Series target, double p, IList<double> column, int prevItem, int nextItem, int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting);

        /// <summary>
        /// Paired with GetNextOrExactIndexHelper, so a fractional position is bracketed by one
        /// index on each side.
        /// </summary>
        int GetPreviousOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);

        bool TestHighLowStrokeOver(Series target, Point position, bool isFinger);

        /// <summary>
        /// Buckets group items by bucketSize starting at firstBucket; this picks the buckets that
        /// match the world point.
        /// </summary>
        double[][] GetMatchingBuckets(Series target, CategoryAxisBase categoryAxis, List<double[]> buckets, int bucketSize, int firstBucket, Point world, bool skipUnknowns);

        /// <summary>
        /// isFinger lets touch input be tested with its own tolerance rather than the one used for
        /// the mouse pointer.
        /// </summary>
        bool TestNearStroke(Series target, Point position, bool isFinger, PathGeometry pathData1);

        bool TestOverPoly(Series series, Point position, PathGeometry pathData1);

        int GetNextOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);

        double GetExactUnsortedItemIndexHelper(Series target, Point world, Axis axis);

        bool TestShapesOver(Series target, Point position, bool isFinger);

        /// <summary>
        /// The three callbacks let each series supply its own value and neighbour lookups while
        /// this helper combines them into a position.
        /// </summary>
        Point GetSeriesValuePositionHelper(Series target, Point world, bool useInterpolation, bool skipUnknowns, double offset, Axis valueAxis, Axis indexAxis, Func<Point, bool, bool, double> getSeriesValue, Func<Point, bool, int> getPrevious, Func<Point, bool, int> getNext);

        /// <summary>
        /// directlyOver and leaving say whether the pointer is on the item or moving off it, so
        /// highlights can be added or cleared.
        /// </summary>
        void ModifyHighlights(Series target, object item, Point world, bool directlyOver, bool leaving);

        Brush ApplyHighlightingColor(Series target, HighlightingInfo info, Brush brush);

        void OnMouseEnter(Series target, Point pt, object source, object data, bool isFinger);

        /// <summary>
        /// Lets hover logic run for a point without a real pointer event.
        /// </summary>
        void SimulateHover(Series target, Point point);

        void OnMouseMove(Series target, Point point, object source, object data, bool isFinger);

        void OnMouseLeave(Series target, Point pt, object p, object data);

        void OnLeftButtonDown(Series target, Point pt, object source, object data);

        void OnMouseLeftButtonUp(Series target, Point pt, object source, object data);

        void OnLostMouseCapture(Series target, Point pt, object source, object data);

        void OnRightButtonDown(Series target, Point pt, object source, object data);

        void OnRightButtonUp(Series target, Point pt, object source, object data);

        /// <summary>
        /// Returns a value indicating whether we are about to call OnMouseLeave after the last action.
        /// </summary>
        bool IsMouseLeaveDeferred
        {
            get;
        }

        /// <summary>
        /// Returns the last item to be hovered, if any.
        /// </summary>
        object LastHoverItem
        {
            get;
        }

        void UpdateToolTipValue(Series target, object p);

        /// <summary>
        /// The add callback places the tooltip element, so the manager does not choose its parent.
        /// </summary>
        void ShowToolTip(Series target, Point pt, Action<object> add);

        void HideTooltip(Series target);

        void RemoveToolTipFromCurrentParent(Series target);

        /// <summary>
        /// Returns a value indicating whether the mouse is currently over the parent series.
        /// </summary>
        bool MouseIsOver { get; }

        /// <summary>
        /// Creates a dictionary to store various live content for each of possibly multiple alternate views.
        /// </summary>
        Dictionary<string, SeriesView> AlternateViews
        {
            // Keyed by view identifier, so each alternate view keeps its own live content.
            get;
        }

        /// <summary>
        /// effectiveScalingRatio is passed with the rects so the alternate view is laid out at the
        /// same scale as its host.
        /// </summary>
        void EnsureAlternateView(Series target, Rect viewportRect, Rect windowRect, string viewIdentifier, double effectiveScalingRatio);

        /// <summary>
        /// Used to remove all alternate views for a target series.
        /// </summary>
        /// <param name="target">The target series for which all alternate views will be removed.</param>
        /// <param name="oldViewer">SeriesViewer to use old zoom/pan state, if necessary.</param>
        void RemoveAllAlternateViews(Series target, SeriesViewer oldViewer);

        /// <summary>
        /// Used to remove the alternate view of the specified viewIdentifier
        /// </summary>
        /// <param name="target">Target series for which to perform operation.</param>
        /// <param name="viewIdentifier">Specifies the view to remove.</param>
        /// <param name="oldViewer">A reference to the SeriesViewer which is pre-zoom/pan. Will be used for a moving old state to the new alternate view state.</param>
        void RemoveAlternateView(Series target, string viewIdentifier, SeriesViewer oldViewer);
    }
}
