using System;
using System.ComponentModel;
using System.Globalization;


namespace Infragistics.Controls.Schedules
{
	#region ManualDateTime

	

	/// <summary>
	/// Represents the value type when modifying a date in the <see cref="XamGantt"/> UI.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <see cref="XamGantt"/> UI exposes the option to store a date that cannot be parsed as a text only value.
	/// This text value is referred to as a manual value and is represented as a <see cref="ManualDateTime"/> in
	/// <see cref="XamGantt"/>. 
	/// </para>
	/// </remarks>
	[TypeConverter(typeof(ManualDateTimeConverter))]
	public struct ManualDateTime : IEquatable<ManualDateTime>, IFormattable
	{
		/// <summary>
		/// The constructors set at most one of these fields. When both are null the instance is the
		/// Null type, the same as default(ManualDateTime).
		/// </summary>
		private Nullable<DateTime> _value;
		private String _text;

	    ///  <summary>
		///  Initializes a new instance of the <see cref="ManualDateTime"/> structure.
		///  </summary>
		/// <param name="text">The text to be initialized.</param>
		public ManualDateTime(String text)
		{
			// Passing null text gives the Null type, not Text, so the result equals
			// default(ManualDateTime).
			_value = null;
			_text = text;
		}

	    ///  <summary>
		///  Initializes a new instance of the <see cref="ManualDateTime"/> structure.
		///  </summary>
		/// <param name="value">The value to be initialized.</param>
		public ManualDateTime(DateTime value)
		{
			_value = value;
			_text = null;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
			if (obj is ManualDateTime)
			{
				return this.Equals((ManualDateTime)obj);
			}

			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// Text takes precedence over the value, matching the Type rules. The Null type hashes
			// to 0.
			return ManualValueHelper<DateTime>.GetHashCode(_text, _value);
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="ManualDateTime"/>.
		/// </summary>
		public override string ToString()
		{
			return this.ToString(null, null);
		}

		/// <summary>
		/// Returns <b>true</b> if both values represent the same time.
		/// </summary>
		public static Boolean operator ==(ManualDateTime d1, ManualDateTime d2)
		{
			return d1.Equals(d2);
		}

		/// <summary>
		/// Returns <b>true</b> if the values differ.
		/// </summary>
		public static Boolean operator !=(ManualDateTime d1, ManualDateTime d2)
		{
			return (!(d1 == d2));
		}

		/// <summary>
		/// Creates an instance from a nullable DateTime.
		/// </summary>
		/// <remarks>If the value is not a value the resulting instance will not have a text value.</remarks>
		public static implicit operator ManualDateTime(Nullable<DateTime> value)
		{
			if (value==null)
				return default(ManualDateTime);

			return new ManualDateTime(value.Value);
		}

		/// <summary>
		/// Returns the nullable DateTime value of an instance.
		/// </summary>
		public static explicit operator Nullable<DateTime>(ManualDateTime value)
		{
			return value.Value;
		}

		/// <summary>
		/// Gets the text value if the underlying <see cref="Type"/> is a <see cref="ManualValueType.Text"/>.
		/// </summary>
		public String Text { get { return _text; } }

		/// <summary>
		/// Gets the underlying type.
		/// </summary>
		public ManualValueType Type { get { return ManualValueHelper<DateTime>.GetType(_text, _value); } }

		/// <summary>
		/// Gets the time value if the underlying <see cref="Type"/> is a <see cref="ManualValueType.Value"/>.
		/// </summary>
		public Nullable<DateTime> Value { get { return _value; } }

		public Boolean Equals(ManualDateTime other)
		{
			Nullable<DateTime> otherValue = other._value;
			Nullable<DateTime> thisValue = _value;

			// DateTime equality compares ticks only, so values that differ only in Kind are equal.
			// Text must match by ordinal string equality.
			return (otherValue.HasValue == thisValue.HasValue)
				&& (otherValue.HasValue ? otherValue.GetValueOrDefault() == thisValue.GetValueOrDefault() : true)
				&& (other._text == _text);
		}

		#region IFormattable Implementation
		/// <summary>
		/// Returns a <see cref="String"/> representing the date by using the specified format and culture.
		/// </summary>
		/// <param name="format">The date format string to use when creating the string value.</param>
		/// <param name="formatProvider">The format provider used to format the date.</param>
		/// <returns>A <see cref="String"/> representing the date.</returns>
		public String ToString(String format, IFormatProvider formatProvider)
		{
			return ManualDateTimeConverter.ToString(this, format, formatProvider);
		}
		#endregion IFormattable Implementation
	}

