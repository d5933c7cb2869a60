using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Controls.Grids.AutomationPeers;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents PivotGrid rows header panel. Layouts control's rows and perform virtualization.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// In addition to PivotRowsPanel features a container (<see cref="XamPivotGrid"/>) control has level to interact
	/// with this panel. This provider establlishes wrapper on <see cref="PivotRowBase"/> and its children, contains <see cref="Rows"/>
	/// and <see cref="Columns"/> properties that control all visible rows and columns (headers).
	/// Also supports virtualization. There are two possible modes: listed below.
	/// </para>
	/// <para class="body">
	/// The virtualization is established on structural control on data objects level. This means that object isn't created if
	/// it is not visible. As a result the quantity of created object depends on the quering count. By default PivotRowsPanel
	/// created only visible with some small overhead.
	/// </para>
	/// <para class="body">
	/// PivotRowsPanel supports two mode of virtualization: small virtualization precisely equal count of rows/columns that can be 
	/// shown and big virtualization where number of created objects exceed this count by the quering count 
	/// and the quering rows count. The second virtualization is more productive because re-layout isn't
	/// required till all created headers are used.
	/// </para>
	/// </remarks>
	public class PivotRowsPanel : PivotHeaderPanel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PivotRowsPanel"/> class.
		/// </summary>
		public PivotRowsPanel()
		{
			XamPivotGrid.SetPivotPartType(this, PivotPartType.Rows);
		}

		#region Properties

		// This region contains PivotHeaderPanel's implemented properties.

		protected override bool IsReverseMeasure
		{
			// Rows and the data grid share one reverse-measure flag, which is stored on the grid
			// panel, so this panel keeps no copy of its own.
			get { return IsReverseRowsMeasure; }
			set { IsReverseRowsMeasure = value; }
		}

		protected override int ReverseAxisStartInxed
		{
			get { return ReverseRowStartIndex; }
			set { ReverseRowStartIndex = value; }
		}
		
		protected override ScrollBar PanelScrollBar
		{
			get { return this.ScrollInfo.VerticalScrollBar; }
		}

		protected override AxisProvider AxisHeaderCellProvider
		{
			get { return GridLayout.RowHeaderCellsProvider; }
		}

		protected override double OverrideScrollMax
		{
			get { return this.GridLayout.OverrideVerticalMax; }
			set { this.GridLayout.OverrideVerticalMax = value; }
		}

		protected override double VisibleHeaderDemension
		{
			get { return this.GridLayout.VisibleRowsHeight; }
			set { this.GridLayout.VisibleRowsHeight = value; }
		}

		private PivotRowBaseCollection _rows;
		protected internal override PivotRowBaseCollection PrivateRows
		{
			// The wrapper is built once over the layout's rows and then reused, so any later
			// change to the layout's row list shows through it.
			get { return _rows ?? (_rows = new PivotRowBaseCollection(GridLayout.Rows)); }
		}

		private PivotColumnBaseCollection _columns;
		protected override PivotColumnBaseCollection PrivateColumns
		{
			get
			{
				return _columns ??
					   (_columns = new PivotColumnBaseCollection(this.GridLayout.PrivateColumnsForRowPanel));
			}
		}

		internal PivotColumnBaseCollection Columns
		{
			get { return this.PrivateColumns; }
		}

		internal PivotRowBaseCollection Rows
		{
			get { return this.PrivateRows; }
		}
		#endregion Proerties

		#region Region implements abstract methods

		protected override bool IsAxisVisible(int index)
		{
			return this.Grid.DataRows[index].IsVisible;
		}

		protected override double SetCellAxisAndMeasure(PivotHeaderCell cell, int currentLastAxisIndex, Size cellSize,
		                                                out System.ComponentModel.INotifyPropertyChanged axis)
		{
			axis = this.PrivateRows[currentLastAxisIndex];
			// The header cell must be at least as tall as its row, and the row at least as tall as
			// the measured cell, so the larger of the two wins.
			return Math.Max(this.PrivateRows[currentLastAxisIndex].Height, cellSize.Height);
		}

		/// <summary>
		/// Columns are laid side by side from zero. Widths 80, 120 and 60 give offsets 0, 80 and
		/// 200.
		/// </summary>
		protected override void CreateColumnOffset()
		{
			this.ColumnOffset.Clear();
			this.VisibleColumns.Clear();
			var offsetX = 0d;
			foreach (PivotHeaderColumn column in this.PrivateColumns)
			{
				this.ColumnOffset[column] = offsetX;
				offsetX += column.ColumnWidthInternal;
				this.VisibleColumns.Add(column);
			}
		}

		protected override void CreateRowOffset()
		{
			this.RowOffset.Clear();
			this.VisibleRows.Clear();
			var offsetY = 0d;
			// Only the window of rows starting at the first visible row and running for the
			// quering count is offset. Rows outside it get no entry in RowOffset.
			var visibleRows = GridLayout.VisibleRowStartIndex + GridLayout.QueringRowsCount;
			int index = GridLayout.VisibleRowStartIndex;
			for (; index < visibleRows; index++)
			{
				var row = (PivotDataRow)this.PrivateRows[index];
				this.RowOffset[row] = offsetY;
				this.VisibleRows.Add(row);
				offsetY += row.Height;
			}
		}

		protected override System.Collections.ObjectModel.Collection<PivotHeaderCell> 
			GetVisibleHeaderCells(int startIndex, int queringCount, int visibleCount)
		{
			return this.GridLayout.GetVisibleRowsHeaderCells(startIndex, queringCount, visibleCount);
		}

		protected override void CorrectFirstAxis(Size finalSize)
		{
			// Only extra space is handed out. A final size smaller than the desired size leaves
			// the columns alone.
			if (finalSize.Width > this.DesiredSize.Width)
			{
				var remainSpace = finalSize.Width - this.DesiredSize.Width;
				var width = this.PrivateColumns[0].ColumnWidthInternal;
				// If the first column would grow wider than the whole panel, it is not stretched
				// at all.
				if (width + remainSpace > finalSize.Width)
				{
					return;
				}

				// All the spare width goes to the first column, so the column offsets must be
				// rebuilt afterwards.
				this.PrivateColumns[0].ColumnWidthInternal += finalSize.Width - this.DesiredSize.Width;
				CreateColumnOffset();
			}
		}

		// In method esteblished offsets vertically and horizontally.
		protected override void EstimateOffsets(out double leftOffset, out double topOffset)
		{
			leftOffset = 0;
			topOffset = 0;

			if (this.PanelScrollBar != null)
			{
				var count = PanelScrollBar.Value;
				// The fraction of the scroll value is how far into the first row the view has
				// scrolled. A value of 3.25 with a 20-pixel row gives a top offset of 5.
				var correctionValue = count - (int)count;
				for (int i = 0; i < this.VisibleRows.Count; i++)
				{
					var height = this.VisibleRows[i].Height;
					// Zero-height rows are skipped, so the fraction is taken from the first row
					// that actually has height.
					if (height > 0)
					{
						topOffset = height * correctionValue;
						break;
					}
				}
			}
		}

		protected override double DeterminateAvailableDimension(Size availableSize)
		{
			return availableSize.Height;
		}

		protected override double GetBiggerDimension(int currentIndex, Size cellSize)
		{
			PivotDataRow row = (PivotDataRow)this.PrivateRows[currentIndex];
			// A hidden row keeps its own height, so the measured header cell cannot make it grow.
			if (!row.IsVisible)
			{
				// No need to do resize
				return this.PrivateRows[currentIndex].HeightInternal;
			}
			return Math.Max(this.PrivateRows[currentIndex].HeightInternal, cellSize.Height);
		}

		protected override Size EstimatePanelDesireSize()
		{
			double desireWidth = 0;
			double desireHeight = 0;
			foreach (PivotHeaderColumn column in this.PrivateColumns)
			{
				desireWidth += column.ColumnWidthInternal;
			}

			// Desired height covers the same row window used in CreateRowOffset, so the measure
			// and arrange passes agree.
			var visibleRows = GridLayout.VisibleRowStartIndex + GridLayout.QueringRowsCount;
			int index = GridLayout.VisibleRowStartIndex;
			for (; index < visibleRows; index++)
			{
				var row = (PivotDataRow)this.PrivateRows[index];
				desireHeight += row.Height;
			}

			return new Size(desireWidth, desireHeight);
		}

		protected override void ResetInvisibleAxis()
		{
			// This applies only when parent rows are shown in front of their children. Header
			// cells whose rows have no offset yet are treated as collapsed rows.
			if (GridLayout.Grid.ParentInFrontForRows)
			{
				foreach (var cell in this.HeaderCells)
				{
					// reseting previously hidden rows               
					double cachedHeight;
					var row = (PivotDataRow)cell.Row;
					var dataRowIndex = this.PrivateRows.IndexOf(row);

					if (!RowOffset.TryGetValue(row, out cachedHeight))
					{
						// The collapsed row gets zero height and zero offset, so it takes up no
						// space.
						row.HeightInternal = 0;
						this.RowOffset[row] = 0;

						// The row is inserted before the first visible row with a larger index,
						// which keeps VisibleRows in data order. If no visible row comes after it,
						// the row is not added.
						for (int index = 0; index < VisibleRows.Count; index++)
						{
							var insertedRowIndex = this.PrivateRows.IndexOf(this.VisibleRows[index]);
							if (dataRowIndex < insertedRowIndex)
							{
								this.VisibleRows.Insert(index, row);
								break;
							}
						}
					}
				}
			}
		}
		#endregion Methods that overrides abstract method

		#region Overriding OnCreateAutomationPeer method

		/// <summary>
		/// Returns class-specific <see cref="PivotRowsPanelAutomationPeer"/> for 
		/// use by the automation infrastructure.
		/// </summary>
		/// <returns>PivotAutomationPeer object for PivotRowsPanel.</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new PivotRowsPanelAutomationPeer(this);
		}
		#endregion Overriding OnCreateAutomationPeer method

		#region Overrriden Methods From PivotScrollPanel


		protected override int GetHiddenAxisCount()
		{
			return this.GridLayout.HiddenRows.Count;
		}

		protected override int GetRealStartIndex(double scrollValue)
		{
			return GridLayout.GetRealRowStartIndex(scrollValue);
		}

		protected override int GeHiddenAxisCountBeforeIndex(int index)
		{
			// Only rows in the hidden list that are still invisible and sit before the index are
			// counted.
			return this.GridLayout.HiddenRows.Count(row => !row.IsVisible && row.Index < index);
		}
		#endregion Overrriden Methods From PivotScrollPanel

		#region EstimateWidths
		protected override void EstimateWidths(PivotHeaderCell cell, Size cellSize)
		{
			if (cell == null)
				return;

			// This flag becomes true only when compact layout is off and at least one spanned
			// column has an explicit width.
			var hasFixedSpanSubColumns = false;
			// cell with span
			if (cell.ColumnSpan > 1 && Grid.AllowSuperCompactLayout == false)
			{
				var spanCellWidth = 0.0;
				var columnIndex = PrivateColumns.IndexOf(cell.Column);
				var lastColumnIndex = columnIndex + cell.ColumnSpan;
				// The index starts at the cell's own column and ends just past the last spanned
				// column.
				var fromIndex = PanelScrollBar != null ? PanelScrollBar.Value : 0d;

				for (; columnIndex < lastColumnIndex; columnIndex++)

				{
					spanCellWidth += PrivateColumns[columnIndex].ColumnWidthInternal;
					hasFixedSpanSubColumns = Grid.AllowCompactLayout == false && 
						(hasFixedSpanSubColumns || PrivateColumns[columnIndex].IsColumnWidthSetFrom);
				}

				// layout with this cell yet not happen
				if (spanCellWidth == 0)
				{
					if (hasFixedSpanSubColumns)
					{
						RenderCell(cell, spanCellWidth, cell.Row.Height);
					}
					else
					{
						columnIndex = PrivateColumns.IndexOf(cell.Column);
						var measureWidth = cellSize.Width;

						if (Grid.AllowCompactLayout)
						{
							// In compact layout, all the width goes to the last spanned column.
							PrivateColumns[lastColumnIndex - 1].ColumnWidthInternal += measureWidth;
						}
						else
						{
							var columnsCount = lastColumnIndex - columnIndex;

							for (; columnIndex < lastColumnIndex; columnIndex++)
							{
								// Otherwise the width is split evenly. For example, 300 across 3
								// columns gives 100 each.
								PrivateColumns[columnIndex].ColumnWidthInternal = measureWidth / columnsCount;
							}
						}

					}

					return;
				}

				// reseting columns width
				if (spanCellWidth < cellSize.Width)
				{
					if (hasFixedSpanSubColumns)
					{
						RenderCell(cell, spanCellWidth, cell.Row.Height);
					}
					else
					{
						columnIndex = PrivateColumns.IndexOf(cell.Column);
						var remainSpace = cellSize.Width - spanCellWidth;
						if (Grid.AllowCompactLayout)
						{
							PrivateColumns[lastColumnIndex - 1].ColumnWidthInternal += remainSpace;
						}
						else
						{
							while (columnIndex < lastColumnIndex)
							{
								var width = PrivateColumns[columnIndex].ColumnWidthInternal;
								PrivateColumns[columnIndex].ColumnWidthInternal = width + width / spanCellWidth * remainSpace;
								columnIndex++;
							}
						}
					}
				}
			}
			else
			{
				// An explicitly set width is never widened. The cell is rendered to fit that width
				// instead.
				if (cell.Column.IsColumnWidthSetFrom)
				{
					RenderCell(cell, cell.Column.ColumnWidthInternal, cell.Row.Height);
				}
				else if (cell.Column.ColumnWidthInternal < cellSize.Width)
				{
					cell.Column.ColumnWidthInternal = cellSize.Width;
				}
			}
		}
		#endregion EstimateWidths
	}
}
