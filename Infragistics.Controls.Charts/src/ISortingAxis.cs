using System.Collections.Generic;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an axis that requires a list of indices to sort values rather than sorting the values themselves.
    /// </summary>
    [ObfuscationPrefix("i$")]
    internal interface ISortingAxis
    {
        /// <summary>
        /// Indices of the items in axis order; the values themselves stay unsorted.
        /// </summary>
        List<int> SortedIndices { get; }

        int GetFirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport);

        int GetLastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport);

        /// <summary>
        /// index is a position in sorted order.
        /// </summary>
        double GetUnscaledValueAt(int index);

        int GetIndexClosestToUnscaledValue(double unscaledValue);

        /// <summary>
        /// Returns a fractional index so a value between two items can be placed between them.
        /// </summary>
        double GetExactUnsortedIndexClosestToUnscaledValue(double unscaledValue);

        void NotifyDataChanged();

        bool IsDateTime
        {
            get;
        }

        /// <summary>
        /// Ensures the actual minimum and maximum are set before they are read.
        /// </summary>
        void EnsureActualMinimumAndMaximum();
    }
}
