using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <summary>
    /// Event arguments object passed to the <see cref="Document.SyntaxTreeCreated"/> event.
    /// </summary>
    /// <see cref="Document.SyntaxTreeCreated" />
    /// <see cref="SyntaxTreeResolveMode" />
    /// <see cref="SyntaxTree" />
    public class SyntaxTreeCreatedEventArgs : EventArgs
    {
        #region Members

        private SyntaxTree _tree;
        private readonly ParserBase _parser;

        #endregion //Members

        #region Constructor

        /// <summary>
        /// The tree may be replaced later through the setter, but the parser is fixed for the life
        /// of the instance.
        /// </summary>
        internal SyntaxTreeCreatedEventArgs(SyntaxTree tree, ParserBase parser)
        {
            _tree = tree;
            _parser = parser;
        }

        #endregion //Constructor

        #region Public
        #region Properties
        /// <summary>
        /// Gets whether the parser being used to parse the content of the
        /// document was canceled before it could construct the syntax tree.
        /// </summary>
        public bool IsCanceled
        {
            // Read from the parser each time, so it reflects the parser's state at the moment of
            // the call.
            get { return _parser.IsCanceled; }
        }

        /// <summary>
        /// Gets the syntax tree for the content of the document.
        /// </summary>
        /// <see cref="Document.SyntaxTreeResolveMode" />
        public SyntaxTree SyntaxTree
        {
            get { return _tree; }
            set 
            { 
                // Assigning the same tree again is a no-op and skips all checks.
                if ( _tree != value )
                {
                    // A replacement tree must be non-null and built from the same snapshot as the
                    // tree it replaces; otherwise the assignment throws and the current tree is
                    // kept.
                    Utilities.VerifyNotNull(value, "value");

                    if ( _tree.Snapshot != value.Snapshot )
                        throw new ArgumentException(Utilities.GetString("LE_ArgumentException_SnapshotsDontMatch"));

                    _tree = value;
                }
            }
        }

        #endregion //Properties
        #endregion //Public
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
