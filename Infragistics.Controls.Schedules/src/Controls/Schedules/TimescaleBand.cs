using Infragistics.Controls.Schedules.Primitives;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
    /// Represents a <see cref="TimescaleBandBase"/> based on a unit of time.
	/// </summary>
	[DebuggerDisplay("{DebuggerDisplay,nq}")] //18.1 added for debugging
	public class TimescaleBand : TimescaleBandBase
	{
		#region Static Variables

		#endregion //Static Variables

		#region Member Variables

        /// <summary>
        /// Built lazily by GetHelper and cleared whenever Unit or UnitCount changes, so the next
        /// use rebuilds it with current values.
        /// </summary>
        private TimescaleUnitCalculator _unitHelper;
        /// <summary>
        /// Cached parser for the display format. It is null until first needed, and null again
        /// after a change that could alter the format text.
        /// </summary>
        private TimescaleUnitFormatter _displayFormatter;
        private TimescaleUnitFormatter _toolTipFormatter;
        private string _displayFormat;
        private string _toolTipFormat;
        /// <summary>
        /// Days with a count of 1 matches the DefaultValue attributes on Unit and UnitCount. Keep
        /// the two in step.
        /// </summary>
        private TimescaleUnit _unit = TimescaleUnit.Days;
        private int _unitCount = 1;
        private bool _isVisible = true;

		#endregion //Member Variables

		#region Constructor
		/// <summary>
        /// Initializes an instance of the <see cref="TimescaleBand"/> class.
		/// </summary>
		public TimescaleBand() 
		{
		}

		#endregion //Constructor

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
        protected internal override string FormatRange(DateRange range, DateTime anchorDate, TimescaleInfo info, bool isToolTip)
        {
            // Called for its side effect of pushing the culture settings in info into the cached
            // calculator. The returned value is not used further here.
            TimescaleUnitCalculator unitHelper = this.GetHelper(info);
            TimescaleUnitFormatter formatter = this.GetFormatter(isToolTip);

            // With no formatter there is no text, and callers get null.
            if (formatter == null)
                return null;

            // Start and End are put in order first, so the start and end texts below are read from
            // the right ends.
            range.Normalize();

            // Only tooltips show both ends. Display text and empty ranges show the start alone.
            bool isRange = !range.IsEmpty && isToolTip;

            string dateText = formatter.Format(range.Start, info, anchorDate, false);
            string endText = dateText;

            if (isRange)
            {
                // The range end is exclusive, so it is first converted to the last included
                // moment. Otherwise a one-day interval would end on the next day's date.
                endText = formatter.Format(ScheduleUtilities.GetNonInclusiveEnd(range.End), info, anchorDate, true);

                // If both ends format to the same text, for example a one-day range in a day
                // format, only a single date is shown.
                if (endText == dateText)
                    isRange = false;
            }

            if (isRange)
                return Project.GetString("Timescale_Format_Range", dateText, endText);
            else
                return dateText;
        }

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
        protected internal override DateRange GetStart(DateTime relativeDate, DateTime anchorDate, TimescaleInfo info)
        {
            // GetUnitStart reports in delta how far the unit start is shifted from the natural
            // unit boundary.
            TimescaleUnitCalculator unitHelper = this.GetHelper(info);

            TimeSpan delta;
            DateTime start = unitHelper.GetUnitStart(relativeDate, anchorDate, out delta);
            DateTime end = unitHelper.AddUnits(start, true);

            // Removes the same shift from the end, so the interval keeps exactly one unit's
            // length.
            if (0 != delta.Ticks)
                end = end.Subtract(delta);

            return new DateRange(start, end);
        }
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
        protected internal override DateRange GetAdjacent(DateRange previous, bool forward)
        {
            // Passing null keeps the calendar settings already in the cached calculator. If no
            // calculator exists yet, one is built from the current culture.
            TimescaleUnitCalculator unitHelper = this.GetHelper(null);

            // Going forward, the next interval begins where the previous one ends. Going back, the
            // step is counted down from the previous start.
            DateTime start = forward ? previous.End : previous.Start;
            DateTime end = unitHelper.AddUnits(start, forward);

            DateRange range = new DateRange(start, end);

            // Stepping back gives an end earlier than the start, so the range is put in order
            // before it is returned.
            if (false == forward)
                range.Normalize();

            return range;
        }
        #endregion //GetAdjacent

        #region ToString
        /// <summary>
        /// Returns a string representation of the band.
        /// </summary>
        /// <returns>The unit count and unit of the band.</returns>
        public override string ToString()
        {
            return string.Format("[{0}] {1}", this.UnitCount, this.Unit);
        }
        #endregion //ToString

        #endregion //Public Methods

        #region Internal Methods

        #region OnSubObjectPropertyChanged
        /// <summary>
        /// Clears cached helpers whenever their inputs change. Changes to Unit, UnitCount and
        /// DisplayFormat also move the interval boundaries or the display text, so listeners are
        /// told through InvalidateIntervals.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            if (sender == this)
            {
                switch (property)
                {
                    case "Unit":
                    case "UnitCount":
                        {
                            if ("Unit" == property)
                            {
                                // A formatter built from the default format depends on the unit.
                                // One built from an explicit format does not, so it stays cached.
                                if (string.IsNullOrEmpty(this._displayFormat))
                                    this._displayFormatter = null;

                                if (string.IsNullOrEmpty(this._toolTipFormat))
                                    this._toolTipFormatter = null;
                            }

                            this._unitHelper = null;
                            this.InvalidateIntervals();
                            break;
                        }
                    case "DisplayFormat":
                        this._displayFormatter = null;
                        this.InvalidateIntervals();
                        break;
                    // Tooltip text is not part of the shown intervals, so it only drops the cached
                    // formatter and does not invalidate them.
                    case "ToolTipFormat":
                        this._toolTipFormatter = null;
                        break;
                }
            }

            // Always forwards to the base, including changes that come from other senders.
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        } 
        #endregion //OnSubObjectPropertyChanged

        #endregion Internal Methods

        #region Private Methods

        #region CreateHelper
        private TimescaleUnitCalculator CreateHelper(TimescaleInfo info)
        {
            // A null info falls back to the shared current-culture settings.
            if (info == null)
                info = TimescaleInfo.CurrentCulture;

            return new TimescaleUnitCalculator(this._unit, this._unitCount,
                info.Calendar, info.DateTimeFormat);
        }
        #endregion //CreateHelper

        #region GetFormatter
        private TimescaleUnitFormatter GetFormatter(bool isToolTip)
        {
            TimescaleUnitFormatter formatter =
                isToolTip ? this._toolTipFormatter : this._displayFormatter;

            if (formatter == null)
            {
                string format = isToolTip ? this._toolTipFormat : this._displayFormat;

                if (string.IsNullOrEmpty(format))
                {
                    // With no explicit format, a resource keyed by unit and purpose is used, in
                    // the form "Timescale_DefaultFormat_<Unit>_ToolTip" or "..._Display".
                    format = Project.GetString(
                        string.Format("Timescale_DefaultFormat_{0}_{1}", this._unit, 
                            isToolTip ? "ToolTip" : "Display"));
                }

                formatter = new TimescaleUnitFormatter(format);

                if (isToolTip)
                    this._toolTipFormatter = formatter;
                else
                    this._displayFormatter = formatter;
            }

            return formatter;
        }
        #endregion //GetFormatter

        #region GetHelper
        /// <summary>
        /// Reuses one calculator. Calendar settings are refreshed only when info is given, but unit
        /// and count are reapplied on every call, so the calculator always matches the current
        /// band.
        /// </summary>
        private TimescaleUnitCalculator GetHelper(TimescaleInfo info)
        {
            if (this._unitHelper == null)
                this._unitHelper = this.CreateHelper(info);
            else if (info != null)
                this._unitHelper.Initialize(info.Calendar, info.DateTimeFormat, info.FirstDayOfWeek, info.WeekRule);

            this._unitHelper.Initialize(this._unit, this._unitCount);
            return this._unitHelper;
        } 
        #endregion //GetHelper

        #endregion //Private Methods

        #endregion //Methods

        #region Properties

        #region Public Properties
        #region DisplayFormat
        /// <summary>
		/// Gets/sets the format used to generate the text shown by the band for each interval.
		/// </summary>
		/// <seealso cref="Unit"/>
		/// <seealso cref="UnitCount"/>
		public string DisplayFormat
        {
            get { return this._displayFormat; }
            set { this.SetField(ref this._displayFormat, value, "DisplayFormat"); }
        } 
        #endregion //DisplayFormat

        #region IsVisible

        /// <summary>
        /// Gets/sets whether the band is displayed in the timescale.
        /// </summary>
        [DefaultValue(true)]
        public bool IsVisible
        {
            get { return this._isVisible; }
            set { this.SetField(ref this._isVisible, value, "IsVisible"); }
        }

        #endregion //IsVisible

        #region ToolTipFormat
        /// <summary>
		/// Gets/sets the format used to tooltips that match up to intervals in the band.
		/// </summary>
		/// <seealso cref="Unit"/>
		/// <seealso cref="UnitCount"/>
        public string ToolTipFormat
        {
            get { return this._toolTipFormat; }
            set { this.SetField(ref this._toolTipFormat, value, "ToolTipFormat"); }
        } 
        #endregion //ToolTipFormat

        #region Unit
        /// <summary>
		/// Gets/sets the unit of time represented by the interval of this band.
		/// </summary>
		/// <seealso cref="UnitCount"/>
		/// <seealso cref="DisplayFormat"/>
		/// <seealso cref="ToolTipFormat"/>
		[DefaultValue(TimescaleUnit.Days)]
        public TimescaleUnit Unit
        {
            get { return this._unit; }
            set 
            {
                // UnitResolved mirrors Unit, so its listeners are notified only when the value
                // really changed.
                if (this.SetField(ref this._unit, value, "Unit"))
                {
                    this.OnPropertyChanged("UnitResolved");
                }
            }
        } 
        #endregion //Unit

        #region UnitCount
        /// <summary>
		/// Gets/sets the number of units represented by the interval of this band.
		/// </summary>
		/// <seealso cref="Unit"/>
		/// <seealso cref="DisplayFormat"/>
		/// <seealso cref="ToolTipFormat"/>
		[DefaultValue(1)]
        public int UnitCount
        {
            get { return this._unitCount; }
            set 
            {
                // Zero or negative counts are rejected, so every interval spans at least one unit.
                if (value <= 0)
                    throw new ArgumentOutOfRangeException();

                if (this.SetField(ref this._unitCount, value, "UnitCount"))
                {
                    this.OnPropertyChanged("UnitCountResolved");
                }
            }
        }
        #endregion //UnitCount
        #endregion //Public Properties

        #region Private Properties

        private string DebuggerDisplay
        {
            get
            {
                return string.Format("TimescaleBand: {0} {1}", this._unitCount, this._unit);
            }
        }

        #endregion //Private Properties

        #region Protected Properties
        #region UnitCountResolved
        /// <summary>
        /// Returns resolved <see cref="UnitCount"/> value. In this case the same as <see cref="UnitCount"/>.
        /// </summary>
		protected internal override int UnitCountResolved
        {
            get { return this.UnitCount; }
        }
        #endregion //UnitCountResolved

        #region UnitResolved
        /// <summary>
        /// Returns resolved <see cref="Unit"/> value. In this case the same as <see cref="Unit"/>.
        /// </summary>
        protected internal override TimescaleUnit UnitResolved
        {
            get { return this.Unit; }
        }
        #endregion //UnitResolved
        #endregion //Protected Properties

        #endregion //Properties
    }
}
