using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Abstract type used to determine which tick and gridliens display on a numerical numerical axis.
    /// </summary>
    public abstract class TickmarkValues : DependencyObject
    {
        /// <summary>
        /// Gets all major tickmarks.
        /// </summary>
        /// <returns>values</returns>
        public abstract IEnumerable<double> MajorValues();

        /// <summary>
        /// Gets all minor tickmarks.
        /// </summary>
        /// <returns>values</returns>
        public abstract IEnumerable<double> MinorValues();

        /// <summary>
        /// Initializes the <see cref="TickmarkValues"/> instance.
        /// </summary>
        /// <param name="initializationParameters">parameters values</param>
        public virtual void Initialize(TickmarkValuesInitializationParameters initializationParameters)
        {
            // Only VisibleMaximum is copied here, and every other field on this type keeps its old
            // value. An override that skips this base call leaves VisibleMaximum unchanged. An
            // override must set Interval, MinorInterval, ActualMinorInterval and MinorCount
            // itself, since only derived types can set them. FirstIndex and LastIndex can also be
            // set from elsewhere in this assembly.
            this.VisibleMaximum = initializationParameters.VisibleMaximum;
        }

        /// <summary>
        /// Gets or sets the visible maximum of the axis.
        /// </summary>
        protected double VisibleMaximum { get; set; }

        /// <summary>
        /// Gets the interbal between tickmarks.
        /// </summary>
        protected internal double Interval { get; protected set; }

        /// <summary>
        /// Gets the interval between minor tickmarks.
        /// </summary>
        /// <remarks>
        /// this is the user-intent minor interval. However, it might be invalid and
        /// therefore, ActualMinorInterval should be used in actual computations.
        /// </remarks>
        protected internal double MinorInterval { get; protected set; }

        /// <summary>
        /// Gets the interval between minor tickmarks.
        /// </summary>
        protected internal double ActualMinorInterval { get; protected set; }

        /// <summary>
        /// Gets or sets the first index (used when the axis is category/time mode).
        /// </summary>
        protected internal int FirstIndex { get; set; }
        /// <summary>
        /// Gets or sets the last index (used when the axis is category/time mode).
        /// </summary>
        protected internal int LastIndex { get; set; }
        /// <summary>
        /// Gets the number of minor intervals between major tickmarks.
        /// </summary>
        protected internal int MinorCount { get; protected set; }
    }
}
