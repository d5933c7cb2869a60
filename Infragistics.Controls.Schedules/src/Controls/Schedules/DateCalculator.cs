using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Schedules.Primitives;

namespace Infragistics.Controls.Schedules
{
	internal class DateCalculator : ITypedPropertyChangeListener<object, string>
	{
		#region Member Variables

		Project						_project;
		private DayCalendarWorkingTimeCache _workingTimeCache;
		private ProjectCalendar _workingTimeCacheCalendar;

		#endregion // Member Variables

		#region Constructor

		public DateCalculator(Project project)
		{
			_project = project;
		}

		#endregion // Constructor

		#region ITypedPropertyChangeListener implementation

		/// <summary>
		/// A calendar edit changes every computed date, so the project is asked to recalculate.
		/// </summary>
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
		{
			if (property == "CalendarVersion")
			{
				_project.TryRecalculateOnEdit();
			}
		}

		#endregion // ITypedPropertyChangeListener implementation

		#region Methods

			#region Public

		public DateTime? Add(DateTime? date, ProjectDuration? duration, IProjectTask task, bool isForFinishTime = true, bool isForcedAutoTaskCalculation = false)
		{
			if (task == null)
				return null;

			if (duration.HasValue &&
				duration.Value.Duration < TimeSpan.Zero)
			{
				// A negative duration is handled by subtracting its absolute value. The
				// finish/start sense flips because moving backward mirrors which edge of a range
				// is wanted.
				return this.Subtract(date, duration.Value.UpdateDuration(-duration.Value.Duration), task, !isForFinishTime, isForcedAutoTaskCalculation);
			}

			if (!date.HasValue ||
				!duration.HasValue)
			{
				return null;
			}

			DayCalendarWorkingTimeCache cache = this.WorkingTimeCache;
			DateTime d = date.Value;
			TimeSpan durationToUse = duration.Value.Duration;
			DateTime resultDate;

			if (ProjectUtilities.IsElapsed(duration.Value.Format))
			{
				// Elapsed durations count calendar time directly. The result is only snapped to
				// working time when the task itself is scheduled in working units.
				resultDate = d + durationToUse;

				if (task != null && !ProjectUtilities.IsElapsed(task.ScheduledDuration.Format))
				{
					if (isForFinishTime)
						resultDate = DateCalculator.GetNextFinishTime(resultDate, cache);
					else
						resultDate = DateCalculator.GetNextStartTime(resultDate, cache);
				}
			}
			else
			{
				bool isManual = task.IsManual && !isForcedAutoTaskCalculation;
				DateTime? overrideDay = null;

				if (isManual)
				{
					overrideDay = d.Date;
				}

				resultDate = d;

				while (TimeSpan.Zero < durationToUse)
				{
					// Each step finds the next working start, then consumes working time up to the
					// following finish. On a manual task the start day is treated as a working day
					// even when the calendar says it is not.
					DateTime next = DateCalculator.GetNextStartTime(resultDate, cache, forcedWorkingDay1: overrideDay);

					// When the next start lands in a different month, the whole month's working
					// time is consumed in one step if the remaining duration covers it. resultDate
					// jumps to the month's last working end, which avoids walking every day of a
					// long duration.
					if (resultDate.Month != next.Month || resultDate.Year != next.Year)
					{
						DateTime start, end;
						TimeSpan workingTimeInMonth = cache.GetWorkingTimeInMonth(next.Year, next.Month, out start, out end);

						if (workingTimeInMonth <= durationToUse)
						{
							resultDate = end;
							durationToUse -= workingTimeInMonth;
							continue;
						}
					}

					// A manual task that starts outside working hours still counts the time from
					// its start until the next working start or midnight, whichever comes first.
					// For example, starting at 06:00 with work beginning at 08:00 counts 2 hours
					// before the loop reaches the first working range.
					if (isManual &&
						resultDate == d &&
						resultDate < next)
					{
						if (DateCalculator.GetNextFinishTime(resultDate, cache, forcedWorkingDay1: overrideDay) != resultDate)
						{
							TimeSpan toAdd = ProjectUtilities.Min(durationToUse, ProjectUtilities.Min(next, resultDate.Date.AddDays(1)) - resultDate);
							resultDate += toAdd;
							durationToUse -= toAdd;

							if (durationToUse == TimeSpan.Zero)
								break;
						}
					}

					DateTime nextEnd = DateCalculator.GetNextFinishTime(next, cache, forcedWorkingDay1: overrideDay);
					TimeSpan inc = nextEnd - next;
					// The last range is only partly used, so the result lands inside it rather
					// than at its end.
					if (durationToUse < inc)
					{
						inc = durationToUse;
						nextEnd = next + inc;
					}

					resultDate = nextEnd;
					durationToUse -= inc;
				}

				// A date that will be used as a start should not sit at the end of a working
				// range. It is pushed on to the next working start unless the task has a zero
				// manual duration and the moment already falls in working time.
				if (!isForFinishTime &&
					!ProjectUtilities.IsElapsed(task.DurationFormat) &&
					(((TimeSpan?)task.ManualDuration.Duration) != TimeSpan.Zero || !this.IsWorkingTime(resultDate)))
				{
					resultDate = DateCalculator.GetNextStartTime(resultDate, cache, forcedWorkingDay1: overrideDay);
				}
			}

			return resultDate;
		}
		/// <summary>
		/// Range ends are inclusive, so the exact finish moment of a range (for example 17:00)
		/// counts as working time.
		/// </summary>
		public bool IsWorkingTime(DateTime dateTime)
		{
			// Uses the working times of the date to be consistent with 
			// the other time calculations.
			var wt = GetWorkingTimes(dateTime.Date, this.WorkingTimeCache, false);
			if (wt == null)
				return false;

			TimeSpan myTime = dateTime.TimeOfDay;

			for (int i = 0; i < wt.Count; i++)
			{
				var range = wt[i];

				if (range.Start <= myTime && myTime <= range.End)
					return true;
			}

			return false;
		}

