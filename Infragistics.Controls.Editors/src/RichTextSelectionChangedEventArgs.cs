using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Arguments for the RichTextEditor.SelectionChanged event.
    /// </summary>
    public class RichTextSelectionChangedEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextSelectionChangedEventArgs"/> class.
		/// </summary>
		/// <param name="documentView">Specifies the instance of <see cref="RichDocumentView"/> with the updated selection.</param>
		public RichTextSelectionChangedEventArgs(RichDocumentView documentView)
        {
            // Unlike the view change arguments, a null view is rejected here.
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            this.DocumentView = documentView;
        }

		/// <summary>
		/// Returns the instance of <see cref="RichDocumentView"/> with the updated selection.
		/// </summary>
		public RichDocumentView DocumentView { get; private set; }
    }
}
