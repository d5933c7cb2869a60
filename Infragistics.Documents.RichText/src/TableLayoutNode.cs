/*
 * Lays out a rich-text table. It builds a column grid from the row and cell layout nodes, computes
 * column widths, measures each row, resolves each cell's borders against its neighbours, and
 * writes user resizes back into document settings. ProcessLayout creates a LayoutHelper, whose
 * Initialize calls VerifyActualColumnWidths. That call runs a chain of caches, each guarded by a
 * bit in _flags: VerifyTableNodeGrid calls VerifyPreferredWidths, which calls VerifyLayoutGrid.
 * The helper then calls MeasureCellsinRow for each row, and its Cleanup aligns the rows and sets
 * the overall width. InvalidateLayoutGrid clears every validity bit and lays the table out again,
 * either at once or through the dispatcher. The resize methods set IsUpdatingDocumentSettings
 * while they write settings, so that OnPropertyChanged does not react to those writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics;


namespace Infragistics.Documents.RichText
{
    #region TableLayoutNode Class



    /// <summary>
    /// Layout node for one table. Its children are row layout nodes, whose children are cell layout
    /// nodes. This node owns the column model in _columns, and every cell's width and horizontal
    /// offset is derived from that model.
    /// </summary>
    internal class TableLayoutNode : BlockLayoutNode
    {
        #region Member Variables

        /// <summary>
        /// Width constraint that VerifyTableNodeGrid passes to PerformColumnLayout when it computes
        /// the column widths stored in the document's table grid. Because of this, those stored
        /// widths do not depend on the constraint of the current view.
        /// </summary>
        internal static readonly Extent DefaultTableWidthConstraint = new Extent(9576.0, ExtentUnitType.Twip);

        /// <summary>
        /// Document node this layout node mirrors. When the node is not sealed, this layout node is
        /// registered on it as a property-change listener; OnDisposed detaches the listener again.
        /// </summary>
        private TableNode _table;
        /// <summary>
        /// Horizontal constraint stored by ProcessLayout after ExtraWidth has been subtracted.
        /// Column layout, final alignments and RelayoutTable all reuse this stored value.
        /// </summary>
        private Extent _constraintX;
        /// <summary>
        /// Vertical constraint from the last ProcessLayout call in which a constraint changed.
        /// RelayoutTable passes it back in unchanged.
        /// </summary>
        private Extent? _constraintY;

        /// <summary>
        /// Cached result of the BorderShading getter. InvalidateLayoutGrid resets it to null so
        /// that the shading is recomputed from the document background.
        /// </summary>
        private Shading? _borderShading;

        /// <summary>
        /// Bit set of InternalFlags values. It holds the validity bits of the column caches plus
        /// the bits that guard re-entry during resizes and settings write-back.
        /// </summary>
        private InternalFlags _flags;

        /// <summary>
        /// Row-span starter cells already handed out since the last viewport enumeration.
        /// GetChildBlocksInViewPort empties the set and CacheRowSpanStarters fills it, so each
        /// starter is reported once per enumeration.
        /// </summary>
        private HashSet<TableCellLayoutNode> _rowSpanStartersReturned;
        /// <summary>
        /// Queued dispatcher operation for an asynchronous relayout. While it is non-null,
        /// RelayoutTableAsync does not queue another, so several invalidations in one dispatcher
        /// turn collapse into a single relayout.
        /// </summary>
        private DispatcherOperation _pendingRelayoutTable;

        /// <summary>
        /// One entry per grid column, including the columns taken by leading and trailing empty
        /// cells. VerifyLayoutGrid rebuilds the list, VerifyPreferredWidths fills the width inputs,
        /// and PerformColumnLayout fills the actual widths and offsets.
        /// </summary>
        private List<ColumnLayoutInfo> _columns = new List<ColumnLayoutInfo>();
        /// <summary>
        /// Cells that span more than one column. VerifyLayoutGrid collects them and sorts them by
        /// start column, then by span; VerifyPreferredWidths turns them into shared spanning
        /// records per column range.
        /// </summary>
        private List<TableCellLayoutNode> _columnSpanningCells = new List<TableCellLayoutNode>();

        /// <summary>
        /// Padding in logical pixels that HitTest adds around the table, so that points just
        /// outside the border still hit the table or its resize corner.
        /// </summary>
        internal const double ResizeAreaExtent = 2.5;

        /// <summary>
        /// Per-thread cache of merged border results, keyed by the two borders and their
        /// orientation. Because the field is ThreadStatic, each thread gets its own dictionary;
        /// this class only ever adds entries to it.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<MergedBorderKey, MergedBorderInfo> _BorderMergeMap;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// A sealed table node is stored without a listener. Otherwise the field is passed by ref
        /// to ManageListenerHelper together with this node, which is the same call OnDisposed later
        /// makes with null.
        /// </summary>
        internal TableLayoutNode(LayoutNodeBase parent, TableNode table) : base(parent)
        {
            if ( table.IsSealed == false )
                PropertyChangeListenerList.ManageListenerHelper<TableNode>( ref _table, table, this, false );
            else
                _table = table;
        }
        #endregion // Constructor

        #region Base Class Overrides

        #region ConstraintX

        /// <summary>
        /// Returns the constraint stored by ProcessLayout, with ExtraWidth already removed, not the
        /// value the caller passed in.
        /// </summary>
        public override Extent ConstraintX
        {
            get { return _constraintX; }
        }

        #endregion // ConstraintX

        #region ConstraintY

        internal override Extent? ConstraintY
        {
            get { return _constraintY; }
        }

        #endregion // ConstraintY

        #region DocumentNode

        /// <summary>
        /// The table document node supplies the settings, the grid and the row nodes that this
        /// layout mirrors.
        /// </summary>
        internal override NodeBase DocumentNode
        {
            get { return _table; }
        }
        #endregion // DocumentNode

        #region HasChildBlocks

        /// <summary>
        /// Reports child blocks unconditionally, so viewport enumeration and hit testing always
        /// descend into the rows.
        /// </summary>
        public override bool HasChildBlocks
        {
            get
            {
                return true;
            }
        }

        #endregion // HasChildBlocks

        #region NodeType

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Table; }
        }

        #endregion // NodeType

        #region RelativeMarkOffsetY

        internal override Extent RelativeMarkOffsetY
        {
            get { return base.RelativeMarkOffsetY; }
        }

        #endregion // RelativeMarkOffsetY

        #region Plane

        public override LayoutPlane Plane
        {
            get
            {
                return LayoutPlane.Middle;
            }
        }

        #endregion // Plane

        #region ProcessesLayout

        internal override bool ProcessesLayout
        {
            get
            {
                // This node does perform layout.
                return true;
            }
        }

        #endregion // ProcessesLayout

        #region Accept

        /// <summary>
        /// Double dispatch: each visitor overload calls the table-specific visit method, passing
        /// this node and, where given, the argument.
        /// </summary>
        internal override void Accept(LayoutNodeVisitor visitor)
        {
            visitor.VisitTableLayoutNode( this );
        }

        internal override TReturn Accept<TReturn>(LayoutNodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTableLayoutNode(this);
        }

        internal override TReturn Accept<TArg, TReturn>( LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument )
        {
            return visitor.VisitTableLayoutNode( this, argument );
        }

        #endregion // Accept

        #region GetCaretLayoutFromDocumentOffset

        /// <summary>
        /// The table node itself provides no caret layout and returns null for every offset. Caret
        /// positions have to come from nodes below it.
        /// </summary>
        internal override CaretLayoutInfo? GetCaretLayoutFromDocumentOffset(int documentOffset, CharacterSettings settingsOverride, LayoutManagerBase.CaretContext context)
        {
            return null;
        }
        #endregion // GetCaretLayoutFromDocumentOffset

        #region GetChildBlocksInViewPort

        /// <summary>
        /// Emptying the starter set before each enumeration lets CacheRowSpanStarters report every
        /// row-span starter once again for this viewport, instead of suppressing starters seen in
        /// an earlier query.
        /// </summary>
        public override IEnumerable<ILayoutBlock> GetChildBlocksInViewPort( Rect viewport )
        {
            if ( this._rowSpanStartersReturned != null )
                this._rowSpanStartersReturned.Clear();

            return base.GetChildBlocksInViewPort( viewport );
        }
        #endregion // GetChildBlocksInViewPort

        #region GetFirstParagraph

        /// <summary>
        /// Delegates to the first row. It returns null when there are no rows or when the first
        /// child is not a row layout node.
        /// </summary>
        internal override ParagraphLayoutNode GetFirstParagraph()
        {
            TableRowLayoutNode row = this.GetFirstRow();

            if ( row == null )
                return null;

            return row.GetFirstParagraph();
        } 
        #endregion // GetFirstParagraph

        #region GetLastParagraph

        /// <summary>
        /// Delegates to the last row, with the same null results as GetFirstParagraph.
        /// </summary>
        internal override ParagraphLayoutNode GetLastParagraph()
        {
            TableRowLayoutNode row = this.GetLastRow();

            if ( row == null )
                return null;

            return row.GetLastParagraph();
        } 
        #endregion // GetLastParagraph

        #region HitTest

        /// <summary>
        /// The checks run in a fixed order: the resize corner first, then the rows inside the
        /// viewport, then the table body. A cell hit therefore takes precedence over the table, and
        /// the corner takes precedence over both.
        /// </summary>
        public override RichTextHitTestResult? HitTest( Point layoutPoint )
        {
            Rect? overallRect = OverallRect;

            if ( overallRect == null )
                return null;

            Rect rect = overallRect.Value;

            // This segment of code makes the table slightly larger when calculating whether a mouse points was within its bounds so small movements toward
            // the outside of the table do not result in hit test failures.
            rect.X -= ResizeAreaExtent * 2;
            // With ResizeAreaExtent at 2.5, X moves left by 5 and Width grows by 10. The rectangle
            // therefore reaches 5 logical pixels past both the left and the right edge.
            rect.Width += ResizeAreaExtent * 4;
            Rect expanded = rect;
            // The expanded rectangle adds another 15 on the right side only. It serves as the
            // quick reject test and as the viewport used to enumerate rows.
            expanded.Width += TableLayoutNode.ResizeAreaExtent * 6.0;

            // If the mouse wasn't within the expanded rect, return early for a fast fail out of tables that are not nearby.
            if ( !expanded.Contains( layoutPoint ) )
                return null;

            // Only the lower bounds are tested here, because the expanded-rectangle check above
            // already bounds the point. The corner zone is thus the bottom 6 pixels of the band
            // running from 11 plus ExtraWidth pixels left of the padded right edge out to the
            // expanded edge.
            if ( layoutPoint.X >= rect.Right - ( 11 + ExtraWidth.LogicalPixels ) &&
                 layoutPoint.Y >= rect.Bottom - 6 )
            {
                return new RichTextHitTestResult( RichTextHitTestResultArea.TableResizeCorner, this, this, this );
            }


            // Hit test the child blocks on the row layout nodes recursively.
            if ( this.HasChildBlocks )
            {
                // Only measure against rows in the viewport.
                foreach ( ILayoutBlock childNode in this.GetChildBlocksInViewPort( expanded ) )
                {
                    // Attempt to hit test the row layout node.
                    RichTextHitTestResult? childResult = childNode.HitTest( layoutPoint );

                    // If we found a valid sub element, return it as our result. If we didn't, continue to the next child.
                    if ( childResult != null )
                        return childResult;
                }
            }

            // Now check for our own hit result after testing the child nodes
            if ( rect.Contains( layoutPoint ) )
            {
                // The body test uses the padded rectangle, not the expanded one. A point in the
                // extra right-hand strip that misses the corner and every row therefore returns
                // null.
                return new RichTextHitTestResult( RichTextHitTestResultArea.Table, this, this, this );
            }
            return null;
        } 
        #endregion // HitTest

        #region OnAddedToTree

        /// <summary>
        /// Margins depend on floating settings and on whether the table is nested, so they are
        /// computed before the first layout pass reads them.
        /// </summary>
        protected internal override void OnAddedToTree(LayoutNodeBase afterNode, LayoutNodeBase beforeNode)
        {
            // Since we potentially have root-level settings such as indents and alignment that set the margins,
            // make sure we're set before doing layout.
            this.VerifyFloatingLayoutInfo();
        } 
        #endregion // OnAddedToTree

        #region OnChildrenCleared

        /// <summary>
        /// Losing every row invalidates the whole grid, and the layout is redone synchronously.
        /// </summary>
        protected override void OnChildrenCleared()
        {
            this.InvalidateLayoutGrid();
        } 
        #endregion // OnChildrenCleared

        #region OnChildrenAddedAndRemoved

        /// <summary>
        /// Only additions trigger work here. Removing rows alone neither rebuilds the grid nor
        /// schedules a relayout from this override.
        /// </summary>
        protected override void OnChildrenAddedAndRemoved(
            IEnumerable<LayoutNodeBase> addedNodes, IEnumerable<LayoutNodeBase> removedNodes)
        {
            if (addedNodes != null)
            {
                // New rows arrive without cells. Their cell layout nodes and contents must exist
                // before the grid rebuild reads them.
                TableLayoutNode.CreateAddedSubTree( addedNodes, this.LayoutManager );
                
                // Asynchronous relayout lets several row insertions in the same dispatcher turn
                // share one layout pass through _pendingRelayoutTable.
                this.InvalidateLayoutGrid( true );
            }
        } 
        #endregion // OnChildrenAddedAndRemoved

        #region OnDisposed

        /// <summary>
        /// Sealed nodes were never registered, so only an unsealed table is detached. Passing null
        /// through the helper clears _table.
        /// </summary>
        protected override void OnDisposed()
        {
            if (_table != null && _table.IsSealed == false)
                PropertyChangeListenerList.ManageListenerHelper<TableNode>( ref this._table, (TableNode)null, this, false );
        }

        #endregion // OnDisposed

        #region OnPropertyChanged

        /// <summary>
        /// Reacts only to SettingsResolved. The guard skips the notifications caused by this node's
        /// own settings writes in the resize and grid-sync methods; without it, each of those
        /// writes would invalidate and rebuild the grid in the middle of the operation.
        /// </summary>
        protected override void OnPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnPropertyChanged(sender, property, extraInfo);

            switch (property)
            {
                case "SettingsResolved":
                    if (this.IsUpdatingDocumentSettings)
                        break;

                    // Floating settings can change the margins, so they are refreshed before the
                    // grid is invalidated and relaid out.
                    this.VerifyFloatingLayoutInfo();

                    this.InvalidateLayoutGrid();
                    break;
            }
            
        }

        #endregion // OnPropertyChanged

        #region ProcessLayout

        /// <summary>
        /// The first call of a pass receives no LayoutHelper. It resets the width, records any
        /// change of constraint and stores a new helper in processStatusInfo. Resumed calls reuse
        /// that helper, so the row index it keeps carries over.
        /// </summary>
        internal override bool ProcessLayout( ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
        {
            LayoutHelper helper = processStatusInfo as LayoutHelper;
            if (helper == null)
            {
                // Width is reset to zero here. VerifyActualColumnWidths sets it from the column
                // layout, and the helper's Cleanup sets the final value.
                this.SetWidth(new Extent());
                if (_constraintX.Equals(constraintX) == false || _constraintY != constraintY)
                {
                    Extent extraWidth = this.ExtraWidth;
                    // Example: a top-level table in a non-page layout has ExtraWidth 108 twips, so
                    // a 9000-twip constraint gives max(8892, 108) = 8892. A 150-twip constraint
                    // gives max(42, 108) = 108. Nested tables have zero ExtraWidth and keep the
                    // constraint unchanged.
                    _constraintX = Extent.Max( constraintX - extraWidth, extraWidth );
                    _constraintY = constraintY;
                    // Only the actual widths depend on the constraint. The grid, the min/max
                    // widths and the document grid sync stay valid, so changing the constraint
                    // reruns just PerformColumnLayout.
                    this.SetFlag(InternalFlags.AreActualColumnWidthsValid, false);
                }

                helper = new LayoutHelper(this, _constraintX, _constraintY);
                processStatusInfo = helper;
            }

            return helper.ProcessChildren( timeKeeper );
        } 
        #endregion // ProcessLayout

        #region ProcessSettingsChanged

        /// <summary>
        /// Resumable walk over rows and cells with dirty settings. The position and the in-progress
        /// cell state live in TableSettingsChangeStatusInfo. It returns true when done or when
        /// nothing is dirty, and false when a cell stops early or time runs out.
        /// </summary>
        internal override bool ProcessSettingsChanged( ref object processStatusInfo, TimeKeeper timeKeeper, Extent constraintX, Extent? constraintY )
        {
            TableSettingsChangeStatusInfo settingsStatusInfo = processStatusInfo as TableSettingsChangeStatusInfo;
            if (settingsStatusInfo == null)
            {
                // Determine whether this object or any of its descendant objects have any dirty settings.
                // If not, return right away.
                if (this.AreSettingsDirty== false && this.AreDescendantSettingsDirty == false)
                    return true;

                // The status object keeps the row index, the cell index and the state of the cell
                // being processed between calls.
                settingsStatusInfo = new TableSettingsChangeStatusInfo();

                processStatusInfo = settingsStatusInfo;
            }

            LayoutNodeCollection rows = this.ChildNodes;
            if (rows != null)
            {
                int rowCount = rows.Count;
                // The loop starts at the saved indexes, so a resumed call continues where the
                // previous call stopped.
                while ( settingsStatusInfo._rowIndex < rowCount )
                {
                    TableRowLayoutNode tableRow = rows[settingsStatusInfo._rowIndex] as TableRowLayoutNode;
                    if (tableRow != null)
                    {
                        // A clean row is skipped together with all of its cells, and its flags
                        // stay untouched.
                        if (tableRow.AreSettingsDirty || tableRow.AreDescendantSettingsDirty )
                        {
                            LayoutNodeCollection cells = tableRow.ChildNodes;
                            if (cells != null)
                            {
                                int cellCount = cells.Count;
                                while (settingsStatusInfo._cellindex < cellCount)
                                {
                                    TableCellLayoutNode tableCell = cells[settingsStatusInfo._cellindex] as TableCellLayoutNode;
                                    if (tableCell != null)
                                    {
                                        if (tableCell.AreSettingsDirty || tableCell.AreDescendantSettingsDirty)
                                        {
                                            // The cell is remembered so that
                                            // ProcessSettingsChangedAborted can forward an abort
                                            // to it while its processing is incomplete.
                                            settingsStatusInfo._cell = tableCell;

                                            // When the cell reports false, its state stays in
                                            // _cellStatusInfo and the indexes do not move. The
                                            // next call resumes the same cell.
                                            if (tableCell.ProcessSettingsChanged(ref settingsStatusInfo._cellStatusInfo, timeKeeper, constraintX, constraintY) == false)
                                                return false;

                                            // After the cell completes, its state is dropped, the
                                            // index advances past it and its dirty flags are
                                            // cleared.
                                            settingsStatusInfo._cellStatusInfo = null;
                                            settingsStatusInfo._cellindex++;
                                            tableCell.ClearDirtySettingsFlags();
                                            
                                            // Time is checked only after a dirty cell has been
                                            // processed; clean cells are skipped without a check.
                                            // Returning false here resumes at the next cell.
                                            if (timeKeeper.IsTimedOut == false)
                                                continue;
                                            else
                                                return false;
                                        }
                                    }

                                    // Clean cells and children that are not cells are stepped over
                                    // without any processing.
                                    settingsStatusInfo._cellindex++;
                                }
                            }

                            // The row's dirty flags are cleared only once all of its cells have
                            // been walked.
                            tableRow.ClearDirtySettingsFlags();
                        }
                    }

                    settingsStatusInfo._rowIndex++;
                    settingsStatusInfo._cellindex = 0; // reset the cell index as we move on to the next row.
                }

            }

            // This method does not clear the table's own dirty flags.
            return true;
        }

        /// <summary>
        /// Forwards an abort to the cell whose processing was interrupted, together with that
        /// cell's saved state.
        /// </summary>
        internal override void ProcessSettingsChangedAborted(object processStatusInfo)
        {
            TableSettingsChangeStatusInfo tableSettingsChangeStatusInfo = processStatusInfo as TableSettingsChangeStatusInfo;
            if (tableSettingsChangeStatusInfo._cell != null)
                tableSettingsChangeStatusInfo._cell.ProcessSettingsChangedAborted(tableSettingsChangeStatusInfo._cellStatusInfo);
        } 
        #endregion // ProcessSettingsChanged

        #region ToString

        public override string ToString()
        {
            return base.ToString();
        } 
        #endregion // ToString

        #endregion // Base Class Overrides

        #region Properties

        #region BorderMergeMap

        /// <summary>
        /// The map is created lazily in the getter because a field initializer on a ThreadStatic
        /// field runs only on one thread. Every other thread would otherwise see null.
        /// </summary>
        internal static Dictionary<MergedBorderKey, MergedBorderInfo> BorderMergeMap
        {
            get
            {
                if (_BorderMergeMap == null)
                    _BorderMergeMap = new Dictionary<MergedBorderKey,MergedBorderInfo>();

                return _BorderMergeMap;
            }
        }

        #endregion // BorderMergeMap

        #region BorderShading

        /// <summary>
        /// Gets the shading that is applied to the border outline of all cells.
        /// </summary>
        internal Shading BorderShading
        {
            // The value is computed once and cached until InvalidateLayoutGrid clears it. It uses
            // the document's resolved background, or white when the node has no document.
            get
            {
                if (this._borderShading.HasValue == false)
                {
                    // We need to use the page background here, not the control background because we need to serialize the result.
                    RichTextDocument document = this.Document;
                    if (document == null)
                        this._borderShading = new Shading((ColorInfo)Colors.White);
                    else
                        this._borderShading = new Shading(document.BackgroundResolved);
                }

                return this._borderShading.Value;
            }
        }
        #endregion // BorderShading

        #region ColumnCount

        /// <summary>
        /// Reading the count first runs the full validation chain, so the value reflects the
        /// current grid. Calling it can therefore trigger column layout.
        /// </summary>
        internal int ColumnCount
        {
            get
            {
                this.VerifyActualColumnWidths();

                return _columns.Count;
            }
        }

        #endregion // ColumnCount

        #region FloatingSettings

        /// <summary>
        /// Null when the table has no resolved settings or when those settings carry no floating
        /// settings.
        /// </summary>
        internal FloatingTableSettings FloatingSettings
        {
            get
            {
                return this.SettingsResolved == null ? null : this.SettingsResolved.FloatingSettings;
            }
        }

        #endregion // FloatingSettings

        #region IsUpdatingDocumentSettings

        /// <summary>
        /// Set by ResizeColumn, ResizeRow, ResizeTable and VerifyTableNodeGrid while they write
        /// settings. OnPropertyChanged ignores settings notifications while it is set.
        /// </summary>
        internal bool IsUpdatingDocumentSettings
        {
            get { return this.GetFlag(InternalFlags.IsUpdatingDocumentSettings); }
        }

        #endregion // IsUpdatingDocumentSettings

        #region ParentCell

        /// <summary>
        /// Non-null only for a nested table. ParentRow and ParentTable below walk further up from
        /// this cell.
        /// </summary>
        internal TableCellLayoutNode ParentCell
        {
            get { return this.ParentLayoutNode as TableCellLayoutNode; }
        }

        #endregion // ParentCell

        #region ParentRow

        /// <summary>
        /// Row that holds the parent cell of a nested table, or null for a top-level table.
        /// </summary>
        internal TableRowLayoutNode ParentRow
        {
            get
            {
                TableCellLayoutNode cell = this.ParentCell;

                return cell == null ? null : cell.ParentRow;
            }
        }

        #endregion // ParentRow

        #region ParentTable

        /// <summary>
        /// Table that contains a nested table. ResizeColumn uses it to widen the outer column when
        /// the inner table grows.
        /// </summary>
        internal TableLayoutNode ParentTable
        {
            get
            {
                TableRowLayoutNode row = this.ParentRow;

                return row == null ? null : row.ParentTable;
            }
        }

        #endregion // ParentTable

        #region SettingsResolved

        /// <summary>
        /// Reads straight from the document node, so it requires _table to be non-null.
        /// </summary>
        internal TableSettings SettingsResolved
        {
            get { return _table.SettingsResolved; }
        }

        #endregion // SettingsResolved

        #region ExtraWidth

        /// <summary>
        /// Gets the cell padding (for each side) required outside of the layout area between
        /// the grid and the border for the table to be used if it ever is converted to ole table.
        /// </summary>
        private Extent ExtraWidth
        {
            // Only a top-level table in a non-page layout reserves this extra width. Nested
            // tables, page layouts and a node without a layout manager get zero. ProcessLayout
            // subtracts the width from the constraint, and the width setters add it back.
            get
            {
                if (this.ParentCell == null)
                {
                    LayoutManagerBase layoutManager = this.LayoutManager;
                    if (layoutManager != null && !layoutManager.IsPageLayout)
                        return new Extent( 108.0, ExtentUnitType.Twip );
                }

                return new Extent();
            }
        }

        #endregion // ExtraWidth

        #endregion // Properties

        #region Methods

        #region AggregateAllComunWidths

        /// <summary>
        /// Adds the actual widths of all columns and skips columns whose width is not yet computed.
        /// Resize methods use the total as the table width before their changes.
        /// </summary>
        private Extent AggregateAllComunWidths()
        {
            var aggregate = new Extent();
            foreach ( var col in _columns )
                if ( col._actualWidth.HasValue ) 
                    aggregate += col._actualWidth.Value;
            return aggregate;
        }
        #endregion // AggregateAllComunWidths

        #region CacheRowSpanStarters

        /// <summary>
        /// Returns true the first time a given starter is offered since the last viewport
        /// enumeration, and false for null or for a repeat. A cell spanning several visible rows is
        /// therefore yielded once.
        /// </summary>
        internal bool CacheRowSpanStarters( TableCellLayoutNode rowSpanStarter )
        {
            if (rowSpanStarter == null)
                return false;

            if ( this._rowSpanStartersReturned == null )
            {
                // A newly created set cannot already hold the starter, so the code falls through
                // to add it.
                this._rowSpanStartersReturned = new HashSet<TableCellLayoutNode>();
            }
            else if ( this._rowSpanStartersReturned.Contains( rowSpanStarter ) )
            {
                // We returned a row span starter for this query already since the init which means we shouldn't return it again.
                return false;
            }

            this._rowSpanStartersReturned.Add( rowSpanStarter );

            // We can return this instance since this is the first query we've been asked for it since the last time we 
            // returned our blocks for the viewport
            return true;
        }
        #endregion // CacheRowSpanStarters

        #region CalculateBorderOverlap

        /// <summary>
        /// Returns the negated thickness of the top or left border, but only for cells below the
        /// first row or after the first cell in the row. Example: a top border 1 pt thick on a cell
        /// in row 2 gives -1 pt; the same cell in row 0 gives zero.
        /// </summary>
        private Extent CalculateBorderOverlap( BlockNodeBorders borders, TableCellLayoutNode cell, bool top )
        {
            Extent overlap = new Extent();

            if (top)
            {
                if (borders.Top != null && cell.Row > 0)
                    overlap -= borders.Top.BorderThickness; // the bottom border
            }
            else
            {
                if (borders.Left != null && !cell.IsFirstCellInRow)
                    overlap -= borders.Left.BorderThickness; // the right border
            }

            return overlap;
        } 
        #endregion // CalculateBorderOverlap

        #region CalculateCellConstraintX

        /// <summary>
        /// Adds the actual widths of the spanned columns, counting unset widths as zero, and rounds
        /// to device pixels. Example: column 1 with span 2 over widths 100 and 150 gives 250.
        /// MeasureCellsinRow skips cells whose result is zero or less.
        /// </summary>
        private Extent CalculateCellConstraintX( TableCellLayoutNode cell )
        {
            Extent cellWidth = new Extent();

            for ( int i = cell._column, end = cell._column + cell._columnSpan;
                  i < end;
                  i++ )
            {
                ColumnLayoutInfo col = _columns[i];

                if ( col._actualWidth.HasValue )
                    cellWidth += col._actualWidth.Value;
            }

            return Extent.RoundToIntegralDevicePixelExtent( cellWidth );
        } 
        #endregion // CalculateCellConstraintX

        #region CalculateColumnOffsets

        /// <summary>
        /// Writes each column's running offset and returns the total. Example: widths 100, unset
        /// and 50 give offsets 0, 100 and 100, and a total of 150. It writes into whichever list it
        /// is given, cloned or live.
        /// </summary>
        private Extent CalculateColumnOffsets(List<ColumnLayoutInfo> columns)
        {
            var offsetX = new Extent();
            for (int i = 0, c = columns.Count; i < c; i++)
            {
                ColumnLayoutInfo colInfo = columns[i];
                colInfo._offsetX = offsetX;
                if (colInfo._actualWidth.HasValue)
                    offsetX += colInfo._actualWidth.Value;
            }

            return offsetX;
        }
        #endregion // CalculateColumnOffsets

        #region CreateAddedSubTree

        /// <summary>
        /// For each added row, it attaches a fresh cell collection and creates one cell layout node
        /// per cell document node. It then hands those cells to TableRowLayoutNode to build their
        /// contents and marks the row loaded. Nodes that are not rows are ignored, and a row with
        /// no cell nodes is still marked loaded.
        /// </summary>
        internal static void CreateAddedSubTree( IEnumerable<LayoutNodeBase> addedNodes, LayoutManagerBase lm )
        {
            List<LayoutNodeBase> createdCells = new List<LayoutNodeBase>();

            foreach ( LayoutNodeBase addedNode in addedNodes )
            {
                TableRowLayoutNode row = addedNode as TableRowLayoutNode;
                if ( row == null )
                    continue;

                NonAggregatingLayoutNodeCollection cells = new NonAggregatingLayoutNodeCollection();
                row.ChildNodes = cells;

                NodeBase rowNode = row.DocumentNode;
                if ( rowNode.ChildNodes == null || rowNode.ChildNodes.Count == 0 )
                {
                    row.IsSubTreeLoaded = true;
                    continue;
                }

                foreach ( NodeBase cellNode in rowNode.ChildNodes )
                {
                    // Create may return null, for example for a node type it does not lay out;
                    // such nodes get no layout cell and are not counted.
                    LayoutNodeBase cell = LayoutNodeBase.Create( cellNode, lm, row );
                    if ( cell != null )
                    {
                        cells.Add( cell );
                        createdCells.Add( cell );
                    }
                }

                // The list is reused for every row. It is cleared after each hand-off so that each
                // call sees only that row's new cells.
                TableRowLayoutNode.CreateAddedSubTree( createdCells, lm );
                createdCells.Clear();
                row.IsSubTreeLoaded = true;
            }
        }
        #endregion // CreateAddedSubTree

        #region GetCellEdgeBorder

        /// <summary>
        /// Chooses the border for one edge from the row-level and cell-level sets. A cell border
        /// wins whenever it exists, and the row border is the fallback.
        /// </summary>
        private static RichTextBorder GetCellEdgeBorder(BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, BorderEdge edge)
        {
            switch (edge)
            {
                case BorderEdge.Top:
                    return TableLayoutNode.GetCellEdgeBorderHelper(rowBorders == null ? null : rowBorders.Top, cellBorders == null ? null : cellBorders.Top);
                case BorderEdge.Bottom:
                    return TableLayoutNode.GetCellEdgeBorderHelper(rowBorders == null ? null : rowBorders.Bottom, cellBorders == null ? null : cellBorders.Bottom);
                case BorderEdge.Left:
                    return TableLayoutNode.GetCellEdgeBorderHelper(rowBorders == null ? null : rowBorders.Left, cellBorders == null ? null : cellBorders.Left);
                case BorderEdge.Right:
                    return TableLayoutNode.GetCellEdgeBorderHelper(rowBorders == null ? null : rowBorders.Right, cellBorders == null ? null : cellBorders.Right);
            }

            // An edge value outside the four cases raises a debug failure and falls back to the
            // top edge.
            Utilities.DebugFail("Invalid edge.");
            return TableLayoutNode.GetCellEdgeBorderHelper(rowBorders == null ? null : rowBorders.Top, cellBorders == null ? null : cellBorders.Top);
        }

        /// <summary>
        /// Prefers the cell border. The row border is returned only when the cell has none, and
        /// null only when both are missing.
        /// </summary>
        private static RichTextBorder GetCellEdgeBorderHelper(RichTextBorder rowBorder, RichTextBorder cellBorder)
        {
            if (rowBorder == null)
                return cellBorder;

            if (cellBorder == null)
                return rowBorder;

            return cellBorder;
        }
        #endregion // GetCellEdgeBorder

        #region GetCellMergedBorder

        /// <summary>
        /// Resolves one edge of a cell against the opposite edge of its neighbour and merges the
        /// two through RichTextBorder.GetMergedBorderInfo, with results cached per thread. The
        /// first, middle and last parts of the result are then placed into up to three nested
        /// border sets plus a margin adjustment. The ref sets are created only when needed, and the
        /// merged info is returned.
        /// </summary>
        private MergedBorderInfo GetCellMergedBorder(TableCellLayoutNode cell, BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, TableCellLayoutNode neighbor, BorderEdge edge,
            DocumentRootNode rootNode, ref BlockNodeBorders outerBorders, ref RichTextMargin outerBorderAdjustment, ref BlockNodeBorders innerBorders,
            ref BlockNodeBorders innerInnerBorders
            )
        {
            RichTextBorder border1 = TableLayoutNode.GetCellEdgeBorder(rowBorders, cellBorders, edge);
            RichTextBorder border2 = null;
            RichTextBorder border3 = null;
            RichTextBorder border4 = null;

            // The neighbour's borders are resolved from its own row's table settings, its location
            // and its spacing, the same way the caller resolves the current cell's borders.
            if (neighbor != null)
            {
                BorderEdge neighborEdge;
                switch (edge)
                {
                    case BorderEdge.Bottom:
                        neighborEdge = BorderEdge.Top;
                        break;
                    case BorderEdge.Left:
                        neighborEdge = BorderEdge.Right;
                        break;
                    case BorderEdge.Right:
                        neighborEdge = BorderEdge.Left;
                        break;
                    default:
                        neighborEdge = BorderEdge.Bottom;
                        break;
                }

                TableSettings tableSettings = neighbor.ParentRow.TableSettingsResolved;
                TableCellSettings cellSettings = neighbor.SettingsResolved;

                BlockNodeBorders neighborRowBorders, neighborCellBorders;
                RichTextObjectHelpers.GetResolvedCellAndRowBorders(tableSettings.Borders, cellSettings.Borders, neighbor._location, neighbor.HasSpacing, out neighborRowBorders, out neighborCellBorders);
                border4 = TableLayoutNode.GetCellEdgeBorder(neighborRowBorders, neighborCellBorders, neighborEdge);
            }

            bool firstBorderIsClockwise;
            // After this switch, border2 always belongs to the upper or left cell of the shared
            // edge, and border3 to the lower or right cell. The flag records whether the current
            // cell is the upper or left one.
            switch (edge)
            {
                case BorderEdge.Bottom:
                case BorderEdge.Right:
                    border2 = border1;
                    border3 = border4;
                    firstBorderIsClockwise = true;
                    break;
                default:
                    border2 = border4;
                    border3 = border1;
                    firstBorderIsClockwise = false;
                    break;
            }

            bool currentCellIsOnOutermostEdge;
            // True when this edge of the cell lies on the outside of the table, so no neighbour
            // shares it.
            switch (edge)
            {
                case BorderEdge.Top:
                    currentCellIsOnOutermostEdge = cell.IsTopCellInColumn;
                    break;
                case BorderEdge.Bottom:
                    currentCellIsOnOutermostEdge = cell.IsBottomCellInColumn;
                    break;
                case BorderEdge.Right:
                    currentCellIsOnOutermostEdge = cell.IsLastCellInRow;
                    break;
                default:
                    currentCellIsOnOutermostEdge = cell.IsFirstCellInRow;
                    break;
            }


            // A side without a border borrows the other side's border, so the merge always sees
            // two borders. When both sides are missing, an empty result is returned and the sets
            // are left unchanged.
            if (border2 == null)
            {
                if (border3 == null)
                    return new MergedBorderInfo();

                border2 = border3;
            }
            else if (border3 == null)
            {
                border3 = border2;
            }

            // The key includes the orientation flag, so the two cells sharing one edge get
            // separate cache entries even though border2 and border3 are the same for both.
            MergedBorderKey key = new MergedBorderKey(border2, border3, firstBorderIsClockwise);
            MergedBorderInfo mergedBorderInfo;
            if (TableLayoutNode.BorderMergeMap.TryGetValue(key, out mergedBorderInfo) == false)
            {
                mergedBorderInfo = RichTextBorder.GetMergedBorderInfo(border2, border3, rootNode, firstBorderIsClockwise);
                TableLayoutNode.BorderMergeMap[key] = mergedBorderInfo;
            }

            // Only the 3D emboss and 3D engrave types of border2 select the two-row handling
            // below; hasSpaceForTwoRows is simply the opposite flag.
            bool hasSpaceForOneRow =
                border2.BorderType != RichTextBorderType.ThreeDEmboss &&
                border2.BorderType != RichTextBorderType.ThreeDEngrave;

            bool hasSpaceForTwoRows = !hasSpaceForOneRow;


            // Three-part result: by default the first part goes to the outer set, the middle part
            // to the inner set and the last part to the innermost set. On an interior edge, one
            // part is dropped from the outer set and its thickness, or combined thickness, is
            // taken from the margin adjustment.
            if (mergedBorderInfo._firstBorder != null && mergedBorderInfo._middleBorder != null && mergedBorderInfo._lastBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                if (innerInnerBorders == null)
                    innerInnerBorders = new BlockNodeBorders();

                bool adjustMargin = false;

                switch (edge)
                {
                    case BorderEdge.Top:
                        if (hasSpaceForTwoRows)
                        {
                            outerBorders.Top = mergedBorderInfo._firstBorder;
                            innerBorders.Top = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Top = mergedBorderInfo._lastBorder;

                            // On an interior top edge, the outer part is removed and its thickness
                            // is subtracted from the top adjustment, which moves the cell's outer
                            // edge into that space.
                            if (!currentCellIsOnOutermostEdge)
                            {
                                outerBorders.Top = null;
                                outerBorderAdjustment.Top -= mergedBorderInfo._firstBorder.BorderThickness;
                                adjustMargin = true;
                            }
                        }
                        else if (currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Top = mergedBorderInfo._firstBorder;
                            innerBorders.Top = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Top = mergedBorderInfo._lastBorder;
                        }
                        else
                        {
                            adjustMargin = true;
                            outerBorders.Top = null;
                            // On an interior top edge with the other border types, the adjustment
                            // is set to the total thickness of the first part, not reduced by it.
                            outerBorderAdjustment.Top = mergedBorderInfo._firstBorder.TotalThickness;
                            innerBorders.Top = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Top = mergedBorderInfo._lastBorder;
                        }
                        break;

                    case BorderEdge.Left:
                        if (hasSpaceForTwoRows)
                        {
                            outerBorders.Left = mergedBorderInfo._firstBorder;
                            innerBorders.Left = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Left = mergedBorderInfo._lastBorder;
                            if (!currentCellIsOnOutermostEdge)
                            {
                                outerBorders.Left = null;
                                outerBorderAdjustment.Left -= mergedBorderInfo._firstBorder.BorderThickness;
                                adjustMargin = true;
                            }
                        }
                        else if (currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Left = mergedBorderInfo._firstBorder;
                            innerBorders.Left = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Left = mergedBorderInfo._lastBorder;
                        }
                        else
                        {
                            adjustMargin = true;
                            outerBorders.Left = null;
                            outerBorderAdjustment.Left = mergedBorderInfo._firstBorder.TotalThickness;
                            innerBorders.Left = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Left = mergedBorderInfo._lastBorder;
                        }
                        break;

                    case BorderEdge.Bottom:
                        if (hasSpaceForTwoRows)
                        {
                            outerBorders.Bottom = mergedBorderInfo._firstBorder;
                            innerBorders.Bottom = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Bottom = mergedBorderInfo._lastBorder;
                            // On an interior bottom edge, the last part moves to the outer set,
                            // the innermost set is emptied, and the first and middle thicknesses
                            // are removed from the bottom adjustment.
                            if (!currentCellIsOnOutermostEdge)
                            {
                                outerBorderAdjustment.Bottom -= mergedBorderInfo._firstBorder.BorderThickness + mergedBorderInfo._middleBorder.BorderThickness;
                                outerBorders.Bottom = mergedBorderInfo._lastBorder;
                                innerInnerBorders.Bottom = null;
                                adjustMargin = true;
                            }
                        }
                        else if (currentCellIsOnOutermostEdge)
                        {
                            // An outer bottom edge reverses the order, putting the last part
                            // outside and the first part innermost, and uses the middle part's
                            // spacing as the adjustment.
                            outerBorders.Bottom = mergedBorderInfo._lastBorder;
                            innerBorders.Bottom = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Bottom = mergedBorderInfo._firstBorder;
                            outerBorderAdjustment.Bottom = mergedBorderInfo._middleBorder.Spacing.Value;
                        }
                        else
                        {
                            innerBorders.Bottom = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Bottom = mergedBorderInfo._lastBorder;
                            outerBorderAdjustment.Bottom -= mergedBorderInfo._middleBorder.BorderThickness + mergedBorderInfo._firstBorder.TotalThickness;
                            outerBorders.Bottom = null; // this would probably be EE per emboss rules but nobody else appears to do it
                            adjustMargin = true;
                        }
                        break;

                    case BorderEdge.Right:
                        if (hasSpaceForTwoRows)
                        {
                            outerBorders.Right = mergedBorderInfo._firstBorder;
                            innerBorders.Right = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Right = mergedBorderInfo._lastBorder;
                            // Mirrors the interior bottom-edge handling for the right edge.
                            if (!currentCellIsOnOutermostEdge)
                            {
                                outerBorders.Right = mergedBorderInfo._lastBorder;
                                innerInnerBorders.Right = null;
                                outerBorderAdjustment.Right -= mergedBorderInfo._firstBorder.BorderThickness + mergedBorderInfo._middleBorder.BorderThickness;
                                adjustMargin = true;
                            }
                        }
                        else if (currentCellIsOnOutermostEdge)
                        {
                            // Mirrors the outer bottom-edge handling for the right edge.
                            outerBorders.Right = mergedBorderInfo._lastBorder;
                            innerBorders.Right = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Right = mergedBorderInfo._firstBorder;
                            outerBorderAdjustment.Right = mergedBorderInfo._middleBorder.Spacing.Value;
                        }
                        else
                        {
                            innerBorders.Right = mergedBorderInfo._middleBorder;
                            innerInnerBorders.Right = mergedBorderInfo._lastBorder;
                            outerBorderAdjustment.Right -= mergedBorderInfo._middleBorder.BorderThickness + mergedBorderInfo._firstBorder.TotalThickness;
                            outerBorders.Right = null; // this would probably be EE per emboss rules but nobody else appears to do it
                            adjustMargin = true;
                        }
                        break;
                }

                // When an adjustment removed parts and no outer edge still holds a border,
                // outerBorders is reset to null, so the caller sees no outer borders at all.
                if (adjustMargin)
                {
                    if (outerBorders.Left == null && outerBorders.Right == null &&
                        outerBorders.Top == null && outerBorders.Bottom == null)
                    {
                        outerBorders = null;
                    }
                }

                return mergedBorderInfo;
            }

            // Two-part result: the first part is the outer border and the last part the inner one.
            // Interior top and left edges drop the outer part and use its spacing as the
            // adjustment; interior bottom and right edges only drop it.
            if (mergedBorderInfo._firstBorder != null && mergedBorderInfo._lastBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                bool adjustMargin = false;
                switch (edge)
                {
                    case BorderEdge.Top:
                        outerBorders.Top = mergedBorderInfo._firstBorder;
                        innerBorders.Top = mergedBorderInfo._lastBorder;
                        if (!currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Top = null;
                            outerBorderAdjustment.Top = mergedBorderInfo._firstBorder.Spacing.Value;
                            adjustMargin = true;
                        }
                        break;

                    case BorderEdge.Left:
                        outerBorders.Left = mergedBorderInfo._firstBorder;
                        innerBorders.Left = mergedBorderInfo._lastBorder;
                        if (!currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Left = null;
                            outerBorderAdjustment.Left = mergedBorderInfo._firstBorder.Spacing.Value;
                            adjustMargin = true;
                        }
                        break;

                    
                    // Bottom and right edges keep an outer border only on the table's outside. The
                    // inner part is assigned in both cases.
                    case BorderEdge.Bottom:
                        if (!currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Bottom = null;
                            adjustMargin = true;
                        }
                        else
                        {
                            outerBorders.Bottom = mergedBorderInfo._firstBorder;
                        }

                        innerBorders.Bottom = mergedBorderInfo._lastBorder;
                        break;

                    

                    case BorderEdge.Right:
                        if (!currentCellIsOnOutermostEdge)
                        {
                            outerBorders.Right = null;
                            adjustMargin = true;
                        }
                        else
                        {
                            outerBorders.Right = mergedBorderInfo._firstBorder;
                        }

                        innerBorders.Right = mergedBorderInfo._lastBorder;
                        break;
                }

                if (adjustMargin)
                {
                    if (outerBorders.Left == null && outerBorders.Right == null &&
                        outerBorders.Top == null && outerBorders.Bottom == null)
                    {
                        outerBorders = null;
                    }
                }

                return mergedBorderInfo;
            }

            // Remaining case: the merged result does not have both a first and a last part. The
            // code picks a single transition border for the outer set and, when one exists, a
            // second border for the inner set.
            RichTextBorder transitionBorder = null;
            RichTextBorder outerBorder = null;
            bool haveLoweresBorder = false;

            // With no last part, the first part becomes the transition border, and the overlap
            // adjustment below is allowed only when a neighbour exists.
            if (mergedBorderInfo._lastBorder == null)
            {
                // This means that border1 or border2 is null.  If not, both would have been there per design.
                transitionBorder = mergedBorderInfo._firstBorder;
                haveLoweresBorder = neighbor != null;

                // When both sides have equal colours, the cell adds nothing for a left edge. It
                // adds nothing for a top edge only when the neighbour above spans the same number
                // of columns.
                if (neighbor != null && mergedBorderInfo._areColorsEqual)
                {
                    switch (edge)
                    {
                        case BorderEdge.Top:
                            if (neighbor._columnSpan == cell._columnSpan)
                                return mergedBorderInfo;

                            break;

                        case BorderEdge.Left:
                            return mergedBorderInfo;
                    }
                }
            }
            else
            {
                // With a last part present: when the current cell is upper or left, an outer edge
                // takes the last part as transition and otherwise the first; the counter-clockwise
                // side mirrors this. Whichever part is not the transition becomes the inner
                // border.
                if (firstBorderIsClockwise)
                {
                    if (currentCellIsOnOutermostEdge)
                        transitionBorder = mergedBorderInfo._lastBorder;

                    if (transitionBorder == null)
                    {
                        transitionBorder = mergedBorderInfo._firstBorder;
                    }
                    else
                    {
                        outerBorder = mergedBorderInfo._firstBorder;
                    }
                }
                else
                {
                    if (currentCellIsOnOutermostEdge)
                        transitionBorder = mergedBorderInfo._firstBorder;

                    if (transitionBorder == null)
                    {
                        transitionBorder = mergedBorderInfo._lastBorder;
                    }
                    else
                    {
                        outerBorder = mergedBorderInfo._lastBorder;
                    }
                }
            }

            // The transition border goes into the outer set. Top and left edges facing a
            // neighbour, with border types other than 3D, also pull the margin back by the border
            // thickness through CalculateBorderOverlap.
            if (transitionBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    case BorderEdge.Top:
                        outerBorders.Top = transitionBorder;
                        if (haveLoweresBorder && hasSpaceForOneRow)
                            outerBorderAdjustment.Top = this.CalculateBorderOverlap(outerBorders, cell, true);
                        break;

                    case BorderEdge.Left:
                        outerBorders.Left = transitionBorder;
                        if (haveLoweresBorder && hasSpaceForOneRow)
                            outerBorderAdjustment.Left = this.CalculateBorderOverlap(outerBorders, cell, false);
                        break;

                    case BorderEdge.Bottom:
                        outerBorders.Bottom = transitionBorder;
                        break;

                    case BorderEdge.Right:
                        outerBorders.Right = transitionBorder;
                        break;
                }
            }

            // The variable named outerBorder holds the second part, which is placed in the inner
            // set for the same edge.
            if (outerBorder != null)
            {
                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    
                    case BorderEdge.Top:
                        innerBorders.Top = outerBorder;
                        break;

                    case BorderEdge.Left:
                        innerBorders.Left = outerBorder;
                        break;

                    case BorderEdge.Bottom:
                        innerBorders.Bottom = outerBorder;
                        break;

                    case BorderEdge.Right:
                        innerBorders.Right = outerBorder;
                        break;
                }
            }


            return mergedBorderInfo;
        }

        #endregion // GetCellMergedBorder

        #region GetColumnOffset

        /// <summary>
        /// Returns the column's left edge in the coordinates used by the table's own offset.
        /// ValidateColumnIndex first makes sure the widths and offsets are current.
        /// </summary>
        internal Extent GetColumnOffset( int columnIndex )
        {
            this.ValidateColumnIndex( columnIndex, 1 );

            return this._columns[columnIndex]._offsetX + this.OverallOffsetX;
        }
        #endregion // GetColumnOffset

        #region GetColumnMinWidth

        /// <summary>
        /// Returns the larger of two values: the sum of the spanned columns' own minimum widths,
        /// and the largest share of any spanning cell's minimum width that falls on this range.
        /// Example: columns 1 and 2 with minimums 40 and 60 give 100. A cell spanning columns 0 to
        /// 3 with minimum 240 overlaps 2 of its 4 columns, giving 120, so the result is 120 after
        /// rounding.
        /// </summary>
        internal Extent GetColumnMinWidth( int columnIndex, int columnSpan )
        {
            this.ValidateColumnIndex( columnIndex, columnSpan );

            int firstColumn = columnIndex;
            int lastColumn = columnIndex + columnSpan - 1;

            Extent minWidth = new Extent();
            Extent spannedMinWidth = new Extent();

            for ( int i = firstColumn; i <= lastColumn; i++ )
            {
                ColumnLayoutInfo col = this._columns[i];
                minWidth += col._minMaxWidth._minValue;

                if ( col._spanningInfo == null )
                    continue;

                for ( int j = 0; j < col._spanningInfo.Count; j++ )
                {
                    SpannedColumnsInfo spanningInfo = col._spanningInfo[j];
                    int spanStart = spanningInfo._key._index;
                    int spanEnd = spanStart + spanningInfo._key._span - 1;
                    int overlapStart = Math.Max( firstColumn, spanStart );
                    int overlapEnd = Math.Min( lastColumn, spanEnd );

                    // Allocate the spanning cell's minimum width proportionally to the overlapping columns.
                    if ( overlapStart <= overlapEnd && spanningInfo._minMaxWidth._minValue.LogicalPixels > 0 )
                        spannedMinWidth = Extent.Max( new Extent( spanningInfo._minMaxWidth._minValue.Emus * ( 1 + overlapEnd - overlapStart ) / spanningInfo._key._span, ExtentUnitType.Emu ), spannedMinWidth );
                }
            }

            return Extent.RoundToIntegralDevicePixelExtent( Extent.Max( minWidth, spannedMinWidth ) );
        }
        #endregion // GetColumnMinWidth

        #region GetColumnMaxWidth

        /// <summary>
        /// Upper bound for dragging the right edge of a column range. The range may grow only by
        /// what the next column can give up above its minimum. Example: range widths 100 and 50,
        /// next column 80 with minimum 30, gives 150 + 50 = 200. It returns zero when any width
        /// involved is unknown.
        /// </summary>
        internal Extent GetColumnMaxWidth( int columnIndex, int columnSpan )
        {
            this.ValidateColumnIndex( columnIndex, columnSpan );

            // A range that ends at the table's right edge has no next column to take width from,
            // so it is bounded at twice the stored constraint.
            if ( columnIndex + columnSpan == this._columns.Count )
                return this._constraintX + this._constraintX;

            Extent? width = null;
            for ( int i = columnIndex; i < columnIndex + columnSpan; i++ )
            {
                ColumnLayoutInfo col = this._columns[i];
                if ( col._actualWidth.HasValue )
                {
                    if ( width == null )
                        width = col._actualWidth.Value;
                    else
                        width = width.Value + col._actualWidth.Value;
                }
            }

            // The index is in range: validation limits columnIndex + columnSpan to Count, and the
            // case equal to Count returned above.
            Extent? nextColumnWidth = this._columns[columnIndex + columnSpan]._actualWidth;
            if ( width == null || nextColumnWidth == null )
                return new Extent();

            // The columns can only grow as far as the next column can shrink.
            Extent nextColumnMinWidth = this.GetColumnMinWidth( columnIndex + columnSpan, 1 );
            // If the next column is already below its minimum, it contributes nothing, and the
            // range cannot grow past its current width.
            Extent availableWidth = Extent.Max( nextColumnWidth.Value - nextColumnMinWidth, new Extent() );

            return width.Value + availableWidth;
        }
        #endregion // GetColumnMaxWidth

        #region GetColumnWidth

        /// <summary>
        /// Plain sum of the current actual widths, counting unset widths as zero, without rounding.
        /// </summary>
        internal Extent GetColumnWidth( int columnIndex, int columnSpan )
        {
            this.ValidateColumnIndex( columnIndex, columnSpan );

            int lastColumn = columnIndex + columnSpan - 1;
            Extent width = new Extent();

            for ( int i = columnIndex; i <= lastColumn; i++ )
                width += Utilities.GetResolvedValue<Extent>( this._columns[i]._actualWidth, new Extent() );

            return width;
        }
        #endregion // GetColumnWidth

        #region GetFirstRow

        /// <summary>
        /// Null when there are no rows or when the first child is not a row layout node.
        /// </summary>
        internal TableRowLayoutNode GetFirstRow()
        {
            LayoutNodeCollection rows = this.ChildNodes;

            if ( rows == null || rows.Count <= 0 )
                return null;

            return rows[0] as TableRowLayoutNode;
        }
        #endregion // GetFirstRow

        #region GetLastRow

        /// <summary>
        /// Null when there are no rows or when the last child is not a row layout node.
        /// </summary>
        internal TableRowLayoutNode GetLastRow()
        {
            LayoutNodeCollection rows = this.ChildNodes;

            if ( rows == null || rows.Count <= 0 )
                return null;

            return rows[rows.Count - 1] as TableRowLayoutNode;
        }
        #endregion // GetLastRow

        #region GetRowAtIndex

        /// <summary>
        /// Throws IndexOutOfRangeException for a bad index. It can still return null when the child
        /// at that index is not a row.
        /// </summary>
        internal TableRowLayoutNode GetRowAtIndex( int rowIndex )
        {
            this.ValidateRowIndex( rowIndex );

            return this.ChildNodes[rowIndex] as TableRowLayoutNode;
        }
        #endregion // GetRowAtIndex

        #region GetRowMinHeight

        /// <summary>
        /// Passes false to GetMinHeight. GetTableMinHeight and the shrink branch of ResizeTable
        /// pass true instead.
        /// </summary>
        internal Extent GetRowMinHeight( int rowIndex )
        {
            TableRowLayoutNode row = this.GetRowAtIndex( rowIndex );

            if ( row == null )
                return new Extent();

            return row.GetMinHeight( false );
        }
        #endregion // GetRowMinHeight

        #region GetFlag

        /// <summary>
        /// True only when every bit of the given flag is set.
        /// </summary>
        private bool GetFlag( InternalFlags flag )
        {
            return ( this._flags & flag ) == flag;
        } 
        #endregion // GetFlag

        #region GetMarginWidth

        /// <summary>
        /// Left plus right margin taken from CalculateMarginAndBorderExtents, or zero when that
        /// returns null.
        /// </summary>
        private Extent GetMarginWidth()
        {
            RichTextMargin? margin = this.CalculateMarginAndBorderExtents();

            if ( margin != null )
                return margin.Value.Left + margin.Value.Right;

            return new Extent();
        } 
        #endregion // GetMarginWidth

        #region GetTablePreferredWidthInTwips

        /// <summary>
        /// Only Twip and Percent widths give a value; Percent is resolved against constraintX by
        /// GetExtent. Any other unit, or no setting, returns -1, which PerformColumnLayout treats
        /// as having no table preferred width.
        /// </summary>
        private static double GetTablePreferredWidthInTwips( Extent constraintX, TableExtent? tablePreferredWidthSetting )
        {
            if ( tablePreferredWidthSetting != null &&
                 ( tablePreferredWidthSetting.Value.UnitTypeResolved == TableExtentUnitType.Twip ||
                   tablePreferredWidthSetting.Value.UnitTypeResolved == TableExtentUnitType.Percent ) )
                return tablePreferredWidthSetting.Value.GetExtent( constraintX, new Extent() ).Twips;

            return -1;
        } 
        #endregion // GetTablePreferredWidthInTwips

        #region GetTableMinWidth

        internal Extent GetTableMinWidth()
        {
            // Sum of all columns' minimum widths plus the horizontal margins plus ExtraWidth.
            return GetColumnMinWidth(0, _columns.Count) + GetMarginWidth() + ExtraWidth;
        }
        #endregion // GetTableMinWidth

        #region GetTableMinHeight

        /// <summary>
        /// The column widths are verified before any row is asked for its minimum height. Rows are
        /// then summed with GetMinHeight(true), and children that are not rows are skipped.
        /// </summary>
        internal Extent GetTableMinHeight()
        {
            VerifyActualColumnWidths();
            var height = new Extent();
            var rows = ChildNodes;
            for (int c = rows != null ? rows.Count : 0, i = 0; i < c; i++)
            {
                var row = rows[i] as TableRowLayoutNode;
                if (row != null)
                    height += row.GetMinHeight(true);
            }
            return height;
        }

        #endregion // GetTableMinHeight

        #region InitializeCellWithSpacingBorder

        /// <summary>
        /// Used on edges where cell spacing separates the cells, so nothing is merged with the
        /// neighbour. The row-level border for the edge goes into the outer set and the cell-level
        /// border into the inner set; each set is created only when it receives a border.
        /// </summary>
        private void InitializeCellWithSpacingBorder(TableCellLayoutNode cell, BlockNodeBorders rowBorders, BlockNodeBorders cellBorders, BorderEdge edge, 
            DocumentRootNode rootNode, ref BlockNodeBorders outerBorders, ref BlockNodeBorders innerBorders)
        {
            RichTextBorder outerMarginBorder = null;
            RichTextBorder innerMarginBorder = null;

            switch (edge)
            {
                case BorderEdge.Top:
                    outerMarginBorder = rowBorders == null ? null : rowBorders.Top;
                    innerMarginBorder = cellBorders == null ? null : cellBorders.Top;
                    break;

                case BorderEdge.Left:
                    outerMarginBorder = rowBorders == null ? null : rowBorders.Left;
                    innerMarginBorder = cellBorders == null ? null : cellBorders.Left;
                    break;

                case BorderEdge.Bottom:
                    outerMarginBorder = rowBorders == null ? null : rowBorders.Bottom;
                    innerMarginBorder = cellBorders == null ? null : cellBorders.Bottom;
                    break;

                case BorderEdge.Right:
                    outerMarginBorder = rowBorders == null ? null : rowBorders.Right;
                    innerMarginBorder = cellBorders == null ? null : cellBorders.Right;
                    break;
            }

            if (outerMarginBorder != null)
            {
                if (outerBorders == null)
                    outerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    case BorderEdge.Top:
                        outerBorders.Top = outerMarginBorder;
                        break;

                    case BorderEdge.Left:
                        outerBorders.Left = outerMarginBorder;
                        break;

                    case BorderEdge.Bottom:
                        outerBorders.Bottom = outerMarginBorder;
                        break;

                    case BorderEdge.Right:
                        outerBorders.Right = outerMarginBorder;
                        break;
                }
            }

            if (innerMarginBorder != null)
            {
                if (innerBorders == null)
                    innerBorders = new BlockNodeBorders();

                switch (edge)
                {
                    case BorderEdge.Top:
                        innerBorders.Top = innerMarginBorder;
                        break;

                    case BorderEdge.Left:
                        innerBorders.Left = innerMarginBorder;
                        break;

                    case BorderEdge.Bottom:
                        innerBorders.Bottom = innerMarginBorder;
                        break;

                    case BorderEdge.Right:
                        innerBorders.Right = innerMarginBorder;
                        break;
                }
            }
        }
        #endregion // InitializeCellWithSpacingBorder

        #region InitializeColumnInfo

        /// <summary>
        /// Grows the list until the index is valid and does nothing otherwise. Example: with 3
        /// columns, index 5 adds 3 empty entries.
        /// </summary>
        private void InitializeColumnInfo( int index )
        {
            while ( index >= _columns.Count ) 
                _columns.Add( new ColumnLayoutInfo() );
        }
        #endregion // InitializeColumnInfo

        #region InvalidateLayoutGrid

        /// <summary>
        /// Clears the shading cache and all four validity bits, so the next verification rebuilds
        /// everything from the grid structure upward. It then relays out synchronously unless
        /// asynchronous processing is requested.
        /// </summary>
        internal void InvalidateLayoutGrid(bool processLayoutAsynchronously = false)
        {
            // The backgorund of the document was changed so we need to invalidate this.
            this._borderShading = null;

            this.SetFlag( InternalFlags.IsLayoutGridValid, false );
            this.SetFlag( InternalFlags.IsTableNodeGridValid, false );
            this.SetFlag( InternalFlags.AreMinMaxColumnWidthsValid, false );
            this.SetFlag( InternalFlags.AreActualColumnWidthsValid, false );
            
            if (processLayoutAsynchronously)
                this.RelayoutTableAsync();            
            else
                this.RelayoutTable();            
        }
        #endregion // InvalidateLayoutGrid

        #region OnInvalidateMinMaxWidth

        /// <summary>
        /// Keeps IsLayoutGridValid, because cell positions and borders have not changed, but forces
        /// min/max widths, actual widths and the document grid to be recomputed. The relayout is
        /// always queued on the dispatcher.
        /// </summary>
        internal void OnInvalidateMinMaxWidth( TableCellLayoutNode cell )
        {
            // The grid is still valid.
            this.SetFlag( InternalFlags.AreMinMaxColumnWidthsValid, false );
            this.SetFlag( InternalFlags.AreActualColumnWidthsValid, false );
            this.SetFlag( InternalFlags.IsTableNodeGridValid, false );

            this.RelayoutTableAsync();
        }

        #endregion // OnInvalidateMinMaxWidth

        #region PerformColumnLayout

        /// <summary>
        /// Computes each column's actual width in the given list from preferred, content and
        /// spanning widths. It then shrinks the columns to fit the available width, or grows them
        /// to the table's preferred width, and returns the total width including horizontal
        /// margins. It runs on the live columns from VerifyActualColumnWidths and on clones from
        /// VerifyTableNodeGrid.
        /// </summary>
        private Extent PerformColumnLayout(List<ColumnLayoutInfo> columns, Extent constraintX)
        {
            TableSettings tableSettings = this.SettingsResolved;

            TableExtent? tablePreferredWidth = tableSettings.PreferredWidth;
            double tablePreferredWidthInTwips = TableLayoutNode.GetTablePreferredWidthInTwips( constraintX, tablePreferredWidth );
            // A table width that resolves to zero or less, or that is not Twip or Percent, counts
            // as absent for the rest of the layout.
            if ( tablePreferredWidthInTwips <= 0 )
                tablePreferredWidth = null;

            var minSum = new Extent();
            var offsetX = new Extent();

            var columnsWithPercentagePreferredWidthsWeight = 0d;
            var columnsWithPercentagePreferredWidthsMaxWeightedMinWidth = 0d;
            var maxPercentagePreferredWidthDeviation = 0d;

            // Handle percentage widths.
            if ( this.GetFlag( InternalFlags.UsePercentagePreferredWidths ) )
                for ( int i = 0, c = columns.Count; i < c; i++ )
                {
                    // Percentage pass: the weight is the sum of all preferred values, and the
                    // deviation is the largest ratio of a column's maximum width in twips to its
                    // preferred value. Example: column A with preferred 50 and max 2000 gives 40;
                    // column B with 25 and 1500 gives 60. The weight is 75 and the deviation 60.
                    ColumnLayoutInfo col = columns[i];
                    if ( col._preferredWidth != null )
                    {
                        var twip = col._preferredWidth.Value;
                        var value = twip.Value;
                        var minHeight = col._minMaxWidth._maxValue.Twips;
                        var maxWeightedMinWidth = value > 0 ? minHeight / value : 0;
                        columnsWithPercentagePreferredWidthsWeight += value;
                        columnsWithPercentagePreferredWidthsMaxWeightedMinWidth += minHeight * value;
                        if (maxWeightedMinWidth > maxPercentagePreferredWidthDeviation)
                            maxPercentagePreferredWidthDeviation = maxWeightedMinWidth;
                    }
                }
            
            var numberOfColumnWithPreferredWidths = 0;
            for (int i = 0, c = columns.Count; i < c; i++)
            {
                ColumnLayoutInfo col = columns[i];
                // The derived values from the previous run are reset, so the results depend only
                // on the current inputs.
                col._actualWidth = null;
                col._minWidthSpanAllocation = null;
                col._maxWidthSpanAllocation = null;

                // When several spanning records cover a column, the largest allocated maximum and
                // the largest allocated minimum are kept.
                if (col._spanningInfo != null)
                {
                    for (int j = 0, jc = col._spanningInfo.Count; j < jc; j++)
                    {
                        SpannedColumnsInfo spanningInfo = col._spanningInfo[j];
                        Extent maxWidth = spanningInfo.GetAllocatedMaxWidth(constraintX);
                        Extent minWidth = spanningInfo.GetAllocatedMinWidth(constraintX);

                        // Find out the spanning allocation for any columns that span multiple columns (we have to make sure we account for their ideal widths)
                        if (col._maxWidthSpanAllocation == null)
                            col._maxWidthSpanAllocation = maxWidth;
                        else
                            col._maxWidthSpanAllocation = Extent.Max(maxWidth, col._maxWidthSpanAllocation.Value);

                        if (col._minWidthSpanAllocation == null)
                            col._minWidthSpanAllocation = minWidth;
                        else
                            col._minWidthSpanAllocation = Extent.Max(minWidth, col._minWidthSpanAllocation.Value);
                    }
                }

                Extent? minCalculated = null;
                Extent? maxCalculated = null;

                if (col._maxWidthSpanAllocation != null)
                    maxCalculated = col._maxWidthSpanAllocation.Value;

                if (col._minWidthSpanAllocation != null)
                    minCalculated = col._minWidthSpanAllocation.Value;

                // In percentage mode a column gets its weighted share of the table's preferred
                // width; otherwise the deviation times its value is used. Example: table width
                // 6000 twips, preferred 50, weight 75 gives 4000 twips; with no table width and
                // deviation 60 it gives 3000. Outside percentage mode the value is taken as twips.
                if (col._preferredWidth != null)
                {
                    numberOfColumnWithPreferredWidths++;

                    var preferredWidthSetting = col._preferredWidth.Value;
                    if ( this.GetFlag( InternalFlags.UsePercentagePreferredWidths ) &&
                         preferredWidthSetting.UnitType != TableExtentUnitType.Twip )
                    {
                        // Handle percentage widths.
                        if (columnsWithPercentagePreferredWidthsWeight > 0)
                        {
                            if (tablePreferredWidth != null)
                                col._actualWidth =
                                    new Extent(
                                        (preferredWidthSetting.Value * tablePreferredWidthInTwips / columnsWithPercentagePreferredWidthsWeight),
                                        ExtentUnitType.Twip );

                            // If the sum of the columns with percentage widths is greater than the sum of the table at constraint, that means any column cannot be larger than the max width
                            // of any other column with a percentage preferred width scaled by its weight.
                            else if (maxPercentagePreferredWidthDeviation > 0)
                                col._actualWidth = new Extent(preferredWidthSetting.Value * maxPercentagePreferredWidthDeviation, ExtentUnitType.Twip);
                        }
                    }
                    else
                    {
                        col._actualWidth = new Extent(preferredWidthSetting.Value, ExtentUnitType.Twip);
                    }

                    col.RoundToIntegralDevicePixel();
                    if (col._actualWidth != null)
                    {
                        // In percentage mode the preferred width sets only the maximum, so content
                        // can still force a larger minimum. Otherwise both bounds are pinned to
                        // the preferred width.
                        if (GetFlag(InternalFlags.UsePercentagePreferredWidths))
                            // Since we are allocating span, use the max width
                            maxCalculated = col._actualWidth;
                        else
                            // In this case, we aren't sure what the width of the column should be, so ignore the max width which could result in some really wide columns
                            minCalculated = maxCalculated = col._actualWidth;
                    }
                }

                // A positive content minimum means at least one cell contributed. The -1 sentinel
                // from VerifyPreferredWidths fails this test, so empty columns keep the values
                // computed above.
                if ( col._minMaxWidth._minValue.Emus > 0 )
                {
                    maxCalculated = Extent.Max(col._minMaxWidth._maxValue, maxCalculated);
                    minCalculated = Extent.Max(col._minMaxWidth._minValue, minCalculated);
                }

                // The actual width starts from the maximum and is then raised to the minimum;
                // minSum collects the minimums used for the available-width floor.
                if (maxCalculated != null)
                {
                    if (col._actualWidth == null)
                        col._actualWidth = maxCalculated;
                }

                if (minCalculated != null)
                {
                    minSum += minCalculated.Value;
                    col._actualWidth = Extent.Max(minCalculated.Value, col._actualWidth);
                }

                // A column no cell or setting reached falls back to the width stored in the
                // document grid, or to zero.
                if (col._actualWidth == null)
                {
                    // If the column is out of range, just give it its minimum width.
                    col._actualWidth = col._gridWidth == null ? new Extent() : col._gridWidth.Value;
                }

                col.RoundToIntegralDevicePixel();
            }

            // The largest row indent is subtracted from the available width. InitializeIndent is
            // called on every row first, so Indent is current.
            var parentTable = this.ChildNodes as AggregatingLayoutNodeCollection;
            var leftIndent = new Extent();
            for (int c = parentTable != null ? parentTable.Count : 0, i = 0; i < c; i++)
            {
                var row = parentTable[i] as TableRowLayoutNode;
                row.InitializeIndent();
                var rowIndentValue = row.Indent;
                if ( rowIndentValue > leftIndent)
                    leftIndent = rowIndentValue;
            }

            // The available width is the constraint, or the table's preferred width when one is
            // set. The largest indent is then removed, and the result is never below minSum.
            var availableWidth = constraintX;
            offsetX = this.CalculateColumnOffsets(columns);
            var width = new Extent();
            if (tablePreferredWidth != null)
                availableWidth = width = tablePreferredWidth.Value.GetExtent(availableWidth, offsetX);

            availableWidth -= leftIndent;
            availableWidth = Extent.Max(minSum, availableWidth);
            var updateOffset = false;
            // A positive difference means the columns are too wide. Example: a total of 10000
            // twips against 9000 available gives 1000 to remove.
            var diff = offsetX - availableWidth;
            if (diff.Twips > 0)
            {
                // Either no column has a table width specified or all column have specifed widths must fit within available width.
                var paddFirst = (numberOfColumnWithPreferredWidths == 0 || numberOfColumnWithPreferredWidths == columns.Count);
                updateOffset = ShrinkColumnWidthsToFit(columns, numberOfColumnWithPreferredWidths, paddFirst, ref offsetX, ref diff);
                if (!paddFirst && diff.Twips > 0)
                {
                    var pass2Shrink = ShrinkColumnWidthsToFit(columns, numberOfColumnWithPreferredWidths, true, ref offsetX, ref diff);
                    updateOffset |= pass2Shrink;
                }
            }
            else if (diff.Twips < 0 && tablePreferredWidth != null) 
            {
                // Growing compares the total with the table's preferred width itself, before
                // indent and minSum are applied. Example: total 8000 against 9000 gives -1000;
                // with four columns in even mode, each column gains 250.
                diff = offsetX - width;
                if (diff.Twips < 0)
                {
                    updateOffset = true;
                    var paddFirst = (numberOfColumnWithPreferredWidths == 0 || numberOfColumnWithPreferredWidths == columns.Count);
                    for (int i = 0, c = columns.Count; i < c; i++)
                    {
                        ColumnLayoutInfo column = columns[i];
                        var actualValue = column._actualWidth == null ? new Extent() : column._actualWidth.Value;

                        // Because diff is negative here, subtracting the share adds width.
                        // Twip-preferred columns are left unchanged when not every column has a
                        // preferred width.
                        if (paddFirst)
                            column._actualWidth = actualValue - new Extent(diff.Emus / c, ExtentUnitType.Emu);
                        else
                            if (column._preferredWidth != null)
                            {
                                var preferredWidthSetting = column._preferredWidth.Value;
                                if ( preferredWidthSetting.UnitType != TableExtentUnitType.Twip )
                                {
                                    if (this.GetFlag(InternalFlags.UsePercentagePreferredWidths))
                                        // Handle percentage widths.
                                        column._actualWidth = actualValue - new Extent((diff.Emus * preferredWidthSetting.Value / columnsWithPercentagePreferredWidthsWeight), ExtentUnitType.Emu);
                                    else
                                        column._actualWidth = actualValue - new Extent(diff.Emus / numberOfColumnWithPreferredWidths, ExtentUnitType.Emu);
                                }
                            }
                            else
                                column._actualWidth = actualValue - new Extent(diff.Emus / Math.Max(c - numberOfColumnWithPreferredWidths, 1), ExtentUnitType.Emu);

                        column.RoundToIntegralDevicePixel();
                    }
                }
            }

            // Offsets are recomputed only when a pass changed widths; otherwise the offsets from
            // before the passes stand.
            if (updateOffset)
                offsetX = this.CalculateColumnOffsets(columns);

            var margins = this.Margins;
            if (margins != null)
                offsetX += margins.Value.Left + margins.Value.Right;

            // Margins are added to the column total before rounding. VerifyActualColumnWidths adds
            // ExtraWidth separately.
            return Extent.RoundToIntegralDevicePixelExtent( offsetX );
        }
        #endregion // PerformColumnLayout

        #region PerformFinalAlignments

        /// <summary>
        /// Lets each row align itself within the stored constraint once all rows have been
        /// measured.
        /// </summary>
        private void PerformFinalAlignments()
        {
            var rows = ChildNodes;
            for (int c = rows != null ? rows.Count : 0, i = 0; i < c; i++)
            {
                if (rows[i] is TableRowLayoutNode row)
                    row.PerformFinalAlignments(_constraintX);
            }
        }

        #endregion // PerformFinalAlignments
        
        #region ProcessAsyncRelayoutTable

        /// <summary>
        /// Runs from the dispatcher queue rather than from a layout pass, so after relaying out it
        /// invalidates the layout manager's layout.
        /// </summary>
        private void ProcessAsyncRelayoutTable()
        {
            this.RelayoutTable();

            LayoutManagerBase layoutManager = this.LayoutManager;
            if ( layoutManager != null )
                layoutManager.InvalidateLayout();
        }
        #endregion // ProcessAsyncRelayoutTable

        #region ProcessEmptyCellAreaSetting

        /// <summary>
        /// Assigns preferred widths to the columns covered by a row's leading or trailing empty
        /// cells, so that the empty area gets its configured width. It returns the table-wide unit,
        /// which is locked by the first Twip or Percent width seen. Areas with no width or another
        /// unit change nothing.
        /// </summary>
        private TableExtentUnitType ProcessEmptyCellAreaSetting(TableExtentUnitType unitTypeToUse, TableExtent? leadingTrailingAreaWidth, bool isLeading, int cellCount)
        {
            if (leadingTrailingAreaWidth == null)
                return unitTypeToUse;

            TableExtentUnitType effectiveUnitType = leadingTrailingAreaWidth.Value.UnitTypeResolved;
            switch (effectiveUnitType)
            {
                case TableExtentUnitType.Twip:
                case TableExtentUnitType.Percent:
                    // The first Twip or Percent area locks the unit when nothing has locked it
                    // yet. Later areas reuse that unit for their values, following the same rule
                    // VerifyPreferredWidths applies to cells.
                    if (unitTypeToUse == TableExtentUnitType.Auto)
                        unitTypeToUse = effectiveUnitType;
                    
                    effectiveUnitType = unitTypeToUse;
                    break;

                default:
                    effectiveUnitType = TableExtentUnitType.Auto;
                    break;

            }

            if (effectiveUnitType == TableExtentUnitType.Auto)
                return unitTypeToUse;

            var cols = new List<ColumnLayoutInfo>( cellCount );
            int modifier = isLeading ? 1 : -1;
            // A trailing area is walked backwards from the last column. Example: six columns and
            // two empty cells visit columns 0 and 1 when leading, and columns 5 and 4 when
            // trailing.
            int start = isLeading ? 0 : _columns.Count - 1;
            int end = start + ( modifier * cellCount );
            var numberOfCellsWithNoPreferredWidth = 0;
            var totalWidthOfDefinedCells = 0.0;

            for ( int i = start; i != end; i += modifier )
            {
                ColumnLayoutInfo col = _columns[i];
                if ( col._preferredWidth != null )
                    totalWidthOfDefinedCells += col._preferredWidth.Value.Value;
                else
                    numberOfCellsWithNoPreferredWidth++;

                cols.Add( col );
            }

            // Only a positive shortfall is distributed. If the columns already cover the area's
            // width, their preferred widths stay as they are.
            var widthDifference = leadingTrailingAreaWidth.Value.Value - totalWidthOfDefinedCells;
            if (widthDifference > 0)
            {
                if (numberOfCellsWithNoPreferredWidth > 0)
                {
                    var columnCountWithNoPrefWidth = numberOfCellsWithNoPreferredWidth;
                    var diff = widthDifference;
                    for ( int i = 0, c = cols.Count; i < c; i++ )
                    {
                        ColumnLayoutInfo col = cols[i];
                        if ( col._preferredWidth == null )
                        {
                            // Dividing the remaining shortfall by the number of columns still open
                            // makes the shares add up to the shortfall exactly. Example: 600 over
                            // two columns gives 300 and then 300.
                            var allottedDiff = diff / columnCountWithNoPrefWidth;
                            col._preferredWidth = new TableExtent(allottedDiff, effectiveUnitType);
                            diff -= allottedDiff;
                            columnCountWithNoPrefWidth--;
                        }
                    }
                }
                else
                {
                    // When every column in the area already has a preferred width, the column at
                    // the table edge (first for leading, last for trailing) takes the whole
                    // shortfall.
                    var index = isLeading ? 0 : cols.Count - 1;
                    cols[index]._preferredWidth = new TableExtent(cols[index]._preferredWidth.Value.Value + widthDifference, effectiveUnitType);
                }
            }
            return unitTypeToUse;
        }
        #endregion // ProcessEmptyCellAreaSetting

        #region ProcessRowSpanningCell

        /// <summary>
        /// Registers a vertically merged starter cell on the row where its span ends, so that
        /// MeasureCellsinRow for that row can stretch it or its rows. Single-row cells, a negative
        /// row and a table without rows are ignored.
        /// </summary>
        private void ProcessRowSpanningCell( TableCellLayoutNode cell )
        {
            if ( cell._rowSpan < 2 )
                return;

            int row = cell.Row;
            if (row < 0)
                return;

            var rowCollection = this.ChildNodes;
            if (rowCollection == null)
                return;

            int terminatingRow = row + cell._rowSpan - 1;
            var lastRow = rowCollection[terminatingRow] as TableRowLayoutNode;
            if (lastRow._terminatingSpannedCells == null)
                lastRow._terminatingSpannedCells = new List<TableCellLayoutNode>();

            lastRow._terminatingSpannedCells.Add( cell );

            // A span reaching the table's last row marks the starter as being in the last row,
            // which affects the location flags used for its borders.
            if ( terminatingRow == rowCollection.Count - 1 )
                cell.IsInLastRowInTable = true;
        }

        #endregion // ProcedssRowSpanningCell


        #region MeasureCellsinRow

        /// <summary>
        /// Measures the height of the rows, allocating available height to them and also
        /// handles vertical and horizontal row spanning cell issues.
        /// </summary>
        private void MeasureCellsinRow(TableRowLayoutNode row)
        {
            // Get the resources used for measurement
            LayoutManagerBase layoutManager = this.LayoutManager;

            // The table's margins position each row: the left margin becomes the row's X offset
            // and the top margin its extra Y offset.
            var rowOffset = this.Margins;

            row.SetRelativeOffsetX(rowOffset == null ? new Extent() : rowOffset.Value.Left);
            row._extraOffsetY = rowOffset == null ? new Extent() : rowOffset.Value.Top;

            TableRowSettings rowSettings = row.SettingsResolved;

            // Heights are reset, so the row's height is rebuilt from this measurement pass alone.
            row._explicitHeight = null;
            row._height = new Extent();

            var width = new Extent();
            var cellCollection = row.ChildNodes;
            // Tracks the rightmost grid column reached by any cell in the row, including ignored
            // cells. It is used for the row width at the end.
            int colIndex = -1;

            for (int c = cellCollection != null ? cellCollection.Count : 0, i = 0; i < c; i++)
            {
                var cellNode = cellCollection[i] as TableCellLayoutNode;
                var border = cellNode.BorderBlock;
                // Overrides, clipping and the X offset are reset on every cell before the ignored
                // and zero-width cells are skipped.
                cellNode._heightOverride = null;
                border.SetRelativeOffsetX( this._columns[cellNode._column]._offsetX );
                cellNode.SetIsContentHeightClipped( false );
                int terminatingColIndex = cellNode._column + cellNode._columnSpan - 1;
                if ( terminatingColIndex > colIndex )
                    colIndex = terminatingColIndex;

                if ( cellNode.IgnoreCell )
                    continue;

                // Cells whose spanned columns add up to zero or less are not laid out.
                var constraint = CalculateCellConstraintX(cellNode);
                if (constraint.Emus <= 0) 
                    continue;

                var processStatusInfo = default(object);
                // Each cell's border block is laid out synchronously with TimeKeeper.Perpetual and
                // no vertical constraint, so its Height is the natural content height.
                border.ProcessLayout(ref processStatusInfo, TimeKeeper.Perpetual, constraint, null);
                cellNode.InvalidateAggregatedHeight();
                // Only cells occupying a single row set the row height. Row-spanning cells are
                // accounted for on their last row below.
                if ( cellNode._rowSpan <= 1 ) 
                    row._height = Extent.Max(border.Height, row._height);
            }

            var rows = ChildNodes;
            // For each spanning cell ending in this row, any part of its content height beyond the
            // summed heights of its rows is added to this row. Example: a cell 120 high over rows
            // whose heights sum to 100 adds 20 here.
            if (row._terminatingSpannedCells != null && rows != null)
            {
                for (int c = row._terminatingSpannedCells.Count, i = 0; i < c; i++)
                {
                    var cell = row._terminatingSpannedCells[i];
                    var rowsSum = new Extent();
                    for ( var j = cell._row; j < cell._row + cell._rowSpan; j++ )
                        rowsSum += ( (TableRowLayoutNode)rows[j] ).Height;

                    var diff = cell.BorderBlock.Height - rowsSum;
                    if (diff.Emus > 0)
                        row._height += diff;
                }

                row._height = Extent.RoundToIntegralDevicePixelExtent(row._height);
            }

            TableRowHeight? explicitHeight = rowSettings.Height;

            // A rule equal to the enum default is ignored. AtLeast takes the larger of content and
            // setting, for example content 250 and setting 300 gives 300, and Exact uses the
            // setting as is.
            if ( explicitHeight != null )
            {
                ExtentRule rule = explicitHeight.Value.Rule;
                if ( rule != default( ExtentRule ) )
                {
                    if ( rule == ExtentRule.Exact )
                    {
                        // Exact is honoured only in page layout; everywhere else it is treated as
                        // AtLeast, so content is never cut to the set height there.
                        if ( layoutManager == null || !layoutManager.IsPageLayout)
                            // Treat as proportional at least for non-pages
                            rule = ExtentRule.AtLeast;
                    }

                    var measure = explicitHeight.Value.Extent;

                    switch ( rule )
                    {
                        case ExtentRule.AtLeast:
                            row._explicitHeight = Extent.RoundToIntegralDevicePixelExtent( Extent.Max( row._height, measure ) );
                            break;
                        case ExtentRule.Exact:
                            row._explicitHeight = Extent.RoundToIntegralDevicePixelExtent( measure );
                            break;
                    }
                }
            }

            // Second pass: each single-row cell gets a height override that matches the final row
            // height. A row shorter than the cell clips it, with a lower bound on the override.
            for ( int c = cellCollection != null ? cellCollection.Count : 0, i = 0; i < c; i++ )
            {
                var cellNode = cellCollection[i] as TableCellLayoutNode;
                if ( !cellNode.IgnoreCell && cellNode._rowSpan <= 1)
                {
                    var difference = row.Height - cellNode.BorderBlock.Height;
                    if (difference.Emus > 0)
                        cellNode._heightOverride = cellNode.Height + difference;
                    else if ( difference.Emus < 0 )
                    {
                        // Example: a row 40 high and a cell 50 high give a difference of -10, so
                        // the override is the cell height minus 10, and the content is flagged as
                        // clipped.
                        cellNode._heightOverride = Extent.Max(cellNode.Height + difference, Extent.RoundToIntegralDevicePixelExtent(1));
                        cellNode.SetIsContentHeightClipped( true );
                    }
                }
            }

            // Spanning cells that end here are stretched to the full height of their rows, or
            // flagged as clipped when those rows sum to less than the content.
            if (row._terminatingSpannedCells != null && rows != null)
            {
                int c = row._terminatingSpannedCells.Count;
                for (int i = 0; i < c; i++)
                {
                    TableCellLayoutNode cell = row._terminatingSpannedCells[i];
                    var rowsSum = new Extent();
                    for (int j = cell._row; j < cell._row + cell._rowSpan; j++)
                        rowsSum += ( (TableRowLayoutNode)rows[j] ).Height;

                    var diff = rowsSum - cell.BorderBlock.Height;
                    if (diff.Emus > 0)
                        cell._heightOverride = cell.Height + diff;
                    else if (diff.Emus < 0)
                        cell.SetIsContentHeightClipped( true );
                }
            }

            // The row width is the right edge of the rightmost column reached; a row with no cells
            // keeps zero.
            if ( colIndex >= 0 )
            {
                var col = this._columns[colIndex];
                width = col._offsetX;
                if ( col._actualWidth != null )
                    width += col._actualWidth.Value;
            }

            row.SetWidth(width);
            row.ClearRowMarkLine();
            row.InvalidateAggregatedHeight();
            this.InvalidateAggregatedHeight();
        }
        #endregion // MeasureCellsinRow

        #region RelayoutTable

        /// <summary>
        /// The pending marker is cleared first, so requests arriving after this point queue a fresh
        /// relayout. The layout runs only once the table node exists and the row subtree is loaded.
        /// </summary>
        private void RelayoutTable()
        {
            this._pendingRelayoutTable = null;

            if ( this._table != null && this.IsSubTreeLoaded )
            {
                object processStatusInfo = null;
                // A full synchronous pass with the stored constraints and a fresh helper, so every
                // row is measured again.
                ProcessLayout( ref processStatusInfo, TimeKeeper.Perpetual, this._constraintX, this._constraintY );
                TableCellLayoutNode parentCell = this.ParentLayoutNode as TableCellLayoutNode;

                // A nested table tells its parent cell to recompute its min/max width, since the
                // cell's content width may have changed.
                if ( parentCell != null )
                    parentCell.InvalidateMinMaxWidth();
            }
        }
        #endregion // RelayoutTable

        #region RelayoutTableAsync

        /// <summary>
        /// Queues at most one relayout on the current thread's dispatcher until that relayout runs
        /// and clears the marker.
        /// </summary>
        private void RelayoutTableAsync()
        {
            if ( this._pendingRelayoutTable == null )
                this._pendingRelayoutTable = Dispatcher.CurrentDispatcher.BeginInvoke( new Action( this.ProcessAsyncRelayoutTable ) );
        }
        #endregion // RelayoutTableAsync
        
        #region ResizeColumn

        /// <summary>
        /// Applies widthDelta to the span of columns ending at the terminating column. When
        /// adjustNextColumn is set, the next column gives up or receives the width; otherwise the
        /// table edge moves, which may widen the parent column and resize nested tables. The result
        /// is saved as cell preferred widths, row empty-area settings and possibly the table's
        /// preferred width, in one atomic operation, and the grid is then invalidated.
        /// </summary>
        internal void ResizeColumn(int columnIndex, int columnSpan, Extent widthDelta, bool adjustNextColumn = true)
        {
            // A zero delta, or a call made while this table is already resizing, returns at once.
            // The finally block below always clears the flag again.
            if (widthDelta.LogicalPixels == 0 || this.GetFlag(InternalFlags.IsInColumnResize))
                return;

            this.SetFlag(InternalFlags.IsInColumnResize, true);

            try
            {
                TableSettings tableSettings = SettingsResolved;

                TableExtent? tablePreferredWidth = tableSettings.PreferredWidth;

                // Only a Twip or Percent table width is rewritten at the end; any other unit is
                // treated as no width.
                if (tablePreferredWidth != null)
                {
                    TableExtentUnitType preferredUnitType = tablePreferredWidth.Value.UnitTypeResolved;
                    if (preferredUnitType != TableExtentUnitType.Twip && preferredUnitType != TableExtentUnitType.Percent)
                        tablePreferredWidth = null;
                }

                ValidateColumnIndex(columnIndex, columnSpan);
                int terminatingColumnIndex = columnIndex + columnSpan - 1;
                ColumnLayoutInfo nextColumn = columnIndex + columnSpan < this._columns.Count ? this._columns[columnIndex + columnSpan] : null;

                // The last column has no next column, so the resize falls back to moving the table
                // edge.
                if (nextColumn == null)
                    adjustNextColumn = false;

                var nextColumnWidth = adjustNextColumn ? nextColumn._actualWidth : null;

                var deltas = new Extent[this._columns.Count];
                var widths = new Extent[this._columns.Count];

                var total = new Extent();
                for ( int i = 0; i < this._columns.Count; i++ )
                {
                    deltas[i] = new Extent();

                    ColumnLayoutInfo col = this._columns[i];
                    // A column without a computed width aborts the whole resize before anything is
                    // written.
                    if (col._actualWidth == null)
                        return;

                    widths[i] = col._actualWidth.Value;
                    total += col._actualWidth.Value;
                }

                Extent maxPermissibleDelta;
                // When growing against the next column, the growth is capped at what that column
                // has above its minimum. Example: +40 requested, next column 100 wide with minimum
                // 90, allows +10.
                if (widthDelta.Emus > 0 && adjustNextColumn)
                    maxPermissibleDelta = Extent.Min( nextColumnWidth.Value - this.GetColumnMinWidth(terminatingColumnIndex + 1, 1), widthDelta );
                else
                    maxPermissibleDelta = widthDelta;

                // Width is handed out right to left. When shrinking, each column gives up at most
                // its width above its minimum. When growing, the rightmost column takes the whole
                // allowance. Example: -30 against a column 100 wide with minimum 90 gives -10
                // there and -20 to the column on its left.
                for (int i = terminatingColumnIndex; i >= columnIndex; i--)
                {
                    if (widthDelta.Emus < 0)
                        deltas[i] = Extent.Min(Extent.Max(this.GetColumnMinWidth(i, 1) - widths[i], maxPermissibleDelta), new Extent());
                    else
                        deltas[i] = maxPermissibleDelta;

                    maxPermissibleDelta -= deltas[i];
                }

                // After this line widthDelta holds the amount actually absorbed. If nothing could
                // be absorbed, it is zero and the method returns without writing anything.
                widthDelta -= maxPermissibleDelta;
                if (widthDelta.Emus == 0)
                    return;

                // New widths for every column, used to size nested tables before the settings are
                // written.
                var modifiedWidths = new Extent[this._columns.Count];
                for (int i = 0; i < this._columns.Count; i++)
                    modifiedWidths[i] = (widths[i] + deltas[i]);

                // If we are at the border of the table, we need to adjust the table size, not other columns.
                if (!adjustNextColumn)
                {
                    // Growing the table edge inside a parent cell first widens the parent's column
                    // by however much the new total exceeds the cell's width. The parent also
                    // moves its own edge, because false is passed.
                    var parentCell = this.ParentCell;
                    if ( parentCell != null && widthDelta.Emus > 0 )
                    {
                        // Internal storage of span boundries are stored one off.
                        var width = total + widthDelta;
                        var currentWidth = parentCell.Width;
                        if (width > currentWidth)
                            parentCell.ParentTable.ResizeColumn( parentCell._column, parentCell._columnSpan, width - currentWidth, false );
                    }

                    // Cells whose span ends at the resized edge and that contain nested tables.
                    List<TableCellLayoutNode> cellsToProcess = new List<TableCellLayoutNode>();

                    foreach (LayoutNodeBase row in this.ChildNodes)
                    {                        
                        if (row.ChildNodes == null)
                            continue;

                        foreach (LayoutNodeBase layoutNode in row.ChildNodes)
                        {
                            TableCellLayoutNode cell = layoutNode as TableCellLayoutNode;

                            if ( cell == null )
                                continue;
                            
                            if ( cell._column + cell._columnSpan - 1 != terminatingColumnIndex )
                                continue;

                            if ( cell.HasNestedTable == false )
                                continue;

                            // We want to process the cells in the table from inside out.
                            cellsToProcess.Add( cell );
                        }
                    }


                    foreach ( TableCellLayoutNode cell in cellsToProcess )
                    {
                        Extent cellWidth = new Extent();

                        int cellColumnIndex = cell._column;
                        for ( int j = cell._columnSpan; j > 0; j-- )
                        {
                            cellWidth += modifiedWidths[cellColumnIndex];
                            cellColumnIndex++;
                        }

                        // The difference between border block width and cell width is removed,
                        // which leaves the width available to the nested content.
                        cellWidth -= cell.BorderBlock.Width - cell.Width;
                        
                        foreach ( LayoutNodeBase childNode in cell.ChildNodes )
                        {
                            // Check if this is an embedded table
                            TableLayoutNode nestedTableNode = childNode as TableLayoutNode;
                            if ( nestedTableNode == null || nestedTableNode._columns == null || nestedTableNode._columns.Count <= 0 )
                                continue;

                            // On growth, a nested table receives the same delta. On shrink, it is
                            // resized only when it would overflow the new cell, and only by the
                            // overflow. Example: a cell content width of 200 holding a 230-wide
                            // table resizes it by -30.
                            Extent embeddedWidth = widthDelta;
                            if (widthDelta.LogicalPixels < 0)
                            {
                                embeddedWidth = cellWidth - nestedTableNode.Width;
                                if (embeddedWidth.LogicalPixels >= 0)
                                    continue;
                            }

                            nestedTableNode.ResizeColumn(0, nestedTableNode._columns.Count, embeddedWidth, false);
                        }
                    }
                }

                // The columns are still unchanged here, since the changes so far live only in
                // deltas. The total is therefore the width before this resize.
                var updatedTotal = this.AggregateAllComunWidths();
                var doc = this.Document;
                // IsUpdatingDocumentSettings keeps OnPropertyChanged from rebuilding the grid
                // after each setting written inside this atomic operation.
                doc.BeginAtomicOperation(Utilities.GetString("Op_ResizeTableColumn_Title"), Utilities.GetString("Op_ResizeTableColumn_Description"), false);
                this.SetFlag( InternalFlags.IsUpdatingDocumentSettings, true );
                try
                {
                    // When the next column is adjusted, dataStart is that next column, which
                    // absorbs the opposite of widthDelta.
                    var dataStart = adjustNextColumn ? columnIndex + 1 : columnIndex; 
                    // Save cell settings
                    LayoutNodeCollection rows = this.ChildNodes;
                    for (int c = rows != null ? rows.Count : 0, index = 0; index < c; index++)
                    {
                        var row = rows[index] as TableRowLayoutNode;
                        if (row == null)
                            continue;

                        TableRowSettings rsResolved = row.SettingsResolved;
                        int leadingAreaCount = rsResolved.LeadingEmptyCellCount.Value;
                        int tableColumnIndex = leadingAreaCount;
                        int trailingAreaCount = rsResolved.TrailingEmptyCellCount.Value;

                        var tableRowCellIndex = 0;
                        LayoutNodeCollection cells = row.ChildNodes;
                        // Cells are mapped to grid columns starting after the leading empty cells.
                        // Each cell's width starts from its current constraint, adds the deltas of
                        // resized columns, and subtracts widthDelta on the absorbing column with a
                        // floor of one logical pixel.
                        for (int cellCount = cells != null ? cells.Count : 0, cellIndex = 0; cellIndex < cellCount; cellIndex++)
                        {
                            // This assumes that all columns span rows from beginning to beginning.
                            var cell = cells[cellIndex] as TableCellLayoutNode;
                            var nodeCell = cell.DocumentNode as TableCellNode;
                            if (nodeCell == null)
                                continue;

                            TableCellSettings cellSettings = cell.SettingsResolved;

                            var spanRenaining = nodeCell.SettingsResolved.ColumnSpan.Value;
                            var acc = cell.BorderBlock.ConstraintX;

                            // Accumulate potential changes.
                            while (spanRenaining > 0)
                            {
                                if (tableColumnIndex >= columnIndex && tableColumnIndex <= terminatingColumnIndex)
                                    acc += deltas[tableColumnIndex];
                                else if (tableColumnIndex == dataStart)
                                    acc = Extent.Max(acc - widthDelta, new Extent(1, ExtentUnitType.LogicalPixel));

                                tableColumnIndex++;
                                tableRowCellIndex++;
                                spanRenaining--;
                            }

                            // Positive results are written through GetUniqueSettings and assigned
                            // back.
                            if (acc.Emus > 0)
                            {
                                cellSettings = nodeCell.GetUniqueSettings();
                                cellSettings.PreferredWidth = new TableExtent(acc);
                                nodeCell.Settings = cellSettings;
                            }
                        }

                        // The columns not covered by leading cells or by this row's cells give the
                        // implied trailing count. Example: six columns, one leading and four
                        // covered leave one trailing, which replaces a stored count that differs.
                        var tableRowIndex = this._columns.Count - (leadingAreaCount + tableRowCellIndex);
                        var allottedToTerminatingColumn = false;

                        var rsNode = row.DocumentNode as TableRowNode;
                        var rowSettings = rsNode.Settings;

                        if (tableRowIndex >= 0 && tableRowIndex != trailingAreaCount)
                        {
                            trailingAreaCount = tableRowIndex;
                            if (rowSettings == null) 
                                rowSettings = new TableRowSettings();

                            rowSettings.TrailingEmptyCellCount = trailingAreaCount;
                        }

                        if (!adjustNextColumn)
                        {
                            if (leadingAreaCount >= columnIndex + columnSpan )
                            {
                                // We want the leading empty area to be at least as wide as it starts.
                                if (rowSettings == null)
                                    rowSettings = new TableRowSettings();

                                var acc = new Extent();
                                for (int i = 0; i < deltas.Length; i++ )
                                    acc += widths[i] + deltas[i];

                                rowSettings.LeadingEmptyAreaPreferredWidth = new TableExtent(acc);
                            }

                            // When the table edge moves, the trailing area is rewritten only if it
                            // exists and the resized span reaches into it.
                            allottedToTerminatingColumn = trailingAreaCount > 0 &&  columnIndex + columnSpan >= this._columns.Count - (trailingAreaCount + leadingAreaCount);
                        }
                        else
                        {
                            // When the next column is adjusted, the trailing area is rewritten
                            // only if the absorbing column lies inside it.
                            allottedToTerminatingColumn = trailingAreaCount > 0 && columnIndex <= this._columns.Count - (trailingAreaCount + leadingAreaCount) && dataStart > this._columns.Count - (trailingAreaCount + leadingAreaCount);
                        }

                        // The trailing area width is recomputed from the new widths of the columns
                        // it covers.
                        if (allottedToTerminatingColumn)
                        {
                            if (rowSettings == null)
                                rowSettings = new TableRowSettings();

                            // We want the trailing empty area to be at least as wide as it starts.
                            var startIndex = this._columns.Count - (trailingAreaCount + leadingAreaCount);
                            var acc = new Extent();
                            for (int i = startIndex; i < this._columns.Count; i++)
                            {
                                acc += widths[i] + deltas[i];
                            }

                            rowSettings.TrailingEmptyAreaPreferredWidth = new TableExtent(acc);
                        }

                        if (rowSettings != null)
                            rsNode.Settings = rowSettings;
                    }

                    // Moving the table edge also rewrites the table's preferred width: the
                    // absorbed delta plus the old total. It is kept only when larger than the
                    // constraint, otherwise cleared. Example: constraint 10000 and new width 11000
                    // in Percent mode store 110 percent.
                    if (!adjustNextColumn && tablePreferredWidth != null)
                    {
                        // We need to resize the whole table.
                        var newTableWidthExtent = widthDelta + updatedTotal;

                        // Also override the settings.
                        var update = newTableWidthExtent > _constraintX;

                        TableExtent? exent = update
                            // Align with previous unit type.
                            ? tablePreferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Percent && _constraintX.Emus > 0
                                ? new TableExtent( newTableWidthExtent.Emus * 100.0 / _constraintX.Emus, TableExtentUnitType.Percent )
                                : new TableExtent( newTableWidthExtent )
                            : (TableExtent?)null;

                        var newSettings = _table.GetUniqueSettings();
                        newSettings.PreferredWidth = exent;
                        _table.Settings = newSettings;
                    }
                }
                finally
                {
                    this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                    doc.EndAtomicOperation();
                    // Invalidating after the atomic operation has ended rebuilds the grid and
                    // relays out from the settings just written.
                    this.InvalidateLayoutGrid();
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.IsInColumnResize, false);
            }
        }
        #endregion // ResizeColumn

        #region ResizeRow

        /// <summary>
        /// Writes the new height into the row's settings as the larger of current height plus delta
        /// and the row's minimum height. Example: a row 40 high resized by -30 with minimum 20
        /// becomes 20. Exact is kept only when the row is already Exact in a non-page layout;
        /// otherwise AtLeast is used.
        /// </summary>
        internal void ResizeRow(int rowIndex, Extent heightDelta)
        {
            if (heightDelta.LogicalPixels == 0)
                return;

            TableRowLayoutNode row = this.GetRowAtIndex(rowIndex);
            if (row == null)
                return;

            var height = row.Height;
            var node = row.DocumentNode as TableRowNode;
            TableRowSettings rowSettings = node.GetUniqueSettings();
            LayoutManagerBase layoutManager = this.LayoutManager;
            bool exact = layoutManager != null && !layoutManager.IsPageLayout && rowSettings.Height != null && rowSettings.Height.Value.Rule == ExtentRule.Exact;
            var document = this.Document;
            document.BeginAtomicOperation(Utilities.GetString("Op_ResizeTableRow_Title"), Utilities.GetString("Op_ResizeTableRow_Description"), false);
            this.SetFlag( InternalFlags.IsUpdatingDocumentSettings, true );
            try
            {
                rowSettings.Height = new TableRowHeight(Extent.Max(height + heightDelta, row.GetMinHeight(false)), exact ? ExtentRule.Exact : ExtentRule.AtLeast);
                node.Settings = rowSettings;
            }
            finally
            {
                document.EndAtomicOperation();
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                // Only RelayoutTable is called, so the grid and the column widths stay valid; only
                // row heights change.
                this.RelayoutTable();
            }
        } 
        #endregion // ResizeRow

        #region ResizeTable

        /// <summary>
        /// Ignores the request when both deltas are smaller than Extent.LogicalToDevicePixelFactor
        /// logical pixels. Otherwise it rewrites row height settings and column widths in one
        /// atomic operation and ends with a full grid invalidation.
        /// </summary>
        internal void ResizeTable(Extent widthDelta, Extent heightDelta)
        {
            if (Math.Abs(widthDelta.LogicalPixels) < Extent.LogicalToDevicePixelFactor &&
                Math.Abs(heightDelta.LogicalPixels) < Extent.LogicalToDevicePixelFactor)
            {
                return;
            }

            if (this.ChildNodes == null)
                return;

            this.VerifyActualColumnWidths();
            var document = this.Document;
            document.BeginAtomicOperation(Utilities.GetString("Op_ResizeTable_Title"), Utilities.GetString("Op_ResizeTable_Description"), false);
            this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);
            LayoutManagerBase layoutManager = this.LayoutManager;
            try
            {
                LayoutNodeCollection rows = this.ChildNodes;
                int rowCount = rows.Count;
                int columnCount = this._columns.Count;
                // Height changes below one logical pixel are skipped, while a width change can
                // still apply.
                if (Math.Abs(heightDelta.LogicalPixels) >= 1)
                {
                    Extent remaining = heightDelta;
                    if (remaining.Emus > 0)
                    {
                        // Growth is split by dividing what remains by the rows still to be served,
                        // so the shares add up to the total. Example: 90 over three rows gives 30
                        // each. Rows without settings are dropped before they take a share.
                        int count = rowCount;
                        for (int i = 0; i < rowCount; i++)
                        {
                            var row = rows[i] as TableRowLayoutNode;
                            var node = row != null ? row.DocumentNode as TableRowNode : null;
                            TableRowSettings rowSettings = node != null ? node.GetUniqueSettings() : null;
                            if (rowSettings == null)
                            {
                                count--;
                                continue;
                            }

                            var delta = new Extent(remaining.Emus / count, ExtentUnitType.Emu);
                            remaining -= delta;
                            count--;
                            bool exact = layoutManager != null && !layoutManager.IsPageLayout && rowSettings.Height != null && rowSettings.Height.Value.Rule == ExtentRule.Exact;
                            rowSettings.Height = new TableRowHeight(Extent.Max(row.Height + delta, row.GetMinHeight(false)), exact ? ExtentRule.Exact : ExtentRule.AtLeast);
                            node.Settings = rowSettings;
                        }
                    }
                    else
                    {
                        remaining = new Extent(remaining.Emus * -1, ExtentUnitType.Emu);

                        // Determine which rows are larger than the minimum height.
                        var largerRows = new List<TableRowLayoutNode>();
                        // Shrinking considers only rows taller than their minimum height; the
                        // others cannot give up height.
                        foreach (LayoutNodeBase layoutNode in ChildNodes)
                        {
                            TableRowLayoutNode row = layoutNode as TableRowLayoutNode;
                            if (row != null && row.Height > row.GetMinHeight(true) )
                                largerRows.Add(row);
                        }

                        // Shrink the rows until we have no space left to reduce or all the rows are at their min height.
                        int count = largerRows.Count;
                        // Each round gives every shrinkable row an even share of what remains,
                        // capped at its room above the minimum. Rows that reach the minimum leave
                        // the list. Example: 60 over rows with 10 and 100 of room gives 10, then
                        // 50.
                        while (count > 0 && remaining.LogicalPixels >= 1)
                        {
                            int sizableRows = count;
                            for (int i = 0; i < count; i++)
                            {
                                // Allocate delta proportionally.
                                var row = largerRows[i];
                                var height = row.Height;
                                var delta = new Extent(remaining.Emus / sizableRows, ExtentUnitType.Emu);
                                var minDelta = height - row.GetMinHeight(true);
                                bool atMin = minDelta <= delta;
                                if (atMin)
                                    delta = minDelta;

                                remaining -= delta;
                                sizableRows--;

                                var node = row.DocumentNode as TableRowNode;
                                TableRowSettings rowSettings = node.GetUniqueSettings();
                                bool exact = layoutManager != null && !layoutManager.IsPageLayout && rowSettings.Height != null && rowSettings.Height.Value.Rule == ExtentRule.Exact;
                                rowSettings.Height = new TableRowHeight(Extent.Max(height - delta, row.GetMinHeight(false)), exact ? ExtentRule.Exact : ExtentRule.AtLeast);
                                node.Settings = rowSettings;

                                if (atMin)
                                {
                                    // Remove the item at the min height since it cannot be reduced in size anymore.
                                    largerRows.RemoveAt(i);
                                    count--;
                                    i--;
                                }
                            }
                        }
                    }
                }

                // Width changes edit _actualWidth in place and are then saved as cell preferred
                // widths by SetAllCellPreferredWidths.
                if ( Math.Abs( widthDelta.LogicalPixels ) >= 1 )
                {
                    TableSettings tableSettings = SettingsResolved;
                    TableExtent? tablePreferredWidth = tableSettings.PreferredWidth;

                    if ( tablePreferredWidth != null )
                    {
                        TableExtentUnitType preferredUnitType = tablePreferredWidth.Value.UnitTypeResolved;
                        if ( preferredUnitType != TableExtentUnitType.Twip && preferredUnitType != TableExtentUnitType.Percent )
                            tablePreferredWidth = null;
                    }

                    // Read before the column edits, so it holds the table width before this
                    // resize.
                    Extent updatedTotal = this.AggregateAllComunWidths();

                    // We need to resize the whole table.
                    Extent remaining = widthDelta;
                    if (remaining.Emus > 0)
                    {
                        var count = columnCount;
                        for (int i = 0; i < columnCount; i++)
                        {
                            // Each column takes the remaining amount divided by the columns still
                            // to be served, rounded to device pixels. The last column absorbs what
                            // the rounding left over.
                            var delta = Extent.RoundToIntegralDevicePixelExtent(remaining.LogicalPixels / count);
                            remaining -= delta;
                            count--;
                            ColumnLayoutInfo col = this._columns[i];
                            col._actualWidth += delta;
                        }
                    }
                    else
                    {
                        remaining = new Extent(remaining.Emus * -1, ExtentUnitType.Emu);

                        // Determine which columns are larger than the minimum width.
                        var largerColumns = new List<ColumnLayoutInfo>();
                        // Only columns wider than their minimum can give up width.
                        for (int i = 0; i < columnCount; i++)
                        {
                            ColumnLayoutInfo col = this._columns[i];
                            if (col._actualWidth != null && col._actualWidth.Value > col._minMaxWidth._minValue)
                                largerColumns.Add(col);
                        }

                        // Shrink the columns until we have no space left to reduce or all the columns are at their min width.
                        int count = largerColumns.Count;
                        while (count > 0 && remaining.LogicalPixels >= 1 )
                        {
                            int sizableColumns = count;
                            for (int i = 0; i < count; i++)
                            {
                                // Allocate delta proportionally.
                                ColumnLayoutInfo col = largerColumns[i];
                                // Shrinking works like the row loop: even shares of what remains,
                                // capped at each column's room above its minimum, repeated until
                                // less than one logical pixel is left or no column can shrink.
                                var delta = Extent.RoundToIntegralDevicePixelExtent(remaining.LogicalPixels / sizableColumns);
                                var minDelta = col._actualWidth.Value - col._minMaxWidth._minValue;
                                bool atMin = minDelta <= delta;
                                if (atMin)
                                    delta = minDelta;

                                remaining -= delta;
                                sizableColumns--;
                                col._actualWidth -= delta;
                                if (atMin)
                                {
                                    // Remove the item at the min width since it cannot be reduced in size anymore.
                                    largerColumns.RemoveAt(i);
                                    count--;
                                    i--;
                                }
                            }
                        }
                    }

                    // Saves the edited column widths into every cell and into the rows' empty-area
                    // settings before the table width is updated.
                    this.SetAllCellPreferredWidths();
                    if ( tablePreferredWidth != null )
                    {
                        // We need to resize the whole table.
                        Extent newTableWidthExtent = widthDelta + updatedTotal;
                        // Same rule as in ResizeColumn: the new width is stored only when it
                        // exceeds the constraint, in Percent when the old unit was Percent, and
                        // the setting is cleared otherwise.
                        bool update = newTableWidthExtent > _constraintX;

                        TableExtent? exent = update
                            // Align with previous unit type.
                            ? tablePreferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Percent && _constraintX.Emus > 0
                                ? new TableExtent( newTableWidthExtent.Emus * 100.0 / _constraintX.Emus, TableExtentUnitType.Percent )
                                : new TableExtent( newTableWidthExtent )
                            : (TableExtent?)null;

                        var newSettings = _table.GetUniqueSettings();
                        newSettings.PreferredWidth = exent;
                        _table.Settings = newSettings;
                    }
                }
            }
            finally
            {
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);
                document.EndAtomicOperation();
                this.InvalidateLayoutGrid();
            }
        }
        #endregion // ResizeTable

        #region SetAllCellPreferredWidths

        /// <summary>
        /// Writes each cell's preferred width as the sum of the actual widths of its grid columns,
        /// using the minimum for unset widths. It also resets each row's trailing count and
        /// recomputes the widths of its leading and trailing empty areas from the current columns.
        /// </summary>
        private void SetAllCellPreferredWidths()
        {
            LayoutNodeCollection rows = this.ChildNodes;
            int rowCount = rows != null ? rows.Count : 0;
            for (int c = rowCount, r = 0; r < c; r++)
            {
                var row = rows[r] as TableRowLayoutNode;
                if (row != null)
                {
                    TableRowSettings rsResolved = row.SettingsResolved;
                    int leadingEmptyCells = rsResolved.LeadingEmptyCellCount.Value;
                    int trailingEmptyCells = rsResolved.TrailingEmptyCellCount.Value;

                    // Save cell settings
                    int tableColumnIndex = leadingEmptyCells;
                    // Cells, including ignored vertical-merge continuations, fill consecutive grid
                    // columns starting after the leading empty cells.
                    var tableRowCellIndex = 0;
                    var cells = row.ChildNodes;
                    for ( int i = 0, cellCount = cells != null ? cells.Count : 0; i < cellCount; i++)
                    {
                        // This assumes that all columns span rows from beginning to beginning.
                        var cell = cells[i] as TableCellLayoutNode;
                        var nodeCell = cell.DocumentNode as TableCellNode;
                        if (nodeCell == null)
                            continue;

                        TableCellSettings cellSettings = cell.SettingsResolved;

                        var spanRenaining = cellSettings.ColumnSpan.Value;
                        var acc = new Extent();

                        // Accumulate potential changes.
                        while (spanRenaining > 0)
                        {
                            ColumnLayoutInfo col = this._columns[tableColumnIndex];
                            if ( col._actualWidth != null )
                                acc += col._actualWidth.Value;
                            else
                                acc += col._minMaxWidth._minValue;

                            tableColumnIndex++;
                            tableRowCellIndex++;
                            spanRenaining--;
                        }

                        if (acc.Emus > 0)
                        {
                            cellSettings = nodeCell.GetUniqueSettings();
                            cellSettings.PreferredWidth = new TableExtent(acc);
                            nodeCell.Settings = cellSettings;
                        }
                    }

                    // The implied trailing count is the columns left after leading cells and the
                    // columns this row's cells occupy. It is written only when it differs from the
                    // stored count.
                    var tableRowIndex = this._columns.Count - (leadingEmptyCells + tableRowCellIndex);

                    var node = row.DocumentNode as TableRowNode;
                    var rowSettings = node.Settings;

                    if (tableRowIndex >= 0 && tableRowIndex != trailingEmptyCells)
                    {
                        trailingEmptyCells = tableRowIndex;
                        if (rowSettings == null)
                            rowSettings = new TableRowSettings();

                        rowSettings.TrailingEmptyCellCount = trailingEmptyCells;
                    }

                    if (leadingEmptyCells > 0)
                    {
                        // We want the leading empty area to be at least as wide as it starts.
                        if (rowSettings == null)
                            rowSettings = new TableRowSettings();

                        // The leading area width is the sum of the first columns it covers, using
                        // the minimum for unset widths.
                        Extent width = new Extent();
                        for ( int j = 0; j < leadingEmptyCells; j++ )
                        {
                            ColumnLayoutInfo col = this._columns[j];
                            if (col._actualWidth != null)
                                width += col._actualWidth.Value;
                            else
                                width += col._minMaxWidth._minValue;
                        }

                        rowSettings.LeadingEmptyAreaPreferredWidth = new TableExtent(width);
                    }

                    if (trailingEmptyCells > 0)
                    {
                       
                        // We want the trailing empty area to be at least as wide as it starts.
                        if (rowSettings == null)
                            rowSettings = new TableRowSettings();

                        Extent width = new Extent();
                        // Sums the columns from the computed start index up to the last column.
                        for (int i = this._columns.Count - (trailingEmptyCells + leadingEmptyCells); i < this._columns.Count; i++)
                        {
                            ColumnLayoutInfo col = this._columns[i];
                            if (col._actualWidth != null)
                                width += col._actualWidth.Value;
                            else
                                width += col._minMaxWidth._minValue;
                        }

                        rowSettings.TrailingEmptyAreaPreferredWidth = new TableExtent(width);
                    }

                    if (rowSettings != null)
                        node.Settings = rowSettings;
                }
            }

        }
        #endregion // SetAllCellPreferredWidths

        #region SetFlag

        /// <summary>
        /// Sets or clears every bit of the given flag.
        /// </summary>
        private void SetFlag( InternalFlags flag, bool value )
        {
            if ( value )
                this._flags |= flag;
            else
                this._flags &= ~flag;
        } 
        #endregion // SetFlag

        #region ShrinkColumnWidthsToFit

        /// <summary>
        /// Removes up to delta from the column widths in proportion to each column's width, never
        /// taking a column below its minimum. It returns true if any width changed and reduces
        /// delta by what was removed. With allotAcrossAllColumns false, columns with twip preferred
        /// widths are spared and only one round runs.
        /// </summary>
        private static bool ShrinkColumnWidthsToFit(List<ColumnLayoutInfo> columns,
            int columnsWithPreferredWidth,
            bool allotAcrossAllColumns, ref Extent width, ref Extent delta)
        {
            bool ret = false;
            var remaining = new Extent();
            int columnCountWithPrefWid = allotAcrossAllColumns ? columns.Count : (columns.Count - columnsWithPreferredWidth);
            // Across all columns, the base for the ratio is the passed-in total width. Otherwise
            // it is the sum of nonzero columns without twip preferred widths, and a zero sum
            // returns false.
            if (columnCountWithPrefWid == columns.Count)
                remaining = width;
            else
            {
                for ( int i = 0, c = columns.Count; i < c; i++ )
                {
                    ColumnLayoutInfo col = columns[i];
                    if ( col._actualWidth != null && col._actualWidth.Value.Emus != 0 )
                    {
                        if ( col._preferredWidth != null &&
                             col._preferredWidth.Value.UnitType == TableExtentUnitType.Twip )
                            continue;

                        // Column width not set.
                        remaining += col._actualWidth.Value;
                    }
                }

                if (remaining.Emus == 0)
                    return false;
            }

            while (remaining.LogicalPixels > 0 && delta.LogicalPixels > 0) 
            {
                
                // The ratio never falls below 0.001, so small remainders still move. Example:
                // delta 1000 over a base of 10000 gives 0.1; a 4000-wide column with minimum 3800
                // gives up 200, capped, instead of 400.
                var ratio = Math.Max( delta.Emus / remaining.Emus, 0.001);
                var newWidth = new Extent();
                var deltaConsumed = new Extent();
                for (int i = 0, c = columns.Count; i < c; i++)
                {
                    ColumnLayoutInfo col = columns[i];
                    if (col._actualWidth != null )
                    {
                        var actualValue = col._actualWidth.Value;
                        if (actualValue.Emus != 0)
                        {
                            if (!allotAcrossAllColumns &&
                                // Do not shrink the width of any Twip columns when distributing amongst columns with unspecified widths.
                                col._preferredWidth != null &&
                                col._preferredWidth.Value.UnitType == TableExtentUnitType.Twip )
                                continue;

                            if ( col._minMaxWidth._minValue < col._actualWidth.Value )
                            {
                                actualValue = col._actualWidth.Value;
                                var colDelta = new Extent(actualValue.Emus * ratio, ExtentUnitType.Emu);
                                colDelta = Extent.Min(colDelta, col._actualWidth.Value - col._minMaxWidth._minValue);
                                col._actualWidth = col._actualWidth.Value - colDelta;
                                col.RoundToIntegralDevicePixel();
                                deltaConsumed += colDelta;

                                // Only columns still above their minimum form the next round's
                                // base, so width is taken from columns that can still shrink.
                                if (col._actualWidth != null && col._minMaxWidth._minValue < col._actualWidth.Value)
                                    newWidth += col._actualWidth.Value;
                            }
                        }
                    }
                }

                // A round that removes nothing ends the loop, which prevents endless repetition
                // once every column is at its minimum.
                if (deltaConsumed.Emus > 0)
                {
                    ret = true;
                    remaining = newWidth;
                    delta -= deltaConsumed;
                    if (!allotAcrossAllColumns)
                        break;
                }
                else
                    break;
            }

            return ret;
        }
        #endregion // ShrinkColumnWidthsToFit

        #region ValidateColumnIndex

        /// <summary>
        /// Verifies the widths first, so the range check runs against the current column list. It
        /// throws ArgumentException for a span of zero or less, and IndexOutOfRangeException when
        /// the range leaves the grid.
        /// </summary>
        private void ValidateColumnIndex(int columnIndex, int columnSpan)
        {
            this.VerifyActualColumnWidths();

            if (columnSpan <= 0)
                throw new ArgumentException("columnSpan");

            if (columnIndex < 0 || columnIndex + columnSpan > this._columns.Count)
                throw new IndexOutOfRangeException("columnIndex");
        }
        #endregion // ValidateColumnIndex

        #region ValidateRowIndex

        /// <summary>
        /// Throws IndexOutOfRangeException for a negative index, for a table without rows, or for
        /// an index past the last row.
        /// </summary>
        private void ValidateRowIndex(int rowIndex)
        {
            if ( rowIndex < 0 || this.ChildNodes == null || rowIndex >= this.ChildNodes.Count)
                throw new IndexOutOfRangeException("rowIndex");
        }
        #endregion // ValidateRowIndex

        #region VerifyActualColumnWidths

        internal void VerifyActualColumnWidths()
        {
            // Make sure we verify the grid before we check this flag, because that will invalidate the column widths.
            this.VerifyTableNodeGrid();

            // The flag is set before the work, so calls that re-enter during column layout return
            // at once instead of recursing.
            if (this.GetFlag(InternalFlags.AreActualColumnWidthsValid))
                return;

            this.SetFlag(InternalFlags.AreActualColumnWidthsValid, true);

            Extent width = this.PerformColumnLayout(this._columns, this._constraintX);
            // The node width is the column layout total plus ExtraWidth; Cleanup of the layout
            // helper later replaces it with the measured width.
            this.SetWidth(width + this.ExtraWidth);

            // Rows cache aggregated information derived from the old widths, so it is invalidated
            // on every row.
            var colNodes = this.ChildNodes as AggregatingLayoutNodeCollection;
            if (colNodes != null)
                colNodes.InvalidateAggregateInfoOnAllNodes();

            this.InvalidateAggregatedHeight();
        }
        #endregion // VerifyActualColumnWidths

        #region VerifyFloatingLayoutInfo

        /// <summary>
        /// A floating table with any distance-from-text setting takes those distances as margins,
        /// with missing sides as zero. A nested table gets a uniform margin of one logical pixel
        /// rounded to device pixels. Any other table has no margins.
        /// </summary>
        private void VerifyFloatingLayoutInfo()
        {
            FloatingTableSettings floatingSettings = this.FloatingSettings;

            if (floatingSettings != null && (
                floatingSettings.BottomFromText != null ||
                floatingSettings.TopFromText != null ||
                floatingSettings.LeftFromText != null ||
                floatingSettings.RightFromText != null))
            {
                this.Margins = new RichTextMargin(
                    Utilities.GetResolvedValue<Extent>(floatingSettings.TopFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(floatingSettings.RightFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(floatingSettings.BottomFromText, new Extent()),
                    Utilities.GetResolvedValue<Extent>(floatingSettings.LeftFromText, new Extent()));
            }
            else if (ParentCell != null)
            {
                this.Margins = new RichTextMargin(Extent.RoundToIntegralDevicePixelExtent(new Extent(1, ExtentUnitType.LogicalPixel), 1));
            }
            else
            {
                this.Margins = null;
            }
        }
        #endregion // VerifyFloatingLayoutInfo

        #region VerifyLayoutGrid

        /// <summary>
        /// Rebuilds the grid. Columns start from the document grid widths, each cell gets a grid
        /// position from leading empty cells and column spans, vertical merges become row spans,
        /// and each cell is flagged for first or last row and column. An occupancy grid is then
        /// built and every cell's borders are resolved against its neighbours.
        /// </summary>
        private void VerifyLayoutGrid()
        {
            if (this.GetFlag(InternalFlags.IsLayoutGridValid))
                return;

            // The flag is set before the rebuild. If the document or root node is missing, the
            // method returns with cleared columns and the flag still set.
            this.SetFlag(InternalFlags.IsLayoutGridValid, true);

            TableGrid tableGrid = this._table.Grid;

            this._columnSpanningCells.Clear();
            // Column and spanning lists are rebuilt from scratch, so stale entries from removed
            // rows or columns disappear.
            this._columns.Clear();

            // Construct base array.
            var doc = this.Document;
            if (doc == null)
                return;

            var root = doc.RootNode;
            if (root == null)
                return;

            if (tableGrid != null && tableGrid.Columns != null)
            {
                for (int i = 0, c = tableGrid.Columns.Count; i < c; i++)
                {
                    TableColumn column = tableGrid.Columns[i];
                    InitializeColumnInfo(i);
                    this._columns[i]._gridWidth = column.Width;
                }
            }

            // Maps a grid column to the vertical-merge starter still open in that column.
            var unterminatedRowSpanningCells = new Dictionary<int, TableCellLayoutNode>();

            // First figure out the column span and row span increments and decrements.
            LayoutNodeCollection rows = this.ChildNodes;

            // Reset spanning cells 
            for (int c = rows != null ? rows.Count : 0, i = 0; i < c; i++)
            {
                var row = rows[i] as TableRowLayoutNode;
                if (row._terminatingSpannedCells != null)
                    row._terminatingSpannedCells.Clear();
            }

            List<CellStartColumnInfo> noSpanCells = new List<CellStartColumnInfo>();

            for (int r = 0, rc = rows.Count; r < rc; r++)
            {
                var row = rows[r] as TableRowLayoutNode;
                TableRowSettings tableRowSettings = row.SettingsResolved;

                // Spacing settings can be unset, so we need to guard against that.
                Extent? rowCellSpacing = tableRowSettings.CellSpacing;
                // Spacing is rounded to device pixels, and only a positive value counts as spacing
                // for the cell's border handling.
                row._cellSpacing = rowCellSpacing == null ? new Extent() : Extent.RoundToIntegralDevicePixelExtent(rowCellSpacing.Value);
                bool hasSpacing = rowCellSpacing != null && rowCellSpacing.Value.Twips > 0;

                int colIndex = Utilities.GetResolvedValue<int>(tableRowSettings.LeadingEmptyCellCount, 0);

                LayoutNodeCollection cols = row.ChildNodes;
                var firstRow = r == 0;
                var lastRow = r == rc - 1;
                for (int cellCount = cols != null ? cols.Count : 0, c = 0; c < cellCount; c++)
                {
                    if (colIndex >= _columns.Count)
                        this.InitializeColumnInfo(colIndex);

                    var cell = cols[c] as TableCellLayoutNode;
                    var settings = cell.SettingsResolved;
                    // Location flags and merge state are reset, so each cell is classified from
                    // this build alone.
                    cell.ClearLocationFlags();

                    cell.HasSpacing = hasSpacing;

                    cell._column = colIndex;
                    cell._columnSpan = Utilities.GetResolvedValue<int>(settings.ColumnSpan, 1);
                    cell._row    = r;
                    cell._rowSpan = 1;
                    cell.IgnoreCell = false;
                    cell.RowSpanStarter = null;

                    TableCellLayoutNode rowSpanEnding;
                    unterminatedRowSpanningCells.TryGetValue(colIndex, out rowSpanEnding);

                    // We need to keep track of the columns with row spans so we can properly handle row spans when we've reached the next row
                    if (settings.VerticalMerge == null)
                    {
                        // We aren't row merging so process as normal and make sure there isn't a row spanning cell in this a grid position that wasn't terminated.
                        if (rowSpanEnding != null)
                        {
                            this.ProcessRowSpanningCell( rowSpanEnding );
                            unterminatedRowSpanningCells.Remove(colIndex);
                        }
                    }
                    else
                    {
                        // Restart closes any span open in this column and opens a new one.
                        // Continue extends the open span and marks this cell ignored, pointing at
                        // its starter. A Continue with no open span leaves the cell as an ordinary
                        // cell.
                        switch (settings.VerticalMerge.Value)
                        {
                            case TableCellVerticalMerge.Restart:
                                if (rowSpanEnding != null)
                                    this.ProcessRowSpanningCell( rowSpanEnding );

                                // Add this cell to the collection in this sort of grid position
                                unterminatedRowSpanningCells[colIndex] = cell;
                                break;
                            case TableCellVerticalMerge.Continue:
                                // We are continuing horizontally, so we need to continue the cells, not ignore them
                                if (rowSpanEnding != null)
                                {
                                    rowSpanEnding._rowSpan++;
                                    cell.IgnoreCell = true;
                                    cell.RowSpanStarter = rowSpanEnding;
                                }
                                break;
                        }

                    }

                    // if this cell was deemed to be a ignorable horizontally merged cell, we don't add it to the grid and we advance the stream of columns
                    // if it was deemed ignorable when it was continued in the case of a row span, we don't add it to the grid, but we don't advance the stream of columns because we are going to run into it ala a horizontal merge it later
                    if (!cell.IgnoreCell)
                    {
                        if (c == 0)
                            cell.IsFirstCellInRow = true;

                        if (c == cellCount - 1)
                            cell.IsLastCellInRow = true;

                        if (firstRow)
                            cell.IsInFirstRowInTable = true;

                        if (lastRow)
                            cell.IsInLastRowInTable = true;

                        if (cell._columnSpan > 1)
                            this._columnSpanningCells.Add(cell);

                        noSpanCells.Add(new CellStartColumnInfo(cell, colIndex));
                    }

                    // The column index advances for ignored cells as well. Example: one leading
                    // empty cell and cells spanning 2 and 1 place the cells at columns 1 and 3,
                    // leaving the index at 4.
                    colIndex += cell._columnSpan;
                }
                

                // Trailing empty cells extend the row. Ensuring a column for the last index makes
                // the grid as wide as the widest row; in the example, two trailing cells require
                // six columns.
                colIndex += Utilities.GetResolvedValue<int>(tableRowSettings.TrailingEmptyCellCount, 0);
                this.InitializeColumnInfo(colIndex - 1);
            }


            // Registers each non-ignored cell in every column it covers. Rows are visited in
            // order, so a column's first registered cell is its top cell and its last is its
            // bottom cell.
            foreach ( var cellStartCol in noSpanCells )
                for (int columnSpan = cellStartCol._cell._columnSpan, col = cellStartCol._startColumn; columnSpan > 0 && col < _columns.Count; col++, columnSpan--)
                    _columns[col].AddCellToColumn(cellStartCol._cell);



            // Process any row spans that didn't have terminating cells. We need to treat them as if they were terminated normally.
            if (unterminatedRowSpanningCells.Count > 0)
            {
                // Spans still open after the last row are registered the same way as spans ended
                // by a following cell.
                foreach ( TableCellLayoutNode cell in unterminatedRowSpanningCells.Values )
                    ProcessRowSpanningCell( cell );
            }


            // After the prior stage we need to clean up the Top and Bottom cells in each column since it is possible they are ignored.
            ColumnLayoutInfo topCellPrevious = null;
            ColumnLayoutInfo bottomCellPrevious = null;
            // A cell is marked top or bottom on the last column of its span, and only if the run
            // tracked from its first column still shows it there. A multi-column cell therefore
            // qualifies only when it is the top or bottom cell of every column it covers.
            for (int i = 0, c = this._columns.Count; i < c; i++)
            {
                ColumnLayoutInfo info = this._columns[i];
                if (info._topCellInColumn != null && info._topCellInColumn._column + info._topCellInColumn._columnSpan - 1 == i)
                {
                    if (info._topCellInColumn._columnSpan == 1 || (topCellPrevious != null && topCellPrevious._topCellInColumn == info._topCellInColumn))
                        info._topCellInColumn.IsTopCellInColumn = true;
                }

                if (topCellPrevious == null || topCellPrevious._topCellInColumn != info._topCellInColumn)
                {
                    if (info._topCellInColumn != null && info._topCellInColumn._column == i)
                        topCellPrevious = info;
                    else
                        topCellPrevious = null;
                }

                if (info._bottomCellInColumn != null && info._bottomCellInColumn._column + info._bottomCellInColumn._columnSpan - 1 == i)
                {
                    if (info._bottomCellInColumn._columnSpan == 1 || (bottomCellPrevious != null && bottomCellPrevious._bottomCellInColumn == info._bottomCellInColumn))
                        info._bottomCellInColumn.IsBottomCellInColumn = true;
                }

                if (bottomCellPrevious == null || bottomCellPrevious._bottomCellInColumn != info._bottomCellInColumn)
                {
                    if (info._bottomCellInColumn != null && info._bottomCellInColumn._column == i)
                        bottomCellPrevious = info;
                    else
                        bottomCellPrevious = null;
                }
            }



            int rowCount = rows.Count;
            int colCount = this._columns.Count;
            // Occupancy grid: each non-ignored cell fills every position in its row and column
            // span. Positions of empty leading or trailing cells stay null.
            var cellGrid = new TableCellLayoutNode[rowCount, colCount];

            // We can build the cell grid as we build the rows, since the cell block list contains only non-ignored cells.
            for ( int i = 0; i < rowCount; i++ )
            {
                LayoutNodeCollection cells = (rows[i] as TableRowLayoutNode).ChildNodes;

                for ( int j = 0, c = cells != null ? cells.Count : 0; j < c; j++ )
                {
                    TableCellLayoutNode cell = cells[j] as TableCellLayoutNode;

                    if ( cell.IgnoreCell )
                        continue;

                    int rowSpan = cell.RowSpan;
                    int row     = cell.Row;
                
                    while ( rowSpan > 0 )
                    {
                        int columnSpan = cell.ColumnSpan;
                        int column     = cell.Column;

                        while ( columnSpan > 0 )
                        {
                            cellGrid[row, column] = cell;
                            column++;
                            columnSpan--;
                        }

                        row++;
                        rowSpan--;
                    }
                }
            }


            // Border pass, run only after all rows are in the occupancy grid so that neighbours in
            // later rows are known.
            for (int i = 0; i < rowCount; i++)
            {
                var row = rows[i] as TableRowLayoutNode;
                TableSettings tSttings = row.TableSettingsResolved;
                TableBorderSettings tableBorders = tSttings.Borders;

                LayoutNodeCollection cells = row.ChildNodes;
                for (int cellCount = cells != null ? cells.Count : 0, j = 0; j < cellCount; j++)
                {
                    var cell = cells[j] as TableCellLayoutNode;
                    if ( cell.IgnoreCell )
                        continue;

                    TableCellSettings cellSettings = cell.SettingsResolved;
                    BlockNodeBorders rowBorders, cellBorders;
                    // Row-level and cell-level borders are resolved from the table and cell
                    // settings, the cell's location flags and whether the row has spacing.
                    RichTextObjectHelpers.GetResolvedCellAndRowBorders(tableBorders, cellSettings.Borders, cell._location, cell.HasSpacing, out rowBorders, out cellBorders);
                    BlockNodeBorders outerBorders = null;
                    BlockNodeBorders innerBorders = null;
                    BlockNodeBorders innerInnerBorders = null;
                    RichTextMargin outerBordersMarginAdjustment = new RichTextMargin();

                    TableCellLayoutNode topNeighbor = null;
                    TableCellLayoutNode leftNeighbor = null;
                    TableCellLayoutNode rightNeighbor = null;
                    TableCellLayoutNode bottomNeighbor = null;

                    // Neighbours are looked up at the cell's first column above and below, to the
                    // left of its first column, and just past its span on the right. They can be
                    // null next to empty areas.
                    if (cell.Row > 0)
                        topNeighbor = cellGrid[cell.Row - 1, cell.Column];

                    if (cell.Row < rowCount - 1)
                        bottomNeighbor = cellGrid[cell.Row + 1, cell.Column];

                    if (!cell.IsFirstCellInRow)
                        leftNeighbor = cellGrid[cell.Row, cell.Column - 1];

                    if (!cell.IsLastCellInRow)
                        rightNeighbor = cellGrid[cell.Row, cell.Column + cell.ColumnSpan];

                        Tuple<Extent, Extent> requiredSpacing = null;

                    bool mustDrawBackground = false;

                    // An edge uses spacing borders when either cell on it has spacing; otherwise
                    // its borders are merged with the neighbour's.
                    bool innerTopSpacingBorderExists = cell.HasSpacing || (topNeighbor != null && topNeighbor.HasSpacing);
                    bool innerBottomSpacingBorderExists = cell.HasSpacing || (bottomNeighbor != null && bottomNeighbor.HasSpacing);
                    bool innerLeftSpacingBorderExists = cell.HasSpacing || (leftNeighbor != null && leftNeighbor.HasSpacing);
                    bool innerRightSpacingBorderExists = cell.HasSpacing || (rightNeighbor != null && rightNeighbor.HasSpacing);


                    if (innerTopSpacingBorderExists)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders, BorderEdge.Top, root, ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, topNeighbor, BorderEdge.Top, root, ref outerBorders, ref outerBordersMarginAdjustment, ref innerBorders, ref innerInnerBorders);
                    }
                    

                    if (innerBottomSpacingBorderExists)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders, BorderEdge.Bottom, root, ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, bottomNeighbor, BorderEdge.Bottom, root, ref outerBorders, ref outerBordersMarginAdjustment, ref innerBorders, ref innerInnerBorders);
                    }


                    if (innerLeftSpacingBorderExists)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders, BorderEdge.Left, root, ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, leftNeighbor, BorderEdge.Left, root, ref outerBorders, ref outerBordersMarginAdjustment, ref innerBorders, ref innerInnerBorders);

                    }


                    if (innerRightSpacingBorderExists)
                    {
                        this.InitializeCellWithSpacingBorder(cell, rowBorders, cellBorders, BorderEdge.Right, root, ref outerBorders, ref innerBorders);
                    }
                    else
                    {
                        this.GetCellMergedBorder(cell, rowBorders, cellBorders, rightNeighbor, BorderEdge.Right, root, ref outerBorders, ref outerBordersMarginAdjustment, ref innerBorders, ref innerInnerBorders);
                    }


                    // A top cell below row 0 or a first cell after column 0 sits next to an empty
                    // area. Its margin is pulled back by its own outer border thickness on that
                    // side.
                    if ( cell.IsTopCellInColumn && cell.Row > 0 && outerBorders != null)
                        outerBordersMarginAdjustment.Top -= outerBorders.TopThickness;

                    if ( cell.IsFirstCellInRow && cell.Column > 0 && outerBorders != null)
                        outerBordersMarginAdjustment.Left -= outerBorders.LeftThickness;


                    Extent? verticalSpacing = null;
                    Extent? horizontalSpacing = null;

                    // Spacing on an axis is kept only when the inner set has no border on either
                    // side of that axis. The tuple holds the vertical spacing first and the
                    // horizontal spacing second.
                    if (innerBorders != null)
                    {
                        if ((innerLeftSpacingBorderExists || innerRightSpacingBorderExists) && innerBorders.HasLeftBorder == false && innerBorders.HasRightBorder == false)
                            horizontalSpacing = cell.Spacing;

                        if ((innerTopSpacingBorderExists || innerBottomSpacingBorderExists) && innerBorders.HasTopBorder == false && innerBorders.HasBottomBorder == false)
                            verticalSpacing = cell.Spacing;
                    }

                    if (verticalSpacing != null || horizontalSpacing != null)
                    {
                        Extent verticalExtent = verticalSpacing == null ? new Extent() : Extent.RoundToIntegralDevicePixelExtent(verticalSpacing.Value);
                        Extent horizontalExtent = horizontalSpacing == null ? new Extent() : Extent.RoundToIntegralDevicePixelExtent(horizontalSpacing.Value);

                        requiredSpacing = new Tuple<Extent, Extent>(verticalExtent, horizontalExtent);
                    }

                    // The background is drawn only when the table has shading and the cell has
                    // inner borders or outer borders that require a background.
                    if (tSttings.Shading != null)
                    {
                        // Only draw the background where borders are drawn so the table doesn't cover content.
                        mustDrawBackground = innerBorders != null || ( outerBorders != null && outerBorders.RequiresBackground );
                    }

                    // All four adjustments are rounded to device pixels before the border block
                    // receives them.
                    outerBordersMarginAdjustment.Bottom = Extent.RoundToIntegralDevicePixelExtent(outerBordersMarginAdjustment.Bottom);
                    outerBordersMarginAdjustment.Top = Extent.RoundToIntegralDevicePixelExtent(outerBordersMarginAdjustment.Top);
                    outerBordersMarginAdjustment.Left = Extent.RoundToIntegralDevicePixelExtent(outerBordersMarginAdjustment.Left);
                    outerBordersMarginAdjustment.Right = Extent.RoundToIntegralDevicePixelExtent(outerBordersMarginAdjustment.Right);
                    cell.BorderBlock.InitializeBorders(outerBorders, outerBordersMarginAdjustment, requiredSpacing, innerBorders, innerInnerBorders, mustDrawBackground && tSttings.Shading != null);
                }
            }

            // Sorting by start column, then span, fixes the order in which VerifyPreferredWidths
            // visits spanning cells, and with it which cell sets a range's preferred width.
            if (this._columnSpanningCells.Count > 1)
                this._columnSpanningCells.Sort(ColumnSpanningCellsSortComparer.Instance);
        }
        #endregion // VerifyLayoutGrid

        #region VerifyPreferredWidths

        /// <summary>
        /// Requires a current grid. It computes each column's preferred width and its content min
        /// and max widths, applies the empty-area widths, builds the shared spanning records,
        /// spreads twip preferred widths of spanning cells over their columns, and finally decides
        /// on percentage mode.
        /// </summary>
        private void VerifyPreferredWidths()
        {
            this.VerifyLayoutGrid();

            if (this.GetFlag(InternalFlags.AreMinMaxColumnWidthsValid))
                return;

            this.SetFlag(InternalFlags.AreMinMaxColumnWidthsValid, true);
            this.SetFlag( InternalFlags.UsePercentagePreferredWidths, false );

            var percentPreferredWidths = TableExtentUnitType.Auto;

            for (int i = 0, c = this._columns.Count; i < c; i++)
            {
                ColumnLayoutInfo col = this._columns[i];

                col._preferredWidth = null;
                col._actualWidth = null;
                // -1 EMU is the sentinel for no content yet. Extent.Max with any measured cell
                // replaces it, and PerformColumnLayout treats a minimum of zero or less as unset.
                col._minMaxWidth = new MinMaxExtent(new Extent(-1, ExtentUnitType.Emu), new Extent(-1, ExtentUnitType.Emu));
                // The spanning list is cleared and reused while spanning cells exist, and dropped
                // when there are none.
                if (col._spanningInfo != null)
                {
                    if (this._columnSpanningCells.Count == 0)
                        col._spanningInfo = null;
                    else
                        col._spanningInfo.Clear();
                }

                for (int j = 0, jc = col._nonSpanningCells.Count; j < jc; j++)
                {
                    TableCellLayoutNode cell = col._nonSpanningCells[j];
                    TableExtent? colPreferredWidth = cell.SettingsResolved.PreferredWidth;
                    if (colPreferredWidth != null)
                    {
                        // The first Twip or Percent width met anywhere, carried across columns and
                        // into empty areas, becomes the unit for every later preferred width.
                        // Example: a 50% cell followed by a 2000-twip cell records the second as
                        // 2000 in Percent. Auto and other units are ignored.
                        TableExtentUnitType localPreferred = colPreferredWidth.Value.UnitTypeResolved;
                        switch (localPreferred)
                        {
                            case TableExtentUnitType.Twip:
                            case TableExtentUnitType.Percent:
                                if (percentPreferredWidths == TableExtentUnitType.Auto)
                                    percentPreferredWidths = localPreferred;

                                localPreferred = percentPreferredWidths;
                                break;

                            default:
                                localPreferred = TableExtentUnitType.Auto;
                                break;

                        }

                        if (localPreferred != TableExtentUnitType.Auto)
                        {
                            var localValue = colPreferredWidth.Value.Value;
                            // When several single-column cells share a column, the largest
                            // preferred value wins.
                            if ( col._preferredWidth == null || col._preferredWidth.Value.Value < localValue )
                                col._preferredWidth = new TableExtent( localValue, localPreferred );
                        }
                    }

                    // The column's content bounds are the largest minimum and the largest maximum
                    // among its single-column cells.
                    MinMaxExtent cellMinMax = cell.GetMinMaxWidth();

                    col._minMaxWidth._minValue = Extent.Max(cellMinMax._minValue, col._minMaxWidth._minValue);
                    col._minMaxWidth._maxValue = Extent.Max(cellMinMax._maxValue, col._minMaxWidth._maxValue);
                }
            }

            LayoutNodeCollection rows = this.ChildNodes;
            for (int i = 0, c = rows != null ? rows.Count : 0; i < c; i++)
            {
                var row = rows[i] as TableRowLayoutNode;
                TableRowSettings rsResolved = row.SettingsResolved;

                int leadingEmptyCells = Utilities.GetResolvedValue<int>(rsResolved.LeadingEmptyCellCount, 0);
                if (leadingEmptyCells > 0)
                {
                    TableExtent? leadingAreaWidth = rsResolved.LeadingEmptyAreaPreferredWidth;
                    percentPreferredWidths = this.ProcessEmptyCellAreaSetting(percentPreferredWidths, leadingAreaWidth, true, leadingEmptyCells);
                }

                int trailingEmptyCells = Utilities.GetResolvedValue<int>(rsResolved.TrailingEmptyCellCount, 0);
                if (trailingEmptyCells > 0)
                {
                    TableExtent? trailingAreaWidth = rsResolved.TrailingEmptyAreaPreferredWidth;
                    percentPreferredWidths = this.ProcessEmptyCellAreaSetting(percentPreferredWidths, trailingAreaWidth, false, trailingEmptyCells);

                }
            }

            // alwaysAllot is a local that stays true, so both blocks guarded by it always run.
            var alwaysAllot = true;

            Dictionary<TableSpanningKey, SpannedColumnsInfo> spanningInfoMap = null;
            if (this._columnSpanningCells.Count > 0)
            {
                spanningInfoMap = new Dictionary<TableSpanningKey, SpannedColumnsInfo>();

                // Spanning cells with the same start column and span share one record, which is
                // linked to each covered column once, when it is created.
                for (int i = 0, cnt = this._columnSpanningCells.Count; i < cnt; i++)
                {
                    TableCellLayoutNode cell = this._columnSpanningCells[i];
                    TableSpanningKey key = new TableSpanningKey(cell._column, cell._columnSpan);
                    SpannedColumnsInfo spanningInfo;
                    if (spanningInfoMap.TryGetValue(key, out spanningInfo) == false)
                    {
                        spanningInfo = new SpannedColumnsInfo(key);
                        spanningInfoMap.Add(key, spanningInfo);

                        // Associate the cell with the column as it applies to it across a column span
                        for (int j = cell._column, c = cell._column + cell._columnSpan; j < c; j++)
                        {
                            ColumnLayoutInfo col = this._columns[j];
                            if (col._spanningInfo == null)
                                col._spanningInfo = new List<SpannedColumnsInfo>();

                            col._spanningInfo.Add(spanningInfo);
                        }
                    }

                    // The first non-null preferred width, in the sorted order, becomes the range's
                    // preferred width.
                    if (spanningInfo._preferredWidth == null)
                        spanningInfo._preferredWidth = cell.SettingsResolved.PreferredWidth;

                    if (alwaysAllot)
                    {
                        MinMaxExtent cellMinMax = cell.GetMinMaxWidth();
                        spanningInfo._minMaxWidth._minValue = Extent.Max(cellMinMax._minValue, spanningInfo._minMaxWidth._minValue);
                        spanningInfo._minMaxWidth._maxValue = Extent.Max(cellMinMax._minValue, spanningInfo._minMaxWidth._maxValue);
                    }
                }

                if (alwaysAllot)
                {
                    foreach (SpannedColumnsInfo spanningInfo in spanningInfoMap.Values)
                    {
                        // A twip range width is compared with the twip preferred widths of its
                        // columns, and any non-twip column stops the process. If the range wants
                        // more, the width is split evenly when none or all of the columns are
                        // specified; otherwise it goes to one unspecified column.
                        if (spanningInfo._preferredWidth != null && spanningInfo._preferredWidth.Value.UnitTypeResolved == TableExtentUnitType.Twip)
                        {
                            int numberSpecified = 0;
                            int firstNotSpecified = -1;
                            var width = new Extent();
                            var done = false;
                            for (int x = 0; x < spanningInfo._key._span; x++)
                            {
                                ColumnLayoutInfo col = this._columns[spanningInfo._key._index + x];
                                if (col._preferredWidth != null)
                                {
                                    if (col._preferredWidth.Value.UnitTypeResolved != TableExtentUnitType.Twip)
                                    {
                                        done = true;
                                        break;
                                    }
                                    else
                                    {
                                        width += col._preferredWidth.Value.GetExtent().Value;
                                        numberSpecified++;
                                    }
                                }
                                else
                                    firstNotSpecified = x;

                                if (done)
                                    break;
                            }

                            if (!done)
                            {
                                var distribute = spanningInfo._preferredWidth.Value.GetExtent().Value;
                                if (distribute > width)
                                {
                                    if (numberSpecified == 0 || numberSpecified == spanningInfo._key._span)
                                    {
                                        // The remainder is divided by the columns still open and
                                        // rounded, so the shares add up to the range width.
                                        // Example: 300 logical pixels over three columns gives 100
                                        // each. Preferred and max widths are only ever raised.
                                        double remainder = distribute.LogicalPixels;
                                        int count = spanningInfo._key._span;
                                        int col = spanningInfo._key._index;
                                        while (count > 0)
                                        {
                                            ColumnLayoutInfo column = this._columns[col];
                                            var share = Extent.RoundToIntegralDevicePixel(remainder / count);
                                            remainder -= share;
                                            if (column._preferredWidth == null)
                                                column._preferredWidth = new TableExtent(new Extent(share, ExtentUnitType.LogicalPixel));
                                            else
                                            {
                                                var compute = column._preferredWidth.Value.GetExtent().Value;
                                                if (share > compute.LogicalPixels)
                                                    column._preferredWidth = new TableExtent(new Extent(share, ExtentUnitType.LogicalPixel));
                                            }

                                            if (share > column._minMaxWidth._maxValue.LogicalPixels)
                                                column._minMaxWidth._maxValue = new Extent(share, ExtentUnitType.LogicalPixel);

                                            col++;
                                            count--;
                                        }
                                    }
                                    else
                                    {
                                        if (firstNotSpecified >= 0)
                                        {
                                            ColumnLayoutInfo column = this._columns[spanningInfo._key._index + firstNotSpecified];
                                            // The chosen column gets the whole range width, not
                                            // just the shortfall, and its max width is raised to
                                            // match.
                                            column._preferredWidth = new TableExtent(distribute);
                                            if (distribute > column._minMaxWidth._maxValue)
                                                column._minMaxWidth._maxValue = distribute;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            var tableSettings = _table.SettingsResolved;
            var isPercentageTableWidth = tableSettings.PreferredWidth?.UnitTypeResolved == TableExtentUnitType.Percent;

            // Percentage mode applies when the table's own width is a percentage or the locked
            // cell unit is Percent.
            this.SetFlag(InternalFlags.UsePercentagePreferredWidths, isPercentageTableWidth || percentPreferredWidths == TableExtentUnitType.Percent);
        }

        #endregion // VerifyPreferredWidths
        
        #region VerifyTableNodeGrid

        /// <summary>
        /// Keeps the settings up to date for the node tables.
        /// </summary>
        internal void VerifyTableNodeGrid()
        {
            // Runs column layout on copies at DefaultTableWidthConstraint, so the live widths are
            // untouched. It then syncs the document's grid columns, adding, updating or removing
            // them. An atomic operation is opened only once something has to change, and
            // IsUpdatingDocumentSettings suppresses reactions to these writes.
            this.VerifyPreferredWidths();

            if (this.GetFlag(InternalFlags.IsTableNodeGridValid))
                return;

            this.SetFlag(InternalFlags.IsTableNodeGridValid, true);

            // compute the desired widths for our columns
            var results = new List<ColumnLayoutInfo>(this._columns.Count);
            for (int c = this._columns.Count, i = 0; i < c; i++)
                results.Add(this._columns[i].Clone());

            this.PerformColumnLayout(results, DefaultTableWidthConstraint);

            // we need to keep the columns on the table node synchronized with out layout node's representation
            var doc = this.Document;
            this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, true);
            bool atomic = false;
            try
            {
                var tableGrid = _table.Grid;
                if (tableGrid == null || tableGrid.Columns == null)
                {
                    doc.BeginAtomicOperation(null, null, true);
                    atomic = true;
                    if (tableGrid == null)
                        tableGrid = new TableGrid();

                    TableColumnsCollection tableColumns = new TableColumnsCollection();
                    foreach (var c in results)
                        tableColumns.Add(new TableColumn() { Width = (Utilities.GetResolvedValue<Extent>(new Extent?(c._actualWidth.Value), new Extent())) });

                    tableGrid.Columns = tableColumns;
                    _table.Grid = tableGrid;
                }
                else
                {
                    TableColumnsCollection tableColumns = tableGrid.Columns;
                    {
                        int numCreated = tableColumns.Count;
                        // A change in column count opens the operation up front. Otherwise it is
                        // opened on the first width that differs.
                        if (numCreated != results.Count)
                        {
                            doc.BeginAtomicOperation(null, null, true);
                            atomic = true;
                        }

                        for (int i = 0; i < results.Count; i++)
                        {
                            var measured = Utilities.GetResolvedValue<Extent>(new Extent?(results[i]._actualWidth.Value), new Extent());
                            if (i == numCreated)
                            {
                                tableColumns.Add(new TableColumn() { Width = measured });
                                numCreated++;
                            }
                            else
                            {
                                TableColumn tableColumn = tableColumns[i];

                                if (measured != tableColumn.Width)
                                {
                                    if (!atomic)
                                    {
                                        doc.BeginAtomicOperation(null, null, true);
                                        atomic = true;
                                    }

                                    tableColumn.Width = measured;
                                }
                            }
                        }

                        // Extra document columns beyond the computed count are removed from the
                        // end.
                        while (tableColumns.Count > results.Count)
                            tableColumns.RemoveAt(tableColumns.Count - 1);
                    }
                }
            }
            finally
            {
                // The flag is cleared and any opened operation ended even when syncing throws.
                this.SetFlag(InternalFlags.IsUpdatingDocumentSettings, false);

                if (atomic)
                    doc.EndAtomicOperation();
            }
        }
        #endregion // VerifyTableNodeGrid

        #endregion // Methods

        #region InternalFlags Enum

        /// <summary>
        /// Cache bits form a chain: grid, then min/max widths, then document grid, then actual
        /// widths. Each Verify method first verifies the step before it, so clearing an earlier bit
        /// forces every later step to run again.
        /// </summary>
        private enum InternalFlags : byte
        {
            AreActualColumnWidthsValid   = 0x01,
            AreMinMaxColumnWidthsValid   = 0x02,
            IsInColumnResize             = 0x04,
            IsLayoutGridValid            = 0x08,
            IsTableNodeGridValid         = 0x10,
            IsUpdatingDocumentSettings   = 0x20,
            UsePercentagePreferredWidths = 0x40,
        }
        #endregion // InternalFlags Enum

        #region BlockContainerLayoutHelper Class

        /// <summary>
        /// Resumable iteration over a node's children. The current index survives between calls,
        /// Initialize runs whenever a call starts at index 0, and Cleanup runs once the last child
        /// is done.
        /// </summary>
        internal abstract class BlockContainerLayoutHelper<TParent, TChild> 
            where TParent : BlockLayoutNode
            where TChild  : BlockLayoutNode
        {
            #region Member Variables

            private TParent _node;
            private int     _currentChildIndex;

            #endregion // Member Variables

            #region Constructor

            protected BlockContainerLayoutHelper(TParent node)
            {
                _node = node;
            } 
            #endregion // Constructor

            #region Properties

            internal TParent Node
            {
                get { return _node; }
            } 

            #endregion // Properties

            #region Methods

            #region ProcessChildren

            internal bool ProcessChildren(TimeKeeper timeKeeper)
            {
                LayoutNodeCollection children = _node.ChildNodes;
                if (_currentChildIndex == 0)
                    this.Initialize(children);

                if (children == null)
                {
                    this.Cleanup();
                    return true;
                }

                int count = children.Count;
                // Time is checked only between children. Returning false leaves the index on the
                // next child, so the following call resumes there.
                while (_currentChildIndex < count)
                {
                    TChild child = children[_currentChildIndex] as TChild;
                    if (child != null)
                    {
                        // A child that reports false is not advanced past, so the next call
                        // processes it again.
                        if (this.ProcessChild(timeKeeper, child) == false)
                            return false;
                    }

                    _currentChildIndex++;
                    
                    if (_currentChildIndex < count && timeKeeper.IsTimedOut)
                        return false;
                }

                this.Cleanup();
                return true;
            }
            #endregion // ProcessChildren

            #region Cleanup

            protected virtual void Cleanup()
            {
            } 

            #endregion // Cleanup

            #region ProcessChild

            protected abstract bool ProcessChild(TimeKeeper timeKeeper, TChild child); 

            #endregion // ProcessChild

            #region Initialize

            protected virtual void Initialize(LayoutNodeCollection children)
            {
            } 

            #endregion // Initialize

            #endregion // Methods
        } 
        #endregion // BlockContainerLayoutHelper Class

        #region CellStartColumnInfo Struct
        /// <summary>
        /// Pairs a non-ignored cell with its start column, so cells can be registered in columns
        /// after every row has been placed.
        /// </summary>
        private struct CellStartColumnInfo
        {
            internal TableCellLayoutNode _cell;
            internal int _startColumn;

            internal CellStartColumnInfo(TableCellLayoutNode cell, int startColumn)
            {
                _cell = cell;
                _startColumn = startColumn;
            }
        } 
        #endregion // CellStartColumnInfo Struct

        #region LayoutHelperBase Class

        /// <summary>
        /// Keeps the constraints and verifies the column widths when iteration starts, so every row
        /// is measured against current columns.
        /// </summary>
        internal abstract class LayoutHelperBase : BlockContainerLayoutHelper<TableLayoutNode, TableRowLayoutNode>
        {
            #region Member Variables

            protected Extent _constraintX;
            protected Extent? _constraintY;

            #endregion // Member Variables

            #region Constructor

            internal LayoutHelperBase(TableLayoutNode node, Extent constraintX, Extent? constraintY)
                : base(node)
            {
                _constraintX = constraintX;
                _constraintY = constraintY;
            }

            #endregion // Constructor

            #region Base Class Overrides

            #region Cleanup

            protected override void Cleanup()
            {
                base.Cleanup();
            }

            #endregion // Cleanup

            #region Initialize

            protected override void Initialize(LayoutNodeCollection children)
            {
                base.Initialize(children);
                Node.VerifyActualColumnWidths();
            }

            #endregion // Initialize

            #endregion // Base Class Overrides
        }

        #endregion // LayoutHelperBase Class

        #region LayoutHelper Class

        /// <summary>
        /// Measures each row synchronously and never yields, since ProcessChild always returns
        /// true. Its Cleanup finishes the pass.
        /// </summary>
        internal class LayoutHelper : LayoutHelperBase
        {
            #region Constructor

            internal LayoutHelper(TableLayoutNode node, Extent constraintX, Extent? constraintY)
                : base(node, constraintX, constraintY)
            {
            }

            #endregion // Constructor

            #region Base Class Overrides

            #region Cleanup

            /// <summary>
            /// Rows are aligned only after all rows are measured, and the overall width is computed
            /// from the aligned rows.
            /// </summary>
            protected override void Cleanup()
            {
                Node.InvalidateAggregatedHeight();
                Node.PerformFinalAlignments();
                this.CalculateOverallWidth();
            }

            #endregion // Cleanup

            #region ProcessChild

            protected override bool ProcessChild(TimeKeeper timeKeeper, TableRowLayoutNode child)
            {
                Node.MeasureCellsinRow(child);
                return true;
            }

            #endregion // ProcessChild

            #endregion // Base Class Overrides

            #region CalculateOverallWidth

            /// <summary>
            /// Takes the rightmost row edge, adds margins and ExtraWidth, and replaces the width
            /// set by VerifyActualColumnWidths. Example: row edges 500 and 520 with 10 of margins
            /// give 530 plus ExtraWidth.
            /// </summary>
            private void CalculateOverallWidth()
            {
                LayoutNodeCollection rows = Node.ChildNodes;
                int rowCount = rows != null ? rows.Count : 0;
                Extent width = new Extent();

                for (int i = 0; i < rowCount; i++)
                {
                    TableRowLayoutNode row = rows[i] as TableRowLayoutNode;
                    if (row == null)
                        continue;

                    Extent rowRight = row.RelativeOffsetX + row.Width;
                    if (rowRight > width)
                        width = rowRight;
                }

                width += Node.GetMarginWidth();
                width += Node.ExtraWidth;
                Node.SetWidth(width);
            }

            #endregion // CalculateOverallWidth
        }

        #endregion // LayoutHelper Class

        #region ColumnLayoutInfo Class

        /// <summary>
        /// Per-column working state for grid building, preferred widths and column layout.
        /// </summary>
        private class ColumnLayoutInfo
        {
            #region Member Variables

            /// <summary>
            /// Largest preferred width of the column's single-column cells, or a width set by
            /// empty-area or spanning distribution.
            /// </summary>
            internal TableExtent? _preferredWidth;
            /// <summary>
            /// Largest content minimum and maximum of the column's cells, or -1 EMU for both when
            /// none contributed.
            /// </summary>
            internal MinMaxExtent _minMaxWidth;
            /// <summary>
            /// Left edge relative to the table's columns, written by CalculateColumnOffsets.
            /// </summary>
            internal Extent       _offsetX;
            /// <summary>
            /// Largest maximum width allocated to this column by any spanning record covering it.
            /// </summary>
            internal Extent? _maxWidthSpanAllocation;
            /// <summary>
            /// Largest minimum width allocated to this column by any spanning record covering it.
            /// </summary>
            internal Extent? _minWidthSpanAllocation;
            /// <summary>
            /// Width stored in the document grid, used when nothing else sets the column's width.
            /// </summary>
            internal Extent? _gridWidth;
            /// <summary>
            /// Result of PerformColumnLayout, changed later only by ResizeTable's direct edits.
            /// </summary>
            internal Extent? _actualWidth;
            /// <summary>
            /// First cell registered in this column, which is the top cell since rows are
            /// registered in order.
            /// </summary>
            internal TableCellLayoutNode _topCellInColumn;
            /// <summary>
            /// Last cell registered in this column, which is the bottom cell.
            /// </summary>
            internal TableCellLayoutNode _bottomCellInColumn;
            /// <summary>
            /// Shared spanning records covering this column, or null when the table has no spanning
            /// cells.
            /// </summary>
            internal List<SpannedColumnsInfo> _spanningInfo;
            /// <summary>
            /// Cells spanning only this column; their settings and content bounds drive the
            /// column's preferred and min/max widths.
            /// </summary>
            internal List<TableCellLayoutNode> _nonSpanningCells = new List<TableCellLayoutNode>();

            #endregion // Member Variables

            #region Methods

            #region AddCellToColumn

            /// <summary>
            /// Multi-column cells stay out of the single-column list but can still be a column's
            /// top or bottom cell.
            /// </summary>
            internal void AddCellToColumn(TableCellLayoutNode cell)
            {
                if ( cell._columnSpan < 2 )
                    _nonSpanningCells.Add( cell );

                if (_topCellInColumn == null)
                    _topCellInColumn = cell;

                _bottomCellInColumn = cell;
            } 
            #endregion // AddCellToColumn

            #region Clone

            /// <summary>
            /// The copy has its own width, offset and span-allocation values but shares the cell
            /// and spanning lists by reference. It does not carry the top and bottom cells.
            /// </summary>
            internal TableLayoutNode.ColumnLayoutInfo Clone()
            {
                return new TableLayoutNode.ColumnLayoutInfo()
                {
                    _actualWidth = this._actualWidth,
                    _gridWidth = this._gridWidth,
                    _maxWidthSpanAllocation = this._maxWidthSpanAllocation,
                    _minMaxWidth = this._minMaxWidth,
                    _minWidthSpanAllocation = this._minWidthSpanAllocation,
                    _nonSpanningCells = this._nonSpanningCells,
                    _offsetX = this._offsetX,
                    _preferredWidth = this._preferredWidth,
                    _spanningInfo = this._spanningInfo
                };
            } 
            #endregion // Clone

            #region RoundToIntegralDevicePixel

            /// <summary>
            /// Rounds the actual width to device pixels and leaves an unset width unset.
            /// </summary>
            internal void RoundToIntegralDevicePixel()
            {
                if ( _actualWidth != null )
                    _actualWidth = Extent.RoundToIntegralDevicePixelExtent( _actualWidth.Value );
            } 

            #endregion // RoundToIntegralDevicePixel

            #endregion // Methods
        } 
        #endregion // ColumnLayoutInfo Class

        #region ColumnSpanningCellsSortComparer Class

        /// <summary>
        /// Orders spanning cells by start column, then by span, with null sorted last. A single
        /// shared instance is used.
        /// </summary>
        private class ColumnSpanningCellsSortComparer : IComparer<TableCellLayoutNode>
        {
            #region Constructor

            private ColumnSpanningCellsSortComparer()
            {
            }
            #endregion // Constructor

            #region Instance

            internal static readonly ColumnSpanningCellsSortComparer Instance = new ColumnSpanningCellsSortComparer();
            #endregion // Instance

            #region Base Class Overrides

            #region Compare

            public int Compare(TableCellLayoutNode x, TableCellLayoutNode y)
            {
                if (x == y)
                    return 0;

                else if (x == null)
                    return 1;

                else if (y == null)
                    return -1;

                else if (x._column != y._column)
                    return x._column.CompareTo(y._column);

                else
                    return x._columnSpan.CompareTo(y._columnSpan);
            }
            #endregion // Compare

            #endregion // Base Class Overrides
        } 
        #endregion // ColumnSpanningCellsSortComparer Class
    }

    #endregion // TableLayoutNode Class
}
