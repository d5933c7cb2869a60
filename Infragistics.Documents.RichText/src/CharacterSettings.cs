using System;
using System.Linq;
using System.Text;
using Infragistics.Documents.RichText.Serialization;
using RSP = Infragistics.Documents.RichText.CharacterSettings.StorageProps;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a collection of character settings.
    /// </summary>    
    public sealed class CharacterSettings : RichTextSettingsBase
    {
        #region Constructor

        public CharacterSettings()
            : base()
        {
        }

        #endregion //Constructor

        #region Base Class Overrides

        /// <summary>
        /// Returns the shared Info singleton, so every instance uses one property table, which is
        /// built once.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

        #endregion //Base Class Overrides

        #region Properties

        /// <summary>
        /// Specifies that the run’s content has been formatted using all upper case.
        /// </summary>
        public bool? AllCaps
        {
            get { return GetFlag(InternalFlags.AllCaps); }
            set { SetFlag(InternalFlags.AllCaps, value, RSP.AllCaps); }
        }

        /// <summary>
        /// Specifies whether a run's content should be displayed using a bold type.
        /// </summary>
        public bool? Bold
        {
            get { return GetFlag(InternalFlags.Bold); }
            set { SetFlag(InternalFlags.Bold, value, RSP.Bold); }
        }

        /// <summary>
        /// Specifies border formatting to be applied to the run’s content.
        /// </summary>
        public RichTextBorder Border
        {
            get { return _border; }
            set { SetField(ref _border, value, RSP.Border); }
        }

        /// <summary>
        /// Specifies the color of the text displayed within the run.
        /// </summary>
        public ColorInfo Color
        {
            get { return _color; }
            set { SetField(ref _color, value, RSP.Color); }
        }

        /// <summary>
        /// Specifies that the contents of the run’s textual content is to be interpreted as being in a complex script language and as such must use complex script rules for layout.
        /// </summary>
        public bool? ComplexScriptBold
        {
            get { return GetFlag(InternalFlags.ComplexScriptBold); }
            set { SetFlag(InternalFlags.ComplexScriptBold, value, RSP.ComplexScriptBold); }
        }

        /// <summary>
        /// Specifies the font size which shall be applied to the contents of the run with complex font rules applied.
        /// </summary>
        public Extent? ComplexScriptFontSize
        {
            get { return _complexScriptFontSize; }
            set { SetField(ref _complexScriptFontSize, value, RSP.ComplexScriptFontSize); }
        }

        /// <summary>
        /// Specifies whether the contents of the parent run shall be rendered as italic text only when using complex script formatting rules.
        /// </summary>
        public bool? ComplexScriptItalics
        {
            get { return GetFlag(InternalFlags.ComplexScriptItalics); }
            set { SetFlag(InternalFlags.ComplexScriptItalics, value, RSP.ComplexScriptItalics); }
        }

        /// <summary>
        /// Specifies whether the contents of the run are to be displayed with two horizontal lines through the center of the line.
        /// </summary>
        public bool? DoubleStrikeThrough
        {
            // The getter has a stray empty statement after the return; it has no effect.
            get { return GetFlag(InternalFlags.DoubleStrikeThrough); ; }
            set { SetFlag(InternalFlags.DoubleStrikeThrough, value, RSP.DoubleStrikeThrough); }
        }

        /// <summary>
        /// Specifies that the contents of the run shall be displayed as embossed or raised from the page; this emboss property only applies when the engrave emboss property is off.
        /// </summary>
        public bool? Emboss
        {
            get { return GetFlag(InternalFlags.Emboss); }
            set { SetFlag(InternalFlags.Emboss, value, RSP.Emboss); }
        }

        /// <summary>
        /// Specifies an emphasis mark which is to be displayed in association with every non-whitespace character in the range of text in this run's contents.
        /// </summary>
        public CharacterEmphasisMark? Emphasis
        {
            get { return _emphasis; }
            set { SetField(ref _emphasis, value, RSP.Emphasis); }
        }

        /// <summary>
        /// Specifies that the contents of the run shall be displayed as engraved or embedded into the page; this engrave property overrides the emboss property.
        /// </summary>
        public bool? Engrave
        {
            get { return GetFlag(InternalFlags.Engrave); }
            set { SetFlag(InternalFlags.Engrave, value, RSP.Engrave); }
        }

        /// <summary>
        /// Specifies the expansion size that shall be applied to the contents of the run.
        /// </summary>
        public short? ExpandPercent
        {
            get { return _expandPercent; }
            set
            {
                // A null value compares false here, so clearing the property is allowed; zero and
                // negatives throw. The resolution default when unset is 100.
                if (value < 1)
                    throw new ArgumentOutOfRangeException();

                SetField(ref _expandPercent, value, RSP.ExpandPercent);
            }
        }

        /// <summary>
        /// Specifies the lower limit of the font sizes that should have manual kerning applied to them; that is, font sizes equal to or greater than this value shall have kerning performed on them.
        /// </summary>
        public Extent? FontKerning
        {
            get { return _fontKerning; }
            set { SetField(ref _fontKerning, value, RSP.FontKerning); }
        }

        /// <summary>
        /// Specifies the fonts to be used for different character types.
        /// </summary>
        public FontSettings FontSettings
        {
            get { return _fontSettings; }
            set { SetField(ref _fontSettings, value, RSP.FontSettings); }
        }

        /// <summary>
        /// Specifies the font size which shall be applied to the contents of the run.
        /// </summary>
        public Extent? FontSize
        {
            get { return _fontSize; }
            set { SetField(ref _fontSize, value, RSP.FontSize); }
        }

        /// <summary>
        /// Specifies whether the contents of the run are vanish.
        /// </summary>
        public bool? Hidden
        {
            get { return GetFlag(InternalFlags.Hidden); }
            set { SetFlag(InternalFlags.Hidden, value, RSP.Hidden); }
        }

        /// <summary>
        /// Specifies whether the contents of the run are displayed with a highlight.
        /// </summary>
        public HighlightColor? HighlightColor
        {
            get { return _highlightColor; }
            set { SetField(ref _highlightColor, value, RSP.HighlightColor); }
        }

        /// <summary>
        /// Specifies whether a run's contents shall be displayed using an italics type.
        /// </summary>
        public bool? Italics
        {
            get { return GetFlag(InternalFlags.Italics); }
            set { SetFlag(InternalFlags.Italics, value, RSP.Italics); }
        }

        /// <summary>
        /// Specifies the languages applied to every piece of text in this run.
        /// </summary>
        public LanguageSettings LanguageSettings
        {
            get { return _language; }
            set { SetField(ref _language, value, RSP.LanguageSettings); }
        }

        /// <summary>
        /// Specifies whether the contents of the run shall be displayed as having an outline.
        /// </summary>
        public bool? Outline
        {
            get { return GetFlag(InternalFlags.Outline); }
            set { SetFlag(InternalFlags.Outline, value, RSP.Outline); }
        }

        /// <summary>
        /// Specifies whether the contents of the run shall currently be displayed as right-to-left text.
        /// </summary>
        public bool? RightToLeft
        {
            get { return GetFlag(InternalFlags.RightToLeft); }
            set { SetFlag(InternalFlags.RightToLeft, value, RSP.RightToLeft); }
        }

        /// <summary>
        /// Specifies shading to be applied to the run’s content.
        /// </summary>
        public Shading? Shading
        {
            get { return _shading; }
            set { SetField(ref _shading, value, RSP.Shading); }
        }

        /// <summary>
        /// Specifies that the contents of the run shall be displayed as having an shadow.
        /// </summary>
        public bool? Shadow
        {
            get { return GetFlag(InternalFlags.Shadow); }
            set { SetFlag(InternalFlags.Shadow, value, RSP.Shadow); }
        }

        /// <summary>
        /// Specifies that the contents of the run shall all be formatted as small capital letters.
        /// </summary>
        public bool? SmallCaps
        {
            get { return GetFlag(InternalFlags.SmallCaps); }
            set { SetFlag(InternalFlags.SmallCaps, value, RSP.SmallCaps); }
        }

        /// <summary>
        /// Specifies whether the contents of the run shall snap to the grid when it is present within the document.
        /// </summary>
        public bool? SnapToGrid
        {
            get { return GetFlag(InternalFlags.SnapToGrid); }
            set { SetFlag(InternalFlags.SnapToGrid, value, RSP.SnapToGrid); }
        }

        /// <summary>
        /// Specifies the spacing between characters which shall be applied to the contents of the run.
        /// </summary>
        public Extent? Spacing
        {
            get { return _spacing; }
            set { SetField(ref _spacing, value, RSP.Spacing); }
        }

        /// <summary>
        /// Specifies whether the contents of the run shall be displayed with a single horizontal line through the center of the line.
        /// </summary>
        public bool? StrikeThrough
        {
            get { return GetFlag(InternalFlags.StrikeThrough); }
            set { SetFlag(InternalFlags.StrikeThrough, value, RSP.StrikeThrough); }
        }

        /// <summary>
        /// Specifies that whether no proofing tools, such as spelling and grammar checking, shall be run on the contents of the run.
        /// </summary>
        public bool? SuppressProofing
        {
            get { return GetFlag(InternalFlags.SuppressProofing); }
            set { SetFlag(InternalFlags.SuppressProofing, value, RSP.SuppressProofing); }
        }

        /// <summary>
        /// Specifies the color of the text underline displayed under the run's content.
        /// </summary>
        public ColorInfo UnderlineColor
        {
            get { return _underlineColor; }
            set { SetField(ref _underlineColor, value, RSP.UnderlineColor); }
        }

        /// <summary>
        /// Specifies the type of the text underline displayed under the run's content.
        /// </summary>
        public UnderlineType? UnderlineType
        {
            get { return _underlineType; }
            set
            {
                // Null skips validation because it means the value is unset; any non-null value
                // outside the enum is rejected before storage changes.
                if (value != null)
                    CoreUtilities.ValidateEnum(typeof(UnderlineType), value);

                SetField(ref _underlineType, value, RSP.UnderlineType);
            }
        }

        /// <summary>
        /// Specifies that the contents of the run's textual content is to be interpreted as being in a complex script language and as such must use complex script rules for layout.
        /// </summary>
        public bool? UseComplexScriptFormatting
        {
            get { return GetFlag(InternalFlags.UseComplexScriptFormatting); }
            set { SetFlag(InternalFlags.UseComplexScriptFormatting, value, RSP.UseComplexScriptFormatting); }
        }

        /// <summary>
        /// Position the vertical locations of all text relative to paper
        /// </summary>
        /// <remarks>
        /// This property specifies that the contents of this run shall be positioned relative to the default text position using the value specified in the vertAlign attribute.The vertical positioning of the run shall be adjusted relative to the positioning of text in the default font. This setting causes italic and bold characters to remain on the same baseline as non-italic and non-bold text.
        /// </remarks>
        public RunVerticalAlignment? VerticalAlignment
        {
            get { return _verticalAlignment; }
            set
            {
                // Same rule as UnderlineType: null clears the value, undefined enum values are
                // rejected before the field changes.
                if (value != null)
                    CoreUtilities.ValidateEnum(typeof(RunVerticalAlignment), value);

                SetField(ref _verticalAlignment, value, RSP.VerticalAlignment);
            }
        }

        /// <summary>
        /// Specifies the amount that the text within this run has been vertically raised or lowered from its normal location.
        /// </summary>
        public Extent? VerticalOffset
        {
            get { return _verticaltextOffset; }
            set { SetField(ref _verticaltextOffset, value, RSP.VerticalOffset); }
        }

        /// <summary>
        /// Specifies whether the contents of the run are vanish only in terms of the parent web or HTML document.
        /// </summary>
        public bool? WebHidden
        {
            get { return GetFlag(InternalFlags.WebHidden); }
            set { SetFlag(InternalFlags.WebHidden, value, RSP.WebHidden); }
        }

        #endregion //Properties

        #region Storage Properties

        /// <summary>
        /// The integer constants are the property indices used for change notification and in the
        /// storage map; each setter passes its own index, so a property's index here must match the
        /// one used in its setter and in Initialize.
        /// </summary>
        internal static class StorageProps
        {
            internal const int
                AllCaps = 0,
                Bold = 1,
                Border = 2,
                Color = 3,
                ComplexScriptBold = 4,
                ComplexScriptFontSize = 5,
                ComplexScriptItalics = 6,
                DoubleStrikeThrough = 7,
                Emboss = 8,
                Emphasis = 9,
                Engrave = 10,
                ExpandPercent = 11,
                FontKerning = 12,
                FontSettings = 13,
                FontSize = 14,
                Hidden = 15,
                HighlightColor = 16,
                Italics = 17,
                LanguageSettings = 18,
                Outline = 19,
                RightToLeft = 20,
                Shading = 21,
                Shadow = 22,
                SmallCaps = 23,
                SnapToGrid = 24,
                Spacing = 25,
                StrikeThrough = 26,
                SuppressProofing = 27,
                UnderlineColor = 28,
                UnderlineType = 29,
                UseComplexScriptFormatting = 30,
                VerticalAlignment = 31,
                VerticalOffset = 32,
                WebHidden = 33,
                Flags = 34,
                NonNullFlags = 35;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new CharacterSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<CharacterSettings>(target as CharacterSettings);
                }

                /// <summary>
                /// Builds the table used for copying and default resolution. The last argument of
                /// each entry is the value an unset property resolves to, for example SnapToGrid
                /// resolves to true, ExpandPercent to 100 and VerticalOffset to 0 points.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.FillMap(
                        new StoragePropsInfo.PropInfo[]
                        {
                            CreateProp<bool?>(AllCaps, "AllCaps", i => i.GetFlag(InternalFlags.AllCaps), (i, v) => i.SetFlag(InternalFlags.AllCaps, v), false),
                            CreateProp<bool?>(Bold, "Bold", i => i.GetFlag(InternalFlags.Bold), (i, v) => i.SetFlag(InternalFlags.Bold, v), false),
                            CreateProp<RichTextBorder>(Border, "Border", i => i._border, (i, v) => i.SetField(ref i._border, v)),
                            CreateProp<ColorInfo>(Color, "Color", i => i._color, (i, v) => i.SetField(ref i._color, v)),
                            CreateProp<bool?>(ComplexScriptBold, "ComplexScriptBold", i => i.GetFlag(InternalFlags.ComplexScriptBold), (i, v) => i.SetFlag(InternalFlags.ComplexScriptBold, v), false),
                            CreateProp<Extent?>(ComplexScriptFontSize, "ComplexScriptFontSize", i => i._complexScriptFontSize, (i, v) => i.SetField(ref i._complexScriptFontSize, v)),
                            CreateProp<bool?>(ComplexScriptItalics, "ComplexScriptItalics", i => i.GetFlag(InternalFlags.ComplexScriptItalics), (i, v) => i.SetFlag(InternalFlags.ComplexScriptItalics, v), false),
                            CreateProp<bool?>(DoubleStrikeThrough, "DoubleStrikeThrough", i => i.GetFlag(InternalFlags.DoubleStrikeThrough), (i, v) => i.SetFlag(InternalFlags.DoubleStrikeThrough, v), false),
                            CreateProp<bool?>(Emboss, "Emboss", i => i.GetFlag(InternalFlags.Emboss), (i, v) => i.SetFlag(InternalFlags.Emboss, v), false),
                            CreateProp<CharacterEmphasisMark?>(Emphasis, "Emphasis", i => i._emphasis, (i, v) => i.SetField(ref i._emphasis, v), CharacterEmphasisMark.None),
                            CreateProp<bool?>(Engrave, "Engrave", i => i.GetFlag(InternalFlags.Engrave), (i, v) => i.SetFlag(InternalFlags.Engrave, v), false),
                            CreateProp<short?>(ExpandPercent, "ExpandPercent", i => i._expandPercent, (i, v) => i.SetField(ref i._expandPercent, v), (short)100),
                            CreateProp<Extent?>(FontKerning, "FontKerning", i => i._fontKerning, (i, v) => i.SetField(ref i._fontKerning, v)),
                            CreateProp<FontSettings>(FontSettings, "FontSettings", i => i._fontSettings, (i, v) => i.SetField(ref i._fontSettings, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<Extent?>(FontSize, "FontSize", i => i._fontSize, (i, v) => i.SetField(ref i._fontSize, v)),
                            CreateProp<bool?>(Hidden, "Hidden", i => i.GetFlag(InternalFlags.Hidden), (i, v) => i.SetFlag(InternalFlags.Hidden, v), false),
                            CreateProp<HighlightColor?>(HighlightColor, "HighlightColor", i => i._highlightColor, (i, v) => i.SetField(ref i._highlightColor, v), Infragistics.Documents.RichText.HighlightColor.None),
                            CreateProp<bool?>(Italics, "Italics", i => i.GetFlag(InternalFlags.Italics), (i, v) => i.SetFlag(InternalFlags.Italics, v), false),
                            CreateProp<LanguageSettings>(LanguageSettings, "LanguageSettings", i => i._language, (i, v) => i.SetField(ref i._language, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                            CreateProp<bool?>(Outline, "Outline", i => i.GetFlag(InternalFlags.Outline), (i, v) => i.SetFlag(InternalFlags.Outline, v), false),
                            CreateProp<bool?>(RightToLeft, "RightToLeft", i => i.GetFlag(InternalFlags.RightToLeft), (i, v) => i.SetFlag(InternalFlags.RightToLeft, v), false),
                            CreateProp<Shading?>(Shading, "Shading", i => i._shading, (i, v) => i.SetField(ref i._shading, v)),
                            CreateProp<bool?>(Shadow, "Shadow", i => i.GetFlag(InternalFlags.Shadow), (i, v) => i.SetFlag(InternalFlags.Shadow, v), false),
                            CreateProp<bool?>(SmallCaps, "SmallCaps", i => i.GetFlag(InternalFlags.SmallCaps), (i, v) => i.SetFlag(InternalFlags.SmallCaps, v), false),
                            CreateProp<bool?>(SnapToGrid, "SnapToGrid", i => i.GetFlag(InternalFlags.SnapToGrid), (i, v) => i.SetFlag(InternalFlags.SnapToGrid, v), true),
                            CreateProp<Extent?>(Spacing, "Spacing", i => i._spacing, (i, v) => i.SetField(ref i._spacing, v)),
                            CreateProp<bool?>(StrikeThrough, "StrikeThrough", i => i.GetFlag(InternalFlags.StrikeThrough), (i, v) => i.SetFlag(InternalFlags.StrikeThrough, v), false),
                            CreateProp<bool?>(SuppressProofing, "SuppressProofing", i => i.GetFlag(InternalFlags.SuppressProofing), (i, v) => i.SetFlag(InternalFlags.SuppressProofing, v), false),
                            CreateProp<ColorInfo>(UnderlineColor, "UnderlineColor", i => i._underlineColor, (i, v) => i.SetField(ref i._underlineColor, v)),
                            CreateProp<UnderlineType?>(UnderlineType, "UnderlineType", i => i._underlineType, (i, v) => i.SetField(ref i._underlineType, v), Infragistics.Documents.RichText.UnderlineType.Single),
                            CreateProp<bool?>(UseComplexScriptFormatting, "UseComplexScriptFormatting", i => i.GetFlag(InternalFlags.UseComplexScriptFormatting), (i, v) => i.SetFlag(InternalFlags.UseComplexScriptFormatting, v)),
                            CreateProp<RunVerticalAlignment?>(VerticalAlignment, "VerticalAlignment", i => i._verticalAlignment, (i, v) => i.SetField(ref i._verticalAlignment, v), RunVerticalAlignment.Baseline),
                            CreateProp<Extent?>(VerticalOffset, "VerticalOffset", i => i._verticaltextOffset, (i, v) => i.SetField(ref i._verticaltextOffset, v), resolutionDefault: new Extent(0, ExtentUnitType.Point)),
                            CreateProp<bool?>(WebHidden, "WebHidden", i => i.GetFlag(InternalFlags.WebHidden), (i, v) => i.SetFlag(InternalFlags.WebHidden, v), false),

                            CreateProp<uint>(Flags, "Flags", i => (uint)i._flags, (i, v) => { throw new InvalidOperationException(); }, copyMethod: StoragePropsInfo.CopyMethod.None),
                            CreateProp<uint>(NonNullFlags, "NonNullFlags", i => (uint)i._nonNullFlags, (i, v) => { throw new InvalidOperationException(); }, copyMethod: StoragePropsInfo.CopyMethod.None)
                        },
                        map);
                }

                /// <summary>
                /// Fixes the owner type to CharacterSettings so each entry in Initialize only
                /// supplies the index, name, accessors and optional default and copy method.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue>
                    CreateProp<TValue>(
                    int prop, string name,
                    Func<CharacterSettings, TValue> getter, Func<CharacterSettings, TValue, bool> setter,
                    TValue resolutionDefault = default(TValue), Documents.RichText.StoragePropsInfo.CopyMethod copyMethod = Documents.RichText.StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return CreateProp<TValue, CharacterSettings>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
                }
            }
        }

        #endregion //Storage Properties

        #region Private Members

        #region Comparison

        private InternalFlags OtherFontFlags
        {
            get { return _flags & InternalFlags.OtherFontFlags; }
        }

        /// <summary>
        /// Decides whether two settings would pick the same font for a character type; the
        /// comparison reads the raw fields, so an unset value and an explicit value that resolves
        /// to the same thing still count as different. Neither argument may be null.
        /// </summary>
        internal static bool AreFontSettingsEquivalent(CharacterType characterType, CharacterSettings settings1, CharacterSettings settings2)
        {
            if (settings1.OtherFontFlags != settings2.OtherFontFlags)
                return false;

            if (settings1.GetFontFlags(characterType) != settings2.GetFontFlags(characterType))
                return false;

            if (settings1._fontSize != settings2._fontSize)
                return false;

            if (settings1.GetFontSize(characterType) != settings2.GetFontSize(characterType))
                return false;

            if (settings1._fontKerning != settings2._fontKerning)
                return false;

            if (settings1._verticalAlignment != settings2._verticalAlignment)
                return false;

            // Both the type-specific font and the Ascii fallback font must match; comparing only
            // the first would treat runs that fall back to different Ascii fonts as equal.
            if (settings1.GetFont(characterType, false) != settings2.GetFont(characterType, false))
                return false;

            if (settings1.GetFont(characterType, true) != settings2.GetFont(characterType, true))
                return false;

            return true;
        }

        /// <summary>
        /// Must stay consistent with AreFontSettingsEquivalent: every input mixed in here is also
        /// compared there, so equivalent settings always produce the same hash.
        /// </summary>
        internal int GetFontEquivalentHashCode(CharacterType characterType)
        {
            var flags1 = this.GetFontFlags(characterType);
            var flags2 = this.OtherFontFlags;
            var hashCode = flags1.GetHashCode() ^ flags2.GetHashCode() ^ _fontKerning.GetHashCode() ^ _fontSize.GetHashCode() ^ _verticalAlignment.GetHashCode();

            // Only one font is hashed, the type-specific one or else the Ascii fallback; that
            // keeps the hash coarser than the equality check, which is allowed because equal
            // inputs still hash equally.
            var font = this.GetFont(characterType, false) ?? this.GetFont(characterType, true);
            if (font != null)
                hashCode ^= font.GetHashCode();

            // GetFontSize is derived from _fontSize and _complexScriptFontSize;
            // AreFontSettingsEquivalent compares the same resolved size, so equivalent settings
            // still produce the same hash.
            var fontSize = this.GetFontSize(characterType);
            hashCode ^= fontSize.GetHashCode();

            return hashCode;
        }

        private InternalFlags GetFontFlags(CharacterType characterType)
        {
            return _flags & (characterType == CharacterType.ComplexScript ? InternalFlags.ComplexScriptFontFlags : InternalFlags.NonComplexScriptFontFlags);
        }

        /// <summary>
        /// For complex script the complex-script size wins only when set; otherwise the plain font
        /// size applies. Example: FontSize 12pt with ComplexScriptFontSize unset gives 12pt for
        /// either type.
        /// </summary>
        private Extent? GetFontSize(CharacterType characterType)
        {
            if (characterType == CharacterType.ComplexScript && _complexScriptFontSize != null)            
                return _complexScriptFontSize;            

            return _fontSize;
        }

        #endregion //Comparison

        #region Property Helpers

        /// <summary>
        /// With useFallback the Ascii font is returned whatever the character type; a null
        /// FontSettings means no font at all rather than an error.
        /// </summary>
        private RichTextFont? GetFont(CharacterType characterType, bool useFallback)
        {
            if (_fontSettings == null)
                return null;

            if (useFallback)
                return _fontSettings.Ascii;

            return _fontSettings.GetFont(characterType);
        }

        private bool? GetFlag(InternalFlags flag)
        {
            return GetFlag((ulong)flag, (ulong)_flags, (ulong)_nonNullFlags);
        }

        /// <summary>
        /// Copies both bit words into locals and writes them back only when the inner call reports
        /// a change, so an unchanged value sends no notification. Passing no notification index
        /// lets the storage setters update the bits silently.
        /// </summary>
        private bool SetFlag(InternalFlags flag, bool? value, int? notificationPropIndex = null)
        {
            var flags = (ulong)_flags;
            var nonNullFlags = (ulong)_nonNullFlags;
            bool? newVal;

            if (SetFlag((ulong)flag, ref flags, ref nonNullFlags, out newVal, value))
            {
                // Both words are stored before notifying so that listeners reading any flag see
                // the new state.
                _flags = (InternalFlags)flags;
                _nonNullFlags = (InternalFlags)nonNullFlags;
                if (notificationPropIndex != null)
                    OnPropertyChanged(notificationPropIndex.Value, newVal);

                return true;
            }

            return false;
        }

        #endregion //Property Helpers

        #region Private Fields

        private InternalFlags _flags;
        private InternalFlags _nonNullFlags;
        private RichTextBorder _border;
        private ColorInfo _color;
        private Extent? _complexScriptFontSize;
        private CharacterEmphasisMark? _emphasis;
        private short? _expandPercent;
        private Extent? _fontKerning;
        private FontSettings _fontSettings;
        private Extent? _fontSize;
        private HighlightColor? _highlightColor;
        private LanguageSettings _language;
        private Shading? _shading;
        private Extent? _spacing;
        private ColorInfo _underlineColor;
        private UnderlineType? _underlineType;
        private RunVerticalAlignment? _verticalAlignment;
        private Extent? _verticaltextOffset;

        #endregion //Private Fields

        #region InternalFlags enum

        /// <summary>
        /// Each tri-state flag is stored as one bit here plus the same bit in _nonNullFlags; a flag
        /// reads as null while its _nonNullFlags bit is clear, so both words must change together.
        /// The bit order differs from the StorageProps indices (Bold is bit 0 but index 1), so the
        /// two numberings are never interchangeable.
        /// </summary>
        private enum InternalFlags : uint
        {           
            Bold = 1 << 0,
            AllCaps = 1 << 1,
            ComplexScriptBold = 1 << 2,
            ComplexScriptItalics = 1 << 3,
            UseComplexScriptFormatting = 1 << 4,
            DoubleStrikeThrough = 1 << 5,
            Emboss = 1 << 6,
            Italics = 1 << 7,
            Engrave = 1 << 8,
            Outline = 1 << 9,
            RightToLeft = 1 << 10,
            Shadow = 1 << 11,
            SmallCaps = 1 << 12,
            SnapToGrid = 1 << 13,
            StrikeThrough = 1 << 14,
            SuppressProofing = 1 << 15,
            Hidden = 1 << 16,
            WebHidden = 1 << 17,

            /// <summary>
            /// Only the complex-script pair is compared for ComplexScript characters, so Bold and
            /// Italics have no effect on equivalence for that character type, and the reverse holds
            /// for other types.
            /// </summary>
            ComplexScriptFontFlags = ComplexScriptBold | ComplexScriptItalics,
            NonComplexScriptFontFlags = Bold | Italics,
            /// <summary>
            /// Flags outside these three groups (Hidden, Outline, Shadow and others) are ignored by
            /// font equivalence, so two runs differing only in them compare as font-equivalent.
            /// </summary>
            OtherFontFlags = AllCaps | DoubleStrikeThrough | Emboss | Engrave | SmallCaps | StrikeThrough
        }

        #endregion //InternalFlags enum

        #endregion //Private Members
    }
}
