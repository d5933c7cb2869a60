/*
 * Presents an existing line with its last item replaced by a substring. Create copies the source
 * line's settings and item entries, and fixes the width once. GetGroupItem and
 * GetOffsetCountofItem then send the last index to a separate substring item, and every other
 * index to the base line.
 */
using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Internal subclass for a line that ends in a split text content
    /// </summary>
	internal class SplitTextLine : RichTextLine
	{
        private RichTextGroupContentItem _splitContent;

        private SplitTextLine()
        {
        }

        internal static RichTextLine Create(RichTextLine sourceLine, string subString, Extent widthOfSubstring, byte trailingSpaces)
        {
            // An already split line is returned as it is, so splits never nest and the substring
            // arguments are ignored.
            if (sourceLine.IsSplitTextLine)
                return sourceLine;

            int contentItemCount = sourceLine.Count;

            SplitTextLine lineContent = new SplitTextLine();

            lineContent.CopySettings(sourceLine);
            lineContent._contentItems.AddRange(sourceLine._contentItems.Array);

            // The width takes a source width of 100 and a last item content width of 40. With a
            // substring width of 25, it becomes 100 - (40 - 25) = 85.
            lineContent._splitContent = new RichTextGroupContentItem( subString, widthOfSubstring, trailingSpaces, 1 );

            // subtract the width of the content and add the width of our substring
            lineContent._width = sourceLine._width - (sourceLine[contentItemCount - 1].ContentWidth - widthOfSubstring);

            return lineContent;
        }

        /// <summary>
        /// overridden to return true
        /// </summary>
        internal override bool IsSplitTextLine
        {
            get { return true; }
        }

        internal override RichTextGroupContentItem GetGroupItem(int index)
        {
            if (index == this._contentItems.Count - 1)
                return this._splitContent;

            return base.GetGroupItem(index);
        }

        internal override int GetOffsetCountofItem(int index)
        {
            if (index == this._contentItems.Count - 1)
            {
                // The split item counts only the substring's characters, and content that is not a
                // string counts as zero.
                string text = this._splitContent._content as string;

                if (text == null)
                    return 0;

                return text.Length;
            }

            return base.GetOffsetCountofItem(index);
        }

        private void CopySettings(RichTextLine sourceLine)
        {
            // Flags, heights and justification fields are copied so that the indexer and
            // OverallHeight match the source line.
            this.CopyFlags(sourceLine);
            this._contentHeight = sourceLine._contentHeight;
            this._firstContentIndexToJustify = sourceLine._firstContentIndexToJustify;
            this._justifiedSpaceWidthFactor = sourceLine._justifiedSpaceWidthFactor;
            this._lineSpacingHeight = sourceLine._lineSpacingHeight;
            this._treeNode = sourceLine._treeNode;
        }

	}
}
