/*
 * Defines the layout node visitor form that returns a TReturn from each visit but takes no
 * argument, mirroring the argument-taking form. A node's Accept<TReturn> dispatches to the Visit
 * method for its type. Each Visit method falls through to DefaultVisit, which yields
 * default(TReturn) and does not descend into children.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A special Visitor for LayoutNodes which returns a value
    /// </summary>
    /// <typeparam name="TReturn">The type of the value that the visitor returns</typeparam>
    internal abstract class LayoutNodeVisitor<TReturn>
    {
        /// <summary>
        /// Overriding this changes the result for all ten node types at once, except those whose
        /// own Visit method a subclass has also overridden.
        /// </summary>
        protected virtual TReturn DefaultVisit(LayoutNodeBase node)
        {
            return default(TReturn);
        }

        public virtual TReturn VisitHyperlinkLayoutNode(HyperlinkLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitImageLayoutNode(ImageLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitParagraphLayoutNode(ParagraphLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitRootNode(RootLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitRunLayoutNode(RunLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitTextLayoutNode(TextLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitBreakLayoutNode(BreakLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitTableLayoutNode(TableLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitTableRowLayoutNode(TableRowLayoutNode node)
        {
            return this.DefaultVisit(node);
        }

        public virtual TReturn VisitTableCellLayoutNode(TableCellLayoutNode node)
        {
            return this.DefaultVisit(node);
        }
    }
}
