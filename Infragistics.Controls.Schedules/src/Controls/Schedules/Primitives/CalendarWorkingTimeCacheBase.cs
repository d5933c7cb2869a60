/*
 * Works out the working time ranges of a calendar day from a ProjectCalendar by checking
 * exceptions first, then the first work week whose range covers the date, then the calendar's own
 * days of week, with a Monday–Friday fallback. The base class caches each exception's resolved
 * date range and whether the calendar has working days. Calendar property changes and a new
 * LocalToken clear these caches through Reset, which also calls ResetOverride and raises
 * "CalendarVersion". DayCalendarWorkingTimeCache adds per-date and per-month caches on top of
 * GetWorkingHours and empties them in ResetOverride.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Grids;
using System.Windows;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Menus;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Holds the calendar and resolution caches; subclasses call GetWorkingHours and clear their
	/// own caches in ResetOverride.
	/// </summary>
	internal class CalendarWorkingTimeCacheBase : PropertyChangeNotifierExtended
	{
		#region Private Members

		private ProjectCalendar _calendar;
		private TimeZoneToken _token;
		private DefaultRecurrenceCalculatorFactory _recurrenceFactory;
		/// <summary>
		/// Maps each exception to the dates of its first and last occurrence, or to null when it
		/// has none; the dictionary itself is null until GetWorkingHours runs after a reset.
		/// </summary>
		private Dictionary<ProjectCalendarException, DateRange?> _resolvedExceptionRanges;
		private PropertyChangeListener<CalendarWorkingTimeCacheBase> _calendarListener;
		/// <summary>
		/// Null means not yet computed; Reset sets it back to null.
		/// </summary>
		private bool? _hasWorkingDaysCached;
		private DateRecurrence _emptyRecurrenceInstance;

		#endregion // Private Members

		#region Constructor

		public CalendarWorkingTimeCacheBase(ProjectCalendar calendar)
		{
			CoreUtilities.ValidateNotNull(calendar);
			_calendarListener = new PropertyChangeListener<CalendarWorkingTimeCacheBase>(this, OnCalendarPropertyChanged, true);
			ScheduleUtilities.ManageListenerHelper(ref _calendar, calendar, _calendarListener, true);
			_recurrenceFactory = new DefaultRecurrenceCalculatorFactory();
		}

		#endregion // Constructor

		#region Properties

		#region Public Properties
		public ProjectCalendar Calendar
		{
			get
			{
				return _calendar;
			}
		}

		#endregion // Public Properties

		#region Private Properties
		/// <summary>
		/// A weekly recurrence with nothing else set, used for exceptions that have no Recurrence;
		/// created once and shared across calls.
		/// </summary>
		private DateRecurrence EmptyRecurrenceInstance
		{
			get
			{
				if (null == _emptyRecurrenceInstance)
					_emptyRecurrenceInstance = new DateRecurrence() { Frequency = DateRecurrenceFrequency.Weekly };
				return _emptyRecurrenceInstance;
			}
		}
		#endregion // Private Properties

		#region Internal Properties
		/// <summary>
		/// Once computed this always holds a value; it is false when the calendar has no DaysOfWeek
		/// collection.
		/// </summary>
		internal bool? HasWorkingDays
		{
			get
			{
				if (_hasWorkingDaysCached.HasValue == false)
				{
					_hasWorkingDaysCached = _calendar.DaysOfWeek != null && _calendar.DaysOfWeek.HasWorkingDays;
				}
				return _hasWorkingDaysCached.Value;
			}
		}
		#endregion // Internal Properties

		#endregion // Properties

		#region Methods

		public TimeZoneToken LocalToken
		{
			get { return _token; }
			set
			{
				// Exception ranges and occurrence tests are converted with this token, so every
				// cache is cleared when it changes.
				if (value != _token)
				{
					_token = value;
					this.Reset();
				}
			}
		}

		#region Private Methods

		/// <summary>
		/// When the calendar's days of week define no working days, weekdays get
		/// ProjectCalendar.DefaultWorkingTimeRanges and weekends get null, which means non-working.
		/// </summary>
		private IList<TimeRange> GetDefaultWorkWeekWorkingHours(DayOfWeek dayOfWeek)
		{
			if (this.HasWorkingDays == false)
				return CalendarWorkingTimeCacheBase.GetFallbackWorkingHours(dayOfWeek);
			var dsow = _calendar.DaysOfWeek[dayOfWeek];
			return CalendarWorkingTimeCacheBase.GetWorkWeekWorkingHours(dsow != null ? dsow.DaySettings : null, dayOfWeek);
		}

		/// <summary>
		/// Null means non-working: no day settings, IsWorkday false, or IsWorkday unset with no
		/// hours; explicit hours are consolidated, and IsWorkday true without hours yields the
		/// default ranges.
		/// </summary>
		private static IList<TimeRange> GetExceptionWorkingHours(ProjectCalendarException exception)
		{
			var ds = exception.DaySettings;
			if (ds == null)
				return null;
			var isWorkDay = ds.IsWorkday;
			if (isWorkDay == false)
				return null;
			var whc = ds.WorkingHours;
			if (whc != null)
				return whc.GetConsolidatedRanges();
			if (false == isWorkDay.HasValue)
				return null;
			return ProjectCalendar.DefaultWorkingTimeRanges;
		}

		private static IList<TimeRange> GetFallbackWorkingHours(DayOfWeek dayOfWeek)
		{
			if (dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday)
				return null;
			return ProjectCalendar.DefaultWorkingTimeRanges;
		}

		/// <summary>
		/// Like the exception rules, but missing settings or IsWorkday true without hours fall back
		/// by weekday, so a Saturday marked as a workday with no hours still returns null.
		/// </summary>
		private static IList<TimeRange> GetWorkWeekWorkingHours(DaySettings daySettings, DayOfWeek dayOfWeek)
		{
			if (daySettings == null)
			{
				return CalendarWorkingTimeCacheBase.GetFallbackWorkingHours(dayOfWeek);
			}
			var isWorkDay = daySettings.IsWorkday;
			if (isWorkDay == false)
				return null;
			var whc = daySettings.WorkingHours;

			if (whc != null)
				return whc.GetConsolidatedRanges();
			if (false == isWorkDay.HasValue)
				return null;
			return CalendarWorkingTimeCacheBase.GetFallbackWorkingHours(dayOfWeek);
		}

		private static void OnCalendarPropertyChanged(CalendarWorkingTimeCacheBase owner, Object dataItem, String property, Object extraInfo)
		{
			owner.OnCalendarPropertyChanged(dataItem, property, extraInfo);
		}
		/// <summary>
		/// Change notifications are ignored until exception ranges have been resolved; after that,
		/// calendar-level changes to DaysOfWeek, Exceptions, WorkWeeks or an unnamed property
		/// reset, work week and exception changes reset unless only DisplayName changed, and
		/// changes from any other source always reset.
		/// </summary>
		private void OnCalendarPropertyChanged(Object dataItem, String property, Object extraInfo)
		{
			if (_resolvedExceptionRanges != null)
			{
				if (dataItem is ProjectCalendar)
				{
					if (String.IsNullOrEmpty(property))
					{
						this.Reset();
						return;
					}
					if (property == "DaysOfWeek" || property == "Exceptions" || property == "WorkWeeks")
					{
						this.Reset();
						return;
					}
				}
				else if (dataItem is ProjectCalendarWorkWeek || dataItem is ProjectCalendarException)
				{
					if (property != "DisplayName")
					{
						this.Reset();
						return;
					}
				}
				else
				{
					// just reset
					this.Reset();
					return;
				}
			}
		}

		/// <summary>
		/// The first exception whose range contains the date and has an occurrence on that day
		/// wins; otherwise the first work week containing the date decides; otherwise the calendar
		/// defaults apply.
		/// </summary>
		protected IList<TimeRange> GetWorkingHours(DateTime date)
		{
			if (_resolvedExceptionRanges == null)
				_resolvedExceptionRanges = new Dictionary<ProjectCalendarException, DateRange?>();
			foreach (var e in _calendar.Exceptions)
			{
				DateRecurrenceCalculatorBase calc = null;
				DateRange? cachedRange;
				if (false == _resolvedExceptionRanges.TryGetValue(e, out cachedRange))
				{
					// The range is resolved once per exception and stored even when null, so
					// exceptions without occurrences are not recalculated on later calls.
					cachedRange = this.GetExceptionDateRange(e, out calc);
					_resolvedExceptionRanges[e] = cachedRange;
				}
				if (cachedRange != null)
				{
					var erange = cachedRange.Value;
					if (erange.Contains(date))
					{
						// The calculator exists only when the range was computed during this call;
						// otherwise one is built from the exception's start.
						if (null == calc)
						{
							var ri = new RecurrenceInfo(e.Recurrence ?? this.EmptyRecurrenceInstance, e.DateRange.Start, TimeSpan.Zero, _token, this);
							calc = _recurrenceFactory.GetCalculator(ri);
						}
						if (calc != null)
						{
							// Spans the day from date up to the non-inclusive end of the next day,
							// converted to UTC before asking for occurrences.
							var dayRange = new DateRange(date, ScheduleUtilities.GetNonInclusiveEnd(date.AddDays(1d)));
							if (calc.GetOccurrences(ScheduleUtilities.ConvertToUtc(_token, dayRange)).Any())
								return CalendarWorkingTimeCacheBase.GetExceptionWorkingHours(e);
						}
					}
				}
			}

			foreach (var ww in _calendar.WorkWeeks)
			{
				if (ww.DaysOfWeek != null)
				{
					var erange = ww.DateRange;
					if (erange.Contains(date))
					{
						var dsow = ww.DaysOfWeek[date.DayOfWeek];
						var daySettings = dsow != null ? dsow.DaySettings : null;
						// Leaving the loop here skips any later work weeks and falls through to
						// the calendar defaults.
						if (daySettings == null)
							break;
						return CalendarWorkingTimeCacheBase.GetWorkWeekWorkingHours(daySettings, date.DayOfWeek);
					}
				}
			}

			return GetDefaultWorkWeekWorkingHours(date.DayOfWeek);
		}

		protected virtual void ResetOverride()
		{
		}

		#endregion // Private Methods

		#region Internal Methods

		public DateRange? GetExceptionDateRange(ProjectCalendarException exception)
		{
			DateRecurrenceCalculatorBase temp;
			return this.GetExceptionDateRange(exception, out temp);
		}
		/// <summary>
		/// Finds the local dates of an exception's first and last occurrence; calculator receives
		/// the calculator that was built, or null.
		/// </summary>
		public DateRange? GetExceptionDateRange(ProjectCalendarException exception, out DateRecurrenceCalculatorBase calculator)
		{
			var rt = exception.Recurrence ?? this.EmptyRecurrenceInstance;
			var exceptionDateRange = exception.DateRange;
			var ri = new RecurrenceInfo(rt, exceptionDateRange.Start, TimeSpan.Zero, _token, this);

			calculator = _recurrenceFactory.GetCalculator(ri);
			if (calculator != null)
			{
				// With a Count, the end is pushed to DateTime.MaxValue so the count alone limits
				// the occurrences; otherwise Until replaces the end when set, else the exception's
				// own end is used.
				switch (rt.Count > 0)
				{
					case false:
						if (rt.Until.HasValue == true)
							exceptionDateRange.End = rt.Until.Value;
						break;
					case true:
						exceptionDateRange.End = DateTime.MaxValue;
						break;
				}
				var temp = ScheduleUtilities.ConvertToUtc(_token, exceptionDateRange);
				var enumerable = calculator.GetOccurrences(temp);
				var range1 = enumerable.FirstOrDefault().Start;
				var laststtime = enumerable.LastOrDefault().Start;
				// Returns null when the first occurrence starts before the converted range start;
				// found starts are converted back to local time and truncated to dates.
				if (range1 >= temp.Start)
				{
					return new DateRange(ScheduleUtilities.ConvertFromUtc(_token, range1).Date, ScheduleUtilities.ConvertFromUtc(_token, laststtime).Date);
				}
			}
			return null;
		}

		/// <summary>
		/// Clears the base caches first, then lets subclasses clear theirs, then notifies listeners
		/// of a new calendar version.
		/// </summary>
		public void Reset()
		{
			_resolvedExceptionRanges = null;
			_hasWorkingDaysCached = null;
			this.ResetOverride();
			this.OnPropertyChanged("CalendarVersion");
		}
		#endregion // Internal Methods

		#endregion // Methods
	}

	internal class DayCalendarWorkingTimeCache : CalendarWorkingTimeCacheBase
	{
		#region Private Members

		/// <summary>
		/// Keyed by date with the time removed; a null value caches a non-working day.
		/// </summary>
		private Dictionary<DateTime, IList<TimeRange>> _dates;
		/// <summary>
		/// Key is (year, month); value is total working time, start of the first working range and
		/// end of the last working range.
		/// </summary>
		private Dictionary<Tuple<int, int>, Tuple<TimeSpan, DateTime, DateTime>> _workingTimeInfoByMonth;
		#endregion // Private Members

		#region Constructor

		public DayCalendarWorkingTimeCache(ProjectCalendar calendar)
			: base(calendar)
		{
			_dates = new Dictionary<DateTime, IList<TimeRange>>();
			_workingTimeInfoByMonth = new Dictionary<Tuple<int, int>, Tuple<TimeSpan, DateTime, DateTime>>();
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region ResetOverride
		protected override void ResetOverride()
		{
			base.ResetOverride();
			_dates.Clear();
			_workingTimeInfoByMonth.Clear();
		}
		#endregion // ResetOverride

		#endregion // Base Class Overrides

		#region Internal Methods

		#region GetWorkingDayCountInMonth
		/// <summary>
		/// Walks each day of the month and sums every working range. For example, if only the 3rd
		/// works, 08:00–12:00 and 13:00–17:00, the total is 8 hours, the first is the 3rd at 08:00
		/// and the last is the 3rd at 17:00. A month with no working time returns zero, the 1st of
		/// the month and the 1st of the next month. Results are cached until a reset.
		/// </summary>
		public TimeSpan GetWorkingTimeInMonth(int year, int month, out  DateTime firstWorkingTimeOfMonth, out DateTime lastWorkingTimeOfMonth)
		{
			var key = new Tuple<int, int>(year, month);
			Tuple<TimeSpan, DateTime, DateTime> info;
			if (!_workingTimeInfoByMonth.TryGetValue(key, out info))
			{
				var total = TimeSpan.Zero;

				// The out parameter serves as the day cursor during the loop and is overwritten
				// with the cached value before returning.
				firstWorkingTimeOfMonth = new DateTime(year, month, 1);
				DateTime? firstWorkStartDateTimeOfMonth = null;
				var lastWorkEndDateTimeOfMonth = firstWorkingTimeOfMonth.AddMonths(1);
				for (int i = 0, d = DateTime.DaysInMonth(year, month); i < d; i++)
				{
					var ranges = GetWorkingTimes(firstWorkingTimeOfMonth);

					if (ranges != null)
					{
						for (var j = 0; j < ranges.Count; j++)
						{
							var workRange = ranges[j];

							if (!firstWorkStartDateTimeOfMonth.HasValue)
								firstWorkStartDateTimeOfMonth = firstWorkingTimeOfMonth + workRange.Start;

							lastWorkEndDateTimeOfMonth = firstWorkingTimeOfMonth + workRange.End;

							total += (workRange.End - workRange.Start);
						}
					}

					firstWorkingTimeOfMonth = firstWorkingTimeOfMonth.AddDays(1);
				}
				if (false == firstWorkStartDateTimeOfMonth.HasValue)
					firstWorkStartDateTimeOfMonth = new DateTime(year, month, 1);
				info = new Tuple<TimeSpan, DateTime, DateTime>(total, firstWorkStartDateTimeOfMonth.Value, lastWorkEndDateTimeOfMonth);
				_workingTimeInfoByMonth.Add(key, info);
			}

			firstWorkingTimeOfMonth = info.Item2;
			lastWorkingTimeOfMonth = info.Item3;
			return info.Item1;
		}
		#endregion // GetWorkingDayCountInMonth

		#region GetWorkingTimes
		/// <summary>
		/// Strips the time so every moment of a day shares one cache entry.
		/// </summary>
		public IList<TimeRange> GetWorkingTimes(DateTime localDate)
		{
			localDate = localDate.Date;
			IList<TimeRange> result;
			if (_dates.TryGetValue(localDate, out result) == false)
				_dates[localDate] = result = GetWorkingHours(localDate);
			return result;
		}
		#endregion //GetWorkingTimes

		#endregion // Internal Methods
	}
}
