namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that accesses an element in a collection.
    /// </summary>
    internal sealed class CollectionElementAccessExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the CollectionElementAccessExpression expression using
        /// the specified collection expression and argument expressions.
        /// </summary>
        /// <param name="collectionExpression">The expression for the collection to access.</param>
        /// <param name="argumentExpressions">The expressions to use as the indexer parameters.</param>
        public CollectionElementAccessExpression(Expression collectionExpression, params Expression[] argumentExpressions)
        {
            // Several arguments give a multi-dimensional or multi-parameter indexer.
            this.CollectionExpression = collectionExpression;
            this.ArgumentExpressions = argumentExpressions;
        }

        /// <summary>
        /// Evaluates the CollectionElementAccessExpression node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitCollectionElementAccessExpression(this);
        }

        /// <summary>
        /// Gets the expression for the collection to access.
        /// </summary>
        public Expression CollectionExpression
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the expressions to use as the indexer parameters.
        /// </summary>
        public Expression[] ArgumentExpressions
        {
            get;
            private set;
        }
    }
}
