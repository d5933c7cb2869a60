using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Arguments for the SplitActivated and SplitDeactivated events.
    /// </summary>
	/// <seealso cref="RichTextEditor.SplitActivated"/>
	/// <seealso cref="RichTextEditor.SplitDeactivated"/>
	public class ViewEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewEventArgs"/> class.
		/// </summary>
		/// <param name="documentView">Specifies the instance of <see cref="RichDocumentView"/> that is associated with the split.</param>
        public ViewEventArgs(RichDocumentView documentView)
        {
            // The view is required, so a handler can always read it.
            CoreUtilities.ValidateNotNull(documentView, "documentView");
            this.DocumentView = documentView;
        }

		/// <summary>
		/// Returns the instance of <see cref="RichDocumentView"/> that is associated with the split.
		/// </summary>
		public RichDocumentView DocumentView { get; private set; }
    }
}
