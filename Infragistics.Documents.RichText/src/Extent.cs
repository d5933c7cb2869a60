using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Horizontal or vertical dimension of an object.
	/// </summary>
	/// <remarks>
	/// <p class="body">This is an immutable struct</p>
	/// </remarks>
	[TypeConverter(typeof(Extent.ExtentConverter))]
[DebuggerDisplay("{Twips} twips, {LogicalPixels} pixels, {Points} pts, {Inches} inches, {Millimeters} millimeters")]
	public struct Extent : IEquatable<Extent>, IComparable<Extent>
	{
		/// <summary>
		/// Width of one device pixel measured in logical pixels; 1 means one device pixel per
		/// logical pixel.
		/// </summary>
		private static double _LogicalToDevicePixelFactor;

		private static double _HalfLogicalToDevicePixelFactor;

		private static Extent _LayoutPaddingX;

		private static Extent _LayoutPaddingY;

		// All the work is done in EMUs for accuracy.
		private long _extentInEmus;

		/// <summary>
		/// Conversion factors all share the EMU base, e.g. 1 inch = 914400 EMUs = 1440 twips x 635
		/// = 72 points x 12700 = 96 pixels x 9525.
		/// </summary>
		internal const double EmusPerTwip = 635;
		internal const double EmusPerInch = 914400;
		internal const double EmusPerCentimeter = 360000;
		internal const double EmusPerMillimeter = 36000;
		internal const double EmusPerPoint = 12700;
		internal const double EmusPerPixel = 9525;

		/// <summary>
		/// Suffixes recognized by TryParse; the order in which TryParse tests them matters because
		/// some contain others.
		/// </summary>
		internal const string UnitsTwips = "twip";
		internal const string UnitsTwips2 = "twips";
		internal const string UnitsTwips3 = "tw";
		internal const string UnitsInches = "in";
		internal const string UnitsCentimeters = "cm";
		internal const string UnitsMillimeters = "mm";
		internal const string UnitsPoints = "pt";
		internal const string UnitsPoints2 = "pts";
		internal const string UnitsPicas = "pc";
		internal const string UnitsPixels = "px";
		internal const string UnitsEmus = "emu";
		internal const string UnitsEmus2 = "emus";

		/// <summary>
		/// The layout padding depends on the pixel factor, so both factors must be set before
		/// InitializeLayoutPadding runs.
		/// </summary>
		static Extent()
		{
			_LogicalToDevicePixelFactor = 1;
			_HalfLogicalToDevicePixelFactor = 0.5;
			InitializeLayoutPadding();
		}

		// for internal use; doesn't critically limit its range with the obvious corollary consequence
		// of data loss in mathematical operations.
		private Extent(long extentInEmus)
		{
			this._extentInEmus = extentInEmus;
		}

		/// <summary>
		/// Initializes an instance of <see cref="Extent"/>
		/// </summary>
		/// <param name="value">Dimension value</param>
		/// <param name="unitType">Units specified in value. The Extent structure will store the value is units of 1/635 twips. If the original numeric value had more precision than twips (such as a shape's left position specified in inches with 3 decimal points) then conversion to Extent type may lose precision.</param>
		public Extent(double value, ExtentUnitType unitType = ExtentUnitType.Twips)
		{
			CoreUtilities.ValidateIsNotInfinity(value);
			CoreUtilities.ValidateIsNotNan(value);
			switch (unitType)
			{
				case ExtentUnitType.Centimeters:
					// Each unit is scaled to EMUs and rounded half away from zero, e.g. 1.5 twips
					// = 952.5 EMUs, stored as 953.
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerCentimeter);
					break;
				case ExtentUnitType.Emus:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value);
					break;
				case ExtentUnitType.Inches:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerInch);
					break;
				case ExtentUnitType.LogicalPixels:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerPixel);
					break;
				case ExtentUnitType.Millimeters:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerMillimeter);
					break;
				case ExtentUnitType.Points:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerPoint);
					break;
				case ExtentUnitType.Twips:
					this._extentInEmus = (long)Utilities.MidpointRoundingAwayFromZero(value * EmusPerTwip);
					break;
				default:
					// Reaching this line means unitType is not a defined member of the
					// enumeration.
					throw new ArgumentException("unitType");
			}
		}

		/// <summary>
		/// Gets a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			return this._extentInEmus.GetHashCode();
		}

		/// <summary>
		/// Indicates whether this instance and a specified <see cref="Object"/> are equal.
		/// </summary>
		/// <param name="obj">Another <see cref="Object"/> instance, or a null reference</param>
		/// <returns>true if <paramref name="obj"/> is an <see cref="Extent"/> and has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			return obj is Extent && this == (Extent)obj;
		}

		/// <summary>
		/// Adds two instances of <see cref="Extent"/>
		/// </summary>
		/// <param name="extent1">Instance on the left hand side of the '+' operator</param>
		/// <param name="extent2">Instance on the right hand side of the '+' operator</param>
		/// <returns>A new <see cref="Extent"/> with the value <paramref name="extent2"/> added to <paramref name="extent1"/></returns>
		public static Extent operator +(Extent extent1, Extent extent2)
		{
			// The sum goes through the double constructor, so a long result larger than 2^53 EMUs
			// loses precision.
			return new Extent(extent1._extentInEmus + extent2._extentInEmus, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Returns the specified <see cref="Extent"/> (unary plus).
		/// </summary>
		/// <param name="extent">The extent</param>
		/// <returns>The unmodified extent</returns>
		public static Extent operator +(Extent extent)
		{
			return extent;
		}

		/// <summary>
		/// Subtracts two instances of <see cref="Extent"/>
		/// </summary>
		/// <param name="extent">Instance on the left hand side of the '-' operator</param>
		/// <param name="other">Instance on the right hand side of the '-' operator</param>
		/// <returns>A new <see cref="Extent"/> with the value <paramref name="other"/> subtracted from <paramref name="extent"/></returns>
		public static Extent operator -(Extent extent, Extent other)
		{
			return new Extent(extent._extentInEmus - other._extentInEmus, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Returns the negation of an <see cref="Extent"/> object.
		/// </summary>
		/// <param name="extent">The extent</param>
		/// <returns>A new instance whose value has been negated (unary minus).</returns>
		public static Extent operator -(Extent extent)
		{
			return new Extent(-extent._extentInEmus, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Performs a greater than (&gt;) comparison.
		/// </summary>
		public static bool operator >(Extent extent, Extent other)
		{
			return extent.CompareTo(other) > 0;
		}

		/// <summary>
		/// Performs a less than comparison.
		/// </summary>
		public static bool operator <(Extent extent, Extent other)
		{
			return extent.CompareTo(other) < 0;
		}

		/// <summary>
		/// Performs a less than or equal to comparison.
		/// </summary>
		public static bool operator <=(Extent extent, Extent other)
		{
			return extent.CompareTo(other) <= 0;
		}

		/// <summary>
		/// Performs a greater than or equal to comparison.
		/// </summary>
		public static bool operator >=(Extent extent, Extent other)
		{
			return extent.CompareTo(other) >= 0;
		}

		/// <summary>
		/// Determines whether instances of <see cref="Extent"/> are equal
		/// </summary>
		/// <param name="extent1">Instance on the left hand side of the '=' operator</param>
		/// <param name="extent2">Instance on the right hand side of the '=' operator</param>
		public static bool operator ==(Extent extent1, Extent extent2)
		{
			return extent1._extentInEmus == extent2._extentInEmus;
		}

		/// <summary>
		/// Determines whether instances of <see cref="Extent"/> are not equal
		/// </summary>
		/// <param name="extent1">Instance on the left hand side of the '!=' operator</param>
		/// <param name="extent2">Instance on the right hand side of the '!=' operator</param>
		public static bool operator !=(Extent extent1, Extent extent2)
		{
			return !(extent1 == extent2);
		}

		/// <summary>
		/// Multiplication operator for Extent and double
		/// </summary>
		/// <param name="extent">An Extent value</param>
		/// <param name="value">A double value</param>
		/// <returns>A new <see cref="Extent"/> whose value is extent * value</returns>
		public static Extent operator *(Extent extent, double value)
		{
			// The product is rounded back to whole EMUs, e.g. 3 EMUs x 0.5 = 1.5, stored as 2.
			return new Extent(extent._extentInEmus * value, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Multiplication operator for Extent and double
		/// </summary>
		/// <param name="value">A double value</param>
		/// <param name="extent">An Extent value</param>
		/// <returns>A new <see cref="Extent"/> whose value is value * extent</returns>
		public static Extent operator *(double value, Extent extent)
		{
			return new Extent(value * extent._extentInEmus, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Division operator for Extent and double
		/// </summary>
		/// <param name="extent">An Extent value</param>
		/// <param name="value">A double value</param>
		/// <returns>A new <see cref="Extent"/> whose value is extent / value</returns>
		public static Extent operator /(Extent extent, double value)
		{
			// Dividing by zero yields an infinity, which the constructor's validation rejects.
			return new Extent(extent._extentInEmus / value, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Division operator for Extent and double
		/// </summary>
		/// <param name="value">A double value</param>
		/// <param name="extent">An Extent value</param>
		/// <returns>A new <see cref="Extent"/> whose value is value / extent</returns>
		public static Extent operator /(double value, Extent extent)
		{
			// This gives value divided by the EMU count, not by the extent in any display unit,
			// and the result is itself stored as EMUs.
			return new Extent(value / extent._extentInEmus, ExtentUnitType.Emus);
		}

		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns>A string representation.</returns>
		public override string ToString()
		{
			return string.Format("{0} twips, {1} pixels", this.Twips, this.LogicalPixels);
		}

		/// <summary>
		/// Gets the value in centimeters.
		/// </summary>
		public double Centimeters { get { return (double)this._extentInEmus / EmusPerCentimeter; } }

		/// <summary>
		/// Gets the value in inches.
		/// </summary>
		public double Inches { get { return (double)this._extentInEmus / EmusPerInch; } }

		/// <summary>
		/// Gets the value in English Metric Units (EMUs).
		/// </summary>
		public double Emus { get { return (double)this._extentInEmus; } }

		/// <summary>
		/// Gets the value in logical pixels; this is a 1/96 inches.
		/// </summary>
		public double LogicalPixels { get { return (double)this._extentInEmus / EmusPerPixel; } }

		/// <summary>
		/// Gets the value in millimeters.
		/// </summary>
		public double Millimeters { get { return (double)this._extentInEmus / EmusPerMillimeter; } }

		/// <summary>
		/// Gets the value in points; this is a 1/72 inches.
		/// </summary>
		public double Points { get { return (double)this._extentInEmus / EmusPerPoint; } }

		/// <summary>
		/// Gets the value in twips; this is a 1/1440 inches.
		/// </summary>
		public double Twips { get { return (double)this._extentInEmus / EmusPerTwip; } }

		/// <summary>
		/// Always half of LogicalToDevicePixelFactor; the setter keeps the two in step.
		/// </summary>
		internal static double HalfLogicalToDevicePixelFactor { get { return _HalfLogicalToDevicePixelFactor; } }

		internal double IntegralDevicePixels { get { return RoundToIntegralDevicePixel(this.LogicalPixels); } }

		internal static Extent LayoutPaddingX { get { return _LayoutPaddingX; } }

		internal static Extent LayoutPaddingY { get { return _LayoutPaddingY; } }

		/// <summary>
		/// Setting this also recomputes the half factor and the layout padding, so all three stay
		/// consistent.
		/// </summary>
		internal static double LogicalToDevicePixelFactor
		{
			get
			{
				return _LogicalToDevicePixelFactor;
			}
			set
			{
				// The lock covers only the setter; the getters read the fields without taking it.
				lock (typeof(IEquatable<Extent>))
				{
					_LogicalToDevicePixelFactor = value;
					_HalfLogicalToDevicePixelFactor = value / 2d;
					InitializeLayoutPadding();
				}
			}
		}

		/// <summary>
		/// Compares this instance to a specified object.
		/// </summary>
		/// <param name="other">An <see cref="Extent"/> to compare to this instance.</param>
		/// <returns>An integer whose sign is the sign of the subtraction of the two <see cref="Extent"/> values.</returns>
		public int CompareTo(Extent other)
		{
			return this._extentInEmus.CompareTo(other._extentInEmus);
		}

		/// <summary>
		/// Returns the larger of two instances of <see cref="Extent"/>
		/// </summary>
		public static Extent Max(Extent value1, Extent value2)
		{
			// Uses the private long constructor, so no rounding or validation happens here.
			return new Extent(Math.Max(value1._extentInEmus, value2._extentInEmus));
		}

		/// <summary>
		/// Returns the smaller of two instances of <see cref="Extent"/>
		/// </summary>
		public static Extent Min(Extent value1, Extent value2)
		{
			return new Extent(Math.Min(value1._extentInEmus, value2._extentInEmus));
		}

		/// <summary>
		/// Snaps the origin to device pixels and adds dpiOffset, then shrinks each size by twice
		/// the shift. For example, with a factor of 1, X = 10.3 moves to 10, so the width shrinks
		/// by 2 x (-0.3), which grows it by 0.6, before it is rounded.
		/// </summary>
		internal static Rect AlignRectToDevicePixelBoundaries(Rect rect, Point dpiOffset)
		{
			double x = RoundToIntegralDevicePixel(rect.X) + dpiOffset.X;
			double y = RoundToIntegralDevicePixel(rect.Y) + dpiOffset.Y;

			// calculate how much the left and top were moved
			double left = x - rect.X;
			double top = y - rect.Y;

			// shrink the width and height by twice the left/top alignment
			return new Rect(x, y, RoundToIntegralDevicePixel(rect.Width - 2 * left), RoundToIntegralDevicePixel(rect.Height - 2 * top));
		}

		internal static Rect? AlignRectToDevicePixelBoundaries(Rect? rect, Point dpiOffset)
		{
			if (!rect.HasValue)
				return null;

			return AlignRectToDevicePixelBoundaries(rect.Value, dpiOffset);
		}

		/// <summary>
		/// Returns the amount to add to value so that it lands on a multiple of the device pixel
		/// factor. With a factor of 1.25 and value 3, the remainder is 0.5, which is below the half
		/// of 0.625, so the method returns -0.5 and the result is 2.5.
		/// </summary>
		internal static double CalculateDpiOffsetAdjustment(double value, bool alwaysRoundUp = false)
		{
			// The % operator keeps the sign of value, so negative inputs give negative remainders.
			double remainder = value % _LogicalToDevicePixelFactor;

			// don't adjust anything that is close to a device pixel
			if (CoreUtilities.AreClose(remainder, 0))
				return 0;

			// A remainder that is nearly a whole pixel counts as already aligned.
			if (CoreUtilities.AreClose(Math.Abs(remainder), _LogicalToDevicePixelFactor))
				return 0;

			// if we aren't allowed to round up then we always round down
			if (alwaysRoundUp == false)
			{
				// in order to determine round up or down for non-zero remainders we just
				// see if the difference is greater than half which is that threshold we
				// need to cross if we were to go to either the next pixel or lower
				if (Math.Abs(remainder) < _HalfLogicalToDevicePixelFactor)
					return -remainder;

				// Rounds away from zero to the next pixel boundary. With a factor of 1 and
				// remainder -0.7, the method returns -1 + 0.7 = -0.3.
				return Math.Sign(remainder) * _LogicalToDevicePixelFactor - remainder;
			}

			// otherwise get the least amt that we can add that will result in rounding up
			if (remainder < 0)
				return -remainder;

			// With alwaysRoundUp set, a positive remainder moves up to the next boundary. A
			// negative remainder is cancelled, which moves the value up toward zero.
			return _LogicalToDevicePixelFactor - remainder;
		}

		/// <summary>
		/// A null second value is ignored. When the two are equal, the second value is returned.
		/// </summary>
		internal static Extent Max(Extent extent1, Extent? extent2)
		{
			// return the first if the second isn't filled	
			if (!extent2.HasValue)
				return extent1;

			// if the first if bigger return it
			if (extent1 > extent2)
				return extent1;

			return extent2.Value;
		}

		internal static Extent Min(Extent extent1, Extent? extent2)
		{
			// return the first if the second isn't filled			
			if (!extent2.HasValue || extent1 < extent2)
				return extent1;

			return extent2.Value;
		}

		internal static Extent RoundToIntegralDevicePixelExtent(Extent value, int? minValue = null)
		{
			return RoundToIntegralDevicePixelExtent(value.LogicalPixels, minValue);
		}

		internal static Extent RoundToIntegralDevicePixelExtent(double value, int? minValue = null)
		{
			return new Extent(RoundToIntegralDevicePixel(value, minValue), ExtentUnitType.LogicalPixels);
		}

		internal static double RoundToIntegralDevicePixel(double value, int? minValue = null)
		{
			// minValue acts as a lower bound applied before rounding, so the result can still
			// round below it when the factor is not 1.
			if (minValue.HasValue)
				return RoundToIntegralDevicePixel(Math.Max(value, minValue.Value));

			return RoundToIntegralDevicePixel(value);
		}

		internal static double RoundToIntegralDevicePixel(double value)
		{
			return value + CalculateDpiOffsetAdjustment(value);
		}

		internal string Serialize(IFormatProvider formatProvider)
		{
			// NOTE: we should return the value in points as that is the default unit for office docs
			return string.Format("{0}{1}", this.Points.ToString(formatProvider), UnitsPoints);
		}

		/// <summary>
		/// A bare number is read as points. Otherwise the first suffix found by the fixed order
		/// below decides the unit. Null, empty or unrecognized input returns false and leaves
		/// result at zero.
		/// </summary>
		internal static bool TryParse(string value, IFormatProvider formatProvider, out Extent result)
		{
			result = new Extent(0);

			if (string.IsNullOrEmpty(value))
				return false;

			value = value.Trim();

			double numericValue;
			NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
			if (double.TryParse(value, styles, formatProvider, out numericValue))
			{
				// The value is considered the point size unless unit suffixes are used.
				//
				result = new Extent(numericValue, ExtentUnitType.Points);
				return true;
			}
			else
			{
				value = value.ToLowerInvariant();

				double multiplier = 1;
				string suffixString = null;
				ExtentUnitType extentUnitType = ExtentUnitType.Points;

				// "pts" must be tested before "pt", and "twips" before "twip" and "tw", or the
				// longer suffix would be split only partly and the number would fail to parse.
				if (value.Contains(UnitsPoints2))
					suffixString = UnitsPoints2;
				else if (value.Contains(UnitsPoints))
					suffixString = UnitsPoints;
				else if (value.Contains(UnitsPicas))
				{
					suffixString = UnitsPicas;
					multiplier = 12;
				}
				else if (value.Contains(UnitsTwips2))
				{
					suffixString = UnitsTwips2;
					extentUnitType = ExtentUnitType.Twips;
				}
				else if (value.Contains(UnitsTwips))
				{
					suffixString = UnitsTwips;
					extentUnitType = ExtentUnitType.Twips;
				}
				else if (value.Contains(UnitsTwips3))
				{
					suffixString = UnitsTwips3;
					extentUnitType = ExtentUnitType.Twips;
				}
				else if (value.Contains(UnitsInches))
				{
					suffixString = UnitsInches;
					extentUnitType = ExtentUnitType.Inches;
				}
				else if (value.Contains(UnitsCentimeters))
				{
					suffixString = UnitsCentimeters;
					extentUnitType = ExtentUnitType.Centimeters;
				}
				else if (value.Contains(UnitsMillimeters))
				{
					suffixString = UnitsMillimeters;
					extentUnitType = ExtentUnitType.Millimeters;
				}
				else if (value.Contains(UnitsPixels))
				{
					suffixString = UnitsPixels;
					extentUnitType = ExtentUnitType.LogicalPixels;
				}
				else if (value.Contains(UnitsEmus2))
				{
					suffixString = UnitsEmus2;
					extentUnitType = ExtentUnitType.Emus; // emus
				}
				else if (value.Contains(UnitsEmus))
				{
					suffixString = UnitsEmus;
					extentUnitType = ExtentUnitType.Emus; // emus
				}
				else
					return false;

				// The split must leave exactly one piece. A suffix that appears in the middle, or
				// twice, gives two pieces and the parse fails.
				var matches = value.Split(new string[] { suffixString }, StringSplitOptions.RemoveEmptyEntries);
				if (matches.Length == 1 && double.TryParse(matches[0], styles, formatProvider, out numericValue))
				{
					result = new Extent(numericValue * multiplier, extentUnitType);
					return true;
				}
				else
					return false;
			}
		}

		/// <summary>
		/// The padding is 6 points, which is 8 logical pixels, rounded to whole device pixels. It
		/// is recomputed whenever the pixel factor changes.
		/// </summary>
		private static void InitializeLayoutPadding()
		{
			// get the layout padding of 6 points rounded to whole device pixels
			_LayoutPaddingY = _LayoutPaddingX = RoundToIntegralDevicePixelExtent(new Extent(6, ExtentUnitType.Points));
		}


		internal class ExtentConverter : TypeConverter
		{
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				if (sourceType == typeof(string))
				{
					return true;
				}
				return base.CanConvertFrom(context, sourceType);
			}

			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(string))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				string text = value as string;
				if (text != null)
				{
					Extent result;
					// If parsing fails, the base converter is used, which throws for strings.
					if (Extent.TryParse(text, culture, out result))
						return result;
				}
				return base.ConvertFrom(context, culture, value);
			}

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if (value is Extent && destinationType == typeof(string))
				{
					Extent wh = (Extent)value;

					// The output is always in points with a "pt" suffix, so it can be parsed back
					// by TryParse.
					return wh.Serialize(culture);
				}

				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		#region IEquatable<Extent> Members

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		public bool Equals(Extent other)
		{
			return other == this;
		}

		#endregion //IEquatable<Extent> Members

		#region IComparable<Extent> Members

		int IComparable<Extent>.CompareTo(Extent other)
		{
			return ((IComparable)this._extentInEmus).CompareTo(other._extentInEmus);
		}

		#endregion //IComparable<Extent> Members
	}
}
