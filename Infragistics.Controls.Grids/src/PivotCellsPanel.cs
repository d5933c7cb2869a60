/*
 * A scrolling panel holding one row's cells: attaching binds it to a row and that row's grid,
 * releasing detaches it and frees its cells, and hover refreshes the visual states of its cells.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
	public class PivotCellsPanel : PivotScrollPanel
	{

		public PivotCellsPanel()
		{
			VisibleCells = new List<PivotCellBase>();
		}

		public PivotRowBase Row { get; private set; }

		internal PivotDataRow DataRow
		{
			get { return this.Row as PivotDataRow; }
		}

		protected internal List<PivotCellBase> VisibleCells { get; set; }

		/// <summary>
		/// A null row is ignored, so the previous Row and Grid stay.
		/// </summary>
		protected internal virtual void OnAttached(PivotRowBase row)
		{
			if (row != null)
			{
				this.Row = row;
				this.Grid = row.GridLayout.Grid;
			}
		}

		protected internal virtual void OnReleased()
		{
			Row = null;
			ReleaseCells();
		}

		protected override void OnCellMouseLeave(PivotGridCellBase cell)
		{
			// In whole-row hover mode every visible cell refreshes, so the row highlights as one;
			// otherwise only the given cell does.
			if (Row.ResolveRowHover == PivotRowHoverType.Row)
			{
				foreach (var visibleCell in VisibleCells)
				{
					visibleCell.EnsureCurrentState();
				}
			}
			else if (cell != null)
				cell.EnsureCurrentState();
		}

		protected override void OnCellMouseOver(PivotGridCellBase cell)
		{
			if (Row.ResolveRowHover == PivotRowHoverType.Row)
			{
				foreach (var visibleCell in VisibleCells)
				{
					visibleCell.EnsureCurrentState();
				}
			}
			else if (cell != null)
				cell.EnsureCurrentState();
		}

		/// <summary>
		/// Releases cells that were visible before but are missing from VisibleCells, skipping
		/// those without a control; a null argument does nothing.
		/// </summary>
		protected void ThrowOutUnusedCells(IEnumerable<PivotCellBase> previousVisibleCells)
		{
			if (previousVisibleCells != null)
			{
				foreach (var unusedCell in previousVisibleCells.Where(cell=> !this.VisibleCells.Contains(cell)).Where(cell=> cell.Control!=null))
				{
					ReleaseCell(unusedCell);
				}
			}
		}
	}
}
