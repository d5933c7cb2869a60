using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <summary>
    /// Event arguments object passed to the <see cref="SyntaxParser.GlobalAmbiguityDetected"/> event.
    /// </summary>
    /// <see cref="SyntaxParser.GlobalAmbiguityDetected" />
    /// <see cref="GlobalAmbiguityContext" />
    /// <see cref="NodeSyntax" />
    public class GlobalAmbiguityDetectedEventArgs : EventArgs
    {
        #region Members

        /// <summary>
        /// Set once on construction; handlers see the context object itself, so changes they make
        /// to it are visible to the code that raised the event.
        /// </summary>
        private readonly GlobalAmbiguityContext _context;

        #endregion //Members

        #region Constructor

        internal GlobalAmbiguityDetectedEventArgs(GlobalAmbiguityContext context)
        {
            _context = context;
        }

        #endregion //Constructor

        #region Public
        #region Properties

        /// <summary>
        /// Gets the context reflecting the current state of the
        /// ambiguity detection process.
        /// </summary>
        public GlobalAmbiguityContext Context
        {
            get { return _context; }
        }

        #endregion //Properties
        #endregion //Public
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