	/// <summary>
	/// Custom <see cref="TypeConverter"/> for <see cref="ManualDateTime"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This type converter adds the ability to convert to and from a string type. When converting from a string it will
	/// attempt to set the underlying <see cref="DateTime"/> value if possible and will fallback on the manual text
	/// value if it cannot.
	/// </para>
	/// </remarks>
	/// <see cref="ManualDateTime"/>
	public class ManualDateTimeConverter : TypeConverter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ManualDateTimeConverter"/> class.
		/// </summary>
		public ManualDateTimeConverter()
		{
		}

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter.
		/// </summary>
		/// <remarks>
		/// <para class="body">This method returns true for String and DateTime types.</para>
		/// </remarks>
		public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(String))
				return true;

			// Accepts both DateTime and DateTime?. A boxed DateTime? arrives as either a DateTime
			// or null, and ConvertFrom handles both.
			if ((Nullable.GetUnderlyingType(sourceType) ?? sourceType) == typeof(DateTime))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The given value must be a string, DateTime or a ManualDateTime. 
		/// Strings are converted to a valid DateTime where possible, or to a manual 
		/// text entry.
		/// </para>
		/// </remarks>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is ManualDateTime)
				return value;

			if (value == null)
				return default(ManualDateTime);

			if (value is DateTime)
				return new ManualDateTime((DateTime)value);

			String stringValue = value as String;
			if (stringValue != null)
			{
				// The string path passes no exact format and no default time. Only the built-in
				// words, weekday names, day numbers and culture parsing apply, and the time stays
				// as parsed.
				return FromString(stringValue, culture, null, null);
			}
				
