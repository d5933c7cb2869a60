using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Contains line spacing information.
    /// </summary>
    [TypeConverter(typeof(LineSpacingConverter))]
    public struct LineSpacing : IEquatable<LineSpacing>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSpacing"/> structure.
        /// </summary>
        /// <param name="extent">Height of a line.</param>
        /// <param name="rule">Line spacing rule.</param>
        public LineSpacing(Extent extent, ExtentRule rule)
        {
            // A line spacing holds either an extent with a rule or a line factor, never both.
            // Negative extents are rejected here, and TryParse filters them out first so parsing
            // never throws on this check.
            CoreUtilities.ValidateIsNotNegative(extent.Twips, "extent");

            // Only AtLeast and Exact may carry an extent. Auto is expressed through the line
            // factor constructor instead.
            if (rule != ExtentRule.AtLeast &&
                rule != ExtentRule.Exact)
            {
                throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidLineSpacing"));
            }

            _extent = extent;
            _rule = rule;
            _lineFactor = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSpacing"/> structure.
        /// </summary>
        /// <param name="lineFactor">How many times the height of a line should be used to calculate line spacing.</param>
        public LineSpacing(Single lineFactor)
        {
            // The factor must be finite and non-negative because CalculateLineHeight multiplies
            // the font height by it.
            CoreUtilities.ValidateIsNotNegative(lineFactor, "lineFactor");
            CoreUtilities.ValidateIsNotInfinity(lineFactor);
            CoreUtilities.ValidateIsNotNan(lineFactor);

            _extent = null;
            _lineFactor = lineFactor;
            _rule = ExtentRule.Auto;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Serves a hash function for a particular type.
        /// <see cref="Object.GetHashCode"/> for more information.
        /// </summary>
        public override int GetHashCode()
        {
            // Combines the same three fields that == compares, so equal values always hash alike.
            return _lineFactor.GetHashCode() ^ _extent.GetHashCode() ^ _rule.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance and specified <see cref="LineSpacing"/> structure have the same value.
        /// </summary>
        /// <param name="obj">A <see cref="LineSpacing"/> structure to compare to this instance.</param>
        /// <returns>True if the values of those structures are the same, otherwise it returns false.</returns>
        public override bool Equals(object obj)
        {
            return obj is LineSpacing && this == (LineSpacing)obj;
        }

        /// <summary>
        /// Determines whether specified <see cref="LineSpacing"/> structures have the same value.
        /// </summary>
        /// <param name="spacing1">A <see cref="LineSpacing"/> structure to compare.</param>
        /// <param name="spacing2">A <see cref="LineSpacing"/> structure to compare.</param>
        /// <returns>True if the values of those structures are the same, otherwise it returns false.</returns>
        public static bool operator ==(LineSpacing spacing1, LineSpacing spacing2)
        {
            return 
                spacing1._extent == spacing2._extent &&
                spacing1._lineFactor == spacing2._lineFactor &&
                spacing1._rule == spacing2._rule;
        }

        /// <summary>
        /// Determines whether specified <see cref="LineSpacing"/> structures have the different value.
        /// </summary>
        /// <param name="spacing1">A <see cref="LineSpacing"/> structure to compare.</param>
        /// <param name="spacing2">A <see cref="LineSpacing"/> structure to compare.</param>
        /// <returns>True if the values of those structures are different, otherwise it returns false.</returns>
        public static bool operator !=(LineSpacing spacing1, LineSpacing spacing2)
        {
            return !(spacing1 == spacing2);
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents this <see cref="LineSpacing"/> structure.
        /// </summary>
        public override string ToString()
        {
            if (_extent != null)
            {
                return string.Format("{0} {1}", _rule, _extent.Value);
            }

            if (_lineFactor != null)
            {
                return string.Format("{0} times the height of a line.", _lineFactor.Value);
            }

            return _rule.ToString();
        }

        #endregion //Methods

        #region Properties

        /// <summary>
        /// Returns the height of a line, or null if line spacing is specified as a line factor.
        /// </summary>
        public Extent? Extent
        {
            get
            {
                return _extent;
            }
        }

        /// <summary>
        /// Returns how many times the height of a line is used, or null if line spacing is specified as a height.
        /// </summary>
        public Single? LineFactor
        {
            get
            {
                return _lineFactor;
            }
        }

        /// <summary>
        /// Returns the line spacing rule.
        /// </summary>
        public ExtentRule Rule
        {
            get
            {
                return _rule;
            }
        }

        #endregion //Properties

        #region Internal Methods

        /// <summary>
        /// Returns the height one line takes for the given font. AtLeast uses the extent only when
        /// it exceeds the font height: 20 px against a 16 px font gives 20, but 12 px gives 16.
        /// Exact returns the extent even when it is smaller than the font, which is what clips tall
        /// content. Auto with a factor of 1.5 on a 16 px font gives 24 logical pixels. A case whose
        /// field is missing falls back to the font height.
        /// </summary>
        internal Extent CalculateLineHeight(FontSpecification font)
        {
            switch (_rule)
            {
                case ExtentRule.AtLeast:
                    if (_extent != null && _extent.Value > font.Height)
                    {
                        return _extent.Value;
                    }

                    break;
                case ExtentRule.Exact:
                    if (_extent != null)
                    {
                        return _extent.Value;
                    }

                    break;
                case ExtentRule.Auto:
                    if (_lineFactor != null)
                    {
                        return new Extent(font.Height.LogicalPixels * _lineFactor.Value, ExtentUnitType.LogicalPixel);
                    }

                    break;
            }

            return font.Height;
        }

        /// <summary>
        /// Writes the form TryParse reads back. A factor of 1.0 becomes single and 2.0 becomes
        /// double. Other factors become the number followed by x, so 1.5 gives 1.5x. The Auto rule
        /// without a factor becomes auto. AtLeast becomes atleast followed by the extent, and Exact
        /// becomes the bare extent.
        /// </summary>
        internal string Serialize(IFormatProvider formatProvider)
        {           
            if (_lineFactor != null)
            {
                if (_lineFactor == 1.0f)
                {
                    return SingleLiteral;
                }

                if (_lineFactor == 2.0f)
                {
                    return DoubleLiteral;
                }

                return string.Format("{0}x", _lineFactor.Value.ToString(formatProvider));
            }
            else if (_rule == ExtentRule.Auto)
            {
                return "auto";
            }
            else
            {
                string extent = _extent.Value.Serialize(formatProvider);

                if (_rule == ExtentRule.AtLeast)
                {
                    return string.Format("atleast {0}", extent);
                }

                return extent;
            }
        }

        #region TryParse

        internal static bool TryParse(String value, IFormatProvider formatProvider, out LineSpacing result)
        {
            // On failure the out value is single spacing, not a default struct.
            result = new LineSpacing(1.0f);

            if (string.IsNullOrWhiteSpace(value) == true)
            {
                return false;
            }

            // Trimming and lower-casing make the keywords case-insensitive, so Single and DOUBLE
            // also match.
            value = value.Trim().ToLowerInvariant();

            // Line factor:
            if (value == "auto")
            {
                result = new LineSpacing();
                return true;
            }

            if (value == SingleLiteral)
            {
                result = new LineSpacing(1.0f);
                return true;
            }

            if (value == DoubleLiteral)
            {
                result = new LineSpacing(2.0f);
                return true;
            }

            // Indexing is safe because the string is never empty after the whitespace check and
            // Trim. The keyword checks run first so single and double are never read as numbers.
            // An x suffix that fails to parse falls through to the extent parsing below rather
            // than returning false.
            if (value[value.Length - 1] == 'x')
            {
                Single lineFactor;

                // No sign or exponent style is allowed, so a negative factor fails here instead of
                // throwing in the constructor. Trailing white is allowed, so 1.5 x parses.
                if (Single.TryParse(value.Substring(0, value.Length - 1), NumberStyles.AllowTrailingWhite | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, formatProvider, out lineFactor) == true)
                {
                    result = new LineSpacing(lineFactor);
                    return true;
                }
            }

            // Height:
            ExtentRule rule = ExtentRule.Exact;

            // The prefix is taken only when something follows it. The bare word atleast reaches
            // Extent.TryParse unchanged.
            if (value.Length > AtLeastLiteral.Length && value.Substring(0, AtLeastLiteral.Length) == AtLeastLiteral)
            {
                rule = ExtentRule.AtLeast;
                value = value.Substring(AtLeastLiteral.Length);
            }

            Extent extent;

            // Rejecting negative extents here keeps the constructor's non-negative check from
            // throwing during parsing.
            if (Infragistics.Documents.RichText.Extent.TryParse(value, formatProvider, out extent) == true && extent.Emus >= 0.0)
            {
                result = new LineSpacing(extent, rule);
                return true;
            }

            return false;
        }

        #endregion //TryParse

        #endregion //Internal Methods

        #region Constants

        internal const string AtLeastLiteral = "atleast";
        internal const string SingleLiteral  = "single";
        internal const string DoubleLiteral  = "double";

        #endregion //Constants

        #region Private Members

        private readonly Extent?   _extent;
        private readonly ExtentRule _rule;
        private readonly Single?    _lineFactor;

        #endregion //Private Members

        #region IEquatable<LineSpacing> Members

        /// <summary>
        /// Indicates whether the current <see cref="LineSpacing"/> object is equal to another <see cref="LineSpacing"/> object.
        /// <see cref="IEquatable&lt;LineSpacing&gt;.Equals"/> for more information.
        /// </summary>
        /// <param name="other">An <see cref="LineSpacing"/> object to compare with this object.</param>
        public bool Equals(LineSpacing other)
        {
            return this == other;
        }

        #endregion //IEquatable<LineSpacing> Members
    }

    /// <summary>
    /// Lets TypeDescriptor-based consumers convert LineSpacing to and from strings through TryParse
    /// and Serialize, using the supplied culture.
    /// </summary>
    internal class LineSpacingConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(String))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(String))
            {
                return true;
            }

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            String stringValue = value as String;

            if (stringValue != null)
            {
                LineSpacing result;

                if (LineSpacing.TryParse(stringValue, culture, out result) == true)
                {
                    return result;
                }
            }

            // Unparsable strings and other source types go to the base converter, which raises the
            // standard conversion error.
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is LineSpacing && destinationType == typeof(String))
            {
                return ((LineSpacing)value).Serialize(culture);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
