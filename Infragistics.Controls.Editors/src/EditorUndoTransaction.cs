using System;
using Infragistics.Documents.RichText;
using Infragistics.Undo;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// An undo transaction object for a <see cref="XamRichTextEditor"/>.
    /// </summary>
    /// <remarks>
    /// The is an internal class to help support multi-paned views within a single editor instance.
    /// There may one or more document views that correspond to one document. When performing
    /// an undo action, we need to execute the action of performing an undo in the document view that
    /// pushed the unto stack to that we get a layout in the editor that shows the text you are actually
    /// performing the undo (as its being caused by manipulation in that view) and conversely, when
    /// performing a redo, this is important for the same reason but specifically so we get selection
    /// info properly sync'd up to our undo stacks.
    /// </remarks>
    public class EditorUndoTransaction : Infragistics.Undo.UndoTransaction
    {
        // A weak reference of the RichTextDocument
        private System.WeakReference _document;

        // A weak reference to the document view on which we were added.
        // This way we can check for execute actions but operate on the document reference
        // in case none of the document views are present at the time of the execute/undo.
        //
        private System.WeakReference _documentView;

        // Caret document offset at which the edit occurred
        private VersionedDocumentOffset _caretDocumentOffset;

        // Whether the selection was inverted.
        //
        private Range[] _selectionRanges;
        private bool? _isSelectionInverted;

        // A flag indicating if ADV.SuppressExecuteActions was called during the handling of Executed/Undone
        private bool _suppressExecuteActions;

        /// <summary>
        /// Initializes a new <see cref="EditorUndoTransaction"/> instance.
        /// </summary>
        /// <param name="document">The document on which the edit occurred.</param>
        /// <param name="documentView">The document view on which the edit occurred.</param>
        /// <param name="caretDocumentOffset">The caret document offset at which the edit occurred.</param>
        internal EditorUndoTransaction(RichTextDocument document, RichDocumentView documentView,
            VersionedDocumentOffset caretDocumentOffset, Range[] selectionRanges, bool? isSelectionInverted,
            // Since we can be executing a transaction while another transaction is being executed
            // we need to prevent the execution of this transaction from clearing the log.
            //
            bool suppressExecuteActions = false
            )
            : base(null, null)
        {
            this._document = new System.WeakReference(document);

            this._documentView = new WeakReference(documentView);

            this._caretDocumentOffset = caretDocumentOffset;

            this._selectionRanges = selectionRanges;
            this._isSelectionInverted = isSelectionInverted;

            // Since we can be executing a transaction while another transaction is being executed
            // we need to prevent the execution of this transaction from clearing the log.
            //
            this._suppressExecuteActions = suppressExecuteActions;
        }

        /// <summary>
        /// Called when an undo occurs.
        /// </summary>
        /// <param name="executeInfo">The context for the execute operation.</param>
        /// <returns>An object representing the other half of the undo (the redo) or null.</returns>
        /// <remarks>
        /// This methods is called earlier in the process to allow this object to 
        /// initialize itself and capture the changes about to be made during the 
        /// execute implementation.
        /// </remarks>
        protected override UndoTransaction CreateExecuteTransaction(UndoExecuteContext executeInfo)
        {
            // Check for our weak reference and continue on with our document.
            //
            RichDocumentView documentView = CoreUtilities.GetWeakReferenceTargetSafe(_documentView) as RichDocumentView;
            // If the view or the document has been collected, no redo transaction is produced.
            if (documentView == null)
                return null;

            Selection selection = documentView.Selection;

            var document = CoreUtilities.GetWeakReferenceTargetSafe(this._document) as RichTextDocument;
            if (document == null)
                return null;

            // The redo half captures the caret and a cloned copy of the selection as they are now,
            // before the undo runs, so redo can put them back.
            return new EditorUndoTransaction(document, documentView, documentView.Caret.DocumentOffset, selection.GetArrayOfClonedRanges(), selection.IsSelectionInverted);
        }

        /// <summary>
        /// Returns the reference to the target to whose undo stack this transaction was initially added.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Returns the object reference specified by the host via UndoManager when this transaction was first added to the undo stack. This will be the target of transactions later retrieved on Undo and Redo.
        /// </p>
        /// </remarks>
        public override object Target { get { return CoreUtilities.GetWeakReferenceTargetSafe(_document); } }

        /// <summary>
        /// Called when an undo occurs
        /// </summary>
        /// <param name="executeInfo">The context for the execute operation.</param>
        /// <returns>True if the transaction was executed; otherwise false.</returns>
        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            // The view is resynced only when the base execution succeeded and actions are not
            // suppressed. A transaction running inside another one skips this so it does not
            // disturb the outer state.
            bool result = base.Execute(executeInfo);

            if (result == true && this._suppressExecuteActions == false)
            {
                RichDocumentView documentView = CoreUtilities.GetWeakReferenceTargetSafe(_documentView) as RichDocumentView;
                // If the view has been collected, there is no view to resync, so the result of the
                // base execution is reported as is.
                if (documentView == null)
                    return result;

                // Make sure we clear the caret layout info cache because the cache was not updated
                // since the properties changed.
                //
                documentView.RichTextEditor.ClearCaretLayoutInfoCacheInAllViews();

                // It's possible there are no document views present. However, if this view is still 
                // active then let's resync to our caret offset/selection.
                //
                if (documentView.IsActive)
                {
                    // If the selection was inverted at the time of the transaction and the selection has been restored, don't move the caret to the document offset
                    bool updateSelectionFromCaret = 
                        _selectionRanges == null || 
                        _isSelectionInverted == null;

                    documentView.Caret.SetDocumentOffset(this._caretDocumentOffset, 
                        updateSelectionFromCaret);
                }

                // The saved ranges are applied only after the next layout pass, once the restored
                // text is laid out. The handler removes itself so it runs only once.
                if (_selectionRanges != null && _isSelectionInverted != null)
                {
                    Selection selection = documentView.Selection;
                    EventHandler<RichDocumentViewLayoutChangedEventArgs> layoutChanged = null;

                    layoutChanged = (sender, args) =>
                    {
                        selection.RestoreSelectionRangesFromUndoRanges(_selectionRanges);

                        documentView.RefreshLayersLayout();
                        documentView.LayoutChanged -= layoutChanged;
                    };

                    documentView.LayoutChanged += layoutChanged;
                }
            }

            return result;
        }
    }
}
