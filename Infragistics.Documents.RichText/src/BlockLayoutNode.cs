/*
 * Abstract base for block-level layout nodes. It stores margins, borders, width, horizontal offset
 * and children, and derives height, overall position, border and content rectangles, visible
 * children and hit tests from them. Overall X and Y are built recursively: each block adds its
 * relative offset to its parent block's overall offset, starting from layout padding at the top,
 * unless a floating-block info supplies the position instead. Width changes go through SetWidth,
 * which can widen the parent block or root when a middle-plane child grows. Invalidation of
 * aggregated height and aggregate info walks up the parent chain.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{




	internal abstract class BlockLayoutNode : LayoutNodeBase, ILayoutBlock
	{
		#region Member Variables

		// Fields are used instead of properties so that values can be read without creating new objects.
		private BlockNodeBorders _borders;
		/// <summary>
		/// Null means the block has no margins. Every getter that reads it treats null as zero on
		/// all sides.
		/// </summary>
		private RichTextMargin? _margins;
		/// <summary>
		/// Only assigned in SetWidth, which stores the value after
		/// Extent.RoundToIntegralDevicePixelExtent. Reading this field skips the propagation that
		/// SetWidth performs.
		/// </summary>
		private Extent _width;
		/// <summary>
		/// Offset from the parent block's overall X, written by SetRelativeOffsetX. No Y field
		/// exists, because RelativeOffsetY is asked of the parent's child collection each time.
		/// </summary>
		private Extent _relativeOffsetX;
		private LayoutNodeCollection _children;
		private AggregatingLayoutNodeTreeList.NodeEx _parentTreeNode;

		#endregion Member Variables

		internal BlockLayoutNode(LayoutNodeBase parent) : base(parent) { }

		#region Base Class Overrides (BlockLayoutNode)

		#region Public Overrides

		public abstract Extent ConstraintX { get; }

		internal abstract Extent? ConstraintY { get; }

		public abstract bool HasChildBlocks { get; }

		#endregion Public Overrides

		#endregion Base Class Overrides

		#region Internal Members

		#region Methods

		internal abstract ParagraphLayoutNode GetFirstParagraph();

		internal abstract ParagraphLayoutNode GetLastParagraph();

		#endregion Methods

		#region Properties

		internal override Extent Height
		{
			get
			{
				// Adds top and bottom margin plus border thickness to the children's height. For
				// example, a top margin of 10, top border of 2 and bottom margin of 5 add 17. With
				// neither margins nor borders the extra is zero.
				RichTextMargin? marginAndBorderExtents = this.CalculateMarginAndBorderExtents();
				Extent blockHeight = marginAndBorderExtents.HasValue
					? marginAndBorderExtents.Value.Top + marginAndBorderExtents.Value.Bottom
					: new Extent(0, ExtentUnitType.DevicePixel);

				var children = this.ChildNodes;
				return Extent.RoundToIntegralDevicePixelExtent(
					children != null
					? children.Height + blockHeight
					: blockHeight);
			}
		}

		/// <summary>
		/// Outside the Middle plane this reports a zero extent, so such blocks take no room in
		/// inline flow.
		/// </summary>
		internal override Extent InlineLayoutHeight
		{
			// This property is used by the inline layout code, and thus should return
			// the transformed Height value. The base implementation returns the
			// Node's normal height since BlockLayoutNodes do not normally participate
			// in inline layout.
			get { return this.Plane == LayoutPlane.Middle ? 
				this.TransformedHeight: new Extent(); }
		}

		internal override Extent InlineLayoutWidth
		{
			get { return this.Plane == LayoutPlane.Middle ?
				this.TransformedWidth: new Extent(); }
		}

		internal override Extent Width
		{
			get { return _width; }
		}

		#endregion Properties

		/// <summary>
		/// Moves the point in place into this block's content coordinates by subtracting the
		/// relative offset plus margin and border. For example, X 100 with offset 20, margin 5 and
		/// border 1 becomes 74. Y is clamped at 0 so points above land on the first child. The
		/// point stays adjusted for the caller after recursing down to the paragraph found.
		/// </summary>
		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
		{
			point.X -= (this.RelativeOffsetX + this.ContentRelativeOffsetX).LogicalPixels;
			point.Y = Math.Max(point.Y - (this.RelativeOffsetY + this.ContentRelativeOffsetY).LogicalPixels, 0);

			ParagraphLayoutNode paragraph = this as ParagraphLayoutNode;
			if (paragraph != null)
				return paragraph;

			// Only aggregating collections can look up a child by Y offset, so any other
			// collection, or none, ends the search with null.
			AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;
			if (children == null)
				return null;

			BlockLayoutNode childNode = children.GetLayoutNodeContainingOffsetY(new Extent(point.Y, ExtentUnitType.Logical)) as BlockLayoutNode;
			return (childNode == null) ? null : childNode.GetNodeWithLinesAtPoint(ref point);
		}

		/// <summary>
		/// Clears aggregate info on all children and then repeats on each ancestor, so cached
		/// totals are reset all the way up the chain.
		/// </summary>
		internal override void OnDescendantsRemoved()
		{
			AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;
			if (children != null)
				children.InvalidateAggregateInfoOnAllNodes();

			LayoutNodeBase parent = this.ParentLayoutNode;
			if (parent != null)
				parent.OnDescendantsRemoved();
		}

		#endregion Internal Members

		#region ILayoutBlock Explicit Interface Implementation

		BlockLayoutNode ILayoutBlock.FirstBlockNode
		{
			get { return this; }
		}

		/// <summary>
		/// In the Middle plane this is InlineLayoutHeight, which there is TransformedHeight. Other
		/// planes report the raw Height.
		/// </summary>
		Extent ILayoutBlock.Height
		{
			get { return this.Plane == LayoutPlane.Middle ? this.InlineLayoutHeight : this.Height; }
		}

		Extent ILayoutBlock.Width
		{
			get { return this.Plane == LayoutPlane.Middle ? this.InlineLayoutWidth : this.Width; }
		}

		#endregion ILayoutBlock Explicit Interface Implementation

		#region ILayoutBlock Implementation

		#region Methods

		/// <summary>
		/// Yields child blocks that overlap the viewport, given in overall logical pixels. When the
		/// children aggregate and the viewport top is positive, enumeration starts at the child
		/// containing that top instead of the first child. Non-block, collapsed and (when
		/// IgnoreFloatingChildren) floating children are skipped. The loop stops at the first child
		/// starting below the viewport bottom.
		/// </summary>
		public virtual IEnumerable<ILayoutBlock> GetChildBlocksInViewPort(Rect viewport)
		{
			// The following optimzation during scrolling could be really usefull for 
			// documents which have huge no of paragraphs 
			if (this.HasChildBlocks)
			{
				LayoutNodeCollection children = this.ChildNodes;
				if (children != null && children.Count > 0)
				{
					double offsetX = this.OverallOffsetX.LogicalPixels;
					double offsetY = this.OverallOffsetY.LogicalPixels;
					IEnumerable<LayoutNodeBase> nodesToRun = null;

					// Optimize in case children are aggregating
					AggregatingLayoutNodeCollection aggregatingChildren = children as AggregatingLayoutNodeCollection;
					if (aggregatingChildren != null && viewport.Top > 0)
					{
						// Converts the viewport top into this block's local Y, clamped at 0. A
						// viewport top of 500 with this block at overall Y 200 looks up offset
						// 300.
						LayoutNodeBase child = aggregatingChildren.GetLayoutNodeContainingOffsetY(
							new Extent(Math.Max(viewport.Top - offsetY, 0), ExtentUnitType.Logical));
						nodesToRun = aggregatingChildren.GetLayoutNodes(child);
					}

					// If not agregating - run on all children
					if (nodesToRun == null)
						nodesToRun = children;

					foreach (LayoutNodeBase node in nodesToRun)
					{
						if (node is BlockLayoutNode == false || ((BlockLayoutNode)node).IsContentCollapsed)
							continue;

						if (this.IgnoreFloatingChildren && ((BlockLayoutNode)node).FloatingBlockInfo != null)
							continue;

						double childX = offsetX + ((BlockLayoutNode)node).RelativeOffsetX.LogicalPixels;
						double childY = offsetY + ((BlockLayoutNode)node).RelativeOffsetY.LogicalPixels;

						// Children come in increasing Y offset order, so once one starts past the
						// viewport's bottom edge, no later child can be visible.
						if (childY > viewport.Bottom)
						{
							// Bail out in case we do not have any more nodes to consider in viewport.
							break;
						}

						// A child past the right edge is not visible, but later children may be.
						if (childX > viewport.Right)
							continue;

						double height = ((BlockLayoutNode)node).Height.LogicalPixels;
						double width = ((BlockLayoutNode)node).Width.LogicalPixels;

						// Children smaller than Extent.LogicalToDevicePixelFactor in either
						// dimension are dropped. The right and bottom edges were checked above, so
						// only the left and top overlap remain.
						if (height >= Extent.LogicalToDevicePixelFactor &&
							width >= Extent.LogicalToDevicePixelFactor &&
							childX + width >= viewport.Left &&
							childY + height >= viewport.Top)
						{
							yield return (ILayoutBlock)node;
						}
					}
				}
			}
		}

		/// <summary>
		/// Base behaviour for a block with no lines: every line lookup reports nothing. LineCount
		/// is 0 here, so any index is out of range in GetLineAtIndex.
		/// </summary>
		public virtual int GetIndexOfLine(IRichTextLine line)
		{
			return -1;
		}

		public virtual IRichTextLine GetLineAtIndex(int index)
		{
			throw new IndexOutOfRangeException();
		}

		public virtual IRichTextLine GetLineAtDocumentOffset(int documentOffset)
		{
			return null;
		}

		public virtual Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
		{
			return null;
		}

		public virtual IEnumerable<IRichTextLine> GetLines(Rect? overallRect = null)
		{
			yield break;
		}

		/// <summary>
		/// Returns null when OverallRect is null (zero size) or excludes the point. Otherwise the
		/// first child block whose hit test succeeds wins, using this block's own bounds as the
		/// viewport. With no child hit, only a Foreground-plane block reports itself as a floating
		/// block.
		/// </summary>
		public virtual RichTextHitTestResult? HitTest(Point layoutPoint)
		{
			Rect? bounds = this.OverallRect;
			if (!bounds.HasValue || !bounds.Value.Contains(layoutPoint))
				return null;

			if (this.HasChildBlocks)
			{
				foreach(var childBlock in this.GetChildBlocksInViewPort(bounds.Value))
				{
					var childHitTest = childBlock.HitTest(layoutPoint);
					if (childHitTest.HasValue)
						return childHitTest;
				}
			}

			if (this.Plane == LayoutPlane.Foreground)
				return new RichTextHitTestResult(RichTextHitTestResultArea.FloatingBlock, this, this, this);

			return null;
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// Height and _width include margins. CalculateRectInsideMargins removes the margins, which
		/// leaves the area that includes the borders.
		/// </summary>
		public virtual Rect? BorderRect
		{
			get
			{
				double overallOffsetX = this.OverallOffsetX.LogicalPixels;
				double overallOffsetY = this.OverallOffsetY.LogicalPixels;
				double bordersHeight = this.Height.LogicalPixels;
				double bordersWidth = _width.LogicalPixels;

				return this.CalculateRectInsideMargins(overallOffsetX, overallOffsetY, bordersHeight, bordersWidth);
			}
		}

		public BlockNodeBorders Borders
		{
			get { return _borders; }
			set { _borders = value; }
		}

		internal override LayoutNodeCollection ChildNodes
		{
			get { return _children; }
			set { _children = value; }
		}

		public virtual Extent ContentOverallOffsetX
		{
			get { return this.OverallOffsetX + this.ContentRelativeOffsetX; }
		}

		public virtual Extent ContentOverallOffsetY
		{
			get { return this.OverallOffsetY + this.ContentRelativeOffsetY; }
		}

		/// <summary>
		/// Shrinks BorderRect by each border's TotalThickness, clamping width and height at 0. For
		/// example, a 100×50 rect with left 2 and right 3 moves X by 2 and has width 95.
		/// </summary>
		public Rect? ContentRect
		{
			get
			{
				Rect? borderRect = this.BorderRect;
				if (!borderRect.HasValue)
					return null;

				if (this.Borders == null)
					return borderRect;

				// At some point in history, we were taking the shading rect, subtracting the borders from that rect after inflating it and passing that as the
				// content rect. Inflating the border rects caused problems. However, we only need to subtract the thickness of the borders
				// in order to get the content rect. Also, we shouldn't subtract the full thickness. Instead, we need to subtract the length of the border plus the
				// space between the border and the next border on the opposite side. MS Word does it this way.
				double borderLeft = 0,
					borderTop = 0,
					borderRight = 0,
					borderBottom = 0;

				if (_borders.Left != null)
					borderLeft = _borders.Left.TotalThickness.LogicalPixels;

				if (_borders.Right != null)
					borderRight = _borders.Right.TotalThickness.LogicalPixels;

				if (_borders.Top != null)
					borderTop = _borders.Top.TotalThickness.LogicalPixels;

				if (_borders.Bottom != null)
					borderBottom = _borders.Bottom.TotalThickness.LogicalPixels;

				Rect contentRect = borderRect.Value;
				contentRect.X += borderLeft;
				contentRect.Y += borderTop;
				contentRect.Width = Math.Max(contentRect.Width - (borderLeft + borderRight), 0);
				contentRect.Height = Math.Max(contentRect.Height - (borderTop + borderBottom), 0);

				return contentRect;
			}
		}

		/// <summary>
		/// Left margin plus left border total thickness, which is the distance from the block's
		/// edge to its content. It is a zero extent when neither is present.
		/// </summary>
		internal Extent ContentRelativeOffsetX
		{
			get
			{
				Extent xOffsetRelativeParent;
				xOffsetRelativeParent = this.Margins != null ? this.Margins.Value.Left : new Extent();

				if (this.Borders != null && this.Borders.Left != null)
					xOffsetRelativeParent += this.Borders.Left.TotalThickness;

				return xOffsetRelativeParent;
			}
		}

		internal Extent ContentRelativeOffsetY
		{
			get
			{
				Extent yOffsetRelativeParent;
				yOffsetRelativeParent = this.Margins != null ? this.Margins.Value.Top : new Extent();

				if (this.Borders != null && this.Borders.Top != null)
					yOffsetRelativeParent += this.Borders.Top.TotalThickness;

				return yOffsetRelativeParent;
			}
		}

		internal virtual bool HasMark
		{
			get { return false; }
		}

		protected virtual bool IgnoreFloatingChildren
		{
			get { return false; }
		}

		public virtual bool IsContentClipped
		{
			get { return false; }
		}

		public virtual bool IsContentCollapsed
		{
			get { return false; }
		}

		public virtual bool IsDropCap
		{
			get { return false; }
		}

		public virtual FloatingBlockInfoBase FloatingBlockInfo
		{
			get { return null; }
		}

		/// <summary>
		/// Inherited from the nearest block ancestor. A block whose parent is not a block is in the
		/// Middle plane.
		/// </summary>
		public virtual LayoutPlane Plane
		{
			get
			{
				BlockLayoutNode parentBlock = this.ParentLayoutNode as BlockLayoutNode;
				return parentBlock != null ? parentBlock.Plane : LayoutPlane.Middle;
			}
		}

		public virtual int LineCount
		{
			get { return 0; }
		}

		internal RichTextMargin? Margins
		{
			get { return _margins; }
			set { _margins = value; }
		}

		internal virtual string Mark
		{
			get { return null; }
		}

		internal virtual FontSpecification MarkFont
		{
			get { return null; }
		}

		internal virtual CharacterSettings MarkSettings
		{
			get { return null; }
		}

		/// <summary>
		/// A floating block takes its X from FloatingBlockInfo. Otherwise relative offsets are
		/// summed up the block chain onto Extent.LayoutPaddingX. For example, a child at 10 inside
		/// a top-level block at 5 gives padding plus 15.
		/// </summary>
		public virtual Extent OverallOffsetX
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo != null)
					return floatingInfo.OverallOffsetX;

				BlockLayoutNode parentBlock = this.ParentLayoutNode as BlockLayoutNode;
				return _relativeOffsetX +
					(parentBlock != null ? parentBlock.OverallOffsetX : Extent.LayoutPaddingX);
			}
		}

		/// <summary>
		/// Same recursion as OverallOffsetX, but the relative Y comes from the sibling collection.
		/// A floating block asks its info for this node's Y.
		/// </summary>
		public virtual Extent OverallOffsetY
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo != null)
					return floatingInfo.GetBlockOverallOffsetY(this);

				BlockLayoutNode parentBlock = this.ParentLayoutNode as BlockLayoutNode;
				return this.RelativeOffsetY + (parentBlock != null ? parentBlock.OverallOffsetY : Extent.LayoutPaddingY);
			}
		}

		/// <summary>
		/// Null when height or width is not positive, which makes HitTest reject the block
		/// outright.
		/// </summary>
		public Rect? OverallRect
		{
			get
			{
				double overallHeight = this.Height.LogicalPixels;
				double overallWidth = this.Width.LogicalPixels;

				if (overallHeight <= 0 || overallWidth <= 0)
					return null;

				return new Rect(this.OverallOffsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels,
					overallWidth, overallHeight);
			}
		}

		/// <summary>
		/// A floating block whose info belongs to another block reports that block. Otherwise this
		/// is the layout parent when it implements ILayoutBlock, or null.
		/// </summary>
		public virtual ILayoutBlock ParentBlock
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if(floatingInfo != null && floatingInfo.Block != this)
					return floatingInfo.Block;

				return this.ParentLayoutNode as ILayoutBlock;
			}
		}

		internal override AggregatingLayoutNodeTreeList.NodeEx ParentTreeNode
		{
			get { return _parentTreeNode; }
			set { _parentTreeNode = value; }
		}

		internal virtual Extent RelativeMarkOffsetX
		{
			get { return new Extent(); }
		}

		internal virtual Extent RelativeMarkOffsetY
		{
			get { return new Extent(); }
		}

		internal Extent RelativeOffsetX
		{
			get { return _relativeOffsetX; }
		}

		/// <summary>
		/// Asks the parent's child collection for this node's Y offset. It is zero when there is no
		/// parent or collection.
		/// </summary>
		internal virtual Extent RelativeOffsetY
		{
			get
			{
				LayoutNodeBase parentNode = this.ParentLayoutNode;
				LayoutNodeCollection siblings = parentNode != null ? parentNode.ChildNodes : null;
				return siblings != null ? siblings.GetOffsetY(this) : new Extent(0, ExtentUnitType.DevicePixel);
			}
		}

		public virtual BlockRotateTransform RotateTransform
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo != null)
					return floatingInfo.RotateTransform;

				return null;
			}
		}

		public virtual BlockScaleTransform ScaleTransform
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo != null)
					return floatingInfo.ScaleTransform;

				return null;
			}
		}

		public virtual Shading? Shading
		{
			get { return null; }
		}

		public virtual Rect? ShadingRect
		{
			get { return this.OverallRect; }
		}

		/// <summary>
		/// Multiplies Height by the rotate and scale InlineHeightFactor values. For example, rotate
		/// 1.5 with no scale gives Height.Emus × 1.5. A non-floating block, or a product of exactly
		/// 1 (say 0.5 × 2), returns Height unchanged.
		/// </summary>
		internal Extent TransformedHeight
		{
			get
			{
				var floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo == null)
					return this.Height;

				BlockRotateTransform rotateTransform = floatingInfo.RotateTransform;
				BlockScaleTransform scaleTransform = floatingInfo.ScaleTransform;

				double quotient = rotateTransform != null ? rotateTransform.InlineHeightFactor : 1;
				if (scaleTransform != null)
					quotient *= scaleTransform.InlineHeightFactor;

				if (quotient == 1)
					return this.Height;

				return new Extent(this.Height.Emus * quotient, ExtentUnitType.Device);
			}
		}

		/// <summary>
		/// Same as TransformedHeight, using InlineWidthFactor against Width.
		/// </summary>
		internal Extent TransformedWidth
		{
			get
			{
				FloatingBlockInfoBase floatingInfo = this.FloatingBlockInfo;
				if (floatingInfo == null)
					return this.Width;

				BlockRotateTransform rotateTransform = floatingInfo.RotateTransform;
				BlockScaleTransform scaleTransform = floatingInfo.ScaleTransform;

				double quotient = rotateTransform != null ? rotateTransform.InlineWidthFactor : 1;
				if (scaleTransform != null)
					quotient *= scaleTransform.InlineWidthFactor;

				if (quotient == 1)
					return this.Width;

				return new Extent(this.Width.Emus * quotient, ExtentUnitType.Device);
			}
		}

		#endregion Properties

		#endregion ILayoutBlock Implementation

		#region Private Members

		#region Methods

		/// <summary>
		/// Returns null when there are neither margins nor borders. Otherwise it returns the
		/// margins, or zero, plus the TotalThickness of each border present. RichTextMargin is a
		/// struct, so adding to newMargin leaves _margins untouched.
		/// </summary>
		internal RichTextMargin? CalculateMarginAndBorderExtents()
		{
			RichTextMargin? marginAndBorderExtents = null;
			if (this.Margins != null || this.Borders != null)
			{
				RichTextMargin newMargin = _margins != null ? _margins.Value : new RichTextMargin();

				if (this.Borders != null)
				{
					if (this.Borders.Left != null)
						newMargin.Left += this.Borders.Left.TotalThickness;
					if (this.Borders.Top != null)
						newMargin.Top += this.Borders.Top.TotalThickness;
					if (this.Borders.Right != null)
						newMargin.Right += this.Borders.Right.TotalThickness;
					if (this.Borders.Bottom != null)
						newMargin.Bottom += this.Borders.Bottom.TotalThickness;
				}

				marginAndBorderExtents = newMargin;
			}

			return marginAndBorderExtents;
		}

		/// <summary>
		/// Asks the parent's aggregating collection to drop this node's cached info. Only when that
		/// call returns true does invalidation continue, to the root's height or recursively
		/// through the parent block. A non-Middle block directly under the root still invalidates
		/// the root's height even when no aggregate was invalidated.
		/// </summary>
		internal void InvalidateAggregatedHeight()
		{
			LayoutNodeBase parent = this.ParentLayoutNode;
			AggregatingLayoutNodeCollection children = parent != null ? parent.ChildNodes as AggregatingLayoutNodeCollection : null;
			if (children != null && children.InvalidateAggregateInfo(this))
			{
				if (parent is RootLayoutNode)
				{
					((RootLayoutNode)parent).InvalidateHeight();
				}
				else if (parent is BlockLayoutNode)
				{
					((BlockLayoutNode)parent).InvalidateAggregatedHeight();
				}
			}
			else if (this.Plane != LayoutPlane.Middle)
			{
				if (parent is RootLayoutNode)
				{
					((RootLayoutNode)parent).InvalidateHeight();
				}
			}
		}

		internal void SetRelativeOffsetX(Extent value)
		{
			_relativeOffsetX = value;
		}

		internal void SetWidth(Extent newWidth)
		{
			// This method checks if the new width is different from the old one, since we don't want
			// to invalidate the entire tree and loop through all lines and fragments if nothing has
			// changed. This method should be used instead of Width property.
			if (newWidth != _width)
			{
				// Only growth in the Middle plane widens containers; shrinking never narrows a
				// parent. The comparison uses the unrounded new width.
				if (newWidth > _width && this.Plane == LayoutPlane.Middle)
				{
					// see if the new width exceeds the outer width of the container which is a document, cell, header
					LayoutNodeBase parent = this.ParentLayoutNode;
					RootLayoutNode rootNode = parent as RootLayoutNode;
					if (rootNode != null)
					{
						Extent outerOffset = this.OverallOffsetX;
						if (outerOffset + newWidth > rootNode.Width)
							rootNode.SetWidth(outerOffset + newWidth);
					}
					else
					{
						BlockLayoutNode parentBlock = parent as BlockLayoutNode;
						if (parentBlock != null)
						{
							// Widens the parent so its right edge reaches the child's. For
							// example, a parent at X 10 with width 100 (right edge 110) and a
							// child at X 30 growing to 90 (right edge 120) make the parent 110
							// wide, and that call may in turn widen its own parent.
							Extent newWidthOffsetX = this.OverallOffsetX + newWidth;
							Extent bmOffsetX = parentBlock.OverallOffsetX;
							Extent bmWidthOffsetX = bmOffsetX + parentBlock.Width;
							if (newWidthOffsetX > bmWidthOffsetX)
								parentBlock.SetWidth(newWidthOffsetX - bmOffsetX);
						}
					}
				}
				
				_width = Extent.RoundToIntegralDevicePixelExtent(newWidth);
			}
		}

		/// <summary>
		/// With margins, the rect moves in by the left and top margins and shrinks by both margins
		/// on each axis, using each margin's IntegralDevicePixels. It returns null below
		/// Extent.LogicalToDevicePixelFactor. Without margins the input rect is returned as is,
		/// with no size check.
		/// </summary>
		protected Rect? CalculateRectInsideMargins(double overallOffsetX, double overallOffsetY, double bordersHeight, double bordersWidth)
		{
			RichTextMargin? boundRectMargin = _margins;

			if(boundRectMargin != null)
			{
				RichTextMargin boundRectMarginValue = boundRectMargin.Value;
				double marginLeft = boundRectMarginValue.Left.IntegralDevicePixels;
				double marginTop = boundRectMarginValue.Top.IntegralDevicePixels;

				overallOffsetX += marginLeft;
				overallOffsetY += marginTop;
				bordersWidth -= marginLeft + boundRectMarginValue.Right.IntegralDevicePixels;
				bordersHeight -= marginTop + boundRectMarginValue.Bottom.IntegralDevicePixels;

				// Return null if the bounds rect area is zero
				if (bordersHeight < Extent.LogicalToDevicePixelFactor ||
					bordersWidth < Extent.LogicalToDevicePixelFactor)
				{
					return null;
				}
			}

			return new Rect(overallOffsetX, overallOffsetY, bordersWidth, bordersHeight);
		}

		#endregion Methods

		#endregion Private Members
	}
}
