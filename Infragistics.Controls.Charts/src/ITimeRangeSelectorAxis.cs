using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an axis that provides the minimum and maximum for the full layout size of an axis
    /// when running the TimeRangeSelector.
    /// </summary>
    internal interface ITimeRangeSelectorAxis
    {
        /// <summary>
        /// These give the full range of the axis; VisibleMinimum and VisibleMaximum give the part
        /// currently shown.
        /// </summary>
        DateTime ActualMinimumValue { get; }

        DateTime ActualMaximumValue { get; }

        DateTime VisibleMinimum { get; }

        DateTime VisibleMaximum { get; }

        // Get the window rectangle for a start and end DateTime.
        Rect GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd);

        // The axis should fire this event if the VisibleRange changes
        event EventHandler<EventArgs> VisibleRangeChanged;

        /// <summary>
        /// DateTimeMemberPath names the data member that holds each item's date.
        /// </summary>
        string DateTimeMemberPath { get; }
        string ItemLabelFormat();
        /// <summary>
        /// Read and write bounds for the axis.
        /// </summary>
        DateTime MinimumValue { get; set; }
        DateTime MaximumValue { get; set; }
    }
}
