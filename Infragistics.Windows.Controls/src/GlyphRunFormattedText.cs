/*
 * Lays out and draws one run of text directly as WPF glyph runs. Create maps each character to a
 * glyph of the run's typeface, turns tabs into zero-width blank glyphs and records CR/LF positions
 * instead of adding glyphs. It returns null when any character has no glyph. Measure walks those
 * parallel glyph arrays, splits them into LineInfo lines by newline, wrap, height and trimming
 * rules, and applies kerning lazily as it goes. Each LineInfo copies its slice of glyphs and may
 * append an ellipsis. Draw justifies if needed and emits one GlyphRun per line plus decorations;
 * without a prior Measure it falls back to a single unwrapped line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.Internal;
using System.Windows;
using System.Windows.Media;
using System.Collections;
using System.Windows.Media.TextFormatting;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Security;
using Infragistics.Windows.Helpers;
using System.Windows.Markup;

namespace Infragistics.Windows.Controls
{
	// Added support for optimized text shaping
	internal class GlyphRunFormattedText
	{
        /// <summary>
        /// Supplies the per-tab width through GetTextWidth, and SupportsKerning decides whether
        /// kerning is ever applied.
        /// </summary>
        readonly ISupportTextMeasurement    _textMeasurementProvider;

        readonly System.Windows.Media.GlyphTypeface _glyphTypeface;

        readonly InternalTextRunProperties  _runProperties;
        readonly InternalTextParagraphProperties  _paraProperties;
        readonly System.Windows.TextTrimming        _trimming;

        /// <summary>
        /// Glyph index of U+2026 in the font, or 0 when the font has none; CreateLine treats 0 as
        /// "use three dots instead".
        /// </summary>
        readonly ushort                     _ellipsisKey;
        /// <summary>
        /// Ellipsis advance width in em units, not yet scaled; CreateLine multiplies it by the font
        /// size.
        /// </summary>
        readonly double                     _ellipsisWidth;

        /// <summary>
        /// For each line break, the index of the glyph that follows it. A break at the very end of
        /// the text holds the glyph count, so Measure's loop never reaches it and only counts it as
        /// extra height.
        /// </summary>
        int[] _newLineCharIndices;
        /// <summary>
        /// _glyphIndices, _advanceWidths and _charsWithGlyphs are parallel, one entry per glyph. A
        /// tab appears as the blank glyph, the char ' ' and a width of 0 until a line resolves it.
        /// </summary>
        ushort[] _glyphIndices;
        /// <summary>
        /// Widths in device units (em width times font size); kerning lowers entries in place.
        /// </summary>
        double[] _advanceWidths;
        char[]  _charsWithGlyphs;
        /// <summary>
        /// Glyph of ' '; a zero advance width together with this index is how tabs are recognised
        /// later.
        /// </summary>
        ushort  _blankGlythIndex;
        int     _totalTabs;
        /// <summary>
        /// First glyph whose kerning against its successor has not been applied yet. Each glyph is
        /// adjusted at most once, and setting it to the glyph count turns kerning off entirely.
        /// </summary>
        int     _pendingKerningAdjustmentIndex;
		
		double	_lineHeight;
		/// <summary>
		/// Render width the current lines were last justified for; Measure resets it to 0 so fresh
		/// lines get justified on the next Draw.
		/// </summary>
		double	_lastJustifyWidth;
		/// <summary>
		/// Sum of the non-tab advance widths, each rounded through ideal units; tabs add nothing
		/// because their width depends on position.
		/// </summary>
		double	_width;
        /// <summary>
        /// Cached width of one tab stop; 0 means not computed yet.
        /// </summary>
        double  _tabExtent;

		/// <summary>
		/// Lines from the last Measure, or from Draw's fallback; null until one of them runs.
		/// </summary>
		LineInfo[] _lines;
		Size	_lastMeasureSize;

        private GlyphRunFormattedText(ISupportTextMeasurement textMeasurementProvider, 
            System.Windows.Media.GlyphTypeface glyphTypeFace, 
            InternalTextRunProperties runProperties, 
            InternalTextParagraphProperties paraProperties,
            System.Windows.TextTrimming trimming,
            ushort ellipsisKey, double ellipsisWidth)
		{
            _textMeasurementProvider = textMeasurementProvider;
            _glyphTypeface = glyphTypeFace;
			
            _runProperties = runProperties;
            _paraProperties = paraProperties;
            _trimming = trimming;
            _ellipsisKey = ellipsisKey;
            _ellipsisWidth = ellipsisWidth;
		}

		internal static GlyphRunFormattedText Create(
            ISupportTextMeasurement textMeasurementProvider,
			string text, 
			InternalTextRunProperties runProperties,
			InternalTextParagraphProperties paraProperties,
            System.Windows.TextTrimming trimming)
		{
			// A null result tells the caller this text cannot take the glyph-run path. Over 65534
			// characters is also refused, since Measure indexes glyphs with a ushort.
			if (text == null)
				return null;

			// glyph indexes cannot be greater than 16 bits.
			if (text.Length > 65534)
				return null;

            Typeface typeface = runProperties.Typeface;
            System.Windows.Media.GlyphTypeface glyphTypeFace;
            // Fails for fonts that have no single glyph typeface, and then no glyph-run layout is
            // possible.
            if ( ! typeface.TryGetGlyphTypeface(out glyphTypeFace))
                return null;            

			double fontSize = runProperties.FontRenderingEmSize;
			int numberOfChars = text.Length;

			List<ushort> indices            = new List<ushort>(numberOfChars);
			List<double> advanceWidths      = new List<double>(numberOfChars);
            List<int>    newLineCharIndices = new List<int>();
            List<char>   charsWithGlpyhs    = new List<char>();
			
            IDictionary<int, System.UInt16> characterData = glyphTypeFace.CharacterToGlyphMap;
			IDictionary<ushort, double> advanceWidthData = glyphTypeFace.AdvanceWidths;

			double width = 0;

            int totalTabs = 0;
            ushort blankGlythIndex;
			// The space glyph is required because every tab is drawn with it.
			if (!characterData.TryGetValue((int)' ', out blankGlythIndex))
				return null;

            TextMetricsProvider.MetricsInfo metricsInfo = TextMetricsProvider.GetMetricsInfo(runProperties);

			for (int i = 0; i < numberOfChars; i++)
			{
				char thisChar = text[i];
				
				if (thisChar == '\r' || thisChar == '\t' || thisChar == '\n')
				{
					if (thisChar == '\t')
                    {
                        totalTabs++;
						indices.Add(blankGlythIndex);
                        charsWithGlpyhs.Add(' ');
						advanceWidths.Add(0);
					}
					else
					{
                        // No glyph is added for the break; the current glyph count marks where the
                        // next line starts. Example "ab\r\ncd": one entry, 2, and glyphs a,b,c,d.
                        newLineCharIndices.Add(indices.Count);
						
						// Cr followed by lf is a single newline char
						if (thisChar == '\r' && i < numberOfChars - 1 && text[i+1] == '\n')
							i++;
					}

					continue;
				}

				ushort charIndex;

				// A single unmapped character abandons the whole text rather than drawing a gap.
				if (!characterData.TryGetValue((int)thisChar, out charIndex))
					return null;

                charsWithGlpyhs.Add(thisChar);
                indices.Add(charIndex);
				// AdvanceWidths is in em units; example 0.5 em at size 12 gives 6.
				double thisWidth = advanceWidthData[charIndex] * fontSize;

				advanceWidths.Add(thisWidth);

                // Make sure the advance width is full pitch
				width = width + TextUtilities.IdealToReal(TextUtilities.RealToIdeal(thisWidth));
			}

            ushort ellipsisKey = 0;
            double ellipsisWidth;
            // On failure TryGetValue leaves ellipsisKey at 0, which later selects the three-dot
            // fallback.
            if (characterData.TryGetValue((int)'\u2026', out ellipsisKey))
                ellipsisWidth = advanceWidthData[ellipsisKey];
            else        
                ellipsisWidth = .0;

            GlyphRunFormattedText fText = new GlyphRunFormattedText(textMeasurementProvider, glyphTypeFace, 
                runProperties, paraProperties, trimming, ellipsisKey, ellipsisWidth);

            // Line height derives from the family's line spacing and baseline, both scaled by the
            // font size.
            fText._lineHeight = TextUtilities.GetHeight(typeface.FontFamily.LineSpacing * fontSize, typeface.FontFamily.Baseline * fontSize);

            fText._width = width;

			fText._glyphIndices = indices.ToArray();
            fText._advanceWidths = advanceWidths.ToArray();
            fText._newLineCharIndices = newLineCharIndices.ToArray();
            fText._charsWithGlyphs = charsWithGlpyhs.ToArray();
            fText._blankGlythIndex = blankGlythIndex;
            fText._totalTabs = totalTabs;

            // Kerning is disabled by marking every glyph as processed: when the provider lacks
            // kerning, or when NoWrap text will be trimmed or justified on its single line.
            if (!textMeasurementProvider.SupportsKerning || 
                 ( paraProperties.TextWrapping == TextWrapping.NoWrap &&
                   ( trimming != TextTrimming.None || 
                     paraProperties.TextAlignment == TextAlignment.Justify)
                    ) 
               )
            {
                fText._pendingKerningAdjustmentIndex = fText._advanceWidths.Length;
            }

			return fText;
        }

        public double LineHeight
        {
            get { return this._lineHeight; }
        }

        private double TabExtent
        {
            get
            {
                // Measures ten tabs with the provider and keeps the average. If the provider
                // reports 0 the value is recomputed on every access.
                if (this._tabExtent == 0)
                {
                    string tabString = "\t\t\t\t\t\t\t\t\t\t";
                    double tabsWidth = this._textMeasurementProvider.GetTextWidth(tabString);
                    this._tabExtent = tabsWidth / tabString.Length;
                }

                return this._tabExtent;
            }
        }

        public double Width
        {
            get { return this._width; }

        }

        /// <summary>
        /// Splits the glyphs into lines for availableSize, stores them for Draw, and returns the
        /// size used, clamped to availableSize.
        /// </summary>
        public Size Measure ( Size availableSize )
        {
            // Forces Draw to re-justify the new lines.
            this._lastJustifyWidth = .0;

            TextWrapping textWrap = this._paraProperties.TextWrapping;
            TextAlignment textAlignment = this._paraProperties.TextAlignment;

            // Fast path: a single unwrapped line is enough when nothing can break or trim it,
            // either because no trimming is set or because the whole width already fits.
            if (textWrap == TextWrapping.NoWrap && textAlignment != TextAlignment.Justify &&               
                _newLineCharIndices.Length == 0 && this._totalTabs == 0 &&
                ( 
                  _trimming == System.Windows.TextTrimming.None ||
                  this._width < availableSize.Width                                      
                ))
            {
                // One line holding all glyphs; CreateLine only applies kerning up to the available
                // width.
                this._lines = new LineInfo[1] { LineInfo.CreateLine(this, availableSize.Width) };

                this._lastMeasureSize = new Size(Math.Min(this._width, availableSize.Width),
                    Math.Min(this._lineHeight, availableSize.Height));

                return this._lastMeasureSize;
            }

            List<LineInfo> lines = new List<LineInfo>();            

            List<int>     spaceIndices  = new List<int>();
            double    lineWidth     = 0;
            double    lineMaxWidth  = 0;
            double    maxWidthSoFar = 0;
            double    totalHeight   = 0;

            // An infinite height is swapped for a large finite value so the per-line subtraction
            // and comparison below still work.
            double    remainingHeight = double.IsInfinity(availableSize.Height) ? 10000000 : availableSize.Height;
            int       nextNewlineCharIndex = 0;

            int       numWordsInCurrentLine = 0;
            int       numLines              = 0;

            double    availableWidth        = availableSize.Width;
            bool      inWord                = false;
            int       firstCharIndexOfWord  = -1;

            // splitPointAfterSpace is the separator that ended the last completed word on this
            // line, and widthAfterSplitPoint is the line width there. A positive width means
            // Measure can rewind a line to that word boundary.
            int       splitPointAfterSpace = -1;
            double    widthAfterSplitPoint = 0;

            int       lastCharIndex        = this._charsWithGlyphs.Length;       
            
            // ushort index; the 65534-character cap in Create keeps it from wrapping.
            for (ushort charIndex = 0; charIndex < lastCharIndex; charIndex++ )
            {
                char charValue = this._charsWithGlyphs[charIndex];

                // Kerns this glyph against the next one, tightening only (positive adjustments are
                // ignored). Advancing the pending index keeps a rewound charIndex from being
                // kerned twice.
                if (charIndex >= _pendingKerningAdjustmentIndex && charIndex < lastCharIndex - 1 )
                {
                    double kerningAdjustment = TextMetricsProvider.GetKerningAdjustment(charValue, this._runProperties, this._charsWithGlyphs[charIndex+1]);
                    if ( kerningAdjustment < .0)
	                    this._advanceWidths[charIndex] += kerningAdjustment;

                    _pendingKerningAdjustmentIndex = charIndex + 1;
                }				

                double wordCharWidth = this._advanceWidths[charIndex];
                bool isTabChar = false;

                // Tab width reaches the next stop. Example: with an extent of 40 and a line width
                // of 55, 55 % 40 = 15, so the tab is 25 wide and ends at 80.
                if (wordCharWidth == .0 && this._glyphIndices[charIndex] == this._blankGlythIndex)
                {
                    double tabExtent = this.TabExtent;
                    double tabAdjust = lineWidth % tabExtent;
                    wordCharWidth = tabExtent - tabAdjust;
                    isTabChar = true;
                }

                bool forceNewLine = false;

                // A break is due once its recorded index is at or before this glyph. Only one is
                // consumed per pass, so consecutive breaks at the same index are consumed as the
                // glyph is reprocessed, each giving an empty line.
                if (nextNewlineCharIndex < _newLineCharIndices.Length && _newLineCharIndices[nextNewlineCharIndex] < charIndex + 1 )
                {
                    forceNewLine = true;
                    nextNewlineCharIndex++;
                }

                bool softEnd = forceNewLine;

                // Overflow is only tested once the line has content, so leading separators never
                // end a line.
                if ( !softEnd  && firstCharIndexOfWord >= 0 )
                {
                    if (lineWidth + lineMaxWidth + wordCharWidth > availableWidth)
                    {
                        bool breakWord = true;

                        // NoWrap ends the line only when no newline remains at or after this
                        // glyph; under WordEllipsis softEnd stays false and the early-out below
                        // stops the loop instead.
                        if (textWrap == TextWrapping.NoWrap)
                        {
                            breakWord= false;
                            if ( this._trimming != TextTrimming.WordEllipsis )
                                softEnd = this._newLineCharIndices.Length == 0 ||
                                     this._newLineCharIndices[this._newLineCharIndices.Length - 1] < charIndex;
                        }

                        if ( breakWord )
                        {
                            // Under WrapWithOverflow a single overlong word stays on its line
                            // unless the overflowing char is a space or hyphen; under Wrap the
                            // following check always ends the line.
                            softEnd = numWordsInCurrentLine > 1 || 
                                charValue == ' ' || 
                                charValue == '-';

                            if ( !softEnd && firstCharIndexOfWord >= 0 && textWrap == TextWrapping.Wrap )
                                softEnd = true;
                        }
                    }
                }
                
                if ( softEnd )
                {
                    numLines++;
                    totalHeight += this._lineHeight;

                    // NoWrap overflow with no later newline: the rest of this line is trimmed with
                    // an ellipsis and layout stops.
                    if ( !forceNewLine && textWrap == TextWrapping.NoWrap )
                    {
                        if ( this._newLineCharIndices.Length == 0 || this._newLineCharIndices[this._newLineCharIndices.Length-1] < charIndex )
                        {
                            LineInfo truncatedLine = LineInfo.CreateLine(this, spaceIndices, availableSize.Width, firstCharIndexOfWord, (int)charIndex, true, true, forceNewLine);
                            maxWidthSoFar = lineWidth = Math.Max(0, Math.Min(Math.Max(maxWidthSoFar, truncatedLine._width), availableSize.Width));
                            lines.Add(truncatedLine);
                        
                            firstCharIndexOfWord  = -1;
                            break;
                        }
                    }

                    bool appendCurrentCharToCurrentLine = false;

                    // Rewinds so the line ends at the last char of the word before the split
                    // separator; the for-loop increment resumes at that separator, which then
                    // starts the next line.
                    if (widthAfterSplitPoint > 0 && !forceNewLine )
                    {
                        charIndex = (ushort)(splitPointAfterSpace - 1);
                    }
                    else
                    {
                        // Otherwise a break or an overflowing glyph is left off this line and
                        // reprocessed (charIndex-- below); else the line ends with the current
                        // glyph.
                        appendCurrentCharToCurrentLine = forceNewLine ||
                            lineWidth + lineMaxWidth + wordCharWidth > availableWidth;
                    }

                    // No room for another line, so the glyphs left over are dropped.
                    if ( remainingHeight < this._lineHeight)                                
                        break;

                    remainingHeight = remainingHeight - this._lineHeight;

                    // Example: height 50 with a line height of 16 leaves 34, 18 and then 2, so the
                    // third line is the last.
                    bool isLastLine = remainingHeight < this._lineHeight;

                    int firstCharIndex = firstCharIndexOfWord >= 0 ? firstCharIndexOfWord : charIndex;
                    // The last visible line takes every remaining glyph so that CreateLine can
                    // trim them and add an ellipsis.
                    int lastCharIndexOnLine = isLastLine ? this._glyphIndices.Length - 1 :
                              appendCurrentCharToCurrentLine ? charIndex - 1 :
                              charIndex;

                    LineInfo lineInfo = LineInfo.CreateLine(this, spaceIndices, availableSize.Width, firstCharIndex, lastCharIndexOnLine, isLastLine, isLastLine || textWrap == TextWrapping.NoWrap, forceNewLine);
                    lines.Add(lineInfo);

                    maxWidthSoFar = Math.Max(maxWidthSoFar, lineInfo._width);

                    // Cancels the for-loop increment so the excluded glyph starts the next line.
                    if (appendCurrentCharToCurrentLine)
                        charIndex--;

                    // Per-line state is reset; spaceIndices is reused by the next line.
                    spaceIndices.Clear();
                    inWord = false;
                    firstCharIndexOfWord  = -1;
                    lineWidth = 0;
                    widthAfterSplitPoint = 0;
                    lineMaxWidth = 0;
                    numWordsInCurrentLine = 0;
                }
                else
                {
                    // NoWrap, no newline left, at least one line done and this glyph overflows:
                    // everything after it would be dropped anyway.
                    if (textWrap == TextWrapping.NoWrap && 
                        nextNewlineCharIndex >= _newLineCharIndices.Length &&
                        lines.Count > 0 &&
                        firstCharIndexOfWord >= 0 &&
                        lineWidth + lineMaxWidth + wordCharWidth > availableSize.Width)
                    {
                        break;      // early out since we have no more newlines and the rest will be dropped
                    }

                    bool isSeparator = false;

                    // Tabs are stored as ' ', so isTabChar tells them apart. A tab is listed for
                    // justification but, not being a separator, counts as part of a word.
                    if (charValue == ' ' || charValue == '-')
                    {
                        if ( isTabChar)
                        {
                            spaceIndices.Add(charIndex);
                        }
                        else
                        {
                            isSeparator = true;

                            // A separator that ends a word records a boundary the line can later
                            // be cut back to.
                            if (inWord)
                            {
                                // WPF doesn't add the split word to the width until it has been completed
                                widthAfterSplitPoint = lineWidth;
                                splitPointAfterSpace = charIndex;
                            }

                            inWord = false;

                            if (charValue == ' ')
                            {
                                // Spaces before the line's first content are not listed, so
                                // justification never widens them.
                                if ( firstCharIndexOfWord >= 0 )
                                    spaceIndices.Add(charIndex);
                            }
                            else
                            {
                                // A hyphen with no content before it starts the line and counts as
                                // a word.
                                if (firstCharIndexOfWord < 0)
                                {
                                    firstCharIndexOfWord = charIndex;
                                    if ( !inWord )
                                    {
                                        numWordsInCurrentLine++;
                                        inWord = true;
                                    }
                                }
                            }
                        }
                    }

                    if ( !isSeparator )
                    {
                        if ( !inWord )
                        {
                            numWordsInCurrentLine++;
                            inWord = true;
                        }

                        if (firstCharIndexOfWord < 0 )
                            firstCharIndexOfWord = charIndex;
                    }

                    // Leading separators add width only on the first line; on later lines they are
                    // skipped along with the break.
                    if ( numLines == 0 || firstCharIndexOfWord >= 0 )
                        lineWidth += wordCharWidth;
                }                
            }

            // Includes the width of the unfinished last line.
            maxWidthSoFar = Math.Max(maxWidthSoFar, lineWidth);

            // Glyphs still pending form the final line when there is height left for it.
            if (firstCharIndexOfWord >= 0 && remainingHeight >= this._lineHeight)
            {
                totalHeight += this._lineHeight;

                LineInfo lastLine = LineInfo.CreateLine(this, spaceIndices, availableSize.Width, firstCharIndexOfWord, this._glyphIndices.Length - 1, true, true, false);
                lines.Add(lastLine);

                // With a single line, its trimmed width replaces the running maximum, which may
                // have included glyphs the ellipsis removed.
                if (lines.Count == 1)
                    maxWidthSoFar = lastLine._width;
                else
                    maxWidthSoFar = Math.Max(maxWidthSoFar, lastLine._width);
            }

            // Breaks never reached in the loop, such as a trailing newline, only add height.
            while (nextNewlineCharIndex < _newLineCharIndices.Length)
            {
                nextNewlineCharIndex++;
                totalHeight += _lineHeight;
            }

            // With no lines, for example text of only line breaks, the whole glyph set is used as
            // one line.
            if (lines.Count > 0)
                this._lines = lines.ToArray();
            else
            {
                this._lines = new LineInfo[1] { LineInfo.CreateLine(this, availableSize.Width) };
                totalHeight += _lineHeight;
            }

            this._lastMeasureSize = new Size(Math.Min(maxWidthSoFar, availableSize.Width), Math.Min(totalHeight, availableSize.Height));

			return this._lastMeasureSize;
		}

        /// <summary>
        /// Cached en-us language, used only to read the family's English name for the Arial weight
        /// check.
        /// </summary>
        static System.Windows.Markup.XmlLanguage    _EN_US_Language;
        static System.Windows.Markup.XmlLanguage EN_US_Language 
        { 
            get 
            { 
                if ( _EN_US_Language == null )
                    _EN_US_Language =   XmlLanguage.GetLanguage("en-us");
                return _EN_US_Language; 
            } 
        }

        /// <summary>
        /// Draws each line into dc inside bounds. bottom receives the bottom of the last line's
        /// glyph box, from the typeface's height below the baseline.
        /// </summary>
        public void Draw(DrawingContext dc, Brush foreground, Rect bounds, VerticalAlignment verticalAlignment, out double bottom)
		{            
            // Draw without a prior Measure shows the full text on one line.
            if ( this._lines == null )
                this._lines = new LineInfo[1] { LineInfo.CreateLine(this, bounds.Width) };

		    // Justify adds to the lines' advance widths in place, so it is only run when the
		    // render width differs from the last one used.
		    if (this._paraProperties.TextAlignment == TextAlignment.Justify && this._lastJustifyWidth != bounds.Width)
				this.JustifyLines( bounds.Width );

            System.Windows.Media.Typeface typeface = this._runProperties.Typeface;
            Point origin = new Point();
            double renderingEmSize = this._runProperties.FontRenderingEmSize;
            TextDecorationCollection textDecorations = this._runProperties.TextDecorations;
            double totalHeight = this.LineHeight * this._lines.Length;
            double baselineAlignmentBaseline = this._glyphTypeface.Baseline * renderingEmSize;

            // if we're rendering bold Arial (which come with Vista by default) we need to draw
            // the text using the regular glyph typeface, but then adjust the baseline so it looks
            // bold (otherwise the boldness of the glyphs themselves will make the strokes touch each other)
            if (typeface.Weight == FontWeights.Black ||
                typeface.Weight == FontWeights.ExtraBold ||
                typeface.Weight == FontWeights.ExtraBlack ||
                typeface.Weight == FontWeights.UltraBlack)
            {
                XmlLanguage enUSLanguage = EN_US_Language;

                string faceName;
                if (enUSLanguage != null &&
                    typeface.FontFamily.FamilyNames.TryGetValue(enUSLanguage, out faceName) &&
                    faceName == "Arial")
                {
                    // We move the baseline down the amount that the underline is above the baseline
                    // so that most of the bold strokes are below the top of the cap height and we
                    // get the desired effect. The underline position is negative so by adding it
                    // we are moving the position down.
                    baselineAlignmentBaseline += _glyphTypeface.UnderlinePosition * renderingEmSize;
                }
            }

            // totalHeight becomes the distance from the top of the first line to the last
            // baseline. Example: 3 lines, line height 16, baseline 12 gives 48 - 4 = 44; a single
            // line gives 12.
            if ( this._lines.Length == 1 )
                totalHeight = baselineAlignmentBaseline;
            else
                totalHeight = totalHeight - (this.LineHeight - baselineAlignmentBaseline);

			switch ( verticalAlignment )
			{
				case VerticalAlignment.Center:
					// origin.Y is the first baseline, placed so the span from the first line's top
					// to the last baseline is centred.
					origin.Y = bounds.Top + (bounds.Height - totalHeight) / 2 + baselineAlignmentBaseline;
					break;
				case VerticalAlignment.Top:
				case VerticalAlignment.Stretch:
					// Top and Stretch place the first baseline at its offset from 0, not from
					// bounds.Top.
					origin.Y = baselineAlignmentBaseline;
					break;
				case VerticalAlignment.Bottom:
					// Puts the last baseline on bounds.Bottom, because totalHeight minus the
					// baseline equals (lines - 1) times the line height.
					origin.Y = bounds.Bottom - (totalHeight - baselineAlignmentBaseline);
					break;
			}

			bottom = 0.0;

            double lineHeight = this.LineHeight;

			foreach ( LineInfo lineInfo in this._lines)
            {
				// Left and Justify start at 0 rather than bounds.Left; any other alignment keeps
				// the previous line's X.
				switch ( this._paraProperties.TextAlignment )
				{
					case TextAlignment.Center:
						origin.X = bounds.Left + bounds.Width / 2 - lineInfo._width / 2;
						break;
					case TextAlignment.Left:
                    case TextAlignment.Justify:
						origin.X = 0;
						break;
					case TextAlignment.Right:
						origin.X = bounds.Right - lineInfo._width;
						break;
					default:
						break;
				}
                
                // Lines with no glyphs, such as blank lines, draw nothing but still advance Y.
                if (lineInfo._glyphIndices.Length != 0)
                {
                    GlyphRun glyphRun =
                          new GlyphRun(this._glyphTypeface,
                                       0,
                                       false,
                                       renderingEmSize,
                                       lineInfo._glyphIndices,
                                       origin,
                                       lineInfo._advanceWidths,
                                       null, // glyphOffsets
                                       null, // characters,
                                       null, // deviceFontName
                                       null, // clusterMap
                                       null, // caretStops
                                       null  // language
                                       );

                    // The guideline pins the run's origin to a pixel edge for snapping.
                    GuidelineSet guidelines = new GuidelineSet();

                    guidelines.GuidelinesX.Add(origin.X);
                    guidelines.GuidelinesY.Add(origin.Y);

                    dc.PushGuidelineSet(guidelines);
                    // An explicit foreground overrides the run's own brush.
                    Brush brush = foreground != null ? foreground : _runProperties.ForegroundBrush;
                    dc.DrawGlyphRun(brush, glyphRun);

                    dc.Pop();
                    
                    // Render decorations 
                    if (textDecorations != null && textDecorations.Count > 0)
                    {
                        // render all the decorations collection
                        foreach (TextDecoration decoration in textDecorations)
                        {
                            Pen pen = decoration.Pen;

                            if (pen == null)
                            {
                                // Without a pen from the decoration, one is built from the text
                                // brush and the font's thickness in em, scaled by the font size.
                                double thickness = decoration.Location == TextDecorationLocation.Strikethrough ?
                                    _glyphTypeface.StrikethroughThickness : _glyphTypeface.UnderlineThickness;
                                
                                pen = new Pen(brush, thickness * renderingEmSize);
                            }

                            double yPosition = 0.0;

                            switch (decoration.Location)
                            {
                                case TextDecorationLocation.Underline:
                                    // UnderlinePosition is scaled by the font size and subtracted
                                    // from the baseline, plus one extra device unit.
                                    yPosition = origin.Y + 1 - _glyphTypeface.UnderlinePosition * renderingEmSize;
                                    break;
                                case TextDecorationLocation.OverLine:
                                    yPosition = origin.Y + pen.Thickness / 2 - _glyphTypeface.Baseline * renderingEmSize;
                                    break;
                                case TextDecorationLocation.Strikethrough:
                                    yPosition = origin.Y - _glyphTypeface.StrikethroughPosition * renderingEmSize;
                                    break;
                                case TextDecorationLocation.Baseline:
                                    yPosition = origin.Y;
                                    break;
                            }

                            guidelines = new GuidelineSet();

                            guidelines.GuidelinesX.Add(origin.X);
                            // The half-unit offset aligns the guideline with the line's centre so
                            // a thin stroke snaps cleanly.
                            guidelines.GuidelinesY.Add(yPosition + 0.5);

                            dc.PushGuidelineSet(guidelines);

                            // Decorations span _widthWithoutEllipsis, so an appended ellipsis is
                            // never underlined or struck through.
                            dc.DrawLine(pen, new Point(origin.X, yPosition), new Point(origin.X + lineInfo._widthWithoutEllipsis, yPosition));

                            dc.Pop();
                        }
                    }
                }

                bottom = origin.Y + (this._glyphTypeface.Height - this._glyphTypeface.Baseline) * renderingEmSize;
                
                // Lines stack at a fixed pitch, one line height apart.
                origin.Y += lineHeight;
            }
		}

		/// <summary>
		/// Every line except the last is stretched to the width; with only one line nothing
		/// changes.
		/// </summary>
		private void JustifyLines(double renderWidth)
		{
			this._lastJustifyWidth = renderWidth;
			int upperBound = this._lines.Length - 2;
            
			for ( int i=0; i<=upperBound; i++)
                this._lines[i].Justify(renderWidth);
        }

		/// <summary>
		/// One laid-out line: its glyph indices and advance widths, its width with and without the
		/// ellipsis, and space indices relative to the line start, kept only for justification.
		/// </summary>
		struct LineInfo
        {
            internal readonly double     _width;
            internal readonly double     _widthWithoutEllipsis;
            internal readonly int        _firstCharIndex;
            internal readonly ushort[]   _glyphIndices;
            internal readonly double[]   _advanceWidths;
            internal readonly int[]      _spaceIndices;

            private LineInfo(double width, double widthWithoutEllipsis, int firstCharIndex, ushort[] glyphIndices, double[] advanceWidths, int[] spaceIndices)
			{
				this._width                 = width;
                this._widthWithoutEllipsis  = widthWithoutEllipsis;
                this._firstCharIndex        = firstCharIndex;
				this._glyphIndices          = glyphIndices;
                this._advanceWidths         = advanceWidths;
				this._spaceIndices          = spaceIndices;
			}

            /// <summary>
            /// Whole text as one untrimmed line; it shares fText's arrays rather than copying them,
            /// and has no space indices, so Justify leaves it unchanged.
            /// </summary>
            public static LineInfo CreateLine(GlyphRunFormattedText fText,
                double availableWidth)
            {
                EnsureKerningAdjustments(fText, availableWidth, 0);

                return new LineInfo(fText.Width, fText.Width, 0, fText._glyphIndices, fText._advanceWidths, null);
            }

            /// <summary>
            /// Copies glyphs firstCharIndex through lastCharIndex inclusive, resolves tabs, trims
            /// with an ellipsis when needed, and keeps line-relative space indices for
            /// justification.
            /// </summary>
            public static LineInfo CreateLine(GlyphRunFormattedText fText,
			                              List<int> spaceIndices, 
			                              double availableWidth, 
			                              int firstCharIndex, 
			                              int lastCharIndex, 
			                              bool isLastLine, 
			                              bool appendEllipsisIfNecessary, 
			                              bool forceNewLine)
            {
                // Kerning is brought up to date before the widths are copied.
                EnsureKerningAdjustments(fText, availableWidth, firstCharIndex);

                int numChars = lastCharIndex + 1 - firstCharIndex;
                List<ushort> glyphIndices = new List<ushort>(numChars);
                List<double> advanceWidths = new List<double>(numChars);
                double width = 0;
                double widthWithoutEllipsis = 0;

                for (int i = firstCharIndex; i <= lastCharIndex; i++)
                {
                    double advanceWidth = fText._advanceWidths[i];
                    ushort glyphIndex   = fText._glyphIndices[i]; 

                    // Tabs are measured from the start of this line. An extent of 0 leaves the tab
                    // zero width.
                    if (advanceWidth <= .0 && glyphIndex == fText._blankGlythIndex)
                    {
                        double tabExtent = fText.TabExtent;
                        if (tabExtent > .0)
                        {
                            double tabAdjust = width % tabExtent;
                            advanceWidth = tabExtent - tabAdjust;
                        }
                    }

                    width += advanceWidth;

                    advanceWidths.Add(advanceWidth);
                    glyphIndices.Add(glyphIndex);
                }
                
                widthWithoutEllipsis = width;

                // Trimming is attempted only when the line has more glyphs than listed spaces, and
                // only when the font maps '.'.
                if (fText._trimming != TextTrimming.None && glyphIndices.Count > spaceIndices.Count )
                {
                    Typeface typeface = fText._runProperties.Typeface;
                    System.Windows.Media.GlyphTypeface glyphTypeFace = fText._glyphTypeface;
                    if (glyphTypeFace != null)
                    {
					    IDictionary<int, System.UInt16> characterData = glyphTypeFace.CharacterToGlyphMap;

					    ushort indexOfDot;
                        if (characterData.TryGetValue((int)'.', out indexOfDot))
                        {
                            double fontSize = fText._runProperties.FontRenderingEmSize;
                            // Example: a dot of 0.25 em at size 10 gives 3. Without an ellipsis
                            // glyph the reserved ellipsis width is 3 * 3.5 = 10.5.
                            double advanceWidthOfChar = glyphTypeFace.AdvanceWidths[indexOfDot] * fontSize * 1.2;
                            double advanceWidthEllipsis = fText._ellipsisKey > 0 ? fText._ellipsisWidth * fontSize : advanceWidthOfChar * 3.5;

                            bool lineHadToBeTruncated = false;
                            double ellipsisWidthIfRequired = 0;

                            // The last line reserves no room for the ellipsis up front; it only
                            // gets one once truncation happens.
                            if (appendEllipsisIfNecessary && !isLastLine)
                                ellipsisWidthIfRequired = advanceWidthEllipsis;

                            if (width + ellipsisWidthIfRequired > availableWidth)
                            {
                                // Cuts lines that may take an ellipsis, and WrapWithOverflow lines
                                // with no spaces, meaning one overlong word.
                                if (appendEllipsisIfNecessary || fText._paraProperties.TextWrapping == TextWrapping.WrapWithOverflow && spaceIndices.Count == 0)
                                {
                                    // Example: available 100, width 120, ellipsis 10 leaves 90 of
                                    // room, so 30 must go.
                                    double availWidth = availableWidth - advanceWidthEllipsis;
                                    double remainingWidthToRemove = Math.Max(0, width - availWidth);

                                    if (fText._trimming == TextTrimming.CharacterEllipsis || spaceIndices.Count == 0)
                                    {
                                        widthWithoutEllipsis -= RemoveCharacterByCharacter(glyphIndices, advanceWidths, remainingWidthToRemove);
                                    }
                                    else
                                    {
                                        // we could have spaces, but end up not adding the last word if we have to peel back too far

                                        for (int s = spaceIndices.Count - 1; s >= 0; s--)
                                        {
                                            // Space indices are absolute, so each is made relative
                                            // to the line. The space and everything after it are
                                            // dropped, so whole trailing words go until enough
                                            // width is recovered.
                                            int spaceIndex = spaceIndices[s];

                                            int relativeIndexOfSpace = spaceIndex - firstCharIndex;
                                            int currentIndex = relativeIndexOfSpace;
                                            while (currentIndex < glyphIndices.Count)
                                            {
                                                double removeWidth = advanceWidths[currentIndex];

                                                remainingWidthToRemove -= removeWidth;
                                                widthWithoutEllipsis -= removeWidth;

                                                glyphIndices.RemoveAt(currentIndex);
                                                advanceWidths.RemoveAt(currentIndex);
                                            }
                                            if (remainingWidthToRemove <= .0)
                                                break;
                                        }

                                        // If dropping words was not enough, single characters are
                                        // cut as well.
                                        if (remainingWidthToRemove > .0)
                                            widthWithoutEllipsis -= RemoveCharacterByCharacter(glyphIndices, advanceWidths, remainingWidthToRemove);
                                    }

                                    width = widthWithoutEllipsis;
                                    lineHadToBeTruncated = true;
                                }
                            }

                            // The ellipsis glyph, or three dots, is appended after the cut and its
                            // reserved width is added to width.
                            if (lineHadToBeTruncated)
                            {
                                width += advanceWidthEllipsis;

                                if (fText._ellipsisKey > 0)
                                {
                                    glyphIndices.Add(fText._ellipsisKey);
                                    advanceWidths.Add(advanceWidthEllipsis);
                                }
                                else
                                {
                                    for (int i = 0; i < 3; i++)
                                    {
                                        glyphIndices.Add(indexOfDot);
                                        advanceWidths.Add(advanceWidthOfChar);
                                    }
                                }
                            }
                        }
                    }
                }

                // Space indices are kept only under Justify alignment.
                List<int> adjustSpaceIndices = fText._paraProperties.TextAlignment == TextAlignment.Justify ? spaceIndices : null;

				// remove any space indexes for characters that have been removed from the list because of
				// ellipsizing.  Also adjust space indexes to be relative rather than absolute indexes
				int[] newSpaceIndexes = null;

                if (adjustSpaceIndices != null)
                {
                    // Drops trailing indices at or beyond the kept glyph count, which includes any
                    // ellipsis glyphs. The list ascends, so the first index that still fits ends
                    // the scan. This edits the caller's list.
                    for (int i = adjustSpaceIndices.Count - 1; i >= 0; i--)
                    {
                        int adjustedIndex = adjustSpaceIndices[i] - firstCharIndex;

                        if (adjustedIndex < advanceWidths.Count)
                            break;

                        spaceIndices.RemoveAt(i);
                    }

                    if (adjustSpaceIndices.Count > 0)
                    {
                        // Converts the indices to positions within this line.
                        newSpaceIndexes = adjustSpaceIndices.ToArray();
                        for (int i = 0; i < newSpaceIndexes.Length; i++)
                            newSpaceIndexes[i] -= firstCharIndex;
                    }

                }

                LineInfo lineInfo = new LineInfo(width, widthWithoutEllipsis, firstCharIndex, glyphIndices.ToArray(), advanceWidths.ToArray(), newSpaceIndexes);

                return lineInfo;

            }

            /// <summary>
            /// Applies pending kerning pair by pair, but stops once the line starting at
            /// lineStartIndex reaches availableWidth. Glyphs past the visible width may stay
            /// unkerned until a later call.
            /// </summary>
            private static void EnsureKerningAdjustments(GlyphRunFormattedText fText, double availableWidth, int lineStartIndex)
            {
                int lastCharIndex = fText._charsWithGlyphs.Length;

                int lastIndexForAdjustment = lastCharIndex - 2;
                // Nothing to do once every pair up to the last one has been processed.
                if (fText._pendingKerningAdjustmentIndex > lastIndexForAdjustment)
                    return;

                double width = .0;

                for (int i = Math.Min(lineStartIndex, fText._pendingKerningAdjustmentIndex); i <= lastIndexForAdjustment; i++)
                {
                    // Pairs touching a zero-width glyph, such as a tab, are skipped without moving
                    // the pending index.
                    if (fText._advanceWidths[i] == .0 || fText._advanceWidths[i + 1] == .0)
                        continue;

                    if (i >= fText._pendingKerningAdjustmentIndex)
                    {
                        double kerningAdjustment = TextMetricsProvider.GetKerningAdjustment(
                            fText._charsWithGlyphs[i],
                            fText._runProperties,
                            fText._charsWithGlyphs[i + 1]);

                        if (kerningAdjustment < .0)
                            fText._advanceWidths[i] += kerningAdjustment;

                        fText._pendingKerningAdjustmentIndex = i + 1;
                    }

                    // Only glyphs from the line's start count toward the width limit.
                    if (i >= lineStartIndex)
                    {
                        width += fText._advanceWidths[i];
                        if (width >= availableWidth)
                            break;
                    }
                }
            }

            /// <summary>
            /// Removes glyphs from the end until the requested width is recovered, always keeping
            /// the first glyph, and returns the width removed. Example: widths [5,6,7] and 10
            /// needed: 7 and then 6 go, and 13 is returned.
            /// </summary>
            static double RemoveCharacterByCharacter(List<ushort> glyphIndices, List<double> advanceWidths, double widthRemainingToRecover)
            {
                if (widthRemainingToRecover <= 0 )
                    return 0;

                double totalWidth = 0;

                int currentIndex = advanceWidths.Count - 1;

                while (currentIndex >= 1)
                {
                    double removeWidth = advanceWidths[currentIndex];

                    widthRemainingToRecover -= removeWidth;
                    totalWidth += removeWidth;

                    advanceWidths.RemoveAt(currentIndex);
                    glyphIndices.RemoveAt(currentIndex);

                    if (widthRemainingToRecover <= .0)
                        break;

                    currentIndex--;
                }

                return totalWidth;
            }

			/// <summary>
			/// Spreads the gap between renderWidth and the line width over its spaces; _width
			/// itself is left unchanged.
			/// </summary>
			public void Justify(double renderWidth)
			{
				double spaceToFill = renderWidth - this._width;

                int[] spaceIndices = null;

                if (spaceToFill > .0 && (spaceIndices = this._spaceIndices) != null && spaceIndices.Length > 0)
					this.AdjustCharWidth(spaceToFill, spaceIndices);
			}

			private void AdjustCharWidth(double spaceToFill, int[] spaceIndices)
            {
                // Example: 30 to fill across 3 spaces widens each by 10.
                double widthEachSpace = spaceToFill / spaceIndices.Length;

				int[] spaceIndex = spaceIndices;

				foreach (int index in spaceIndex)
					this._advanceWidths[index] += widthEachSpace;
			}
        }

    }
}
