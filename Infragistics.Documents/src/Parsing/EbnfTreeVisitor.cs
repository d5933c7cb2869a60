/*
 * Provides a visitor over syntax nodes with one overridable method per grammar symbol: expressions
 * such as alternation or factor, punctuation tokens, and comment and special-sequence pieces. Each
 * method returns a TResult. The Accept extension picks the method by comparing the node's symbol
 * name with fixed strings, so a new symbol needs both a case there and a method here. Every method
 * falls back to DefaultVisit, so a subclass overrides only the symbols it cares about. No method
 * walks child nodes on its own; a subclass that needs the subtree calls Accept on the children
 * itself.
 */
namespace Infragistics.Documents.Parsing
{
    internal abstract class EbnfTreeVisitor<TResult>
    {
        #region Public Methods

        /// <summary>
        /// Fallback for every symbol that is not overridden. It returns default(TResult), which is
        /// null for reference types and zero or false for value types, and it visits no children.
        /// </summary>
        public virtual TResult DefaultVisit(SyntaxNode node)
        {
            return default(TResult);
        }

        /// <summary>
        /// Because each base method returns DefaultVisit's value, overriding DefaultVisit alone
        /// changes the result of every symbol that is not overridden.
        /// </summary>
        public virtual TResult VisitAlternationExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        /// <summary>
        /// Token callbacks such as this one and those for bar, brace, bracket and paren tokens each
        /// receive the node for that single symbol and defer to DefaultVisit until overridden.
        /// </summary>
        public virtual TResult VisitAsteriskToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitBarToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCloseBraceToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCloseBracketToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCloseParenToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCommaToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        /// <summary>
        /// Method names mirror the symbol-name strings in Accept, including upper-case ones like
        /// COMMENT_END. Renaming a method here does not change the string it is dispatched from.
        /// </summary>
        public virtual TResult VisitCOMMENT_END(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCOMMENT_START(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitCOMMENT_TEXT(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitConcatenationExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitDollarSignToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitEmptyExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        /// <summary>
        /// End of stream is dispatched like any other symbol; unless overridden, it yields
        /// DefaultVisit's value.
        /// </summary>
        public virtual TResult VisitEndOfStreamToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitEqualsToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitExceptionExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitFactorExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitGroupExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitIdentifierToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitMinusToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitNonTerminalSymbolDeclaration(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitNumericLiteralToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitOpenBraceToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitOpenBracketToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitOpenParenToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitOptionalExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitRepetitionExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        /// <summary>
        /// Called for nodes whose symbol is named Root; like every other method here, the base does
        /// not descend below the node.
        /// </summary>
        public virtual TResult VisitRoot(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitSemicolonToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        /// <summary>
        /// Start, content and end of a special sequence each have a separate callback, matched on
        /// their own exact symbol names.
        /// </summary>
        public virtual TResult VisitSPEC_SEQ_CONTENT(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitSPEC_SEQ_END(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitSPEC_SEQ_START(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitStringLiteralToken(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TResult VisitSymbolReferenceExpression(SyntaxNode node)
        {
            return this.DefaultVisit(node);
        }

        #endregion // Public Methods
    }

    /// <summary>
    /// Keeps dispatch outside SyntaxNode: a single switch maps each symbol-name string to its
    /// visitor method.
    /// </summary>
    internal static class EbnfTreeExtensions
    {
        #region Public Methods

        /// <summary>
        /// The node and its Symbol must not be null, since reading node.Symbol.Name on either one
        /// throws a NullReferenceException.
        /// </summary>
        public static TResult Accept<TResult>(this SyntaxNode node, EbnfTreeVisitor<TResult> visitor)
        {
            // Matching is exact and case-sensitive. For example, a node whose symbol is named
            // "CommaToken" goes to VisitCommaToken, while "commaToken" misses every case and falls
            // to default.
            switch (node.Symbol.Name)
            {
                case "AlternationExpression":
                    return visitor.VisitAlternationExpression(node);

                case "AsteriskToken":
                    return visitor.VisitAsteriskToken(node);

                case "BarToken":
                    return visitor.VisitBarToken(node);

                case "CloseBraceToken":
                    return visitor.VisitCloseBraceToken(node);

                case "CloseBracketToken":
                    return visitor.VisitCloseBracketToken(node);

                case "CloseParenToken":
                    return visitor.VisitCloseParenToken(node);

                case "CommaToken":
                    return visitor.VisitCommaToken(node);

                case "COMMENT_END":
                    return visitor.VisitCOMMENT_END(node);

                case "COMMENT_START":
                    return visitor.VisitCOMMENT_START(node);

                case "COMMENT_TEXT":
                    return visitor.VisitCOMMENT_TEXT(node);

                case "ConcatenationExpression":
                    return visitor.VisitConcatenationExpression(node);

                case "DollarSignToken":
                    return visitor.VisitDollarSignToken(node);

                case "EmptyExpression":
                    return visitor.VisitEmptyExpression(node);

                case "EndOfStreamToken":
                    return visitor.VisitEndOfStreamToken(node);

                case "EqualsToken":
                    return visitor.VisitEqualsToken(node);

                case "ExceptionExpression":
                    return visitor.VisitExceptionExpression(node);

                case "FactorExpression":
                    return visitor.VisitFactorExpression(node);

                case "GroupExpression":
                    return visitor.VisitGroupExpression(node);

                case "IdentifierToken":
                    return visitor.VisitIdentifierToken(node);

                case "MinusToken":
                    return visitor.VisitMinusToken(node);

                case "NonTerminalSymbolDeclaration":
                    return visitor.VisitNonTerminalSymbolDeclaration(node);

                case "NumericLiteralToken":
                    return visitor.VisitNumericLiteralToken(node);

                case "OpenBraceToken":
                    return visitor.VisitOpenBraceToken(node);

                case "OpenBracketToken":
                    return visitor.VisitOpenBracketToken(node);

                case "OpenParenToken":
                    return visitor.VisitOpenParenToken(node);

                case "OptionalExpression":
                    return visitor.VisitOptionalExpression(node);

                case "RepetitionExpression":
                    return visitor.VisitRepetitionExpression(node);

                case "Root":
                    return visitor.VisitRoot(node);

                case "SemicolonToken":
                    return visitor.VisitSemicolonToken(node);

                case "SPEC_SEQ_CONTENT":
                    return visitor.VisitSPEC_SEQ_CONTENT(node);

                case "SPEC_SEQ_END":
                    return visitor.VisitSPEC_SEQ_END(node);

                case "SPEC_SEQ_START":
                    return visitor.VisitSPEC_SEQ_START(node);

                case "StringLiteralToken":
                    return visitor.VisitStringLiteralToken(node);

                case "SymbolReferenceExpression":
                    return visitor.VisitSymbolReferenceExpression(node);

                // Unknown names are reported through DebugFail and return default(TResult)
                // directly, bypassing DefaultVisit, so overriding DefaultVisit does not change
                // this result.
                default:
                    Utilities.DebugFail("Unknown symbol name: " + node.Symbol.Name);
                    return default(TResult);
            }
        }

        #endregion // Public Methods
    }
}
