#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using Infragistics.Controls.Schedules.Serialization;
using System.Collections.Generic;
using Infragistics.Collections;

#endregion //Using directives

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Represents a typed configuration information for a band in the <see cref="Timescale"/>.
	/// </summary>
	public abstract class TimescaleBandBase : PropertyChangeNotifierExtended
	{
        #region Member Variables

        /// <summary>
        /// Center matches the DefaultValue attribute below.
        /// </summary>
        private HorizontalAlignment	_horizontalAlignment = HorizontalAlignment.Center;
        #endregion //Member Variables
        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="TimescaleBandBase"/>
        /// </summary> 
        protected TimescaleBandBase() 
		{
		}
        #endregion //Constructors

        #region Properties

        #region Public Properties

        #region HorizontalAlignment

        /// <summary>
        /// Gets/sets the alignment of the items within a band.
        /// </summary>
		/// <remarks>
		/// <para class="body">
		/// Specifies alignment information that tells Gantt how to handle items that do not completely fill an interval.
		/// </para>
		/// </remarks>
		/// <seealso cref="HorizontalAlignment"/> 
		[DefaultValue(HorizontalAlignment.Center)]
		public HorizontalAlignment HorizontalAlignment
        {
            get { return this._horizontalAlignment; }
            set { this.SetField(ref this._horizontalAlignment, value, "HorizontalAlignment"); }
        }

        #endregion //HorizontalAlignment
        #endregion //Public Properties

        #region Protected Properties

        #region UnitCountResolved
        /// <summary>
        /// Gets the interval unit count used to generate the <see cref="UnitCountResolved"/> property value.
        /// </summary>
		protected internal abstract int UnitCountResolved
        {
            get;
        }
        #endregion //UnitCountResolved 

        #region UnitResolved
        /// <summary>
        /// Gets the interval unit used to generate the <see cref="UnitCountResolved"/> property value.
        /// </summary>
		protected internal abstract TimescaleUnit UnitResolved
        {
            get;
        }
        #endregion //UnitResolved

		#endregion //Protected Properties

		#endregion //Properties

        #region Methods

        #region Public Methods

        #region FormatRange

        /// <summary>
        /// Returns the formatted date range for the specified value.
        /// </summary>
        /// <param name="range">Range within which to create the formatted text.</param>
        /// <param name="anchorDate">The anchor date being used when creating the format text.</param>
        /// <param name="info">Timescale information based on the active culture.</param>
        /// <param name="isToolTip">Indicates if the text is to be used inside of a tooltip.</param>
        /// <returns>Formatted date range text.</returns>
        protected internal abstract string FormatRange(DateRange range, DateTime anchorDate, TimescaleInfo info, bool isToolTip);
        #endregion //FormatRange

        #region GetStart
        /// <summary>
        /// Returns the <see cref="DateRange"/> of interval occupied by the band with an associated date.
        /// </summary>
        /// <param name="relativeDate">Date relative to the interval to be returned.</param>
        /// <param name="anchorDate">Anchor date for the interval being evaluated.</param>
        /// <param name="info">Timescale information based on the active culture.</param>
        /// <returns>Range of dates for the intervals based on the relative date.</returns>
        /// <remarks>
        /// <para class="body">The date range returned represents a flush-boundary range that extends to the end of the day, i.e. <i>FinishDate = LogicalFinishDate + 1 day</i>.</para>
        /// </remarks>
		protected internal abstract DateRange GetStart(DateTime relativeDate, DateTime anchorDate, TimescaleInfo info);
        #endregion //GetStart

        #region GetAdjacent
        /// <summary>
        /// Returns the adjacent interval range for a previous interval range.
        /// </summary>
        /// <param name="previous">Previous interval.</param>
        /// <param name="forward"><b>True</b> to get the next interval; false to get the previous interval.</param>
        /// <returns>Range of dates for the adjacent date interval.</returns>
        /// <remarks>
        /// <para class="body">The date range returned represents a flush-boundary range that extends to the end of the day, i.e. <i>FinishDate = LogicalFinishDate + 1 day</i>.</para>
        /// </remarks>
		protected internal abstract DateRange GetAdjacent(DateRange previous, bool forward);
        #endregion //GetAdjacent

        #endregion //Public Methods

		#region Internal Methods

        #region CalculateEstimatedDuration
        /// <summary>
        /// Measures one interval starting at a fixed reference date that is also used as the
        /// anchor. The result depends only on the band, so bands can be compared by length. A month
        /// unit, for example, gives the length of that particular month.
        /// </summary>
        internal TimeSpan CalculateEstimatedDuration(TimescaleInfo info)
        {
            DateTime start = new DateTime(2012, 12, 31);
            DateRange range = this.GetStart(start, start, info);
            range.Normalize();
            return range.End.Subtract(range.Start);
        } 
        #endregion //CalculateEstimatedDuration

        #region InvalidateIntervals
        /// <summary>
        /// Notifies listeners that the intervals of the band have changed.
        /// </summary>
        protected internal void InvalidateIntervals()
        {
            // Raises a change on the name IntervalsVersion. The owning timescale watches this name
            // to rebuild its visible bands and to clear its cached smallest band.
            this.OnPropertyChanged("IntervalsVersion");
        } 
        #endregion //InvalidateIntervals

        #endregion //Internal Methods

        #endregion //Methods

        #region Nested Data Structures

        #region IntervalDurationComparer
        /// <summary>
        /// Orders bands from the longest estimated interval to the shortest. Nulls come first.
        /// </summary>
        internal class IntervalDurationComparer : IComparer<TimescaleBandBase>
        {
            /// <summary>
            /// Caches each band's duration for the life of one comparer, so a sort computes each
            /// duration only once.
            /// </summary>
            Dictionary<TimescaleBandBase, TimeSpan> _intervalDurations;
            TimescaleInfo _info;

            internal IntervalDurationComparer(TimescaleInfo info)
            {
                CoreUtilities.ValidateNotNull(info);
                this._info = info;
                this._intervalDurations = new Dictionary<TimescaleBandBase,TimeSpan>();
            }

            private TimeSpan GetDuration(TimescaleBandBase band)
            {
                TimeSpan duration;
                if (!this._intervalDurations.TryGetValue(band, out duration))
                    this._intervalDurations[band] = duration = band.CalculateEstimatedDuration(this._info);

                return duration;
            }

            #region IComparer<TimescaleBandBase> Members

            int IComparer<TimescaleBandBase>.Compare(TimescaleBandBase x, TimescaleBandBase y)
            {
                if (x == null)
                {
                    if (y == null)
                        return 0;

                    return -1;
                }
                    
                if (y == null)
                    return 1;

                TimeSpan xDuration = GetDuration(x);
                TimeSpan yDuration = GetDuration(y);

                // sort descending by estimated duration
                return yDuration.CompareTo(xDuration);
            }

            #endregion
        }
        #endregion //IntervalDurationComparer

        #endregion //Nested Data Structures
    }
}
