/*
 * Groups adjacent paragraph layout nodes whose frame settings compare equal into one floating
 * block, keeping them in document order in a list. Static entry points react to paragraph changes
 * by joining a neighbour's group, merging two groups, splitting a group or starting a new one.
 * Each move calls InitializeLayoutInfo so the paragraph points back at its group, and groups are
 * added to the layout manager's cache when created and removed when emptied or merged away. The
 * group presents itself as an ILayoutBlock whose size comes from the frame settings or is
 * aggregated from its paragraphs, and whose position follows the anchor node found after its last
 * paragraph. Frame settings are read lazily from the first paragraph and cached until cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Layout information for paragraph nodes wrapping content.
	/// </summary>
	internal class FloatingParagraphGroupInfo : FloatingBlockInfoBase, ILayoutBlock
	{
		#region Private Members

		/// <summary>
		/// Filled lazily from the first paragraph's resolved settings by FrameSettings;
		/// VerifyParagraphNodeFloatingGroup clears it so it is read again.
		/// </summary>
		private TextFrameSettings _frameSettings;
		/// <summary>
		/// The group's paragraphs in document order: index 0 is the first block, and the last entry
		/// decides the anchor node.
		/// </summary>
		private List<ParagraphLayoutNode>	_paraNodes = new List<ParagraphLayoutNode>();

		#endregion Private Members

		#region Constructor

		private FloatingParagraphGroupInfo(LayoutManagerBase layoutManager)
			: base(layoutManager)
		{
		}

		#endregion Constructor

		#region Private Methods

		/// <summary>
		/// The paragraph goes into the list and the group into the manager cache before the
		/// paragraph is pointed at its new layout info.
		/// </summary>
		private static FloatingParagraphGroupInfo Create(ParagraphLayoutNode paraNode)
		{
			FloatingParagraphGroupInfo info = new FloatingParagraphGroupInfo(paraNode.LayoutManager);
			info.Paragraphs.Add(paraNode);
			info.AddToLayoutManagerCache();
			paraNode.InitializeLayoutInfo(info);

			return info;
		}

		#endregion Private Methods

		#region Internal Members

		internal override BlockLayoutNode AnchorNode
		{
			get
			{
				if (_paraNodes.Count == 0)
					return null;

				// The anchor is the sibling block after the last paragraph, or the table cell
				// holding that block when it is a paragraph or table inside a cell. With no such
				// block, the first paragraph's parent cell is used, which is null outside tables.
				BlockLayoutNode node = _paraNodes[_paraNodes.Count - 1].GetSiblingBlock(true, true);
				if (node != null)
				{
					ParagraphLayoutNode paraNode			= node as ParagraphLayoutNode;
					TableCellLayoutNode	parentCell			= null;

					if (paraNode != null) 
						parentCell = paraNode.ParentCell;
					else
					{
						TableLayoutNode tableNode			= node as TableLayoutNode;
						if (tableNode != null)
							parentCell	= tableNode.ParentCell;
					}

					if (parentCell != null)
						return parentCell;

					return node;
				}

				return _paraNodes[0].ParentCell;
			}
		}

		internal override ILayoutBlock Block
		{
			get { return this; }
		}

		public FloatingBlockInfoBase FloatingBlockInfo
		{
			get { return this; }
		}

		internal static void FloatParagraphNode(ParagraphLayoutNode paraNode, TextFrameSettings frameSettings)
		{
			// First tries the previous paragraph: if its frame settings equal the new ones and it
			// already has a group, the paragraph is slotted into that group by position.
			ParagraphLayoutNode siblingParaNode = paraNode.GetSiblingParagraph(false, false);
			TextFrameSettings siblingFrameSettings = siblingParaNode != null ? siblingParaNode.FrameSettings : null;

			if (siblingFrameSettings != null && RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(frameSettings, siblingFrameSettings))
			{
				FloatingParagraphGroupInfo siblingInfo = paraNode.GetSiblingParagraphLayoutInfo(false);

				if (siblingInfo != null)
				{
					siblingInfo.SlotNewParagraph(paraNode);
					return;
				}
			}

			// Next tries the following paragraph: a matching group there gets this paragraph at
			// its front, since it comes before all of that group's members.
			siblingParaNode = paraNode.GetSiblingParagraph(true, false);
			siblingFrameSettings = siblingParaNode != null ? siblingParaNode.FrameSettings : null;

			if (siblingFrameSettings != null && RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(frameSettings, siblingFrameSettings))
			{
				FloatingParagraphGroupInfo siblingInfo = paraNode.GetSiblingParagraphLayoutInfo(true);

				if (siblingInfo != null)
				{
					siblingInfo.Paragraphs.Insert(0, paraNode);
					paraNode.InitializeLayoutInfo(siblingInfo);
					return;
				}
			}

			// No neighbour group matched, so the paragraph starts a group of its own.
			FloatingParagraphGroupInfo.Create(paraNode);
		}

        internal static void OnParagraphNodeAdded(ParagraphLayoutNode paraNode)
		{
			// Paragraphs inside table cells are not grouped here.
			if (paraNode.ParentCell != null)
				return;

			TextFrameSettings frameSettings = paraNode.FrameSettings;

			if (frameSettings != null)
			{
				FloatParagraphNode(paraNode, frameSettings);
				return;
			}

			// if not then we have to see if we can split a floating group
			FloatingParagraphGroupInfo groupInfo = paraNode.GetSiblingParagraphLayoutInfo(false);
			// A plain paragraph between two members of one group breaks it. For example, in group
			// [A,B], a new X between A and B sees the same group on both sides, so the group is
			// split at B, giving [A] and a new [B].
			if (groupInfo != null)
			{
				FloatingParagraphGroupInfo siblingGroupInfo = paraNode.GetSiblingParagraphLayoutInfo(true);

				if (siblingGroupInfo == groupInfo)
					siblingGroupInfo.SplitAtParagraph(paraNode.GetSiblingParagraph(true, false));
			}
		}

        internal static void OnParagraphNodeDisposed(ParagraphLayoutNode paraNode)
		{
			// A grouped paragraph is removed from its group; the disposal path skips splitting.
			if (paraNode.FloatingBlockInfo is FloatingParagraphGroupInfo)
			{
				UnfloatParagraphNode(paraNode, true);
				return;
			}

			// A removed plain paragraph may have been all that separated two groups. If the
			// paragraphs on either side have equal frame settings, the next group is appended to
			// the previous one.
			FloatingParagraphGroupInfo prevInfo = paraNode.GetSiblingParagraphLayoutInfo(false);
			FloatingParagraphGroupInfo nextInfo = paraNode.GetSiblingParagraphLayoutInfo(true);

			if (prevInfo != null && prevInfo != nextInfo)
			{
				ParagraphLayoutNode sibling = paraNode.GetSiblingParagraph(false, false);
				TextFrameSettings siblingFrameSettings = sibling != null ? sibling.FrameSettings : null;
				sibling = paraNode.GetSiblingParagraph(true, false);
				TextFrameSettings nextSiblingFrameSettings = sibling != null ? sibling.FrameSettings : null;

				if (siblingFrameSettings != null && RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(siblingFrameSettings, nextSiblingFrameSettings))
					prevInfo.AppendFloatingInfo(nextInfo);
			}
		}

		internal static void	UnfloatParagraphNode(ParagraphLayoutNode paraNode)
		{
			UnfloatParagraphNode(paraNode, false);
		}

		private static void		UnfloatParagraphNode(ParagraphLayoutNode paraNode, bool isBeingDisposed)
		{
			FloatingParagraphGroupInfo siblingInfo = paraNode.FloatingBlockInfo as FloatingParagraphGroupInfo;
			if (siblingInfo == null)
				return;

			List<ParagraphLayoutNode> paraNodes = siblingInfo.Paragraphs;
			int index = paraNodes.IndexOf(paraNode);
			// A paragraph not in its group's list is left alone.
			if (index < 0)
				return;

			int count = paraNodes.Count;

			siblingInfo.RemoveParagraph(paraNode);

			// Removing the first or last member leaves the group contiguous, so no split is
			// needed.
			if (index == 0 || index == count - 1)
				return;

			// For a middle member, the node now at the removed index (its former successor) starts
			// a new group, so [A,B,C] minus B gives [A] and [C]. During disposal the split is
			// skipped.
			if (!isBeingDisposed)
			{
				siblingInfo.SplitAtParagraph(siblingInfo.Paragraphs[index]);
				paraNode.InitializeLayoutInfo(null);
			}
		}

		internal static void	VerifyParagraphNodeFloatingGroup(ParagraphLayoutNode paraNode, TextFrameSettings frameSettings)
		{
			FloatingParagraphGroupInfo paraNodeInfo = paraNode.FloatingBlockInfo as FloatingParagraphGroupInfo;
			// Clearing the cache makes the group re-read its frame settings from its first
			// paragraph on next access.
			if (paraNodeInfo != null)
				paraNodeInfo._frameSettings = null;

			ParagraphLayoutNode sibling = paraNode.GetSiblingParagraph(false, false);
			TextFrameSettings siblingFrameSettings = sibling != null ? sibling.FrameSettings : null;
			FloatingParagraphGroupInfo siblingInfo = sibling != null ? sibling.FloatingBlockInfo as FloatingParagraphGroupInfo : null;

			sibling = paraNode.GetSiblingParagraph(true, false);
			TextFrameSettings nextSiblingFrameSettings = sibling != null ? sibling.FrameSettings : null;
			FloatingParagraphGroupInfo nextSiblingInfo = sibling != null ? sibling.FloatingBlockInfo as FloatingParagraphGroupInfo : null;

			// The paragraph's new settings are compared against each neighbour's settings to
			// choose which group, if any, it belongs to.
			bool isFloatingWithPrevPara = RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(frameSettings, siblingFrameSettings);
			bool isFloatingWithNextPara = RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(frameSettings, nextSiblingFrameSettings);

			if (isFloatingWithPrevPara)
			{
				// Already in the previous paragraph's group, so nothing changes; otherwise it
				// moves into that group, placed by document position.
				if (paraNodeInfo == siblingInfo)
					return;

				if (siblingInfo != null)
				{
					if (paraNodeInfo != null)
						paraNodeInfo.RemoveParagraph(paraNode);

					siblingInfo.SlotNewParagraph(paraNode);
					return;
				}
			}
			else if (isFloatingWithNextPara == false)
			{
				// if we were floating and are no longer floating then remove from the group and
				// start a new one
				bool needCreate = paraNodeInfo == null;

				if (paraNodeInfo != null)
				{
					FloatingParagraphGroupInfo resetInfo = null;
					if (paraNodeInfo == siblingInfo)
						resetInfo = siblingInfo;
					else if (paraNodeInfo == nextSiblingInfo)
						resetInfo = nextSiblingInfo;

					if (resetInfo != null)
					{
						UnfloatParagraphNode(paraNode);
						needCreate = true;
					}
				}

				if (needCreate)
					FloatingParagraphGroupInfo.Create(paraNode);

				return;
			}

			// Reached when only the next paragraph matches, or the matching previous paragraph has
			// no group; the paragraph then joins the next group at its front.
			if (isFloatingWithNextPara)
			{
				if (paraNodeInfo == nextSiblingInfo)
					return;

				if (nextSiblingInfo != null)
				{
					if (paraNodeInfo != null)
						paraNodeInfo.RemoveParagraph(paraNode);

					nextSiblingInfo.Paragraphs.Insert(0, paraNode);
					paraNode.InitializeLayoutInfo(nextSiblingInfo);
				}
			}
		}

		#endregion Internal Members

		#region Private Members

		/// <summary>
		/// Moves every paragraph of the other group, in order, to the end of this one and points
		/// each at this group. The emptied group leaves the manager cache, but its own list is not
		/// cleared.
		/// </summary>
		private void	AppendFloatingInfo(FloatingParagraphGroupInfo infoToAppend)
		{
			for (int i = 0, count = infoToAppend._paraNodes.Count; i < count; i++)
			{
				ParagraphLayoutNode node = infoToAppend._paraNodes[i];
				_paraNodes.Add(node);

				node.InitializeLayoutInfo(this);
			}

			infoToAppend.RemoveFromLayoutManagerCache();
		}

		/// <summary>
		/// Sums the paragraph heights, then subtracts the final paragraph's last-line height beyond
		/// its content. For example, heights 20 and 30 with a last line of overall 12 and content
		/// 10 give 48; an empty group gives the default Extent.
		/// </summary>
		private Extent	CalculateAggregatedHeight()
		{
			Extent height = new Extent();

			for (int i = 0, count = _paraNodes.Count; i < count; i++)
			{
				ParagraphLayoutNode paraNode = _paraNodes[i];
				height += paraNode.Height;

				if (i == count - 1)
				{
					RichTextLine line = paraNode.LastLine;

					if (line != null)
						height -= line.OverallHeight - line.ContentHeight;
				}
			}

			return height;
		}

		private void	RemoveParagraph(ParagraphLayoutNode paraNode)
		{
			int index = _paraNodes.IndexOf(paraNode);

			if (index < 0)
				return;

			_paraNodes.RemoveAt(index);

			// The paragraph's layout info is reset only if it still points at this group.
			if (paraNode.FloatingBlockInfo == this)
				paraNode.InitializeLayoutInfo(null);

			// An emptied group is dropped from the layout manager cache.
			if (_paraNodes.Count < 1)
				RemoveFromLayoutManagerCache();
		}

		/// <summary>
		/// Scans members backward and inserts the paragraph after the last one that precedes it in
		/// the parent's child list, or at the front if none does. For example, members at child
		/// indexes 2 and 5 and a new paragraph at 4 put it between them. Nothing is added if the
		/// paragraph has no parent, child list or position.
		/// </summary>
		private void	SlotNewParagraph(ParagraphLayoutNode paraNode)
		{
			// this could be a new one in the middle

			LayoutNodeBase parent = paraNode.ParentLayoutNode;

			if (parent == null)
				return;

			LayoutNodeCollection siblingNodes = parent.ChildNodes;

			if (siblingNodes == null)
				return;

			int currIndex = siblingNodes.IndexOf(paraNode);

			if (currIndex < 0)
				return;

			for (int i = _paraNodes.Count - 1; i >= 0; i--)
			{
				ParagraphLayoutNode refParaNode = _paraNodes[i];

				int index = siblingNodes.IndexOf(refParaNode);

				if (index >= 0 && currIndex > index)
				{
					_paraNodes.Insert(i + 1, paraNode);
					paraNode.InitializeLayoutInfo(this);
					return;
				}
			}

			_paraNodes.Insert(0, paraNode);
			paraNode.InitializeLayoutInfo(this);
		}

		private void	SplitAtParagraph(ParagraphLayoutNode paraNode)
		{
			int index = _paraNodes.IndexOf(paraNode);

			// Index 0 would move the whole group and -1 means not a member; both are ignored.
			if (index < 1 || index >= _paraNodes.Count)
				return;

			FloatingParagraphGroupInfo newGroupInfo = new FloatingParagraphGroupInfo(this.LayoutManager);

			// Moves the split paragraph and everything after it, in order, into the new group,
			// which is then cached.
			while (index < _paraNodes.Count)
			{
				ParagraphLayoutNode node = _paraNodes[index];
				newGroupInfo.Paragraphs.Add(node);
				_paraNodes.RemoveAt(index);
				node.InitializeLayoutInfo(newGroupInfo);
			}

			newGroupInfo.AddToLayoutManagerCache();
		}

		#endregion Private Members

		#region ILayoutBlock Members

		Extent ILayoutBlock.ContentOverallOffsetX
		{
			get 
			{
				BlockLayoutNode node = this.FirstBlockNode;
				// With no paragraphs these fall back to the layout padding constants.
				return node != null ? node.ContentOverallOffsetX : Extent.LayoutPaddingX; 
			}
		}

		Extent ILayoutBlock.ContentOverallOffsetY
		{
			get 
			{
				BlockLayoutNode node = this.FirstBlockNode;
				return node != null ? node.ContentOverallOffsetY : Extent.LayoutPaddingY; 
			}
		}

		BlockLayoutNode ILayoutBlock.FirstBlockNode
		{
			get { return _paraNodes.Count > 0 ? _paraNodes[0] : null; }
		}

		FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
		{
			get { return this; }
		}

		bool ILayoutBlock.HasChildBlocks
		{
			get { return _paraNodes.Count > 0; }
		}

		bool ILayoutBlock.IsContentClipped
		{
			get { return true; }
		}

		/// <summary>
		/// The group exposes no lines of its own: line queries return empty results and
		/// GetLineAtIndex always throws, so line access goes through the member paragraphs.
		/// </summary>
		int ILayoutBlock.LineCount
		{
			get { return 0; }
		}

		ILayoutBlock ILayoutBlock.ParentBlock
		{
			get 
			{
				BlockLayoutNode node = this.FirstBlockNode;

				return node != null ? node.ParentLayoutNode as ILayoutBlock : null; 
			}
		}

		IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort(Rect viewport)
		{
			if (_paraNodes.Count > 0)
			{
				// Stops at the first paragraph that starts right of or below the viewport, which
				// relies on list order matching layout order; paragraphs wholly left of or above
				// it are skipped.
				foreach (ParagraphLayoutNode node in _paraNodes)
				{
					double x = node.OverallOffsetX.LogicalPixels;
					double y = node.OverallOffsetY.LogicalPixels;

					if (x > viewport.Right || y > viewport.Bottom)
						break;

					double height = node.Height.LogicalPixels;
					double width = node.Width.LogicalPixels;

					if (x + width < viewport.Left || y + height < viewport.Top)
						continue;

					yield return node;
				}
			}
		}

		int ILayoutBlock.GetIndexOfLine(IRichTextLine line)
		{
			return -1;
		}

		IRichTextLine ILayoutBlock.GetLineAtDocumentOffset(int documentOffset)
		{
			return null;
		}

		IRichTextLine ILayoutBlock.GetLineAtIndex(int index)
		{
			throw new IndexOutOfRangeException();
		}

		Rect? ILayoutBlock.GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
		{
			return null;
		}

		IEnumerable<IRichTextLine>	ILayoutBlock.GetLines(Rect? overallRect)
		{
			yield break;
		}

		RichTextHitTestResult? ILayoutBlock.HitTest(Point layoutPoint)
		{
			// Returns the first hit among member paragraphs in list order.
			for (int i = 0, count = _paraNodes.Count; i < count; i++)
			{
				ParagraphLayoutNode node = _paraNodes[i];
				RichTextHitTestResult? result = node.HitTest(layoutPoint);

				if (result != null)
					return result.Value;
			}

			return null;
		}

		LayoutPlane ILayoutBlock.Plane
		{
			get { return LayoutPlane.Foreground; }
		}

		BlockRotateTransform ILayoutBlock.RotateTransform
		{
			get { return null; }
		}

		BlockScaleTransform ILayoutBlock.ScaleTransform
		{
			get { return null; }
		}

		Shading? ILayoutBlock.Shading
		{
			get { return null; }
		}

		Rect? ILayoutBlock.ShadingRect
		{
			get { return null; }
		}

		#endregion ILayoutBlock Members

		#region Extent Members

		public override Extent Height
		{
			get 
			{
				// Height follows the frame's rule: Automatic or no extent uses the aggregated
				// height, AtLeast takes the larger of the two, Exact takes the frame value, and
				// any other rule aggregates. For example, AtLeast 40 with paragraphs totalling 48
				// gives 48.
				TextFrameHeight? height = this.FrameSettings is TextFrameSettings ? ((TextFrameSettings)this.FrameSettings).Height : null;

				if (height != null)
				{
					ExtentRule			rule	= height.Value.Rule;
					if (rule == ExtentRule.Automatic)
						return CalculateAggregatedHeight();

					Extent?				extent	= height.Value.Extent;
					if (extent == null)
						return CalculateAggregatedHeight();

					switch (rule)
					{
						case ExtentRule.AtLeast:
						{
							Extent calculated = CalculateAggregatedHeight();
							return calculated > extent.Value ? calculated : extent.Value;
						}
						case ExtentRule.Exact:
							return extent.Value;				
						default:
							break;								
					}
				}

				return CalculateAggregatedHeight();			
			}
		}

		public override Extent	Width
		{
			get 
			{
				// An explicit frame width wins; otherwise the widest paragraph's width is used,
				// and an empty group gives the default Extent.
				Extent? width = this.FrameSettings is TextFrameSettings ? ((TextFrameSettings)this.FrameSettings).Width : null;

				if (width != null)
					return width.Value;

				width = new Extent();

				// otherwise use the actual width of the paragrag
				for (int i = 0, count = _paraNodes.Count; i < count; i++)
				{
					Extent paraWidth = _paraNodes[i].Width;

					if (paraWidth > width.Value)
						width = paraWidth;
				}

				return width.Value;
			}
		}

		#endregion Extent Members

		#region FloatingBlockInfoBase Members

		internal override FrameSettingsBase FrameSettings
		{
			get 
			{
				// Filled only when empty and at least one paragraph exists; a null frame in the
				// resolved settings leaves it null, so it is read again next time.
				if (_frameSettings == null && _paraNodes.Count > 0)
				{
					ParagraphSettings paraSettings = _paraNodes[0].SettingsResolved;
					if (paraSettings != null)
						_frameSettings = paraSettings.Frame;				
				}

				return _frameSettings; 
			}
		}

		internal override bool	IsAnchorNodePending
		{
			get 
			{
				if (this.AnchorNode != null)
					return false;

				// Unlike the base, this checks the group's last paragraph, and an empty group
				// always counts as pending.
				ParagraphLayoutNode paraNode = _paraNodes.Count > 0 ? _paraNodes[_paraNodes.Count - 1] : null;
				if (paraNode == null)
					return true;

				NodeBase node = paraNode.DocumentNode;
				return node.Parent.ChildNodes.IndexOf(node) < node.Parent.ChildNodes.Count - 1;
			}
		}

		internal override LayoutPlane	Plane
		{
			get { return LayoutPlane.Foreground; }
		}

		public override Rect?	OverallRect
		{
			get 
			{
				// The content rect is the offsets plus Width and Height, and padding grows it on
				// both sides. For example, a 100x50 rect at (10,20) with horizontal padding 5 and
				// vertical padding 2 becomes 110x54 at (5,18).
				Rect? baseRect = ((ILayoutBlock)this).ContentRect;

				if (baseRect == null)
					return null;

				TextFrameSettings frameSettings = this.FrameSettings as TextFrameSettings;
				Extent? horizontalPadding = frameSettings != null ? frameSettings.HorizontalPadding : null;
				Extent? verticalPadding = frameSettings != null ? frameSettings.VerticalPadding : null;

				if (horizontalPadding == null && verticalPadding == null)
					return baseRect;

				double hPadding = horizontalPadding != null ? horizontalPadding.Value.LogicalPixels : 0;
				double vPadding = verticalPadding != null ? verticalPadding.Value.LogicalPixels : 0;

				// add in the padding to the width/height to get the overall rect
				return new Rect(baseRect.Value.X - hPadding, baseRect.Value.Y - vPadding, baseRect.Value.Width + (2 * hPadding), baseRect.Value.Height + (2 * vPadding));
			}
		}

		public override TextFrameWrap	Wrap
		{
			get 
			{
				// Frames with Inline vertical alignment are not treated as being wrapped
				// since they don't float.
				TextFrameSettings frameSettings = this.FrameSettings as TextFrameSettings;
				TextFrameVerticalAlignment? verticalAlignment = frameSettings != null ? frameSettings.VerticalAlignment : null;
				if (verticalAlignment != null && verticalAlignment.Value == TextFrameVerticalAlignment.Inline)
					return TextFrameWrap.None;

				// With no wrap setting, the group wraps Around.
				TextFrameWrap? wrap = frameSettings != null ? frameSettings.Wrap : null;
				return wrap != null ? wrap.Value : TextFrameWrap.Around;
			}
		}

		protected override Extent	CalculateYOffset()
		{
			TextFrameSettings frameSettings = this.FrameSettings as TextFrameSettings;
			if (frameSettings != null)
			{
				// Drop-cap frames take the anchor's Y offset directly; all other cases defer to
				// the base calculation.
				if (frameSettings.DropCap != null && frameSettings.DropCap.Value != DropCapStyle.None)
				{
					BlockLayoutNode node = this.AnchorNode;
					if (node != null)
						return node.OverallOffsetY;
				}
			}

			return base.CalculateYOffset();
		}

		internal override Extent	GetBlockOverallOffsetY(BlockLayoutNode block)
		{
			ParagraphLayoutNode paraNode = block as ParagraphLayoutNode;
			int paraNodeIndex = paraNode != null ? _paraNodes.IndexOf(paraNode) : -1;

			// A member's Y is the group offset plus the heights of the members before it, so a
			// third member below heights 20 and 30 sits 50 lower. Non-paragraphs and non-members
			// get index -1 and so the plain group offset.
			Extent	yOffset = this.OverallOffsetY;

			for(int i = 0; i < paraNodeIndex; i++)
				yOffset += _paraNodes[i].Height;

			return yOffset;
		}

		internal override void	OnBlockDisposed(BlockLayoutNode node)
		{
			ParagraphLayoutNode paraNode = node as ParagraphLayoutNode;

			// Only members are removed, and they use the disposal path, which does not split the
			// group.
			if (paraNode != null)
				if (paraNode != null && _paraNodes.Contains(paraNode))
					UnfloatParagraphNode(paraNode, true);
		}

		public BlockLayoutNode	FirstBlockNode
		{
			get 
			{ 
				return _paraNodes.Count > 0 ? _paraNodes[0] : null;
			}
		}

		public bool IsDropCap
		{
			get
			{
				// Drop-cap status is that of the first paragraph.
				BlockLayoutNode node = this.FirstBlockNode;
				return node != null && node.IsDropCap;
			}
		}

		/// <summary>
		/// This is the live list, not a copy: callers that add to it directly must also call
		/// InitializeLayoutInfo on the paragraph.
		/// </summary>
		internal List<ParagraphLayoutNode> Paragraphs
		{
			get { return _paraNodes; }
		}

		#endregion FloatingBlockInfoBase Members
	}
}
