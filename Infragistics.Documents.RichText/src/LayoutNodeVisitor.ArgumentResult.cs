/*
 * Defines the layout node visitor form that carries an argument of type TArg into each visit and
 * returns a TReturn. A node's Accept overload for this visitor calls the Visit method for its own
 * type, as TextLayoutNode does. Each Visit method here passes the node and argument on to
 * DefaultVisit, which returns default(TReturn): null for reference types, zero or false for value
 * types. A subclass overrides only the node types it cares about, or DefaultVisit to give one
 * answer for all the rest.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A special Visitor for LayoutNodes which takes an argument and returns a value
    /// </summary>
    /// <typeparam name="TArg">The type of the argument that gets passed to the visitor</typeparam>
    /// <typeparam name="TReturn">The type of the value that the visitor returns</typeparam>
    internal abstract class LayoutNodeVisitor<TArg, TReturn>
    {
        /// <summary>
        /// Fallback for every node type that a subclass does not override. Children are not visited
        /// here, so a subclass that needs recursion must do it itself.
        /// </summary>
        protected virtual TReturn DefaultVisit(LayoutNodeBase node, TArg argument)
        {
            return default(TReturn);
        }

        public virtual TReturn VisitHyperlinkLayoutNode(HyperlinkLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitImageLayoutNode(ImageLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitParagraphLayoutNode(ParagraphLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitRootNode(RootLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitRunLayoutNode(RunLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitTextLayoutNode(TextLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitBreakLayoutNode(BreakLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitTableLayoutNode(TableLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitTableRowLayoutNode(TableRowLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }

        public virtual TReturn VisitTableCellLayoutNode(TableCellLayoutNode node, TArg argument)
        {
            return this.DefaultVisit(node, argument);
        }
    }
}
