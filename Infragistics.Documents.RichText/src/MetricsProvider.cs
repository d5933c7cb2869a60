/*
 * Measures text for layout with WPF FormattedText and caches the results per font. GetMetricsInfo
 * attaches one MetricsInfo to each FontSpecification on first use, and every measuring interface
 * method goes through it. Later calls for the same font therefore reuse its lazily filled caches:
 * line height, widths of the 96 characters from space to DEL, and kerning results per character
 * pair. A font counts as fixed-width when 'W' and '.' measure the same, and sizes can then be
 * computed as length times one character size.
 */
namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Provides metrics information based on the font size and characteristics, to be used in the layout algorithm.
    /// </summary>
    internal class MetricsProvider : IRichTextMetricsProvider
    {
        internal MetricsProvider()
        {
        }

        /// <summary>
        /// Returns the MetricsInfo already stored on the font if there is one. Otherwise it creates
        /// one and stores it on the font, so the measuring done in its constructor happens once per
        /// font object.
        /// </summary>
        internal MetricsProvider.MetricsInfo GetMetricsInfo(FontSpecification fontSpecification)
        {
            var metrics = fontSpecification.MetricsInfo as MetricsProvider.MetricsInfo;
            if (metrics != null)
            {
                return metrics;
            }

            metrics = new MetricsProvider.MetricsInfo(fontSpecification);
            fontSpecification.MetricsInfo = metrics;

            return metrics;
        }

        double IRichTextMetricsProvider.GetBaseline(FontSpecification fontSpec)
        {
            return this.GetMetricsInfo(fontSpec).Baseline;
        }

        double IRichTextMetricsProvider.GetHeight(FontSpecification fontSpec)
        {
            return this.GetMetricsInfo(fontSpec).Height;
        }

        double IRichTextMetricsProvider.GetKerningAdjustment(string leading, FontSpecification leadingFont, string trailing, FontSpecification trailingFont)
        {
            // Kerning is looked up only when both sides use the same font and neither string is
            // empty; otherwise the result is 0.
            if (leadingFont == null || leadingFont != trailingFont || string.IsNullOrEmpty(leading) || string.IsNullOrEmpty(trailing))
            {
                return 0;
            }

            var fontInfo = this.GetMetricsInfo(leadingFont);
            // Only the last character of the leading text and the first of the trailing text form
            // the pair. The result is negated: a pair that measures 0.8 narrower together yields
            // -0.8.
            var kerningAdjustment = fontInfo.GetCharacterPairKerningAdjustment(leading[leading.Length - 1], trailing[0]);
            if (kerningAdjustment != 0)
            {
                return -kerningAdjustment;
            }

            return 0;
        }

        Size IRichTextMetricsProvider.GetOtherContentSize(object content)
        {
            // Every non-text content gets the same fixed 60 by 30 size; the content itself is not
            // inspected.
            return new Size(60, 30);
        }

        double IRichTextMetricsProvider.GetTextWidth(string text, FontSpecification fontSpec)
        {
            return this.GetMetricsInfo(fontSpec).GetStringSize(text).Width;
        }

        int IRichTextMetricsProvider.GetCharacterIndexFromOffset(string text, FontSpecification fontSpec, double offsetX)
        {
            if (string.IsNullOrEmpty(text))
            {
                return -1;
            }

            double totalCharacterWidth = 0;
            int characterCountOffset = 0;
            double currCharacterWidth = 0;

            int textLength = text.Length;

            MetricsProvider.MetricsInfo metrics = this.GetMetricsInfo(fontSpec);

            // Walks left to right adding each character's width, and puts the caret before a
            // character once offsetX falls short of that character's midpoint. Example: with
            // widths 10 and 10 and offsetX 14 it returns 1, since 10 + 5 > 14 at the second
            // character. An offset past every midpoint returns the text length.
            for (int i = 0; i < textLength; i++)
            {
                currCharacterWidth = metrics.GetStringSize(text.Substring(i, 1)).Width;
                if (totalCharacterWidth + currCharacterWidth / 2 > offsetX)
                {
                    return characterCountOffset;
                }

                characterCountOffset++;
                totalCharacterWidth += currCharacterWidth;

                // kerning adjustment pair
                if ((!metrics.IsFontFixedSize) && (i > 0))
                {
                    // The kerning of the pair ending at this character is removed after the
                    // character is counted, so it shifts the midpoints of all later characters.
                    totalCharacterWidth -= metrics.GetCharacterPairKerningAdjustment(text[i - 1], text[i]);
                }
            }

            return characterCountOffset;
        }

        double IRichTextMetricsProvider.GetOffsetFromCharacterIndex(string text, FontSpecification fontSpec, int characterIndex)
        {
            if (string.IsNullOrEmpty(text) || characterIndex == 0)
            {
                return 0;
            }

            MetricsProvider.MetricsInfo metrics = this.GetMetricsInfo(fontSpec);
            // Subtracts the kerning between the character before the caret and the one at it; at
            // the end of the text there is no character at the caret, so the full width is used.
            if (characterIndex == text.Length)
            {
                return metrics.GetStringSize(text).Width;
            }

            // Example: index 2 in "AVX" gives the width of "AV" minus the kerning of the V-X pair.
            return metrics.GetStringSize(text.Substring(0, characterIndex)).Width - metrics.GetCharacterPairKerningAdjustment(text[characterIndex - 1], text[characterIndex]);
        }

        /// <summary>
        /// Measures with the name, size, bold and italic read from the font at construction.
        /// Height, typeface, font family and the width table are built on first use and then kept.
        /// </summary>
        internal class MetricsInfo
        {
            private FontSpecification _fontSpecification;
            private double _baseline;
            private double _height;
            private bool _isFontFixedSize;
            private Size _fixedCharacterSize;
            private FontFamily _fontFamily;
            private bool _fontIsBold;
            private bool _fontIsItalic;
            private string _fontName;
            private Extent _fontSize;
            private double[] _cachedWidths;
            private double _cachedHeight;
            /// <summary>
            /// Two kerning caches: one holds pairs with a measurable adjustment and their values,
            /// the other holds pairs measured as having none. A pair is added to at most one of
            /// them.
            /// </summary>
            private Dictionary<Tuple<char, char>, float> _characterPairKerningAdjustments;
            private HashSet<Tuple<char, char>> _characterPairsWithNoKerningAdjustments;
            private Typeface _typeface;

            /// <summary>
            /// The width table covers space through DEL, which is 96 characters, so CACHE_SIZE must
            /// equal HIGHCHAR - LOWCHAR + 1.
            /// </summary>
            private const char LOWCHAR = ' ';
            private const char HIGHCHAR = '\u007F';
            private const int CACHE_SIZE = 96;
            /// <summary>
            /// Adjustments at or below this count as none, and their pairs go into the no-kerning
            /// set.
            /// </summary>
            private const double MINIMUM_KERNING_ADJUSTMENT = 0.001;

            [ThreadStatic]
            private static SolidColorBrush s_dummyBrush;

            internal MetricsInfo(FontSpecification fontSpecification)
            {
                _fontSpecification = fontSpecification;
                // Positive infinity marks the baseline and height as not yet measured.
                _baseline = double.PositiveInfinity;
                _height = double.PositiveInfinity;

                _fontIsBold = fontSpecification.Bold;
                _fontIsItalic = fontSpecification.Italic;
                _fontName = fontSpecification.FontName;
                _fontSize = fontSpecification.FontSize;

                _characterPairKerningAdjustments = new Dictionary<Tuple<char, char>, float>(100);
                _characterPairsWithNoKerningAdjustments = new HashSet<Tuple<char, char>>();

                this.UpdateFixedWidthInfo();
            }

            internal double Baseline
            {
                get
                {
                    // While _baseline holds its initial infinity, the baseline is taken from a
                    // fresh FormattedText of "Wo".
                    if (double.IsPositiveInfinity(_baseline))
                    {
                        return this.GetFormattedTextHelper("Wo").Baseline;
                    }

                    return _baseline;
                }
            }

            internal Size FixedCharacterSize
            {
                get
                {
                    return _fixedCharacterSize;
                }
            }

            internal double Height
            {
                get
                {
                    if (double.IsPositiveInfinity(_height))
                    {
                        // "Wy" combines a tall capital with a descender, so the measured height
                        // covers the full line. It is stored after the first read.
                        _height = this.GetStringSize("Wy").Height;
                    }

                    return _height;
                }
            }

            internal bool IsFontFixedSize
            {
                get
                {
                    return _isFontFixedSize;
                }
            }

            internal Typeface Typeface
            {
                get
                {
                    if (_typeface == null)
                    {
                        _typeface = new Typeface(this.FontFamily, Utilities.FontStyleFromIsItalic(_fontIsItalic), Utilities.FontWeightFromIsBold(_fontIsBold), System.Windows.FontStretches.Normal);
                    }

                    return _typeface;
                }
            }

            private double[] CachedWidths
            {
                get
                {
                    // Built on first use: each character from space to DEL is repeated 30 times
                    // and measured, and width/30 gives its average width. Example: if 30 copies of
                    // 'a' measure 186, the entry for 'a' at index 65 is 6.2.
                    if (_cachedWidths == null)
                    {
                        _cachedWidths = new double[CACHE_SIZE];
                        var size = System.Windows.Size.Empty;
                        int i = 0;
                        string text = null;

                        for (char c = LOWCHAR; c <= HIGHCHAR; c++)
                        {
                            text = string.Empty;
                            text = text.PadRight(30, c);
                            size = this.MeasureText(text);
                            _cachedWidths[i] = size.Width / 30.0;
                            // Each pass overwrites the height, so the stored height comes from the
                            // last string measured, the run of DEL characters.
                            _cachedHeight = size.Height;
                            i++;
                        }
                    }

                    return _cachedWidths;
                }
            }

            private Dictionary<Tuple<char, char>, float> CharacterPairKerningAdjustments
            {
                get
                {
                    return _characterPairKerningAdjustments;
                }
            }

            private HashSet<Tuple<char, char>> CharacterPairsWithNoKerningAdjustments
            {
                get
                {
                    return _characterPairsWithNoKerningAdjustments;
                }
            }

            private static SolidColorBrush DummyBrush
            {
                get
                {
                    if (s_dummyBrush == null)
                    {
                        s_dummyBrush = Brushes.Black;
                    }

                    return s_dummyBrush;
                }
            }

            private FontFamily FontFamily
            {
                get
                {
                    if (_fontFamily == null)
                    {
                        _fontFamily = new System.Windows.Media.FontFamily(_fontName);
                    }

                    return _fontFamily;
                }
            }

            /// <summary>
            /// Caclulates the kerning for the given character pair. 
            /// Returns 0 if there is no kerning adjustment.
            /// </summary>
            internal double GetCharacterPairKerningAdjustment(char char1, char char2)
            {
                if (this.IsFontFixedSize)
                {
                    return 0;
                }

                var characterPair = Tuple.Create(char1, char2);
                // Looks in the larger cache first. A pair is stored in at most one of the two
                // caches, so the order affects only how many lookups run, not the result.
                if (this.CharacterPairsWithNoKerningAdjustments.Count > this.CharacterPairKerningAdjustments.Count)
                {
                    if (this.CharacterPairsWithNoKerningAdjustments.Contains(characterPair))
                    {
                        return 0;
                    }

                    if (this.CharacterPairKerningAdjustments.Keys.Contains(characterPair))
                    {
                        return Convert.ToDouble(this.CharacterPairKerningAdjustments[characterPair]);
                    }
                }
                else
                {
                    if (this.CharacterPairKerningAdjustments.Keys.Contains(characterPair))
                    {
                        return Convert.ToDouble(this.CharacterPairKerningAdjustments[characterPair]);
                    }

                    if (this.CharacterPairsWithNoKerningAdjustments.Contains(characterPair))
                    {
                        return 0;
                    }
                }

                // On a cache miss the pair is measured: the kerning is the sum of the two single
                // widths minus the width of the pair. Example: widths 7 and 6 with the pair at
                // 12.2 give 0.8, which is cached and returned.
                double extentWithKerning = this.GetStringSize(new string(new[] { char1, char2 })).Width;
                double extentWithoutKerning = this.GetStringSize(new string(char1, 1)).Width;
                double extentWithoutKerning2 = this.GetStringSize(new string(char2, 1)).Width;

                var kerningAdjustment = extentWithoutKerning + extentWithoutKerning2 - extentWithKerning;
                if (kerningAdjustment > MINIMUM_KERNING_ADJUSTMENT)
                {
                    this.CharacterPairKerningAdjustments.Add(characterPair, (float)kerningAdjustment);
                    return kerningAdjustment;
                }

                // Zero, negative and tiny differences all count as no kerning, and the pair is
                // remembered so it is not measured again.
                this.CharacterPairsWithNoKerningAdjustments.Add(characterPair);
                return 0;
            }

            internal System.Windows.Size GetStringSize(string text)
            {
                return this.GetStringSize(text, true);
            }

            internal System.Windows.Size GetStringSize(string text, bool useCachedFixedCharacterSizeIfFontIsFixed)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return new System.Windows.Size(0, 0);
                }

                // The fixed-size shortcut applies only when no character above 255 appears once
                // leading and trailing whitespace is ignored. The size is then the length times
                // the fixed character size: 5 characters at 8.4 wide give 42.
                bool useCachedResult = this.IsFontFixedSize;
                if (useCachedResult)
                {
                    useCachedResult = !MetricsInfo.ContainsUnicodeCharacters(text);
                }

                if (useCachedResult && useCachedFixedCharacterSizeIfFontIsFixed)
                {
                    return new System.Windows.Size(text.Length * this.FixedCharacterSize.Width, this.FixedCharacterSize.Height);
                }

                // Single characters from space to DEL are read from the width table whenever the
                // fixed-size result is not in use. A fixed font whose shortcut was only turned off
                // by the caller skips the table and goes to MeasureText.
                if (!useCachedResult && text.Length == 1)
                {
                    char c = text[0];
                    if ((c >= MetricsInfo.LOWCHAR) && (c <= MetricsInfo.HIGHCHAR))
                    {
                        return new System.Windows.Size(this.CachedWidths[this.CacheIndexFromChar(c)], _cachedHeight);
                    }
                }

                return this.MeasureText(text);
            }

            private int CacheIndexFromChar(char c)
            {
                int i = (int)c;
                i -= (int)MetricsInfo.LOWCHAR;
                return i;
            }

            private static bool ContainsUnicodeCharacters(string text)
            {
                // Trim drops leading and trailing whitespace before the check, and any character
                // above 255 counts as needing real measurement.
                string textTrimmed = text.Trim();
                for (int i = 0; i < textTrimmed.Length; i++)
                {
                    if (textTrimmed[i] > 255)
                    {
                        return true;
                    }
                }

                return false;
            }

            private FormattedText GetFormattedTextHelper(string text)
            {
                // Text is always laid out left to right in the current UI culture, at the font
                // size in logical pixels.
                var formattedText = new FormattedText(text, System.Globalization.CultureInfo.CurrentUICulture, System.Windows.FlowDirection.LeftToRight, this.Typeface, _fontSize.LogicalPixels, DummyBrush);
                if (_fontIsItalic)
                {
                    formattedText.SetFontStyle(FontStyles.Italic);
                }

                if (_fontIsBold)
                {
                    formattedText.SetFontWeight(FontWeights.Bold);
                }

                return formattedText;
            }

            private System.Windows.Size MeasureText(string text)
            {
                var rt = this.GetFormattedTextHelper(text);

                // The height is the larger of the ink extent and the line height, so glyphs that
                // reach outside the line box still fit. The width includes trailing whitespace, so
                // a measured space is not zero.
                double bestHeight = rt.Extent;

                return new Size(rt.WidthIncludingTrailingWhitespace, Math.Max(bestHeight, rt.Height));
            }

            private void UpdateFixedWidthInfo()
            {
                // The font is judged fixed-width when 'W' and '.' measure exactly the same. The
                // size of 'W' then becomes the fixed character size; otherwise that size stays 0
                // by 0.
                var doubleWSize = this.MeasureText("W");
                var dotSize = this.MeasureText(".");

                _isFontFixedSize = doubleWSize.Width == dotSize.Width;
                _fixedCharacterSize = _isFontFixedSize ? doubleWSize : new Size(0, 0);
            }
        }
    }
}
