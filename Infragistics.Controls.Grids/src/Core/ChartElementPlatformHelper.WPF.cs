using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts;
using Infragistics.DataVisualization.Annotations;
using Infragistics.Controls.Description;
using System.Linq;
using Res = Infragistics.Controls.Grids.XamSpreadsheetResources;


using Infragistics.Controls.Grids.Core;

using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// WPF side of chart layout: containers are Grid or Panel instances passed around as object,
    /// and each method gives up, returning false where it returns anything, when a cast fails.
    /// </summary>
    internal class ChartElementPlatformHelper
    {
        // Private field(s)
        private Spreadsheet _spreadsheet;

        // Constructor for ChartElementPlatformHelper class
        internal ChartElementPlatformHelper(Spreadsheet spreadsheet, Action onReady = null)
        {
            _spreadsheet = spreadsheet;
        }

        // Methods
        /// <summary>
        /// Adds platform specific childElement to containerElement.
        /// </summary>
        /// <returns>
        /// true if childElement was added successfully.
        /// </returns>
        internal bool AddChildElementToContainerElement(object childElement, object containerElement,
            DockingStyle dockingStyle, bool autoSize = false, HAlign hAlign = HAlign.Stretch,
            VAlign vAlign = VAlign.Stretch)
        {
            FrameworkElement child = childElement as FrameworkElement;
            if (child == null)
            {
                return false;
            }

            // Only a Grid is accepted here, so other Panel types are refused even though they
            // could hold children.
            Grid container = containerElement as Grid;
            if (container == null)
            {
                return false;
            }

            SetChildElementAlignment(child, dockingStyle, autoSize, hAlign, vAlign);

            container.Children.Add(child);

            return true;
        }

        /// <summary>
        /// Add childElement to the specified layoutElement at the specified location.
        /// </summary>
        /// <param name="layoutElement">This parameter holds a platform specific element that is the layout element(i.e. platform specific container).</param>
        /// <param name="childElement">Child element to add to the container at specified row/column location.</param>
        /// <param name="dockingStyle">Used when childElement will fit full length of either width or height of container.</param>
        /// <param name="autoSize">If true, element will fit using width and height of childElement, else container's width/height will be used.</param>
        /// <param name="row">For layout and data grid elements, this specifies the row to add child element to, else this parameter will be ignored.</param>
        /// <param name="col">For layout and data grid elements, this specifies the column to add child element to, else this parameter will be ignored.</param>
        /// <param name="rowSpan">For datagrid and layout elements, this specifies how many rows this child element will span, else this parameter will be ignored.</param>
        /// <param name="colSpan">For datagrid and layout elements, this specifies how many columns this child element will span, else this parameter will be ignored.</param>
        internal void AddChildElementToLayoutElement(object layoutElement, object childElement,
            DockingStyle dockingStyle, bool autoSize = false, int row = 0, int col = 0,
            int rowSpan = 1, int colSpan = 1, HAlign hAlign = HAlign.Stretch,
            VAlign vAlign = VAlign.Stretch, AnchorStyle anchorStyle = AnchorStyle.None)
        {
            Grid container = layoutElement as Grid;
            FrameworkElement child = childElement as FrameworkElement;

            if (container != null && child != null)
            {
                // Skips a child that is already present, so a repeated call neither adds it twice
                // nor changes its row, column or spans.
                if (!container.Children.Contains(child))
                {
                    SetChildElementAlignment(child, dockingStyle, autoSize, hAlign, vAlign);
                    container.Children.Add(child);

                    // The row, column and span values are applied only when the child is first
                    // added.
                    Grid.SetRow(child, row);
                    Grid.SetRowSpan(child, rowSpan);
                    Grid.SetColumn(child, col);
                    Grid.SetColumnSpan(child, colSpan);
                }
            }
        }

        /// <summary>
        /// Removes any ownership of all reference values from containers, for cleanup after ComponentRenderer.Render() call, which provides these references.
        /// </summary>
        /// <param name="renderer"></param>
        /// <param name="container"></param>
        /// <returns>
        /// true on success
        /// </returns>
        internal bool ClearAllRefValues(Description.ComponentRenderer renderer, object container)
        {
            Panel containerPanel = container as Panel;
            if (containerPanel == null)
            {
                return false;
            }

            // A non-Panel container returns false before the renderer is called.
            renderer.ClearRefValues(containerPanel);

            return true;
        }

        internal void ClearLayoutElementContents(object containerElement)
        {
            Grid grid = containerElement as Grid;
            if (grid != null)
            {
                // Children and row and column definitions are all cleared, so the next layout
                // starts from an empty grid.
                grid.Children.Clear();
                grid.RowDefinitions.Clear();
                grid.ColumnDefinitions.Clear();
            }
        }

        internal void EnsureTypeNameLoaded(string platformNeutralTypeName)
        {
            switch (platformNeutralTypeName)
            {
                case "datachart":
                    // Only touches the type, which makes sure its assembly is loaded before the
                    // renderer looks the type up by name; the local value is not used, and unknown
                    // names do nothing.
                    string datachartTypeName = typeof(XamDataChart).Name;
                    break;

                case "piechart":
                    string pieChartTypeName = typeof(XamPieChart).Name;
                    break;

                case "doughnutchart":
                    string doughnutChartTypeName = typeof(XamDoughnutChart).Name;
                    break;
            }
        }

        private GridLength GridLengthFromRowColLength(RowColLength rowColLength)
        {
            // Auto takes precedence; anything neither auto nor absolute is treated as a star
            // share.
            if (rowColLength.IsAuto)
            {
                return GridLength.Auto;
            }
            else if (rowColLength.IsAbsolute)
            {
                return new GridLength(rowColLength.Value);
            }
            else
            {
                return new GridLength(rowColLength.Value, GridUnitType.Star);
            }
        }

        internal object GetChartTitleElementContainer()
        {
            return null;
        }

        internal bool GetIsContainerReady(object container)
        {
            return true;
        }

        internal object GetPlatformContainerElement(out bool isReady)
        {
            isReady = true;
            return new Grid();
        }

        internal object GetPlatformLayoutElement()
        {
            return new Grid();
        }

        internal void HookAxisFormatLabelEvent(Description.ComponentRenderer renderer, 
            object container, string refName, Func<object, object, string> callback)
        {
            // Wraps the callback in the chart's label-format delegate type so the renderer can
            // attach it by ref name.
            ProvideRendererRefValue(renderer, container, refName, new AxisFormatLabelEventHandler(delegate(object v, object item)
            {
                return callback(v, item);
            }));
        }

        internal void ProcessAxisRangeChangedEventAndSyncMajorGridLines(Description.ComponentRenderer renderer,
            object container, string refName, Func<double, bool, double> niceNum)
        {
            ProvideRendererRefValue(renderer, container, refName, new AxisRangeChangedEventHandler(delegate(object v, AxisRangeChangedEventArgs item)
            {
                var chart = ((Axis)v).Chart;
                if (chart == null)
                {
                    return;
                }

                // Axes are found by "Primary" or "Secondary" in their names, and only numeric axes
                // count; the first match of each is used.
                var primaryAxis = chart.Axes.Where(ax => ax.Name.Contains("Primary")).OfType<NumericAxisBase>().FirstOrDefault();
                var secondaryAxis = chart.Axes.Where(ax => ax.Name.Contains("Secondary")).OfType<NumericAxisBase>().FirstOrDefault();

                // A zero interval on either axis skips syncing, which also keeps the later divide
                // by secInterval from being a divide by zero.
                if (primaryAxis != null && secondaryAxis != null && primaryAxis.ActualInterval != 0 && secondaryAxis.ActualInterval != 0)
                {
                    double priMinValue = primaryAxis.ActualMinimumValue;
                    double priMaxValue = primaryAxis.ActualMaximumValue;
                    double priInterval = primaryAxis.ActualInterval;

                    // The primary interval as a share of its range, e.g. interval 20 over range
                    // 0..100 gives 0.2, i.e. five gridline bands.
                    double ratio = priInterval / (priMaxValue - priMinValue);

                    double secMinValue = secondaryAxis.ActualMinimumValue;
                    double secMaxValue = secondaryAxis.ActualMaximumValue;
                    var secInterval = secondaryAxis.ActualInterval;

                    // The secondary interval is rescaled so it also splits its range into the same
                    // share, e.g. range 0..50 gives 0.2 * 50 = 10.
                    secInterval = ratio * (secMaxValue - secMinValue);

                    var intervalOut = niceNum(secInterval, false);

                    // The range is scaled by the ratio of the nice interval to the raw one, e.g.
                    // range 50, raw 10, nice 12.5 gives 62.5, so the maximum moves to min + 62.5.
                    var maxValueOut = ((secMaxValue - secMinValue) * intervalOut) / secInterval;
                        
                    secMaxValue = secMinValue + maxValueOut;
                        
                    secondaryAxis.MinimumValue = secMinValue;
                    // Setting these values makes the axis range change again, which runs this
                    // handler again.
                    secondaryAxis.Interval = intervalOut;
                    secondaryAxis.MaximumValue = secMaxValue;
                }
            }));
        }

        /// <summary>
        /// Providing ownership of value to container.
        /// </summary>
        /// <param name="renderer"></param>
        /// <param name="container"></param>
        /// <param name="refName"></param>
        /// <param name="value"></param>
        /// <returns>
        /// true on success
        /// </returns>
        internal bool ProvideRendererRefValue(Description.ComponentRenderer renderer, object container, string refName, object value)
        {
            Panel containerPanel = container as Panel;
            if (containerPanel == null)
            {
                return false;
            }

            // A non-Panel container returns false and the value is not handed to the renderer.
            renderer.ProvideRefValue(containerPanel, refName, value);

            return true;
        }

        internal bool RemoveChildElementFromContainerElement(object childElement, object containerElement)
        {
            FrameworkElement child = childElement as FrameworkElement;
            if (child == null)
            {
                return false;
            }

            Grid container = containerElement as Grid;
            if (container == null)
            {
                return false;
            }

            // Returns false when the child is not in this container, so callers can tell nothing
            // was removed.
            if (container.Children.Contains(child))
            {
                container.Children.Remove(child);
                return true;
            }

            return false;
        }

        internal bool RemoveRendererRefValue(Description.ComponentRenderer renderer, object container, string refName)
        {
            Panel containerPanel = container as Panel;
            if (containerPanel == null)
            {
                return false;
            }

            renderer.RemoveRefValue(containerPanel, refName);

            return true;
        }

        internal void Render(Description.ComponentRenderer renderer, Description.Description description, object container)
        {
            // A container that is not a Grid is passed to the renderer as null.
            renderer.Render(description, container as Grid);
        }

        internal bool SetChildElementPositionAndSize(object childElement, double left, double top, double width, double height)
        {

            FrameworkElement element = childElement as FrameworkElement;

            if (element == null)
            {
                return false;
            }
            
            // Position comes only from the left and top margin, so the element must be aligned
            // left and top to land at these coordinates.
            element.Margin = new Thickness(left, top, 0, 0);
            element.Width = width;
            element.Height = height;

            return true;
        }

        internal bool SetLayoutElementRowsAndColumns(object containerElement, RowColLength[] rows, RowColLength[] columns)
        {
            Grid container = containerElement as Grid;
            if (container == null)
            {
                return false;
            }

            // Clear the container's row and column definitions
            container.RowDefinitions.Clear();
            container.ColumnDefinitions.Clear();

            // Set any rows for the grid
            if (rows != null && rows.Length > 1)
            {
                for (int r = 0; r < rows.Length; r++)
                {
                    container.RowDefinitions.Add(new RowDefinition() { Height = GridLengthFromRowColLength(rows[r]) });
                }
            }

            // Set any columns for the grid
            if (columns != null && columns.Length > 1)
            {
                for (int c = 0; c < columns.Length; c++)
                {
                    container.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLengthFromRowColLength(columns[c]) });
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the platform specific alignment for childElement, for use within appropriate containers.
        /// </summary>
        /// <param name="childElement"></param>
        /// <param name="dockingStyle"></param>
        /// <param name="autoSize"></param>
        /// <param name="hAlign"></param>
        /// <param name="vAlign"></param>
        /// <returns>
        ///  true on success
        /// </returns>
        internal bool SetChildElementAlignment(FrameworkElement childElement,
            DockingStyle dockingStyle, bool autoSize, HAlign hAlign = HAlign.Stretch, VAlign vAlign = VAlign.Stretch)
        {

            FrameworkElement element = childElement as FrameworkElement;
            if (element == null)
            {
                return false;
            }

            // These casts work because VAlign and HAlign values 0 to 3 match the order of the WPF
            // alignment enums.
            element.VerticalAlignment = (VerticalAlignment)vAlign;
            element.HorizontalAlignment = (HorizontalAlignment)hAlign;

            return true;
        }
    }
} // end of namespace Infragistics.Controls.Grids.Core
