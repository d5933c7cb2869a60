using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Class that manages searching, highlighting, and replacing on a RichTextEditor.
    /// </summary>
    public class FindReplaceManager : IEnumerator<Documents.RichText.FindMatch>, IEnumerable<Documents.RichText.FindMatch>, INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Created on first read. Setting it to null clears the results.
        /// </summary>
        List<Documents.RichText.FindMatch> _findMatches;
        List<Documents.RichText.FindMatch> _highlightMatches;

        string _lastTextToFind;
        Documents.RichText.DocumentSpan[] _lastSpansToSearch;
        Documents.RichText.FindCriteria _lastFindCriteria;
        bool? _lastFindCriteriaCaseSensitive;
        Documents.RichText.FindOperator? _lastFindCriteriaOperator;

        /// <summary>
        /// Index into the find matches. A value of -1 means no current match.
        /// </summary>
        int _currentMatchIndex;
        bool _isFindReplaceDialogActive;
        bool _bypassContentChangedProcessing;
        bool _selectionChangeTriggeredByFindReplaceManager;
        bool _lastSelectionChangeTriggeredByFindReplaceManager;
        bool _isSelectionChangeProcessingPending;

        #endregion //Member Variables

        #region Constructor

        internal FindReplaceManager(XamRichTextEditor richTextEditor)
        {
            this.RichTextEditor = richTextEditor;

            this.RichTextEditor.DocumentContentChanged += new EventHandler<Documents.RichText.DocumentContentChangedEventArgs>(this.RichTextEditor_DocumentContentChanged);
            this.RichTextEditor.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(RichTextEditor_DocumentChanged);
            this.RichTextEditor.SelectionChanged += new EventHandler<RichTextSelectionChangedEventArgs>(RichTextEditor_SelectionChanged);
        }

        #endregion //Constructor

        #region Internal Properties

        internal List<Documents.RichText.FindMatch> HighlightMatches
        {
            get
            {
                if (_highlightMatches == null)
                {
                    _highlightMatches = new List<Documents.RichText.FindMatch>();
                }

                return _highlightMatches;
            }
        }

        #endregion //InternalProperties

        #region Private Properties

        private List<Documents.RichText.FindMatch> FindMatches
        {
            get
            {
                if (_findMatches == null)
                {
                    _findMatches = new List<Documents.RichText.FindMatch>();
                }

                return _findMatches;
            }
        }

        #endregion //Private Properties

        #region Public Properties

        /// <summary>
        /// Returns the count of find matches.
        /// </summary>
        public int FindMatchesCount
        {
            get { return this.FindMatches.Count; }
        }

        /// <summary>
        /// Returns the count of highlight matches.
        /// </summary>
        public int HighlightMatchesCount
        {
            get { return this.HighlightMatches.Count; }
        }

        /// <summary>
        /// Indicates whether the find/replace dialog is active.
        /// </summary>
        public bool IsFindReplaceDialogActive
        {
            get
            {
                return _isFindReplaceDialogActive;
            }
            set
            {
                _isFindReplaceDialogActive = value;
                // Keeps the editor's own flag in step with the manager's.
                this.RichTextEditor.IsFindReplaceDialogActive = value;
            }
        }

        /// <summary>
        /// This gets a reference to the owning RichTextEditor control.
        /// </summary>
        public XamRichTextEditor RichTextEditor { get; private set; }

        #endregion //Public Properties

        #region Public Methods

        /// <summary>
        /// Clears any highlights resulting from calls to Highlight.
        /// </summary>
        public void ClearHighlighting()
        {
            // Setting the list to null lets HighlightMatches recreate an empty list the next time
            // it is read.
            _highlightMatches = null;
            RaisePropertyChanged("HighlightMatchesCount");
        }

        /// <summary>
        /// Clears any results resulting from calls to one of the Find methods.
        /// </summary>
        public void ClearResults()
        {
            _findMatches = null;

            _lastTextToFind = null;
            _lastSpansToSearch = null;
            _lastFindCriteria = null;
            _lastFindCriteriaCaseSensitive = null;
            _lastFindCriteriaOperator = null;

            // An index of -1 means there is no current match.
            _currentMatchIndex = -1;

            RaisePropertyChanged("FindMatchesCount");
        }

        /// <summary>
        /// Finds the specified text in the document.
        /// </summary>
        /// <param name="textToFind">The text to find.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of matches found.</returns>
        public int FindInDocument(string textToFind, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            return this.FindInSpan(textToFind, this.RichTextEditor.Document.RootNode.GetDocumentSpan(), out error, findCriteria);
        }

        /// <summary>
        /// Finds the specified text in the specified document span.
        /// </summary>
        /// <param name="textToFind">The text to find.</param>
        /// <param name="spanToSearch">The span in which to search.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of matches found.</returns>
        public int FindInSpan(string textToFind, Documents.RichText.DocumentSpan spanToSearch, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            return this.FindInSpans(textToFind, new Documents.RichText.DocumentSpan[] { spanToSearch }, out error, findCriteria);
        }

        /// <summary>
        /// Finds the specified text in the specified document spans.
        /// </summary>
        /// <param name="textToFind">The text to find.</param>
        /// <param name="spansToSearch">The spans in which to search.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of matches found.</returns>
        public int FindInSpans(string textToFind, Documents.RichText.DocumentSpan[] spansToSearch, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            return this.FindInSpans(textToFind, spansToSearch, out error, findCriteria, false);
        }

        /// <summary>
        /// Finds the specified text in the selected range.
        /// </summary>
        /// <param name="textToFind">The text to find.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of matches found.</returns>
        public int FindInSelection(string textToFind, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            return this.FindInSpans(textToFind, this.GetSpansFromSelectionRanges(), out error, findCriteria);
        }

        /// <summary>
        /// Highlights all matching text.
        /// </summary>
        /// <param name="textToHighlight">The text to highlight.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of matches found.</returns>
        public int Highlight(string textToHighlight, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            error = null;

            // Without a selection, nothing is highlighted and the call returns 0 with no error.
            if (this.RichTextEditor.Selection == null)
            {
                return 0;
            }

            //determine if we will highlight selection or the whole document
            var document = this.RichTextEditor.Document;
            Documents.RichText.DocumentSpan[] spans;
            // A non-empty selection limits highlighting to the selected ranges. Otherwise the
            // whole document is searched.
            if (this.RichTextEditor.Selection.Length > 0)
            {
                spans = this.GetSpansFromSelectionRanges();
            }
            else
            {
                spans = new Documents.RichText.DocumentSpan[] { document.RootNode.GetDocumentSpan() };
            }

            // Highlight results are added to those of earlier calls. Only ClearHighlighting or a
            // document or content change empties the list.
            var highlightMatches = document.FindAll(spans, textToHighlight, out error, findCriteria, true, 10000).Matches;

            if (error != null)
            {
                return 0;
            }

            this.HighlightMatches.AddRange(highlightMatches);

            //RemoveNestedIdendicalSpans

            this.HighlightMatches.Sort(new FindMatchSpanComparer());

            var spanMatches = this.HighlightMatches;
            for (int i = 0; i < spanMatches.Count; i++)
            {
                if (i < spanMatches.Count - 1)
                {
                    var spanNext = (Documents.RichText.DocumentSpan)spanMatches[i + 1].Span;
                    var spanCurrent = (Documents.RichText.DocumentSpan)spanMatches[i].Span;

                    // A later entry with the same span and the same text as the current one is
                    // dropped.
                    if (spanCurrent == spanNext && spanMatches[i].Text == spanMatches[i + 1].Text)
                    {
                        spanMatches.RemoveAt(i + 1);
                    }
                }
            }

            this.RaisePropertyChanged("HighlightMatchesCount");
            // Returns the number found by this call, which may differ from HighlightMatchesCount
            // once duplicates are removed or earlier highlights remain.
            return highlightMatches.Count();
        }

        private class FindMatchSpanComparer : IComparer<Documents.RichText.FindMatch>
        {
            int IComparer<Documents.RichText.FindMatch>.Compare(Documents.RichText.FindMatch x, Documents.RichText.FindMatch y)
            {
                // Orders matches by ascending start offset. The comparison is a subtraction of the
                // two start offsets.
                return x.Span.Start - y.Span.Start;
            }
        }

        /// <summary>
        /// Moves the current find match to the match that follows the specified offset.
        /// </summary>
        /// <param name="offset">The document offset to use as a point of reference for finding the next match.</param>
        /// <returns>True if there is more result matches. False otherwise.</returns>
        public bool MoveToNearestMatchFollowingOffset(int offset)
        {
            var matches = this.FindMatches;
            int matchCount = matches.Count;
            for (int i = 0; i < matchCount; i++)
            {
                // Matches are scanned in list order, and the first one starting at or after the
                // offset wins. For example, with match starts 5, 12 and 30 and an offset of 12,
                // the index is set to 1. If no match qualifies, the index is left unchanged.
                if (offset <= matches[i].Span.Start)
                {
                    _currentMatchIndex = i;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the current find match to the match that precedes the specified offset.
        /// </summary>
        /// <param name="offset">The document offset to use as a point of reference for finding the preceding match.</param>
        /// <returns>True if there are more result matches. False otherwise.</returns>
        public bool MoveToNearestMatchPreceedingOffset(int offset)
        {
            var matches = this.FindMatches;
            // Scans backward, so the last match starting at or before the offset wins. If none
            // qualifies, the index is left unchanged.
            for (int i = matches.Count - 1; i > -1; i--)
            {
                if (offset >= matches[i].Span.Start)
                {
                    _currentMatchIndex = i;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the current matching text.
        /// </summary>
        /// <param name="replacementText">The text to replace matches with.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <returns>True if there were no errors.  False if there was an error.</returns>
        public bool ReplaceCurrent(string replacementText, out string error)
        {
            error = null;

            var richTextEditor = this.RichTextEditor;
            var docSelection = richTextEditor.Selection;

            if (docSelection == null)
            {
                return false;
            }

            // A null Current, or a selection the user changed since the last manager-driven
            // change, re-anchors to the first match at or after the selection start.
            if (this.Current == null || _isSelectionChangeProcessingPending)
            {
                this.MoveToNearestMatchFollowingOffset(docSelection.Start);
                _isSelectionChangeProcessingPending = false;
            }

            if (this.Current != null)
            {
                var documentView = richTextEditor.ActiveDocumentView;
                var selectedDocumentSpan = this.Current.Span.Span;

                //if document selection does not match what the find/replace class thinks it is,
                //we will reset the selection to the current match
                if (selectedDocumentSpan.Start != docSelection.Start || selectedDocumentSpan.Length != docSelection.Length)
                {
                    this.SelectCurrentMatch();
                    return true;
                }

                // Set so that the DocumentContentChanged raised by this replacement keeps the
                // remaining matches instead of clearing them. The handler resets the flag after
                // one event.
                _bypassContentChangedProcessing = true;

                var spanToReplace = (Documents.RichText.DocumentSpan)this.Current.Span;

                this.ReplaceWithinSpans(new Documents.RichText.DocumentSpan[] { spanToReplace }, _lastTextToFind, replacementText, out error, _lastFindCriteria, false);

                // Order matters here. The replaced match and any match overlapping it are removed
                // first, so that the surviving spans can be translated to the new document version
                // before they are used to select and scroll.
                this.RemoveMatchesThatIntersectSpan(spanToReplace);
                this.TranslateAllMatchSpans();
                this.RichTextEditor.RefreshAllViews();

                // Selecting the next match waits for the view to lay out the edited text. The
                // handler removes itself after its first run, so it fires only once for each
                // replacement.
                EventHandler<RichDocumentViewLayoutChangedEventArgs> layoutChanged = null;
                layoutChanged = (sender, args) =>
                {
                    if (this.FindMatches.Count > 0 && this.Current != null)
                    {
                        this.SelectSpanAndScrollIntoViewIfNecessary(this.Current.Span);
                    }

                    documentView.LayoutChanged -= layoutChanged;
                };
                documentView.LayoutChanged += layoutChanged;

                return String.IsNullOrEmpty(error);
            }

            return false;
        }

        /// <summary>
        /// Replaces all matches of the current query.
        /// </summary>
        /// <param name="textToFind">The text to find.</param>
        /// <param name="replacementText">The text to replace matches with.</param>
        /// <param name="error">An out parameter returning an error message.</param>
        /// <param name="findCriteria">Additional find criteria.</param>
        /// <returns>The number of replacements.</returns>
        public int ReplaceAll(string textToFind, string replacementText, out string error, Documents.RichText.FindCriteria findCriteria = null)
        {
            error = null;

            Documents.RichText.DocumentSpan[] spansToReplace;
            // Replacements are limited to a non-empty selection. Otherwise they cover the whole
            // document.
            if (this.RichTextEditor.Selection != null && this.RichTextEditor.Selection.Length > 0)
            {
                spansToReplace = this.GetSpansFromSelectionRanges();
            }
            else
            {
                spansToReplace = new Documents.RichText.DocumentSpan[] { this.RichTextEditor.Document.RootNode.GetDocumentSpan() };
            }

            return this.ReplaceWithinSpans(spansToReplace, textToFind, replacementText, out error, findCriteria, true);
        }

        /// <summary>
        /// Selects all matches of the current query.
        /// </summary>
        /// <returns>The number of matches selected.</returns>
        public int SelectAllMatches()
        {
            if (this.RichTextEditor.Selection == null)
            {
                return 0;
            }

            if (FindMatches.Count > 0)
            {
                _selectionChangeTriggeredByFindReplaceManager = true;
                // Selects every match at once. With no matches, the selection is collapsed
                // instead.
                this.RichTextEditor.Selection.SetSelectionWithFindMatches(this.FindMatches);
                return this.FindMatches.Count;
            }

            this.RichTextEditor.Selection.Collapse(true);

            return 0;
        }

        /// <summary>
        /// Selects the current match.
        /// </summary>
        /// <returns>True if selection was successful, or False.</returns>
        public bool SelectCurrentMatch()
        {
            if (this.RichTextEditor.Selection == null)
            {
                return false;
            }

            if (FindMatches.Count > 0 && this.Current != null)
            {
                _selectionChangeTriggeredByFindReplaceManager = true;
                // Selects Current without scrolling. SelectNextMatch and SelectPreviousMatch are
                // the calls that scroll.
                this.RichTextEditor.Selection.SetRange(this.Current.Span.Start, this.Current.Span.End);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Selects the next match in the result find set.
        /// </summary>
        /// <returns>True if selection was successful, or False.</returns>
        /// <remarks>
        /// This method will not attempt to refresh the find matches list.
        /// </remarks>
        public bool SelectNextMatch()
        {
            if (this.RichTextEditor.Selection == null)
            {
                return false;
            }

            if (this.FindMatches.Count > 0)
            {
                int start = this.RichTextEditor.Selection.Start;

                // When the selection is a match this manager selected, the search starts one past
                // its start, so the next match is found instead of the same one again.
                if (this.RichTextEditor.Selection.Length > 0 && _lastSelectionChangeTriggeredByFindReplaceManager)
                {
                    start++;
                }

                this.MoveToNearestMatchFollowingOffset(start);
                if (this.Current != null)
                {
                    this.SelectSpanAndScrollIntoViewIfNecessary(this.Current.Span);
                }
                return this.Current != null;
            }

            return false;
        }

        /// <summary>
        /// Selects the previous match in the result find set.
        /// </summary>
        /// <returns>True if selection was successful, or False.</returns>
        /// <remarks>
        /// This method will not attempt to refresh the find matches list.
        /// </remarks>
        public bool SelectPreviousMatch()
        {
            if (this.RichTextEditor.Selection == null)
            {
                return false;
            }

            if (this.FindMatches.Count > 0)
            {
                //We need to move back one.
                int start = this.RichTextEditor.Selection.Start;
                if (this.RichTextEditor.Selection.Length > 0 && _lastSelectionChangeTriggeredByFindReplaceManager)
                {
                    start--;
                    Math.Max(0, start);
                }

                // Searches from one before the selection start so that the match at the caret is
                // skipped. For example, with the selection starting at 20, a match starting at 19
                // is the nearest preceding one.
                this.MoveToNearestMatchPreceedingOffset(this.RichTextEditor.Selection.Start - 1);
                if (this.Current != null)
                {
                    this.SelectSpanAndScrollIntoViewIfNecessary(this.Current.Span);
                }
                return this.Current != null;
            }

            return false;
        }

        #endregion //Public Methods

        #region Private Methods

        private int FindInSpans(string textToFind, Documents.RichText.DocumentSpan[] spansToSearch, out string error, Documents.RichText.FindCriteria findCriteria, bool force)
        {
            error = null;

            //don't bother finding again if these results are the same as the last find operation
            if (!force &&
                textToFind == _lastTextToFind &&
                this.GetIsOperatorSameAsLast(findCriteria) &&
                this.GetIsCaseSensitiveSameAsLast(findCriteria) &&
                this.GetAreSpanArraysEqual(spansToSearch, _lastSpansToSearch))
            {
                return this.FindMatches.Count;
            }

            // Resets the current index to -1 and drops the cached criteria before the new search.
            // If the search then reports an error, the manager is left empty.
            this.ClearResults();

            // The 10000 passed here is the same value that Highlight passes to FindAll.
            var findResult = this.RichTextEditor.Document.FindAll(spansToSearch, textToFind, out error, 
                                                                   findCriteria, true, 10000);

            var findMatches = findResult.Matches;

            if (error != null)
            {
                return 0;
            }

            this.FindMatches.AddRange(findMatches);

            this.RaisePropertyChanged("FindMatchesCount");

            _lastTextToFind = textToFind;
            _lastSpansToSearch = spansToSearch;
            if (findCriteria == null)
            {
                _lastFindCriteria = null;
                _lastFindCriteriaCaseSensitive = null;
                _lastFindCriteriaOperator = null;
            }
            else
            {
                _lastFindCriteria = findCriteria;
                _lastFindCriteriaCaseSensitive = findCriteria.CaseSensitive;
                _lastFindCriteriaOperator = findCriteria.Operator;
            }

            // Positions Current on the first match at or after the selection start. Without a
            // selection, the index stays at -1.
            if (this.RichTextEditor.Selection != null)
            {
                this.MoveToNearestMatchFollowingOffset(this.RichTextEditor.Selection.Start);
            }

            return this.FindMatches.Count;
        }

        private bool GetAreSpanArraysEqual(Documents.RichText.DocumentSpan[] spanArray1, Documents.RichText.DocumentSpan[] spanArray2)
        {
            if (spanArray1 == null || spanArray2 == null)
            {
                return false;
            }

            if (spanArray1.Length != spanArray2.Length)
            {
                return false;
            }

            for (int i = 0; i < spanArray1.Length; i++)
            {
                if (spanArray1[i] != spanArray2[i])
                {
                    return false;
                }
            }

            return true;
        }

        private bool GetIsCaseSensitiveSameAsLast(Documents.RichText.FindCriteria findCriteria)
        {
            if (findCriteria == null)
            {
                return !_lastFindCriteriaCaseSensitive.HasValue;
            }

            if (!_lastFindCriteriaCaseSensitive.HasValue)
            {
                return false;
            }

            return findCriteria.CaseSensitive == _lastFindCriteriaCaseSensitive.Value;
        }

        private bool GetIsOperatorSameAsLast(Documents.RichText.FindCriteria findCriteria)
        {
            if (findCriteria == null)
            {
                return !_lastFindCriteriaOperator.HasValue;
            }

            if (!_lastFindCriteriaOperator.HasValue)
            {
                return false;
            }

            return findCriteria.Operator == _lastFindCriteriaOperator.Value;
        }

        private Documents.RichText.DocumentSpan[] GetSpansFromSelectionRanges()
        {
            if (this.RichTextEditor.Selection == null)
            {
                return null;
            }

            var selection = this.RichTextEditor.Selection;

            // Produces one span for each selection range, in range order.
            var spans = new Documents.RichText.DocumentSpan[selection.Ranges.Count];
            for (int i = 0; i < selection.Ranges.Count; i++)
            {
                spans[i] = selection.Ranges[i].DocumentSpan;
            }

            return spans;
        }

        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void RemoveMatch(Documents.RichText.DocumentSpan spanToRemove)
        {
            var matches = this.FindMatches;

            // Removes only the first match whose span equals the given span.
            for (int i = matches.Count, j = 0; j < i; j++)
            {
                if (matches[j].Span.Span == spanToRemove)
                {
                    matches.RemoveAt(j);
                    return;
                }
            }
        }

        private void RemoveMatchesThatIntersectSpan(Documents.RichText.DocumentSpan span)
        {
            var matches = this.FindMatches;

            for (int i = matches.Count - 1; i > -1; i--)
            {
                // Walks backward so that removing an item does not shift the items still to be
                // checked.
                if (matches[i].Span.IntersectsWith(span))
                {
                    matches.RemoveAt(i);
                }
            }
        }

        private int ReplaceWithinSpans(Documents.RichText.DocumentSpan[] spansToReplace, string textToFind, string replacementText, out string error, Documents.RichText.FindCriteria findCriteria, bool clearFindResultsAfterReplace)
        {
            error = null;

            if (spansToReplace == null)
            {
                return 0;
            }

            // An empty or null search text makes no replacement and returns 0. A null replacement
            // text is treated as an empty string, which deletes the matches.
            if (String.IsNullOrEmpty(textToFind))
            {
                return 0;
            }

            if (replacementText == null)
            {
                replacementText = "";
            }

            // Marks the selection change that the document replacement causes as the manager's
            // own.
            _selectionChangeTriggeredByFindReplaceManager = true;

            var result = this.RichTextEditor.Document.ReplaceAll(spansToReplace, textToFind, replacementText, out error,
                                                 findCriteria);

            // Replace all clears the cached results because every match span is now stale. Replace
            // current passes false and updates the list itself.
            if (clearFindResultsAfterReplace)
                this.ClearResults();

            return result.Replacements.Count();
        }

        private void RichTextEditor_DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // Replacing the whole document makes every match and every highlight stale.
            this.ClearResults();
            this.ClearHighlighting();
        }

        private void RichTextEditor_DocumentContentChanged(object sender, Documents.RichText.DocumentContentChangedEventArgs e)
        {
            // A content change made outside ReplaceCurrent invalidates the matches. Highlights are
            // always cleared.
            if (!_bypassContentChangedProcessing)
            {
                this.ClearResults();
            }
            else
            {
                _bypassContentChangedProcessing = false;
            }

            this.ClearHighlighting();
        }
        
        /// <summary>
        /// Records whether this change came from the manager's own SetRange or Collapse calls, then
        /// clears that flag so it only covers the one change it was set for. A change the user
        /// makes marks selection processing as pending, which makes ReplaceCurrent re-anchor the
        /// current match to the caret before replacing.
        /// </summary>
        private void RichTextEditor_SelectionChanged(object sender, RichTextSelectionChangedEventArgs e)
        {
            bool lastSelectionChangeTriggeredByFindReplaceManager = _selectionChangeTriggeredByFindReplaceManager;

            if (!_selectionChangeTriggeredByFindReplaceManager)
            {
                _isSelectionChangeProcessingPending = true;
            }
            else
            {
                _selectionChangeTriggeredByFindReplaceManager = false;
            }

            _lastSelectionChangeTriggeredByFindReplaceManager = lastSelectionChangeTriggeredByFindReplaceManager;
        }

        private void SelectSpanAndScrollIntoViewIfNecessary(Documents.RichText.VersionedDocumentSpan span)
        {
            var richTextEditor = this.RichTextEditor;
            var documentView = richTextEditor.ActiveDocumentView;

            EventHandler<RichDocumentViewLayoutChangedEventArgs> layoutChanged = null;
            // Runs after the view has scrolled, so the selection is set on laid-out content. It
            // unsubscribes itself after its first run.
            layoutChanged = (s, args) =>
            {
                if (this.RichTextEditor.Selection != null)
                {
                    var selection = richTextEditor.Selection;

                    // The flag is set again before every selection call because each resulting
                    // SelectionChanged clears it.
                    _selectionChangeTriggeredByFindReplaceManager = true;
                    selection.Collapse(true);

                    _selectionChangeTriggeredByFindReplaceManager = true;
                    selection.SetRange(span.Start, span.End);
                }

                documentView.LayoutChanged -= layoutChanged;
            };

            // If the match start is off screen, the view is scrolled first and the selection is
            // deferred to the layout handler.
            if (!documentView.GetIsDocumentOffsetInView(span.Start, true))
            {
                documentView.LayoutChanged += layoutChanged;
                documentView.BringDocumentOffsetIntoView(this.Current.Span.Start);

                //we don't want to update the selection - it will be performed after layout completes
                return;
            }

            if (this.RichTextEditor.Selection != null)
            {
                var selection = richTextEditor.Selection;

                _selectionChangeTriggeredByFindReplaceManager = true;
                selection.Collapse(true);

                _selectionChangeTriggeredByFindReplaceManager = true;
                selection.SetRange(span.Start, span.End);
            }
        }

        private void TranslateAllMatchSpans()
        {
            var document = this.RichTextEditor.Document;

            // Each match span is moved to the current document version, with edge-positive
            // tracking, and rebuilt with its text. The result is made into an array before the
            // list is cleared, because the query reads from that same list.
            var translatedFindMatches = FindMatches
                .Select(findMatch => new Documents.RichText.FindMatch(findMatch.Span.TranslateTo(document.CurrentVersion, Documents.RichText.SpanTrackingMode.EdgePositive), findMatch.Text));
            translatedFindMatches = translatedFindMatches.ToArray();

            FindMatches.Clear();
            FindMatches.AddRange(translatedFindMatches);
        }

        #endregion //Private Methods

        #region IEnumerator<FindMatch> Members

        /// <summary>
        /// Gets the current find match.
        /// </summary>
        public Documents.RichText.FindMatch Current
        {
            get
            {
                // Returns null whenever the index is -1 or past the end, for example after
                // ClearResults or after matches were removed by a replacement.
                if (_currentMatchIndex > -1 && _currentMatchIndex < this.FindMatchesCount)
                    return this.FindMatches[_currentMatchIndex];

                return null;
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Implements Dispose for IEnumerator&lt; FindMatch&gt;.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region IEnumerator Members

        object IEnumerator.Current
        {
            get 
            { 
                return this.Current; 
            }
        }

        /// <summary>
        /// Moves to the next search match.
        /// </summary>
        /// <returns>True if there are more matches.  False otherwise.</returns>
        public bool MoveNext()
        {
            // Stops at the last match and does not wrap around. At -1 it moves to index 0.
            if (_currentMatchIndex < this.FindMatchesCount - 1)
            {
                _currentMatchIndex++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves to the previous search match.
        /// </summary>
        /// <returns>True if there are more matches.  False otherwise.</returns>
        public bool MovePrevious()
        {
            // Stops at index 0 and does not wrap around.
            if (_currentMatchIndex > 0)
            {
                _currentMatchIndex--;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Implements Reset for IEnumerator&lt; FindMatch &gt;.
        /// </summary>
        public void Reset()
        {
            _currentMatchIndex = -1;
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Returns this instance as an enumerator over the find matches.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Documents.RichText.FindMatch> GetEnumerator()
        {
            // The manager is its own enumerator, so asking for an enumerator resets the shared
            // current index. Two enumerations running at once therefore move the same position.
            _currentMatchIndex = -1;
            return this;
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            _currentMatchIndex = -1;
            return this;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
