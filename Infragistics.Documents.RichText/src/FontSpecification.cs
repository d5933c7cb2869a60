/*
 * Describes a resolved font for one character type: name, size, kerning, spacing, vertical
 * alignment and nine style flags, plus metrics measured once through an IRichTextMetricsProvider
 * at construction. The identifying values live in the nested Data struct, and the boolean styles
 * are packed into bits. An optional based-on font supplies the baseline, height and drop-cap
 * height that the Alignment properties report, so a scaled-down variant can align to a larger
 * font. Apart from the MetricsInfo slot, every field is readonly, so a font's metrics never change
 * after construction.
 */
using System;
using System.Text;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    internal class FontSpecification
    {
		#region Data struct
		/// <summary>
		/// Value type holding the font's identifying settings. Equality compares all six fields,
		/// and the hash XORs their hashes, so equal values hash equally. _fontName must be non-null
		/// for GetHashCode to succeed.
		/// </summary>
		private struct Data : IEquatable<Data>
		{
			internal readonly string _fontName;
			internal readonly Extent _fontSize;
			internal readonly Extent? _kerning;
			internal readonly Extent? _spacing;
			internal readonly InternalFlags _flags;
			internal readonly RunVerticalAlignment _alignment;

			internal Data(string fontName, Extent fontSize, Extent? kerning, Extent? spacing, RunVerticalAlignment alignment, bool bold, bool allCaps, bool doubleStrikeThrough, bool emboss, bool italic, bool engrave, bool shadow, bool smallCaps, bool strikeThrough)
			{
				this._fontName = fontName;
				this._fontSize = fontSize;
				this._kerning = kerning;
				this._spacing = spacing;

				this._alignment = alignment;

				// Flags start empty; each true style below ORs in its own bit.
				this._flags = 0;

				if (bold)
					this._flags |= InternalFlags.Bold;

				if (allCaps)
					this._flags |= InternalFlags.AllCaps;

				if (doubleStrikeThrough)
					this._flags |= InternalFlags.DoubleStrikeThrough;

				if (emboss)
					this._flags |= InternalFlags.Emboss;

				if (italic)
					this._flags |= InternalFlags.Italic;

				if (engrave)
					this._flags |= InternalFlags.Engrave;

				if (shadow)
					this._flags |= InternalFlags.Shadow;

				// AllCaps takes priority: when both are true, only the AllCaps bit is stored and
				// SmallCaps reads false.
				if (smallCaps && !allCaps)
					this._flags |= InternalFlags.SmallCaps;

				if (strikeThrough)
					this._flags |= InternalFlags.StrikeThrough;
			}

			public override int GetHashCode()
			{
				return this._fontName.GetHashCode() ^ this._fontSize.GetHashCode() ^ this._kerning.GetHashCode() ^ this._spacing.GetHashCode() ^ this._alignment.GetHashCode() ^ this._flags.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				// A boxed Data is compared field by field; an object of any other type is never
				// equal.
				if (obj is Data)
					return this == (Data)obj;

				return false;
			}

			public static bool operator ==(Data fontSpec1, Data fontSpec2)
			{
				return fontSpec1._flags == fontSpec2._flags &&
				    fontSpec1._fontSize == fontSpec2._fontSize &&
				    fontSpec1._kerning == fontSpec2._kerning &&
				    fontSpec1._spacing == fontSpec2._spacing &&
					fontSpec1._alignment == fontSpec2._alignment &&
				    fontSpec1._fontName == fontSpec2._fontName;
			}

			public static bool operator !=(Data fontSpec1, Data fontSpec2)
			{
				return !(fontSpec1 == fontSpec2);
			}

			public bool Equals(Data other)
			{
				return other == this;
			}
		} 
		#endregion //Data struct
       
		#region InternalFlags enum
		/// <summary>
		/// Each style takes one bit of a ushort; the nine values use bits 0 through 8. GetValue
		/// tests them, and ToString lists them.
		/// </summary>
		[Flags]
        private enum InternalFlags : ushort
        {
            Bold = 0x1,
            AllCaps = 0x2,
            DoubleStrikeThrough = 0x4,
            Emboss = 0x8,
            Italic = 0x10,
            Engrave = 0x20,
            Shadow = 0x40,
            SmallCaps = 0x80,
            StrikeThrough = 0x100,
        } 
		#endregion //InternalFlags enum

        #region Member variables

		/// <summary>
		/// Identity of the font; every style and name property reads from here.
		/// </summary>
		private readonly Data _data;

		/// <summary>
		/// Metrics are in pixels and measured once in the constructor; none is recomputed later.
		/// </summary>
		private readonly Extent _baseline;
		/// <summary>
		/// Font whose metrics the Alignment properties return; null means this font's own metrics
		/// are used.
		/// </summary>
		private readonly FontSpecification _basedOnFont;
		private readonly CharacterType _characterType;
		private readonly Extent _height;
		private readonly Extent _widthOfAverageCharacter;
		private readonly Extent _widthOfSpace;
		private readonly Extent _widthOfParagraphMark;

		/// <summary>
		/// Scale factors used by DropCapHeight (applied to the baseline) and DropCapVerticalOffset
		/// (applied to the height).
		/// </summary>
		internal const double DropCap_BaseLineFactor = 0.8;
		internal const double DropCap_VerticalOffsetFactor = 0.21;

        /// <summary>
        /// Untyped slot that outside code can set and read; this class never inspects it.
        /// </summary>
        private object _metricsInfo;

		/// <summary>
		/// Sizes below one point are raised to one point, so 0.5pt becomes 1pt. Unset settings
		/// resolve to false, or to Baseline for alignment. Complex script text uses the
		/// ComplexScriptBold and ComplexScriptItalics settings instead of Bold and Italics. _data
		/// and _characterType are assigned before the metric calls because each call receives this
		/// object.
		/// </summary>
		internal FontSpecification(IRichTextMetricsProvider metricsProvider, CharacterType characterType, string fontName, Extent fontSize, CharacterSettings settings, FontSpecification basedOnFont)
        {
            if (fontSize.Points < 1)
                fontSize = new Extent(1.0, ExtentUnitType.Point);

			this._basedOnFont = basedOnFont;
			bool isComplexScript = characterType == CharacterType.ComplexScript;
			this._data = new Data(fontName, fontSize, settings.FontKerning, settings.Spacing,
				Utilities.GetResolvedValue<RunVerticalAlignment>(settings.VerticalAlignment, RunVerticalAlignment.Baseline),
				Utilities.GetResolvedValue<bool>(isComplexScript ? settings.ComplexScriptBold : settings.Bold, false),
				Utilities.GetResolvedValue(settings.AllCaps, false),
				Utilities.GetResolvedValue(settings.DoubleStrikeThrough, false),
				Utilities.GetResolvedValue(settings.Emboss, false),
				Utilities.GetResolvedValue<bool>(isComplexScript ? settings.ComplexScriptItalics : settings.Italics, false),
				Utilities.GetResolvedValue(settings.Engrave, false),
				Utilities.GetResolvedValue(settings.Shadow, false),
				Utilities.GetResolvedValue(settings.SmallCaps, false),
				Utilities.GetResolvedValue(settings.StrikeThrough, false));


			this._characterType = characterType;
            this._baseline = new Extent(metricsProvider.GetBaseline(this), ExtentUnitType.Pixel);
            this._height = new Extent(metricsProvider.GetHeight(this), ExtentUnitType.Pixel);
            // The space width must be measured before the average character width, which subtracts
            // it.
            this._widthOfSpace = new Extent(metricsProvider.GetTextWidth(" ", this), ExtentUnitType.Pixel);
			this._widthOfParagraphMark = new Extent(metricsProvider.GetTextWidth("¶", this), ExtentUnitType.Pixel);

            // The sample is 26 letters separated by 25 spaces. The code subtracts 25 space widths
            // and divides by 26. For example, a width of 385 with a 5-pixel space gives (385 - 125)
            // / 26 = 10.
            this._widthOfAverageCharacter = new Extent(
                (metricsProvider.GetTextWidth("A B C D E F G H I J K L M N O P Q R S T U V W X Y Z", this) - 25 * this._widthOfSpace.LogicalPixels) / 26,
                ExtentUnitType.Pixel);
		}
        #endregion //Member variables

        #region Properties
        
        #region Public properties
        
        #region AlignmentBaseline
        internal Extent AlignmentBaseline
        {
            // Only one level deep: returns the based-on font's own Baseline, not its
            // AlignmentBaseline.
            get
            {
                if (null == this._basedOnFont)
                    return this._baseline;

                return this._basedOnFont.Baseline;
            }
        } 
        #endregion //AlignmentBaseline

        #region AlignmentHeight
        internal Extent AlignmentHeight
        {
            // Like AlignmentBaseline, this reads the based-on font's Height directly, or this
            // font's height when there is none.
            get
            {
                if (null == this._basedOnFont)
                    return this._height;

                return this._basedOnFont.Height;
            }
        }
	    #endregion //AlignmentHeight

        #region AlignmentDropCapHeight

        internal Extent AlignmentDropCapHeight
        {
            // Falls back to this font's DropCapHeight when there is no based-on font.
            get
            {
                if (null == this._basedOnFont)
                    return this.DropCapHeight;

                return this._basedOnFont.DropCapHeight;
            }
        } 

        #endregion //AlignmentDropCapHeight

        #region BasedOnFont
        internal FontSpecification BasedOnFont
        {
            get { return this._basedOnFont; }
        } 
        #endregion //BasedOnFont

        #region Baseline
        internal Extent Baseline
        {
            get { return this._baseline; }
        } 
        #endregion //Baseline
        
        #region DropCapHeight

        /// <summary>
        /// For a traditional drop cap character, the drop cap height
        /// is the distance from the cap height line to the baseline line.
        /// We don’t have a value for the cap height exposed in our document
        /// model, so we decided to just multiple the drop font's baseline by
        /// 80 percent which works in most cases.
        /// </summary>
        internal Extent DropCapHeight
        {
            get
            {
                // Example: a baseline of 100000 EMU gives 80000 EMU.
                return new Extent(this._baseline.Emus * FontSpecification.DropCap_BaseLineFactor, ExtentUnitType.Emu);
            }
        } 
        #endregion //DropCapHeight

        #region DropCapVerticalOffset
        /// <summary>
        /// The drop cap vertical offset is the distance from the top of the drop cap
        /// character to the highest line of text in the paragraph. The VertOffset element
        /// specifies the distance above the first line of the paragraph and so is a negative
        /// point value. We are currently defaulting to a value of 21% of the drop capital
        /// line height. 
        /// </summary>
        internal Extent DropCapVerticalOffset
        {
            get
            {
                // Computed from the full height, not the baseline. Example: a height of 200000 EMU
                // gives 42000 EMU.
                return new Extent(this._height.Emus * FontSpecification.DropCap_VerticalOffsetFactor, ExtentUnitType.Emu);
            }
        } 
        #endregion //DropCapVerticalOffset

        #region Height
        internal Extent Height
        {
            get { return this._height; }
        } 
        #endregion //Height
        
        #region WidthOfAverageCharacter
        internal Extent WidthOfAverageCharacter
        {
            get { return this._widthOfAverageCharacter; }
        } 
        #endregion //WidthOfAverageCharacter

        #region WidthOfSpace
        internal Extent WidthOfSpace
        {
            get { return this._widthOfSpace; }
        } 
        #endregion //WidthOfSpace

        internal Extent WidthOfParagraphMark
        {
            get { return this._widthOfParagraphMark; }
        }

        #region MetricsInfo
        internal object MetricsInfo
        {
            get { return this._metricsInfo; }
            set { this._metricsInfo = value; }
        } 
        #endregion //MetricsInfo

		#region Refactoring
		internal RunVerticalAlignment Alignment
		{
			get { return this._data._alignment; }
		}

		internal bool AllCaps
		{
			get { return this.GetValue(InternalFlags.AllCaps); }
		}

		internal bool Bold
		{
			get { return this.GetValue(InternalFlags.Bold); }
		}

		internal CharacterType CharacterType
		{
			get { return this._characterType; }
		}

		internal bool DoubleStrikeThrough
		{
			get { return this.GetValue(InternalFlags.DoubleStrikeThrough); }
		}

		internal bool Emboss
		{
			get { return this.GetValue(InternalFlags.Emboss); }
		}

		internal bool Engrave
		{
			get { return this.GetValue(InternalFlags.Engrave); }
		}

		internal string FontName
		{
			get { return this._data._fontName; }
		}

		internal Extent FontSize
		{
			get { return this._data._fontSize; }
		}

		internal bool Italic
		{
			get { return this.GetValue(InternalFlags.Italic); }
		}

		internal Extent? Kerning
		{
			get { return this._data._kerning; }
		}

		internal bool Shadow
		{
			get { return this.GetValue(InternalFlags.Shadow); }
		}

		internal bool SmallCaps
		{
			get { return this.GetValue(InternalFlags.SmallCaps); }
		}

		internal Extent? Spacing
		{
			get { return this._data._spacing; }
		}

		internal bool StrikeThrough
		{
			get { return this.GetValue(InternalFlags.StrikeThrough); }
		}
		#endregion //Refactoring
		#endregion //Public properties
        #endregion // Properties

        #region Methods

        #region Private methods

        #region GetValue

		/// <summary>
		/// True only when the given bit is set in the packed flags.
		/// </summary>
		private bool GetValue(InternalFlags flag)
		{
			return (this._data._flags & flag) == flag;
		} 
		#endregion //GetValue
        
        #endregion //Private methods

        #region Overrides

        #region ToString

        /// <summary>
        /// Produces text such as "11 point Name, Bold, Italic". Set flags are listed in the order
        /// Enum.GetValues returns them, which is ascending by value.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

			sb.Append(this._data._fontSize.Points);

            sb.Append(" point ");

			sb.Append(this._data._fontName);

            foreach (InternalFlags flag in Enum.GetValues(typeof(InternalFlags)))
            {
                if (this.GetValue(flag))
                {
                    sb.Append(", ");
                    sb.Append(flag);
                }
            }

            return sb.ToString();
        } 

        #endregion //ToString

        #endregion //Overrides

        #endregion //Methods
    }
}
