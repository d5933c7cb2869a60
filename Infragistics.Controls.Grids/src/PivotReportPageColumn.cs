using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    /// <summary> 
    /// Represents a combined page column that spans one or more data columns and one or more header columns intersecting a vertical page.  
    /// </summary>
    public class PivotReportPageColumn
    {
        private readonly List<PivotReportColumn> _dataColumns;
        private readonly List<PivotReportColumn> _headerColumns;

        internal PivotReportPageColumn(int index,
            int accumDataColumsCount, int accumHeaderColumsCount)
        {
            _dataColumns = new List<PivotReportColumn>();
            // The read-only wrapper is a live view over the list, so columns added later still
            // show up through DataColumns without a new wrapper.
            DataColumns = new ReadOnlyCollection<PivotReportColumn>(_dataColumns);

            _headerColumns = new List<PivotReportColumn>();
            HeaderColumns = new ReadOnlyCollection<PivotReportColumn>(_headerColumns);

            Index = index;
            // These are the counts gathered before this page column, as passed in by the caller;
            // nothing here updates them.
            TotalDataColumnsCount = accumDataColumsCount;
            TotalHeaderColumnsCount = accumHeaderColumsCount;
        }

        /// <summary> 
        /// Gets the relative ordinal position of the page column, where the zeroth is the left-most. 
        /// </summary>
        public int Index { get; private set; }

        /// <summary> 
        /// Gets the collection of columns intersecting the page column horizontal area. 
        /// </summary>
        public ReadOnlyCollection<PivotReportColumn> DataColumns { get; private set; }

        /// <summary> 
        /// Gets the collection of columns intersecting the page column horizontal area. 
        /// </summary>
        public ReadOnlyCollection<PivotReportColumn> HeaderColumns { get; private set; }

        /// <summary> 
        /// Gets the number of columns intersecting page column horizontal area. 
        /// </summary>
        public int ColumnsCount { get; private set; }

        /// <summary>
        /// Gets the width of the page column; The sum of calculated widths of columns in the page.
        /// </summary>
        public double Width { get; private set; }

        /// <summary>
        /// Gets the width of the data area in the page column; The sum of calculated widths of data columns in the page.
        /// </summary>
        public double DataColumnsWidth { get; private set; }

        /// <summary>
        /// Gets the width of the header area in the page column; The sum of calculated widths of header columns in the page.
        /// </summary>
        public double HeaderColumnsWidth { get; private set; }

        /// <summary>
        /// The first page column always reports 0 so it starts at the first pivot column, even when
        /// its first data column has a higher index or it has no data columns.
        /// </summary>
        internal int FirstPivotColumnIndex 
        {
            get
            {
                if (Index == 0) return 0;
                // On later page columns this throws if no data column has been added, since
                // DataColumns[0] does not exist.
                return DataColumns[0].Index;
            }
        }
        /// <summary>
        /// This throws on a page column with no data columns, so callers should only read it after
        /// at least one AddDataColumn.
        /// </summary>
        internal int LastPivotColumnIndex => DataColumns[DataColumns.Count - 1].Index;
        internal int TotalHeaderColumnsCount { get; private set; }
        internal int TotalDataColumnsCount { get; private set; }

        #region Internal methods

        /// <summary>
        /// The width is added when the column is added, so changing reportColumn.Width afterwards
        /// leaves Width and DataColumnsWidth stale. Width always equals DataColumnsWidth plus
        /// HeaderColumnsWidth, and ColumnsCount equals the two list counts together.
        /// </summary>
        internal void AddDataColumn(PivotReportColumn reportColumn)
        {
            _dataColumns.Add(reportColumn);

            Width += reportColumn.Width;
            DataColumnsWidth += reportColumn.Width;

            ColumnsCount++;
        }

        /// <summary>
        /// Header columns count toward Width and ColumnsCount like data columns, but their widths
        /// go to HeaderColumnsWidth; adding the same column twice counts it twice.
        /// </summary>
        internal void AddHeaderColumn(PivotReportColumn reportColumn)
        {
            _headerColumns.Add(reportColumn);

            Width += reportColumn.Width;
            HeaderColumnsWidth += reportColumn.Width;

            ColumnsCount++;
        }
        #endregion
    }
}
