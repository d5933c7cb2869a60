/*
 * Rows view for the grouping pivot grid that reserves a field chooser panel and a first-column
 * separator at the left of the row header area. InitView takes the separator from the
 * GroupingGridLayout and adds it to the panel. Measure sizes the chooser and separator first and
 * passes the remaining width to the base. Arrange places the corner, separator, header panels,
 * data rows and choosers itself. EstimateSharedColumnWidth adds the chooser width to the shared
 * rows-header column.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
    public class RowsViewGrouping : RowsView
    {
        public RowsViewGrouping()
        {
        }

        public UIElement FirstSeparator { get; set; }

        /// <summary>
        /// Nothing runs until the view has a panel, not even the base initialization. A grid layout
        /// that is not a GroupingGridLayout throws InvalidCastException, and the Contains check
        /// stops repeated calls from adding the separator twice.
        /// </summary>
        public override void InitView()
        {
            if (this.Panel == null)
            {
                return;
            }

            base.InitView();
            
            GroupingGridLayout groupedGridLayout = (GroupingGridLayout)this.GridLayout;
            FirstSeparator = groupedGridLayout.FirstColumnSeparator;
            if (FirstSeparator != null && !Panel.Children.Contains(FirstSeparator))
                Panel.Children.Add(FirstSeparator);
        }

        /// <summary>
        /// Layout works from two values: width, the shared rows-header column width, and height,
        /// the taller of the top-left corner and the column headers. The column headers, data rows
        /// and row headers are each arranged only when their computed size is not negative.
        /// </summary>
        protected internal override Size Arrange(Size finalSize)
        {
            _clipRg.Rect = new Rect(0, 0, finalSize.Width, finalSize.Height);
            Panel.Clip = _clipRg;

            Panel.UpdateScrollInfo();           
                        
            double width = Panel.SharedSizeColumn.Width.Value;

            double height = Math.Max(GetTopLeftCornerControlHeight(), ColumnsHeaderPanel.DesiredSize.Height);

            if (Panel.TopLeftCornerControl != null)
            {
                Panel.TopLeftCornerControl.Arrange(new Rect(0, 0, width, height));
            }

            Point point = new Point(0, 0);
            Size size = new Size(0, 0);
            // separator is different from other header cells and it is not included in arrange callculations
            // so we handle it separately
            if (FirstSeparator != null)
            {
                // The separator sits at the far left under the corner, as wide as the field
                // chooser and as tall as the row headers' desired height.
                point.X = 0;
                point.Y = height;
                
                double headersHeight = RowsHeaderPanel.DesiredSize.Height;
                Size s = FieldChooserPanel != null ? FieldChooserPanel.DesiredSize : new Size(0, 0);

                FirstSeparator.Arrange(new Rect(point.X, point.Y, s.Width, headersHeight));
            }

            point.X = width;
            point.Y = 0;
            
            // Width is zero when the header column already exceeds the final width. Otherwise it
            // is the remaining width, capped by the wider of the column headers and data rows:
            // final 800, column 200, desired 500 and 700 give 600.
            size.Width = width > finalSize.Width ? 0 : Math.Min(finalSize.Width - width, Math.Max(ColumnsHeaderPanel.DesiredSize.Width, DataRowsPanel.DesiredSize.Width));
            size.Height = height;

            if (this.ColumnChooser != null)
            {
                if (this.GridLayout.HiddenColumns.Count > 0 && this.Grid.HiddenAxisSettings.AllowColumnChooser)
                {
                    // The column chooser is placed at the start of the column headers only when
                    // columns are hidden and the grid allows it, 3 wide when no width is set;
                    // otherwise it is arranged off-screen with zero size.
                    double columnChooserWidth = double.IsNaN(this.ColumnChooser.Width) ? 3 : this.ColumnChooser.Width;

                    this.ColumnChooser.Arrange(new Rect()
                    {
                        X = point.X,
                        Y = point.Y,
                        Width = columnChooserWidth,
                        Height = size.Height
                    });
                }
                else
                {
                    (this.ColumnChooser).Arrange(new Rect(-1000, -1000, 0, 0));
                }
            }

            if (size.Width >= 0 && size.Height >= 0)
            {
                (this.ColumnsHeaderPanel).Arrange(new Rect(point, size));
            } 

            point.Y = height;
            point.X = width;
            
            size.Width = width > finalSize.Width ? 0 : Math.Min(finalSize.Width - width, Math.Max(ColumnsHeaderPanel.DesiredSize.Width, DataRowsPanel.DesiredSize.Width));
            size.Height = height > finalSize.Height ? 0 : Math.Min(finalSize.Height - height, Math.Max(RowsHeaderPanel.DesiredSize.Height, DataRowsPanel.DesiredSize.Height));

            if (size.Width >= 0 && size.Height >= 0)
            {
                (this.DataRowsPanel).Arrange(new Rect(point, size));
            }
            
            // Row headers start after the field chooser and fill the rest of the shared column: a
            // 200 column with a 150 chooser puts them at x 150, 50 wide.
            point.X = FieldChooserPanel == null ? 0 : FieldChooserPanel.DesiredSize.Width;
            point.Y = height;
            
            size.Width = width - point.X;
            size.Height = height > finalSize.Height ? 0 : Math.Min(finalSize.Height - height, Math.Max(RowsHeaderPanel.DesiredSize.Height, DataRowsPanel.DesiredSize.Height));

            if (this.RowChooser != null)
            {
                if (this.GridLayout.HiddenRows.Count > 0 && this.Grid.HiddenAxisSettings.AllowRowChooser)
                {
                    // The row chooser spans the row header width, 3 high when no height is set,
                    // and is arranged off-screen unless rows are hidden and the grid allows it.
                    double rowChooserHeight = double.IsNaN(this.RowChooser.Height) ? 3 : this.RowChooser.Height;

                    this.RowChooser.Arrange(new Rect()
                    {
                        X = point.X,
                        Y = point.Y,
                        Width = size.Width,
                        Height = rowChooserHeight
                    });
                }
                else
                {
                    (this.RowChooser).Arrange(new Rect(-1000, -1000, 0, 0));
                }
            } 

            if (size.Width >= 0 && size.Height >= 0)
            {
                (this.RowsHeaderPanel).Arrange(new Rect(point, size));
            }                        

            return finalSize;
        }

        /// <summary>
        /// The chooser's width is taken from the base measure only when a separator exists: 1000
        /// available with a 150 chooser leaves 850.
        /// </summary>
        protected internal override Size Measure(Size availableSize)
        {
            double fieldListWidth = 0.0;
            if (FieldChooserPanel != null)
            {
                FieldChooserPanel.Measure(availableSize);
                fieldListWidth = FieldChooserPanel.DesiredSize.Width;
            }

            Size sz = availableSize;
            if (FirstSeparator != null)
            {
                FirstSeparator.Measure(new Size(fieldListWidth, availableSize.Height));
                sz.Width = availableSize.Width - fieldListWidth;
            }
            return base.Measure(sz);
        }

        /// <summary>
        /// The shared column is the row header area width plus the chooser width. With no data or
        /// no rows it is at least MinEmptyRowsHeaderWidth, and in compact layout it is exactly that
        /// sum. Otherwise it is the larger of the sum and that minimum, capped at available plus
        /// chooser width: available 300, chooser 100 and header area 350 give 400 when the minimum
        /// is at most 450.
        /// </summary>
        protected override void EstimateSharedColumnWidth(double avaiableWidth)
        {
            double rowsHeaderWidth = this.GridLayout.RowsHeaderAreaWidth;
            double fieldsWidth = 0.0;
            if (FieldChooserPanel != null)
            {
                rowsHeaderWidth += FieldChooserPanel.DesiredSize.Width;
                fieldsWidth = FieldChooserPanel.DesiredSize.Width;
            }

            if (this.Grid.DataSource == null || this.Grid.DataSource.Rows.Count == 0)
            {
                (this.Panel).SharedSizeColumn.Width = new GridLength(Math.Max(rowsHeaderWidth, this.Grid.MinEmptyRowsHeaderWidth));
                return;
            }

            if (this.Grid.AllowCompactLayout)
            {
                (this.Panel).SharedSizeColumn.Width = new GridLength(rowsHeaderWidth);
                return;
            }

            // When scrolling horizontally forth and back, the field headers hide off-panel
            // Add the field list to allow the rows to grow past the panel, and reveal the field headers
            (this.Panel).SharedSizeColumn.Width = new GridLength(Math.Min(avaiableWidth + fieldsWidth, Math.Max(rowsHeaderWidth, this.Grid.MinEmptyRowsHeaderWidth)));
        }

        protected internal override PivotHeaderCell CreateRowHeaderCell()
        {
            return new PivotRowGroupingHeaderCell();
        }
    }
}
