/*
 * Holds one text change, an insert, delete or replace, as an undo step for a document. Execute
 * always applies the inverse of the stored change through the document's Delete, Insert or
 * Replace, tagged as an undo or a redo. It then calls ExecuteAction when one is set and the change
 * went through. GetDescription builds the text shown in undo and redo lists. Merge folds in a
 * following single-character or whitespace insert that starts where this one ends, so a typed run
 * undoes as one step.
 */
using Infragistics.Documents.Parsing;
using Infragistics.Undo;
using System;

namespace Infragistics.Documents
{
    internal class TextDocumentUndoUnit : UndoUnit
    {
        TextDocument _document;
        ITextChange _change;
        /// <summary>
        /// Set when the change came from automatic indentation; it is passed on when the unit
        /// executes and gives the unit a fixed description.
        /// </summary>
        bool _isAutoIndent;

        internal TextDocumentUndoUnit(TextDocument document, ITextChange change, bool isAutoIndent)
        {
            _document = document;
            _change = change;
            _isAutoIndent = isAutoIndent;
        }

        public override object Target
        {
            get { return _document; }
        }

        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            Utilities.VerifyNotNull(executeInfo, "executeInfo", null);

            bool executed = false;
            var source = (executeInfo.ExecuteItemType == UndoHistoryItemType.Undo) ? TextChangeSource.Undo : TextChangeSource.Redo;

            switch (_change.ChangeType)
            {
                case TextChangeType.Insert:
                    // An insert is reversed by deleting NewText.Length characters at its offset.
                    executed = _document.Delete(_change.Offset, _change.NewText.Length, source, _isAutoIndent);
                    break;
                case TextChangeType.Delete:
                    // A delete is reversed by putting OldText back at its offset.
                    executed = _document.Insert(_change.Offset, _change.OldText, source, _isAutoIndent);
                    break;
                case TextChangeType.Replace:
                    // A replace is reversed by overwriting the NewText.Length characters at its
                    // offset with OldText.
                    executed = _document.Replace(_change.OldText, _change.Offset, _change.NewText.Length, source, _isAutoIndent);
                    break;
            }

            // The callback runs only after the document reports that the change was applied.
            if (executed && ExecuteAction != null)
                ExecuteAction(this, executeInfo);

            return executed;
        }

        /// <summary>
        /// Optional callback run after a successful Execute; when it is null, nothing extra
        /// happens.
        /// </summary>
        public Action<TextDocumentUndoUnit, UndoExecuteContext> ExecuteAction { get; set; }

        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            if (_isAutoIndent)
                return TextDocumentUtilities.GetString("Undo_AutoIndent");

            string description;
            string oldText = _change.OldText;
            string newText = _change.NewText;
            var changeType = _change.ChangeType;

            // Execute applies the inverse of the stored change, so for a redo item insert and
            // delete trade places along with their texts: a stored delete of "x" is described as
            // inserting "x". A replace keeps its texts.
            if (itemType == UndoHistoryItemType.Redo)
            {
                switch (changeType)
                {
                    case TextChangeType.Delete:
                        changeType = TextChangeType.Insert;
                        newText = oldText;
                        oldText = _change.NewText;
                        break;
                    case TextChangeType.Insert:
                        changeType = TextChangeType.Delete;
                        newText = oldText;
                        oldText = _change.NewText;
                        break;
                }
            }

            if (detailed)
            {
                newText = TextDocumentUtilities.GetTruncatedDescription(newText);
                oldText = TextDocumentUtilities.GetTruncatedDescription(oldText);
            }

