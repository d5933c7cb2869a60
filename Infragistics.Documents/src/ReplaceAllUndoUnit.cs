/*
 * Keeps what a replace-all needs to be undone or redone: the replacement text, the pattern that
 * was searched for, and the offset and original text of each match. The constructor copies this
 * from a finished set of search results. Execute passes the unit to the document's
 * UndoRedoReplaceAll, which reads ReplacementText and TextFoundCollection. TextFound pairs an
 * offset with text; two are equal only when both parts match, and they are ordered by offset
 * alone.
 */
using Infragistics.Documents.Parsing;
using Infragistics.Undo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Documents
{
    internal class ReplaceAllUndoUnit : UndoUnit
    {
        TextDocument _document;
        string _replacementText;
        string _searchPattern;
        ReadOnlyCollection<TextFound> _textFoundCollection;

        internal ReplaceAllUndoUnit(TextDocument document, TextSearchResultInfo findResults, string replacementText)
        {
            _document = document;
            _replacementText = replacementText;
            
            // Criteria built from literal text are described by that text; criteria built from a
            // regex have no such text, so the pattern is shown instead.
            if (!string.IsNullOrEmpty(findResults.Criteria.TextToFind))
                _searchPattern = findResults.Criteria.TextToFind;
            else
                _searchPattern = findResults.Criteria.RegexPattern;

            List<TextFound> textFoundCollection = new List<TextFound>( findResults.Results.Count + 1 );
            // Maps each matched text to its first stored instance, so repeated matches share one
            // string: 500 matches of the same word hold one string rather than 500.
            var dict = new Dictionary<string, string>();

            foreach (TextSearchResult result in findResults.Results)
            {
                SnapshotSpan spanFound = result.SpanFound;

                // Reads the matched text from the snapshot that the found span belongs to.
                string text = spanFound.Snapshot.GetText((TextSpan)spanFound);

                if (dict.ContainsKey(text))
                    text = dict[text];
                else
                    dict.Add(text, text);

                TextFound item = new TextFound(spanFound.Offset, text);
                textFoundCollection.Add(item);
            }

            // Wrapped read-only so the recorded matches cannot change after construction.
            _textFoundCollection = new ReadOnlyCollection<TextFound>(textFoundCollection);
        }

        public override object Target
        {
            get { return _document; }
        }

        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            Utilities.VerifyNotNull(executeInfo, "executeInfo", null);
            var source = (executeInfo.ExecuteItemType == UndoHistoryItemType.Undo) ? TextChangeSource.Undo : TextChangeSource.Redo;
            return _document.UndoRedoReplaceAll(this, source);
        }

        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            string description = null;
                
            // The detailed form shortens both texts before placing the pattern and the replacement
            // into the resource string.
            if (detailed)
            {
                string replacementText = TextDocumentUtilities.GetTruncatedDescription(_replacementText);
                string findText = TextDocumentUtilities.GetTruncatedDescription(_searchPattern);

                description = TextDocumentUtilities.GetString("Undo_ReplaceAllDetailed", findText, replacementText);
            }
            else
            {
                description = TextDocumentUtilities.GetString("Undo_ReplaceAll");
            }

            return description;
        }

        protected override UndoMergeAction Merge(UndoMergeContext mergeInfo)
        {
            // Each replace-all stays its own undo step.
            return UndoMergeAction.NotMerged;
        }
        
        internal string ReplacementText
        {
            get { return _replacementText; }
        }

        internal IList<TextFound> TextFoundCollection
        {
            get { return _textFoundCollection; }
        }

        internal struct TextFound : IEquatable<TextFound>, IComparable<TextFound>
        {
            int _offset;
            string _text;

            internal TextFound(int offset, string text)
            {
                _offset = offset;
                _text = text;
            }

            public override int GetHashCode()
            {
                // Combines offset and text, in line with the equality used by the == operator.
                return _offset.GetHashCode() ^ _text.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                // A boxed value of any other type is never equal.
                return obj is TextFound && this == (TextFound)obj;
            }

            public static bool operator >(TextFound span, TextFound other)
            {
                return ((IComparable<TextFound>)span).CompareTo(other) > 0;
            }

            public static bool operator <(TextFound span, TextFound other)
            {
                return ((IComparable<TextFound>)span).CompareTo(other) < 0;
            }

            public static bool operator ==(TextFound span1, TextFound span2)
            {
                return span1._offset == span2._offset &&
                    span1._text == span2._text;
            }

            public static bool operator !=(TextFound span1, TextFound span2)
            {
                return !(span1 == span2);
            }

            public override string ToString()
            {
                return string.Format("TextFound Offset = {0}; Text = {1}", _offset, _text);
            }

            internal int Offset
            {
                get { return _offset; }
            }

            internal string Text
            {
                get { return _text; }
            }

            public bool Equals(TextFound other)
            {
                return this == other;
            }

            int IComparable<TextFound>.CompareTo(TextFound other)
            {
                // Orders by offset only. Two items at the same offset with different text
                // therefore compare as 0, while == reports them unequal.
                if (_offset < other._offset)
                    return -1;
                if (_offset > other._offset)
                    return 1;

                return 0;
            }
        }
    }
}
