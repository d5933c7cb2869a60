using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region Methods

		#region Public/Interface Methods

		#region GetDocumentOffsetFromLayoutPoint

        /// <summary>
        /// Returns the document offset nearest the specified layout point.
        /// </summary>
		public int? GetDocumentOffsetFromLayoutPoint(Point relativePoint, bool includeListNumbers, bool includeParagraphMarks)
		{
			// Negative coordinates are clamped to zero so points above or left of the paragraph
			// map to its first line or leading edge.
			Extent x = new Extent(Math.Max(relativePoint.X, 0), ExtentUnitType.Logical);
			Extent y = new Extent(Math.Max(relativePoint.Y, 0), ExtentUnitType.Logical);

			// Points below the paragraph are clamped to its height, so they resolve against the
			// last line.
			Extent myHeight = this.Height;
			if (myHeight < y)
				y = myHeight;

			int paraStartOffset   = _paragraph.GetDocumentOffset();
			int paraOffsetCount   = _paragraph.AggregateOffsetCount;
			int prefixOffsetCount = _paragraph.PrefixOffsetCount;
			int postfixOffsetCount = _paragraph.PostfixOffsetCount;

			RichTextLine line = _lines.Count > 0 ? _lines[0] : null;

			if (prefixOffsetCount > 0)
			{
				if (includeListNumbers)
				{
					RichTextMargin? marginAndBorderExtents = this.CalculateMarginAndBorderExtents();
					// The hit test works in coordinates that include the node's overall offset and
					// its left/top margin and border, so the relative point is shifted into that
					// space first.
					double width  = relativePoint.X + OverallOffsetX.LogicalPixels;
					double height = relativePoint.Y + OverallOffsetY.LogicalPixels;
					if (marginAndBorderExtents.HasValue)
					{
						width  += marginAndBorderExtents.Value.Left.LogicalPixels;
						height += marginAndBorderExtents.Value.Top.LogicalPixels;
					}				

					Point newPosition = new Point(width, height);
					RichTextHitTestResult? hitTest = this.HitTest(newPosition);
					if (hitTest.HasValue)
					{
						// A click on the list number maps to the paragraph's first offset, which
						// is where the list number starts.
						if (hitTest.Value.Area == RichTextHitTestResultArea.ParagraphListIndicator)
							return paraStartOffset;
					}
				}

				// With a paragraph mark present, a point clamped to the bottom edge is left to the
				// end-of-paragraph test below instead of snapping to the list number.
				if (postfixOffsetCount ==0 || y < myHeight)
				{
					// When the point lies left of the first line's first content, the caret goes
					// to the last list-number offset, just before the text.
					if (line == null || (line.RelativeOffsetY + line.OverallHeight >= y && line[0].RelativeOffsetX > x))
						return paraStartOffset + prefixOffsetCount - 1;
				}
			}

			if (postfixOffsetCount > 0)
			{
				RichTextLine lastLine = _lines.Count > 0 ? _lines[_lines.Count - 1] : null;

				int? endResult = null;

				if (lastLine == null)
				{
					// With no lines, the end position falls back to the last prefix offset;
					// Math.Max keeps it at 0 or above when there is no prefix.
					endResult = Math.Max(paraStartOffset + prefixOffsetCount - 1, 0);													
				}
				else if(lastLine.RelativeOffsetY < y )
				{
					if (lastLine[lastLine.Count - 1].RelativeOffsetX < x)
						endResult = paraStartOffset + _paragraph.AggregateOffsetCount - postfixOffsetCount;                    
				}

				if (endResult != null)
				{
					if (includeParagraphMarks)
						endResult++;

					return endResult.Value;
				}
			}

			line = _lines.GetLineContainingOffsetY(y);
			if (line == null)
			{
				if (_lines.Count == 0)
					return paraStartOffset;

				line = _lines[_lines.Count - 1];
			}

			if (line.Count == 0)
				return paraStartOffset;
			
			bool bIsPastEndOfContentOnLine;
			RichTextLineContentData? pendingBreak;

			double currentX = relativePoint.X;
			// currentX is passed by ref and comes back as the remaining distance into the returned
			// content item; it is used below to place the caret within that item.
			int? newContentIndex = line.GetLineContentIndexAtOffset(ref currentX, true, out bIsPastEndOfContentOnLine, out pendingBreak);

			// A negative index means the point is before all content on the line, so the first
			// offset after the list number is returned.
			if (newContentIndex < 0)
				return paraStartOffset + prefixOffsetCount;

			// An index past the last content item means the point is beyond the line's content, so
			// the offset before the paragraph mark is returned.
			if (newContentIndex >= line._contentItems.Count)
				return paraStartOffset + paraOffsetCount - postfixOffsetCount;
			
			RichTextLineContentData lineContentData = line._contentItems.Array[newContentIndex.Value];
			RichTextContentGroupBase group = lineContentData._group;
			int contentItemIndex = lineContentData._contentItemIndexInGroup;

			LeafLayoutNode leaf = group._firstLeafNode;

			if (leaf == null || leaf.DocumentNode == null)
				return paraStartOffset + paraOffsetCount - postfixOffsetCount;

			// The offset is accumulated from the start of the leaf's document node by adding the
			// offset counts of every content item between the leaf's first item and the target
			// item.
			int retVal = leaf.DocumentNode.GetDocumentOffset();

			// get a reference to the first offset 
			// of this leaf for the hidden offset calculation
			int leafStartOffset = retVal;

			// A leaf can span several groups, so the walk starts at the leaf's first group and
			// first content index and moves forward until the target group is reached.
			RichTextContentGroupBase group2 = leaf._firstGroup;
			int groupIndex2 = this.GetIndexOfGroup(group2);

			if (groupIndex2 < 0)
			{
				Utilities.LogDebuggerError("start group not in groups collection", 40, "Global");
				return retVal;
			}

			int contentItemIndex2 = leaf._firstContentIndexInGroup;
			
			bool bExitLoop = false;

			int iGroupCount = _groups.Count;

			RichTextGroupContentItem contentItem;

			// loop thru the groups from the leaf's first group up to the target group
			for (int i = groupIndex2; i < iGroupCount; i++)
			{
				RichTextContentGroupBase group2Local = _groups.Array[i];
				int itemsCount = group2Local._contentItems.Count;

				// loop thru all the content items that preceed this one
				for (int j = contentItemIndex2; j < itemsCount; j++)
				{
					contentItem = group2Local._contentItems.Array[j];

					if (group2Local == group && j == contentItemIndex)
					{
						// When the point is past the end of the line and a break is pending, the
						// target item is counted except for its final offset, so the caret stays
						// before the break instead of crossing to the next line.
						if (bIsPastEndOfContentOnLine && pendingBreak != null)
							retVal += contentItem.OverallOffsetCount - 1;
						break;
					}

					retVal += contentItem.OverallOffsetCount;
				}

				if (group2Local == group)
				{
					bExitLoop = true;
					break;
				}

				groupIndex2++;
				// Every group after the first is walked from its first content item.
				contentItemIndex2 = 0;
			}

			if (!bExitLoop)	// we should never exit the loop without finding the target group
				Utilities.LogDebuggerError("GetDocumentOffsetFromRelativePoint failed. Target content not found", 50, "Global");

			if (currentX > 0)
			{
				RichTextLineContent content = line[newContentIndex.Value];
				Extent? contentLeadingMargins = content.ContentWidth;
				Extent cw = contentLeadingMargins.Value;
				double contentWidth = cw.LogicalPixels;

				// A point beyond the content's text width puts the caret after the text, plus as
				// many trailing spaces as fit in the remaining width.
				if (currentX >= contentWidth )
				{
					// Adjust currentX so we accumulate the appropriate
					// offset from the offset of the current line content
					currentX -= contentWidth;
					
					retVal += content.ContentOffsetCount;

					// Adjust the offset by the number of trailing spaces we
					// can fit based on the space width of the current font
					// NOTE: the trailing spaces will always come at the end so this code is legit
					if (currentX > 0 && content.TrailingSpaces > 0)
					{
						Extent spaceWidth = content.Font.WidthOfSpace;
						// Rounding picks the nearest space boundary; for example 7 logical pixels
						// left with 4-pixel spaces gives 2, capped at the number of trailing
						// spaces.
						int count = (int)Math.Round(currentX / spaceWidth.LogicalPixels, 0);
						retVal += Math.Min((int)content.TrailingSpaces, count);
					}
				}
				else
				{
					Object obj = content.TextForNavigation;
					string text = obj as string;

					// Skip images and objects
					if (!string.IsNullOrEmpty(text) ||
						content.ContentType != RichTextLineContentType.Image &&
						content.ContentType != RichTextLineContentType.Object)
					{
						// if there is no text then place the cursor after the current offset
						if (text == null)
						{
							// Content without text is treated as one offset: the caret goes after
							// it only when the point is past its horizontal midpoint.
							if (currentX > content.OverallWidth.LogicalPixels / 2)
								retVal++;
						}
						else if (content.IsTab)
						{
							if (currentX > content.OverallWidth.LogicalPixels / 2)
								retVal++;
						}
						else
						{
							// The metrics provider turns the remaining x distance into a character
							// index within the text run.
							int index = LayoutManager.MetricsProvider.GetCharacterIndexFromOffset(text, content.Font, currentX);
							// Check for index > 0 to make sure we don't rollback to the first letter
							// (which would basically make the first letter uneditable)
							if (index > 0)
								retVal += index;	
						}
					}
					
				}
			}

			// Hidden runs between the leaf start and the computed offset take no layout space, so
			// their offset counts are added to give a real document offset.
			return retVal + GetHiddenContentOffsetCount(leafStartOffset, retVal);
		}

		#endregion //GetDocumentOffsetFromLayoutPoint

		#region GetDocumentOffsetOfLine

		public int? GetDocumentOffsetOfLine(IRichTextLine line, bool includeListNumber)
		{
			// Returns null when there is no paragraph or the line is not one of this paragraph's
			// lines.
			if(_paragraph == null)
                return null;

			int index = this.GetIndexOfLine(line);
			if (index < 0)
				return null;

			int retVal = _paragraph.GetDocumentOffset();
			if(!includeListNumber)
				retVal += _paragraph.PrefixOffsetCount;

			// Each earlier line adds its offset count, not counting the list number but counting
			// paragraph marks, giving the offset where the requested line starts.
			for (int i = 0; i < index; i++)
				retVal += _lines[i].GetDocumentOffsetCount(false, true);

			return retVal;
		}

		#endregion //GetDocumentOffsetOfLine

		#region GetExtraSpacingAtTop

		/// <summary>
		/// Returns extra spacing to be added to the top.
		/// </summary>
		/// <param name="line">The line</param>		
		public Extent GetExtraSpacingAtTop( IRichTextLine  line  )
		{
			// Only the first line gets the paragraph's top margin as extra spacing.
			if (this.GetIndexOfLine(line) != 0)
				return default(Extent);

            RichTextMargin? retVal = this.Margins;
            if (retVal == null)
                return default(Extent);

			return retVal.Value.Top;
		}

		#endregion // GetExtraSpacingAtTop
        
		#region GetMinMaxWidth
		internal MinMaxExtent GetMinMaxWidth()
		{
			if (!GetFlag(InternalFlags.IsMinMaxWidthValid))
			{				
				// The valid flag is set before calculation; the result is cached in _minMaxWidth
				// until InvalidateMinMaxWidth clears the flag.
				SetFlag(InternalFlags.IsMinMaxWidthValid, true);

				ParagraphLayoutHelper helper = new ParagraphLayoutHelper(this);

				// Groups must be built before the min/max width can be measured; a Perpetual time
				// keeper lets processing run to completion in one call.
				if (!GetFlag(InternalFlags.AreGroupsValid))
				{
					helper.ProcessGroups(TimeKeeper.Perpetual);

					_groups.TrimExcess();
					SetFlag(InternalFlags.AreGroupsValid, true);
				}
				
				_minMaxWidth = helper.CalculateMinMaxWidth();				
			}

			return _minMaxWidth;
		}
		#endregion //GetMinMaxWidth

		#region GetIndexOfGroup

		/// <summary>
		/// Returns the group's index in _groups, or -1 for null, for the paragraph-mark group, or
		/// for a group not in the list.
		/// </summary>
		internal int GetIndexOfGroup(RichTextContentGroupBase group)
		{
			if (group == null)
				return -1;
			int iGroupCount = _groups.Count;
			

            // first check the cached index
			if (group._cachedIndexInGroupsList >= 0 &&
				group._cachedIndexInGroupsList < iGroupCount &&
				group == _groups.Array[group._cachedIndexInGroupsList])
				return group._cachedIndexInGroupsList;
                        
   			// The paragraph-mark group is not part of _groups, so it is rejected here without
   			// scanning.
   			if (group == _paragraphMarkGroup)
				return -1;

			// if we get to here do a slow loop thru the groups caching the indexes as we go
			int retVal = -1;
			for (int i = 0; i < iGroupCount; i++)
			{
				RichTextContentGroupBase groupLocal = _groups.Array[i];
				// The slow path refreshes every group's cached index, so later lookups for any
				// group usually hit the fast path.
				groupLocal._cachedIndexInGroupsList = i;
				if (groupLocal == group)
					retVal = i;
			}
			return retVal;			
		}

		#endregion //GetIndexOfGroup

		#region GetLeafNodeAtDocumentOffset

		internal LeafLayoutNode GetLeafNodeAtDocumentOffset(int documentOffset)
		{
			// GetNodeAtOffset takes an offset relative to the paragraph, so the paragraph's own
			// start is subtracted first.
			int itemOffset = documentOffset - _paragraph.GetDocumentOffset();
			NodeBase node = _paragraph.GetNodeAtOffset(ref itemOffset, true);
			if (node == null)
				return null;

			LayoutNodeBase containingLayoutNode;

			if (!LayoutManager.NodeMap.TryGetValue(node, out containingLayoutNode))
				return null;

			return containingLayoutNode as LeafLayoutNode;
		}

		#endregion // GetLeafNodeAtDocumentOffset
        
		#region GetGroupAtIndex

		internal RichTextContentGroupBase GetGroupAtIndex(int index)
		{
			return _groups.Array[index];
		}

		#endregion //GetGroupAtIndex
        
		#region GetNextVisibleLeafNode

		internal LeafLayoutNode GetNextVisibleLeafNode(LeafLayoutNode leafNode = null)
		{
			return this.GetRelativeVisibleLeafNode(true, leafNode);
		}

		#endregion // GetNextVisibleLeafNode
        
		#region GetNextVisibleRunNode

		internal RunLayoutNode GetNextVisibleRunNode(RunLayoutNode runNode = null)
		{
			return this.GetRelativeRunNode(true, runNode, false);
		}

		#endregion // GetNextVisibleRunNode
        
		#region GetPreviousVisibleRunNode

		internal RunLayoutNode GetPreviousVisibleRunNode(RunLayoutNode runNode = null)
		{
			return this.GetRelativeRunNode(false, runNode, false);
		}

		#endregion // GetPreviousVisibleRunNode

		#region GetPreviousVisibleLeafNode

		internal LeafLayoutNode GetPreviousVisibleLeafNode(LeafLayoutNode leafNode = null)
		{
			return this.GetRelativeVisibleLeafNode(false, leafNode);
		}

		#endregion // GetPreviousVisibleLeafNode
        
		#region GetRelativeVisibleChildNode

		public ParagraphChildLayoutNodeBase GetRelativeVisibleChildNode(bool next, ParagraphChildLayoutNodeBase childNode = null)
		{
			return Utilities.GetRelativeVisibleParaChildNode<ParagraphLayoutNode, ParagraphChildLayoutNodeBase>(this, next, childNode, false);
		}

		#endregion //GetRelativeVisibleChildNode

		#region GetRelativeVisibleLeafNode

		public LeafLayoutNode GetRelativeVisibleLeafNode(bool next, LeafLayoutNode leafNode = null)
		{
			// With no starting leaf, the search begins at the first or last visible leaf depending
			// on direction.
			if (leafNode == null)
				return next ? FirstVisibleLeafNode : LastVisibleLeafNode;

			// get the containing run
			RunLayoutNode containiingRunNode = leafNode.ParentLayoutNode as RunLayoutNode;
			IRunLayoutNodeContainer runsCollection = containiingRunNode.ParentLayoutNode as IRunLayoutNodeContainer;

			while (containiingRunNode != null)
			{
				// get the next leaf in this run
				if (containiingRunNode.IsVisible)
				{
					leafNode = containiingRunNode.GetRelativeVisibleLeafNode(next, leafNode);
					if (leafNode != null)
						return leafNode;
				}

				// After the current run runs out, the next run is searched from its start, so the
				// leaf reference is cleared.
				leafNode = null;

				// get the next visible run node
				containiingRunNode = runsCollection.GetRelativeRunNode(next, containiingRunNode, false);

				// if there isn't another visible run node try getting the
				// next run from our parent
				if (containiingRunNode == null)
				{
					HyperlinkLayoutNode nextHyperlinkNode = runsCollection as HyperlinkLayoutNode;
					
					// if there is no hyperlink parent then we are done
					if (nextHyperlinkNode == null)
						return null;

					// loop thru the siblings of the hyperlink parent until we find an visible run node
					ParagraphChildLayoutNodeBase currentSibling = nextHyperlinkNode;
					do
					{
						ParagraphChildLayoutNodeBase sibling = this.GetRelativeVisibleChildNode(next, currentSibling);

						// if no more siblings then we are done
						if (sibling == null)
							return null;

						currentSibling = sibling;
						containiingRunNode = sibling as RunLayoutNode;
						if (containiingRunNode == null)
						{
							runsCollection = sibling as IRunLayoutNodeContainer;
							containiingRunNode = runsCollection.GetRelativeRunNode( next, null, false );

							// if there isn't a run node in the collection try looking in the
							// sibling before that
							if (containiingRunNode == null)
							{
								sibling = this.GetRelativeVisibleChildNode(next, currentSibling);

								// if no more siblings then we are done
								if (sibling == null)
									return null;

								containiingRunNode = sibling as RunLayoutNode;
							}
						}

					} while (containiingRunNode == null);

					// reset our collection reference
					runsCollection = containiingRunNode.ParentLayoutNode as IRunLayoutNodeContainer;
				}
			}

			return null;
		}

		internal System.Collections.Generic.IEnumerable<LeafLayoutNode> GetRelativeVisibleLeafNodes(LeafLayoutNode leaf = null, bool reverse = false)
		{
			ParagraphChildLayoutNodeBase child;

			if (leaf == null)
			{
				// With no starting leaf, the walk starts from the first or last visible child
				// depending on direction.
				child = this.GetRelativeVisibleChildNode(!reverse, null);
			}
			else
			{
				RunLayoutNode run = leaf.ParentLayoutNode as RunLayoutNode;
				IRunLayoutNodeContainer container = run.ParentLayoutNode as IRunLayoutNodeContainer;
				// A leaf passed in starts the walk at its run's container, and only its remaining
				// leaves in that child are yielded; later children are walked from their start.
				child = container as ParagraphChildLayoutNodeBase;
			}


			while (child != null)
			{
				foreach (LeafLayoutNode lf in child.GetRelativeVisibleLeafNodes(leaf, reverse))
					yield return lf;
				child = this.GetRelativeVisibleChildNode(!reverse, child);
				leaf = null;
			}
		}

		#endregion //GetRelativeVisibleLeafNode

		#region GetRelativeRunNode

		public RunLayoutNode GetRelativeRunNode(bool next, RunLayoutNode runNode = null, bool includeHiddenRuns = false)
		{
			LayoutNodeCollection collectionNodes = this.ChildNodes;
			if (collectionNodes == null)
				return null;

			int count = collectionNodes.Count;
			int index;

			#region Compute start index
			
			if (runNode != null)
			{
				// A run inside a hyperlink is searched first among the hyperlink's runs; only when
				// that runs out does the search continue from the hyperlink's position among the
				// paragraph's children.
				HyperlinkLayoutNode parentHyperlinkNode = runNode.ParentLayoutNode as HyperlinkLayoutNode;
				if (parentHyperlinkNode != null)
				{
					RunLayoutNode retVal = parentHyperlinkNode.GetRelativeRunNode(next, runNode, includeHiddenRuns);
					if (retVal != null)
						return retVal;

					index = collectionNodes.IndexOf(parentHyperlinkNode);
				}
				else
					index = collectionNodes.IndexOf(runNode);
			}
			else
			{
				index = next ? 0 : count - 1;
			}

			if( index < 0 || index >= count )
				return null;

			#endregion //Compute start index
            
			int incr   = next ? 1 :       -1;
			int target = next ? count : -1;

			// With a starting run, the search begins one step past it so that run is not returned
			// again.
			if (runNode != null)
				index += incr;

			for ( ; index != target; index += incr)
			{
				LayoutNodeBase node = collectionNodes[index];

				RunLayoutNode currentRun = node as RunLayoutNode;
                
				if (currentRun == null)
				{
					HyperlinkLayoutNode currentHyperlink = node as HyperlinkLayoutNode;
					if (currentHyperlink != null)
						return currentHyperlink.GetRelativeRunNode(next, null, includeHiddenRuns);
				}
				else if ( includeHiddenRuns || currentRun.IsVisible )
					return currentRun;
			}

			return null;
		}

		#endregion // GetRelativeRunNode

		#region GetRangeOfContentAtDocumentOffset

		internal Range GetRangeOfContentAtDocumentOffset(int documentOffset, LayoutManagerBase.RelativeContentPosition relativeContentPosition)
		{
			RichTextDocument doc = this.Document;

			NodeBase node = doc.GetNodeAtDocumentOffset(documentOffset);
			RunNode runNode = node != null ? node.Parent as RunNode : null;
			HyperlinkNode linkNode = runNode != null ? runNode.Parent as HyperlinkNode : null;

			// An offset inside a hyperlink selects the whole hyperlink span instead of a word.
			if (linkNode != null)
			{
				DocumentSpan span = linkNode.GetDocumentSpan();
				return new Range(doc, span.Start, span.End);
			}

			int lineIndex, contentIndex, backupOffset;

			// get the leaf at this offset
			LeafLayoutNode leafLayoutNode = GetLeafNodeAtDocumentOffset(documentOffset);
			if (!this.GetLineInfoFromDocumentOffsetHelper(documentOffset, leafLayoutNode, false, out lineIndex, out contentIndex, out backupOffset))
			{
				// we have to do a little special-casing here for the text boxes where we create a new paragraph
				// with a single line in it with zero offsets, like at the begenning of a document 
				// so we can be initialized and have overallHeight. If this is the case then
				// return whatever offset we are at and + 1 for the end content index.
				return new Range(doc, documentOffset, Math.Min(documentOffset + 1, this.Root.DocumentNode.AggregateOffsetCount - 1));
			}

			// get the found line in this paragraph
			RichTextLine containingLine = GetLineAtIndex(lineIndex) as RichTextLine;
			if (containingLine == null)
				return new Range(doc, documentOffset, Math.Min(documentOffset + 1, this.Root.DocumentNode.AggregateOffsetCount - 1));

			RichTextLineContent content = containingLine[contentIndex];
			int start = documentOffset - backupOffset;
			// The starting range covers the content item at the offset plus its trailing spaces,
			// then is widened left and right to the edges of the word.
			int end = start + content.ContentOffsetCount + content.TrailingSpaces;

			// we want to select the 'word' that is at this offset
			int firstIndex = contentIndex;

			int last = contentIndex;

			// first check to the left so that we only include content that is in the same parent node
			start -= GetCountToStartOfThisWord(containingLine, ref firstIndex);

			// now check to the right so that we only include content that is in the same parent node
			end += GetCountToEndOfThisWord(containingLine, ref last);

			return new Range(doc, start, end);
		}

		#endregion //GetRangeOfContentAtDocumentOffset

		#region GetVisibleDocumentOffsetFromOffset

		/// <summary>
		/// Offsets inside hidden runs are moved to the next visible run in the travel direction;
		/// other offsets are returned unchanged.
		/// </summary>
		private int GetVisibleDocumentOffsetFromOffset(int documentOffset, bool navigateRight)
		{
			// check to see if the initial offset is contained within a hidden run.
			NodeBase sourceNode = this.Document.GetNodeAtDocumentOffset(documentOffset);
			if (sourceNode == null)
				return documentOffset;

			RunNode sourceRunNode = sourceNode.GetAncestorNode<RunNode>();
			if (sourceRunNode == null || sourceRunNode.SettingsResolved.Hidden != true)
				return documentOffset;

			// get the layout manager for our offsets
			LayoutManagerBase layoutManager = this.LayoutManager;

			// locate the layout node for the source node
			RunLayoutNode layoutNode = null;
			{
				LayoutNodeBase genericNode;

				if (layoutManager != null && 
					layoutManager.NodeMap.TryGetValue(sourceRunNode, out genericNode))
					layoutNode = genericNode as RunLayoutNode;
			}

			if (layoutNode == null)
				return documentOffset;

			RunLayoutNode candidateRunNode = GetRelativeRunNode( navigateRight, layoutNode, false);
			NodeBase probableNode = candidateRunNode != null ? candidateRunNode.DocumentNode : null;

			if (probableNode != null)
			{
				documentOffset = probableNode.GetDocumentOffset();

				if (!navigateRight)
				{
					// if we are travelling backwards through the document add the count for the new node
					// so that we can keep navigating backwards.
					return documentOffset + probableNode.AggregateOffsetCount - 1;
				}

				return documentOffset;
			}

			if (navigateRight)
			{
				// this paragraph has been reduced to post-fix content. 
				// we must add the count for the paragraph so we can navigate forward.
				return _paragraph.GetDocumentOffset() + _paragraph.AggregateOffsetCount - _paragraph.PostfixOffsetCount;
			}

			// this paragraph has been reduced to pre-fix content. We must add the document offset
			// for the paragraph so that we can navigate backwards.
			return _paragraph.GetDocumentOffset();
		}

		#endregion //GetVisibleDocumentOffsetFromOffset

		#region GetSiblingParagraph

		/// <summary>
		/// Finds the previous or next paragraph; a non-paragraph block yields its first or last
		/// paragraph, and at the edge of the parent the helper may search across parents.
		/// </summary>
		internal ParagraphLayoutNode GetSiblingParagraph(bool next, bool crossParents = false, double? preferredXOffset = null)
		{
			LayoutNodeCollection parentCollection = this.ParentLayoutNode.ChildNodes;
			int ourIndex = parentCollection.IndexOf(this);

			if (next)
			{
				if (ourIndex >= parentCollection.Count - 1)
					return this.GetCrossParentSiblingHelper(next, crossParents, preferredXOffset);

				ourIndex++;
			}
			else
			{
				if (ourIndex < 1)
					return this.GetCrossParentSiblingHelper(next, crossParents, preferredXOffset);

				ourIndex--;
			}

			BlockLayoutNode node = parentCollection[ourIndex] as BlockLayoutNode;

			// if the node is a paragraph then return it
			ParagraphLayoutNode paragraphNode = node as ParagraphLayoutNode;
			if (paragraphNode != null)
				return paragraphNode;

			// if no paragraph was found and it's time to look at the parents then
			// pass it off to the helper
			if (crossParents)
				return this.GetCrossParentSiblingHelper(next, crossParents, preferredXOffset);

			// if the node is not a block then stop and return null
			if (node == null)
				return null;

			// if the node is a block we need to grab the first/last paragraph from it
			return next ? node.GetFirstParagraph() : node.GetLastParagraph();
		}

		#endregion //GetSiblingParagraph

        #region GetSiblingParagraphLayoutInfo

        internal FloatingParagraphGroupInfo GetSiblingParagraphLayoutInfo(bool next)
        {
            ParagraphLayoutNode paragraphNode = this.GetSiblingParagraph(next, false, null);

            if (paragraphNode == null)
                return null;

            return paragraphNode._layoutInfo;
        }
        #endregion //GetSiblingParagraphLayoutInfo

		#region InvalidateMinMaxWidth
		/// <summary>
		/// Clears the cached min/max width and, when this paragraph sits in a table cell, may also
		/// invalidate the cell so its table can recompute column widths.
		/// </summary>
		private void InvalidateMinMaxWidth(Extent previousWidth, Extent previousHeight)
		{
			SetFlag(InternalFlags.IsMinMaxWidthValid, false);

			// Also invalidate the parent cell here
			TableCellLayoutNode parentCell = this.ParentLayoutNode as TableCellLayoutNode;
			if (parentCell != null)
			{
				TableExtent? preferredWidth = parentCell.SettingsResolved.PreferredWidth;

				// If the cell doesn't have a prefferedWidth or its width type is Auto
				// we must invalidate the cell's Min/Max calc as well.
				if (preferredWidth == null || preferredWidth.Value.UnitTypeResolved == ExtentUnitType.Auto)
				{
					parentCell.InvalidateMinMaxWidth();
					return;
				}

				bool shouldInvalidate;

				// The table widths are dependent on the cell shrinking to the
				// size of the widest child that it owns to determine its
				// preferred width so we have to invalidate the containing
				// cell when either the width or height changes so that we recalc the
				// widths in the parent table.
				Extent myWidth = this.Width;

				// For a set width, the cell is invalidated only when the paragraph grows past its
				// constraint, shrinks below its previous width, or changes height.
				shouldInvalidate = myWidth > _constraintX || myWidth < previousWidth;

				// also check height
				shouldInvalidate |= previousHeight != this.Height;

				if ( shouldInvalidate )
					parentCell.InvalidateMinMaxWidth();
			}
		}
		#endregion //InvalidateMinMaxWidth

		#region NavigateLeftRightFromDocumentOffset

		internal int NavigateLeftRightFromDocumentOffset(int documentOffset, bool right, RichDocumentRangeContentType navigationType, bool includeListNumbers, bool includeParagraphMarks)
		{
			int documentOffsetToUse = GetVisibleDocumentOffsetFromOffset(documentOffset, right);			

			return this.NavigateLeftRightHelper(false, false, documentOffsetToUse, right, navigationType, includeListNumbers, includeParagraphMarks);
		}

		private int NavigateLeftRightHelper(bool calledFromPreviousNode, bool secondPass, int documentOffset, bool right, RichDocumentRangeContentType navigationType, bool includeListNumbers, bool includeParagraphMarks)
		{
			int backupOffset;

			if (navigationType == RichDocumentRangeContentType.Character)
			{
				int retVal;

				if (right)
					retVal = Math.Min(documentOffset + 1, this.Root.DocumentNode.AggregateOffsetCount - (includeParagraphMarks ? 0 : 1));
				else
					retVal = Math.Max(documentOffset - 1, 0);

				retVal = GetVisibleDocumentOffsetFromOffset(retVal, right);

				if (!includeListNumbers)
				{
					if (this.Document.GetIsDocumentOffsetListNumber(retVal))
					{
						// A list number is skipped forward when moving right, or at the very start
						// of the document, and skipped backward otherwise.
						if (right || retVal <= 1)
						{
							if (!includeParagraphMarks)
								retVal += 1;
						}
						else
							retVal -= 1;
					}
				}

				return retVal;
			}

			int lineIndex, contentIndex;

			// get the leaf node that contains this offset
			LeafLayoutNode leafNode = this.GetLeafNodeAtDocumentOffset(documentOffset);
			if (!this.GetLineInfoFromDocumentOffsetHelper(documentOffset, leafNode, includeParagraphMarks, out lineIndex, out contentIndex, out backupOffset))
			{
				if (!right)
					return Math.Max(documentOffset - 1, 0);

				return Math.Min(documentOffset + 1, this.Root.DocumentNode.AggregateOffsetCount - 1);
			}

			RichTextLine line = GetLineAtIndex(lineIndex) as RichTextLine;
			if (line == null)
			{
				if (!right)
					return Math.Max(documentOffset - 1, 0);

				return Math.Min(documentOffset + 1, this.Root.DocumentNode.AggregateOffsetCount - (includeParagraphMarks ? 0 : 1));
			}

			RichTextLineContent currentContent = line[contentIndex];
			int newOffset = documentOffset + line.GetWordBoundaryOffset(calledFromPreviousNode, contentIndex, backupOffset, right, includeListNumbers, includeParagraphMarks);
			// An unchanged offset means no word boundary was found on the line, so the move
			// continues into the next or previous paragraph, or back one offset.
			if (newOffset == documentOffset)
			{
				if (right)
				{
					if (lineIndex == _lines.Count - 1)
					{
						ParagraphLayoutNode node = GetSiblingParagraph(true, true, null);

						if (node != null)
						{
							NodeBase nodeBase = node.DocumentNode;

							if (nodeBase != null)
							{
								newOffset = nodeBase.GetDocumentOffset();

								if (newOffset == documentOffset && !calledFromPreviousNode)
								{
									if (!includeListNumbers)
										newOffset += nodeBase.PrefixOffsetCount;

									// When the next paragraph starts at the same offset, it is
									// navigated from again, with a flag that stops further
									// recursion across paragraphs.
									newOffset = node.NavigateLeftRightHelper(true, false, newOffset, right, navigationType, true, includeParagraphMarks);
								}
								else if (!includeListNumbers)
								{
									newOffset += nodeBase.PrefixOffsetCount;
								}
							}
						}
					}
				}
				else
					if (lineIndex == 0)
					{
						ParagraphLayoutNode node = GetSiblingParagraph(false, true, null);

						if (node != null)
						{
							NodeBase nodeBase = node.DocumentNode;

							if (nodeBase != null)
							{
								newOffset = nodeBase.GetDocumentOffset() + nodeBase.AggregateOffsetCount;

								if (!includeParagraphMarks)
									newOffset -= nodeBase.PostfixOffsetCount;

								// If the previous paragraph ends right at the current offset, one
								// more step back is taken so the caret moves.
								if (newOffset == documentOffset)
									newOffset--;
							}
						}

					}
					else
						newOffset -= 1;
			}

			int max = this.Root.DocumentNode.AggregateOffsetCount - (includeParagraphMarks ? 0 : 1);

			if (newOffset == documentOffset && !secondPass)
			{
				// On the line's last content, a stuck caret moves past the trailing spaces, or at
				// least one offset.
				if (contentIndex == line.Count - 1)
					newOffset += Math.Max((int)currentContent.TrailingSpaces, 1);
				else
				{
					int addendum = right ? newOffset < max ? 1 : 0 : newOffset > 0 ? -1 : 0;

					if (addendum != 0)
						return this.NavigateLeftRightHelper(calledFromPreviousNode, true, newOffset + addendum, right, navigationType, includeListNumbers, includeParagraphMarks);
				}
			}

			// call the helper to compute the hidden offset counts
			int hiddenOffsetCount = GetHiddenContentOffsetCount(documentOffset, newOffset);
			if (right)
				newOffset += hiddenOffsetCount;
			else
				newOffset -= hiddenOffsetCount;

			// The result is clamped between 0 and the document's last allowed offset.
			return Math.Max(Math.Min(newOffset, max), 0);
		}
		#endregion //NavigateLeftRightFromDocumentOffset

		#region NavigateUpDownFromDocumentOffset

		internal int NavigateUpDownFromDocumentOffset(int documentOffset, bool up, RichDocumentUpDownNavigationType navigationType, double preferredXOffset, bool includeListNumbers, bool includeParagraphMarks, double startOffsetY)
		{
			// A hidden offset is first moved back to visible content.
			documentOffset = GetVisibleDocumentOffsetFromOffset(documentOffset, false);

			if (navigationType == RichDocumentUpDownNavigationType.Paragraph)
			{
				int paraOffset = _paragraph.GetDocumentOffset();
				int offsetCount = _paragraph.AggregateOffsetCount;
				int prefixOffsetCount = _paragraph.PrefixOffsetCount;
				int postfixOffsetCount = _paragraph.PostfixOffsetCount;

				if (up)
				{
					if (prefixOffsetCount > 0)
					{
						// Going up a paragraph with a list number: from the first text offset go
						// to the list number, from deeper inside go to the first text offset.
						if (documentOffset == paraOffset + prefixOffsetCount)
							return paraOffset;

						if (documentOffset > paraOffset + prefixOffsetCount)
							return paraOffset + prefixOffsetCount;
					}

					if (documentOffset > paraOffset)
						return paraOffset;

					ParagraphLayoutNode sibling = GetSiblingParagraph(false, false, null);

					if (sibling != null)
						return sibling.NavigateUpDownFromDocumentOffset(documentOffset, up, navigationType, preferredXOffset, includeListNumbers, includeParagraphMarks, -1);

					return 0;
				}
				else
				{	
					if (prefixOffsetCount > 0)
					{
						if (documentOffset == paraOffset)
							return paraOffset + prefixOffsetCount;
					}

					ParagraphLayoutNode sibling = GetSiblingParagraph(true, false, null);

					if (sibling == null)
						return this.Document.AggregateOffsetCount - 1;

					return sibling._paragraph.GetDocumentOffset();
				}
			}

			int iLine = -1;

			RichTextLine line = null;

			// get the leaf node that contains this offset
			LeafLayoutNode leafNode = this.GetLeafNodeAtDocumentOffset(documentOffset);

			// determine if we need to do a strict test (if the doc offset in question is the
			// very first or last offset) in this paragraph, end of doc...
			bool bVeryFirstInPara = false;
			bool bVeryLastInPara = false;

            TableCellLayoutNode cell = this.ParentCell;

            // If the offset is within the layoutheight of the paragraph we should use
            // it when determine the cursor's relative position in the paragraph rather
            // that relying on the parent.
            if (startOffsetY >= 0)
			{
				// startOffsetY is changed into paragraph-relative space before the line is looked
				// up.
				startOffsetY -= this.ContentOverallOffsetY.LogicalPixels;

                // Outside a table cell, a y below all lines selects the last line.
                if (cell == null && startOffsetY > _lines.Height.LogicalPixels)
				{
					line = _lines.Count > 0 ? _lines[_lines.Count - 1] : null;
				}
                else
                 line = _lines.GetLineContainingOffsetY(new Extent(startOffsetY, ExtentUnitType.Logical));

				if( line != null )
				{
					iLine = GetIndexOfLine(line);				

					if (line.Count > 0 )
					{
                        bool hasNextSibling = true;

                        if (cell != null)
                        {
                            hasNextSibling = this.GetSiblingBlock( true, false ) != null;

                            if (!hasNextSibling)
                                hasNextSibling = iLine < _lines.Count - 1;
                        }

                        if (!hasNextSibling)
                        {
                            // Without a following block or line, first/last is decided by the
                            // preferred x against the line's left edge and right end.
                            bVeryFirstInPara = preferredXOffset <= this.ContentOverallOffsetX.LogicalPixels + line[0].RelativeOffsetX.LogicalPixels;
                            bVeryLastInPara = preferredXOffset > this.ContentOverallOffsetX.LogicalPixels + (includeParagraphMarks ? line.WidthIncludingParagraphMark : line.Width).LogicalPixels;
                        }
                        else
                        {
                            int startDocOffset = this.GetDocOffsetToStartOfLine(iLine);
                            int endDocOffset = startDocOffset + line.GetDocumentOffsetCount(false, includeParagraphMarks);

                            bVeryFirstInPara = startDocOffset >= documentOffset;
                            bVeryLastInPara = endDocOffset <= documentOffset;

                            if (includeParagraphMarks)
                            {
                                if (bVeryFirstInPara)
                                {
                                    if (!up)
                                        return NavigateToPreferredOffsetInLine(iLine, up, preferredXOffset, includeParagraphMarks, true, true);
                                }
                                else if (bVeryLastInPara)
                                {
                                    if (up)
                                        return startDocOffset;
                                }
                            }
                        }
					}
				}
			}

			if (line == null)
			{
				int startContentIndex, endContentIndex;

				if(!this.GetLineInfoFromDocumentOffsetHelper(documentOffset, leafNode, includeParagraphMarks, out iLine, out endContentIndex, out startContentIndex))
				{
					// this leaf node must have been completely hidden (visibility!) so use the first or last line depending on the navigation direction
					iLine = up ? 0 : _lines.Count - 1;
				}
				else
				{
					line = GetLineAtIndex(iLine) as RichTextLine;

					if (line == null)
						return documentOffset;
				}

				int listNumberCount = 0;

				if (this.ListNumberGroup != null)
					listNumberCount = this.ListNumberGroup._contentItems.Count;

				// now calculate the first/last properties
				bVeryFirstInPara = includeParagraphMarks && startContentIndex == 0 && endContentIndex <= listNumberCount;
				// Marks the end of the paragraph only when the content at endContentIndex is the
				// line's final new-line or paragraph mark.
				bVeryLastInPara = includeParagraphMarks && startContentIndex == 1 && endContentIndex == line.Count - 1 && line[endContentIndex].IsNewLineOrParagraphMark;
			}

			if (up)
			{
				// see if we are at the top of the paragraph and need more info
				if (iLine == 0)
					return NavigateToSiblingParagraph(documentOffset, up, preferredXOffset + 1, includeParagraphMarks, bVeryFirstInPara, bVeryLastInPara);

				// move up one line and then navigate to the preferred XOffset 
				iLine--;
			}
			else
			{
				// see if we are at the bottom of the paragraph and need more info
				if (iLine >= _lines.Count - 1)
					return NavigateToSiblingParagraph(documentOffset, up, preferredXOffset + 1, includeParagraphMarks, bVeryFirstInPara, bVeryLastInPara);

				// move down one line and then navigate to the preferred XOffset 
				iLine++;
			}

			int newOffset = NavigateToPreferredOffsetInLine(iLine, up, preferredXOffset + 1, includeParagraphMarks, bVeryFirstInPara, bVeryLastInPara);

			// If the target line gives back the same offset, one more line is tried in the same
			// direction so the caret still moves.
			if (newOffset == documentOffset)
			{
				// Check to see if we should roll another line over
				int shouldReposition;
				if( up )
					shouldReposition = iLine > 0 ? -1 : 0;
				else
					shouldReposition = iLine < this.LineCount - 1 ? 1 : 0;

				if (shouldReposition != 0)
					newOffset = this.NavigateToPreferredOffsetInLine(iLine + shouldReposition, up, preferredXOffset + 1, includeParagraphMarks, bVeryFirstInPara, bVeryLastInPara);
			}

			return newOffset;
		}
		#endregion //NavigateUpDownFromDocumentOffset

		#region OnCaretEnter/OnCaretLeave

		internal void OnCaretEnter()
		{
			this.OnCaretEnterLeaveHelper(true);
		}

		internal void OnCaretLeave()
		{
			this.OnCaretEnterLeaveHelper(false);
		}

		#endregion //OnCaretEnter/OnCaretLeave

		#region OnLeavesAddedAndRemoved
		internal void OnLeavesAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{
			LeavesAddedAndRemovedHelper helper = new LeavesAddedAndRemovedHelper(this, addedNodes, removedNodes);

			helper.Process();

			this.InvalidateMinMaxWidth(helper._previousWidth, helper._previousHeight);
		}
		#endregion //OnLeavesAddedAndRemoved

		#region ProcessTextChange
		internal bool ProcessTextChange(ref object processStatusInfo, TextLayoutNode.TextChangeInfo textChangeInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{
			TextChangeHelper helper = processStatusInfo as TextChangeHelper;
			if (helper == null)
			{
				helper = new TextChangeHelper(this, textChangeInfo);
                // The helper is stored in processStatusInfo so a time-limited call can resume on
                // the next call instead of starting over.
                processStatusInfo = helper;
			}

			bool retVal = helper.Process( timeKeeper );

			// Widths are invalidated only when processing returns true.
			if (retVal)
				this.InvalidateMinMaxWidth(helper._previousWidth, helper._previousHeight);

			return retVal;
		}

		#endregion //ProcessTextChange

		#region RefreshWidth

		internal void RefreshWidth(bool force = false)
		{
			// Inside a table cell the width is left alone unless forced.
			if (!force && this.ParentCell != null)
				return;

			Extent newWidth = new Extent();

			RichTextMargin? marginExtents;

			foreach (RichTextLine line in _lines)
			{
				line.VerifyLineWidth();
				Extent width = line._width;
				if (width > newWidth)
					newWidth = width;
			}
			// A zero width is raised to one logical pixel so an empty paragraph still has some
			// width.
			if (newWidth.LogicalPixels == 0)
				newWidth = new Extent(1, ExtentUnitType.Logical);

			marginExtents = CalculateMarginAndBorderExtents();
			if (marginExtents != null)
			{
				newWidth += marginExtents.Value.Left;
				newWidth += marginExtents.Value.Right;
			}
			this.SetWidth(newWidth);
		}

		#endregion //RefreshWidth

        #region VerifyIsLastEmptyParagraphTrailingTableInCell

        internal void VerifyIsLastEmptyParagraphTrailingTableInCell(bool refreshHeightIfNecessary)
        {
            bool newValue = this.IsContentCollapsed;

            bool tempNewValue = false;

            // Flags a paragraph with fewer than two offsets in a cell, just after a table and with
            // nothing after it.
            if (_paragraph.AggregateOffsetCount < 2 &&
                this.ParentCell != null &&
                this.GetSiblingBlock(false, false) is TableLayoutNode &&
                this.GetSiblingBlock(true, false) == null)
                tempNewValue = true;

            this.SetFlag(InternalFlags.IsLastEmptyParagraphTrailingTableInCell, tempNewValue);

            // The height is invalidated only when the collapsed state changed.
            if (refreshHeightIfNecessary && newValue != this.IsContentCollapsed)
                this.InvalidateAggregatedHeight();
        }

        #endregion //VerifyIsLastEmptyParagraphTrailingTableInCell
        
        #region VerifyMarkContent
        
		internal void VerifyMarkContent()
		{
			if ( _paragraphMarkGroup == null )
				return;

			int count = _paragraphMarkGroup._contentItems.Count;
			// More than one mark item is not expected, so the list is cleared and rebuilt with a
			// single item.
			if (count > 1)
			{
				_paragraphMarkGroup._contentItems.Clear();
				count = 0;
			}

			string mark;

			TableCellLayoutNode cellNode = this.ParentLayoutNode as TableCellLayoutNode;

            // The last paragraph in a table cell shows a different mark than other paragraphs.
            if (cellNode != null && cellNode.ChildNodes.IndexOf(this) == cellNode.ChildNodes.Count - 1)
				mark = ((char)164).ToString(); // this is word's insertTableMark character
			else
				mark = ((char)182).ToString();

			if (count == 0)
			{
				// The mark item is added with the font's paragraph-mark width and an offset count
				// of 1.
				_paragraphMarkGroup._contentItems.Add(new RichTextGroupContentItem(mark, _paragraphMarkGroup._font.WidthOfParagraphMark, 0, 1));
			}
			else
				_paragraphMarkGroup._contentItems.Array[0]._content = mark;				
		}
        
		#endregion //VerifyMarkContent

		#endregion //Public/Interface Methods

		#endregion //Methods
	}
}
