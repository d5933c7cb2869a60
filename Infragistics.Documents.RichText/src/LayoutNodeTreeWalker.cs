namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a visitor which visits all children of the LayoutNodes but ignores the visits
    /// to any of the LayoutNodes. This means that the visitor will be going through entire layout 
    /// tree without doing anything with the nodes.
    /// </summary>
    /// <remarks>
    /// This class can serve as a basis for writing your own visitors 
    /// because it shows a good pattern of writing visitor hierarchies
    /// </remarks>
    internal abstract class LayoutNodeTreeWalker : LayoutNodeVisitor
    {
        protected override void DefaultVisit(LayoutNodeBase node)
        {
            this.VisitChildren(node);
        }

        protected virtual void VisitChildren(LayoutNodeBase node)
        {
            // Leaf nodes may have no child collection; null is treated as no children.
            LayoutNodeCollection childNodes = node.ChildNodes;
            if (childNodes != null)
            {
                foreach (LayoutNodeBase childNode in childNodes)
                {
                    childNode.Accept(this);
                }
            }
        }
    }
}
