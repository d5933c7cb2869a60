/*
 * Maps dates onto timescale slots of a chosen unit, from seconds up to years and including thirds
 * of a month, and a count of those units, using a Calendar and DateTimeFormatInfo wrapped in a
 * CalendarHelper. Setup builds the helper first and then picks a delegate that adds whole units: a
 * SimpleOffsetHelper for plain offsets, or AddMonthThirds for thirds. GetUnitStart snaps a date to
 * the start of its slot; for counts above one it first aligns the date to an anchor through
 * GetDiff and that delegate. GetIndex numbers a date within its unit, and AddUnits steps one whole
 * slot, clipping to the calendar's supported range.
 */
using System;
using System.Globalization;

namespace Infragistics.Controls.Schedules.Primitives
{
    internal class TimescaleUnitCalculator
    {
        #region Member Variables

        /// <summary>
        /// Rebuilt whenever the calendar or format object changes; the unit delegate captures it,
        /// so it must exist before InitializeImpl runs.
        /// </summary>
        private Infragistics.Controls.CalendarHelper _helper;
        private TimescaleUnit _unit;
        private int _unitCount;
        /// <summary>
        /// Takes a date and a signed number of base units, not slots; AddUnits multiplies by
        /// _unitCount before calling it.
        /// </summary>
        private Func<DateTime, int, DateTime> _addUnitMethod;

        /// <summary>
        /// When null, GetDiff falls back to the format's FirstDayOfWeek; elsewhere the null is
        /// handed to the helper as is.
        /// </summary>
        private DayOfWeek? FirstDayOfWeek;
        private CalendarWeekRule? WeekRule;

        #endregion //Member Variables

        #region Constructor

        internal TimescaleUnitCalculator(TimescaleUnit unit, int unitCount, Calendar calendar, DateTimeFormatInfo formatInfo)
        {
            // The helper must be built first, because configuring the unit hands _helper to the
            // SimpleOffsetHelper it creates.
            this.Initialize(calendar, formatInfo, null, null);

            this.Initialize(unit, unitCount);
        }

        #endregion //Constructor

        #region Internal properties

        #region Calendar

        internal Calendar Calendar
        {
            get { return _helper.Calendar; }
        }

        #endregion //Calendar

        #region DateTimeFormat

        internal DateTimeFormatInfo DateTimeFormat
        {
            get { return _helper.DateTimeFormat; }
        }

        #endregion //DateTimeFormat

        #region Unit

        internal TimescaleUnit Unit
        {
            get { return _unit; }
        }

        #endregion //Unit

        #endregion //Internal properties

        #region Methods

        #region Private

        /// <summary>
        /// Moves by whole months for each full three thirds, then shifts the remaining one or two
        /// thirds, spilling into the next or previous month when needed.
        /// </summary>
        private DateTime AddMonthThirds(DateTime date, int unitCount)
        {
            // Integer division truncates toward zero, so -4 gives -1 month here and -1 third
            // below.
            int offset = unitCount / 3;

            DateTime value;
            if (!_helper.TryAddOffset(date, offset, CalendarHelper.DateTimeOffsetType.Months, out value))
                return this.GetMinMaxBasedOnUnitCount();

            date = value;

            int third = unitCount % 3;

            // With no leftover third, the day of month is kept as it is; otherwise the result is
            // snapped to day 1, 11 or 21.
            if (third != 0)
            {
                var calendar = _helper.Calendar;

                // get the current third offset
                var currentThird = GetThirdOfMonth(calendar, date) + third;

                // if we are going past either edge then inc or dec the month
                if (currentThird < 0 || currentThird > 2)
                {
                    if (!_helper.TryAddOffset(date, third < 0 ? -1 : 1, CalendarHelper.DateTimeOffsetType.Months, out value))
                        return this.GetMinMaxBasedOnUnitCount();

                    date = value;

                    // Wraps the third back into 0..2. For example, starting in the first third
                    // with one third back gives -1; the month moves back one and (−1+3)%3 gives 2,
                    // so day 21.
                    currentThird = (currentThird + 3) % 3;
                }

                date = calendar.ToDateTime(calendar.GetYear(date), calendar.GetMonth(date), 1 + currentThird * 10, 0, 0, 0, 0);
            }

            return date;
        }

