using Infragistics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
	namespace Infragistics.Controls.Schedules
	{






	/// <summary>
	/// This class allows instances of <see cref="T:ProjectDuration"/> and <see cref="T:Nullable{ProjectDuration}"/> to be serialized and persisted.  Most
	/// users of the <see cref="T:GanttView"/> will not need to use this class.
	/// </summary>
	public class ProjectDurationConverter : TypeConverter
	{
		/// <summary>
		/// The parse table is cached per culture and per SR.CustomResourcesVersion; a change in
		/// either forces a rebuild on the next ParseFormatTable access.
		/// </summary>
		private static CultureInfo _cacheParseTableCulture;
		private static int _cacheParseTableSrVersion;
		private static Dictionary<string, ProjectDurationFormat> _cachedParseTable;

		private const int EstimatedOffset = 32;
		private const int ElapsedOffset = 1;

		static ProjectDurationConverter ()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ProjectDurationConverter"/>
		/// </summary>
		public ProjectDurationConverter ()
		{
		}

		/// <summary>
		/// Determines whether instances of <see cref="ProjectDuration"/> can be converted to the given destination type.
		/// </summary>
		/// <param name="context">The current typedescriptor context.</param>
		/// <param name="sourceType">The source type that is being examined for the convert operation.</param>
		/// <returns><c>True</c> if the source type can be converted.</returns>
		public override bool CanConvertFrom (ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;

			if (sourceType == typeof(double))
				return true;

			return false;
		}

		/// <summary>
		/// Converts the given object to the type of <see cref="ProjectDuration"/>.
		/// </summary>
		/// <param name="context">The current typedescriptor context.</param>
		/// <param name="culture">The current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted value.</returns>
		public override object ConvertFrom (ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// validate our non-nullable arguments
			CoreUtilities.ValidateNotNull(value, "value");

			if (value is string)
				return ProjectDurationConverter.FromString((string)value, culture);

			object convertedValue = CoreUtilities.ConvertDataValue(value, typeof(double), culture, null);

			// couldn't be converted to a double
			if (convertedValue == null)
				throw new NotSupportedException();

			// A bare number is taken as days, using 480 minutes per day, 2400 per week and 20 days
			// per month; 1.5 becomes one and a half days of 480 minutes, i.e. 720 minutes.
			return ProjectDuration.FromFormatUnits(Convert.ToDouble(convertedValue), ProjectDurationFormat.Days, false, 480, 2400, 20);
		}

		/// <summary>
		/// Determines whether instances of <see cref="ProjectDuration"/> can be converted to the given destination type.
		/// </summary>
		/// <param name="context">The current typedescriptor context.</param>
		/// <param name="destinationType">The target type for the convert operation.</param>
		/// <returns><c>True</c> if the destination type can be converted.</returns>
		public override bool CanConvertTo (ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given object to the given type.
		/// </summary>
		/// <param name="context">The current typedescriptor context.</param>
		/// <param name="culture">The current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <param name="destinationType">The target type of the conversion.</param>
		/// <returns>The converted value.</returns>
		public override object ConvertTo (ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// validate our non-nullable arguments
			CoreUtilities.ValidateNotNull(value, "value");
			CoreUtilities.ValidateNotNull(destinationType, "destinationType");

			if (!(value is ProjectDuration))
				throw new NotSupportedException();

			ProjectDuration projectDuration = (ProjectDuration)value;

			if (destinationType == typeof(string))
				return ProjectDurationConverter.ToString(
					projectDuration, format: null, formatProvider: culture);

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Rebuilds when the current culture or the custom resource version differs from the cached
		/// one, so unit strings follow runtime resource overrides.
		/// </summary>
		private static Dictionary<string, ProjectDurationFormat> ParseFormatTable
		{
			get
			{
				CultureInfo currentCulture = CultureInfo.CurrentCulture;

				int currentSrVersion = global::SR.CustomResourcesVersion;

				var table = _cachedParseTable;

				if (currentCulture != _cacheParseTableCulture || 
					currentSrVersion != _cacheParseTableSrVersion || 
					table == null)
				{
					// Both the cache field and the local are assigned, so this call returns the
					// new table even if another thread replaces the field afterwards.
					table = _cachedParseTable = ProjectDurationConverter.CreateParserTable();

					_cacheParseTableSrVersion = currentSrVersion;
					_cacheParseTableCulture = currentCulture;
				}

				return table;
			}
		}

		internal static ProjectDuration? Create (TimeSpan? duration, ProjectDurationFormat format, bool estimated)
		{
			if (!duration.HasValue)
				return null;

			return new ProjectDuration(duration.Value, format, estimated);
		}

		/// <summary>
		/// Maps each comma-separated unit string from the ProjectDuration_Parse_&lt;format&gt;
		/// resource to its format. A later format overwrites an earlier one that shares a unit
		/// string, and a format whose resource is empty adds no entries.
		/// </summary>
		private static Dictionary<string, ProjectDurationFormat> CreateParserTable ()
		{
			Dictionary<string, ProjectDurationFormat> parseTable = new Dictionary<string, ProjectDurationFormat>();
			char[] separators = { ',' };

			foreach (ProjectDurationFormat format in ScheduleUtilities.GetEnumValues<ProjectDurationFormat>())
			{
				// Null has no unit text; bare numbers are handled separately in TryParse.
				if (format == ProjectDurationFormat.Null)
					continue;

				string formatStringKey = "ProjectDuration_Parse_" + format.ToString();

				string unitStringsValue = Project.GetString(formatStringKey);

				if (String.IsNullOrEmpty(unitStringsValue))
					continue;

				foreach (string unitString in unitStringsValue.Split(separators, StringSplitOptions.RemoveEmptyEntries))
				{
					string trimmedUnitString = unitString.Trim();

					if (String.IsNullOrEmpty(trimmedUnitString))
						continue;

					parseTable[trimmedUnitString] = format;
				}
			}

			return parseTable;
		}

		internal static ProjectDuration FromString (string strValue, CultureInfo culture)
		{
			ProjectDuration duration;

			if (!ProjectDurationConverter.TryParse(strValue, culture, out duration))
				throw new ArgumentException();

			return duration;
		}

		/// <summary>
		/// Builds the ProjectDuration_Display_ resource key from the enum name. Percent formats
		/// gain an 's' unless the count is 1; other formats drop their last letter when the count
		/// is 1, so their enum names must be plural.
		/// </summary>
		internal static string GetFormatString (ProjectDurationFormat format, bool useAbbreviations, double unitCount)
		{
			// Uses the absolute value, so -1 is singular too.
			bool unitCountIsOne = CoreUtilities.AreClose(Math.Abs(unitCount), 1d);

			string formatString = format.ToString();

			switch (format)
			{
				case ProjectDurationFormat.Null:
					return String.Empty;
				case ProjectDurationFormat.Percent:
				case ProjectDurationFormat.ElapsedPercent:
					if (!unitCountIsOne)
						formatString += 's';
					break;
				default:
					// For example Days with a count of 1 gives the key
					// ProjectDuration_Display_Day.
					if (unitCountIsOne)
						formatString = formatString.Substring(0, formatString.Length - 1);
					break;
			}

			string formatStringKey = "ProjectDuration_Display_" + formatString;

			if (useAbbreviations)
				formatStringKey += "Abbreviated";

			return Project.GetString(formatStringKey);
		}

		/// <summary>
		/// A format string starting with a lowercase letter selects the abbreviated unit text. A
		/// Null format is shown in numericOnlyUnit, and an estimated duration gets a trailing "?".
		/// </summary>
		internal static string ToString (ProjectDuration duration, string format, IFormatProvider formatProvider, int minutesPerDay = 480, int minutesPerWeek = 2400, int daysPerMonth = 20, ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days)
		{
			Boolean useAbbreviations = !String.IsNullOrEmpty(format) && Char.IsLower(format, 0);

			ProjectDurationFormat durationFormat = duration.Format;
			if (durationFormat == ProjectDurationFormat.Null)
				durationFormat = numericOnlyUnit;

			double numericUnit = ProjectDuration.ToFormatUnits(
				duration.Duration, durationFormat, minutesPerDay, minutesPerWeek, daysPerMonth);

			string formatString = ProjectDurationConverter.GetFormatString(
				durationFormat, useAbbreviations, numericUnit);

			string numericString = numericUnit.ToString(format, formatProvider);

			return String.Format("{0}{1}{2}", numericString, formatString, duration.IsEstimated ? "?" : String.Empty);
		}

		/// <summary>
		/// A null, empty or whitespace-only string parses to ProjectDuration.Null and succeeds. A
		/// trailing "?" marks the value as estimated. Unit suffixes are tried before a bare number,
		/// and the bare number is read in numericOnlyUnit.
		/// </summary>
		internal static bool TryParse (string strValue, CultureInfo culture, out ProjectDuration duration, int minutesPerDay = 480, int minutesPerWeek = 2400, int daysPerMonth = 20, ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days, bool storeNumericOnlyUnitAsNullFormat = false)
		{
			// Lowercasing here means the unit strings in the parse table must be lowercase to
			// match.
			strValue = strValue == null ? null : strValue.Trim().ToLower(culture ?? CultureInfo.InvariantCulture);

			if (String.IsNullOrEmpty(strValue))
			{
				duration = ProjectDuration.Null;
				return true;
			}

			bool estimated = false;

			if (strValue.EndsWith("?"))
			{
				estimated = true;

				strValue = strValue.Substring(0, strValue.Length - 1).Trim();
			}

			double value;

			// Dictionary order decides which entry wins when one unit string is a suffix of
			// another, so the first suffix that both matches and leaves a parsable number is used.
			foreach (KeyValuePair<string, ProjectDurationFormat> parseMapping in ProjectDurationConverter.ParseFormatTable)
			{
				if (ProjectDurationConverter.TryParse(strValue, culture, parseMapping.Key, out value))
				{
					duration = ProjectDuration.FromFormatUnits(value, parseMapping.Value, estimated, minutesPerDay, minutesPerWeek, daysPerMonth);
					return true;
				}
			}

			double offset;
			if (Double.TryParse(strValue, NumberStyles.Number, culture, out offset))
			{
				duration = ProjectDuration.FromFormatUnits(offset, numericOnlyUnit, estimated, minutesPerDay, minutesPerWeek, daysPerMonth);
				// Keeps the converted length but records no unit, so the value later displays in
				// numericOnlyUnit.
				if (storeNumericOnlyUnitAsNullFormat)
					duration = new ProjectDuration(duration.Duration, ProjectDurationFormat.Null, duration.IsEstimated);

				return true;
			}

			duration = default(ProjectDuration);
			return false;
		}

		private static bool TryParse (string strValue, CultureInfo culture, string unitString, out double value)
		{
			value = Double.NaN;

			// The value must be longer than the unit, so a unit on its own, with no number, never
			// matches.
			if (strValue.Length <= unitString.Length)
				return false;

			if (!strValue.EndsWith(unitString))
				return false;

			strValue = strValue.Substring(0, strValue.Length - unitString.Length).Trim();

			return Double.TryParse(strValue, NumberStyles.Number, culture, out value);
		}
	}
}