		public DateTime? Subtract(DateTime? date, ProjectDuration? duration, IProjectTask task, bool isForStartTime = true, bool isForcedAutoTaskCalculation = false)
		{
			if (task == null)
				return null;

			if (duration.HasValue && 
				duration.Value.Duration < TimeSpan.Zero)
			{
				return this.Add(date, duration.Value.UpdateDuration(-duration.Value.Duration), task, !isForStartTime, isForcedAutoTaskCalculation);
			}

			if (!date.HasValue || !duration.HasValue)
			{
				return null;
			}

			DayCalendarWorkingTimeCache cache = this.WorkingTimeCache;
			DateTime d = date.Value;
			TimeSpan durationToUse = duration.Value.Duration;
			DateTime resultDate;
			
			if (ProjectUtilities.IsElapsed(duration.Value.Format))
			{
				resultDate = d - durationToUse;

				if (task != null && !ProjectUtilities.IsElapsed(task.ScheduledDuration.Format))
				{
					if (isForStartTime)
						resultDate = DateCalculator.GetPreviousStartTime(resultDate, cache);
					else
						resultDate = DateCalculator.GetPreviousFinishTime(resultDate, cache);
				}
			}
			else
			{
				bool isManual = task.IsManual && !isForcedAutoTaskCalculation;
				DateTime? overrideDay = null;

				if (isManual)
				{
					overrideDay = d.Date;
				}

				resultDate = d;

				while (TimeSpan.Zero < durationToUse)
				{
					// This mirrors Add. Each step walks back to the previous working finish, then
					// consumes time back to that range's start.
					DateTime previousFinish = DateCalculator.GetPreviousFinishTime(resultDate, cache, forcedWorkingDay1: overrideDay);

					// Whole months are skipped backward the same way Add skips them forward. Here
					// resultDate becomes the month's first working start.
					if (resultDate.Month != previousFinish.Month || resultDate.Year != previousFinish.Year)
					{
						DateTime start, end;
						TimeSpan workingTimeInMonth = cache.GetWorkingTimeInMonth(previousFinish.Year, previousFinish.Month, out start, out end);

						if (workingTimeInMonth <= durationToUse)
						{
							resultDate = start;
							durationToUse -= workingTimeInMonth;
							continue;
						}
					}

					// This only applies when a manual task's own date lies outside working time.
					// In that case the time back to the previous finish, or to midnight if that is
					// later, is counted first.
					if (resultDate == d && isManual && previousFinish < resultDate && !this.IsWorkingTime(d))
					{
						var toSubtract = ProjectUtilities.Min(durationToUse, resultDate - ProjectUtilities.Max(previousFinish, resultDate.Date));
						resultDate -= toSubtract;
						durationToUse -= toSubtract;
					}

					DateTime nextDateToCount = DateCalculator.GetPreviousStartTime(previousFinish, cache, forcedWorkingDay1: overrideDay);
					TimeSpan inc = previousFinish - nextDateToCount;
					if (durationToUse < inc)
					{
						inc = durationToUse;
						nextDateToCount = previousFinish - inc;
					}

					resultDate = nextDateToCount;
					durationToUse -= inc;
				}

				if (!isForStartTime &&
					!ProjectUtilities.IsElapsed(task.DurationFormat) &&
					(((TimeSpan?)task.ManualDuration.Duration) != TimeSpan.Zero || !this.IsWorkingTime(resultDate)))
				{
					resultDate = DateCalculator.GetPreviousFinishTime(resultDate, cache, forcedWorkingDay1: overrideDay);
				}
			}

			return resultDate;
		}

