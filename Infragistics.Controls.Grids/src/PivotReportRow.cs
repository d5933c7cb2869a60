using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents a row within the layout used to render the pivot store as a
    /// report.
    /// </summary>
    public class PivotReportRow
    {
        #region Internal Constructors

        internal PivotReportRow(PivotRowBase pivotRow, int index)
        {
            // initialize some properties
            this.RowDefinition = new RowDefinition();
            // Cells is created after RowDefinition because the collection reads and writes
            // ReportRow.Height, which is backed by RowDefinition.
            this.Cells = new ReportRowCellCollection(this);

            this.PivotRow = pivotRow;

            this.Height = pivotRow.Height;
            // A hidden data row gets height 0, so it takes no space in the page totals.
            if (!IsVisible)
                this.Height = 0;

            this.Index = index;
        }

        #endregion Internal Constructors

        #region Public Properties

        /// <summary>
        /// Gets the <see cref="PivotRowBase"/> for the row.
        /// </summary>
        public PivotRowBase PivotRow
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets the height of the row.
        /// </summary>
        public double Height
        {
            // The height lives only in the RowDefinition, so setting Height also resizes the grid
            // row that uses it.
            get { return this.RowDefinition.Height.Value; }
            internal set { this.RowDefinition.Height = new GridLength(value); }
        }

        /// <summary>
        /// Gets the index of the row relative to other rows.
        /// </summary>
        public int Index
        {
            get;
            private set;
        }

        #endregion Public Properties

        #region Internal Properties

        /// <summary>
        /// Gets the collection of cells within the row.
        /// </summary>
        internal ReportRowCellCollection Cells
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the <see cref="RowDefinition"/> for the row.
        /// </summary>
        internal RowDefinition RowDefinition
        {
            get;
            private set;
        }

        internal bool IsVisible
        {
            // Only PivotDataRow can be hidden; every other row type counts as visible.
            get { return !(this.PivotRow is PivotDataRow) || (this.PivotRow as PivotDataRow).IsVisible; }
        }

        #endregion Internal Properties
    }

    /// <summary>
    /// Specialized collection of <see cref="PivotCellBaseControl"/> elements for a pivot report row.
    /// </summary>
    /// <remarks>ReportRowCellCollection is a element of PivotReportRow.</remarks>
    internal class ReportRowCellCollection : Collection<PivotCellBaseControl>
    {
        #region Members

        private System.Collections.Generic.Dictionary<PivotColumnBase, PivotCellBaseControl> _cellControls;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRowCellCollection"/> class.
        /// </summary>
        /// <param name="reportRow">The <see cref="PivotReportRow"/> that contains the collection.</param>
        public ReportRowCellCollection(PivotReportRow reportRow)
        {
            this.ReportRow = reportRow;
            _cellControls = new System.Collections.Generic.Dictionary<PivotColumnBase, PivotCellBaseControl>();
        }

        #endregion Constructors

        #region Properties

        public PivotReportRow ReportRow { get; private set; }

        #endregion Properties

        #region Protected and Overrides

        /// <summary>
        /// Inserts a <see cref="PivotCellBaseControl"/> item into the collection.
        /// </summary>
        /// <param name="index">The zero based index of the inserted item.</param>
        /// <param name="item">The <see cref="PivotCellBaseControl"/> to insert into the collection.</param>
        protected override void InsertItem(int index, PivotCellBaseControl item)
        {
            base.InsertItem(index, item);

            // The cast throws InvalidCastException if a control's Cell is not a PivotCellBase.
            PivotCellBase cell = (PivotCellBase)item.Cell;
            // The lookup holds one control per column: a second cell for the same column replaces
            // the earlier one here but stays in the list. Removing items does not touch this
            // dictionary.
            _cellControls[cell.Column] = item;

            // The row only grows, never shrinks, to fit the tallest cell, rounded up to a whole
            // unit; for example a desired height of 20.3 makes the row 21. Hidden rows stay at 0.
            if (item.DesiredSize.Height > this.ReportRow.Height && this.ReportRow.IsVisible)
                this.ReportRow.Height = System.Math.Ceiling(item.DesiredSize.Height);
        }

        #endregion Overrides and Protected

        #region Properties

        /// <summary>
        /// Returns null when no cell has been added for the column.
        /// </summary>
        public PivotCellBaseControl this[PivotColumnBase pivotColumn]
        {
            get
            {
                PivotCellBaseControl control = null;
                _cellControls.TryGetValue(pivotColumn, out control);
                return control;
            }
        }

        #endregion Properties

    }
}
