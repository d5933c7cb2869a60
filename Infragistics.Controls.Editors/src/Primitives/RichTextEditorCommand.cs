/*
 * Maps one RichTextEditorCommandType, fixed at construction, onto an action against a
 * XamRichTextEditor that is passed as the command parameter. CanExecute rejects anything that is
 * not an editor with both a document and an active view. It then decides by type: editing commands
 * require the editor not to be read-only, clipboard and undo commands also consult the selection
 * or the document's undo manager, and directional moves compare the caret offset with the document
 * length. Execute repeats only the editor, document and view checks, then dispatches to the
 * selection, its manager, the view or an editor property. Execute always marks an existing command
 * source handled after dispatching, while CanExecute marks it handled only on its closing false
 * path.
 */
using System;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// Has no parameterless constructor; RichTextEditorCommandSource builds a new instance from its
    /// CommandType each time it resolves a command.
    /// </summary>
    public class RichTextEditorCommand : CommandBase
    {
        #region Constructors

        public RichTextEditorCommand(RichTextEditorCommandType commandType)
        {
            _commandType = commandType;
        }

        #endregion //Constructors

        #region Overrides

        #region CanExecute
        /// <summary>
        /// Returns a boolean indicating whether or not this RichTextEditorCommand can execute
        /// </summary>
        /// <param name="parameter">A reference to the RichTextEditor upon which the RichTextEditorCommand operates</param>
        /// <returns>A boolean value indicating whether or not this RichTextEditorCommand can execute</returns>
        public override bool CanExecute(object parameter)
        {
            // A parameter that is not a XamRichTextEditor, including null, cannot execute. This
            // early false does not mark the command source handled.
            XamRichTextEditor richTextEditor = parameter as XamRichTextEditor;
            if (richTextEditor == null)
                return false;

            // Both a document and an active view are required, because every case below reads the
            // active view's selection manager or the document.
            if (richTextEditor.Document == null || richTextEditor.ActiveDocumentView == null)
                return false;

            bool isReadOnly = richTextEditor.IsReadOnlyResolved;

            ViewSelectionManager activeSelectionManager = richTextEditor.ActiveDocumentView.SelectionManager;
            Selection selection = activeSelectionManager.Selection;
            RichTextDocument document = richTextEditor.Document;
            // A case that breaks because the editor is read-only falls through to the code after
            // the switch, which marks the source handled and returns false. A case that returns
            // directly leaves the source unmarked.
            switch (this._commandType)
            {
                case RichTextEditorCommandType.Cut:
                    if (isReadOnly)
                        break;
                    // Cut needs a non-empty selection. Copy, just below, has no read-only check,
                    // so copying stays available in a read-only editor.
                    return activeSelectionManager.Selection.Length > 0;
                case RichTextEditorCommandType.Copy:
                    return activeSelectionManager.Selection.Length > 0;
                case RichTextEditorCommandType.Paste:
                    if (isReadOnly)
                        break;
                    // Whether pasting is possible is left entirely to the selection.
                    return selection.CanPaste();
                case RichTextEditorCommandType.Undo:
                    if (isReadOnly)
                        break;
                    // Undo and Redo consult the document's UndoManager here, although Execute
                    // performs them through the selection manager.
                    return document.UndoManager.CanUndo;
                case RichTextEditorCommandType.Redo:
                    if (isReadOnly)
                        break;
                    return document.UndoManager.CanRedo;
                case RichTextEditorCommandType.SplitEditArea:
                    // Splitting is offered only when the view is not already split, and removing
                    // the split only when IsDocumentViewSplit is true, so exactly one of the two
                    // is enabled at any time.
                    return richTextEditor.IsDocumentViewSplit != true;
                case RichTextEditorCommandType.RemoveSplitFromEditArea:
                    return richTextEditor.IsDocumentViewSplit == true;
                case RichTextEditorCommandType.Delete:
                case RichTextEditorCommandType.DeleteNextWord:
                    {
                        if (isReadOnly)
                            break;

                        // Forward deletion needs the caret strictly before the end of the
                        // document. In a document with 5 offsets, a caret at 4 allows it and a
                        // caret at 5 does not; an empty document, with 0 offsets, never allows it.
                        int totalDocumentCharacters = document.AggregateOffsetCount;

                            return totalDocumentCharacters > 0 && richTextEditor.Caret.DocumentOffset < totalDocumentCharacters;
                    }
                case RichTextEditorCommandType.DeletePreviousWord:
                    {
                        if (isReadOnly)
                            break;

                            // Backward word deletion needs the caret past offset 0. A caret at 0
                            // in a document with 5 offsets gives false, and a caret at 3 gives
                            // true.
                            return document.AggregateOffsetCount > 0 && richTextEditor.Caret.DocumentOffset > 0;
                    }

                case RichTextEditorCommandType.MoveToNextCharacter:
                case RichTextEditorCommandType.MoveToNextWord:
                case RichTextEditorCommandType.SelectDown:
                case RichTextEditorCommandType.SelectDownByPage:
                case RichTextEditorCommandType.SelectNextCharacter:
                case RichTextEditorCommandType.SelectNextWord:
                    {
                        // Forward moves and selections use the same end-of-document test as Delete
                        // but have no read-only check, since they do not change content.
                        // SelectDown and SelectDownByPage are also disabled once the caret sits on
                        // the last offset.
                        int totalDocumentCharacters = document.AggregateOffsetCount;

                            return totalDocumentCharacters > 0 && richTextEditor.Caret.DocumentOffset < totalDocumentCharacters;
                    }

                case RichTextEditorCommandType.MoveToPreviousCharacter:
                case RichTextEditorCommandType.MoveToPreviousWord:
                case RichTextEditorCommandType.SelectUp:
                case RichTextEditorCommandType.SelectUpByPage:
                case RichTextEditorCommandType.SelectPreviousCharacter:
                case RichTextEditorCommandType.SelectPreviousWord:
                    {
                        // The mirror of the forward case: any backward move or selection is
                        // enabled exactly when the document is non-empty and the caret is past
                        // offset 0, whether or not the editor is read-only.
                        return document.AggregateOffsetCount > 0 && richTextEditor.Caret.DocumentOffset > 0;
                    }
                case RichTextEditorCommandType.IncreaseListIndentLevel:
                case RichTextEditorCommandType.DecreaseListIndentLevel:
                    // Only the selection's start offset is tested, as the active view reports it;
                    // a selection that starts inside a list counts even if it extends beyond the
                    // list.
                    return !isReadOnly && richTextEditor.ActiveDocumentView.GetIsDocumentOffsetInList(selection.Start);
                case RichTextEditorCommandType.GrowFont:
                case RichTextEditorCommandType.ShrinkFont:
                case RichTextEditorCommandType.IncreaseIndentLevel:
                case RichTextEditorCommandType.DecreaseIndentLevel:
                case RichTextEditorCommandType.IncreaseParagraphOrListIndentLevel:
                case RichTextEditorCommandType.DecreaseParagraphOrListIndentLevel:

                case RichTextEditorCommandType.ApplyBoldFormatting:
                case RichTextEditorCommandType.RemoveBoldFormatting:
                case RichTextEditorCommandType.ToggleBoldFormatting:

                case RichTextEditorCommandType.ApplyItalicFormatting:
                case RichTextEditorCommandType.RemoveItalicFormatting:
                case RichTextEditorCommandType.ToggleItalicFormatting:

                case RichTextEditorCommandType.ApplySingleStrikethroughFormatting:
                case RichTextEditorCommandType.ApplyDoubleStrikethroughFormatting:
                case RichTextEditorCommandType.RemoveStrikethroughFormatting:
                case RichTextEditorCommandType.RemoveSingleStrikethroughFormatting:
                case RichTextEditorCommandType.RemoveDoubleStrikethroughFormatting:
                case RichTextEditorCommandType.ToggleSingleStrikethroughFormatting:
                case RichTextEditorCommandType.ToggleDoubleStrikethroughFormatting:
                case RichTextEditorCommandType.ToggleSingleUnderlineFormatting:

                case RichTextEditorCommandType.AlignParagraphContentLeft:
                case RichTextEditorCommandType.AlignParagraphContentRight:
                case RichTextEditorCommandType.AlignParagraphContentCenter:
                case RichTextEditorCommandType.AlignParagraphContentJustified:

                case RichTextEditorCommandType.ToggleInsert:

                case RichTextEditorCommandType.ToggleSubscript:
                case RichTextEditorCommandType.ToggleSuperscript:

                case RichTextEditorCommandType.Backspace:

                case RichTextEditorCommandType.ToggleBullets:
                case RichTextEditorCommandType.ToggleNumbering:
                    // All these formatting, paragraph, insert-mode and backspace types are enabled
                    // exactly when the editor is not read-only; no selection or caret position is
                    // checked.
                    return !isReadOnly;
                // View settings, select-all and the context menu return true even in a read-only
                // editor, with no selection or caret test.
                case RichTextEditorCommandType.AllowEditAreaSplitting:
                case RichTextEditorCommandType.DoNotAllowEditAreaSplitting:
                case RichTextEditorCommandType.DisplayHiddenSymbols:
                case RichTextEditorCommandType.HideHiddenSymbols:
                case RichTextEditorCommandType.SelectAll:
                case RichTextEditorCommandType.ContextMenu:

                // Commands from ViewSelectionManager that don't modify the document content.
                case RichTextEditorCommandType.MoveDown:
                // Unlike the character and word moves above, these line, page and
                // document-boundary moves return true even at the start or end of the document.
                case RichTextEditorCommandType.MoveUp:
                case RichTextEditorCommandType.MoveUpByPage:
                case RichTextEditorCommandType.MoveDownByPage:
                case RichTextEditorCommandType.MoveToStartOfDocument:
                case RichTextEditorCommandType.MoveToEndOfDocument:
                case RichTextEditorCommandType.MoveToStartOfLine:
                case RichTextEditorCommandType.MoveToEndOfLine:
                case RichTextEditorCommandType.SelectToStartOfDocument:
                case RichTextEditorCommandType.SelectToEndOfDocument:
                case RichTextEditorCommandType.SelectToStartOfLine:
                case RichTextEditorCommandType.SelectToEndOfLine:
                    // Note this can be called when read only.
                    return true;
            }

            // Reached by each read-only break and by any type that no case names. The source, when
            // present, is marked handled before false is returned.
            if (this.CommandSource != null)
                this.CommandSource.Handled = true;

            return false;
        }

        #endregion CanExecute

        #region Execute
        /// <summary>
        /// Executes the RichTextEditorCommand on the specifed parameter
        /// </summary>
        /// <param name="parameter">A reference to the XamRichTextEditor upon which the RichTextEditorCommand will operate</param>
        public override void Execute(object parameter)
        {
            // A parameter that is not an editor goes straight to the base Execute, with no
            // dispatch and no Handled marking.
            XamRichTextEditor richTextEditor = parameter as XamRichTextEditor;
            if (richTextEditor == null)
            {
                base.Execute(parameter);
                return;
            }

            RichTextDocument document = richTextEditor.Document;
            RichDocumentView documentView = richTextEditor.ActiveDocumentView;

            // Without a document or an active view nothing runs, and neither the Handled marking
            // nor the base Execute is reached.
            if (document == null ||
                documentView == null)
                return;

            ViewSelectionManager activeSelectionManager = documentView.SelectionManager;

            Selection documentSelection = activeSelectionManager.Selection;

            // None of CanExecute's read-only, selection or caret tests are repeated here, so a
            // direct call to Execute runs the action regardless of them.
            switch (this._commandType)
            {
                case RichTextEditorCommandType.Cut:
                    documentSelection.Cut();
                    break;

                case RichTextEditorCommandType.Copy:
                    documentSelection.Copy();
                    break;

                case RichTextEditorCommandType.Paste:
                    documentSelection.Paste();
                    break;

                case RichTextEditorCommandType.Undo:
                    // Undo and redo go through the active view's selection manager rather than
                    // through the document's UndoManager directly.
                    activeSelectionManager.Undo();
                    break;

                case RichTextEditorCommandType.Redo:
                    activeSelectionManager.Redo();
                    break;

                case RichTextEditorCommandType.SplitEditArea:
                    // Splitting and the other view options are changed through editor properties
                    // instead of the selection.
                    richTextEditor.IsDocumentViewSplit = true;
                    break;

                case RichTextEditorCommandType.RemoveSplitFromEditArea:
                    richTextEditor.IsDocumentViewSplit = false;
                    break;

                case RichTextEditorCommandType.AllowEditAreaSplitting:
                    richTextEditor.AllowDocumentViewSplitting = true;
                    break;

                case RichTextEditorCommandType.DoNotAllowEditAreaSplitting:
                    richTextEditor.AllowDocumentViewSplitting = false;
                    break;

                case RichTextEditorCommandType.HideHiddenSymbols:
                    // The two hidden-symbol commands set fixed modes rather than toggling, so
                    // running either one twice leaves the same result.
                    richTextEditor.HiddenSymbolDisplayMode = HiddenSymbolDisplayMode.DoNotDisplay;
                    break;

                case RichTextEditorCommandType.DisplayHiddenSymbols:
                    richTextEditor.HiddenSymbolDisplayMode = HiddenSymbolDisplayMode.DisplayAllHiddenSymbols;
                    break;

                case RichTextEditorCommandType.GrowFont:
                    documentSelection.GrowFont();
                    break;

                case RichTextEditorCommandType.ShrinkFont:
                    documentSelection.ShrinkFont();
                    break;

                case RichTextEditorCommandType.IncreaseIndentLevel:
                    documentSelection.IncreaseIndent();
                    break;

                case RichTextEditorCommandType.DecreaseIndentLevel:
                    documentSelection.DecreaseIndent();
                    break;

                case RichTextEditorCommandType.IncreaseListIndentLevel:
                    documentSelection.IncreaseListIndent();
                    break;

                case RichTextEditorCommandType.DecreaseListIndentLevel:
                    documentSelection.DecreaseListIndent();
                    break;

                case RichTextEditorCommandType.IncreaseParagraphOrListIndentLevel:
                    documentSelection.IncreaseParagraphOrListIndent();
                    break;

                case RichTextEditorCommandType.DecreaseParagraphOrListIndentLevel:
                    documentSelection.DecreaseParagraphOrListIndent();
                    break;

                case RichTextEditorCommandType.ApplyBoldFormatting:
                    documentSelection.ApplyBoldFormatting();
                    break;

                case RichTextEditorCommandType.RemoveBoldFormatting:
                    documentSelection.RemoveBoldFormatting();
                    break;

                case RichTextEditorCommandType.ToggleBoldFormatting:
                    documentSelection.ToggleBoldFormatting();
                    break;

                case RichTextEditorCommandType.ApplyItalicFormatting:
                    documentSelection.ApplyItalicFormatting();
                    break;

                case RichTextEditorCommandType.RemoveItalicFormatting:
                    documentSelection.RemoveItalicFormatting();
                    break;

                case RichTextEditorCommandType.ToggleItalicFormatting:
                    documentSelection.ToggleItalicFormatting();
                    break;

                case RichTextEditorCommandType.ApplySingleStrikethroughFormatting:
                    documentSelection.ApplySingleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.ApplyDoubleStrikethroughFormatting:
                    documentSelection.ApplyDoubleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.RemoveStrikethroughFormatting:
                    documentSelection.RemoveStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.RemoveSingleStrikethroughFormatting:
                    documentSelection.RemoveSingleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.RemoveDoubleStrikethroughFormatting:
                    documentSelection.RemoveDoubleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.ToggleSingleStrikethroughFormatting:
                    documentSelection.ToggleSingleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.ToggleDoubleStrikethroughFormatting:
                    documentSelection.ToggleDoubleStrikethroughFormatting();
                    break;

                case RichTextEditorCommandType.ToggleSingleUnderlineFormatting:
                    documentSelection.ToggleSingleUnderlineFormatting();
                    break;

                case RichTextEditorCommandType.AlignParagraphContentLeft:
                    documentSelection.AlignParagraphContentLeft();
                    break;

                case RichTextEditorCommandType.AlignParagraphContentRight:
                    documentSelection.AlignParagraphContentRight();
                    break;

                case RichTextEditorCommandType.AlignParagraphContentCenter:
                    documentSelection.AlignParagraphContentCenter();
                    break;

                case RichTextEditorCommandType.AlignParagraphContentJustified:
                    documentSelection.AlignParagraphContentJustified();
                    break;

                case RichTextEditorCommandType.SelectAll:
                    documentSelection.SelectAll();
                    break;

                case RichTextEditorCommandType.Delete:
                    // Only Delete is dispatched here; DeleteNextWord and DeletePreviousWord have
                    // no case of their own and go to the default branch.
                    documentSelection.DeleteCurrentCharacter();
                    break;

                case RichTextEditorCommandType.ContextMenu:
                    // The context menu is opened by the active view itself, not by the selection.
                    documentView.ShowContextMenu();
                    break;

                case RichTextEditorCommandType.MoveUp:
                    documentSelection.MoveUp();
                    break;

                case RichTextEditorCommandType.MoveDown:
                    documentSelection.MoveDown();
                    break;

                case RichTextEditorCommandType.MoveUpByPage:
                    // Page moves and page selections go through the selection manager, while line,
                    // character, word and document-boundary moves go through the selection.
                    activeSelectionManager.MovePageUp();
                    break;

                case RichTextEditorCommandType.MoveDownByPage:
                    activeSelectionManager.MovePageDown();
                    break;

                case RichTextEditorCommandType.MoveToNextCharacter:
                    documentSelection.MoveToNextCharacter();
                    break;

                case RichTextEditorCommandType.MoveToPreviousCharacter:
                    documentSelection.MoveToPreviousCharacter();
                    break;

                case RichTextEditorCommandType.MoveToNextWord:
                    documentSelection.MoveToNextWord();
                    break;

                case RichTextEditorCommandType.MoveToPreviousWord:
                    documentSelection.MoveToPreviousWord();
                    break;

                case RichTextEditorCommandType.MoveToStartOfDocument:
                    documentSelection.MoveToStartOfDocument();
                    break;

                case RichTextEditorCommandType.MoveToEndOfDocument:
                    documentSelection.MoveToEndOfDocument();
                    break;

                case RichTextEditorCommandType.MoveToStartOfLine:
                    documentSelection.MoveToStartOfLine();
                    break;

                case RichTextEditorCommandType.MoveToEndOfLine:
                    documentSelection.MoveToEndOfLine();
                    break;

                case RichTextEditorCommandType.SelectUp:
                    documentSelection.SelectUp();
                    break;

                case RichTextEditorCommandType.SelectDown:
                    documentSelection.SelectDown();
                    break;

                case RichTextEditorCommandType.SelectUpByPage:
                    activeSelectionManager.SelectPageUp();
                    break;

                case RichTextEditorCommandType.SelectDownByPage:
                    activeSelectionManager.SelectPageDown();
                    break;

                case RichTextEditorCommandType.SelectNextCharacter:
                    documentSelection.SelectNextCharacter();
                    break;

                case RichTextEditorCommandType.SelectPreviousCharacter:
                    documentSelection.SelectPreviousCharacter();
                    break;

                case RichTextEditorCommandType.SelectNextWord:
                    documentSelection.SelectNextWord();
                    break;

                case RichTextEditorCommandType.SelectPreviousWord:
                    documentSelection.SelectPreviousWord();
                    break;

                case RichTextEditorCommandType.SelectToStartOfDocument:
                    documentSelection.SelectToStartOfDocument();
                    break;

                case RichTextEditorCommandType.SelectToEndOfDocument:
                    documentSelection.SelectToEndOfDocument();
                    break;

                case RichTextEditorCommandType.SelectToStartOfLine:
                    documentSelection.SelectToStartOfLine();
                    break;

                case RichTextEditorCommandType.SelectToEndOfLine:
                    documentSelection.SelectToEndOfLine();
                    break;

                case RichTextEditorCommandType.ToggleInsert:
                    // Flips between Insert and Overtype. A mode of Insert becomes Overtype, and
                    // any other value becomes Insert.
                    richTextEditor.TextUpdateMode = richTextEditor.TextUpdateMode == RichDocumentViewTextUpdateMode.Insert ? RichDocumentViewTextUpdateMode.Overtype : RichDocumentViewTextUpdateMode.Insert;
                    break;

                case RichTextEditorCommandType.ToggleSubscript:
                    documentSelection.ToggleSubscriptFormatting();
                    break;

                case RichTextEditorCommandType.ToggleSuperscript:
                    documentSelection.ToggleSuperscriptFormatting();
                    break;

                case RichTextEditorCommandType.Backspace:
                    // Backspace is replayed through the view's keyboard handler instead of through
                    // a selection method.
                    documentView.KeyboardHandler.SimulateBackspace();
                    break;

                case RichTextEditorCommandType.ToggleBullets:
                    documentSelection.ToggleBulletFormatting();
                    break;

                case RichTextEditorCommandType.ToggleNumbering:
                    documentSelection.ToggleNumberFormatting();
                    break;

                default:
                    // A type without a case only raises a debug assertion; execution then
                    // continues to the Handled marking and the base Execute as usual.
                    System.Diagnostics.Debug.Fail("Unsupported RichTextEditorCommand Type: " + this._commandType.ToString());
                    break;
            }

            // The source is marked handled before the base Execute runs, for every type that
            // reached the switch.
            if (this.CommandSource != null)
                this.CommandSource.Handled = true;

            base.Execute(parameter);
        }
        #endregion Execute

        #endregion //Overrides

        #region Instance Fields

        /// <summary>
        /// Set only by the constructor, so each instance always dispatches the same command type in
        /// both CanExecute and Execute.
        /// </summary>
        private RichTextEditorCommandType _commandType;

        #endregion // Instance Fields
    }
}