		/// <summary>
		/// The result is the duration from date2 to date1, negated when date1 is earlier. For an
		/// elapsed task it is plain clock time.
		/// </summary>
		public ProjectDuration? Subtract(DateTime? date1, DateTime? date2, IProjectTask task, bool isDate2AStartValue = true, bool isDate1AFinishValue = true)
		{
			if (task == null)
				return null;

			if (!date1.HasValue ||
				!date2.HasValue)
			{
				return null;
			}

			DayCalendarWorkingTimeCache cache = this.WorkingTimeCache;
			DateTime d1 = date1.Value;
			DateTime d2 = date2.Value;

			TimeSpan duration;

			if (ProjectUtilities.IsElapsed(task.ScheduledDuration.Format))
			{
				duration = d1 - d2;
			}
			else
			{
				bool negate = false;
				if (d1 < d2)
				{
					negate = true;

					// switch them
					DateTime t = d1;
					d1 = d2;
					d2 = t;
				}


				DateTime? dayToUse1 = null;
				DateTime? dayToUse2 = null;

				// A manual task's start day and finish day are both treated as working days, so
				// that time at an off-calendar start or end is still counted.
				if (task.IsManual)
				{
					if (isDate2AStartValue)
						dayToUse1 = d2.Date;
					
					if (isDate1AFinishValue)
						dayToUse2 = d1.Date;
				}

				duration = TimeSpan.Zero;

				while (d2 < d1)
				{
					DateTime nextDateToCount = DateCalculator.GetNextStartTime(d2, cache, forcedWorkingDay1: dayToUse1, forcedWorkingDay2: dayToUse2);

					if (nextDateToCount < d1)
					{
						// A month lying strictly between the two dates is added in one piece. d2
						// jumps to that month's last working end. The month that contains d1 is
						// never skipped.
						if (d2.Month != nextDateToCount.Month ||
							d2.Year != nextDateToCount.Year)
						{
							if (d1.Month != nextDateToCount.Month ||
								d1.Year != nextDateToCount.Year)
							{
								DateTime start;
								duration += cache.GetWorkingTimeInMonth(nextDateToCount.Year, nextDateToCount.Month, out start, out d2);
								continue;
							}
						}
					}

					// Because of the switch to using the override calculation things
					// are a little different. We could leave this...the duration would
					// be equal to the time until the next start which would basically cause
					// the algorithm to be exactly the same as the prior one where a task with
					// a start of 4/15 11:00 and an end of 4/15 4:00 PM would yield an 
					// elapsed duration of 5:00 ending at 4/16 12:00 since we were updating
					// the start, but I figure this is a better result.
					if (isDate2AStartValue && duration == TimeSpan.Zero &&
						task.IsManual &&
						d2 < nextDateToCount && 
						nextDateToCount <= d1 &&
						DateCalculator.GetNextFinishTime(d2, cache, forcedWorkingDay1: dayToUse1, forcedWorkingDay2: dayToUse2) != d2)
					{
						// This counts the time from a manual start to the next working start or
						// midnight, but only on the first pass, while the duration is still zero.
						var toSubtractFromEnd = ProjectUtilities.Min(nextDateToCount, d2.Date.AddDays(1)) - d2;
						duration += toSubtractFromEnd;
					}

					// d1 falls in a gap before the next working time. For a manual finish, the
					// time up to d1 still counts: from d2 when both are on the same day, otherwise
					// from d1's midnight.
					if (d1 < nextDateToCount)
					{
						// Conceptually one would think the behavior should be the same
						// but apparently not.
						if (!isDate1AFinishValue || !task.IsManual)
							break;

						TimeSpan t = d2.Date == d1.Date ? d1 - d2 : d1.TimeOfDay;

						duration += t;
						break;
					}

					DateTime nextFinish = DateCalculator.GetNextFinishTime(nextDateToCount, cache, forcedWorkingDay1: dayToUse1, forcedWorkingDay2: dayToUse2);

					if (d1 < nextFinish)
					{
						nextFinish = d1;
					}

					var t2 = nextFinish - nextDateToCount;
					duration += t2;
					d2 = nextFinish;
				}

				if (negate)
					duration = duration.Negate();
			}

			return new ProjectDuration(duration, task.DurationFormat, task.IsEstimated);
		}

