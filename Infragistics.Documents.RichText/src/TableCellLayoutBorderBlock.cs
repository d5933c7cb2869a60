/*
 * Wraps a table cell's layout node in an outer block that adds cell spacing, outer borders, border
 * adjustments and cell margins around the cell content. InitializeBorders stores the border state
 * and builds a chain between this block and the cell node: none, one, or two TableCellInnerBorder
 * blocks. ProcessLayout walks that chain, giving each inner border its width constraint and
 * offset, then passes the remaining width to the cell node; it skips that call when the
 * constraints and child count are unchanged. The Get...Adjustment methods sum the same
 * contributions per side, so Width and Height equal the cell node's size plus everything around
 * it. PerformFinalAlignments rewrites the cell's vertical offset for alignment, and HitTest maps a
 * point to resize borders, prefix areas, margin areas or the cell's own hit test.
 */
using System;
using System.Collections.Generic;
using System.Windows;


namespace Infragistics.Documents.RichText
{
	internal
	partial
	class TableCellLayoutBorderBlock
		: ILayoutBlock
	{
		/// <summary>
		/// The wrapped cell; it is also the innermost block of the inner border chain.
		/// </summary>
		private TableCellLayoutNode _cellLayoutNode;

		/// <summary>
		/// Either the cell node itself or the first TableCellInnerBorder of the chain;
		/// InitializeBorders replaces or reuses it.
		/// </summary>
		private ILayoutBlock _child;

		/// <summary>
		/// Outer borders of the cell; null means no outer border thickness is added on any side.
		/// </summary>
		private BlockNodeBorders _outerBorders;

		/// <summary>
		/// Offsets relative to the parent row; the overall offsets add the row's overall offset.
		/// </summary>
		private Extent _relativeOffsetX;
		private Extent _relativeOffsetY;

		/// <summary>
		/// Cell.Spacing rounded to whole device pixels; the GetCellSpacingOn... methods double it
		/// on the table's outer edges.
		/// </summary>
		private Extent _cellSpacing;

		/// <summary>
		/// The constraint last passed to ProcessLayout, before any spacing, border or margin is
		/// deducted.
		/// </summary>
		private Extent _constraintX;

		/// <summary>
		/// Child count of the cell at its last layout, part of the key that lets ProcessLayout skip
		/// an unchanged layout.
		/// </summary>
		private int _previousCellChildCount;

		/// <summary>
		/// True when spacing is nonzero, there are no inner-inner borders and a background is
		/// required; a second inner block is then created with the inner borders, and the spacing
		/// sits inside the first inner block.
		/// </summary>
		private bool _addMiddleShadingBlock;
		/// <summary>
		/// When true, Shading returns the parent table's border shading.
		/// </summary>
		internal bool _bordersRequireBackground;

		/// <summary>
		/// Constraints last passed to the cell node; a null X means no cached layout, and
		/// InitializeBorders clears both so the next ProcessLayout lays the cell out again.
		/// </summary>
		private Extent? _previousConstraintX;
		private Extent? _previousConstraintY;

		/// <summary>
		/// Left and top adjustments: positive values add space inside the block, while negative
		/// values are kept only for sides with an outer border and widen BorderRect and the inner
		/// borders instead.
		/// </summary>
		private Extent _borderAdjustmentX;
		private Extent _borderAdjustmentY;
		/// <summary>
		/// Right and bottom adjustments, stored as given and added to the right and bottom sizes
		/// whatever their sign.
		/// </summary>
		private Extent _borderAdjustmentRight;
		private Extent _borderAdjustmentBottom;

		/// <summary>
		/// Until InitializeBorders builds a chain, the cell node is the direct child.
		/// </summary>
		internal
		TableCellLayoutBorderBlock(
			TableCellLayoutNode cellLayoutNode)
		{
			_cellLayoutNode = cellLayoutNode;

			_child = _cellLayoutNode;
		}

		public override string ToString()
		{
			return string.Format("Border block for {0}", _cellLayoutNode);
		}

		#region Public Properties

		public
		BlockNodeBorders Borders
		{
			get
			{
				return _outerBorders;
			}
		}

		internal
		TableCellLayoutNode Cell
		{
			get
			{
				return _cellLayoutNode;
			}
		}

		/// <summary>
		/// Returns the block that directly holds the cell node: this block when there is no inner
		/// border, otherwise the answer of the inner border chain, and null if the child is neither
		/// type.
		/// </summary>
		internal
		ILayoutBlock CellParentBlock
		{
			get
			{
				if (_child is TableCellLayoutNode)
				{
					return this;
				}

				TableCellInnerBorder innerBorder = _child as TableCellInnerBorder;

				if (innerBorder == null)
				{
					return null;
				}

				return innerBorder.CellParentBlock;
			}
		}

		internal
		ILayoutBlock Child
		{
			get
			{
				return _child;
			}
		}

		public
		Extent ConstraintX
		{
			get
			{
				return _constraintX;
			}
		}

		#region Extents For Width, Height, OverallOffsetX and OverallOffsetY

		/// <summary>
		/// Cell height plus top and bottom adjustments, rounded to whole device pixels; for
		/// example, a cell 100 high with 3 on top and 3 below gives 106.
		/// </summary>
		public
		Extent Height
		{
			get
			{
				return new Extent((_cellLayoutNode.Height + this.GetHeightAdjustment()).IntegralDevicePixels, ExtentUnitType.DeviceIndependentPixel);



			}
		}

		public
		Extent Width
		{
			get
			{
				return new Extent((_cellLayoutNode.Width + this.GetWidthAdjustment()).IntegralDevicePixels, ExtentUnitType.DeviceIndependentPixel);
			}
		}

		internal
		Extent RelativeOffsetX
		{
			get
			{
				return _relativeOffsetX;
			}
		}



		internal
		Extent RelativeOffsetY
		{
			get
			{
				return _relativeOffsetY;
			}
		}

		/// <summary>
		/// Gets the overall offset X.
		/// </summary>
		/// <value>
		/// The overall offset x.
		/// </value>
		/// <returns>
		/// A <see cref="Extent"/> used to specify an overall offset along the X axis.
		/// </returns>
		public
		Extent OverallOffsetX
		{
			get
			{
				return _relativeOffsetX + _cellLayoutNode.ParentRow.OverallOffsetX;
			}
		}

		/// <summary>
		/// Gets the overall offset Y.
		/// </summary>
		/// <value>
		/// The overall offset y.
		/// </value>
		/// <returns>
		/// A <see cref="Extent"/> used to specify an overall offset along the Y axis.
		/// </returns>
		public
		Extent OverallOffsetY
		{
			get
			{
				return _relativeOffsetY + _cellLayoutNode.ParentRow.OverallOffsetY;
			}
		}

		#endregion // Extents For Width, Height, OverallOffsetX and OverallOffsetY

		#endregion // Public Properties

		#region Public Methods

		#region ILayoutBlock

		#region Properties

		/// <summary>
		/// Starts from OverallRect and, for a negative left or top adjustment on a side with an
		/// outer border, moves that edge outward while keeping the opposite edge fixed. For
		/// example, X 50, width 100 and adjustment -2 give X 48 and width 102.
		/// </summary>
		Rect? ILayoutBlock.BorderRect
		{
			get
			{
				Rect? cellBlockOverallRect = ((ILayoutBlock)this).OverallRect;

				if (cellBlockOverallRect.HasValue && _outerBorders != null)
				{
					Rect newRect = cellBlockOverallRect.Value;

					BorderSideSettings leftBorderSettings = _outerBorders.Left;

					if (leftBorderSettings != null && _borderAdjustmentX.Emus < 0)
					{
						newRect.X += _borderAdjustmentX.IntegralDevicePixels;
						newRect.Width -= _borderAdjustmentX.IntegralDevicePixels;
					}

					BorderSideSettings rightBorderSettings = _outerBorders.Right;

					BorderSideSettings topBorderSettings = _outerBorders.Top;

					if (topBorderSettings != null && _borderAdjustmentY.Emus < 0)
					{
						newRect.Y += _borderAdjustmentY.IntegralDevicePixels;
						newRect.Height -= _borderAdjustmentY.IntegralDevicePixels;
					}

					BorderSideSettings bottomBorderSettings = _outerBorders.Bottom;

					return newRect;
				}
				else
				{
					return cellBlockOverallRect;
				}
			}
		}

		/// <summary>
		/// The child's overall offset plus the cell node's offset inside it.
		/// </summary>
		Extent ILayoutBlock.ContentOverallOffsetX
		{
			get
			{
				return _child.OverallOffsetX + _cellLayoutNode.RelativeOffsetX;
			}
		}

		Extent ILayoutBlock.ContentOverallOffsetY
		{
			get
			{
				return _child.OverallOffsetY + _cellLayoutNode.RelativeOffsetY;
			}
		}

		/// <summary>
		/// Placed one cell spacing in from the block's overall offset, not the doubled edge
		/// spacing, and sized to the child.
		/// </summary>
		Rect? ILayoutBlock.ContentRect
		{
			get
			{
				Extent contentSpacing = _cellSpacing;

				return new Rect(
					(this.OverallOffsetX + contentSpacing).LogicalPixels,
					(this.OverallOffsetY + contentSpacing).LogicalPixels,
					_child.Width.LogicalPixels,
					_child.Height.LogicalPixels);
			}
		}

		BlockLayoutNode ILayoutBlock.FirstBlockNode
		{
			get
			{
				return _cellLayoutNode;
			}
		}

		FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// A child always exists, since the cell node is the fallback child.
		/// </summary>
		bool ILayoutBlock.HasChildBlocks
		{
			get
			{
				return true;
			}
		}

		bool ILayoutBlock.IsContentClipped
		{
			get
			{
				return false;
			}
		}

		bool ILayoutBlock.IsDropCap
		{
			get
			{
				return false;
			}
		}

		int ILayoutBlock.LineCount
		{
			get
			{
				return 0;
			}
		}

		Rect? ILayoutBlock.OverallRect
		{
			get
			{
				return new Rect(
					this.OverallOffsetX.LogicalPixels,
					this.OverallOffsetY.LogicalPixels,
					this.Width.LogicalPixels,
					this.Height.LogicalPixels);
			}
		}

		/// <summary>
		/// The parent is the row, not any inner border, even though inner borders sit between this
		/// block and the cell.
		/// </summary>
		ILayoutBlock ILayoutBlock.ParentBlock
		{
			get
			{
				return _cellLayoutNode.ParentRow;
			}
		}

		LayoutPlane ILayoutBlock.Plane
		{
			get
			{
				return _cellLayoutNode.Plane;
			}
		}

		BlockRotateTransform ILayoutBlock.RotateTransform
		{
			get
			{
				return null;
			}
		}

		BlockScaleTransform ILayoutBlock.ScaleTransform
		{
			get
			{
				return null;
			}
		}

		Shading? ILayoutBlock.Shading
		{
			get
			{
				// Without the background flag, no shading is drawn for this block.
				if (_bordersRequireBackground == false)
				{
					return null;
				}

				TableLayoutNode tableLayoutNode = _cellLayoutNode.ParentTable;

				if (tableLayoutNode == null)
				{
					return null;
				}

				return tableLayoutNode.BorderShading;
			}
		}

		Rect? ILayoutBlock.ShadingRect
		{
			get
			{
				return ((ILayoutBlock)this).OverallRect;
			}
		}
		#endregion // Properties

		/// <summary>
		/// Yields only the direct child, and only when its rect intersects the viewport; deeper
		/// blocks are reached through the child.
		/// </summary>
		IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort(Rect viewport)
		{
			Rect? optionalChildRect = _child.OverallRect;

			if (optionalChildRect.HasValue == false)
			{
				yield break;
			}

			if (CoreUtilities.IntersectsWith(optionalChildRect.Value, viewport) == false)
			{
				yield break;
			}

			yield return _child;
		}

		/// <summary>
		/// This block holds no lines of its own, so line lookups find nothing.
		/// </summary>
		int ILayoutBlock.GetIndexOfLine(IRichTextLine line)
		{
			return -1;
		}

		IRichTextLine ILayoutBlock.GetLineAtIndex(int index)
		{
			// With a line count of zero, every index is out of range.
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

		RichTextHitTestResult? ILayoutBlock.HitTest(Point layoutPoint)
		{
			// Bounds of the whole block in logical pixels, used by every test below.
			double layoutPointOverallOffsetX = this.OverallOffsetX.LogicalPixels;

			double layoutPointOverallOffsetY = this.OverallOffsetY.LogicalPixels;

			double rectLeft = layoutPointOverallOffsetX;

			double rectTop = layoutPointOverallOffsetY;

			double rectWidth = this.Width.LogicalPixels;

			double rectHeight = this.Height.LogicalPixels;

			double rectRight = rectLeft + rectWidth;

			double rectBottom = rectTop + rectHeight;

			// Ignored cells never report a hit.
			if (_cellLayoutNode.IgnoreCell == true)
			{
				return null;
			}

			if (layoutPoint.Y < rectTop)
			{
				return null;
			}

			// Left of the block, only the first cell in a row reports the row prefix area.
			if (layoutPoint.X < rectLeft)
			{
				if (_cellLayoutNode.IsFirstCellInRow)
				{
					return new RichTextHitTestResult(
						RichTextHitTestResultArea.TableRowPrefixArea,
						_cellLayoutNode.ParentRow,
						_cellLayoutNode,
						_cellLayoutNode);
				}
				else
				{
					return null;
				}
			}
			else if (layoutPoint.X > rectRight)
			{
				if (_cellLayoutNode.IsLastCellInRow)
				{
					TableCellLayoutNode nextCell = _cellLayoutNode.NextSiblingCell;

					if (nextCell != null)
					{
						double nextCellOverallOffsetX = nextCell.BorderBlock.OverallOffsetX.LogicalPixels;

						if (layoutPoint.X < nextCellOverallOffsetX + 2.5)
						{
							return new RichTextHitTestResult(
								RichTextHitTestResultArea.TableCellVerticalResizeBorder,
								_cellLayoutNode,
								_cellLayoutNode,
								_cellLayoutNode);
						}
					}
				}

				return null;
			}
			else if (layoutPoint.Y > rectBottom)
			{
				if (_cellLayoutNode.IsBottomCellInColumn)
				{
					TableRowLayoutNode nextRow = _cellLayoutNode.ParentRow.NextSiblingRow;

					if (nextRow != null)
					{
						double nextRowOverallOffsetY = nextRow.OverallOffsetY.LogicalPixels;

						if (layoutPoint.Y < nextRowOverallOffsetY + 2.5)
						{
							return new RichTextHitTestResult(
								RichTextHitTestResultArea.TableCellHorizontalResizeBorder,
								_cellLayoutNode,
								_cellLayoutNode,
								_cellLayoutNode);
						}
					}
				}

				return null;
			}

			// Inside the block, a strip along the right edge is a vertical resize border: 5 wide
			// for the last cell, 2.5 otherwise, so for rectRight 200 a last cell reports it from X
			// 195. Right is tested before bottom, so the corner reports vertical resize.
			double rightHitTestBuffer;

			if (_cellLayoutNode.IsLastCellInRow)
			{
				rightHitTestBuffer = 5.0;
			}
			else
			{
				rightHitTestBuffer = 2.5;
			}

			if (layoutPoint.X >= rectRight - rightHitTestBuffer)
			{
				return new RichTextHitTestResult(
					RichTextHitTestResultArea.TableCellVerticalResizeBorder,
					_cellLayoutNode,
					_cellLayoutNode,
					_cellLayoutNode);
			}

			// The same rule for the bottom edge, widened to 5 for the bottom cell in a column.
			double bottomHitTestBuffer;

			if (_cellLayoutNode.IsBottomCellInColumn)
			{
				bottomHitTestBuffer = 5.0;
			}
			else
			{
				bottomHitTestBuffer = 2.5;
			}

			if (layoutPoint.Y >= rectBottom - bottomHitTestBuffer)
			{
				return new RichTextHitTestResult(
					RichTextHitTestResultArea.TableCellHorizontalResizeBorder,
					_cellLayoutNode,
					_cellLayoutNode,
					_cellLayoutNode);
			}

			// A top cell reports the column prefix area in its top 5 pixels, but only after the
			// resize strips were tested.
			if (_cellLayoutNode.IsTopCellInColumn)
			{
				if (layoutPoint.Y <= layoutPointOverallOffsetY + 5)
				{
					return new RichTextHitTestResult(
						RichTextHitTestResultArea.TableColumnPrefixArea,
						_cellLayoutNode,
						_cellLayoutNode,
						_cellLayoutNode);
				}
			}

			if (layoutPoint.X > rectRight || layoutPoint.Y > rectBottom)
			{
				return null;
			}

			// A point inside the child's content rect goes to the cell node's own hit test;
			// otherwise the margin side is chosen in the order left, right, top, bottom.
			Rect? optionalContentChildRect = _child.ContentRect;

			if (optionalContentChildRect.HasValue == true)
			{
				if (optionalContentChildRect.Value.Contains(layoutPoint))
				{
					RichTextHitTestResult? hitTestResult = _cellLayoutNode.HitTest(layoutPoint);

					return hitTestResult;
				}
				else
				{
					Rect childRect = optionalContentChildRect.Value;

					if (layoutPoint.X < childRect.Left)
					{
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaLeft,
							_cellLayoutNode,
							_cellLayoutNode,
							_cellLayoutNode);
					}

					if (layoutPoint.X > childRect.Right)
					{
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaRight,
							_cellLayoutNode,
							_cellLayoutNode,
							_cellLayoutNode);
					}

					if (layoutPoint.Y < childRect.Top)
					{
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaTop,
							_cellLayoutNode,
							_cellLayoutNode,
							_cellLayoutNode);
					}

					if (layoutPoint.Y > childRect.Bottom)
					{
						return new RichTextHitTestResult(
							RichTextHitTestResultArea.TableCellMarginAreaBottom,
							_cellLayoutNode,
							_cellLayoutNode,
							_cellLayoutNode);
					}
				}
			}