        private static bool AlwaysHasTwelveMonths(Calendar calendar)
        {
            // Some calendars have years that can 
            // have 13 months. Therefore we have to 
            // check if the current calendar can
            // have 13 months or if it always has
            // only 12 months
            if (calendar is HebrewCalendar ||
                calendar is EastAsianLunisolarCalendar  ||
                calendar is PersianCalendar)
                return false;

            return true;
        }

        /// <summary>
        /// Uses the configured first day of week, or the format's default when none was set.
        /// </summary>
        private long GetDiff(DateTime date, DateTime anchorDate, TimescaleUnit unit)
        {
            var calendar = _helper.Calendar;

            return GetDiff(date, anchorDate, this.FirstDayOfWeek ?? _helper.DateTimeFormat.FirstDayOfWeek, unit, calendar);
        }

        /// <summary>
        /// Counts unit boundaries crossed between anchorDate and date by turning each into a
        /// running unit number and subtracting, so the result is negative when date is earlier.
        /// </summary>
        internal static long GetDiff(DateTime date, DateTime anchorDate, DayOfWeek firstDayOfWeek, TimescaleUnit unit, Calendar calendar)
        {

            switch (unit)
            {
                case TimescaleUnit.Years:
                    return calendar.GetYear(date) - calendar.GetYear(anchorDate);
                case TimescaleUnit.HalfYears:
                    {
                        // Each year holds two halves numbered 1 and 2. For example, May 2020 gives
                        // 4041 and August 2021 gives 4044, a diff of 3.
                        long monthNumber = calendar.GetYear(date) * 2 + (calendar.GetMonth(date) < 7 ? 1 : 2);
                        long anchorMonthNumber = calendar.GetYear(anchorDate) * 2 + (calendar.GetMonth(anchorDate) < 7 ? 1 : 2);

                        return monthNumber - anchorMonthNumber;
                    }
                case TimescaleUnit.Quarters:
                    {
                        // Month is clamped to 11 (zero-based) so a thirteenth month counts in the
                        // last quarter.
                        long monthNumber = calendar.GetYear(date) * 4 + Math.Min(calendar.GetMonth(date) - 1, 11) / 3;
                        long anchorMonthNumber = calendar.GetYear(anchorDate) * 4 + Math.Min(calendar.GetMonth(anchorDate) - 1, 11) / 3;

                        return monthNumber - anchorMonthNumber;
                    }
                case TimescaleUnit.Months:
                    {
                        // Numbers months as year times 12 plus month, whatever the calendar's real
                        // month count.
                        long monthNumber = calendar.GetYear(date) * 12 + calendar.GetMonth(date);
                        long anchorMonthNumber = calendar.GetYear(anchorDate) * 12 + calendar.GetMonth(anchorDate);

                        return monthNumber - anchorMonthNumber;
                    }
                case TimescaleUnit.ThirdsOfMonths:
                    {
                        // Each month holds three thirds, and the third's index is added on top of
                        // the month number.
                        long monthNumber = (calendar.GetYear(date) * 12 + calendar.GetMonth(date)) * 3 + GetThirdOfMonth(calendar, date) + 1;
                        long anchorMonthNumber = (calendar.GetYear(anchorDate) * 12 + calendar.GetMonth(anchorDate)) * 3 + GetThirdOfMonth(calendar, anchorDate) + 1;

                        return monthNumber - anchorMonthNumber;
                    }
                case TimescaleUnit.Weeks:
                    {
                        int offset;
                        // Both dates are moved back to their week start, and the helper's out
                        // offsets are added and subtracted before the day count is divided by 7.
                        date = CalendarHelper.GetFirstDayOfWeekForDate(date, firstDayOfWeek, calendar, out offset);

                        int offset2;
                        anchorDate = CalendarHelper.GetFirstDayOfWeekForDate(anchorDate, firstDayOfWeek, calendar, out offset2);
                        
                        return ((long)date.Date.Subtract(anchorDate.Date).TotalDays + offset - offset2) / 7;
                    }
                case TimescaleUnit.Days:
                    return (long)(date.Date.Subtract(anchorDate.Date)).TotalDays;
                case TimescaleUnit.Hours:
                    // Drops the part past the whole hour so two times inside the same hour give 0;
                    // the cast to long truncates any fraction.
                    date = date.Subtract(TimeSpan.FromTicks(date.TimeOfDay.Ticks % TimeSpan.TicksPerHour));
                    anchorDate = anchorDate.Subtract(TimeSpan.FromTicks(anchorDate.TimeOfDay.Ticks % TimeSpan.TicksPerHour));
                    return (long)(date.Subtract(anchorDate)).TotalHours;
                case TimescaleUnit.Minutes:
                    date = date.Subtract(TimeSpan.FromTicks(date.TimeOfDay.Ticks % TimeSpan.TicksPerMinute));
                    anchorDate = anchorDate.Subtract(TimeSpan.FromTicks(anchorDate.TimeOfDay.Ticks % TimeSpan.TicksPerMinute));
                    return (long)(date.Subtract(anchorDate)).TotalMinutes;
                case TimescaleUnit.Seconds:
                    date = date.Subtract(TimeSpan.FromTicks(date.TimeOfDay.Ticks % TimeSpan.TicksPerSecond));
                    anchorDate = anchorDate.Subtract(TimeSpan.FromTicks(anchorDate.TimeOfDay.Ticks % TimeSpan.TicksPerSecond));
                    return (long)(date.Subtract(anchorDate)).TotalSeconds;
            }

            // Units outside the cases above count as no difference.
            return 0;
        }