			// Any source other than ManualDateTime, DateTime, string or null is rejected here
			// rather than by the base converter.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns whether this converter can convert an object to the given type.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This method returns true if the destination type is a String or a DateTime.
		/// </para>
		/// </remarks>
		public override Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(String))
				return true;

			if ((Nullable.GetUnderlyingType(destinationType) ?? destinationType) == typeof(DateTime))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value into the given destination type.
		/// </summary>
		/// <exception cref="NotSupportedException">
		///	if the value is not a <see cref="ManualDateTime"/>. -and-
		/// if the destination type is not a String or DateTime.
		/// </exception>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			CoreUtilities.ValidateNotNull(value, "value");
			CoreUtilities.ValidateNotNull(destinationType, "destinationType");

			if (!(value is ManualDateTime))
				throw new NotSupportedException();

			ManualDateTime duration = (ManualDateTime)value;

			// Checked before String. For Text and Null instances this yields null.
			if ((Nullable.GetUnderlyingType(destinationType) ?? destinationType) == typeof(DateTime))
				return duration.Value;

			if (destinationType == typeof(String))
				return ToString(duration, null, culture);

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Empty text gives the Null type. Null text gives an instance whose text and value are
		/// both null, which is also the Null type. Only non-empty text that no parser accepts is
		/// kept as Text.
		/// </summary>
		internal static ManualDateTime FromString(String strValue, CultureInfo culture, String format = null, TimeSpan? defaultTime = null, TimeZoneToken localToken = null)
		{
			if (strValue != null)
			{
				if (strValue.Length == 0)
					return new ManualDateTime();

				DateTime date;

				if (TryFromString(strValue, culture, format, defaultTime, out date, localToken))
				{
					// The default time is applied only after a successful parse, and only to the
					// parsed value.
					AddDefaultTime(strValue, culture, defaultTime, ref date);
					return new ManualDateTime(date);
				}
			}

			return new ManualDateTime(strValue);
		}

		internal static string ToString(ManualDateTime duration, string format = null, IFormatProvider formatProvider = null)
		{
			switch (duration.Type)
			{
				case ManualValueType.Null:
					return String.Empty;
				case ManualValueType.Text:
					return duration.Text;
				default:
					// Type is Value only when _value is set and _text is null, so Value.Value is
					// always present here.
					return duration.Value.Value.ToString(format, formatProvider);
			}
		}

		/// <summary>
		/// Adds defaultTime only when the parsed date sits at midnight and no space-separated token
		/// is a time on its own. With a default of 8 hours, an entry that parses to midnight
		/// becomes 08:00, but "5/3 0:00" stays at midnight because the token "0:00" marks the time
		/// as explicit.
		/// </summary>
		private static void AddDefaultTime(string strValue, CultureInfo culture, TimeSpan? defaultTime, ref DateTime parsedDate)
		{
			if (parsedDate.TimeOfDay != TimeSpan.Zero)
				return;

			if (!defaultTime.HasValue)
				return;

			if (String.IsNullOrEmpty(strValue))
				return;

			String[] tokens = strValue.Split(new []{' '}, StringSplitOptions.RemoveEmptyEntries);

			foreach (String token in tokens)
			{
				DateTime date;
				if (DateTime.TryParse(token, culture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite, out date))
				{
					// Under NoCurrentDateDefault a token holding only a time parses onto 1/1/0001,
					// so a MinValue date means the user typed that time.
					if (date.Date == DateTime.MinValue)
					{
						// Token is an explicit time of day, do not apply the default time.
						return;
					}
				}
			}

			parsedDate = parsedDate.Add(defaultTime.Value);
		}

		/// <summary>
		/// A bare integer means that day of the current month in the culture's calendar, at
		/// midnight. Zero, negatives and days past the month's end fail, so "31" in a 30-day month
		/// falls through to the remaining parsers.
		/// </summary>
		private static Boolean TryDayOfMonth(String strValue, CultureInfo culture, out DateTime date, TimeZoneToken localToken)
		{
			culture = culture ?? CultureInfo.CurrentCulture;

			date = DateTime.MinValue;

			Int32 dayOfMonth;
			// NumberStyles.Integer allows surrounding whitespace and a leading sign. A signed
			// value of zero or below is rejected next.
			if (Int32.TryParse(strValue, NumberStyles.Integer, culture, out dayOfMonth))
			{
				if (dayOfMonth <= 0)
					return false;

				Calendar cal = culture.Calendar;
				var now = ProjectUtilities.ConvertFromOsLocal(DateTime.Now, localToken);
				Int32 year = cal.GetYear(now);
				Int32 month = cal.GetMonth(now);

				if (dayOfMonth > cal.GetDaysInMonth(year, month))
					return false;

				date = cal.ToDateTime(year, month, dayOfMonth, 0, 0, 0, 0);
				return true;
			}

			return false;
		}

		private static Boolean TryDaysOfWeekStrings(String strValue, CultureInfo culture, out DateTime date, TimeZoneToken localToken)
		{
			date = DateTime.MinValue;
			if (strValue == null)
				return false;

			strValue = strValue.Trim();
			if (strValue.Length == 0)
				return false;

			culture = culture ?? CultureInfo.CurrentCulture;
			// Full names are tried before abbreviated and shortest names. The array index maps
			// straight to DayOfWeek because the culture's day-name arrays start with Sunday.
			DayOfWeek? dayOfWeek = TryDaysOfWeekStringsImpl(strValue, culture.DateTimeFormat.DayNames);

			if (dayOfWeek == null)
			{
				dayOfWeek = TryDaysOfWeekStringsImpl(strValue, culture.DateTimeFormat.AbbreviatedDayNames);

				if (dayOfWeek == null)
				{
					dayOfWeek = TryDaysOfWeekStringsImpl(strValue, culture.DateTimeFormat.ShortestDayNames);
					if (dayOfWeek == null)
						return false;
				}
			}
			
			var todayOsLocal = ProjectUtilities.ConvertFromOsLocal(DateTime.Now, localToken).Date;
			DayOfWeek curDayOfWeek = todayOsLocal.DayOfWeek;
			// Picks the next occurrence, counting today. On a Wednesday, "Monday" gives (1 - 3 +
			// 7) % 7 = 5 days ahead and "Wednesday" gives 0, so the result is never in the past.
			date = todayOsLocal.AddDays(((((Int32)dayOfWeek) - (Int32)curDayOfWeek) + 7) % 7);

			return true;
		}

		private static DayOfWeek? TryDaysOfWeekStringsImpl(String strValue, String[] daysOfTheWeek)
		{
			Int32 i = 0, n = daysOfTheWeek.Length;
			while (i < n)
			{
				// The comparison uses the thread's current culture, not the culture whose day
				// names are passed in.
				if (String.Equals(strValue, daysOfTheWeek[i], StringComparison.CurrentCultureIgnoreCase))
					return (DayOfWeek)i;

				i++;
			}
			return null;
		}

		/// <summary>
		/// Order matters: localized words, then weekday names, then a bare day number, then the
		/// exact format, then general parsing. A bare integer is therefore read as a day of the
		/// current month before any other parser sees it.
		/// </summary>
		private static Boolean TryFromString(String strValue, CultureInfo culture, String format, TimeSpan? defaultTime, out DateTime date, TimeZoneToken localToken)
		{
			if (TrySpecialStrings(strValue, culture, out date, localToken))
				return true;

			if (TryDaysOfWeekStrings(strValue, culture, out date, localToken))
				return true;

			if (TryDayOfMonth(strValue, culture, out date, localToken))
				return true;

			if (format != null)
			{
				// AssumeLocal marks a result parsed without an offset as local time.
				if (DateTime.TryParseExact(strValue, format, culture, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out date))
				{
					return true;
				}
			}

			if (DateTime.TryParse(strValue, culture, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out date))
			{
				return true;
			}

			return false;
		}

		private static Boolean TrySpecialStrings(String strValue, CultureInfo culture, out DateTime date, TimeZoneToken localToken)
		{
			date = DateTime.MinValue;
			if (strValue == null)
				return false;

			strValue = strValue.Trim();
			if (strValue.Length == 0)
				return false;

			// The keywords come from localized resources. A resource that is empty or missing
			// disables that keyword.
			String todayString = Project.GetString("DateTimeParseToken_Today");
			if (!String.IsNullOrEmpty(todayString))
			{
				if (String.Equals(strValue, todayString, StringComparison.CurrentCultureIgnoreCase))
				{
					var osLocalToday = ProjectUtilities.ConvertFromOsLocal(DateTime.Now, localToken);
					date = osLocalToday.Date;
					return true;
				}
			}

			String tomorrowString = Project.GetString("DateTimeParseToken_Tomorrow");
			if (!String.IsNullOrEmpty(tomorrowString))
			{
				if (String.Equals(strValue, tomorrowString, StringComparison.CurrentCultureIgnoreCase))
				{
					// The day is added before the conversion, and the result is then truncated to
					// midnight.
					var osLocalTomorrow = ProjectUtilities.ConvertFromOsLocal(DateTime.Now.AddDays(1), localToken);
					date = osLocalTomorrow.Date;
					return true;
				}
			}

			return false;
		}
	}

	#endregion ManualDateTime

	#region ManualProjectDuration

	/// <summary>
	/// Represents the value type when modifying a <see cref="ProjectDuration"/> in the <see cref="XamGantt"/> UI.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <see cref="XamGantt"/> UI exposes the option to store a duration that cannot be parsed as a text only value.
	/// This text value is referred to as a manual value and is represented as a <see cref="ManualProjectDuration"/> in
	/// <see cref="XamGantt"/>. 
	/// </para>
	/// </remarks>
	[TypeConverter(typeof(ManualProjectDurationConverter))]
	public struct ManualProjectDuration : IEquatable<ManualProjectDuration>, IFormattable
	{
		private Nullable<ProjectDuration> _value;
		private String _text;

        ///  <summary>
		///  Initializes a new instance of the <see cref="ManualProjectDuration"/> structure.
		///  </summary>
		/// <param name="text">The text to be initialized.</param>
		public ManualProjectDuration(String text)
		{
			_value = null;
			_text = text;
		}

        ///  <summary>
		///  Initializes a new instance of the <see cref="ManualProjectDuration"/> structure.
		///  </summary>
		/// <param name="value">The value to be initialized.</param>
		public ManualProjectDuration(ProjectDuration value)
		{
			_value = value;
			_text = null;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
			if (obj is ManualProjectDuration)
			{
				return this.Equals((ManualProjectDuration)obj);
			}

			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			return ManualValueHelper<ProjectDuration>.GetHashCode(_text, _value);
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="ManualProjectDuration"/>.
		/// </summary>
		public override string ToString()
		{
			// Unlike ToString(format, provider), this always formats with the invariant culture
			// and the defaults of a 480-minute day, a 2400-minute week and a 20-day month.
			return ManualProjectDurationConverter.ToString(this, null, CultureInfo.InvariantCulture, ProjectDuration.DefaultMinutesPerDay, ProjectDuration.DefaultMinutesPerWeek, ProjectDuration.DefaultDaysPerMonth, ProjectDuration.NumericOnlyFormat);
		}

		/// <summary>
		/// Returns <b>true</b> if both values represent the same duration.
		/// </summary>
		public static Boolean operator ==(ManualProjectDuration d1, ManualProjectDuration d2)
		{
			return d1.Equals(d2);
		}

		/// <summary>
		/// Returns <b>true</b> if the values differ.
		/// </summary>
		public static Boolean operator !=(ManualProjectDuration d1, ManualProjectDuration d2)
		{
			return (!(d1 == d2));
		}

		/// <summary>
		/// Creates an instance from a nullable ProjectDuration.
		/// </summary>
		/// <remarks>If the value is not a value the resulting instance will not have a text value.</remarks>
		public static implicit operator ManualProjectDuration(Nullable<ProjectDuration> value)
		{
			if (value==null)
				return default(ManualProjectDuration);

			return new ManualProjectDuration(value.Value);
		}

		/// <summary>
		/// Returns the nullable ProjectDuration value of an instance.
		/// </summary>
		public static explicit operator Nullable<ProjectDuration>(ManualProjectDuration value)
		{
			return value.Value;
		}

		/// <summary>
		/// Gets whether the <see cref="ProjectDuration"/> is a value and is estimated.
		/// </summary>
		public Boolean IsEstimated { get { return _value.HasValue ? _value.Value.IsEstimated : false; } }

		/// <summary>
		/// Gets the text value if the underlying <see cref="Type"/> is a <see cref="ManualValueType.Text"/>.
		/// </summary>
		public String Text { get { return _text; } }

		/// <summary>
		/// Gets the underlying type.
		/// </summary>
		public ManualValueType Type { get { return ManualValueHelper<ProjectDuration>.GetType(_text, _value); } }

		/// <summary>
		/// Gets the duration value if the underlying <see cref="Type"/> is a <see cref="ManualValueType.Value"/>.
		/// </summary>
		public Nullable<ProjectDuration> Value 
		{
			get
			{
				return _value;
			}
		}

		internal Nullable<TimeSpan> Duration
		{
			get
			{
				// Null for Text and Null instances.
				return (_value != null && _value.HasValue && _value.HasValue) ? _value.Value.Duration : (TimeSpan?)null;
			}
		}

		/// <summary>
		/// Text is compared first. Values then compare by format, duration and estimated flag
		/// through ProjectDuration equality.
		/// </summary>
		public Boolean Equals(ManualProjectDuration other)
		{
			if (other._text == _text)
			{
				Nullable<ProjectDuration> otherValue = other._value;
				Nullable<ProjectDuration> thisValue = _value;
				if ((otherValue == null) != (thisValue == null))
					return false;

				if (otherValue != null)
					return otherValue.GetValueOrDefault() == thisValue.GetValueOrDefault();

				return true;
			}
			return false;
		}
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
			return ManualProjectDurationConverter.ToString(this, format, formatProvider, ProjectDuration.DefaultMinutesPerDay, ProjectDuration.DefaultMinutesPerWeek, ProjectDuration.DefaultDaysPerMonth, ProjectDuration.NumericOnlyFormat);
		}
		#endregion IFormattable Implementation



		#region Methods

		/// <summary>
		/// Toggles the estimated state of a valid instance
		/// </summary>
		/// <returns>A new instance with an updated <see cref="IsEstimated"/> or the current instance if the <see cref="Value"/> is null.</returns>
		internal ManualProjectDuration ToggleEstimated()
		{
			// Text and Null instances are returned unchanged. The same holds for the Update
			// methods below.
			return _value != null
				? new ManualProjectDuration(_value.Value.ToggleEstimated())
				: this;
		}

		/// <summary>
		/// Returns a new <see cref="ManualProjectDuration"/> with the updated duration.
		/// </summary>
		/// <param name="duration">The new duration</param>
		/// <returns>A new instance.</returns>
		internal ManualProjectDuration UpdateDuration(TimeSpan duration)
		{
			return _value != null
				? new ManualProjectDuration(_value.Value.UpdateDuration(duration))
				: this;
		}

		/// <summary>
		/// Returns a new <see cref="ManualProjectDuration"/> with the updated format.
		/// </summary>
		/// <param name="format">The new format</param>
		/// <returns>A new instance.</returns>
		internal ManualProjectDuration UpdateFormat(ProjectDurationFormat format)
		{
			return _value != null
				? new ManualProjectDuration(_value.Value.UpdateFormat(format))
				: this;
		}

		/// <summary>
		/// Returns a new <see cref="ManualProjectDuration"/> with the updated format and estimated flag.
		/// </summary>
		/// <param name="format">The new format</param>
		/// <param name="isEstimated">Whether the value is estimated.</param>
		/// <returns>A new instance.</returns>		
		internal ManualProjectDuration UpdateValues(ProjectDurationFormat format, bool isEstimated)
		{
			return _value != null
				? new ManualProjectDuration(_value.Value.UpdateValues(format, isEstimated))
				: this;
		}

		#endregion //Methods
	}

	/// <summary>
	/// Custom <see cref="TypeConverter"/> for <see cref="ManualProjectDuration"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This type converter adds the ability to convert to and from a string type. When converting from a string it will
	/// attempt to set the underlying <see cref="ProjectDuration"/> value if possible and will fallback on the manual text
	/// value if it cannot.
	/// </para>
	/// </remarks>
	/// <see cref="ManualProjectDuration"/>
	public class ManualProjectDurationConverter : TypeConverter
	{
		/// <summary>
		/// One shared instance serves every converter instance for non-string conversions.
		/// </summary>
		private static readonly ProjectDurationConverter ValueTypeConverter = new ProjectDurationConverter();

		/// <summary>
		/// Initializes a new instance of the <see cref="ManualProjectDurationConverter"/> class.
		/// </summary>
		public ManualProjectDurationConverter()
		{
		}

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter.
		/// </summary>
		/// <remarks>
		/// <para class="body">This method returns true for String and ProjectDuration types.</para>
		/// </remarks>
		public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(String))
				return true;

			return ValueTypeConverter.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The given value must be a string, ProjectDuration or a ManualProjectDuration. 
		/// TimeSpan values are converted to 8-hour days. Strings are converted to a valid
		/// ProjectDuration based on the supported unit type initialisers, or to a manual 
		/// text entry.
		/// </para>
		/// </remarks>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is ManualProjectDuration)
				return value;

			if (value == null)
				return default(ManualProjectDuration);

			String stringValue = value as String;
			if (stringValue != null)
			{
				// Only the culture is passed. Day, week and month lengths and the unitless format
				// use the defaults.
				return FromString(stringValue, culture);
			}
				
			// Any other non-null source goes to ProjectDurationConverter. Its result is unboxed,
			// so that converter must return a ProjectDuration.
			return new ManualProjectDuration((ProjectDuration)ValueTypeConverter.ConvertFrom(context, culture, value));
		}

		/// <summary>
		/// Returns whether this converter can convert an object to the given type.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This method returns true if the destination type is a String, ProjectDuration or a nullable ProjectDuration.
		/// </para>
		/// </remarks>
		public override Boolean CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(String))
				return true;

			if (destinationType == typeof(ProjectDuration))
				return true;

			if (destinationType == typeof(Nullable<ProjectDuration>))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value into the given destination type.
		/// </summary>
		/// <exception cref="NotSupportedException">
		///	if the value is not a <see cref="ManualProjectDuration"/>. -and-
		/// if the destination type is not a String, ProjectDuration or nullable ProjectDuration.
		/// </exception>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			CoreUtilities.ValidateNotNull(value, "value");
			CoreUtilities.ValidateNotNull(destinationType, "destinationType");

			if (!(value is ManualProjectDuration))
				throw new NotSupportedException();

			ManualProjectDuration duration = (ManualProjectDuration)value;

			if (destinationType == typeof(String))
				return ToString(duration, null, culture, ProjectDuration.DefaultMinutesPerDay, ProjectDuration.DefaultMinutesPerWeek, ProjectDuration.DefaultDaysPerMonth, ProjectDuration.NumericOnlyFormat);

			// Returns null for Text and Null instances, even when the destination is the
			// non-nullable ProjectDuration.
			if (destinationType == typeof(ProjectDuration) || destinationType == typeof(Nullable<ProjectDuration>))
				return duration.Value;

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Null and empty text both give the Null type. Text that ProjectDurationConverter.TryParse
		/// rejects is kept as Text.
		/// </summary>
		internal static ManualProjectDuration FromString(String strValue, CultureInfo cultureInfo, int minutesPerDay = ProjectDuration.DefaultMinutesPerDay, int minutesPerWeek = ProjectDuration.DefaultMinutesPerWeek, int daysPerMonth = ProjectDuration.DefaultDaysPerMonth, ProjectDurationFormat numericOnlyFormat = ProjectDuration.NumericOnlyFormat, Boolean storeNumericOnlyUnitAsNullFormat = ProjectDuration.DefaultStoreNumericOnlyAsNull)
		{
			if (strValue == null || strValue.Length == 0)
				return new ManualProjectDuration();

			ProjectDuration result;
			if (ProjectDurationConverter.TryParse(strValue, cultureInfo, out result, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyFormat, storeNumericOnlyUnitAsNullFormat))
			{
				return new ManualProjectDuration(result);
			}

			return new ManualProjectDuration(strValue);
		}

		/// <summary>
		/// Returns a representation of the specified duration using the specified format and formatProvider.
		/// The minutes per day, minutes per week and days per month values determine what a day, week
		/// and month actually mean.
		/// </summary>
		/// <param name="duration">The value to be converted.</param>
		/// <param name="format">A standard or custom numeric format string.</param>
		/// <param name="formatProvider">A reference to an instance of an <see cref="IFormatProvider"/></param>
		/// <param name="minutesPerDay">The number of minutes that is equal to one day.</param>
		/// <param name="minutesPerWeek">The number of minutes that is equal to one week.</param>
		/// <param name="daysPerMonth">The number of days that is equal to one month.</param>
		/// <param name="numericOnlyFormat">The <see cref="ProjectDurationFormat"/> to apply when no unit is specified.</param>
		/// <returns>Returns a <see cref="String"/> representing the specified ProjectDuration.</returns>
		internal static String ToString(ManualProjectDuration duration, String format, IFormatProvider formatProvider, int minutesPerDay = ProjectDuration.DefaultMinutesPerDay, int minutesPerWeek = ProjectDuration.DefaultMinutesPerWeek, int daysPerMonth = ProjectDuration.DefaultDaysPerMonth, ProjectDurationFormat numericOnlyFormat = ProjectDuration.NumericOnlyFormat)
		{
			switch (duration.Type)
			{
				case ManualValueType.Null:
					return String.Empty;
				case ManualValueType.Text:
					return duration.Text;
				default:
					// The cast always succeeds here because Type is Value only when a value is set
					// and no text is.
					return ProjectDurationConverter.ToString((ProjectDuration)duration.Value, format, formatProvider, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyFormat);
			}
		}
	}

	/// <summary>
	/// Text wins over a value in both methods, so Type and GetHashCode agree with each other and
	/// with Equals.
	/// </summary>
	internal class ManualValueHelper<T> where T : struct
	{
		public static ManualValueType GetType(String text, Nullable<T> value)
		{
			if (text != null)
				return ManualValueType.Text;

			if (value != null)
				return ManualValueType.Value;

			return ManualValueType.Null;
		}

		public static int GetHashCode(String text, Nullable<T> value)
		{
			if (text != null)
				return text.GetHashCode();

			if (value != null)
				return value.GetHashCode();

			return 0;
		}
	}

	#endregion ManualProjectDuration
}
