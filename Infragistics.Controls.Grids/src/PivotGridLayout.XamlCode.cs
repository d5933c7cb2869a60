/*
 * Builds and keeps the row and column layout of a pivot grid from an OLAP query result. Setting
 * Result passes the axis tuples to two axis providers, and those providers answer which header
 * cells are visible and which data row or column a member maps to. InitializeLayout must run after
 * a new result: it creates the view once, clears the cached header cells, scroll maps and
 * counters, and then builds the header rows and columns, re-applies hidden tuples and re-applies
 * sorting. Grid property changes rebuild the providers when a layout option changes, and changes
 * to the measures collection rebuild the table of KPI cell templates keyed by measure unique name.
 */
using System.Collections.ObjectModel;
using Infragistics.Olap.Data;
using System.IO;
using System.Windows.Markup;
using System.Windows;
using Infragistics.Olap.Data.Base;
using System.ComponentModel;
using System.Windows.Controls;
using System.Collections.Specialized;
using System;
using System.Collections.Generic;
using Infragistics.Olap;
using System.Windows.Data;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Owned by one XamPivotGrid, passed to the constructor, whose PropertyChanged event it
    /// subscribes to for its whole lifetime.
    /// </summary>
    public class PivotGridLayout
    {
        /// <summary>
        /// The row provider is chosen by CreateRowAxisProvider and replaced whenever a layout
        /// option changes, so code must not keep a reference to an old instance.
        /// </summary>
        private AxisProvider _dataRowProvider;
        private AxisProvider _dataColumnProvider;
        private Collection<PivotHeaderCell> _rowHeaderCells;
        private Collection<PivotHeaderCell> _columnHeaderCells;
        private IResult _result;
        /// <summary>
        /// Keyed by the unique name of a measure or KPI property; rebuilt from empty on every
        /// change to the measures collection.
        /// </summary>
        internal Dictionary<string, KpiCellTemplate> _matchingKpiTemplates;

        /// <summary>
        /// Filled and cleared in place by GetVisibleRowsHeaderCells, so callers that hold this
        /// collection see each new window.
        /// </summary>
        public System.Collections.ObjectModel.Collection<PivotHeaderCell> VisibleRowsHeaderCells { get; private set; }
        public System.Collections.ObjectModel.Collection<PivotHeaderCell> VisibleColumnsHeaderCells { get; private set; }

        /// <summary>
        /// Gets a bool value that indicates whether measures are selected
        /// </summary>
        public bool IsMeasureSelected
        {
            // True only when a data source is set and it holds at least one measure;
            // IsMeasureSelectedInternal is a separate flag and is not consulted here.
            get
            {
                //Document shows measures
                if (((Grid.DataSource != null)

                    && (Grid.DataSource.Measures.Count > 0)))
                    return true;

                return false;
            }
        }

        internal bool IsMeasureSelectedInternal { get; set; }

        /// <summary>
        /// Gets a bool value that indicates whether dimensions are selected
        /// </summary>
        public bool IsRowDimensionSelected
        {
            // True only when a data source is set and has at least one row dimension.
            get
            {
                //Row headers are present
                if (Grid.DataSource != null && Grid.DataSource.Rows.Count > 0)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Gets a bool value that indicates whether dimensions are selected
        /// </summary>
        public bool IsColumnDimensionSelected
        {
            // True only when a data source is set and has at least one column dimension.
            get
            {
                //Column headers are present
                if (Grid.DataSource != null && Grid.DataSource.Columns.Count > 0)
                    return true;

                return false;
            }
        }

        internal bool IsBlockRowsMeasure { get; set; }
      
        public PivotCell EmptyPivotCell
        {
            get
            {
                // Reads through View, so it needs OnCreateView to have run first.
                return this.View.DataRowsPanel.EmptyPivotCell;
            }
        }

        internal ObservableCollection<PivotDataColumn> HiddenColumns
        {
            get { return _hiddenColumns; }
        }

        internal ObservableCollection<PivotDataRow> HiddenRows
        {
            get { return _hiddenRows; }
        }

        /// <summary>
        /// Built lazily from the row provider on first read and kept until InitializeLayout sets it
        /// back to null, so a new result is only seen after re-initialization.
        /// </summary>
        public Collection<PivotHeaderCell> RowHeaderCells
        {
            get
            {
                if (_rowHeaderCells == null)
                {
                    _rowHeaderCells = new Collection<PivotHeaderCell>();
                    _dataRowProvider.GetVisibleAxisHeaderCells(_rowHeaderCells);
                }

                return _rowHeaderCells;
            }
        }

        /// <summary>
        /// Same lazy pattern as RowHeaderCells, using the column provider.
        /// </summary>
        public Collection<PivotHeaderCell> ColumnHeaderCells
        {
            get
            {
                if (_columnHeaderCells == null)
                {
                    _columnHeaderCells = new Collection<PivotHeaderCell>();
                    _dataColumnProvider.GetVisibleAxisHeaderCells(_columnHeaderCells);
                }
                
                return this._columnHeaderCells;
            }
        }

        /// <summary>
        /// Null unless the current row provider is a RowAxisProvider or derives from it.
        /// </summary>
        public RowAxisProvider RowHeaderCellsProvider
        {
            get { return _dataRowProvider as RowAxisProvider; }
        }

        public ColumnAxisProvider ColumnHeaderCellsProvider
        {
            get { return _dataColumnProvider as ColumnAxisProvider; }
        }

        public PivotDataRowCollection Rows { get; private set; }
		public PivotDataColumnCollection Columns { get; private set; }

        /// <summary>
        /// Each entry is one header column of the row header area, with one column for each level
        /// of row depth; CreateAxisesLayout refills it.
        /// </summary>
        public PivotHeaderColumnCollection PrivateColumnsForRowPanel { get; private set; }
        /// <summary>
        /// Each entry is one header row of the column header area; CreateAxisesLayout creates one
        /// per level of column depth.
        /// </summary>
        public PivotHeaderRowCollection PrivateRowsForColumnPanel { get; private set; }

        public PivotRowDataAreaPanel RowsDataAreaPanel { get; set; }

        private readonly ObservableCollection<PivotDataColumn> _hiddenColumns = new ObservableCollection<PivotDataColumn>();
        private readonly ObservableCollection<PivotDataRow> _hiddenRows = new ObservableCollection<PivotDataRow>();

        /// <summary>
        /// Loaded once per layout instance from the embedded theme dictionary; it is null when that
        /// resource stream is not found.
        /// </summary>
        private System.Windows.ResourceDictionary _resources = GetResources();
       
        internal PivotDataRowsPanel DataRowsPanel { get; set; }
        internal PivotRowsPanel RowsHeaderPanel { get; set; }
        internal PivotColumnsPanel ColumnsHeaderPanel { get; set; }

        internal HiddenAxisChooser ColumnChooser { get; set; }
        internal HiddenAxisChooser RowChooser { get; set; }

        internal bool IsExpanding { get; set; }

        internal Panel FieldChooserPanel { get; set; }

        internal View View { get; set; } 

        internal Dictionary<PivotHeaderCell, int> RowCreatedHeaderCell = new Dictionary<PivotHeaderCell, int>();
        /// <summary>
        /// Maps a header column Index to its left edge in the row header area; filled by
        /// EstimateRowHeaderColumnOffset.
        /// </summary>
        internal Dictionary<int, double> RowHeaderColumnOffset = new Dictionary<int, double>();

        /// <summary>
        /// Maps a scroll position, counted over visible columns only, to the index of that column
        /// in Columns; an empty map means the two are the same.
        /// </summary>
        internal Dictionary<int, int> ColumnRealScrollIndexies = new Dictionary<int, int>();
        internal Dictionary<int, int> RowRealScrollIndexies = new Dictionary<int, int>();

        /// <summary>
        /// Number of row dimensions in the data source, or 0 when no data source is set.
        /// </summary>
        internal int RowDimensionsCount
        {
            get
            {
                if (Grid.DataSource != null)
                    return Grid.DataSource.Rows.Count;
                return 0;
            }
        }

        /// <summary>
        /// Setting the result pushes its row and column tuples to the two providers, or clears them
        /// on null, so the providers always match this value.
        /// </summary>
        internal IResult Result{
            get
            {
                return _result;
            }
            set
            {
                _result = value;
                if (value == null)
                {
                    _dataColumnProvider.AxisTuples = null;
                    _dataRowProvider.AxisTuples = null;
                }
                else
                {
                    _dataColumnProvider.AxisTuples = _result.ColumnAxis.Tuples;
                    _dataRowProvider.AxisTuples = _result.RowAxis.Tuples;
                }
            }
        }

        internal XamPivotGrid Grid { get; set; }
        internal double VisibleRowsHeight { get; set; }
        internal double VisibleColumnsWidth { get; set; }

        internal int VisibleRowStartIndex { get; set; }
        internal int QueringRowsCount { get; set; }
        internal int VisibleRowsCount { get; set; }

        internal int VisibleColumnStartIndex { get; set; }
        internal int QueringColumnsCount { get; set; }
        internal int VisibleColumnsCount { get; set; }

        /// <summary>
        /// Set to -1 by the constructor and by InitializeLayout.
        /// </summary>
        internal double OverrideHorizontalMax
        {
            get { return _max1; }
            set { _max1 = value; }
        }

        internal double OverrideVerticalMax
        {
            get { return _max; }
            set { _max = value; }
        }

        private double _max1;
        private double _max;
      
        protected IPivotScrollInfo ScrollInfo
        {
            // Returns the grid itself, which serves as this layout's scroll information.
            get { return Grid; }
        }

        /// <summary>
        /// Sum of the widths of all row header columns; for example widths 100, 50 and 80 give 230.
        /// </summary>
        protected internal virtual double RowsHeaderAreaWidth
        {
            get
            {
                double grow = 0;
                foreach (var column in this.PrivateColumnsForRowPanel)
                {
                    grow += column.ColumnWidthInternal;
                }

                return grow;
            }
        }

        /// <summary>
        /// The collections are created before CreateDataProvider, and the override maxima start at
        /// -1; Result is still null here, so the providers start with no tuples.
        /// </summary>
        public PivotGridLayout(XamPivotGrid grid)
        {
            

            Grid = grid;
            this.Grid.PropertyChanged += GridPropertyChanged;

            Rows = new PivotDataRowCollection(this);
            Columns = new PivotDataColumnCollection(this);

            PrivateColumnsForRowPanel = new PivotHeaderColumnCollection(this);
            PrivateRowsForColumnPanel = new PivotHeaderRowCollection(this);

            OverrideVerticalMax = -1;
            OverrideHorizontalMax = -1;

            VisibleRowsHeaderCells = new Collection<PivotHeaderCell>();
            VisibleColumnsHeaderCells = new Collection<PivotHeaderCell>();

            CreateDataProvider(grid);
            
        }

        /// <summary>
        /// Called from the constructor and again whenever a layout option changes; the current
        /// Result is applied again so new providers see the same tuples as the old ones.
        /// </summary>
        internal void CreateDataProvider(XamPivotGrid grid)
        {
            _dataRowProvider = CreateRowAxisProvider();

            _dataColumnProvider = CreateColumnAxisProvider();

            if (this.Result != null)
            {
                _dataRowProvider.AxisTuples = this.Result.RowAxis.Tuples;
                _dataColumnProvider.AxisTuples = this.Result.ColumnAxis.Tuples;
            }
            else
            {
                _dataRowProvider.AxisTuples = null;
                _dataColumnProvider.AxisTuples = null;
            }
        }

        /// <summary>
        /// Builds running left offsets in column order; with widths 100, 50 and 80 the map becomes
        /// 0, 100 and 150 for the three column indexes.
        /// </summary>
        internal void EstimateRowHeaderColumnOffset()
        {
            RowHeaderColumnOffset.Clear();
            double offset = 0;
            foreach (var column in this.PrivateColumnsForRowPanel)
            {
                RowHeaderColumnOffset[column.Index] = offset;
                offset += column.ColumnWidthInternal;
            }
        }

        /// <summary>
        /// The window is cached: when start and count match the last request, the same collection
        /// is returned unchanged and the provider is not queried. The visible row count is stored
        /// in every case. Right after InitializeLayout both values are 0, so a request for start 0
        /// and count 0 returns the cleared, empty collection.
        /// </summary>
        internal Collection<PivotHeaderCell> GetVisibleRowsHeaderCells(int startIndex, int rowsCount, int visibleRows)
        {
            VisibleRowsCount = visibleRows;

            if (startIndex == this.VisibleRowStartIndex && rowsCount == this.QueringRowsCount)
            {
                return this.VisibleRowsHeaderCells;
            }

            this.VisibleRowsHeaderCells.Clear();
            this.QueringRowsCount = rowsCount;
            this.VisibleRowStartIndex = startIndex;
            _dataRowProvider.GetVisibleAxisHeaderCells(this.VisibleRowStartIndex, this.QueringRowsCount, this.VisibleRowsHeaderCells);

            return this.VisibleRowsHeaderCells;
        }

        /// <summary>
        /// Column version of GetVisibleRowsHeaderCells, with the same caching on start index and
        /// count.
        /// </summary>
        internal Collection<PivotHeaderCell> GetVisibleColumnsHeaderCells(int startIndex, int coulumnsCount,
                                                                          int visibleColumns)
        {
            VisibleColumnsCount = visibleColumns;

            if (startIndex == this.VisibleColumnStartIndex && coulumnsCount == this.QueringColumnsCount)
            {
                return this.VisibleColumnsHeaderCells;
            }

            this.VisibleColumnsHeaderCells.Clear();
            this.QueringColumnsCount = coulumnsCount;
            this.VisibleColumnStartIndex = startIndex;
            _dataColumnProvider.GetVisibleAxisHeaderCells(this.VisibleColumnStartIndex, this.QueringColumnsCount,
                                                          this.VisibleColumnsHeaderCells);

            return this.VisibleColumnsHeaderCells;
        }

        /// <summary>
        /// The row provider turns the member and its index into a real row index plus the span it
        /// covers, and the row is then read from Rows at that index.
        /// </summary>
        internal PivotDataRow GetRealRow(IMember member, int memberIndex, bool isFake, bool isParentInCompactLayout,
                                         out int span)
        {
            int index = _dataRowProvider.GetRealAxisIndexAndSpan(member, memberIndex, isFake,
                                                                 isParentInCompactLayout, out span);
            return Rows[index];
        }

      

        /// <summary>
        /// Same as GetRealRow but uses the provider's selection lookup, which takes no fake or
        /// compact flags.
        /// </summary>
        internal PivotDataRow GetRealRowSelect(IMember member, int memberIndex, out int span)
        {
            int index = _dataRowProvider.GetRealAxisIndexAndSpanForSelect(member, memberIndex, out span);
            return Rows[index];
        }


        /// <summary>
        /// Compact layout is passed as false for columns, since that layout applies only to the row
        /// axis.
        /// </summary>
        internal PivotDataColumn GetRealColumn(IMember member, int memberIndex, bool isFake, out int span)
        {
            int index = _dataColumnProvider.GetRealAxisIndexAndSpan(member, memberIndex, isFake, false, out span);
            
            return Columns[index];
        }

        /// <summary>
        /// Does nothing unless the data source supports sorting. Clearing a sort passes
        /// SortDirection.None with false. Otherwise Ascending becomes Increasing and Descending
        /// becomes Decreasing, and the last argument is the inverse of addColumn.
        /// </summary>
        internal void InvalidateSort(PivotDataColumn dataColumn, PivotSortDirection sortDirection, bool addColumn)
        {
            var sortableOlapDatasource = Grid.DataSource as ISortableOlapDatasource;
            if (sortableOlapDatasource != null)
            {
                var tuple = dataColumn.Tuple;
                if (sortDirection == PivotSortDirection.None)
                {
                    sortableOlapDatasource.Sort(tuple, SortDirection.None, false);
                }
                else
                {
                    // Parsing the name of the chosen member gives back that same SortDirection
                    // value.
                    var ssd = (SortDirection)Enum.Parse(typeof(SortDirection), (sortDirection == PivotSortDirection.Ascending ? SortDirection.Increasing : SortDirection.Decreasing).ToString(), true);
                    sortableOlapDatasource.Sort(tuple, ssd, !addColumn);
                }
            }
        }


        /// <summary>
        /// Initialize layout due to changed data source
        /// </summary>
       internal void InitializeLayout()
        {
			InitializeLayout(false);
        }

		/// <summary>
		/// Order matters: the view is created and given to the grid panel first, then every cache,
		/// scroll map and counter from the previous result is cleared, and only then is the new
		/// layout built. When isEmptyDataSource is true the layout is left empty, with no header
		/// columns or rows built. Otherwise Result must already hold the new result, because
		/// sorting reads its column axis directly.
		/// </summary>
		protected internal virtual void InitializeLayout(bool isEmptyDataSource)
        {
            IsExpanding = false;

            OnCreateView();

            Grid.GridPanel.PivotView = this.View;

            // Setting the caches to null makes RowHeaderCells and ColumnHeaderCells query the
            // providers again on their next read.
            if (_rowHeaderCells != null)
            {
                _rowHeaderCells.Clear();
                _rowHeaderCells = null;
            }

            if (_columnHeaderCells != null)
            {
                _columnHeaderCells.Clear();
                _columnHeaderCells = null;
            }

            ColumnRealScrollIndexies.Clear();
            RowRealScrollIndexies.Clear();

            ColumnHeaderCellsProvider.Clear();
            RowHeaderCellsProvider.Clear();

            Rows.Clear();
            Columns.Clear();

            // Resetting the window values means the next GetVisible call with a different start or
            // count queries the providers again.
            QueringRowsCount = 0;
            VisibleRowsHeight = 0;
            VisibleRowStartIndex = 0;

            VisibleColumnsWidth = 0;
            QueringColumnsCount = 0;
            VisibleColumnStartIndex = 0;

            OverrideVerticalMax = -1;
            OverrideHorizontalMax = -1;

            if (this.Grid.GridPanel.SharedSizeColumn != null)
                this.Grid.GridPanel.SharedSizeColumn.Width = new GridLength(1.0, GridUnitType.Auto);
            
            if (!isEmptyDataSource)
            {
                // Header structures come first, hidden tuples second and sorting last.
                CreateAxisesLayout();

                AdjustHidenTuples();

                SetSorting();
            }
           
        }

		/// <summary>
		/// Column tuple i is matched to Grid.DataColumns[i], so both must list the columns in the
		/// same order. Each column gets the direction stored for its tuple, or None when it has no
		/// descriptor, and is updated through the silent setter.
		/// </summary>
		private void SetSorting()
		{
			var sortableDatasource = Grid.DataSource as ISortableOlapDatasource;
			if (sortableDatasource != null)
			{
				// Set the visible column Sorting if any.
				for (int i = 0; i < Result.ColumnAxis.Tuples.Count; i++)
				{
					ITuple columnTuple = Result.ColumnAxis.Tuples[i];

					if (sortableDatasource.SortDescriptors.Contains(columnTuple))
					{
						var sortDescriptor = sortableDatasource.SortDescriptors[columnTuple];
						// Any stored direction other than Increasing is shown as Descending.
						Grid.DataColumns[i].SetIsSortedSilence(sortDescriptor.Value == SortDirection.Increasing ? PivotSortDirection.Ascending : PivotSortDirection.Descending);
					}
					else
					{
						Grid.DataColumns[i].SetIsSortedSilence(PivotSortDirection.None);
					}
				}
			}
		}

        /// <summary>
        /// Hidden columns and rows point to items from the previous result. Each is matched to the
        /// new axes by tuple equality, and the new item at that position is hidden silently. The
        /// hidden lists are then replaced by the matched new items, so tuples missing from the new
        /// result are dropped. For example, if a hidden tuple is now at column axis position 3,
        /// Columns[3] is hidden and takes its place in the list.
        /// </summary>
        private void AdjustHidenTuples()
        {
            List<PivotDataColumn> hideColumns = new List<PivotDataColumn>();
            List<PivotDataRow> hideRows = new List<PivotDataRow>();



            int index = 0;
            // The collection being looped over is only changed after both loops end, through the
            // temporary lists.
            foreach (var hidenColumn in _hiddenColumns)
            {
                index = 0;
                foreach (var tuple in Result.ColumnAxis.Tuples)
                {
                    if (hidenColumn.Tuple.Equals(tuple))
                    {
                        Columns[index].SetIsVisibleSilent(false);

                        hideColumns.Add(Columns[index]);
                        break;
                    }
                    index++;
                }
            }

            _hiddenColumns.Clear();

            foreach (var hidenColumn in hideColumns)
            {
                _hiddenColumns.Add(hidenColumn);
            }
            

            foreach (var hidenRow in _hiddenRows)
            {
                index = 0;
                foreach (var tuple in Result.RowAxis.Tuples)
                {
                    if (hidenRow.Tuple.Equals(tuple))
                    {
                        Rows[index].SetIsVisibleSilent(false);

                        hideRows.Add(Rows[index]);
                        break;
                    }
                    index++;
                }
            }

            _hiddenRows.Clear();

            foreach (var hidenColumn in hideRows)
            {
                _hiddenRows.Add(hidenColumn);
            }
            
        }

        /// <summary>
        /// Any of the five layout options rebuilds both providers. A new non-null data source gets
        /// this layout's measures handler attached, so KPI templates follow its measures.
        /// </summary>
        private void GridPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ParentInFrontForColumns"
                || e.PropertyName == "ParentInFrontForRows"
                || e.PropertyName == "AllowCompactLayout" 
                || e.PropertyName == "AllowSuperCompactLayout"
                || e.PropertyName == "UseColumnGroupByView")
            {
                CreateDataProvider(Grid);
            }

            if (e.PropertyName == "DataSource" && Grid.DataSource != null && Grid.DataSource.Measures != null)
                Grid.DataSource.Measures.CollectionChanged += Measures_CollectionChanged;

            
        }
      
        /// <summary>
        /// Super compact layout wins over compact layout, and the plain row provider is the
        /// fallback; the grid's parent-in-front option for rows is passed to each.
        /// </summary>
        protected virtual AxisProvider CreateRowAxisProvider()
        {
            if (this.Grid.AllowSuperCompactLayout)
            {
                return new SuperCompactLayoutProvider( this, Grid.ParentInFrontForRows );
            }

            if (this.Grid.AllowCompactLayout)
            {
                return new CompactLayoutProvider( this, Grid.ParentInFrontForRows );
            }

            return new RowAxisProvider( this, Grid.ParentInFrontForRows );
        }
 
        protected virtual AxisProvider CreateColumnAxisProvider()
        {
            return new ColumnAxisProvider( this, this.Grid.ParentInFrontForColumns );
        }

        /// <summary>
        /// Returns early with no result. Row depth is read from the last entry of MaxDepthAxis,
        /// which sets how many row header columns are made. Under compact layout the other entries
        /// mark where levels change, and columns before each change become narrow indent columns.
        /// For example, [2,3,5] gives five columns, and columns 0 and 3 get the compact indent.
        /// </summary>
        private void CreateAxisesLayout()
        {
            if (this.Result == null)
                return;
            int[] maxDepthAxises = this.Result.RowAxis.MaxDepthAxis;
            int maxCount = 0;
            int nextChange = 0;
            int medium = 1;

            this.PrivateColumnsForRowPanel.Clear();

            if (maxDepthAxises != null && maxDepthAxises.Length != 0)
            {
                maxCount = maxDepthAxises[maxDepthAxises.Length - 1];
                nextChange = maxDepthAxises[0];
            }

            for (int i = 0; i < maxCount; i++)
            {
                PivotHeaderColumn headerColumn = new PivotHeaderColumn(this);


                if( this.Grid.AllowCompactLayout )
                {
                    // Columns up to one before the next change point are indents; reaching the
                    // change point moves nextChange on to the next entry, while medium stays
                    // within the array.
                    if( i < nextChange - 1 )
                    {
                        headerColumn.ColumnWidthInternal = this.Grid.CompactLayoutIndent;
                        headerColumn.IsColumnWidthSetFrom = true;
                        headerColumn.IsCompactLayoutTotal = true;
                    }
                    else
                    {
                        if( maxDepthAxises != null && maxDepthAxises.Length > medium )
                        {
                            nextChange = maxDepthAxises[ medium ];
                        }

                        medium++;
                    }
                }

                this.PrivateColumnsForRowPanel.Add( headerColumn );
            }

            this.PrivateRowsForColumnPanel.Clear();
            // Column header rows use only the total depth; compact indents do not apply to
            // columns.
            maxDepthAxises = Result.ColumnAxis.MaxDepthAxis;
            maxCount = 0;
            
            // When the column axis has no depth data, maxCount stays zero, so no header rows are
            // created.
            if ( maxDepthAxises != null && maxDepthAxises.Length != 0)
            {
                maxCount = maxDepthAxises[maxDepthAxises.Length - 1];
            }

            for (int i = 0; i < maxCount; i++)
            {
                PivotHeaderRow headerRow = new PivotHeaderRow(this);
                this.PrivateRowsForColumnPanel.Add(headerRow);
            }

        }

        /// <summary>
        /// The template table is rebuilt from scratch on every change to the measures collection.
        /// When the data source is gone the handler detaches itself from the sending collection and
        /// stops.
        /// </summary>
        void Measures_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Grid.DataSource == null)
            {
                ((sender as AreaItemsCollection)).CollectionChanged -= Measures_CollectionChanged;
                return;
            }
            var measures = Grid.DataSource.Measures;
            _matchingKpiTemplates = new Dictionary<string, KpiCellTemplate>();

            if (measures != null && Grid.DataSource.Measures.Count > 0)
            {
                
                for (int i = 0; i < measures.Count; i++)
                {
                    IMeasure theMeasure = null;// we check to see if we have a value that relates to the measure if we have one
                    BaseMeasureViewModel measureViewModel = measures[i] as BaseMeasureViewModel;
                    // Only measures whose view model wraps a KpiMeasure are matched; other
                    // measures add nothing to the table.
                    if (measureViewModel != null && measureViewModel.Measure != null && measureViewModel.Measure is KpiMeasure)
                    {
                        theMeasure = measureViewModel.Measure;
                        bool isKpiProperty = false;
                        // Each grid KPI template is looked up in the cube by member name, and
                        // templates whose KPI is not in the cube are skipped.
                        foreach (KpiCellTemplate kpi in Grid.KpiCellTemplates)
                        {
                            var matchingKpi = Grid.DataSource.Cube.Kpis[kpi.MemberName];
                            if (matchingKpi != null)
                            {
                                string currentKpiPropertyUniqueName = null;
                                // The indicator chooses which KPI property the template is for,
                                // with Value as the fallback; the template applies when that
                                // property's unique name equals this measure's unique name.
                                switch (kpi.Indicator)
                                {
                                    case IndicatorType.Value:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiValue;
                                        break;
                                    case IndicatorType.Goal:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiGoal;
                                        break;
                                    case IndicatorType.Status:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiStatus;
                                        break;
                                    case IndicatorType.Trend:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiTrend;
                                        break;
                                    case IndicatorType.Weight:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiWeight;
                                        break;
                                    default:
                                        currentKpiPropertyUniqueName = matchingKpi.KpiValue;
                                        break;
                                }

                                if (theMeasure.UniqueName == currentKpiPropertyUniqueName)
                                {
                                    isKpiProperty = true;

                                    // An explicit Template is stored as is. Without one, the
                                    // Graphic setting builds ResolvedTemplate instead, and Graphic
                                    // None adds nothing, even though the measure still counts as
                                    // matched.
                                    if (kpi.Template == null)
                                    {
                                        if (kpi.Graphic != GraphicType.None)
                                        {
                                            if (kpi.Graphic == GraphicType.ThreeStateImages)
                                            {
                                                // Builds DataTemplate markup for a
                                                // KpiImagesCellControl bound to the cell value,
                                                // adding each image source attribute only when that
                                                // source is set.
                                                string kpiImagesTemplateXaml = @"<DataTemplate  xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' xmlns:igPivot='http://schemas.infragistics.com/xaml' x:Key='ImagesTemplate' > " +
                                                    @" <igPivot:KpiImagesCellControl Value='{Binding Path=., UpdateSourceTrigger=PropertyChanged}' ";
                                                if (kpi.PositiveImageSource != null)
                                                    kpiImagesTemplateXaml += "PositiveSource='" + kpi.PositiveImageSource + "' ";
                                                if (kpi.ZeroImageSource != null)
                                                    kpiImagesTemplateXaml += "ZeroSource='" + kpi.ZeroImageSource + "' ";
                                                if (kpi.NegativeImageSource != null)
                                                    kpiImagesTemplateXaml += "NegativeSource='" + kpi.NegativeImageSource + "' ";
                                                kpiImagesTemplateXaml += " /> </DataTemplate>";

                                                var dataTemplate = XamlReader.Parse(kpiImagesTemplateXaml) as DataTemplate;
                                                kpi.ResolvedTemplate = dataTemplate;
                                                // Dictionary.Add throws if two templates resolve to
                                                // the same property unique name during one rebuild.
                                                _matchingKpiTemplates.Add(currentKpiPropertyUniqueName, kpi);
                                            }
                                            else
                                            {
                                                // The resource key is the graphic enum name with
                                                // spaces and hyphens removed, followed by Template.
                                                string cellTemplate = kpi.Graphic.ToString().Replace(" ", "").Replace("-", "") + "Template";
                                                kpi.ResolvedTemplate = _resources[cellTemplate] as DataTemplate;
                                                _matchingKpiTemplates.Add(currentKpiPropertyUniqueName, kpi);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _matchingKpiTemplates.Add(currentKpiPropertyUniqueName, kpi);
                                    }
                                }
                            }
                        }

                        // Fallback when no grid template matched: the measure's own Graphic picks
                        // a KpiCellTemplate from the theme resources, and nothing is added when
                        // that key is absent.
                        if (!isKpiProperty)
                        {
                            KpiMeasure kpiMeasure = theMeasure as KpiMeasure;
                            //no item in the kpi collection matches this measure, so use the measure's own default kpi graphic
                            if (kpiMeasure != null
                                && kpiMeasure.Graphic != null)
                            {
                                String cellTemplate = "DataCell" + kpiMeasure.Graphic.ToString().Replace(" ", "").Replace("-", "") + "Template";//e.g. DataCellRoadsignTemplate
                                KpiCellTemplate template = _resources[cellTemplate] as KpiCellTemplate;
                                if (template != null)
                                {
                                    _matchingKpiTemplates.Add(kpiMeasure.UniqueName, template);
                                }
                            }
                        }
                    }
                }
            }
        }

        #region ResourceDictionary Stuff

        /// <summary>
        /// Reads the embedded theme XAML from the grid's assembly and parses it into a resource
        /// dictionary; the result is null when the resource stream is not found.
        /// </summary>
        private static System.Windows.ResourceDictionary GetResources()
        {
            Stream assemblyResourceStream = typeof( XamPivotGrid)
                .Assembly.GetManifestResourceStream(@"Infragistics.Controls.Grids.themes.Templates.xaml");

            if (assemblyResourceStream != null)
                return (System.Windows.ResourceDictionary)XamlReader.Load(assemblyResourceStream);
            return null;
        }

        #endregion

        /// <summary>
        /// Empty hook that derived layouts can override.
        /// </summary>
        protected internal virtual void CorrectLastRowHeaderColumnWidth()
        {

        }

        /// <summary>
        /// Turns a horizontal scroll value into a real column index. With no map the value is
        /// truncated and used directly; otherwise it is looked up, and a missing key gives 0. For
        /// example, with the map 0→0 and 1→2, a value of 1.7 gives column 2.
        /// </summary>
        protected internal virtual int GetRealColumnStartIndex(double scrollValue)
        {
            if (this.ColumnRealScrollIndexies.Count == 0)
                return ((int)scrollValue);

            int virtualIndex = 0;

            this.ColumnRealScrollIndexies.TryGetValue((int)scrollValue, out virtualIndex);

            return virtualIndex;
        }

        /// <summary>
        /// Row version of GetRealColumnStartIndex, using RowRealScrollIndexies.
        /// </summary>
        protected internal virtual int GetRealRowStartIndex(double scrollValue)
        {
            if (this.RowRealScrollIndexies.Count == 0)
                return ((int)scrollValue);

            int virtualIndex = 0;

            this.RowRealScrollIndexies.TryGetValue((int)scrollValue, out virtualIndex);

            return virtualIndex;
        }

        /// <summary>
        /// Numbers only the visible columns, in order, and maps each of those numbers to the
        /// column's real position. For visibility [visible, hidden, visible] the map is 0→0 and
        /// 1→2. Must be called again after visibility changes.
        /// </summary>
        protected internal virtual void UpdateColumnRealScollIndexies()
        {
            int sliderValue = -1;
            int row = -1;

            this.ColumnRealScrollIndexies.Clear();

            foreach (PivotDataColumn dataColumn in this.Columns)
            {
                row++;
                if (dataColumn.IsVisible)
                {
                    sliderValue++;
                    this.ColumnRealScrollIndexies[sliderValue] = row;
                }
            }

        }

        /// <summary>
        /// Same mapping as UpdateColumnRealScollIndexies, built over Rows.
        /// </summary>
        protected internal virtual void UpdateRowRealScollIndexies()
        {
            int sliderValue = -1;
            int row = -1;

            this.RowRealScrollIndexies.Clear();

            foreach (PivotDataRow dataRow in this.Rows)
            {
                row++;
                if (dataRow.IsVisible)
                {
                    sliderValue++;
                    this.RowRealScrollIndexies[sliderValue] = row;
                }
            }

        }

        /// <summary>
        /// Needs View to exist; it connects the view to the grid and its panel before calling
        /// InitView.
        /// </summary>
        protected internal virtual void OnInitView()
        {
            if (this.View == null)
                throw new NullReferenceException("The view is not created.");

            this.View.Grid = this.Grid;
            this.View.Panel = Grid.GridPanel;
            this.View.InitView();
        }

        /// <summary>
        /// A RowsView is created and initialized only on the first call; later calls, including
        /// each InitializeLayout, keep the same view.
        /// </summary>
        protected internal virtual void OnCreateView()
        {
            if (this.View == null)
            {
                this.View = new RowsView()
                                {
                                    Grid = this.Grid,
                                    Panel = Grid.GridPanel
                                };
                this.OnInitView();
            }
        }
    }
}
