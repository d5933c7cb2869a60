/*
 * Breaks the distance between two DateTime values into calendar years, months and days plus a
 * remainder under one day. CompareDates orders its arguments, then walks forward from the earlier
 * one. It counts whole years and moves there, counts whole months and moves there, then counts
 * whole days. Hours through milliseconds come from what is left. The struct itself only stores the
 * seven results in readonly fields.
 */
using System;

namespace Globales
{
    /// <summary>
    /// DateTimeSpan contains the difference between two dates broken down into Years,Months,Days, Hours,Minutes,Seconds,Milliseconds
    /// Negative values are not supported by this class. The class will automatically switch your From and To dates
    /// if the TO date is earlier than the FROM date.
    /// </summary>
    public struct DateTimeSpan
    {
        private readonly int years;
        private readonly int months;
        private readonly int days;
        private readonly int hours;
        private readonly int minutes;
        private readonly int seconds;
        private readonly int milliseconds;

        public DateTimeSpan(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
        {
            this.years = years;
            this.months = months;
            this.days = days;
            this.hours = hours;
            this.minutes = minutes;
            this.seconds = seconds;
            this.milliseconds = milliseconds;
        }

        public int Years { get { return years; } }
        public int Months { get { return months; } }
        public int Days { get { return days; } }
        public int Hours { get { return hours; } }
        public int Minutes { get { return minutes; } }
        public int Seconds { get { return seconds; } }
        public int Milliseconds { get { return milliseconds; } }

        /// <summary>
        /// Steps of the loop in CompareDates. Each is entered once, in this order, and left on the
        /// first probe that would pass the later date.
        /// </summary>
        enum Phase { Years, Months, Days, Done }

        /// <summary>
        /// Equal dates give all zeros, and swapping the arguments gives the same result.
        /// </summary>
        public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
        {
            if (date2 < date1)
            {
                var sub = date1;
                date1 = date2;
                date2 = sub;
            }

            DateTime current = date1;
            int years = 0;
            int months = 0;
            int days = 0;

            Phase phase = Phase.Years;
            DateTimeSpan span = new DateTimeSpan();
            // Day of month of the earlier date. It is kept so that the month step can restore it
            // when the year step clamped it, as when February 29 becomes February 28.
            int officialDay = current.Day;

            while (phase != Phase.Done)
            {
                switch (phase)
                {
                    case Phase.Years:
                        // Each probe adds n + 1 years to the same start rather than stepping
                        // repeatedly, so a day clamped by one probe is not carried into the next.
                        if (current.AddYears(years + 1) > date2)
                        {
                            phase = Phase.Months;
                            current = current.AddYears(years);
                        }
                        else
                        {
                            years++;
                        }
                        break;
                    case Phase.Months:
                        if (current.AddMonths(months + 1) > date2)
                        {
                            phase = Phase.Days;
                            current = current.AddMonths(months);
                            // AddMonths clamps to the target month's last day; this moves back to
                            // the original day when the month holds it. Example: from 2020-02-29,
                            // one year gives 2021-02-28 and one month more gives 2021-03-28. Since
                            // March has 31 days, the day becomes 29. The days up to 2021-04-10
                            // then count 12.
                            if (current.Day < officialDay && officialDay <= DateTime.DaysInMonth(current.Year, current.Month))
                                current = current.AddDays(officialDay - current.Day);
                        }
                        else
                        {
                            months++;
                        }
                        break;
                    case Phase.Days:
                        if (current.AddDays(days + 1) > date2)
                        {
                            current = current.AddDays(days);
                            // The remaining gap is under one day, so its Hours component is the
                            // whole hour count. Example: 2020-01-31 10:00 to 2021-03-01 08:30
                            // gives 1 year, 1 month (January 31 clamps to February 28), 0 days and
                            // 22 h 30 min.
                            var timespan = date2 - current;
                            span = new DateTimeSpan(years, months, days, timespan.Hours, timespan.Minutes, timespan.Seconds, timespan.Milliseconds);
                            phase = Phase.Done;
                        }
                        else
                        {
                            days++;
                        }
                        break;
                }
            }

            return span;
        }
    }
}