        private DateTime GetMinMaxBasedOnUnitCount()
        {
            // The sign of the configured count, not of the step passed in, picks which edge of the
            // calendar's range is returned.
            return _unitCount < 0 ? _helper.Calendar.MinSupportedDateTime : _helper.Calendar.MaxSupportedDateTime;
        }       

        internal static int GetQuarter(Calendar calendar, DateTime date)
        {
            // Zero-based quarter; months past 12 are clamped into quarter 3.
            return Math.Min((calendar.GetMonth(date) - 1) / 3, 3);
        }

        /// <summary>
        /// Days 1–10 give 0, 11–20 give 1 and 21 onward give 2, so the last third takes whatever
        /// length remains in the month.
        /// </summary>
        internal static int GetThirdOfMonth(Calendar calendar, DateTime date)
        {
            int day = calendar.GetDayOfMonth(date);

            if (day > 20)
                return 2;

            if (day > 10)
                return 1;

            return 0;
        }

        /// <summary>
        /// Returns a remainder in 0..unitCount-1 even for negative diffs. For example, -5 with a
        /// count of 3 gives -2, then 1.
        /// </summary>
        private static int GetUnitMod(int diff, int unitCount)
        {
            diff = diff % unitCount;

            if (diff < 0)
                diff += unitCount;

            return diff;
        }

        /// <summary>
        /// Rounds the unit distance from the anchor down to a multiple of _unitCount and adds that
        /// to the anchor's own unit start, so slots line up with the anchor.
        /// </summary>
        private DateTime GetUnitStartAnchored(DateTime date, DateTime anchorDate)
        {
            var unit = _unit;

            // get the anchor version of the date
            TimeSpan extraOffset;
            // The diff is taken against the raw anchor before it is snapped below.
            var diff = this.GetDiff(date, anchorDate, unit);

            anchorDate = this.GetUnitStartImpl(anchorDate, out extraOffset);

            // adjust the diff to account for unit counts
            diff = diff - GetUnitMod((int)diff, _unitCount);

            // add units to the anchor version of the date
            date = _addUnitMethod(anchorDate, (int)diff);

            date.Add(extraOffset);

            return date;
        }

