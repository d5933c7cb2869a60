using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.TextFormatting;
using Infragistics.Documents.Excel;
using Infragistics.Collections;
using Infragistics.Controls.Grids.Primitives;
using System.Windows;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Feeds a FormattedString to the WPF text formatter one run at a time. Formatting runs are
    /// split at line breaks, so each break becomes its own end-of-line run, or a hidden run when a
    /// single line is forced. Underline thickness is worked out once per underlined region in the
    /// constructor, so runs in mixed fonts within one region share a thickness.
    /// </summary>
    internal class FormattedStringTextSource : IGTextSource
    {

        FormattedString _formattedString;
        string _unformattedText;
        int _length;
        IEnumerator<FormattedStringFont> _enumerator;
        WeakDictionary<FormattedStringFont, IGTextRunProperties> _cachedRunProperties;
        bool _forceSingleLine;
        Func<FormattedStringFont, IWorkbookFont> _resolvedFontFactory;
        List<UnderlineThicknessInfo> _underlineThicknesses;


        IWorkbookBrushFactory _brushFactory;
        TextFormatter _textFormatter;

        internal FormattedStringTextSource(FormattedString formattedString, Func<FormattedStringFont, IWorkbookFont> resolvedFontFactory, bool forceSingleLine, IWorkbookBrushFactory brushFactory, TextFormatter textFormatter)
        {
            _textFormatter = textFormatter;
            _brushFactory = brushFactory;
            _resolvedFontFactory = resolvedFontFactory; 
            _formattedString = formattedString;
            _unformattedText = formattedString.UnformattedString;
            _cachedRunProperties = new WeakDictionary<FormattedStringFont, IGTextRunProperties>(true, false);

            _length = _unformattedText.Length;
            _forceSingleLine = forceSingleLine;
            // A trailing line break gets extra positions past the text, so the formatter still
            // reaches a position after the break. GetTextRun serves these positions as one
            // end-of-line run. Examples: "ab\r" gives 4, "ab\r\n" gives 6, "ab\n" gives 4. With a
            // forced single line nothing is added.
            if (_length > 0 && !forceSingleLine)
            {
                if (_unformattedText[_length - 1] == '\r')
                {
                    _length++;
                }
                else if (_length > 1 && _unformattedText[_length - 2] == '\r' && _unformattedText[_length - 1] == '\n')
                {
                    _length += 2;
                }
                else if (_unformattedText[_length - 1] == '\n')
                {
                    _length++;
                }
            }


            FontUnderlineStyle lastUnderlineStyle = FontUnderlineStyle.None;
            List<TextRun> runsForUnderline = null;
            List<UnderlineThicknessInfo> thicknesses = new List<UnderlineThicknessInfo>();
            int underlineStart = 0;
            int underlineEnd = 0;
            bool hasDoubleUnderline = false;
            // find the thickness to use for any underline regions.
            foreach (FormattedStringFont font in formattedString.GetFormattingRuns())
            {
                // Cell-level underline is treated as no underline here, so such runs never open or
                // join an underlined region.
                FontUnderlineStyle underline = font.UnderlineStyle;
                if (underline == FontUnderlineStyle.UseCellFormatting)
                {
                    underline = FontUnderlineStyle.None;
                }

                if (underline != lastUnderlineStyle && runsForUnderline == null)
                {
                    // The list is only created on the first style change. Since lastUnderlineStyle
                    // starts as None, it always exists once a region is open.
                    runsForUnderline = new List<TextRun>();
                }


                if (lastUnderlineStyle != underline)
                {
                    // A region only closes when underlining switches on or off. A switch between
                    // two underline styles stays in the same region and marks it as double if
                    // either style is double.
                    if (lastUnderlineStyle == FontUnderlineStyle.None || underline == FontUnderlineStyle.None)
                    {
                        if (lastUnderlineStyle != FontUnderlineStyle.None)                        
                        {
                            double thickness = CalculateUnderlineThickness(lastUnderlineStyle, runsForUnderline, thicknesses, _textFormatter);
                            // underlineEnd still holds the end of the previous run, since it is
                            // only advanced at the bottom of the loop. End is therefore the last
                            // character before this run, inclusive.
                            thicknesses.Add(new UnderlineThicknessInfo(underlineStart, underlineEnd - 1, thickness,hasDoubleUnderline));
                        }

                        lastUnderlineStyle = underline;
                        runsForUnderline.Clear();

                        // start a new underline region
                        underlineStart = font.StartIndex;
                        hasDoubleUnderline = false;
                    }
                    hasDoubleUnderline = hasDoubleUnderline || SpreadsheetUtilities.IsDoubleUnderlineStyle(underline);
                }

                if (lastUnderlineStyle != FontUnderlineStyle.None)
                {
                    // Runs are measured with underline off, because only their width, typeface and
                    // em size feed the thickness.
                    IGTextRunProperties runProperties = SpreadsheetUtilities.CreateTextRunProperties(_resolvedFontFactory(font),
                        formattedString.Workbook, brushFactory, FontUnderlineStyle.None);
                    runsForUnderline.Add(new TextCharacters(_unformattedText, font.StartIndex, font.Length, runProperties));
                }

                underlineEnd = font.StartIndex + font.Length;
            }

            // Closes a region that is still open at the last formatting run. Its End is the last
            // character of that run.
            if (lastUnderlineStyle != FontUnderlineStyle.None)
            {
                double thickness = CalculateUnderlineThickness(lastUnderlineStyle, runsForUnderline, thicknesses, _textFormatter);
                thicknesses.Add(new UnderlineThicknessInfo(underlineStart, underlineEnd - 1, thickness,hasDoubleUnderline));
            }

            _underlineThicknesses = thicknesses;
        }

        public override int Length
        {
            get { return _length; }
        }

        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
        {
            throw new NotImplementedException();
        }

        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
        {           
                return textSourceCharacterIndex;           
        }

        public override TextRun GetTextRun(int textSourceCharacterIndex)
        {
            // The formatter may ask for a position before the cached run, so the enumeration
            // restarts from the first run. Forward requests reuse the cached enumerator. Once the
            // runs are exhausted, _enumerator stays null and the next call restarts from the first
            // run.
            if (_enumerator == null || textSourceCharacterIndex < _enumerator.Current.StartIndex)
            {
                _enumerator = _formattedString.GetFormattingRuns().GetEnumerator();
                if (!_enumerator.MoveNext())
                {
                    _enumerator = null;
                }
            }

            if (_enumerator != null)
            {
                // Forward until we find the FormattedString enumerator with a range that
                // contains the run index...
                while (textSourceCharacterIndex >= _enumerator.Current.StartIndex + _enumerator.Current.Length)
                {
                    if (!_enumerator.MoveNext())
                    {
                        _enumerator = null;
                        break;
                    }
                }

                if (_enumerator != null)
                {
                    // We have found a run, break it up into text characters and separators...
                    FormattedStringFont run = _enumerator.Current;
                    int currRunStart = run.StartIndex;
                    int currRunLength = run.Length;
                    int carriageReturn;

                    // Finds the next line break in the remaining part of the run. Each break
                    // before the requested index is stepped over by shrinking the run from the
                    // left. Example: for run "ab\ncd" at 0, asking for 0 gives "ab", asking for 2
                    // gives a one-character end of line, and asking for 3 gives "cd".
                    while ((carriageReturn = _unformattedText.IndexOfCarriageReturn(currRunStart, currRunLength)) >= 0)
                    {

                        // The CR is beyond the currently-requested character index, break out...
                        if (textSourceCharacterIndex < carriageReturn)
                        {
                            currRunLength = carriageReturn - currRunStart;
                            break;
                        }

                        int segmentCarriageReturnLength = 1;
                        // A \r followed by \n counts as one two-character break only when both
                        // characters lie in this run.
                        if (_unformattedText[carriageReturn] == '\r' && carriageReturn + 1 < currRunStart + currRunLength 
                            && _unformattedText[carriageReturn + 1] == '\n')
                        {
                            ++segmentCarriageReturnLength;
                        }

                        // The requested character index is pointing at the line segment separator, scenario 1...                       
                        if (textSourceCharacterIndex == carriageReturn)
                        {
                            return CreateEndOfLine(segmentCarriageReturnLength, run, textSourceCharacterIndex);
                        }

                        // The requested character index is pointing at the line segment separator, scenario 2...
                        if (segmentCarriageReturnLength > 1 && textSourceCharacterIndex == carriageReturn + 1)
                        {
                            // A request that lands on the \n of a \r\n pair gets a one-character
                            // end of line covering just that \n.
                            return CreateEndOfLine(1, run, textSourceCharacterIndex);
                        }

                        // There are more characters in this run after the found CarriageReturn, skip
                        // passed the \r of \r\n so we don't report an erroneous empty range...
                        if (segmentCarriageReturnLength > 1)
                        {
                            ++carriageReturn;
                        }

                        // When the line segment separator is the last character in this run we’re done,
                        // exit the loop, there are no additional remaining characters in this run,
                        // we will return a LineSeparator for scenario 1 below...
                        if (carriageReturn == currRunStart + currRunLength)
                        {
                            break;
                        }

                        // Skip over the CarriageReturn and start the next search at the following character...
                        currRunLength -= (carriageReturn - currRunStart + 1);
                        currRunStart = carriageReturn + 1;
                    }

                    // We have not found a line segment separator or the line segment separator for this
                    // run precedes the current requested character index...
                    int startIndex = Math.Max(currRunStart, textSourceCharacterIndex);
                    // Starts at the requested index when it falls inside the segment, and shortens
                    // the length by the same amount, so the run never reaches back before the
                    // request.
                    return new TextCharacters(_unformattedText, startIndex, currRunLength - (startIndex - currRunStart), GetTextRunProperties(run, startIndex));
                }
            }

            // after all formatting runs, there may be hidden or end of paragraph characters
            if (textSourceCharacterIndex < _length && _length > _unformattedText.Length)
            {
                // Serves the positions added in the constructor for a trailing break, using the
                // font that covers the break characters. The returned length is the whole added
                // count.
                int runLength = _length - _unformattedText.Length;
                FormattedStringFont font = (FormattedStringFont)_formattedString.GetFont(_unformattedText.Length - runLength, runLength);
              

                return CreateEndOfLine(runLength, font,textSourceCharacterIndex);
            }

            return EndOfParagraph;
        }

        // This was factored out into an internal method so we could reuse it in FormattedTextParagraphTextSource.
        internal static double CalculateUnderlineThickness(FontUnderlineStyle underlineStyle, List<TextRun> textRuns, 
            List<UnderlineThicknessInfo> thicknesses, TextFormatter textFormatter)
        {
            // A run's thickness is the typeface's UnderlineThickness, given as a fraction of the
            // em, times FontRenderingEmSize, so it is in the same units as the em size.
            double underlineThickness = 0;    
            
            // in order to determine the umimum underline thickness, we may need to enumerate
            // all the runs of text, determine their widths, then calculate a weighted average 
            // based on size and font. In theory, this should not be required but MS' 
            // implementation of underline thickness is just odd (see code comments). There is a 
            // noticeable case where an underline a small "x" with a range that contains a very small x
            // and a large x -- using the algorithm for a single run will lead to the lower weighted
            // average and we will see artifacts when overlapping cell boundaries. Excel doesn't
            // precisely follow some simple pattern here. For example if you take the following string:
            // "abcdefghijklmnopqrstuvwxyz" and rotate it 90 degrees counter clockwise while enabling double
            // underlining, you will see the double undeline only on the first and last few characters. If the
            // string were to end at "d", "e", "f", "g", "h", "i", "j", or "k", double underlining will show 
            // for the entire string. If the string were to end at "l" or "m", the underlining is partial. This
            // is in Excel 2007. The render in Excel 2010 is a bit more understandable -- you see double underlines
            // only over the first and last few characters at larger font sizes but the locations where double 
            // underline starts and stops are a bit odd. For example the last case mentioned above for Excel 2007 yields
            // underlines over the first and last few characters in Excel 2010 with no double underlining at all.
            // There is no exact algorithm to reproduce this behavior obviously since there is a small amount
            // of leeway in the rendering algorithm but perhaps an algorithm that takes into account the sum
            // of all run lengths including the differences that occur in different thicknesses. Still, there
            // may be something to do with the relative position of each run within the line of text as well.
            // Given where Excel yields for the transition from single to double underline, I think that the algorithm
            // in Excel does not take into account the path where Excel first detects a single underline (based on
            // the font from which the underline should be drawn) then a double (because of the thickness). If that were
            // the case, there would be rendering artifacts in areas where the lower-thickness runs outweighed the
            // larger ones.


            // the 2010 behavior does metric mixing but uses the "DominantItem" -- so the dominant of those characters 
            // mixed with a mix of double / single underline quite frankly seems like a bug in the Undercline (drawline) 
            // function of DrawingOfficeContext class of ggres since there is clearly a bug in the function that is calculating 
            // the desired x position of the second underline.      
            bool hasMultipleFonts = HasMultipleFonts(textRuns);
            // With more than one font, the thickness is an average weighted by measured width, so
            // a short run in a large font does not set the thickness for a long run in a small
            // one. Example with a typeface thickness of 0.05 em: a run at size 10 with width 30
            // and a run at size 20 with width 10 give (0.5×30 + 1.0×10) / 40 = 0.625.
            if (hasMultipleFonts)
            {
                double[] widths = new double[textRuns.Count];
                double totalWidth = 0;

                for (int i = 0; i < widths.Length; i++)
                {
                    IGTextSource textSource = new SingleRunTextSource(textRuns[i]);
                    var textProperties = textRuns[i].Properties;
                    IGTextParagraphProperties textParagraphProperties = new IGTextParagraphProperties(FlowDirection.LeftToRight,
                        textProperties, TextWrapping.NoWrap, IGTextAlignment.Left);

                    SingleLineFormattedText text = new SingleLineFormattedText(textSource, textProperties as IGTextRunProperties,
                        textParagraphProperties, 0, textFormatter);


                    totalWidth += text.WidthIncludingTrailingWhitespace;
                    underlineThickness += textProperties.Typeface.UnderlineThickness * textProperties.FontRenderingEmSize * text.WidthIncludingTrailingWhitespace;
                }

                // If every run measures zero width, the weighted sum is also 0, so the returned
                // thickness is 0.
                if (totalWidth > 0)
                {
                    underlineThickness /= totalWidth;
                }
                else
                {
                    underlineStyle = FontUnderlineStyle.None;
                }

            }
            else
            {
                // Both callers pass at least one run, since a region is opened on the same
                // formatting run that adds its first entry.
                var textProperties = textRuns[0].Properties;
                underlineThickness = textProperties.Typeface.UnderlineThickness * textProperties.FontRenderingEmSize;
            }

            return underlineThickness;
        }

        TextRun CreateEndOfLine(int length, FormattedStringFont font, int textSourceCharacterIndex)
        {
            // With a forced single line, breaks become hidden runs: they still use up their
            // positions but do not end the line.
            if (_forceSingleLine)
            {
                return new TextHidden(length);
            }
            else
            {
                return new TextEndOfLine(length, GetTextRunProperties(font, textSourceCharacterIndex));
            }
        }

        private TextRunProperties GetTextRunProperties(FormattedStringFont font, int startingIndex)
        {
            IGTextRunProperties props;

            // Only runs without an underline are cached. Underlined runs return early without
            // caching, because the same font can sit in regions of different thickness, and the
            // region is found from the starting index.
            if (!_cachedRunProperties.TryGetValue(font, out props))
            {
                if (_underlineThicknesses != null && _underlineThicknesses.Count > 0)
                {
                    FontUnderlineStyle underlineStyleForRun = font.UnderlineStyle;
                    if (underlineStyleForRun != FontUnderlineStyle.None && 
                        underlineStyleForRun != FontUnderlineStyle.UseCellFormatting)
                    {
                        // find the one that corresponds with this font
                        double thicknessForFont = 0;
                        // If no region contains the index, the thickness stays 0.
                        bool hasDoubleUnderline = false;
                        for (int i = 0; i < _underlineThicknesses.Count; i++)
                        {
                            if (_underlineThicknesses[i].Contains(startingIndex))
                            {
                                thicknessForFont = _underlineThicknesses[i].Thickness;
                                hasDoubleUnderline = _underlineThicknesses[i].HasDoubleUnderline;                                
                                break;
                            }
                        }
                        return SpreadsheetUtilities.CreateTextRunProperties(_resolvedFontFactory(font), _formattedString.Workbook,
                            _brushFactory, underlineStyleForRun, thicknessForFont,hasDoubleUnderline);
                    }
                }
                _cachedRunProperties[font] = props = SpreadsheetUtilities.CreateTextRunProperties(
                    _resolvedFontFactory(font), _formattedString.Workbook, _brushFactory);
            }
            return props;
        }


        /// <summary>
        /// Comparing neighbours is enough: if each run matches the one before it, all runs match.
        /// Two runs have the same font when both em size and Typeface are equal.
        /// </summary>
        private static bool HasMultipleFonts(List<TextRun> textRuns)
        {
            if (textRuns.Count > 1)
            {
                for (int i = 1; i < textRuns.Count; i++)
                {
                    if (!HasSameFont(textRuns[i].Properties, textRuns[i - 1].Properties))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private static bool HasSameFont(TextRunProperties runProps1, TextRunProperties runProps2)
        {
            return (runProps1.FontRenderingEmSize == runProps2.FontRenderingEmSize) && (runProps1.Typeface == runProps2.Typeface);
        }

    }


    /// <summary>
    /// Wraps one run so it can be measured on its own. Positions past its length give end of
    /// paragraph, so formatting stops there.
    /// </summary>
    internal class SingleRunTextSource : IGTextSource
    {
        TextRun _run;

        internal SingleRunTextSource(TextRun run)
        {
            _run = run;
        }

        public override int Length
        {
            get { return _run.Length; }
        }

        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
        {
            throw new NotImplementedException();
        }

        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
        {
            return textSourceCharacterIndex;
        }

        public override TextRun GetTextRun(int textSourceCharacterIndex)
        {
            if (textSourceCharacterIndex < _run.Length)
            {
                return _run;
            }
            else
            {
                return EndOfParagraph;
            }
        }


    }

    /// <summary>
    /// Builds the whole run list in the constructor and serves it through a cursor. Unlike
    /// FormattedStringTextSource, breaks become end-of-paragraph runs, and one extra
    /// end-of-paragraph run always ends the list.
    /// </summary>
    internal class FormattedTextParagraphTextSource : IGTextSource
    {
        /// <summary>
        /// Cache of text run properties by format to be used in FormattedTextParagraphTextSource.GetTextRun method.
        /// </summary>
        private class TextRunCache
        {
            #region Members

            private Dictionary<IWorkbookFont, IGTextRunProperties> _cache;

            private Workbook _workbook;

            #endregion Members

            #region Constructor

            internal TextRunCache(Workbook workbook)
            {
                _cache = new Dictionary<IWorkbookFont, IGTextRunProperties>();
                _workbook = workbook;
            }
            #endregion Constructor

            #region Methods
            /// <summary>
            /// Not cached: each call resolves the font against the Normal style's font and builds
            /// new properties.
            /// </summary>
            public IGTextRunProperties Create( IWorkbookFont font, FontUnderlineStyle? preferredUnderlineStyle = null, double? preferredUnderlineThickness = null )
            {
                IWorkbookFont normalStyle = _workbook.Styles.NormalStyle.StyleFormat.Font;
                var resolvedFont = new ResolvedWorkbookFont( font, normalStyle, _workbook );
                var runProps = SpreadsheetUtilities.CreateTextRunProperties( resolvedFont, _workbook, WorkbookBrushFactory.CachedSolidColorBrush, preferredUnderlineStyle, preferredUnderlineThickness );
                return runProps;
                
            }
            /// <summary>
            /// Cached by font alone, so the thickness passed with the first request for a font is
            /// kept for every later request with that font.
            /// </summary>
            public TextRunProperties Get( IWorkbookFont font, double? preferredUnderlineThickness = null )
            {                
                IGTextRunProperties runProperties;
                if (!_cache.TryGetValue(font, out runProperties))
                {
                    _cache[font] = runProperties = Create( font, preferredUnderlineThickness: preferredUnderlineThickness);
                }
                return runProperties;
            }

            #endregion Methods
        }

        #region Members

        int _length;
        List<TextRun> _runs;
        int _lastRunIndex;
        int _lastRunOffset;
        string _unformattedString;

        Workbook _workbook;

        TextFormatter _textFormatter;


        #endregion Members

        #region Constructors
        internal FormattedTextParagraphTextSource(Workbook workbook, FormattedTextParagraph formattedString, TextFormatter textFormatter)
        {
            _runs = new List<TextRun>();
            _workbook = workbook;
            _textFormatter = textFormatter;
            TextRunCache cache = new TextRunCache(workbook);
            string unformattedText = formattedString.UnformattedString;
            int startIndex = formattedString.StartIndex;
            List<FormattingRunBase> formattedRuns = formattedString.GetFormattingRuns(workbook);

            int curIndex = 0;

            FontUnderlineStyle lastUnderlineStyle = FontUnderlineStyle.None;
            List<TextRun> runsForUnderline = null;
            List<UnderlineThicknessInfo> thicknesses = new List<UnderlineThicknessInfo>();
            int underlineStart = 0;
            bool hasDoubleUnderline = false;
            // find the thickness to use for any underline regions. Same as in FormattedStringTextSource.
            for (int i = 0, count = formattedRuns.Count; i < count; i++)
            {
                FormattingRunBase fRun = formattedRuns[i];
                int curCharIndex = fRun.FirstFormattedCharInOwner;
                // Runs carry only a start. Each one ends where the next one starts, and the last
                // one ends at the end of the text.
                int nextCharIndex = i == count - 1 ? 
                    unformattedText.Length : formattedRuns[i + 1].FirstFormattedCharInOwner;
                int charCount = nextCharIndex - curCharIndex;
                FontUnderlineStyle underline;
                
                if (fRun.HasFont)
                {
                    underline = fRun.GetFontInternal().UnderlineStyle;
                    if (underline == FontUnderlineStyle.UseCellFormatting)
                    {
                        underline = FontUnderlineStyle.None;
                    }
                }
                else
                {
                    underline = FontUnderlineStyle.None;
                }

                if (underline != lastUnderlineStyle && runsForUnderline == null)
                {
                    runsForUnderline = new List<TextRun>();
                }

                // Unlike FormattedStringTextSource, any change of style closes the region,
                // including a switch between two underline styles. The double flag comes from the
                // new style alone.
                if (lastUnderlineStyle != underline)
                {
                    if (lastUnderlineStyle != FontUnderlineStyle.None)
                    {
                        double thickness = FormattedStringTextSource.CalculateUnderlineThickness(lastUnderlineStyle,
                            runsForUnderline, thicknesses,_textFormatter);
                        thicknesses.Add(new UnderlineThicknessInfo(underlineStart, curCharIndex - 1, thickness,hasDoubleUnderline));
                    }

                    lastUnderlineStyle = underline;
                    runsForUnderline.Clear();

                    // start a new underline region
                    underlineStart = curCharIndex;
                    hasDoubleUnderline = SpreadsheetUtilities.IsDoubleUnderlineStyle(underline);
                }

                if (lastUnderlineStyle != FontUnderlineStyle.None)
                {
                    IGTextRunProperties runProperties = cache.Create(fRun.GetFont(_workbook),
                        FontUnderlineStyle.None, 0);
                    runsForUnderline.Add(new TextCharacters(unformattedText, curCharIndex, charCount, runProperties));
                }                
            }


            if (lastUnderlineStyle != FontUnderlineStyle.None)
            {
                double thickness = FormattedStringTextSource.CalculateUnderlineThickness(lastUnderlineStyle, runsForUnderline, 
                    thicknesses,_textFormatter);
                thicknesses.Add(new UnderlineThicknessInfo(underlineStart, unformattedText.Length - 1, thickness,hasDoubleUnderline));
            }

            int currentThicknessIndex = 0;
            double thicknessToUse = 0;
            for (int i = 0, count = formattedRuns.Count; i < count; i++)
            {
                FormattingRunBase fRun = formattedRuns[i];
                int curCharIndex = fRun.FirstFormattedCharInOwner;
                int nextCharIndex = i == count - 1 ? unformattedText.Length : formattedRuns[i + 1].FirstFormattedCharInOwner;
                int charCount = nextCharIndex - curCharIndex;

                thicknessToUse = 0;
                // Runs and regions both ascend, so the region index only moves forward. The search
                // stops at the first region that overlaps this run's characters, or at a region
                // that starts after the run ends. If no region overlaps, the thickness stays 0.
                for( ; currentThicknessIndex < thicknesses.Count; currentThicknessIndex++)
                {
                    if (thicknesses[currentThicknessIndex].Start >= curCharIndex + charCount)
                    {
                        break;
                    }
                    
                    if (thicknesses[currentThicknessIndex].End >= curCharIndex)
                    {
                        thicknessToUse = thicknesses[currentThicknessIndex].Thickness;
                        break;
                    }
                }


                int carriageReturnIndex = unformattedText.IndexOfCarriageReturn(curCharIndex, charCount);

                // curIndex only advances when text is emitted, so the text from curIndex up to
                // this run is still pending. It is flushed with the previous run's font when that
                // font differs. With the same font it stays pending and is emitted together with
                // this run's text.
                if (curCharIndex > curIndex)
                {
                    // The last FormattingRunBase was hidden, so the previous
                    // runs ended at the last EOL of that run
                    FormattingRunBase lastRun = formattedRuns[i - 1];
                    if (carriageReturnIndex == 0 ||
                        lastRun.HasFont != fRun.HasFont ||
                        !lastRun.GetFontInternal().Element.HasSameData(fRun.GetFontInternal().Element))
                    {
                        //Certain types of hidden should be ignored unless the font is different
                        _runs.Add(new TextCharacters(unformattedText, curIndex, curCharIndex - curIndex,
                            cache.Get(lastRun.GetFont(workbook), thicknessToUse)));
                        curIndex = curCharIndex;
                    }
                }

                if (carriageReturnIndex >= 0)
                {
                    TextRunProperties runProperties = cache.Get(fRun.GetFont(workbook), thicknessToUse);
                    // A \r\n pair counts as one two-character break only when the \n is still
                    // inside this run.
                    int carriageLength = 1;
                    if (unformattedText[carriageReturnIndex] == '\r' && carriageReturnIndex < curCharIndex + charCount - 1 &&
                        unformattedText[carriageReturnIndex + 1] == '\n')
                    {
                        carriageLength = 2;
                    }

                    if (carriageReturnIndex > 0 && carriageReturnIndex > curIndex)
                    {
                        // Add the intermediate text
                        _runs.Add(new TextCharacters(unformattedText, curIndex,
                            carriageReturnIndex - curIndex, runProperties));
                    }

                    // Add the carriage return
                    _runs.Add(new TextEndOfParagraph(carriageLength, runProperties));

                    // Increment the index for subsequent text cursors...
                    curIndex = carriageReturnIndex + carriageLength;
                }
            }

            _unformattedString = unformattedText;
            _length = unformattedText.Length;
            // Text after the last emitted run takes the font of the last formatting run.
            // Enumerable.Last needs formattedRuns to hold at least one entry.
            if (curIndex < _length)
            {
                _runs.Add(new TextCharacters(unformattedText, curIndex,
                    _length - curIndex, 
                    cache.Get(formattedRuns.Last().GetFont(workbook),thicknessToUse)));
            }

            // Add the Hidden EndOfLine that's always present in _runs
            _runs.Add(new TextEndOfParagraph(1, _runs.Count > 0 ? _runs.Last().Properties : 
                cache.Get(formattedRuns.Last().GetFont(workbook), thicknessToUse)));

            // Length is recomputed as the sum of the run lengths, so positions match the run list,
            // including the closing end-of-paragraph run.
            _length = 0;
            for (int i = 0; i < _runs.Count; i++)
            {
                _length += _runs[i].Length;
            }
        }
        #endregion Constructors

        #region Overrides

        public override int Length
        {
            get { return _length; }
        }

        public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
        {
            throw new NotImplementedException();
        }

        public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
        {
            return textSourceCharacterIndex;
        }

        public override TextRun GetTextRun(int textSourceCharacterIndex)
        {            
            // The cursor only walks forward, so an earlier request restarts it from the first run.
            if (textSourceCharacterIndex < _lastRunOffset)
            {
                _lastRunIndex = _lastRunOffset = 0;
            }

            // Past the end, the closing end-of-paragraph run is returned.
            if (textSourceCharacterIndex > _length)
            {
                return _runs.Last();
            }

            while (textSourceCharacterIndex > _lastRunOffset + _runs[_lastRunIndex].Length - 1)
            {
                _lastRunOffset += _runs[_lastRunIndex].Length;
                _lastRunIndex++;
            }

            // A request inside a text run gets the rest of that run from the requested position.
            // Other kinds of run are returned whole.
            if (textSourceCharacterIndex > _lastRunOffset && _runs[_lastRunIndex] is TextCharacters)
            {
                return new TextCharacters(_unformattedString,textSourceCharacterIndex,
                    _runs[_lastRunIndex].Length - (textSourceCharacterIndex - _lastRunOffset),
                    _runs[_lastRunIndex].Properties);
            }

            return _runs[_lastRunIndex];
        }
        #endregion Overrides
    }

    /// <summary>
    /// An underlined region and its thickness. Start and End are both inclusive character indexes,
    /// so a one-character region has Start equal to End.
    /// </summary>
    struct UnderlineThicknessInfo
    {
        internal readonly int Start, End;
        internal readonly double Thickness;
        internal readonly bool HasDoubleUnderline;

        internal UnderlineThicknessInfo(int start, int end, double thickness,bool hasDoubleUnderline)
        {
            Start = start;
            End = end;
            Thickness = thickness;
            HasDoubleUnderline = hasDoubleUnderline;
        }

        internal bool Contains(int index)
        {
            return this.Start <= index && index <= this.End;
        }
    }
}
