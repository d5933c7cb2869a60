using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Shapes;
using Infragistics.Win.FormattedLinesTextEngine;

namespace Infragistics.Documents.RichText
{
	internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor,
		IRunLayoutNodeContainer
	{
        private ParagraphNode _paragraph;
        private ParagraphLineCollection _lines;
        private FloatingParagraphGroupInfo _layoutInfo;
        private TextContentGroup _paragraphMarkGroup;
		private ListNumberContentGroup _listNumberGroup;

		private ElasticArray<RichTextContentGroupBase> _groups;

		private InternalFlags _flags;

		private MinMaxExtent _minMaxWidth;

		private Extent _constraintX;
		private Extent? _constraintY;

		internal ParagraphLayoutNode(LayoutNodeBase parent, ParagraphNode paragraph)
			: base(parent)
		{
			_lines = new ParagraphLineCollection();

			if (paragraph.IsSealed == false)
				PropertyChangeListenerList.ManageListenerHelper(ref _paragraph, paragraph, this, false);
			else
				_paragraph = paragraph;
		}

		internal override bool AggregatesChildNodeHeight { get { return false; } }

		public override System.Windows.Rect? BorderRect
		{
			get
			{
				LayoutManagerBase lm = this.LayoutManager;
				if (lm == null)
					return null;

				CharacterSettings characterSettings = this.RunSettingsResolved;

				// We need to get the font spacing between the last
				// word in the paragraph and the paragraph mark and we
				// also need to get the offset values for the paragraph
				// border.
				FontSpecification font = FontSpecificationCache.Instance.GetFont(lm.Document,
					lm.MetricsProvider, characterSettings, 'A');

				double x = this.OverallOffsetX.LogicalPixels;
				double y = this.OverallOffsetY.LogicalPixels;
                
				double height = this.Height.LogicalPixels;

                // The mark-width half is removed so the border stops midway into the paragraph
                // mark; Max with the constraint keeps the border at least as wide as the space
                // given to the paragraph, and Math.Max(0, ...) keeps a narrow result from going
                // negative.
                double width = Math.Max(0, 
                    Extent.RoundToIntegralDevicePixel(Extent.Max(this.Width, _constraintX).LogicalPixels -
				                                      (font != null ? font.WidthOfParagraphMark : default(Extent)).LogicalPixels / 2d));

                Rect? borderRect = CalculateRectInsideMargins(x, y, height, width);
                if (false == borderRect.HasValue)
                    return null;

                Rect value = borderRect.Value;

                if (this.GetFlag(InternalFlags.MergesBordersWithNextSibling))
                {
                    // When merging with the next sibling, the bottom edge is pushed down to the
                    // true paragraph bottom plus half a device pixel so the two borders meet
                    // without a gap.
                    double rounding = y + height - value.Bottom;
                    value.Height += rounding + Extent.HalfLogicalToDevicePixelFactor;
                }
                if (this.GetFlag(InternalFlags.MergesBordersWithPreviousSibling))
                {
                    // When merging with the previous sibling, the top moves up by half a device
                    // pixel and the height grows by what was lost to rounding plus a full pixel,
                    // so the shared edge overlaps the sibling's extended bottom.
                    double rounding = value.Top - y;
                    value.Y = y - Extent.HalfLogicalToDevicePixelFactor;
                    value.Height += rounding + Extent.LogicalToDevicePixelFactor;
                }

                return value;
			}
		}

		public override Extent ConstraintX { get { return this._constraintX; } }

		internal override Extent? ConstraintY { get { return this._constraintY; } }

		internal override NodeBase DocumentNode { get { return this._paragraph; } }

		public override FloatingBlockInfoBase FloatingBlockInfo { get { return this._layoutInfo; } }

		public override bool HasChildBlocks { get { return false; } }

		internal override Extent Height
		{
			get
			{
				if (this.IsContentCollapsed)
					return default(Extent);

                RichTextMargin? margins = CalculateMarginAndBorderExtents();
				// If there aren't margins, assume 0 margins
				Extent heightToUse = margins != null
					? margins.Value.Top + margins.Value.Bottom
					: new Extent(0, ExtentUnitType.Unset);
				
				heightToUse = this._lines.Height + heightToUse;

                if (null != _paragraph)
				{
					ParagraphSettings settings = _paragraph.SettingsResolved;
				}

                if (this._constraintY.HasValue && this._constraintY.Value < heightToUse)
                    return Extent.RoundToIntegralDevicePixelExtent(this._constraintY.Value, null);

                return Extent.RoundToIntegralDevicePixelExtent(heightToUse, null);
			}
		}

		internal override Extent HeightToAggregate
		{
			get
			{
				if (this.IsContentCollapsed)
					return default(Extent);

				// If we're in a table cell, we should return the full height
				// since we won't inherit our merged margins from the rows
				// siblings.
                return this.ParentCell != null 
                    ? this.Height 
                    : base.HeightToAggregate;
			}
		}

		public override bool IsContentCollapsed
		{
			get
			{
				return this.GetFlag(InternalFlags.IsLastEmptyParagraphTrailingTableInCell) &&
					!this.GetFlag(InternalFlags.HasCaret);
			}
		}

		public override bool IsDropCap
		{
			get
			{
				TextFrameSettings frame = this.FrameSettings;
				if (frame != null)
				{
				    if (null != this.ParentCell)
				        return false;

				    return Utilities.GetResolvedValue(frame.DropCap, TextFrameDropCap.None) != TextFrameDropCap.None;
				}

				return false;
			}
		}

		public override int LineCount { get { return this._lines.Count; } }

		internal override LayoutNodeType NodeType { get { return LayoutNodeType.Paragraph; } }

		public override LayoutPlane Plane
		{
			get
			{
				if (null != this._layoutInfo)
					return LayoutPlane.Foreground;

				TableCellLayoutNode cell = this.ParentCell;
				if (null != cell)
					return cell.Plane;
				
				return LayoutPlane.Middle;
			}
		}

		internal override bool ProcessesLayout { get { return true; } }

		public override Shading? Shading
		{
			get
			{
                ParagraphSettings settings = this.SettingsResolved;
                return settings != null ? settings.Shading : null;
			}
		}

		public override System.Windows.Rect? ShadingRect
		{
			get
			{
				Rect? borderRect = this.BorderRect;
				if (borderRect == null)
					return null;

				// Calculate the width of any borders
				BlockNodeBorders borders = this.Borders;
				double left = 0, top = 0, right = 0, bottom = 0;
                if (null != borders)
                {
                    if (null != borders.Left)
                        left = borders.Left.BorderThickness.LogicalPixels;
                    if (null != borders.Top)
                        top = borders.Top.BorderThickness.LogicalPixels;
                    if (null != borders.Right)
                        right = borders.Right.BorderThickness.LogicalPixels;
                    if (null != borders.Bottom)
                        bottom = borders.Bottom.BorderThickness.LogicalPixels;
                }

				// The shading needs to be inside the border area
				return new Rect(borderRect.Value.Left + left,
					borderRect.Value.Top + top,
					borderRect.Value.Width - (left + right),
					borderRect.Value.Height - (top + bottom));
			}
		}

        internal override void Accept(LayoutNodeVisitor visitor)
		{
			visitor.VisitParagraphLayoutNode(this);
		}

		internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
		{
			return visitor.VisitParagraphLayoutNode(this);
		}

		internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitParagraphLayoutNode(this, argument);
		}

		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			int docOffset = documentOffset - this._paragraph.GetDocumentOffset();