        /// <summary>
        /// Truncates date to the start of its single unit; extraOffset is set to zero in every
        /// case.
        /// </summary>
        private DateTime GetUnitStartImpl(DateTime date, out TimeSpan extraOffset)
        {
            var calendar = _helper.Calendar;
            var unit = _unit;

            extraOffset = TimeSpan.Zero;

            const int day = 1;
            int month;
            int year;
            int offset = 0;

            switch (unit)
            {
                case TimescaleUnit.Seconds:
                    // Whole seconds since midnight are added back to the bare date, dropping
                    // sub-second ticks.
                    return calendar.AddSeconds(date.Date, (int)date.TimeOfDay.TotalSeconds);
                case TimescaleUnit.Minutes:
                    return calendar.AddMinutes(date.Date, (int)date.TimeOfDay.TotalMinutes);
                case TimescaleUnit.Hours:
                    return calendar.AddHours(date.Date, (int)date.TimeOfDay.TotalHours);
                case TimescaleUnit.Days:
                    return date.Date;
                case TimescaleUnit.Weeks:
                    // The helper returns an out offset as well, which is not used here.
                    return _helper.GetFirstDayOfWeekForDate(date, this.FirstDayOfWeek, out offset).Date;
                case TimescaleUnit.ThirdsOfMonths:
                    month = calendar.GetMonth(date);
                    year = calendar.GetYear(date);
                    return calendar.ToDateTime(year, month, day + GetThirdOfMonth(calendar, date) * 10, 0, 0, 0, 0);
                case TimescaleUnit.Months:
                    month = calendar.GetMonth(date);
                    year = calendar.GetYear(date);

                    // Multi-month slots align within the year only when the count fits evenly: a
                    // multiple of 12 snaps to month 1, and a divisor of 12 snaps down to its
                    // group.
                    if (_unitCount > 1)
                    {
                        if (_unitCount >= 12 && 0 == _unitCount % 12)
                            month = 1;
                        else if (0 == 12 % _unitCount)
                            month -= (month - 1) % _unitCount;
                    }

                    return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
                case TimescaleUnit.Quarters:
                    month = GetQuarter(calendar, date) * 3 + 1;
                    year = calendar.GetYear(date);
                    return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
                case TimescaleUnit.HalfYears:
                    month = calendar.GetMonth(date);
                    year = calendar.GetYear(date);
                    month = month < 7 ? 1 : 7;
                    return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);

                case TimescaleUnit.Years:
                    month = 1;
                    year = calendar.GetYear(date);
                    return calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
            }

            // Units not handled above fall back to the first day of the date's month.
            return calendar.ToDateTime(calendar.GetYear(date), calendar.GetMonth(date), day, 0, 0, 0, 0);
        }

        #endregion //Private

        #region Internal

        internal DateTime AddUnits(DateTime date, bool forward)
        {
            // Steps a full slot, so the delegate receives _unitCount base units, negated when
            // going back.
            return _addUnitMethod(date, _unitCount * (forward ? 1 : -1));
        }

        internal int GetIndex(DateTime date)
        {
            return this.GetIndex(date, _unit);
        }

        /// <summary>
        /// Returns the number shown for date in the given unit: one-based for thirds, quarters and
        /// halves, and raw clock fields for time units.
        /// </summary>
        internal int GetIndex(DateTime date, TimescaleUnit unit)
        {
            switch (unit)
            {
                case TimescaleUnit.Seconds:
                    return date.TimeOfDay.Seconds;
                case TimescaleUnit.Minutes:
                    return date.TimeOfDay.Minutes;
                case TimescaleUnit.Hours:
                    return date.TimeOfDay.Hours;
                // Any unit without its own case is treated as Days.
                default:
                case TimescaleUnit.Days:
                    return _helper.GetDayOfMonth(date);
                case TimescaleUnit.Weeks:
                    {
                        int remainder;
                        // Passes the optional week rule and first day, which may be null, to the
                        // helper; the remainder is unused.
                        return _helper.GetWeekNumberForDate(date, this.WeekRule, this.FirstDayOfWeek, out remainder);
                    }
                case TimescaleUnit.ThirdsOfMonths:
                    return GetThirdOfMonth(_helper.Calendar, date) + 1;
                case TimescaleUnit.Months:
                    return _helper.GetMonthNumber(date);
                case TimescaleUnit.Quarters:
                    return GetQuarter(_helper.Calendar, date) + 1;
                case TimescaleUnit.HalfYears:
                    return _helper.GetMonthNumber(date) < 7 ? 1 : 2;
                case TimescaleUnit.Years:
                    return _helper.GetYear(date);
            }
        }

        /// <summary>
        /// For a count of one the anchor plays no part; otherwise the date is first aligned to the
        /// anchor's slot grid and then truncated.
        /// </summary>
        internal DateTime GetUnitStart(DateTime date, DateTime anchorDate, out TimeSpan extraOffset)
        {
            if (_unitCount > 1)
                date = this.GetUnitStartAnchored(date, anchorDate);

            return this.GetUnitStartImpl(date, out extraOffset);
        }

