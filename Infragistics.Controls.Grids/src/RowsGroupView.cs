/*
 * Lays out a pivot grid's row-grouping view: a top-left corner control, the column header panel,
 * an optional separator strip beside the field chooser, the rows-area panel, and the hidden column
 * and row chooser strips. InitView resets the grid's rows manager depending on whether row groups
 * exist, then attaches the layout's separator, header and rows-area panels to the host panel.
 * Measure repeats MeasureInternal while the inherited _isMeasureValid flag gets cleared during a
 * pass. MeasureInternal sizes the header first, then the rows area, then fixes the shared corner
 * column width. Arrange places every piece from that width and the measured desired sizes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Layouts;
using Infragistics.Primitives;

namespace Infragistics.Controls.Grids
{
    public class RowsGroupView : View
    {
        #region Properties

        public UIElement FirstSeparator { get; set; }

        PivotRowDataAreaPanel _pivotRowsAreaPanel;
        /// <summary>
        /// Assigning a non-null panel also hands it the grid and routes its ScrollValueChanged
        /// event to HeaderPanelScrollValueChanged, so InitView assigns through this property rather
        /// than the field.
        /// </summary>
        public PivotRowDataAreaPanel PivotRowsAreaPanel
        {
            get
            {
                return _pivotRowsAreaPanel;
            }
            set
            {
                _pivotRowsAreaPanel = value;
                if (_pivotRowsAreaPanel != null)
                {
                    _pivotRowsAreaPanel.Grid = Grid;
                    _pivotRowsAreaPanel.ScrollValueChanged += new EventHandler<EventArgs>(HeaderPanelScrollValueChanged);
                }
            }
        }

        #endregion        

        public override void InitView()
        {
            // Without a host panel there is nothing to attach children to, so the whole
            // initialization, including the base call, is skipped.
            if (Panel == null) return;

            base.InitView();                       
            // The cast throws InvalidCastException if the view is hosted by a grid of another
            // type.
            XamPivotGridGrouping grid = (XamPivotGridGrouping)Grid;                       
            // With row groups present the manager rebuilds its RowInfo list. Otherwise it is
            // emptied, so row lookups fall back to the layout's plain rows.
            if (grid.GroupingDataSourceState != null && grid.GroupingDataSourceState.RowsGroups.Count > 0)
            {
                if (grid.RowsManager != null)
                    grid.RowsManager.Initialize();
            }
            else
            {
                if (grid.RowsManager != null)
                    grid.RowsManager.Clear();
            }

            FirstSeparator = ((GroupingGridLayout)GridLayout).FirstColumnSeparator;
            // The Contains checks let InitView run repeatedly without adding the same element to
            // Panel.Children a second time.
            if (FirstSeparator != null && !Panel.Children.Contains(FirstSeparator))
                Panel.Children.Add(FirstSeparator);            

            if (ColumnsHeaderPanel != null && !Panel.Children.Contains(ColumnsHeaderPanel))
            {
                // The panel goes through RecyclingManager.ReleaseAll before it is attached.
                RecyclingManager.Manager.ReleaseAll(ColumnsHeaderPanel);
                Panel.Children.Add(ColumnsHeaderPanel);
            }

            PivotRowsAreaPanel = ((GroupingGridLayout)GridLayout).PivotRowsAreaPanel;
            if (PivotRowsAreaPanel != null && !Panel.Children.Contains(PivotRowsAreaPanel))
            {
                RecyclingManager.Manager.ReleaseAll(PivotRowsAreaPanel);
                Panel.Children.Add(PivotRowsAreaPanel);                
            }            
        }

        protected internal override Size Arrange(Size finalSize)
        {            
            base.Arrange(finalSize);            
            // The corner width is the shared column width that EstimateSharedColumnWidth set
            // during measuring.
            var cornerWidth = Panel.SharedSizeColumn.Width.Value;                        
            // The header band takes the taller of the corner control and the header panel. For
            // example, 24 and 30 give a band 30 high.
            var cornerHeight = Math.Max(GetTopLeftCornerControlHeight(), ColumnsHeaderPanel.DesiredSize.Height);

            if (Panel.TopLeftCornerControl != null)            
                Panel.TopLeftCornerControl.Arrange(new Rect(0, 0, cornerWidth, cornerHeight));            
            
            var childBottomLeft = new Point(cornerWidth, 0d);                        
            var childSize = new Size(0, 0);            
            //ColumnHeaderPanel
            childSize.Width = cornerWidth > finalSize.Width ? 0d : Math.Min(finalSize.Width - cornerWidth, ColumnsHeaderPanel.DesiredSize.Width);
            childSize.Height = cornerHeight;

            if (ColumnChooser != null)
            {
                // The column chooser sits at the header's left edge only when columns are hidden
                // and choosing is allowed. An unset (NaN) width falls back to 3.
                if (GridLayout.HiddenColumns.Count > 0 && Grid.HiddenAxisSettings.AllowColumnChooser)
                {                    
                    double columnChooserWidth = double.IsNaN(ColumnChooser.Width) ? 3d : ColumnChooser.Width;
                    ColumnChooser.Arrange(new Rect
                    {
                        X = childBottomLeft.X,
                        Y = childBottomLeft.Y,
                        Width = columnChooserWidth,
                        Height = childSize.Height
                    });
                }
                else
                {
                    // When not needed, the chooser is arranged off-screen at zero size rather than
                    // removed from the tree.
                    ColumnChooser.Arrange(new Rect(-1000d, -1000d, 0, 0));
                }
            }
                        
            if (childSize.Width >= 0 && childSize.Height >= 0)
                ColumnsHeaderPanel.Arrange(new Rect(childBottomLeft, childSize));            
            
            // The left strip width is the field chooser's rendered width, or 0 without a chooser.
            double FieldChooserPanelWidth = 0d;
            if (FieldChooserPanel != null)
                FieldChooserPanelWidth = FieldChooserPanel.RenderSize.Width;

            if (FirstSeparator != null)
            {
                // The separator fills the height below the header, capped at the rows panel's
                // desired height. For example, final height 400, band 30 and desired 500 give 370.
                double y = cornerHeight > finalSize.Height ? 0d : Math.Min(finalSize.Height - cornerHeight, PivotRowsAreaPanel.DesiredSize.Height);
                Rect rect = new Rect(0,cornerHeight,FieldChooserPanelWidth,y);
                FirstSeparator.Arrange(rect);
                FieldChooserPanelWidth = rect.Width;
            }

            //RowsAreaPanel
            childBottomLeft.Y = cornerHeight;
            // The rows area starts right of the field chooser strip and directly under the header
            // band.
            childBottomLeft.X = FieldChooserPanelWidth;
            childSize.Width = 0d;                       
            if (finalSize.Width - FieldChooserPanelWidth > 0d)
                childSize.Width = finalSize.Width - FieldChooserPanelWidth;
                        
            // The rows area height is the space below the band, capped at the panel's desired
            // height. It is 0 when the band is taller than the final size.
            childSize.Height = childBottomLeft.Y > finalSize.Height ? 0d : Math.Min(finalSize.Height - childBottomLeft.Y, PivotRowsAreaPanel.DesiredSize.Height);

            //рисую хидер/строк             
            if (RowChooser != null)
            {
                if (GridLayout.HiddenRows.Count > 0 && Grid.HiddenAxisSettings.AllowRowChooser)
                {                    
                    // The row chooser spans the corner column minus the chooser strip, clamped at
                    // 0. For example, 150 minus 40 gives 110. An unset height falls back to 3.
                    double rowChooserWidth = Panel.SharedSizeColumn.ActualWidth - FieldChooserPanelWidth;
                    if (rowChooserWidth < 0)
                        rowChooserWidth = 0;                    
                    double rowChooserHeight = double.IsNaN(RowChooser.Height) ? 3d : RowChooser.Height;
                    RowChooser.Arrange(new Rect()
                    {
                        X = childBottomLeft.X,
                        Y = childBottomLeft.Y,
                        Width = rowChooserWidth,
                        Height = rowChooserHeight
                    });
                }
                else
                {
                    // As with the column chooser, it is parked off-screen when not shown.
                    RowChooser.Arrange(new Rect(-1000d, -1000d, 0, 0));
                }
            }
            

            if (childSize.Width >= 0 && childSize.Height >= 0)
                PivotRowsAreaPanel.Arrange(new Rect(childBottomLeft, childSize));
            // The view always reports the full final size, whatever its children used.
            return finalSize;
        }        

        protected internal override Size Measure(Size availableSize)
        {
            base.Measure(availableSize);
            // The field chooser is measured against the whole available size, and its desired
            // width is reserved on the left.
            double FieldChooserPanelWidth = 0d;
            if (FieldChooserPanel != null)
            {
                FieldChooserPanel.Measure(availableSize);
                FieldChooserPanelWidth = FieldChooserPanel.DesiredSize.Width;
            }
            Size intermediateSize = availableSize;

            // Only when a separator exists is the chooser's width taken out of the size given to
            // the inner measure pass.
            if (FirstSeparator != null)
            {
                FirstSeparator.Measure(new Size(FieldChooserPanelWidth, availableSize.Height));
                intermediateSize.Width = availableSize.Width - FieldChooserPanelWidth;
            }

            // Clearing _isMeasureValid before leaving guarantees at least one MeasureInternal pass
            // on the next Measure call.
            while (!_isMeasureValid)
            {
                _isMeasureValid = true;
                MeasureInternal(intermediateSize);
            }

            _isMeasureValid = false;

            // The desired width is corner plus header plus chooser strip, or the rows panel width
            // if larger, clipped to the available width. For example, 120+400+40=560 against 600
            // available gives 560.
            double sizeX = Panel.SharedSizeColumn.Width.Value + ColumnsHeaderPanel.DesiredSize.Width + FieldChooserPanelWidth;            
            sizeX = Math.Max(sizeX, PivotRowsAreaPanel.DesiredSize.Width);

            if (sizeX > availableSize.Width)
                sizeX = availableSize.Width;

            // The desired height is the header band plus the rows panel, clipped to the available
            // height.
            double sizeY = Math.Max(GetTopLeftCornerControlHeight(), ColumnsHeaderPanel.DesiredSize.Height) + PivotRowsAreaPanel.DesiredSize.Height;

            if (sizeY > availableSize.Height)
                sizeY = availableSize.Height;

            return new Size(sizeX, sizeY);
        }

        /// <summary>
        /// The header is measured before the rows area because the band height it yields limits the
        /// rows area's height. The corner column width is only known after the rows area is
        /// measured.
        /// </summary>
        void MeasureInternal(Size availableSize)
        {            
            //рисую areaColumns
            ColumnsHeaderPanel.InvalidateMeasure();
            PivotRowsAreaPanel.InvalidateMeasure();

            if (Panel.TopLeftCornerControl != null)
            {
                Panel.TopLeftCornerControl.Measure(new Size(availableSize.Width, availableSize.Height));           
            }

            // Width is reserved for the rows header column: the layout's value, or the grid
            // minimum when the layout reports 0.
            double emptyControlWidth = GridLayout.RowsHeaderAreaWidth;
            if (emptyControlWidth == 0)
                emptyControlWidth = Grid.MinEmptyRowsHeaderWidth;

            double availavleWidth = availableSize.Width;
            // An infinite width passes through unchanged. A finite width loses the reserved
            // column, clamped at 0. For example, 800-200 gives 600.
            if (!double.IsPositiveInfinity(availableSize.Width))
            {
                availavleWidth = availableSize.Width - emptyControlWidth;
                if (availavleWidth < 0)
                    availavleWidth = 0;

                // The column chooser takes the configured style before measuring, at its own width
                // or 3 when unset.
                if (GridLayout.HiddenColumns.Count > 0 && ColumnChooser != null)
                {
                    if (Grid.HiddenAxisSettings.HiddenColumnChooserStyle != null)
                        ColumnChooser.Style = Grid.HiddenAxisSettings.HiddenColumnChooserStyle;                    
                    double columnChooserWidth = double.IsNaN(ColumnChooser.Width) ? 3d : ColumnChooser.Width;
                    ColumnChooser.Measure(new Size(columnChooserWidth, 1d));                    
                }
            }
            
            Size availableColumnsAreaHeaderSize = new Size(availavleWidth, availableSize.Height);

            ColumnsHeaderPanel.InvalidateMeasure();
           
            ColumnsHeaderPanel.Measure(availableColumnsAreaHeaderSize);

            //рисую areaRows
            double availableRowsHeight = availableSize.Height;

            // With a finite height the rows area gets what remains below the header band, clamped
            // at 0. An infinite height passes through.
            if (!double.IsPositiveInfinity(availableSize.Height))
            {
                if (GridLayout.HiddenRows.Count > 0 && RowChooser != null)
                {
                    if (Grid.HiddenAxisSettings.HiddenRowChooserStyle != null)
                        RowChooser.Style = Grid.HiddenAxisSettings.HiddenRowChooserStyle;                    
                    double rowChooserHeight = double.IsNaN(RowChooser.Height) ? 3d : RowChooser.Height;
                    RowChooser.Measure(new Size(Panel.SharedSizeColumn.ActualWidth, rowChooserHeight));
                }
                availableRowsHeight = availableSize.Height - Math.Max(GetTopLeftCornerControlHeight(), ColumnsHeaderPanel.DesiredSize.Height);
                if (availableRowsHeight < 0)
                    availableRowsHeight = 0;
            }

            // The rows area is measured at the full available width, since it contains the corner
            // column itself.
            Size availableRowsHeaderAreaSize = new Size(availableSize.Width, availableRowsHeight);

            PivotRowsAreaPanel.Measure(availableRowsHeaderAreaSize);
            // Only now is the shared corner width fixed, and the corner control is re-measured at
            // that width.
            EstimateSharedColumnWidth(availableSize.Width);

            if (Panel.TopLeftCornerControl != null)
            {
                Panel.TopLeftCornerControl.InvalidateMeasure();               
                Panel.TopLeftCornerControl.Measure(new Size(Panel.SharedSizeColumn.Width.Value, availableSize.Height));
            }

            // If the corner column came out narrower than the width reserved earlier, the header
            // is measured again with the freed space. For example, available 800 with 200 reserved
            // and a 150 column re-measures at 650 instead of 600.
            if (Panel.SharedSizeColumn.Width.Value < emptyControlWidth)
            {
                availableColumnsAreaHeaderSize.Width = availableSize.Width - Panel.SharedSizeColumn.Width.Value;
                ColumnsHeaderPanel.InvalidateMeasure();                
                ColumnsHeaderPanel.Measure(availableColumnsAreaHeaderSize);
            }
        }

        /// <summary>
        /// The shared column width is the rows header area width plus the field chooser width. With
        /// no data rows it is raised to at least MinEmptyRowsHeaderWidth. With data, compact layout
        /// uses the sum as is; otherwise the same minimum applies. For example, 100+40=140 with a
        /// minimum of 200 gives 200.
        /// </summary>
        protected override void EstimateSharedColumnWidth(double avaiableWidth)
        {
            var emptyRowsHeaderWidth = GridLayout.RowsHeaderAreaWidth;

            if (FieldChooserPanel != null)
                emptyRowsHeaderWidth += FieldChooserPanel.DesiredSize.Width;

            if (Grid.DataSource == null || Grid.DataSource.Rows.Count == 0)
            {
                Panel.SharedSizeColumn.Width = new GridLength(Math.Max(emptyRowsHeaderWidth, Grid.MinEmptyRowsHeaderWidth));                                                
            }
            else
            {
                if (Grid.AllowCompactLayout)
                    Panel.SharedSizeColumn.Width = new GridLength(emptyRowsHeaderWidth);
                else
                    Panel.SharedSizeColumn.Width = new GridLength(Math.Max(emptyRowsHeaderWidth, Grid.MinEmptyRowsHeaderWidth));                
            }
        }

        /// <summary>
        /// Creation here and the type below must name the same class, so recycled row panels match
        /// what this view creates.
        /// </summary>
        protected internal override PivotCellsPanel DataRowCreateInstanceOfRecyclingElement()
        {            
            return new PivotHeaderAndDataCellsPanel();
        }

        protected internal override Type DataRowRecyclingElementType()
        {
            return typeof(PivotHeaderAndDataCellsPanel);
        }

        /// <summary>
        /// Row header cells in this view are the group-by variant.
        /// </summary>
        protected internal override PivotHeaderCell CreateRowHeaderCell()
        {            
            return new PivotRowGroupingHeaderCellGroupBy();
        }
    }
}