            switch (changeType)
            {
                case TextChangeType.Insert:
                    // The newline and tab checks come before the detailed branch, so such inserts
                    // get a fixed description with no text.
                    if (TextDocumentUtilities.IsNewLine(newText))
                        description = TextDocumentUtilities.GetString("Undo_InsertNewLine");
                    else if (TextDocumentUtilities.IsTab(newText))
                        description = TextDocumentUtilities.GetString("Undo_InsertTab");
                    else if (detailed)
                        description = TextDocumentUtilities.GetString("Undo_InsertTextDetailed", newText);
                    else
                        description = TextDocumentUtilities.GetString("Undo_InsertText");
                    break;
                case TextChangeType.Delete:
                    if (TextDocumentUtilities.IsNewLine(oldText))
                        description = TextDocumentUtilities.GetString("Undo_RemoveLine");
                    else if (TextDocumentUtilities.IsTab(oldText))
                        description = TextDocumentUtilities.GetString("Undo_RemoveTab");
                    else if (detailed)
                        description = TextDocumentUtilities.GetString("Undo_InsertTextDetailed", oldText);
                    else
                        description = TextDocumentUtilities.GetString("Undo_DeleteText");
                    break;
                case TextChangeType.Replace:
                    if (detailed)
                        description = TextDocumentUtilities.GetString("Undo_ReplaceTextDetailed", GetTextToDisplay(oldText), GetTextToDisplay(newText));
                    else
                        description = TextDocumentUtilities.GetString("Undo_ReplaceText");
                    break;
                default:
                    // Any other change type yields an empty description.
                    description = string.Empty;
                    break;
            }

            return description;

        }

        protected override UndoMergeAction Merge(UndoMergeContext mergeInfo)
        {
            Utilities.VerifyNotNull(mergeInfo, "mergeInfo", null);
            
            var unit = mergeInfo.UnitBeingAdded as TextDocumentUndoUnit;

            // Only another text unit on the same document and undo manager can be folded in.
            if (unit == null || unit.Target != this.Target ||
                mergeInfo.UndoManager != _document.UndoManager)
            {
                return UndoMergeAction.NotMerged;
            }

            if (_change.ChangeType != TextChangeType.Insert || unit._change.ChangeType != TextChangeType.Insert)
                return UndoMergeAction.NotMerged;

            string previousText = _change.NewText;

            // The new insert must start right where this one ends: after "ab" is inserted at 10,
            // only an insert at 12 qualifies.
            if (unit._change.Offset != (_change.Offset + previousText.Length))
                return UndoMergeAction.NotMerged;

            string toBeAddedText = unit._change.NewText;

            if (TextDocumentUtilities.IsNewLine(previousText) || TextDocumentUtilities.IsNewLine(toBeAddedText))
                return UndoMergeAction.NotMerged;

            // Besides newlines and tabs, text longer than one character merges only when it is all
            // whitespace, so a pasted word stays a separate step.
            if (toBeAddedText == null || (toBeAddedText.Length != 1 && !string.IsNullOrWhiteSpace(toBeAddedText)))
                return UndoMergeAction.NotMerged;

            if (TextDocumentUtilities.IsTab(previousText) || TextDocumentUtilities.IsTab(toBeAddedText))
                return UndoMergeAction.NotMerged;

            // Both offsets are looked up in the current snapshot. When they fall in different
            // tokens, merging goes on only if both texts are whitespace, so a word and the space
            // typed after it stay separate steps.
            Token previousToken = _document.CurrentSnapshot.TokenFromOffset(_change.Offset, false);
            Token textToken = _document.CurrentSnapshot.TokenFromOffset(unit._change.Offset, false);

            if (previousToken != textToken)
            {
                bool previousTextWhiteSpace = string.IsNullOrWhiteSpace(previousText);
                bool textWhiteSpace = string.IsNullOrWhiteSpace(toBeAddedText);

                if (previousTextWhiteSpace != textWhiteSpace)
                    return UndoMergeAction.NotMerged;
                else if (!previousTextWhiteSpace)
                    return UndoMergeAction.NotMerged;
            }

            // The merged unit becomes one insert at the original offset: "ab" at 10 plus "c" at 12
            // becomes "abc" at 10, which undo then deletes as three characters.
            this._change = new TextChangeInsert(previousText + toBeAddedText, this._change.Offset);

            return UndoMergeAction.Merged;
        }

        private static string GetTextToDisplay(string text)
        {
            // Swaps a newline or tab for a readable literal in detailed replace descriptions; any
            // other text is returned as it is.
            if (TextDocumentUtilities.IsNewLine(text))
                return TextDocumentUtilities.GetString("Undo_NewLineLiteral");

            if (TextDocumentUtilities.IsTab(text))
                return TextDocumentUtilities.GetString("Undo_TabLiteral");

            return text;
        }
    }
}
