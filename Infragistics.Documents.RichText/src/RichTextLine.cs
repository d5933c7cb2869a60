using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// 	<para class="body"> Represents a single line of content within a RichTextDocument paragraph.
    /// </para>
    /// </summary>
    internal class RichTextLine : IRichTextLine
    {
		#region Member Variables

        /// <summary>
        /// Content height excludes the spacing before the line; OverallHeight picks whichever of
        /// this and the line spacing height is larger.
        /// </summary>
        internal Extent _contentHeight, _width, _lineSpacingHeight;
        /// <summary>
        /// Multiplier applied to trailing-space width for items at or after
        /// _firstContentIndexToJustify; 1.0 means no stretching.
        /// </summary>
        internal double _justifiedSpaceWidthFactor;
        /// <summary>
        /// Index of the first item that receives the justification factor; -1 means every item gets
        /// it, since every index is at least -1.
        /// </summary>
        internal int _firstContentIndexToJustify;
        // This is set on document so we can reverse the link.
        //
        internal ParagraphLineTreeList.NodeEx _treeNode;

        // this property refers to the display elements. the item created for the a bullet or number will
        // contain a content item in that group with the same width and instead of its character settings
        // it will use the TextbeforeMargin setting from the bullet or number settings.
        internal ElasticArray<RichTextLineContentData> _contentItems;

        /// <summary>
        /// Bit set read and written only through GetFlag and SetFlag; copied wholesale by CopyFlags
        /// and compared as a whole by IsLineContentEquivalent.
        /// </summary>
        private RichTextLineInternalFlags _flags;

		#endregion //Member Variables

        #region Constructor
        internal RichTextLine()
        {
            // Start unjustified: a factor of 1.0 leaves trailing-space widths unchanged.
            this._justifiedSpaceWidthFactor = 1.0;
            // With -1, every index passes the "index >= first" test, so the factor applies to all
            // items. At 1.0 that changes nothing.
            this._firstContentIndexToJustify = -1;
        }
        #endregion //Constructor

		#region Overrides
        /// <summary>
		/// 	<para class="body"> Returns a string representation of the contents of the line.</para>
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			// Stops at the first new line, so anything after a manual break is left out of the
			// string.
			for (int i = 0, count = _contentItems.Count; i < count; i++)
			{
				RichTextLineContent lineContent = this[i];

				string text = lineContent.Text;

				// Images carry no text, so they appear as a placeholder to keep the string
				// readable.
				if (!string.IsNullOrEmpty(text))
					builder.Append(text);
				else if (lineContent.Content is ImageLayoutNode)
					builder.Append("<image>");

				if (lineContent.TrailingSpaces > 0)
					builder.Append(new string(' ', lineContent.TrailingSpaces));

				if (lineContent.IsNewLine)
					break;
			}

			return builder.ToString();
		}
		#endregion //Overrides

		#region Properties

		#region Public Properties

		/// <summary>
		/// Returns the number of items (RichTextLineContent) in the line.
		/// </summary>
		public int Count
        {
            get { return this._contentItems.Count; }
        }

        /// <summary>
        /// Returns the height of the item excluding the spacing before the line.
        /// </summary>
        public Extent ContentHeight
        {
            get { return this._contentHeight; }
        }

        #region FirstNonListNumberIndex
        /// <summary>
        /// Returns the index of the first item that is not part of the list number group or -1 if there is no such item.
        /// </summary>
        public int FirstNonListNumberIndex
        {
            get
            {
                for (int i = 0, count = this._contentItems.Count; i < count; i++)
                {
                    // List number items come first in a line, so the first non-list item ends the
                    // scan.
                    if (!(this._contentItems.Array[i]._group is ListNumberContentGroup))
                        return i;
                }

                return -1;
            }
        }
        #endregion //FirstNonListNumberIndex

        #region HasListNumber
        /// <summary>
        /// Indicates if the line starts with a list number.
        /// </summary>
        public bool HasListNumber
        {
            get
            {
                return this._contentItems.Count > 0 && this._contentItems.Array[0]._group is ListNumberContentGroup;
            }
        }
        #endregion //HasListNumber

        #region HasBlockContent
        /// <summary>
        /// Indicates if the line contains block content.
        /// </summary>
        public bool HasBlockContent
        {
            get { return this.GetFlag(RichTextLineInternalFlags.HasBlockContent); }
            set { this.SetFlag(RichTextLineInternalFlags.HasBlockContent, value); }
        }
        #endregion //HasBlockContent

        // Apparently a paragraph mark can be on its own line so we need a way to check
        // for not having content. We'll still want to do the same check as on content
        // add/insert in case the user doesn't use the IsEmpty property check.
        //
        #region HasContent
        /// <summary>
        /// Indicates if the line contains any content.
        /// </summary>
        public bool HasContent
        {
            // Treats a line holding only list number items plus a new line or paragraph mark as
            // empty, so an empty list number can move to the next line.
            get
            {
                int itemCount = this.Count;

                // if there are more than 3 there will be content regardless of whether there is
                // a paragraph mark or a new line or whatever
                //
                if (itemCount > 3)
                    return true;

                for (int i = 0; i < itemCount; i++)
                {
                    RichTextLineContent content = this[i];

                    // content in the list number group isn't really content for our purposes to
                    // help determine if we should remove an empty line. this will just have the empty list
                    // number get moved to the start of the next line
                    //
                    if (content.IsInListNumberGroup)
                        continue;

                    // Only the first item outside the list number group decides; the items after
                    // it are never looked at.
                    return !content.IsNewLineOrParagraphMark;
                }

                return false;
            }
        }
        #endregion //HasContent

        /// <summary>
        /// 	<para class="body"> Specifies the item in a RichTextDocument line at a particular index. </para>
        /// </summary>
        public RichTextLineContent this[int index]
		{
			get { 
				
				RichTextLineContentData itemData = this._contentItems.Array[index];
                // Each call builds a fresh value struct, so flag and justification changes show up
                // in later reads but not in values already returned.
                bool isLastLine = this.IsLastLineInParagraph;                

            	// The item at _firstContentIndexToJustify gets the factor but is not marked
            	// justified; only later items with a factor above 1.0 are. For example, with first
            	// = 2 and factor 1.5, item 2 is scaled but unflagged and item 3 is both.
            	return new RichTextLineContent(itemData._group, this.GetGroupItem(index), itemData._offsetX, itemData._offsetY, isLastLine, index >= this._firstContentIndexToJustify ? _justifiedSpaceWidthFactor : 1.0d, index > this._firstContentIndexToJustify && _justifiedSpaceWidthFactor > 1.0, this.IsInDropCap);
			}
		}

        /// <summary>
        /// Returns a boolean indicating whether the line is an empty line in the DropCap.
        /// </summary>
        public bool IsInDropCap
        {
            get { return GetFlag(RichTextLineInternalFlags.IsInDropCap); }
            set { SetFlag(RichTextLineInternalFlags.IsInDropCap, value); }
        }

        /// <summary>
        /// Indicates whether this is the last line of the paragraph.
        /// </summary>
        public bool IsLastLineInParagraph
        {
            get { return this.GetFlag(RichTextLineInternalFlags.IsLastLine); }
            set { this.SetFlag(RichTextLineInternalFlags.IsLastLine, value); }
        }

        /// <summary>
        /// Indicates whether this is a right-to-left line.
        /// </summary>
        public bool IsRightToLeft
        {
            get { return this.GetFlag(RichTextLineInternalFlags.IsRightToLeft); }
            set { this.SetFlag(RichTextLineInternalFlags.IsRightToLeft, value); }
        }

        internal virtual bool IsSplitTextLine { get { return false; } }

        /// <summary>
        /// Returns the overall height of the line including the Lead, the dimensionless space above each line.
        /// </summary>
        public Extent OverallHeight
        {
            get
            {
                // Line spacing can be smaller than the content, so the larger of the two wins and
                // the content is never clipped.
                return this._lineSpacingHeight > this._contentHeight ? this._lineSpacingHeight : this._contentHeight;
            }
        }

        /// <summary>
		/// 	<para class="body"> Specifies the line position relative to the beginning of the current paragraph. </para>
		/// </summary>
		public Extent RelativeOffsetY
        {
            // The vertical position is stored in the paragraph's line tree rather than on the
            // line, so it depends on _treeNode being set.
            get { return ParagraphLineTreeList.GetOffsetY(this); }
        }

        /// <summary>
        /// Indicates whether the explicit width of this line should be used rather than calculating it from its content.
        /// </summary>
        internal bool UseExplicitWidth
        {
            get { return this.GetFlag(RichTextLineInternalFlags.UseExplicitWidth); }
            set { this.SetFlag(RichTextLineInternalFlags.UseExplicitWidth, value); }
        }

        /// <summary>
        /// Returns the width of the item. 
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> This does not include the paragraph mark.</para>
        /// </remarks>
        /// <seealso cref="Infragistics.Documents.RichText.RichTextLine.WidthIncludingParagraphMark"/>
        public Extent Width
        {
            get { return this._width; }
        }

        /// <summary>
        /// Returns the width of the item including the width of a paragraph mark if it is the last line of a paragraph.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> The returned width will not always equal the paragraph width when the line has a justified
        /// alignment. Any trailing spaces will have their widths adjusted to stretch the contents out to the full width 
        /// of the line space.  Trailing spaces at the end of a justified line do not contribute to its width.</para>
        /// </remarks>
        public Extent WidthIncludingParagraphMark
        {
            get 
            {
                // Only the last line of a paragraph ends in a paragraph mark, so only that line
                // can add its width.
                if (this._contentItems.Count > 0 && this.IsLastLineInParagraph)
                {
                    RichTextLineContent contentItem = this[this.Count - 1];

                    if (contentItem.IsParagraphMark)
                        return this._width + contentItem.Font.WidthOfParagraphMark;
                }

                return this._width;
            }
        } 
		#endregion //Public Properties

        #endregion //Properties

        #region Methods

        #region Internal Methods

        /// <summary>
        /// Maps an x position in logical pixels to a character offset in this line. The remainder
        /// is the distance into the returned item. Returns 0 at or left of the start, -1 for a line
        /// with no items, and the full count when the position is past the width.
        /// </summary>
        internal int CalculateContentOffsetFromXOffset(double preferredXOffset, out double remainingXOffset, out RichTextLineContent? contentItem)
        {
            remainingXOffset = 0;
            contentItem = null;

            Extent logicalX = new Extent(preferredXOffset, ExtentUnitType.LogicalUnit);

            // Positions at or before the left edge resolve to offset 0 with no item.
            if (logicalX.Twips <= 0)
                return 0;

            int contentItemCount = this.Count;

            if (contentItemCount == 0)
                return -1;

            int contentIndex = 0;

            // if we're past the end of the content, return the length of the content
            if (logicalX >= this.Width)
            {
                // List numbers and the trailing new line are excluded, so the offset lands just
                // before the line break.
                contentIndex = this.GetDocumentOffsetCount(false, false);
                remainingXOffset = preferredXOffset - this.Width.LogicalPixels;
            }
            else
            {
                remainingXOffset = preferredXOffset;

                // find the first item whose end offset is after the preferred offset
                //
                  for (int i = 0; i < contentItemCount; i++)
                {
                    RichTextLineContent item = this[i];

                    if (item.IsNewLineOrParagraphMark)
                        break;

                    Extent endOfContent = item.RelativeOffsetX + item.OverallWidth;

                    if (endOfContent >= logicalX)
                    {
                        // The loop breaks on new line and paragraph mark items before reaching
                        // this point, so only the else branch runs.
                        if (item.IsNewLineOrParagraphMark)
                        {
                            remainingXOffset = 0;
                        }
                        else
                        {
                            remainingXOffset = Math.Max(preferredXOffset - item.RelativeOffsetX.LogicalPixels, 0);
                            contentItem = item;
                        }

                        return contentIndex;
                    }
                 

					// We don't count list numbers in our offset but because list numbers are our
                    // first item the initial offset should have accounted for its size.
                    //
                    if (!(item.Group is ListNumberContentGroup))
                        contentIndex += item.ContentOffsetCount + item.TrailingSpaces;

                    remainingXOffset = preferredXOffset - endOfContent.LogicalPixels;
                }
            }

            // A small overshoot past the last visible item snaps into that item. For example, 3 px
            // past the end with an average character of 6 px gives a remainder of 0 on the last
            // item.
            if (remainingXOffset > 0.0)
            {
                int contentIndexToQuery = contentItemCount - 1;
                RichTextLineContent lastContentItem = this[contentIndexToQuery];

                // When the line ends in a break, its last real item is the one just before the
                // break.
                if (lastContentItem.IsNewLineOrParagraphMark && contentItemCount > 1)
                    lastContentItem = this[contentIndexToQuery - 1];

                // test indicates we should always use the font but we should check for null just to be safe
                // and since we're querying the character map we need to make sure its not a paragraph mark
                // or new line either.
                //
                if (!lastContentItem.IsNewLineOrParagraphMark && lastContentItem.Font != null)
                {
                    // we don't use the overall width because the overall width may include trailing space which
                    // we would not want to include in our calculation
                    if (remainingXOffset < lastContentItem.Font.WidthOfAverageCharacter.LogicalPixels)
                    {
                        remainingXOffset = 0;
                        contentItem = lastContentItem;
                    }
                }
            }
            return contentIndex;
        }

        /// <summary>
        /// Used so a derived line can take over all of its source line's flag bits at once.
        /// </summary>
        protected void CopyFlags(RichTextLine sourceLine)
        {
            this._flags = sourceLine._flags;
        }

        /// <summary>
		/// 	<para class="body"> Returns the number of document offsets ie. characters represented by the item.</para> 
		/// </summary>
		/// <param name="includeListNumber"> Specifies whether the number of a default list style should be included.</param>
		/// <param name="includeNewLine"> Specifies whether a manual new line should be included.</param>
		public int GetDocumentOffsetCount(bool includeListNumber, bool includeNewLine)
		{
			// Forwards to the full overload with no stop index, so every item is counted.
			return GetDocumentOffsetCount(includeListNumber, includeNewLine, null);
		}

		/// <summary>
		/// 	<para class="body"> Returns the number of document offsets ie. characters represented by the item.</para> 
		/// </summary>
		/// <param name="includeListNumber"> Specifies whether the number of a default list style should be included.</param>
		/// <param name="includeNewLine"> Specifies whether a manual new line should be included.</param>
		/// <param name="stopAtContentIndex"> <see cref="T:System.Nullable&lt;Int32&gt;"/> - Specifies the optional index of the content where the iteration should stop.</param>
        public int GetDocumentOffsetCount(bool includeListNumber, bool includeNewLine, int? stopAtContentIndex = null)
        {
            int offsets = 0;

            int contentItemCount = this._contentItems.Count;
            // With stopAtContentIndex, items from that index on are not counted; a value above the
            // item count is clamped to it.
            int lastContentItemIndex = contentItemCount;

            if (stopAtContentIndex.HasValue)
                lastContentItemIndex = Math.Min(lastContentItemIndex, stopAtContentIndex.Value);

            for (int i = 0; i < lastContentItemIndex; i++)
            {
                // A list number group is only ever skipped at index 0 or 1. Index 0 is skipped
                // when includeListNumber is false; index 1 is always skipped, so at most one list
                // number item is counted.
                if (i < 2 && this._contentItems.Array[i]._group is ListNumberContentGroup && (i == 1 || includeListNumber == false))
                    continue;

                // Only the final item can be a trailing break; leaving it out stops the count just
                // before it.
                if (i == contentItemCount - 1 && !includeNewLine)
                {
                    RichTextLineContent item = this[i];

                    if (item.IsNewLineOrParagraphMark)
                        return offsets;
                }

                // Goes through the virtual member so split lines can count the shortened last
                // item.
                offsets += this.GetOffsetCountofItem(i);
            }

            return offsets;
        }

        /// <summary>
        /// Retrieves the item for the line content at the specified index.
        /// </summary>
        /// <param name="index">Line content index</param>
        /// <returns>Line content</returns>
        internal virtual RichTextGroupContentItem GetGroupItem(int index)
        {
            RichTextLineContentData itemData = this._contentItems.Array[index];
            // Resolves the line entry to its item in the owning group; SplitTextLine overrides
            // this for the last entry.
            return itemData._group._contentItems.Array[itemData._contentItemIndexInGroup];
        }

        private bool GetFlag(RichTextLineInternalFlags flag)
        {
            // Requires every bit of the flag to be set, so a combined flag mask returns true only
            // when all of its parts are on.
            return (_flags & flag) == flag;
        }

        /// <summary>
        /// Returns a reference to the index of a given leaf node.  Returns -1 if the specified leaf node is not part of this line
        /// </summary>
        /// <param name="leaf">The leaf node to locate within the line</param>
        /// <returns>
        /// -1 if the LayoutNode is not in the line.  Otherwise it is the index of the below items that refers to it
        /// </returns>
        internal int GetIndexOfFirstLeafNodeContent(LeafLayoutNode leaf)
        {
            ElasticArray<RichTextLineContentData> curLineContentItems = this._contentItems;

            for (int i = 0; i < curLineContentItems.Count; i++)
            {
                RichTextLineContentData itemData = curLineContentItems.Array[i];

                // if it's the first item in the group and the parent is the same...we found our leaf node
                if (itemData._group == leaf._firstGroup && itemData._contentItemIndexInGroup == leaf._firstContentIndexInGroup)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Combines the tree node, flags, item count and first item. Lines that differ only in
        /// later items can share a hash, so callers must still compare content.
        /// </summary>
        internal int GetLineContentHashCode()
        {
            int hashCode = _treeNode != null ? _treeNode.GetHashCode() : 0;
            hashCode ^= _flags.GetHashCode() ^ _contentItems.Count.GetHashCode();

            if (_contentItems.Count > 0)
                hashCode ^= _contentItems.Array[0].GetHashCode();

            return hashCode;
        }

		/// <summary>
		/// Returns an enumerable collection of the items within the specified offset and width.
		/// </summary>
		/// <param name="offset">The x offset</param>
		/// <param name="width">The width</param>
		/// <returns>The enumerable collection</returns>
		public IEnumerable<RichTextLineContent> GetLineContent(double offset, double width)
		{
			// Nothing is returned for a view of zero width or one lying entirely left of the line.
			if (width > 0.0 && offset + width > 0.0)
			{
				Extent offsetX = new Extent(Math.Max(offset, 0.0), ExtentUnitType.LogicalUnit);
				// Holds the view's right edge (offset + width), not its width.
				Extent widthX = new Extent(width + offset, ExtentUnitType.LogicalUnit);
				Extent lineWidth = this.Width;

				int count = this.Count;
				if (count > 0)
				{
					// In some cases the width will not include the width of a paragraph mark so
					// in cases like that we simply add that to our width within this scope when we're checking for items visible in the view.
					//
					if (this[count - 1].IsNewLineOrParagraphMark)
						lineWidth += this[count - 1].ContentWidth;
				}

				// if the line doesn't contain content in the view area, then move on
				if (offsetX < lineWidth)
				{
					// Skip the bound checks the view does not need: a start at or before 0 cuts
					// nothing on the left, and a right edge past the line cuts nothing on the
					// right.
					bool checkStart = offset > 0;
					bool checkEnd = widthX < lineWidth;

					for (int i = 0, c = count; i < c; i++)
					{
						RichTextLineContent item = this[i];

						// Uses the content width without trailing spaces, so an item visible only
						// through its trailing spaces is dropped at the left edge.
						if (checkStart && item.EndX < offsetX)
							continue;

						if (checkEnd && item.RelativeOffsetX > widthX)
							continue;

						yield return item;
					}
				}
            }
        }

        /// <summary>
        /// Finds the item index at offsetX and rewrites offsetX to the distance into that item, or
        /// 0 when it lands on a break. The method returns count only when no item reaches x.
        /// </summary>
        internal int GetLineContentIndexAtOffset(ref double offsetX, bool excludeListNumber, out bool isAtEnd, out RichTextLineContentData? contentItem)
        {
            contentItem = null;
            isAtEnd = false;
            int count = this.Count;

            if (count == 0)
                return -1;

            Extent x = new Extent(offsetX, ExtentUnitType.LogicalUnit);

            if (x.Twips <= 0)
            {
                // if the next "valid" offset (excluding the list number when we're doing navigation e.g.
                // mouse, then we want to return 0. later need to check for this index and to resolve the remainder to not be negative.
                //
                if (excludeListNumber)
                {
                    for (int i = 0; i < count; i++)
                    {
                        RichTextLineContent item = this[i];

                        if (item.IsInListNumberGroup)
                            continue;

                        return i;
                    }
                }

                return 0;
            }

            // At or past the width, the last item is returned with isAtEnd set. A trailing break
            // is returned without contentItem, so callers cannot offset into it.
            if (x >= this.Width)
            {
                if (!this[count - 1].IsNewLineOrParagraphMark)
                    contentItem = this._contentItems.Array[count - 1];

                offsetX = 0;
                isAtEnd = true;
                return count - 1;
            }

            for (int i = 0; i < count; i++)
            {
                RichTextLineContent item = this[i];

                if (excludeListNumber && item.IsInListNumberGroup)
                    continue;

                Extent endX = item.RelativeOffsetX + item.OverallWidth;

                if (endX >= x)
                {
                    // if we will be landing on a new line or paragraph mark, snap it to the start of that new
                    // line or paragraph mark for simplicity. otherwise we should make sure that it isn't
                    // beyond that character
                    if (item.IsNewLineOrParagraphMark)
                    {
                        offsetX = 0;
                    }
                    else
                    {
                        contentItem = this._contentItems.Array[i];
                        // Clamped at 0 so a position inside an item's left edge never gives a
                        // negative distance.
                        offsetX = Math.Max(offsetX - item.RelativeOffsetX.LogicalPixels, 0);
                    }

                    return i;
                }
            }

            return count;
        }

		/// <summary>
		/// 	<para class="body"> Returns the number of document offsets ie. characters represented by the item.</para> 
		/// </summary>
		/// <param name="index">Index of the content item.</param>
        internal virtual int GetOffsetCountofItem(int index)
        {
            // Counts the group item's characters together with its trailing spaces
            // (OverallOffsetCount).
            return this._contentItems.Array[index]._group._contentItems.Array[this._contentItems.Array[index]._contentItemIndexInGroup].OverallOffsetCount;
        }

        /// <summary>
        /// Returns a signed character delta from the caret to the next word boundary: positive when
        /// moving right, negative when moving left. A single character of punctuation, quote, tab
        /// or other type, or a text-less object, counts as a word break. A list number counts as
        /// one boundary when includeListNumbers is set.
        /// </summary>
        internal int GetWordBoundaryOffset(bool calledFromPreviousNode, int contentIndex, int offsetIntoContent, bool right, bool includeListNumbers, bool includeParagraphMarks)
        {
            int i = contentIndex;

            int dec, stop;
            int count = this._contentItems.Count;
            int tempOffset = offsetIntoContent;

            if (right)
            {
                // Moving right from past the last item gives no movement.
                if (i >= count)
                    return 0;

                dec = 1;
                stop = count;
            }
            else
            {
                if (offsetIntoContent == 0)
                {
                    // At the start of an item, moving left starts in the previous item. The
                    // exception is a final paragraph mark when marks are included, which can
                    // itself be stepped over.
                    if (!includeParagraphMarks || i != count - 1 || !this[i].IsParagraphMark)
                        i--;
                }

                // Already before the first item, so the whole offset into the content is returned
                // unchanged.
                if (i < 0)
                    return tempOffset;

                dec = -1;
                stop = -1;
            }

            int result = 0;
            bool foundListNumber = false;

            bool foundNonSpace = false;

            for (int j = i; j != stop; j += dec)
            {
                RichTextLineContent item = this[j];

                if (item.IsNewLineOrParagraphMark)
                {
                    if (right)
                    {
                        if (!includeParagraphMarks)
                            break;

                        if (foundNonSpace)
                            break;

                        // A break is stepped over only from where the search started, or when the
                        // search continues from a previous line.
                        if ((j != i && offsetIntoContent <= 0) && !calledFromPreviousNode)
                            break;

                        result++;
                        break;
                    }
                    else
                    {
                        // When moving left, a break costs one position unless it is the paragraph
                        // mark the caret already stands on.
                        if (!includeParagraphMarks || offsetIntoContent > 0)
                            result--;
                    }

                    continue;
                }

                bool isLetter = false;

                string s = null;

                if (item.IsInListNumberGroup)
                {
                    // Non-short-circuit & evaluates both operands; the result matches && because
                    // both are plain bools.
                    if (!foundListNumber & includeListNumbers)
                    {
                        foundListNumber = true;
                        s = " ";
                        isLetter = true;
                    }
                    else
                        continue;
                }
                else
                {
                    s = item.Text;

                    if (s != null)
                    {
                        if (s.Length > 0)
                            foundNonSpace = true;

                        if (s.Length == 1)
                        {
                            switch (Utilities.GetChartype(s[0]))
                            {
                                case Utilities.CharType.Comma:
                                case Utilities.CharType.DoubleQuote:
                                case Utilities.CharType.Other:
                                case Utilities.CharType.Period:
                                case Utilities.CharType.Punctuation:
                                case Utilities.CharType.SingleQuote:
                                case Utilities.CharType.Tab:
                                    isLetter = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Content without text (for example an image) still takes offsets, so it
                        // acts as a one-position word on its own.
                        if (item.ContentOffsetCount > 0)
                        {
                            s = " ";
                            isLetter = true;

                            foundNonSpace = true;
                        }
                    }
                }

                // Moving left, trailing spaces after some progress mark the end of the previous
                // word.
                if (item.TrailingSpaces > 0 && !right && result != 0)
                    isLetter = true;

                // Stop before consuming a boundary item once any movement has built up.
                if (isLetter && result != 0)
                    break;

                if (right)
                {
                    if (s != null)
                        result += s.Length;

                    if (item.TrailingSpaces > 0)
                    {
                        // if the last caret location was the last space then stop here since we don't
                        // have additional trailing spaces. otherwise we can use the next trailing space since
                        // we're testing >= lastsearchlocation
                        if (j == stop - 1)
                            break;

                        result += item.TrailingSpaces;
                        break;
                    }
                }
                else
                {
                    // The first item moved through only covers the distance the caret was already
                    // inside it.
                    if (tempOffset > 0)
                    {
                        result -= tempOffset;
                        tempOffset = 0;
                    }
                    else
                    {
                        if (s != null)
                            result -= s.Length;
                    }

                    // Compares the start index i, not the loop index j. This is true only when the
                    // start was shifted back to the previous item, and then trailing spaces are
                    // subtracted for every item.
                    if (i != contentIndex && item.TrailingSpaces > 0)
                        result -= item.TrailingSpaces;
                }

                // if we found a character then break out
                if (isLetter && result != 0)
                    break;
            }

            if (right)
                result -= tempOffset;

            return result;
        }

        /// <summary>
        /// Compares a line for equivalence of its content.
        /// </summary>
        /// <returns>true if the lines have the same content</returns>
        internal bool IsLineContentEquivalent(RichTextLine other)
        {
            // Flags must match exactly, so a change in last-line, right-to-left or drop cap status
            // makes lines unequal even when their content is identical.
            if (this._flags == other._flags && this._contentItems.Count == other._contentItems.Count)
            {
                ElasticArray<RichTextLineContentData> lineContentItems = this._contentItems;
                int itemCount = lineContentItems.Count;

                for (int i = 0; i < itemCount; i++)
                {
                    RichTextLineContent item1 = this[i];
                    RichTextLineContent item2 = other[i];

                    if (!item1.IsContentEqual(item2))
                        return false;
                }

                return true;
            }

            return false;
        }

        private void SetFlag(RichTextLineInternalFlags flag, bool value)
        {
            if (value)
                _flags |= flag;
            else
                _flags &= ~flag;
        }

        /// <summary>
        /// Verifies that the width has been set on a line.
        /// </summary>
        internal void VerifyLineWidth()
        {
            // if the line width has been explicitly set then we don't need to calculate it from the items
            // we contain
            //
            if (this.UseExplicitWidth)
                return;

            int count = this._contentItems.Count;

            if (count > 0)
            {
                RichTextLineContent item = this[count - 1];
                // The width ends where a trailing break starts; the break itself adds no width, in
                // line with the Width documentation.
                this._width = item.RelativeOffsetX;

                if (!item.IsNewLineOrParagraphMark)
                    this._width += item.OverallWidth;
            }
        } 
		#endregion //Internal Methods

        #endregion //Methods
    }
}
