using System;
using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents information used when initializing a <see cref="TickmarkValues"/> class.
    /// </summary>
    public class TickmarkValuesInitializationParameters
    {
        /// <summary>
        /// Gets or sets the minimum visible value.
        /// </summary>
        public double VisibleMinimum
        {
            // None of these setters checks its value, so nothing here keeps VisibleMinimum at or
            // below VisibleMaximum, or the visible range inside the actual range.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the maxim visible value.
        /// </summary>
        public double VisibleMaximum
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        public double ActualMinimum
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        public double ActualMaximum
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the resolution.
        /// </summary>
        public double Resolution
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the user has specified an interval.
        /// </summary>
        public bool HasUserInterval
        {
            // UserInterval stays 0 when it is never assigned, so this flag is what tells a
            // deliberate value apart from the default.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the user interval.
        /// </summary>
        public double UserInterval
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets an override interval.
        /// </summary>
        public double IntervalOverride
        {
            // There is no matching flag, so an unassigned override reads as 0, the same as one set
            // to 0 on purpose; MinorCountOverride behaves the same way.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets an override minor count.
        /// </summary>
        public int MinorCountOverride
        {
            get;
            set;
        }

        /// <summary>
        /// Internal, so only code in this assembly can choose the mode; other callers leave it at
        /// the enum's zero value.
        /// </summary>
        internal CategoryMode Mode { get; set; }
        /// <summary>
        /// Gets or sets the number of tickmarks in batches.
        /// </summary>
        public int Mode2GroupCount
        { get; set; }

        /// <summary>
        /// Gets or sets the viewport.
        /// </summary>
        public Rect Viewport
        {
            // An unassigned Rect is the default struct with all four values 0, which is not
            // Rect.Empty; the same holds for Window.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the window.
        /// </summary>
        public Rect Window
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the axis direction is inverted.
        /// </summary>
        public bool IsInverted
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a delegate for retrieving a scaled value.
        /// </summary>
        public Func<double, Rect, Rect, double> GetScaledValue
        {
            // Stays null unless assigned, as do the two group-center handlers below.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a delegate for retrieving a group center.
        /// </summary>
        public GetGroupCenterHandler GetGroupCenter
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a delegate for retrieving an unscaled group center.
        /// </summary>
        public GetUnscaledGroupCenterHandler GetUnscaledGroupCenter
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the minor interval.
        /// </summary>
        public double MinorInterval
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets a heuristic resolution.
        /// </summary>
        public double HeuristicResolution
        {
            get;
            set;
        }  
    }
}
