using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Event arguments for the RichTextEditor.ActiveDocumentViewChanged event.
    /// </summary>
    public class ActiveDocumentViewChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Either view may be null; nothing here checks them.
        /// </summary>
        private RichDocumentView _oldDocumentView;
        private RichDocumentView _newDocumentView;

		/// <summary>
		/// Initializes a new instance of the <see cref="ActiveDocumentViewChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldDocumentView">Specifies the <see cref="RichDocumentView"/> that previously had focus.</param>
		/// <param name="newDocumentView">Specifies the <see cref="RichDocumentView"/> that is now active.</param>
		public ActiveDocumentViewChangedEventArgs(RichDocumentView oldDocumentView, RichDocumentView newDocumentView)
        {
            // The values are fixed at construction, since the properties have no setters.
            _oldDocumentView = oldDocumentView;
            _newDocumentView = newDocumentView;
        }

		/// <summary>
		/// Returns the instance of <see cref="RichDocumentView"/> that is now active.
		/// </summary>
        public RichDocumentView NewDocumentView
        {
            get { return _newDocumentView; }
        }

        /// <summary>
        /// Returns the instance of <see cref="RichDocumentView"/> that previously had focus.
        /// </summary>
        public RichDocumentView OldDocumentView
        {
            get { return _oldDocumentView; }
        }
    }
}
