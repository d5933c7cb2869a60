/*
 * Hosts the pivot grid's layout by passing measure and arrange to an attached View, and keeps the
 * grid's two scroll bars in line with the maxima stored in GridLayout. UpdateScrollInfo collapses
 * and zeroes a bar whose override maximum is zero or less, and otherwise shows it with a maximum,
 * viewport and step sizes taken from the layout. ScrollCellIntoView either moves a scroll bar
 * directly or, when the target lies at or past the visible end, records a reverse-measure flag and
 * start index; it then invalidates measure. HeaderCellPropertyChanged resets a maximum to -1 when
 * a header width or height changes and requests a new measure.
 */
using Infragistics.Collections;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public class PivotGridPanel : System.Windows.Controls.Panel
    {
        /// <summary>
        /// Attached flag with a default of false.
        /// </summary>
        public static readonly DependencyProperty IsTopLeftCornerControlProperty =
            DependencyProperty.RegisterAttached("IsTopLeftCornerControl", typeof(bool), typeof(PivotGridPanel),
            new PropertyMetadata(false));

        public static void SetIsTopLeftCornerControl(DependencyObject obj, bool objValue)
        {
            obj.SetValue(IsTopLeftCornerControlProperty, objValue);
        }

        public static bool GetIsTopLeftCornerControl(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsTopLeftCornerControlProperty);
        }

        public static readonly DependencyProperty TopLeftCornerControlProperty =
            DependencyProperty.Register("TopLeftCornerControl", typeof(FrameworkElement), typeof(PivotGridPanel),
            new PropertyMetadata(TopLeftCornerControlChanged));

        public FrameworkElement TopLeftCornerControl
        {
            get
            {
                return (FrameworkElement)GetValue(TopLeftCornerControlProperty);
            }
            set
            {
                SetValue(TopLeftCornerControlProperty, value);
            }
        }

        private static void TopLeftCornerControlChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Read through PivotView, so with no view attached this and GridLayout throw a
        /// NullReferenceException.
        /// </summary>
        public XamPivotGrid Grid
        {
            get
            {
                return PivotView.Grid;
            }
        }

        public PivotGridLayout GridLayout
        {
            get
            {
                return PivotView.GridLayout;
            }
        }

        public static readonly DependencyProperty SharedSizeColumnProperty =
            DependencyProperty.Register("SharedSizeColumn", typeof(ColumnDefinition), typeof(PivotGridPanel),
            new PropertyMetadata(SharedSizeColumnChanged));

        public ColumnDefinition SharedSizeColumn
        {
            get
            {
                return (ColumnDefinition)GetValue(SharedSizeColumnProperty);
            }
            set
            {
                SetValue(SharedSizeColumnProperty, value);
            }
        }

        private static void SharedSizeColumnChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
        }

        internal View PivotView { get; set; }

        /// <summary>
        /// The reverse-measure flags and start indexes are set by ScrollCellIntoView when a target
        /// lies beyond the visible end.
        /// </summary>
        internal bool IsReverseRowsMeasure { get; set; }

        internal int ReverseRowStartIndex { get; set; }

        internal int ReverseCellStartIndex { get; set; }

        internal bool IsReverseCellMeasure { get; set; }

        /// <summary>
        /// The grid itself, viewed as the source of both scroll bars.
        /// </summary>
        protected IPivotScrollInfo ScrollInfo
        {
            get
            {
                return PivotView.Grid;
            }
        }

        /// <summary>
        /// With no view attached, arrange falls back to the plain Panel behaviour.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            if (PivotView == null)
                return base.ArrangeOverride(finalSize);

            return PivotView.Arrange(finalSize);
        }

        /// <summary>
        /// With no view attached, or while the layout is expanding, the panel falls back to the
        /// plain Panel measure.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            // block measure, while in expand
            if (PivotView == null || GridLayout.IsExpanding)  
                return base.MeasureOverride(availableSize);

            // PivotView is known to be non-null here because the check above short-circuits before
            // GridLayout is read.
            return PivotView.Measure(availableSize);
        }

        /// <summary>
        /// Vertical and horizontal positions are corrected separately, and only for bars that are
        /// currently visible.
        /// </summary>
        internal void ScrollCellIntoView(PivotCellBase cell, PivotCellAlignment pivotCellAlignment)
        {
            // correct vertical scroll
            if (Grid.VerticalScrollBar.Visibility == Visibility.Visible)
            {
                int rowIndex = Grid.RowsManager.GetRowVisibleIndex(cell.Row);

                int index;
                // With an empty map, scroll positions equal visible row indexes. Otherwise the map
                // is searched for the scroll position whose value is this row; when none matches,
                // FirstOrDefault yields 0.
                if (GridLayout.RowRealScrollIndexies.Count == 0)
                {
                    index = rowIndex;
                }
                else
                {
                    index = GridLayout.RowRealScrollIndexies.Where((k) => k.Value == rowIndex).Select((k) => k.Key)
                      .FirstOrDefault();
                }

                switch (pivotCellAlignment)
                {
                    // A non-negative index is used directly when the maximum is negative (no
                    // limit) or the index is below it. Otherwise the bar goes to the maximum, so
                    // index 12 with a maximum of 10 scrolls to 10.
                    case PivotCellAlignment.Top:
                        if (index >= 0 && (GridLayout.OverrideVerticalMax < 0 || index < GridLayout.OverrideVerticalMax))
                        {
                            ScrollInfo.VerticalScrollBar.Value = index;
                        }
                        else
                        {
                            ScrollInfo.VerticalScrollBar.Value = GridLayout.OverrideVerticalMax;
                        }
                        break;
                    // Uses the row's visible index rather than the mapped scroll index, and acts
                    // only when the row is beyond the first VisibleRowsCount rows.
                    case PivotCellAlignment.Bottom:
                        if (rowIndex >= GridLayout.VisibleRowsCount)
                        {
                            IsReverseRowsMeasure = true;
                            ReverseRowStartIndex = rowIndex;
                        }
                        break;
                    default:
                        // A value of 5 with 10 visible rows gives a bottom of 15. Index 3 scrolls
                        // up to 3, while index 14 meets 14 + 1 >= 15 and switches to reverse
                        // measure.
                        int bottom = (int)ScrollInfo.VerticalScrollBar.Value + GridLayout.VisibleRowsCount;
                        if (index < ScrollInfo.VerticalScrollBar.Value)
                        {
                            ScrollInfo.VerticalScrollBar.Value = index;
                        }
                        else if (index + 1 >= bottom)
                        {
                            IsReverseRowsMeasure = true;
                            ReverseRowStartIndex = rowIndex;
                        }
                        break;
                }
            }

            //correct horizontal scroll
            if (Grid.HorizontalScrollBar.Visibility == Visibility.Visible)
            {
                // The horizontal pass has no alignment cases and follows the vertical default
                // case, with the column map in place of the row map.
                int columnIndex = Grid.DataColumns.IndexOf(cell.Column as PivotDataColumn);
                int index;
                if (GridLayout.ColumnRealScrollIndexies.Count == 0)
                {
                    index = columnIndex;
                }
                else
                {
                    index = GridLayout.ColumnRealScrollIndexies.Where((k) => k.Value == columnIndex).Select((k) => k.Key).FirstOrDefault();
                }

                int right = (int)ScrollInfo.HorizontalScrollBar.Value + GridLayout.VisibleColumnsCount;
                if (index < ScrollInfo.HorizontalScrollBar.Value)
                {
                    ScrollInfo.HorizontalScrollBar.Value = index;
                }
                else if (index + 1 >= right)
                {
                    IsReverseCellMeasure = true;
                    ReverseCellStartIndex = columnIndex;
                }
            }
            // Runs even when no scroll value changed, so that a new value or a recorded reverse
            // start is applied in a fresh measure pass.
            InvalidateMeasure();
        }

        /// <summary>
        /// Called to sync both bars with GridLayout's override maxima after a layout pass.
        /// </summary>
        protected internal virtual void UpdateScrollInfo()
        {
            var view = ScrollInfo;

            ScrollBar verticalScrollBar = view.VerticalScrollBar;
            if (verticalScrollBar != null)
            {               
                // Covers the -1 that HeaderCellPropertyChanged stores, so a reset maximum hides
                // the bar and zeroes all of its values.
                if (GridLayout.OverrideVerticalMax <= 0)
                {
                    verticalScrollBar.Visibility = Visibility.Collapsed;
                    verticalScrollBar.Value = 0;
                    verticalScrollBar.Maximum = 0;
                    verticalScrollBar.ViewportSize = 0;
                    verticalScrollBar.LargeChange = 0;
                    verticalScrollBar.SmallChange = 0;
                }
                else
                {
                    // The viewport is refreshed only when the maximum actually changes, and
                    // LargeChange always follows it; going from 20 to 30 with 8 queried rows sets
                    // both to 8.
                    var m = verticalScrollBar.Maximum;
                    verticalScrollBar.Maximum = GridLayout.OverrideVerticalMax;
                    if (m != GridLayout.OverrideVerticalMax)
                        verticalScrollBar.ViewportSize = GridLayout.QueringRowsCount;
                    verticalScrollBar.LargeChange = verticalScrollBar.ViewportSize;
                    // Half-item steps keep scroll values fractional, and the header panels turn
                    // that fraction into a partial offset.
                    verticalScrollBar.SmallChange = 0.5;

                    verticalScrollBar.Visibility = Visibility.Visible;
                }
            }

            ScrollBar horizontalScrollBar = view.HorizontalScrollBar;
            if (horizontalScrollBar != null)
            {
                if (GridLayout.OverrideHorizontalMax <= 0)
                {
                    horizontalScrollBar.Visibility = Visibility.Collapsed;
                    horizontalScrollBar.Value = 0;
                    horizontalScrollBar.Maximum = 0;
                    horizontalScrollBar.ViewportSize = 0;
                    horizontalScrollBar.LargeChange = 0;
                    horizontalScrollBar.SmallChange = 0;
                }
                else if (GridLayout.OverrideHorizontalMax > 0)
                {
                    var m = horizontalScrollBar.Maximum;
                    horizontalScrollBar.Maximum = GridLayout.OverrideHorizontalMax;
                    if (m != GridLayout.OverrideHorizontalMax)
                        horizontalScrollBar.ViewportSize = GridLayout.QueringColumnsCount;
                    horizontalScrollBar.LargeChange = horizontalScrollBar.ViewportSize;
                    horizontalScrollBar.SmallChange = 0.5;

                    horizontalScrollBar.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// A width change invalidates the horizontal maximum and a height change the vertical one;
        /// -1 marks each as unknown until the next measure.
        /// </summary>
        internal void HeaderCellPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ColumnWidth")
            {
                GridLayout.OverrideHorizontalMax = -1;
                InvalidateMeasure();
            }
            if (e.PropertyName == "Height")
            {
                GridLayout.OverrideVerticalMax = -1;
                InvalidateMeasure();
            }
        }

        /// <summary>
        /// Starts at the truncated horizontal scroll value, moved back to the last column when past
        /// the end, and covers at most 50 columns. Each column without an explicitly set width has
        /// its width and data-cell maximum cleared. A value of 97.6 over 100 columns resets columns
        /// 97 to 99.
        /// </summary>
        private void ResetVisibleAxis()
        {
            var view = ScrollInfo;

            var start = (int)(view.HorizontalScrollBar != null ? view.HorizontalScrollBar.Value : 0);

            if (start >= Grid.DataColumns.Count && start > 0)
                start = Grid.DataColumns.Count - 1;

            var end = Math.Min(start + 50, Grid.DataColumns.Count);
            for (int i = start; i < end; i++)
            {
                PivotDataColumn column = Grid.DataColumns[i];
                if (!column.IsColumnWidthSetFrom)
                {
                    column.ColumnWidthInternal = 0;
                    column.MaxColumnWidthFromDataCell = 0;
                }
            }
        }
    }
}
