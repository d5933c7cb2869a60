/*
 * Maps a DateTime's month to period labels (semester, quarter and month) using the strings
 * SR.GetString returns for the given keys, and can combine them with the year in a format string.
 * Months 1–6 fall in the first semester and 7–12 in the second, and quarters start at months 1, 4,
 * 7 and 10. The overloads that take only a format build default label arrays from the static
 * fields and delegate to the overloads that take explicit arrays, so callers can substitute their
 * own labels. In every format the year is argument {0}, followed by semester, quarter and month in
 * that order.
 */
using System;


namespace Infragistics.Olap.FlatData
{
    public static class DataTimeTypeExtensions
    {
        /// <summary>
        /// These fields are initialized once, when the class is first used. The default label
        /// arrays are rebuilt from them on each call.
        /// </summary>
        private static string H1 = SR.GetString("Semester1");
        private static string H2 = SR.GetString("Semester2");
        private static string Q1 = SR.GetString("Quarter1");
        private static string Q2 = SR.GetString("Quarter2");
        private static string Q3 = SR.GetString("Quarter3");
        private static string Q4 = SR.GetString("Quarter4");

        private static string January = SR.GetString("January");
        private static string February = SR.GetString("February");
        private static string March = SR.GetString("March");
        private static string April = SR.GetString("April");
        private static string May = SR.GetString("May");
        private static string June = SR.GetString("June");
        private static string July = SR.GetString("July");
        private static string August = SR.GetString("August");
        private static string September = SR.GetString("September");
        private static string October = SR.GetString("October");
        private static string November = SR.GetString("November");
        private static string December = SR.GetString("December");


        /// <summary>
        /// Example: June returns H1 and July returns H2.
        /// </summary>
        public static string SemesterShort(this DateTime dateTime)
        {
            if (dateTime.Month >= 7)
                return H2;
            else
                return H1;
        }

        /// <summary>
        /// Example: a March 2015 date gives "[2015].[" followed by H1 and "]".
        /// </summary>
        public static string SemesterWithYear(this DateTime dateTime)
        {
            return Semester(dateTime, "[{0}].[{1}]");
        }

        public static string Semester(this DateTime dateTime, string semesterFormat)
        {
            return Semester(dateTime, semesterFormat, new string[] { H1, H2 });
        }

        /// <summary>
        /// semesters needs at least two entries: index 0 is used for January–June and index 1 for
        /// July–December.
        /// </summary>
        public static string Semester(this DateTime dateTime, string semesterFormat, string[] semesters)
        {
            if (dateTime.Month >= 7)
            {
                return string.Format(semesterFormat, dateTime.Year, semesters[1]);
            }
            else
            {
                return string.Format(semesterFormat, dateTime.Year, semesters[0]);
            }
        }

        public static string QuarterShort(this DateTime dateTime)
        {

            // The tests run in order, so each branch catches the months below its limit. Example:
            // May fails "< 4" and passes "< 7", giving Q2.
            if (dateTime.Month < 4)
                return Q1;
            else if (dateTime.Month < 7)
                return Q2;
            else if (dateTime.Month < 10)
                return Q3;
            else return Q4;
        }

        /// <summary>
        /// Semester labels are passed too, so quarterFormat can place the semester with {1} and the
        /// quarter with {2}.
        /// </summary>
        public static string Quarter(this DateTime dateTime, string quarterFormat)
        {
            return Quarter(dateTime, quarterFormat, new string[] { H1, H2 }, new string[] { Q1, Q2, Q3, Q4 });
        }

        /// <summary>
        /// semesters needs two entries and quarters needs four. Example: August 2020 formats with
        /// (2020, semesters[1], quarters[2]).
        /// </summary>
        public static string Quarter(this DateTime dateTime, string quarterFormat, string[] semesters, string[] quarters)
        {
            if (dateTime.Month < 4)
                return string.Format(quarterFormat, dateTime.Year, semesters[0], quarters[0]);

            else if (dateTime.Month < 7)
                return string.Format(quarterFormat, dateTime.Year, semesters[0], quarters[1]);

            else if (dateTime.Month < 10)
                return string.Format(quarterFormat, dateTime.Year, semesters[1], quarters[2]);
            else
                return string.Format(quarterFormat, dateTime.Year, semesters[1], quarters[3]);
        }

        public static string MonthShort(this DateTime dateTime)
        {
            switch (dateTime.Month)
            {
                case 1: return January;
                case 2: return February;
                case 3: return March;
                case 4: return April;
                case 5: return May;
                case 6: return June;
                case 7: return July;
                case 8: return August;
                case 9: return September;
                case 10: return October;
                case 11: return November;
                case 12: return December;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// months needs twelve entries, indexed by Month minus one. Example: October formats with
        /// (year, semesters[1], quarters[3], months[9]), so monthFormat can use {0} to {3}.
        /// </summary>
        public static string Month(this DateTime dateTime, string monthFormat, string[] semesters, string[] quarters, string[] months)
        {
            switch (dateTime.Month)
            {
                case 1: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[0], months[0]);
                case 2: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[0], months[1]);
                case 3: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[0], months[2]);
                case 4: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[1], months[3]);
                case 5: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[1], months[4]);
                case 6: return string.Format(monthFormat, dateTime.Year, semesters[0], quarters[1], months[5]);

                case 7: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[2], months[6]);
                case 8: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[2], months[7]);
                case 9: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[2], months[8]);
                case 10: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[3], months[9]);
                case 11: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[3], months[10]);
                case 12: return string.Format(monthFormat, dateTime.Year, semesters[1], quarters[3], months[11]);
                default: return string.Empty;
            }
        }

        public static string Month(this DateTime dateTime, string monthFormat)
        {
            // All three default arrays are built on each call, in calendar order, to match the
            // indexes used by the explicit overload.
            return Month(dateTime, monthFormat, new string[] { H1, H2 }, new string[] { Q1, Q2, Q3, Q4 }, new string[] { January, February, March, April, May, June, July, August, September, October, November, December });
        }
    }
}