		/// <summary>
		/// Returns the end of the first range on this day whose end is at or after the time. If
		/// there is none, it returns the next midnight without looking further ahead.
		/// </summary>
		static private DateTime GetNextFinishTime(DateTime dateTime, DayCalendarWorkingTimeCache cache, DateTime? forcedWorkingDay1 = null, DateTime? forcedWorkingDay2 = null)
		{
			bool isForcedWorkingDay = forcedWorkingDay1 != null && dateTime.Date == forcedWorkingDay1 ||
					forcedWorkingDay2 != null && dateTime.Date == forcedWorkingDay2;

			var wt = GetWorkingTimes(dateTime, cache, isForcedWorkingDay);

			if (wt != null)
			{
				TimeSpan time = dateTime.TimeOfDay;

				for (int i = 0, count = wt.Count; i < count; i++)
				{
					var range = wt[i];

					if (time <= range.End)
					{
						return dateTime.Date + range.End;
					}
				}
			}

			return dateTime.Date.AddDays(1);
		}

		/// <summary>
		/// The loop moves one day at a time until it finds a range. It does not terminate if no day
		/// ever has working time.
		/// </summary>
		static private DateTime GetNextStartTime(DateTime dateTime, DayCalendarWorkingTimeCache cache, DateTime? forcedWorkingDay1 = null, DateTime? forcedWorkingDay2 = null)
		{

			while (true)
			{
				bool isForcedWorkingDay = forcedWorkingDay1 != null && dateTime.Date == forcedWorkingDay1 || 
					forcedWorkingDay2 != null && dateTime.Date == forcedWorkingDay2;

				var wt = GetWorkingTimes(dateTime, cache, isForcedWorkingDay);

				if (wt != null)
				{
					TimeSpan time = dateTime.TimeOfDay;

					for (int i = 0, count = wt.Count; i < count; i++)
					{
						var range = wt[i];

						if (time <= range.Start)
							return dateTime.Date + range.Start;
						else if (time < range.End)
							return dateTime;
					}
				}

				// Restarting at midnight lets the next day's first range match through time <=
				// range.Start.
				dateTime = dateTime.Date.AddDays(1);
			}
		}

