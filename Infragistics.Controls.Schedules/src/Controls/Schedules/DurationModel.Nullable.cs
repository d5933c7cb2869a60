using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Represents a duration in elapsed or non-elapsed project time units.
	/// </summary>
	/// <remarks>
	/// <para>
	/// 	<b>Note:</b> The <b>IsEstimated</b> property is used as a soft flag only. It is helpful for users
	/// to know if a duration is estimated, but it should never affect the actual duration calculated.
	/// The owner of the object is responsible for checking this flag and avoiding any calculations 
	/// using that value. The equality operators compare the format, the duration and the estimated flag.
	/// </para>
	/// </remarks>
	/// <seealso cref="Infragistics.Controls.Schedules.ProjectDurationConverter"/>
	[TypeConverter(typeof(ProjectDurationConverter))]
	public struct ProjectDuration : IEquatable<ProjectDuration>, IFormattable
	{
		/// <summary>
		/// The length is held as absolute time. _format records the unit it was expressed in.
		/// </summary>
		private TimeSpan _duration;
		private ProjectDurationFormat _format;
		private Boolean _isEstimated;

        #region Private Constants

        internal const String DefaultStringFormat = "0.##";
		internal const Boolean DefaultStoreNumericOnlyAsNull = false;
		internal const Boolean DefaultIsEstimated = false;

		/// <summary>
		/// A working day is 480 minutes (8 hours) and a working week is 2400 minutes (5 such days).
		/// A working month is 20 working days, so one month is 20 * 480 = 9600 minutes.
		/// </summary>
		internal const Int32 DefaultMinutesPerDay = 480;
		internal const Int32 DefaultMinutesPerWeek = 2400;
		internal const Int32 DefaultDaysPerMonth = 20;

		/// <summary>
		/// A number typed with no unit is read as working days.
		/// </summary>
		internal const ProjectDurationFormat NumericOnlyFormat = ProjectDurationFormat.Days;

        private const double SecondsPerMinute = 60;
        private const double MinutesPerHour = 60;
        /// <summary>
        /// Elapsed units follow the clock regardless of the working-time settings. A day is 1440
        /// minutes, a week is 10080 minutes, and a month is 30 days or 43200 minutes.
        /// </summary>
        private const double MinutesPerElapsedDay = 24 * MinutesPerHour;
        private const double MinutesPerElapsedWeek = 7 * MinutesPerElapsedDay;
        private const double MinutesPerElapsedMonth = 30 * MinutesPerElapsedDay;
        /// <summary>
        /// Percent counts scale by a tenth. A count of 50 becomes 5 minutes in CalculateMinutes,
        /// and ToFormatUnits divides by the same factor to get 50 back.
        /// </summary>
        private const double PercentScaleFactor = .10;

		#endregion Private Constants

		#region Constructors

		/// <param name="duration">The duration as absolute time.</param>
		/// <param name="unitType">The format of the duration.</param>
		/// <param name="isEstimated">Whether the duration is estimated.</param>
		public ProjectDuration(System.TimeSpan duration, ProjectDurationFormat unitType, Boolean isEstimated = false)
		{
			_duration = duration;
			_format = unitType;
			_isEstimated = isEstimated;
		}

		#endregion Constructors

		#region Overrides

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (!(obj is ProjectDuration))
				return false;

			return Equals((ProjectDuration)obj);
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// Instances that differ only in IsEstimated share a hash code, which stays consistent
			// with Equals.
			return _format.GetHashCode() | _duration.GetHashCode();
		}

		/// <summary>
		/// Returns a string representation of the current instance.
		/// </summary>
		/// <returns>
		/// A <see cref="String"/> that represents the current <see cref="ProjectDuration"/>.
		/// </returns>
		public override string ToString()
		{
            return ProjectDurationConverter.ToString(this, null, CultureInfo.InvariantCulture, DefaultMinutesPerDay, DefaultMinutesPerWeek, DefaultDaysPerMonth, NumericOnlyFormat);
        }

        #endregion Overrides

        #region Operators

		/// <summary>
		/// Returns <b>true</b> if both values represent the same duration.
		/// </summary>
		public static Boolean operator ==(ProjectDuration d1, ProjectDuration d2)
		{
			return d1.Equals(d2);
		}

		/// <summary>
		/// Returns <b>true</b> if the values differ.
		/// </summary>
		public static Boolean operator !=(ProjectDuration d1, ProjectDuration d2)
		{
			return (!(d1 == d2));
		}

		#endregion Operators

		#region Public Properties

		/// <summary>
		/// Keeps only the TimeSpan. The format and the estimated flag are dropped.
		/// </summary>
		public static explicit operator TimeSpan(ProjectDuration value)
		{
			return value._duration;
		}

		/// <summary>
		/// Gets whether the duration is estimated.
		/// </summary>
		/// <remarks>
		/// This property is used as a soft flag only. It is helpful for users
		/// to know if a duration is estimated, but it should never affect the actual duration calculated.
		/// </remarks>
		public Boolean IsEstimated { get { return _isEstimated; } } 

		/// <summary>
		/// Gets whether the duration format is non-elapsed or elapsed.
		/// </summary>
		public ProjectDurationFormat Format { get { return _format; } }

		#region CalculatedProperties

		/// <summary>
		/// Gets the duration as a TimeSpan.
		/// </summary>
		public TimeSpan Duration { get { return _duration; } }

		// Allows differentiation between an invalid duration and 
		// the null duration value (which is the case where both
		// Format and Duration are 0). Task editors need to not just reset the duration to NullDuration
		// because that case can be valid, but sometimes entering invalid values which do not pass
		// validation also end up causing this case in which we want the invalid value to be retained.
		internal Boolean IsEmpty
		{
			get
			{
				// The estimated flag is ignored, so NullEstimated is empty as well.
				return Duration == TimeSpan.Zero &&
					Format == ProjectDurationFormat.Null;
			}
		}
		internal static ProjectDuration Null
		{
			get
			{
				// A zero count with the Null format gives a zero TimeSpan, which IsEmpty
				// recognizes.
				return FromFormatUnits(0, ProjectDurationFormat.Null, false, DefaultMinutesPerDay, DefaultMinutesPerWeek, DefaultDaysPerMonth);
			}
		}
		internal static ProjectDuration NullEstimated
		{
			get
			{
				return FromFormatUnits(0, ProjectDurationFormat.Null, true, DefaultMinutesPerDay, DefaultMinutesPerWeek, DefaultDaysPerMonth);
			}
		}

		#endregion CalculatedProperties

		#endregion Public Properties

		#region Equals

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="other">An object to compare with this object.</param>
		public Boolean Equals(ProjectDuration other)
		{
            // Equal TimeSpans with different formats are not equal, for example 3 Days and 1
            // ElapsedDays.
            return 
                (_format == other._format) &&
                (_duration == other._duration) &&
                (_isEstimated == other._isEstimated); 
		}

		#endregion Equals

		#region Static Methods

		/// <summary>
		/// Creates a new instance of a ProjectDuration given a value and format.
		/// </summary>
		/// <param name="count">The amount of <paramref name="format"/> units represent the duration.</param>
		/// <param name="format">The amount of units to normalize the count with.</param>
		/// <param name="isEstimated">Whether the duration is estimated.</param>
		/// <param name="minutesPerDay">Base number of minutes that represent a day. For example, if <paramref name="format"/> is set to Days and <paramref name="count"/> is set to 3, then  <paramref name="minutesPerDay"/> represents that 3 days is equal to 3*<paramref name="minutesPerDay"/> minutes</param>
		/// <param name="minutesPerWeek">Base number of minutes that represent a week. For example, if <paramref name="format"/> is set to Weeks and <paramref name="count"/> is set to 3, then  <paramref name="minutesPerWeek"/> represents that 3 weeks is equal to 3*<paramref name="minutesPerWeek"/> minutes</param>
		/// <param name="daysPerMonth">Base number of days that represent a month. For example, if <paramref name="format"/> is set to Months and <paramref name="count"/> is set to 3, then  <paramref name="minutesPerDay"/>*<paramref name="daysPerMonth"/> represents that 3 months is equal to 3*<paramref name="daysPerMonth"/>*<paramref name="minutesPerDay"/> minutes</param>
		/// <returns>Returns a new instance of a ProjectDuration</returns>
		public static ProjectDuration FromFormatUnits(Double count, ProjectDurationFormat format, Boolean isEstimated = DefaultIsEstimated, Int32 minutesPerDay = DefaultMinutesPerDay, Int32 minutesPerWeek = DefaultMinutesPerWeek, Int32 daysPerMonth = DefaultDaysPerMonth)
		{
			// With the defaults, 3 Days is 3 * 480 = 1440 minutes, a 24-hour TimeSpan. 1
			// ElapsedDays gives the same TimeSpan under a different format. TimeSpan.FromMinutes
			// rounds to whole milliseconds, so fractions below a millisecond are lost.
			return new ProjectDuration(TimeSpan.FromMinutes(CalculateMinutes(count, format, minutesPerDay, minutesPerWeek, daysPerMonth)), format, isEstimated);
		}

		#endregion Static Methods

		#region IFormattable Implementation

		/// <summary>
		/// Returns a <see cref="String"/> representing the duration by taking using the specified formatting symobls and culture.
		/// </summary>
		/// <param name="format">
		/// <para>
		/// The format string to use when creating the string value. See the project usage document for a list of 
		/// acceptable format strings.
		/// </para>
		/// </param>
		/// <param name="formatProvider">
		///	See the Remarks for more information.
		/// </param>
		/// <returns>A <see cref="String"/> representing the duration.</returns>
		/// <remarks>
		/// <para class="body">
		/// The <paramref name="formatProvider"/> is primarily used to determine the value of the 
		/// <b>AbbreviatedUnitStrings</b> property. If no culture is specified, then the current thread's
		/// culture will be used.
		/// </para>
		/// </remarks>
		public String ToString(String format, IFormatProvider formatProvider)
		{
			return ProjectDurationConverter.ToString(this, format, formatProvider, DefaultMinutesPerDay, DefaultMinutesPerWeek, DefaultDaysPerMonth, NumericOnlyFormat);
		}
		#endregion IFormattable Implementation

		#region Private Methods

		#region Helpers

		/// <summary>
		/// Normalizes the count to a number of minutes such that a day is <paramref name="minutesPerDay"/>, a week is <paramref name="minutesPerWeek"/>, and a month is <paramref name="minutesPerDay"/>*<paramref name="daysPerMonth"/>.
		/// </summary>
		/// <param name="unitCount">The count to normalize.</param>
		/// <param name="format">The format of the currenct unitCount</param>
		/// <param name="minutesPerDay">Base number of minutes that represent one day.</param>
		/// <param name="minutesPerWeek">Base number of minutes that represent one week.</param>		
		/// <param name="daysPerMonth">Base number of days that represent one month.</param>
		internal static double CalculateMinutes(double unitCount, ProjectDurationFormat format, int minutesPerDay, int minutesPerWeek, int daysPerMonth)
		{
			// NaN is rejected here. Other counts pass through and can overflow in
			// TimeSpan.FromMinutes.
			if (Double.IsNaN(unitCount))
				throw new ArgumentException();

			// Zero is allowed, so ToFormatUnits can divide by zero and return infinity or NaN for
			// Days, Weeks or Months.
			if (minutesPerDay < 0 || minutesPerWeek < 0 || daysPerMonth < 0)
				throw new ArgumentException();

			switch (format)
			{
				case ProjectDurationFormat.Null:			
					// The Null format treats the count as plain minutes, so Null with a count of 0
					// produces a zero duration.
					return unitCount;

				case ProjectDurationFormat.Seconds:			
				case ProjectDurationFormat.ElapsedSeconds:
                    return unitCount / SecondsPerMinute;
				case ProjectDurationFormat.Minutes:			
				case ProjectDurationFormat.ElapsedMinutes:
                    return unitCount;
				case ProjectDurationFormat.Hours:				
				case ProjectDurationFormat.ElapsedHours:
					return unitCount * MinutesPerHour;			
				case ProjectDurationFormat.Days:				
					return unitCount * minutesPerDay;			
				case ProjectDurationFormat.ElapsedDays:
					return unitCount * MinutesPerElapsedDay;										
				case ProjectDurationFormat.Weeks:				
					return unitCount * minutesPerWeek;						
				case ProjectDurationFormat.ElapsedWeeks:
					return unitCount * MinutesPerElapsedWeek;										
				case ProjectDurationFormat.Months:			
					// Months use minutesPerDay and ignore minutesPerWeek. With the defaults, 2
					// months is 2 * 20 * 480 = 19200 minutes.
					return unitCount * daysPerMonth * minutesPerDay;		
				case ProjectDurationFormat.ElapsedMonths:
					return unitCount * MinutesPerElapsedMonth;			
				case ProjectDurationFormat.Percent:			
				case ProjectDurationFormat.ElapsedPercent:	
					return unitCount * PercentScaleFactor;

                default:
                    // An unrecognized format yields zero minutes rather than an error.
                    return 0;
			}
		}

		/// <summary>
		/// Creates a new <see cref="ProjectDuration"/> that takes into account if <paramref name="duration"/> is null, in which case it returns null.
		/// </summary>
		/// <param name="duration">The duration to create using absolute time.</param>
		/// <param name="format">The <see cref="ProjectDurationFormat"/></param>
		/// <param name="estimated">Whether the underlying value is estimated.</param>
		internal static ProjectDuration? Create(TimeSpan? duration, ProjectDurationFormat format, Boolean estimated)
		{
			return duration != null ? new ProjectDuration(duration.Value, format, estimated) : (ProjectDuration?)null;
		}

		/// <summary>
		/// Returns a representation of the specified <paramref name="duration"/> in time using the specified <paramref name="format"/> based on the 
		/// <paramref name="minutesPerDay"/>, <paramref name="minutesPerWeek"/>, and <paramref name="daysPerMonth"/>. 
		/// </summary>		
		/// <param name="duration">The value to be converted.</param>
		/// <param name="format">The output unit of measure to use</param>
		/// <param name="minutesPerDay">The number of minutes that are in a day.</param>
		/// <param name="minutesPerWeek">The number of minutes that are in a week.</param>
		/// <param name="daysPerMonth">The number of days that are in a month.</param>
		/// <returns>A numeric type representing <paramref name="duration"/> in terms of <paramref name="minutesPerDay"/>, <paramref name="minutesPerWeek"/>, <paramref name="daysPerMonth"/> and <paramref name="format"/></returns>
		internal static double ToFormatUnits(TimeSpan duration, ProjectDurationFormat format, int minutesPerDay = DefaultMinutesPerDay, int minutesPerWeek = DefaultMinutesPerWeek, int daysPerMonth = DefaultDaysPerMonth)
		{
			// This is the inverse of CalculateMinutes for the same settings. With the defaults,
			// 1440 minutes is 3 Days or 1 ElapsedDays.
			double totalMinutes = duration.TotalMinutes;
			switch (format)
			{
				case ProjectDurationFormat.Null:
					return totalMinutes;

				case ProjectDurationFormat.Seconds:
				case ProjectDurationFormat.ElapsedSeconds:
                    return totalMinutes * SecondsPerMinute;
				case ProjectDurationFormat.Minutes:
				case ProjectDurationFormat.ElapsedMinutes:
                    return totalMinutes;
				case ProjectDurationFormat.Hours:
				case ProjectDurationFormat.ElapsedHours:
					return totalMinutes / MinutesPerHour;
				case ProjectDurationFormat.Days:
					return totalMinutes / minutesPerDay;
				case ProjectDurationFormat.ElapsedDays:
					return totalMinutes / MinutesPerElapsedDay;
				case ProjectDurationFormat.Weeks:
					return totalMinutes / minutesPerWeek;
				case ProjectDurationFormat.ElapsedWeeks:
					return totalMinutes / MinutesPerElapsedWeek;
				case ProjectDurationFormat.Months:
                    return totalMinutes / (daysPerMonth * minutesPerDay);
				case ProjectDurationFormat.ElapsedMonths:
					return totalMinutes / MinutesPerElapsedMonth;
				case ProjectDurationFormat.Percent:
				case ProjectDurationFormat.ElapsedPercent:
					return totalMinutes / PercentScaleFactor;

                default:
                    return 0;
			}
		}

		#endregion Helpers

        #region Update Methods

		/// <summary>
		/// Toggles the <see cref="IsEstimated"/> property.
		/// </summary>
		/// <returns>A new copy of this instance. This method never returns this instance or null.</returns>
        internal ProjectDuration ToggleEstimated()
		{
			// Always builds a new value, unlike the Update methods, which return this when nothing
			// changes.
			return new ProjectDuration(this.Duration, this.Format, !this.IsEstimated);
		}

		/// <summary>
		/// If the provided <paramref name="duration"/> is different than the existing duration, it returns a new instance with the new duration, otherwise it returns <b>this</b> instance.
		/// </summary>
		/// <param name="duration">The duration to use for the new instance.</param>
		/// <returns>A new copy of this instance if the specified <paramref name="duration"/> is different.</returns>
        internal ProjectDuration UpdateDuration(TimeSpan duration)
		{
			if (this.Duration == duration)
				return this;

			return new ProjectDuration(duration, this.Format, this.IsEstimated);
		}

		/// <summary>
		/// If the provided <paramref name="isEstimated"/> is different than the existing value, it returns a new instance with the new value, otherwise it returns <b>this</b> instance.
		/// </summary>
		/// <param name="isEstimated">The estimated value to use for the new instance.</param>
		/// <returns>A new copy of this instance if the specified <paramref name="isEstimated"/> value is different.</returns>
        internal ProjectDuration UpdateEstimated(Boolean isEstimated)
		{
			if (this.IsEstimated == isEstimated)
				return this;

			return new ProjectDuration(this.Duration, this.Format, isEstimated);
		}

		/// <summary>
		/// If the provided <paramref name="format"/> is different than the existing value, it returns a new instance with the new value, otherwise it returns <b>this</b> instance.
		/// </summary>
		/// <param name="format">The format to use for the new instance.</param>
		/// <returns>A new copy of this instance if the specified <paramref name="format"/> value is different.</returns>
        internal ProjectDuration UpdateFormat(ProjectDurationFormat format)
		{
			if (this.Format == format)
				return this;

			return new ProjectDuration(this.Duration, format, this.IsEstimated);
		}

		/// <summary>
		/// If the provided <paramref name="format"/> and <paramref name="isEstimated"/> is different than the existing value, it returns a new instance with the new value, otherwise it returns <b>this</b> instance.
		/// </summary>
		/// <param name="format">The new format.</param>
		/// <param name="isEstimated">The new estimated value.</param>
		/// <returns>A new copy of this instance if either specified value is different.</returns>
        internal ProjectDuration UpdateValues(ProjectDurationFormat format, Boolean isEstimated)
		{
			// A new instance is built if either the format or the flag differs.
			if (this.IsEstimated == isEstimated && this.Format == format)
				return this;

			return new ProjectDuration(this.Duration, format, isEstimated);
		}
	}

		#endregion //Update Methods

        #endregion Private Methods
}
