using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Lays out a pivot grid with the rows header panel on the left, the columns header panel on
    /// top, the top left corner control above the rows headers, and the data rows filling the
    /// remaining area.
    /// </summary>
    public class RowsView : View
    {

        #region Constructors

        /// <summary>
        /// Constructs an instance of type <see cref="RowsView"/>.
        /// </summary>
        public RowsView()
        {
        }

        #endregion //Constructors

        #region Base Class Overrides


        /// <summary>
        /// Initializes the view. Once subclasses override this method and initialize their panels, they should call the base class.
        /// </summary>
        public override void InitView()
        {
            // Nothing can be laid out before the host panel exists, so the base setup is skipped
            // as well.
            if (this.Panel == null)
                return;

            // The base clears the panel's children and adds the choosers and the corner control,
            // so the header and data panels must be added after it or they would be removed.
            base.InitView();

            // Add the column headers to the main panel.
            if (this.ColumnsHeaderPanel != null && !this.Panel.Children.Contains(this.ColumnsHeaderPanel))
            {
                // Recycled children are released before the panel is attached again, so that it
                // starts with no elements from an earlier layout.
                RecyclingManager.Manager.ReleaseAll(this.ColumnsHeaderPanel);
                this.Panel.Children.Add(this.ColumnsHeaderPanel);
            }

            if (this.RowsHeaderPanel != null && !this.Panel.Children.Contains(this.RowsHeaderPanel))
            {
                RecyclingManager.Manager.ReleaseAll(this.RowsHeaderPanel);
                this.Panel.Children.Add(this.RowsHeaderPanel);
            }

            // Add the data rows to the main panel.
            if (this.DataRowsPanel != null && !this.Panel.Children.Contains(this.DataRowsPanel))
            {
                RecyclingManager.Manager.ReleaseAll(this.DataRowsPanel);
                this.Panel.Children.Add(this.DataRowsPanel);
            }

        }

        ///<inheritdoc />
        protected internal override Size Arrange(Size finalSize)
        {
            base.Arrange(finalSize);

            // Despite the names, topLeftHeight holds the width of the shared size column and
            // topLeftWidth holds the height of the corner area. Each axis is used consistently
            // from here on.
            double topLeftHeight = this.Panel.SharedSizeColumn.Width.Value;
            double topLeftWidth = this.GetTopLeftCornerControlHeight();
            // The corner area is as tall as the taller of the corner control and the columns
            // header panel, so the column headers and the data rows start on the same line.
            topLeftWidth = Math.Max(topLeftWidth, this.ColumnsHeaderPanel.DesiredSize.Height);

            if (this.Panel.TopLeftCornerControl != null)
            {
                this.Panel.TopLeftCornerControl.Arrange(new Rect(0, 0, topLeftHeight, topLeftWidth));
            }

            // Arrange the column headers panel.  
            Point startupPoint = new Point(0, 0);
            Size tempSize = new Size();
            startupPoint.X = topLeftHeight;
            startupPoint.Y = 0;
            // Column headers and data rows get the same width: the wider of the two desired
            // widths, capped by the space right of the shared column. For example, a final width
            // of 800, a shared column of 200 and desired widths of 500 and 700 give 600.
            tempSize.Width = (topLeftHeight > finalSize.Width) ?
                0 : Math.Min(finalSize.Width - topLeftHeight, Math.Max(this.ColumnsHeaderPanel.DesiredSize.Width, this.DataRowsPanel.DesiredSize.Width));
            tempSize.Height = topLeftWidth;

            // When the ColumnChooser is not visible we should keep the ColumnChooser arrange.
            if (this.ColumnChooser != null)
            {
                if (this.GridLayout.HiddenColumns.Count > 0 && this.Grid.HiddenAxisSettings.AllowColumnChooser)
                {
                    var colChooserWidth = double.IsNaN(this.ColumnChooser.Width) ? View.AxisChooserDimension : this.ColumnChooser.Width;
                    this.ColumnChooser.Arrange(new Rect() { X = startupPoint.X, Y = startupPoint.Y, Width = colChooserWidth, Height = tempSize.Height });
                }
                else
                {
                    // Rather than collapsing the hidden chooser, it is arranged off screen with
                    // zero size, so it keeps an arrange pass.
                    this.ColumnChooser.Arrange(new Rect(-1000, -1000, 0, 0));
                }
            }

            // The sizes are never negative here, because the ternaries return 0 whenever the
            // offset is larger than the final size.
            if (tempSize.Width >= 0 && tempSize.Height >= 0)
            {
                this.ColumnsHeaderPanel.Arrange(new Rect(startupPoint, tempSize));
            }
            startupPoint.Y = topLeftWidth;
            startupPoint.X = topLeftHeight;
            tempSize.Width = (topLeftHeight > finalSize.Width) ?
                0 : Math.Min(finalSize.Width - topLeftHeight, Math.Max(this.ColumnsHeaderPanel.DesiredSize.Width, this.DataRowsPanel.DesiredSize.Width));
            // Data rows and rows headers also share one height, so their rows stay lined up when
            // scrolling vertically.
            tempSize.Height = (startupPoint.Y > finalSize.Height) ?
                0 : Math.Min(finalSize.Height - startupPoint.Y, Math.Max(this.RowsHeaderPanel.DesiredSize.Height, this.DataRowsPanel.DesiredSize.Height));

            if (tempSize.Width >= 0 && tempSize.Height >= 0)
            {
                this.DataRowsPanel.Arrange(new Rect(startupPoint, tempSize));
            }

            startupPoint.X = 0;
            startupPoint.Y = topLeftWidth;
            tempSize.Width = topLeftHeight;
            tempSize.Height = (startupPoint.Y > finalSize.Height) ?
                0 : Math.Min(finalSize.Height - startupPoint.Y, Math.Max(this.RowsHeaderPanel.DesiredSize.Height, this.DataRowsPanel.DesiredSize.Height));

            // When the RowrChooser is not visible we should keep the RowChooser arrange.
            if (this.RowChooser != null)
            {
                if (this.GridLayout.HiddenRows.Count > 0 && this.Grid.HiddenAxisSettings.AllowRowChooser)
                {
                    // An unset (NaN) chooser height falls back to AxisChooserDimension, which is
                    // 3.
                    var rowChooserHeigth = double.IsNaN(this.RowChooser.Height) ? View.AxisChooserDimension : this.RowChooser.Height;
                    this.RowChooser.Arrange(new Rect() { X = startupPoint.X, Y = startupPoint.Y, Width = tempSize.Width, Height = rowChooserHeigth });
                }
                else
                {
                    // The row chooser is arranged off screen with zero size in the same way as the
                    // column chooser.
                    this.RowChooser.Arrange(new Rect(-1000, -1000, 0, 0));
                }
            }

            if (tempSize.Width >= 0 && tempSize.Height >= 0)
            {
                this.RowsHeaderPanel.Arrange(new Rect(startupPoint, tempSize));
            }
            // All of the final size is reported as used, not the zero size returned by the base.
            return finalSize;
        }

        #region RowsView Measure
        /// <summary>
        /// Measures the desired size of child elements.
        /// </summary>
        /// <param name="availableSize">Provides space that a parent can allow a child.</param>
        /// <returns>The size that this element determines it needs.</returns>
        protected internal override Size Measure(Size availableSize)
        {
            // Call the base function in order to find the top left corner control.
            base.Measure(availableSize);
            // Measure as long as it takes to measure completely
            while (!this._isMeasureValid)
            {
                this._isMeasureValid = true;
                this.MeasureInternal(availableSize);
            }
            // The flag is reset so the next Measure call does at least one pass.
            this._isMeasureValid = false;

            // Return the desired size of the panel. Depend on what I meseaure can assure it
            // that the parent panel will give me proper available size to measure.
            var desWidth = this.Panel.SharedSizeColumn.Width.Value + Math.Max(this.ColumnsHeaderPanel.DesiredSize.Width, this.DataRowsPanel.DesiredSize.Width);
            if (desWidth > availableSize.Width)
            {
                desWidth = availableSize.Width;
            }

            // Desired height is the corner height plus the taller of the rows headers and the data
            // rows, capped at the available height in the same way.
            var desHeight = Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height) + Math.Max(this.RowsHeaderPanel.DesiredSize.Height, this.DataRowsPanel.DesiredSize.Height);
            if (desHeight > availableSize.Height)
            {
                desHeight = availableSize.Height;
            }

            return new Size(desWidth, desHeight);
        }

        /// <summary>
        /// Measures inside the rows view as long as it takes to measure it correctly,
        /// Means that once we measured the diamension of the view, this methods will invoke calling it again in order
        /// to measure the area again.
        /// called from the Measure override of the <see cref="RowsView"/> class.
        /// </summary>
        /// <param name="availableSize">The whole avaliable size that exists inside the panel.</param>
        private void MeasureInternal(Size availableSize)
        {
            // All three panels are invalidated, so the Measure calls below re-measure them even
            // when they receive the same constraint.
            this.DataRowsPanel.InvalidateMeasure();
            this.ColumnsHeaderPanel.InvalidateMeasure();
            this.RowsHeaderPanel.InvalidateMeasure();

            bool isWidthSetFrom = false;
            // If there is at least one column with IsColumnWidthSetFrom we need to take in account
            // this value for thee diamension of the Header Rows Panel.
            foreach (PivotHeaderColumn col in this.GridLayout.PrivateColumnsForRowPanel)
            {
                if (col.IsColumnWidthSetFrom)
                {
                    isWidthSetFrom = true;
                    break;
                }
            }

            // The diamension for the topLeftCornerControl of the TableView panel is the same diamension 
            // that get for the shared size column.
            double sharedColWidth = this.RowsHeaderPanel.DesiredSize.Width;

            // If we have no data or the layout is not compact, we would like to specify a minimal size for the rows header panel.
            if ((!this.Grid.AllowCompactLayout && !isWidthSetFrom) || (this.Grid.DataSource == null || this.Grid.DataSource.Rows.Count == 0))
            {
                sharedColWidth = Math.Max(sharedColWidth, this.Grid.MinEmptyRowsHeaderWidth);
            }

            if (this.Panel.TopLeftCornerControl != null)
            {
                this.Panel.TopLeftCornerControl.Measure(new Size(sharedColWidth, availableSize.Height));
            }

            // Allocate needed space for the header panels of the pivot grid.
            Size tempRowsHeaderSize = (Size)availableSize;
            Size tempColumnHeaderSize = (Size)availableSize;
            Size dataViewPanelSize = (Size)availableSize;

            double columnsHeaderCurrentHeight = this.ColumnsHeaderPanel.DesiredSize.Height;
            double rowsHeaderCurrentWidth = this.RowsHeaderPanel.DesiredSize.Width;
            double avaiableWidth = availableSize.Width;
            double avaiableHeight = availableSize.Height;

            // Avaliable height that the grid could have is the current available height
            // that the Pivot grid have minus the diamension of the top left corner control.
            if (!double.IsPositiveInfinity(availableSize.Height))
                avaiableHeight = availableSize.Height - Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height);
            // Avaliable width that the grid could have is the current available Width
            // that the Pivot grid have minus the diamension of the top left corner control.
            if (!double.IsPositiveInfinity(availableSize.Width))
                avaiableWidth = availableSize.Width - sharedColWidth;

            // It is important to have avaliable Height and avalibale Width that are not negative numbers.
            if (avaiableHeight < 0 || avaiableWidth < 0)
            {
                avaiableHeight = 0;
                avaiableWidth = 0;
            }

            dataViewPanelSize.Height = avaiableHeight;
            dataViewPanelSize.Width = avaiableWidth;
            this.DataRowsPanel.InvalidateMeasure();
            // The data rows are measured before the headers. The header sizes used for their
            // constraint come from the previous pass.
            this.DataRowsPanel.Measure(dataViewPanelSize);

            avaiableHeight = availableSize.Height;
            if (!double.IsPositiveInfinity(availableSize.Height))
            {
                avaiableHeight = availableSize.Height - Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height);

                // Update RowChooser Style.
                if (this.GridLayout.HiddenRows.Count > 0 && this.RowChooser != null)
                {
                    if (this.Grid.HiddenAxisSettings.HiddenRowChooserStyle != null)
                        this.RowChooser.Style = this.Grid.HiddenAxisSettings.HiddenRowChooserStyle;

                    // The chooser is only measured when rows are hidden and the height is finite.
                    // An unset height uses AxisChooserDimension.
                    var rowChooserHeigth = double.IsNaN(this.RowChooser.Height) ? View.AxisChooserDimension : this.RowChooser.Height;
                    this.RowChooser.Measure(new Size(tempRowsHeaderSize.Width, rowChooserHeigth));
                }
            }
            if (avaiableHeight < 0)
            {
                avaiableHeight = 0;
            }

            // The rows header width stays the full available width, so its desired width becomes
            // the shared column size in the next pass.
            tempRowsHeaderSize.Height = avaiableHeight;
            this.RowsHeaderPanel.InvalidateMeasure();
            this.RowsHeaderPanel.Measure(tempRowsHeaderSize);

            avaiableWidth = availableSize.Width;
            if (!double.IsPositiveInfinity(availableSize.Width))
            {
                avaiableWidth = availableSize.Width - sharedColWidth;

                // Update ColumnChooser Style.
                if (this.GridLayout.HiddenColumns.Count > 0 && this.ColumnChooser != null)
                {
                    if (this.Grid.HiddenAxisSettings.HiddenColumnChooserStyle != null)
                        this.ColumnChooser.Style = this.Grid.HiddenAxisSettings.HiddenColumnChooserStyle;

                    var colChooserWidth = double.IsNaN(this.ColumnChooser.Width) ? View.AxisChooserDimension : this.ColumnChooser.Width;
                    this.ColumnChooser.Measure(new Size(colChooserWidth, tempColumnHeaderSize.Height));
                }
            }
            if (avaiableWidth < 0)
            {
                avaiableWidth = 0;
            }

            // The columns header height stays the full available height. Its desired height sets
            // the corner area height in the next pass.
            tempColumnHeaderSize.Width = avaiableWidth;
            this.ColumnsHeaderPanel.InvalidateMeasure();
            this.ColumnsHeaderPanel.Measure(tempColumnHeaderSize);

            // Check if we need to measure it again and if it did it should not invoke the Measure Panel again
            //meaning if needed this._isMeasureValid is false
            // If the diamension changed we need to measure it again.
            if (rowsHeaderCurrentWidth != this.RowsHeaderPanel.DesiredSize.Width || columnsHeaderCurrentHeight != this.ColumnsHeaderPanel.DesiredSize.Height)
            {
                this._isMeasureValid = false;
                if (this.Panel.TopLeftCornerControl != null)
                {
                    this.Panel.TopLeftCornerControl.InvalidateMeasure();
                    // The early return only happens when there is a corner control. Without one, a
                    // changed size still falls through and sets the shared column before the next
                    // pass.
                    return;
                }

            }

            // Only if I'll do the second measure.
            this.EstimateSharedColumnWidth(availableSize.Width);
            if (this.Panel.TopLeftCornerControl != null)
            {
                var sharedSizeHeigth = Math.Max(this.GetTopLeftCornerControlHeight(), this.ColumnsHeaderPanel.DesiredSize.Height);
                this.Panel.TopLeftCornerControl.InvalidateMeasure();
                // The corner control is measured with its final size: the shared column width and
                // the corner area height.
                this.Panel.TopLeftCornerControl.Measure(new Size(this.Panel.SharedSizeColumn.Width.Value, sharedSizeHeigth));
            }
        }

        #endregion //RowsView Measure

        /// <summary>
        /// Estimates the shared column width that should be given to the shared column width that allocated.
        /// </summary>
        /// <param name="avaiableWidth">To use the available measurment.</param>
        protected override void EstimateSharedColumnWidth(double avaiableWidth)
        {
            // With no data, the rows header column is kept at least MinEmptyRowsHeaderWidth wide,
            // even if that exceeds the available width.
            if (this.Grid.DataSource == null || this.Grid.DataSource.Rows.Count == 0)
            {
                this.Panel.SharedSizeColumn.Width = new GridLength(Math.Max(this.RowsHeaderPanel.DesiredSize.Width, this.Grid.MinEmptyRowsHeaderWidth));
                return;
            }
            if (this.Grid.AllowCompactLayout)
            {
                // In compact layout the column exactly fits the rows headers, with no minimum and
                // no cap.
                this.Panel.SharedSizeColumn.Width = new GridLength(this.RowsHeaderPanel.DesiredSize.Width);
                return;
            }

            // Otherwise the minimum width applies, capped at the available width. For example, a
            // desired width of 80, a minimum of 150 and an available width of 120 give 120.
            this.Panel.SharedSizeColumn.Width = new GridLength(
                Math.Min(avaiableWidth, Math.Max(this.RowsHeaderPanel.DesiredSize.Width, this.Grid.MinEmptyRowsHeaderWidth)));
        }

        /// <summary>
        /// Gets /sets the new instance of the <see cref="Panel"/> type that is appropriate for this view.
        /// </summary>
        protected internal override PivotCellsPanel DataRowCreateInstanceOfRecyclingElement()
        {
            return new PivotDataCellsPanel();
        }

        /// <summary>
        /// Gets the type of the element that this view uses to represent <see cref="DataPresenter"/> instances via a call to <see cref="DataRowCreateInstanceOfRecyclingElement"/>.
        /// </summary>
        protected internal override Type DataRowRecyclingElementType()
        {
            return typeof(PivotDataCellsPanel);
        }


        #endregion //Base Class Overrides

    }

}