		static public DateTime GetPreviousFinishTime(DateTime dateTime, DayCalendarWorkingTimeCache cache, DateTime? forcedWorkingDay1 = null, DateTime? forcedWorkingDay2 = null)
		{
			while (true)
			{
				bool isForcedWorkingDay = forcedWorkingDay1 != null && dateTime.Date == forcedWorkingDay1 || 
					forcedWorkingDay2 != null && dateTime.Date == forcedWorkingDay2;

				var wt = GetWorkingTimes(dateTime, cache, isForcedWorkingDay);

				if (wt != null)
				{
					TimeSpan time = dateTime.TimeOfDay;

					for (int i = wt.Count - 1; i >= 0; i--)
					{
						var range = wt[i];

						// The last range ending at or before the time wins. A time strictly inside
						// a range is returned as it is.
						if (range.End <= time)
							return dateTime.Date + range.End;
						else if (range.Start < time)
							return dateTime;
					}
				}

				// One tick before midnight still belongs to the previous day but is later than any
				// range end on that day.
				dateTime = dateTime.Date.AddTicks(-1);
			}
		}

		/// <summary>
		/// Unlike the other helpers, this one does not search earlier days. With no range starting
		/// at or before the time, it returns that day's midnight.
		/// </summary>
		static private DateTime GetPreviousStartTime(DateTime dateTime, DayCalendarWorkingTimeCache cache, DateTime? forcedWorkingDay1 = null, DateTime? forcedWorkingDay2 = null)
		{
			bool isForcedWorkingDay = forcedWorkingDay1 != null && dateTime.Date == forcedWorkingDay1 || 
					forcedWorkingDay2 != null && dateTime.Date == forcedWorkingDay2;

			var wt = GetWorkingTimes(dateTime, cache, isForcedWorkingDay);

			if (wt != null)
			{
				TimeSpan time = dateTime.TimeOfDay;

				for (int i = wt.Count - 1; i >= 0; i--)
				{
					var range = wt[i];

					if (range.Start <= time)
						return dateTime.Date + range.Start;
				}
			}

			return dateTime.Date;
		}

		#endregion

		#region Static

		/// <summary>
		/// Non-forced days get the calendar's times unchanged, possibly null. A forced day without
		/// working time borrows the ranges of the first week day that has working hours, checked
		/// from Tuesday on. The defaults are used when no day has them.
		/// </summary>
		internal static IList<TimeRange> GetWorkingTimes(DateTime date, DayCalendarWorkingTimeCache cache, bool isForcedWorkingDay = false)
		{
			var wt = cache.GetWorkingTimes(date);
			if (!isForcedWorkingDay || (wt != null && wt.Count > 0))
				return wt;

			// When trying to determine the next start/finish time in a day
			// for forced working day, we need to find a time range.
			//
			DayOfWeek[] daysInOrder = new DayOfWeek[] { DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday,
				DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday, DayOfWeek.Monday };

			// try our best to find a day with working time
			var days = cache.Calendar.DaysOfWeek;
			if (days != null)
			{
				for (int i = 0; i < daysInOrder.Length; i++)
				{
					var day = days[daysInOrder[i]];
					if (day != null)
					{
						var settings = day.DaySettings;
						if (settings != null)
						{
							// IsWorkday may be null, and a null value is treated as a working day
							// here.
							if (settings.IsWorkday != false)
							{
								var workingHours = settings.WorkingHours;

								if (workingHours != null && workingHours.Count > 0)
								{
									return workingHours.GetConsolidatedRanges();
								}
							}
						}
					}
				}
			}

			return ProjectCalendar.DefaultWorkingTimeRanges;
		}

		#endregion

		#endregion // Methods

		#region Properties

		private DayCalendarWorkingTimeCache WorkingTimeCache
		{
			get
			{
				ProjectCalendar calendar = _project.CalendarResolved;

				// The cache is rebuilt whenever the resolved calendar instance changes. The
				// listener is moved so that CalendarVersion notifications come only from the
				// current calendar's cache.
				if (_workingTimeCache == null || _workingTimeCacheCalendar != calendar)
				{
					if (_workingTimeCache != null)
					{
						_workingTimeCache.RemoveListener(this);
					}

					_workingTimeCache = new DayCalendarWorkingTimeCache(calendar);
					_workingTimeCacheCalendar = calendar;
					_workingTimeCache.AddListener(this, true);
				}

				return _workingTimeCache;
			}
		}

		#endregion // Properties
    }
}
