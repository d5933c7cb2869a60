using System;
using System.Globalization;
using System.ComponentModel;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Paragraph vertical spacing for before or after paragraph. 
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// Set 'Auto' to set this property to automatically or to determine required spacing by the layout engine.
    /// </para>
    /// <para class="body">
    /// Set <see cref="Extent"/> to specify extra space (in point) that should be added before
    /// (or after) a paragraph.
    /// </para>
    /// <para class="body">
    /// Set <see cref="LinePercent"/> to specify how many percents from text height should be used as additional spacing.
    /// Use value 50 to set half a text height in points. 
    /// </para>
    /// </remarks>
    [TypeConverter(typeof(ParagraphVerticalSpacingConverter))]
    public struct ParagraphVerticalSpacing : IEquatable<ParagraphVerticalSpacing>
    {
        #region Constructors

        /// <summary>
        /// Builds the Auto value. Both fields are null, which is exactly what IsAuto tests, so
        /// default(ParagraphVerticalSpacing) is Auto as well.
        /// </summary>
        private ParagraphVerticalSpacing(bool isAuto)
        {
            _extent      = null;
            _linePercent = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphVerticalSpacing"/> structure.
        /// </summary>
        /// <param name="extent">Absolute height of space.</param>
        public ParagraphVerticalSpacing(Extent extent)
        {
            // Negative extents are rejected. TryParse filters them out first, so parsing does not
            // throw here.
            CoreUtilities.ValidateIsNotNegative(extent.Twips, "extent");

            _extent      = extent;
            _linePercent = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphVerticalSpacing"/> structure.
        /// </summary>
        /// <param name="linePercent">Height of space in percentages of current line height.</param>
        public ParagraphVerticalSpacing(int linePercent)
        {
            // Only negatives are rejected, so values above 100 percent are accepted.
            CoreUtilities.ValidateIsNotNegative(linePercent, "linePercent");

            _extent      = null;
            _linePercent = linePercent;
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// Serves a hash function for a particular type.
        /// <see cref="Object.GetHashCode"/> for more information.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses the same two fields as ==, so equal values hash alike.
            return _linePercent.GetHashCode() ^ _extent.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance and specified <see cref="ParagraphVerticalSpacing"/> structure have the same value.
        /// </summary>
        /// <param name="obj">A <see cref="ParagraphVerticalSpacing"/> structure to compare to this instance.</param>
        /// <returns>True if the values of those structures are the same, otherwise it returns false.</returns>
        public override bool Equals(object obj)
        {
            return obj is ParagraphVerticalSpacing && this == (ParagraphVerticalSpacing)obj;
        }

        /// <summary>
        /// Determines whether specified <see cref="ParagraphVerticalSpacing"/> structures have the same value.
        /// </summary>
        /// <param name="spacing1">A <see cref="ParagraphVerticalSpacing"/> structure to compare.</param>
        /// <param name="spacing2">A <see cref="ParagraphVerticalSpacing"/> structure to compare.</param>
        /// <returns>True if the values of those structures are the same, otherwise it returns false.</returns>
        public static bool operator ==(ParagraphVerticalSpacing spacing1, ParagraphVerticalSpacing spacing2)
        {
            return spacing1._extent == spacing2._extent &&
                spacing1._linePercent == spacing2._linePercent;
        }

        /// <summary>
        /// Determines whether specified <see cref="ParagraphVerticalSpacing"/> structures have the different value.
        /// </summary>
        /// <param name="spacing1">A <see cref="ParagraphVerticalSpacing"/> structure to compare.</param>
        /// <param name="spacing2">A <see cref="ParagraphVerticalSpacing"/> structure to compare.</param>
        /// <returns>True if the values of those structures are different, otherwise it returns false.</returns>
        public static bool operator !=(ParagraphVerticalSpacing spacing1, ParagraphVerticalSpacing spacing2)
        {
            return !(spacing1 == spacing2);
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents this <see cref="ParagraphVerticalSpacing"/> structure.
        /// </summary>
        public override string ToString()
        {
            if (_extent != null)
            {
                return _extent.ToString();
            }

            if (_linePercent != null)
            {
                return string.Format("{0} % of a line", _linePercent.Value);
            }

            return "Auto";
        }

        #endregion //Methods

        #region Properties

        #region Extent

        /// <summary>
        /// Specifies absolute height. This height should be inserted before a paragraph (or after).
        /// </summary>
        /// <remarks>
        /// Returns null if the extra space is specified in percents. See <see cref="LinePercent"/> for more information.
        /// </remarks>
        public Extent? Extent
        {
            get
            {
                return _extent;
            }
        }

        #endregion //Extent

        #region LinePercent

        /// <summary>
        /// Specifies how many percents from text height should be used as additional spacing.
        /// Use value 50 to set half a text height in points. 
        /// </summary>
        /// <remarks>
        /// Returns null if extra space is specified as <see cref="Extent"/>. See <see cref="Extent"/> for more information.
        /// </remarks>
        public int? LinePercent
        {
            get
            {
                return _linePercent;
            }
        }

        #endregion //LinePercent

        #region IsAuto

        /// <summary>
        /// Specifies whether extra space is calculated automatically by the layout engine.
        /// </summary>
        public bool IsAuto
        {
            get
            {
                return _linePercent == null && _extent == null;
            }
        }

        #endregion IsAuto

        #endregion //Properties

        #region Internal Methods

        /// <summary>
        /// Resolves the spacing for layout. An explicit extent wins first, then a percent of the
        /// font height: 50 on a 16 px font gives 8 logical pixels. Only Auto depends on position.
        /// It yields a default Extent before the first child of a parent, and after the last child
        /// when inside a table. Everywhere else it is one font height.
        /// </summary>
        internal Extent CalculateExtext(FontSpecification font, bool isBeforeSpacing, bool isFirstNodeInParent, bool isLastNodeInParent, bool isInTable)
        {
            if (_extent != null)
            {
                return _extent.Value;
            }

            if (_linePercent != null)
            {
                return new Extent(font.Height.LogicalPixels * _linePercent.Value / 100, ExtentUnitType.LogicalPixel);
            }

            if (isBeforeSpacing && isFirstNodeInParent)
            {
                return new Extent();
            }

            if (isLastNodeInParent && isInTable && !isBeforeSpacing)
            {
                return new Extent();
            }

            return new Extent(font.Height.LogicalPixels, ExtentUnitType.LogicalPixel);
        }

        /// <summary>
        /// Writes what TryParse reads back: auto, a percent such as 50%, or the serialized extent.
        /// </summary>
        internal string Serialize(IFormatProvider formatProvider)
        {
            if (IsAuto)
            {
                return "auto";
            }

            if (_linePercent != null)
            {
                return string.Format("{0}%", _linePercent.Value.ToString(formatProvider));
            }

            return _extent.Value.Serialize(formatProvider);
        }

        #region TryParse

        internal static bool TryParse(String value, IFormatProvider formatProvider, out ParagraphVerticalSpacing result)
        {
            // Auto doubles as the failure value, so the auto keyword can return true with result
            // already set.
            result = Auto;

            if (string.IsNullOrWhiteSpace(value) == true)
            {
                return false;
            }

            value = value.Trim().ToLowerInvariant();

            if (value == AutoLiteral)
            {
                return true;
            }

            // Indexing is safe because the trimmed string is non-empty. A % suffix commits to the
            // percent form, so a bad number returns false instead of trying an extent.
            if (value[value.Length - 1] == '%')
            {
                int linePercent;
                
                // Only digits, group separators and trailing white are allowed. With a comma group
                // separator, 50 % and 1,000% parse, while -5% and 12.5% fail.
                if (Int32.TryParse(value.Substring(0, value.Length - 1), NumberStyles.AllowTrailingWhite | NumberStyles.AllowThousands, formatProvider, out linePercent) == true)
                {
                    result = new ParagraphVerticalSpacing(linePercent);                     
                    return true;
                }

                return false;
            }

            Extent extent;

            // Negative extents are refused here so the constructor's check never throws on parsed
            // input.
            if (Infragistics.Documents.RichText.Extent.TryParse(value, formatProvider, out extent) == true && extent.Emus >= 0.0)
            {
                result = new ParagraphVerticalSpacing(extent);
                return true;
            }

            return false;
        }

        #endregion //TryParse

        #endregion //Internal Methods

        #region Constants

        internal const string AutoLiteral = "auto";

        #endregion //Constants

        #region Public Members

        /// <summary>
        /// Specifies that extra space should be calculated automatically by the layout engine.
        /// </summary>
        public static readonly ParagraphVerticalSpacing Auto = new ParagraphVerticalSpacing(true);

        #endregion //Public Members

        #region Private Members

        /// <summary>
        /// At most one of these is set by the constructors, and both null means Auto.
        /// </summary>
        private Extent? _extent;
        private int?    _linePercent;

        #endregion //Private Members

        #region IEquatable<ParagraphVerticalSpacing> Members

        /// <summary>
        /// Indicates whether the current <see cref="ParagraphVerticalSpacing"/> object is equal to another <see cref="ParagraphVerticalSpacing"/> object.
        /// <see cref="IEquatable&lt;ParagraphVerticalSpacing&gt;.Equals"/> for more information.
        /// </summary>
        /// <param name="other">An <see cref="ParagraphVerticalSpacing"/> object to compare with this object.</param>
        public bool Equals(ParagraphVerticalSpacing other)
        {
            return this == other;
        }

        #endregion //IEquatable<ParagraphVerticalSpacing> Members
    }

    /// <summary>
    /// Lets TypeDescriptor-based consumers convert ParagraphVerticalSpacing to and from strings
    /// through TryParse and Serialize. Unparsable strings go to the base converter.
    /// </summary>
    internal class ParagraphVerticalSpacingConverter : TypeConverter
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
                ParagraphVerticalSpacing result;

                if (ParagraphVerticalSpacing.TryParse(stringValue, culture, out result) == true)
                {
                    return result;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is ParagraphVerticalSpacing && destinationType == typeof(String))
            {
                return ((ParagraphVerticalSpacing)value).Serialize(culture);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
