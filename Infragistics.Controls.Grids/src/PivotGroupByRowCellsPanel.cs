/*
 * Cells panel for group-by rows. Measuring renders each cell in the row's GroupCells, makes them
 * the visible cells and releases cells no longer shown. Arranging then places every visible cell
 * at the panel origin over the whole final size, so the cells overlap.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Infragistics.Controls.Grids;
using System.Windows;
using Infragistics.Controls.Primitives;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids
{
	public class PivotGroupByRowCellsPanel : PivotCellsPanel
	{
		public PivotGroupByRowCellsPanel()
			: base()
		{
			
		}
		protected override Size ArrangeOverride(Size finalSize)
		{
			base.ArrangeOverride(finalSize);
			
			if (this.Row == null)
			{
				return new Size(0, 0);
			}

			foreach (PivotGroupByCell cell in this.VisibleCells)
			{
				Point finalLocation = new Point(0, 0);
				Rect finalRect = new Rect(finalLocation, finalSize);

				cell.Control.Arrange(finalRect);
			}

			
			return finalSize;
		}
		protected override Size MeasureOverride(Size availableSize)
		{
			if (this.Row == null)
			{
				return new Size(0, 0);
			}

			PivotGroupByRow row = this.Row as PivotGroupByRow;
			List<PivotCellBase> oldVisibleCells = new List<PivotCellBase>(this.VisibleCells);
			this.VisibleCells.Clear();
			Size ret = new Size(0,0);
			
			// Each cell is rendered at the full available size.
			foreach (PivotGroupByCell cell in row.GroupCells)
			{
				// ret is overwritten each pass, so only the last group cell's size sets the row
				// height and the desired size; with no group cells it stays 0 by 0.
				ret = RenderCell(cell, availableSize.Width, availableSize.Height);
				this.VisibleCells.Add(cell);
			}
		
			// Cells that were visible before and weren't re-added are released here.
			ThrowOutUnusedCells(oldVisibleCells);

			this.Row.HeightInternal = ret.Height;
			return ret;
		}
		public override void ReleaseCells()
		{
			foreach (PivotCellBase cell in this.VisibleCells)
			{
				ReleaseCell(cell);
			}
			this.VisibleCells.Clear();
		}
	}
}
