/*
 * Lays out the data cells of one pivot data row side by side, and creates only as many as the
 * horizontal scroll position and the available width need. Measuring starts at the first real
 * visible column and adds cells until the width is filled. It sizes each cell, raises the row
 * height to the tallest cell and records wider desired widths on the column. Cells left over from
 * the previous pass are released. Arranging then places the measured cells one after another,
 * starting at LeftOffset minus a fractional scroll shift. Both passes return a zero size when Row
 * is null.
 */
using System.Windows;
using Infragistics.Olap.Data;
using Infragistics.Collections;
using Infragistics.Controls;
using System.Linq;
using System.Collections.Generic;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// <see cref="PivotCellsPanel"/> that lays out its children, which are of a <see cref="PivotHeaderCell"/> type.
	/// It is defined inside of the PivotGrid DataTemplate.
	/// </summary>
	public class PivotDataCellsPanel : PivotCellsPanel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PivotDataCellsPanel"/> class.
		/// </summary>
		public PivotDataCellsPanel()
		{
		}

		#region Properties

		/// <summary>
		/// Added to the x position of the first arranged cell, so every cell moves right by this
		/// amount.
		/// </summary>
		internal double LeftOffset
		{
			get;
			set;
		}

		#endregion

		protected override Size ArrangeOverride(Size finalSize)
		{
			base.ArrangeOverride(finalSize);
			if (Row == null)
			{
				// Row could has been recycled
				return new Size(0, 0);
			}

			var horizontalScrollBar = ScrollInfo.HorizontalScrollBar;
			var shiftX = 0.0;

			if (horizontalScrollBar != null && horizontalScrollBar.Visibility == System.Windows.Visibility.Visible)
			{
				var value = horizontalScrollBar.Value;
				// The fractional part of the scroll value is the share of the first column that
				// has scrolled out of view. For example, 3.25 gives 0.25, so a first shown column
				// 80 wide shifts left by 20.
				var shiftCount = value - (int)value;
				var firstVisibleColumn = GridLayout.GetRealColumnStartIndex(value);

				// Zero-width columns are skipped so that the shift uses the first column that
				// actually takes up space.
				for (int index = firstVisibleColumn; index < Grid.DataColumns.Count; index++)
				{
					var column = Grid.DataColumns[index];
					if (column.ColumnWidth > 0)
					{
						shiftX = column.ColumnWidth * shiftCount;
						break;
					}
				}
			}

			// Each arranged cell advances this offset by its column width, so the cells sit flush
			// in VisibleCells order.
			var currentLeftOffset = -shiftX + this.LeftOffset;
			foreach (PivotCell cell in VisibleCells)
			{
				if (cell.Control != null)
				{
					var offset = new Point(currentLeftOffset, 0);

					var size = new Size(cell.Column.ColumnWidthInternal, cell.Row.Height);
					var rect = new Rect(offset, size);

					cell.Control.Arrange(rect);

					// data cells from right to left can override each other
					
					System.Windows.Controls.Panel.SetZIndex(cell.Control, 0);
					currentLeftOffset += cell.Column.ColumnWidthInternal;

				}
			}

			return finalSize;
		}
		
		protected override Size MeasureOverride(Size availableSize)
		{
			if (Row == null)
			{
				// row has been recycled
				return new Size(0, 0);
			}

			Size desiredSize;
			var horizontalDimension = 0.0;
			var verticalDimension = 0.0;
			var horizontalScrollBar = ScrollInfo.HorizontalScrollBar;
			// Without a horizontal scroll bar, measuring starts at column 0.
			var startColumnIndex = horizontalScrollBar != null ? GridLayout.GetRealColumnStartIndex(horizontalScrollBar.Value) : 0;
			// Keeps the old set so that ThrowOutUnusedCells can release the cells that this pass
			// did not reuse.
			var previouslyVisibleCells = new List<PivotCellBase>(VisibleCells);
			VisibleCells.Clear();
			var dataColumnsCount = DataRow.Cells.Count;
			while (horizontalDimension < availableSize.Width && startColumnIndex < dataColumnsCount)
			{
				var cell = ((CollectionBase<PivotCell>)this.DataRow.Cells)[startColumnIndex];
				// A hidden column is skipped only when the column before it is hidden too, so the
				// first hidden column of a run is still measured.
				if (cell.DataColumn.IsVisible == false && startColumnIndex > 0 && GridLayout.Columns[startColumnIndex - 1].IsVisible == false)
				{
					startColumnIndex++;
					continue;
				}
				var height = cell.Row.IsHeightSetFromUser ? cell.Row.Height : availableSize.Height;
				var width = cell.Column.IsColumnWidthSetFrom ? cell.Column.ColumnWidthInternal : availableSize.Width;
				desiredSize = RenderCell(cell, width, height);

				if (verticalDimension < desiredSize.Height)
				{
					// find bigger size in this row
					verticalDimension = desiredSize.Height;
				}

				// Only the wider desired width is recorded here; ColumnWidthInternal is left
				// unchanged.
				if (cell.Column.ColumnWidthInternal < desiredSize.Width)
				{
					// resize desired column width
					cell.Column.MaxColumnWidthFromDataCell = desiredSize.Width;
					
				}

				this.VisibleCells.Add(cell);

				// PivotCell's content can use enougth place, because its size isn't known
				if (horizontalDimension == 0 && horizontalScrollBar != null)
				{
					// The first cell counts only its visible part. For example, a scroll value of
					// 2.4 and a width of 100 add 60, which matches the shift applied when
					// arranging.
					var startColumnOffset = horizontalScrollBar.Value - (int)horizontalScrollBar.Value;
					if (startColumnOffset == 0)
						horizontalDimension += cell.Column.ColumnWidthInternal;
					else
					{
						var correction = cell.Column.ColumnWidthInternal * (1 - startColumnOffset);
						horizontalDimension += correction;
					}
				}
				else
					horizontalDimension += cell.Column.ColumnWidthInternal;

				startColumnIndex++;
			}

			ThrowOutUnusedCells(previouslyVisibleCells);
			// The row takes the height of its tallest measured cell.
			this.Row.HeightInternal = verticalDimension;
			return new Size(horizontalDimension, verticalDimension);
		}

		public override void ReleaseCells()
		{
			foreach (var cell in this.VisibleCells)
			{
				ReleaseCell(cell);
			}
			this.VisibleCells.Clear();
		}
	}
}
