/*
 * Keeps one cache per thread that maps character settings to shared FontSpecification objects,
 * with a separate dictionary for each character type. GetFont classifies a sample character and
 * picks that type's map and font slot. It then resolves the font name and size and, for
 * superscript, subscript and small caps, derives a smaller size and a larger based-on font. Every
 * font is fetched through GetCachedFont, so equal keys reuse one instance. Keys are matched by a
 * comparer bound to the map's character type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    internal class FontSpecificationCache
    {
        #region Private Members

            #region _Instance

        /// <summary>
        /// ThreadStatic gives each thread its own field, so the lazy creation in Instance only
        /// touches the calling thread's copy.
        /// </summary>
        [ThreadStatic]
        private static FontSpecificationCache _Instance;

            #endregion //_Instance

        /// <summary>
        /// The ASCII map is created up front; the other three maps stay null until GetFont first
        /// sees that character type.
        /// </summary>
        private Dictionary<FontSpecKey, FontSpecification> _asciiMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.Ascii));
        private Dictionary<FontSpecKey, FontSpecification> _eastAsiaMap;
        private Dictionary<FontSpecKey, FontSpecification> _complexScriptMap;
        private Dictionary<FontSpecKey, FontSpecification> _highAnsiMap;

        #endregion //Private Members

        #region Constants

        /// <summary>
        /// Small caps shrink text to 0.8. Under super or subscript, the small-caps base font is
        /// 0.85 or 0.76 of the full size, and super/subscript text itself is 0.65.
        /// </summary>
        private const double SmallCapsFactor = 0.8;
        private const double SmallCapsSubscriptBaseFontFactor = 0.76;
        private const double SmallCapsSuperscriptBaseFontFactor = 0.85;
        private const double SuperSubscriptFactor = 0.65;

        #endregion //Constants

        #region Constructor

        internal FontSpecificationCache()
        {
        }
        #endregion //Constructor
        
        #region Instance
        internal static FontSpecificationCache Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new FontSpecificationCache();

                return _Instance;
            }
        } 
        #endregion //Instance

        #region GetFont
        /// <summary>
        /// The sample character decides both the character type and whether small caps apply. Any
        /// classification not listed falls to the ASCII branch through default.
        /// </summary>
        internal FontSpecification GetFont(RichTextDocument document, IRichTextMetricsProvider metricsProvider, CharacterSettings charSettings, char sampleCharacterFromGroup = 'A')
        {
            CharacterType classification = SerializationUtilities.GetCharacterType(sampleCharacterFromGroup, charSettings);
            Dictionary<FontSpecKey, FontSpecification> map;
            RichTextFont? fontForType;

            // Null font settings fall back to the document defaults.
            FontSettings fontSettings = charSettings.FontSettings ?? RichTextDocument.DefaultCharacterSettings.FontSettings;

            switch (classification)
            {
                default:
                case CharacterType.Ascii:
                    map = this._asciiMap;
                    fontForType = fontSettings.Ascii;
                    break;

                case CharacterType.EastAsian:
                    if (this._eastAsiaMap == null)
                    {
                        this._eastAsiaMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.EastAsian));
                    }

                    map = this._eastAsiaMap;
                    fontForType = fontSettings.EastAsia;
                    break;

                case CharacterType.ComplexScript:
                    if (_complexScriptMap == null)
                    {
                        _complexScriptMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.ComplexScript));
                    }

                    map = this._complexScriptMap;
                    fontForType = fontSettings.ComplexScript;

                    break;

                case CharacterType.HighAnsi:
                    if (this._highAnsiMap == null)
                    {
                        this._highAnsiMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.HighAnsi));
                    } 
                    
                    map = this._highAnsiMap;
                    fontForType = fontSettings.HighAnsi;
                    break;
            }

            // Font choice falls back in order: the type's own font, then the ASCII font, then the
            // minor theme font.
            RichTextFont fontData = fontForType ?? fontSettings.Ascii ?? ThemeFontType.Minor;
            string fontName = fontData.GetResolvedFontName(document.RootNode, charSettings, sampleCharacterFromGroup);
            Extent? fontSizePoints = classification == CharacterType.ComplexScript
                ? charSettings.ComplexScriptFontSize
                : charSettings.FontSize;

            // An unset size defaults to 11 points.
            Extent fontSize = fontSizePoints ?? new Extent(11.0, ExtentUnitType.Point);
            RunVerticalAlignment alignment = Utilities.GetResolvedValue<RunVerticalAlignment>(charSettings.VerticalAlignment, RunVerticalAlignment.Baseline);
            Extent baseFontSize = fontSize;
            FontSpecification baseFont = null;

            // Small caps only shrink lowercase samples; an uppercase sample keeps the full size.
            bool isSmallCaps = charSettings.SmallCaps == true && char.IsLower(sampleCharacterFromGroup);
            Extent realFontSize = fontSize;

            // Example: an 11pt superscript becomes 7pt (11 × 2 × 0.65 = 14.3, rounded to 14,
            // halved), based on a cached 11pt font. For small caps the base font is chosen in the
            // block below instead.
            if (alignment == RunVerticalAlignment.Superscript || alignment == RunVerticalAlignment.Subscript)
            {
                fontSize = AdjustFontSize(fontSize, FontSpecificationCache.SuperSubscriptFactor);

                if (!isSmallCaps)
                {
                    baseFont = GetCachedFont(document, metricsProvider, charSettings, classification, map, fontName, baseFontSize, null);
                }
            }

            if (isSmallCaps)
            {
                // Example: 11pt superscript small caps gives a base of 9.5pt (18.7 rounds to 19,
                // halved). Since 7pt differs from it, a 9.5pt base font is fetched, and the text
                // becomes 5.5pt (7 × 1.6 = 11.2, rounded to 11, halved). A plain 11pt small-caps
                // run gets no base font and becomes 9pt.
                Extent smallCapsBase = baseFontSize;

                switch (alignment)
                {
                    case RunVerticalAlignment.Superscript:
                        smallCapsBase = FontSpecificationCache.AdjustFontSize(realFontSize, FontSpecificationCache.SmallCapsSuperscriptBaseFontFactor);
                        break;
                    case RunVerticalAlignment.Subscript:
                        smallCapsBase = FontSpecificationCache.AdjustFontSize(realFontSize, FontSpecificationCache.SmallCapsSubscriptBaseFontFactor);
                        break;
                }

                if (fontSize != smallCapsBase)
                {
                    baseFont = GetCachedFont(document, metricsProvider, charSettings, classification, map, fontName, smallCapsBase, null);
                }

                fontSize = AdjustFontSize(fontSize, FontSpecificationCache.SmallCapsFactor);
            }

            FontSpecification specWithAdjustments = GetCachedFont(document, metricsProvider, charSettings, classification, map, fontName, fontSize, baseFont);
            return specWithAdjustments;
        }
        #endregion //GetFont

        #region AdjustFontSize
        /// <summary>
        /// Scales a size and rounds it to the nearest half point, with midpoints rounded away from
        /// zero, and never below 1pt. Example: 1pt × 0.65 gives 1.3, rounded to 1, halved to 0.5,
        /// then raised to 1.
        /// </summary>
        private static Extent AdjustFontSize(Extent baseFontSize, double factor)
        {
            double pts = Math.Max(Utilities.MidpointRoundingAwayFromZero(baseFontSize.Points * 2 * factor) / 2, 1);
            return new Extent(pts, ExtentUnitType.Point);
        } 
        #endregion //AdjustFontSize
        
        #region GetCachedFont
        /// <summary>
        /// Builds the key and returns the stored font on a hit; on a miss it constructs the font
        /// and stores it. Because keys compare basedOnFont by reference, the base passed in must be
        /// the cached instance for later lookups to match.
        /// </summary>
        private static FontSpecification GetCachedFont(RichTextDocument document, IRichTextMetricsProvider metricsProvider, CharacterSettings charSettings, CharacterType characterType, Dictionary<FontSpecKey, FontSpecification> map, string fontname, Extent fontSize, FontSpecification basedOnFont)
        {
            FontSpecification fs = null;
            FontSpecKey key = new FontSpecKey(charSettings, fontname, fontSize, basedOnFont);

            if (!map.TryGetValue(key, out fs))
            {
                fs = new FontSpecification(metricsProvider, characterType, fontname, fontSize, charSettings, basedOnFont);
                map[key] = fs;
            }

            return fs;
        }
        #endregion //GetCachedFont        
    
        #region Nested Data Structures

        /// <summary>
        /// Lookup key: the raw settings plus the resolved name, the size and the based-on font.
        /// </summary>
        private struct FontSpecKey
        {
            #region Member variables
            internal CharacterSettings _charSettings;
            internal string _fontName;
            internal Extent _fontSize;
            internal FontSpecification _basedOnFont;
            #endregion Member variables

            #region Constructor
            internal FontSpecKey(CharacterSettings charSettings, string fontName, Extent fontSize, FontSpecification basedOnFont)
            {
                this._charSettings = charSettings;
                this._fontName = fontName;
                this._fontSize = fontSize;
                this._basedOnFont = basedOnFont;
            } 
            #endregion //Constructor
        }

        /// <summary>
        /// Bound to one character type, so AreFontSettingsEquivalent and GetFontEquivalentHashCode
        /// only weigh settings that matter for that type.
        /// </summary>
        private class Comparer : IEqualityComparer<FontSpecKey>
        {
            private CharacterType _classification;

            internal Comparer(CharacterType classification)
            {
                this._classification = classification;
            }

            #region IEqualityComparer<FontSpecKey> Members

            public bool Equals(FontSpecKey x, FontSpecKey y)
            {
                bool result =
                    x._fontName == y._fontName &&
                    x._fontSize == y._fontSize &&
                    object.ReferenceEquals(x._basedOnFont, y._basedOnFont) &&
                    CharacterSettings.AreFontSettingsEquivalent(this._classification, x._charSettings, y._charSettings);

                return result;
            }

            public int GetHashCode(FontSpecKey key)
            {
                // basedOnFont is left out of the hash. Keys that differ only in their base land in
                // the same bucket and are told apart by Equals. A null font name throws here.
                int hashCode = key._fontName.GetHashCode() ^ key._fontSize.GetHashCode() ^ key._charSettings.GetFontEquivalentHashCode(this._classification);
                return hashCode;
            }

            #endregion IEqualityComparer<FontSpecKey> Members
        }
        #endregion //Nested Data Structures
    }
}
