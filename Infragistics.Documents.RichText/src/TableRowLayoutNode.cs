/*
 * Lays out one table row under a parent TableLayoutNode. The row's cell layout nodes are its
 * children, and it exposes a single line that holds the row-end mark glyph. The row's height is
 * the explicit height when one is set, otherwise the computed _height. Viewport enumeration, hit
 * testing and point lookup walk the cells from left to right. Cells marked IgnoreCell are replaced
 * by their row-span starter, or the search moves down to a later row. When the resolved row or
 * table settings change, cell spacing is re-read and the parent table's layout grid is
 * invalidated. The mark line is built lazily and stays cached until ClearRowMarkLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Print;
using Infragistics.Undo;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Implements ILayoutNodeWithLines with exactly one line, the row mark line, so caret and
	/// offset code can treat the end of a row like the end of a paragraph.
	/// </summary>
	internal class TableRowLayoutNode : BlockLayoutNode, ILayoutNodeWithLines
	{
		#region Member Variables

		/// <summary>
		/// Document row this node lays out; a change listener is registered on it only when the row
		/// is not sealed.
		/// </summary>
		private TableRowNode _tableRow;
		/// <summary>
		/// Built on first access of RowMarkLine and kept until ClearRowMarkLine sets it back to
		/// null.
		/// </summary>
		private RichTextLine _rowMarkLine;

		/// <summary>
		/// Filled by InitializeIndent from the table indent and added to the row's X offset in
		/// PerformFinalAlignments; zero until then.
		/// </summary>
		private Extent _indent;
		/// <summary>
		/// Computed content height; Height returns it only while _explicitHeight is null.
		/// </summary>
		internal Extent _height;
		/// <summary>
		/// When set, overrides _height in Height but not in ContentHeight or GetMinHeight.
		/// </summary>
		internal Nullable<Extent> _explicitHeight;
		/// <summary>
		/// Set by InitializeBordersAndMargins, rounded to whole device pixels; also used for the
		/// mark line's top offset when the row has no cells.
		/// </summary>
		internal Extent _cellSpacing;
		///<summary>
		///Extra offset to be applied to cells in this row when this row is the result of splitting another row.
		///</summary>
		internal Extent _extraOffsetY;
		/// <summary>
		/// Extra cells searched by HitTest, and by GetCellAtColumn when
		/// includeCellsThatTerminateOnThisRow is true; may be null.
		/// </summary>
		internal List<TableCellLayoutNode> _terminatingSpannedCells;

		#endregion // Member Variables

		#region Constructor

		internal TableRowLayoutNode(LayoutNodeBase parent, TableRowNode tableRow)
			: base(parent)
		{
			// The helper takes the field by ref, so it both assigns _tableRow and subscribes this
			// node; sealed rows are only stored, and OnDisposed mirrors this check when
			// unsubscribing.
			if (!tableRow.IsSealed)
				PropertyChangeListenerList.ManageListenerHelper(ref _tableRow, tableRow, this, false);
			else
				_tableRow = tableRow;
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region AggregatesChildNodeHeight
		/// <summary>
		/// The row's height is not the sum of its cells; Height supplies it from _height or
		/// _explicitHeight.
		/// </summary>
		internal override bool AggregatesChildNodeHeight
		{
			get { return false; }
		} 
		#endregion // AggregatesChildNodeHeight

		#region ConstraintX
		/// <summary>
		/// Rows take their width constraint from the table; a detached row gets a zero extent.
		/// </summary>
		public override Extent ConstraintX
		{
			get
			{
				TableLayoutNode parentTable = this.ParentTable;
				return parentTable != null ? parentTable.ConstraintX : new Extent();
			}
		}
		#endregion // ConstraintX

		#region ConstraintY
		/// <summary>
		/// Null when the row is not under a table, meaning no vertical constraint.
		/// </summary>
		internal override Extent? ConstraintY
		{
			get
			{
				TableLayoutNode parentTable = this.ParentTable;
				return parentTable != null
					? parentTable.ConstraintY
					: (Extent?)null;
			}
		} 
		#endregion // ConstraintY

		#region DocumentNode
		internal override NodeBase DocumentNode
		{
			get { return _tableRow; }
		} 
		#endregion // DocumentNode

		#region HasChildBlocks
		public override bool HasChildBlocks
		{
			get { return true; }
		} 
		#endregion // HasChildBlocks

		#region Height
		/// <summary>
		/// An explicit height wins even when it is smaller than the content. For example, explicit
		/// 20 and content 35 returns 20.
		/// </summary>
		internal override Extent Height
		{
			get
			{
				if (_explicitHeight != null)
					return _explicitHeight.Value;

				return _height;
			}
		} 
		#endregion // Height

		#region HeightToAggregate
		/// <summary>
		/// The parent aggregates the same value as Height, so an explicit height also drives the
		/// row positions below it.
		/// </summary>
		internal override Extent HeightToAggregate
		{
			get { return this.Height; }
		} 
		#endregion // HeightToAggregate

		#region HasMark

		internal override bool HasMark
		{
			get
			{
				return true;
			}
		}

		#endregion // HasMark

		#region LineCount
		/// <summary>
		/// Only the row mark line counts as a line.
		/// </summary>
		public override int LineCount
		{
			get { return 1; }
		} 
		#endregion // LineCount

		#region Mark
		internal override string Mark
		{
			get { return "¤"; }
		} 
		#endregion // Mark

		#region MarkFont
		/// <summary>
		/// Resolves the mark font through the shared cache, using null mark settings; null when the
		/// node has no layout manager.
		/// </summary>
		internal override FontSpecification MarkFont
		{
			get
			{
				LayoutManagerBase layoutManager = this.LayoutManager;
				if (layoutManager == null)
					return null;

				return FontSpecificationCache.Instance.GetFont(
					layoutManager.Document, layoutManager.MetricsProvider, this.MarkSettings, '¶');
			}
		} 
		#endregion // MarkFont

		#region MarkSettings
		internal override CharacterSettings MarkSettings
		{
			get { return null; }
		} 
		#endregion // MarkSettings

		#region NodeType
		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.TableRow; }
		} 
		#endregion // NodeType

		#region RelativeOffsetY
		/// <summary>
		/// Adds the split-row offset on top of the normal offset, so everything placed relative to
		/// this row moves down with it.
		/// </summary>
		internal override Extent RelativeOffsetY
		{
			get { return base.RelativeOffsetY + _extraOffsetY; }
		} 
		#endregion // RelativeOffsetY

		#region RelativeMarkOffsetX

		/// <summary>
		/// The mark starts at the row's right edge.
		/// </summary>
		internal override Extent RelativeMarkOffsetX
		{
			get
			{
				return this.Width;
			}
		}

		#endregion // RelativeMarkOffsetX

		#region Shading
		/// <summary>
		/// Row shading comes from the resolved table settings; null when there are none.
		/// </summary>
		public override Shading? Shading
		{
			get
			{
				TableSettings resolved = this.TableSettingsResolved;
				return resolved != null ? resolved.Shading : null;
			}
		} 
		#endregion // Shading

		#region ShadingRect
		/// <summary>
		/// Keeps the base Y and height, but narrows X to run from the leftmost to the rightmost
		/// edge of the first and last cells' border blocks. For example, a first cell at 10 with
		/// width 50 and a last cell at 160 with width 40 give left 10, right 200, width 190.
		/// </summary>
		public override Rect? ShadingRect
		{
			get
			{
				Rect? shadingRect = base.ShadingRect;
				if (shadingRect == null)
					return null;

				TableCellLayoutNode firstCell = this.GetFirstCell();
				TableCellLayoutNode lastCell = this.GetLastCell();

				Extent first_left = firstCell.BorderBlock.OverallOffsetX;
				Extent last_left = lastCell.BorderBlock.OverallOffsetX;

				Extent first_right = first_left + firstCell.BorderBlock.Width;
				Extent last_right = last_left + lastCell.BorderBlock.Width;

				Extent left = Extent.Min(first_left, last_left);
				Extent right = Extent.Max(first_right, last_right);

				// have to use points here because at high screen resolutions 
				// things can get off by a pixel when stretching the rect
				return new Rect(
					left.LogicalPixels,
					shadingRect.Value.Y,
					(right - left).LogicalPixels,
					shadingRect.Value.Height);
			}
		} 
		#endregion // ShadingRect 
		#endregion // Base Class Overrides

		#region Methods

		#region PublicMethods

		#region Accept
		/// <summary>
		/// Double dispatch: each overload routes to the visitor's table-row method.
		/// </summary>
		internal override void Accept(LayoutNodeVisitor visitor)
		{
			visitor.VisitTableRowLayoutNode(this);
		}

		internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
		{
			return visitor.VisitTableRowLayoutNode(this);
		}

		internal override TReturn Accept<TArg, TReturn>(LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitTableRowLayoutNode(this, argument);
		}
		#endregion // Accept

		#region GetCaretLayoutFromDocumentOffset
		/// <summary>
		/// The adjustment is the distance from the offset just after the row's content, start +
		/// aggregate count - postfix count. For example, start 100, count 12, postfix 1 gives 111,
		/// so offset 111 has adjustment 0. The caret takes the settings of the mark line's first
		/// content.
		/// </summary>
		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
		{
			int startOffset = _tableRow.GetDocumentOffset();
			int offsetCount = _tableRow.AggregateOffsetCount;
			int postfixOffsetCount = _tableRow.PostfixOffsetCount;

			int adjustment = documentOffset - (startOffset + offsetCount - postfixOffsetCount);

			return new CaretLayoutInfo(
				this,
				0, 0,
				documentOffset,
				adjustment,
				this.RowMarkLine[0].CharacterSettings,
				context);
		}
		#endregion // GetCaretLayoutFromDocumentOffset

		#region GetChildBlocksInViewPort
		/// <summary>
		/// Lazily yields the border blocks of cells that intersect the viewport, in child order,
		/// using logical-pixel coordinates.
		/// </summary>
		public override IEnumerable<ILayoutBlock> GetChildBlocksInViewPort(Rect viewport)
		{
			if (this.HasChildBlocks)
			{
				LayoutNodeCollection childNodes = this.ChildNodes;

				int childNodeCount = childNodes != null ? childNodes.Count : 0;
				if (childNodeCount > 0)
				{
					Extent overallOffsetXAsLogicalPixels = this.OverallOffsetX;
					double tableOriginX = overallOffsetXAsLogicalPixels.LogicalPixels;

					Extent overallOffsetYAsLogicalPixels = this.OverallOffsetY;
					double tableOriginY = overallOffsetYAsLogicalPixels.LogicalPixels;

					IEnumerable<LayoutNodeBase> nodesToEnum = null;
					// if we are scrolling through a large table, we don't want to iterate through all the rows each time
					AggregatingLayoutNodeCollection agg = childNodes as AggregatingLayoutNodeCollection;
					// With an aggregating collection and a viewport below the top, enumeration
					// starts at the child containing the viewport top, measured from the row
					// origin and clamped at 0. For example, an origin of 300 and a top of 250 look
					// up offset 0.
					if (null != agg && viewport.Top > 0)
					{
						LayoutNodeBase startNode = agg.GetLayoutNodeContainingOffsetY(new Extent(Math.Max(viewport.Top - tableOriginY, 0), ExtentUnitType.LogicalPixel));
						nodesToEnum = agg.GetLayoutNodes(startNode);
					}
					if (null == nodesToEnum)
						nodesToEnum = childNodes;

					foreach (LayoutNodeBase node in nodesToEnum)
					{
						TableCellLayoutNode cell = node as TableCellLayoutNode;

						if (cell != null)
						{
							// A cell covered by a vertical span yields its span starter's border
							// block instead, tested only horizontally. It is skipped when
							// CacheRowSpanStarters returns false or the starter has no border
							// block.
							if (cell.IgnoreCell)
							{
								// Use the cell that starts the span instead...

								TableLayoutNode table = this.ParentTable;

								if (!table.CacheRowSpanStarters(cell.RowSpanStarter))
									continue;

								TableCellLayoutBorderBlock borderBlock = cell.RowSpanStarter.BorderBlock;
								if (null == borderBlock)
									continue;

								Extent offset;
								offset = borderBlock.OverallOffsetX;
								double currentX = offset.LogicalPixels;
								if (currentX > viewport.Right)		// we are to the right of the viewport
									continue;   // might be more cells in this table row, so continue iterating 
								offset = borderBlock.Width;
								if (currentX + offset.LogicalPixels < viewport.Left)
									continue;

								yield return borderBlock;				// the span starter intersects the viewport horizontally
							}
							else
							{
								TableCellLayoutBorderBlock cellBorder = cell.BorderBlock;
								if (null == cellBorder)
									continue;

								Extent offset;
								offset = cellBorder.OverallOffsetX;
								double currentX = offset.LogicalPixels;
								offset = cellBorder.OverallOffsetY;
								double currentY = offset.LogicalPixels;
								// Ordinary cells are visited left to right, so the first cell
								// starting right of or below the viewport ends the enumeration.
								// The ignored-cell branch continues instead.
								if (currentX > viewport.Right || currentY > viewport.Bottom)		// we are outside the viewport
									break;

								offset = cellBorder.Height;
								double border_height = offset.LogicalPixels;
								offset = cellBorder.Width;
								double border_width = offset.LogicalPixels;

								// Uses strict comparisons, so a cell whose edge exactly touches
								// the viewport's left or top edge still counts as visible.
								if (  currentX + border_width < viewport.Left
									|| currentY + border_height < viewport.Top
									)
								{
									continue;
								}

								// For spans we must cache the span starter as it MIGHT be in the viewport...
								if (cell.RowSpan > 1)
								{
									TableLayoutNode table = this.ParentTable;
									table.CacheRowSpanStarters(cell);
								}

								yield return cellBorder;				// we are still to the left and above the bottom of the viewport
							}
						}
					}
				}
			}
		} 
		#endregion // GetChildBlocksInViewPort

		#region GetFirstParagraph
		/// <summary>
		/// Delegates to the first cell; null when the row has no cells or the first child is not a
		/// cell.
		/// </summary>
		internal override ParagraphLayoutNode GetFirstParagraph()
		{
			TableCellLayoutNode cell = this.GetFirstCell();
			return null != cell ? cell.GetFirstParagraph() : null;
		} 
		#endregion // GetFirstParagraph

		#region GetLastParagraph
		/// <summary>
		/// Delegates to the last cell; null when the row has no cells or the last child is not a
		/// cell.
		/// </summary>
		internal override ParagraphLayoutNode GetLastParagraph()
		{
			TableCellLayoutNode cell = this.GetLastCell();
			return null != cell ? cell.GetLastParagraph() : null;
		} 
		#endregion // GetLastParagraph

		#region GetIndexOfLine
		/// <summary>
		/// Reference comparison: only the cached mark line belongs to this node, at index 0.
		/// </summary>
		public override int GetIndexOfLine(IRichTextLine line)
		{
			if (line != this.RowMarkLine)
				return -1;

			return 0;
		} 
		#endregion // GetIndexOfLine

		#region GetLineAtDocumentOffset
		/// <summary>
		/// Matches any offset in the row's whole range [start, start + aggregate count), not just
		/// the mark. For example, start 100 and count 12 cover 100 through 111.
		/// </summary>
		public override IRichTextLine GetLineAtDocumentOffset(int documentOffset)
		{
			int startOffset = _tableRow.GetDocumentOffset();
			int offsetCount = _tableRow.AggregateOffsetCount;
			if (documentOffset >= startOffset && documentOffset < startOffset + offsetCount)
				return this.RowMarkLine;

			return null;
		} 
		#endregion // GetLineAtDocumentOffset

		#region GetLineAtIndex
		/// <summary>
		/// Index 0 is the mark line; every other index is left to the base implementation.
		/// </summary>
		public override IRichTextLine GetLineAtIndex(int index)
		{
			if (index == 0)
				return this.RowMarkLine;

			return base.GetLineAtIndex(index);
		} 
		#endregion // GetLineAtIndex

		#region GetLineBounds
		/// <summary>
		/// Uses the row's overall rect. With paragraph marks included, the width is replaced by the
		/// mark line's width including the mark, keeping the row's left and top.
		/// </summary>
		public override Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
		{
			if (line != this.RowMarkLine)
				return null;

			Rect? overallRect = this.OverallRect;
			if (overallRect != null && includeParagraphMarks)
			{
				overallRect = new Rect(
					overallRect.Value.Left,
					overallRect.Value.Top,
					this.RowMarkLine.WidthIncludingParagraphMark.LogicalPixels,
					overallRect.Value.Height);
			}

			return overallRect;
		} 
		#endregion // GetLineBounds

		#region GetLines
		/// <summary>
		/// Without a filter rect the mark line is always yielded. With one, it is yielded only when
		/// its bounds, marks included, intersect the rect.
		/// </summary>
		public override IEnumerable<IRichTextLine> GetLines(Rect? overallRect = null)
		{
			if (overallRect != null)
			{
				Rect? lineBounds = GetLineBounds(this.RowMarkLine, true);
				if (lineBounds == null || CoreUtilities.IntersectsWith(lineBounds.Value, overallRect.Value) == false)
					yield break;
			}

			yield return this.RowMarkLine;
		} 
		#endregion // GetLines

		#region GetNodeWithLinesAtPoint
		/// <summary>
		/// Converts the point into row coordinates, clamping each axis at 0, then adds back the
		/// table's left and top margins. The point is passed by ref, so the caller sees it in the
		/// coordinates of whichever node is returned.
		/// </summary>
		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint(ref Point point)
		{
			Point originalPoint = point;

			// Convert point to relative point...
			point.X = Math.Max(point.X - (this.RelativeOffsetX + this.ContentRelativeOffsetX).LogicalPixels, 0);
			point.Y = Math.Max(point.Y - (this.RelativeOffsetY + this.ContentRelativeOffsetY).LogicalPixels, 0);
						
			// Adjust for table relative offset...
			TableLayoutNode table = this.ParentTable;
			if (null != table)
			{
				RichTextMargin? tableMargin = table.Margins;
				if (null != tableMargin)
				{
					point.X += tableMargin.Value.Left.LogicalPixels;
					point.Y += tableMargin.Value.Top.LogicalPixels;
				}
			}

			LayoutNodeCollection childNodes = this.ChildNodes;

			int childNodeCount = childNodes != null ? childNodes.Count : 0;
			for (int i = 0; i < childNodeCount; i++)
			{
				TableCellLayoutNode cell = childNodes[i] as TableCellLayoutNode;
				if (cell == null)
					continue;

				TableCellLayoutBorderBlock borderBlock = cell.BorderBlock;

				Extent offset;
				offset = borderBlock.RelativeOffsetX;
				double x = offset.LogicalPixels;
				// Skips cells lying wholly left of the point and takes the first remaining one.
				// For example, with cells at 0 and 50, each 50 wide, X 70 skips the first and
				// picks the second, and X 30 picks the first.
				if (x <= point.X)
				{
					offset = borderBlock.Width;
					if (x + offset.LogicalPixels < point.X)
						continue;		// the cell border is still to the left of the point
				}

				// A covered cell restores the original point and walks the following sibling rows,
				// adding each row's height to Y. It recurses into the first row that has a
				// non-ignored cell at this column, and returns null if the rows run out.
				if (cell.IgnoreCell)
				{
					point = originalPoint;

					// For headers and footers we must move down to the next row to continue searching...
					TableRowLayoutNode nextRow = this;
					while (null != nextRow)
					{
						nextRow = nextRow.GetSiblingBlock(false, false) as TableRowLayoutNode;
						if (null == nextRow)
							return null;

						point.Y += nextRow.Height.LogicalPixels;

						// we are trying to find a cell that has a border at the specified column, which can happen multiple rows deep,
						// so go ahead and do a recursive call for the cell of that row
						if (nextRow.GetCellAtColumn(cell.Column) != null)
							return nextRow.GetNodeWithLinesAtPoint(ref point);
					}

					return null;
				}
				else
				{
					// Makes the point relative to the cell's border block, clamped at 0, before
					// asking the cell.
					point.X = Math.Max(point.X - borderBlock.RelativeOffsetX.LogicalPixels, 0);
					point.Y = Math.Max(point.Y - borderBlock.RelativeOffsetY.LogicalPixels, 0);

					// If the chosen cell yields nothing, the loop stops and the row itself is
					// returned; later cells are not tried.
					ILayoutNodeWithLines nodeWithLines = cell.GetNodeWithLinesAtPoint(ref point);

					if (nodeWithLines != null)
					{
						return nodeWithLines;
					}

					// If the current row extends to the point, and we didn't find anything, then we should just break...
					break;
				}
			}

			// If no child belongs to the point then return this node
			return this;
		} 
		#endregion // GetNodeWithLinesAtPoint

		#region HitTest
		/// <summary>
		/// Checks in this order: the mark glyph, then the padded row bounds, then the cells, then
		/// the terminating spanned cells, and finally the row itself. The first match wins.
		/// </summary>
		public override RichTextHitTestResult? HitTest(Point layoutPoint)
		{
			// Check the marker glyph...
			Rect? overallRect = this.OverallRect;
			if (overallRect == null)
				return null;

			RichTextLine line = this.RowMarkLine;
			if (line != null && line.Count > 0)
			{
				RichTextLineContent lineContent = line[0];

				// Both the point and the glyph box are relative to the row's rect, and the edges
				// are inclusive.
				double x = layoutPoint.X - overallRect.Value.Left;
				double y = layoutPoint.Y - overallRect.Value.Top;

				double lineTop = line.RelativeOffsetY.LogicalPixels + lineContent.RelativeOffsetY.LogicalPixels; 
				double lineBottom = lineTop + lineContent.Height.LogicalPixels;
				double lineLeft = lineContent.RelativeOffsetX.LogicalPixels; 

				if (y >= lineTop && y <= lineBottom && x >= lineLeft && x <= lineLeft + lineContent.OverallWidth.LogicalPixels)
					return new RichTextHitTestResult(RichTextHitTestResultArea.TableRowMark, this, this, this);
			}

			// Pads the bounds 5 to the left, 2.5 to the right (7.5 wider minus the 5 shift) and
			// 2.5 below. For example, a row from 100 to 400 accepts X from 95 to 402.5.
			Rect bounds = overallRect.Value;
			bounds.X -= 5;
			bounds.Width += 7.5;
			bounds.Height += 2.5;

			// Check the bounds
			if (bounds.Contains(layoutPoint) == false)
				return null;

			// Check the cells...
			if (this.HasChildBlocks)
			{
				// Passes the row's own rect as the viewport, so only cells overlapping the row are
				// tested.
				foreach (ILayoutBlock layoutBlock in this.GetChildBlocksInViewPort(overallRect.Value))
				{
					RichTextHitTestResult? result = layoutBlock.HitTest(layoutPoint);
					if (result != null)
						return result;
				}
			}

			// Check the terminating cell(s)
			if (_terminatingSpannedCells != null)
			{
				// Tested only after the row's own cells, so a hit there ranks below a hit on an
				// ordinary cell.
				foreach (TableCellLayoutNode cell in _terminatingSpannedCells)
				{
					ILayoutBlock layoutBlock = cell.BorderBlock;

					if (layoutBlock != null)
					{
						RichTextHitTestResult? result = layoutBlock.HitTest(layoutPoint);
						if (result != null)
							return result;
					}
				}
			}

			// Return a hit test result:
			return new RichTextHitTestResult(RichTextHitTestResultArea.TableRow, this, this, this);
		}
		#endregion // HitTest

		#region OnAddedToTree
		/// <summary>
		/// Cell spacing depends on resolved settings, which are read once the node is in the tree.
		/// </summary>
		protected internal override void OnAddedToTree(LayoutNodeBase afterNode, LayoutNodeBase beforeNode)
		{
			base.OnAddedToTree(afterNode, beforeNode);

			this.InitializeBordersAndMargins();
		} 
		#endregion // OnAddedToTree

		#region OnChildrenCleared
		/// <summary>
		/// Removing all cells changes the table grid, so the parent table is asked to rebuild it
		/// asynchronously.
		/// </summary>
		protected override void OnChildrenCleared()
		{
			this.InvalidatelayoutGrid(true);
		} 
		#endregion // OnChildrenCleared

		#region OnChildrenAddedAndRemoved
		/// <summary>
		/// Added cells get their content subtrees built before the grid is invalidated.
		/// </summary>
		protected override void OnChildrenAddedAndRemoved(IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
		{
			if (addedNodes != null)
				CreateAddedSubTree(addedNodes, this.LayoutManager);

			this.InvalidatelayoutGrid(true);
		} 
		#endregion // OnChildrenAddedAndRemoved

		#region OnDisposed
		/// <summary>
		/// Unsubscribes only unsealed rows, matching the constructor; passing null also clears
		/// _tableRow.
		/// </summary>
		protected override void OnDisposed()
		{
			if (_tableRow != null && _tableRow.IsSealed == false)
				PropertyChangeListenerList.ManageListenerHelper(ref _tableRow, null, this, false);
		} 
		#endregion // OnDisposed

		#region OnPreDisposed
		/// <summary>
		/// Asks the parent table to rebuild its grid asynchronously before the base disposal runs.
		/// </summary>
		protected override void OnPreDisposed()
		{
			TableLayoutNode table = this.ParentTable;
			if (table != null)
				table.InvalidateLayoutGrid(true);

			base.OnPreDisposed();
		}
		#endregion // OnPreDisposed

		#region OnPropertyChanged
		protected override void OnPropertyChanged(object sender, string property, object extraInfo)
		{
			base.OnPropertyChanged(sender, property, extraInfo);

			// Returns early while the table is updating document settings, skipping both the
			// spacing refresh and the grid invalidation.
			if (property == "SettingsResolved" ||
				property == "TableSettingsResolved"
				)
			{
				TableLayoutNode table = this.ParentTable;
				if (table != null && table.IsUpdatingDocumentSettings)
					return;

				this.InitializeBordersAndMargins();
				this.InvalidatelayoutGrid(true);
			}
		} 
		#endregion // OnPropertyChanged 

		#region ToString
		public override string ToString()
		{
			// Uses the row index, which is -1 outside a table.
			return string.Format("Table row: {0}", this.Row);
		}
		#endregion // ToString 
		#endregion // PublicMethods

		#region InternalMethods

		internal TableAlignment Alignment
		{
			// Falls back to Start when the row has no alignment set.
			get { return this.SettingsResolved.Alignment ?? TableAlignment.Start; }
		}

		internal TableBorderSettings BorderSettingsResolved
		{
			get
			{
				TableSettings resolved = this.TableSettingsResolved;
				// Null when there are no resolved table settings.
				return resolved != null ? resolved.Borders : null;
			}
		}

		internal Extent CellSpacing
		{
			get { return _cellSpacing; }
		}

		/// <summary>
		/// Unlike Height, this ignores _explicitHeight.
		/// </summary>
		internal Extent ContentHeight
		{
			get { return _height; }
		}

		internal Extent Indent
		{
			get { return _indent; }
		}

		internal bool IsFirstRowInTable
		{
			get
			{
				// Position among the parent's children, whether or not the parent is a table.
				return this.ParentLayoutNode.ChildNodes.IndexOf(this) == 0;
			}
		}

		internal bool IsLastRowInTable
		{
			get
			{
				LayoutNodeCollection rows = this.ParentLayoutNode.ChildNodes;
				return rows.IndexOf(this) == rows.Count - 1;
			}
		}

		/// <summary>
		/// Null when the row is detached, not found, or last, and also when the next child is not a
		/// row.
		/// </summary>
		internal TableRowLayoutNode NextSiblingRow
		{
			get
			{
				TableLayoutNode table = this.ParentTable;
				if (table == null)
					return null;

				LayoutNodeCollection rows = table.ChildNodes;
				int index = rows.IndexOf(this);
				if (index < 0 || index >= rows.Count - 1)
					return null;

				return rows[index + 1] as TableRowLayoutNode;
			}
		}

		internal TableLayoutNode ParentTable
		{
			get { return this.ParentLayoutNode as TableLayoutNode; }
		}

		/// <summary>
		/// Null when the row is detached, first, or not found, and also when the previous child is
		/// not a row.
		/// </summary>
		internal TableRowLayoutNode PreviousSiblingRow
		{
			get
			{
				TableLayoutNode table = this.ParentTable;
				if (table == null)
					return null;

				LayoutNodeCollection rows = table.ChildNodes;
				int index = rows.IndexOf(this);
				if (index <= 0)
					return null;

				return rows[index - 1] as TableRowLayoutNode;
			}
		}

		internal int Row
		{
			get
			{
				TableLayoutNode table = this.ParentTable;
				return table != null ? table.ChildNodes.IndexOf(this) : -1;
			}
		}

		/// <summary>
		/// Returns null without caching when the layout manager, document, root node or child
		/// collection is missing, so a later access tries again. Once built, the line keeps its
		/// width and offsets until ClearRowMarkLine.
		/// </summary>
		internal RichTextLine RowMarkLine
		{
			get
			{
				if (_rowMarkLine == null)
				{
					LayoutManagerBase layoutManager = this.LayoutManager;
					if (layoutManager == null)
						return null;

					RichTextDocument document = layoutManager.Document;
					if (document == null)
						return null;

					if (document.RootNode == null)
						return null;

					if (this.ChildNodes == null)
						return null;

					_rowMarkLine = new RichTextLine();

					// Make the line...
					CharacterSettings settings = _tableRow.RowMarkSettingsResolved;

					TextContentGroup textContentGroup = new TextContentGroup();
					textContentGroup._characterSettings = settings;
					textContentGroup._font = FontSpecificationCache.Instance.GetFont(document, layoutManager.MetricsProvider, settings, '¤');
					// One content item of one character, '¤', whose width is the font's
					// paragraph-mark width.
					textContentGroup._contentItems.Add(new RichTextGroupContentItem("¤", textContentGroup._font.WidthOfParagraphMark, 0, 1));
					textContentGroup._firstLine = _rowMarkLine;
					textContentGroup._firstLineContentIndex = 0;

					RichTextLineContentData lineContentData = new RichTextLineContentData();
					lineContentData._group = textContentGroup;
					lineContentData._contentItemIndexInGroup = 0;
					_rowMarkLine._contentItems.Add(lineContentData);
					_rowMarkLine.IsLastLineInParagraph = true;

					Extent topAdj;

					TableCellLayoutNode cell = null;
					if (this.ChildNodes.Count > 0)
						cell = this.ChildNodes[0] as TableCellLayoutNode;

					// With no leading cell, the top offset is spacing, doubled for the first row,
					// plus the top cell margin. For example, spacing 2 and margin 1 on the first
					// row give 5.
					if (null != cell)
					{
						topAdj = cell.BorderBlock.GetTopAdjustment(true);
					}
					else
					{
						Extent cellSpacing = this.CellSpacing;
						TableCellMargins cellMargins = this.TableSettingsResolved.CellMargins;

						topAdj = cellSpacing;

						if (this.IsFirstRowInTable)
							topAdj += cellSpacing;

						if (null != cellMargins)
						{
							if (cellMargins.Top != null)
								topAdj += cellMargins.Top.Value;
						}
					}

					// Set the origin...
					_rowMarkLine._width = this.Width;

					// The last line of the row must not interfere with the bottom border on the table row
					// and should be drawn off of the table view port so that it isn't visible.
					//
					_rowMarkLine._contentItems.Array[0]._offsetX = _rowMarkLine._width + new Extent(2, ExtentUnitType.LogicalPixel);
					// Aligns the glyph vertically with the cell content's top adjustment.
					_rowMarkLine._contentItems.Array[0]._offsetY = topAdj;
				}

				return _rowMarkLine;
			}
		}

		internal TableRowSettings SettingsResolved
		{
			get { return _tableRow.SettingsResolved; }
		}

		internal TableSettings TableSettingsResolved
		{
			get { return _tableRow.TableSettingsResolved; }
		}

		#endregion // InternalMethods

		#region PrivateMethods

		/// <summary>
		/// Forces RowMarkLine to rebuild on its next access, for example after the row's width or
		/// settings change.
		/// </summary>
		internal void ClearRowMarkLine()
		{
			_rowMarkLine = null;
		}

		/// <summary>
		/// For each added cell, installs a fresh aggregating collection and creates layout nodes
		/// for the cell's document children. It then builds their subtrees through
		/// TableCellLayoutNode.CreateAddedSubTree and marks the cell loaded. Non-cell nodes are
		/// ignored, null results from Create are skipped, and the shared list is cleared for each
		/// cell.
		/// </summary>
		internal static void CreateAddedSubTree(IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm)
		{
			List<LayoutNodeBase> emptyNodesAdded = new List<LayoutNodeBase>();

			foreach (LayoutNodeBase node in addedNodes)
			{
				TableCellLayoutNode tableCellNode = node as TableCellLayoutNode;
				if (null != tableCellNode)
				{
					AggregatingLayoutNodeCollection nodeCollection = new AggregatingLayoutNodeCollection();
					tableCellNode.ChildNodes = nodeCollection;
					NodeBase cellNode = tableCellNode.DocumentNode;
					if (null != cellNode.ChildNodes && cellNode.ChildNodes.Count > 0)
					{
						foreach (NodeBase cellChild in cellNode.ChildNodes)
						{
							LayoutNodeBase child = LayoutNodeBase.Create(cellChild, lm, tableCellNode);
							if (null != child)
							{
								nodeCollection.Add(child);
								emptyNodesAdded.Add(child);
							}
						}

						TableCellLayoutNode.CreateAddedSubTree(emptyNodesAdded, lm);

						emptyNodesAdded.Clear();

						tableCellNode.IsSubTreeLoaded = true;
					}
					else
					{
						tableCellNode.IsSubTreeLoaded = true;
					}
				}
			}
		}

		/// <summary>
		/// Returns the non-ignored cell whose column range contains the index. For example, Column
		/// 2 with ColumnSpan 3 covers 2, 3 and 4. Because cells are ordered, the scan stops once a
		/// cell starts past the index.
		/// </summary>
		internal TableCellLayoutNode GetCellAtColumn(int columnIndex, bool includeCellsThatTerminateOnThisRow = false)
		{
			//If the column number is within the spanned columns of any cell in this row return that cell
			LayoutNodeCollection cells = ChildNodes;
			int count = (null != cells) ? cells.Count : 0;
			for (int i = 0; i < count; i++)
			{
				TableCellLayoutNode cell = cells[i] as TableCellLayoutNode;
				if (cell == null || cell.IgnoreCell)
					continue;

				if (columnIndex >= cell.Column && columnIndex < cell.Column + cell.ColumnSpan)
					return cell;

				// nodes should be returned in order, so if we aren't found, just bail out!
				if (columnIndex < cell.Column)
					return null;
			}

			// Terminating cells have no order guarantee, so they are scanned in full.
			if (includeCellsThatTerminateOnThisRow && _terminatingSpannedCells != null)
			{
				count = _terminatingSpannedCells.Count;
				for (int j = 0; j < count; j++)
				{
					TableCellLayoutNode cell = _terminatingSpannedCells[j];
					if (cell == null)
						continue;

					if (columnIndex >= cell.Column && columnIndex < cell.Column + cell.ColumnSpan)
						return cell;
				}
			}

			return null;
		}

		#region ILayoutNodeWithLines
		/// <summary>
		/// Only a point at or past the row's width maps to an offset, and only when the row has
		/// postfix offsets; every other point gives null.
		/// </summary>
		int? ILayoutNodeWithLines.GetDocumentOffsetFromLayoutPoint(Point relativePoint, bool includeListNumbers, bool includeParagraphMarks)
		{
			int paragraphMarkOffsetCount = this._tableRow.PostfixOffsetCount;
			if (paragraphMarkOffsetCount == 0)
				return null;

			if (relativePoint.X < this.Width.LogicalPixels)
				return null;

			// We return the offset after the virtual character
			return _tableRow.GetDocumentOffset() + _tableRow.AggregateOffsetCount - paragraphMarkOffsetCount;
		}

		/// <summary>
		/// The line argument is ignored because the row has only one line; null without a document
		/// row.
		/// </summary>
		public int? GetDocumentOffsetOfLine(IRichTextLine line, bool includeListNumber)
		{
			if (null == this._tableRow)
				return null;

			// We return the offset after the virtual character
			return this._tableRow.GetDocumentOffset() + _tableRow.AggregateOffsetCount - _tableRow.PostfixOffsetCount;
		}

		/// <summary>
		/// The mark line always covers one offset.
		/// </summary>
		int ILayoutNodeWithLines.GetDocumentOffsetCountOfLine(IRichTextLine line, bool includeListNumber, bool includeNewLine)
		{
			return 1;
		}

		/// <summary>
		/// Rows add no extra spacing above or below their mark line.
		/// </summary>
		public Extent GetExtraSpacingAtBottom(IRichTextLine line)
		{
			return new Extent();
		}

		public Extent GetExtraSpacingAtTop(IRichTextLine line)
		{
			return new Extent();
		}
		#endregion // ILayoutNodeWithlines

		///<summary>
		///Returns the TableCellLayoutNode of the first child node, or null if there is none.
		///</summary>
		internal TableCellLayoutNode GetFirstCell()
		{
			LayoutNodeCollection childNodes = this.ChildNodes;

			return (null != childNodes && childNodes.Count > 0) ? childNodes[0] as TableCellLayoutNode : null;
		}

		///<summary>
		///Returns the TableCellLayoutNode of the last child node, or null if there is none.
		///</summary>
		internal TableCellLayoutNode GetLastCell()
		{
			LayoutNodeCollection childNodes = this.ChildNodes;

			return (null != childNodes && childNodes.Count > 0) ? childNodes[childNodes.Count - 1] as TableCellLayoutNode : null;
		}

		///<summary>
		///Returns the minimum height of the row. In a paginated layout, when the row uses the exact height rule,
		///the smaller of the specified height and the content height is returned.
		///</summary>
		internal Extent GetMinHeight(bool includeExactHeightSetting = false)
		{
			// In page layout with an Exact rule, the result is the smaller of the two. For
			// example, exact 15 and content 20 return 15; otherwise the content height is
			// returned.
			Extent minHeight = this.ContentHeight;

			LayoutManagerBase layoutManager = this.LayoutManager;
			if (layoutManager != null && layoutManager.IsPageLayout)
			{
				TableRowSettings rowSettings = this.SettingsResolved;
				if (null != rowSettings)
				{
					if (rowSettings.Height.HasValue && rowSettings.Height.Value.Rule == ExtentRule.Exact)
							return Extent.Min(rowSettings.Height.Value.Extent, minHeight);
				  }
			  }

			return minHeight;
		}

		internal void InitializeIndent()
		{
			// Zero when the table has no indent.
			_indent = this.TableSettingsResolved.TableIndent ?? new Extent();
		}

		/// <summary>
		/// No-op when the row is not under a table; the callers in this class all pass true.
		/// </summary>
		internal void InvalidatelayoutGrid(bool processLayoutAsynchronously = false)
		{
			TableLayoutNode parentTable = this.ParentLayoutNode as TableLayoutNode;
			if (parentTable != null)
				parentTable.InvalidateLayoutGrid(processLayoutAsynchronously);
		}

		/// <summary>
		/// Forwards to the parent table, which owns the column width calculation; ignored when
		/// detached.
		/// </summary>
		internal void OnInvalidateMinMaxWidth(TableCellLayoutNode cell)
		{
			TableLayoutNode parentTable = this.ParentLayoutNode as TableLayoutNode;
			if (parentTable != null)
				parentTable.OnInvalidateMinMaxWidth(cell);
		}

		internal void PerformFinalAlignments(Extent widthConstraint)
		{
			TableSettings tableSettings = this.TableSettingsResolved;

			// Get the available width...
			RichTextLine markerLine = this.RowMarkLine;
			// The mark line's full width is subtracted along with the indent, so alignment offsets
			// never push the mark past the constraint.
			Extent availableWidth = widthConstraint - (_indent + (markerLine != null ? markerLine.WidthIncludingParagraphMark : new Extent()));

			// Determine the horizontal offset...
			Extent cellOffsetX = new Extent();
			// Only a positive leftover is distributed; Start, or no alignment, leaves the offset
			// at zero.
			if (availableWidth.Emus > 0 && tableSettings.Alignment != null && availableWidth.LogicalPixels > 0)
			{
				switch (tableSettings.Alignment.Value)
				{
					case TableAlignment.Center:
						cellOffsetX = new Extent(availableWidth.Emus / 2, ExtentUnitType.EnglishMetricUnit);
						break;
					case TableAlignment.End:
						cellOffsetX = availableWidth;
						break;
				}
			}

			// Set the resolved offset...
			Nullable<RichTextMargin> margins = this.ParentTable.Margins;
			// For example, a constraint of 100, indent 20 and mark 10 leave 70. Center gives 35,
			// and a left margin of 5 yields an offset of 35 + 20 + 5 = 60.
			this.SetRelativeOffsetX(cellOffsetX + _indent + (margins != null ? margins.Value.Left : new Extent()));

			// Do the children alignments...
			LayoutNodeCollection childNodes = this.ChildNodes;

			int childNodeCount = childNodes != null ? childNodes.Count : 0;
			// Cells align after the row's offset is set, letting each border block place itself
			// within the row.
			for (int i = 0; i < childNodeCount; i++)
			{
				TableCellLayoutNode cell = childNodes[i] as TableCellLayoutNode;
				if (cell != null)
					cell.BorderBlock.PerformFinalAlignments();
			}
		}

		/// <summary>
		/// Only cell spacing is derived here; zero when the row settings have none.
		/// </summary>
		private void InitializeBordersAndMargins()
		{
			// Get all the resolved settings...
			TableRowSettings rowSettings = _tableRow.SettingsResolved;
			TableSettings tableSettings = _tableRow.TableSettingsResolved;

			// Cell spacing...
			_cellSpacing = rowSettings.CellSpacing != null ? Extent.RoundToIntegralDevicePixelExtent(rowSettings.CellSpacing.Value, null) : new Extent();
		} 
		#endregion // InternalMethods

		#endregion // Methods
	}
}
