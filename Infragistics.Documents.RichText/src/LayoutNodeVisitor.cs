/*
 * Defines the base void visitor over layout nodes. A node's Accept(LayoutNodeVisitor) calls the
 * Visit method for its own type, and each Visit method here forwards to DefaultVisit, which does
 * nothing. A subclass such as LayoutNodeTreeWalker overrides DefaultVisit to walk children, so
 * every node type without its own override is still traversed.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a visitor object that can be passed to the Accept method of a LayoutNodeBase in order
    /// to visit the specific type of LayoutNodeBase
    /// </summary>
    internal abstract class LayoutNodeVisitor
    {
        /// <summary>
        /// Empty by default, so a visitor that overrides nothing handles only the node it was
        /// handed and stops there.
        /// </summary>
        protected virtual void DefaultVisit(LayoutNodeBase node)
        {
        }

        public virtual void VisitParagraphLayoutNode(ParagraphLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitRootNode(RootLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitRunLayoutNode(RunLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitHyperlinkLayoutNode(HyperlinkLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitImageLayoutNode(ImageLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitTextLayoutNode(TextLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitBreakLayoutNode(BreakLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitTableLayoutNode(TableLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitTableRowLayoutNode(TableRowLayoutNode node)
        {
            this.DefaultVisit(node);
        }

        public virtual void VisitTableCellLayoutNode(TableCellLayoutNode node)
        {
            this.DefaultVisit(node);
        }
    }
}
