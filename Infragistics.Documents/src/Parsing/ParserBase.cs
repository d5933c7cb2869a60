/*
 * Abstract base for parsers, offering a whole-snapshot parse that can take an existing tree, a
 * single-sentence parse that may return no edge data, and a cancellation flag.
 */
using System;
using Infragistics.Documents.Text;

namespace Infragistics.Documents.Parsing
{
    internal abstract class ParserBase
    {
        protected ParserBase()
        {
        }

        public abstract SyntaxTree Parse(TextDocumentSnapshot snapshot, SyntaxTree existingParseTree);
        public abstract Nullable<ParseGraphEdgeData> ParseSentence(Sentence sentence);

        /// <summary>
        /// Protected, so derived parsers can read and set it directly, while other code uses
        /// IsCanceled.
        /// </summary>
        protected bool _isCanceled;

        internal bool IsCanceled
        {
            get
            {
                return this._isCanceled;
            }
            set
            {
                this._isCanceled = value;
            }
        }
    }
}
