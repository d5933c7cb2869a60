namespace Infragistics.Documents.RichText
{
    using System;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// A node used to define a table cell.
    /// </summary>
    public class TableCellNode : BlockNode
    {
        #region Static Members

        /// <summary>
        /// Order in which area settings are merged into the cell. The corner cells come first, then
        /// first/last row and column, then the bandings, and the whole table last. The resolver is
        /// suspended while merging, so entries earlier in this list take priority over later ones.
        /// </summary>
        private static readonly TableArea[] g_resolveAreas = { TableArea.BottomRightCell, TableArea.BottomLeftCell, TableArea.TopRightCell, TableArea.TopLeftCell, TableArea.LastRow, TableArea.FirstRow, TableArea.LastColumn, TableArea.FirstColumn, TableArea.EvenColumnBanding, TableArea.OddColumnBanding, TableArea.EvenRowBanding, TableArea.OddRowBanding, TableArea.WholeTable };

        /// <summary>
        /// Only the four edges and the two diagonals are resolved from table areas. The inside
        /// horizontal and inside vertical sides are left out because area-level cell borders never
        /// supply them.
        /// </summary>
        private static readonly Infragistics.Documents.RichText.Serialization.BorderSide[] g_borderSides = { Infragistics.Documents.RichText.Serialization.BorderSide.Start, Infragistics.Documents.RichText.Serialization.BorderSide.Top, Infragistics.Documents.RichText.Serialization.BorderSide.End, Infragistics.Documents.RichText.Serialization.BorderSide.Bottom, Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight, Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft };

        #endregion //Static Members

        #region Member Fields

        private TableCellSettings _settingsResolved;
        private ParagraphSettings _paragraphSettingsResolved;
        private CharacterSettings _runSettingsResolved;
        /// <summary>
        /// Cached column index of this cell within its row. A value of -1 means it has not been
        /// computed yet.
        /// </summary>
        internal int _cachedColumnPos = -1;
        /// <summary>
        /// Holds the table's _settingsResolvedVersion as it was when this cell last resolved. A
        /// mismatch with the table's current version forces the cell to resolve again, even if
        /// _settingsResolved is still set.
        /// </summary>
        private int _verifiedSettingsResolvedVersion;

        #endregion //Member Fields

        #region Constructor

        /// <summary>
        /// Creates a TableCellNode.
        /// </summary>
        public TableCellNode()
        {
        }

        internal TableCellNode(TableCellNodeData data)
            : base(data)
        {
        }
        #endregion //Constructor	

        #region Base Class Overrides

            #region PropsInfo

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

            #endregion // PropsInfo	

            #region Type

        /// <summary>
        /// Gets a value identifying the 'kind' of node.
        /// </summary>
        /// <value>The document node type.</value>
        /// <remarks>
        /// <p class="body">
        /// This property returns <see cref="RichTextNodeType.TableCell"/>.
        /// </p>
        /// </remarks>
        public override RichTextNodeType Type
        {
            get { return RichTextNodeType.TableCell; }
        }

            #endregion // Type	

            #region Visitor Members

        /// <summary>
        /// Accepts a <see cref="NodeVisitor"/> instance.
        /// </summary>
        public override void Accept(NodeVisitor visitor)
        {
            visitor.VisitCellNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor{TReturn}"/> instance.
        /// </summary>
        public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
        {
            return visitor.VisitCellNode(this);
        }

        /// <summary>
        /// Accepts a <see cref="NodeVisitor{TArg, TReturn}"/> instance.
        /// </summary>
        public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
        {
            return visitor.VisitCellNode(this, argument);
        }

            #endregion //Visitor Members

            #region IsValidChildNode

        internal override bool IsValidChildNode(NodeBase node)
        {
            return SchemaValidator.CanBeChildOfCell(node);
        }

            #endregion //IsValidChildNode

            #region OnPropertyChanged

        internal override void OnPropertyChanged<T>(int propertyIndex, T oldValue)
        {
            base.OnPropertyChanged<T>(propertyIndex, oldValue);

            switch (propertyIndex)
            {
                case StorageProps.Settings:
                    // Changing the Settings object changes every resolved value, so the cached
                    // resolution is discarded.
                    this.DirtyStyleInfo();
                    break;
            }
        }

            #endregion OnPropertyChanged

            #region OnSubObjectPropertyChanged

        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            var context = extraInfo as PropertyChangeChainContextBase;

            // Only changes raised by this cell's own Settings instance affect its resolution.
            // Changes from other sub-objects pass through to the base class without dirtying
            // anything.
            if (context != null && this.Settings == context.Owner)
            {
                this.DirtyStyleInfo();
            }

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

            #endregion // OnSubObjectPropertyChanged

        #endregion //Base Class Overrides

        #region Properties

            #region Public Properties

                #region Row

        /// <summary>
        /// Gets the TableRowNode that contains this TableCellNode in its ChildNodes collection or null if this cell has not been added to a row.
        /// </summary>
        public TableRowNode Row { get { return this.Parent as TableRowNode; } }

                #endregion //Row

                #region Settings

        /// <summary>
        /// Gets or sets the formatting settings for the cell.
        /// </summary>
        /// <value><see cref="TableCellSettings"/> used to apply formatting on this cell.</value>
        public TableCellSettings Settings
        {
            get { return this.Data._settings; }
            set { this.SetField(ref this.Data._settings, value, StorageProps.Settings); }
        }

        /// <summary>
        /// Gets the settings which are currently in effect for this cell.
        /// </summary>
        public TableCellSettings SettingsResolved
        {
            get
            {
                this.EnsureSettingsResolved();
                return _settingsResolved;
            }
        }

                #endregion //Settings

            #endregion //Public Properties

            #region Internal Properties		

        internal new TableCellNodeData Data { get { return (TableCellNodeData)this._data; } }

        internal ParagraphSettings ParagraphSettingsResolved { get { this.EnsureSettingsResolved();  return _paragraphSettingsResolved; } }

        internal CharacterSettings RunSettingsResolved { get { this.EnsureSettingsResolved(); return _runSettingsResolved; } }

        /// <summary>
        /// Creates an empty TableCellSettings on first access and stores it through the Settings
        /// setter. That setter raises the property change and dirties the resolved style.
        /// </summary>
        internal TableCellSettings SettingsAllocated
        {
            get { return this.Settings ?? (this.Settings = new TableCellSettings()); }
        }

        internal TableNode Table
        {
            get
            {
                TableRowNode row = this.Row;
                return null == row ? null : row.Table;
            }
        }

        #endregion //Internal Properties

        #endregion //Properties

        #region Methods

            #region Public Methods

                #region ClearContent

        /// <summary>
        /// Removes any nested inner object in the cell.
        /// </summary>
        public void ClearContent()
        {
            NodeUtils.ClearCellContent(this);
        }

                #endregion //ClearContent

                #region GetText

        /// <summary>
        /// Retrieves the plain-text contents of the cell.
        /// </summary>
        /// <param name="formatOptions">Optional settings that determines how the text of the content is retrieved. If this argument is null, then appropriate formatting will be applied to the text. See Also <see cref="PlainTextFormatOptions"/>.</param>
        public string GetText(PlainTextFormatOptions formatOptions = null)
        {
            return NodeUtils.GetBlockOwnerText(this, formatOptions);
        }

                #endregion //GetText

                #region SetText

        /// <summary>
        /// Sets the text of the cell to a run within a paragraph. IF the text contains a 'Return' character; it is converted as a paragraph break.
        /// </summary>
        /// <param name="text">The text to set in the cell.</param>
        /// <remarks>
        /// <p class="note"><b>Note:</b> In the event the cell already contains content, it will be cleared prior to setting the content.</p>
        /// </remarks>
        public void SetText(string text)
        {
            // The existing content is cleared first so the cell ends up with exactly one paragraph
            // holding the text. A paragraph that survives the clear is reused instead of adding a
            // second one.
            this.ClearContent();

            ParagraphNode lastParagraph = NodeUtils.GetLastParagraph(this);
            bool isNewParagraph = false;

            if (null == lastParagraph)
            {
                isNewParagraph = true;
                lastParagraph = new ParagraphNode();
            }

            lastParagraph.SetText(text);

            // The new paragraph is added only after its text is set, so the child collection
            // receives a paragraph that is already filled.
            if (isNewParagraph)
                this.ChildNodes.Add(lastParagraph);
        }

                #endregion //SetText

            #endregion //Public Methods

            #region Internal Methods

                #region DirtyStyleInfo

        internal void DirtyStyleInfo()
        {
            // When nothing has been resolved yet, there is nothing to invalidate and no listener
            // needs to hear about it.
            if (null != _settingsResolved)
            {
                _settingsResolved = null;

                TableNode table = this.Table;

                // Only notify if the table or the row isn't dirty. Otherwise dirtying the row/table 
                // will cause a notify since this cell will exist in the list of cells dirtied which 
                // means that the notify occurres twice.
                if (null == table || table._settingsResolvedVersion == _verifiedSettingsResolvedVersion)
                    this.NotifyListeners(this, ObjectListenerCommand.SettingsResolved);
            }
        }

                #endregion //DirtyStyleInfo

                #region GetUniqueSettings

        /// <summary>
        /// Returns settings this cell can change without affecting other owners. A shared instance
        /// is cloned, and when no settings exist a new instance is returned without being stored on
        /// the cell.
        /// </summary>
        internal TableCellSettings GetUniqueSettings()
        {
            TableCellSettings settings = this.Data._settings;

            if ( null == settings )
                return new TableCellSettings();

            if (settings.HasMultipleOwners)
                return settings.Clone() as TableCellSettings;

            return settings;
        }

                #endregion //GetUniqueSettings

                #region IsTableArea

        /// <summary>
        /// Tells whether this cell falls in the given table area. The odd bandings are defined as
        /// the negation of the even bandings. For example, with rowsInBand 2, rows 0–1 are even and
        /// rows 2–3 are odd.
        /// </summary>
        private bool IsTableArea(TableRowNode row, TableArea area, int rowsInBand = 1, int columnsInBand = 1)
        {
            if (null == row)
                return false;

            switch (area)
            {
                case TableArea.TopLeftCell: return this.IsTableCellArea(row, TableCellArea.LeftMostColumn) && row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.TopRightCell: return this.IsTableCellArea(row, TableCellArea.RightMostColumn) && row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.BottomLeftCell: return this.IsTableCellArea(row, TableCellArea.LeftMostColumn) && row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.BottomRightCell: return this.IsTableCellArea(row, TableCellArea.RightMostColumn) && row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.EvenColumnBanding: return this.IsTableCellArea(row, TableCellArea.EvenColumn, columnsInBand);
                case TableArea.OddColumnBanding: return !this.IsTableCellArea(row, TableCellArea.EvenColumn, columnsInBand);
                case TableArea.EvenRowBanding: return row.IsTableRowArea(TableRowArea.EvenRow, rowsInBand);
                case TableArea.FirstColumn: return this.IsTableCellArea(row, TableCellArea.FirstColumn);
                case TableArea.FirstRow: return row.IsTableRowArea(TableRowArea.FirstRow);
                case TableArea.LastColumn: return this.IsTableCellArea(row, TableCellArea.LastColumn);
                case TableArea.LastRow: return row.IsTableRowArea(TableRowArea.LastRow);
                case TableArea.OddRowBanding: return !row.IsTableRowArea(TableRowArea.EvenRow, rowsInBand);
                case TableArea.WholeTable: return true;
                default: return false;
            }
        }
        private bool IsTableCellArea(TableRowNode row, TableCellArea area, int columnsInBand = 1)
        {
            if (null != row)
            {
                switch (area)
                {
                    // Integer division groups columns into bands. With columnsInBand 2, positions
                    // 0,1 are band 0 (even), 2,3 are band 1 (odd), and 4,5 are band 2 (even).
                    case TableCellArea.EvenColumn: return ((row.GetColumnPosition(this) / columnsInBand) % 2) == 0;
                    case TableCellArea.FirstColumn: return 0 == row.GetColumnPosition(this);
                    // A column position is zero-based, so the last column is the one where
                    // position + 1 equals the column count.
                    case TableCellArea.LastColumn: return row.Table.GetColumnCount() == (1 + row.GetColumnPosition(this));
                    case TableCellArea.LeftMostColumn: return IsTableCellArea(row, TableCellArea.FirstColumn);
                    case TableCellArea.RightMostColumn: return IsTableCellArea(row, TableCellArea.LastColumn);
                }
            }

            return false;
        }

        internal bool IsTableRowArea(TableRowArea area)
        {
            TableRowNode row = this.Row;
            return null != row && row.IsTableRowArea(area);
        }

                #endregion //IsTableArea

                #region OnDefaultSettingsChanged

        internal void OnDefaultSettingsChanged()
        {
            this.DirtyStyleInfo();
        }

                #endregion //OnDefaultSettingsChanged

            #endregion //Internal Methods

            #region Private Methods

                #region EnsureSettingsResolved

        /// <summary>
        /// Resolves this cell's settings once per table version. A cell that is not in a table
        /// keeps its previous results. The row is resolved first because its resolved row and table
        /// settings are read below.
        /// </summary>
        private void EnsureSettingsResolved()
        {
            TableRowNode row = this.Row;
            TableNode table = null == row ? null : row.Table;

            if (null != table &&
            (null == _settingsResolved || _verifiedSettingsResolvedVersion != table._settingsResolvedVersion))
            {
                row.EnsureSettingsResolved();
                _verifiedSettingsResolvedVersion = table._settingsResolvedVersion;
                TableCellSettings cell = this.Settings;
                TableStyle tableStyle = RichTextStyleCollection.GetStyleResolvedHelper<TableStyle>(table, table.StyleId, true);
                AreaSpecificSettings areaSpecificSettings = null != tableStyle ? tableStyle.AreaSpecificSettings : null;

                RichTextObjectBase.PropertyResolverBase cellResolver = Utilities.CreateResolver<TableCellSettings>();
                RichTextObjectBase.PropertyResolverBase paraResolver = null;
                RichTextObjectBase.PropertyResolverBase runResolver = null;

                // The cell's own settings are merged first. Because earlier merges take priority,
                // explicit cell values win over any table-style area.
                Utilities.MergeHelper(cellResolver, cell);

                TableCellSettings combinedCellSettings = (TableCellSettings)cellResolver.Target;

                if (null != areaSpecificSettings)
                {
                    TableAreaSettingsUsageFlags areaUsageFlags = NodeUtils.ResolveTableAreaSettingsUsageFlags(row);
                    int rowsInBand = 1;
                    int columnsInBand = 1;

                    if (null != tableStyle)
                    {
                        // A missing or non-positive band size defaults to 1, meaning each row or
                        // column forms its own band. A band size of zero would cause a division by
                        // zero in the column banding test.
                        rowsInBand = Math.Max(1, tableStyle.RowsInBand ?? 1);
                        columnsInBand = Math.Max(1, tableStyle.ColumnsInBand ?? 1);
                    }

                    // Suspending resolution lets each area be merged in g_resolveAreas order
                    // without settling values until ResumeResolve is called.
                    cellResolver.SuspendResolve(0);

                    // Iterate the set of areas is the resolution order. The settings from the list are applying in reverse so 
                    // that the FIRST one's settings are given priority.
                    foreach (TableArea area in g_resolveAreas)
                    {
                        TableAreaSettings ps = areaSpecificSettings.GetAreaSettings(area);

                        if (
                            null != ps &&
                            Utilities.IsTableAreaUsed(area, areaUsageFlags) &&
                            this.IsTableArea(row, area, rowsInBand, columnsInBand))
                        {
                            Utilities.MergeHelper(cellResolver, ps.CellSettings);
                            Utilities.MergeHelperLazy(ref paraResolver, ps.ParagraphSettings);
                            Utilities.MergeHelperLazy(ref runResolver, ps.CharacterSettings);
                        }
                    }

                    cellResolver.ResumeResolve(0);

                    // Border properties for the table are only taken from the areas and the TableProperties
                    // settings. No mixing with the cell borders.
                    {
                        BorderResolutionContext context = null;
                        TableCellBorderSettings borders = combinedCellSettings.Borders;

                        foreach (Infragistics.Documents.RichText.Serialization.BorderSide borderSide in g_borderSides)
                        {
                            // If we have the border from the actual cell we want to use that.
                            if (null == borders || null == borders.GetBorder(borderSide))
                            {
                                if (null == context)
                                    context = new BorderResolutionContext(cell, row, areaUsageFlags, rowsInBand, columnsInBand, areaSpecificSettings);

                                var border = this.ResolveTableAreaCellSettingsBorder(borderSide, context);

                                if (null != border)
                                {
                                    if (null == borders)
                                        borders = combinedCellSettings.BordersAllocated;

                                    borders.SetBorder(borderSide, border);
                                }
                            }
                        }
                    }
                }

                TableCellSettings resolvedCellSettings = cellResolver.Target as TableCellSettings;

                // Table-level borders only fill sides that are still null after the area pass.
                // Each side takes either the outer edge or the inside line.
                TableBorderSettings tbs = row.TableSettingsResolved.Borders;

                if (null != tbs)
                {
                    var cellSpacingValue = row.SettingsResolved.CellSpacing;
                    // When cell spacing is set, cells are drawn apart from each other, so every
                    // cell uses the inside lines rather than the table's outer edges.
                    bool hasCellSpacing = null != cellSpacingValue && cellSpacingValue.Value.LogicalPixels > 0;

                    var cbs = combinedCellSettings.BordersAllocated;

                    if (null == cbs.Top)
                    {
                        if (hasCellSpacing || false == this.IsTableArea(row, TableArea.FirstRow))
                            cbs.Top = tbs.InsideHorizontal;
                        else
                            cbs.Top = tbs.Top;
                    }

                    if (null == cbs.Bottom)
                    {
                        if (hasCellSpacing || false == this.IsTableArea(row, TableArea.LastRow))
                            cbs.Bottom = tbs.InsideHorizontal;
                        else
                            cbs.Bottom = tbs.Bottom;
                    }

                    if (null == cbs.Start)
                    {
                        if (hasCellSpacing || false == row.IsFirstCellInRow(this))
                            cbs.Start = tbs.InsideVertical;
                        else
                            cbs.Start = tbs.Start;
                    }

                    if (null == cbs.End)
                    {
                        if (hasCellSpacing || false == row.IsLastCellInRow(this))
                            cbs.End = tbs.InsideVertical;
                        else
                            cbs.End = tbs.End;
                    }
                }

                // Margins the cell did not set fall back to the table's resolved cell margins.
                resolvedCellSettings.Margins = Utilities.MergeTwoLazy(resolvedCellSettings.Margins, row.TableSettingsResolved.CellMargins);

                // All three results are cached together. The paragraph and run results are null
                // when no applicable area supplied paragraph or character settings.
                _settingsResolved = cellResolver.ResolveRemainingProperties() as TableCellSettings;
                _paragraphSettingsResolved = null != paraResolver ? paraResolver.Target as ParagraphSettings : null;
                _runSettingsResolved = null != runResolver ? runResolver.Target as CharacterSettings : null;
            }
        }

                #endregion //EnsureSettingsResolved

                #region Border Resolution

        /// <summary>
        /// Holds the inputs border resolution needs, so they are passed as one object through the
        /// per-area lookups.
        /// </summary>
        class BorderResolutionContext
        {
            public readonly TableCellSettings CellSettings;
            public readonly TableRowNode Row;
            public readonly TableAreaSettingsUsageFlags AreaUsageFlags;
            public readonly int RowsInBand;
            public readonly int ColumnsInBand;
            public readonly AreaSpecificSettings AreaSpecificSettings;

            public BorderResolutionContext(TableCellSettings cellSettings, TableRowNode row, TableAreaSettingsUsageFlags areaUsageFlags, int rowsInBand, int columnsInBand, AreaSpecificSettings areaSpecificSettings)
            {
                this.CellSettings = cellSettings;
                this.Row = row;
                this.AreaUsageFlags = areaUsageFlags;
                this.RowsInBand = rowsInBand;
                this.ColumnsInBand = columnsInBand;
                this.AreaSpecificSettings = areaSpecificSettings;
            }
        }

        /// <summary>
        /// Gets the TableAreaSettings applicable for the specified TableArea or null if the specified TableArea is not one of the applicable areas.
        /// </summary>
        private TableAreaSettings GetAreaSettingsIfApplicable(TableArea area, BorderResolutionContext context)
        {
            if (false == Utilities.IsTableAreaUsed(area, context.AreaUsageFlags))
                return null;

            if (false == this.IsTableArea(context.Row, area, context.RowsInBand, context.ColumnsInBand))
                return null;

            return context.AreaSpecificSettings.GetAreaSettings(area);
        }

        /// <summary>
        /// Corner areas supply their own border for each of the six cell sides.
        /// </summary>
        private RichTextBorder ResolveCellAreaBorder(TableArea cellArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings areaSettings = this.GetAreaSettingsIfApplicable(cellArea, context);

            if (null == areaSettings)
                return null;

            switch (borderSide)
            {
                // Specific cell area border settings for the 6 border sides.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return areaSettings.GetCellBorder(borderSide);

                // No Inside H/V settings for cell areas. Those are on the LINEs. Cell border settings aren't 
                // allowed for inside H/V since those are for when adjacent cells in a row/column would 
                // conflict during resolution. These are within the same cell, not adjacent.
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;

                default:
                    Debug.Assert(false, "Invalid border side!");
                    return null;
            }
        }

        /// <summary>
        /// Column areas supply Start, End and diagonal borders directly. Top and Bottom come from
        /// the column's outer edge only on the first or last row; on any other row they come from
        /// its inside horizontal line.
        /// </summary>
        private RichTextBorder ResolveColumnAreaBorder(TableArea columnArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings areaSettings = this.GetAreaSettingsIfApplicable(columnArea, context);

            if (null == areaSettings)
                return null;

            switch (borderSide)
            {
                // Only Start/End and outer diagonal borders are taken from columns. Any borders 
                // from a FIRST_ROW/LAST_ROW are ignored for the columns since a single cell 
                // with column=A,row=First won't be both first row and first column. Also any 
                // LINE_START/LINE_END should be considered LINE_INSIDE_VERTICAL.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return areaSettings.GetCellBorder(borderSide);

                // Map LINE_TOP to LINE_INSIDE_HORIZONTAL if the first row in the table 
                // is not for the specified row.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                    if (context.Row.IsTableRowArea(TableRowArea.FirstRow))
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Top);
                    else
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal);

                // Map LINE_BOTTOM to LINE_INSIDE_HORIZONTAL if the last row in the table 
                // is not for the specified row.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                    if (context.Row.IsTableRowArea(TableRowArea.LastRow))
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Bottom);
                    else
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal);

                // No Inside H/V settings for column areas. Those are on the LINEs.
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;

                default:
                    Debug.Assert(false, "Invalid border side!");
                    return null;
            }
        }

        /// <summary>
        /// Row areas supply Top, Bottom and diagonal borders directly. Start and End come from the
        /// row's outer edge only in the first or last column; in any other column they come from
        /// its inside vertical line.
        /// </summary>
        private RichTextBorder ResolveRowAreaBorder(TableArea rowArea, Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            TableAreaSettings areaSettings = this.GetAreaSettingsIfApplicable(rowArea, context);

            if (null == areaSettings)
                return null;

            switch (borderSide)
            {
                // Only Top/Bottom and the outer diagonal borders  are taken from the rows. Any borders 
                // from a FIRST_COLUMN/LAST_COLUMN are ignored for the rows since a single cell 
                // with row=A,column=First won't be both first row and first column. Also any 
                // LINE_TOP/LINE_BOTTOM should be considered LINE_INSIDE_HORIZONTAL.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Top:
                case Infragistics.Documents.RichText.Serialization.BorderSide.Bottom:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomRightToTopLeft:
                case Infragistics.Documents.RichText.Serialization.BorderSide.BottomLeftToTopRight:
                    return areaSettings.GetCellBorder(borderSide);

                // Map LINE_START to LINE_INSIDE_VERTICAL if the first column in the table 
                // is not for the specified cell.
                case Infragistics.Documents.RichText.Serialization.BorderSide.Start:
                    if (this.IsTableCellArea(context.Row, TableCellArea.FirstColumn))
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.Start);
                    else
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical);

                // Map LINE_END to LINE_INSIDE_VERTICAL if the last column in the table 
                // is not for the specified cell.
                case Infragistics.Documents.RichText.Serialization.BorderSide.End:
                    if (this.IsTableCellArea(context.Row, TableCellArea.LastColumn))
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.End);
                    else
                        return areaSettings.GetCellBorder(Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical);

                // No Inside H/V settings for row areas. Those are on the LINEs.
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideHorizontal:
                case Infragistics.Documents.RichText.Serialization.BorderSide.InsideVertical:
                    return null;

                default:
                    Debug.Assert(false, "Invalid border side!");
                    return null;
            }
        }

        /// <summary>
        /// Returns the first non-null border found, searching corner areas first, then first/last
        /// rows, first/last columns, column bands and row bands. It returns null when the cell asks
        /// to ignore area settings for this side.
        /// </summary>
        private RichTextBorder ResolveTableAreaCellSettingsBorder(Infragistics.Documents.RichText.Serialization.BorderSide borderSide, BorderResolutionContext context)
        {
            if (null != context.CellSettings && context.CellSettings.ShouldIgnoreTableAreaCellSettings(borderSide))
                return null;

            // Based on the area hierarchy we'll check for a border for the specified side from the 
            // TableAreaSettings of each applicable area until we find one. Both the area and the side 
            // there must be used.
            return
                (this.ResolveCellAreaBorder(TableArea.TopLeftCell, borderSide, context)) ??
                (this.ResolveCellAreaBorder(TableArea.TopRightCell, borderSide, context)) ??
                (this.ResolveCellAreaBorder(TableArea.BottomLeftCell, borderSide, context)) ??
                (this.ResolveCellAreaBorder(TableArea.BottomRightCell, borderSide, context)) ??
                (this.ResolveRowAreaBorder(TableArea.FirstRow, borderSide, context)) ??
                (this.ResolveRowAreaBorder(TableArea.LastRow, borderSide, context)) ??
                (this.ResolveColumnAreaBorder(TableArea.FirstColumn, borderSide, context)) ??
                (this.ResolveColumnAreaBorder(TableArea.LastColumn, borderSide, context)) ??
                (this.ResolveColumnAreaBorder(TableArea.EvenColumnBanding, borderSide, context)) ??
                (this.ResolveColumnAreaBorder(TableArea.OddColumnBanding, borderSide, context)) ??
                (this.ResolveRowAreaBorder(TableArea.EvenRowBanding, borderSide, context)) ??
                (this.ResolveRowAreaBorder(TableArea.OddRowBanding, borderSide, context));
        }

                #endregion //Border Resolution

            #endregion //Private Methods

        #endregion //Methods

        #region StorageProps class

        internal static class StorageProps
        {
            /// <summary>
            /// Property indices below 3 are used by the base storage; this type's own indices start
            /// after them.
            /// </summary>
            const int FIRST_PROP = 3;

            #region Property Indices

            internal const int Settings = FIRST_PROP + 0;

            #endregion //Property Indices

            #region Info class

            internal class Info : NodeBase.StorageProps.Info
            {
                internal static readonly TableCellNode.StorageProps.Info Instance = new Info(typeof(TableCellNode));

                internal Info(Type nodeType)
                    : base(nodeType)
                {
                }

                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellNode();
                }

                internal override NodeData CreateNodeData()
                {
                    return new TableCellNodeData();
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The setter lambda calls SetField without a property index, so restoring the
                    // stored property does not go through the Settings setter's change
                    // notification.
                    StoragePropsInfo.FillMap(
                    new StoragePropsInfo.PropInfo[] 
                    {
                        this.CreateProp<TableCellSettings,TableCellNode>(StorageProps.Settings, "Settings", 
                            i => i.Settings,
                            (i, v) => i.SetField(ref i.Data._settings, v)),
                    }, map);
                }
            }

            #endregion //Info class
        }

        #endregion // StorageProps class
    }

    /// <summary>
    /// Storage for TableCellNode's fields. CreateNode wraps this storage in a new node that shares
    /// it.
    /// </summary>
    internal class TableCellNodeData : BlockNodeData
    {
        internal TableCellSettings _settings;
        internal override NodeBase CreateNode() { return new TableCellNode(this); }
    }
}
