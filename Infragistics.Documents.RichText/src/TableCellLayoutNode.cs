/*
 * Lays out one table cell: it holds the TableCellNode, positions its contents through a lazily
 * created border block, and supplies min/max widths for column sizing. Layout and settings
 * processing are resumable: each call stores a helper or status object in processStatusInfo and
 * returns false when time runs out, so the caller must pass the same object back to continue.
 * Changes to settings or children drop the cached min/max width, rebuild borders and tell the
 * parent row or table to redo its grid. Boolean state is packed into one byte of internal flags
 * plus a separate set of location flags. CreateAddedSubTree builds the paragraph and nested-table
 * layout subtrees under newly added children, and MinMaxExtent is the minimum/maximum width pair
 * returned by GetMinMaxWidth.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using System.Diagnostics;







using System.Linq;


namespace Infragistics.Documents.RichText
{
	#region TableCellLayoutNode Class

	/// <summary>
	/// Block layout node for a table cell; its children are block nodes such as paragraphs and
	/// nested tables.
	/// </summary>
	internal class TableCellLayoutNode : BlockLayoutNode
	{
		#region InternalFlags Enum

		/// <summary>
		/// Bits stored in _flags and read or written only through GetFlag and SetFlag;
		/// IsMinMaxWidthValid marks _minMaxWidth as current.
		/// </summary>
		[Flags]
		private enum InternalFlags : byte
		{
			HasSpacing = 0x01,
			HasNestedTable = 0x02,
			IgnoreCell = 0x04,
			IsContentHeightClipped = 0x08,
			IsContentWidthClipped = 0x10,
			IsMinMaxWidthValid = 0x20
		} 

		#endregion InternalFlags Enum

		#region Private Variables

		private TableCellNode _tableCell;

		/// <summary>
		/// Vertical offset assigned from outside through SetRelativeOffsetY and added into
		/// OverallOffsetY.
		/// </summary>
		private Extent _relativeOffsetY;

		/// <summary>
		/// Horizontal constraint captured at the start of a layout pass and used as the final width
		/// when that pass finishes.
		/// </summary>
		private Extent _constraintX;

		/// <summary>
		/// Vertical constraint from the same pass; a null value skips the zero-height check in
		/// ProcessLayout.
		/// </summary>
		private Extent? _constraintY;

		/// <summary>
		/// Cached width range, valid only while IsMinMaxWidthValid is set.
		/// </summary>
		private MinMaxExtent _minMaxWidth;

		/// <summary>
		/// Position flags within the table, read and written through the location flag helpers and
		/// reset by ClearLocationFlags.
		/// </summary>
		internal TableCellLocationFlags _location;

		private TableCellLayoutBorderBlock _borderBlock;

		/// <summary>
		/// Assigned only through the RowSpanStarter setter.
		/// </summary>
		private TableCellLayoutNode _rowSpanStarter;

		#endregion Private Variables

		#region Internal Variables

		/// <summary>
		/// Grid position and span fields, assigned from outside this class and exposed read-only
		/// through Column, ColumnSpan, Row and RowSpan.
		/// </summary>
		internal int _column;

		internal int _columnSpan;

		internal int _row;

		internal int _rowSpan;

		/// <summary>
		/// Rebuilt by InitializeBorders; null when the resolved settings carry no borders.
		/// </summary>
		internal BlockNodeBorders _borders;

		/// <summary>
		/// When set, replaces the base height returned by Height.
		/// </summary>
		internal Extent? _heightOverride;

		private InternalFlags _flags;

		#endregion Internal Variables

		#region Constructor

		internal TableCellLayoutNode( LayoutNodeBase parent, TableCellNode tableCell )
			: base( parent )
		{
			Debug.Assert( tableCell != null, "The tableCell parameter is required." );

			// Uses the same sealed-versus-listener pattern as other layout nodes: only an unsealed
			// cell node is registered for change notifications.
			if ( tableCell.IsSealed )
				_tableCell = tableCell;
			else
			{
				PropertyChangeListenerList.ManageListenerHelper<TableCellNode>( ref _tableCell, tableCell, this, false );
			}
		}

		#endregion Constructor

		#region Base Overrides

			#region ConstraintX

		public override Extent ConstraintX
		{
			get
			{
				return _constraintX;
			}
		} 

			#endregion ConstraintX

			#region ConstraintY

		internal override Extent? ConstraintY
		{
			get { return _constraintY; }
		} 

			#endregion ConstraintY

			#region DocumentNode

		internal override NodeBase DocumentNode
		{
			get { return _tableCell; }
		}

			#endregion DocumentNode

			#region HasChildBlocks

		public override bool HasChildBlocks
		{
			get { return true; }
		} 

			#endregion HasChildBlocks

			#region Height

		internal override Extent Height
		{
			get
			{
				if ( _heightOverride != null )
					return _heightOverride.Value;

				return base.Height;
			}
		}

			#endregion Height

			#region IgnoreFloatingChildren

		protected override bool IgnoreFloatingChildren
		{
			get
			{
				// Floating children are ignored only when the cell sits on the middle layout
				// plane.
				return Plane == LayoutPlane.Middle;
			}
		}

			#endregion IgnoreFloatingChildren

			#region IsContentClipped

		public override bool IsContentClipped
		{
			get
			{
				// Content counts as clipped when either dimension is clipped; the width flag is
				// set through IsContentWidthClipped and the height flag through
				// SetIsContentHeightClipped.
				return GetFlag( InternalFlags.IsContentHeightClipped ) ||
					GetFlag( InternalFlags.IsContentWidthClipped );
			}
		} 

			#endregion IsContentClipped

			#region NodeType

		internal override LayoutNodeType NodeType
		{
			get { return LayoutNodeType.TableCell; }
		}

			#endregion NodeType

			#region OverallOffsetX

		public override Extent OverallOffsetX
		{
			get
			{
				if ( _tableCell == null )
					return default( Extent );

				TableCellLayoutBorderBlock borderBlock = this.BorderBlock;
				// The X offset is the border block's offset plus its left adjustment; a cell with
				// no document node is at zero.
				return borderBlock.OverallOffsetX + 
					borderBlock.GetLeftAdjustment( true );
			}
		}

			#endregion OverallOffsetX

			#region OverallOffsetY

		public override Extent OverallOffsetY
		{
			get
			{
				if ( _tableCell == null )
					return default( Extent );

				TableCellLayoutBorderBlock borderBlock = this.BorderBlock;
				// Unlike X, the Y offset also adds the cell's own relative offset on top of the
				// border block position and top adjustment.
				return _relativeOffsetY + borderBlock.OverallOffsetY +
					borderBlock.GetTopAdjustment( true );
			}
		}

			#endregion OverallOffsetY

			#region ParentBlock

		public override ILayoutBlock ParentBlock
		{
			get
			{
				// The parent block is taken from the border block rather than from the row node.
				return this.BorderBlock.CellParentBlock;
			}
		}

			#endregion ParentBlock

			#region RelativeOffsetY

		internal override Extent RelativeOffsetY
		{
			get
			{
				return _relativeOffsetY;
			}
		}

			#endregion RelativeOffsetY

			#region Shading

		public override Shading? Shading
		{
			get
			{
				// The order is the cell's own shading first, then the row's shading only when the
				// borders need a background, and otherwise null.
				TableCellSettings settings = SettingsResolved;
				Shading? cellShading = settings != null ? settings.Shading : null;
				if ( cellShading != null )
					return cellShading;

				// The row's shading is only used when the borders require a background.
				// 
				if ( !this.BorderBlock._bordersRequireBackground )
					return null;

				TableRowLayoutNode row = this.ParentRow;

				return row != null
					? row.Shading
					: null;
			} 
		}

			#endregion Shading

			#region ShadingRect

		public override Rect? ShadingRect
		{
			get
			{
				if ( null == _tableCell )
					return null;

				// The shading area is the parent block's border rect shrunk by each border; a rect
				// at X 10 and 100 wide with left 1 and right 2 becomes X 11 and 97 wide.
				ILayoutBlock parentBlock = ParentBlock;

				Rect? rect = parentBlock.BorderRect;

				if ( false == rect.HasValue )
					return null;

				Rect rc = rect.Value;

				BlockNodeBorders borders = parentBlock.Borders;

				if ( null != borders )
				{
					rc.X += borders.LeftBorderThickness.LogicalPixels;
					rc.Y += borders.TopBorderThickness.LogicalPixels;

					rc.Width -= ( borders.LeftBorderThickness + borders.RightBorderThickness ).LogicalPixels;
					rc.Height -= ( borders.TopBorderThickness + borders.BottomBorderThickness ).LogicalPixels;
				}

				return rc;
			}
		}

			#endregion ShadingRect

			#region Accept Overrides

		internal override void Accept( LayoutNodeVisitor visitor )
		{
			visitor.VisitTableCellLayoutNode( this );
		}

		internal override TReturn Accept<TReturn>( LayoutNodeVisitor<TReturn> visitor )
		{
			return visitor.VisitTableCellLayoutNode( this );
		}

		internal override TReturn  Accept<TArg,TReturn>( LayoutNodeVisitor<TArg,TReturn> visitor, TArg argument )
		{
			return visitor.VisitTableCellLayoutNode( this, argument );
		}

			#endregion Accept Overrides

			#region GetCaretLayoutFromDocumentOffset

		internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset( int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context )
		{
			// A cell supplies no caret layout of its own, so null is returned for any offset.
			return null;
		} 

			#endregion GetCaretLayoutFromDocumentOffset

			#region GetFirstParagraph
		internal override ParagraphLayoutNode GetFirstParagraph()
		{
			LayoutNodeCollection nodes = this.ChildNodes;
			// Returns the first child only if it is a paragraph; a cell that starts with a nested
			// table gives null.
			return nodes != null && nodes.Count > 0
				? nodes[ 0 ] as ParagraphLayoutNode
				: null;
		}
			#endregion GetFirstParagraph

			#region GetNodeWithLinesAtPoint

		internal override ILayoutNodeWithLines GetNodeWithLinesAtPoint( ref Point point )
		{
			// The point is changed in place into content coordinates, clamped at 0, so the caller
			// and the child it is passed to both see the translated value.
			point.X = Math.Max( point.X - ( this.RelativeOffsetX + this.ContentRelativeOffsetX ).LogicalPixels, 0 );
			point.Y = Math.Max( point.Y - ( this.RelativeOffsetY + this.ContentRelativeOffsetY ).LogicalPixels, 0 );

			// The cell contents get shifted down by the top cell padding. So subtract the top padding here.
			// 
			// ----------------------------------------------------------------
			TableCellSettings tableCellSettings = this.SettingsResolved;
			TableCellMargins margins = tableCellSettings != null ? tableCellSettings.Margins : null;
			if ( null != margins )
			{
				if ( margins.Top != null )
					point.Y = Math.Max( point.Y - Extent.RoundToIntegralDevicePixel( margins.Top.Value.LogicalPixels ), 0 );
			}
			// ----------------------------------------------------------------

			AggregatingLayoutNodeCollection children = this.ChildNodes as AggregatingLayoutNodeCollection;
			if ( children == null || children.Count == 0 )
				return null;

			// The child containing the Y offset handles the point; if none contains it, a point at
			// or above the first block's offset goes to the first block and anything else goes to
			// the last.
			var node = children.GetLayoutNodeContainingOffsetY( new Extent( point.Y, ExtentUnitType.LogicalPixels ) ) as BlockLayoutNode;
			if ( null != node )
				return node.GetNodeWithLinesAtPoint( ref point );

			BlockLayoutNode firstBlock = children[ 0 ] as BlockLayoutNode;
			if ( point.Y <= firstBlock.RelativeOffsetY.LogicalPixels )
				return firstBlock.GetNodeWithLinesAtPoint( ref point );
			else
				return (children[ children.Count - 1 ] as BlockLayoutNode).GetNodeWithLinesAtPoint( ref point );
		} 

			#endregion GetNodeWithLinesAtPoint

			#region GetLastParagraph
		internal override ParagraphLayoutNode GetLastParagraph()
		{
			LayoutNodeCollection nodes = this.ChildNodes;
			return nodes != null && nodes.Count > 0
				? nodes[ nodes.Count - 1 ] as ParagraphLayoutNode
				: null;
		}
			#endregion GetLastParagraph

			#region HitTest

		public override RichTextHitTestResult? HitTest( Point layoutPoint )
		{
			Rect? overallRect = this.OverallRect;

			// A cell with no overall rect skips the checks and reports itself; otherwise the child
			// blocks in the viewport are tested in order and the first hit wins.
			if ( overallRect != null )
			{
				// A point outside the cell gives no result.
				if ( !overallRect.Value.Contains( layoutPoint ) )
					return null;

				if ( this.HasChildBlocks )
				{
					foreach ( ILayoutBlock block in this.GetChildBlocksInViewPort( overallRect.Value ) )
					{
						RichTextHitTestResult? result = block.HitTest( layoutPoint );

						if ( result.HasValue )
							return result;
					}
				}
			}

			// When no child block reports a hit, the cell itself is returned as the result.
			return new RichTextHitTestResult( RichTextHitTestResultArea.TableCell, this, this, this );
		}

			#endregion HitTest

			#region OnAddedToTree
		protected internal override void OnAddedToTree( LayoutNodeBase afterNode, LayoutNodeBase beforeNode )
		{
			base.OnAddedToTree( afterNode, beforeNode );

			// Borders are built once the node is in the tree, and again on each resolved-settings
			// change.
			InitializeBorders( );
		}
			#endregion OnAddedToTree

			#region OnChildrenCleared

		protected override void OnChildrenCleared( )
		{
			// With no children the cell can hold no nested table, and its width range must be
			// recomputed.
			this.SetFlag( InternalFlags.HasNestedTable, false );
			InvalidateMinMaxWidth( );
		}

			#endregion OnChildrenCleared

			#region OnChildrenAddedAndRemoved

		protected override void OnChildrenAddedAndRemoved( IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes )
		{
			if ( addedNodes != null )
			{
				// Layout subtrees for the new children are built before the width range is
				// invalidated.
				CreateAddedSubTree( addedNodes, this.LayoutManager );
			}
			
			InvalidateMinMaxWidth( );
		}

			#endregion OnChildrenAddedAndRemoved

			#region OnDisposed

		protected override void OnDisposed()
		{
			if (_tableCell != null && !_tableCell.IsSealed)
			{
				// Releases the listener that the constructor registered for an unsealed cell.
				PropertyChangeListenerList.ManageListenerHelper<TableCellNode>( ref _tableCell, null, this, false );
			}
		}

			#endregion OnDisposed

			#region OnPreDisposed
		
		protected override void OnPreDisposed( )
		{
			// The parent table is looked up and its grid invalidated before base.OnPreDisposed
			// runs.
			TableLayoutNode table = this.ParentTable;

			// Invalidate the table's grid since this cell is going away.
			//
			if ( null != table )
				table.InvalidateLayoutGrid( true );

			base.OnPreDisposed( );
		} 
			#endregion OnPreDisposed

			#region OnPropertyChanged

		protected override void OnPropertyChanged( object sender, string property, object extraInfo )
		{
			base.OnPropertyChanged( sender, property, extraInfo );

			// Each resolved-settings change rebuilds borders, drops the width cache and redoes the
			// grid asynchronously, except while the parent table is updating document settings.
			if ( property == "SettingsResolved" )
			{
				// Ignore the change while the table is updating document settings.
				TableLayoutNode table = ParentTable;
				if ( table != null )
				{
					if ( table.IsUpdatingDocumentSettings )
						return;
				}

				InitializeBorders( );
				InvalidateMinMaxWidth( );
				InvalidateLayoutGrid( true );
			}
		}

			#endregion OnPropertyChanged

			#region ProcessLayout

		internal override bool ProcessLayout( ref object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
		{
			// A processStatusInfo that is not a LayoutHelper marks the first call of a pass: the
			// constraints are captured and a new helper is stored so later calls resume it.
			LayoutHelper layoutHelper = processStatusInfo as LayoutHelper;

			if ( layoutHelper == null )
			{
				_constraintX = constraintX;
				_constraintY = constraintY;

				layoutHelper = new LayoutHelper( this, _constraintX, _constraintY );
				processStatusInfo = layoutHelper;

				ClearDirtySettingsFlags();

				// Set the width to 0 and finish if the constraints are 0.
				// 
				if ( ( constraintX.Emus <= 0 ) || ( null != constraintY && constraintY.Value.Emus <= 0 ) )
				{
					SetWidth( new Extent( ) );
					return true;
				}
			}

			// False means the children did not finish within the time keeper's budget; the stored
			// helper lets the next call continue from there.
			bool done = layoutHelper.ProcessChildren( timeKeeper );
			if ( done )
			{
				// On completion the width becomes the captured horizontal constraint and the
				// aggregated height is recomputed lazily.
				SetWidth( _constraintX );
				this.InvalidateAggregatedHeight();
			}
			return done;
		}

			#endregion ProcessLayout

			#region ProcessSettingsChanged

		internal override bool ProcessSettingsChanged( ref Object processStatusInfo, LayoutNodeBase.TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
		{
			// Status holds the index of the child being processed and that child's own status, so
			// an interrupted pass resumes at the same child.
			TableCellSettingsChangeStatusInfo statusInfo = 
				processStatusInfo as TableCellSettingsChangeStatusInfo;

			if ( null == statusInfo )
			{
				// With nothing dirty in this cell or below it, the call finishes at once and
				// creates no status object.
				if ( !AreSettingsDirty && !AreDescendantSettingsDirty )
					return true;

				statusInfo = new TableCellSettingsChangeStatusInfo( );
				processStatusInfo = statusInfo;
			}

			LayoutNodeCollection children = this.ChildNodes;

			if ( null != children )
			{
				int count = children.Count;

				while ( statusInfo._childIndex < count )
				{
					BlockLayoutNode child = children[ statusInfo._childIndex ] as BlockLayoutNode;

					if ( null != child && ( child.AreSettingsDirty || child.AreDescendantSettingsDirty ) )
					{
						statusInfo._child = child;

						if (!child.ProcessSettingsChanged( 
							ref statusInfo._childStatusInfo,
							timeKeeper, 
							constraintX, 
							constraintY ) )
						{
							// The child ran out of time; its status is left in place so the same
							// child continues next call.
							return false;
						}
						else
						{
							// After a child finishes, its status is reset, the index moves on and
							// its dirty flags are cleared before the time check, so finished work
							// is not repeated.
							statusInfo._childStatusInfo = null;
							statusInfo._childIndex++;
							child.ClearDirtySettingsFlags( );

							if ( timeKeeper.IsTimedOut )
								return false;
						} 
					}
					else
					{
						// Children that are clean or are not block nodes are skipped.
						statusInfo._childIndex++;
					}
				}
			}

			return true;
		}

		internal override void ProcessSettingsChangedAborted( Object processStatusInfo )
		{
			TableCellSettingsChangeStatusInfo statusInfo = 
				processStatusInfo as TableCellSettingsChangeStatusInfo;

			// Only the child in progress is told of the abort, with the status it had reached.
			if ( statusInfo._child != null )
				statusInfo._child.ProcessSettingsChangedAborted( statusInfo._childStatusInfo );
		}

			#endregion ProcessSettingsChanged

			#region ToString

		public override string ToString( )
		{
			TableRowLayoutNode row = this.ParentRow;

			if ( null != row )
			{
				var rows = row.ChildNodes;
				// Reports the cell's index within its row and the row's index within its table; a
				// cell with no row falls back to the base text.
				int cellIndex = rows.IndexOf( this );
				int rowIndex = row.ParentTable.ChildNodes.IndexOf( row );

				return string.Format( "Cell index: {0}, in row index: {1}", cellIndex, rowIndex );
			}

			return base.ToString( );
		}

			#endregion ToString

		#endregion Base Overrides

		#region Instance Properties

			#region BorderBlock

		internal TableCellLayoutBorderBlock BorderBlock
		{
			get
			{
				// Created on first access and kept for the node's lifetime.
				if ( _borderBlock == null )
					_borderBlock = new TableCellLayoutBorderBlock( this );

				return _borderBlock;
			}
		}

			#endregion BorderBlock

			#region Column

		internal int Column
		{
			get { return _column; }
		} 
			#endregion Column

			#region ColumnSpan
		internal int ColumnSpan
		{
			get { return _columnSpan; }
		}
			#endregion ColumnSpan

			#region HasNestedTable

		internal bool HasNestedTable
		{
			get { return GetFlag( InternalFlags.HasNestedTable ); }
		} 
			#endregion HasNestedTable

			#region HasSpacing
		internal bool HasSpacing
		{
			get { return GetFlag( InternalFlags.HasSpacing ); }
			set { SetFlag( InternalFlags.HasSpacing, value ); }
		}
			#endregion HasSpacing

			#region IgnoreCell

		internal bool IgnoreCell
		{
			get { return GetFlag( InternalFlags.IgnoreCell ); }
			set { SetFlag( InternalFlags.IgnoreCell, value ); }
		} 

			#endregion IgnoreCell

			#region IsBottomCellInColumn
		internal bool IsBottomCellInColumn
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsBottomCellInColumn ); }
			set { SetLocationFlag( TableCellLocationFlags.IsBottomCellInColumn, value ); }
		}
			#endregion IsBottomCellInColumn

			#region IsContentWidthClipped

		internal bool IsContentWidthClipped
		{
			get { return GetFlag( InternalFlags.IsContentWidthClipped ); }
			set { SetFlag( InternalFlags.IsContentWidthClipped, value ); }
		}

			#endregion IsContentWidthClipped

			#region IsFirstCellInRow
		internal bool IsFirstCellInRow
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsFirstCellInRow ); }
			set { SetLocationFlag( TableCellLocationFlags.IsFirstCellInRow, value ); }
		}
			#endregion IsFirstCellInRow

			#region IsInFirstRowInTable
		internal bool IsInFirstRowInTable
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsInFirstRowInTable ); }
			set { SetLocationFlag( TableCellLocationFlags.IsInFirstRowInTable, value ); }
		}
			#endregion IsInFirstRowInTable

			#region IsInLastRowInTable
		internal bool IsInLastRowInTable
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsInLastRowInTable ); }
			set { SetLocationFlag( TableCellLocationFlags.IsInLastRowInTable, value ); }
		}
			#endregion IsInLastRowInTable

			#region IsLastCellInRow
		internal bool IsLastCellInRow
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsLastCellInRow ); }
			set { SetLocationFlag( TableCellLocationFlags.IsLastCellInRow, value ); }
		}
			#endregion IsLastCellInRow

			#region IsTopCellInColumn
		internal bool IsTopCellInColumn
		{
			get { return GetLocationFlag( TableCellLocationFlags.IsTopCellInColumn ); }
			set { SetLocationFlag( TableCellLocationFlags.IsTopCellInColumn, value ); }
		}
			#endregion IsTopCellInColumn

			#region NextSiblingCell
		internal TableCellLayoutNode NextSiblingCell
		{
			get 
			{
				TableRowLayoutNode row = ParentRow;
				if ( row == null )
					return null;

				LayoutNodeCollection cells = row.ChildNodes;

				// A missing cell gives -1 and the last cell has no successor; with 3 cells, index
				// 2 is not below 2 and gives null.
				int index = cells.IndexOf( this );
				if ( index < 0 || index >= cells.Count - 1 )
					return null;

				return cells[ index + 1 ] as TableCellLayoutNode;
			}
		}
			#endregion NextSiblingCell

			#region ParentRow
		internal TableRowLayoutNode ParentRow
		{
			get
			{
				return this.ParentLayoutNode as TableRowLayoutNode;
			}
		}
			#endregion ParentRow

			#region ParentTable
		internal TableLayoutNode ParentTable
		{
			get
			{
				TableRowLayoutNode row = ParentRow;
				return row != null
					? row.ParentTable
					: null;
			}
		}
			#endregion ParentTable

			#region PreviousSiblingCell
		internal TableCellLayoutNode PreviousSiblingCell
		{
			get 
			{
				TableRowLayoutNode row = ParentRow;
				if ( row == null )
					return null;

				LayoutNodeCollection cells = row.ChildNodes;

				int index = cells.IndexOf( this );
				// Covers both the first cell and a cell not found in its row.
				if ( index <= 0 )
					return null;

				return cells[ index - 1 ] as TableCellLayoutNode;
			}
		}
			#endregion PreviousSiblingCell

			#region Row
		internal int Row
		{
			get { return _row; }
		}
			#endregion Row

			#region RowSpan
		internal int RowSpan
		{
			get { return _rowSpan; }
		}
			#endregion RowSpan

			#region RowSpanStarter
		internal TableCellLayoutNode RowSpanStarter
		{
			get { return _rowSpanStarter; }
			set { _rowSpanStarter = value; }
		} 
			#endregion RowSpanStarter

			#region SettingsResolved
		internal TableCellSettings SettingsResolved
		{
			get
			{
				// Null when the cell has no document node, which callers such as Shading check
				// for.
				return _tableCell != null
					? _tableCell.SettingsResolved
					: null;
			}
		} 
			#endregion SettingsResolved

			#region Spacing
		internal Extent Spacing
		{
			get
			{
				TableRowLayoutNode row = ParentRow;
				// Spacing comes from the parent row; a cell outside a row gets a zero extent.
				return row != null
					? row.CellSpacing
					: new Extent( );
			}
		}
			#endregion Spacing

		#endregion Instance Properties

		#region Methods

			#region Internal Methods

				#region ClearLocationFlags

		internal void ClearLocationFlags( )
		{
			// Also clears the width-cache flag so the next GetMinMaxWidth recomputes; unlike
			// InvalidateMinMaxWidth it does not notify the row.
			_location = TableCellLocationFlags.None;
			SetFlag( InternalFlags.IsMinMaxWidthValid, false );
		} 

				#endregion ClearLocationFlags

				#region CreateAddedSubTree

		/// <summary>
		/// For each added child whose document node has children, builds one level of layout
		/// children, hands them to the paragraph or table version of this method to go deeper, and
		/// marks the child loaded.
		/// </summary>
		internal static void CreateAddedSubTree( IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm )
		{
			List<LayoutNodeBase> addedChildren = new List<LayoutNodeBase>( );

			foreach ( LayoutNodeBase child in addedNodes )
			{
				NodeBase node = child.DocumentNode;

				// If the child does not have any child nodes, don't create its grand children node 
				if ( node.ChildNodes == null || node.ChildNodes.Count == 0 )
				{
					child.IsSubTreeLoaded = true;
					continue;
				}

				ParagraphLayoutNode paragraph = child as ParagraphLayoutNode;
				TableLayoutNode table;

				if ( paragraph != null )
				{
					// Paragraphs get a non-aggregating collection and tables an aggregating one
					// below.
					NonAggregatingLayoutNodeCollection children = new NonAggregatingLayoutNodeCollection( );
					paragraph.ChildNodes = children;

					foreach ( NodeBase grandNode in node.ChildNodes )
					{
						LayoutNodeBase layoutNode = LayoutNodeBase.Create( grandNode, lm, paragraph );

						// Document nodes for which Create returns null get no layout node and are
						// skipped.
						if ( layoutNode != null )
						{
							children.Add( layoutNode );
							addedChildren.Add( layoutNode );
						}
					}

					ParagraphLayoutNode.CreateAddedSubTree( addedChildren, lm, null );

					// The list is shared across iterations, so it is emptied after each handoff to
					// keep one child's nodes out of the next.
					addedChildren.Clear( );

					paragraph.IsSubTreeLoaded = true;
				}
				else if ( null != ( table = child as TableLayoutNode ) )
				{
					AggregatingLayoutNodeCollection children = new AggregatingLayoutNodeCollection( );
					table.ChildNodes = children;

					foreach ( NodeBase grandNode in node.ChildNodes )
					{
						LayoutNodeBase layoutNode = LayoutNodeBase.Create( grandNode, lm, table );

						if ( layoutNode != null )
						{
							children.Add( layoutNode );
							addedChildren.Add( layoutNode );
						}
					}

					TableLayoutNode.CreateAddedSubTree( addedChildren, lm );

					addedChildren.Clear( );

					table.IsSubTreeLoaded = true;
				}
			}
		}

				#endregion CreateAddedSubTree

				#region GetMinMaxWidth

		internal MinMaxExtent GetMinMaxWidth()
		{
			// Recomputes only when the cache flag is clear, and sets the flag first so the result
			// is kept until something invalidates it.
			if ( !GetFlag( InternalFlags.IsMinMaxWidthValid ) )
			{
				SetFlag( InternalFlags.IsMinMaxWidthValid, true );
				_minMaxWidth = new MinMaxExtent( );
				bool hasNestedTable = false;

				LayoutNodeCollection children = this.ChildNodes;
				if ( children != null )
				{
					foreach ( LayoutNodeBase child in children )
					{
						ParagraphLayoutNode paragraph = child as ParagraphLayoutNode;
						if ( paragraph != null )
						{
							MinMaxExtent minMaxExtent = paragraph.GetMinMaxWidth( );

							Extent adjustment = new Extent( );

							RichTextMargin? margins = paragraph.CalculateMarginAndBorderExtents( );
							if ( margins != null )
								adjustment += margins.Value.Left + margins.Value.Right;

							// A paragraph's range is widened by its left and right margin and
							// border extents, and the cell keeps the largest minimum and largest
							// maximum over all children.
							minMaxExtent._minValue += adjustment;
							minMaxExtent._maxValue += adjustment;

							_minMaxWidth._minValue = Extent.Max( minMaxExtent._minValue, _minMaxWidth._minValue );
							_minMaxWidth._maxValue = Extent.Max( minMaxExtent._maxValue, _minMaxWidth._maxValue );

							paragraph.VerifyMarkContent();
						}
						else
						{
							TableLayoutNode innerTable = child as TableLayoutNode;
							if ( innerTable != null )
							{
								// A nested table's laid-out width serves as both its minimum and
								// its maximum.
								hasNestedTable = true;

								// Make sure columns have been laid out before calling innerTable.Width.
								innerTable.VerifyActualColumnWidths( );

								Extent width = innerTable.Width;
								_minMaxWidth._minValue = Extent.Max( width, _minMaxWidth._minValue );
								_minMaxWidth._maxValue = Extent.Max( width, _minMaxWidth._maxValue );
							}
						}
					}

					// The nested-table flag is refreshed only when a child collection exists.
					SetFlag( InternalFlags.HasNestedTable, hasNestedTable );
				}

				// The cell's border adjustment is added last; paragraph 40/120 with margins 5+5
				// gives 50/130, a nested table 100 wide lifts the minimum to 100, and an
				// adjustment of 4 yields 104/134.
				Extent borderAdjustment = this.BorderBlock.GetWidthAdjustment( true );
				_minMaxWidth._minValue += borderAdjustment;
				_minMaxWidth._maxValue += borderAdjustment;
			}

			return _minMaxWidth;
		}

				#endregion GetMinMaxWidth

				#region InvalidateMinMaxWidth
		internal void InvalidateMinMaxWidth( )
		{
			// Drops the cache and lets the parent row react to the change; a cell outside a row
			// only clears its flag.
			SetFlag( InternalFlags.IsMinMaxWidthValid, false );

			TableRowLayoutNode parentrow = this.ParentLayoutNode as TableRowLayoutNode;
			if ( parentrow != null )
				parentrow.OnInvalidateMinMaxWidth( this );
		}
				#endregion InvalidateMinMaxWidth

				#region SetIsContentHeightClipped

		internal void SetIsContentHeightClipped( bool isClipped )
		{
			SetFlag( InternalFlags.IsContentHeightClipped, isClipped );
		} 

				#endregion SetIsContentHeightClipped

				#region SetRelativeOffsetY

		internal void SetRelativeOffsetY( Extent value )
		{
			_relativeOffsetY = value;
		}

				#endregion SetRelativeOffsetY

			#endregion Internal Methods

			#region Private Methods

				#region GetFlag
		private bool GetFlag( InternalFlags flag )
		{
			return ( _flags & flag ) == flag;
		}
				#endregion GetFlag

				#region GetLocationFlag
		private bool GetLocationFlag( TableCellLocationFlags flag )
		{
			return ( _location & flag ) == flag;
		}
				#endregion GetLocationFlag

				#region InitializeBorders
		private void InitializeBorders( )
		{
			// Borders are reset to null first, so missing settings or missing border settings
			// leave the cell without borders.
			_borders = null;

			TableCellSettings settings = SettingsResolved;
			if ( settings == null )
				return;

			TableCellBorderSettings borders = settings.Borders;
			if ( borders == null )
				return;

			// The start and end border settings are passed positionally together with bottom, top
			// and the two diagonals.
			_borders = new BlockNodeBorders( borders.Bottom, borders.Start, borders.End, borders.Top,
				borders.BottomLeftToTopRight, borders.BottomRightToTopLeft );
		}
				#endregion InitializeBorders

				#region InvalidateLayoutGrid

		/// <summary>
		/// Forwards to the parent row; a cell outside a row does nothing.
		/// </summary>
		internal void InvalidateLayoutGrid( bool processLayoutAsynchronously = false )
		{
			TableRowLayoutNode parentRow = this.ParentLayoutNode as TableRowLayoutNode;

			if ( parentRow != null )
				parentRow.InvalidatelayoutGrid( processLayoutAsynchronously );
		} 

				#endregion InvalidateLayoutGrid

				#region SetFlag
		private void SetFlag( InternalFlags flag, bool value )
		{
			// Sets or clears one bit; with _flags at 0x21, clearing 0x20 leaves 0x01.
			if ( value )
				_flags |= flag;
			else
				_flags &= ~flag;
		}
				#endregion SetFlag

				#region SetLocationFlag
		private void SetLocationFlag( TableCellLocationFlags flag, bool value )
		{
			if ( value )
				_location |= flag;
			else
				_location &= ~flag;
		}
				#endregion SetLocationFlag

			#endregion Private Methods

		#endregion

		#region LayoutHelperBase Class

		/// <summary>
		/// Runs layout over the cell's block children one at a time, remembering the current child
		/// and its layout context between calls.
		/// </summary>
		internal abstract class LayoutHelperBase :
			TableLayoutNode.BlockContainerLayoutHelper
			<TableCellLayoutNode, BlockLayoutNode>
		{
			#region Private Variables

			private BlockLayoutNode _currentChild;
			private object _currentChildLayoutContext;

			protected Extent _constraintX;
			protected Extent? _constraintY;

			#endregion Private Variables

			#region Constructor

			internal LayoutHelperBase( TableCellLayoutNode node, Extent constraintX, Extent? constraintY )
				: base( node )
			{
				_constraintX = constraintX;
				_constraintY = constraintY;
			}

			#endregion Constructor

			#region Methods

				#region Protected Methods

					#region Cleanup

			protected override void Cleanup( )
			{
				base.Cleanup( );
			}

					#endregion Cleanup

					#region Initialize

			protected override void Initialize( LayoutNodeCollection children )
			{
				base.Initialize( children );
			}

					#endregion Initialize

					#region ProcessChild

			protected override bool ProcessChild( LayoutNodeBase.TimeKeeper timeKeeper, BlockLayoutNode child )
			{
				// Moving to a different child drops the old context, so that child's ProcessLayout
				// starts a fresh pass while a resumed child keeps its context.
				if ( child != _currentChild )
				{
					_currentChildLayoutContext = null;
					_currentChild = child;
				}

				bool result = child.ProcessLayout( ref _currentChildLayoutContext, timeKeeper, _constraintX, _constraintY );

				return result;
			}

					#endregion ProcessChild

				#endregion Protected Methods

			#endregion Methods
		}

		#endregion LayoutHelperBase Class

		#region LayoutHelper Class

		/// <summary>
		/// Concrete helper whose cleanup also finalizes the cell's measurements.
		/// </summary>
		internal class LayoutHelper : LayoutHelperBase
		{
			#region Constructor

			internal LayoutHelper( TableCellLayoutNode node, Extent constraintX, Extent? constraintY )
				: base( node, constraintX, constraintY )
			{ 
			}

			#endregion Constructor

				#region Methods

					#region Protected Methods

						#region Cleanup

			protected override void Cleanup( )
			{
				// Each paragraph is given false for its trailing-empty-paragraph check before the
				// cell's height and width are recomputed.
				LayoutNodeCollection children = this.Node.ChildNodes;

				if ( children != null )
				{
					foreach ( LayoutNodeBase child in children )
					{
						ParagraphLayoutNode paragraphNode = child as ParagraphLayoutNode;

						if ( paragraphNode != null )
							paragraphNode.VerifyIsLastEmptyParagraphTrailingTableInCell( false );
					}
				}

				Node.InvalidateAggregatedHeight( );
				CalculateOverallWidth( );
			}

						#endregion Cleanup

					#endregion Protected Methods

					#region Private Methods

						#region CalculateOverallWidth

			/// <summary>
			/// The cell width becomes the furthest right edge of any block child; blocks at 10 wide
			/// 80 and at 0 wide 85 give 90, and no children give zero.
			/// </summary>
			private void CalculateOverallWidth( )
			{
				LayoutNodeCollection children = this.Node.ChildNodes;

				int count = children != null
					? children.Count
					: 0;

				Extent width = new Extent( );

				for ( int n = 0; n < count; n++ )
				{
					BlockLayoutNode block = children[ n ] as BlockLayoutNode;

					if ( block != null )
					{
						Extent maxWidth = block.RelativeOffsetX + block.Width;
						if ( maxWidth > width )
							width = maxWidth;
					}
				}

				Node.SetWidth( width );
			}

						#endregion CalculateOverallWidth

					#endregion Private Methods

				#endregion Methods
		}

		#endregion LayoutHelper Class
	}

	#endregion TableCellLayoutNode Class

	#region MinMaxExtent Struct
	
	/// <summary>
	/// Minimum and maximum width pair; two values are equal only when both parts match.
	/// </summary>
	internal struct MinMaxExtent : IEquatable<MinMaxExtent>
	{
		#region Constructor

		internal MinMaxExtent( Extent minValue, Extent maxValue )
		{
			_minValue = minValue;
			_maxValue = maxValue;
		}

		#endregion Constructor

		#region Internal Variables

		internal Extent _minValue;

		internal Extent _maxValue;

		#endregion Internal Variables

		#region Methods

		#region Public Overrides

		#region GetHashCode

		public override int GetHashCode( )
		{
			// Shifting the minimum's hash by one bit usually keeps a swapped pair from hashing the
			// same as the original.
			return _maxValue.GetHashCode( ) ^ ( _minValue.GetHashCode( ) << 1 );
		}

		#endregion GetHashCode

		#region Equals

		public override bool Equals( object obj )
		{
			// Only a boxed MinMaxExtent can be equal; any other object, including null, gives
			// false.
			return ( obj is MinMaxExtent ) && this == (MinMaxExtent)obj;
		}

		#endregion Equals

		#endregion Public Overrides

		#region Static Methods

		#region ==
		public static bool operator ==( MinMaxExtent extent1, MinMaxExtent extent2 )
		{
			return extent1._minValue == extent2._minValue && extent1._maxValue == extent2._maxValue;
		}
		#endregion ==

		#region !=
		public static bool operator !=( MinMaxExtent extent1, MinMaxExtent extent2 )
		{
			return !( extent1 == extent2 );
		}
		#endregion !=
		
		#endregion Static Methods

		#region ToString
		public override string ToString( )
		{
			return string.Format( "Min: {0}, Max: {1}",
				_minValue,
				_maxValue );
		} 
		#endregion ToString

		#region Equals (IEquatable)
		public bool Equals( MinMaxExtent other )
		{
			return this == other;
		}
		#endregion Equals (IEquatable)
		
		#endregion Methods
	} 
	#endregion MinMaxExtent Struct
}
