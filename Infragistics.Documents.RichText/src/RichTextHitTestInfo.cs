using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Performs a hit test and provides access to all the hit test information.
	/// </summary>
	internal class RichTextHitTestInfo
	{
		#region Private Members
		private LayoutManagerBase _layoutManager;
		private RichTextHitTestResultArea _hitTestArea;
		private ILayoutBlock _layoutBlock;
		private TableCellLayoutNode _tableCellLayoutNode;
		private TableCellNode _tableCellNode;
		private TableRowLayoutNode _tableRowLayoutNode;
		private TableRowNode _tableRowNode;
		private TableLayoutNode _tableLayoutNode;
		private TableNode _tableNode;
		private ParagraphLayoutNode _paragraphLayoutNode;
		private HyperlinkLayoutNode _hyperlinkLayoutNode;
		private HyperlinkNode _hyperlinkNode;
		private RichTextHitTestResult[] _hits;
		/// <summary>
		/// False until the hit test is run for the current point. The property getters run it
		/// lazily through VerifyUpdatesApplied.
		/// </summary>
		private bool _updatesApplied;
		/// <summary>
		/// Re-entrancy guard. The getters that VerifyUpdatesApplied itself uses would otherwise
		/// start it again and recurse.
		/// </summary>
		private bool _inVerifyUpdatesApplied;
		private Point _layoutPoint;
		private Point _textAreaPoint;
		#endregion //Private Members

		#region Constructors

		/// <summary>
		/// Initializes a <see cref="RichTextHitTestInfo"/> instance.
		/// </summary>
		internal RichTextHitTestInfo(LayoutManagerBase layoutManager)
		{
			CoreUtilities.ValidateNotNull(layoutManager, "layoutManager");

			_layoutManager = layoutManager;

			// Goes through the setters, which do not trigger the hit test; the getters would.
			this.LayoutPoint = new Point(0, 0);
			this.TextAreaPoint = new Point(0, 0);

			this.HitTestArea = RichTextHitTestResultArea.Unknown;
			this.LayoutBlock = null;
		}
		#endregion //Constructors

		#region Properties

		#region Public Properties

		#region IsInTable
		/// <summary>
		/// Returns whether the hit test also hit an element or element part in a table or table cell.
		/// </summary>
		internal bool IsInTable
		{
			get { return this.TableCellLayoutNode != null || this.TableRowLayoutNode != null || this.TableLayoutNode != null; }
		}
		#endregion //IsInTable

		#region IsInTableCell
		/// <summary>
		/// Returns whether the hit test also hit an element or element part in a table cell.
		/// </summary>
		internal bool IsInTableCell
		{
			get { return this.TableCellLayoutNode != null; }
		}
		#endregion //IsInTableCell
		#region HasHits
		/// <summary>
		/// Returns whether the hit test has any document hits.
		/// </summary>
		internal bool HasHits
		{
			get
			{
				VerifyUpdatesApplied();

				return this.Hits != null && this.Hits.Length > 0;
			}
		}
		#endregion //HasHits

		#region Hits
		internal RichTextHitTestResult[] Hits
		{
			get
			{
				VerifyUpdatesApplied();

				return _hits;
			}
			private set
			{
				_hits = value;
			}
		}
		#endregion //Hits

		#region HitTestArea

		/// <summary>
		/// Returns the general area where the hit test landed.
		/// </summary>
		internal RichTextHitTestResultArea HitTestArea
		{
			get
			{
				VerifyUpdatesApplied();

				return _hitTestArea;
			}
			private set
			{
				_hitTestArea = value;
			}
		}

		#endregion //HitTestArea

		#region LayoutBlock
		/// <summary>
		/// Returns the layout block at which the hit test landed.
		/// </summary>
		internal ILayoutBlock LayoutBlock
		{
			get
			{
				VerifyUpdatesApplied();

				return _layoutBlock;
			}
			private set
			{
				_layoutBlock = value;
			}
		}
		#endregion //LayoutBlock

		#region LayoutPoint

		/// <summary>
		/// Returns the point that was hit tested in layout space.
		/// </summary>
		internal Point LayoutPoint
		{
			get
			{
				VerifyUpdatesApplied();

				return _layoutPoint;
			}
			private set
			{
				_layoutPoint = value;
			}
		}

		#endregion //LayoutPoint

		#region ParagraphLayoutNode
		/// <summary>
		/// Returns the layout node of the paragraph that was found during the hit test.
		/// </summary>
		internal ParagraphLayoutNode ParagraphLayoutNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _paragraphLayoutNode;
			}
			private set
			{
				_paragraphLayoutNode = value;
			}
		}
		#endregion //ParagraphLayoutNode

		#region TableCellLayoutNode
		/// <summary>
		/// Returns the document node of the table cell that was found during the hit test.
		/// </summary>
		internal TableCellNode TableCellNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableCellNode;
			}
			private set
			{
				_tableCellNode = value;
			}
		}

		internal TableCellLayoutNode TableCellLayoutNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableCellLayoutNode;
			}
			private set
			{
				_tableCellLayoutNode = value;
			}
		}
		#endregion //TableCellLayoutNode

		#region TableLayoutNode
		/// <summary>
		/// Returns the layout node of the table that was found during the hit test.
		/// </summary>
		internal TableLayoutNode TableLayoutNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableLayoutNode;
			}
			private set
			{
				_tableLayoutNode = value;
			}
		}
		#endregion //TableLayoutNode

		#region TableNode
		internal TableNode TableNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableNode;
			}
			private set
			{
				_tableNode = value;
			}
		}
		#endregion //TableNode

		#region TableRowLayoutNode
		/// <summary>
		/// Returns the layout node of the table row that was found during the hit test.
		/// </summary>
		internal TableRowLayoutNode TableRowLayoutNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableRowLayoutNode;
			}
			private set
			{
				_tableRowLayoutNode = value;
			}
		}
		#endregion //TableRowLayoutNode

		#region TableRowNode
		internal TableRowNode TableRowNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _tableRowNode;
			}
			private set
			{
				_tableRowNode = value;
			}
		}
		#endregion //TableRowNode
		#region TextAreaPoint

		/// <summary>
		/// Returns the point that was hit tested in text area space.
		/// </summary>
		internal Point TextAreaPoint
		{
			get
			{
				VerifyUpdatesApplied();

				return _textAreaPoint;
			}
			private set
			{
				_textAreaPoint = value;
			}
		}
		#endregion //TextAreaPoint

		#region HyperlinkNode
		/// <summary>
		/// Returns the hyperlink node for the layout node that the hit was found.
		/// </summary>
		internal HyperlinkNode HyperlinkNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _hyperlinkNode;
			}
			private set
			{
				_hyperlinkNode = value;
			}
		}
		#endregion //HyperlinkNode

		#region HyperlinkLayoutNode
		/// <summary>
		/// Returns the layout node of the hyperlink that was found during the hit test.
		/// </summary>
		internal HyperlinkLayoutNode HyperlinkLayoutNode
		{
			get
			{
				VerifyUpdatesApplied();

				return _hyperlinkLayoutNode;
			}
			private set
			{
				_hyperlinkLayoutNode = value;
			}
		}
		#endregion //HyperlinkLayoutNode
		#endregion //Public Properties

		#endregion //Properties

		#region Methods

		#region Internal Methods

		#region Clone

		/// <summary>
		/// Returns a clone of this instance.
		/// </summary>
		internal RichTextHitTestInfo Clone()
		{
			// get a clone of the hit test info
			RichTextHitTestInfo richInfo = new RichTextHitTestInfo(_layoutManager);

			richInfo._hitTestArea = _hitTestArea;
			richInfo._layoutBlock = _layoutBlock;
			richInfo._tableCellLayoutNode = _tableCellLayoutNode;
			richInfo._tableCellNode = _tableCellNode;
			richInfo._tableRowLayoutNode = _tableRowLayoutNode;
			richInfo._tableRowNode = _tableRowNode;
			richInfo._tableLayoutNode = _tableLayoutNode;
			richInfo._tableNode = _tableNode;
			richInfo._paragraphLayoutNode = _paragraphLayoutNode;
			richInfo._hyperlinkLayoutNode = _hyperlinkLayoutNode;
			richInfo._hyperlinkNode = _hyperlinkNode;
			// The hits array is shared with this instance, not copied.
			richInfo._hits = _hits;
			// Marked as applied so the clone never runs a new hit test. It keeps the copied
			// results even if the layout changes later.
			richInfo._updatesApplied = true;
			richInfo._layoutPoint = _layoutPoint;
			richInfo._textAreaPoint = _textAreaPoint;

			return richInfo;
		}
		#endregion //Clone

		#region GetDocumentOffset

		/// <summary>
		/// Returns the document offset of the point that was hit tested.
		/// </summary>
		internal int GetDocumentOffset()
		{
			// Returns offset 0 when the layout point maps to no document offset.
			int? result = _layoutManager.GetDocumentOffsetFromLayoutPoint(this.LayoutPoint, false, false);

			if (result != null)
				return result.Value;
			else
				return 0;
		}
		#endregion //GetDocumentOffset

		#region Update

		/// <summary>
		/// Specifies the point to hit test.
		/// </summary>
		/// <param name="layoutPoint">Document rendering surface location in layout space.</param>
		/// <param name="verticalViewOffset">Distance by which the origin of the underlying text panel is offset vertically from
		/// the origin of the view.</param>
		/// <remarks>
		/// The exact location as well as the types of information provided by the <see cref="RichTextHitTestInfo"/>
		/// are based on the exact formatting of the document.
		/// </remarks>
		internal void Update(Point layoutPoint, double verticalViewOffset, bool delayUpdatesUntilAccessed = true)
		{
			// The text-area point is the layout point shifted up by the view offset. For example,
			// a layout Y of 300 with an offset of 120 gives 180.
			Update(layoutPoint, new Point(layoutPoint.X, layoutPoint.Y - verticalViewOffset), delayUpdatesUntilAccessed);
		}

		/// <summary>
		/// Specifies the point to hit test.
		/// </summary>
		/// <param name="documentOffset">Document location at which to perform the hit test</param>
		/// <param name="verticalViewOffset">Distance by which the origin of the underlying text panel is offset vertically from
		/// the origin of the view.</param>
		/// <remarks>
		/// The <see cref="RichTextHitTestInfo"/> instance will retrieve the exact layout point associated with the
		/// specified document offset and then perform the hit test based on its layout point and the vertical view offset.
		/// If the document position does not exist in the view, all the properties of the <see cref="RichTextHitTestInfo"/> instance will be
		/// set to their default values.
		/// </remarks>
		internal void Update(int documentOffset, double verticalViewOffset, bool delayUpdatesUntilAccessed = true)
		{
			// The offset is clamped to a valid position before the caret lookup.
			documentOffset = Selection.EnsureDocumentOffsetIsValid(documentOffset, _layoutManager.Document, false);

			CaretLayoutInfo? caretInfo = _layoutManager.GetCaretLayoutFromDocumentOffset(documentOffset, null, LayoutManagerBase.CaretContext.NoSelection);

			if (caretInfo != null)
			{
				Point point = caretInfo.Value.OverallTopLeftCaretPoint;
				// The point is moved one unit right and to the caret's vertical middle, so it
				// lands inside the character instead of on its edge. For example, a top-left of
				// (10,40) with a height of 16 gives (11,48).
				Point newLayoutPoint = new Point(point.X + 1.0, point.Y + caretInfo.Value.CaretHeight / 2.0);
				Update(newLayoutPoint, new Point(newLayoutPoint.X, newLayoutPoint.Y - verticalViewOffset), delayUpdatesUntilAccessed);
			}
			else
			{
				// invalid document position - set all properties to the default
				Update(new Point(0,0), new Point(0,0), delayUpdatesUntilAccessed);
			}
		}

		/// <summary>
		/// Specifies the point to hit test.
		/// </summary>
		/// <param name="layoutPoint">Document rendering surface location in layout space.</param>
		/// <param name="textAreaPoint">Document rendering surface location in text area space.</param>
		/// <remarks>
		/// The exact location as well as the types of information provided by the <see cref="RichTextHitTestInfo"/>
		/// are based on the exact formatting of the document.
		/// </remarks>
		internal void Update(Point layoutPoint, Point textAreaPoint, bool delayUpdatesUntilAccessed = true)
		{
			this.LayoutPoint = layoutPoint;
			this.TextAreaPoint = textAreaPoint;
			// Invalidates any earlier results. With delayed updates, the hit test runs on the
			// first property read.
			_updatesApplied = false;

			if (delayUpdatesUntilAccessed == false)
				VerifyUpdatesApplied();
		}
		#endregion //Update
		#endregion //Internal Methods

		#region Private Methods

		#region GetTableCellLayoutNodeFromLayoutBlock

		private TableCellLayoutNode GetTableCellLayoutNodeFromLayoutBlock(ILayoutBlock layoutBlock)
		{
			// These helpers read this.LayoutBlock and ignore their parameter; the caller passes
			// the same value anyway.
			if (this.LayoutBlock is TableCellLayoutNode)
				return this.LayoutBlock as TableCellLayoutNode;

			if (this.LayoutBlock is ParagraphLayoutNode)
				return (this.LayoutBlock as ParagraphLayoutNode).ParentCell;

			if (this.LayoutBlock is TableLayoutNode)
				return (this.LayoutBlock as TableLayoutNode).ParentCell;

			return null;
		}

		#endregion //GetTableCellLayoutNodeFromLayoutBlock

		#region GetTableRowLayoutNodeFromLayoutBlock

		private TableRowLayoutNode GetTableRowLayoutNodeFromLayoutBlock(ILayoutBlock layoutBlock)
		{
			if (this.LayoutBlock is TableRowLayoutNode)
				return this.LayoutBlock as TableRowLayoutNode;

			if (this.LayoutBlock is ParagraphLayoutNode)
				return (this.LayoutBlock as ParagraphLayoutNode).ParentRow;

			if (this.LayoutBlock is TableLayoutNode)
				return (this.LayoutBlock as TableLayoutNode).ParentRow;

			// This falls back to the row's layout node in the node map. It relies on TableRowNode
			// having been set by the UpdateTableNodeProps call before it.
			if (this.TableRowNode != null)
			{
				TableRowLayoutNode tableRowLayoutNode = _layoutManager.NodeMap[this.TableRowNode] as TableRowLayoutNode;

				if (tableRowLayoutNode != null)
					return tableRowLayoutNode;
			}

			return null;
		}

		#endregion //GetTableRowLayoutNodeFromLayoutBlock

		#region UpdateTableLayoutNode

		private void UpdateTableLayoutNode()
		{
			if (this.LayoutBlock is TableLayoutNode)
				this.TableLayoutNode = this.LayoutBlock as TableLayoutNode;
			else if (this.TableCellLayoutNode != null)
				this.TableLayoutNode = this.TableCellLayoutNode.ParentTable;
			else if (this.TableRowLayoutNode != null)
				this.TableLayoutNode = this.TableRowLayoutNode.ParentTable;
			else
				this.TableLayoutNode = null;
		}

		#endregion //UpdateTableLayoutNode

		#region UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary
		/// <summary>
		/// Updates the properties if the layout block is a paragraph that's within a cell or row.
		/// </summary>
		private void UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary()
		{
			if (this.ParagraphLayoutNode == null)
				return;

			if (this.TableCellLayoutNode == null && this.ParagraphLayoutNode.ParentCell != null)
				this.TableCellLayoutNode = this.ParagraphLayoutNode.ParentCell;

			if (this.TableRowLayoutNode == null && this.ParagraphLayoutNode.ParentRow != null)
				this.TableRowLayoutNode = this.ParagraphLayoutNode.ParentRow;

			if (this.TableLayoutNode == null && this.ParagraphLayoutNode.ParentTable != null)
				this.TableLayoutNode = this.ParagraphLayoutNode.ParentTable;

			// The document-node properties are refreshed here because the layout-node properties
			// may have just been filled in from the paragraph.
			UpdateTableNodePropsFromTableLayoutNodeProps();
		}
		#endregion //UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary

		#region UpdateTableNodePropsFromTableLayoutNodeProps
		/// <summary>
		/// Updates the properties based on properies on other layout nodes.
		/// </summary>
		/// <remarks>
		/// This method must be called following the updating of other table node properties.
		/// </remarks>
		private void UpdateTableNodePropsFromTableLayoutNodeProps()
		{
			// The row and table fall back to the cell's own row and table when no matching layout
			// node is known. The order matters: the cell first, then the row, then the table.
			this.TableCellNode = this.TableCellLayoutNode != null ? this.TableCellLayoutNode.DocumentNode as TableCellNode : null;
			this.TableRowNode = this.TableRowLayoutNode != null ? this.TableRowLayoutNode.DocumentNode as TableRowNode : 
				(this.TableCellNode != null ? this.TableCellNode.Row : null);
			this.TableNode = this.TableCellNode != null ? this.TableCellNode.Table : 
				(this.TableRowNode != null ? this.TableRowNode.Table : null);
		}
		#endregion //UpdateTableNodePropsFromTableLayoutNodeProps
		#region VerifyUpdatesApplied
		private void VerifyUpdatesApplied()
		{
			if (_updatesApplied || _inVerifyUpdatesApplied)
				return;

			_inVerifyUpdatesApplied = true;

			try
			{
				// Only the first hit drives every property below.
				this.Hits = _layoutManager.HitTest(this.LayoutPoint, false);

				if (this.HasHits)
				{
					RichTextHitTestResult firstHit = this.Hits[0];

					this.LayoutBlock = firstHit.Block;

					// get the cell, row and table regardless of the assigned layout blocks
					this.TableCellLayoutNode = GetTableCellLayoutNodeFromLayoutBlock(this.LayoutBlock);

					// regardless of the layout blocks, see if there's a node for us in the
					// map that we can use
					UpdateTableNodePropsFromTableLayoutNodeProps();

					this.TableRowLayoutNode = GetTableRowLayoutNodeFromLayoutBlock(this.LayoutBlock);
					UpdateTableLayoutNode();

					// now get the other layout node types
					this.ParagraphLayoutNode = this.LayoutBlock as ParagraphLayoutNode;

					UpdateTableLayoutPropsFromParagraphLayoutNodeIfNecessary();

					// get the table props again if they exist for these node types
					UpdateTableNodePropsFromTableLayoutNodeProps();

					// The hyperlink comes from the hit's layout node, not the block, because a
					// hyperlink sits inside a paragraph block.
					this.HyperlinkLayoutNode = firstHit.LayoutNode as HyperlinkLayoutNode;

					this.HyperlinkNode = this.HyperlinkLayoutNode != null ? this.HyperlinkLayoutNode.DocumentNode as HyperlinkNode : null;

					this.HitTestArea = firstHit.Area;
				}
				else
				{
					this.LayoutBlock = null;
					this.TableCellLayoutNode = null;
					this.TableCellNode = null;
					this.TableRowLayoutNode = null;
					this.TableRowNode = null;
					this.TableLayoutNode = null;
					this.TableNode = null;
					this.ParagraphLayoutNode = null;
					this.HyperlinkLayoutNode = null;
					this.HyperlinkNode = null;
					this.HitTestArea = RichTextHitTestResultArea.Unknown;
				}
			}
			finally
			{
				_inVerifyUpdatesApplied = false;
			}

			// Set only after a successful pass. If the hit test throws, the next property read
			// retries.
			_updatesApplied = true;
		}
		#endregion //VerifyUpdatesApplied
		#endregion //Private Methods

		#endregion //Methods
	}
}
