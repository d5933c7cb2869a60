/*
 * Handles the layout and caret-navigation work of a paragraph layout node. It decides whether
 * borders merge with adjacent paragraphs of the same style and stores that decision as bit flags
 * on both neighbouring nodes. It turns the paragraph's spacing settings into top and bottom
 * margins, places the list-number prefix at the start of the first line, and trims trailing spaces
 * of lines that overflow a table cell once layout finishes. For up/down caret movement,
 * NavigateToSiblingParagraph picks a neighbour through GetSiblingParagraph and the cross-parent
 * helper. NavigateToPreferredOffsetInLine then converts an x position into a character count and
 * adds GetDocOffsetToStartOfLine, while GetLineInfoFromDocumentOffsetHelper maps a document offset
 * back to a line position. GetFlag and SetFlag wrap the shared _flags field that several of these
 * methods read and write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Documents.RichText.TabularData;
using Infragistics.Documents.Word.Layout;

namespace Infragistics.Documents.RichText
{
    #region ParagraphLayoutNode Class

    /// <summary>
    /// Class used to layout <see cref="ParagraphNode"/>.
    /// </summary>
    internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
    {
        #region Methods

        #region VerifySiblingFlags

        /// <summary>
        /// Compares this paragraph with the sibling before or after the document node at
        /// indexOfDocNode, then records on both layout nodes whether their borders merge and
        /// whether the between border is used. Every early return in the try block still reaches
        /// the finally block, so a failed check writes false for the merge flag instead of leaving
        /// an old value. During dispose only the sibling is updated; during add the caller supplies
        /// the sibling layout node.
        /// </summary>
        internal void VerifySiblingFlags(int indexOfDocNode, bool nextSibling, bool calledFromDispose = false, bool calledFromAdd = false, ParagraphLayoutNode siblingLayoutNode = null)
        {
            bool mergeBorders = false;
            bool mergeTopBottomBorders = false;
            NodeCollection parentCollection = this._paragraph.ParentCollection;
            // The cast yields null when there is no sibling or the sibling is some other node
            // type. The try block then returns at once and both flags are written as false.
            ParagraphNode siblingParagraph = parentCollection == null ? null : parentCollection.GetSibling(indexOfDocNode, nextSibling) as ParagraphNode;

            try
            {
                if (siblingParagraph == null)
                    return;

                // Merging needs identical style ids; any difference leaves both flags false.
                if (this._paragraph.StyleId != siblingParagraph.StyleId)
                    return;

                ParagraphSettings mySettings = this.SettingsResolved;
                ParagraphSettings siblingSettings = siblingParagraph.SettingsResolved;

                ParagraphIndentationSettings myIndentation = mySettings != null ? mySettings.Indentation : null;
                ParagraphIndentationSettings siblingIndentation = siblingSettings != null ? siblingSettings.Indentation : null;

                // Indentation must agree: either both are null, or both are present and equal
                // according to AreRTOsEqual. If only one side has indentation, the comparison
                // stops with no merge.
                if (myIndentation != null)
                {
                    if (siblingIndentation == null)
                        return;

                    if (!Utilities.AreRTOsEqual(myIndentation, siblingIndentation, false))
                        return;
                }
                else if (siblingIndentation != null)
                {
                    return;
                }

                ParagraphBorderSettings myBorders = mySettings != null ? mySettings.Borders : null;
                ParagraphBorderSettings siblingBorders = siblingSettings != null ? siblingSettings.Borders : null;

                if (myBorders != null)
                {
                    if (siblingBorders == null)
                        return;

                    // The between border is compared before the full border comparison, so
                    // mergeTopBottomBorders can end up true while the return below leaves
                    // mergeBorders false. For example, equal between borders with different left
                    // borders set the between flag but not the merge flag.
                    if (myBorders.Between != null || siblingBorders.Between != null)
                        mergeTopBottomBorders = Utilities.AreRTOsEqual(myBorders.Between, siblingBorders.Between, false);

                    if (!Utilities.AreRTOsEqual(myBorders, siblingBorders, false))
                        return;
                }
                else if (siblingBorders != null)
                {
                    return;
                }

                // Reached only when style, indentation and borders all agree; two null border
                // settings count as agreeing.
                mergeBorders = true;
            }
            finally
            {
                // During dispose this node is not updated, but the sibling still is.
                if (calledFromDispose == false)
                {
                    // The direction picks the flag pair: comparing with the next sibling sets this
                    // node's "Next" flags, and comparing with the previous one sets its "Previous"
                    // flags.
                    if (nextSibling)
                    {
                        this.SetFlag(InternalFlags.MergesBordersWithNextSibling, mergeBorders);
                        this.SetFlag(InternalFlags.UseBetweenBorderWithNextSibling, mergeTopBottomBorders);
                    }
                    else
                    {
                        this.SetFlag(InternalFlags.MergesBordersWithPreviousSibling, mergeBorders);
                        this.SetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling, mergeTopBottomBorders);
                    }
                }

                if (siblingParagraph != null)
                {
                    // Without a supplied node, the sibling layout node is looked up only outside
                    // an add. During an add the caller's node, possibly null, is used as it is.
                    if (siblingLayoutNode == null && calledFromAdd == false)
                        siblingLayoutNode = this.GetSiblingParagraph(nextSibling, false, null);

                    if (siblingLayoutNode != null && siblingLayoutNode.DocumentNode != null)
                    {
                        // Snapshot of the sibling's flags, so the code below can tell whether
                        // mirroring the result actually changed anything.
                        var oldFlags = siblingLayoutNode._flags;
                        // The sibling is updated only if it lays out the very paragraph compared
                        // above. Its flags mirror this node's: if this node merges with its next
                        // sibling, that sibling merges with its previous one.
                        if (siblingLayoutNode.DocumentNode == siblingParagraph)
                        {
                            if (nextSibling)
                            {
                                siblingLayoutNode.SetFlag(InternalFlags.MergesBordersWithPreviousSibling, mergeBorders);
                                siblingLayoutNode.SetFlag(InternalFlags.UseBetweenBorderWithPreviousSibling, mergeTopBottomBorders);
                            }
                            else
                            {
                                siblingLayoutNode.SetFlag(InternalFlags.MergesBordersWithNextSibling, mergeBorders);
                                siblingLayoutNode.SetFlag(InternalFlags.UseBetweenBorderWithNextSibling, mergeTopBottomBorders);
                            }

                            // Only a real change triggers work, and only during dispose or add,
                            // when the sibling's subtree is loaded and its groups are valid. In
                            // that case its settings are dirtied so its borders are laid out
                            // again.
                            if (oldFlags != siblingLayoutNode._flags)
                            {
                                if ((calledFromDispose || calledFromAdd)
                                    && siblingLayoutNode.IsSubTreeLoaded == true
                                    && siblingLayoutNode.GetFlag(InternalFlags.AreGroupsValid))
                                {
                                    siblingLayoutNode.DirtySettings();
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion // VerifySiblingFlags

        #region AllocateSpacingProportionally

        /// <summary>
        /// Returns the share of value that matches setting's fraction of setting plus otherSetting,
        /// rounded to whole device pixels. Example: value 30, setting 10 and otherSetting 20 give
        /// percent 1/3, so about 10 logical pixels before rounding. A zero or negative sum returns
        /// value unchanged, which also avoids dividing by zero.
        /// </summary>
        private static Extent AllocateSpacingProportionally(Extent value, Extent setting, Extent otherSetting)
        {
            double sum = (setting + otherSetting).LogicalPixels;

            if (sum <= 0)
                return value;

            double percent = setting.LogicalPixels / sum;

            return Extent.RoundToIntegralDevicePixelExtent(
                new Extent(value.LogicalPixels * percent, ExtentUnitType.LogicalPixels), default(int?));
        }

        #endregion // AllocateSpacingProportionally

        #region GetAllDescendantLeafNodes

        /// <summary>
        /// Appends the children of every run layout node in leafAncestorNodes to leafNodes without
        /// clearing the list first. Hyperlink nodes are descended one level further through their
        /// run children, and any other node type contributes nothing.
        /// </summary>
        private static void GetAllDescendantLeafNodes(IEnumerable<LayoutNodeBase> leafAncestorNodes, List<LayoutNodeBase> leafNodes)
        {
            foreach (var node in leafAncestorNodes)
            {
                var runNode = node as RunLayoutNode;

                if (runNode == null)
                {
                    var hyperlinkNode = node as HyperlinkLayoutNode;

                    if (hyperlinkNode != null && hyperlinkNode.ChildNodes != null)
                    {
                        // The foreach casts every hyperlink child to RunLayoutNode, so this relies
                        // on hyperlinks holding only run layout nodes.
                        foreach (RunLayoutNode childRunNode in hyperlinkNode.ChildNodes)
                        {
                            if (childRunNode != null && childRunNode.ChildNodes != null)
                            {
                                foreach (var childNestedNode in childRunNode.ChildNodes)
                                {
                                    leafNodes.Add(childNestedNode);
                                }
                            }
                        }
                    }

                    continue;
                }

                if (runNode.ChildNodes != null)
                {
                    foreach (var childNode in runNode.ChildNodes)
                    {
                        leafNodes.Add(childNode);
                    }
                }
            }
        }

        #endregion // GetAllDescendantLeafNodes
        
        #region GetCountToEndOfThisWord

        /// <summary>
        /// Walks forward from lineContentIndex and sums the offset count plus trailing spaces of
        /// the items after the starting one, stopping at the end of the word. The word ends at a
        /// newline or paragraph mark, at non-text content, at a single punctuation-type character,
        /// or after an item that has trailing spaces, which is itself included. Example: items
        /// "foo" (no trailing space) and "bar" (one trailing space, offset count 3) starting at 0
        /// return 3+1=4, with lineContentIndex left at 1.
        /// </summary>
        private int GetCountToEndOfThisWord(RichTextLine line, ref int lineContentIndex)
        {
            int offset = 0;
            int firstIndex = lineContentIndex;
            int maxIndex = line.Count;
            
            while (lineContentIndex < maxIndex)
            {
                var content = line[lineContentIndex];

                if (content.IsNewLineOrParagraphMark)
                    break;

                var text = content.TextForNavigation;

                // An item with no navigation text ends the word only when it carries raw content;
                // an item with neither is passed over.
                if (text == null)
                {
                    if (content.RawContent != null)
                        break;
                }
                else
                {
                    // A single character classified as punctuation, a quote, a tab or "Other" ends
                    // the word before that item. The index steps back to the previous item unless
                    // this is the starting item, and the count gathered so far is returned.
                    if (text.Length == 1)
                    {
                        switch (Utilities.GetChartype(text[0]))
                        {
                            case Infragistics.Documents.RichText.Utilities.CharType.Comma:
                            case Infragistics.Documents.RichText.Utilities.CharType.DoubleQuote:
                            case Infragistics.Documents.RichText.Utilities.CharType.Other:
                            case Infragistics.Documents.RichText.Utilities.CharType.Period:
                            case Infragistics.Documents.RichText.Utilities.CharType.Punctuation:
                            case Infragistics.Documents.RichText.Utilities.CharType.Tab:
                                if (lineContentIndex > firstIndex)
                                    --lineContentIndex;
                                return offset;
                        }
                    }
                }

                // The starting item adds nothing because the caller's position is already inside
                // it. If the loop runs off the end of the line, lineContentIndex ends equal to
                // line.Count.
                if (lineContentIndex > firstIndex)
                    offset += content.ContentOffsetCount + content.TrailingSpaces;

                if (content.TrailingSpaces > 0)
                    break;

                ++lineContentIndex;
            }

            return offset;
        }

        #endregion // GetCountToEndOfThisWord

        #region GetCountToStartOfThisWord

        /// <summary>
        /// The mirror of GetCountToEndOfThisWord: walks backward and sums only ContentOffsetCount,
        /// without trailing spaces, of the items before the start. Example: items "a" (one trailing
        /// space), "bc" and "de", starting at 2, count "bc" as 2, stop on "a" because it ends the
        /// previous word, and return 2 with lineContentIndex 0. Reaching the line start leaves the
        /// index at -1.
        /// </summary>
        private int GetCountToStartOfThisWord(RichTextLine line, ref int lineContentIndex)
        {
            int offset = 0;
            int startIndex = lineContentIndex;

            while (lineContentIndex > -1)
            {
                RichTextLineContent content = line[lineContentIndex];

                // A starting item with trailing spaces is allowed and simply passed over. An
                // earlier item with trailing spaces belongs to the previous word, so the walk
                // stops with the index on it.
                if (0 < content.TrailingSpaces)
                {
                    if (startIndex != lineContentIndex)
                        break;
                }
                else
                {
                    string text = content.TextForNavigation;

                    // Non-text content stops the walk with the index moved one further back, past
                    // that item.
                    if (text == null)
                    {
                        --lineContentIndex;
                        break;
                    }

                    if (text.Length == 1)
                    {
                        switch (Utilities.GetChartype(text[0]))
                        {
                            case Infragistics.Documents.RichText.Utilities.CharType.Comma:
                            case Infragistics.Documents.RichText.Utilities.CharType.DoubleQuote:
                            case Infragistics.Documents.RichText.Utilities.CharType.Other:
                            case Infragistics.Documents.RichText.Utilities.CharType.Period:
                            case Infragistics.Documents.RichText.Utilities.CharType.Punctuation:
                            case Infragistics.Documents.RichText.Utilities.CharType.Tab:
                                // On punctuation the index moves forward one item again, unless
                                // this is the starting item, so it points at the first item of the
                                // word.
                                if (startIndex > lineContentIndex)
                                    ++lineContentIndex;
                                return offset;
                        }
                    }

                    if (lineContentIndex < startIndex)
                        offset += content.ContentOffsetCount;
                }

                --lineContentIndex;
            }

            return offset;
        }

        #endregion // GetCountToStartOfThisWord

        #region GetCrossParentSiblingHelper

        /// <summary>
        /// Finds the adjacent paragraph across container boundaries; when crossParents is false it
        /// returns null so callers fall back to plain siblings. It climbs ancestors, below the
        /// root, until one has a sibling block. A paragraph block is returned directly; any other
        /// block gives its first paragraph when moving next or its last when moving back. With a
        /// preferred x offset it keeps scanning for the paragraph whose horizontal span holds, or
        /// lies nearest to, that x.
        /// </summary>
        private ParagraphLayoutNode GetCrossParentSiblingHelper(bool next, bool crossParents, double? preferredXOffset)
        {
            if (crossParents == false)
                return null;

            BlockLayoutNode siblingBlock = this.GetSiblingBlock(next, false);

            if (siblingBlock == null)
            {
                LayoutNodeBase parentNode = this.ParentLayoutNode;
                // The climb stops at the root node or as soon as some ancestor has a sibling block
                // in the requested direction.
                while (parentNode != null && parentNode.NodeType != LayoutNodeType.Root && siblingBlock == null)
                {
                    siblingBlock = parentNode.GetSiblingBlock(next, crossParents);

                    if (siblingBlock == null)
                        parentNode = parentNode.ParentLayoutNode;
                }
            }

            if (siblingBlock == null)
                return null;

            if (siblingBlock is ParagraphLayoutNode)
                return siblingBlock as ParagraphLayoutNode;

            ParagraphLayoutNode para = next ? siblingBlock.GetFirstParagraph() : siblingBlock.GetLastParagraph();

            if (preferredXOffset != null)
            {
                TableRowLayoutNode myParentRow = this.ParentRow;
                TableRowLayoutNode paraParentRow = para.ParentRow;

                // We don't want to use preferred x if we are in the same table row
                if (paraParentRow == myParentRow)
                    paraParentRow = null;

                // paraLeft is the target x, and parLeft/parRight are the candidate paragraph's
                // horizontal bounds in overall logical pixels.
                double paraLeft = preferredXOffset.Value;

                // We want the correct layout to be based on the offset of our closest layout 
                // node and not necessarly our parent cell.
                double parLeft = para.OverallOffsetX.LogicalPixels;
                double parRight = parLeft + para.Width.LogicalPixels;

                // if the left is contained within the paragraph directly return
                if (paraLeft >= parLeft && paraLeft <= parRight)
                    return para;

                // calculate the left/right differance
                double leftRightDiff = paraLeft < parLeft ? paraLeft - parLeft : paraLeft - parRight;
                bool isNegative = leftRightDiff < 0;

                ParagraphLayoutNode nextPara = para;
                // Scans the paragraphs that follow in the direction of travel. Paragraphs in this
                // node's own table row are skipped. When this node is in a row and a candidate is
                // outside any row, that candidate is returned at once. After a candidate row has
                // been adopted, reaching a different row ends the scan, so the choice stays within
                // one row.
                do
                {
                    // move to the next sibling
                    nextPara = nextPara.GetSiblingParagraph(next, crossParents, null);

                    if (nextPara == null)
                        break;

                    TableRowLayoutNode nextParentRow = nextPara.ParentRow;

                    if (myParentRow != null)
                    {
                        if (myParentRow == nextParentRow)
                            continue;

                        if (nextParentRow == null)
                            return nextPara;
                    }

                    bool isCell = false;

                    if (nextParentRow != paraParentRow)
                    {
                        // If the first candidate already sat in another row, leaving that row ends
                        // the search. Otherwise the first row met is adopted, and isCell marks
                        // that this candidate is taken regardless of distance.
                        if (paraParentRow != null)
                            break;

                        paraParentRow = nextParentRow;
                        isCell = true;
                    }

                    parLeft = nextPara.OverallOffsetX.LogicalPixels;
                    parRight = parLeft + nextPara.Width.LogicalPixels;

                    // if the left is contained within the paragraph directly return
                    if (paraLeft >= parLeft && paraLeft <= parRight)
                        return nextPara;

                    double nextDiff = paraLeft < parLeft ? paraLeft - parLeft : paraLeft - parRight;
                    bool isNextNegative = nextDiff < 0;

                    // ignore the next sibling's diference in absolute value if it is the first cell sibling that changed signs
                    bool countNext = (isNextNegative != isNegative) && isCell == false;

                    // minimize our diference check and update the current para
                    // make sure not to update our paragraph in the event that we shifted signs
                    if (isCell || Math.Abs(nextDiff) < Math.Abs(leftRightDiff))
                    {
                        leftRightDiff = nextDiff;
                        para = nextPara;
                        isNegative = leftRightDiff < 0;
                    }

                    // stop if we have changed signs
                    if (countNext)
                        break;

                } while (nextPara != null);
            }

            return para;
        }

        #endregion // GetCrossParentSiblingHelper

        #region GetDocOffsetToStartOfLine

        /// <summary>
        /// Returns the document offset of the first position of a line: the paragraph's start plus
        /// its prefix count, plus the offset counts of all earlier lines including marks. Example:
        /// paragraph at 100 with prefix 1 and line counts 10 and 8 gives 119 for line index 2.
        /// </summary>
        private int GetDocOffsetToStartOfLine(int lineIndex)
        {
            int offset = this._paragraph.GetDocumentOffset() + this._paragraph.PrefixOffsetCount;

            while (0 < lineIndex)
            {
                --lineIndex;
                offset += this._lines[lineIndex].GetDocumentOffsetCount(true, true);
            }

            return offset;
        }

        #endregion // GetDocOffsetToStartOfLine

        #region GetFlag

        private bool GetFlag(InternalFlags flag)
        {
            // True only when every bit of flag is set, so a combined flag needs all of its bits.
            return (this._flags & flag) == flag;
        }

        #endregion // GetFlag

        #region GetHiddenContentOffsetCount

        /// <summary>
        /// Sums the offset counts of invisible runs from the run at the smaller offset onward. It
        /// stops at the first visible run whose end, plus the hidden length so far, reaches the
        /// larger offset. The argument order does not matter. It returns 0 when there is no layout
        /// manager, no run at the offset, or no run layout node mapped to it.
        /// </summary>
        private int GetHiddenContentOffsetCount(int offset1, int offset2)
        {
            LayoutManagerBase lm = this.LayoutManager;
            if (lm == null)
                return 0;

            int workingOffset1 = offset1 < offset2 ? offset1 : offset2;
            int workingOffset2 = offset1 < offset2 ? offset2 : offset1;

            RichTextDocument re = lm.Document;
            BodyNode body = re.RootNode.Body;

            // Get the amount of content in the body
            int bodyLength = body.AggregateOffsetCount;

            RunNode startRun = this.GetRunAtOffset(workingOffset1);

            if (startRun == null)
                return 0;

            LayoutNodeBase layout = null;
            if (!lm.NodeMap.TryGetValue(startRun, out layout))
                return 0;

            RunLayoutNode layout2 = layout as RunLayoutNode;
            if (layout2 == null)
                return 0;

            int hiddenContentLength = 0;
            RunNode currRun = startRun;

            RunLayoutNode splitRunLayout = layout2;
            do
            {
                RunLayoutNode r = splitRunLayout as RunLayoutNode;

                int contentLength = currRun.AggregateOffsetCount;

                if (r.IsVisible == false)
                {
                    hiddenContentLength += contentLength;
                }
                else
                {
                    // Adding the hidden total stretches the target end by the hidden content
                    // already passed. Example: range 10..20, a hidden run at 10 of length 5, then
                    // a visible run at 15 of length 3: 15+3+5=23 reaches 20, so the result is 5.
                    if (currRun.GetDocumentOffset() + contentLength + hiddenContentLength >= workingOffset2)
                        break;
                }

                // Advances to the next run layout node; the loop ends when there is none or the
                // next node is not a run node.
                splitRunLayout = this.GetRelativeRunNode(true, splitRunLayout != null ? splitRunLayout : layout2, true) as RunLayoutNode;

                currRun = splitRunLayout != null ? splitRunLayout.DocumentNode as RunNode : null;
            } while (currRun != null);

            return hiddenContentLength;
        }

        #endregion // GetHiddenContentOffsetCount

        #region GetIndexOfFirstNonSpacerLine

        /// <summary>
        /// Returns the index of the first line that has content items, or -1 when every line is
        /// empty.
        /// </summary>
        private int GetIndexOfFirstNonSpacerLine()
        {
            for (int i = 0, max = this._lines.Count; i < max; i++)
            {
                if (this._lines[i]._contentItems.Count != 0)
                    return i;
            }

            return -1;
        }

        #endregion // GetIndexOfFirstNonSpacerLine

        #region GetLineBoundsHelper

        /// <summary>
        /// Returns the smallest rectangle that will contain all the <see cref="RichTextLine"/>
        /// </summary>
        /// <returns>the smallest rectangle that will contain all the <see cref="RichTextLine"/></returns>
        internal Rect GetLineBoundsHelper( IRichTextLine line, bool includeParagraphMarks )
        {
            // Y is the line's relative offset plus the content origin. X starts at the content
            // origin and moves by the first item's relative x. The width runs from the first
            // item's x to the last item's x, plus the last item's content and trailing-space
            // width. Example: first item at 5, last at 80 with width 12 and trailing spaces 3
            // gives width 90. An empty line gives zero width but keeps its full height.
            double paraOffsetY = ( line.RelativeOffsetY + this.ContentOverallOffsetY ).LogicalPixels;
            double offsetX = this.ContentOverallOffsetX.LogicalPixels;
            double height = line.OverallHeight.LogicalPixels;
            double width = 0;

            int contentCount = line.Count;
            if ( 0 < contentCount )
            {
                RichTextLineContent c = line[0];
                double contentOffsetX = c.RelativeOffsetX.LogicalPixels;
                offsetX += contentOffsetX;

                c = line[ contentCount - 1 ];
                width = c.RelativeOffsetX.LogicalPixels - contentOffsetX;

                // When paragraph marks are excluded and the last item is a mark, the width stops
                // at the mark's left edge.
                if ( includeParagraphMarks || !c.IsNewLineOrParagraphMark )
                    width += ( c.ContentWidth +  c.TrailingSpaceWidth ).LogicalPixels;
            }

            return new Rect( offsetX, paraOffsetY, width, height );
        }

        #endregion // GetLineBoundsHelper

        #region GetLineInfoFromDocumentOffsetHelper

        /// <summary>
        /// Converts a document offset into a line index, an item index within that line, and the
        /// offset remaining inside that item. Without a leaf node, only two regions map: the prefix
        /// at the paragraph start, and the trailing paragraph mark when the last line ends with
        /// one. Any other offset returns false. With a leaf node, the walk starts at the leaf's
        /// first item and subtracts each item's offset count until the offset falls inside an item.
        /// </summary>
        private bool GetLineInfoFromDocumentOffsetHelper(int documentOffset, LeafLayoutNode leafnode, bool includeParagraphMarks, out int lineIndex, out int lineContentIndex, out int documentOffsetRemaining)
        {
            lineIndex = 0;
            lineContentIndex = 0;
            documentOffsetRemaining = documentOffset;

            int lineCount = this._lines.Count;
            if (lineCount < 1)
            {
                Utilities.LogDebuggerError("ParagraphLayoutNode does not have any lines in GetCaretLayoutFromDocumentOffset", 40, "Global");
                return false;
            }

            if (leafnode == null)
            {
                int group1DocOffset = this._paragraph.GetDocumentOffset();
                int lineContentStart = this._paragraph.PrefixOffsetCount;

                if (documentOffset >= group1DocOffset && documentOffset <= (group1DocOffset + lineContentStart))
                {
                    // Every offset in the prefix region maps to position 0 of the first item,
                    // because the remainder is measured from the content start and clamped at 0.
                    documentOffsetRemaining -= (group1DocOffset + lineContentStart);

                    if (documentOffsetRemaining < 0)
                        documentOffsetRemaining = 0;

                    lineIndex = 0;
                    lineContentIndex = 0;
                }
                else if (this.LastLine != null && this.LastLine._contentItems.Count > 0 && this.LastLine[this.LastLine._contentItems.Count - 1].IsParagraphMark)
                {
                    int paragraphMarkDocOffset = this._paragraph.PostfixOffsetCount;

                    int paraChildDocEndOffset = group1DocOffset + this._paragraph.AggregateOffsetCount;

                    if (documentOffset >= (paraChildDocEndOffset - paragraphMarkDocOffset) && documentOffset <= paraChildDocEndOffset)
                    {
                        // Example: a paragraph at 100 with aggregate count 12 and postfix count 1
                        // covers 111..112. Offset 112 minus 112 gives 0, and offset 111 gives -1
                        // clamped to 0, so both land on the last line's last item.
                        documentOffsetRemaining = System.Math.Max(0, documentOffsetRemaining - paraChildDocEndOffset - (includeParagraphMarks ? 0 : paragraphMarkDocOffset));

                        lineIndex = this.LineCount - 1;
                        lineContentIndex = System.Math.Max(this.LastLine.Count - 1, 0);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // With a leaf node, the remainder is measured from the start of the leaf's own
                // document node.
                documentOffsetRemaining = documentOffset - leafnode.DocumentNode.GetDocumentOffset();

                RichTextContentGroupBase groupFound = leafnode._firstGroup;
                if (groupFound == null)
                    return false;

                int maxLineIndex = groupFound._firstLine != null ? this._lines.IndexOf(groupFound._firstLine) : -1;
                maxLineIndex = System.Math.Max(maxLineIndex, 0);
                lineIndex = maxLineIndex;

                // For a break, lines are scanned until one whose last item is the break's own
                // content item. The scan stops at the last line otherwise, and the result points
                // at that line's last item.
                if (leafnode is BreakLayoutNode)
                {
                    RichTextLine l = this._lines[lineIndex];
                    while (lineIndex < lineCount)
                    {
                        l = this._lines[lineIndex];
                        lineContentIndex = l._contentItems.Count - 1;
                        RichTextLineContentData d = l._contentItems.Array[lineContentIndex];

                        if ((d._group == leafnode._firstGroup && d._contentItemIndexInGroup == leafnode._firstContentIndexInGroup) || (lineIndex >= (lineCount - 1)))
                            break;

                        lineIndex++;
                    }
                }
                else
                {
                    // The starting item index is the group's first index on its line plus the
                    // leaf's index within the group. The number can exceed the current line's item
                    // count when the group wraps, which the check below handles.
                    int j = leafnode._firstContentIndexInGroup;
                    lineContentIndex = groupFound._firstLineContentIndex + j;

                    bool found = false;
                    bool done = false;
                    RichTextContentGroupBase g = groupFound;

                    RichTextLine l = null;
                    while (lineIndex < lineCount && !done)
                    {
                        l = this._lines[lineIndex];
                        int cnt = l._contentItems.Count;

                        // Excess items carry onto the next line. Example: index 7 on a line with 5
                        // items becomes index 2 on the following line, and maxLineIndex follows it
                        // so the start can be recognised there.
                        if (lineContentIndex >= cnt)
                        {
                            lineIndex++;
                            maxLineIndex++;

                            lineContentIndex = lineContentIndex - cnt;
                            continue;
                        }

                        while (lineContentIndex < cnt)
                        {
                            RichTextLineContentData c = l._contentItems.Array[lineContentIndex];

                            // Crossing into another group resets j, so the start test below
                            // compares against the new group's first index.
                            if (c._group != g)
                            {
                                j = 0;
                                g = c._group;
                            }

                            int newLineContentOffsetCount = c._group._contentItems.Array[c._contentItemIndexInGroup].OverallOffsetCount;

                            // After the leaf's first item has been found, each later item consumes
                            // its offset count until the remainder is smaller than an item; that
                            // item is the result.
                            if (found == true)
                            {
                                if (newLineContentOffsetCount > documentOffsetRemaining)
                                {
                                    done = true;
                                    break;
                                }
                                else
                                {
                                    documentOffsetRemaining = System.Math.Max(documentOffsetRemaining - newLineContentOffsetCount, 0);

                                    // When marks are included and the offset lands exactly at the
                                    // end of a mark-like item (either marker string or the
                                    // new-line marker), the walk stops on that item with remainder
                                    // 1 instead of moving on.
                                    if (includeParagraphMarks && documentOffsetRemaining == 0)
                                    {
                                        RichTextGroupContentItem lgc = c._group._contentItems.Array[c._contentItemIndexInGroup];
                                        object o = lgc.UnderlyngContent;

                                        if (
                                            ("¶" == o as string) ||
                                            ("¤" == o as string) ||
                                            (object)RichTextGroupContentItem.NewLineContentMarker == o)
                                        {
                                            done = true;
                                            documentOffsetRemaining = 1;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The start is recognised on the start line at an item at or past
                                // the computed start index. If the remainder is smaller than that
                                // item's count, the offset lies inside it and the walk ends there
                                // without subtracting.
                                found = maxLineIndex == lineIndex && (g._firstLineContentIndex + j) >= lineContentIndex;

                                if (found == true)
                                {

                                    // make sure we don't return -1 as documentOffsetRemanining, but instead the max
                                    // number of positions to advance by when navigating in the opposite direction the user
                                    // just pressed.
                                    if (documentOffsetRemaining < newLineContentOffsetCount)
                                    {
                                        done = true;
                                        break;
                                    }
                                }

                                documentOffsetRemaining = System.Math.Max(documentOffsetRemaining - newLineContentOffsetCount, 0);
                            }

                            // The walk advances within the line; after the last item it moves to
                            // the next line at item 0.
                            if (lineContentIndex < cnt - 1)
                                lineContentIndex++;
                            else
                                break;
                        }

                        if (done)
                            break;

                        lineIndex++;
                        lineContentIndex = 0;
                    }
                }
            }

            return true;
        }
        #endregion // GetLineInfoFromDocumentOffsetHelper

        #region GetRunAtOffset

        /// <summary>
        /// Returns the run that sits exactly at the offset. Failing that, it returns the first run
        /// that intersects the span from the offset to the end of this paragraph's children. Null
        /// comes back when the paragraph has no child content or the offset is at or past that end;
        /// only the end bound is checked.
        /// </summary>
        private RunNode GetRunAtOffset(int documentOffset)
        {
            LayoutManagerBase lm = this.LayoutManager;
            if (lm == null)
                return null;

            // this paragraph
            DocumentSpan span = this._paragraph.GetChildNodesDocumentSpan();

            if (span.Length < 1 || span.End <= documentOffset)
                return null;

            RichTextDocument document = lm.Document;
            RunNode run = NodeUtils.GetNodeAtDocumentOffset<RunNode>(document, documentOffset);

            if (run != null)
                return run;

            return NodeUtils.GetNodesIntersectingSpan<RunNode>(document, new DocumentSpan(documentOffset, span.End - documentOffset), false).FirstOrDefault();
        }

        #endregion // GetRunAtOffset

        #region InitializeFirstLine

        /// <summary>
        /// When the paragraph has a list number group, places its items end to end at the start of
        /// the line and raises the line's content height to the tallest of them. It then shifts the
        /// whole group left according to the number alignment and re-verifies the line width. It
        /// returns false without a list so the caller lays out the line normally.
        /// </summary>
        private bool InitializeFirstLine(RichTextLine line, ParagraphLayoutNode.LayoutHelperBase helper)
        {
            ListNumberContentGroup list = this.ListNumberGroup;

            if (list == null)
                return false;

            int listItemCount = list._contentItems.Count;

            Extent offsetX = new Extent();
            Extent containingTextWidth = offsetX;

            for (int i = 0; i < listItemCount; i++)
            {
                RichTextLineContentData d = new RichTextLineContentData();
                d._group = list;
                d._contentItemIndexInGroup = i;
                d._offsetX = offsetX;

                // Each list item gets its x before its own width is added, so items follow one
                // another without gaps.
                line._contentItems.Add(d);

                RichTextLineContent c = line[i];
                offsetX += c.ContentWidth;

                // We need to keep track of anything that is actual content in the list number group.  Snap a tab to the end when there is 
                // countaining content.  If, there is not content e.g. a bullet, there will normally be a tab and the text will snap to the 
                // tab.  However, if there is no tab, then the text should snap to the end of the bullet.
                if ((c.Content != null) && (!c.IsTab))
                {
                    containingTextWidth = offsetX;
                }

                // Content height only grows here, compared in twips, so the tallest list item
                // decides it.
                line._contentHeight = new Extent(Math.Max(line._contentHeight.Twips, line[i].AlignmentHeight.Twips), ExtentUnitType.Twips);
            }

            // Move the list number content group to the left to simulate what word does.
            if (containingTextWidth.LogicalPixels > 0)
            {
                Extent numberGroupOffsetX;
                // The shift depends on alignment. Example: a containing width of 40 shifts Center
                // by 20, End by 40, and Start (or an unknown value) by 0.
                switch (list._numberAlignment)
                {
                    case NumberAlignment.Center:
                        numberGroupOffsetX = new Extent(containingTextWidth.LogicalPixels / 2, ExtentUnitType.LogicalPixels);
                        break;

                    case NumberAlignment.End:
                        numberGroupOffsetX = new Extent(containingTextWidth.LogicalPixels, ExtentUnitType.LogicalPixels);
                        break;

                    case NumberAlignment.Start:
                    default:
                        numberGroupOffsetX = new Extent();
                        break;
                }

                // The shift never exceeds the helper's _paragraphOffsetLeft. Example: End
                // alignment with width 40 and a left offset of 30 shifts by 30.
                numberGroupOffsetX = Extent.Min(helper._paragraphOffsetLeft, numberGroupOffsetX);

                if (numberGroupOffsetX.LogicalPixels > 0)
                {
                    // The shift is rounded to whole device pixels and subtracted from every item
                    // on the line, so they move together.
                    numberGroupOffsetX = Extent.RoundToIntegralDevicePixelExtent(numberGroupOffsetX.LogicalPixels, null);

                    for (int i = 0; i < line._contentItems.Count; i++)
                    {
                        line._contentItems.Array[i]._offsetX -= numberGroupOffsetX;
                    }
                }
            }

            // Now that we determined how tall we need to be, we need to verify the width, because the 
            // list number may be longer than the content that follows it.
            line.VerifyLineWidth();

            return true;
        }

        #endregion // InitializeFirstLine

        #region InitializeLayoutInfo

        /// <summary>
        /// Iniitializes the layout info for the node.
        /// </summary>
        /// <param name="layouInfo"></param>
        internal void InitializeLayoutInfo( FloatingParagraphGroupInfo layouInfo )
        {
            this._layoutInfo = layouInfo;
        }

        #endregion // InitializeLayoutInfo

        #region InvalidateHeightAndParentCell

        private void InvalidateHeightAndParentCell()
        {
            // A height change in a paragraph also invalidates the parent cell's layout grid, since
            // the cell's size depends on its paragraphs.
            this.InvalidateAggregatedHeight();

            TableCellLayoutNode node = this.ParentCell;
            if (node != null)
            {
                node.InvalidateLayoutGrid(false);
            }
        }

        #endregion // InvalidateHeightAndParentCell

        #region NavigateToPreferredOffsetInLine

        /// <summary>
        /// Returns the document offset in the given line nearest to preferredXOffset. Moving down
        /// to the end with marks included returns the full line count; moving up to the start
        /// returns 0. Otherwise the x is made relative to the content,
        /// CalculateContentOffsetFromXOffset counts the characters before the hit item, and the
        /// remaining pixels are refined to a character inside its text or its trailing spaces. The
        /// line's start offset is added at the end.
        /// </summary>
        private int NavigateToPreferredOffsetInLine(int lineIndex, bool up, double preferredXOffset, bool includeParagraphMarks, bool startOfLine, bool endOfLine)
        {
            RichTextLine line = this.GetLineAtIndex(lineIndex) as RichTextLine;

            int count = 0;

            if (includeParagraphMarks && endOfLine && (up == false))
            {
                // We mover to the end of the doc and there are paragraph marks.
                count = line.GetDocumentOffsetCount(true, true);
            }
            else if (includeParagraphMarks && startOfLine && up)
            {
                // we are moving to the first character and there are paraph marks.
                count = 0;
            }
            else
            {
                // normal case:
                preferredXOffset -= (this.ContentOverallOffsetX).LogicalPixels;
                double contentOffset;
                RichTextLineContent? rtlc;

                count = line.CalculateContentOffsetFromXOffset(preferredXOffset, out contentOffset, out rtlc);

                if (rtlc != null && contentOffset > 0)
                {
                    string text = rtlc.Value.TextForNavigation;

                    if (text != null)
                    {
                        double roundedWidth = rtlc.Value.ContentWidth.LogicalPixels;

                        // Past the text, whole trailing spaces are counted by rounding, capped at
                        // the item's space count. Example: text "abc" of width 30 with two spaces
                        // of width 5 and contentOffset 38 gives 3 characters plus round(8/5)=2
                        // spaces.
                        if (contentOffset >= roundedWidth)
                        {
                            count += text.Length;
                            contentOffset -= roundedWidth;

                            double spaceWidth = rtlc.Value.Font.WidthOfSpace.LogicalPixels;

                            if( contentOffset >= spaceWidth )
                                count += Math.Min( rtlc.Value.TrailingSpaces, (int)Math.Round( contentOffset / spaceWidth ) );
                        }
                        else
                        {
                            // Inside the text, the metrics provider maps the pixel offset to a
                            // character index; a negative result adds nothing.
                            int relChars = this.LayoutManager.MetricsProvider.GetCharacterIndexFromOffset(text, rtlc.Value.Font, contentOffset);
                            if (relChars >= 0)
                                count += relChars;
                        }
                    }
                }
            }

            count += this.GetDocOffsetToStartOfLine(lineIndex);
            return count;
        }

        #endregion // NavigateToPreferredOffsetInLine

        #region NavigateToSiblingParagraph

        /// <summary>
        /// Moves the caret up or down into the adjacent paragraph, across containers, keeping the
        /// preferred x. It targets that paragraph's last line when going up or its first line going
        /// down. A paragraph whose result equals the current offset is skipped, and one with no
        /// lines returns the current offset. With no sibling and marks included, it moves within
        /// this paragraph to the start of the first line, the end of the last line, or the
        /// paragraph end.
        /// </summary>
        private int NavigateToSiblingParagraph(int documentOffset, bool up, double preferredXOffset, bool includeParagraphMarks, bool startOfLine, bool endOfLine)
        {
            ParagraphLayoutNode paragraph = this.GetSiblingParagraph(!up, true, preferredXOffset);
            
            if (paragraph != null)
            {
                while (paragraph != null)
                {
                    if (paragraph.LineCount == 0)
                        return documentOffset;

                    // Going up enters a paragraph from below, so its last line is used; going down
                    // uses its first line.
                    int lineIndex = up ? paragraph.LineCount - 1 : 0;

                    int newOffset = paragraph.NavigateToPreferredOffsetInLine(lineIndex, up, preferredXOffset, includeParagraphMarks, startOfLine, endOfLine);

                    // If the caret position would not change, continue to seek for a sibling paragraph.
                    if (newOffset == documentOffset)
                        paragraph = paragraph.GetSiblingParagraph(!up, true, preferredXOffset);
                    else
                        return newOffset;
                }
            }
            else if (includeParagraphMarks && this._lines.Count > 0)
            {
                if (up == true) // going up
                {
                    // If not at the start of the line
                    if (startOfLine == false)
                        return this.NavigateToPreferredOffsetInLine(0, up, preferredXOffset, includeParagraphMarks, true, false);
                }
                else // going down
                {
                    // If not alrady at the end of the line
                    if (endOfLine == false)
                    {
                        return this.NavigateToPreferredOffsetInLine(this._lines.Count - 1, up, preferredXOffset, includeParagraphMarks, false, true);
                    }
                    else // else already at the end of the line
                    {
                        // Already at the end while moving down, the caret goes to the paragraph's
                        // end offset, and the postfix count is excluded when marks are not
                        // included.
                        documentOffset = this._paragraph.GetDocumentOffset() + this._paragraph.AggregateOffsetCount;

                        // If not including paragraph marks, then eat the paragraph marks
                        if (includeParagraphMarks == false)
                            documentOffset -= this._paragraph.PostfixOffsetCount;
                    }
                }
            }

            return documentOffset;
        }

        #endregion // NavigateToSiblingParagraph

        #region OnCaretEnterLeaveHelper

        private void OnCaretEnterLeaveHelper(bool enter)
        {
            // IsContentCollapsed is compared before and after HasCaret changes. Height is
            // invalidated, together with the parent cell's grid, only when that state actually
            // flipped.
            bool wasCollapsed = this.IsContentCollapsed;

            this.SetFlag(InternalFlags.HasCaret, enter);

            if (wasCollapsed != this.IsContentCollapsed)
                this.InvalidateHeightAndParentCell();
        }

        #endregion // OnCaretEnterLeaveHelper
            
        #region OnLayoutComplete

        /// <summary>
        /// Applies only to paragraphs inside table cells. It finds the first line wider than
        /// _constraintX, counting the paragraph mark. From that line onward it removes trailing
        /// spaces of each line's last text item so the line stops overhanging the constraint, and
        /// switches the line to an explicit width. RefreshWidth in the finally block runs on every
        /// exit, including the early returns.
        /// </summary>
        private void OnLayoutComplete()
        {
            TableCellLayoutNode node = this.ParentCell;

            if (node == null)
                return;

            try
            {
                int i = 0;
                int splitIndex = -1;
                Extent allocateTotalWidth = this._constraintX;

                foreach (RichTextLine line in this._lines)
                {
                    // Each line is reset to its computed width first, so an explicit width from an
                    // earlier pass does not affect the comparison.
                    line.UseExplicitWidth = false;
                    line.VerifyLineWidth();

                    // We need to know if any lines extended outside the constraint so we can adjust the wrapped whitespace.
                    if (line.WidthIncludingParagraphMark > allocateTotalWidth)
                    {
                        splitIndex = i;
                        break;
                    }
                    else
                    {
                        i++;
                    }
                }

                if (splitIndex < 0)
                    return;

                int mindex = this.LineCount;

                for (int j = splitIndex; j < mindex; j++)
                {
                    RichTextLine l = this._lines[j];

                    // Lines after the first overflowing one were never reached by the first loop,
                    // so they are reset here; the overflowing line already was.
                    if (j > splitIndex)
                    {
                        l.UseExplicitWidth = false;
                        l.VerifyLineWidth();
                    }

                    bool removeParagraphMarker = l.IsLastLineInParagraph;

                    // remove spaces
                    int countToUse = l._contentItems.Count;

                    // On the last line the paragraph mark is left out, so the item examined is the
                    // last real content.
                    if (removeParagraphMarker)
                        --countToUse;   // remove the paraMarker count from the indexing

                    if (0 < countToUse)
                    {
                        // If there were any whitespace trailing spaces added to the last character of the line, we need to remove them so the last 
                        // character doesn't appear to be hanging off the right edge of the constraint when the whitespace is processed.
                        Extent maxWidth = l.WidthIncludingParagraphMark;
                        // The overage is the width of the mark part alone. Example: 110 including
                        // the mark, 105 without it and a constraint of 100 give overage 5 and an
                        // amount to clip of 110-105=5.
                        Extent overageWidth = maxWidth - l.Width;
                        Extent remainingWidthToClip = maxWidth - (allocateTotalWidth + overageWidth);

                        if (remainingWidthToClip.Emus > 0)
                        {
                            RichTextLineContentData rtlx = l._contentItems.Array[countToUse - 1];
                            TextContentGroup tgx = rtlx._group as TextContentGroup;

                            // This return leaves the whole method, finally included, so lines
                            // after this one are not processed.
                            if (tgx == null || tgx._contentItems.Count == 0)
                                return;

                            RichTextGroupContentItem contentItem = tgx._contentItems.Array[rtlx._contentItemIndexInGroup];
                            Extent contentTrailingSpacesWidth = RichTextGroupContentItem.CalculateTrailingSpacesWidth(tgx.Font, 1, contentItem);

                            if (contentTrailingSpacesWidth.Emus > 0)
                            {
                                // Make sure we don't remove more than is there to be removed, even though this situation shouldn't really happen.
                                remainingWidthToClip = Extent.Min(remainingWidthToClip, contentTrailingSpacesWidth);

                                if (remainingWidthToClip.Emus > 0)
                                {
                                    int numTrailingSpaces = contentItem._trailingSpaces;
                                    // The width per space comes from the item's trailing-space
                                    // width. The count to remove is rounded up so the trimmed
                                    // width covers the overhang. Example: 3 spaces totalling 30
                                    // EMUs and a clip of 25 remove ceil(2.5)=3 spaces, or 30 EMUs.
                                    Extent widthOfSpace = contentTrailingSpacesWidth / numTrailingSpaces;

                                    byte numSpacesToRemove = (byte)Math.Ceiling(remainingWidthToClip.Emus / widthOfSpace.Emus);
                                    Extent widthToRemove = widthOfSpace * numSpacesToRemove;

                                    l._width -= widthToRemove;

                                    l.UseExplicitWidth = true;

                                    TableLayoutNode table = this.ParentTable;
                                    TableNode tableNode = table != null ? table.DocumentNode as TableNode : null;

                                    if (tableNode != null)
                                    {
                                        TableSettings settingsResolved = tableNode.SettingsResolved;
                                        // The cell is marked clipped unless the table's preferred
                                        // width is set with the Auto unit type.
                                        node.IsContentWidthClipped = !settingsResolved.PreferredWidth.HasValue || settingsResolved.PreferredWidth.Value.UnitTypeResolved != WidthUnitType.Auto;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs whether or not any line was trimmed, so the node's width reflects the final
                // line widths.
                this.RefreshWidth(true);
            }
        }

        #endregion // OnLayoutComplete

        #region ResolveSpacingExtents

        /// <summary>
        /// Resolves the spacing before and after paragraph settings into readable <see cref="Extent"/> values.
        /// </summary>
        /// <param name="paragraph"></param>
        /// <param name="metricsProvider"></param>
        /// <param name="beforeParagraph"></param>
        /// <param name="afterParagraph"></param>
        /// <param name="isFirstNodeInParent"></param>
        /// <param name="isLastNodeInParent"></param>
        /// <param name="isInTable"></param>
        private static void ResolveSpacingExtents(ParagraphNode paragraph, IRichTextMetricsProvider metricsProvider, out Extent beforeParagraph, out Extent afterParagraph, 
            bool isFirstNodeInParent = false, bool isLastNodeInParent = false, bool isInTable = false)
        {
            // Both outputs start at zero, so a missing document, settings, spacing or both spacing
            // values leave zero spacing.
            beforeParagraph = default(Extent);
            afterParagraph = default(Extent);

            if (paragraph.Document == null)
                return;

            ParagraphSettings paraSettings = paragraph.SettingsResolved;

            if (paraSettings == null)
                return;

            ParagraphSpacingSettings paraSpacingSettings = paraSettings.Spacing;

            if (paraSpacingSettings == null)
                return;

            var beforeSpacing = paraSpacingSettings.BeforeParagraph;
            var afterSpacing = paraSpacingSettings.AfterParagraph;

            if (beforeSpacing == null && afterSpacing == null)
                return;

            // The font comes from the cache using the paragraph's resolved run settings and is
            // handed to CalculateExtext for both before and after spacing.
            FontSpecification font = FontSpecificationCache.Instance.GetFont(paragraph.Document, metricsProvider, paragraph.RunSettingsResolved, 'A');

            if (beforeSpacing != null)
                beforeParagraph = beforeSpacing.Value.CalculateExtext(font, true, isFirstNodeInParent, isLastNodeInParent, isInTable);

            if (afterSpacing != null)
                afterParagraph = afterSpacing.Value.CalculateExtext(font, false, isFirstNodeInParent, isLastNodeInParent, isInTable);
        }

        #endregion // ResolveSpacingExtents

        #region SetFlag

        private void SetFlag(InternalFlags flag, bool value)
        {
            // Setting ORs the bits in, and clearing masks them out, leaving the other flags
            // untouched.
            if (value)
                this._flags |= flag;
            else
                this._flags = this._flags & ~flag;
        }

        #endregion // SetFlag

        #region SetTopAndBottomMargins

        private void SetTopAndBottomMargins(bool checkValidFlag)
        {
            // Drop-cap paragraphs get no margins at all.
            if (this.IsDropCap)
            {
                _ = this.Margins;

                this.Margins = null;

                return;
            }

            System.Nullable<RichTextMargin> margins = this.Margins;
            RichTextMargin curMargin = new RichTextMargin();
            if (margins != null)
            {
                // Left and right carry over from the current margins unless validity is checked
                // and the margins are marked invalid, in which case they start at zero.
                if (checkValidFlag == false || GetFlag(InternalFlags.AreMarginsValid))
                    curMargin = margins.Value;                
            }

            LayoutManagerBase lm = this.LayoutManager;

            if (lm == null)
                return;

            IRichTextMetricsProvider metricsProvider = lm.MetricsProvider;

            if (metricsProvider == null)
                return;

            // Determine if the paragraph has contextual spacing.  Account for an empty cell, which does not have a paragraph.
            bool isFirstNodeInParent = false;
            bool isLastNodeInParent = false;
            bool isInTable = false;
            ParagraphNode nextPara = null;
            ParagraphNode prevPara = null;

            NodeCollection parentCollection = this._paragraph.ParentCollection;

            if (parentCollection != null)
            {
                int paraIndex = parentCollection.IndexOf(this._paragraph);
                isFirstNodeInParent = paraIndex == 0;
                isLastNodeInParent = paraIndex == parentCollection.Count - 1;

                // First/last position comes from the document collection, while the neighbours
                // below are found with crossParents set, so paragraphs in other containers also
                // count.
                isInTable = this._paragraph.Parent is TableCellNode;

                ParagraphLayoutNode nextParaLayout = this.GetSiblingParagraph(true, true, null);
                ParagraphLayoutNode prevParaLayout = this.GetSiblingParagraph(false, true, null);
                nextPara = nextParaLayout != null ? nextParaLayout.DocumentNode as ParagraphNode : null;
                prevPara = prevParaLayout != null ? prevParaLayout.DocumentNode as ParagraphNode : null;
            }

            // Calculate margins space.
            Extent totalTop;
            Extent totalBottom;

            ResolveSpacingExtents(this._paragraph, metricsProvider, out totalTop, out totalBottom, isFirstNodeInParent, isLastNodeInParent, isInTable);

            // If this paragraph has contextual spacing and the next paragraph has the same style...
            if (nextPara != null && this.IsContextual && this._paragraph.StyleId == nextPara.StyleId)
                totalBottom = default(Extent);
            else
                totalBottom = Extent.RoundToIntegralDevicePixelExtent(totalBottom, 0);

            // If this paragraph has contextual spacing and the previous paragraph has the same style...
            if (prevPara != null && this.IsContextual && this._paragraph.StyleId == prevPara.StyleId)
            {
                totalTop = default(Extent);
            }
            else
            {
                // The previous paragraph's after-spacing is subtracted from this top, without
                // context flags. Example: previous after 12 and this before 20 give a top of 8;
                // previous after 24 gives -4, which nothing clamps.
                if (prevPara != null)
                {
                    Extent prevTotalTop;
                    Extent prevTotalBottom;

                    ResolveSpacingExtents(prevPara, metricsProvider, out prevTotalTop, out prevTotalBottom, false, false, false);

                    totalTop -= prevTotalBottom;
                }

                totalTop = Extent.RoundToIntegralDevicePixelExtent(totalTop, 0);
            }

            if (margins != null)
            {
                // When all four sides already match, the assignment is skipped so Margins is not
                // set again with equal values.
                if (margins.Value.Bottom == totalBottom &&
                    margins.Value.Top == totalTop &&
                    margins.Value.Left == curMargin.Left &&
                    margins.Value.Right == curMargin.Right)
                {
                    return;
                }
            }

            curMargin.Bottom = totalBottom;
            curMargin.Top = totalTop;

            this.Margins = curMargin;
        }

        #endregion // SetTopAndBottomMargins

        #region VerifyContextualLayoutInfo

        private void VerifyContextualLayoutInfo()
        {
            // Runs only when the parent's subtree is loaded. It passes the immediate previous and
            // next paragraphs, found without crossing parents, to the implementation.
            if (this.ParentLayoutNode.IsSubTreeLoaded)
            {
                ParagraphLayoutNode paraNode = this.GetSiblingParagraph(false, false, null);
                ParagraphLayoutNode nextPara = this.GetSiblingParagraph(true, false, null);

                VerifyContextualLaoutInfo_Impl( paraNode, nextPara );
            }
        }

        #endregion // VerifyContextualLayoutInfo

        #endregion // Methods
    }

    #endregion // ParagraphLayoutNode Class
}
