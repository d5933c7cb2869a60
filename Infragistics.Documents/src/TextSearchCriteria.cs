using Infragistics.Documents.Parsing;
using System;
using System.Text.RegularExpressions;

namespace Infragistics.Documents
{
    /// <summary>
    /// Criteria used for finding text in a <see cref="TextDocument"/>.
    /// </summary>
    public class TextSearchCriteria
    {
        bool _wholeWordOnly;
        bool _patternSpansLines;

        RegexOptions _regexOptions;
        string _textToFind;
        string _regexPattern;
        Regex _regex;

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="TextSearchCriteria"/> class.
        /// </summary>
        /// <param name="wholeWordOnly">True if the search should match whole words only; otherwise false.</param>
        /// <param name="regexPattern">The <see cref="Regex"/> pattern to search for.</param>
        /// <param name="regexOptions">The options to be used with the derived <see cref="Regex"/> object.</param>
        public TextSearchCriteria(bool wholeWordOnly, string regexPattern, RegexOptions regexOptions)
        {
            CoreUtilities.ValidateNotEmpty(regexPattern, "regexPattern");

            _regexPattern = regexPattern;
            _regexOptions = regexOptions;

            InitializeRegex(wholeWordOnly);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextSearchCriteria"/> class.
        /// </summary>
        /// <param name="wholeWordOnly">True if the search should match whole words only; otherwise false.</param>
        /// <param name="regexPattern">The <see cref="Regex"/> pattern to search for.</param>
        /// <param name="isCaseSensitive">True if the search is case sensitive; otherwise false.</param>
        /// <param name="searchBackwards">True if the search should search the text backwards; otherwise false.</param>
        public TextSearchCriteria(bool wholeWordOnly, string regexPattern, bool isCaseSensitive = false, bool searchBackwards = false)
        {
            CoreUtilities.ValidateNotEmpty(regexPattern, "regexPattern");

            _regexPattern = regexPattern;
            InitializeRegexOptions(isCaseSensitive, searchBackwards);

            InitializeRegex(wholeWordOnly);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextSearchCriteria"/> class.
        /// </summary>
        /// <param name="textToFind">The text to search for.</param>
        /// <param name="wholeWordOnly">True if the search should match whole words only; otherwise false.</param>
        /// <param name="isCaseSensitive">True if the search is case sensitive; otherwise false.</param>
        /// <param name="searchBackwards">True if the search should search the text backwards; otherwise false.</param>
        public TextSearchCriteria(string textToFind, bool wholeWordOnly = false, bool isCaseSensitive = false, bool searchBackwards = false)
        {
            CoreUtilities.ValidateNotEmpty(textToFind, "textToFind");

            _textToFind = textToFind;
            // The literal text is escaped so characters such as '.' or '(' match themselves rather
            // than acting as regex operators.
            _regexPattern = Regex.Escape(textToFind);

            InitializeRegexOptions(isCaseSensitive, searchBackwards);

            InitializeRegex(wholeWordOnly);
        }
        #endregion // Constructor(s)	

        #region Public properties
        /// <summary>
        /// Gets a value indicating whether the text search is case sensitive.
        /// </summary>
        /// <value>True if the text search is case sensitive; otherwise false.</value>
        public bool IsCaseSensitive
        {
            get { return (_regexOptions & RegexOptions.IgnoreCase) == 0; }
        }

        /// <summary>
        /// Gets the regular expression options for the text search.
        /// </summary>
        /// <value>The options for processing the regular expression.</value>
        public RegexOptions RegexOptions
        {
            get { return _regexOptions; }
        }

        /// <summary>
        /// Gets the regular expression pattern to match.
        /// </summary>
        public string RegexPattern
        {
            get { return _regexPattern; }
        }

        /// <summary>
        /// Gets a value indicating whether the text search is performed backwards through the document.
        /// </summary>
        /// <value>True if the text search is performed backwards; otherwise false.</value>
        public bool SearchBackwards
        {
            get { return (_regexOptions & RegexOptions.RightToLeft) == RegexOptions.RightToLeft; }
        }

        /// <summary>
        /// The text that should be searched for within the document.
        /// </summary>
        /// <value>The text to find.</value>
        public string TextToFind
        {
            get { return _textToFind; }
        }

        /// <summary>
        /// Gets a value indicating whether to search on full words only, or to include partial word matches in the results.
        /// </summary>
        /// <value>True if whole word matches should only be considered; otherwise, false.</value>
        public bool WholeWordOnly
        {
            get { return _wholeWordOnly; }
        }
        #endregion // Public properties

        #region Internal methods
        /// <summary>
        /// Returns at most one result. With wrapping, a second pass covers the part of the span
        /// skipped by the first pass, in the same direction.
        /// </summary>
        internal TextSearchResultInfo Find(TextDocumentSnapshot snapshot, TextSpan span, int startOffset, bool wrapIfNotFound)
        {
            TextSpan? matchSpan = default(TextSpan?);

            int snapshotLength = snapshot.Length;

            if (_patternSpansLines)
            {
                string snapshotText = snapshot.GetText(span.Offset, span.Length);

                bool searchBackwards = this.SearchBackwards;

                // The span text starts at span.Offset, so document offsets are converted to
                // string-relative positions before matching.
                int relativeOffset = startOffset - span.Offset;
                int stopAtOffset = (searchBackwards) ? -1 : span.Length;

                Match match = FindMatchHelper(snapshot, snapshotText, span.Offset, relativeOffset, stopAtOffset, snapshotLength, searchBackwards);

                if (match == null && wrapIfNotFound)
                {
                    // The wrap pass stops where the first pass began, so no region is searched
                    // twice.
                    stopAtOffset = relativeOffset;
                    relativeOffset = (searchBackwards) ? span.Length : 0;

                    match = FindMatchHelper(snapshot, snapshotText, span.Offset, relativeOffset, stopAtOffset, snapshotLength, searchBackwards);
                }

                if (match != null)
                    matchSpan = new TextSpan(span.Offset + match.Index, match.Length);
            }
            else
            {
                // Non-spanning patterns are matched one line at a time, so a match can never cross
                // a line break.
                matchSpan = FindIntraLineMatch(snapshot, span, startOffset, snapshotLength, false);
                if (!matchSpan.HasValue && wrapIfNotFound)
                    matchSpan = FindIntraLineMatch(snapshot, span, startOffset, snapshotLength, true);
            }

            if (!matchSpan.HasValue)
                return new TextSearchResultInfo(this, new TextSearchResult[0]);

            TextSearchResult result = new TextSearchResult(new SnapshotSpan(snapshot, matchSpan.Value));

            return new TextSearchResultInfo(this, new TextSearchResult[] { result });
        }

        /// <summary>
        /// Results are added in search order, so backward searches produce them from the end of the
        /// span toward its start.
        /// </summary>
        internal TextSearchResultInfo FindAll(TextDocumentSnapshot snapshot, TextSpan span)
        {
            var results = new System.Collections.Generic.List<TextSearchResult>();

            bool searchBackwards = this.SearchBackwards;
            int stopAtOffset = (searchBackwards) ? span.Start : span.End;

            int snapshotLength = snapshot.Length;

            if (_patternSpansLines)
            {
                string snapshotText = snapshot.GetText(span.Offset, span.Length);

                // The span text starts at span.Offset, so the search begins at the relative end or
                // start of that text.
                Match match = _regex.Match(snapshotText, (searchBackwards) ? span.Length : 0);

                bool wholeWordOnly = this.WholeWordOnly;

                // A zero-length match ends the loop, which prevents an endless loop on patterns
                // that can match empty text.
                while (match != null && match.Length > 0)
                {
                    bool addResult;

                    if (wholeWordOnly)
                        addResult = IsWholeWordMatch(snapshot, match, span.Start + match.Index, snapshotLength);
                    else
                        addResult = true;

                    if (addResult)
                        results.Add(new TextSearchResult(new SnapshotSpan(snapshot, new TextSpan(match.Index + span.Start, match.Length))));

                    match = match.NextMatch();

                    if (match == null || match.Length == 0 || IsEndReached(stopAtOffset, span.Start + match.Index, searchBackwards))
                        break;
                }
            }
            else
            {
                int offset = (searchBackwards) ? span.End : span.Start;

                while (true)
                {
                    var matchSpan = FindIntraLineMatch(snapshot, span, offset, snapshotLength, false);

                    if (!matchSpan.HasValue)
                        break;

                    results.Add(new TextSearchResult(new SnapshotSpan(snapshot, matchSpan.Value)));

                    if (searchBackwards)
                    {
                        // Resuming at the previous match boundary keeps the next pass from finding
                        // the same match again.
                        offset = matchSpan.Value.Start;
                        if (offset >= stopAtOffset)
                            continue;
                    }
                    else
                    {
                        offset = matchSpan.Value.End;
                        if (offset <= stopAtOffset)
                            continue;
                    }

                    break;
                }
            }

            return new TextSearchResultInfo(this, results);
        }
        #endregion // Internal methods

        // Find
        private TextSpan? FindIntraLineMatch(TextDocumentSnapshot snapshot, TextSpan span,
            int startOffset, int snapshotLength, bool isWrapPass)
        {
            Match match = default(Match);

            bool searchBackwards = SearchBackwards;
            int offset, stopAtOffet;
            
            // Calculate the offset and stop offset for this search pass.
            if (searchBackwards)
            {
                if (isWrapPass)
                {
                    offset = span.End;
                    stopAtOffet = startOffset;
                }
                else
                {
                    offset = startOffset;
                    stopAtOffet = span.Start;                    
                }

                // An empty or inverted range means there is nothing to search in this pass.
                if (offset <= stopAtOffet)
                    return default(TextSpan?);
            }
            else
            {
                if (isWrapPass)
                {
                    offset = span.Start;
                    stopAtOffet = startOffset;
                }
                else
                {
                    offset = startOffset;
                    stopAtOffet = span.End;
                }

                if (offset >= stopAtOffet)
                    return default(TextSpan?);
            }

            SnapshotLineInfo line = snapshot.LineFromOffset(offset);

            foreach (SnapshotLineInfo l in snapshot.GetLines(line.LineIndex, searchBackwards))
            {
                // Get the start offset (i.e., overall relative).
                int lineOffset = l.OverallOffset;
                int lineEnd = lineOffset + l.Length;

                if (IsEndReached(stopAtOffet, (searchBackwards) ? lineEnd : lineOffset, searchBackwards))
                    return default(TextSpan?);

                // Lines with fewer than two tokens are skipped as having no text to search.
                if (l.TokenCount < 2)
                    continue;

                string lineText = l.GetText(false);
                if (lineText.Length < 1)
                    continue;

                // The line end is recomputed from the text returned without its line break, so the
                // range is clamped to visible characters.
                lineEnd = lineOffset + lineText.Length;

                int relativeOffset, relativeStopOffset;

                if (searchBackwards)
                {
                    // The document offsets are clipped to this line and made relative to it; for
                    // example an offset of 50 on a line starting at 40 gives 10.
                    relativeOffset = Math.Min(offset, lineEnd) - lineOffset;
                    relativeStopOffset = Math.Max(stopAtOffet, lineOffset) - lineOffset;
                }
                else
                {
                    relativeOffset = Math.Max(offset, lineOffset) - lineOffset;
                    relativeStopOffset = Math.Min(stopAtOffet, lineEnd) - lineOffset;
                }
                
                if (relativeOffset > lineText.Length)
                    continue;

                match = FindMatchHelper(snapshot, lineText, lineOffset, relativeOffset, relativeStopOffset, snapshotLength, searchBackwards);
                if (match != null && match.Length > 0)
                    return new TextSpan(lineOffset + match.Index, match.Length);
            }

            return null;
        }

        /// <summary>
        /// Applies the stop offset and the whole-word rule. For whole-word searches it advances
        /// through later matches until one qualifies or the range ends.
        /// </summary>
        private Match FindMatchHelper(TextDocumentSnapshot snapshot, string text, int additionalOffset, int startOffset, int stopAtOffet, int snapshotLength, bool searchBackwards)
        {
            Match match = _regex.Match(text, startOffset);
            if (match == null)
                return null;

            if (IsEndReached(stopAtOffet, match.Index, searchBackwards))
                return null;

            if (WholeWordOnly)
            {
                while (match != null && match.Length > 0)
                {
                    if (IsWholeWordMatch(snapshot, match, additionalOffset + match.Index, snapshotLength))
                        break;

                    match = match.NextMatch();

                    if (match == null || match.Length == 0 || IsEndReached(stopAtOffet, match.Index, searchBackwards))
                        return null;
                }
            }

            return match;
        }

        private void InitializeRegex(bool wholeWordOnly)
        {
            _wholeWordOnly = wholeWordOnly;
            // Singleline is treated as a request for a multi-line pattern, so the whole span is
            // searched as one string instead of line by line.
            _patternSpansLines = (_regexOptions & RegexOptions.Singleline) != 0;

            if (!_patternSpansLines)
            {
                string pattern = _textToFind;

                if (string.IsNullOrEmpty(pattern))
                    pattern = _regexPattern;

                // A literal CR or LF in the text means a match can cross line boundaries; for
                // example "a\nb" splits into two tokens.
                string[] tokens = pattern.Split(new char[] { '\n', '\r' });
                _patternSpansLines = tokens.Length > 1;

                if (!_patternSpansLines)
                {
                    // Escape sequences written as the two characters backslash-n or backslash-r in
                    // a pattern also mark it as spanning lines.
                    int i = pattern.IndexOf(@"\n");

                    if (i < 0)
                        i = pattern.IndexOf(@"\r");

                    _patternSpansLines = i >= 0;
                }
            }

            // The Regex is built only after the options are final, so RightToLeft and IgnoreCase
            // take effect for every search.
            _regex = new Regex(_regexPattern, _regexOptions);
        }

        private void InitializeRegexOptions(bool isCaseSensitive, bool searchBackwards)
        {
            if (isCaseSensitive)
                _regexOptions = 0;
            else
                _regexOptions = RegexOptions.IgnoreCase;

            if (searchBackwards)
                _regexOptions |= RegexOptions.RightToLeft;
        }

        /// <summary>
        /// Both directions treat a position exactly at the stop offset as still inside the range.
        /// </summary>
        private static bool IsEndReached(int stopAtOffet, int offsetToTest, bool searchBackwards)
        {
            bool endReached;

            if (searchBackwards)
                endReached = offsetToTest < stopAtOffet;
            else
                endReached = offsetToTest > stopAtOffet;

            return endReached;
        }

        /// <summary>
        /// A word boundary is checked only on ends of the match that are themselves word
        /// characters. A match such as "+=" is always accepted, and "ab" inside "cab" is rejected.
        /// </summary>
        private static bool IsWholeWordMatch(TextDocumentSnapshot snapshot, Match match, int offset, int snapshotLength)
        {
            string matchText = match.Value;
            int len = matchText.Length;

            if (len < 1)
                return false;

            var firstCharIsWord = IsWordChar(matchText[0]);
            // A one-character match uses the same character for both ends.
            var lastCharIsWord = (len > 1) ? IsWordChar(matchText[len - 1]) : firstCharIsWord;
            
            if (firstCharIsWord == false && lastCharIsWord == false)
                return true;

            if (firstCharIsWord && offset > 0 && IsWordChar(snapshot[offset - 1]))
                return false;

            if (lastCharIsWord && (offset + len) < snapshotLength && IsWordChar(snapshot[offset + len]))
                return false;

            return true;
        }

        private static bool IsWordChar(char chr)
        {
            return char.IsLetterOrDigit(chr);
        }
    }
}
