/*
 * Aligns the row field headers of a grouping pivot grid with the row header columns they belong
 * to. On each measure, the drop area control finds the RowHeaderAlignPanel inside its items
 * presenter and gives it the grid's layout, which the panel needs before it does any layout of its
 * own. The panel's measure sizes each row header that is not also a rows group and widens that
 * header's column to fit. Its arrange rebuilds the column offsets and places each such header at
 * its column's offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Grouping;
using Infragistics.Olap;


namespace Infragistics.Controls.Grids.Primitives
{
    public class RowGroupsFieldDropAreaControl : RowsFieldDropAreaControl
    {
        private RowHeaderAlignPanel panel;
        #region Constructor
        public RowGroupsFieldDropAreaControl()
        {
            this.DefaultStyleKey = typeof(RowGroupsFieldDropAreaControl);
        }
        #endregion

        /// <summary>
        /// The panel is looked up again after every base measure, so it always holds the grid's
        /// current layout; if no panel is found, nothing is assigned.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size s = base.MeasureOverride(availableSize);
            ItemsPresenter itemsPresenter = ItemSeparatorBase.GetVisualChild<ItemsPresenter>(this);
            panel = ItemSeparatorBase.GetVisualChild<RowHeaderAlignPanel>(itemsPresenter);

            if (panel != null)
                panel.GridLayout = Grid.GridLayout;
            return s;
        }
    }

    public class RowHeaderAlignPanel : Panel
    {
        /// <summary>
        /// Maps a row panel column index to the x offset where that column's header starts;
        /// CreateColumnOffset rebuilds it on every arrange.
        /// </summary>
        internal Dictionary<int, double> ColumnOffset = new Dictionary<int, double>();

        #region Properties

        internal PivotGridLayout GridLayout { get; set; }


        /// <summary>
        /// Direct cast: GridLayout must be set, and a state of any other type throws
        /// InvalidCastException.
        /// </summary>
        internal GroupingFlatDataSource.DataSourceState DataSourceState
        {
            get { return (GroupingFlatDataSource.DataSourceState)GridLayout.Grid.DataSourceState; }
        }

        #endregion

        /// <summary>
        /// Offsets are running sums of the preceding column widths, shifted left by Margin.Left
        /// from column ind onward, because availableSize is zero here. With widths 50, 60 and 70,
        /// ind 1 and Margin.Left 5, the offsets are 0, 45 and 105. MaxDepthAxis must not be empty;
        /// ArrangeOverride checks this before calling.
        /// </summary>
        private void CreateColumnOffset()
        {
            ColumnOffset.Clear();

            double width = 0;
            int index = 0;

            Size availableSize = new Size(0, 0);
            int ind = GridLayout.Result.RowAxis.MaxDepthAxis[0];
            if (GridLayout.Grid.DataSourceState != null && 
                 DataSourceState.RowsGroups.Count > 0  && 
                 GridLayout.Result.RowAxis.MaxDepthAxis.Length > 1)
                ind = GridLayout.Result.RowAxis.MaxDepthAxis[1];
            foreach (PivotColumnBase pivotColumn in GridLayout.PrivateColumnsForRowPanel)
            {
                if (index == ind)
                    width -= availableSize.Width + Margin.Left;                    

                ColumnOffset[index] = width;
                width += pivotColumn.ColumnWidthInternal;                
                index++;
            }
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // Layout is skipped when there are no axis depth entries or more children than axis
            // depth entries, so the depth index cannot run past the array.
            if (GridLayout == null || GridLayout.Result == null ||
                     GridLayout.Result.RowAxis.MaxDepthAxis.Length == 0 ||
                     Children.Count > GridLayout.Result.RowAxis.MaxDepthAxis.Length ||
                     DataSourceState == null)
                return finalSize;
            CreateColumnOffset();
            double x = 0;
            // Depth counts only the headers that are placed. Each maps to column
            // MaxDepthAxis[depth - 1], or to column 0 at depth 0, and rows groups take the first
            // depth. With MaxDepthAxis [2, 4, 5] and one rows group, the headers go to columns 2
            // and 4; with no groups, they go to 0 and 2.
            int depth = 0; 

            if (GridLayout.Grid.DataSourceState != null &&
                DataSourceState.RowsGroups.Count > 0)
                depth = 1;

            // Children whose items are rows groups are never arranged by this panel; only rows
            // that are not in RowsGroups are placed.
            IList<IAreaItemViewModel> items = DataSourceState.Rows.Except(DataSourceState.RowsGroups).ToList();
            ItemsControl headerItemsControl = ItemsControl.GetItemsOwner(this);

            foreach (UIElement child in Children)
            {
                IAreaItemViewModel item = headerItemsControl.ItemContainerGenerator.ItemFromContainer(child) as IAreaItemViewModel;
                if (item != null && items.Contains(item))
                {
                    int index = depth == 0 ? 0 : GridLayout.Result.RowAxis.MaxDepthAxis[depth - 1];
                    Size size = child.DesiredSize;

                    double width = size.Width;
                    x = ColumnOffset[index];
                    Rect rect = new Rect(x, 0, width, finalSize.Height);

                    x += width;

                    child.Arrange(rect);
                    depth++;
                }
            }

            return finalSize;
        }

        /// <summary>
        /// Each header is limited to its column's width when that width was set explicitly.
        /// ColumnWidthInternal grows to fit a header but never shrinks. The result is the sum of
        /// the header widths and the tallest header's height.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            if (GridLayout == null || GridLayout.Result == null ||
                     Children.Count > GridLayout.Result.RowAxis.MaxDepthAxis.Length ||
                     DataSourceState == null)
                return base.MeasureOverride(availableSize);

            Size gridViewSize = new Size(0, 0);
            int depth = 0;

            double height = 0f;
            double width = 0f;

            // ind is the first header's column, MaxDepthAxis[0] with rows groups or 0 without;
            // that column also reserves Margin.Left.
            int ind = 0;
            if (GridLayout.Grid.DataSourceState != null &&
                DataSourceState.RowsGroups.Count > 0 &&
                GridLayout.Result.RowAxis.MaxDepthAxis.Length > 0)
            {
                ind = GridLayout.Result.RowAxis.MaxDepthAxis[0];
                depth = 1;
            }

            IList<IAreaItemViewModel> items = DataSourceState.Rows.Except(DataSourceState.RowsGroups).ToList();
            ItemsControl headerItemsControl = ItemsControl.GetItemsOwner(this);
            foreach (UIElement child in Children)
            {
                IAreaItemViewModel item = headerItemsControl.ItemContainerGenerator.ItemFromContainer(child) as IAreaItemViewModel;
                if (item != null && items.Contains(item))
                {
                    int index = depth == 0 ? 0 : GridLayout.Result.RowAxis.MaxDepthAxis[depth - 1];
                    Size availSize = availableSize;
                    if ((GridLayout.PrivateColumnsForRowPanel[index]).IsColumnWidthSetFrom)
                        availSize.Width = ((PivotColumnBase)GridLayout.PrivateColumnsForRowPanel[index]).ColumnWidthInternal;
                    child.Measure(availSize);

                    Size size = child.DesiredSize;

                    width += size.Width;

                    if (size.Height > height)
                        height = size.Height;

                    // gridViewSize is still zero here, so this adds only Margin.Left: a 100-wide
                    // header with an 8 margin asks its column for at least 108.
                    if (index == ind)
                        size.Width += gridViewSize.Width + Margin.Left;

                    if (GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal < size.Width)
                        GridLayout.PrivateColumnsForRowPanel[index].ColumnWidthInternal = size.Width;

                    depth++;
                }
            }

            gridViewSize = new Size(width, height);

            return gridViewSize;
        }
    }
}
