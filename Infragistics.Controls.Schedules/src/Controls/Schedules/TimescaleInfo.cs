using System;
using System.Globalization;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Controls.Schedules.Serialization;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
    /// Provides the calendar and week information used to calculate timescale intervals.
	/// </summary>
	public class TimescaleInfo : PropertyChangeNotifierExtended, IEquatable<TimescaleInfo>
	{
		#region Static Variables

        /// <summary>
        /// Built once from the culture current when the type is first used. Its Start and Finish
        /// cannot be set.
        /// </summary>
        private static readonly TimescaleInfo _currentCulture;
        #endregion //Static Variables

        #region Member Variables

        private DayOfWeek _firstDayOfWeek;
        private CalendarWeekRule _weekRule;
        private Calendar _calendar;
        private DateTimeFormatInfo _dateTimeFormatInfo;

        private DateTime? _start;
        private DateTime? _finish;
        #endregion //Member Variables

		#region Constructor

        static TimescaleInfo()
        {
            _currentCulture = new TimescaleInfo(null, null, CultureInfo.CurrentCulture.Calendar, CultureInfo.CurrentCulture.DateTimeFormat);
        }

		#endregion //Constructor

        #region Properties

        #region Public Properties

        #region Calendar
        /// <summary>
        /// Returns the calendar associated with timescale units.
        /// </summary>
        public Calendar Calendar
        {
            get { return this._calendar; }
        } 
        #endregion //Calendar

        #region DateTimeFormat
        /// <summary>
        /// Returns the date/time formatting associated with timescale unit.
        /// </summary>
        public DateTimeFormatInfo DateTimeFormat
        {
            get { return this._dateTimeFormatInfo; }
        } 
        #endregion //DateTimeFormat

        #region Finish

        /// <summary>
        /// Specifies the logical finish date to be used for a schedule.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The purpose of specifying a range is to optimize the number of intervals generated when navigating between
        /// them or unnecessarily creating intervals that will never be shown in the visible portion
        /// of the schedule.
        /// </para>
        /// </remarks>
        public DateTime? Finish
        {
            get { return this._finish;  }
            set 
            {
                // The shared current-culture instance is used by every band, so a range set on it
                // would affect them all.
                if (this == _currentCulture)
                    throw new InvalidOperationException();

                this.SetField(ref this._finish, value, "Finish"); 
            }
        } 
        #endregion //Finish

        #region FirstDayOfWeek
        /// <summary>
        /// Returns the first day of week to be used for week-based calculations.
        /// </summary>
        public DayOfWeek FirstDayOfWeek
        {
            get { return this._firstDayOfWeek; }
        } 
        #endregion //FirstDayOfWeek

        #region Start

        /// <summary>
        /// Specifies the logical start date to be used for a schedule.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The purpose of specifying a range is to optimize the number of intervals generated when navigating between
        /// them or unnecessarily creating intervals that will never be shown in the visible portion
        /// of the schedule.
        /// </para>
        /// </remarks>
        public DateTime? Start
        {
            get { return this._start; }
            set 
            {
                if (this == _currentCulture)
                    throw new InvalidOperationException();

                this.SetField(ref this._start, value, "Start"); 
            }
        } 
        #endregion //Start

        #region WeekRule
        /// <summary>
        /// Returns the calendar rule used for week-based calculations.
        /// </summary>
        public CalendarWeekRule WeekRule
        {
            get { return this._weekRule; }
        }
        #endregion //WeekRule

        #endregion //Public Properties

        #region Private Properties

        internal static TimescaleInfo CurrentCulture { get { return _currentCulture; } }
        #endregion //Private Properties

        #endregion //Properties


        #region Methods

        #region Public Methods

        #region Constructor
        /// <summary>
        /// Initializes a new TimescaleInfo instance.
        /// </summary>
        /// <param name="firstDayOfWeek">First day of week to be used for week-based calculations or null to use <see cref="System.Globalization.DateTimeFormatInfo.FirstDayOfWeek"/> from <paramref name="culture"/>.</param>
        /// <param name="weekRule">Calendar rule to be used for week-based calculations or null to use <see cref="System.Globalization.DateTimeFormatInfo.CalendarWeekRule"/> from <paramref name="culture"/>.</param>
        /// <param name="culture">Culture to be used for calendar and formatting.</param>
        public TimescaleInfo(DayOfWeek? firstDayOfWeek, CalendarWeekRule? weekRule, CultureInfo culture)
            : this(firstDayOfWeek, weekRule,
             (culture ?? CultureInfo.CurrentCulture).Calendar,
             (culture ?? CultureInfo.CurrentCulture).DateTimeFormat) { }

        /// <summary>
        /// Calendar and format are required. A null first day of week or week rule is taken from
        /// dateTimeFormat.
        /// </summary>
        internal TimescaleInfo(DayOfWeek? firstDayOfWeek, CalendarWeekRule? weekRule, Calendar calendar, DateTimeFormatInfo dateTimeFormat)
        {
            CoreUtilities.ValidateNotNull(calendar, "calendar");
            CoreUtilities.ValidateNotNull(dateTimeFormat, "dateTimeFormat");
            this._calendar = calendar;
            this._dateTimeFormatInfo = dateTimeFormat;

            this._firstDayOfWeek = firstDayOfWeek ?? this._dateTimeFormatInfo.FirstDayOfWeek;
            this._weekRule = weekRule ?? this._dateTimeFormatInfo.CalendarWeekRule;
        }
        #endregion //Constructor


        #region Equals

        /// <summary>
        /// Compares the overridden object's <see cref="Equals"/> method
        /// </summary>
        /// <param name="obj">Object with which to compare</param>
        /// <returns>True if the objects are equal</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is TimescaleInfo)) return false;
            return Equals((TimescaleInfo)obj);
        }

        /// <summary>
        /// Compares with another instance for equality
        /// </summary>
        /// <param name="other">The instance to compare with</param>
        /// <returns>True if the instances are equal</returns>
        public bool Equals(TimescaleInfo other)
        {
            // Calendar and format info are compared by reference, not by value.
            if (other == this) return true;
            if (
                (other != null)
             && (object.ReferenceEquals(other._calendar, this._calendar))
             && (object.ReferenceEquals(other._dateTimeFormatInfo, this._dateTimeFormatInfo))
             && (other._firstDayOfWeek == this._firstDayOfWeek)
             && (other._weekRule == this._weekRule)
            )
            {
                // When storing the current culture settings, don't 
                // apply them back to the culture again to allow for 
                // dynamic updating of culture, e.g. first day of week.
                return true;
            }

            return false;
        }
        #endregion //Equals

        #region GetHashCode

        /// <summary>
        /// Compares the overridden object's <see cref="GetHashCode"/> method
        /// </summary>
        /// <returns>A hash code appropriate for the current instance.</returns>
        public override int GetHashCode()
        {
            // Uses the same four fields that Equals compares.
            return this._firstDayOfWeek.GetHashCode()
                ^ this._calendar.GetHashCode()
                ^ this._dateTimeFormatInfo.GetHashCode()
                ^ this._weekRule.GetHashCode()
                ;
        }
        #endregion //GetHashCode

        #endregion //Public Methods

        #endregion //Methods
    }
}
