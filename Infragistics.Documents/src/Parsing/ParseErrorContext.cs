/*
 * Describes one syntax error for callers: its diagnostics, the absolute text range it covers, the
 * symbol involved, and whether the node was missing or skipped, all fixed when the object is
 * constructed.
 */
using System.Collections.Generic;
using Infragistics.Documents.Text;

namespace Infragistics.Documents.Parsing
{
    public class ParseErrorContext
    {
        /// <summary>
        /// The diagnostic's span is relative, so overallOffset is added to its start to place it in
        /// the snapshot. Example: a relative start of 5 with an offset of 100 gives position 105
        /// with the same length. The errors list starts out holding only this diagnostic.
        /// </summary>
        internal ParseErrorContext(TextDocumentSnapshot snapshot, Symbol symbol, SyntaxNodeFlags flags, int overallOffset, Diagnostic error)
        {
            _errors = new List<Diagnostic> { error };
            _flags = flags;
            _span = new SnapshotSpan(snapshot, error.RelativeSpan.Start + overallOffset, error.RelativeSpan.Length);
            _symbol = symbol;
        }

        private readonly List<Diagnostic> _errors;
        private readonly SyntaxNodeFlags _flags;
        private readonly SnapshotSpan _span;
        private readonly Symbol _symbol;

        /// <summary>
        /// Gets the list of errors.
        /// </summary>
        public IList<Diagnostic> Errors
        {
            // Returns the stored list itself rather than a copy, so anything added through it is
            // seen by every later reader.
            get
            {
                return _errors;
            }
        }

        public bool IsMissing
        {
            get
            {
                // Both flags are read from the node flags captured at construction, so they do not
                // follow later changes to the node.
                return SyntaxNodeInternal.GetFlag(_flags, SyntaxNodeFlags.IsMissing);
            }
        }

        public bool IsSkipped
        {
            get
            {
                return SyntaxNodeInternal.GetFlag(_flags, SyntaxNodeFlags.IsSkipped);
            }
        }

        /// <summary>
        /// Gets the range of text that caused the syntax error.
        /// </summary>
        public SnapshotSpan SnapshotSpan
        {
            get
            {
                return _span;
            }
        }

        /// <summary>
        /// Gets the text span of <see cref="SnapshotSpan"/>.
        /// </summary>
        public TextSpan Span
        {
            get
            {
                return _span.TextSpan;
            }
        }

        public Symbol Symbol
        {
            get
            {
                return _symbol;
            }
        }
    }
}
