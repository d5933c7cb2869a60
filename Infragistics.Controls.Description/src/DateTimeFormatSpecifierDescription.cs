/*
 * Holds date and time formatting options as a description derived from FormatSpecifierDescription,
 * with Type "DateTimeFormatSpecifier" matching the name its metadata class registers. Twenty-one
 * options are plain backing fields; each setter stores the value and calls MarkDirty with the
 * property name, the same key FillMetadata uses. All but FractionalSecondDigits are strings. No
 * setter validates or compares values, so any string, including null, is stored as given and still
 * marks the property dirty.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Shared;
using Infragistics.Controls;
using System.ComponentModel;

using System.Windows;

using System.Windows.Markup;

using System.Globalization;
using Infragistics.Controls.Internal;
using System.Windows.Automation.Peers;
using System.Security.Cryptography;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Inherits from FormatSpecifierDescription; the metadata class fills that base type's entries
	/// first and then adds these options.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
    [System.Runtime.CompilerServices.DontHideAttribute]
    public class DateTimeFormatSpecifierDescription : FormatSpecifierDescription
    {
		
		/// <summary>
		/// Each field defaults to null, or 0 for the int, until its setter runs.
		/// </summary>
		private string _locale;
		private string _dateStyle;
		private string _timeStyle;
		/// <summary>
		/// The only non-string option; it is 0 until assigned, and the metadata types it as
		/// Number:int.
		/// </summary>
		private int _fractionalSecondDigits;
		private string _calendar;
		private string _dayPeriod;
		private string _numberingSystem;
		private string _localeMatcher;
		private string _timeZone;
		/// <summary>
		/// Typed string here and String in the metadata, like every option except
		/// FractionalSecondDigits.
		/// </summary>
		private string _hour12;
		private string _hourCycle;
		private string _formatMatcher;
		private string _weekDay;
		private string _era;
		private string _year;
		private string _month;
		private string _day;
		private string _hour;
		private string _minute;
		private string _second;
		private string _timeZoneName;

		/// <summary>
		/// Must equal the literal used in both registration calls of
		/// DateTimeFormatSpecifierDescriptionMetadata, or the registered factory and map sit under
		/// a different name than this description reports.
		/// </summary>
		public override string Type
		{
			get
			{
				return "DateTimeFormatSpecifier";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeFormatSpecifierDescription"/> class.
		/// </summary>
		public DateTimeFormatSpecifierDescription() : base()
		{
			
		}

		
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        static string __marshalByValueAlias = "DateTimeFormatSpecifier";
        /// <summary>
        /// Client names are camelCase forms of the property names, such as "locale" for Locale;
        /// WeekDay keeps its capital D as "weekDay".
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("locale")]
		public string Locale
		{
			get
			{
				return _locale;
			}
			set
			{
				_locale = value;
				MarkDirty("Locale");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("dateStyle")]
		public string DateStyle
		{
			get
			{
				return _dateStyle;
			}
			set
			{
				_dateStyle = value;
				// Setters mark only their own property. DateStyle and individual parts such as
				// Year can both be set, and nothing here resolves the combination.
				MarkDirty("DateStyle");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("timeStyle")]
		public string TimeStyle
		{
			get
			{
				return _timeStyle;
			}
			set
			{
				_timeStyle = value;
				MarkDirty("TimeStyle");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("fractionalSecondDigits")]
		public int FractionalSecondDigits
		{
			get
			{
				return _fractionalSecondDigits;
			}
			set
			{
				// Any int is stored, negatives included, since the setter checks no range.
				_fractionalSecondDigits = value;
				MarkDirty("FractionalSecondDigits");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("calendar")]
		public string Calendar
		{
			get
			{
				return _calendar;
			}
			set
			{
				_calendar = value;
				MarkDirty("Calendar");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("dayPeriod")]
		public string DayPeriod
		{
			get
			{
				return _dayPeriod;
			}
			set
			{
				_dayPeriod = value;
				MarkDirty("DayPeriod");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("numberingSystem")]
		public string NumberingSystem
		{
			get
			{
				return _numberingSystem;
			}
			set
			{
				_numberingSystem = value;
				MarkDirty("NumberingSystem");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("localeMatcher")]
		public string LocaleMatcher
		{
			get
			{
				return _localeMatcher;
			}
			set
			{
				_localeMatcher = value;
				MarkDirty("LocaleMatcher");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("timeZone")]
		public string TimeZone
		{
			get
			{
				return _timeZone;
			}
			set
			{
				_timeZone = value;
				MarkDirty("TimeZone");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("hour12")]
		public string Hour12
		{
			get
			{
				return _hour12;
			}
			set
			{
				_hour12 = value;
				MarkDirty("Hour12");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("hourCycle")]
		public string HourCycle
		{
			get
			{
				return _hourCycle;
			}
			set
			{
				_hourCycle = value;
				// HourCycle and Hour12 are stored separately; setting one leaves the other
				// unchanged.
				MarkDirty("HourCycle");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("formatMatcher")]
		public string FormatMatcher
		{
			get
			{
				return _formatMatcher;
			}
			set
			{
				_formatMatcher = value;
				MarkDirty("FormatMatcher");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("weekDay")]
		public string WeekDay
		{
			get
			{
				return _weekDay;
			}
			set
			{
				_weekDay = value;
				MarkDirty("WeekDay");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("era")]
		public string Era
		{
			get
			{
				return _era;
			}
			set
			{
				_era = value;
				MarkDirty("Era");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("year")]
		public string Year
		{
			get
			{
				return _year;
			}
			set
			{
				_year = value;
				MarkDirty("Year");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("month")]
		public string Month
		{
			get
			{
				return _month;
			}
			set
			{
				_month = value;
				MarkDirty("Month");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("day")]
		public string Day
		{
			get
			{
				return _day;
			}
			set
			{
				_day = value;
				MarkDirty("Day");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("hour")]
		public string Hour
		{
			get
			{
				return _hour;
			}
			set
			{
				_hour = value;
				MarkDirty("Hour");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("minute")]
		public string Minute
		{
			get
			{
				return _minute;
			}
			set
			{
				_minute = value;
				MarkDirty("Minute");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("second")]
		public string Second
		{
			get
			{
				return _second;
			}
			set
			{
				_second = value;
				MarkDirty("Second");
			}
		}
		[System.Runtime.CompilerServices.ClientNameAttribute("timeZoneName")]
		public string TimeZoneName
		{
			get
			{
				return _timeZoneName;
			}
			set
			{
				_timeZoneName = value;
				// Last option; FillMetadata lists the entries in the same order as these
				// properties.
				MarkDirty("TimeZoneName");
			}
		}
	}
}
