/*
 * A vertical panel that lays out the grid's data rows, from the row picked by the vertical
 * scrollbar value down to the bottom of the available height. When no measure is selected, it
 * shows a single placeholder cell with the empty-measures text instead. MeasureOverride chooses
 * the rows that fit, gives each a recycled control through RenderRow, and records them in
 * _visibleRows. ArrangeOverride then stacks those same rows, shifted up by the fractional part of
 * the scroll value. Rows that drop out of view are handed back to the RecyclingManager. Rows it
 * refuses are kept and parked off-screen on the next arrange. Grid must be set before layout runs,
 * because both passes read it and the placeholder cell it creates.
 */
using Infragistics.Controls.Grids.AutomationPeers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;


namespace Infragistics.Controls.Grids
{
	public class PivotDataRowsPanel : PivotScrollPanel
    {

		# region Members

		/// <summary>
		/// Rows chosen by the last measure pass, in top-to-bottom order. ArrangeOverride positions
		/// exactly these rows.
		/// </summary>
		private readonly IList<PivotDataRow> _visibleRows;
		/// <summary>
		/// Rows whose controls the RecyclingManager would not take back. ArrangeOverride moves
		/// their controls off-screen and then empties this list.
		/// </summary>
		private readonly Collection<PivotDataRow> _nonReleasedRows;

		/// <summary>
		/// Its rectangle is reset to the final size on every arrange, so the partly scrolled first
		/// row and any row running past the bottom are cut off at the panel edge.
		/// </summary>
		private readonly RectangleGeometry _clipRg;

		# endregion // Members

		# region Constructor

		public PivotDataRowsPanel()
        {
			// Tags this panel as the measures part of the pivot grid.
			XamPivotGrid.SetPivotPartType(this, PivotPartType.Measures);
			this._visibleRows = new List<PivotDataRow>();
			this._nonReleasedRows = new Collection<PivotDataRow>();
			this._clipRg = new RectangleGeometry();
            this.Clip = this._clipRg;
        }

        # endregion // Constructor

        # region Properties

        internal override XamPivotGrid Grid
            {
            get
            {
                return base.Grid;
            }

            set
            {

                // A null value is ignored, and setting the same grid again does nothing, so the
                // placeholder cell is built only when the grid changes.
                if (value != null && this.Grid != value)
                    {
                    base.Grid = value;
                    // The placeholder is bound to the first visible row and column and shows the
                    // grid's empty-measures text. Its control is attached by hand and added as a
                    // permanent child rather than recycled.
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
                    }
                }
            }

        internal IList<PivotDataRow> VisibleRows
            {
            get { return this._visibleRows; }
            }

        protected internal virtual PivotCell EmptyPivotCell
            {
            get;
            private set;
            }

        # endregion // Properties

        # region Methods

        # region Base class overrides

        # region ArrangeOverride

