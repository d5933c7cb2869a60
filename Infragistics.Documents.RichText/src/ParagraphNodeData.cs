/*
 * Stores a paragraph's direct settings, style id, mark settings and list state, which
 * ParagraphNode reads and writes through its Data property. The nested holder keeps the resolved
 * list item info together with the list id and level worked out from the paragraph or its style.
 * ParagraphNode.DirtyListInfo creates and discards the holder. The offset counts tell the node
 * tree how many positions the paragraph adds before and after its children.
 */
using Infragistics.DocumentModel;
using Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    internal class ParagraphNodeData : BlockNodeData
    {
        #region Class

        internal class ParagraphListInfoHolder
        {
            internal RichTextListItemInfo _listItemResolved;
            internal string _listId;
            internal int _listLevel;

            /// <summary>
            /// Falls back to the paragraph style separately for each of the two values. For
            /// example, direct ListId "L1" with ListLevel -1 and a style level of 2 gives _listId
            /// "L1" and _listLevel 2.
            /// </summary>
            internal void ResolveListId(ParagraphNode paragraph)
            {
                ParagraphSettings settingsOnParagraph = paragraph.Settings;
                string resolvedListId = settingsOnParagraph != null ? settingsOnParagraph.ListId : null;
                int resolvedListLevel = settingsOnParagraph != null ? settingsOnParagraph.ListLevel : -1;

                if (resolvedListId == null || resolvedListLevel == -1)
                {
                    ParagraphStyle style = RichTextStyleCollection.GetStyleResolvedHelper<ParagraphStyle>(paragraph, paragraph.StyleId, false);
                    if (style != null)
                    {
                        settingsOnParagraph = style.ParagraphSettings;
                        if (settingsOnParagraph != null)
                        {
                            if (resolvedListId == null)
                                resolvedListId = settingsOnParagraph.ListId;
                            if (resolvedListLevel == -1)
                                resolvedListLevel = settingsOnParagraph.ListLevel;
                        }
                    }
                }

                this._listId = resolvedListId;
                // A level of -1 means it is not set anywhere, so it is stored as 0, the same
                // default that ParagraphNode.ListLevel returns when there is no holder.
                this._listLevel = (resolvedListLevel == -1) ? 0 : resolvedListLevel;
            }
        }

        #endregion //Class

        internal ParagraphSettings _settings;
        internal string _styleId;
        internal CharacterSettings _markSettings;
        internal ParagraphListInfoHolder _listInfoHolder;

        internal override int PrefixOffsetCount
        {
            get
            {
                int count = base.PrefixOffsetCount;

                // A resolved list item takes one extra position ahead of the paragraph's content.
                if (this.ListItemResolved != null)
                    count++;

                return count;
            }
        }

        internal override int PostfixOffsetCount
        {
            // There is always one position after the content, whatever the children are.
            get { return 1; }
        }

        internal override NodeBase CreateNode()
        {
            return new ParagraphNode(this);
        }

        // cache our list info (holds resolved level)
        internal RichTextListItemInfo ListItemResolved
        {
            get
            {
                return _listInfoHolder != null ? _listInfoHolder._listItemResolved : null;
            }

            set
            {
                // The holder is created on demand. DirtyListInfo drops it again when the paragraph
                // has no list id and no resolved item.
                if (_listInfoHolder == null)
                    _listInfoHolder = new ParagraphListInfoHolder();

                _listInfoHolder._listItemResolved = value;
            }
        }
    }
}
