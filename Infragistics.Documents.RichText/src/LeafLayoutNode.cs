/*
 * Represents a leaf of the layout tree whose parent is expected to be a run, which in turn belongs
 * to a paragraph. Caret positioning is not computed here; the request climbs from leaf to run to
 * paragraph and is handed to the paragraph along with this leaf.
 */
namespace Infragistics.Documents.RichText
{
    internal abstract class LeafLayoutNode : LayoutNodeBase
    {
        internal RichTextContentGroupBase _firstGroup;
        internal int _firstContentIndexInGroup;
        internal int _totalContentItems;

        internal LeafLayoutNode(LayoutNodeBase parent)
            : base(parent)
        { }


        internal override bool IsLeafNode
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns null after logging when no paragraph is reachable, which happens if the parent
        /// is not a run or the run has no paragraph.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            ParagraphLayoutNode containerPara = this.ParentParagraph;
            if (containerPara != null)
            {
                return containerPara.GetCaretLayoutFromDocumentOffset(documentOffset, this, settingsOverride, context);
            }
            Utilities.LogDebuggerError("LeafLayoutNode.GetCaretLayoutFromDocumentOffset grandparent is not a ParagraphLayoutNode", 40, "Global");
            return null;
        }

        internal ParagraphLayoutNode ParentParagraph
        {
            get
            {
                RunLayoutNode rln = this.ParentRun;
                if (rln != null)
                { return rln.ParentParagraph; }
                return null;
            }
        }

        internal RunLayoutNode ParentRun
        {
            // The as-cast yields null for any other parent type, and ParentParagraph passes that
            // null on.
            get { return this.ParentLayoutNode as RunLayoutNode; }
        }

        internal virtual bool RequiresStandaloneGroup
        {
            get { return false; }
        }
    }
}
