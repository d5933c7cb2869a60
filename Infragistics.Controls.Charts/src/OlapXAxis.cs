using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Infragistics.Olap.Data;
using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using Infragistics.Themes;

using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents X axis , used to draw <see cref="XamOlapChart"/>
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> The <b>OlapXAxis</b> is a specialized axis which automatically pulls its source data from a  <see cref="XamOlapChart"/> via its DataSource property.</para>
    /// </remarks>
    public class OlapXAxis : OlapAxis
    {
        #region Members
        /// <summary>
        /// Hidden category axis with its labels collapsed, used by the generated series for their X
        /// positions; this axis draws the nested labels itself.
        /// </summary>
        CategoryXAxis _categoryAxis;
        /// <summary>
        /// Number of categories shown before the window is narrowed to allow scrolling.
        /// </summary>
        const double VisibleCountBeforeScroll = 10;
        internal const string DefaultSeriesPropertyName = "DefaultSeries";
        /// <summary>
        /// Identifies the <see cref="DefaultSeries"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultSeriesProperty = DependencyProperty.Register(
            DefaultSeriesPropertyName, typeof(OlapXAxisDefaultSeries), typeof(OlapXAxis), new PropertyMetadata(OlapXAxisDefaultSeries.ColumnSeries, DefaultSeriesChanged));

        internal const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Identifies the <see cref="YAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
            YAxisPropertyName, typeof(NumericYAxis), typeof(OlapXAxis), new PropertyMetadata(null, (sender, e) =>
            {
                (sender as OlapXAxis).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue);
            }));
        #endregion

        #region Constructor

        static OlapXAxis()
        {
            Infragistics.Themes.ThemeManager.RegisterControl(typeof(OlapXAxis));
        }

        /// <summary>
        /// Initializes a OlapXAxis object.
        /// </summary>
        public OlapXAxis()
		{
			this.DefaultStyleKey = typeof(OlapXAxis);
            this._categoryAxis = new CategoryXAxis();
            this._categoryAxis.LabelSettings = new AxisLabelSettings() { Visibility = Visibility.Collapsed };
            this._categoryAxis.CategoryMode = CategoryMode.Mode0;
            this.PropertyChanged += OlapXAxis_PropertyChanged;
        }
        #endregion

        #region Base Overrides



        /// <summary>
        /// Converts scaled value to unscaled value
        /// </summary>
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {

            return this.GetUnscaledValueInternal(scaledValue,p.WindowRect,p.ViewportRect);
        }

        /// <summary>
        /// Converts unscaled value to scaled value
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.GetScaledValueInternal(unscaledValue, p.WindowRect, p.ViewportRect);
        }

        internal override AxisLabelPanelBase CreateLabelPanel()
        {
            this.OlapLabelPanel = new OlapLabelPanelHorizontal();
            return this.OlapLabelPanel;
        }

        protected internal override AxisOrientation Orientation
        {
            get 
            {
                return AxisOrientation.X;
            }
        }

        #region Rendering
        /// <summary>
        /// Rendering Axis
        /// </summary>
        /// <remarks>This is the core renderer which generates the geometry collections for the Lines, Major Lines, and Minor Lines.
        /// Additionally it will render the labels for the Axis, and handle clearing and reinitialization.
        /// Lastly the Animations will be started if the parameter is set to true.</remarks>
        /// <param name="animate">Indicates whether to animate.</param>
        protected override void RenderAxisOverride(bool animate)
        {
            Rect windowRect = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty;
            Rect viewportRect = this.ViewportRect;


            GeometryCollection linesColl = this.View.GetAxisLinesGeometry();
            GeometryCollection stripsColl = this.View.GetStripsGeometry();
            GeometryCollection majorColl = this.View.GetMajorLinesGeometry();
            GeometryCollection minorColl = this.View.GetMinorLinesGeometry();
            
            this.UpdateLineVisibility();

            // axis stroke line
            this.ClearMarks(linesColl);
            this.ClearMarks(stripsColl);
            this.ClearMarks(majorColl);
            this.ClearMarks(minorColl);

            this.LabelDataContext.Clear();
            this.LabelPositions.Clear();
            // The panel's column maps are cleared before the early return so a missing result
            // leaves no stale label positions.
            this.OlapLabelPanel.ColumnsPosition.Clear();
            this.OlapLabelPanel.ColumnsWidth.Clear();

            if (this.DataSource == null || this.DataSource.Result == null || this.DataSource.Result.ColumnAxis == null)
            {
                return;
            }

            
            ScalerParams scaler = new ScalerParams(windowRect, viewportRect, this.IsInverted);


            if (!windowRect.IsEmpty && !viewportRect.IsEmpty)
            {
                double unscaledViewportLeft = GetUnscaledValue(viewportRect.Left, scaler);
                double unscaledViewportRight = GetUnscaledValue(viewportRect.Right, scaler);

                // Make sure the unscaled start and end are not reversed.
                double unscaledStart = Math.Min(unscaledViewportLeft, unscaledViewportRight);
                double unscaledEnd = Math.Max(unscaledViewportLeft, unscaledViewportRight);


                // Shrinks the range by half a category on each side so only categories whose
                // centre lies in the viewport are counted; see the diagram below.
                unscaledStart += 0.5;
                unscaledEnd -= 0.5;

                double startValue = Math.Floor(unscaledStart);
                double endValue = Math.Ceiling(unscaledEnd);
                
                if (!double.IsNaN(startValue) && !double.IsNaN(endValue))
                {
                    /*
                     * ---|---|---|---|---
                     *  0   1   2   3   4
                     * 
                     * Each tick mark represents a value, but the data actually
                     * lives in the range between the two ticks.
                     * 
                     * ---|---|---|---|---
                     *  0 | 1 | 2 | 3 | 4
                     *   -0.5 0.5 1.5 2.5 3.5 4.5
                     *   
                     * So we use unscaled value - 0.5 to get the start of the
                     * category and unscaled value + 0.5 to get the end
                     * 
                     */

                    int startIndex = (int)startValue;
                    // Plus one because GetLabels treats the end index as exclusive.
                    int endIndex = (int)endValue + 1;

                    // Empty list of an anonymous type, created only so Add can take items of that
                    // shape.
                    var columns = Enumerable.Empty<int>()
                        .Select(i => new { Index = 0, Left = 0.0, Right = 0.0 })
                        .ToList();

                    double prevLeft = GetScaledValue(startIndex, scaler);

                    for (int i = startIndex; i < endIndex; i++)
                    {
                        double nextLeft = GetScaledValue(i + 1, scaler);

                        double width = Math.Abs(nextLeft - prevLeft);
                        // Centres the cell on its tick, half a category width to each side. For
                        // example, with ticks at 100 and 140, the cell is 40 wide and starts at
                        // 80.
                        double left = prevLeft - width / 2;

                        columns.Add(new { Index = i, Left = Math.Round(left), Right = Math.Round(left + width) });

                        prevLeft = nextLeft;
                    }

                    // Sorted by pixel position so inverted axes still fill the viewport from left
                    // to right. The outer cells are then stretched to the viewport edges so partly
                    // visible categories reach the border.
                    var sortedColumns = columns.OrderBy(c=>c.Left).ToArray();
                    sortedColumns[0] = new { Index = sortedColumns[0].Index, Left = viewportRect.Left, Right = sortedColumns[0].Right };
                    sortedColumns[sortedColumns.Length - 1] = new { Index = sortedColumns[sortedColumns.Length - 1].Index, Left = sortedColumns[sortedColumns.Length - 1].Left, Right = viewportRect.Right };
                    foreach (var column in sortedColumns)
                    {
                        // Add throws on a duplicate index, which relies on each index appearing
                        // only once in the range.
                        this.OlapLabelPanel.ColumnsPosition.Add(column.Index, column.Left);
                        double width = column.Right - column.Left > 0
                                           ? column.Right - column.Left
                                           : 0;
                        this.OlapLabelPanel.ColumnsWidth.Add(column.Index, width);
                    }





                    List<OlapLabel> retList = this.LabelProvider.GetLabels(startIndex, endIndex, this.IsInverted);
                    this.RenderLabels(retList);
                }
            }
        }

        internal override void InitializeSeries(CategorySeries series)
        {
            if (series is HorizontalAnchoredCategorySeries)
            {
                ((HorizontalAnchoredCategorySeries)series).XAxis = this._categoryAxis;
                ((HorizontalAnchoredCategorySeries)series).YAxis = this.YAxis;
                return;
            }
            if (series is HorizontalStackedSeriesBase)
            {
                ((HorizontalStackedSeriesBase)series).XAxis = this._categoryAxis;
                ((HorizontalStackedSeriesBase)series).YAxis = this.YAxis;
            }
        }

        internal override void SetCategoryAxis()
        {
            var chart = SeriesViewer as XamDataChart;
            if (chart != null)
            {
                // Removing and then adding keeps the hidden axis in the chart exactly once,
                // however often this runs.
                chart.Axes.Remove(this._categoryAxis);
                chart.Axes.Add(_categoryAxis);
            }
            this._categoryAxis.ItemsSource = this.LabelProvider.LabelsInfo;
            // Category labels bind to each info's OriginalTupleIndex, since LabelsInfo is the
            // items source.
            this._categoryAxis.Label = "{OriginalTupleIndex}";
        }

        internal override void UpdateCategoryMode()
        {
            bool containsCategory = false;
            bool needsRenderOverTime = false;

            foreach (Series s in this.SeriesViewer.Series)
            {
                var preferred = s as IHasCategoryModePreference;
                if (preferred != null)
                {
                    CategoryMode mode = preferred.PreferredCategoryMode(this._categoryAxis);
                    containsCategory |= mode == CategoryMode.Mode1;
                    needsRenderOverTime |= mode == CategoryMode.Mode2;
                }
            }
            // Mode2 wins over Mode1, which wins over Mode0, so one series that needs offset
            // categories changes the whole axis.
            this.CategoryMode = needsRenderOverTime
                                    ? CategoryMode.Mode2
                                    : containsCategory
                                          ? CategoryMode.Mode1
                                          : CategoryMode.Mode0;
        }

        internal override CategorySeries CreateSeries()
        {
            HorizontalAnchoredCategorySeries series;
            switch (this.DefaultSeries)
            {
                case OlapXAxisDefaultSeries.AreaSeries:
                    series = new AreaSeries();
                    break;

                case OlapXAxisDefaultSeries.ColumnSeries:
                    series = new ColumnSeries();
                    break;

                case OlapXAxisDefaultSeries.LineSeries:
                    series = new LineSeries();
                    break;

                case OlapXAxisDefaultSeries.PointSeries:
                    series = new PointSeries();
                    break;

                case OlapXAxisDefaultSeries.StepAreaSeries:
                    series = new StepAreaSeries();
                    break;

                case OlapXAxisDefaultSeries.StepLineSeries:
                    series = new StepLineSeries();
                    break;

                case OlapXAxisDefaultSeries.WaterfallSeries:
                    series = new WaterfallSeries();
                    break;

                default:
                    series = new ColumnSeries();
                    break;
            }
            // Every series reads its Y value from each item's Cell.Value.
            series.ValueMemberPath = "Cell.Value";
            return series;
        }



        #endregion

        internal override void LayoutArranged()
        {
            if (this.ItemsCount > OlapXAxis.VisibleCountBeforeScroll)
            {
                // Shows 10 categories' worth of the width. For example, with 40 items the window
                // width is 10 / 40 = 0.25, keeping the current X.
                this.SeriesViewer.WindowRect = new Rect(
                    this.SeriesViewer.WindowRect.X,
                    0,
                    OlapXAxis.VisibleCountBeforeScroll / this.ItemsCount,
                    1
                    );
            }
        }

        #endregion

        #region Properties

        #region DefaultSeries

        /// <summary>
        /// Gets/sets the Chart Type for the default series to generate .
        /// </summary>
        /// <remarks>This property determines the type of chart series rendered.
        /// <p class="body"> 
        /// The default value is <b>OlapXAxisDefaultSeries.ColumnSeries</b>.
        /// </p>
        /// <p class="body">
        /// <p class="body">
        /// Note that it is also possible to define the series type at the grid level via the 
        /// <b><see cref="OlapChartAxisFormats.SeriesType">SeriesType</see></b> property; accordingly, this property represents the default value for the axis.
        /// </p>
        /// </p>
        /// </remarks>
        public OlapXAxisDefaultSeries DefaultSeries
        {
            get { return (OlapXAxisDefaultSeries)this.GetValue(DefaultSeriesProperty); }
            set
            {
                this.SetValue(DefaultSeriesProperty, value);
            }
        }
        static void DefaultSeriesChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            OlapXAxis ax = obj as OlapXAxis;
            if (ax != null)
            {
                ax.RaisePropertyChanged(DefaultSeriesPropertyName, e.OldValue, e.NewValue);
                // Without a result there are no series to rebuild, so only the change notification
                // is raised.
                if (ax.DataSource != null && ax.DataSource.Result != null)
                {
                    ax.ArrangeLayoutInternal();
                }
            }
        }
        #endregion DefaultSeries

        #region YAxis

        /// <summary>
        /// Gets/sets the axis used for the numeric values.
        /// </summary>
        /// <remarks>This property can be used to further customize the numeric YAxis the 
        /// <see cref="XamOlapChart"/> exposes. 
        /// <p class="body">
        /// <p class="body">
        /// Note that it is also possible to define the axis type at the grid level via the 
        /// <b><see cref="OlapChartAxisFormats.YAxisType">YAxisType</see></b> property; accordingly, this property represents the default value for the axis.
        /// </p>
        /// </p>
        /// </remarks>
        public NumericYAxis YAxis
        {
            get { return (NumericYAxis)this.GetValue(YAxisProperty); }
            set
            {
                this.SetValue(YAxisProperty, value);
            }
        }
        void OlapXAxis_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == YAxisPropertyName)
            {
                this.ArrangeLayoutInternal();
            }
        }
        #endregion YAxis

        #endregion Properties






        private void RenderLabels(List<OlapLabel> labels)
        {
            this.LabelPanel.LabelDataContext = this.LabelDataContext;
            this.LabelPanel.LabelPositions = this.LabelPositions;
            int count = 0;
            for (int i = 0; i < labels.Count; i++)
            {
                OlapLabel label = labels[i];
                if (label != null)
                {
                    // The control index follows count, which keeps only the non-null
                    // labels; the trailing controls are trimmed to that count.
                    OlapLabelControl labelControl = LabelControls[count];
                    labelControl.Content = label.Member;
                    labelControl.Label = label;
                    count++;
                }
            }
            LabelControls.Count = count;
        }


        private double GetScaledValueInternal(double unscaledValue, Rect windowRect, Rect viewportRect)
        {
            double itemsCount = ItemsCount;
            if (itemsCount <= 0)
            {
                return double.NaN;
            }

            double scaleFactor;
            // In Mode0 the first and last items sit on the edges. For example, with 5 items value
            // 4 maps to 4 / 4 = 1, but in other modes it maps to 4 / 5 + 0.1 = 0.9, the middle of
            // its slot.
            if (itemsCount > 1 && this.CategoryMode == CategoryMode.Mode0)
            {
                scaleFactor = unscaledValue / (itemsCount - 1);
            }
            else
            {
                scaleFactor = unscaledValue / itemsCount;
                scaleFactor += 1 / itemsCount / 2;
            }

            if (this.IsInvertedCached)
            {
                scaleFactor = 1 - scaleFactor;
            }

            // Maps the 0–1 position through the zoom window into viewport pixels. For example,
            // with window left 0.5 and width 0.5 on an 800 px viewport, 0.75 maps to 400.
            scaleFactor = viewportRect.Left + viewportRect.Width * (scaleFactor - windowRect.Left) / windowRect.Width;
            
            return scaleFactor;
        }

        /// <summary>
        /// Exact inverse of GetScaledValueInternal, applying the same steps in reverse order.
        /// </summary>
        private double GetUnscaledValueInternal(double scaledValue, Rect windowRect, Rect viewportRect)
        {
            double itemsCount = ItemsCount;
            if (itemsCount <= 0)
            {
                return double.NaN;
            }

            double unscaledFactor = windowRect.Left + (scaledValue - viewportRect.Left) * windowRect.Width / viewportRect.Width;
            if (this.IsInvertedCached)
            {
                unscaledFactor = 1 - unscaledFactor;
            }

            if (itemsCount > 1 && this.CategoryMode == CategoryMode.Mode0)
            {
                unscaledFactor *= (itemsCount - 1);
            }
            else
            {
                unscaledFactor -= 1 / itemsCount / 2;
                unscaledFactor *= itemsCount;
            }

            return unscaledFactor;
        }
    }
}
