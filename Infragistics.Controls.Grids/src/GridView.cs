using System;
using System.Windows;
using System.Linq;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Provides a mechanism for creating specialized representations of the <see cref="XamPivotGrid"/> based on the application's context or its environment
	/// </summary>
	/// <seealso cref="GridView"/>
	/// <seealso cref="XamPivotGrid.View"/>
    public class GridView : View
    {
        #region Members

        private PivotRowDataAreaPanel _rowsPanel;
		
        #endregion Members

        #region Properties

        #region RowsDataAreaPanel

        public PivotRowDataAreaPanel RowsDataAreaPanel
        {
            get
            {
                return this._rowsPanel;
            }
            
            internal set
            {
				if (this._rowsPanel != value)
				{
					// The handler is moved from the old panel to the new one so scroll events from
					// a replaced panel no longer reach this view.
					if (this._rowsPanel != null)
					{
						this._rowsPanel.ScrollValueChanged -= new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);
						
					}

					this._rowsPanel = value;

					if (this._rowsPanel != null)
					{
						// Setting Grid on the panel builds its placeholder cell and caches its
						// rows manager, so the panel must be assigned before it is measured.
						this._rowsPanel.Grid = this.Grid;
						this._rowsPanel.ScrollValueChanged += new EventHandler<EventArgs>(this.HeaderPanelScrollValueChanged);

					}
				}
            }
        }

        #endregion RowsDataAreaPanel

        #endregion Properties

        #region Methods

        #region InitView

        /// <summary>
        /// Called from the owner grid when the view should initialize itself.
        /// </summary>
        public override void InitView()
        {
            // Without a host panel there is nothing to add children to, and the base
            // initialization is skipped too.
            if (this.Panel == null)
                return;

            base.InitView();


            if (this.ColumnsHeaderPanel != null &&
				!this.Panel.Children.Contains(this.ColumnsHeaderPanel))
			{
                // Recycled elements are released before the panel is added, so a panel re-entering
                // the tree starts with no stale row controls.
                RecyclingManager.Manager.ReleaseAll(this.ColumnsHeaderPanel);
				this.Panel.Children.Add(this.ColumnsHeaderPanel);
			}

			this.RowsDataAreaPanel = this.GridLayout.RowsDataAreaPanel;

			if (this.RowsDataAreaPanel != null &&
				!this.Panel.Children.Contains(this.RowsDataAreaPanel))
			{
                RecyclingManager.Manager.ReleaseAll(this.RowsDataAreaPanel);
                this.Panel.Children.Add(this.RowsDataAreaPanel);
			}
        }

        #endregion InitView

        #region ArrangeOverride

        /// <summary>
        /// Provides the behavior for the Arrange pass of Silverlight layout. Classes can override this method to define their own Arrange pass behavior.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object should use 
        ///     to arrange itself and its children.</param>
        /// <returns>The actual size that is used after the element is arranged in layout.</returns>
        protected internal override Size Arrange(Size finalSize)
        {
            base.Arrange(finalSize);

            double columnsHeaderLeftStartPoint = this.Panel.SharedSizeColumn.Width.Value;
            double columnHeaderRowTopStartPoint = this.GetTopLeftCornerControlHeight();

            var columnsHeaderPanelDesiredSize = this.ColumnsHeaderPanel.DesiredSize;
            // The header row is as tall as the larger of the corner control and the column
            // headers, and it sets where the rows area begins.
            double actualColumnsHeaderRowHeight = Math.Max(columnHeaderRowTopStartPoint, columnsHeaderPanelDesiredSize.Height);

            if (this.Panel.TopLeftCornerControl != null)
            {
                this.Panel.TopLeftCornerControl.Arrange(new Rect(0, 0, columnsHeaderLeftStartPoint, actualColumnsHeaderRowHeight));
            }

            Point cellStartPoint = new Point(columnsHeaderLeftStartPoint, 0);
            Size cellRenderSize = new Size(0, 0);

            double width;
            // When the row header column is wider than the view, the column headers get zero width
            // instead of a negative one.
            if (columnsHeaderLeftStartPoint <= finalSize.Width)
            {
                double remainingWidth = finalSize.Width - columnsHeaderLeftStartPoint;
                width = Math.Min(remainingWidth, columnsHeaderPanelDesiredSize.Width);
            }
            else
                width = 0;

            cellRenderSize.Width = width;
            cellRenderSize.Height = actualColumnsHeaderRowHeight;

            if (this.ColumnChooser != null)
            {
                if (this.GridLayout.HiddenColumns.Count > 0 &&
                    this.Grid.HiddenAxisSettings.AllowColumnChooser)
                {
                    // NaN means no width was set, so a default of 3 is used; this matches the size
                    // used when measuring.
                    double chooserWidth = double.IsNaN(this.ColumnChooser.Width) ? 3 : this.ColumnChooser.Width;
                    this.ColumnChooser.Arrange(new Rect { X = cellStartPoint.X, Y = cellStartPoint.Y, Width = chooserWidth, Height = cellRenderSize.Height });
                }
                else
                    this.ColumnChooser.Arrange(new Rect(-1000, -1000, 0, 0));
            }

			if (cellRenderSize.Width >= 0 && cellRenderSize.Height >= 0)
            this.ColumnsHeaderPanel.Arrange(new Rect(cellStartPoint, cellRenderSize));
            
            var rowsDataAreaPanelDesiredSize = this.RowsDataAreaPanel.DesiredSize;
           



            #region TopLeftCornerControl arrange

            // Use the render size of the field chooser panel instead of its
            // DesiredSize since we don't want to introduce overlapping of panel 
            // when an element (like scrollbar) shows up or hides
			double defaultTopLeftCornerControlZeroWidth = 0;
            if (this.FieldChooserPanel != null)
            {
                var fieldChooserSize = this.FieldChooserPanel.RenderSize;

            	defaultTopLeftCornerControlZeroWidth = fieldChooserSize.Width;
            }

            #endregion TopLeftCornerControl Arrange

            cellStartPoint.Y = actualColumnsHeaderRowHeight;
            // The rows area starts after the field chooser width, not the shared column width, so
            // row headers lie under the corner column.
            cellStartPoint.X = defaultTopLeftCornerControlZeroWidth;
            cellRenderSize.Width = 0;
            if ((finalSize.Width - defaultTopLeftCornerControlZeroWidth) > 0)
                cellRenderSize.Width = finalSize.Width - defaultTopLeftCornerControlZeroWidth;

            if (cellStartPoint.Y <= finalSize.Height)
            {
                double remainingHeight = finalSize.Height - cellStartPoint.Y;
                double height = Math.Min(remainingHeight, rowsDataAreaPanelDesiredSize.Height);
                cellRenderSize.Height = height;
            }
            else
                cellRenderSize.Height = 0;
            
            if (this.RowChooser != null)
            {
                if (this.GridLayout.HiddenRows.Count > 0 &&
                     this.Grid.HiddenAxisSettings.AllowRowChooser)
                {
                    // The row chooser fills whatever part of the shared column the field chooser
                    // leaves, never less than zero.
                    double availableWidth = this.Panel.SharedSizeColumn.ActualWidth - defaultTopLeftCornerControlZeroWidth;
                    if (availableWidth < 0)
                        availableWidth = 0;

                    double chooserHeight = double.IsNaN(this.RowChooser.Height) ? 3 : this.RowChooser.Height;

                    this.RowChooser.Arrange(new Rect { X = cellStartPoint.X, Y = cellStartPoint.Y, Width = availableWidth, Height = chooserHeight });
                }
                else
                    this.RowChooser.Arrange(new Rect(-1000, -1000, 0, 0));
            }

            if (cellRenderSize.Width >= 0 && cellRenderSize.Height >= 0)
            this.RowsDataAreaPanel.Arrange(new Rect(cellStartPoint, cellRenderSize));


			return finalSize;
        }

        #endregion ArrangeOverride

        #region MeasureOverride

        /// <summary>
        /// Provides the behavior for the Measure pass of Silverlight layout. Classes can override this method to define their own Measure pass behavior.
        /// </summary>
        /// <param name="availableSize">The available size that this object can give to child objects. 
        ///     Infinity (<see cref="F:System.Double.PositiveInfinity"/>) can be specified as a value to indicate that the object will size to whatever content is available.</param>
        /// <returns>The size that this object determines it needs during layout, based on its calculations of child object allocated sizes.</returns>
        protected internal override Size Measure(Size availableSize)
        {
            base.Measure(availableSize);

			var fieldChooserPanelDesiredWidth = 0.0;
            if (this.FieldChooserPanel != null)
            {
                this.FieldChooserPanel.Measure(availableSize);
            	fieldChooserPanelDesiredWidth = this.FieldChooserPanel.DesiredSize.Width;
            }

            Size contentAvailable = availableSize;
            // MeasureInternal may clear _isMeasureValid to ask for another pass; the loop runs
            // until one full pass leaves it set, then resets it so the next measure runs again.
            while (!this._isMeasureValid)
            {
                this._isMeasureValid = true;
                this.MeasureInternal(contentAvailable);
            }
            this._isMeasureValid = false;

            // The wider of header width and rows-area width is used, capped at the available
            // width.
            double measureHorizontalSize = this.Panel.SharedSizeColumn.Width.Value + this.ColumnsHeaderPanel.DesiredSize.Width + fieldChooserPanelDesiredWidth;
            measureHorizontalSize = Math.Max(measureHorizontalSize, this.RowsDataAreaPanel.DesiredSize.Width);
            if (measureHorizontalSize > availableSize.Width)
                measureHorizontalSize = availableSize.Width;


            double columnsHeaderRowHeight = Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height);

            double measureVerticalSize = columnsHeaderRowHeight + this.RowsDataAreaPanel.DesiredSize.Height;
            if (measureVerticalSize > availableSize.Height)
                measureVerticalSize = availableSize.Height;

            return new Size(measureHorizontalSize, measureVerticalSize);
        }

        private void MeasureInternal(Size availableSize)
        {
            this.ColumnsHeaderPanel.InvalidateMeasure();
            this.RowsDataAreaPanel.InvalidateMeasure();

            if (this.Panel.TopLeftCornerControl != null)
            {
                this.Panel.TopLeftCornerControl.Measure(new Size(availableSize.Width, availableSize.Height));
            }


            var rowsHeaderColumnWidth = this.GridLayout.RowsHeaderAreaWidth;
            // With no row headers, a minimum width is still reserved so the column headers do not
            // start at zero.
            if (rowsHeaderColumnWidth == 0)
                rowsHeaderColumnWidth = this.Grid.MinEmptyRowsHeaderWidth;

            double columnsAvailableWidth = availableSize.Width;
            if (!double.IsPositiveInfinity(availableSize.Width))
            {
                // Don't set to zero so we can account for the additional measure pass
                // if we end up we more columns than will fit in a single pass.
                columnsAvailableWidth = availableSize.Width - rowsHeaderColumnWidth;

                if (columnsAvailableWidth < 0)
                    columnsAvailableWidth = 0;

                if (this.GridLayout.HiddenColumns.Count > 0 && this.ColumnChooser != null)
                {
                    if (this.Grid.HiddenAxisSettings.HiddenColumnChooserStyle != null)
                        this.ColumnChooser.Style = this.Grid.HiddenAxisSettings.HiddenColumnChooserStyle;

                    double chooserWidth = double.IsNaN(this.ColumnChooser.Width) ? 3 : this.ColumnChooser.Width;

                    this.ColumnChooser.Measure(new Size(chooserWidth, 1));
                }
            }

            Size columnsPanelAvailableSize = new Size(columnsAvailableWidth, availableSize.Height);
            this.ColumnsHeaderPanel.InvalidateMeasure();
            this.ColumnsHeaderPanel.Measure(columnsPanelAvailableSize);


            double rowsAvailableHeight = availableSize.Height;

            if (!double.IsPositiveInfinity(availableSize.Height))
            {
                #region HiddenRowChooser measure

                if (this.GridLayout.HiddenRows.Count > 0 && this.RowChooser != null)
                {
                    if (this.Grid.HiddenAxisSettings.HiddenRowChooserStyle != null)
                        this.RowChooser.Style = this.Grid.HiddenAxisSettings.HiddenRowChooserStyle;

                    double chooserHeight = double.IsNaN(this.RowChooser.Height) ? 3 : this.RowChooser.Height;

                    this.RowChooser.Measure(new Size(this.Panel.SharedSizeColumn.ActualWidth, chooserHeight));
                }
                #endregion HiddenRowChooser measure

                // The rows area gets what remains below the header row, never less than zero; an
                // infinite height is passed on unchanged.
                rowsAvailableHeight = availableSize.Height - Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height);
                if (rowsAvailableHeight < 0)
                    rowsAvailableHeight = 0;
            }
                

            Size rowsPanelAvailableSize = new Size(availableSize.Width, rowsAvailableHeight);
            this.RowsDataAreaPanel.Measure(rowsPanelAvailableSize);

            // The shared column width is estimated only after the rows panel has measured, since
            // the row headers decide how wide it is.
            this.EstimateSharedColumnWidth(availableSize.Width);
            if (this.Panel.TopLeftCornerControl != null)
            {
                this.Panel.TopLeftCornerControl.InvalidateMeasure();
                this.Panel.TopLeftCornerControl.Measure(new Size(this.Panel.SharedSizeColumn.Width.Value, availableSize.Height));
            }

            // if the rows area header width is greater than the width of the shared column area,
            // measure the column headers again with the remaining width
            if (this.Panel.SharedSizeColumn.Width.Value < rowsHeaderColumnWidth)
            {
				var availableColumnsWidth = availableSize.Width - this.Panel.SharedSizeColumn.Width.Value;
				columnsPanelAvailableSize = new Size(availableColumnsWidth, availableSize.Height);
				this.ColumnsHeaderPanel.InvalidateMeasure();
				this.ColumnsHeaderPanel.Measure(columnsPanelAvailableSize);
            }
        }

        #endregion // MeasureOverride

        #endregion // Methods
    }
}
