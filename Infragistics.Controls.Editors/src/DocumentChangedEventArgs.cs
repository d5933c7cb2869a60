using System;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Event arguments for the RichTextEditor.DocumentChanged event.
    /// </summary>
    public class DocumentChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Either document may be null; the constructor stores them without checks.
        /// </summary>
        private RichTextDocument _oldDocument;
        private RichTextDocument _newDocument;

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldDocument">Specifies the <see cref="RichTextDocument"/> that was previously loaded.</param>
		/// <param name="newDocument">Specifies the <see cref="RichTextDocument"/> that is now loaded.</param>
		public DocumentChangedEventArgs(RichTextDocument oldDocument, RichTextDocument newDocument)
        {
            // Old and new are fixed here and cannot be swapped by a handler, since there are no
            // setters.
            _oldDocument = oldDocument;
            _newDocument = newDocument;
        }

		/// <summary>
		/// Returns the instance of <see cref="RichTextDocument"/> that is now loaded.
		/// </summary>
        public RichTextDocument NewDocument
        {
            get { return _newDocument; }
        }

		/// <summary>
		/// Returns the instance of <see cref="RichTextDocument"/> that was previously loaded.
		/// </summary>
        public RichTextDocument OldDocument
        {
            get { return _oldDocument; }
        }

	}
}