        protected override Size ArrangeOverride(Size finalSize)
        {
            // optimization
            // pass the finalSize into the base method
            base.ArrangeOverride(finalSize);

            // set the geometry to clip the visible area
            this._clipRg.Rect = new Rect(0, 0, finalSize.Width, finalSize.Height);

            // With no measure selected, the placeholder fills the whole panel and no rows are
            // arranged.
            if (!this.Grid.GridLayout.IsMeasureSelectedInternal)
                return this.ArrangeEmptyCell(finalSize);

            // Optimization - ensure the empty cell is recyled
			if (this.EmptyPivotCell.Control != null)
				this.EmptyPivotCell.Control.Arrange(new Rect(-1000, -1000, 0, 0));


			// ensure that the not recycled cells are invisible
			foreach (PivotDataRow emptyRow in this._nonReleasedRows)
			{
				// A zero-size rect far outside the panel keeps these leftover controls in the tree
				// but out of sight.
				if (emptyRow.Control != null)
					emptyRow.Control.Arrange(new Rect(-1000, -1000, 0, 0));
			}

			// ensure the recyle list is emptied
			this._nonReleasedRows.Clear();


			// optimization
			// use the finalSize when preparing the arrangement rect
			var verticalScrollBar = this.ScrollInfo.VerticalScrollBar;
			// Distance by which the first row is scrolled partly out of view at the top.
			double verticalOffset = 0;

			if (verticalScrollBar != null &&
				verticalScrollBar.Visibility == Visibility.Visible)
			{
				double offset = verticalScrollBar.Value;

				// Fractional part of the scroll value. For example, 4.25 gives 0.25.
				double remainder = offset - (int)offset;

				// get the height of the non-empty row
				for (int i = this.GridLayout.GetRealRowStartIndex(offset); i < this.Grid.DataRows.Count; i++)
				{
					// Rows of zero height are skipped, so the fraction is applied to the first row
					// that actually has height. With a height of 40 and a remainder of 0.25, the
					// offset is 10 and rows start at y = -10.
					if (this.Grid.DataRows[i].Height > 0)
					{
						verticalOffset = this.Grid.DataRows[i].Height * remainder;
						break;
					}
				}
			}

			// Starts above zero so the top row is drawn partly hidden. The clip removes the part
			// above the panel.
			var yValue = -verticalOffset;

			foreach (PivotDataRow r in this._visibleRows)
			{
				r.Control.Arrange(new Rect(0, yValue, finalSize.Width, r.Height));
				// place the visible items on top of the measures entry in the visual tree
				Panel.SetZIndex(r.Control, -1);
				yValue = yValue + r.Height;
			}

			return finalSize;
        }

        #endregion // ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// Both branches snapshot the previous visible rows before clearing the list, so rows that
        /// are not picked again can be released afterwards.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size returnedSize = availableSize;

            if (!this.GridLayout.IsMeasureSelectedInternal)
            {
                // In empty mode the new visible list stays empty, so every previously shown row is
                // released.
                List<PivotDataRow> visibleRowsForThrowout = new List<PivotDataRow>(this._visibleRows);

                this._visibleRows.Clear();

                this.ThrowoutUnusedRows(visibleRowsForThrowout);

                returnedSize = this.RenderEmptyCell(availableSize);
            }
            else
            {
                List<PivotDataRow> visibleRowsForThrowout = new List<PivotDataRow>(this._visibleRows);

                this._visibleRows.Clear();

                ScrollBar verticalScrollBar = this.ScrollInfo.VerticalScrollBar;
                double yVerticalOffset = (verticalScrollBar != null) ? verticalScrollBar.Value : 0;

                // The scroll value is mapped to a real row index by the layout, so the scroll
                // value is not used directly as a row index.
                int i = this.GridLayout.GetRealRowStartIndex(yVerticalOffset);

                double yRowsBottom = 0;
                double xColumnsRight = 0;
                // Stops once the rows reach the available height. The last row may extend past it;
                // it is still added and later clipped.
                while (yRowsBottom < availableSize.Height &&
                    i < this.Grid.DataRows.Count)
                {
					// Support keeping first hit table hidden until the second hit table is fully loaded
					if (!this.GridLayout.Rows[i].IsVisible &&
						i > 0 && !this.GridLayout.Rows[i - 1].IsVisible)
					{
						// A row is skipped only when it and the row before it are both hidden. A
						// hidden row directly after a visible one is still rendered.
						i++;
						continue;
					}

                    PivotDataRow row = this.Grid.DataRows[i];

                    xColumnsRight = Math.Max(this.RenderRow(row, availableSize).Width, xColumnsRight);

                    // The test is on the accumulated height being zero. The scaling therefore also
                    // applies to a later row while every earlier row contributed no height.
                    if (yRowsBottom == 0 && verticalScrollBar != null)
                    {
                        double remainder = verticalScrollBar.Value - (int)verticalScrollBar.Value;

                        // Optimization - prevent scaling calculation if we don't need to
                        if (remainder == 0)
                            yRowsBottom += row.Height;
                        else
                        { 
                            // Only the visible part of the first row counts. With a height of 40
                            // and a scroll value of 4.25, it adds 30.
                            double processedHeight = row.Height * (1 - remainder);
                            yRowsBottom += processedHeight;
                        }
                    }
                    else
                        yRowsBottom += row.Height;

                    i++;
                    this._visibleRows.Add(row);
                }

                this.ThrowoutUnusedRows(visibleRowsForThrowout);

                // Width is that of the widest row. Height is the accumulated total and is not
                // capped at the available height.
                returnedSize = new Size(xColumnsRight, yRowsBottom);
            }

