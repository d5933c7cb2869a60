using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Automation.Peers;


namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Lays out the row header area: recycles only the rows in view, computes the scroll maximum
	/// from the rows that fit at the bottom, and records the visible row range in the grid layout.
	/// </summary>
	public class PivotRowDataAreaPanel : PivotScrollPanel
    {
		#region Members

		private readonly IList<PivotRowBase> _visibleRows;
        private readonly Collection<PivotRowBase> _nonReleasedRows;
        private readonly RectangleGeometry _clipRg;

        /// <summary>
        /// Height from the previous measure; a change forces the vertical scroll maximum to be
        /// calculated again.
        /// </summary>
        private double _previousDimension;

        private double previousAverageRowHeight;
        private bool scrollDown;

		#endregion Members

		#region Constructor

		public PivotRowDataAreaPanel()
        {
			this._visibleRows = new List<PivotRowBase>();
			this._nonReleasedRows = new Collection<PivotRowBase>();

			this._clipRg = new RectangleGeometry();
            this.Clip = this._clipRg;
        }

        #endregion Constructor

        #region Properties

		#region Protected Properties

            #region RowsManager

            // Optimization - this is now cached when the grid initializes and is passed down
            protected internal PivotRowsManager RowsManager { get; set; }


			#endregion RowsManager
		#endregion Protected Properties
		
		#region Internal Properties

            #region Grid

            internal override XamPivotGrid Grid
            {
                get
                {
                    return base.Grid;
                }

                // Unlike PivotDataRowsPanel, a new placeholder cell is built and added on every
                // non-null assignment, even when the grid is the same one.
                set
                {
					// No longer check if the old and new values don't match since PivotCellsPanel 
					// can be used for both data cells and empty cells
					{
                        base.Grid = value;
						if (value != null)
						{
							this.EmptyPivotCell = new PivotCell()
							{
								Row = this.GridLayout.Rows[this.GridLayout.VisibleRowStartIndex],
								Column = this.GridLayout.Columns[this.GridLayout.VisibleColumnStartIndex],
								Data = this.Grid.StringSetting.EmptyMeasuresAreaText,
								Grid = this.Grid,
							};

							this.EmptyPivotCell.Control = new PivotCellControl();
							this.EmptyPivotCell.Control.OnAttached(this.EmptyPivotCell);
							this.Children.Add(this.EmptyPivotCell.Control);

							// Optimization - capture the rows manager to save a dp access
							this.RowsManager = this.Grid.RowsManager;
						}
                    }
                }
            }

            #endregion Grid

            #region VisibleRows

            internal IList<PivotRowBase> VisibleRows
            {
                get { return this._visibleRows; }
            }

            #endregion VisibleRows

		#endregion Internal Properties
		
		#region Private Properties
			
			#region EmptyPivotCell

            protected internal virtual PivotCell EmptyPivotCell
            {
                get;
                private set;
            }

			
			#endregion EmptyPivotCell
		#endregion Private Properties

		#endregion Properties

		#region Methods

        #region Base class overrides

		#region ArrangeOverride

        /// <summary>
        /// Arranges the content of an object derived from <see cref="PivotRowDataAreaPanel"/> according to the layout logic of the specified panel.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this panel object should use to arrange its child panels.</param>
        /// <returns>The size that is required after the panel arranges its content.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // optimization
            // pass the finalSize into the base method
            base.ArrangeOverride(finalSize);

            // set the geometry to clip the visible area
            this._clipRg.Rect = new Rect(0, 0, finalSize.Width, finalSize.Height);

            // clear the row created home cell collection
            this.GridLayout.RowCreatedHeaderCell.Clear();

            // correct the width of the last header column if 
            // there is additional width
            this.GridLayout.CorrectLastRowHeaderColumnWidth();

			// Header sizing steps run before the rows are placed, so the row positions below use
			// the corrected widths.
			this.GridLayout.EstimateRowHeaderColumnOffset();

			// Optimization - ensure the empty cell is recyled
			if (this.EmptyPivotCell.Control != null)
				this.EmptyPivotCell.Control.Arrange(new Rect(-1000, -1000, 0, 0));


			// ensure that the non-released rows are invisible
			foreach (PivotRowBase row in this._nonReleasedRows)
			{
				if (row.Control != null)
					row.Control.Arrange(new Rect(-1000, -1000, 0, 0));
			}

			// ensure the recyle list is emptied
			this._nonReleasedRows.Clear();


			// optimization
			// use the finalSize when preparing the arrangement rect
			var verticalScrollBar = this.ScrollInfo.VerticalScrollBar;
			double verticalOffset = 0;

			if (verticalScrollBar != null &&
				verticalScrollBar.Visibility == Visibility.Visible)
			{
				double offset = verticalScrollBar.Value;

				double remainder = offset - (int)offset;

				// Optimization - use the RowsManager to find the row with a non-zero height
				int i = this.GridLayout.GetRealRowStartIndex(offset);

				while (i < this.RowsManager.RowsCount)
				{
					if (this.RowsManager.GetRow(i).Height > 0)
					{
						verticalOffset = this.RowsManager.GetRow(i).Height * remainder;
						break;
					}

					i++;
				}

			}

			var yValue = -verticalOffset;

			// z ordering the rows
			int rowIndex = 0;

			foreach (PivotRowBase baseRow in this._visibleRows)
			{
				baseRow.Control.Arrange(new Rect(0, yValue, finalSize.Width, baseRow.Height));
				// Each row sits one Z level below the one above it, so when content overflows
				// downward the upper row draws over the rows beneath it.
				Panel.SetZIndex(baseRow.Control, rowIndex);
				yValue = yValue + baseRow.Height;

				rowIndex--;
			}

			return finalSize;
        }

        #endregion // ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// Measures the children of an object derived from <see cref="PivotRowDataAreaPanel"/> in anticipation of arranging them during the 
        /// ArrangeOverride pass.
        /// </summary>
        /// <param name="availableSize">The available size that this panel object can give to child objects. Infinity can be specified as a value to indicate that the panel can size to whatever content is available. </param>
        /// <returns>The size that this panel object determines it needs during layout based on its calculations of child object allocated sizes.</returns>
        protected override Size MeasureOverride(System.Windows.Size availableSize)
        {
			// Optimization - while calculations are in progress set the flag to true 
			// which will prevent unnecessary processing of the row panel when setting the row height
			this.GridLayout.IsBlockRowsMeasure = true;
			bool isAvailableHeightChange = false;

			// Count based optimization
			// if our actual available height has changed then we will need to 
			// recalculate the vertical scroll maximum, so set a flag here for use later
			if (this._previousDimension != availableSize.Height)
			{
				isAvailableHeightChange = true;
			}
			// update the dimension with the latest value
			this._previousDimension = availableSize.Height;

            // clear the row created home cell collection
            this.GridLayout.RowCreatedHeaderCell.Clear();

			// determine where to start the first row
			var verticalScrollBar = this.ScrollInfo.VerticalScrollBar;
			double yVerticalOffset = (verticalScrollBar != null) ? verticalScrollBar.Value : 0;

			// Optimization 
			// Get the start index and set it into the grid layout
			int i = this.GridLayout.GetRealRowStartIndex(yVerticalOffset);
			// Written before rows are rendered so row and cell code running during Render sees the
			// new start row.
			this.GridLayout.VisibleRowStartIndex = i;


			// Optimization - capture the previous list so we can recycle any unused ones
            List<PivotRowBase> previousVisibleRowsForThrowout = new List<PivotRowBase>(this._visibleRows);

			// Optimization - clear the local collection 
            this._visibleRows.Clear();


			double yRowsBottom = 0;
			double xColumnsRight = 0;
			Size size = Size.Empty;

			while (yRowsBottom < availableSize.Height &&
				i < this.RowsManager.RowsCount)
			{
				// skip unused rows
				var row = this.RowsManager.GetRow(i);

				// Only data rows can be hidden; other row types are always laid out.
				if (row is PivotDataRow && !((PivotDataRow)row).IsVisible)
				{
					i++;
					continue;
				}

				size = row.Render(availableSize, this);

				xColumnsRight = Math.Max(size.Width, xColumnsRight);

				if (yRowsBottom == 0 && verticalScrollBar != null)
				{
					double remainder = verticalScrollBar.Value - (int)verticalScrollBar.Value;

					// Unlike the data rows panel, this uses the measured desired height, not
					// row.Height, and always scales the first row. For example, a desired height
					// of 40 with remainder 0.5 adds 20.
					yRowsBottom += size.Height * (1 - remainder);
				}
				else
					yRowsBottom += size.Height;

				i++;

				this._visibleRows.Add(row);
			}

			// recalculate the vertical scroll maximum when it has not been set yet and the area is filled,
			// or when the available height has changed
			if ((this.GridLayout.OverrideVerticalMax < 0 && yRowsBottom >= availableSize.Height) ||
				(isAvailableHeightChange && !double.IsInfinity(availableSize.Height)))
			{
				int row_count = 0;
				double test_yRowsBottom = 0d;
				int row_test_index = this.RowsManager.RowsCount - 1;

				// Walks back from the last row until the rows fill the height, to find how many
				// whole rows fit at the bottom of the scroll range.
				while (row_test_index > -1 && test_yRowsBottom < availableSize.Height)
				{
					// Get the next row to process
					var row_test = this.RowsManager.GetRow(row_test_index);

					// skip unused rows
					if (row_test is PivotDataRow && !((PivotDataRow)row_test).IsVisible)
					{
						row_test_index--;
						continue;
					}

					// Optimization - only render rows that we are not using
					if (row_test_index >= i ||
						row_test.Control == null)
					{
						row_test.Render(availableSize, this);
						previousVisibleRowsForThrowout.Add(row_test);
					}

					size = row_test.Control.DesiredSize;

					test_yRowsBottom += size.Height;
					row_count++;

					row_test_index--;
				}

				// Uses the height of the last row checked, the topmost one. For example, 100 rows
				// with 8 fitting, a 20 overhang and a top row of 40 gives a maximum of 92.5, less
				// the hidden rows. If there are no rows, size is Size.Empty and the division has
				// no meaningful height.
				double available_overhang = (test_yRowsBottom - availableSize.Height) / size.Height;
				this.GridLayout.OverrideVerticalMax = this.RowsManager.RowsCount - row_count - this.GridLayout.HiddenRows.Count + available_overhang;
			}

			// record the number of rows queried (including ones in the previous list)
			this.GridLayout.QueringRowsCount = this._visibleRows.Count;

			// record the actual number visible
			this.GridLayout.VisibleRowsCount = i - this.GridLayout.VisibleRowStartIndex;

			// throw anything out that isn't in use and is not in the new visible collection
			this.ThrowoutUnusedRows(previousVisibleRowsForThrowout);

			// The panel never asks for more than it is given; rows beyond the edge are clipped in
			// arrange.
			if (xColumnsRight > availableSize.Width)
			{
				xColumnsRight = availableSize.Width;
			}

			if (yRowsBottom > availableSize.Height)
			{
				yRowsBottom = availableSize.Height;
			}

			// Optimization - done processing; reset the block rows measure flag
			this.GridLayout.IsBlockRowsMeasure = false;

			return new Size(xColumnsRight, yRowsBottom);
		}

		#endregion // MeasureOverride

		#endregion // Base class overrides

		#region Internal Methods

		#region Private Methods

		#region RenderEmptyCell

		private Size RenderEmptyCell(Size availableSize)
		{
            if (this.GridLayout.IsColumnDimensionSelected
                || this.Grid.IsColumnResizing
                || this.GridLayout.Columns[this.GridLayout.VisibleColumnStartIndex].IsColumnWidthSetFrom)
            {
                double xColumnsRight = 0;
                int columnsIndexMax = Math.Min(this.GridLayout.VisibleColumnsCount + this.GridLayout.VisibleColumnStartIndex, this.GridLayout.Columns.Count);

                for (int j = (this.GridLayout.VisibleColumnStartIndex); j < columnsIndexMax; j++)
                {
                    xColumnsRight = xColumnsRight + this.GridLayout.Columns[j].ColumnWidthInternal;
                }

				this.EmptyPivotCell.Control.Measure(new Size(xColumnsRight, availableSize.Height));
            }
			else
				this.EmptyPivotCell.Control.Measure(availableSize);

            Size returnedSize = this.EmptyPivotCell.Control.DesiredSize;

            if (this.GridLayout.Rows[this.GridLayout.VisibleRowStartIndex].Height < returnedSize.Height)
                this.GridLayout.Rows[this.GridLayout.VisibleRowStartIndex].HeightInternal = returnedSize.Height;

            if (this.GridLayout.Columns[this.GridLayout.VisibleColumnStartIndex].ColumnWidthInternal < returnedSize.Width &&
                 !this.GridLayout.IsColumnDimensionSelected)
                this.GridLayout.Columns[this.GridLayout.VisibleColumnStartIndex].MaxColumnWidthFromDataCell = returnedSize.Width;

			return returnedSize;
		}

		#endregion // RenderEmptyCell

		#region ArrangeEmptyCell

		private Size ArrangeEmptyCell(Size finalSize)
		{
            Rect rect = new Rect(0, 0, finalSize.Width, finalSize.Height);
			this.EmptyPivotCell.Control.Arrange(rect);

			return finalSize;
		}

		#endregion // ArrangeEmptyCell

		#region ThrowoutUnusedRows

		private void ThrowoutUnusedRows(IEnumerable<PivotRowBase> previousVisibleRows)
		{
			foreach (PivotRowBase r in previousVisibleRows)
			{
				if (this._visibleRows.Contains(r) == false)
				{
                    // Check if the control is null since some operations can call this
                    // twice and the recylcing will already have been done apparently
                    // Use the generic release of the row
                    if (r.Control != null && !r.Release(this))
                        this._nonReleasedRows.Add(r);
				}
			}
		}

		#endregion // ThrowoutUnusedRows

		#endregion Private Methods

		#endregion Internal Methods

		#endregion Methods

        #region Events
        /// <summary>
        /// Event fired when the Value of one of the Scrollbars has changed
        /// </summary>
        public event EventHandler<EventArgs> ScrollValueChanged;
        #endregion //Events
    }
}
