/*
 * Wraps a table cell, or another wrapper of this same kind, in a layout block that adds the cell's
 * borders and margins around it. Wrappers nest: the child is either a TableCellLayoutNode or
 * another TableCellInnerBorder, and each position is a relative offset added to the parent's
 * overall offset, so positions resolve by walking up the parent chain. Without borders the block
 * fills its parent's inner area. With borders it is sized from its child plus the border and
 * margin adjustments, so the child, borders and offsets have to be set before sizes and rectangles
 * are read.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    internal class TableCellInnerBorder : ILayoutBlock
    {
        private ILayoutBlock _parent;
        private ILayoutBlock _child;
        private Infragistics.Extent _relativeOffsetX;
        private Infragistics.Extent _relativeOffsetY;
        private Infragistics.Extent _constraintX;
        private BlockNodeBorders _borders;
        /// <summary>
        /// Left and top overlaps set by SetBorders; only a negative value widens BorderRect, and a
        /// zero or positive one is ignored there.
        /// </summary>
        internal Extent _borderOverlapX;
        internal Extent _borderOverlapY;
		/// <summary>
		/// Item1 inflates BorderRect above and below, Item2 on the left and right; null means no
		/// cell spacing inflation.
		/// </summary>
		internal Tuple<Extent, Extent> _cellSpacingBorderAdjustment;
		/// <summary>
		/// When false, Shading returns null whatever the borders are.
		/// </summary>
		private bool _bordersRequireBackground;

        /// <summary>
        /// Only the parent and the shading flag are set here; the child, borders and offsets arrive
        /// later through the Set methods.
        /// </summary>
        internal TableCellInnerBorder(ILayoutBlock parent, bool bordersRequireBackground)
        {
            _parent = parent;
			_bordersRequireBackground = bordersRequireBackground;
        }

        public override string ToString()
        {
            return string.Format("Inner border for {0}", Cell);
        }

        /// <summary>
        /// Looks at most one wrapper deep: the direct child if it is a cell, otherwise that
        /// wrapper's child if it is a cell, otherwise null.
        /// </summary>
        internal TableCellLayoutNode Cell
        {
            get
            {
                TableCellLayoutNode cell = _child as TableCellLayoutNode;
                if (cell != null)
                    return cell;

                TableCellInnerBorder innerBorder = _child as TableCellInnerBorder;
                if (innerBorder == null)
                    return null;

                return innerBorder.Child as TableCellLayoutNode;
            }
        }

        /// <summary>
        /// Unlike Cell, this recurses through any number of nested wrappers and returns the
        /// innermost wrapper whose child is the cell, or null if the chain ends without reaching a
        /// cell.
        /// </summary>
        internal ILayoutBlock CellParentBlock
        {
            get
            {
                if (_child is TableCellLayoutNode)
                    return this;

                TableCellInnerBorder innerBorder = _child as TableCellInnerBorder;
                if (innerBorder == null)
                    return null;

                return innerBorder.CellParentBlock;
            }
        }

        #region Child

        internal ILayoutBlock Child
        {
            get { return _child; }
        }

        #endregion //Child

        #region ConstraintX

        public Infragistics.Extent ConstraintX
        {
            get { return _constraintX; }
            set{ _constraintX = value; }
        }

        #endregion //ConstraintX

        #region Height

        public Infragistics.Extent Height
        {
            get
            {
                // Without borders the block takes its parent's height less the parent's top and
                // bottom border thickness, e.g. parent 100 with borders 2 and 3 gives 95.
                if (_borders == null)
                {
                    Extent height = _parent.Height;
                    BlockNodeBorders parentBorders = _parent.Borders;
                    if (parentBorders != null)
                        height = height - parentBorders.TopBorderThickness - parentBorders.BottomBorderThickness;

                    return height;
                }

                // With borders, height is the child's height plus top and bottom borders and
                // margins, converted to integral device pixels and wrapped as an absolute
                // logical-pixel extent.
                return new Extent(
                    (_child.Height + GetHeightAdjustment()).IntegralDevicePixels, ExtentUnitType.AbsoluteLogicalPixel);
            } 
        }

		#endregion //Height

		#region RelativeOffsetX

		internal Extent RelativeOffsetX
		{
			get { return _relativeOffsetX; }
		}

		#endregion //RelativeOffsetX

		#region RelativeOffsetY

		internal Extent RelativeOffsetY
		{
			get { return _relativeOffsetY; }
		}

		#endregion //RelativeOffsetY

		#region GetBottomAdjustment

		/// <summary>
		/// The Get...Adjustment methods differ only in the sides they pass to the helper: bottom
		/// only here, top and bottom for height, one side each for left, right and top, left and
		/// right for width.
		/// </summary>
		internal Extent GetBottomAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, false, false, true, includeMargins: includeCellMargins);
        }

        #endregion //GetBottomAdjustment

        #region GetHeightAdjustment

        internal Extent GetHeightAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, true, false, true, includeMargins: includeCellMargins);
        }

        #endregion //GetHeightAdjustment

        #region GetLeftAdjustment

        internal Extent GetLeftAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(true, false, false, false, includeMargins: includeCellMargins);
        }

        #endregion //GetLeftAdjustment

        #region GetRightAdjustment

        internal Extent GetRightAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, false, true, false, includeMargins: includeCellMargins);
        }

        #endregion //GetRightAdjustment

        #region GetTopAdjustment

        internal Extent GetTopAdjustment(bool includeCellMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(false, true, false, false, includeMargins: includeCellMargins);
        }

        #endregion //GetTopAdjustment

        #region SetBorders

        /// <summary>
        /// These borders replace any earlier ones; null borders make Width and Height fall back to
        /// the parent and make every adjustment zero.
        /// </summary>
        internal void SetBorders(BlockNodeBorders borders, Extent borderOverlapLeft, Extent borderOverlapTop, Tuple<Extent, Extent> cellSpacingBorderAdjustment)
        {
            _borders = borders;
            _borderOverlapX = borderOverlapLeft;
            _borderOverlapY = borderOverlapTop;
            _cellSpacingBorderAdjustment = cellSpacingBorderAdjustment;
        }

        #endregion //SetBorders

        #region SetChild

        internal void SetChild(ILayoutBlock child)
        {
            _child = child;
        }

        #endregion //SetChild

        #region SetRelativeOffsetX

        internal void SetRelativeOffsetX(Extent relativeOffsetX)
        {
            _relativeOffsetX = relativeOffsetX;
        }

        #endregion //SetRelativeOffsetX

        #region SetRelativeOffsetY

        internal void SetRelativeOffsetY(Extent relativeOffsetY)
        {
            _relativeOffsetY = relativeOffsetY;
        }

        #endregion //SetRelativeOffsetY

        #region GetWidthAdjustment

        internal Extent GetWidthAdjustment(bool includeMargins = true)
        {
            return this.GetMarginsAndBorderAdjustmentHelper(true, false, true, false, includeMargins: includeMargins);
        }

        #endregion //GetWidthAdjustment

        #region GetMarginsAndBorderAdjustmentHelper

        /// <summary>
        /// Returns zero whenever _borders is null, even for margins. Otherwise it sums
        /// TotalThickness of each selected side that has a border, then adds each selected cell
        /// margin rounded to integral device pixels, with Start as left and End as right. Margins
        /// count only when the direct child is a cell with resolved settings, so an outer wrapper
        /// around a nested one adds borders alone. Example: left and right selected, borders 1 and
        /// 1, margins 5 and 5 give 12.
        /// </summary>
        private Extent GetMarginsAndBorderAdjustmentHelper(bool left, bool top, bool right, bool bottom, bool includeBorders = true, bool includeMargins = true)
        {
            Extent retVal = default(Extent);
            if (_borders == null)
                return retVal;

            if (includeBorders && _borders != null)
            {
                if (left && _borders.Left != null)
                    retVal = retVal + _borders.Left.TotalThickness;

                if (top && _borders.Top != null)
                    retVal = retVal + _borders.Top.TotalThickness;

                if (right && _borders.Right != null)
                    retVal = retVal + _borders.Right.TotalThickness;

                if (bottom && _borders.Bottom != null)
                    retVal = retVal + _borders.Bottom.TotalThickness;
            }

            // if coalescing, its possible that the left border is on a preceding cell with regard to the
            // padding so we would want to include the padding in our adjustments
            if (includeMargins)
            {
                TableCellLayoutNode cell = _child as TableCellLayoutNode;
                TableCellMargins cellMargins = cell != null && cell.SettingsResolved != null ? cell.SettingsResolved.Margins : null;
                if (cellMargins != null)
                {
                    if (left)
                    {
                        if (cellMargins.Start != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Start.Value);
                    }

                    if (top)
                    {
                        if (cellMargins.Top != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Top.Value);
                    }

                    if (right)
                    {
                        if (cellMargins.End != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.End.Value);
                    }

                    if (bottom)
                    {
                        if (cellMargins.Bottom != null)
                            retVal += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Bottom.Value);
                    }
                }
            }

            return retVal;
        }

        #endregion //GetMarginsAndBorderAdjustmentHelper

        #region ILayoutBlock Members

        public BlockNodeBorders Borders
        {
            get { return _borders; }
        }

        Rect? ILayoutBlock.BorderRect
        {
            get 
            {
                Rect? rect = ((ILayoutBlock)this).OverallRect;

                if (rect != null && _borders != null)
                {
                    // calculate the border rect by inflating the overall rect by the border overlap amounts
                    Rect borderRect = rect.Value;
                    // A negative overlap pushes the edge outward: overlap -2 with X 10 and width
                    // 50 gives X 8 and width 52.
                    if (_borders.Left != null && _borderOverlapX.Emus < 0)
                    {
                        borderRect.X += _borderOverlapX.IntegralDevicePixels;
                        borderRect.Width -= _borderOverlapX.IntegralDevicePixels;
                    }

                    if (_borders.Top != null && _borderOverlapY.Emus < 0)
                    {
                        borderRect.Y += _borderOverlapY.IntegralDevicePixels;
                        borderRect.Height -= _borderOverlapY.IntegralDevicePixels;
                    }

                    // Cell spacing inflates each side symmetrically: sideDim 3 and topDim 2 turn X
                    // 10, Y 10, width 50, height 20 into 7, 8, 56, 24.
                    if (_cellSpacingBorderAdjustment != null)
                    {
                        double topDim = _cellSpacingBorderAdjustment.Item1.IntegralDevicePixels;
                        double sideDim = _cellSpacingBorderAdjustment.Item2.IntegralDevicePixels;

						borderRect.X -= sideDim;

						borderRect.Width += sideDim + sideDim;

						borderRect.Y -= topDim;

						borderRect.Height += topDim + topDim;
					}

                    return borderRect;
                }

                // Without borders, or without an overall rect, the result is the overall rect
                // unchanged.
                return rect;
            }
        }

        Infragistics.Extent ILayoutBlock.ContentOverallOffsetX
        {
            // Content begins inside the left border and margin, and below the top border and
            // margin for Y.
            get { return this.OverallOffsetX + this.GetLeftAdjustment(); }
        }

        Infragistics.Extent ILayoutBlock.ContentOverallOffsetY
        {
            get { return this.OverallOffsetY + this.GetTopAdjustment(); }
        }

        Rect? ILayoutBlock.ContentRect
        {
            get { 
                // Content starts inside the left and top borders and margins but takes the child's
                // own size, not this block's adjusted size.
                return new Rect((this.OverallOffsetX + this.GetMarginsAndBorderAdjustmentHelper(true, false, false, false)).LogicalPixels,
                    (this.OverallOffsetY + this.GetMarginsAndBorderAdjustmentHelper(false, true, false, false)).LogicalPixels,
                    _child.Width.LogicalPixels, _child.Height.LogicalPixels); }
        }

        BlockLayoutNode ILayoutBlock.FirstBlockNode
        {
            get { return this.Cell; }
        }

        FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
        {
            get { return null; }
        }

        bool ILayoutBlock.HasChildBlocks
        {
            get { return true; }
        }

        bool ILayoutBlock.IsContentClipped
        {
            get { return false; }
        }

        bool ILayoutBlock.IsDropCap
        {
            get { return false; }
        }

        /// <summary>
        /// This block holds no text lines of its own, so the line members below return -1, null or
        /// nothing, or throw.
        /// </summary>
        int ILayoutBlock.LineCount
        {
            get { return 0; }
        }

        Rect? ILayoutBlock.OverallRect
        {
            get { return new Rect(this.OverallOffsetX.LogicalPixels, this.OverallOffsetY.LogicalPixels, Width.LogicalPixels, Height.LogicalPixels); }
        }

        public Extent OverallOffsetX
        {
            // Adds the relative offset to the parent's overall offset, so each nested wrapper
            // resolves its position through the whole parent chain.
            get { return _relativeOffsetX + _parent.OverallOffsetX; }
        }

        public Extent OverallOffsetY
        {
            get { return _relativeOffsetY + _parent.OverallOffsetY; }
        }

        ILayoutBlock ILayoutBlock.ParentBlock
        {
            get { return _parent; }
        }

        LayoutPlane ILayoutBlock.Plane
        {
            // Uses the plane of the cell found through Cell.
            get { return this.Cell.Plane; }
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
            get
            {
				// Shading applies only when the borders need a painted background.
				if (!_bordersRequireBackground)
					return null;

                // cell does not have borders so we need to return the row shading if any
                if (_borders == null)
                {
                    TableRowLayoutNode row = this.Cell.ParentRow;

                    return row != null ? row.Shading : (Shading?)null;
                }

                // With borders, the table's border shading is used, painted over OverallRect
                // through ShadingRect.
                TableLayoutNode table = this.Cell.ParentTable;

                return table != null ? table.BorderShading : (Shading?)null;
            }
        }

        Rect? ILayoutBlock.ShadingRect
        {
            get { return ((ILayoutBlock)this).OverallRect; }
        }

        public Extent Width
        {
            get 
            {
                // Mirrors Height: parent width less its left and right border thickness without
                // borders, otherwise child width plus left and right borders and margins in
                // integral device pixels.
                if (_borders == null)
                {
                    Extent width = _parent.Width;
                    BlockNodeBorders parentBorders = _parent.Borders;
                    if (parentBorders != null)
                        width = width - parentBorders.LeftBorderThickness - parentBorders.RightBorderThickness;

                    return width;
                }

                return new Extent((_child.Width + GetWidthAdjustment()).IntegralDevicePixels, ExtentUnitType.AbsoluteLogicalPixel);
            }
        }

        IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort(System.Windows.Rect viewport)
        {
            Rect? rect = _child.OverallRect;

            // Yields the single child only when it has a rect that intersects the viewport;
            // otherwise nothing.
            if (rect != null && CoreUtilities.IntersectsWith(rect.Value, viewport))
                yield return _child;
        }

        int ILayoutBlock.GetIndexOfLine(IRichTextLine line)
        {
            return -1;
        }

        IRichTextLine ILayoutBlock.GetLineAtIndex(int index)
        {
            // Every index is out of range because LineCount is 0.
            throw new IndexOutOfRangeException();
        }

        IRichTextLine ILayoutBlock.GetLineAtDocumentOffset(int documentOffset)
        {
            return null;
        }

        Rect? ILayoutBlock.GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
        {
            return null;
        }

        IEnumerable<IRichTextLine> ILayoutBlock.GetLines(Rect? overallRect)
        {
            yield break;
        }

        #region HitTest

        /// <summary>
        /// Returns null for every point, so this wrapper never reports a hit itself.
        /// </summary>
        RichTextHitTestResult? ILayoutBlock.HitTest(Point layoutPoint)
        {
            return null;
        }
        #endregion //HitTest
        #endregion //ILayoutBlock Members
    }
}