            return returnedSize;
        }

        #endregion // MeasureOverride

        #region OnCreateAutomationPeer

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new PivotDataRowsPanelAutomationPeer(this);
        }

        #endregion // OnCreateAutomationPeer

        # endregion // Base class overrides

        # region Private/Internal methods

        #region RenderRow

        /// <summary>
        /// Reuses the row's control if it already has one, otherwise asks the RecyclingManager to
        /// attach one. It then forces a fresh measure. A null row gives Size.Empty, and a row that
        /// still has no control reports the full available size.
        /// </summary>
        protected virtual Size RenderRow(PivotDataRow row, Size availableSize)
        {
            if (row == null)
                return Size.Empty;

            if (row.Control == null)
                Infragistics.RecyclingManager.Manager.AttachElement(row, this);

            if (row.Control != null)
            {
                row.Control.InvalidateMeasure();
                row.Control.Measure(availableSize);

                return row.Control.DesiredSize;
            }

            return availableSize;
        }

        #endregion // RenderRow

        #region RenderEmptyCell

        /// <summary>
        /// Measures the placeholder cell and feeds its size back into the layout. The first visible
        /// row's height grows to fit it, and the first visible column's width from data cells grows
        /// when no column dimension is selected.
        /// </summary>
        private Size RenderEmptyCell(Size availableSize)
        {
            if (this.GridLayout.IsColumnDimensionSelected
                || this.Grid.IsColumnResizing
                || this.GridLayout.Columns[this.GridLayout.VisibleColumnStartIndex].IsColumnWidthSetFrom)
            {
                double xColumnsRight = 0;
                // Caps the visible column range at the end of the list. For example, with a start
                // of 2, a count of 3 and 10 columns, columns 2 to 4 are summed.
                int columnsIndexMax = Math.Min(this.GridLayout.VisibleColumnsCount + this.GridLayout.VisibleColumnStartIndex, this.GridLayout.Columns.Count);

                for (int j = (this.GridLayout.VisibleColumnStartIndex); j < columnsIndexMax; j++)
                {
                    // When column widths are fixed by a selection, a resize or an explicit width,
                    // the placeholder is limited to the combined width of the visible columns.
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

        # region ArrangeEmptyCell

        private Size ArrangeEmptyCell(Size finalSize)
        {
            Rect rect = new Rect(0, 0, finalSize.Width, finalSize.Height);
            this.EmptyPivotCell.Control.Arrange(rect);

            return finalSize;
        }

        # endregion // ArrangeEmptyCell

        #region ThrowoutUnusedRows

        /// <summary>
        /// Releases each previous row that is not in the newly built visible list. Rows with no
        /// control are left alone.
        /// </summary>
        private void ThrowoutUnusedRows(IEnumerable<PivotDataRow> previousVisibleRows)
        {
            foreach (PivotDataRow r in previousVisibleRows)
            {
                if (this._visibleRows.Contains(r) == false)
                {
                    // Check if the control is null since some operations can call this
                    // twice and the recylcing will already have been done apparently
                    if (r.Control != null)
                        this.ReleaseRow(r);
                }
            }
        }

        #endregion // ThrowoutUnusedRows

        #region ReleaseRow

        /// <summary>
        /// The RecyclingManager returns false when it does not take the element back. Such rows are
        /// kept so the next arrange can hide their controls.
        /// </summary>
        internal void ReleaseRow(PivotDataRow row)
        {
            if (!Infragistics.RecyclingManager.Manager.ReleaseElement(row, this))
            {
                this._nonReleasedRows.Add(row);
            }
        }

        #endregion // ReleaseRow

		# endregion // Private/Internal methods

		# endregion // Methods

	}
}
