/*
 * Value converters for project task fields. They translate between durations, manual durations,
 * dates, manual dates, decimals and their text forms, and pick a text-box style for manual values.
 * The duration and decimal converters run both binding directions through one private Convert that
 * chooses a branch by target type. The date converter shifts values out of UTC on the way to the
 * view and back into UTC on the way back, through a time-zone token. The duration and date
 * converters compare equal when their settings match.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class ProjectDurationValueConverter : IValueConverter, IEquatable<ProjectDurationValueConverter>
	{
		#region ProjectDurationValueConverter


		// Convenience constructors with extra parameter.
		#region Constructors

		internal ProjectDurationValueConverter(ProjectWorkFormat numericOnlyFormat, bool storeNumericOnlyAsNullFormat = false,
			string format = "0.##")
			: this(ProjectDurationValueConverter.ToProjectDurationFormat(numericOnlyFormat), storeNumericOnlyAsNullFormat, format) { }

		/// <summary>
		/// Defaults are 20 days per month, 480 minutes per day and 2400 minutes per week, which is
		/// five days of 480 minutes.
		/// </summary>
		internal ProjectDurationValueConverter(ProjectDurationFormat numericOnlyFormat, bool storeNumericOnlyAsNullFormat = false,
			string format = "0.##")
			: this(20, 480, 2400,
			numericOnlyFormat, storeNumericOnlyAsNullFormat, format) { }

		#endregion //Constructors

		#region Fields

		/// <summary>
		/// Every constructor ends at the full constructor below, which overwrites all of these
		/// initial values.
		/// </summary>
		private int _daysPerMonth = 20;
		private int _minutesPerWeek = 2400;
		private int _minutesPerDay = 480;
		private ProjectDurationFormat _numericOnlyFormat = ProjectDurationFormat.Days;
		private bool _storeNumericOnlyAsNullFormat = false;
		private string _format;

		#endregion //Fields

		#region Methods

		#region Internal

		/// <summary>
		/// Maps the work format to the matching duration format, then forwards to the full
		/// constructor.
		/// </summary>
		internal ProjectDurationValueConverter(int daysPerMonth, int minutesPerDay, int minutesPerWeek, ProjectWorkFormat numericOnlyFormat = ProjectWorkFormat.Hours, 
			bool storeNumericOnlyAsNullFormat = false, string format = "0.##")
		:this(daysPerMonth, minutesPerDay, minutesPerWeek, ProjectDurationValueConverter.ToProjectDurationFormat(numericOnlyFormat),
			storeNumericOnlyAsNullFormat, format) { }

		internal ProjectDurationValueConverter(int daysPerMonth, int minutesPerDay, int minutesPerWeek,
			ProjectDurationFormat numericOnlyFormat = ProjectDurationFormat.Days,
			bool storeNumericOnlyAsNullFormat = false, string format = "0.##")
		{
			_daysPerMonth = daysPerMonth;
			_minutesPerDay = minutesPerDay;
			_minutesPerWeek = minutesPerWeek;
			_numericOnlyFormat = numericOnlyFormat;
			_storeNumericOnlyAsNullFormat = storeNumericOnlyAsNullFormat;
			_format = format;
		}

		#endregion // Internal

		#region Public

		/// <summary>
		/// Any object that is not this converter type becomes null and so compares unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.Equals(obj as ProjectDurationValueConverter);
		}

		public override int GetHashCode()
		{
			// Combines the same six settings that Equals compares, so equal converters hash alike;
			// a null format adds nothing.
			int hashCode = _daysPerMonth.GetHashCode() ^
							_minutesPerDay.GetHashCode() ^
							_minutesPerWeek.GetHashCode() ^
							_numericOnlyFormat.GetHashCode() ^
							_storeNumericOnlyAsNullFormat.GetHashCode();

			if (null != _format)
				hashCode ^= _format.GetHashCode();

			return hashCode;
		} 

		#endregion // Public

		#region Private

		/// <summary>
		/// Serves both binding directions by choosing a branch from targetType. Any value and
		/// target pair not handled below, such as a string target with a number, falls through to
		/// UnsetValue.
		/// </summary>
		private object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// accept object as a special target type, just pass the ProjectDuration back through
			if (targetType == typeof(object))
			{
				// An object target receives the value unchanged, whatever its type.
				return value;
			}
			else if (targetType == typeof(string))
			{
				// we might get the ManualProjectDuration property which could be a 
				// string if the type is text, but we'd just want to use the text...
				if (value is ProjectDuration == true)
				{
					// Text output uses the configured number format together with the calendar
					// settings, which relate minutes, days, weeks and months.
					return ProjectDurationConverter.ToString((ProjectDuration)value, _format, culture,
						_minutesPerDay, _minutesPerWeek, _daysPerMonth, _numericOnlyFormat);
				}
				else if (value is ManualProjectDuration == true)
				{
					return ManualProjectDurationConverter.ToString((ManualProjectDuration)value, _format, culture,
						_minutesPerDay, _minutesPerWeek, _daysPerMonth, _numericOnlyFormat);
				}
			}
			else if (targetType == typeof(ProjectDuration))
			{
				if (value is ProjectDuration)
				{
					return value;
				}
				else if (value is ManualProjectDuration == true)
				{
					var manual = (ManualProjectDuration)value;

					// if the type is text we just want to return it as a string since it doesn't represent a real
					// duration at all.
					if (manual.Type == ManualValueType.Text)
					{
						// A manual duration holding text comes back as that string, even though
						// the target is ProjectDuration.
						return manual.Text;
					}

					// if the type is a legit value just use the value
					return ((ManualProjectDuration)value).Value;
				}
				else if (null == value)
				{
					// A null value becomes the Null duration rather than a null reference.
					return ProjectDuration.Null;
				}
				else if (value is string)
				{
					ProjectDuration result;

					// When parsing fails, the original string is returned unchanged, so the
					// binding receives the text it was given.
					if (ProjectDurationConverter.TryParse(value as string, culture, out result,
						_minutesPerDay, _minutesPerWeek, _daysPerMonth, _numericOnlyFormat, _storeNumericOnlyAsNullFormat))
						return result;
					else
						return value;
				}
			}
			else if (targetType == typeof(ManualProjectDuration))
			{
				// Every branch here yields a manual duration: null wraps a null string, parsable
				// text wraps the parsed duration, and other text is kept as text.
				if (value is ManualProjectDuration)
					return value;
				else if (value is ProjectDuration)
					return new ManualProjectDuration((ProjectDuration)value);
				else if (null == value)
					return new ManualProjectDuration((string)null);
				else if (value is string)
				{
					var stringValue = value as string;
					ProjectDuration result;

					if (ProjectDurationConverter.TryParse(stringValue, culture, out result, 
						_minutesPerDay, _minutesPerWeek, _daysPerMonth, _numericOnlyFormat, _storeNumericOnlyAsNullFormat))
						return new ManualProjectDuration(result);
					else
						return new ManualProjectDuration(stringValue);
				}
			}
			return DependencyProperty.UnsetValue;
		}

		/// <summary>
		/// Each of the five named work formats maps to the duration format of the same name; any
		/// other value maps to Hours.
		/// </summary>
		private static ProjectDurationFormat ToProjectDurationFormat(ProjectWorkFormat format)
		{
			switch (format)
			{
				case ProjectWorkFormat.Hours:
					return ProjectDurationFormat.Hours;
				case ProjectWorkFormat.Days:
					return ProjectDurationFormat.Days;
				case ProjectWorkFormat.Minutes:
					return ProjectDurationFormat.Minutes;
				case ProjectWorkFormat.Months:
					return ProjectDurationFormat.Months;
				case ProjectWorkFormat.Weeks:
					return ProjectDurationFormat.Weeks;
				default:
					return ProjectDurationFormat.Hours;
			}
		} 

		#endregion // Private

		#endregion // Methods

		#region IEquatable<ProjectDurationValueConverter> Members

		public bool Equals(ProjectDurationValueConverter other)
		{
			// All six settings must match; the format strings are compared by value.
			return (  other != null
					&& other._daysPerMonth == _daysPerMonth
					&& other._minutesPerDay == _minutesPerDay
					&& other._minutesPerWeek == _minutesPerWeek
					&& other._numericOnlyFormat == _numericOnlyFormat
					&& other._storeNumericOnlyAsNullFormat == _storeNumericOnlyAsNullFormat
					&& other._format == _format);
		}

		#endregion

		#endregion // ProjectDurationValueConverter

		#region IValueConverter Implementation

		object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return Convert(value, targetType, parameter, culture);
		}

		/// <summary>
		/// ConvertBack shares Convert, so the direction is decided only by the requested target
		/// type.
		/// </summary>
		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return Convert(value, targetType, parameter, culture);
		}

		#endregion // IValueConverter Implementation
	}


	/// <summary>
	/// Chooses a text-box style. A manual date or manual duration whose type is Text gets
	/// ManualStyle; every other value, including null, gets DefaultStyle.
	/// </summary>
	internal class ManualToTextBoxStyleConverter : IValueConverter
	{
		#region ManualToStyleConverter

		#region Private Members
		private Style _manualStyle;
		private Style _defaultStyle;
		#endregion //Private Members
        
		#region Public Properties
		public Style DefaultStyle
		{
			get
			{
				return this._defaultStyle;
			}
			set
			{
				this._defaultStyle = value;
			}
		}

		public Style ManualStyle
		{
			get
			{
				return this._manualStyle;
			}
			set
			{
				this._manualStyle = value;
			}
		}

		#endregion //Public Properties
		
		#region Methods

		#region IValueConverter

		object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is ManualDateTime)
			{
				if (((ManualDateTime)value).Type == ManualValueType.Text)
					return this._manualStyle;
			}

			if (value is ManualProjectDuration)
			{
				if (((ManualProjectDuration)value).Type == ManualValueType.Text)
					return this._manualStyle;
			}

			return this._defaultStyle;
		}

		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// One-way only: converting back always yields UnsetValue.
			return DependencyProperty.UnsetValue;
		}

		#endregion //IValueConverter

		#endregion //Methods

		#endregion //ManualToStyleConverter
	}

	#region DecimalValueConverter


	/// <summary>
	/// Converts decimals to text, scaled by a factor, and parses text back into decimals.
	/// </summary>
	internal class DecimalValueConverter : IValueConverter
	{
		#region Member Variables

		private decimal _toStringFactor;

		#endregion //Member Variables

		#region Constructor
		internal DecimalValueConverter(decimal toStringFactor)
		{
			this._toStringFactor = toStringFactor;
		}
		#endregion //Constructor

		#region IValueConverter Members

		private object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (targetType == typeof(string))
			{
				if (null == value)
					return null;

				if (value is decimal)
				{
					decimal dec = (decimal)value;
					// Scales only when producing text. With a factor of 100, the value 0.25
					// becomes 25.00 and is shown as "25.00".
					dec *= _toStringFactor;

					return dec.ToString();
				}
			}
			else if (targetType == typeof(decimal) || targetType == typeof(Nullable<decimal>))
			{
				if (null == value)
					return null;

				// Parsing accepts any number style in the given culture and applies no factor, so
				// "25" becomes 25. Text that is not a number makes decimal.Parse throw.
				if (value is string)
					return decimal.Parse(value as string, NumberStyles.Any, culture);
			}

			return DependencyProperty.UnsetValue;
		}

		object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return this.Convert(value, targetType, parameter, culture);
		}

		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return this.Convert(value, targetType, parameter, culture);
		}
		#endregion //IValueConverter
	} 
	#endregion //DecimalValueConverter


	// Since the project data could contain text values, we need a special converter that will handle 
	// treating that value as a string.
	internal class ProjectDateTimeConverter : IValueConverter, IEquatable<ProjectDateTimeConverter>
	{
		#region Fields

		private string _format;
		/// <summary>
		/// When set, this converter replaces the internal Convert in both directions, while the UTC
		/// shifting still applies around it.
		/// </summary>
		private IValueConverter _baseConverter;
		/// <summary>
		/// The time zone used to shift values between UTC and local time.
		/// </summary>
		private TimeZoneToken _localToken;

		#endregion //Fields

		#region Constructor

		internal ProjectDateTimeConverter(TimeZoneToken localToken, IValueConverter baseConverter = null, string format = null)
		{
			_localToken = localToken;
			_baseConverter = baseConverter;
			_format = format;
		}

		#endregion //Constructor

		#region Base class overrides

		#region Equals
		public override bool Equals(object obj)
		{
			return this.Equals(obj as ProjectDateTimeConverter);
		}
		#endregion //Equals
        
		#region GetHashCode
		/// <summary>
		/// Combines the hashes of the non-null fields; a null field adds nothing.
		/// </summary>
		public override int GetHashCode()
		{
			int code = 0;

            if (_localToken != null)
                code = _localToken.GetHashCode();

			if (_format != null)
				code ^= _format.GetHashCode();

			if (_baseConverter != null)
				code ^= _baseConverter.GetHashCode();

			return code;
		}
		#endregion //GetHashCode

		#endregion //Base class overrides

		#region Methods

		#region AdjustDateTime
		/// <summary>
		/// Only a DateTime, or a manual date that holds a value, is shifted; a manual date holding
		/// text or null and every other type pass through untouched. The toUtc flag chooses the
		/// direction.
		/// </summary>
		private void AdjustDateTime(ref object value, bool toUtc)
		{
			if (value is ManualDateTime)
			{
				ManualDateTime mdt = (ManualDateTime)value;

				if (mdt.Value != null)
				{
                    if (toUtc)
                        value = new ManualDateTime(ScheduleUtilities.ConvertToUtc(_localToken, mdt.Value.Value));
                    else
                        value = new ManualDateTime(ScheduleUtilities.ConvertFromUtc(_localToken, mdt.Value.Value));
				}
			}
			else if (value is DateTime)
			{
				if (toUtc)
                    value = ScheduleUtilities.ConvertToUtc(_localToken, (DateTime)value);
				else
                    value = ScheduleUtilities.ConvertFromUtc(_localToken, (DateTime)value);
			}
		}
		#endregion //AdjustDateTime

		#region Convert
		private object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// For a nullable target, a null value returns null at once; otherwise the non-nullable
			// type drives the branches below.
			Type underlyingTargetType = Nullable.GetUnderlyingType(targetType);

			if (underlyingTargetType != null)
			{
				if (value == null)
					return null;
			}
			else
			{
				underlyingTargetType = targetType;
			}

			if (underlyingTargetType == typeof(DateTime))
			{
				DateTime convertedValue;
				if (value is string)
				{
					// The exact pattern is tried first, when one is set. If it fails, a general
					// parse is tried. Both allow surrounding and inner whitespace and treat the
					// text as local time.
					if (_format == null || !DateTime.TryParseExact((string)value, _format, culture, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out convertedValue))
					{
						if (!DateTime.TryParse((string)value, culture, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AssumeLocal, out convertedValue))
							return value;
					}

					return convertedValue;
				}
				else if (value is ManualDateTime)
				{
					ManualDateTime mdt = (ManualDateTime)value;

					switch (mdt.Type)
					{
						case ManualValueType.Value:
							return mdt.Value;
						case ManualValueType.Null:
							return null;
						case ManualValueType.Text:
							// A manual date holding text yields its text rather than a DateTime.
							return mdt.Text;
						default:
							// return the converted value
							break;

					}
				}
			}
			else if (underlyingTargetType == typeof(ManualDateTime))
			{
				if (value is string)
				{
					// Parsing is delegated to ManualDateTimeConverter.FromString, using the
					// format, culture and time-zone token.
					return ManualDateTimeConverter.FromString((string)value, culture, _format, null, _localToken);
				}
				else if (value is DateTime)
				{
					return new ManualDateTime((DateTime)value);
				}
				else if (value == null)
				{
					// A null value becomes a default ManualDateTime.
					return new ManualDateTime();
				}
			}
			else if (underlyingTargetType == typeof(string))
			{
				if (value is DateTime)
				{
					// With no format set, DateTime.ToString uses the culture's general pattern.
					value = ((DateTime)value).ToString(_format, culture);
				}
				else if (value is ManualDateTime)
				{
					value = ManualDateTimeConverter.ToString((ManualDateTime)value, _format, culture);
				}
			}

			// return the converted value
			return value;
		}
		#endregion //Convert

		#endregion //Methods

		#region IEquatable<ProjectDateTimeConverter> Members

		public bool Equals(ProjectDateTimeConverter other)
		{
            // The intention here is to do a simple reference equality test
            // rather than to always require another test based on the value
            // of the other object. This adds substantial time to binding
            // creation as connected properties results in always having
            // a binding.
            //
			if (null == other)
				return false;

			// These should have been cloned, so not sure we actually need to use equals since we did a null check and used ==
			return other._localToken == _localToken && other._format == _format && other._baseConverter == _baseConverter;
		}

		#endregion

		#region IValueConverter Members

		object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The stored value is shifted out of UTC first, so the view, or the base converter,
			// receives local time.
			this.AdjustDateTime(ref value, false);

			if (_baseConverter != null)
				return _baseConverter.Convert(value, targetType, parameter, culture);

			return this.Convert(value, targetType, parameter, culture);
		}

		/// <summary>
		/// The reverse order of Convert: the value is converted first and only then shifted back to
		/// UTC, so a round trip returns a value in the same zone as the source.
		/// </summary>
		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (_baseConverter != null)
				value = _baseConverter.ConvertBack(value, targetType, parameter, culture);
			else
				value = this.Convert(value, targetType, parameter, culture);

			this.AdjustDateTime(ref value, true);

			return value;
		}

		#endregion
	}
}