        /// <summary>
        /// The helper is rebuilt only when either object differs by reference; the week settings
        /// are stored on every call, null included.
        /// </summary>
        internal void Initialize(Calendar calendar, DateTimeFormatInfo formatInfo, DayOfWeek? firstDayOfWeek, CalendarWeekRule? weekRule)
        {
            if (_helper == null ||
                _helper.Calendar != calendar ||
                _helper.DateTimeFormat != formatInfo)
            {
                _helper = new Infragistics.Controls.CalendarHelper(calendar, formatInfo);

                // Re-runs the unit setup so a SimpleOffsetHelper does not keep the old helper; the
                // null check skips this before any unit is set.
                if (_addUnitMethod != null)
                    this.InitializeImpl(_unit, _unitCount);
            }
            
            this.FirstDayOfWeek = firstDayOfWeek;
            this.WeekRule = weekRule;
        }

        internal void Initialize(TimescaleUnit unit, int unitCount)
        {
            // Nothing changes when both unit and count already match.
            if (_unit == unit && unitCount == _unitCount)
                return;

            this.InitializeImpl(unit, unitCount);
        }

        /// <summary>
        /// Stores the unit and count and chooses how base units are added; quarters and half years
        /// become 3 or 6 months per unit.
        /// </summary>
        private void InitializeImpl(TimescaleUnit unit, int unitCount)
        {
            _unit = unit;
            _unitCount = unitCount;

            // set the offset info for the unit
            CalendarHelper.DateTimeOffsetType? type = null;
            int offsetCount = 1;

            switch (unit)
            {
                case TimescaleUnit.Hours:
                    type = CalendarHelper.DateTimeOffsetType.Hours;
                    break;
                case TimescaleUnit.Minutes:
                    type = CalendarHelper.DateTimeOffsetType.Minutes;
                    break;
                case TimescaleUnit.Seconds:
                    type = CalendarHelper.DateTimeOffsetType.Seconds;
                    break;
                // Unknown units add days.
                default:
                case TimescaleUnit.Days:
                    type = CalendarHelper.DateTimeOffsetType.Days;
                    break;
                case TimescaleUnit.Weeks:
                    type = CalendarHelper.DateTimeOffsetType.Weeks;
                    break;
                case TimescaleUnit.Years:
                    type = CalendarHelper.DateTimeOffsetType.Years;
                    break;
                case TimescaleUnit.Months:
                    type = CalendarHelper.DateTimeOffsetType.Months;
                    break;
                case TimescaleUnit.ThirdsOfMonths:
                    // can't use the helper
                    _addUnitMethod = this.AddMonthThirds;
                    break;
                case TimescaleUnit.Quarters:
                    type = CalendarHelper.DateTimeOffsetType.Months;
                    offsetCount = 3;
                    break;
                case TimescaleUnit.HalfYears:
                    type = CalendarHelper.DateTimeOffsetType.Months;
                    offsetCount = 6;
                    break;
            }

            if (type != null)
                _addUnitMethod = new SimpleOffsetHelper(_helper, type.Value, offsetCount).AddUnits;
        }

        #endregion //Internal
        
        #endregion //Methods

        #region Nested Classes

        /// <summary>
        /// Adds a fixed number of one helper offset type for each unit, clipping out-of-range
        /// results to the calendar's limits.
        /// </summary>
        private class SimpleOffsetHelper
        {
            #region Constructor
            internal SimpleOffsetHelper(CalendarHelper helper, CalendarHelper.DateTimeOffsetType offsetType, int offsetCount)
            {
                _helper = helper;
                _offsetType = offsetType;
                _offsetCount = offsetCount;
            }
            #endregion //Constructor

            #region Member Variables

            private CalendarHelper _helper;
            private CalendarHelper.DateTimeOffsetType _offsetType;
            private int _offsetCount;

            #endregion //Member Variables

            #region Methods

            internal DateTime AddUnits(DateTime date, int factor)
            {
                // For example, for quarters (3 months) and a factor of -2, this shifts back 6
                // months.
                var offset = _offsetCount * factor;

                DateTime value;
                if (!_helper.TryAddOffset(date, offset, _offsetType, out value))
                {
                    // clip
                    if (offset < 0)
                        return _helper.Calendar.MinSupportedDateTime;
                    else
                        return _helper.Calendar.MaxSupportedDateTime;
                }

                return value;
            }
            #endregion //Methods
        }

        #endregion //Nested Classes
    }
}
