/*
 * Turns a pivot grid's current layout into a printable report that a report engine pages through
 * via the paginator interface. BeginPagination rebuilds everything: report rows and columns keyed
 * by the grid's pivot rows and columns, one measured cell control per header or data cell, then
 * page rows and page columns cut from the available size, and finally pages formed as the cross
 * product of the two. Each page is drawn by clearing the templated "ReportGrid" panel, adding that
 * page's row and column definitions, and placing cells with their spans clipped to the page and
 * carried on to the next one. The template must be applied and the control measured before
 * pagination, since _reportPanel and _availableSize come from OnApplyTemplate and MeasureOverride.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Olap.Data;
using Infragistics.Windows.Reporting;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    #region PivotGridReportControl

    /// <summary>
    /// A control that represents an instace of a pivot grid in report form.
    /// </summary>
    public sealed class PivotGridReportControl : Control, IEmbeddedVisualPaginator
    {
        private const int DropAreaRowsCount = 3;

        /// <summary>
        /// Copied from the report settings at the start of every pagination, so one run's changes
        /// don't leak into the next.
        /// </summary>
        private bool _printRowHeaders;
        private bool _printColumnHeaders;

        /// <summary>
        /// Page splitting can turn these off when the header columns or rows alone overflow a page;
        /// BeginPagination restores them from the settings each time.
        /// </summary>
        private bool _repeatRowHeaders;
        private bool _repeatColumnHeaders;

        /// <summary>
        /// Index into _reportPages of the page being drawn; reset to 0 by ResetReportPanel and
        /// advanced by MoveToNextPage.
        /// </summary>
        private int _currentPageIndex;
        /// <summary>
        /// Row page count times column page count, set by CreatePages; 1 after a reset.
        /// </summary>
        private int _pagesCount;
        private readonly List<PivotReportPage> _reportPages;
        /// <summary>
        /// Cells are measured with unbounded space so that each reports its natural size before any
        /// page layout.
        /// </summary>
        private readonly Size _cellMeasureSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

        /// <summary>
        /// Last constraint seen by MeasureOverride; its width and height are the page size used to
        /// split columns and rows.
        /// </summary>
        private Size _availableSize;

        private int _rowPagesCount = 1;
        private int _columnPagesCount = 1;
        private ReportSettings _reportSettings;

        /// <summary>
        /// Report-wide zoom factor; it stays 1 unless horizontal pagination is in Scale mode, and
        /// it also scales data row heights when rows are split into pages.
        /// </summary>
        private double _scale = 1.0;

        /// <summary>
        /// The dictionary finds a report row for a pivot row, while the list keeps print order:
        /// column header rows first, then row-header-panel rows, in step with _rowDefinitions.
        /// </summary>
        private Dictionary<PivotRowBase, PivotReportRow> _reportRows;
        private List<PivotRowBase> _pivotRows;

        /// <summary>
        /// Same pairing for columns: row header columns come first, then the column-header-panel
        /// columns, in step with _columnDefinitions.
        /// </summary>
        private Dictionary<PivotColumnBase, PivotReportColumn> _reportColumns;
        private List<PivotColumnBase> _pivotColumns;

        private List<RowDefinition> _rowDefinitions;
        private List<ColumnDefinition> _columnDefinitions;

        /// <summary>
        /// Page columns and page rows in creation order; each one's Index equals its position here,
        /// which the next-page lookups in PrepareNextPageCells rely on.
        /// </summary>
        private List<PivotReportPageColumn> _pageColumns = new List<PivotReportPageColumn>();
        private List<PivotReportPageRow> _pageRows = new List<PivotReportPageRow>();

        #region Dependency properties

        /// <summary>
        /// Identifies the <see cref="ColumnFieldsPanel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColumnFieldsPanelProperty = DependencyProperty.Register("ColumnFieldsPanel", typeof(ItemsPanelTemplate), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="RowFieldsPanel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RowFieldsPanelProperty = DependencyProperty.Register("RowFieldsPanel", typeof(ItemsPanelTemplate), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="FilterFieldsPanel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FilterFieldsPanelProperty = DependencyProperty.Register("FilterFieldsPanel", typeof(ItemsPanelTemplate), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="MeasureFieldsPanel"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MeasureFieldsPanelProperty = DependencyProperty.Register("MeasureFieldsPanel", typeof(ItemsPanelTemplate), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="FiltersIconGeometry"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FiltersIconGeometryProperty = DependencyProperty.Register("FiltersIconGeometry", typeof(Geometry), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="MeasuresIconGeometry"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MeasuresIconGeometryProperty = DependencyProperty.Register("MeasuresIconGeometry", typeof(Geometry), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="RowsIconGeometry"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RowsIconGeometryProperty = DependencyProperty.Register("RowsIconGeometry", typeof(Geometry), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="ColumnsIconGeometry"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ColumnsIconGeometryProperty = DependencyProperty.Register("ColumnsIconGeometry", typeof(Geometry), typeof(PivotGridReportControl), null);

        /// <summary>
        /// Identifies the <see cref="TitleTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleTemplateProperty = DependencyProperty.Register("TitleTemplate", typeof(DataTemplate), typeof(PivotGridReportControl), null);

        #endregion

        /// <summary>
        /// Registers the default style key so that the theme template, which must contain the
        /// "ReportGrid" part, is applied to this control.
        /// </summary>
        static PivotGridReportControl()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PivotGridReportControl), new FrameworkPropertyMetadata(typeof(PivotGridReportControl)));
        }

        /// <summary>
        /// Keeps the grid's layout and the print settings; a null settings object is replaced by a
        /// default one.
        /// </summary>
        internal PivotGridReportControl(XamPivotGrid pivotGrid, PivotReportSettings reportOptions)
        {
            // The report is only rendered, so it takes no mouse input.
            this.IsHitTestVisible = false;

            _reportPages = new List<PivotReportPage>();
            // The read-only wrapper is a view over _reportPages, so the clearing and refilling
            // done in each pagination show through Pages.
            this.Pages = new ReadOnlyCollection<PivotReportPage>(_reportPages);
            this.GridLayout = pivotGrid.GridLayout;

            if (reportOptions == null)
            {
                reportOptions = new PivotReportSettings();
            }
            this.PivotReportSettings = reportOptions;
        }

        #region IEmbeddedVisualPaginator Members

        /// <summary>
        /// Builds the whole report in a fixed order: read settings, build report rows and columns,
        /// create the cell controls, split into pages, then draw the first page.
        /// </summary>
        void IEmbeddedVisualPaginator.BeginPagination(ReportSection section)
        {
            // Without a section the default report settings are used, so horizontal pagination
            // follows their default mode.
            _reportSettings = section != null ? section.Report.ReportSettings : new ReportSettings();

            ResetReportPanel();

            _printColumnHeaders = this.PivotReportSettings.ColumnHeaderCellSettings.PrintHeaders;
            _repeatColumnHeaders = this.PivotReportSettings.ColumnHeaderCellSettings.RepeatHeaders;
            _printRowHeaders = this.PivotReportSettings.RowHeaderCellSettings.PrintHeaders;
            _repeatRowHeaders = this.PivotReportSettings.RowHeaderCellSettings.RepeatHeaders;

            // Rows and columns must be prepared first: this sets ColumnHeaderRowsCount and
            // RowHeaderColumnsCount, which the cell preparation below uses to offset every cell
            // position.
            PrepareReportRows();
            PrepareReportColumns();

            // we need rendered rows and columns to
            // prepare report cells
            PrepareRowHeaderCells();
            PrepareColumnHeaderCells();

            PrepareDataCells();

            // Page splitting reads the report row and column sizes and _availableSize, so it must
            // follow cell creation and an earlier measure pass.
            InitializeReport();

            // _currentPageIndex is 0 here, so the first page is placed in the panel before the
            // engine asks for it.
            PrepareNextPage();
        }

        object IEmbeddedVisualPaginator.CurrentPageDataContext
        {
            get { return this.Pages[_currentPageIndex]; }
        }

        PagePosition IEmbeddedVisualPaginator.CurrentPagePosition
        {
            get
            {
                // With a single page, index 0 is also the last index, so LastPage is returned
                // rather than FirstPage.
                if (_currentPageIndex == _pagesCount - 1) return PagePosition.LastPage;
                if (_currentPageIndex == 0) return PagePosition.FirstPage;
                // Pages between the first and last get a default PagePosition.
                return new PagePosition();
            }
        }

        void IEmbeddedVisualPaginator.EndPagination()
        {
        }

        int IEmbeddedVisualPaginator.EstimatedPageCount
        {
            get { return _pagesCount; }
        }

        int IEmbeddedVisualPaginator.LogicalPageNumber
        {
            // The logical page number is the page row and the part number is the page column; with
            // 3 page columns, page index 4 is page row 1, part 1.
            get { return this.Pages[_currentPageIndex].PageRow.Index; }
        }

        int IEmbeddedVisualPaginator.LogicalPagePartNumber
        {
            get { return this.Pages[_currentPageIndex].PageColumn.Index; }
        }

        bool IEmbeddedVisualPaginator.MoveToNextPage()
        {
            // The index moves before the check, so after the last page it equals _pagesCount and
            // false is returned without drawing anything.
            _currentPageIndex++;

            if (_currentPageIndex < _pagesCount)
            {
                PrepareNextPage();

                // Force layout of report control
                this.InvalidateMeasure();
                // UpdateLayout runs the layout pass at once, so the new page is measured and
                // arranged before the engine renders it.
                this.UpdateLayout();
            }

            return _currentPageIndex < _pagesCount;
        }

        bool IEmbeddedVisualPaginator.MoveToPosition(PagePosition pagePosition)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Gets the number of columns in the row header.
        /// </summary>
        public int RowHeaderColumnsCount { get; private set; }

        /// <summary>
        /// Gets the number of rows in the column header.
        /// </summary>
        public int ColumnHeaderRowsCount { get; private set; }

        /// <summary>
        /// Source of the pivot rows, columns and cells that every pagination reads from.
        /// </summary>
        internal PivotGridLayout GridLayout { get; private set; }

        /// <summary>
        /// Gets the model used to print the Pivotgrid.
        /// </summary>
        public PivotReportSettings PivotReportSettings { get; private set; }

        /// <summary>
        /// Gets or sets the template used to display the panel for columns in report drop areas.
        /// </summary>
        public ItemsPanelTemplate ColumnFieldsPanel
        {
            get { return (ItemsPanelTemplate)GetValue(ColumnFieldsPanelProperty); }
            set { SetValue(ColumnFieldsPanelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template used to display the panel for rows in report drop areas.
        /// </summary>
        public ItemsPanelTemplate RowFieldsPanel
        {
            get { return (ItemsPanelTemplate)GetValue(RowFieldsPanelProperty); }
            set { SetValue(RowFieldsPanelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template used to display the panel for filters in report drop areas.
        /// </summary>
        public ItemsPanelTemplate FilterFieldsPanel
        {
            get { return (ItemsPanelTemplate)GetValue(FilterFieldsPanelProperty); }
            set { SetValue(FilterFieldsPanelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template used to display the panel for measures in report drop areas.
        /// </summary>
        public ItemsPanelTemplate MeasureFieldsPanel
        {
            get { return (ItemsPanelTemplate)GetValue(MeasureFieldsPanelProperty); }
            set { SetValue(MeasureFieldsPanelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the geometry that represents the filters icon in report drop areas.
        /// </summary>
        public Geometry FiltersIconGeometry
        {
            get { return (Geometry)GetValue(FiltersIconGeometryProperty); }
            set { SetValue(FiltersIconGeometryProperty, value); }
        }

        /// <summary>
        /// Gets or sets the geometry that represents the measures icon in report drop areas.
        /// </summary>
        public Geometry MeasuresIconGeometry
        {
            get { return (Geometry)GetValue(MeasuresIconGeometryProperty); }
            set { SetValue(MeasuresIconGeometryProperty, value); }
        }

        /// <summary>
        /// Gets or sets the geometry that represents the rows icon in report drop areas.
        /// </summary>
        public Geometry RowsIconGeometry
        {
            get { return (Geometry)GetValue(RowsIconGeometryProperty); }
            set { SetValue(RowsIconGeometryProperty, value); }
        }

        /// <summary>
        /// Gets or sets the geometry that represents the columns icon in report drop areas.
        /// </summary>
        public Geometry ColumnsIconGeometry
        {
            get { return (Geometry)GetValue(ColumnsIconGeometryProperty); }
            set { SetValue(ColumnsIconGeometryProperty, value); }
        }

        /// <summary>
        /// Gets or sets the template used to display the report title in the report header.
        /// </summary>
        public DataTemplate TitleTemplate
        {
            get { return (DataTemplate)GetValue(TitleTemplateProperty); }
            set { SetValue(TitleTemplateProperty, value); }
        }

        /// <summary> 
        /// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call 
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method 
        /// is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Null if the template has no Grid named "ReportGrid"; the cell preparation methods
            // then create nothing.
            _reportPanel = this.GetTemplateChild("ReportGrid") as Grid;
        }

        /// <summary>
        /// Measures the report panel with the available size and returns its desired size.
        /// </summary>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            // we cannot rely on size that we will receive on Arrange call
            _availableSize = constraint;
            // The panel's desired size becomes the control's own, so the report's size follows the
            // page currently placed in it.
            _reportPanel.Measure(constraint);
            return _reportPanel.DesiredSize;
        }

        private void ResetReportPanel()
        {
            // Returns to a single empty page so that a repeated BeginPagination builds from
            // scratch rather than adding to the previous run's pages.
            _currentPageIndex = 0;
            _pagesCount = 1;
            _rowPagesCount = 1;
            _columnPagesCount = 1;

            this.RowHeaderColumnsCount = 0;
            this.ColumnHeaderRowsCount = 0;

            _pageColumns.Clear();
            _pageRows.Clear();
            _reportPages.Clear();
        }

        private void PreparePagePanel()
        {
            // Row and column definitions belong to report rows and columns and are reused across
            // pages, so they must be removed from the panel before being added again for another
            // page.
            _reportPanel.Children.Clear();
            _reportPanel.RowDefinitions.Clear();
            _reportPanel.ColumnDefinitions.Clear();
        }

        private void PrepareNextPage()
        {
            PreparePagePanel();

            // Row definitions go in first, then column definitions, then cells, whose Grid
            // positions refer to those definitions.
            PivotReportPage page = Pages[_currentPageIndex];

            PrepareNextPageRows(page.PageRow);
            PrepareNextPageColumns(page.PageColumn);

            PrepareNextPageCells();

            // Only pages in the first page row get the top row that holds the title and field
            // areas.
            if (page.PageRow.Index == 0)
            {
                if (this.PivotReportSettings.PrintReportFields || this.PivotReportSettings.ReportTitle != null)
                {
                    // The top row becomes row 0, so each child already placed is moved down one
                    // row; a cell in row 0 ends up in row 1.
                    _reportPanel.RowDefinitions.Insert(0, _topRow);

                    // shift all exiting cells
                    foreach (UIElement element in _reportPanel.Children)
                    {
                        Grid.SetRow(element, Grid.GetRow(element) + 1);
                    }

                    // The field-area panel is drawn once, on the first page column, spanning all
                    // of that page's columns.
                    if (page.PageColumn.Index == 0)
                    {
                        Panel panel = _dropAreasLayout.GetPanel();
                        Grid.SetColumnSpan(panel, page.PageColumn.ColumnsCount);

                        // When row headers are printed, the panel also spans the column header
                        // rows, covering the corner above the row headers together with the top
                        // row.
                        if (page.PageColumn.HeaderColumnsWidth > 0)
                        {
                            Grid.SetRowSpan(panel, page.PageRow.HeaderRows.Count + 1);
                        }

                        _reportPanel.Children.Add(panel);
                    }
                }
            }
        }

        /// <summary>
        /// Grid columns are numbered in the order added: header columns take 0 to h-1 and data
        /// columns start at h, which the cell placement code assumes.
        /// </summary>
        private void PrepareNextPageColumns(PivotReportPageColumn pageColumn)
        {
            for (int headerColumnIndex = 0; headerColumnIndex < pageColumn.HeaderColumns.Count; headerColumnIndex++)
            {
                ColumnDefinition colDef = pageColumn.HeaderColumns[headerColumnIndex].ColumnDefinition;
                _reportPanel.ColumnDefinitions.Add(colDef);
            }

            for (int columnIndex = 0; columnIndex < pageColumn.DataColumns.Count; columnIndex++)
            {
                ColumnDefinition colDef = pageColumn.DataColumns[columnIndex].ColumnDefinition;
                _reportPanel.ColumnDefinitions.Add(colDef);
            }

            // add star column to use the entire available horizontal space
            _reportPanel.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        }

        /// <summary>
        /// Same order for rows: header rows first, then data rows, so data row i sits at grid row i
        /// plus the header row count.
        /// </summary>
        private void PrepareNextPageRows(PivotReportPageRow pageRow)
        {
            for (int headerRowIndex = 0; headerRowIndex < pageRow.HeaderRows.Count; headerRowIndex++)
            {
                RowDefinition rowDef = pageRow.HeaderRows[headerRowIndex].RowDefinition;
                _reportPanel.RowDefinitions.Add(rowDef);
            }

            for (int rowIndex = 0; rowIndex < pageRow.DataRows.Count; rowIndex++)
            {
                RowDefinition rowDef = pageRow.DataRows[rowIndex].RowDefinition;
                _reportPanel.RowDefinitions.Add(rowDef);
            }

            // add star row to use the entire available vertical space
            _reportPanel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        }

        /// <summary>
        /// Adds the header closing lines after all cells, so in the Grid's child order they are
        /// drawn over the cells.
        /// </summary>
        private void DrawClosingCellLines(PivotReportPage page)
        {
            HeaderClosingLinesBehavior linesStrategy = new HeaderClosingLinesBehavior(
                page.HeaderRowsCount,
                page.PageRow.DataRows.Count,
                page.HeaderColumnsCount,
                page.PageColumn.DataColumns.Count);

            foreach (FrameworkElement element in linesStrategy.GetClosingLines())
            {
                _reportPanel.Children.Add(element);
            }
        }

        /// <summary>
        /// Places every cell of the current page in the grid: column headers, then per data row its
        /// row headers and data cells. A cell whose span runs past the page edge is clipped and
        /// also added to the first row or column of the next page that has one, so that page draws
        /// the rest of it.
        /// </summary>
        private void PrepareNextPageCells()
        {
            PivotReportPage page = _reportPages[_currentPageIndex];
            PivotReportPageColumn pageColumn = page.PageColumn;
            PivotReportPageRow pageRow = page.PageRow;

            // look for data and header rows for vertical span corrections
            PivotReportRow nextDataRow = null;
            // Finds the first later page row with data rows; row header cells that continue
            // downward are handed to its first data row.
            for (int nextIndex = pageRow.Index + 1; nextIndex < _pageRows.Count; nextIndex++)
            {
                PivotReportPageRow nextPageRow = _pageRows[nextIndex];

                if (nextPageRow.DataRows.Count > 0)
                {
                    nextDataRow = nextPageRow.DataRows[0];
                    break;
                }
            }

            PivotReportRow nextHeaderRow = null;
            // When column headers are repeated, each page row already has all header rows, so
            // header cells only need to be carried on when they are not repeated.
            if (!_repeatColumnHeaders)
            {
                for (int nextIndex = pageRow.Index + 1; nextIndex < _pageRows.Count; nextIndex++)
                {
                    PivotReportPageRow nextPageRow = _pageRows[nextIndex];

                    if (nextPageRow.HeaderRows.Count > 0)
                    {
                        nextHeaderRow = nextPageRow.HeaderRows[0];
                        break;
                    }
                }
            }

            // look for data and header column for horizontal span corrections
            PivotReportColumn nextDataColumn = null;
            // The same search across page columns, for column header cells that continue to the
            // right.
            for (int nextIndex = pageColumn.Index + 1; nextIndex < _pageColumns.Count; nextIndex++)
            {
                PivotReportPageColumn nextPageColumn = _pageColumns[nextIndex];

                if (nextPageColumn.DataColumns.Count > 0)
                {
                    nextDataColumn = nextPageColumn.DataColumns[0];
                    break;
                }
            }

            PivotReportColumn nextHeaderColumn = null;
            // Row header cells are carried to a later page column only when row headers are not
            // repeated there.
            if (!_repeatRowHeaders)
            {
                for (int nextIndex = pageColumn.Index + 1; nextIndex < _pageColumns.Count; nextIndex++)
                {
                    PivotReportPageColumn nextPageColumn = _pageColumns[nextIndex];

                    if (nextPageColumn.HeaderColumns.Count > 0)
                    {
                        nextHeaderColumn = nextPageColumn.HeaderColumns[0];
                        break;
                    }
                }
            }

            // column headers
            for (int rowIndex = 0; rowIndex < page.HeaderRowsCount; rowIndex++)
            {
                PivotReportRow reportRow = pageRow.HeaderRows[rowIndex];
                PivotRowBase pivotRow = pageRow.HeaderRows[rowIndex].PivotRow;

                for (int columnIndex = 0; columnIndex < pageColumn.DataColumns.Count; columnIndex++)
                {
                    PivotReportColumn reportColumn = pageColumn.DataColumns[columnIndex];

                    // A cell is stored under both its row and its column, and a carried cell only
                    // under the next page's row or column, so the column is tried first and then
                    // the row; a cell found in neither is skipped.
                    PivotReportColumnHeaderCellControl cellControl =
                        (PivotReportColumnHeaderCellControl)reportColumn.Cells[pivotRow];
                    if (cellControl == null)
                    {
                        cellControl = (PivotReportColumnHeaderCellControl)reportRow.Cells[reportColumn.PivotColumn];
                    }

                    if (cellControl != null)
                    {
                        // The same control can be placed on several pages, so its render
                        // parameters are reset before this page's span is worked out.
                        cellControl.ResetRenderParameters();

                        Grid.SetRow(cellControl, rowIndex);
                        // Data columns come after the page's header columns; with 2 header
                        // columns, data column 0 is grid column 2.
                        int targetColumn = columnIndex + page.HeaderColumnsCount;
                        Grid.SetColumn(cellControl, targetColumn);

                        bool containsCellEnd;
                        // Clips the horizontal span at the page's last data column, measured from
                        // the cell's start among all data columns, counting those on earlier page
                        // columns.
                        CalculateCellSpan(
                            RowHeaderColumnsCount,
                            page.HeaderColumnsCount,
                            pageColumn.TotalDataColumnsCount,
                            pageColumn.DataColumns.Count,
                            columnIndex,
                            () => cellControl.ColumnIndex,
                            () => cellControl.ColumnSpan,
                            span => Grid.SetColumnSpan(cellControl, span),
                            out containsCellEnd);

                        if (containsCellEnd && nextDataColumn != null)
                        {
                            nextDataColumn.Cells.Add(cellControl);
                        }

                        // Clips the vertical span among header rows only; header rows start at
                        // report row 0, so both offsets are 0.
                        CalculateCellSpan(
                            0,
                            0,
                            pageRow.TotalHeaderRowsCount,
                            page.RowsCount,
                            rowIndex,
                            () => cellControl.RowIndex,
                            () => cellControl.RowSpan,
                            span => Grid.SetRowSpan(cellControl, span),
                            out containsCellEnd);

                        if (containsCellEnd && nextHeaderRow != null)
                        {
                            nextHeaderRow.Cells.Add(cellControl);
                        }

                        _reportPanel.Children.Add(cellControl);
                        // State and report settings are applied only after the control is in the
                        // panel.
                        cellControl.Cell.EnsureCurrentState();

                        ApplyReportSettings(cellControl);
                    }
                }
            }

            // data cells and row header cells
            for (int rowIndex = 0; rowIndex < pageRow.DataRows.Count; rowIndex++)
            {
                PivotReportRow reportRow = pageRow.DataRows[rowIndex];

                // row header cells
                for (int columnIndex = 0; columnIndex < page.HeaderColumnsCount; columnIndex++)
                {
                    PivotReportColumn reportColumn = pageColumn.HeaderColumns[columnIndex];
                    PivotColumnBase pivotColumn = reportColumn.PivotColumn;

                    PivotReportRowHeaderCellControl cellControl = (PivotReportRowHeaderCellControl)
                                                                    reportRow.Cells[pivotColumn];
                    if (cellControl == null)
                    {
                        cellControl = (PivotReportRowHeaderCellControl)reportColumn.Cells[reportRow.PivotRow];
                    }

                    if (cellControl != null)
                    {
                        cellControl.ResetRenderParameters();

                        // Row header cells take the header columns, which always start at grid
                        // column 0.
                        Grid.SetColumn(cellControl, columnIndex);

                        int targetRow = rowIndex + page.HeaderRowsCount;
                        Grid.SetRow(cellControl, targetRow);

                        bool containsRowEnd;
                        // Clips the vertical span at the page's last data row; with 10 data rows
                        // on earlier pages and 5 here, a cell starting at data row 8 with span 4
                        // has 2 rows already drawn and gets span 2.
                        CalculateCellSpan(
                            ColumnHeaderRowsCount,
                            page.HeaderRowsCount,
                            pageRow.TotalDataRowsCount,
                            pageRow.DataRows.Count,
                            rowIndex,
                            () => cellControl.RowIndex,
                            () => cellControl.RowSpan,
                            span => Grid.SetRowSpan(cellControl, span),
                            out containsRowEnd);

                        // A cell that continues onto the next page is marked as not ending here;
                        // in compact layout its content is then hidden on this part (see
                        // ApplyReportSettings).
                        cellControl.IsCellEndRendered = !containsRowEnd;

                        if (containsRowEnd && nextDataRow != null)
                        {
                            nextDataRow.Cells.Add(cellControl);
                        }

                        // Clips the horizontal span across the header columns, counting those on
                        // earlier page columns.
                        CalculateCellSpan(
                            0,
                            0,
                            pageColumn.TotalHeaderColumnsCount,
                            pageColumn.ColumnsCount,
                            columnIndex,
                            () => cellControl.ColumnIndex,
                            () => cellControl.ColumnSpan,
                            span => Grid.SetColumnSpan(cellControl, span),
                            out containsRowEnd);

                        if (containsRowEnd && nextHeaderColumn != null)
                        {
                            nextHeaderColumn.Cells.Add(cellControl);
                        }

                        _reportPanel.Children.Add(cellControl);
                        cellControl.Cell.EnsureCurrentState();

                        ApplyReportSettings(cellControl);
                    }
                }

                // data cells
                for (int columnIndex = 0; columnIndex < pageColumn.DataColumns.Count; columnIndex++)
                {
                    PivotColumnBase pivotColumn = pageColumn.DataColumns[columnIndex].PivotColumn;
                    PivotReportDataCellControl cellControl = (PivotReportDataCellControl)reportRow.Cells[pivotColumn];

                    if (cellControl != null)
                    {
                        cellControl.ResetRenderParameters();

                        Grid.SetRow(cellControl, rowIndex + page.HeaderRowsCount);
                        Grid.SetColumn(cellControl, columnIndex + page.HeaderColumnsCount);

                        _reportPanel.Children.Add(cellControl);
                        cellControl.Cell.EnsureCurrentState();
                    }
                }
            }

            // Closing lines are drawn last, after all the page's cells.
            DrawClosingCellLines(page);
        }

        /// <summary>
        /// Calculates span of the cell and check if it should be added to next page.
        /// </summary>
        /// <remarks>
        /// If cell need to spanned to next page we will change the cell span and it may length
        /// the cell insted of width in report page.
        /// </remarks>
        private void CalculateCellSpan(
            int reportHeaderItemsOffset, int pageHeaderItemsOffset, int renderedItemsCount, int pageItemsCount,
            int currentIndex, Func<int> getIndex, Func<int> getSpan, Action<int> setSpan, out bool addToNextPage)
        {
            // Stays false unless the span has to be cut at this page's end.
            addToNextPage = false;

            // Spans of 1 or less fit on any page, so nothing is changed.
            int span = getSpan();

            // We don't need to correct the cell if its span is 1
            if (span <= 1) return;

            // following offsets determine which part of column we actually print on this page
            int pageOffset = currentIndex + pageHeaderItemsOffset - pageHeaderItemsOffset;
            // The cell's start among items of its kind, with the report's header items removed;
            // e.g. report row 15 with 2 column header rows gives data row 13.
            int cellOffset = getIndex() - reportHeaderItemsOffset;

            // total items that are drawn and contains last item of current cell
            renderedItemsCount = renderedItemsCount + currentIndex;

            // amount of columns that cell spans to
            int usedSpan = renderedItemsCount - cellOffset;

            // theoretical maximum for the cell span on this page
            int maxSpan = pageItemsCount - pageOffset;

            // number of remaining columns that the cell spans to
            int remaining = span - usedSpan;

            // Worked case: with 10 items on earlier pages and 5 here, a cell starting at item 13
            // (page position 3) with span 4 has none drawn and room for 2, so it gets span 2 and
            // is carried; on the next page 2 are drawn and the remaining 2 fit.
            if (remaining > maxSpan)
            {
                setSpan(maxSpan);
                addToNextPage = true;
            }
            else
            {
                setSpan(remaining);
            }
        }

        /// <summary>
        /// Columns are split first because row splitting needs the first page column to lay out the
        /// top panel and the scale factor Scale mode sets.
        /// </summary>
        private void InitializeReport()
        {
            CreatePageColumns();
            CreatePageRows();

            CreatePages();
        }

        /// <summary>
        /// Gets a collection of the report pages. 
        /// </summary>
        public ReadOnlyCollection<PivotReportPage> Pages
        {
            get;
            private set;
        }

        /// <summary>
        /// Builds the top row holding the title and the field lists and returns its height, or 0
        /// when there is neither a title nor field printing. It measures the content in the real
        /// report panel, which PrepareNextPage clears later.
        /// </summary>
        private double PrepareHeaderReportPageRow()
        {
            bool hasHeader = PivotReportSettings.PrintReportFields
                             || PivotReportSettings.ReportTitle != null;
            if (!hasHeader)
            {
                return 0;
            }

            double headerHeight = 0;

            // Sums the heights of the column header rows; the field-area layout is given this
            // height along with the first page column's widths.
            for (int rowIndex = 0; rowIndex < ColumnHeaderRowsCount; rowIndex++)
            {
                PivotReportRow reportRow = _reportRows[_pivotRows[rowIndex]];
                headerHeight += reportRow.Height;
            }

            int pageRowHeaderRowsCount = ColumnHeaderRowsCount;

            double columnsPanelHeight = 0;
            double measuresPanelHeight = 0;
            double rowsPanelHeight = 0;
            double filtersPanelHeight = 0;

            PivotReportPageColumn firstPageColumn = _pageColumns[0];
            // The first page column's definitions are put in the panel so the field panels are
            // measured against real column widths.
            PrepareNextPageColumns(firstPageColumn);

            _dropAreasLayout = new ReportDropAreasLayout(
                firstPageColumn.HeaderColumnsWidth,
                firstPageColumn.DataColumnsWidth,
                headerHeight);

            #region Filters

            // Each field area comes from its panel template and needs a named inner Panel; if
            // either is missing, that area is left out. An icon comes first, then one item per
            // field caption.
            if (FilterFieldsPanel.LoadContent() is Panel content)
            {
                if (content.FindName("FiltersPanel") is Panel panel)
                {
                    _dropAreasLayout.AddFiltersPanel(content, panel);

                    var icon = new PivotReportFieldIconControl();
                    icon.IconGeometry = FiltersIconGeometry;

                    panel.Children.Add(icon);

                    for (int i = 0; i < GridLayout.Grid.DataSource.Filters.Count; i++)
                    {
                        IAreaItemViewModel item = GridLayout.Grid.DataSource.Filters[i];
                        panel.Children.Add(new PivotReportHierarchyFieldItemControl { Content = item.Caption });
                    }
                }
            }

            #endregion

            #region Measures

            // Measures: same pattern, one item per measure in the data source.
            if (MeasureFieldsPanel.LoadContent() is Panel content1)
            {
                if (content1.FindName("MeasuresPanel") is Panel panel)
                {
                    _dropAreasLayout.AddMeasuresPanel(content1, panel);

                    var icon = new PivotReportFieldIconControl();
                    icon.IconGeometry = MeasuresIconGeometry;

                    panel.Children.Add(icon);

                    for (int i = 0; i < GridLayout.Grid.DataSource.Measures.Count; i++)
                    {
                        IAreaItemViewModel item = GridLayout.Grid.DataSource.Measures[i];
                        panel.Children.Add(new PivotReportMeasureFieldItemControl { Content = item.Caption });
                    }
                }
            }

            #endregion

            #region Rows

            // Row fields: one item per row hierarchy in the data source.
            if (RowFieldsPanel.LoadContent() is Panel content2)
            {
                if (content2.FindName("RowsPanel") is Panel panel)
                {
                    _dropAreasLayout.AddRowsPanel(content2, panel);

                    var icon = new PivotReportFieldIconControl();
                    icon.IconGeometry = RowsIconGeometry;

                    panel.Children.Add(icon);

                    for (int i = 0; i < GridLayout.Grid.DataSource.Rows.Count; i++)
                    {
                        IAreaItemViewModel item = GridLayout.Grid.DataSource.Rows[i];
                        panel.Children.Add(new PivotReportHierarchyFieldItemControl { Content = item.Caption });
                    }
                }
            }

            #endregion

            #region Columns

            // Column fields: one item per column hierarchy in the data source.
            if (ColumnFieldsPanel.LoadContent() is Panel content3)
            {
                if (content3.FindName("ColumnsPanel") is Panel panel)
                {
                    _dropAreasLayout.AddColumnsPanel(content3, panel);

                    var icon = new PivotReportFieldIconControl();
                    icon.IconGeometry = ColumnsIconGeometry;

                    panel.Children.Add(icon);

                    for (int i = 0; i < GridLayout.Grid.DataSource.Columns.Count; i++)
                    {
                        IAreaItemViewModel item = GridLayout.Grid.DataSource.Columns[i];
                        panel.Children.Add(new PivotReportHierarchyFieldItemControl { Content = item.Caption });
                    }
                }
            }

            #endregion

            double overlapHeader = 0;

            // A title is added only when both a title object and a template for it are set.
            if (PivotReportSettings.ReportTitle != null && TitleTemplate != null)
            {
                var title = new ContentControl();
                title.Content = PivotReportSettings.ReportTitle;
                title.ContentTemplate = TitleTemplate;

                _dropAreasLayout.AddTitlePanel(title);
            }

            Panel panelToShow = _dropAreasLayout.GetPanel();
            // Same span rules as in PrepareNextPage, so the measured size matches what is later
            // printed.
            Grid.SetColumnSpan(panelToShow, firstPageColumn.ColumnsCount);

            if (firstPageColumn.HeaderColumnsWidth > 0)
            {
                Grid.SetRowSpan(panelToShow, pageRowHeaderRowsCount + 1);
            }

            _reportPanel.Children.Add(panelToShow);

            // Measuring with the page size gives each field panel the desired height used below.
            _reportPanel.Measure(_availableSize);

            if (_dropAreasLayout.FiltersPanel != null)
            {
                filtersPanelHeight = _dropAreasLayout.FiltersPanel.DesiredSize.Height;
            }

            if (_dropAreasLayout.ColumnsPanel != null)
            {
                columnsPanelHeight = _dropAreasLayout.ColumnsPanel.DesiredSize.Height;
            }

            if (_dropAreasLayout.MeasuresPanel != null)
            {
                measuresPanelHeight = _dropAreasLayout.MeasuresPanel.DesiredSize.Height;
            }
            
            if (_dropAreasLayout.RowsPanel != null)
            {
                rowsPanelHeight = _dropAreasLayout.RowsPanel.DesiredSize.Height;
            }

            if (_dropAreasLayout.TitlePanel != null)
            {
                overlapHeader = _dropAreasLayout.TitlePanel.DesiredSize.Height;
            }

            // Measures and columns share a height, the taller one wins, and filters add theirs;
            // e.g. measures 30, columns 40, filters 25 gives 65.
            double panelHeight = Math.Max(measuresPanelHeight, columnsPanelHeight) + filtersPanelHeight;
            // The rows area adds its height only when there are no column header rows or no row
            // header columns; otherwise the panel also spans the header rows, per the row span set
            // above.
            if (headerHeight == 0 || firstPageColumn.HeaderColumnsWidth == 0)
            {
                panelHeight += rowsPanelHeight;
            }

            panelHeight += overlapHeader;

            // Fixed-height row stored for PrepareNextPage, which inserts it above the first page
            // row's content.
            _topRow = new RowDefinition { Height = new GridLength(panelHeight) };
            return panelHeight;
        }

        /// <summary>
        /// Starts page column 0 with the row header columns (when printed) and then the data
        /// columns, splitting when a column won't fit the width in Mosaic mode.
        /// </summary>
        private void CreatePageColumns()
        {
            double availableWidth = _availableSize.Width;

            PivotReportPageColumn column = new PivotReportPageColumn(0, 0, 0);
            _pageColumns.Add(column);

            if (_printRowHeaders)
            {
                AddHeaderColumnsForPageColumn(ref column);
            }

            AddDataColumnForPageColumn(ref column);

            // In Scale mode nothing is split, so page column 0 holds every column; e.g. 700
            // available for a 1000-wide report gives a scale of 0.7 for the whole panel.
            if (_reportSettings.HorizontalPaginationMode == HorizontalPaginationMode.Scale)
            {
                double reportWidth = _pageColumns[0].Width;
                _scale = availableWidth / reportWidth;
                _reportPanel.LayoutTransform = new ScaleTransform(_scale, _scale);
            }

            // The ref calls leave column at the last page column, so its index plus 1 is the
            // column page count.
            _columnPagesCount = column.Index + 1;
        }

        /// <summary>
        /// Adds the data columns, those after the row header columns in _pivotColumns, to the
        /// current page column and starts a new page column when the next one would overflow.
        /// </summary>
        private void AddDataColumnForPageColumn(ref PivotReportPageColumn pageColumn)
        {
            var pageColumns = _pageColumns;
            double availableWidth = _availableSize.Width;

            for (int index = RowHeaderColumnsCount; index < _columnDefinitions.Count; index++)
            {
                PivotReportColumn nextColumn = _reportColumns[_pivotColumns[index]];
                double nextColumnWidth = nextColumn.Width;

                // Splitting happens only in Mosaic mode; e.g. 500 available, 450 used and a
                // 80-wide column gives 530, so a new page column starts.
                bool shouldCreateNewPage =
                    _reportSettings.HorizontalPaginationMode ==
                    HorizontalPaginationMode.Mosaic &&
                    pageColumn.Width + nextColumnWidth > availableWidth;

                if (shouldCreateNewPage)
                {
                    // A new page column records how many data columns came before it;
                    // CalculateCellSpan uses this to clip spans.
                    int totalColumnsCount = pageColumn.TotalDataColumnsCount + pageColumn.DataColumns.Count;
                    pageColumn = new PivotReportPageColumn(pageColumn.Index + 1, totalColumnsCount, 0);
                    pageColumns.Add(pageColumn);

                    // Repeated row headers go on the new page before its data columns, and their
                    // width counts toward its fill.
                    if (_printRowHeaders && _repeatRowHeaders)
                    {
                        AddHeaderColumnsForPageColumn(ref pageColumn);
                    }
                }

                pageColumn.AddDataColumn(nextColumn);
            }
        }

        /// <summary>
        /// Adds the row header columns to the current page column, splitting if they alone overflow
        /// the width in Mosaic mode.
        /// </summary>
        private void AddHeaderColumnsForPageColumn(ref PivotReportPageColumn pageColumn)
        {
            var pageColumns = _pageColumns;
            double availableWidth = _availableSize.Width;

            for (int index = 0; index < RowHeaderColumnsCount; index++)
            {
                PivotReportColumn nextColumn = _reportColumns[_pivotColumns[index]];
                double nextColumnWidth = nextColumn.Width;

                bool shouldCreateNewPage =
                    _reportSettings.HorizontalPaginationMode ==
                    HorizontalPaginationMode.Mosaic &&
                    pageColumn.Width + nextColumnWidth > availableWidth;

                if (shouldCreateNewPage)
                {
                    // repeat headers only on first page, otherwise
                    // headers missing in other free space columns
                    _repeatRowHeaders = false;

                    int totalColumnsCount = pageColumn.TotalDataColumnsCount + pageColumn.DataColumns.Count;
                    int totalHeaderColumnsCount = pageColumn.TotalHeaderColumnsCount + pageColumn.HeaderColumns.Count;
                    pageColumn = new PivotReportPageColumn(pageColumn.Index + 1, totalColumnsCount, totalHeaderColumnsCount);
                    pageColumns.Add(pageColumn);
                }

                pageColumn.AddHeaderColumn(nextColumn);
            }
        }

        /// <summary>
        /// Splits rows into page rows: the first page row is given the top panel height, then the
        /// column header rows (when printed), then the data rows.
        /// </summary>
        private void CreatePageRows()
        {
            double headerHeight = PrepareHeaderReportPageRow();

            PivotReportPageRow row = new HeaderReportPageRow(0, 0, 0, headerHeight);
            _pageRows.Add(row);

            if (_printColumnHeaders)
            {
                AddHeaderRowsForPageRow(ref row);
            }

            AddDataRowForPageRow(ref row);

            // The ref calls leave row at the last page row, so its index plus 1 is the row page
            // count.
            _rowPagesCount = row.Index + 1;
        }

        /// <summary>
        /// Adds the data rows, those after the column header rows in _pivotRows, and starts a new
        /// page row when the next one won't fit; this split happens in every pagination mode.
        /// </summary>
        private void AddDataRowForPageRow(ref PivotReportPageRow pageRow)
        {
            var pageRows = _pageRows;
            double availableHeight = _availableSize.Height;

            for (int index = ColumnHeaderRowsCount; index < _rowDefinitions.Count; index++)
            {
                PivotReportRow nextRow = _reportRows[_pivotRows[index]];
                // Heights are scaled so that in Scale mode the shrunk rows are compared to the
                // real page height; at scale 0.7 a 30-high row counts as 21.
                double nextRowHeight = nextRow.Height * _scale;

                bool shouldCreateNewPage = pageRow.Height * _scale + nextRowHeight > availableHeight;

                if (shouldCreateNewPage)
                {
                    // A new page row records how many data rows came before it, for span clipping.
                    int totalRowsCount = pageRow.TotalDataRowsCount + pageRow.DataRows.Count;
                    pageRow = new PivotReportPageRow(pageRow.Index + 1, totalRowsCount, 0);
                    pageRows.Add(pageRow);

                    // Repeated column headers go first on the new page row and count toward its
                    // height.
                    if (_printColumnHeaders && _repeatColumnHeaders)
                    {
                        AddHeaderRowsForPageRow(ref pageRow);
                    }
                }

                pageRow.AddDataRow(nextRow);
            }
        }

        /// <summary>
        /// Adds the column header rows to the current page row; a split happens here only in Mosaic
        /// mode and only when they alone overflow the height.
        /// </summary>
        private void AddHeaderRowsForPageRow(ref PivotReportPageRow pageRow)
        {
            var pageRows = _pageRows;
            double availableHeight = _availableSize.Height;

            for (int index = 0; index < ColumnHeaderRowsCount; index++)
            {
                PivotReportRow nextRow = _reportRows[_pivotRows[index]];
                double nextRowHeight = nextRow.Height;

                bool shouldCreateNewPage =
                    _reportSettings.HorizontalPaginationMode ==
                    HorizontalPaginationMode.Mosaic &&
                    pageRow.Height + nextRowHeight > availableHeight;

                if (shouldCreateNewPage)
                {
                    // repeat headers only on first page, otherwise
                    // headers missing in other free space rows
                    _repeatColumnHeaders = false;

                    int totalRowsCount = pageRow.TotalDataRowsCount + pageRow.DataRows.Count;
                    int totalHeaderRowsCount = pageRow.TotalHeaderRowsCount + pageRow.HeaderRows.Count;
                    pageRow = new PivotReportPageRow(pageRow.Index + 1, totalRowsCount, totalHeaderRowsCount);
                    pageRows.Add(pageRow);
                }

                pageRow.AddHeaderRow(nextRow);
            }
        }

        /// <summary>
        /// Pages run across first, then down: the page index modulo the column page count picks the
        /// page column and the quotient picks the page row.
        /// </summary>
        private void CreatePages()
        {
            var pageColumns = _pageColumns;
            var pageRows = _pageRows;

            _pagesCount = _rowPagesCount * _columnPagesCount;
            for (int pageIndex = 0; pageIndex < _pagesCount; pageIndex++)
            {
                // With 2 page rows and 3 page columns, page index 4 is page column 1 of page row
                // 1.
                PivotReportPageColumn pageColumn = pageColumns[pageIndex % _columnPagesCount];
                PivotReportPageRow pageRow = pageRows[pageIndex / _columnPagesCount];
                var page = new PivotReportPage(pageIndex, pageRow, pageColumn);

                _reportPages.Add(page);
            }
        }

        private void CreateDropAreas()
        {
        }

        /// <summary>
        /// Creates a data cell control for every cell of the grid's data rows, placed one row and
        /// one column wide after the header rows and columns; with 2 header rows and 3 header
        /// columns, cell (0,0) starts at (2,3).
        /// </summary>
        private void PrepareDataCells()
        {
            if (_reportPanel != null)
            {
                PivotDataRowCollection rows = GridLayout.Rows;

                for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
                {
                    PivotDataRow row = rows[rowIndex];

                    for (int cellIndex = 0; cellIndex < row.Cells.Count; cellIndex++)
                    {
                        PivotCell cell = row.Cells[cellIndex];

                        // modify preferned columns and rows
                        // because the report grid part can have
                        // other row and column headers count
                        int column = cell.Column.Index + RowHeaderColumnsCount;
                        int row0 = cell.Row.Index + ColumnHeaderRowsCount;

                        PivotReportDataCellControl reportCellControl = this.CreateCellControl(cell);
                        reportCellControl.SetInitialRenderParameters(row0, 1, column, 1);
                    }
                }
            }
        }

        /// <summary>
        /// The configured data cell style replaces the cell's style only when one is set.
        /// </summary>
        private void ApplyDataCellStyle(PivotReportDataCellControl reportDataCellControl)
        {
            if (this.PivotReportSettings.DataCellSettings.CellStyle != null)
            {
                reportDataCellControl.Cell.Style = this.PivotReportSettings.DataCellSettings.CellStyle;
            }
        }

        /// <summary>
        /// Creates the row header cell controls, working out for each its start row in report
        /// coordinates and its row span.
        /// </summary>
        private void PrepareRowHeaderCells()
        {
            if (_reportPanel != null)
            {
                Collection<PivotHeaderCell> rowHeaderCells = GridLayout.RowHeaderCells;

                for (int cellIndex = 0; cellIndex < rowHeaderCells.Count; cellIndex++)
                {
                    var pivotCell = (PivotRowHeaderCell)rowHeaderCells[cellIndex];

                    // Note: when layout not in compact mode, row and real row is the same. 
                    int rowIndex = pivotCell.Row.Index;
                    // In compact layout with parents after their children, the start row is the
                    // real row minus the children's total span; e.g. real row 7 with children
                    // spanning 3 and 2 starts at row 2.
                    if (this.GridLayout.Grid.AllowCompactLayout == true &&
                        this.GridLayout.Grid.ParentInFrontForRows == false &&
                        rowIndex != pivotCell.RealRow.Index)
                    {
                        int childrenSpan = CalculateChildrenSpan(pivotCell);
                        rowIndex = pivotCell.RealRow.Index - childrenSpan;
                    }

                    // modify preferned rows because the report grid part can have other column headers count
                    int row = ColumnHeaderRowsCount + rowIndex;
                    // The larger of the two spans is used so the cell covers every row it occupies
                    // in either layout.
                    int thatRowSpan = Math.Max(pivotCell.RealRowSpan, pivotCell.RowSpan);

                    if (_printRowHeaders)
                    {
                        PivotReportRowHeaderCellControl cellControl = this.CreateCellControl(pivotCell);
                        this.ApplyHeaderCellStyle(cellControl);
                        cellControl.SetInitialRenderParameters(
                            row, thatRowSpan, pivotCell.Column.Index, pivotCell.ColumnSpan);
                    }
                }
            }
        }

        /// <summary>
        /// Adds up the children's row spans, counting each member unique name once with its last
        /// value; no children gives 0.
        /// </summary>
        private int CalculateChildrenSpan(PivotRowHeaderCell rowCell)
        {
            var children = new Dictionary<string, int>();
            foreach (PivotRowHeaderCell child in rowCell.Children)
            {
                children[child.Member.UniqueName] = Math.Max(child.RealRowSpan, child.RowSpan);
            }

            return children.Values.Sum();
        }

        /// <summary>
        /// Row header style replaces the cell's style only when set in the settings.
        /// </summary>
        private void ApplyHeaderCellStyle(PivotReportRowHeaderCellControl reportHeaderCellControl)
        {
            if (this.PivotReportSettings.RowHeaderCellSettings.CellStyle != null)
            {
                reportHeaderCellControl.Cell.Style = this.PivotReportSettings.RowHeaderCellSettings.CellStyle;
            }
        }

        /// <summary>
        /// Creates the column header cell controls, placed by their real column shifted right past
        /// the row header columns, and in their own rows since column headers fill the top of the
        /// report.
        /// </summary>
        private void PrepareColumnHeaderCells()
        {
            if (_reportPanel != null)
            {
                int maxColumn = 0;

                Collection<PivotHeaderCell> headerCells = GridLayout.ColumnHeaderCells;
                for (int cellIndex = 0; cellIndex < headerCells.Count; cellIndex++)
                {
                    var pivotCell = (PivotColumnHeaderCell)headerCells[cellIndex];

                    int column = pivotCell.RealColumn.Index;

                    // modify preferned columns because the report grid part can have other row headers count
                    int column0 = column + RowHeaderColumnsCount;

                    maxColumn = Math.Max(column, maxColumn);

                    if (_printColumnHeaders)
                    {
                        PivotReportColumnHeaderCellControl cellControl = this.CreateCellControl(pivotCell);
                        this.ApplyHeaderCellStyle(cellControl);
                        cellControl.SetInitialRenderParameters(
                            pivotCell.Row.Index, pivotCell.RowSpan, column0, pivotCell.RealColumnSpan);
                    }
                }
            }
        }

        /// <summary>
        /// Column header style replaces the cell's style only when set in the settings.
        /// </summary>
        private void ApplyHeaderCellStyle(PivotReportColumnHeaderCellControl reportHeaderCellControl)
        {
            if (this.PivotReportSettings.ColumnHeaderCellSettings.CellStyle != null)
            {
                reportHeaderCellControl.Cell.Style = this.PivotReportSettings.ColumnHeaderCellSettings.CellStyle;
            }
        }

        /// <summary>
        /// Row header columns go in first, when printed, so in _pivotColumns the indices below
        /// RowHeaderColumnsCount are header columns and the rest are data columns.
        /// </summary>
        private void PrepareReportColumns()
        {
            _columnDefinitions = new List<ColumnDefinition>();
            _reportColumns = new Dictionary<PivotColumnBase, PivotReportColumn>();
            _pivotColumns = new List<PivotColumnBase>();

            if (_printRowHeaders)
            {
                PrepareRowHeaderColumns();
            }

            PrepareColumnHeaderColumns();
        }

        /// <summary>
        /// Column header rows go in first, when printed, so in _pivotRows the indices below
        /// ColumnHeaderRowsCount are header rows and the rest are data rows.
        /// </summary>
        private void PrepareReportRows()
        {
            _rowDefinitions = new List<RowDefinition>();
            _reportRows = new Dictionary<PivotRowBase, PivotReportRow>();
            _pivotRows = new List<PivotRowBase>();

            if (_printColumnHeaders)
            {
                PrepareColumnHeaderRows();
            }

            PrepareRowHeaderRows();
        }

        private void PrepareColumnHeaderRows()
        {
            PivotRowBaseCollection headerRows = GridLayout.ColumnsHeaderPanel.Rows;
            // Only set here, so it stays 0 from the reset when column headers are not printed.
            this.ColumnHeaderRowsCount = headerRows.Count;

            for (int index = 0; index < this.ColumnHeaderRowsCount; index++)
            {
                PivotReportRow reportRow = EnsureReportRowForPivotRow(headerRows[index]);

                _rowDefinitions.Add(reportRow.RowDefinition);
                _pivotRows.Add(headerRows[index]);
            }
        }

        private void PrepareRowHeaderRows()
        {
            PivotRowBaseCollection rows = GridLayout.RowsHeaderPanel.Rows;
            for (int index = 0; index < rows.Count; index++)
            {
                PivotReportRow reportRow = EnsureReportRowForPivotRow(rows[index]);

                _rowDefinitions.Add(reportRow.RowDefinition);
                _pivotRows.Add(rows[index]);
            }
        }

        private void PrepareColumnHeaderColumns()
        {
            PivotColumnBaseCollection headerColumns = GridLayout.ColumnsHeaderPanel.Columns;
            for (int index = 0; index < headerColumns.Count; index++)
            {
                PivotReportColumn reportColumn = EnsureReportColumnForPivotColumn(headerColumns[index]);

                _columnDefinitions.Add(reportColumn.ColumnDefinition);
                _pivotColumns.Add(headerColumns[index]);
            }
        }

        private void PrepareRowHeaderColumns()
        {
            PivotColumnBaseCollection columns = GridLayout.RowsHeaderPanel.Columns;
            // Only set here, so it stays 0 from the reset when row headers are not printed.
            this.RowHeaderColumnsCount = columns.Count;

            for (int index = 0; index < this.RowHeaderColumnsCount; index++)
            {
                PivotReportColumn reportColumn = EnsureReportColumnForPivotColumn(columns[index]);

                _columnDefinitions.Add(reportColumn.ColumnDefinition);
                _pivotColumns.Add(columns[index]);
            }
        }

        /// <summary>
        /// Creates and measures a column header control and registers it under both its row and its
        /// real column, so PrepareNextPageCells can find it from either side.
        /// </summary>
        private PivotReportColumnHeaderCellControl CreateCellControl(PivotColumnHeaderCell pivotCell)
        {
            PivotReportRow row = EnsureReportRowForPivotRow(pivotCell.Row);
            PivotReportColumn column = EnsureReportColumnForPivotColumn(pivotCell.RealColumn);

            var columnHeaderCell = PivotReportColumnHeaderCell.Create(pivotCell, this.PivotReportSettings.ColumnHeaderCellSettings);
            PivotReportColumnHeaderCellControl cellControl = (PivotReportColumnHeaderCellControl)columnHeaderCell.Control;
            cellControl.Measure(_cellMeasureSize);

            row.Cells.Add(cellControl);
            column.Cells.Add(cellControl);

            return cellControl;
        }

        /// <summary>
        /// Creates and measures a row header control, registered under both its row and its column.
        /// </summary>
        private PivotReportRowHeaderCellControl CreateCellControl(PivotRowHeaderCell pivotCell)
        {
            PivotReportRow row = EnsureReportRowForPivotRow(pivotCell.Row);
            PivotReportColumn column = EnsureReportColumnForPivotColumn(pivotCell.Column);

            var rowHeaderCell = PivotReportRowHeaderCell.Create(pivotCell, this.PivotReportSettings.RowHeaderCellSettings);
            PivotReportRowHeaderCellControl cellControl = (PivotReportRowHeaderCellControl)rowHeaderCell.Control;
            cellControl.Measure(_cellMeasureSize);

            row.Cells.Add(cellControl);
            column.Cells.Add(cellControl);

            return cellControl;
        }

        /// <summary>
        /// In compact layout, a row header's content shows only on the page where the cell ends;
        /// the expand indicator follows the print setting.
        /// </summary>
        private void ApplyReportSettings(PivotReportRowHeaderCellControl reportRowHeaderCellControl)
        {
            PivotReportRowHeaderCell reportCell = (PivotReportRowHeaderCell)reportRowHeaderCellControl.Cell;
            reportCell.IsReportToggleVisible = this.PivotReportSettings.RowHeaderCellSettings.PrintExpansionIndicators;
            reportCell.IsReportCellContentVisible = !this.GridLayout.Grid.AllowCompactLayout ||
                                                    reportRowHeaderCellControl.IsCellEndRendered;
        }

        /// <summary>
        /// Column header content always shows; only the expand indicator follows the setting.
        /// </summary>
        private void ApplyReportSettings(PivotReportColumnHeaderCellControl reportColumnHeaderCellControl)
        {
            PivotReportColumnHeaderCell reportCell = (PivotReportColumnHeaderCell)reportColumnHeaderCellControl.Cell;
            reportCell.IsReportToggleVisible = this.PivotReportSettings.ColumnHeaderCellSettings.PrintExpansionIndicators;
            reportCell.IsReportCellContentVisible = true;
        }

        /// <summary>
        /// The data cell style is applied before measuring, so the measured size reflects the
        /// style.
        /// </summary>
        private PivotReportDataCellControl CreateCellControl(PivotCell pivotCell)
        {
            PivotReportRow row = EnsureReportRowForPivotRow(pivotCell.Row);
            PivotReportColumn column = EnsureReportColumnForPivotColumn(pivotCell.Column);

            var dataCell = PivotReportDataCell.Create(pivotCell, this.PivotReportSettings.DataCellSettings);
            PivotReportDataCellControl cellControl = (PivotReportDataCellControl)dataCell.Control;
            this.ApplyDataCellStyle(cellControl);
            cellControl.Measure(_cellMeasureSize);

            row.Cells.Add(cellControl);
            column.Cells.Add(cellControl);

            return cellControl;
        }

        /// <summary>
        /// Creates a report row on first use with an index equal to how many exist then, so rows
        /// are numbered in the order first seen.
        /// </summary>
        private PivotReportRow EnsureReportRowForPivotRow(PivotRowBase pivotRow)
        {
            PivotReportRow reportRow;
            if (!_reportRows.TryGetValue(pivotRow, out reportRow))
            {
                reportRow = new PivotReportRow(pivotRow, _reportRows.Count);
                _reportRows.Add(pivotRow, reportRow);
            }

            return reportRow;
        }

        /// <summary>
        /// The same lazy creation and sequential numbering for report columns.
        /// </summary>
        private PivotReportColumn EnsureReportColumnForPivotColumn(PivotColumnBase pivotColumn)
        {
            PivotReportColumn reportColumn;
            if (!_reportColumns.TryGetValue(pivotColumn, out reportColumn))
            {
                reportColumn = new PivotReportColumn(pivotColumn, _reportColumns.Count);
                _reportColumns.Add(pivotColumn, reportColumn);
            }

            return reportColumn;
        }

        /// <summary>
        /// Built by PrepareHeaderReportPageRow and kept so that PrepareNextPage can add its panel
        /// again on later pages.
        /// </summary>
        private ReportDropAreasLayout _dropAreasLayout;
        private RowDefinition _topRow;
        /// <summary>
        /// Template part the pages are drawn into; set in OnApplyTemplate.
        /// </summary>
        private Grid _reportPanel;
    }
    #endregion // PivotGridReportControl
}
