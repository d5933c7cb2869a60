namespace Infragistics.Documents.Lexing.Syntax.Visitors
{
    /// <summary>
    /// Implements a visitor that enters or exits all child nodes
    /// of a tree.
    /// </summary>
    internal class RegexSyntaxTreeWalker : RegexSyntaxTreeVisitor
    {
        /// <summary>
        /// Every node type not overridden in a subclass falls back to visiting its children, so the
        /// whole tree gets walked.
        /// </summary>
        protected override void DefaultVisit(RegexNode node)
        {
            this.VisitChildren(node);
        }
    }
}
