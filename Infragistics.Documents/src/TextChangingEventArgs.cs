using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <passthru>
    /// <p class="body">
    /// Provides information for the <see cref="Document.TextChanging"/> event.
    /// </p>
    /// </passthru>
    /// <seealso cref="Document.ReadOnly"/>
    /// <seealso cref="Document.TextChanging"/>
    /// <seealso cref="TextChangedEventArgs"/>
    /// <seealso cref="TextChange"/>
    public class TextChangingEventArgs : CancelEventArgs
    {
        #region Member Variables

        private IList<TextChange> _changes;
        private TextDocumentSnapshot _before;
        private TextDocumentSnapshot _after;
        private TextChangeSource _source;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Only the document raises this event; the before and after snapshots describe the same
        /// edit as the change list.
        /// </summary>
        internal TextChangingEventArgs(IList<TextChange> changes, TextDocumentSnapshot before, TextDocumentSnapshot after, TextChangeSource source)
        {
            _changes = changes;
            _before = before;
            _after = after;
            _source = source;
        }

        #endregion //Constructor

        #region Public
        #region Properties

        #region After

        /// <summary>
        /// Gets a snapshot of the document as it would be after the change has been made.
        /// </summary>
        /// <seealso cref="Before"/>
        /// <seealso cref="Changes"/>
        /// <seealso cref="Document.Text"/>
        /// <seealso cref="Document.ReadOnly"/>
        /// <seealso cref="Document.TextChanging"/>
        public TextDocumentSnapshot After
        {
            // The after snapshot already holds the proposed text even though the document has not
            // changed yet; if the edit is canceled it never becomes current.
            get { return _after; }
        }

        #endregion //After

        #region Before
        /// <summary>
        /// Gets a snapshot of the current document before the change has been made.
        /// </summary>
        /// <seealso cref="After"/>
        /// <seealso cref="Changes"/>
        /// <seealso cref="Document.Text"/>
        /// <seealso cref="Document.ReadOnly"/>
        /// <seealso cref="Document.TextChanging"/>
        public TextDocumentSnapshot Before
        {
            get { return _before; }
        }
        #endregion //Before

        #region CanCancel

        /// <summary>
        /// Gets whether the <see cref="Document.TextChanging"/> event can be canceled.
        /// </summary>
        public bool CanCancel
        {
            // Only a plain change may be canceled; for every other source, handlers should not
            // rely on setting Cancel to stop the edit.
            get { return _source == TextChangeSource.Change; }
        }

        #endregion //CanCancel

        #region Changes

        /// <summary>
        /// Gets the changes that will be made to the <see cref="Document"/>.
        /// </summary>
        /// <seealso cref="Before"/>
        /// <seealso cref="After"/>
        /// <seealso cref="Document.Text"/>
        /// <seealso cref="Document.ReadOnly"/>
        /// <seealso cref="Document.TextChanging"/>
        public IList<TextChange> Changes
        {
            // The list is handed out as given, not copied, so handlers should treat it as
            // read-only.
            get { return _changes; }
        }

        #endregion //Changes

        #region Source

        /// <summary>
        /// Gets the type of modification that triggered the event.
        /// </summary>
        public TextChangeSource Source
        {
            get { return _source; }
        }

        #endregion //Source

        #endregion //Properties
        #endregion //Public
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
