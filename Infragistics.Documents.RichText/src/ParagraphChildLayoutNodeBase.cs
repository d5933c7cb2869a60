/*
 * Forms the abstract base for layout nodes that sit beneath a paragraph and hold their own
 * children, storing the child collection and the aggregating tree node that outside code assigns.
 * Caret lookups are forwarded to the derived class's ParentParagraph with this node as the origin.
 * The next and previous visible leaf helpers are thin wrappers that fix the direction flag of the
 * abstract GetRelativeVisibleLeafNode.
 */
namespace Infragistics.Documents.RichText
{
    internal abstract class ParagraphChildLayoutNodeBase :
        LayoutNodeBase
        , ILeafLayoutNodeAncestor
    {
        private LayoutNodeCollection _children;
        private AggregatingLayoutNodeTreeList.NodeEx _parentTreeNode;

        protected ParagraphChildLayoutNodeBase(LayoutNodeBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Returns false, so this node does not report itself as summing its children's heights.
        /// </summary>
        internal override bool AggregatesChildNodeHeight
        {
            get { return false; }
        }

        internal override LayoutNodeCollection ChildNodes
        {
            get { return _children; }
            set { _children = value; }
        }

        internal abstract int DescendantLeafCount { get; }

        internal abstract LeafLayoutNode FirstLeafNode { get; }

        public abstract LeafLayoutNode FirstVisibleLeafNode { get; }

        internal abstract bool IsVisible { get; }

        internal abstract LeafLayoutNode LastLeafNode { get; }

        public abstract LeafLayoutNode LastVisibleLeafNode { get; }

        /// <summary>
        /// Gets the ParagraphLayoutNode ancestor associated with this node.
        /// </summary>
        internal abstract ParagraphLayoutNode ParentParagraph { get; }

        internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
        {
            get { return _parentTreeNode; }
            set { _parentTreeNode = value; }
        }

        /// <summary>
        /// A true next argument searches forward and false searches backward; both wrappers below
        /// pass the optional leafNode through unchanged.
        /// </summary>
        public abstract LeafLayoutNode GetRelativeVisibleLeafNode(bool next
            , LeafLayoutNode leafNode = null);

        /// <summary>
        /// When ParentParagraph is null the request cannot be resolved, so an error is logged and
        /// null is returned.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            ParagraphLayoutNode containerPara = this.ParentParagraph;
            if (containerPara != null)
            {
                return containerPara.GetCaretLayoutFromDocumentOffset(documentOffset, this, settingsOverride, context);
            }
            Utilities.LogDebuggerError("RunLayoutNode.GetCaretLayoutFromDocumentOffset parent is not a ParagraphLayoutNode", 40, "Global");
            return null;
        }

        internal LeafLayoutNode GetNextVisibleLeafNode(LeafLayoutNode leafNode = null)
        {
            return this.GetRelativeVisibleLeafNode(true, leafNode);
        }

        internal LeafLayoutNode GetPreviousVisibleLeafNode(LeafLayoutNode leafNode = null)
        {
            return this.GetRelativeVisibleLeafNode(false, leafNode);
        }
    }
}
