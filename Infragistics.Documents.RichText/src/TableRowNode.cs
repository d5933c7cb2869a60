using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreUtilities;
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
    public class TableRowNode : BlockNode
    {
        #region Fields

        private TableRowSettings _settingsResolved;
        private TableSettings _tableSettingsResolved;
        private CharacterSettings _rowMarkSettingsResolved;
        private int _verifiedSettingsResolvedVersion;

        // This is used to cache the totals of the cell position count by calling VerifyCellPositioningInfo. 
        internal int _cachedCellPositionCount = -1;

        #endregion Fields

        #region Constructor

        public TableRowNode()
            : base()
        {
        }

        internal TableRowNode( TableRowNodeData data )
            : base( data )
        {
        }

        #endregion

        #region Properties

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return TableRowNode.StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Returns the type of this node (<see cref="RichTextNodeType.TableRow"/> for this class of node).
        /// </summary>
        /// <remarks>
        /// Note that derived classes may override this to return a different value.
        /// </remarks>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.TableRow; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Accepts a visitor that derives from <see cref = "NodeVisitor" />. The
        /// <see cref = "NodeVisitor.VisitRowNode" /> method will be called.
        /// </summary>
        /// <param name = "visitor">An instance of a visitor that derives from
        /// <see cref = "NodeVisitor" /></param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitRowNode(this);
        }

        /// <summary>
        /// Accepts a visitor that derives from <see cref = "NodeVisitor{TReturn}" />. The
        /// <see cref = "NodeVisitor.VisitRowNode{TReturn}" /> method will be called.
        /// </summary>
        /// <typeparam name = "TReturn">The type of the return value</typeparam>
        /// <param name = "visitor">An instance of a visitor that derives from
        /// <see cref = "NodeVisitor{TReturn}" /></param>
        /// <returns>The result depends upon the implementation of
        /// <paramref name = "visitor" />
        /// </returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitRowNode(this);
        }

        /// <summary>
        /// Accepts a visitor that derives from <see cref = "NodeVisitor{TArg,TReturn}" />. The
        /// <see cref = "NodeVisitor.VisitRowNode{TArg,TReturn}" /> method will be called.
        /// </summary>
        /// <typeparam name = "TArg">The type of the argument that is to be passed to the visitor</typeparam>
        /// <typeparam name = "TReturn">The type of the return value</typeparam>
        /// <param name = "visitor">An instance of a visitor that derives from
        /// <see cref = "NodeVisitor{TArg,TReturn}" /></param>
        /// <param name = "argument">An argument that will be passed to the 
        /// <paramref name = "visitor" /> along with this node</param>
        /// <returns>The result depends upon the implementation of
        /// <paramref name = "visitor" />
        /// </returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitRowNode(this, argument);
        }

        internal override bool IsValidChildNode(NodeBase node)
        {
            return node is TableCellNode;
        }

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged<T>(propertyIndex, oldValue);

            // Only these two properties feed the resolved settings, so other property changes
            // leave the cache intact.
            if (StorageProps.TableSettingsExceptions == propertyIndex ||
                StorageProps.Settings == propertyIndex)
                this.DirtyStyleInfo();
        }

        // Override to reflect changes to the Settings and/or TableSettingsExceptions properties.
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;

            if (null != context)
            {
                RichTextObjectBase owner = context.Owner;
      
                if (owner == this.Settings || owner == this.TableSettingsExceptions)
                {
                    // The cache is dirtied before the change is passed to the base class.
                    this.DirtyStyleInfo();
                }
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #endregion

        #region Properties

        #region PUBLIC/PROTECTED

        /// <summary>
        /// Returns a strongly-typed <see cref = "ReadOnlyNotifyCollection{T}" /> that wraps this node's
        /// <see cref="NodeContainerBase.ChildNodes"/> list.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note:</b> If the <see cref="NodeContainerBase.ChildNodes">ChildNodes</see> collection
        /// changes then the <see cref="Cells"/> is updated automatically.</p>
        /// </remarks>
        public ReadOnlyNotifyCollection<TableCellNode> Cells
        {
            get
            {
                // A new wrapper is built on every access. It reflects the current child nodes, so
                // callers should not expect the same instance back from separate accesses.
                return new ReadOnlyNotifyCollection<TableCellNode>( (IList<TableCellNode>)new ObservableTypedList<TableCellNode>( new ReadOnlyCollection<NodeBase>( this.ChildNodes ) ) );
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="TableRowSettings"/>.
        /// </summary>
        /// <remarks>
        /// A null value can be set in order to indicate that the default settings should apply.
        /// </remarks>
        public TableRowSettings Settings
        {
            get { return this.Data._settings; }
            set
            {
                this.SetField( ref this.Data._settings, value, StorageProps.Settings );
            }

        }

        /// <summary>
        /// Returns the resolved <see cref="TableRowSettings"/>.
        /// </summary>
        public TableRowSettings SettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();
                // This can be null while the row has no parent table.
                return _settingsResolved;
            }
        }

        /// <summary>
        /// Gets/sets the <see cref="TableRowSettingsExceptions" /> that override top level <see cref="Settings"/>.
        /// </summary>
        /// <seealso cref="TableRowSettingsExceptions"/>
        public TableRowSettingsExceptions TableSettingsExceptions
        {
            get { return this.Data._tableSettingsExceptions; }
            set
            {
                this.SetField( ref this.Data._tableSettingsExceptions, value, StorageProps.TableSettingsExceptions );
            }
        }

        /// <summary>
        /// Returns the resolved <see cref="TableSettings"/> that are in effect for the rows in the row's parent Table.
        /// </summary>
        public TableSettings TableSettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();
                return _tableSettingsResolved;
            }
        }

        #endregion PUBLIC/PROTECTED

        #region INTERNAL

        internal TableRowNodeData Data
        {
            get { return (TableRowNodeData)this._data; }
        }

        internal CharacterSettings RowMarkSettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();
                return _rowMarkSettingsResolved;
            }
        }

        /// <summary>
        /// This is null while the row is detached or parented to something other than a TableNode.
        /// In that state no settings can be resolved.
        /// </summary>
        internal TableNode Table
        {
            get { return this.Parent as TableNode; }
        }

        #endregion INTERNAL

        #endregion

        #region Methods

        #region PUBLIC/PROTECTED
        #endregion PUBLIC/PROTECTED

        #region INTERNAL

        /// <summary>
        /// The caches are cleared only when something was resolved, so a row that never resolved
        /// its settings raises no notifications.
        /// </summary>
        internal void DirtyStyleInfo()
        {
            bool hadResolvedRowMarkInfo = null != _rowMarkSettingsResolved;
            bool hadResolvedSettingsInfo = null != _settingsResolved;

            // If neither had resolved settings then don't set the values to null and don't notify the listeners
            if ( hadResolvedSettingsInfo || hadResolvedRowMarkInfo )
            {

                _settingsResolved = null;

                // Also Reset the cached resolved Row mark settings
                _rowMarkSettingsResolved = null;

                TableNode table = this.Table;

                // Don't notify listeners if the owning table is dirty and the verified version is different
                if ( null == table || _verifiedSettingsResolvedVersion == table._settingsResolvedVersion )
                {

                    if ( hadResolvedSettingsInfo )
                        this.NotifyListeners( this, "SettingsResolved", null );

                    if ( hadResolvedRowMarkInfo )
                        this.NotifyListeners( this, "RowMarkSettingsResolved", null );
                }
            }
        }

        internal TableCellNode GetCell(int columnIndex, bool includeMergedCells = true)
        {
            foreach (var cell in this.GetCells())
            {
                int pos = this.GetColumnPosition(cell);
                 // A cell matches when it starts at the column or, if merged cells are included,
                 // when its span covers the column. Cells are checked in child order and the first
                 // match wins. Null is returned when the column falls in the leading or trailing
                 // empty cells, or past the end.
                 if (columnIndex == pos || (true == includeMergedCells && columnIndex > pos && columnIndex < pos + NodeUtils.GetColumnSpan(cell)))
                {
                    return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// A cell is returned when its start column lies inside the requested range. When
        /// includeMergedCells is true, a cell that merely overlaps the range, starting before it
        /// but spanning into it, is also returned.
        /// </summary>
        internal IEnumerable<TableCellNode> GetCells(int columnIndex, int columnCount, bool includeMergedCells = true)
        {
            var span = new DocumentSpan(columnIndex, columnCount);

            return from a in this.GetCells().Select(cell =>
                        new { cell, cellSpan = new DocumentSpan(this.GetColumnPosition(cell), NodeUtils.GetColumnSpan(cell)) })
                   where span.Contains(a.cellSpan.Start) || (includeMergedCells && span.OverlapsWith(a.cellSpan))
                   select a.cell;
        }

        internal IEnumerable<TableCellNode> GetCells()
        {
            // Children that are not TableCellNode are skipped. IsValidChildNode should keep them
            // from being added in the first place.
            return this.HasChildNodes ? this.ChildNodes.OfType<TableCellNode>() : new EmptyEnumerable<TableCellNode>();
        }

        /// <summary>
        /// Every call recomputes all positions in the row. Loops that call this once per cell
        /// therefore repeat that work for each cell.
        /// </summary>
        internal int GetColumnPosition(TableCellNode cell)
        {
            this.VerifyCellPositioningInfo();
            // The cell is expected to belong to this row; otherwise its cached position is
            // whatever another row last wrote.
            return cell._cachedColumnPos;
        }

        internal TableRowSettings GetUniqueSettings()
        {
            var settings = this.Data._settings;

            if (null == settings)
                return new TableRowSettings();

            // Settings shared with other owners are cloned so that edits to the result do not leak
            // into the other owners. When no settings exist, a fresh unattached instance is
            // returned, and it is not stored on this row.
            if (settings.HasMultipleOwners)
                return settings.Clone() as TableRowSettings;

            return settings;
        }

        internal bool IsFirstCellInRow( TableCellNode cell )
        {
            NodeCollection cells = this.ChildNodes;
            return ( cells != null ? cells.IndexOf( cell ) : -1 ) == 0;
        }

        internal bool IsLastCellInRow( TableCellNode cell )
        {
            NodeCollection cells = this.ChildNodes;
            int cellIndex = ( cells != null ? cells.IndexOf( cell ) : -1 );
            // The index check guards against a missing child collection and against a cell that is
            // not in this row.
            return cellIndex >= 0 && cellIndex == cells.Count - 1;
        }

        /// <summary>
        ///  Determines if this row defines the specified area in its parent table.
        /// </summary>
        /// <param name="area">Specifies which area we should test.</param>
        /// <param name="rowsInBand">The number of rows to include in each banded area.</param>
        /// <returns>True if the row defines the specified area.</returns>
        internal bool IsTableRowArea( TableRowArea area, int rowsInBand = 1 )
        {
            NodeCollection rows = this.ParentCollection;
            int rowIndex = ( rows != null ? rows.IndexOf( this ) : -1 );

            if ( rowIndex >= 0 )
            {
                switch ( area )
                {
                    case TableRowArea.EvenRow:
                        // Rows are grouped into bands of rowsInBand rows, and bands alternate
                        // starting with even. For example, with rowsInBand = 2, rows 0 and 1 are
                        // even, rows 2 and 3 are odd, and row 4 is even again. rowsInBand must be
                        // positive, because zero divides by zero.
                        return rowIndex / rowsInBand % 2 == 0;
                    case TableRowArea.FirstRow:
                        return rowIndex == 0;
                    case TableRowArea.LastRow:
                        // The count is taken from the same collection the index came from.
                        return rowIndex + 1 == rows.Count;
                }
            }

            // A row with no parent collection, or not found in it, belongs to no area.
            return false;
        }

        internal void OnDefaultSettingsChanged()
        {
            this.DirtyStyleInfo();
        }

        /// <summary>
        /// This recomputes every cell's starting column on each call rather than tracking a dirty
        /// state. For example, with LeadingEmptyCellCount 1, cells spanning 2 and 1 columns, and
        /// TrailingEmptyCellCount 1, the cells start at columns 1 and 3, and
        /// _cachedCellPositionCount is 5.
        /// </summary>
        internal void VerifyCellPositioningInfo()
        {
            TableRowSettings resolved = this.SettingsResolved;
            int leadingEmptyCellCount = resolved.LeadingEmptyCellCount ?? 0;

            // Have each cell keep track of its column position. Instead of clearing this 
            // dirty state, we will always override what it had set previously.
            //
            int colPos = leadingEmptyCellCount;

            int trailingEmptyCellCount = resolved.TrailingEmptyCellCount ?? 0;

            // Start the running total of cells with the resolved value for LeadingEmptyCellCount.
            foreach (TableCellNode cell in this.GetCells())
            {
                cell._cachedColumnPos = colPos;
                colPos += NodeUtils.GetColumnSpan(cell);
            }

            // The total includes the trailing empty cells, so it can exceed the last cell's end
            // column.
            _cachedCellPositionCount = colPos + trailingEmptyCellCount;
        }

        #endregion INTERNAL

        #region LOCAL

        internal void EnsureSettingsResolved()
        {
            TableNode table = this.Table;

            // We need the Table prop to resolve styles and merge style settings into row
            // settings. If we don't have one, we can't do this resolving right now. We will
            // hopefully get one later on when we get reparented.
            if (null != table)
            {
                // Re-resolve if nothing is resolved yet or the table's resolved settings version has changed.
                if (this._settingsResolved == null || this._verifiedSettingsResolvedVersion != table._settingsResolvedVersion)
                {
                    // Verify that the resolved Table settings are up to date. These are used in this method.
                    table.EnsureSettingsResolved();
                    // The version is recorded before the merge runs, so DirtyStyleInfo compares
                    // against the version these settings were built from.
                    this._verifiedSettingsResolvedVersion = table._settingsResolvedVersion;

                    TableRowSettings rowSettings = this.Settings;
                    TableRowSettingsExceptions rowSettingsExceptions = this.TableSettingsExceptions;

                    TableStyle tableStyle = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>( table, table.StyleId, true );
                    AreaSpecificSettings areaSettings = ( null != tableStyle ) ? tableStyle.AreaSpecificSettings : null;

                    // We'll build up our list of settings in this master resolver.
                    RichTextObjectBase.PropertyResolverBase settingsResolver = Utilities.CreateResolver<TableRowSettings>();

                    // Merge in the user's row settings first, then the settings exceptions.
                    Utilities.MergeHelper( settingsResolver, rowSettings );
                    // Merge order matters to the resolver: the row's own settings come first, then
                    // the exceptions, then the table style's last-row, first-row and banding
                    // areas, and finally the table's resolved settings. Reordering these calls
                    // changes which source supplies a property that several of them set.
                    Utilities.MergeHelper( settingsResolver, rowSettingsExceptions );

                    RichTextObjectBase.PropertyResolverBase tableSettingsResolver = null;

                    // The table-level resolver is created only when some source actually carries
                    // TableSettings. While it stays null, the table's own resolved settings are
                    // used unchanged.
                    Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, rowSettingsExceptions );

                    if ( null != areaSettings )
                    {
                        // The SettingsExceptions properties don't get you the resolved settings, so
                        // we have to manually get the AreaSpecificSettings.
                        TableAreaSettingsUsageFlags flags = NodeUtils.ResolveTableAreaSettingsUsageFlags(rowSettingsExceptions, table.SettingsResolved);

                        // Apply the row settings from the last row area settings if relevant.
                        TableAreaSettings lastRowSettings = (TableAreaSettingsUsageFlags.LastRow & flags) != 0 ? areaSettings.LastRow : null;

                        // In a table with a single row, both the last-row and the first-row area
                        // settings apply. The last-row settings are merged first.
                        if ( null != lastRowSettings && this.IsTableRowArea( TableRowArea.LastRow, 1 ) )
                        {
                            Utilities.MergeHelper( settingsResolver, lastRowSettings.RowSettings );
                            Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, lastRowSettings.TableSettings );
                        }

                        // Apply the row settings from the first row settings if relevant.
                        TableAreaSettings firstRowSettings = (TableAreaSettingsUsageFlags.FirstRow & flags) != 0 ? areaSettings.FirstRow : null;

                        if ( null != firstRowSettings && this.IsTableRowArea( TableRowArea.FirstRow, 1 ) )
                        {
                            Utilities.MergeHelper( settingsResolver, firstRowSettings.RowSettings );
                            Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, firstRowSettings.TableSettings );
                        }

                        if ( (TableAreaSettingsUsageFlags.BandedRows & flags) != 0 )
                        {
                            TableAreaSettings evenRowSettings = areaSettings.EvenRowBanding;
                            TableAreaSettings oddRowSettings = areaSettings.OddRowBanding;

                            if ( null != evenRowSettings || null != oddRowSettings )
                            {
                                // Apply the row settings for banded rows.
                                TableAreaSettings bandedRows = (true == this.IsTableRowArea(TableRowArea.EvenRow, 1 )) ? evenRowSettings : oddRowSettings;

                                if ( null != bandedRows )
                                {
                                    Utilities.MergeHelper( settingsResolver, bandedRows.RowSettings );
                                    Utilities.MergeHelperLazy<TableSettings>( ref tableSettingsResolver, bandedRows.TableSettings );
                                } // End of if ( null != bandedRows )
                            }
                        }
                    } // End of if ( null != areaSettings )

                    // Finally, merge in the resolved table settings.
                    if ( tableSettingsResolver != null )
                        Utilities.MergeHelper( tableSettingsResolver, table.SettingsResolved );

                    // When neither the exceptions nor any style area supplied TableSettings, the
                    // row shares the table's resolved instance instead of getting a copy.
                    _tableSettingsResolved = (tableSettingsResolver != null) ? tableSettingsResolver.ResolveRemainingProperties() as TableSettings : table.SettingsResolved;

                    // The effective table settings are merged last, so they only fill properties
                    // that no row-level source has set.
                    Utilities.MergeHelper( settingsResolver, _tableSettingsResolved );

                    // Resolve them all into a single, resolved list of properties.
                    this._settingsResolved = settingsResolver.ResolveRemainingProperties() as TableRowSettings;

                    // Handle the resolving of the row mark character settings as well.
                    DocumentRootNode root = this.RootNode;

                    // Without a document root the row-mark settings stay unresolved. Because
                    // _settingsResolved is already set at this point, they are not retried until
                    // the table's version changes.
                    if ( null != root )
                    {
                        RichTextObjectBase.PropertyResolverBase settingsRowMarkResolver;
                        settingsRowMarkResolver = Utilities.CreateResolver<CharacterSettings>();

                        // RichTextDocument.Settings
                        DocumentData docSettings = root.Settings;

                        // .DefaultCharacterSettings
                        CharacterSettings rowMarkSettings = (null != docSettings) ? docSettings.DefaultCharacterSettings : null;

                        if ( null != rowMarkSettings )
                            settingsRowMarkResolver.MergeProperties( rowMarkSettings );

                        // Document's default settings
                        settingsRowMarkResolver.MergeProperties( RichTextDocument.DefaultCharacterSettings );

                        // Resolve them all into a single, resolved list of properties.
                        _rowMarkSettingsResolved = settingsRowMarkResolver.ResolveRemainingProperties() as CharacterSettings;
                    }
                }
            }
        }

        #endregion LOCAL

        #endregion

        #region Nested data structures

        #region StorageProps

        internal static class StorageProps
        {
            #region Constants

            /// <summary>
            /// Indices start at 3, following the indices used by the base storage props. Any new
            /// property here must take the next free index after TableSettingsExceptions.
            /// </summary>
            private const int FIRST_PROP = 3;

            internal const int Settings = FIRST_PROP;
            internal const int TableSettingsExceptions = Settings + 1;

            #endregion // Constants

            #region Info

            internal class Info : NodeBase.StorageProps.Info
            {
                #region Constructor

                internal Info( Type nodeType )
                    : base( nodeType )
                {
                }

                #endregion

                #region Methods

                internal override RichTextObjectBase CreateNew()
                {
                    return new TableRowNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TableRowNodeData();
                }

                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    base.Initialize( map );

                    StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[]
						{
							this.CreateProp<TableRowSettings, TableRowNode>(
								StorageProps.Settings,
								"Settings",
								n => n.Settings, 
								( n, v ) => n.SetField(ref n.Data._settings, v, null ), 
								null, StoragePropsInfo.CopyMethod.CopyValue, null ),

							this.CreateProp<TableRowSettingsExceptions, TableRowNode>( 
								StorageProps.TableSettingsExceptions,
								"TableSettingsExceptions",
								n => n.TableSettingsExceptions,
								( n, v ) => n.SetField(ref n.Data._tableSettingsExceptions, v, null ), 
								null, StoragePropsInfo.CopyMethod.CopyValue, null ),
						}, map );
                }

                #endregion

                #region Instance

                internal static readonly TableRowNode.StorageProps.Info Instance = new TableRowNode.StorageProps.Info(typeof(TableRowNode));

                #endregion 
            }
            #endregion // Info
        }
        #endregion // StorageProps

        #endregion
    }

    #region TableRowNodeData Class (Internal)

    internal class TableRowNodeData : BlockNodeData
    {
        #region Fields

        internal TableRowSettings _settings;
        internal TableRowSettingsExceptions _tableSettingsExceptions;

        #endregion

        #region Methods

        internal override NodeBase CreateNode()
        {
            return new TableRowNode( this );
        }

        #endregion

        #region Properties

        /// <summary>
        /// A row occupies one postfix offset in the document.
        /// </summary>
        internal override int PostfixOffsetCount { get { return 1; } }

        #endregion
    }

    #endregion TableRowNodeData Class (Internal)
}
