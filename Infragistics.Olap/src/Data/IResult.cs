/*
 * Query result made of a row axis, a column axis and a two-dimensional grid of cells.
 */
using System.Collections.ObjectModel;
using Infragistics.Olap.Data.Base;

namespace Infragistics.Olap.Data
{
    public interface IResult
    {
        IResultAxis RowAxis { get; }
        IResultAxis ColumnAxis { get; }
        ICell[,] Cells { get; }
    }

    public interface IResultAxis
    {
        ReadOnlyCollection<ITuple> Tuples { get; }
        int[] MaxDepthAxis { get; }
		/// <summary>
		/// Gives the index of a tuple within this axis; the value returned for a tuple that is not
		/// found is left to implementers.
		/// </summary>
		int GetTupleIndex(ITuple tuple);
		TupleResolver TupleResolver { get; }
    }
}
