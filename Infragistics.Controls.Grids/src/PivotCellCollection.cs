/*
 * Builds the PivotCell objects for one data row on demand, one per tuple on the result's column
 * axis. The column indexer finds the column's position in the column collection and passes it to
 * GetItem, which on first access creates a cell from the row's data cell at that index and stores
 * it, so later reads return the same instance.
 */
using System;
using Infragistics.Collections;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
    public class PivotCellCollection : CollectionBase<PivotCell>
    {
        public PivotCellCollection(PivotDataRow row, PivotDataColumnCollection columns)
        {
            this.Row = row;
            this._columns = columns;
        }

        public PivotDataRow Row { get; private set; }
        
        private readonly PivotDataColumnCollection _columns;

        public PivotCell this[PivotDataColumn column]
        {
            get
            {
                int index = _columns.IndexOf(column);
                return GetItem(index);
            }
        }

        protected override int GetCount()
        {
        	// A result without a column axis gives the row no cells.
        	if (Row.GridLayout.Result.ColumnAxis == null)
				return 0;

			return Row.GridLayout.Result.ColumnAxis.Tuples.Count;
        }
        protected override PivotCell GetItem(int index)
        {
            PivotCell cell = base.GetItem(index);
            if (cell == null)
            {
                ICell data = Row.GetDataCell(index);
                cell = new PivotCell()
                {
                    Column = _columns[index],
                    Row = Row,
                    Data = data,
                    Grid = Row.GridLayout.Grid
                };
                this.AddItemSilently(index, cell);
                return cell;
            }
            return cell;
        }
    }
}
