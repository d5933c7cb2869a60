using System;
using System.Collections.Generic;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <passthru>
    /// <p class="body">
    /// Provides information for the <see cref="Document.TextChanged"/> event.
    /// </p>
    /// </passthru>
    /// <seealso cref="Document.ReadOnly"/>
    /// <seealso cref="Document.TextChanging"/>
    /// <seealso cref="TextChangingEventArgs"/>
    /// <seealso cref="TextChange"/>
    public class TextChangedEventArgs : EventArgs
    {
        #region Member Variables

        private IList<TextChange> _changes;
        private TextDocumentSnapshot _before;
        private TextDocumentSnapshot _after;
        private TextChangeSource _source;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Mirrors TextChangingEventArgs but cannot be canceled, since the edit has already
        /// happened when this is raised.
        /// </summary>
        internal TextChangedEventArgs(IList<TextChange> changes, TextDocumentSnapshot before, TextDocumentSnapshot after, TextChangeSource source)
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
        /// Gets a snapshot of the document after the change.
        /// </summary>
        /// <seealso cref="Before"/>
        /// <seealso cref="Changes"/>
        /// <seealso cref="Document.Text"/>
        /// <seealso cref="Document.ReadOnly"/>
        /// <seealso cref="Document.TextChanging"/>
        public TextDocumentSnapshot After
        {
            // This snapshot is the document's current content at the moment the event is raised.
            get { return _after; }
        }

        #endregion //After

        #region Before
        /// <summary>
        /// Gets a snapshot of the document before the change.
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

        #region Changes

        /// <summary>
        /// Gets the changes that were made to the <see cref="Document"/>.
        /// </summary>
        /// <seealso cref="Before"/>
        /// <seealso cref="After"/>
        /// <seealso cref="Document.Text"/>
        /// <seealso cref="Document.ReadOnly"/>
        /// <seealso cref="Document.TextChanging"/>
        public IList<TextChange> Changes
        {
            // The same list object that was passed in, exposed without a copy.
            get { return _changes; }
        }

        #endregion //Changes

        #region Source

        /// <summary>
        /// Gets the type of modification that triggered the event.
        /// </summary>
        public TextChangeSource Source
        {
            // Tells handlers what kind of modification produced the change, for example whether it
            // was a plain change.
            get { return _source; }
        }

        #endregion //Source

        #endregion //Properties
        #endregion //Public
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
