using Infragistics.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Infragistics.Documents.RichText
{
#region TableNode

    /// <summary>
    /// An element that represents a 'table' in the content of a <see cref="DocumentContentElement"/>.
    /// </summary>
    /// <remarks><para class="body">
    /// The TableNode defines the property Grid which holds onto the instance of TableGrid which contains information about the widths of individual
    /// columns if these widths are explicit.
    /// The TableNode defines the property Settings which allows individual tables to override settings that may be in Styles
    /// </para></remarks>
    public class TableNode : BlockNode
    {
        /// <summary>
        /// Cached result of resolving Settings against the table style; null means stale and is
        /// rebuilt on the next read of SettingsResolved.
        /// </summary>
        private TableSettings _settingsResolved;
        /// <summary>
        /// Incremented each time the resolved settings are discarded, so holders of an older
        /// resolved instance can compare versions and tell it is out of date.
        /// </summary>
        internal int _settingsResolvedVersion;
        /// <summary>
        /// -1 until GetColumnCount first runs; after that it holds the maximum cell position count
        /// over all rows, recomputed on every call.
        /// </summary>
        private int _cachedColumnCount = -1;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TableNode"/> class.
        /// </summary>
        public TableNode()
        {
        }

        /// <summary>
        /// Wraps existing storage, used when TableNodeData.CreateNode rebuilds a node from its
        /// data.
        /// </summary>
        internal TableNode(TableNodeData data) : base(data)
        {
        }

        #endregion //Constructors

        #region Base class overrides

        #region PropsInfo
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }
        #endregion //PropsInfo

        #region Type
        /// <summary>
        /// Gets the node type.
        /// </summary>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.Table; }
        }
        #endregion //Type

        #region Accept
        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitTableNode(this);
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <typeparam name="TReturn">The type of the T return.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <returns></returns>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitTableNode(this);
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <typeparam name="TArg">The type of the argument.</typeparam>
        /// <typeparam name="TReturn">The type of the T return.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <param name="argument">The argument.</param>
        /// <returns></returns>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitTableNode(this, argument);
        }
        #endregion //Accept

        #region IsValidChildNode
        /// <summary>
        /// Only rows may be direct children; cells belong to rows.
        /// </summary>
        internal override bool IsValidChildNode(NodeBase node)
        {
            return node is TableRowNode;
        }
        #endregion //IsValidChildNode

        #region NotifyParentNodeAboutChildNodeChange
        /// <summary>
        /// Adding or removing rows shifts which rows are odd and even, so resolved settings from a
        /// style with row banding must be dropped. Without banding, row changes leave the resolved
        /// settings valid.
        /// </summary>
        internal override void OnChildNodesChanged(object sender, string property, object extraInfo, bool dontLogChange)
        {
            base.OnChildNodesChanged(sender, property, extraInfo, dontLogChange);

            // Nothing is resolved yet, so there is nothing to invalidate and the style lookup can
            // be skipped.
            if (this._settingsResolved != null)
            {
                TableStyle style = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(this, this.StyleId, true);
                AreaSpecificSettings areaSpecific = style != null ? style.AreaSpecificSettings : null;

                if (areaSpecific != null && (areaSpecific.EvenRowBanding != null || areaSpecific.OddRowBanding != null))
                {
                    this.DirtyStyleInfo();
                    return;
                }
            }
        }
        #endregion //NotifyParentNodeAboutChildNodeChange

        #region NotifyPropertyChanged
        /// <summary>
        /// A new Settings object or a new style changes the inputs of the resolved settings.
        /// </summary>
        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged(propertyIndex, oldValue);

            string oldStyleId;
            switch (propertyIndex)
            {
                case TableNode.StorageProps.Settings:
                    this.DirtyStyleInfo();
                    break;

                // The old style id is passed so the listener registered on the previous style is
                // the one removed, not one on the new style.
                case TableNode.StorageProps.StyleId:
                    oldStyleId = oldValue as String;
                    this.DirtyStyleInfo(oldStyleId);
                    break;
            }
        }


        /// <summary>
        /// Edits made inside the Settings object itself, not only replacing it, must also
        /// invalidate the resolved settings.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            PropertyChangeChainContextBase context = extraInfo as PropertyChangeChainContextBase;

            if (context != null)
            {
        	    RichTextObjectBase obj = context.Owner;

                if (this.Settings == obj)
                {
                    this.DirtyStyleInfo();       
                }
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }
        #endregion //NotifyPropertyChanged
        #endregion //Base class overrides

        #region Properties

        #region Data (internal)
        internal new TableNodeData Data
        {
            get { return (TableNodeData)this._data; }
        } 
        #endregion //Data

        #region Grid
        /// <summary>
        /// Gets or sets the <see cref="TableGrid"/> which defines the widths of the individual columns in this table.
        /// </summary>
        public TableGrid Grid
        {
            get
            {
                return this.Data._grid;
            }
            set
            {
                this.SetField(ref this.Data._grid, value, StorageProps.Grid);
            }
        }
        #endregion //Grid

        #region Rows
        /// <summary>
        /// Gets the collection of <see cref="TableRowNode">TableRowNodes</see> associated with this <see cref="TableNode"/>.
        /// </summary>
        /// <remarks>Use the Insert/Remove methods of the ChildNodes collection to add and remove rows to this
        /// collection.</remarks>
        public ReadOnlyNotifyCollection<TableRowNode> Rows
        {
            get
            {
                // A new read-only wrapper over ChildNodes on every call; it reflects later row
                // changes but allows no edits.
                return new ReadOnlyNotifyCollection<TableRowNode>(new CoreUtilities.ObservableTypedList<TableRowNode>(new System.Collections.ObjectModel.ReadOnlyCollection<NodeBase>(this.ChildNodes)));
            }
        }
        #endregion //Rows

        #region Settings

        /// <summary>
        /// Gets or sets the <see cref="TableSettings"/>.
        /// </summary>
        /// <value>The <see cref="TableSettings"/> which will be applied to this table.</value>
        public TableSettings Settings
        {
            get
            {
                return this.Data._settings;
            }
            set
            {
                this.SetField(ref this.Data._settings, value, StorageProps.Settings);
            }
        }
        #endregion //Settings

        #region SettingsResolved
        /// <summary>
        /// Gets the resolved settings for this table.
        /// </summary>
        /// <value>The resolved settings.</value>
        /// <remarks>Note that this value is resolved against styles.
        /// </remarks>
        internal TableSettings SettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();
                return this._settingsResolved;
            }
        }
        #endregion //SettingsResolved

        #region StyleId
        /// <summary>
        /// Gets or sets the style id of the style with which the table is associated.
        /// </summary>
        public string StyleId
        {
            get
            {
                return this.Data._styleId;
            }
            set
            {
                this.SetField(ref this.Data._styleId, value, StorageProps.StyleId);
            }
        } 
        #endregion //StyleId

        #endregion //Properties

        #region Methods

        #region Public Methods

        #region CreateNewRow
        /// <summary>
        /// Creates a new row.
        /// </summary>
        /// <param name="templateRowIndex">The index of the row from which to copy cell widths and storage settings.</param>
        /// <returns>The new row.
        /// </returns>
        /// <remarks>
        /// <para class="body">
        /// Use the Insert/Remove methods of the ChildNodes collection to add and remove rows to this table.
        /// </para>
        /// </remarks>
        public TableRowNode CreateNewRow(int templateRowIndex = -1)
        {
            // With a template the new row copies that row's cells and settings; without one it
            // gets empty cells, one per column.
            if (templateRowIndex >= 0)
            {
                var result = this.CreateNewRowsInternal(templateRowIndex, 1, null);
                
                if (result == null || result.Length == 0)
                    return null;

                return result[0];
            }
                
            // At least one cell so a row in an empty table is not created with no cells.
            int cellCount = Math.Max(1, this.GetColumnCount());
            TableRowNode row = new TableRowNode();
            TableCellNode[] cells = new TableCellNode[cellCount];
            
            for(int i=0; i<cellCount; i++)
                cells[i] = NodeUtils.CreateCellWithParagraph();

            row.ChildNodes.InsertRange(0, cells);
                
            return row;
        } 
        #endregion //CreateNewRow

        #region GetCell
        /// <summary>
        /// Gets the cell that occupies the cell position at the specified row and column index.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="columnIndex">Index of the column.</param>
        /// <returns>The cell that occupies the cell position at the specified row and column index.</returns>
        public TableCellNode GetCell(int rowIndex, int columnIndex)
        {
            TableRowNode row = this.GetRow(rowIndex);

            if (row == null)
                return null;

            // The true argument lets a column position inside a merged or spanning cell return
            // that cell.
            return row.GetCell(columnIndex, true);
        } 
        #endregion //GetCell

        #region GetCellsInColumn
        /// <summary>
        /// Gets the cells in the specified column.
        /// </summary>
        /// <param name="columnIndex">Index of the column (0-based).</param>
        /// <param name="includeMergedCells">If false then for a cell that is merged with a cell above in the table the method will 
        /// return the cell that contains the merged content.</param>
        public IEnumerable<TableCellNode> GetCellsInColumn(int columnIndex, bool includeMergedCells)
        {
            return this.GetCellsInColumns(columnIndex, 1, includeMergedCells);
        } 
        #endregion //GetCellsInColumn

        #region GetCellsInColumns
        /// <summary>
        /// Gets the cells in the column specified by the index and the specified number of columns.
        /// </summary>
        /// <param name="columnIndex">Index of the first column for which to get the cells (0-based).</param>
        /// <param name="columnCount">The number of columns for which to get cells.</param>
        /// <param name="includeMergedCells">If false then for a cell that is merged with a cell above in the table the method will 
        /// return the cell that contains the merged content.</param>
        public IEnumerable<TableCellNode> GetCellsInColumns(int columnIndex, int columnCount, bool includeMergedCells)
        {
            // Rows are walked lazily, so the result tracks the rows present when it is enumerated.
            return this.GetRows().SelectMany(r => r.GetCells(columnIndex, columnCount, includeMergedCells));
        } 
        #endregion //GetCellsInColumns

        #region GetCellsInRow
        /// <summary>
        /// Gets the cells in the row specified by the index.
        /// </summary>
        /// <param name="rowIndex">Index of the row for which to get the cells (0-based).</param>
        /// <param name="includeMergedCells">If true then for a cell that is merged with a cell above in the table the method will 
        /// return the cell that contains the merged content; otherwise such cells are skipped.</param>
        public IEnumerable<TableCellNode> GetCellsInRow(int rowIndex, bool includeMergedCells)
        {
            return this.GetCellsInRows(rowIndex, 1, includeMergedCells);
        } 
        #endregion //GetCellsInRow

        #region GetCellsInRows
        /// <summary>
        /// Gets the cells in the rows specified by the first index and the row count.
        /// </summary>
        /// <param name="rowIndex">Index of the first row for which to get the cells (0-based).</param>
        /// <param name="rowCount">The number of rows for which to get cells.</param>
        /// <param name="includeMergedCells">If true then for a cell in the first of the rows that is merged with a cell above in the table
        /// the method will return the cell that contains the merged content; otherwise such cells are skipped.</param>
        public IEnumerable<TableCellNode> GetCellsInRows(int rowIndex, int rowCount, bool includeMergedCells)
        {
            // Head cells are substituted only for merged cells in the first requested row; in
            // later rows the head lies in an earlier requested row and was already returned, so no
            // cell is yielded twice. For example, with rows 2 to 4 and a cell merged from row 1
            // into rows 2 and 3, the row 1 head cell is yielded once, at row 2.
            bool isFirstRow = true;

            foreach (var row in this.GetRows().Skip(rowIndex).Take(rowCount))
            {
                foreach(var cell in row.GetCells())
                {
                    if ( NodeUtils.IsMergedWithCellAbove(cell))
                    {
                        if (includeMergedCells && isFirstRow)
                        {
                            // we know there had to be one without this check but its better to check
                            // explicitly than to hope that a change to the implementation didn't break
                            // this assumption.
                            var headCell = this.GetHeadCell(cell);

                            if (headCell != null)
                                yield return headCell;
                        }

                        continue;
                    }

                    yield return cell;
                }

                isFirstRow = false;
            }
        }
        #endregion //GetCellsInRows
        
        #region GetColumnCount
        /// <summary>
        /// Gets the count of columns in the table.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> The count of columns in the table is the maximum count of celss in a row.</para>
        /// </remarks>
        /// <returns>The count of columns.</returns>
        public int GetColumnCount()
        {
            // The count is rebuilt on each call rather than trusted from an earlier call, so row
            // edits made since are always reflected.
            this.VerifyRowAndCellPositioningInfo();

            return this._cachedColumnCount;
        }
        #endregion //GetColumnCount

        #region GetRowCount
        /// <summary>
        /// Gets the number of rows in the table.
        /// </summary>
        /// <returns></returns>
        public int GetRowCount()
        {
            // Counts only TableRowNode children, enumerating all of them on each call.
            return this.GetRows().Count();
        }
        #endregion //GetRowCount

        #region GetRow
        /// <summary>
        /// Gets the row at the specified index.
        /// </summary>
        /// <param name="rowIndex">Index of the row for which to get the <see cref="TableRowNode"/> (0-based)</param>
        /// <returns>The <see cref="TableRowNode"/> at the specified index or null.</returns>
        public TableRowNode GetRow(int rowIndex)
        {
            // Returns null when rowIndex is past the last row; a negative index yields the first
            // row, because Skip treats it as zero.
            return this.GetRows().Skip(rowIndex).FirstOrDefault();
        } 
        #endregion //GetRow

        #endregion // Public Methods

        #region Internal Methods

        #region CreateNewRowsInternal

        /// <summary>
        /// Builds countOfRowsToCreate rows modeled on the row at templateRowIndex; the rows are
        /// returned but not inserted. The vertical merge state is taken from the row below the
        /// template, so a new row placed between the two continues any merge running through them.
        /// </summary>
        internal TableRowNode[] CreateNewRowsInternal(int templateRowIndex, int countOfRowsToCreate, Action<int, int, TableCellNode> cellInitializer)
        {
            NodeCollection rows = this.ChildNodes;
            TableRowNode templateRow = rows[templateRowIndex] as TableRowNode;
            // Null when the template is the last row, which leaves every new cell unmerged.
            TableRowNode nextRowToTemplate = templateRowIndex < rows.Count - 1 ? rows[templateRowIndex + 1] as TableRowNode : null;

            var cells = templateRow.Cells;
            int cellCount = cells.Count;

            var newRows = new TableRowNode[countOfRowsToCreate];

            for (int i = 0; i < countOfRowsToCreate; i++)
            {
                var newRow = new TableRowNode();
                newRows[i] = newRow;

                for (int j = 0; j < cellCount; j++)
                {
                    var templateCell = cells[j];
                    var newCell = NodeUtils.CreateCellWithParagraph();

                    // Copy cell settings
                    if (templateCell.Settings != null)
                        newCell.Settings = templateCell.Settings.Clone() as TableCellSettings;

                    // Copy Paragraph settings
                    ParagraphNode templateParagraph = templateCell.FirstChild as ParagraphNode;

                    if (templateParagraph != null)
                    {
                        ParagraphNode newParagraph = newCell.FirstChild as ParagraphNode;
                        newParagraph.StyleId = templateParagraph.StyleId;

                        if (templateParagraph.Settings != null)
                            newParagraph.Settings = templateParagraph.Settings.Clone() as ParagraphSettings;

                        if (templateParagraph.MarkSettings != null)
                            newParagraph.MarkSettings = templateParagraph.MarkSettings.Clone() as CharacterSettings;
                    }

                    // Copy cell verticalMerge setting:
                    // Principle is that non-merged cells should have this setting null. 
                    // Only merged cells should have merge/restart settings.
                    TableCellVerticalMerge? cellVerticalMerge = newCell.SettingsAllocated.VerticalMerge;

                    if (nextRowToTemplate == null)
                    {
                        cellVerticalMerge = null; // Non-merged
                    }
                    else
                    {
                        // The cell below is found by column position rather than by cell index,
                        // because spanning cells make the two differ between rows.
                        int position = templateRow.GetColumnPosition(templateCell);
                        var cellInNextRow = nextRowToTemplate.GetCell(position, true);
                        cellVerticalMerge = cellInNextRow == null ? null : cellInNextRow.SettingsAllocated.VerticalMerge;
                    }

                    // Settings was allocated by SettingsAllocated above, so it is not null here.
                    newCell.Settings.VerticalMerge = cellVerticalMerge;

                    // Invoke cell initializer if supplied
                    if (cellInitializer != null)
                        cellInitializer(i, j, newCell);

                    // Copy TableRowSettings
                    if (templateRow.Settings != null)
                        newRow.Settings = templateRow.Settings.Clone() as TableRowSettings;

                    // Copy TableSettingsExceptions
                    if (templateRow.TableSettingsExceptions != null)
                        newRow.TableSettingsExceptions = templateRow.TableSettingsExceptions.Clone() as TableRowSettingsExceptions;

                    // Cells are added in the template's order, so the new row has the same cell
                    // count as the template.
                    newRow.ChildNodes.Add(newCell);
                }
            }

            return newRows;
        } 
        #endregion //CreateNewRowsInternal

        #region DirtyStyleInfo

        /// <summary>
        /// Has effect only when resolved settings exist: it drops them, bumps the version, stops
        /// listening to the style and notifies listeners once. A second call before the next
        /// resolve does nothing.
        /// </summary>
        internal void DirtyStyleInfo(string styleIdToUnhook = null)
        {
            if (this._settingsResolved != null)
            {
                this._settingsResolved = null;
                ++this._settingsResolvedVersion;

                // stop listening to the style
                if (styleIdToUnhook == null)
                    styleIdToUnhook = this.StyleId;

                DocumentRootNode.RemoveStyleListenerHelper(styleIdToUnhook, this, true);

                this.NotifyListeners(this, "SettingsResolved", null);
            }
        }
        #endregion //DirtyStyleInfo

        #region EnsureSettingsResolved

        /// <summary>
        /// Registers a style listener each time it resolves; DirtyStyleInfo removes it, so
        /// resolving and dirtying stay paired.
        /// </summary>
        internal void EnsureSettingsResolved()
        {
            if (null == this._settingsResolved)
            {
                var styleId = this.StyleId;

                DocumentRootNode.AddStyleListenerHelper(styleId, this, true);

                TableSettings settings = this.Settings;
                TableStyle style = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(this, styleId, true);
                TableStyle resolvedStyle = style != null ? (TableStyle)style.GetResolvedIncludingDefaults(this) : null;
                TableAreaTableSettings gridSpanSettings = null;

                    
                if (resolvedStyle != null)
                {
                    gridSpanSettings = resolvedStyle.GetWholeTableAreaTableSettings();
                }

                RichTextObjectBase.PropertyResolver<TableSettings> resolver = Utilities.CreateResolver<TableSettings>();

                // The table's own Settings is merged before the style's whole-table settings, so
                // values set directly on the table take precedence.
                Utilities.MergeHelper(resolver, settings);
                Utilities.MergeHelper(resolver, gridSpanSettings);

                // Properties set in neither source are filled with defaults by the resolver.
                this._settingsResolved = resolver.ResolveRemainingProperties() as TableSettings;
            }
        }
        #endregion //EnsureSettingsResolved

        #region GetRows

        internal IEnumerable<TableRowNode> GetRows()
        {
            return this.ChildNodes.OfType<TableRowNode>();
        }
        #endregion //GetRows

        #region GetHeadCell

        /// <summary>
        /// Walks up row by row at the same column position until it finds a cell that is not merged
        /// with the one above. Returns null if the cell has no row, its position cannot be found,
        /// or the chain reaches the first row without a head.
        /// </summary>
        internal TableCellNode GetHeadCell(TableCellNode cell)
        {
            if ( !NodeUtils.IsMergedWithCellAbove(cell))
                return cell;

            int position = cell.Row != null ? cell.Row.GetColumnPosition(cell) : -1;

            if (position >= 0)
            {
                TableRowNode row = cell.Row;
                TableRowNode prevRow;
                TableCellNode prevRowCell;

                do
                {
                    prevRow = row.GetPreviousSibling() as TableRowNode;

                    if (null == prevRow)
                        return null;

                    // The false argument requires a cell starting at this position.
                    prevRowCell = prevRow.GetCell(position, false);
                    row = prevRow;
                }
                while (prevRowCell != null && NodeUtils.IsMergedWithCellAbove(prevRowCell));

                return prevRowCell;
            }

            return null;
        }
        #endregion //GetHeadCell

        #region GetUniqueSettings

        /// <summary>
        /// Returns settings the caller may modify without affecting other owners: a new instance
        /// when none is set, a clone when shared, otherwise the instance itself. The result is not
        /// assigned back to the table.
        /// </summary>
        internal TableSettings GetUniqueSettings()
        {
            TableSettings settings = this.Data._settings;

            if (settings == null)
            {
                return new TableSettings();
            }
            else if (settings.HasMultipleOwners)
            {
                return settings.Clone() as TableSettings;
            }

            // else
            return settings;
        }
        #endregion //GetUniqueSettings

        #region OnDefaultSettingsChanged

        internal void OnDefaultSettingsChanged()
        {
            this.DirtyStyleInfo();
        }
        #endregion //OnDefaultSettingsChanged

        #endregion // Internal Methods

        #region Private Methods

        #region VerifyRowAndCellPositioningInfo

        private void VerifyRowAndCellPositioningInfo()
        {
            // Each row refreshes its own position info first, so the counts read are current; an
            // empty table gives 0.
            int maxCellCount = this.GetRows().Select(
                (ii) =>
                {
                    ii.VerifyCellPositioningInfo();
                    return ii._cachedCellPositionCount;
                }).DefaultIfEmpty(0).Max();

            this._cachedColumnCount = maxCellCount;
        }
        #endregion //VerifyRowAndCellPositioningInfo

        #endregion //Private Methods

        #endregion //Methods

        #region Storage

        internal static class StorageProps
        {
            /// <summary>
            /// Property indexes start after those defined by the base class; renumbering changes
            /// the identifiers used by the storage map.
            /// </summary>
            private const int FIRST_PROP = 3;
            internal const int Settings = FIRST_PROP + 0;
            internal const int Grid = FIRST_PROP + 1;
            internal const int StyleId = FIRST_PROP + 2;

            /// <summary>
            /// Used for components external to the base node class to identify its properties.
            /// </summary>
            internal class Info : NodeBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info(typeof(TableNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                    // Tells the base storage info which property holds the style id and what style
                    // type it refers to.
                    this._styleIdProp = StyleId;
                    this._styleType = typeof(TableStyle);
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new TableNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TableNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.FillMap(
                        new StoragePropsInfo.PropInfo[]
						{
                            this.CreateProp<TableSettings, TableNode>(Settings, "Settings",
                                                    (i) => i.Settings, 
                                                    (i,v) => i.SetField(ref i.Data._settings, v),
                                                    null, StoragePropsInfo.CopyMethod.CopyValue, null),

                            this.CreateProp<TableGrid, TableNode>(Grid, "Grid",
                                                    (i) => i.Grid, 
                                                    (i, v) => i.SetField(ref i.Data._grid, v),
                                                    null, StoragePropsInfo.CopyMethod.CopyValue, null),

                            this.CreateProp<string, TableNode>(StyleId, "StyleId",
                                                    (i) => i.StyleId, 
                                                    (i, v) => i.SetField(ref i.Data._styleId, v),
                                                    null, StoragePropsInfo.CopyMethod.CopyValue, null),
                        }, map);
                }
            }
        }

        #endregion //Storage
    }
    #endregion //TableNode

    #region TableNodeData

    internal class TableNodeData : BlockNodeData
    {
        internal TableSettings _settings;
        internal TableGrid _grid;

        internal string _styleId;

        internal override NodeBase CreateNode()
        {
            return new TableNode(this);
        }
    }
    #endregion //TableNodeData
}
