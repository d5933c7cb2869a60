/*
 * Shows one pointer tooltip per valid series at the pointer's category on a chart. PrepareFrame
 * clears the frame lists and fills them through PrepareSeries, one entry per series, with an
 * anchor point (the data value) and a box position. When no target series is set, AntiCollide then
 * pushes overlapping boxes apart vertically. RenderFrame turns each entry into a tooltip position
 * and pointer offset on the view's pooled containers. Every one of the five tooltip properties
 * sends the layer back through RenderSeries when it changes. HideToolTips sets the pointer
 * position to NaN, so the next prepare releases every container.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
    public class ItemToolTipLayer : AnnotationLayer
    {
        /// <summary>
        /// The three frames are ItemTooltipLayerFrame instances because PrepareFrame and
        /// RenderFrame cast whatever frame they receive to that type.
        /// </summary>
        public ItemToolTipLayer()
        {
          
            ItemTooltipLayerFrame defaultFirstFrame = new ItemTooltipLayerFrame();
            ItemTooltipLayerFrame defaultSecondFrame = new ItemTooltipLayerFrame();
            ItemTooltipLayerFrame defaultTransitionFrame = new ItemTooltipLayerFrame();

            double duration = TransitionDuration.TotalSeconds;
            
            this.PreviousFrame = defaultFirstFrame;
            this.CurrentFrame = defaultSecondFrame;
            this.TransitionFrame = defaultTransitionFrame;

            
            DefaultStyleKey = typeof(ItemToolTipLayer);
        }

        internal const string TargetSeriesPropertyName = "TargetSeries";

        /// <summary>
        /// A null target series, the default, makes the layer show a tooltip for every valid series
        /// in the viewer. The change callback only raises a property change;
        /// PropertyUpdatedOverride does the re-render.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(ItemToolTipLayer),
            new PropertyMetadata(null, (sender, e) =>
            {
                (sender as ItemToolTipLayer).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue);
            }));

        internal const string UseInterpolationPropertyName = "UseInterpolation";

        /// <summary>
        /// When false, the tooltip snaps to the series value position and the item is looked up
        /// there. When true, the raw pointer position is used for the lookup.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(ItemToolTipLayer),
            new PropertyMetadata(false, (sender, e) =>
            {
                (sender as ItemToolTipLayer).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
            }));

        internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";
        /// <summary>
        /// Passed unchanged to Series.GetSeriesValuePosition for each series.
        /// </summary>
        public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(ItemToolTipLayer),
            new PropertyMetadata(true, (sender, e) => 
            {
                (sender as ItemToolTipLayer).RaisePropertyChanged(SkipUnknownValuesPropertyName, e.OldValue, e.NewValue);
            }));

        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        /// <summary>
        /// Copied onto each PointerTooltip's ToolTipStyle in ItemToolTipLayerView.ConfigureTooltip
        /// on every prepare.
        /// </summary>
        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)GetValue(ToolTipStyleProperty);
            }
            set
            {
                this.SetValue(ToolTipStyleProperty, value);
            }
        }
        public static readonly DependencyProperty ToolTipStyleProperty = DependencyProperty.Register(
    ToolTipStylePropertyName, typeof(Style), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
    {
        (sender as ItemToolTipLayer).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue);
    }));

        internal const string PointerToolTipStylePropertyName = "PointerToolTipStyle";
        /// <summary>
        /// Applied as the Style of each PointerTooltip container in ConfigureTooltip.
        /// </summary>
        [SuppressWidgetMember]
        public Style PointerToolTipStyle
        {
            get
            {
                return (Style)GetValue(PointerToolTipStyleProperty);
            }
            set
            {
                this.SetValue(PointerToolTipStyleProperty, value);
            }
        }
        public static readonly DependencyProperty PointerToolTipStyleProperty = DependencyProperty.Register(
    PointerToolTipStylePropertyName, typeof(Style), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
    {
        (sender as ItemToolTipLayer).RaisePropertyChanged(PointerToolTipStylePropertyName, e.OldValue, e.NewValue);
    }));

        
        protected override SeriesView CreateView()
        {
            return new ItemToolTipLayerView(this);
        }

        /// <summary>
        /// Caches the typed view; PrepareFrame, PrepareSeries and RenderFrame use it for the
        /// container pool and for sizing, so it must be set before any frame is prepared.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            ItemTooltipView = (ItemToolTipLayerView)view;
        }

        [TSSuppressSynthesizedInitializer]
        protected ItemToolTipLayerView ItemTooltipView { get; set; }

        /// <summary>
        /// Always true, whatever the state of the layer.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                return true;
            }
        }

        [JsonAPITreatAsRef][WFSuppressWidgetMember][JSSuppressWidgetMember][JAVASuppressWidgetMember]
        public Series TargetSeries
        {
            get
            {
                return (Series)GetValue(TargetSeriesProperty);
            }
            set
            {
                SetValue(TargetSeriesProperty, value);
            }
        }

        [WidgetDefaultBoolean(false)]
        public bool UseInterpolation
        {
            get
            {
                return (bool)GetValue(UseInterpolationProperty);
            }
            set
            {
                SetValue(UseInterpolationProperty, value);
            }
        }

        [WidgetDefaultBoolean(true)]
        public bool SkipUnknownValues
        {
            get
            {
                return (bool)GetValue(SkipUnknownValuesProperty);
            }
            set
            {
                SetValue(SkipUnknownValuesProperty, value);
            }
        }


        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // Styles and lookup options change tooltip content and size, so the whole layer is
            // re-rendered with animation.
            if (propertyName == TargetSeriesPropertyName ||
                propertyName == UseInterpolationPropertyName ||
                    propertyName == ToolTipStylePropertyName ||
                propertyName == PointerToolTipStylePropertyName ||
                propertyName == SkipUnknownValuesPropertyName)
            {
               
                RenderSeries(true);
                
                return;
            }
        }

        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // Reacts only to the target series, or to any series when no target is set.
            if (TargetSeries == null || TargetSeries == series)
            {
                // A render is skipped while the layer's own content is dirty.
                if (ContentInfo.IsDirty == false)
                {
                    RenderSeries(animate);
                }
            }
        }

        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
            {
                return false;
            }

            // A series with no category position at the pointer gets no tooltip.
            if (!GetCategoryPosition(series).Item1)
            {
                return false;
            }
            return true;
        }

        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            ItemTooltipLayerFrame itollFrame = (ItemTooltipLayerFrame)frame;

            Pool<object> pool = ItemTooltipView.ContainerPool;

            bool useInterpolation = UseInterpolation;

            bool skipUnknowns = this.SkipUnknownValues;

            // All ten lists are cleared together so that each index still refers to the same
            // tooltip in every list.
            itollFrame.TooltipYCoords.Clear();
            itollFrame.TooltipContainers.Clear();
            itollFrame.TooltipXCoords.Clear();
            itollFrame.ActualTooltipYCoords.Clear();
            itollFrame.ActualTooltipXCoords.Clear();
            itollFrame.TooltipObjects.Clear();
            itollFrame.TooltipDataContexts.Clear();
            itollFrame.TooltipWidths.Clear();
            itollFrame.TooltipHeights.Clear();
            itollFrame.LeaderBrushes.Clear();
            
            // HideToolTips sets both coordinates to NaN; setting the pool count to zero then
            // releases every container.
            if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
            {
                pool.Count = 0;
                return;
            }

            int count = 0;
            
            // A valid target series gets only its own tooltip, at pool index 0, and no collision
            // pass runs.
            if (IsSeriesValid(this.TargetSeries))
            {
                
                this.PrepareSeries(this.TargetSeries, itollFrame, useInterpolation, skipUnknowns, count);
                count++;
               

            }
            else
            {
               
                // Each valid series takes the next pool slot; count grows even if PrepareSeries
                // adds nothing, so the pool can hold more containers than the frame has entries.
                foreach (Series series in this.SeriesViewer.Series)
                {
                    if (IsSeriesValid(series))
                    {
                        
                        this.PrepareSeries(series, itollFrame, useInterpolation, skipUnknowns, count);
                        count++;

                
                    }
                }
                //Anti-collision algorithm corrections go here
                this.AntiCollide(itollFrame);
               
            }

            // Activates exactly count containers; any extra containers from the last prepare are
            // released.
            pool.Count = count;
        }

        /// <summary>
        /// Moves tooltip boxes vertically so that neighbours do not overlap, working on copies of
        /// the box positions, then writes the new Y and X values back by index. Anchor points are
        /// never changed.
        /// </summary>
        private void AntiCollide(ItemTooltipLayerFrame f)
        {
          

            
            List<ItemTooltipCollisionInfo> items = new List<ItemTooltipCollisionInfo>();

            for (int k = 0; k < f.ActualTooltipXCoords.Count; k++)
            {
                var item = new ItemTooltipCollisionInfo();
                item.Index = k;
                item.Position = new Point(f.ActualTooltipXCoords[k], f.ActualTooltipYCoords[k]);
                item.Width = f.TooltipWidths[k];
                item.Height = f.TooltipHeights[k];
                // Anchor Y breaks ties when two boxes start at the same top.
                item.Order = f.TooltipYCoords[k];

                // Boxes with a NaN coordinate take no part in the passes and keep their positions.
                if (!double.IsNaN(item.Position.X) && !double.IsNaN(item.Position.Y))
                {
                    items.Add(item);
                }
            }

            // Sorted top to bottom, so each pass only has to compare neighbouring boxes.
            items.Sort(((ItemTooltipCollisionInfo i1, ItemTooltipCollisionInfo i2) =>
            {
                if (i1.Position.Y < i2.Position.Y)
                {
                    return -1;
                }
                else if (i1.Position.Y > i2.Position.Y)
                {
                    return 1;
                }
                else
                {
                    if (i1.Order < i2.Order)
                    {
                        return -1;
                    }
                    else if (i1.Order > i2.Order)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }));

            // After this return the list holds at least two items, so the last-item index used
            // below is safe.
            if (!CollisionsExist(items))
            {
                return;
            }

            // Downward pass: each box is pushed to one unit below the box above it. For example,
            // boxes of height 20 at Y 100 and 110 that overlap horizontally become 100 and 121.
            // Items are reference objects, so a moved item2 becomes item1 in the next step.
            for (int m = 0; m < items.Count - 1; m++)
            {
                var item1 = items[m];
                var item2 = items[m + 1];


                Rect r1 = new Rect(item1.Position.X, item1.Position.Y, item1.Width, item1.Height);
                Rect r2 = new Rect(item2.Position.X, item2.Position.Y, item2.Width, item2.Height);

                // The second test catches a box that the step before pushed completely below its
                // lower neighbour.
                if (r1.IntersectsWith(r2) || r1.Top > r2.Bottom)
                {
                    item2.Position = new Point(item2.Position.X, r1.Bottom + 1);

                }
            }

            //Boundary correction

            if (items[items.Count - 1].Position.Y + items[items.Count - 1].Height > View.Viewport.Height)
            {
                // If the lowest box now extends past the viewport height, it is lifted by exactly
                // the overflow. With height 300, Y 290 and box height 20, it moves up by 10 to Y
                // 280.
                items[items.Count - 1].Position = new Point(items[items.Count - 1].Position.X, items[items.Count - 1].Position.Y - ((items[items.Count - 1].Position.Y + items[items.Count - 1].Height) - View.Viewport.Height));
            }

            // Upward pass from the bottom: any box whose bottom reaches below the top of the box
            // under it is moved to end one unit above that box. This spreads the boundary
            // correction upward through the stack.
            for (int p = items.Count - 1; p >= 1; p--)
            {
               
                var item1 = items[p];
                var item2 = items[p - 1];


                Rect r1 = new Rect(item1.Position.X, item1.Position.Y, item1.Width, item1.Height);
                Rect r2 = new Rect(item2.Position.X, item2.Position.Y, item2.Width, item2.Height);

                if (r1.IntersectsWith(r2) || r1.Top < r2.Bottom)
                {
                    item2.Position = new Point(item2.Position.X, r1.Top - (r2.Height + 1));

                }
            }


            // Index points back into the frame's parallel lists, so the sort order does not change
            // which tooltip gets which coordinates.
            for (int q = 0; q < items.Count; q++)
            {
                int index = items[q].Index;
                ItemTooltipCollisionInfo item = items[q];

                f.ActualTooltipXCoords[index] = item.Position.X;
                f.ActualTooltipYCoords[index] = item.Position.Y;
            }
        }

        /// <summary>
        /// Only neighbours in the sorted order are tested, and a list of zero or one item reports
        /// no collision.
        /// </summary>
        private bool CollisionsExist(List<ItemTooltipCollisionInfo> items)
        {
            if (items.Count <= 1)
            {
                return false;
            }
            Rect bounds = View.Viewport;

            for (int m = 0; m < items.Count - 1; m++)
            {
                var item1 = items[m];
                var item2 = items[m + 1];


                Rect r1 = new Rect(item1.Position.X, item1.Position.Y, item1.Width, item1.Height);
                Rect r2 = new Rect(item2.Position.X, item2.Position.Y, item2.Width, item2.Height);

                if (r1.IntersectsWith(r2))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Adds one entry to each frame list for the series and gives it pool container i. It
        /// returns early, adding nothing, when there is no category position or when configuration
        /// fails.
        /// </summary>
        private void PrepareSeries(Series series, ItemTooltipLayerFrame f, bool useInterpolation, bool skipUnknowns, int i)
        {
           
            var categoryPos = GetCategoryPosition(series);

            if (!categoryPos.Item1)
            {
                return;
            }

            // pos is in view coordinates and becomes the tooltip's anchor.
            var pos = series.GetSeriesValuePosition(categoryPos.Item2, useInterpolation, skipUnknowns);

            Pool<object> pool = ItemTooltipView.ContainerPool;
            object obj = GetTooltipObject(series);
            
            Point mousePosition = this.CurrentPosition;

            // Without interpolation the item lookup uses the world position of the data value, so
            // the tooltip shows the item the anchor sits on and not the one under the raw pointer.
            if (!useInterpolation)
            {
                mousePosition = ToWorldPosition(pos);
            }

            object item = series.GetItem(mousePosition);



            object container = pool[i];
            Rect bounds = View.Viewport;

            DataContext context = null;

            // The series' own tooltip context is used only when its default tooltip is selected
            // and an item was found. Otherwise a plain DataContext carries the item, which may be
            // null, and the series.
            if (series.IsDefaultToolTipSelected && item != null)
            {
                context = series.GetTooltipContext(item);
            }
            else
            {
                context = new DataContext();
                context.Item = item;
                context.Series = series;
            }

            if (!ItemTooltipView.ConfigureTooltip(series, container, obj, context))
            {
                return;
            }
            
            // Measured after configuration, so the size reflects the new content and styles.
            Size tooltipSize = ItemTooltipView.GetTooltipSize(container, obj, context);

            //Tooltip found a legitimate position to position itself to on it's own. Save this data

            //Add the tooltip container to be shown
            f.TooltipContainers.Add(container);


            f.TooltipDataContexts.Add(context);
            //Add the tooltip object to be shown
            f.TooltipObjects.Add(obj);

            //The x coordinate of the tooltip is the x coordinate of the intersection point
            var tooltipX = pos.X;


            var actualTooltipX = tooltipX;

            //lie to it a bit, where the tooltip doesn't have to necessarily have the bottom or right edge be inside the viewport
            //just needs to have some of it remain within the viewport if we have matching points
            actualTooltipX = Math.Max(actualTooltipX, bounds.Left);
            actualTooltipX = Math.Min(actualTooltipX, bounds.Right);
           

            // The anchor is pos clamped into the viewport. Unlike the box position below, it
            // always stays inside the viewport.
            f.TooltipXCoords.Add(actualTooltipX);

            //The y coordinate of the tooltip is the y coordinate of the intersection point
            var tooltipY = pos.Y;


            var actualTooltipY = tooltipY;

           

            actualTooltipY = Math.Max(actualTooltipY, bounds.Top);
            actualTooltipY = Math.Min(actualTooltipY, bounds.Bottom);

            f.TooltipYCoords.Add(actualTooltipY);

            //Default x location of our tooltip is 10px to the right of the intersection point
            double v = DeviceUtils.ToPixelUnits(10);
            // The box starts 10 device-independent units to the right of the anchor. In a viewport
            // 0 to 400 wide, with pos.X 380, box width 60 and v 10, defaultX is 390. Because 450
            // is past the right edge, the box flips to 380 − 60 − 10 = 310.
            var defaultX = pos.X + v;
            //Check to see if that default x locxation would result in the tooltip overflowing to the right - if so, default to touching the left side of the intersection point

            if (defaultX + tooltipSize.Width > bounds.Right)
            {
                // This uses the unclamped pos.X, so an anchor outside the viewport can still leave
                // the box past the left edge until the next check.
                defaultX = tooltipX - tooltipSize.Width - v;
            }
            
            //Check to see if that position would have it overflowing to the left. If so, just put the tooltip as close to the edge of the viewport as possible
            if (defaultX < bounds.Left)
            {
                defaultX = bounds.Left;
            }
            

            f.ActualTooltipXCoords.Add(defaultX);

            
            //Default y location of our tooltip is 10px above to the intersection point
            var defaultY = (pos.Y - (tooltipSize.Height) - v);



            //Check to see if that default y locxation would result in the tooltip overflowing to the bottom - if so, move it up against the bottom of the viewport

            if (defaultY + tooltipSize.Height > bounds.Bottom)
            {
              
                // This keeps a gap of v above the viewport bottom.
                defaultY = bounds.Bottom - tooltipSize.Height - v;
   
            }
            
            //Check to see if that position would have it overflowing to the top. If so, just put the tooltip as close to the edge of the viewport as possible
            if (defaultY < bounds.Top)
            {
                defaultY = bounds.Top;
            }
           

            f.ActualTooltipYCoords.Add(defaultY);


            f.TooltipWidths.Add(tooltipSize.Width);
            f.TooltipHeights.Add(tooltipSize.Height);


            // Leader brush order: the layer's actual brush, then its Brush, then the series'
            // actual brush.
            var brush = ActualBrush;
              

            if (brush == null)
            {
                brush = Brush;
            }

            if (brush == null)
            {
                brush = series.ActualBrush;
            }

            f.LeaderBrushes.Add(brush);
            
        }


        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }

        /// <summary>
        /// NaN position makes the next PrepareFrame release all containers; the active ones are
        /// also hidden at once, without waiting for a render.
        /// </summary>
        public override void HideToolTips()
        {
            
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            ItemTooltipView.HideTooltips();
           
        }

        /// <summary>
        /// Runs on the interpolated frame. Each entry is either hidden or placed with its pointer
        /// aimed at the anchor.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            ItemTooltipLayerFrame f = (ItemTooltipLayerFrame)frame;

            // All lists have one entry per added tooltip, so the Y list count serves for every
            // list.
            int count = f.TooltipYCoords.Count;

            double left = view.Viewport.Left;
            double right = view.Viewport.Right;
            double top = view.Viewport.Top;
            double bottom = view.Viewport.Bottom;

            for (int j = 0; j < count; j++)
            {
                //If any computed values are NaN, or any containers are null, hide the container and don't do anything
                if (double.IsNaN(f.TooltipXCoords[j]) || double.IsNaN(f.TooltipYCoords[j]) || double.IsNaN(f.ActualTooltipXCoords[j]) || double.IsNaN(f.ActualTooltipYCoords[j])
                    || f.TooltipObjects[j] == null || f.TooltipDataContexts[j] == null)
                {
                    ItemTooltipView.HideContainer(f.TooltipContainers[j]);
                    continue;
                }

                //Determine coordinates based on values
                double tooltipActualX = f.ActualTooltipXCoords[j];
                double tooltipActualY = f.ActualTooltipYCoords[j];
                double tooltipWidth = f.TooltipWidths[j];
                double tooltipHeight = f.TooltipHeights[j];
                // A box is excluded when any edge goes past the viewport by more than one unit.
                // For example, a left edge at −1.5 hides it, while −0.5 keeps it.
                bool exclude = false;

                //Exclude any tooltips that for whatever reason all of their points lie outside of viewport bounds.
                if (tooltipActualX < left && Math.Abs(tooltipActualX - left) > 1)
                {
                    exclude = true;
                }

                if (tooltipActualY < top && Math.Abs(tooltipActualY - top) > 1)
                {
                    exclude = true;
                }

                if (tooltipActualX + tooltipWidth > right && Math.Abs(tooltipActualX + tooltipWidth - right) > 1)
                {
                    exclude = true;
                }

                if (tooltipActualY + tooltipHeight > bottom && Math.Abs(tooltipActualY + tooltipHeight - bottom) > 1)
                {
                    exclude = true;
                }

                if (exclude)
                {
                    ItemTooltipView.HideContainer(f.TooltipContainers[j]);
                }
                else
                {
                    //Apply tooltip coordinates
                    object cont = f.TooltipContainers[j];

                    // The container's origin is the smaller of box and anchor on each axis, and
                    // the pointer offset is anchor minus box. A box at X 310 with its anchor at
                    // 380 is placed at 310 with pointer X 70. A box at 390 with its anchor at 380
                    // is placed at 380 with pointer X −10.
                    double ttX = Math.Min(f.ActualTooltipXCoords[j], f.TooltipXCoords[j]);
                    double ttY = Math.Min(f.ActualTooltipYCoords[j], f.TooltipYCoords[j]);
                    double pointerPosX2 = f.TooltipXCoords[j] - f.ActualTooltipXCoords[j];
                    double pointerPosY2 = f.TooltipYCoords[j] - f.ActualTooltipYCoords[j];
                    ItemTooltipView.MoveTooltip(cont, ttX, ttY, pointerPosX2, pointerPosY2);
                }
            }
        }
        /// <summary>
        /// Unconditionally true; no state of the layer affects the answer.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }
    }

    /// <summary>
    /// A mutable reference type: the collision passes change Position through list references, and
    /// Index ties each item to its slot in the frame lists.
    /// </summary>
    internal class ItemTooltipCollisionInfo
    {
        public Point Position { get; set; }
        public int Index { get; set; }

        public double Width { get; set; }
        public double Height { get; set; }

        /// <summary>
        /// Holds the clamped anchor Y of the tooltip, used only as a tie-break when sorting.
        /// </summary>
        public double Order { get; set; }
    }
}
