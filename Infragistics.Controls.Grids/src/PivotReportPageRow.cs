using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    /// <summary> 
    /// Represents a combined page row that spans one or more data rows and one or more header rows intersecting a horizontal page.  
    /// </summary>
    public class PivotReportPageRow
    {
        #region Members
        private readonly List<PivotReportRow> _dataRows;
        private readonly List<PivotReportRow> _headerRows;

        #endregion // Members

        #region Constructor
        internal PivotReportPageRow(int index, int accumDataRowsCount, int accumHeaderRowsCount)
        {
            _dataRows = new List<PivotReportRow>();
            DataRows = new ReadOnlyCollection<PivotReportRow>(_dataRows);

            _headerRows = new List<PivotReportRow>();
            HeaderRows = new ReadOnlyCollection<PivotReportRow>(_headerRows);

            Index = index;
            TotalDataRowsCount = accumDataRowsCount;
            TotalHeaderRowsCount = accumHeaderRowsCount;
        }

        #endregion // Constructor

        #region Public properties
        /// <summary> 
        /// Gets the relative ordinal position of the page row, where the zeroth is the top-most. 
        /// </summary>
        public int Index { get; private set; }

        /// <summary> 
        /// Gets the collection of rows intersecting the page row vertical area. 
        /// </summary>
        public ReadOnlyCollection<PivotReportRow> DataRows { get; private set; }

        /// <summary> 
        /// Gets the collection of rows intersecting the page row vertical area. 
        /// </summary>
        public ReadOnlyCollection<PivotReportRow> HeaderRows { get; private set; }

        /// <summary> 
        /// Gets the number of pivot report rows intersecting the page row vertical area. 
        /// </summary>
        public int RowsCount { get; private set; }

        /// <summary> 
        /// Gets the height of the page row; The sum of calculated heights of rows in the page.
        /// </summary>
        public double Height { get; protected set; }
        /// <summary>
        /// Gets the height of the data area in the page row; The sum of calculated heights of data rows in the page.
        /// </summary>
        public double DataRowsHeight { get; private set; }
        /// <summary>
        /// Gets the height of the header area in the page row; The sum of calculated heights of header rows in the page.
        /// </summary>
        public double HeaderRowsHeight { get; private set; }
        #endregion // Public properties

        #region Internal members
        internal int FirstRowIndex
        {
            get
            {
                // The first page row always reports 0 so it starts at the first row, even when its
                // first data row has a higher index or it has no data rows.
                if (Index == 0) return 0;
                // On later page rows this throws if no data row has been added.
                return DataRows[0].Index;
            }
        }
        /// <summary>
        /// This throws on a page row with no data rows.
        /// </summary>
        internal int LastRowIndex => DataRows[DataRows.Count - 1].Index;
        internal int TotalHeaderRowsCount { get; private set; }
        internal int TotalDataRowsCount { get; private set; }
        #endregion // Internal members

        #region Internal methods

        /// <summary>
        /// Heights are added when a row is added, so a later change to reportRow.Height leaves the
        /// totals stale. A hidden data row adds 0, since its height was set to 0, but still counts
        /// in RowsCount.
        /// </summary>
        internal void AddDataRow(PivotReportRow reportRow)
        {
            _dataRows.Add(reportRow);

            Height += reportRow.Height;
            DataRowsHeight += reportRow.Height;

            RowsCount++;
        }

        /// <summary>
        /// Header rows add to Height and RowsCount, with their heights going to HeaderRowsHeight.
        /// Unlike the column class, Height has a protected setter, so a derived class can add
        /// height that is in neither sub-total.
        /// </summary>
        internal void AddHeaderRow(PivotReportRow reportRow)
        {
            _headerRows.Add(reportRow);

            Height += reportRow.Height;
            HeaderRowsHeight += reportRow.Height;

            RowsCount++;
        }

        #endregion // Internal methods
    }
}
