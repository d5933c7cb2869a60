using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Infragistics.Controls.Grids;
using System.Windows;
using Infragistics.Controls.Primitives;
using Infragistics.Collections;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
	public class PivotHeaderAndDataCellsPanel : PivotCellsPanel
	{
		List<PivotHeaderCell> _headerCells = new List<PivotHeaderCell>();
		List<PivotCell> _dataCells = new List<PivotCell>();
		public PivotHeaderAndDataCellsPanel()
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

			// When the horizontal scroll value is fractional, the first visible data column is
			// shifted left by that fraction of its width.
			ScrollBar hsb = this.ScrollInfo.HorizontalScrollBar;
			double firstColumnXOffset = 0;
			if (hsb != null && hsb.Visibility == Visibility.Visible)
			{
				double s = hsb.Value;
				double offset = s - (int)s;

				int startIndex = GridLayout.GetRealColumnStartIndex(s);

				for (int i = startIndex; i < Grid.DataColumns.Count; i++)
				{
					if (Grid.DataColumns[i].ColumnWidth > 0)
					{
						// Example: value 3.4 with a first non-zero-width column of 100 gives a 40
						// offset; zero-width columns are skipped.
						firstColumnXOffset = Grid.DataColumns[i].ColumnWidth * offset;
						break;
					}
				}
			}

			// arrange header cells
			double x = 0;
			int zIndex = 0;
			foreach (PivotHeaderCell headerCell in _headerCells)
			{
				if (headerCell.Control == null)
				{
					continue;
				}
				// Each later header cell gets a lower z-index, so earlier cells, the leaf first,
				// draw above their parents.
				Panel.SetZIndex(headerCell.Control, zIndex);
				zIndex--;
				double height;
				double y;
				bool geometryHasChanged;
				List<PivotRowBase> rows = new List<PivotRowBase>();
				rows.Add(this.Row);
				double width = headerCell.GetWidth(null, out geometryHasChanged, 0, 0);
				height = headerCell.GetHeight(rows, out geometryHasChanged, out y, 0, 0);

				// get x offset for cell
				x = GridLayout.RowHeaderColumnOffset[headerCell.Column.Index];
				Point cellFinalLocation = new Point(x, y);
				Rect cellFinalRect = new Rect(cellFinalLocation, new Size(width, height));

				headerCell.Control.Arrange(cellFinalRect);
			}


			// Data cells start after the header area and are laid out side by side; z-index -2
			// keeps them under the header cells.
			x = GridLayout.RowsHeaderAreaWidth - firstColumnXOffset;
			foreach (PivotCell cell in _dataCells)
			{
				if (cell.Control == null)
				{
					continue;
				}

				Point cellFinalLocation = new Point(x,0);
				Rect cellFinalRect = new Rect(cellFinalLocation, new Size(cell.Column.ColumnWidthInternal, cell.Row.Height));

				cell.Control.Arrange(cellFinalRect);
				Panel.SetZIndex(cell.Control, -2);
				x += cell.Column.ColumnWidthInternal;
			}




			return finalSize;
		}
		protected override Size MeasureOverride(Size availableSize)
		{
			if (this.Row == null)
			{
				return new Size(0, 0);
			}

			double width = 0;
			double height = 0;

			ScrollBar hsb = this.ScrollInfo.HorizontalScrollBar;
			// start 
			int realColumnStartIndex = hsb != null ? GridLayout.GetRealColumnStartIndex(hsb.Value) : 0;

			List<PivotCellBase> oldVisibleCells = new List<PivotCellBase>(this.VisibleCells);
			this.VisibleCells.Clear();
			_dataCells.Clear();
			Size headerCellSize = MeasureHeaderCells(availableSize);
			height = headerCellSize.Height;
			// Cells keeps all the column data cells
			int cellCount = this.DataRow.Cells.Count;

			double rowHeaderAreaWidth = GridLayout.RowsHeaderAreaWidth;
			double widthAvailableForDataCells = availableSize.Width - rowHeaderAreaWidth ;
			while (width < widthAvailableForDataCells && realColumnStartIndex < cellCount)
			{
				PivotCell cell = this.DataRow.Cells[realColumnStartIndex];

				// A hidden column is skipped only when the column before it is hidden too; the
				// first hidden column of a run is still rendered.
				if (cell.DataColumn.IsVisible == false && realColumnStartIndex > 0 && GridLayout.Columns[realColumnStartIndex - 1].IsVisible == false)
				{
					realColumnStartIndex++;
					continue;
				}

				// We set the the cell control's height and width to the available space
				// because we want the cell to determine its desired height/width and not be influenced
				// by the space actually available for it . ***if the cell controls are rendered
				// within a syle then we want to make sure that this logic is similar to the render 
				// of the header cells.***
				double height2 = cell.Row.IsHeightSetFromUser == true ? cell.Row.Height : availableSize.Height;
				double width2 = cell.Column.IsColumnWidthSetFrom == true ? cell.Column.ColumnWidthInternal : availableSize.Width;
				Size cellSize = RenderCell(cell, width2, height2);
				// get the highest height
				if (height < cellSize.Height)
					height = cellSize.Height;

				// update max column width correct last column
				if (cell.Column.ColumnWidthInternal < cellSize.Width)
				{
					// Records a data cell wider than its column so the column width can be
					// corrected later.
					cell.Column.MaxColumnWidthFromDataCell = cellSize.Width;
				}

				// add to visible cells
				this.VisibleCells.Add(cell);
				_dataCells.Add(cell);

				// make sure we dont exceed the requestedWidth
				if (width == 0 && hsb != null)
				{
					double partialWidth = hsb.Value - (int)hsb.Value;
					if (partialWidth == 0)
					{
						width += cell.Column.ColumnWidthInternal;
					}
					else
					{
						double skipPortion = cell.Column.ColumnWidthInternal * (1 - partialWidth);
						width += skipPortion;
					}
				}
				else
				{
					width += cell.Column.ColumnWidthInternal;
				}

				realColumnStartIndex++;
			}
			ThrowOutUnusedCells(oldVisibleCells);
			// update the height of the row
			double measureWidth = width + rowHeaderAreaWidth;
			// The size is clamped to what is available, and the clamped height becomes the row
			// height.
			if (measureWidth > availableSize.Width) measureWidth = availableSize.Width;
			if (height > availableSize.Height) height = availableSize.Height;
			this.Row.HeightInternal = height;
			return new Size(measureWidth, height);
		}
		public override void ReleaseCells()
		{
			foreach (PivotCellBase cell in this.VisibleCells)
			{
				ReleaseCell(cell);
			}
			this.VisibleCells.Clear();
		}
		

		/// <summary>
		/// Measures the leaf header cell and walks up its parents, widening the row header columns
		/// to fit; each parent is measured on only one row.
		/// </summary>
		private Size MeasureHeaderCells(Size availableSize)
		{
			double width = 0;
			double height = 0;
			PivotHeaderCell headerCell = this.DataRow.LeafHeaderCell;
			int val;
			// if this header cell was already processed then return
			if (GridLayout.RowCreatedHeaderCell.TryGetValue(headerCell, out val))
			{
				// A leaf already handled returns the header area width with a fixed height of 25
				// and renders nothing.
				return new Size(GridLayout.RowsHeaderAreaWidth, 25);
			}


			// When row measuring is not blocked, the header cells from the last blocked pass are
			// only rendered again, with no column widths changed.
			if (((GroupingGridLayout)GridLayout).IsBlockRowsMeasure == false)
			{
				foreach (PivotHeaderCell headerCell1 in _headerCells)
				{
					double availableColumnWidth = availableSize.Width;
					if (GridLayout.PrivateColumnsForRowPanel[headerCell1.Column.Index].IsColumnWidthSetFrom)
						availableColumnWidth = GridLayout.PrivateColumnsForRowPanel[headerCell1.Column.Index].ColumnWidthInternal;

					Size cellSize = RenderCell(headerCell1, availableColumnWidth, availableSize.Height);
					width += cellSize.Width;
					if (cellSize.Height > height)
						height = cellSize.Height;
					this.VisibleCells.Add(headerCell1);
				}
				// return a new size
				return new Size(width, height);
			}
			_headerCells.Clear();
			while (headerCell != null)
			{
				double availableColumnWidth = availableSize.Width;
				if (GridLayout.PrivateColumnsForRowPanel[headerCell.Column.Index].IsColumnWidthSetFrom)
					availableColumnWidth = GridLayout.PrivateColumnsForRowPanel[headerCell.Column.Index].ColumnWidthInternal;

				Size cellSize = RenderCell(headerCell, availableColumnWidth, availableSize.Height);
				// get the highest height
				if (cellSize.Height > height && headerCell.RowSpan == 1)
					height = cellSize.Height;

				// get total width
				width += cellSize.Width;


				this.VisibleCells.Add(headerCell);
				
				_headerCells.Add(headerCell);

				// We need to record each header cell that is rendered on this 
				// row to keep it from rendering more than once on the same row. 
				if (GridLayout.Grid.AllowCompactLayout)
					GridLayout.RowCreatedHeaderCell[headerCell] = 1;


				// set the column width for this row's header cells
				if (headerCell.ColumnSpan == 1)
				{
					if (GridLayout.PrivateColumnsForRowPanel[headerCell.Column.Index].ColumnWidthInternal < cellSize.Width)
					{
						GridLayout.PrivateColumnsForRowPanel[headerCell.Column.Index].ColumnWidthInternal = cellSize.Width;
					}
				}
				else
				{
					// the cell width of the header cell spans more than one column
					// If we are providing a compact layout then each column width should 
					// be adjusted to accomedate the new size
					// else
					// figure if the combined column width > header cell width the adjust
					double columnsTotalWidth = 0;
					int index = headerCell.Column.Index;
					int upperScope = index + headerCell.ColumnSpan;
					for (; index < upperScope; index++)
						columnsTotalWidth += GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal; 
					// return to orignal index
					index = headerCell.Column.Index;

					// if necesary adjust columns
					if (columnsTotalWidth < cellSize.Width)
					{
						// calculate the differences
						double remainingWidth = cellSize.Width - columnsTotalWidth;
						// In compact layout the whole shortfall goes to the last spanned column;
						// otherwise the columns are scaled in proportion so their total matches
						// the cell width.
						if (Grid.AllowCompactLayout == true)
						{
							GridLayout.PrivateColumnsForRowPanel[upperScope - 1].ColumnWidthInternal += remainingWidth;
						}
						else
						{
							for (; index < upperScope; index++)
							{
								// When all spanned columns have zero width, the width is split
								// evenly, for example 90 over 3 columns gives 30 each.
								if (columnsTotalWidth == 0)
								{
									// if this hits just distribute down the column 
									double distributedWidth = (1.0 / headerCell.ColumnSpan) * cellSize.Width;
									GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal = distributedWidth;
									continue;
								}
								double newWidth = (GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal / columnsTotalWidth) * cellSize.Width;
								GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal = newWidth;
							}
						}
						
					}

				}
				headerCell = headerCell.ParentCellInternal;
				if (headerCell != null)
				{
					// this parent has already been measured
					if (GridLayout.RowCreatedHeaderCell.TryGetValue(headerCell, out val))
					{
						break;
					}
					GridLayout.RowCreatedHeaderCell.Add(headerCell, 1);

					// A parent whose control belongs to another panel is taken out of that panel
					// and released, so it can be rendered here.
					if (headerCell.Control != null && headerCell.Control.OwnerPanel != this)
					{
						(headerCell.Control.OwnerPanel as PivotCellsPanel).VisibleCells.Remove(headerCell);
						Infragistics.RecyclingManager.Manager.ReleaseElement(headerCell, headerCell.Control.OwnerPanel);
					}
				}
			}

			return new Size(width, height);
		}

	}
}