			// Fallback, for example when the child reports no content rect.
			return new RichTextHitTestResult(
				RichTextHitTestResultArea.TableCell,
				_cellLayoutNode,
				_cellLayoutNode,
				_cellLayoutNode);
		}
		#endregion // ILayoutBlock

		#region Internal methods

		/// <summary>
		/// Sums the bottom adjustment of each inner border in the chain, adds the cell's bottom
		/// margin only when the cell is the direct child, then adds the outer bottom thickness,
		/// bottom spacing and bottom adjustment. The null-borders path adds the same terms except
		/// the thickness.
		/// </summary>
		internal
		Extent GetBottomAdjustment(bool includeCellMargins = true)
		{
			Extent adjustmentY = new Extent();

			var innerBorderChild = _child as TableCellInnerBorder;

			while (innerBorderChild != null)
			{
				adjustmentY += innerBorderChild.GetBottomAdjustment(includeCellMargins);

				innerBorderChild = innerBorderChild.Child as TableCellInnerBorder;
			}

			if (includeCellMargins == true)
			{
				if (_child == _cellLayoutNode)
				{
					TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;

					TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

					if (cellMargins != null)
					{
						if (cellMargins.Bottom != null)
						{
							adjustmentY += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Bottom.Value);
						}
					}
				}
			}

			if (_outerBorders == null)
			{
				return adjustmentY + this.GetCellSpacingOnBottom() + _borderAdjustmentBottom;
			}

			if (_outerBorders.Bottom != null)
			{
				adjustmentY += _outerBorders.Bottom.TotalThickness;
			}

			return adjustmentY + this.GetCellSpacingOnBottom() + _borderAdjustmentBottom;
		}

		/// <summary>
		/// Doubled in the table's last row; for spacing 2 that gives 4 there and 2 elsewhere.
		/// </summary>
		internal
		Extent GetCellSpacingOnBottom()
		{
			if (_cellLayoutNode.IsInLastRowInTable)
			{
				return _cellSpacing + _cellSpacing;
			}

			return _cellSpacing;
		}

		/// <summary>
		/// Doubled in column 0.
		/// </summary>
		internal
		Extent GetCellSpacingOnLeft()
		{
			if (_cellLayoutNode.Column == 0)
			{
				return _cellSpacing + _cellSpacing;
			}

			return _cellSpacing;
		}

		/// <summary>
		/// Doubled for the last cell in the row.
		/// </summary>
		internal
		Extent GetCellSpacingOnRight()
		{
			if (_cellLayoutNode.IsLastCellInRow)
			{
				return _cellSpacing + _cellSpacing;
			}

			return _cellSpacing;
		}

		/// <summary>
		/// Doubled in row 0.
		/// </summary>
		internal
		Extent GetCellSpacingOnTop()
		{
			if (_cellLayoutNode.Row == 0)
			{
				return _cellSpacing + _cellSpacing;
			}

			return _cellSpacing;
		}

		internal
		Extent GetHeightAdjustment(bool includeCellMargins = true)
		{
			return this.GetTopAdjustment(includeCellMargins) + this.GetBottomAdjustment(includeCellMargins);
		}

		/// <summary>
		/// Same pattern as the bottom side, but only a positive left adjustment is added; a
		/// negative one widens BorderRect instead of the size.
		/// </summary>
		internal
		Extent GetLeftAdjustment(bool includeCellMargins = true)
		{
			Extent adjustmentX = new Extent();

			var innerBorderChild = _child as TableCellInnerBorder;

			while (innerBorderChild != null)
			{
				adjustmentX += innerBorderChild.GetLeftAdjustment(includeCellMargins);

				innerBorderChild = innerBorderChild.Child as TableCellInnerBorder;
			}

			if (includeCellMargins == true)
			{
				if (_child == _cellLayoutNode)
				{
					TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;

					TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

					if (cellMargins != null)
					{
						if (cellMargins.Start != null)
						{
							adjustmentX += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Start.Value);
						}
					}
				}
			}

			if (_outerBorders != null)
			{
				adjustmentX += _outerBorders.LeftThickness;
			}

			if (_borderAdjustmentX.Emus > 0)
			{
				adjustmentX += _borderAdjustmentX;
			}

			return adjustmentX + this.GetCellSpacingOnLeft();
		}

		/// <summary>
		/// Unlike the left side, the right adjustment is added whatever its sign.
		/// </summary>
		internal
		Extent GetRightAdjustment(bool includeCellMargins = true)
		{
			Extent adjustmentX = new Extent();

			var innerBorderChild = _child as TableCellInnerBorder;

			while (innerBorderChild != null)
			{
				adjustmentX += innerBorderChild.GetRightAdjustment(includeCellMargins);

				innerBorderChild = innerBorderChild.Child as TableCellInnerBorder;
			}

			if (includeCellMargins == true)
			{
				if (_child == _cellLayoutNode)
				{
					TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;

					TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

					if (cellMargins != null)
					{
						if (cellMargins.End != null)
						{
							adjustmentX += Extent.RoundToIntegralDevicePixelExtent(cellMargins.End.Value);
						}
					}
				}
			}

			if (_outerBorders != null)
			{
				adjustmentX += _outerBorders.RightThickness;
			}

			return adjustmentX + this.GetCellSpacingOnRight() + _borderAdjustmentRight;
		}

		/// <summary>
		/// A positive top adjustment adds height, while a negative one only affects BorderRect.
		/// </summary>
		internal
		Extent GetTopAdjustment(bool includeCellMargins = true)
		{
			Extent adjustmentY = new Extent();

			var innerBorderChild = _child as TableCellInnerBorder;

			while (innerBorderChild != null)
			{
				adjustmentY += innerBorderChild.GetTopAdjustment(includeCellMargins);

				innerBorderChild = innerBorderChild.Child as TableCellInnerBorder;
			}

			if (includeCellMargins == true)
			{
				if (_child == _cellLayoutNode)
				{
					TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;

					TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

					if (cellMargins != null)
					{
						if (cellMargins.Top != null)
						{
							adjustmentY += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Top.Value);
						}
					}
				}
			}

			if (_outerBorders != null && _outerBorders.Top != null)
			{
				adjustmentY += _outerBorders.Top.TotalThickness;
			}

			if (_borderAdjustmentY.Emus > 0)
			{
				adjustmentY += _borderAdjustmentY;
			}

			return adjustmentY + this.GetCellSpacingOnTop();
		}

		internal
		Extent GetWidthAdjustment(bool includeCellMargins = true)
		{
			return this.GetLeftAdjustment(includeCellMargins) + this.GetRightAdjustment(includeCellMargins);
		}

		/// <summary>
		/// Sets the border state, clears the layout cache so the next ProcessLayout runs in full,
		/// and builds or reuses the inner border chain.
		/// </summary>
		internal
		void InitializeBorders(
			BlockNodeBorders outerBorders,
			RichTextMargin outerBorderAdjustment,
			Tuple<Extent, Extent> cellSpacingBorderAdjustment,
			BlockNodeBorders innerBorders,
			BlockNodeBorders innerInnerBorders,
			bool bordersRequireBackground)
		{
			_bordersRequireBackground = bordersRequireBackground;

			_previousConstraintX = null;
			_previousConstraintY = null;

			_addMiddleShadingBlock = false;

			_outerBorders = outerBorders;

			_cellSpacing = Extent.RoundToIntegralDevicePixelExtent(Cell.Spacing);

			// Only positive left and top adjustments are kept by default.
			_borderAdjustmentX = (outerBorderAdjustment.Left.Emus > 0 == true) ? outerBorderAdjustment.Left : new Extent();

			_borderAdjustmentY = (outerBorderAdjustment.Top.Emus > 0 == true) ? outerBorderAdjustment.Top : new Extent();

			_borderAdjustmentRight = outerBorderAdjustment.Right;

			_borderAdjustmentBottom = outerBorderAdjustment.Bottom;

			// A side with an outer border keeps its adjustment even when it is zero or negative.
			if (_outerBorders != null)
			{
				if (_outerBorders.Left != null)
				{
					_borderAdjustmentX = outerBorderAdjustment.Left;
				}

				if (_outerBorders.Top != null)
				{
					_borderAdjustmentY = outerBorderAdjustment.Top;
				}
			}

			TableCellInnerBorder innerBorder = null;
			TableCellInnerBorder innerInnerBorder = null;

			// An existing inner border from an earlier call is reused rather than replaced.
			if (innerBorders != null)
			{
				innerBorder = _child as TableCellInnerBorder;

				if (innerBorder == null)
				{
					innerBorder = new TableCellInnerBorder(this, _bordersRequireBackground);

					_child = innerBorder;
				}

				_addMiddleShadingBlock = _cellSpacing.Emus != 0 && innerInnerBorders == null && _bordersRequireBackground;

				if (_addMiddleShadingBlock == false)
				{
					// Inner borders receive only negative left and top adjustments; non-negative
					// ones are passed as zero, since this block already adds them.
					innerBorder.SetBorders(
						innerBorders,
						_borderAdjustmentX.Emus >= 0 ? new Extent() : _borderAdjustmentX,
						_borderAdjustmentY.Emus >= 0 ? new Extent() : _borderAdjustmentY,
						cellSpacingBorderAdjustment);
				}

				// The second level gets the inner-inner borders or, for the middle shading block,
				// the inner borders themselves.
				if (innerInnerBorders != null || _addMiddleShadingBlock == true)
				{
					// Reuse an existing second-level block; a new one wraps the cell node and is
					// linked under the first.
					innerInnerBorder = innerBorder.Child as TableCellInnerBorder;

					if (innerInnerBorder == null)
					{
						innerInnerBorder = new TableCellInnerBorder(innerBorder, _bordersRequireBackground);

						innerInnerBorder.SetChild(_cellLayoutNode);

						innerBorder.SetChild(innerInnerBorder);
					}

					innerInnerBorder.SetBorders(
						innerInnerBorders != null ? innerInnerBorders : innerBorders,
						_borderAdjustmentX.Emus >= 0 ? new Extent() : _borderAdjustmentX,
						_borderAdjustmentY.Emus >= 0 ? new Extent() : _borderAdjustmentY,
						cellSpacingBorderAdjustment);
				}
				else
				{
					// Without a second level, the first inner border wraps the cell directly,
					// dropping any earlier second level.
					innerBorder.SetChild(_cellLayoutNode);
				}
			}
			else
			{
				// No inner borders: the chain is dropped and the cell becomes the direct child
				// again.
				_child = _cellLayoutNode;
			}
		}

		internal
		void PerformFinalAlignments()
		{
			// An unresolved alignment is treated as Top.
			TableCellVerticalAlignment verticalAlignment = _cellLayoutNode.SettingsResolved.VerticalAlignment.GetResolvedValue<TableCellVerticalAlignment>(TableCellVerticalAlignment.Top);

			Extent offset = new Extent();

			if (verticalAlignment == TableCellVerticalAlignment.Middle ||
				verticalAlignment == TableCellVerticalAlignment.Bottom)
			{
				var aggregatingNodeCollection = _cellLayoutNode.ChildNodes as AggregatingLayoutNodeCollection;

				if (aggregatingNodeCollection == null)
				{
					Utilities.LogDebuggerError("Every TableCellNode needs a least one child ParagraphNode or TableNode" + Environment.NewLine);
				}
				else
				{
					// The free space is the block height minus all adjustments minus the content
					// height. For example, Height 120, adjustments 20 and content 60 leave 40,
					// giving an offset of 20 for Middle and 40 for Bottom.
					Extent height = aggregatingNodeCollection.Height;

					Extent resultantWidthAdjustment = this.GetHeightAdjustment();

					Extent offsetDelta = this.Height - (resultantWidthAdjustment + height);

					if (offsetDelta.Emus > 0)
					{
						if (verticalAlignment == TableCellVerticalAlignment.Middle)
						{
							offset = (new Extent(offsetDelta.Emus / 2.0, ExtentUnitType.Emu));
						}
						else
						{
							offset = offsetDelta;
						}
					}
				}
			}

			// Always written, so Top alignment or overflowing content sets the cell's vertical
			// offset to zero, replacing the value ProcessLayout set.
			_cellLayoutNode.SetRelativeOffsetY(offset);
		}

		/// <summary>
		/// Deducts right spacing and adjustment, left spacing, outer and inner border thicknesses,
		/// any positive left adjustment and margins from the constraint, while summing the cell's
		/// offsets. For example, a first-column cell with spacing 2, borders 1 and margins 5 gets
		/// 200 - 2 - 4 - 2 - 10 = 182 wide, at offset X 1 + 4 + 5 = 10.
		/// </summary>
		internal
		bool ProcessLayout(
			ref object processStatusInfo,
			LayoutNodeBase.TimeKeeper timeKeeper,
			Extent constraintX,
			Extent? constraintY)
		{
			_constraintX = constraintX;

			TableCellInnerBorder innerBorder = this.Child as TableCellInnerBorder;

			TableCellInnerBorder innerInnerBorder = innerBorder != null ? innerBorder.Child as TableCellInnerBorder : null;

			Extent topSpacing = this.GetCellSpacingOnTop();

			Extent leftSpacing = this.GetCellSpacingOnLeft();

			Extent topOffsetFromSizeAdjustment = new Extent();

			Extent leftOffsetFromSizeAdjustment = new Extent();

			constraintX -= leftOffsetFromSizeAdjustment + this.GetCellSpacingOnRight() + _borderAdjustmentRight;

			// With a middle shading block, the left spacing is placed inside the first inner
			// border rather than before it.
			if (_addMiddleShadingBlock == false)
			{
				constraintX -= leftSpacing;
			}

			if (_outerBorders != null)
			{
				topOffsetFromSizeAdjustment += _outerBorders.TopThickness;
				leftOffsetFromSizeAdjustment += _outerBorders.LeftThickness;

				constraintX -= _outerBorders.LeftThickness + _outerBorders.RightThickness;
			}

			if (_borderAdjustmentX.Emus > 0)
			{
				leftOffsetFromSizeAdjustment += _borderAdjustmentX;

				constraintX -= _borderAdjustmentX;
			}

			if (_borderAdjustmentY.Emus > 0)
			{
				topOffsetFromSizeAdjustment += _borderAdjustmentY;
			}

			Extent offsetY = topOffsetFromSizeAdjustment;

			Extent offsetX = leftOffsetFromSizeAdjustment;

			// The first inner border is positioned past the outer border, adjustment and
			// (normally) spacing, and gets the width left after those deductions.
			if (innerBorder != null)
			{
				var borders = innerBorder.Borders;

				innerBorder.ConstraintX = constraintX;

				if (_addMiddleShadingBlock == false)
				{
					leftOffsetFromSizeAdjustment += leftSpacing;

					topOffsetFromSizeAdjustment += topSpacing;
				}

				innerBorder.SetRelativeOffsetX(leftOffsetFromSizeAdjustment);

				innerBorder.SetRelativeOffsetY(topOffsetFromSizeAdjustment);

				// From here on, the offsets are relative to the inner border and are added to the
				// cell's cumulative offsets.
				if (borders != null)
				{
					leftOffsetFromSizeAdjustment = borders.LeftThickness;

					topOffsetFromSizeAdjustment = borders.TopThickness;

					if (_addMiddleShadingBlock == true)
					{
						leftOffsetFromSizeAdjustment += leftSpacing;

						topOffsetFromSizeAdjustment += topSpacing;
					}

					offsetY += topOffsetFromSizeAdjustment;

					offsetX += leftOffsetFromSizeAdjustment;

					constraintX -= borders.LeftThickness + borders.RightThickness;
				}

				// Second-level offsets are measured from the first inner border.
				if (innerInnerBorder != null)
				{
					var innerInnerBorders = innerInnerBorder.Borders;

					if (borders == null)
					{
						leftOffsetFromSizeAdjustment = leftSpacing;
						topOffsetFromSizeAdjustment = topSpacing;

						constraintX -= leftSpacing;
					}
					else
					{
						leftOffsetFromSizeAdjustment = borders.LeftThickness;

						topOffsetFromSizeAdjustment = borders.TopThickness;
					}

					innerInnerBorder.ConstraintX = constraintX;

					innerInnerBorder.SetRelativeOffsetX(leftOffsetFromSizeAdjustment);

					innerInnerBorder.SetRelativeOffsetY(topOffsetFromSizeAdjustment);

					leftOffsetFromSizeAdjustment = innerInnerBorders.LeftThickness;

					topOffsetFromSizeAdjustment = innerInnerBorders.TopThickness;

					offsetY += topOffsetFromSizeAdjustment;

					offsetX += leftOffsetFromSizeAdjustment;

					constraintX -= innerInnerBorders.LeftThickness + innerInnerBorders.RightThickness;
				}
			}
			else
			{
				// No inner border: the cell's offset includes the spacing directly.
				offsetX += leftSpacing;

				offsetY += topSpacing;
			}

			// Margins are rounded the same way as in the Get...Adjustment methods so size and
			// placement agree; the bottom margin affects only height and is not used here.
			TableCellSettings cellSettings = _cellLayoutNode.SettingsResolved;

			TableCellMargins cellMargins = cellSettings != null ? cellSettings.Margins : null;

			if (cellMargins != null)
			{
				if (cellMargins.Start != null)
				{
					Extent start = Extent.RoundToIntegralDevicePixelExtent(cellMargins.Start.Value);

					constraintX -= start;

					offsetX += start;
				}

				if (cellMargins.End != null)
				{
					constraintX -= Extent.RoundToIntegralDevicePixelExtent(cellMargins.End.Value);
				}

				if (cellMargins.Top != null)
				{
					offsetY += Extent.RoundToIntegralDevicePixelExtent(cellMargins.Top.Value);
				}
			}

			_cellLayoutNode.SetRelativeOffsetX(offsetX);

			_cellLayoutNode.SetRelativeOffsetY(offsetY);

			LayoutNodeCollection childNodes = _cellLayoutNode.ChildNodes;

			int cellChildCount = childNodes != null ? childNodes.Count : 0;

			// Unchanged constraints and child count mean the cell's layout still holds, so it is
			// not processed again.
			if (_previousConstraintX.HasValue == true &&
				_previousConstraintX.Value == constraintX &&
				_previousConstraintY == constraintY &&
				_previousCellChildCount == cellChildCount)
			{
				return true;
			}

			// The cache key is stored before the cell layout runs.
			_previousConstraintX = constraintX;

			_previousConstraintY = constraintY;

			_previousCellChildCount = cellChildCount;

			return _cellLayoutNode.ProcessLayout(ref processStatusInfo, timeKeeper, constraintX, constraintY);
		}

		internal
		void SetRelativeOffsetX(Extent relativeOffsetX)
		{
			_relativeOffsetX = relativeOffsetX;
		}

		internal
		void SetRelativeOffsetY(Extent relativeOffsetY)
		{
			_relativeOffsetY = relativeOffsetY;
		}
		#endregion // Internal methods

		#endregion // Public Methods
	}
}
