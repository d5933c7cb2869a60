using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Cell controls of one report column, in list order, with a lookup by pivot row. Adding a cell
    /// may widen the owning column.
    /// </summary>
    internal class ReportColumnCellCollection : Collection<PivotCellBaseControl>
    {
        #region Members
        private Dictionary<PivotRowBase, PivotCellBaseControl> _cellControls;
        #endregion //Members

        #region Constructor
        public ReportColumnCellCollection(PivotReportColumn reportColumn)
        {
            this.ReportColumn = reportColumn;
            this._cellControls = new Dictionary<PivotRowBase, PivotCellBaseControl>();
        } 
        #endregion

        #region Base class overrides

        protected override void InsertItem(int index, PivotCellBaseControl item)
        {
            // The base list insert comes first, so the cell is in the collection even if the cast
            // or width step below throws.
            base.InsertItem(index, item);
            // The direct cast throws if item.Cell is not a PivotCellBase. The header check uses
            // "as" because most cells are not headers.
            PivotCellBase cell = (PivotCellBase)item.Cell;
            PivotHeaderCell cellHeader = cell as PivotHeaderCell;
            bool isDummy = cellHeader != null && cellHeader.IsFake;

            // Keyed by row, so a second cell for the same row replaces the earlier lookup entry
            // while both stay in the list. The indexer then returns the later one.
            this._cellControls[cell.Row] = item;

			// Width only grows here: a cell narrower than the current ReportColumn.Width leaves it
			// unchanged, so the column ends at the widest cell added. Fake header cells never take
			// part in the measurement.
			if (!this.ReportColumn.PivotColumn.IsColumnWidthSetFrom && !isDummy)
            {
                // Disabling the auto column width calculation in case if Width is already set.
                // This is required for Widths to be properly synchronized across the PageColumn / PageRow/ Page control
                if (item.DesiredSize.Width > this.ReportColumn.Width)                
                    this.ReportColumn.Width = Math.Ceiling(item.DesiredSize.Width);                
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the reference to the <see cref="PivotReportColumn"/>
        /// </summary>
        public PivotReportColumn ReportColumn { get; private set; }

        /// <summary>
        /// Gets the reference to the cell of the specific report column.
        /// </summary>
        public PivotCellBaseControl this[PivotRowBase pivotRow]
        {
            get
            {
                PivotCellBaseControl control = null;
                // A row with no cell yields null rather than throwing, so callers must check the
                // result.
                this._cellControls.TryGetValue(pivotRow, out control);
                return control;
            }
        }

        #endregion //Public Properties
    }

    /// <summary>
    /// Class used for representing the report page.
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageRow"/>
    /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageColumn"/>
    public class PivotReportPage
    {
        #region Constructor 
        /// <summary>
        /// Pairs one band of rows with one band of columns. PageIndex is stored as given and is not
        /// derived from the two band indexes.
        /// </summary>
        internal PivotReportPage(int pageIndex, PivotReportPageRow pageRow, PivotReportPageColumn pageColumn)
        {
            this.PageIndex = pageIndex;
            this.PageRow = pageRow;
            this.PageColumn = pageColumn;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the page index of the report page.
        /// </summary>
        public int PageIndex { get; private set; }
        /// <summary>
        /// Gets the row page of the report page.
        /// </summary>
        public PivotReportPageRow PageRow { get; private set; }
        /// <summary>
        /// Gets the column page of the report page.
        /// </summary>
        public PivotReportPageColumn PageColumn { get; private set; }

        /// <summary>
        /// Gets the column page index of this report page
        /// </summary>
        /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageRow"/>
        /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageColumn"/>
        public int PageColumnIndex
        {
            // Throws NullReferenceException if the page was built with a null PageColumn. The same
            // holds for PageRow in the row-based counts below.
            get
            {
                return this.PageColumn.Index;
            }
        }

        /// <summary>
        /// Gets the row page index of this report page
        /// </summary>
        /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageRow"/>
        /// <seealso cref="Infragistics.Controls.Grids.PivotReportPageColumn"/>
        public int PageRowIndex
        {
            get
            {
                return this.PageRow.Index;
            }
        }

        /// <summary>
        /// Gets the number of <see cref="PivotReportHeaderRow"/> in this report page
        /// </summary>
        public int HeaderRowsCount
        {
            get
            {
                return this.PageRow.HeaderRows.Count;
            }
        }

        /// <summary>
        /// Gets the number of <see cref="PivotReportColumn"/> in this report page
        /// </summary>
        public int HeaderColumnsCount
        {
            get
            {
                return this.PageColumn.HeaderColumns.Count;
            }
        }

        /// <summary>
        /// Gets the number of rows in the report page
        /// </summary>
        public int RowsCount
        {
            get
            {
                return this.PageRow.RowsCount;
            }
        }

        /// <summary>
        /// Gets the number of columns in the report page
        /// </summary>
        public int ColumnsCount
        {
            get
            {
                return this.PageColumn.ColumnsCount;
            }
        }
        #endregion //Properties
    }
}
