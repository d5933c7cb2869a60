/*
 * Shows one combined tooltip for the category under the pointer, built from the tooltips of the
 * eligible category and financial series. PrepareFrame gathers those series from TargetAxis when
 * it is set; otherwise it uses every valid, non-angular category axis of a XamDataChart that
 * shares the first such axis's orientation. GetSeriesInfo finds the anchor point and the
 * per-series data contexts. PrepareSeries fills and measures the view's container, then computes
 * the tooltip and pointer offsets, clamped to the valid area. RenderFrame moves the container when
 * all four coordinates are numbers and hides it otherwise.
 */
using Infragistics.Controls.Charts.Util;
using Infragistics.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnoreDependsAttribute("CategorySeries")]
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    public class CategoryToolTipLayer : AnnotationLayer
    {
        /// <summary>
        /// These names are passed by the change callbacks below and compared in
        /// PropertyUpdatedOverride, so a callback and its branch must use the same constant.
        /// </summary>
        internal const string TargetAxisPropertyName = "TargetAxis";
        internal const string UseInterpolationPropertyName = "UseInterpolation";
        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        internal const string PointerToolTipStylePropertyName = "PointerToolTipStyle";
        internal const string ToolTipPositionPropertyName = "ToolTipPosition";

        /// <summary>
        /// Each callback forwards the old and new value under the matching name constant.
        /// TargetAxis has no explicit default, so it starts as null, and that selects the all-axes
        /// path in PrepareFrame.
        /// </summary>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(CategoryToolTipLayer), 
			new PropertyMetadata((sender, e) => ((CategoryToolTipLayer)sender).RaisePropertyChanged(TargetAxisPropertyName, e.OldValue, e.NewValue)));

        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryToolTipLayer),
			new PropertyMetadata(false, (sender, e) => ((CategoryToolTipLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue)));

        public static readonly DependencyProperty ToolTipStyleProperty = DependencyProperty.Register("ToolTipStyle", typeof(Style), typeof(CategoryToolTipLayer),
			new PropertyMetadata(null, (sender, e) => (sender as CategoryToolTipLayer).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue)));

        public static readonly DependencyProperty PointerToolTipStyleProperty = DependencyProperty.Register("PointerToolTipStyle", typeof(Style), typeof(CategoryToolTipLayer),
			new PropertyMetadata(null, (sender, e) => (sender as CategoryToolTipLayer).RaisePropertyChanged(PointerToolTipStylePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Auto is the default. It matches neither the Start nor the Inside checks in
        /// PrepareSeries, so the tooltip begins on the end side, outside the plot.
        /// </summary>
        public static readonly DependencyProperty ToolTipPositionProperty = DependencyProperty.Register("ToolTipPosition", typeof(CategoryTooltipLayerPosition), typeof(CategoryToolTipLayer),
			new PropertyMetadata(CategoryTooltipLayerPosition.Auto, (sender, e) => (sender as CategoryToolTipLayer).RaisePropertyChanged(ToolTipPositionPropertyName, e.OldValue, e.NewValue)));

        public CategoryToolTipLayer()
        {
            // Three separate frame objects fill the previous, current and transition slots, so
            // preparing one frame never overwrites another.
            CategoryToolTipLayerFrame prevFrame = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame frameToRender = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame transitionFrame = new CategoryToolTipLayerFrame();

            PreviousFrame = prevFrame;
            CurrentFrame = frameToRender;
            TransitionFrame = transitionFrame;

            this.DefaultStyleKey = typeof(CategoryToolTipLayer);
        }

        protected override SeriesView CreateView()
        {
            return new CategoryToolTipLayerView(this);
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // The cast holds because CreateView above always builds a CategoryToolTipLayerView.
            CategoryToolTipView = (CategoryToolTipLayerView)view;
        }

		[TSSuppressSynthesizedInitializerAttribute]
		protected CategoryToolTipLayerView CategoryToolTipView { get; set; }

        /// <summary>
        /// Fixed at true whatever the layer's properties are.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled { get {return true;} }

		[JAVASuppressWidgetMemberAttribute]
		[WFSuppressWidgetMemberAttribute]
        [JSSuppressWidgetMemberAttribute]
		[JsonAPITreatAsRefAttribute]
        public Axis TargetAxis
        {
            get
            {
                return (Axis)this.GetValue(TargetAxisProperty);
            }
            set
            {
                this.SetValue(TargetAxisProperty, value);
            }
        }

        [WidgetDefaultBooleanAttribute(false)]
        public bool UseInterpolation
        {
            get
            {
                return (bool)this.GetValue(UseInterpolationProperty);
            }
            set
            {
                this.SetValue(UseInterpolationProperty, value);
            }
        }

		[SuppressWidgetMemberAttribute]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(ToolTipStyleProperty);
            }
            set
            {
                this.SetValue(ToolTipStyleProperty, value);
            }
        }

		[SuppressWidgetMemberAttribute]
        public Style PointerToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(PointerToolTipStyleProperty);
            }
            set
            {
                this.SetValue(PointerToolTipStyleProperty, value);
            }
        }

		[SuppressWidgetMemberAttribute]
        public CategoryTooltipLayerPosition ToolTipPosition
        {
            get
            {
                return (CategoryTooltipLayerPosition)this.GetValue(ToolTipPositionProperty);
            }
            set
            {
                this.SetValue(ToolTipPositionProperty, value);
            }
        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // Any of the layer's five own properties triggers a full re-render with animation on.
            // A SeriesViewer change is passed to the view.
            if (propertyName == TargetAxisPropertyName)
                RenderSeries(true);
            else if (propertyName == UseInterpolationPropertyName)
                RenderSeries(true);
            else if (propertyName == ToolTipStylePropertyName)
                RenderSeries(true);
            else if (propertyName == PointerToolTipStylePropertyName)
                RenderSeries(true);
            else if (propertyName == ToolTipPositionPropertyName)
                RenderSeries(true);
            else if (propertyName == SeriesViewerPropertyName)
                CategoryToolTipView.OnSeriesViewerChanged();
        }

        protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            // Re-renders only for the chosen target axis, and only when ContentInfo is not already
            // dirty. With a null TargetAxis, a non-null axis never matches.
            if (TargetAxis == axis && ContentInfo.IsDirty == false)
            {
                RenderSeries(animate);
            }
        }

        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // Any dependent series render triggers a re-render unless the content is already
            // dirty.
            if (ContentInfo.IsDirty == false)
            {
                RenderSeries(animate);
            }
        }

        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            Axis targetAxis = TargetAxis;
            CategoryToolTipLayerFrame prepFrame = (CategoryToolTipLayerFrame)frame;

            bool useInterpolation = UseInterpolation;

            // All four coordinates are reset to NaN first, so every early return below leaves a
            // frame that RenderFrame hides.
            prepFrame.TooltipYCoord = double.NaN;
            prepFrame.TooltipXCoord = double.NaN;
            prepFrame.PointerPositionXCoord = double.NaN;
            prepFrame.PointerPositionYCoord = double.NaN;

            prepFrame.TooltipXCoord = double.NaN;
            prepFrame.TooltipYCoord = double.NaN;

            // The container is hidden only when both coordinates are NaN. A position with just one
            // NaN still goes on to be prepared.
            if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y))
            {
                //Hide the tooltip since there is no current position.
                object container = this.CategoryToolTipView.GetContainer();
                CategoryToolTipView.HideContainer(container);

                return;
            }

            if (targetAxis != null)
            {
                Axis axis = TargetAxis;
                // The guard rejects a non-category axis, an angular axis and an invalid axis.
                // Returning leaves the coordinates NaN, so the tooltip is hidden on render.
                if (axis == null || !axis.IsCategory || axis.IsAngular)
                {
                    return;
                }

                if (!axis.IsValid())
                {
                    return;
                }

                CategoryAxisBase catAxis = (CategoryAxisBase)axis;
                // The target axis's own series list is the only source of candidates on this path.
                CategoryTooltipSeriesInfo info = GetSeriesInfo(catAxis.Series, useInterpolation);
                PrepareSeries(info, prepFrame, useInterpolation);
            }
            else
            {
                // Without a target axis, only a XamDataChart is searched. For any other viewer, or
                // none, chart is null, the test fails and the frame stays NaN.
                XamDataChart chart = this.SeriesViewer as XamDataChart;

                if (chart is XamDataChart)
                {
                    // The first valid category axis in chart.Axes fixes the orientation, and later
                    // axes of the other orientation are skipped. Example: a horizontal category
                    // axis listed before a vertical one means only the horizontal axis's series
                    // are used.
                    bool first = true;
                    bool isVerticalAxis = false;
                    List<Series> axisSeries = new List<Series>();

                    foreach (Axis axis in chart.Axes)
                    {
                        if (axis.IsCategory && !axis.IsAngular && axis.IsValid())
                        {
                            if (first)
                            {
                                first = false;
                                isVerticalAxis = axis.IsVertical;
                            }
                            else
                            {
                                if (axis.IsVertical != isVerticalAxis)
                                {
                                    continue;
                                }
                            }
                            foreach (Series series in axis.Series)
                            {
                                axisSeries.Add(series);
                            }
                        }
                    }

                    CategoryTooltipSeriesInfo info = GetSeriesInfo(axisSeries, useInterpolation);
                    PrepareSeries(info, prepFrame, useInterpolation);
                }
            }
        }

        private CategoryTooltipSeriesInfo GetSeriesInfo(IList<Series> series, bool useInterpolation)
        {
            // Start and end begin at the extremes so the first real value replaces both. If no
            // value is found, the midpoint of the two infinities is NaN.
            double start = double.PositiveInfinity;
            double end = double.NegativeInfinity;
            List<DataContext> dataContexts = new List<DataContext>();
            List<object> toolTips = new List<object>();
            bool isVertical = false;

            bool first = true;
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];

                // Only financial or category series qualify, and stacked series or ones whose
                // category axis is invalid are skipped. The cast assumes every such series
                // implements IHasCategoryAxis.
                if (s.IsFinancial || s.IsCategory)
                {
                    if (!s.IsStacked && ((IHasCategoryAxis)s).CategoryAxis.IsValid())
                    {
                        // The first accepted series fixes the orientation, and series of the other
                        // orientation are ignored. This keeps the start/end spread measured along
                        // one direction.
                        if (first)
                        {
                            first = false;
                            isVertical = s.IsVertical;
                        }
                        else
                        {
                            if (isVertical != s.IsVertical)
                            {
                                continue;
                            }
                        }

                        // A series contributes only when GetCategoryPosition reports success in
                        // Item1. Item2 is the point whose value position is then looked up.
                        Tuple<bool, Point> cp = GetCategoryPosition(s);
                        if (cp.Item1)
                        {
                            Point p = s.GetSeriesValuePosition(cp.Item2, useInterpolation, false);
                            // For a vertical series the spread is taken in Y, otherwise in X, and
                            // NaN positions are ignored. Example: X positions 120 and 130 from two
                            // series give start 120, end 130 and a midpoint of 125.
                            if (isVertical)
                            {
                                if (!double.IsNaN(p.Y))
                                {
                                    start = Math.Min(start, p.Y);
                                    end = Math.Max(end, p.Y);
                                }
                            }
                            else
                            {
                                if (!double.IsNaN(p.X))
                                {
                                    start = Math.Min(start, p.X);
                                    end = Math.Max(end, p.X);
                                }
                            }

                            // The tooltip is collected even when the value position was NaN, so a
                            // series can add content without moving the anchor. A series with a
                            // null ToolTip adds nothing.
                            object toolTip = GetTooltipObject(s);
                            if (toolTip != null)
                            {
                                DataContext tempContext = null;
                                object item = s.GetItem(this.CurrentPosition);
                                // The series builds its own tooltip context only when its default
                                // tooltip is selected and an item exists. Otherwise a bare context
                                // carries the item, which may be null, and the series.
                                // PrepareSeries relies on the Series field either way.
                                if (s.IsDefaultToolTipSelected && item != null)
                                {
                                    tempContext = s.GetTooltipContext(item);
                                }
                                else
                                {
                                    tempContext = new DataContext();
                                    tempContext.Item = item;
                                    tempContext.Series = s;
                                }
                                dataContexts.Add(tempContext);
                                toolTips.Add(toolTip);
                            }
                        }
                    }
                }
            }

            double x = 0;
            double y = 0;
            // On the vertical path the anchor sits on the right edge, or on the left edge for a
            // Start position. The midpoint becomes NaN when it falls below 0 or past the bottom
            // edge. A NaN midpoint fails both comparisons and stays NaN.
            if (isVertical)
            {
                y = (start + end) / 2;
                x = Viewport.Right;
                if (this.ToolTipPosition == CategoryTooltipLayerPosition.InsideStart ||
                    this.ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    x = Viewport.Left;
                }
                if (y < 0 || y > Viewport.Bottom)
                {
                    y = double.NaN;
                }
            }
            else
            {
                // On the horizontal path the anchor sits on the top edge, or on the bottom edge
                // for a Start position. The midpoint is rejected when it is below 0 or past
                // Viewport.Right.
                x = (start + end) / 2;
                y = Viewport.Top;
                if (this.ToolTipPosition == CategoryTooltipLayerPosition.InsideStart ||
                    this.ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    y = Viewport.Bottom;
                }
                if (x < 0 || x > Viewport.Right)
                {
                    x = double.NaN;
                }
            }
            // DataContexts and TooltipObjects are parallel lists: entry i of one belongs to entry
            // i of the other.
            return new CategoryTooltipSeriesInfo() { Position = new Point(x, y), DataContexts = dataContexts, TooltipObjects = toolTips };
        }

        public override void HideToolTips()
        {
            // Setting both coordinates to NaN makes the next PrepareFrame take its hide path.
            CurrentPosition = new Point(double.NaN, double.NaN);
            this.View.HideTooltip();
        }

        private void PrepareSeries(CategoryTooltipSeriesInfo seriesInfo, CategoryToolTipLayerFrame f, bool useInterpolation)
        {
            Point pointFromLocationFunction = seriesInfo.Position;
            List<DataContext> dataContexts = seriesInfo.DataContexts;
            List<object> toolTipObjects = seriesInfo.TooltipObjects;

            //Translate the relative point into an absolute point.
            pointFromLocationFunction = this.CategoryToolTipView.RelativeToAbsolute(pointFromLocationFunction);

            int index = 0;
            Rect viewport = this.View.Viewport;

            // The container is fetched and cleared before the empty check. With no contexts it
            // stays empty and is hidden, and the frame keeps its NaN coordinates.
            object tooltipObject = this.CategoryToolTipView.GetContainer();
            this.CategoryToolTipView.ClearTooltipContent();

            bool isVertical = false;

            if (dataContexts.Count == 0)
            {
                this.View.HideTooltip();
                return;
            }

            bool tooltipContentWasSet = false;

            // Each series configures its own tooltip into the shared container. isVertical ends
            // with the last series' orientation, which GetSeriesInfo already limited to a single
            // orientation.
            for (int i = 0; i < dataContexts.Count; i++)
            {
                Series series = (Series)dataContexts[i].Series;
                isVertical = series.IsVertical;
                DataContext dataContext = dataContexts[i];
                object tooltip = toolTipObjects[i];
                if (CategoryToolTipView.ConfigureTooltip(series, tooltip, dataContext))
                {
                    tooltipContentWasSet = true;    
                }
                index++;
            }

            // If no series reported setting content, the container is hidden and the frame stays
            // NaN.
            if (!tooltipContentWasSet)
            {
                CategoryToolTipView.HideContainer(tooltipObject);
                return;
            }

            // The size is read after all content is configured, so the offsets below reflect the
            // new content.
            Size tooltipSize = this.CategoryToolTipView.GetTooltipSize(tooltipObject);

            double pointerPosX = 0;
            double pointerPosY = 0;
            double x = 0;
            double y = 0;

            bool placeInside = false;
            bool useMaxPointerOffset = false;
            // Inside positions start with placeInside set, and Start positions use the start side
            // (left or bottom). Any other value, including Auto, leaves both flags false.
            var position = this.ToolTipPosition;
            if (position == CategoryTooltipLayerPosition.InsideStart || position == CategoryTooltipLayerPosition.InsideEnd)
            {
                placeInside = true;
            }
            if (position == CategoryTooltipLayerPosition.InsideStart || position == CategoryTooltipLayerPosition.OutsideStart)
            {
                useMaxPointerOffset = true;
            }

            Size validSize = this.CategoryToolTipView.GetValidAreaSize();
            // An outside placement flips to inside when the tooltip plus its gap would leave the
            // valid area. Example: anchor X 580, width 100, gap 10 and valid width 650 give 690 >
            // 650, so the tooltip goes inside. The horizontal checks add a plain 10 rather than
            // ToPixelUnits(10).
            if (isVertical)
            {
                if (!useMaxPointerOffset && !placeInside && pointFromLocationFunction.X + (tooltipSize.Width + DeviceUtils.ToPixelUnits(10)) > validSize.Width)
                {
                    placeInside = true;
                }

                if (useMaxPointerOffset && !placeInside && pointFromLocationFunction.X - (tooltipSize.Width + DeviceUtils.ToPixelUnits(10)) < 0)
                {
                    placeInside = true;
                }
            }
            else
            {
                if (!useMaxPointerOffset && !placeInside && pointFromLocationFunction.Y - (tooltipSize.Height + 10) < 0)
                {
                    placeInside = true;
                }

                if (useMaxPointerOffset && !placeInside && pointFromLocationFunction.Y + (tooltipSize.Height + 10) > validSize.Height)
                {
                    placeInside = true;
                }
            }

            // maxPointerOffset is how far the tooltip's left edge (vertical case) or top edge
            // (horizontal case) lies before the anchor. Example, assuming ToPixelUnits returns 10
            // and 5: a horizontal end-side tooltip of height 40 gets 50 when outside, sitting
            // above the anchor with a 10 gap, and 0 when inside, hanging down from it. A vertical
            // end-side tooltip keeps 5 outside and gets 5 + width + 10 inside.
            double tooltipOffset = DeviceUtils.ToPixelUnits(10);
            double maxPointerOffset = DeviceUtils.ToPixelUnits(5);
            if (!useMaxPointerOffset)
            {
                //When not using the maximum pointer offset, we need to move over by the tooltip dimensions.
                if (!isVertical)
                {
                    maxPointerOffset = tooltipSize.Height + tooltipOffset;
                }

                if (placeInside)
                {
                    //We need to apply an extra offset based on the pointer position.
                    if (isVertical)
                    {
                        maxPointerOffset = maxPointerOffset + tooltipSize.Width + tooltipOffset;
                    }
                    else
                    {
                        maxPointerOffset = 0;
                    }
                }
            }
            else
            {
                // On the start side, a vertical outside tooltip is pulled fully left of the
                // anchor, and inside it starts at the anchor. A horizontal outside tooltip starts
                // 5 above the anchor; inside it lies fully above the anchor plus the gap.
                if (isVertical)
                {
                    maxPointerOffset = tooltipSize.Width + tooltipOffset;
                    if (placeInside)
                    {
                        maxPointerOffset = 0;
                    }
                }
                else
                {
                    maxPointerOffset = DeviceUtils.ToPixelUnits(5);
                    if (placeInside)
                    {
                        maxPointerOffset = maxPointerOffset + tooltipSize.Height + tooltipOffset;
                    }
                }
            }

            if (isVertical)
            {
                // Pointer coordinates are relative to the tooltip's top-left corner. In the
                // vertical case the pointer sits 15 (10 + 5 units) left of the tooltip, or at
                // width + 15 on the start side, and is centered vertically.
                pointerPosX = -(tooltipOffset + DeviceUtils.ToPixelUnits(5));
                //We need to swap the pointer position.
                if (useMaxPointerOffset)
                {
                    pointerPosX = (pointerPosX * -1) + tooltipSize.Width;
                }
                pointerPosY = tooltipSize.Height / 2;
                y = pointFromLocationFunction.Y - tooltipSize.Height / 2;
                x = pointFromLocationFunction.X - maxPointerOffset;
            }
            else
            {
                // In the horizontal case the pointer sits below the tooltip at height + 15, or 15
                // above it on the start side, and is centered horizontally.
                pointerPosY = tooltipSize.Height + DeviceUtils.ToPixelUnits(10) + DeviceUtils.ToPixelUnits(5);
                if (useMaxPointerOffset)
                {
                    pointerPosY = -(tooltipOffset + DeviceUtils.ToPixelUnits(5));
                }
                pointerPosX = tooltipSize.Width / 2;
                x = pointFromLocationFunction.X - (tooltipSize.Width / 2);
                y = pointFromLocationFunction.Y - maxPointerOffset;
            }

            //Handle Collisions
            if (isVertical)
            {
                // Clamping happens only along the category direction. The pointer is shifted by
                // the same amount, so it still points at the anchor while the tooltip stays in
                // bounds. Example: y = -30 gives pointer Y minus 30 and y = 0.
                if (y < 0)
                {
                    pointerPosY -= (0 - y);
                    y = 0;
                }
                if ((y + tooltipSize.Height) > validSize.Height)
                {
                    pointerPosY += (y + tooltipSize.Height) - validSize.Height;
                    y = validSize.Height - tooltipSize.Height;
                }
            }
            else
            {
                // Example: width 200, valid width 600 and x = 450 overflow by 50, so the pointer X
                // grows by 50 and x becomes 400.
                if (x < 0)
                {
                    pointerPosX -= (0 - x);
                    x = 0;
                }
                if ((x + tooltipSize.Width) > validSize.Width)
                {
                    pointerPosX += (x + tooltipSize.Width) - validSize.Width;
                    x = validSize.Width - tooltipSize.Width;
                }
            }

            // The frame receives final coordinates and the measured size. RenderFrame reads only
            // the four coordinates.
            f.TooltipXCoord = x;
            f.TooltipYCoord = y;
            f.PointerPositionXCoord = pointerPosX;
            f.PointerPositionYCoord = pointerPosY;
            f.TooltipWidth = tooltipSize.Width;
            f.TooltipHeight = tooltipSize.Height;
        }

        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }

        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

            CategoryToolTipLayerFrame f = (CategoryToolTipLayerFrame)frame;

            Rect viewport = view.Viewport;
            double viewportLeft = viewport.Left;
            double viewportRight = viewport.Right;
            double viewportTop = viewport.Top;
            double viewportBottom = viewport.Bottom;

            object tooltipObject = CategoryToolTipView.GetContainer();

            // A NaN in any of the four coordinates hides the tooltip. This covers every early
            // return in PrepareFrame and PrepareSeries, which all leave the NaN reset in place.
            if (double.IsNaN(f.TooltipXCoord) || double.IsNaN(f.TooltipYCoord) || double.IsNaN(f.PointerPositionXCoord) || double.IsNaN(f.PointerPositionYCoord))
            {
                CategoryToolTipView.HideContainer(tooltipObject);
            }
            else
            {
                double tooltipXCoord = f.TooltipXCoord;
                double tooltipYCoord = f.TooltipYCoord;
                double pointerPosXCoord = f.PointerPositionXCoord;
                double pointerPosYCoord = f.PointerPositionYCoord;

                CategoryToolTipView.MoveTooltip(tooltipObject, tooltipXCoord, tooltipYCoord, pointerPosXCoord, pointerPosYCoord);
            }
        }

        protected override bool RequiresPrepare()
        {
            return true;
        }

    }
}
