using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a the height of a <see cref="TableRow"/> in a <see cref="Table"/>.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(TableRowHeightConverter))]
	public struct TableRowHeight : IEquatable<TableRowHeight>
	{
		#region Member Variables

		private readonly Extent _extent;
		private readonly ExtentRule _rule;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TableRowHeight"/> structure.
		/// </summary>
		/// <param name="extent">The <see cref="Extent"/> of the height.</param>
		/// <param name="rule">An <see cref="ExtentRule"/> that determines which <paramref name="extent"/> is applied when determining the row height.</param>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="extent"/> is negative when value is <see cref="ExtentRule.AtLeast"/>.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="extent"/> is non-zero when value is <see cref="ExtentRule.Auto"/>.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="extent"/> is less than one twip when value is <see cref="ExtentRule.Exact"/>.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="rule"/> has an unknown member value.</exception>
		public TableRowHeight(Extent extent, ExtentRule rule)
		{
			// Each rule has its own extent limits: Exact needs at least one twip, AtLeast allows
			// zero, and Auto requires exactly zero.
			switch (rule)
			{
				case ExtentRule.Exact:
					if (extent.Twips < 1)
						throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_2"));
					break;
				case ExtentRule.AtLeast:
					if (extent.Twips < 0)
						throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_3"));
					break;
				case ExtentRule.Auto:
					if (extent.Twips != 0)
						throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_4"));
					break;
				// Any value outside the three known rules throws, so a default(TableRowHeight)
				// with rule value 0 is never checked here.
				default:
					throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidHeight_5"));
			}

			_extent = extent;
			_rule = rule;
		}
		#endregion // Constructor

		#region Static

		/// <summary>
		/// Built once through the constructor, so it passes the Auto rule's zero-extent check.
		/// </summary>
		static readonly TableRowHeight _auto = new TableRowHeight(default(Extent), ExtentRule.Auto);

		/// <summary>
		/// Gets a <see cref="TableRowHeight"/> representing an auto, or default height.
		/// </summary>
		/// <value>A <see cref="TableRowHeight"/> where <see cref="Rule"/> is equal to <see cref="ExtentRule.Auto"/>.</value>
		public static TableRowHeight Auto
		{
			get { return _auto; }
		}

		#endregion // Static

		#region Non-Static

		/// <summary>
		/// Gets the <see cref="Extent"/> of the preferred row height.
		/// </summary>
		/// <value>An <see cref="Extent"/> representing the height.</value>
		public Extent Extent
		{
			get { return _extent; }
		}

		/// <summary>
		/// Gets an <see cref="ExtentRule"/> describing how to interpret the <see cref="Extent"/> when calculating the height of the associated row.
		/// </summary>
		/// <value>An <see cref="ExtentRule"/> describing how to interpret the <see cref="Extent"/> when calculating the height of the associated row.</value>
		public ExtentRule Rule
		{
			get { return _rule; }
		}

		#endregion // Non-Static

		#region Methods

		/// <summary>
		/// Serializes this value.
		/// </summary>
		/// <param name="formatProvider">The format provider.</param>
		/// <returns>A string with the value of the current instance converted to its equivalent string representation.</returns>
		internal string Serialize(IFormatProvider formatProvider)
		{
			// Persisted text has three forms: "auto", "atleast " followed by the extent, or the
			// extent alone for Exact. TryParse reads all three.
			if (_rule == ExtentRule.Auto)
				return "auto";    // This is not localized because it's used for persistence.

			string heightValue = _extent.Serialize(formatProvider);

			if (_rule == ExtentRule.AtLeast)
				return string.Format("atleast {0}", heightValue);

			return heightValue;
		}

		internal static bool TryParse(string value, IFormatProvider formatProvider, out TableRowHeight result)
		{
			// The result is reset up front so every false return still leaves a valid Auto height
			// in the out parameter.
			result = new TableRowHeight(new Extent(0, ExtentUnitType.Percentage), ExtentRule.Auto);
			if (String.IsNullOrWhiteSpace(value))
				return false;

			// Lower-casing makes the keywords case-insensitive, so "Auto" from ToString also
			// parses.
			value = value.Trim().ToLowerInvariant();

			if (value == "auto")    // This is not localized because it's used for persistence.
				return true;

			ExtentRule rule = ExtentRule.Exact;
			// Length must exceed 7 so "atleast" alone, with no extent after it, falls through to
			// Extent.TryParse and fails instead of producing an empty extent.
			if (value.Length > 7 && value.Substring(0, 7) == "atleast") // This is not localized because it's used for persistence.
			{
				rule = ExtentRule.AtLeast;
				// The remaining text keeps its leading space, for example "atleast 2in" leaves "
				// 2in" for Extent.TryParse.
				value = value.Substring(7);
			}

			Extent extent;
			// Negative extents, and Exact extents below one twip, are refused here so the
			// constructor is not reached with them.
			if (Extent.TryParse(value, formatProvider, out extent) && extent.Emus >= 0 &&
				(rule != ExtentRule.Exact || extent.Twips >= 1))
			{
				result = new TableRowHeight(extent, rule);
				return true;
			}

			return false;
		}
		#endregion // Methods

		#region Equals

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <param name="other">An object to compare with this object.</param>
		/// <returns>true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.</returns>
		public bool Equals(TableRowHeight other)
		{
			return this == other;
		}

		/// <summary>
		/// Gets the hash code of the current instance.
		/// </summary>
		/// <returns>An integer representing the hash code of the current instance.</returns>
		public override int GetHashCode()
		{
			// XOR of the two hashes keeps equal values equal in hash, matching the == operator
			// that compares both fields.
			return _extent.GetHashCode() ^ _rule.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current instance.
		/// </summary>
		/// <param name="obj">The System.Object to compare with the current instance.</param>
		/// <returns>true if the specified System.Object is equal to the current instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			return obj is TableRowHeight && this == (TableRowHeight)obj;
		}

		/// <summary>
		/// Determines whether two <see cref="TableRowHeight"/> structures are equal.
		/// </summary>
		/// <param name="height1">The first <see cref="TableRowHeight"/> to compare.</param>
		/// <param name="height2">The second <see cref="TableRowHeight"/> to compare.</param>
		/// <returns>true if <paramref name="height1"/> and <paramref name="height2"/> have an equal <see cref="Extent"/> value and <see cref="Rule"/>; otherwise, false.</returns>
		public static bool operator ==(TableRowHeight height1, TableRowHeight height2)
		{
			return height1._extent == height2._extent && height1._rule == height2._rule;
		}

		/// <summary>
		/// Determines whether two <see cref="TableRowHeight"/> structures are not equal.
		/// </summary>
		/// <param name="height1">The first <see cref="TableRowHeight"/> to compare.</param>
		/// <param name="height2">The second <see cref="TableRowHeight"/> to compare.</param>
		/// <returns>true if <paramref name="height1"/> and <paramref name="height2"/> do not have an equal <see cref="Extent"/> and <see cref="Rule"/> values; otherwise, false.</returns>
		public static bool operator !=(TableRowHeight height1, TableRowHeight height2)
		{
			return !(height1 == height2);
		}
		#endregion // Equals

		#region ToString

		/// <summary>
		/// Retrieves the string representation of this instance.
		/// </summary>
		/// <returns>A string that represents this instance.</returns>
		public override string ToString()
		{
			// ToString is for display only and does not use the lower-case persisted format that
			// Serialize writes.
			if (_rule == ExtentRule.Auto)
				return "Auto";

			return String.Format("{0} {1}", _rule, _extent);
		}
		#endregion // ToString

		#region TableRowHeightConverter
		internal class TableRowHeightConverter : System.ComponentModel.TypeConverter
		{
			public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
			{
				if (sourceType == typeof(string))
					return true;

				return base.CanConvertFrom(context, sourceType);
			}

			public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(string))
					return true;

				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				string s = value as string;
				if (s != null)
				{
					TableRowHeight result;
					// When parsing fails, the base ConvertFrom is called, which throws a
					// NotSupportedException instead of returning a default.
					if (TryParse(s, culture, out result))
						return result;
				}

				return base.ConvertFrom(context, culture, value);
			}

			public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				// Uses Serialize rather than ToString so the string form round-trips through
				// ConvertFrom.
				if (value is TableRowHeight && destinationType == typeof(string))
					return ((TableRowHeight)value).Serialize(culture);

				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
		#endregion //TableRowHeightConverter

	}

}
