using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class TimescaleUnitFormatter
	{
		private class FormatSegmentInfo : IComparable<FormatSegmentInfo>
		{
			public TimescaleUnitFormatter.FormatSegmentType Type;
			public int? Number;
			public string Segment;
			public int Start;
			public int Length;
			public string Format;
			public Boolean Flag;

			internal void InitializeNumber( GroupCollection groups, string groupName )
			{
				Group group = groups[groupName];
				int intVal;

				if ( null != group
						&& group.Success
						&& int.TryParse( group.Value, out intVal ) )
					this.Number = intVal;
			}

			/// <summary>
			/// Segments sort by start position, and on a tie the longer one sorts first.
			/// </summary>
			int IComparable<FormatSegmentInfo>.CompareTo( FormatSegmentInfo other )
			{
				if ( null == other )
					return 1;

				int compare = this.Start.CompareTo( other.Start );
				if ( 0 == compare )
					compare = other.Length.CompareTo( this.Length );

				return compare;
			}
		}

		private enum FormatSegmentType
		{
			FullDayAbbreviation,

			FullMonthAbbreviation,
			FullThirdOfMonth,
			ShortThirdOfMonth,
			FullQuarter,
			ShortQuarter,
			FullHalfYear,
			ShortHalfYear,
			DayOfYear,
			WeekNumber,

			RelativeSeconds,
			RelativeMinutes,
			RelativeHours,
			RelativeDays,
			RelativeWeeks,
			RelativeThirdsOnMonths,
			RelativeMonths,
			RelativeQuarters,
			RelativeHalfYears,
			RelativeYears
		}

		private string _format;
		private List<FormatSegmentInfo> _segments;

		/// <summary>
		/// Thread-static, so each thread builds its own Regex and cache. That avoids locking, at
		/// the cost of one copy per thread.
		/// </summary>
		[ThreadStatic]
		private static Regex _patternRegex;

		[ThreadStatic]
		private static List<Tuple<WeakReference, string[], bool, int>> _cachedAbbreviations;

		internal TimescaleUnitFormatter( string format )
		{
			_format = format;
			_segments = new List<FormatSegmentInfo>();

			// The regex is created lazily on each thread because a thread-static initializer would
			// run only on the first thread.
			if ( null == _patternRegex )
			{
				_patternRegex = new Regex(
					@"(?<day>\{((?<dayPattern>d:?|day:)(?<dayNumber>\d+))\})
					| (?<month>\{((?<monthPattern>m:?|mon:)(?<monthNumber>\d+))\})
					| (?<doy>\{((doy|DOY)(?<doyPrecision>\d+)?)\})
					| (?<week>\{((w|W)(?<weekPrecision>\d+)?)\})
					| (?<relative>\{((?<relativePattern>start|finish):(?<relativeUnit>s|m|h|d|w|tom|M|q|hy|y)(?<relativePrecision>\d+)?)\})
					| (?<simple>\{(?<simplePattern>TOM|tom|q|Q|hy|HY)\})",
					RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace );
			}

			if ( false == string.IsNullOrEmpty( format ) )
			{
				MatchCollection matches = _patternRegex.Matches( format );
				string[] groupNames = _patternRegex.GetGroupNames();

				// The groups returned by the MatchCollection are ordered by indexes hence
				// we will get the matches organized appropriately. Also they will not overlap.
				//
				foreach ( Match match in matches )
				{
					GroupCollection groups = match.Groups;

					// The first group will be a dummy group for the whole match so start with
					// index 1.
					//
					for ( int index = 1, count = groups.Count; index < count; index++ )
					{
						Group group = groups[index];
						// Only the named group covering the whole match identifies the token kind;
						// inner groups such as dayNumber share the match and are skipped. The
						// break below keeps one segment per match.
						if ( false == group.Success
							// Ignore nested groups.
							|| group.Index != match.Index || group.Length != match.Length )
						{
							continue;
						}

						FormatSegmentInfo info = new FormatSegmentInfo { Start = match.Index, Length = match.Length, Segment = match.Value };
						string groupName = groupNames[index];

						switch ( groupName )
						{
							case "day":
								info.Type = FormatSegmentType.FullDayAbbreviation;
								info.InitializeNumber( groups, "dayNumber" );
								break;
							case "month":
								info.Type = FormatSegmentType.FullMonthAbbreviation;
								info.InitializeNumber( groups, "monthNumber" );
								break;
							case "doy":
								info.Type = FormatSegmentType.DayOfYear;
								info.InitializeNumber( groups, "doyPrecision" );
								// A precision digit becomes a zero-padded width, so {doy3} renders
								// day 5 as "005".
								info.Format = null != info.Number ? "d" + info.Number : "d";
								break;
							case "week":
								info.Type = FormatSegmentType.WeekNumber;
								info.InitializeNumber( groups, "weekPrecision" );
								info.Format = null != info.Number ? "d" + info.Number : "d";
								break;
							case "relative":
								Group unitGroup = groups["relativeUnit"];
								info.InitializeNumber( groups, "relativePrecision" );
								info.Format = null != info.Number ? "d" + info.Number : "d";
								// True means the count runs from the start; only the literal
								// "finish" clears it.
								info.Flag = "finish" != groups["relativePattern"].Value;
								switch ( unitGroup.Value )
								{
									case "s": info.Type = FormatSegmentType.RelativeSeconds; break;
									case "m": info.Type = FormatSegmentType.RelativeMinutes; break;
									case "h": info.Type = FormatSegmentType.RelativeHours; break;
									case "d": info.Type = FormatSegmentType.RelativeDays; break;
									case "w": info.Type = FormatSegmentType.RelativeWeeks; break;
									case "tom": info.Type = FormatSegmentType.RelativeThirdsOnMonths; break;
									case "M": info.Type = FormatSegmentType.RelativeMonths; break;
									case "q": info.Type = FormatSegmentType.RelativeQuarters; break;
									case "hy": info.Type = FormatSegmentType.RelativeHalfYears; break;
									case "y": info.Type = FormatSegmentType.RelativeYears; break;
								}

								break;
							case "simple":
								string simplePattern = groups["simplePattern"].Value;
								switch ( simplePattern ) 
								{
									case "TOM": info.Type = FormatSegmentType.FullThirdOfMonth; break;
									case "tom": info.Type = FormatSegmentType.ShortThirdOfMonth; break;
									case "q": info.Type = FormatSegmentType.ShortQuarter; break;
									case "Q": info.Type = FormatSegmentType.FullQuarter; break;
									case "hy": info.Type = FormatSegmentType.ShortHalfYear; break;
									case "HY": info.Type = FormatSegmentType.FullHalfYear; break;
								}

								break;
						}

						this._segments.Add( info );
						break;
					}
				}
			}
		}

		public string Format( DateTime date, TimescaleInfo info, DateTime anchorDate, bool isRangeEnd )
		{
			StringBuilder sb = new StringBuilder();

			if ( null == info )
				info = TimescaleInfo.CurrentCulture;

			string result = this._format;

			if ( this._segments.Count > 0 )
			{
				int curIndex = 0;

				foreach ( FormatSegmentInfo segment in this._segments )
				{
					// Literal text between tokens is copied unchanged. It still passes through
					// DateTime.ToString later, so it is read as format specifiers too.
					if ( segment.Start > curIndex )
						sb.Append( this._format, curIndex, segment.Start - curIndex );

					FormatSegment( date, anchorDate, info, segment, sb, isRangeEnd );

					curIndex = segment.Start + segment.Length;
				}

				if ( curIndex < this._format.Length )
					sb.Append( this._format, curIndex, this._format.Length - curIndex );

				result = sb.ToString();

			}

			try
			{
				// The rebuilt pattern is a .NET custom date format, so any text between tokens is
				// still read as format specifiers. If the pattern is rejected, the raw substituted
				// text is returned unformatted.
				return date.ToString( result, info.DateTimeFormat );
			}
			catch ( FormatException )
			{
				// If there are any specifiers that DateTime.ToString doesn't like then have it
				// ignore them.
				// 
				return result;
			}
		}

		private static string[] QuarterResourceNames = new string[]
		{
			"Timescale_Quarter_First",
			"Timescale_Quarter_Second",
			"Timescale_Quarter_Third",
			"Timescale_Quarter_Fourth"
		};

		private static string[] HalfYearResourceNames = new string[]
		{
			"Timescale_HalfYear_First",
			"Timescale_HalfYear_Second"
		};

		private static string[] ThirdOfMonthResourceNames = new string[]
		{
			"Timescale_ThirdOfMonth_Beginning",
			"Timescale_ThirdOfMonth_Middle",
			"Timescale_ThirdOfMonth_End"
		};

		private void FormatSegment( DateTime date, DateTime anchorDate, TimescaleInfo info, FormatSegmentInfo segment, StringBuilder sb, bool isRangeEnd )
		{
			string result = null;
			switch ( segment.Type )
			{
				case FormatSegmentType.DayOfYear:
					var dayOfYear = info.Calendar.GetDayOfYear( date );
					result = dayOfYear.ToString( segment.Format, CultureInfo.CurrentCulture );
					break;
				case FormatSegmentType.WeekNumber:
					int sortingYear;
					var weekNum = CalendarHelper.GetWeekNumberForDate( date, info.WeekRule,
						info.FirstDayOfWeek, info.Calendar, out sortingYear );
					result = weekNum.ToString( segment.Format, CultureInfo.CurrentCulture );
					break;
				case FormatSegmentType.FullDayAbbreviation:
					// The abbreviation maps to a fixed DayOfWeek and doesn't depend on the
					// scale info's first day of week setting.
					// 
					result = GetCachedAbbreviations( info.DateTimeFormat, true, segment.Number ?? 1 )[(int)info.Calendar.GetDayOfWeek( date )];
					break;
				case FormatSegmentType.FullMonthAbbreviation:
					// Months are one-based from the calendar, so they are shifted down for the
					// array. A thirteenth month in MonthNames can be reached only by calendars
					// that return 13.
					result = GetCachedAbbreviations( info.DateTimeFormat, false, segment.Number ?? 1 )[info.Calendar.GetMonth( date ) - 1];
					break;
				case FormatSegmentType.FullThirdOfMonth:
				case FormatSegmentType.ShortThirdOfMonth:
					string thirdOfMonthKey = ThirdOfMonthResourceNames[TimescaleUnitCalculator.GetThirdOfMonth( info.Calendar, date )];

					if ( segment.Type == FormatSegmentType.ShortThirdOfMonth )
						thirdOfMonthKey = thirdOfMonthKey + "Abbreviated";

					result = Project.GetString( thirdOfMonthKey );
					break;
				case FormatSegmentType.FullQuarter:
					result = Project.GetString( QuarterResourceNames[TimescaleUnitCalculator.GetQuarter( info.Calendar, date )] );
					break;
				case FormatSegmentType.ShortQuarter:
					// The zero-based quarter is shifted so the short form shows 1 to 4.
					int quarterNumber = TimescaleUnitCalculator.GetQuarter( info.Calendar, date ) + 1;
					result = quarterNumber.ToString( segment.Format, CultureInfo.CurrentCulture );
					break;
				case FormatSegmentType.FullHalfYear:
					// Quarters are zero-based here, so 0 and 1 give the first half and 2 and 3 the
					// second.
					result = Project.GetString( HalfYearResourceNames[TimescaleUnitCalculator.GetQuarter( info.Calendar, date ) < 2 ? 0 : 1] );
					break;
				case FormatSegmentType.ShortHalfYear:
					int halfYearNumber = TimescaleUnitCalculator.GetQuarter( info.Calendar, date ) < 2 ? 1 : 2;
					result = halfYearNumber.ToString( segment.Format, CultureInfo.CurrentCulture );
					break;
				case FormatSegmentType.RelativeSeconds:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Seconds, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeMinutes:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Minutes, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeHours:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Hours, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeDays:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Days, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeWeeks:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Weeks, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeThirdsOnMonths:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.ThirdsOfMonths, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeMonths:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Months, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeQuarters:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Quarters, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeHalfYears:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.HalfYears, segment, isRangeEnd );
					break;
				case FormatSegmentType.RelativeYears:
					result = FormatSegmentAnchor( date, anchorDate, info, TimescaleUnit.Years, segment, isRangeEnd );
					break;
			}

			if ( false == string.IsNullOrEmpty( result ) )
			{
				// The segment text is wrapped in double quotes so the later DateTime.ToString call
				// emits it literally instead of reading letters such as "d" or "M" in a name as
				// format specifiers. A result containing a quote character itself would end the
				// literal early.
				sb.Append( '"' );
				sb.Append( result );
				sb.Append( '"' );
			}
		}

		private string FormatSegmentAnchor( DateTime date, DateTime anchorDate, TimescaleInfo info, TimescaleUnit anchorUnit, 
			FormatSegmentInfo segment, bool isRangeEnd )
		{
			string format = segment.Format;
			bool useStart = segment.Flag;

			// The scale info's Start or Finish takes precedence; the anchorDate argument is used
			// only when the chosen bound has no value.
			DateTime anchor = useStart
				? info.Start.HasValue ? info.Start.Value : anchorDate
				: info.Finish.HasValue ? info.Finish.Value : anchorDate;
			long result = TimescaleUnitCalculator.GetDiff( date, anchor, info.FirstDayOfWeek, anchorUnit, info.Calendar );

			// For finish segments the difference is negated so units before the finish count up
			// toward it.
			if ( false == useStart )
				result *= -1;

			// Counts are one-based on the non-negative side: the unit holding the anchor is 1, the
			// next is 2. Negative differences are left as is, so no label ever reads 0 and the
			// unit just before the anchor reads -1.
			if ( result >= 0 )
				result++;

			return result.ToString( format, CultureInfo.CurrentCulture );
		}

		private static string[] GetCachedAbbreviations( DateTimeFormatInfo formatInfo, bool isDay, int characterCount )
		{
			string[] abbreviations = null;

			if ( null == _cachedAbbreviations )
				_cachedAbbreviations = new List<Tuple<WeakReference, string[], bool, int>>();

			// The list is walked backwards so entries whose DateTimeFormatInfo has been collected
			// can be removed during the scan. Keys are compared by reference, so an equal but
			// separate format info gets its own entry.
			for ( int i = _cachedAbbreviations.Count - 1;  i >= 0; i-- )
			{
				var item = _cachedAbbreviations[i];
				var fi = CoreUtilities.GetWeakReferenceTargetSafe( item.Item1 ) as DateTimeFormatInfo;
				if ( null == fi )
					_cachedAbbreviations.RemoveAt( i );
				else if ( fi == formatInfo && item.Item3 == isDay && item.Item4 == characterCount )
					abbreviations = item.Item2;
			}

			if ( null == abbreviations )
			{
				// Day names are in DayOfWeek order with Sunday at 0, which is how the
				// FullDayAbbreviation case indexes them.
				string[] source = isDay ? formatInfo.DayNames : formatInfo.MonthNames;
				abbreviations = GetAbbreviations( source, characterCount );
				_cachedAbbreviations.Add( Tuple.Create( new WeakReference( formatInfo ), abbreviations, isDay, characterCount ) );
			}

			return abbreviations;
		}

		/// <summary>
		/// Returns abbreviations of the given length, taken at the first offset where they are not
		/// all identical. Lengths are counted in text elements, not chars.
		/// </summary>
		internal static string[] GetAbbreviations( string[] strings, int length )
		{
			// Parse the strings to get their combining character and other information.
			// 
			int[][] charPositions = new int[strings.Length][];
			for ( int i = 0; i < strings.Length; i++ )
				charPositions[i] = StringInfo.ParseCombiningCharacters( strings[i] );

			// Declare the abbreviations array.
			// 
			string[] abbreviations = new string[strings.Length];

			// Get the abbreviations.
			// 
			GetAbbreviations( strings, abbreviations, charPositions, 0, length );

			return abbreviations;
		}

		private static void GetAbbreviations( string[] strings, string[] abbreviations, int[][] charPositions,
			int index, int length )
		{
			// Populate the abbreviations.
			// 
			for ( int i = 0; i < strings.Length; i++ )
				abbreviations[i] = GetAbbreviation( strings[i], index, length, charPositions[i] );

			// If every name yields the same abbreviation at this offset, the window slides one
			// text element to the right and tries again. Recursion stops once any entry differs or
			// comes back null past the end of a name.
			var first = abbreviations.First();
			for ( int i = 1; i < strings.Length; i++ )
			{
				string abbr = abbreviations[i];
				// A null entry means that name is shorter than the offset, which ends the search
				// with the current results.
				if ( null == abbr || abbr != first )
					return;
			}

			// If all the abbreviations are equal then recurse with index + 1.
			// 
			GetAbbreviations( strings, abbreviations, charPositions, index + 1, length );
		}

		private static string GetAbbreviation( string longDesc, int index, int length, int[] chars )
		{
			// The parameters to this method are as follows:

			// longDesc is the long description for which we want a substring of
			// characters starting at index index and of length length.
			// Consider for example the string "tue", index = 0 and length = 2.
			// Now, note that the zero'th index should correspond to t and first
			// index correspond to u. However, with the presence of combining marks
			// it is possible that points will straddle each other. To deal with that,
			// we have the chars parameter.
			// 
			// the chars is an array that stores the location of where the combining
			// characters start.
			// If there is no combining character that we have to deal with, charLength
			// and chars will both be the length of the input string and chars will just
			// contain the index to that character for the character location.
			// 

			// the last index corresponds to the number of characters.
			//
			int charLength = chars.Length;

			// That means that we have reached the end of our charLength and the abbreviation
			// that we would want is empty.
			//
			if ( index >= chars.Length )
				return null;

			// Note that we need not even look into the character parameter if charLength
			// is lesser than the length to which we want the abbreviation.
			//
			if ( charLength <= length )
				return longDesc;
			else if ( ( charLength - index ) == length )
				return longDesc.Substring( chars[index] );
			else
				return longDesc.Substring( chars[index], ( chars[( index + length )] - chars[index] ) );
		}
	}
}