			// Check if the paragraph contains the position in its
			// prefix
			int prefixDocOffsetCount = this._paragraph.PrefixOffsetCount;
			int postfixDocOffsetCount = this._paragraph.PostfixOffsetCount;
			int contentOffsetCount = this._paragraph.AggregateOffsetCount - (prefixDocOffsetCount + postfixDocOffsetCount);

			int line;
			int index;
			// A document offset inside the paragraph's prefix maps to the first non-spacer line;
			// index is -1 when there is no such line.
			if (prefixDocOffsetCount > 0 && docOffset <= prefixDocOffsetCount)
			{
				// If so, adjust the line and run accordingly
				line = this.GetIndexOfFirstNonSpacerLine();
                index = line >= 0 ? 0 : -1;

				// If the list is causing spacing (i.e. it has a positive First Line
				// indentation setting), then we don't want the caret located in the
				// spacing, so we adjust to the first character on the line
				if (docOffset > 0 && this._lines.Count > 0)
				{
					// Offsets past the start of the prefix step over the list number items so the
					// caret lands on the first real character rather than in the number's spacing.
					docOffset--;
					index++;

					// Update the character index as well
					RichTextLine textLine = this._lines[line];
					// Skips every leading ListNumberContentGroup item; index stops at the first
					// other item or at the line's item count.
					for (int i = textLine.Count; index < i; index++)
					{
						if (textLine._contentItems.Array[index]._group is ListNumberContentGroup)
							continue;
						else
							break;
					}
				}
			}
			else if (contentOffsetCount == 0 && docOffset == 0)
			{
				// Special case for an empty paragraph that's collapsed which
				// might not have any lines.  For example, an empty row for
				// an empty cell in a table when the table shows no grid lines
				line = this._lines.Count - 1;
				// The last content item is used, not the line count, so the caret sits before
				// trailing whitespace.
				if (line >= 0)
					// We use the last valid index since there might be whitespace at the end of
					// the line that we don't want the caret to be positioned at
					index = this._lines[line]._contentItems.Count - 1;
				else
					index = -1;
			}
			else
			{
				// Otherwise, we start by subtracting off the length of the prefix
				docOffset -= (this._paragraph.AggregateOffsetCount - postfixDocOffsetCount);

				if (this._lines.Count > 0)
				{
					// The caret should go to the end of the paragraph
					line = this._lines.Count - 1;
					// Offsets past the content go to the last item of the last line; with no lines
					// both values are -1.
					index = this._lines[line].Count - 1;
				}
				else
				{
					line = -1;
					index = -1;
				}
			}
			
