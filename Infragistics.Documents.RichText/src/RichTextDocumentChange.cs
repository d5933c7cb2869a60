using System.Windows;
using System.Windows.Threading;

namespace Infragistics.Documents.RichText
{
    #region RichTextDocumentChange
    /// <summary>
    /// One notice in a singly linked chain of changes raised together.
    /// </summary>
    internal class RichTextDocumentChange
    {
        /// <summary>
        /// Specifies the type of change that occurred within a <see cref="RichTextDocument"/>.
        /// </summary>
        internal enum RichTextDocumentChangeType: int
        {
            /// <summary>
            /// Indicates that one or more global settings of a <see cref="RichTextDocument"/> has changed.
            /// For example, this could indicate that the value of the <see cref="RichTextDocument.CharacterFormatInfo"/>
            /// property has (or may have) changed.
            /// </summary>
            Settings,

            /// <summary>
            /// Indicates that a node or more were added to the document.
            /// </summary>
            NodesAdded,

            /// <summary>
            /// Indicates that one or more nodes were removed from the document.
            /// </summary>
            NodesRemoved,

            /// <summary>
            /// Indicates that one or more nodes were replaced by another set of nodes.
            /// </summary>
            NodesReplaced,

            /// <summary>
            /// Indicates that a collection-type property of a node has changed.
            /// </summary>
            NodesCollectionChanged,

            /// <summary>
            /// Indicates that the content of an existing node has changed.
            /// </summary>
            NodeContentChanged
        }

        private RichTextDocumentChange _nextChange;
        private RichTextDocumentChangeType _changeType;
        private DocumentOffsetChange _offsetChange;

        /// <summary>
        /// offsetChange is null for changes that move no document positions.
        /// </summary>
        internal RichTextDocumentChange(RichTextDocumentChangeType changeType, DocumentOffsetChange offsetChange = null)
        {
            _changeType = changeType;
            _offsetChange = offsetChange;
        }

        internal static RichTextDocumentChange CreateHelper(
            RichTextDocument doc, RichTextDocumentChangeType changeType,
            int startOffset, int oldOffsetCount, int newOffsetCount)
        {
            return new RichTextDocumentChange(changeType, DocumentOffsetChange.CreateHelper(doc, startOffset, oldOffsetCount, newOffsetCount));
        }

        /// <summary>
        /// Each change can be linked only once; a second link throws, so a chain can never be
        /// re-pointed.
        /// </summary>
        internal void InitializeNextChange(RichTextDocumentChange nextChange)
        {
            if (_nextChange != null)
            {
                throw new System.InvalidOperationException();
            }

            _nextChange = nextChange;
        }

        /// <summary>
        /// Returns the next change in a sequence of changes, or null if this is the last change in the list.
        /// </summary>
        public RichTextDocumentChange NextChange
        {
            get
            {
                return _nextChange;
            }
        }

        /// <summary>
        /// Returns the type of change that occurred.
        /// </summary>
        /// <seealso cref="RichTextDocumentChangeType"/>
        public RichTextDocumentChangeType ChangeType
        {
            get
            {
                return _changeType;
            }
        }

        /// <summary>
        /// Returns a <see cref="DocumentOffsetChange"/> object that provides information about how the document positions have been
        /// changed (if they've changed at all).
        /// </summary>
        public DocumentOffsetChange OffsetChange
        {
            get
            {
                return _offsetChange;
            }
        }
    }
    #endregion //RichTextDocumentChange
}
