/*
 * Works out where a paragraph's lines can go around floating blocks, and rebuilds or refreshes the
 * paragraph's content groups before its lines are laid out. CacheAvailableAreasForLine first calls
 * VerifyFloatingBlockCacheForLine to load the floats near the line. It then filters the floats
 * that intersect the line, sorts them with FloatingBlockComparer and turns the gaps between them
 * into available areas. RelayoutLinesContext finds where a change begins and ends among the
 * groups, then walks the old lines after that range so a newly laid out line can take over a
 * matching old one. ParagraphLayoutHelper builds groups from scratch out of each run's children.
 * SettingsRefreshHelper keeps its phase between Process calls: ProcessGroups runs until it
 * completes, then the lines are cleared and LayoutLines runs.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Infragistics.Documents.Report.Text;

#endregion // Using directives

namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
	{
		#region LayoutHelperBase private class

		private abstract partial class LayoutHelperBase
		{
			#region FloatingBlockCache protected class

			protected partial class FloatingBlockCache
			{
				#region FloatingBlockComparer private class

				/// <summary>
				/// Orders floats for a left-to-right scan. Blocks with no ILayoutBlock go last. The
				/// rest sort by ascending cached overall X, then wider first, then blocks without a
				/// first block node go last, and finally by the document offset of the first block
				/// node.
				/// </summary>
				private class FloatingBlockComparer : IComparer<FloatingBlockInfoBase>
				{
					#region Instance (static)

					/// <summary>
					/// Shared instance passed to List.Sort; the comparer holds no state.
					/// </summary>
					public static FloatingBlockComparer Instance = new FloatingBlockComparer();

					#endregion // Instance (static)

					#region Constructor (instance)

					public FloatingBlockComparer()
					{
					} 

					#endregion // Constructor (instance)

					public int Compare(FloatingBlockInfoBase x, FloatingBlockInfoBase y)
					{
						// Catches the same instance, and also both arguments being null.
						if (x == y)
							return 0;

						// A null info is treated like an info without a block, so it sorts after
						// any info that has one.
						ILayoutBlock xBlock = x != null ? x.Block : null;
						ILayoutBlock yBlock = y != null ? y.Block : null;

						// Example: x has no block and y has one, so this returns 1 and x is placed
						// after y.
						if (null == xBlock)
						{
							if (null != yBlock)
								return 1;

							return 0;
						}
						else if (null == yBlock)
							return -1;

						// The primary key is the left edge, so the gap loop in
						// CacheAvailableAreasForLine meets the floats from left to right.
						Extent xOffsetX = x.CachedOverallOffsetX;
						Extent yOffsetX = y.CachedOverallOffsetX;
						if (xOffsetX != yOffsetX)
							return xOffsetX.CompareTo(yOffsetX);

						Extent xWidth = x.Width;
						Extent yWidth = y.Width;
						// The operands are reversed so the wider float comes first. With widths
						// 100 and 50 at the same X, the 100 float sorts first. It sets xStart to
						// its right edge, and the narrower float cannot then pull xStart back.
						if (xWidth != yWidth)
							return yWidth.CompareTo(xWidth);

						BlockLayoutNode xNode = xBlock.FirstBlockNode;
						BlockLayoutNode yNode = yBlock.FirstBlockNode;
						if (null == xNode)
						{
							if (null != yNode)
								return 1;

							return 0;
						}
						else if (null == yNode)
							return -1;

						// The last tie-break puts the float that comes earlier in the document
						// first, so equal floats keep a stable order.
						int xNodeOffsetX = xNode.DocumentNode.GetDocumentOffset();
						int yNodeOffsetX = yNode.DocumentNode.GetDocumentOffset();
						return xNodeOffsetX.CompareTo(yNodeOffsetX);
					}
				}

				#endregion // FloatingBlockComparer private class

				#region CacheAvailableAreasForLine

				/// <summary>
				/// Fills _lineAreas with the horizontal stretches of the line, relative to the
				/// paragraph, that no wrap-beside float covers. If a None or NotBeside float
				/// crosses the line, it leaves the areas empty and sets _nextAvailableOffsetY to
				/// where the line could move instead.
				/// </summary>
				[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Simple methods.")]
				private void CacheAvailableAreasForLine(RichTextLine line, Extent lineHeight)
				{
					// Ties the cached areas to this line and resets the area index, since the
					// areas of the previous line no longer apply.
					this._previousLine = line;
					this._previousAreaIndex = -1;

					double lineListOffsetY = this._lineListOffsetY;

					// Line top relative to the paragraph, in logical pixels. For example, a list
					// offset of 20 plus a relative offset of 35 gives 55.
					double lineOffsetY = lineListOffsetY + line.RelativeOffsetY.LogicalPixels;
					double neededHeight = lineHeight.LogicalPixels;

					// Must run before _floatingBlocks is read, because it reloads that list when
					// the line falls outside the cached vertical window.
					this.VerifyFloatingBlockCacheForLine(lineOffsetY, neededHeight);

					this._lineAreas.ClearNoRelease();

					// initialize to false
					bool hasTightWrapIntersections = false;

					// Stays null unless a blocking float is found below.
					this._nextAvailableOffsetY = null;

					int floatingBlockCount = this._floatingBlocks.Count;
					// Lowest bottom edge, in overall coordinates, among the floats that block text
					// beside them.
					double maxBottom = 0;

					this._lineIntersectingBlocks.Clear();

					double widthConstraint = this._widthConstraint;
					// Taking the larger width means a line wider than the constraint still gets a
					// trailing area across its whole width.
					double areaWidth = Math.Max(widthConstraint, line.Width.LogicalPixels);

					if (floatingBlockCount > 0)
					{
						// The line rectangle is in overall coordinates so it can be tested
						// directly against each float's OverallRect.
						Rect lineRect = new Rect(this._overallOffsetX,
							this._overallOffsetY + lineOffsetY,
							areaWidth,
							neededHeight);

						for (int i = 0; i < floatingBlockCount; i++)
						{
							FloatingBlockInfoBase floatingBlock = this._floatingBlocks[i];

							// Floats without an overall rectangle never match the test below and
							// are skipped.
							Rect? blockRect = floatingBlock.OverallRect;

							// Ignore floating block infos that match a condition that the old plane logic
							// would have ignored but they may still be in the common list
							if (blockRect.HasValue && CoreUtilities.IntersectsWith(blockRect.Value, lineRect))
							{
								// Special-case logic for a FloatingParagraphGroupInfo that is a drop cap
								// since they are added to the common floating block info cache
								FloatingParagraphGroupInfo fpgInfo = floatingBlock as FloatingParagraphGroupInfo;
								if (fpgInfo != null &&
									fpgInfo.IsDropCap &&
									fpgInfo.Paragraphs.Count > 0)
								{
									// A drop cap's first paragraph node decides whether it
									// applies: a drop cap at or before this paragraph's document
									// offset still shapes the line.
									NodeBase dropCapNode = fpgInfo.Paragraphs[0].DocumentNode;

									// ignore any drop caps that belong to other paragraphs
									if (dropCapNode == null ||
										dropCapNode.GetDocumentOffset() > this._ownerDocOffset)
										continue;
								}

								// Around, Auto, Through and Tight let text sit beside the float,
								// so those floats are collected for the gap calculation. None and
								// NotBeside forbid text beside, so the line must move below them.
								switch (floatingBlock.Wrap)
								{
									case TextFrameWrap.Around:
									case TextFrameWrap.Auto:
									case TextFrameWrap.Through:
									case TextFrameWrap.Tight:
										this._lineIntersectingBlocks.Add(floatingBlock);
										continue;

									case TextFrameWrap.None:
									case TextFrameWrap.NotBeside:
										// The loop keeps going after a blocking float, so
										// maxBottom ends up as the lowest bottom among all of
										// them.
										hasTightWrapIntersections = true;
										maxBottom = Math.Max(maxBottom, blockRect.Value.Bottom);
										continue;

									default:
										continue;
								}
							}
						}
					}

					// Example: a blocking float's bottom at 300 with the paragraph at overall Y
					// 200 gives _nextAvailableOffsetY 100, relative to the paragraph. Both lists
					// are emptied so no area is offered at this Y.
					if (hasTightWrapIntersections)
					{
						this._nextAvailableOffsetY = new Extent(maxBottom - this._overallOffsetY);
						this._lineAreas.ClearNoRelease();
						this._lineIntersectingBlocks.Clear();
						return;
					}
					else if (this._lineIntersectingBlocks.Count == 0)
					{
						// With no intersecting float there is a single area starting at 0 that is
						// ten times the width constraint, so the floats impose no limit narrower
						// than the line.
						this._lineAreas.Add(new AvailableLineContentArea(new Extent(), new Extent(this._widthConstraint * 10)));
						return;
					}

					// The comparer puts the floats in left-to-right order, which the gap loop
					// depends on; a single float needs no sort.
					if (this._lineIntersectingBlocks.Count > 1)
						this._lineIntersectingBlocks.Sort(FloatingBlockComparer.Instance);

					// xStart is the paragraph-relative left edge of the next free gap. It only
					// moves right.
					double previousXEnd = 0;
					double xStart = 0;

					for (int i = 0, count = this._lineIntersectingBlocks.Count; i < count; i++)
					{
						FloatingBlockInfoBase floatingBlock = this._lineIntersectingBlocks[i];

						// Converts the float's overall X to paragraph-relative coordinates,
						// matching the areas.
						double currentXStart = floatingBlock.OverallOffsetX.LogicalPixels - this._overallOffsetX;
						double currentXEnd = currentXStart + floatingBlock.Width.LogicalPixels;

						// A gap is recorded only when it is wider than 4 logical pixels. With
						// xStart 0, a float at 3 adds nothing; a float at 50 adds the area from 0
						// with width 50.
						if (xStart < currentXStart && currentXStart - xStart > 4)
						{
							this._lineAreas.Add(new AvailableLineContentArea(new Extent(xStart), new Extent(currentXStart - xStart)));
						}

						// update out vars 
						previousXEnd = currentXEnd;

						// A float nested inside an earlier one cannot move xStart back. For
						// example, A spans 10–200 and B spans 50–100: xStart stays 200 after B.
						if (previousXEnd > xStart)
							xStart = previousXEnd;
					}

					// Trailing area to the right of the last float, with the same 4-pixel minimum.
					// For example, areaWidth 600 with xStart 200 gives an area at 200 of width
					// 400.
					if (areaWidth > xStart && areaWidth - xStart > 4)
					{
						this._lineAreas.Add(new AvailableLineContentArea(new Extent(xStart), new Extent(areaWidth - xStart)));
					}
				}

				#endregion // CacheAvailableAreasForLine

				#region VerifyFloatingBlockCacheForLine

				/// <summary>
				/// Keeps _floatingBlocks as the floats in a vertical window that starts at a line's
				/// Y. Because the window is at least DefaultFloatingBlockCacheHeight tall,
				/// following lines usually reuse it without a new query.
				/// </summary>
				private void VerifyFloatingBlockCacheForLine(double lineOffsetY, double lineHeight)
				{
					// Reloads when there is no list yet, when the line starts above the window, or
					// when the line's bottom passes the window's bottom. For example, with a
					// window at 100, a line at 90 triggers a reload.
					if (this._floatingBlocks == null ||
						lineOffsetY < this._floatingBlockCacheOffsetY ||
						lineOffsetY + lineHeight > this._floatingBlockCacheOffsetY + this._floatingBlockCacheHeight)
					{
						this._floatingBlockCacheOffsetY = lineOffsetY;
						// Math.Max makes sure a line taller than the default height still fits
						// inside the new window.
						this._floatingBlockCacheHeight = Math.Max(ParagraphLayoutNode.LayoutHelperBase.FloatingBlockCache.DefaultFloatingBlockCacheHeight, lineHeight);

						// The query rectangle covers the width constraint and the new window, in
						// overall coordinates.
						Rect overallRect = new Rect(this._overallOffsetX,
							this._overallOffsetY + this._floatingBlockCacheOffsetY,
							this._widthConstraint,
							this._floatingBlockCacheHeight);

						if (this._floatingBlocks == null)
						{
							this._floatingBlocks = new List<FloatingBlockInfoBase>(
									this._owner._layoutManager.GetFloatingBlockInfosInViewPort(overallRect, null));
						}
						else
						{
							// An existing list is refilled in place rather than replaced.
							this._floatingBlocks.Clear();
							this._floatingBlocks.AddRange(
									this._owner._layoutManager.GetFloatingBlockInfosInViewPort(overallRect, null));
						}

						// The paragraph node's OverlapsFloatingContent flag is only ever set to
						// true here, when the window holds at least one float.
						if (this._floatingBlocks.Count > 0)
							this._owner._pnode.OverlapsFloatingContent = true;
					}
				}

				#endregion // VerifyFloatingBlockCacheForLine
			} 

			#endregion // FloatingBlockCache protected class

			#region RelayoutLinesContext private class

			/// <summary>
			/// State for incremental relayout. It records which group and item the change starts
			/// and ends in, and finds the first old line beyond the change that newly built lines
			/// can match and reuse.
			/// </summary>
			private class RelayoutLinesContext
			{
				#region Member Variables

				private LayoutHelperBase _owner;
				/// <summary>
				/// Once true, the item indexes of later reuse candidates are no longer shifted by
				/// the added-minus-removed delta.
				/// </summary>
				private bool _isPastLineChangeDeltaAdjustments;
				internal int _lineIndex;
				internal int _lineContentIndex;
				/// <summary>
				/// Group, group index and item index of the first changed item, after they are
				/// moved into the group that actually holds it.
				/// </summary>
				internal RichTextContentGroupBase _changeStartGroup;
				internal int _changeStartGroupIndex;
				internal int _changeStartGroupContentIndex;
				/// <summary>
				/// Group holding the end of the change; null when the change runs past the last
				/// group, which leaves no reuse candidate.
				/// </summary>
				internal RichTextContentGroupBase _changeEndGroup;
				internal int _changeEndGroupIndex;
				internal int _changeEndGroupContentIndex;
				internal int _numberOfItemsAdded;
				internal int _numberOfItemsRemoved;
				internal int _firstChangeIndexOffset;
				internal int _changedItemsCount;
				/// <summary>
				/// Index in the paragraph's lines of the current candidate; it advances as
				/// IsNewLineIdenticalToOldLine skips lines.
				/// </summary>
				internal int _lineReuseCandidateIndex;
				internal int _lineReuseCandidatesSkipped;
				internal RichTextLine _lineReuseCandidate;
				/// <summary>
				/// Set when a new line matches the candidate; that old line is then reused.
				/// </summary>
				internal RichTextLine _lineToReuse;

				#endregion // Member Variables

				#region Constructor

				internal RelayoutLinesContext(LayoutHelperBase owner, int lineIndex, int lineContentIndex,
					RichTextContentGroupBase changeStartGroup, int changeStartGroupContentIndex,
					int numberOfItemsAdded, int numberOfItemsRemoved,
					int firstChangeIndexOffset, int changedItemsCount)
				{
					this._owner = owner;
					this._lineIndex = lineIndex;
					this._lineContentIndex = lineContentIndex;
					this._changeStartGroup = changeStartGroup;
					this._changeStartGroupContentIndex = changeStartGroupContentIndex;
					this._numberOfItemsAdded = numberOfItemsAdded;
					this._numberOfItemsRemoved = numberOfItemsRemoved;
					this._firstChangeIndexOffset = firstChangeIndexOffset;
					this._changedItemsCount = changedItemsCount;

					ParagraphLayoutNode pnode = this._owner._pnode;

					// With no start group, the change is taken to begin at the first group.
					if (null == this._changeStartGroup)
					{
						if (pnode._groups.Count > 0)
						{
							this._changeStartGroup = pnode._groups.Array[0];
							this._changeStartGroupIndex = 0;
						}
						else
						{
							// there are no groups so there is nothing to reuse
							this._changeStartGroupIndex = -1;
							// Both indexes are -1 and there is no candidate, so
							// IsNewLineIdenticalToOldLine will return false.
							this._changeEndGroupIndex = -1;
							return;
						}
					}
					else
						this._changeStartGroupIndex = pnode.GetIndexOfGroup(this._changeStartGroup);

					// Adds the first change offset to the index inside the start group.
					this._changeStartGroupContentIndex = this._firstChangeIndexOffset + changeStartGroupContentIndex;

					// move the start of the change into the group that contains it
					while (this._changeStartGroupContentIndex >= this._changeStartGroup._contentItems.Count)
					{
						// Example: groups of 10 and 8 items with index 12 in group 0 move to group
						// 1 with index 2. Past the last group, the index is clamped to the last
						// item of the current group, which ends the loop.
						this._changeStartGroupIndex++;

						if (this._changeStartGroupIndex < pnode._groups.Count)
						{
							this._changeStartGroupContentIndex -= this._changeStartGroup._contentItems.Count;
							this._changeStartGroup = pnode._groups.Array[this._changeStartGroupIndex];
						}
						else
							this._changeStartGroupContentIndex = this._changeStartGroup._contentItems.Count - 1;
					}

					// Every changed, added and removed item counts toward the span of the change.
					int totalChangedItems = this._changedItemsCount + this._numberOfItemsAdded + this._numberOfItemsRemoved;

					this._changeEndGroup = this._changeStartGroup;
					this._changeEndGroupIndex = this._changeStartGroupIndex;
					// Example: start index 5, 2 changed, 3 added and 1 removed give a total of 6,
					// so the end index is 5+6+1+1 = 13.
					this._changeEndGroupContentIndex = this._changeStartGroupContentIndex + totalChangedItems + 1 +
						Math.Min(numberOfItemsAdded, numberOfItemsRemoved);

					// find the group that contains the end of the change
					while (true)
					{
						// Walks forward, subtracting each group's item count, until the end index
						// falls inside a group.
						int endGroupItemCount = this._changeEndGroup._contentItems.Count;

						if (this._changeEndGroupContentIndex < endGroupItemCount)
							break;

						if (this._changeEndGroupIndex >= pnode._groups.Count - 1)
						{
							// the change extends past the last group
							this._changeEndGroup = null;
							break;
						}

						this._changeEndGroupContentIndex -= endGroupItemCount;
						this._changeEndGroupIndex++;
						this._changeEndGroup = pnode._groups.Array[this._changeEndGroupIndex];
					}

					if (null == this._changeEndGroup)
						return;

					int lineCount = pnode.LineCount;
					// The search starts at the end group's first line; -1, when that group has no
					// first line, skips the search.
					int endGroupLineIndex = null != this._changeEndGroup._firstLine
						? pnode._lines.IndexOf(this._changeEndGroup._firstLine)
						: -1;

					if (endGroupLineIndex >= 0 && endGroupLineIndex < lineCount)
					{
						// the first line that starts after the end group is the candidate for reuse
						for (int i = endGroupLineIndex; null == this._lineReuseCandidate && i < lineCount; i++)
						{
							RichTextLine line = pnode.GetLineAtIndex(i) as RichTextLine;

							// Lines with no items are passed over. A line qualifies when its first
							// item's group comes after the end group, so it starts wholly beyond
							// the change.
							if (line._contentItems.Count > 0)
							{
								RichTextLineContentData firstItem = line._contentItems.Array[0];

								if (null != firstItem._group)
								{
									int groupIndex = pnode.GetIndexOfGroup(firstItem._group);

									if (groupIndex > this._changeEndGroupIndex)
									{
										// The first line that qualifies becomes the candidate and
										// ends the search.
										this.InitializeReuseCandidate(line, i);
										return;
									}
								}
							}
						}
					}
				}

				#endregion // Constructor

				#region IsNewLineIdenticalToOldLine

				/// <summary>
				/// Checks a newly laid out line against the reuse candidate. It first advances past
				/// old lines that start before the new line, then requires the same item count and
				/// the same first item. On a match it records _lineToReuse and points groups back
				/// at that line.
				/// </summary>
				internal bool IsNewLineIdenticalToOldLine(RichTextLine newLine)
				{
					if (null == this._lineReuseCandidate)
						return false;

					int itemCount = newLine._contentItems.Count;
					if (itemCount == 0)
						return false;

					ParagraphLayoutNode pnode = this._owner._pnode;

					RichTextLineContentData newFirstItem = newLine._contentItems.Array[0];
					RichTextLineContentData oldFirstItem = this._lineReuseCandidate._contentItems.Array[0];
					bool isCandidateBehind;

					// skip over any candidate lines that start before the new line
					do
					{
						// Same group: compare item positions. Different groups: compare group
						// indexes. The candidate is behind when the new line starts later.
						if (newFirstItem._group == oldFirstItem._group)
							isCandidateBehind = newFirstItem._contentItemIndexInGroup > oldFirstItem._contentItemIndexInGroup;
						else
							isCandidateBehind = pnode.GetIndexOfGroup(newFirstItem._group) > pnode.GetIndexOfGroup(oldFirstItem._group);

						if (isCandidateBehind)
						{
							// Moves to the next old line and counts the skip;
							// InitializeReuseCandidate may shift that line's item indexes.
							this._lineReuseCandidateIndex++;
							this._lineReuseCandidatesSkipped++;

							if (this._lineReuseCandidateIndex < pnode.LineCount)
							{
								this.InitializeReuseCandidate(pnode.GetLineAtIndex(this._lineReuseCandidateIndex) as RichTextLine, this._lineReuseCandidateIndex);

								if (this._lineReuseCandidate._contentItems.Count > 0)
									oldFirstItem = this._lineReuseCandidate._contentItems.Array[0];
							}
							else
							{
								// Out of old lines, so the candidate is cleared and every later
								// call returns false at once.
								this._lineReuseCandidate = null;
								return false;
							}
						}
					}
					while (isCandidateBehind);

					// Only the item count and the first item's group and position are compared;
					// the other items are not checked one by one.
					if (null != this._lineReuseCandidate &&
						itemCount == this._lineReuseCandidate._contentItems.Count &&
						newFirstItem._group == oldFirstItem._group &&
						newFirstItem._contentItemIndexInGroup == oldFirstItem._contentItemIndexInGroup)
					{
						this._lineToReuse = this._lineReuseCandidate;

						itemCount = this._lineReuseCandidate._contentItems.Count;
						TextContentGroup paragraphMarkGroup = pnode.ParagraphMarkGroup;

						// re-establish the first line of each group that starts on the reused line
						for (int i = 0; i < itemCount; i++)
						{
							// Each item at position 0 of its group, except the paragraph mark
							// group or a null group, makes the reused line that group's first
							// line, at that item's slot.
							RichTextContentGroupBase group = this._lineReuseCandidate._contentItems.Array[i]._group;

							if (this._lineReuseCandidate._contentItems.Array[i]._contentItemIndexInGroup == 0 &&
								group != paragraphMarkGroup &&
								group != null)
							{
								group._firstLine = this._lineReuseCandidate;
								group._firstLineContentIndex = i;
							}
						}

						return true;
					}

					return false;
				}

				#endregion // IsNewLineIdenticalToOldLine

				#region InitializeReuseCandidate

				/// <summary>
				/// Records the candidate. While the change stays inside one group, it shifts the
				/// candidate's item indexes in that group by added minus removed, so old indexes
				/// match the new numbering.
				/// </summary>
				private void InitializeReuseCandidate(RichTextLine candidate, int candidateLineIndex)
				{
					this._lineReuseCandidate = candidate;
					this._lineReuseCandidateIndex = candidateLineIndex;

					// No shifting when adjustments are already past, there is no candidate or
					// start group, or the change spans groups (including a null end group).
					if (this._isPastLineChangeDeltaAdjustments ||
						null == this._lineReuseCandidate ||
						null == this._changeStartGroup ||
						this._changeStartGroup != this._changeEndGroup)
						return;

					int delta = this._numberOfItemsAdded - this._numberOfItemsRemoved;

					// A zero delta means the old indexes already line up, so shifting ends for
					// good.
					if (delta == 0)
					{
						this._isPastLineChangeDeltaAdjustments = true;
						return;
					}

					// shift the indexes of the items that belong to the changed group
					for (int i = 0, count = this._lineReuseCandidate._contentItems.Count; i < count; i++)
					{
						// The first item from another group ends shifting for this and every later
						// candidate. Example: 3 added and 1 removed give a delta of 2, so an item
						// at index 7 becomes 9.
						if (this._lineReuseCandidate._contentItems.Array[i]._group != this._changeStartGroup)
						{
							this._isPastLineChangeDeltaAdjustments = true;
							return;
						}

						this._lineReuseCandidate._contentItems.Array[i]._contentItemIndexInGroup += delta;
					}
				}

				#endregion // InitializeReuseCandidate
			}

			#endregion // RelayoutLinesContext private class
		} 

		#endregion // LayoutHelperBase private class

		#region ParagraphLayoutHelper private class

		/// <summary>
		/// Full layout of a paragraph: groups and lines are rebuilt from scratch and then laid out.
		/// </summary>
		private class ParagraphLayoutHelper : LayoutHelperBase
		{
			internal ParagraphLayoutHelper(ParagraphLayoutNode pnode)
				:
				base(pnode)
			{
			} 

			#region CleanupGroups

			/// <summary>
			/// Cleanup the groups after processing all the child nodes.
			/// </summary>
			protected override void CleanupGroups()
			{
				// Trims the group list once all groups have been added.
				this._pnode._groups.TrimExcess();

				this._pnode.VerifyIsLastEmptyParagraphTrailingTableInCell(false);
			}

			#endregion // CleanupGroups

			#region CalculateMinMaxWidth

			/// <summary>
			/// The minimum width is the widest span of items with no break opportunity. The maximum
			/// width is the widest line when breaks happen only at new-line markers. Both get the
			/// larger indent plus half the paragraph mark width added.
			/// </summary>
			internal MinMaxExtent CalculateMinMaxWidth()
			{
				MinMaxExtent mmWidth = new MinMaxExtent();
				Extent minLineWidth = new Extent();
				// The first line starts at the first-line indent, and the list number items add to
				// its maximum.
				Extent maxLineWidth = this._firstLineOffsetX;

				ListNumberContentGroup listnumberGroup = this._pnode.ListNumberGroup;
				if (null != listnumberGroup)
				{
					for (int i = 0, count = listnumberGroup._contentItems.Count; i < count; i++)
					{
						RichTextGroupContentItem item = listnumberGroup._contentItems.Array[i];
						maxLineWidth += RichTextGroupContentItem.CalculateOverallWidth(listnumberGroup._font, 1, item);
					}
				}

				for (int i = 0, count = this._pnode._groups.Count; i < count; i++)
				{
					RichTextContentGroupBase group = this._pnode.GetGroupAtIndex(i);

					for (int j = 0, groupItemCount = group._contentItems.Count; j < groupItemCount; j++)
					{
						RichTextGroupContentItem item = group._contentItems.Array[j];

						// A new-line marker ends a hard line: the maximum is recorded, and the
						// next line starts at the subsequent-line indent.
						if (item.UnderlyngContent == RichTextGroupContentItem.NewLineContentMarker)
						{
							mmWidth._maxValue = Extent.Max(maxLineWidth, mmWidth._maxValue);

							maxLineWidth = this._subsequentLineOffsetX;
							minLineWidth = new Extent();

							continue;
						}

						string text = item.UnderlyngText;
						// Non-text content has null text. It closes the current span, starts a new
						// span of its own width and adds to the line. For example, a 40-wide word
						// then a 30-wide image gives a minimum of at least 40 and a new 30-wide
						// span.
						if (null == text)
						{
							mmWidth._minValue = Extent.Max(minLineWidth, mmWidth._minValue);

							minLineWidth = item._width;
							maxLineWidth += item._width;

							continue;
						}

						// A tab adds nothing to the unbreakable span and ends it.
						bool isTab = text == "\t";

						if (!isTab)
						{
							minLineWidth += item._width;
						}

						// Trailing spaces allow a break after this item, so the span, including
						// this item, is recorded and restarted. For example, "foo " at 30 then
						// "bar" at 25 records 30 and starts a 25-wide span.
						if (item._trailingSpaces > 0 | isTab)
						{
							mmWidth._minValue = Extent.Max(minLineWidth, mmWidth._minValue);

							minLineWidth = new Extent();
						}

						// The line total adds each item's overall width from
						// CalculateOverallWidth.
						maxLineWidth += RichTextGroupContentItem.CalculateOverallWidth(group._font, 1, item);
					}
				}

				// Folds in the last open span and the last line.
				mmWidth._minValue = Extent.Max(minLineWidth, mmWidth._minValue);
				mmWidth._maxValue = Extent.Max(maxLineWidth, mmWidth._maxValue);

				// Both widths get the larger indent plus half the paragraph mark width.
				Extent marginsDelta = Extent.Max(this._firstLineOffsetX, this._subsequentLineOffsetX) +
					this._defaultFont.WidthOfParagraphMark / 2d;

				mmWidth._minValue += marginsDelta;
				mmWidth._maxValue += marginsDelta;

				return mmWidth;
			}

			#endregion // CalculateMinMaxWidth

			#region LayoutLines

			/// <summary>
			/// Lays out every line in one call using TimeKeeper.Perpetual instead of the supplied
			/// keeper.
			/// </summary>
			internal override bool LayoutLines(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				bool success = this.LayoutLinesHelper(LayoutNodeBase.TimeKeeper.Perpetual, this._pnode._lines, null);

				if (success)
				{
					// The last line is verified, the width refreshed and processing completed, in
					// that order, only after a successful layout.
					this._pnode.VerifyLastLine(this, true);

					// refresh the width and settings since we may have called RichTextLine.Clear()
					this._pnode.RefreshWidth(false);

					this.ProcessingComplete(false, false);
				}

				return success;
			}

			#endregion // LayoutLines

			#region InitializeGroups

			protected override void InitializeGroups()
			{
				// A full rebuild starts with both groups and lines empty.
				this._pnode._groups.Clear();
				this._pnode._lines.Clear();
			}

			#endregion // InitializeGroups

			#region ProcessVisibleRun

			/// <summary>
			/// Processes a visible <see cref="RunLayoutNode"/>.
			/// </summary>
			/// <param name="timeKeeper">The time keeper to determine if the calculation needs to be suspended.</param>
			/// <param name="runLayoutNode">The visible run to process.</param>
			/// <param name="charSettings">Character settings to use for this run.</param>
			/// <returns>True, we need to re-layout and no time constraints imposed, has completed, otherwise false.</returns>
			protected override bool ProcessVisibleRun(LayoutNodeBase.TimeKeeper timeKeeper,
				RunLayoutNode runLayoutNode, CharacterSettings charSettings)
			{
				// Turns each child of the run into group items, starting from
				// _currentRunChildIndex. Text goes into a TextContentGroup, a break becomes a
				// new-line marker item, and other content gets its own OtherContentGroup.
				runLayoutNode.ClearDirtySettingsFlags();

				// One font is looked up per run and shared by all of the run's children.
				FontSpecification font = this._fontCache.GetFont(this._document, this._metricsProvider, charSettings, 'A');

				LayoutNodeCollection childNodes = runLayoutNode.ChildNodes;
				int childNodeCount = null != childNodes ? childNodes.Count : 0;

				while (this._currentRunChildIndex < childNodeCount)
				{
					LayoutNodeBase node = childNodes[this._currentRunChildIndex];

					// lets see if this is a leaf node
					ContentLayoutNode contentNode = node as ContentLayoutNode;
					BreakLayoutNode breakNode = null != contentNode ? null : node as BreakLayoutNode;

					// The leaf's item count restarts at zero because its items are added again
					// here.
					this._currentLeafNode = node as LeafLayoutNode;
					if (null != this._currentLeafNode)
						this._currentLeafNode._totalContentItems = 0;

					// Children that are neither content nor break nodes only advance the index.
					if (null != contentNode || null != breakNode)
					{

						// get the intrinsic content
						object content = contentNode != null ? contentNode.Content : RichTextGroupContentItem.NewLineContentMarker;

						string text = content as string;
						bool newLine = RichTextGroupContentItem.NewLineContentMarker == content;
						// Text or a new line reuses the current group only if it is a
						// TextContentGroup with the same font and settings whose content index is
						// within MaxContentItemsPerGroup. Other content always gets its own group
						// below.
						bool reuseGroup;

						// lets see if we can re-use the current TextContentGroup
						if (null != text ||
							newLine)
							reuseGroup = this._currentGroup is TextContentGroup &&
							 this._currentGroupContentIndex <= LayoutManagerBase.MaxContentItemsPerGroup &&
							 this._currentGroup.Font == font &&
							 this._currentGroup.CharacterSettings == charSettings;
						else
							reuseGroup = true;

						if (null != text ||
							newLine)
						{
							if (!reuseGroup)
							{
								// create a new TextContentGroup since we can't reuse existing one
								TextContentGroup group = new TextContentGroup();

								group._font = font;
								group._characterSettings = charSettings;

								// The new group gets this run's font and settings before AddGroup
								// takes it.
								this.AddGroup(group);
							}

							if (null != text)
							{
								// The leaf's first item is the next slot of the current group,
								// where AnalyzeText appends.
								this._currentLeafNode._firstGroup = this._currentGroup;
								this._currentLeafNode._firstContentIndexInGroup = this._currentGroupContentIndex + 1;

								// handle text analysis by using a priority queue for each piece of text
								this.AnalyzeText(text);
							}
							else
							{
								// handle new lines
								this.AddGroupContent(new RichTextGroupContentItem(content, new Extent(), 0, 1), true);

								// After the marker is added, the leaf points at the marker's own
								// slot.
								this._lastGroupContentWasNewLine = true;

									this._currentLeafNode._firstGroup = this._currentGroup;
									this._currentLeafNode._firstContentIndexInGroup = this._currentGroupContentIndex;
							}
						}
						else if (null != content)
						{
							// handle non-text content (like images and tables for example)
							Extent height, width;
							// Image nodes give their own size; any other content is measured by
							// the metrics provider.
							ImageLayoutNode imageNode = content as ImageLayoutNode;
							if (null != imageNode)
							{
								height = imageNode.Height;
								width = imageNode.Width;
							}
							else
							{
								Size size = this._metricsProvider.GetOtherContentSize(content);
								height = new Extent(size.Height);
								width = new Extent(size.Width);
							}

							// create a new OtherContentGroup 
							OtherContentGroup group = new OtherContentGroup();

							group._height = height;

							// set our group as the current group so it gets used in AddGroupContent
							// Note: this doesn't add it to our _groups collection
							this._currentGroup = group;

							this._currentGroup._font = font;
							this._currentGroup._characterSettings = charSettings;

							// Font and settings are assigned before AddGroup, matching the text
							// path.
							this.AddGroup(group);

							this._currentLeafNode._firstGroup = this._currentGroup;
							this._currentLeafNode._firstContentIndexInGroup = 0;
							group._firstLeafNode = this._currentLeafNode;

							// The content index is reset so the single item goes to index 0 of the
							// new group.
							this._currentGroupContentIndex = 0;

							this.AddGroupContent(new RichTextGroupContentItem(content, width, 0, 1), true);
						}
					}

					// move to next sibling run
					this._currentRunChildIndex++;
				}

				// Always true, since all children are handled in this call.
				return true;
			}

			#endregion // ProcessVisibleRun
		}

		#endregion // ParagraphLayoutHelper private class

		#region SettingsRefreshHelper private class

		private partial class SettingsRefreshHelper : LayoutHelperBase
		{
			#region Member Variables and Properties

			/// <summary>
			/// Run whose settings are cached. It is cleared at the end of each ProcessVisibleRun,
			/// so the next call re-reads the font and settings.
			/// </summary>
			private RunLayoutNode _currentSettingsRun;
			private FontSpecification _currentRunFont;
			private CharacterSettings _currentRunCharSettings;
			/// <summary>
			/// Dirty state captured before the flags are cleared; Abort sets the flags again from
			/// these.
			/// </summary>
			private bool _werePNodeSettingsDirty;
			private bool _wereCurrentRunSettingsDirty;

			/// <summary>
			/// Set when any group boundary changed; only then does CleanupGroups replace the
			/// paragraph's groups.
			/// </summary>
			private bool _wereAnyGroupsChanged;
			private bool _wasAborted;

			/// <summary>
			/// True while groups are being refreshed; Process sets it false once they are done and
			/// moves on to lines.
			/// </summary>
			private bool _isInPhaseOne;

			/// <summary>
			/// Groups built during the refresh, copied into the paragraph's group list in
			/// CleanupGroups.
			/// </summary>
			private List<RichTextContentGroupBase> _newGroups;
			/// <summary>
			/// Leaves waiting for their next group break, each with its item position in the
			/// pending group.
			/// </summary>
			private List<LeafNodeGroupIndexInfo> _leafNodesBeingProcessed;
			/// <summary>
			/// Leaves whose first group or position changed; they are applied in CleanupGroups.
			/// </summary>
			private List<LeafNodeGroupIndexInfo> _changedLeafNodes;

			/// <summary>
			/// Old group being compared against and the one before it, used to tell where the old
			/// and new groupings differ.
			/// </summary>
			private RichTextContentGroupBase _currentOldGroup;
			private RichTextContentGroupBase _previousOldGroup;
			private LeafLayoutNode _firstLeafNodeInGroup;

			private FontSpecification _previousRunFont;
			private CharacterSettings _previousRunCharSettings;
			/// <summary>
			/// A leaf needing a standalone group forces a break before the next leaf too.
			/// </summary>
			private bool _previousLeafRequiresStandaloneGroup;

			/// <summary>
			/// Items gathered into the pending group so far; compared against
			/// MaxContentItemsPerGroup to decide on splits.
			/// </summary>
			private int _previousContentItemsProcessed;

			private int _previousStartAtGroupIndex;
			private int _previousStartAtGroupContentIndex;
			private int _currentOldGroupIndex;
			private int _currentOldGroupContentCount;
			private int _currentOldGroupContentIndex;

			#endregion //Member Variables and Properties

			#region Constructor

			internal SettingsRefreshHelper(ParagraphLayoutNode pnode)
				: base(pnode)
			{
				this._werePNodeSettingsDirty = this._pnode.AreSettingsDirty;
				this._isInPhaseOne = true;

				this._pnode.ClearDirtySettingsFlags();
			} 

			#endregion //Constructor

			#region CleanupGroups

			/// <summary>
			/// Cleanup the groups after processing all the child nodes.
			/// </summary>
			protected override void CleanupGroups()
			{
				// After an abort nothing is committed and the old groups stay as they were.
				if (this._wasAborted)
					return;

				// A break with no leaf flushes the last pending group.
				this.ProcessGroupBreak(null, 0);

				if (this._wereAnyGroupsChanged)
				{
					this._pnode._groups.ClearNoRelease();
					this._pnode._groups.InsertRange(0, this._newGroups);
					this._pnode._groups.TrimExcess();
					int groupCount = this._pnode._groups.Count;

					// Group positions change with the new list, so every cached index is
					// rewritten.
					for (int i = 0; i < groupCount; i++)
						this._pnode._groups.Array[i]._cachedIndexInGroupsList = i;

					int changedCount = this._changedLeafNodes.Count;
					if (changedCount > 0)
					{
						for (int i = 0; i < changedCount; i++)
						{
							LeafNodeGroupIndexInfo info = this._changedLeafNodes[i];
							info._node._firstGroup = info._firstGroup;
							info._node._firstContentIndexInGroup = info._firstContentIndexInGroup;
						}
					}
				}
			} 

			#endregion // CleanupGroups

			#region InitializeGroups

			protected override void InitializeGroups()
			{
				// -1 means no old group has been examined yet; the first leaf starts at group 0.
				this._currentOldGroupIndex = -1;

				this._newGroups = new List<RichTextContentGroupBase>(this._pnode._groups.Count);

				this._leafNodesBeingProcessed = new List<LeafNodeGroupIndexInfo>(20);
				// The changed-leaf list gets a capacity of at least 50, or twice the child count;
				// 40 children give 80.
				this._changedLeafNodes =
						new List<LeafNodeGroupIndexInfo>(
						Math.Max(this._pnode.ChildNodes != null ? this._pnode.ChildNodes.Count * 2 : 1, 50));
			}

			#endregion // InitializeGroups

			#region ProcessVisibleRun

			/// <summary>
			/// Walks the run's leaf children and decides where group breaks fall: font or settings
			/// changes, standalone leaves and the per-group item limit. It calls ProcessGroupBreak
			/// at each break and tracks item counts so long leaves are split.
			/// </summary>
			protected override bool ProcessVisibleRun(
				LayoutNodeBase.TimeKeeper timeKeeper,
				RunLayoutNode runLayoutNode,
				CharacterSettings charSettings)
			{
				if (this._wasAborted)
					return true;

				bool newRun = false;

				// Settings are read once per run; newRun is set when the font or character
				// settings differ from the previous run's.
				if (this._currentSettingsRun != runLayoutNode)
				{
					this._currentSettingsRun = runLayoutNode;
					this._currentRunFont = this._fontCache.GetFont(this._document, this._metricsProvider, charSettings, 'A');
					this._currentRunCharSettings = charSettings;
					if (this._previousRunFont != null && this._previousRunFont != this._currentRunFont)
						newRun = true;

					if (this._previousRunCharSettings != null && this._previousRunCharSettings != this._currentRunCharSettings)
						newRun = true;

					// The run's dirty flag is remembered before clearing so Abort can restore it.
					this._wereCurrentRunSettingsDirty = this._currentSettingsRun.AreSettingsDirty;
					this._currentSettingsRun.ClearDirtySettingsFlags();
				}

				LayoutNodeCollection childNodes = runLayoutNode.ChildNodes;
				int childNodeCount = null != childNodes ? childNodes.Count : 0;

				while (this._currentRunChildIndex < childNodeCount)
				{
					LayoutNodeBase node = childNodes[this._currentRunChildIndex];

					LeafLayoutNode leafNode = node as LeafLayoutNode;

					// we only process leaf nodes
					if (null == leafNode)
					{
						this._currentRunChildIndex++;
						continue;
					}

					// A standalone leaf forces a break both before it and before the leaf that
					// follows it.
					bool startNewGroup = this._previousLeafRequiresStandaloneGroup ||
						leafNode.RequiresStandaloneGroup;

					this._previousLeafRequiresStandaloneGroup = leafNode.RequiresStandaloneGroup;

					if (null == this._firstLeafNodeInGroup)
					{
						this._firstLeafNodeInGroup = leafNode;
					}

					// The first leaf starts at old group 0 and breaks when the run's font or
					// settings differ from that group's. With no groups, it aborts.
					if (this._currentOldGroupIndex < 0)
					{
						this._currentOldGroupIndex = 0;

						if (this._currentOldGroupIndex >= this._pnode._groups.Count)
						{
							Utilities.LogDebuggerError("ran out of groups while refreshing a run, aborting");
							this.Abort();
							return true;
						}

						this._currentOldGroup = this._pnode._groups.Array[this._currentOldGroupIndex];
						this._currentOldGroupContentCount = this._currentOldGroup._contentItems.Count;
						this._currentOldGroupContentIndex = 0;

						startNewGroup = this._currentRunFont != this._currentOldGroup._font ||
								this._currentRunCharSettings != this._currentOldGroup._characterSettings;

						this._previousContentItemsProcessed = 0;
						this._previousStartAtGroupIndex = 0;
						this._previousStartAtGroupContentIndex = 0;
					}
					else if (newRun)
					{
						// A later leaf in a run with new settings gets a break, and the new
						// settings become the previous ones.
						this.ProcessGroupBreak(leafNode, leafNode._totalContentItems);
						this._previousRunFont = this._currentRunFont;
						this._previousRunCharSettings = this._currentRunCharSettings;
					}

					bool hadToSplit = false;
					int remainingContentItems = 0;
					int contentItemsProcessed = leafNode._totalContentItems;

					// The check that requires splitting nodes up into a group below the
					// MaxContentItemsPerGroup limit is done early in the logic.
					// Basically we need to split it since the PopupateLogicalRun method can't
					// accomodate more than a 1000 items. This occured during refresh logic
					// when processing a LeafNode from the PreviousGroup first before the check below.
					// Later on when processing the main Group the _numberOfProcessedChars was being calculated
					// before the check and was > 1000.
					if (this._previousContentItemsProcessed + contentItemsProcessed >= LayoutManagerBase.MaxContentItemsPerGroup)
					{
						// we need to split this node up into a group below the MaxContentItemsPerGroup limit.
						// Basically we need to split it since the PopupateLogicalRun method can't
						// accommodate more than a 1000 items.

						// Save off the last non-split value since we need to return it after processing the split
						int cachedContenItemsProcessed = contentItemsProcessed;
						// Example with a limit of 1000: 900 items pending and a 250-item leaf give
						// 150 items processed here and 100 remaining.
						contentItemsProcessed = Math.Max(this._previousContentItemsProcessed + contentItemsProcessed - LayoutManagerBase.MaxContentItemsPerGroup, 0);
						remainingContentItems = cachedContenItemsProcessed - contentItemsProcessed;

						// A split leaf is recorded at the pending count from before the split.
						this._leafNodesBeingProcessed.Add(new LeafNodeGroupIndexInfo(leafNode, this._previousContentItemsProcessed));
						hadToSplit = true;
						// Update the _previousContentItemsProcessed variable (like we do below)
						// so that we don't append to a previous Group
						this._previousContentItemsProcessed = LayoutManagerBase.MaxContentItemsPerGroup;
						startNewGroup = true;

						// The current old group and settings become the previous ones if none were
						// set, so the break compares against something.
						if (null == this._previousOldGroup)
						{
							this._previousOldGroup = this._currentOldGroup;
							this._previousRunFont = this._currentRunFont;
							this._previousRunCharSettings = this._currentRunCharSettings;
						}
					}

					// A single break covers either reason: a forced new group or a new run.
					if (startNewGroup | newRun)
					{
						this.ProcessGroupBreak(leafNode, contentItemsProcessed);
					}

					if (!hadToSplit)
					{
						// Leaves that are not split are recorded here with their start position.
						this._leafNodesBeingProcessed.Add(new LeafNodeGroupIndexInfo(leafNode, this._previousContentItemsProcessed));
					}

					int firstSplitContentItemsProcessed = remainingContentItems;

					// Each pass moves the current run and group into the previous fields. While
					// items remain and the count is still at or above the limit, it emits another
					// break and starts another chunk. Otherwise it adds the count to the pending
					// total and stops.
					do
					{
						this._previousRunFont = this._currentRunFont;
						this._previousRunCharSettings = this._currentRunCharSettings;
						this._previousOldGroup = this._currentOldGroup;

						if (remainingContentItems > 0 && contentItemsProcessed >= LayoutManagerBase.MaxContentItemsPerGroup)
						{
							this._previousContentItemsProcessed = firstSplitContentItemsProcessed;
							contentItemsProcessed -= firstSplitContentItemsProcessed;
							this.ProcessGroupBreak(leafNode, contentItemsProcessed);

							this._previousOldGroup = this._currentOldGroup;

							// Handle a node that requires > 1000 Content Items to render.
							int value = Math.Min(this._currentOldGroupContentCount,
											Math.Min(leafNode._totalContentItems - remainingContentItems, LayoutManagerBase.MaxContentItemsPerGroup));

							// The next chunk is capped by the old group's size, the leaf's items
							// left, and the per-group limit.
							this._previousContentItemsProcessed = value;
							remainingContentItems += value;

							firstSplitContentItemsProcessed = value;
						}
						else
						{
							// Normal case: the leaf's items join the pending group and the loop
							// ends.
							this._previousContentItemsProcessed += contentItemsProcessed;
							contentItemsProcessed = 0;
						}
					}
					while (remainingContentItems > 0 && contentItemsProcessed >= LayoutManagerBase.MaxContentItemsPerGroup);

					// move to next sibling run
					this._currentRunChildIndex++;
				}

				// clear cached run
				this._currentSettingsRun = null;

				// Always true; an abort also returns true, so the caller keeps going with a no-op
				// helper.
				return true;
			}

			#endregion // ProcessVisibleRun

			#region Abort

			/// <summary>
			/// Runs only once. It marks the paragraph and the current run dirty again if they were
			/// dirty before, so their settings get refreshed later. It also drops the new groups,
			/// which turns later ProcessVisibleRun and CleanupGroups calls into no-ops.
			/// </summary>
			internal void Abort()
			{
				if (this._wasAborted)
					return;

				this._wasAborted = true;

				if (this._werePNodeSettingsDirty)
					this._pnode.DirtySettings();

				if (null != this._currentSettingsRun && this._wereCurrentRunSettingsDirty)
					this._currentSettingsRun.DirtySettings();

				// let go of these and let the GC pick them up
				this._newGroups = null;
			} 

			#endregion // Abort

			#region Process

			/// <summary>
			/// Processes the content and lines of the paragraph.
			/// </summary>
			/// <param name="timeKeeper">The time keeper to determine if the calculation needs to be suspended.</param>
			/// <returns>True if the paragraph has been processed, false if the paragraph needs more processing later.</returns>
			internal bool Process(LayoutNodeBase.TimeKeeper timeKeeper)
			{
				// Phase one may stop early and return false; the phase is kept so the next call
				// resumes it. Lines are cleared once, right after the groups are done, and later
				// calls go straight to LayoutLines.
				if (this._isInPhaseOne)
				{
					if (!this.ProcessGroups(timeKeeper))
						return false;

					this._isInPhaseOne = false;

					this._pnode._lines.Clear();
				}

				bool success = this.LayoutLines(timeKeeper);

				if (success)
				{
					// The last line is verified, the width refreshed and processing completed only
					// after the lines succeed, as in ParagraphLayoutHelper.LayoutLines.
					this._pnode.VerifyLastLine(this, true);

					// refresh the width and settings since we may have called RichTextLine.Clear()
					this._pnode.RefreshWidth(false);

					this.ProcessingComplete(false, false);
				}

				return success;
			}

			#endregion // Process
		}

		#endregion // SettingsRefreshHelper private class
	}
}