			return new CaretLayoutInfo(this, line, index, documentOffset, docOffset, settingsOverride, context);
		}
      
		public override System.Collections.Generic.IEnumerable<ILayoutBlock> GetChildBlocksInViewPort(System.Windows.Rect viewport)
		{
			yield break;
		}

		// We override this since we just always return ourself
		internal override ParagraphLayoutNode GetFirstParagraph()
		{
			return this;
		}

		public override int GetIndexOfLine(IRichTextLine line)
		{
			return this._lines.IndexOf(line as RichTextLine);
		}

		// We override this since we just always return ourself
		internal override ParagraphLayoutNode GetLastParagraph()
		{
			return this;
		}

		public override IRichTextLine GetLineAtIndex(int index)
		{
            return this._lines[index];
		}

		public override IRichTextLine GetLineAtDocumentOffset(int documentOffset)
		{
			LeafLayoutNode leaf = this.GetLeafNodeAtDocumentOffset(documentOffset);
			// An empty leaf lookup at offset 0 still resolves to the first line so an empty
			// paragraph reports a line.
			if (leaf == null && documentOffset == 0 && this._lines.Count > 0)
				return this._lines[0];

			int lineIndex, _unused, __unused;
			if (false == this.GetLineInfoFromDocumentOffsetHelper(documentOffset, leaf, false, out lineIndex, out _unused, out __unused))
				return null;

			// Make sure that the index doesn't overrun the list of lines
			return this.GetLineAtIndex(Math.Min(lineIndex, this._lines.Count - 1));
		}

		public override System.Windows.Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
		{
            if (null == line || this.GetIndexOfLine(line) < 0)
				return null;

			return this.GetLineBoundsHelper(line, includeParagraphMarks);
		}

		internal System.Windows.Rect? GetLineBounds(int lineIndex, bool includeParagraphMarks)
		{
			int count = this._lines.Count;
			if (lineIndex < 0 || lineIndex >= count)
				return null;

            IRichTextLine line = this.GetLineAtIndex(lineIndex);
			return this.GetLineBoundsHelper(line, includeParagraphMarks);
		}

		public override System.Collections.Generic.IEnumerable<IRichTextLine> GetLines(Rect? overallRect = null)
		{
			Rect viewPort = this.GetOverallRectWithOverflow(overallRect);
			for (int i = 0, count = this._lines.Count; i < count; i++)
			{
				RichTextLine line = this._lines[i];

				// Lines are in top-to-bottom order, so the loop stops at the first line starting
				// at or below the viewport and skips lines ending at or above its top.
				Extent lineTop = this.OverallOffsetY + line.RelativeOffsetY;
				if (lineTop.LogicalPixels >= viewPort.Bottom)
					break;

				if ((lineTop + line.ContentHeight).LogicalPixels <= viewPort.Top)
					continue;

				yield return line;
			}
		}

		public override RichTextHitTestResult? HitTest(System.Windows.Point layoutPoint)
		{
			double yOffset = this.OverallOffsetY.LogicalPixels;
			double xOffset = this.OverallOffsetX.LogicalPixels;
			double height = this.Height.LogicalPixels;

			Point canvasPoint = new Point(
				layoutPoint.X - xOffset,
				layoutPoint.Y - yOffset);

			// Check if the HitTest is above or below the paragraph
			if (canvasPoint.Y < 0 || canvasPoint.Y > height)
				return null;

			// Test if the HitTest was on the list number if there is one
			if (null != this.ListNumberGroup && this._lines.Count > 0)
			{
				RichTextLine line = this._lines[0];
				if (line.Count > 0)
				{
					RichTextLineContent content = line[0];
					if (content.Group is ListNumberContentGroup)
					{
						RichTextMargin? margins = this.CalculateMarginAndBorderExtents();

						// Offset into the margins
						Extent x = this.OverallOffsetX + content.RelativeOffsetX;
						Extent y = this.OverallOffsetY + content.RelativeOffsetY;
						if (margins != null)
						{
							x += margins.Value.Left;
							y += margins.Value.Top;
						}

						Rect listNumber = new Rect(x.LogicalPixels, y.LogicalPixels, content.ContentWidth.LogicalPixels, content.Height.LogicalPixels);
						if (listNumber.Contains(layoutPoint))
							return new RichTextHitTestResult(RichTextHitTestResultArea.ParagraphListIndicator, this, this, this);
					}
				}
			}

			// Line offsets are relative to the content origin, not the node origin, so the point
			// is translated accordingly.
			Point linePoint = new Point(
				layoutPoint.X - this.ContentOverallOffsetX.LogicalPixels,
				layoutPoint.Y - this.ContentOverallOffsetY.LogicalPixels);

			// Check if the point is in the content for a line
			RichTextLine line1 = this._lines.GetLineContainingOffsetY(new Extent(linePoint.Y, ExtentUnitType.LogicalPixel));
			if (line1 != null && line1.Count > 0)
			{
				// A y point below the line signifies a hit on the paragraph, not the line
				if ((line1.RelativeOffsetY + line1.ContentHeight).LogicalPixels >= linePoint.Y)
				{
					// Verify that the x coordinate is actually somewhere within the content
					// of a line
					if (line1[0].RelativeOffsetX.LogicalPixels < linePoint.X)
					{
						if (line1.Width.LogicalPixels > linePoint.X)
						{
							int? docOffset = this.GetDocumentOffsetFromLayoutPoint(linePoint, false, true);
							if (docOffset != null)
							{
								RichTextDocument document = this.Document;
								if (null != document)
								{
									// Get the resolved layout node corresponding to the node, and
									// if the node is within a hyperlink, the hyperlink's layout node
									NodeBase node = document.GetNodeAtDocumentOffset((int)docOffset);
									LayoutNodeBase resolvedNode;
									// A node without a layout node falls through to the plain
									// paragraph hit; a hyperlink without a layout node also does.
									if (node != null && this.LayoutManager.NodeMap.TryGetValue(node, out resolvedNode))
									{
										HyperlinkNode hyperlink = node != null ? node.GetAncestorNode<HyperlinkNode>() : null;
										if (hyperlink != null)
										{
											LayoutNodeBase linkedNode;
											if (this.LayoutManager.NodeMap.TryGetValue(hyperlink, out linkedNode))
												return new RichTextHitTestResult(RichTextHitTestResultArea.Hyperlink, this, linkedNode, resolvedNode);
										}
										else
											return new RichTextHitTestResult(RichTextHitTestResultArea.Paragraph, this, this, resolvedNode);
									}
								}
							}
						}
					}
				}
			}

			// Assume the point was somewhere else on the Paragraph
			return new RichTextHitTestResult(RichTextHitTestResultArea.Paragraph, this, this, this);
		}

		protected internal override void OnAddedToTree(LayoutNodeBase afterNode, LayoutNodeBase beforeNode)
		{
			base.OnAddedToTree(afterNode, beforeNode);

			FloatingParagraphGroupInfo.OnParagraphNodeAdded(this);

			this.VerifyContextualLaoutInfo_Impl(afterNode, beforeNode);
		}

		protected override void OnChildrenCleared()
		{
			// Size is captured before clearing so InvalidateMinMaxWidth can compare against the
			// old extent.
			Extent width = this.Width;
			Extent height = this.Height;

			this._groups.Clear();
			this._lines.Clear();

			this.VerifyLastLine(null, true);

            this.VerifyIsLastEmptyParagraphTrailingTableInCell(true);

			this.InvalidateMinMaxWidth(width, height);
		}

		protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{
            LayoutManagerBase lm = this.LayoutManager;
			if (lm == null)
				return;

            List<LayoutNodeBase> addedLeafNodes = null;
            List<LayoutNodeBase> removedLeafNodes = null;

			if (removedNodes != null)
			{
				removedLeafNodes = new List<LayoutNodeBase>();
				GetAllDescendantLeafNodes(removedNodes, removedLeafNodes);
			}

            if (addedNodes != null)
            {
				addedLeafNodes = new List<LayoutNodeBase>();

				CreateAddedSubTree(addedNodes, lm, addedLeafNodes);
			}

			// Leaf bookkeeping is only updated when leaves actually changed, avoiding work for
			// adds of nodes with no leaves.
			if (addedLeafNodes != null && addedLeafNodes.Count > 0 ||
				removedLeafNodes != null && removedLeafNodes.Count > 0)
			{
				// Update the paragraph's leaf nodes to reflect the
				// added and removed leaf nodes.
				this.OnLeavesAddedAndRemoved(addedLeafNodes, removedLeafNodes);
			}

			// Once all the new layout nodes are in place, we can make sure all necessary
			// nodes are marked as loaded
			MarkAddedChildrenLoaded(addedNodes);
		}

		protected override void OnDisposed()
		{
			if (this._paragraph != null)
			{
				NodeCollection ancestorCollection = this._paragraph.ParentCollection;
				int myIndex = ancestorCollection != null
					? ancestorCollection.IndexOf(this._paragraph)
					: -1;

				// Sibling flags are re-verified for the neighbours on both sides before the
				// listener is released, since this paragraph's removal can change their
				// border-merge state.
				this.VerifySiblingFlags(myIndex, false, true, false, null);
				this.VerifySiblingFlags(myIndex, true, true, false, null);

				if (this._paragraph.IsSealed == false)
					PropertyChangeListenerList.ManageListenerHelper(ref this._paragraph, null, this, false);
			}

			if (this._layoutInfo != null)
				this._layoutInfo.OnBlockDisposed(this);
		}
		protected override void OnPreDisposed()
		{
			// Need to take caret out prior to getting disposed since the OnTextInserted 
			// callbacks might not work once it's been disposed. Basically, when an inline is 
			// deleted, the caret update occurs in the notification before the call to insert 
			// in the destination paragraph and that causes problems.
			//
			LayoutManagerBase lm = this.LayoutManager;
			if (lm != null)
				lm.OnParagraphDisposing(this);

			FloatingParagraphGroupInfo.OnParagraphNodeDisposed(this);
		}

		protected override void OnPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnPropertyChanged(sender, property, extraInfo);

			if (property == "ParagraphMarkSettingsResolved")
			{
				// If the paragraph mark settings changed, we need to
				// update its content group
				if (this._paragraphMarkGroup != null)
				{
					LayoutManagerBase lm = this.LayoutManager;
					if (lm != null)
						lm.InvalidateLayout();

					// Skip DirtySettings since that would invalidate
					// the paragraph mark size...essentially causing the
					// paragraph to be resized.
					return;
				}
			}
            else if (property == "SettingsResolved")
            {
                this.VerifyLayoutInfo();
                this.SetFlag(InternalFlags.AreMarginsValid, false);
                this.DirtySettings();
            }
            else if (property == "IndicatorSettingsResolved" ||
                property == "ListItemResolved")
            {
                // The cached list number group is dropped so the ListNumberGroup getter rebuilds
                // it from the new indicator settings; nothing is done when there was none and the
                // paragraph is not a list item.
                if (this._listNumberGroup != null || this._paragraph.IsListItemResolved)
                {
                    this._listNumberGroup = null;
                    this.SetFlag(InternalFlags.AreMarginsValid, false);

                    this.DirtySettings();
                }
            }
            else if (property == "StyleId")
            {
                this.VerifyContextualLayoutInfo();
            }
		}

		internal override bool ProcessLayout(ref Object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{
			ParagraphLayoutHelper layoutInfo = processStatusInfo as ParagraphLayoutHelper;
			if (layoutInfo == null)
			{
				// Only the first call of a layout pass (no helper yet) resets width, stores the
				// constraints and clears lines; later calls resume the same helper after a
				// time-out.
				this.SetWidth(default(Extent));

				this._constraintX = constraintX;
				this._constraintY = constraintY;

				layoutInfo = new ParagraphLayoutHelper(this);
				processStatusInfo = layoutInfo;

				// Empty all the lines. This has to be done before the call
				// to ProcessGroups, as that'll recalc the paragraphs height
				// by calling the Height property of this ParagraphLayoutNode
				this._lines.Clear();

				// If the descendant settings are dirty, the groups have to be
				// rebuilt from the resolved settings
				if (this.AreDescendantSettingsDirty)
				{
					this._groups.Clear();

					this.SetFlag(InternalFlags.AreGroupsValid, false);
				}

				this.ClearDirtySettingsFlags();
			}

			// Groups are rebuilt only when invalid; a false return from ProcessGroups means the
			// time budget ran out and the pass resumes later with the same helper.
			if (this.GetFlag(InternalFlags.AreGroupsValid) == false)
			{
				if (false == layoutInfo.ProcessGroups(timeKeeper))
					return false;

				// Trimmed only after a complete build, since growth stops once all groups exist.
				this._groups.TrimExcess();

				this.SetFlag(InternalFlags.AreGroupsValid, true);
			}

			return layoutInfo.LayoutLines(timeKeeper);
		}

		internal override bool ProcessSettingsChanged(ref Object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY)
		{
			ParagraphLayoutHelper layoutInfo = processStatusInfo as ParagraphLayoutHelper;
			if (layoutInfo == null)
			{
				// Nothing dirty means nothing to redo, so the call reports completion immediately.
				if (this.AreSettingsDirty == false
					&& this.AreDescendantSettingsDirty == false)
					return true;

				layoutInfo = new ParagraphLayoutHelper(this);

				// Empty all the lines. This has to be done before the call
				// to ProcessGroups, as that'll recalc the paragraphs height
				// by calling the Height property of this ParagraphLayoutNode
				this._groups.Clear();
				this._lines.Clear();

				processStatusInfo = layoutInfo;

				// Perpetual time keeping lets groups and lines finish in one call, which is why
				// aborts need no handling.
				layoutInfo.ProcessGroups(TimeKeeper.Perpetual);
				this._groups.TrimExcess();
			}

			bool returnValue = layoutInfo.LayoutLines(TimeKeeper.Perpetual);
			if (returnValue)
				this.InvalidateMinMaxWidth(layoutInfo._previousWidth, layoutInfo._previousHeight);

			return returnValue;
		}

		internal override void ProcessSettingsChangedAborted(Object processStatusInfo)
		{
			// Aborts are ignored since this method is always called with a TimeKeeper.Perpetual
			// as well.
		}

		#region ToString
		public override string ToString()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Paragraph");

			LeafLayoutNode firstLeaf = this.FirstVisibleLeafNode;
			if (null != firstLeaf)
				builder.AppendFormat(": first run='{0}'", firstLeaf.ParentLayoutNode);

			return builder.ToString();
		}
		#endregion ToString

		public LeafLayoutNode FirstVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;
				if (children == null)
					return null;

				for (int i = 0, count = children.Count; i < count; i++)
				{
					ParagraphChildLayoutNodeBase node = children[i] as ParagraphChildLayoutNodeBase;
					if (node != null)
					{
						LeafLayoutNode leaf = node.FirstVisibleLeafNode;
						if (leaf != null)
							return leaf;
					}
				}

				return null;
			}
		}

		internal TextFrameSettings FrameSettings
		{
			get 
			{
				ParagraphSettings settings = this.SettingsResolved;
				return settings != null ? settings.Frame : null;
			}
		}

		internal int GroupCount { get { return this._groups.Count; } }

		internal ParagraphIndentationSettings Indentation
		{
			get
			{
				ParagraphSettings settings = this.SettingsResolved;
				if (settings != null && settings.Indentation != null)
					return settings.Indentation;

				// Paragraph indentation wins; the list level's indentation is used only when the
				// paragraph has none.
				if (this.ListNumberGroup != null && this._listNumberGroup._indentation != null)
					return this._listNumberGroup._indentation;

				return null;
			}
		}

		// Added convenience property
		internal bool IsContextual
		{
			get 
			{
                if (null == _paragraph)
                    return false;

                return _paragraph.IsContextual;
			}
		}

		internal RichTextLine LastLine
		{
			get
			{
				return this._lines.Count > 0
					? this._lines[this._lines.Count - 1]
					: null;
			}
		}

		public LeafLayoutNode LastVisibleLeafNode
		{
			get
			{
				LayoutNodeCollection children = this.ChildNodes;
				if (children == null)
					return null;

				for (int i = children.Count - 1; i >= 0; i--)
				{
					ParagraphChildLayoutNodeBase node = children[i] as ParagraphChildLayoutNodeBase;
					if (node != null && node.IsVisible)
					{
						LeafLayoutNode leaf = node.LastVisibleLeafNode;
						if (leaf != null)
							return leaf;
					}
				}

				return null;
			}
		}

		internal ListNumberContentGroup ListNumberGroup
		{
			get
			{
				// The group is built lazily and cached until list settings change; a missing list
				// item, layout manager or non-string indicator yields null.
				if (_listNumberGroup != null)
				    return _listNumberGroup;

				RichTextListItemInfo listItem = this._paragraph != null
					? this._paragraph.ListItemResolved
					: null;
				if (null == listItem)
					return null;

				LayoutManagerBase lm = this.LayoutManager;
				if (lm == null)
                    return null;

				// cast to string since this is an object to account for pictures and custom list
				// indicators
				string indicator = listItem._indicator as string;
				if (string.IsNullOrEmpty(indicator))
					return null;

				this._listNumberGroup = new ListNumberContentGroup();

				FontSpecification font;

				CharacterSettings runSettings = listItem.IndicatorSettingsResolved;
				if (null == runSettings)
					runSettings = this.RunSettingsResolved;

				// The font is chosen from the indicator's first character, which the IsNullOrEmpty
				// check guarantees exists.
				font = FontSpecificationCache.Instance.GetFont(this.Document, lm.MetricsProvider, runSettings, indicator[0]);
				
                 this._listNumberGroup._font = font;
                 this._listNumberGroup._characterSettings = runSettings;
                this._listNumberGroup._height = font.Height;

				ParagraphListLevelDefinition levelDefinition = listItem._levelDefinition;
                // Defaults are a Tab suffix and Start alignment when the level definition leaves
                // them unset.
                this._listNumberGroup._numberSuffix = levelDefinition.NumberSuffix.HasValue
                    ? levelDefinition.NumberSuffix.Value
                    : NumberSuffix.Tab;

                this._listNumberGroup._numberAlignment = levelDefinition.NumberAlignment.HasValue
                    ? levelDefinition.NumberAlignment.Value
                    : NumberAlignment.Start;

                this._listNumberGroup._indentation = levelDefinition.ParagraphSettings != null
                    ? levelDefinition.ParagraphSettings.Indentation
                    : null;

				// The trailing byte is 1 only for a Space suffix; a Tab suffix instead gets a
				// separate tab item with the width of a space.
				this._listNumberGroup._contentItems.Add(new RichTextGroupContentItem(
					indicator, new Extent(lm.MetricsProvider.GetTextWidth(indicator, font), ExtentUnitType.LogicalPixel), (byte)(this._listNumberGroup._numberSuffix == NumberSuffix.Space ? 1 : 0), 1));
                if (this._listNumberGroup._numberSuffix == NumberSuffix.Tab)
                    this._listNumberGroup._contentItems.Add(new RichTextGroupContentItem(new TabContent(), font.WidthOfSpace, 0, 1));

                // Every item is tagged as part of the list number so line layout and caret code
                // can tell it from paragraph text.
                for (int i = 0; i < this._listNumberGroup._contentItems.Count; i++)
                {
                    this._listNumberGroup._contentItems.Array[i]._isInListNumberGroup = true;
                }

				return this._listNumberGroup;
			}
		}

		internal bool OverlapsFloatingContent
		{
			get { return this.GetFlag(InternalFlags.OverlapsFloatingContent); }
			set { this.SetFlag(InternalFlags.OverlapsFloatingContent, value); }
		}

		internal TextContentGroup ParagraphMarkGroup
		{
			get
			{
				// The group object is created even when there is no layout manager, but null is
				// still returned in that case.
				if (this._paragraphMarkGroup == null)
					this._paragraphMarkGroup = new TextContentGroup();

				LayoutManagerBase lm = this.LayoutManager;
				if (lm == null)
					return null;

				CharacterSettings characterSettings = _paragraph.ParagraphMarkSettingsResolved;

				FontSpecification font = FontSpecificationCache.Instance.GetFont(this.Document, lm.MetricsProvider, characterSettings, '¶');
				// Content items are dropped only when font or settings change, so
				// VerifyMarkContent rebuilds them just then.
				if (this._paragraphMarkGroup._font != font ||
					this._paragraphMarkGroup._characterSettings != characterSettings)
				{
					this._paragraphMarkGroup._font = font;
					this._paragraphMarkGroup._characterSettings = characterSettings;
					this._paragraphMarkGroup._contentItems.Clear();
				}

				this.VerifyMarkContent();

				return this._paragraphMarkGroup;
			}
		}

		internal TableCellLayoutNode ParentCell
		{
			get
			{
				return this.ParentLayoutNode as TableCellLayoutNode;
			}
		}

		internal TableRowLayoutNode ParentRow
		{
			get
			{
				TableCellLayoutNode cell = this.ParentCell;
				return cell != null ? cell.ParentRow : null;
			}
		}

		internal TableLayoutNode ParentTable
		{
			get
			{
				TableRowLayoutNode row = this.ParentRow;
				return row != null ? row.ParentTable : null;
			}
		}

		internal CharacterSettings RunSettingsResolved { get { return this._paragraph.RunSettingsResolved; } }

		internal ParagraphSettings SettingsResolved { get { return this._paragraph.SettingsResolved; } }

		internal ParagraphSpacingSettings Spacing
		{
			get
			{
				ParagraphSettings settings = this.SettingsResolved;
				return settings != null ? settings.Spacing : null;
			}
		}

		// Added helper method
		internal static void CreateAddedSubTree(IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm, List<LayoutNodeBase> addedLeafNodes)
		{
			foreach (LayoutNodeBase addedNode in addedNodes)
			{
				RunLayoutNode runNode = addedNode as RunLayoutNode;
				if (runNode == null)
				{
					HyperlinkLayoutNode hyperlink = addedNode as HyperlinkLayoutNode;
					if (hyperlink == null)
						continue;

					NonAggregatingLayoutNodeCollection childNodes = new NonAggregatingLayoutNodeCollection();
					hyperlink.ChildNodes = childNodes;

					NodeBase hyperlinkDocNode = hyperlink.DocumentNode;

					// A hyperlink with no document children has nothing to create; it is marked
					// loaded only when leaves are not being collected.
					if (hyperlinkDocNode.ChildNodes == null)
					{
						// Mark this as loaded since we'll do it when we
						// load once in the main routine
						if (addedLeafNodes == null)
							hyperlink.IsSubTreeLoaded = true;
						continue;
					}

					// We're going to create two levels deep at a minimum here
					foreach (NodeBase childNode in hyperlinkDocNode.ChildNodes)
					{
						RunLayoutNode childrunNode = LayoutNodeBase.Create(childNode, lm, hyperlink) as RunLayoutNode;
						if (childrunNode != null)
						{
							childNodes.Add(childrunNode);

							CreateAddedSubTreeForRun(lm, addedLeafNodes, childrunNode);

							// Mark the content as loaded
							childrunNode.ClearDirtySettingsFlags();
							childrunNode.IsSubTreeLoaded = true;
						}
					}
				}
				else
				{
					CreateAddedSubTreeForRun(lm, addedLeafNodes, runNode);
				}
			}
		}

		// Added helper method
		internal static void CreateAddedSubTreeForRun(LayoutManagerBase lm, List<LayoutNodeBase> addedLeafNodes, RunLayoutNode run)
		{
			NonAggregatingLayoutNodeCollection childNodes = new NonAggregatingLayoutNodeCollection();
			run.ChildNodes = childNodes;

			NodeBase runDocNode = run.DocumentNode;

			if (runDocNode.ChildNodes == null)
			{
				// Mark this as loaded since we'll do it when we
				// load once in the main routine
				if (addedLeafNodes == null)
					run.IsSubTreeLoaded = true;

				return;
			}

			foreach (NodeBase subNode in runDocNode.ChildNodes)
			{
				LayoutNodeBase childNode = LayoutNodeBase.Create(subNode, lm, run);
				if (childNode != null)
				{
					childNodes.Add(childNode);

					if (addedLeafNodes != null)
						addedLeafNodes.Add(childNode);
				}
			}

			// Mark this as loaded since we'll do it when we
			// load once in the main routine
			if (addedLeafNodes == null)
				run.IsSubTreeLoaded = true;

			run.ClearDirtySettingsFlags();
		}

		public int GetDocumentOffsetCountOfLine(IRichTextLine line, bool includeListNumber, bool includeNewLine)
		{
			// We'll assume we only want the count of the line,
			// but not any special hidden content (i.e. nongenerated
			// hyperlinks or field codes)
			RichTextLine textLine = line as RichTextLine;
			int? startOffset = this.GetDocumentOffsetOfLine(line, includeListNumber);
			// With no start offset for the line, a count of zero is returned.
			if (null == startOffset)
			{
				return 0;
			}

			int count = textLine.GetDocumentOffsetCount(includeListNumber, includeNewLine);

			int endOffset = startOffset.Value + count;

			// Hidden content such as non-generated hyperlinks or field codes inside the line's
			// range is added back so the count covers real document offsets.
			return count + this.GetHiddenContentOffsetCount(startOffset.Value, endOffset);
		}

		internal CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset,
			LayoutNodeBase descendantNode, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			// When the offset falls in hidden content it is moved to a visible one, and the
			// descendant node is looked up again for that new offset.
			int adjustedDocOffset = this.GetVisibleDocumentOffsetFromOffset(documentOffset, true);
			if (adjustedDocOffset != documentOffset)
			{
				// Get the descendent node for this run since the document node might
				// be within a non-generated hyperlink or field code which is being
				// hidden by the adjustment above
				LayoutManagerBase lm = this.LayoutManager;
				if (null != lm)
				{
					NodeBase node = lm.Document.GetNodeAtDocumentOffset(adjustedDocOffset);
					lm.NodeMap.TryGetValue(node, out descendantNode);
				}
			}

			LeafLayoutNode leaf = descendantNode as LeafLayoutNode;
			if (null == leaf)
			{
				// If the passed in node isn't a leaf, we need to locate it since
				// caret offsets are always against leaf nodes
				ParagraphChildLayoutNodeBase node = descendantNode as ParagraphChildLayoutNodeBase;
				if (null == node)
				{
					Utilities.LogDebuggerError("descendent node of ParagraphLayoutNode is not a RunLayoutNode, HyperlinkLayoutNode or LeafLayoutNode in GetCaretLayoutFromDocumentOffset");
					return null;
				}

				leaf = node.FirstLeafNode;
				if (null == leaf)
				{
					// This is a valid scenario - for example, if you have a single paragraph
					// with an entry field at the start, the document offset of 0 occurs within
					// the paragraph AND the paragraph is the ancestor of the entry field
					Utilities.LogDebuggerError("RunLayoutNode or HyperlinkLayoutNode does not have any child leaf nodes in GetCaretLayoutFromDocumentOffset");
					return null;
				}
			}

			int line, character, lineDocOffset;
			if (this.GetLineInfoFromDocumentOffsetHelper(adjustedDocOffset, leaf,
				context == LayoutManagerBase.CaretContext.EndOfSelection, out line, out character, out lineDocOffset) == false)
				return null;
			else
				return new CaretLayoutInfo(this, line, character, adjustedDocOffset, lineDocOffset, settingsOverride, context);
		}

		public Extent GetExtraSpacingAtBottom(IRichTextLine line)
		{
			// Only the last line carries the bottom margin; any other line gets zero.
			if (this.GetIndexOfLine(line) != this._lines.Count - 1)
				return default(Extent);

			RichTextMargin? margins = this.Margins;
			return margins != null ? margins.Value.Bottom : default(Extent);
		}
	}
}
