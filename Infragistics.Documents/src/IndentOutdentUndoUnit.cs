/*
 * Records one indent or outdent over a run of lines, together with any token re-casing applied to
 * those lines, so the document can reverse or repeat it as one undo step. Execute passes the unit
 * back to the document's IndentOutdent, tagged as an undo or a redo, and the document reads
 * LineIndex, LineCount and LineDeltas from it. AutoCaseModifiedLine gathers re-casing edits while
 * the operation runs, and UndoAutoCaseChanges and RedoAutoCaseChanges later replay them onto a
 * line buffer. InitializeLineDeltas must run before LineDeltas is read, because the list is
 * created only there.
 */
using Infragistics.Documents.Lexing;
using Infragistics.Documents.Parsing;
using Infragistics.Undo;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Infragistics.Documents
{
    internal class IndentOutdentUndoUnit : UndoUnit
    {
        /// <summary>
        /// Created on the first recorded re-casing, so it stays null when no token changed case,
        /// and both replay methods then return at once.
        /// </summary>
        List<TextChangeReplace> _autoCaseChanges;
        TextDocument _document;
        int _lineIndex;
        int _lineCount;
        bool _isIndentOperation;
        List<string> _lineDeltas;

        internal IndentOutdentUndoUnit(TextDocument document, int lineIndex, int lineCount, bool isIndentOperation)
        {
            _document = document;
            _lineIndex = lineIndex;
            _lineCount = lineCount;
            _isIndentOperation = isIndentOperation;
        }

        public override object Target
        {
            get { return _document; }
        }

        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            // The same unit serves both directions, and the source tells the document which way it
            // is being applied.
            TextChangeSource source = executeInfo.ExecuteItemType == UndoHistoryItemType.Undo ? TextChangeSource.Undo : TextChangeSource.Redo;
            return _document.IndentOutdent(this, source);
        }

        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            return TextDocumentUtilities.GetString((_isIndentOperation) ? "Undo_InsertTab" : "Undo_RemoveTab");
        }

        protected override UndoMergeAction Merge(UndoMergeContext mergeInfo)
        {
            // Each indent or outdent stays its own undo step.
            return UndoMergeAction.NotMerged;
        }

        internal bool IsIndentOperation
        {
            get { return _isIndentOperation; }
        }

        internal int LineCount
        {
            get { return _lineCount; }
        }

        internal string[] LineDeltas
        {
            // Hands out a copy, so callers cannot change the stored deltas.
            get { return _lineDeltas.ToArray(); }
        }

        internal int LineIndex
        {
            get { return _lineIndex; }
        }
        
        public void AutoCaseModifiedLine(LineInfo line, List<TextChange> textChanges)
        {
            var lineInternal = line.LineInfoInternal;

            // Walks the tokens of this line only. When a token's auto-cased text differs, as "abc"
            // becoming "ABC", it records a replace at the token's overall offset with new text
            // "ABC" and old text "abc". It adds a matching TextChange to the caller's list and
            // keeps the replace for later replay.
            for (int i = 0, count = lineInternal.TokenCountSplitByLine; i < count; i++)
            {
                LexerToken t = lineInternal.GetTokenAtIndex(i);

                if (t.CanBeAutoCased)
                {
                    var autoCasedToken = t.AutoCase(_document.Language.Grammar);

                    if (autoCasedToken.Text != t.Text)
                    {
                        var change = new TextChangeReplace(autoCasedToken.Text, t.Text, line.GetTokenAtIndex(i, true).OverallOffset, false);

                        textChanges.Add(new TextChange(change, t.Text.Length, 0));

                        if (_autoCaseChanges == null)
                            _autoCaseChanges = new List<TextChangeReplace>();

                        _autoCaseChanges.Add(change);
                    }
                }
            }
        }

        public void InitializeLineDeltas(string[] lineDeltas)
        {
            _lineDeltas = new List<string>(lineDeltas);
        }

        public void RedoAutoCaseChanges(ref TokenLineBufferInternal buffer)
        {
            if (_autoCaseChanges == null)
                return;

            foreach (var change in _autoCaseChanges)
            {
                int offset = change.Offset;
                int lengthToReplace = change.OldText.Length;
                string str = change.NewText;

                // ReplaceTextCore yields a buffer that takes the place of the one passed in, so
                // each change is applied to the result of the one before.
                buffer = buffer.ReplaceTextCore(ref offset, ref lengthToReplace, ref str, false);
            }
        }

        public void UndoAutoCaseChanges(ref TokenLineBufferInternal buffer)
        {
            if (_autoCaseChanges == null)
                return;

            foreach (var change in _autoCaseChanges)
            {
                int offset = change.Offset;
                // Reverses the redo step: the span now holds NewText, which is swapped back to
                // OldText.
                int lengthToReplace = change.NewText.Length;
                string str = change.OldText;

                buffer = buffer.ReplaceTextCore(ref offset, ref lengthToReplace, ref str, false);
            }
        } 
    }
}
