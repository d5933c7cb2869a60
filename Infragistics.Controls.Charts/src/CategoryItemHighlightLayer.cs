using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Linq;
using System.Runtime.CompilerServices;
using TaskScheduler = System.Threading.Tasks.TaskScheduler;
using CancellationTokenSource = System.Threading.CancellationTokenSource;
using Infragistics.Shared;

namespace Infragistics.Controls.Charts
{
	[WidgetIgnoreDependsAttribute("CategorySeries")]
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	[WidgetIgnoreDependsAttribute("FinancialSeries")]
	[WidgetIgnoreDependsAttribute("MarkerSeries")]
	[WidgetIgnoreDependsAttribute("IHasCategoryAxis")]
	[WidgetIgnoreDependsAttribute("IHasCategoryModePreference")]
	public class CategoryItemHighlightLayer : AnnotationLayer
	{
		#region Members

		#region TargetSeries

		internal const string TargetSeriesPropertyName = "TargetSeries";

		/// <summary>
		/// Identifies the <see cref="TargetSeries"/> dependency property.
		/// </summary>
		/// <seealso cref="TargetSeries"/>
		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CategoryItemHighlightLayer), new PropertyMetadata((Series)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the <see cref="Series"/> to highlight.
		/// </summary>
		/// <value>The series to highlight.</value>
		/// <seealso cref="TargetSeriesProperty"/>
		[JsonAPITreatAsRef()]
        [WFSuppressWidgetMember()]
		[JAVASuppressWidgetMember()]
		public Series TargetSeries
		{
			get
			{
				return (Series)this.GetValue(TargetSeriesProperty);
			}
			set
			{
				this.SetValue(TargetSeriesProperty, value);
			}
		}

		#endregion //TargetSeries

		#region UseInterpolation

		internal const string UseInterpolationPropertyName = "UseInterpolation";

		/// <summary>
		/// Identifies the <see cref="UseInterpolation"/> dependency property.
		/// </summary>
		/// <seealso cref="UseInterpolation"/>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata((bool)false, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
			}));

		private bool _useInterpolation;
		/// <summary>
		/// Gets or sets whether to interpolate values for <see cref="Series"/> to highlight.
		/// </summary>
		/// <value>Whether to interpolate values for <see cref="Series"/> to highlight.</value>
		/// <seealso cref="UseInterpolationProperty"/>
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

		#endregion //UseInterpolation

		#region HighlightType

		internal const string HighlightTypePropertyName = "HighlightType";

		/// <summary>
		/// Identifies the <see cref="HighlightType"/> dependency property.
		/// </summary>
		/// <seealso cref="HighlightType"/>
		public static readonly DependencyProperty HighlightTypeProperty = DependencyProperty.Register("HighlightType", typeof(CategoryItemHighlightType), typeof(CategoryItemHighlightLayer), new PropertyMetadata(CategoryItemHighlightType.Auto, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(HighlightTypePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the type of content that should be highlighted for this <see cref="CategoryItemHighlightLayer"/>.
		/// </summary>
		/// <value>The type of content that should be highlighted.</value>
		/// <seealso cref="HighlightTypeProperty"/>
		[WidgetDefaultStringAttribute("auto")]
		public CategoryItemHighlightType HighlightType
		{
			get
			{
				return (CategoryItemHighlightType)this.GetValue(HighlightTypeProperty);
			}
			set
			{
				this.SetValue(HighlightTypeProperty, value);
			}
		}

		#endregion //HighlightType

		#region MarkerTemplate

		internal const string MarkerTemplatePropertyName = "MarkerTemplate";

		/// <summary>
		/// Identifies the <see cref="MarkerTemplate"/> dependency property.
		/// </summary>
		/// <seealso cref="MarkerTemplate"/>
		public static readonly DependencyProperty MarkerTemplateProperty = DependencyProperty.Register("MarkerTemplate", typeof(DataTemplate), typeof(CategoryItemHighlightLayer), new PropertyMetadata((DataTemplate)null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(MarkerTemplatePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the custom template to use to highlight <see cref="Series"/>
		/// </summary>
		/// <value>The DataTemplate to use to highlight the series.</value>
		/// <seealso cref="MarkerTemplateProperty"/>
		[XamSuppressWidgetMember()]
        [UwpSuppressWidgetMember()]
        [WFSuppressWidgetMember()]
		public DataTemplate MarkerTemplate
		{
			get
			{
				return (DataTemplate)this.GetValue(MarkerTemplateProperty);
			}
			set
			{
				this.SetValue(MarkerTemplateProperty, value);
			}
		}

		#endregion //MarkerTemplate

		#region BandHighlightWidth

		internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";

		/// <summary>
		/// Identifies the <see cref="BandHighlightWidth"/> dependency property.
		/// </summary>
		/// <seealso cref="BandHighlightWidth"/>
		public static readonly DependencyProperty BandHighlightWidthProperty = DependencyProperty.Register("BandHighlightWidth", typeof(double), typeof(CategoryItemHighlightLayer), new PropertyMetadata((double)10d, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(BandHighlightWidthPropertyName, e.OldValue, e.NewValue);
			}));

		private double _mode0HighlightWidth = 10d;
		/// <summary>
		/// Gets or sets the custom width to use to highlight <see cref="Series"/>
		/// </summary>
		/// <value>The width to use to highlight the series.</value>
		/// <seealso cref="BandHighlightWidthProperty"/>
		[WidgetDefaultNumberAttribute(10d)]
		public double BandHighlightWidth
		{
			get
			{
				return (double)this.GetValue(BandHighlightWidthProperty);
			}
			set
			{
				this.SetValue(BandHighlightWidthProperty, value);
			}
		}

		#endregion //BandHighlightWidth

		#region SkipUnknownValues

		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";

		/// <summary>
		/// Identifies the <see cref="SkipUnknownValues"/> dependency property.
		/// </summary>
		/// <seealso cref="SkipUnknownValues"/>
		public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(CategoryItemHighlightLayer), new PropertyMetadata((bool)true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
			{
				((CategoryItemHighlightLayer)sender).RaisePropertyChanged(SkipUnknownValuesPropertyName, e.OldValue, e.NewValue);
			}));


		private bool _skipUnknownValues = true;
		/// <summary>
		/// Gets or sets whether to ignore unknown values in the specified series.
		/// </summary>
		/// <value>Whether to ignore unknown values.</value>
		/// <seealso cref="SkipUnknownValuesProperty"/>
		[WidgetDefaultBooleanAttribute(true)]
		public bool SkipUnknownValues
		{
			get
			{
				return (bool)this.GetValue(SkipUnknownValuesProperty);
			}
			set
			{
				this.SetValue(SkipUnknownValuesProperty, value);
			}
		}

		#endregion //SkipUnknownValues


		#endregion //Members
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryItemHighlightLayer"/> class.
		/// </summary>
		public CategoryItemHighlightLayer()
		{
			// Three separate frames are needed so the previous, current and transition frames
			// never share a Rects collection during animation.
			CategoryItemHighlightLayerFrame frame1 = new CategoryItemHighlightLayerFrame();
			CategoryItemHighlightLayerFrame frame2 = new CategoryItemHighlightLayerFrame();
			CategoryItemHighlightLayerFrame frame3 = new CategoryItemHighlightLayerFrame();
			this.PreviousFrame = frame1;
			this.CurrentFrame = frame2;
			this.TransitionFrame = frame3;
			DefaultStyleKey = typeof(CategoryItemHighlightLayer);
		}

		#endregion //Construction

		#region Base class overrides

		#region CreateView

		/// <summary>
		/// Creates a new instance of the view class associated with CategoryItemHighlightLayer.
		/// </summary>
		/// <remarks>
		/// <para class="body">Derived types will need to override this method if they have an associated view type.</para>
		/// </remarks>
		/// <returns>A new instance of the associated view class for this type.</returns>
		protected override SeriesView CreateView()
		{
			return new CategoryItemHighlightLayerView(this);
		}

		#endregion //CreateView

		#region OnViewCreated

		/// <summary>
		/// Called when the view is created.
		/// </summary>
		/// <param name="view">The new view.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			ItemView = (CategoryItemHighlightLayerView)view;
		}

		#endregion //OnViewCreated

		#endregion //Base class overrides

		#region Properties

		#region Protected

		#region ItemView

		[TSSuppressSynthesizedInitializer]
		protected CategoryItemHighlightLayerView ItemView { get; set; }

		#endregion //ItemView

		#endregion //Protected

		#endregion // Properties

		#region Base class overrides

		/// <summary>
		/// Re-renders only for the targeted series, or for any series when no target is set, and
		/// only while content is not already dirty, since a dirty content pass will render anyway.
		/// </summary>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// either no TargetSeries is set or it is the series that is being rendered
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
                // make sure the content isn't already dirty
				if (!this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}
		}

		protected override bool IsSeriesValid(Series series)
		{
			if (!base.IsSeriesValid(series))
			{
				return false;
			}

			Tuple<bool, Point> categoryDataPoint = GetCategoryPosition(series);
			// A series with no category position under the pointer is excluded from highlighting.
			if (!categoryDataPoint.Item1)
			{
				return false;
			}

			return true;
		}

		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);

			CategoryItemHighlightLayerFrame f = (CategoryItemHighlightLayerFrame)frame;
			bool interpolation = this.UseInterpolation;

			// reset the rect collection so they will be refreshed
			f.Rects.Clear();

			// this condition avoids making any rectangle if the position
			// of the Layer is invalid
			if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y)) 
			{
				return;
			}

            var series = TargetSeries;
			// A valid TargetSeries limits the highlight to that series; otherwise every valid
			// series in the viewer is highlighted.
			if (IsSeriesValid(series))
			{
				// Prepare a rectangle to be drawn to highlight it.
				PrepareSeries(series, f, interpolation);
			}
			else
			{
				// check each Series
				foreach (Series s in SeriesViewer.Series)
				{
					if (IsSeriesValid(s))
					{
						// Prepare a rectangle to be drawn to highlight it.
						PrepareSeries(s, f, interpolation);
					}
				}
			}
		}

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case TargetSeriesPropertyName:
					{
						RenderSeries(true);
						break;
					}
				case UseInterpolationPropertyName:
					{
						// The cached copies are read during rendering, so they must be updated
						// before RenderSeries runs.
						_useInterpolation = (bool)newValue;
						RenderSeries(true);
						break;
					}
				case HighlightTypePropertyName:
					{
						RenderSeries(true);
						break;
					}
				case BandHighlightWidthPropertyName:
					{
						// Copies the new width into the field PrepareSeries reads for Mode0 bands.
						_mode0HighlightWidth = this.BandHighlightWidth;
						RenderSeries(true);
						break;
					}
				case SkipUnknownValuesPropertyName:
					{
						_skipUnknownValues = (bool)newValue;
						RenderSeries(true);
						break;
					}
			}
		}

        #endregion //Base class overrides

        private void PrepareSeries(Series series, CategoryItemHighlightLayerFrame f, bool useInterpolation)
        {
            // Without a non-empty window and viewport the coordinate mapping below would divide by
            // zero or give meaningless values.
            if (View == null || View.WindowRect.IsEmpty ||
                View.Viewport.IsEmpty)
            {
                return;
            }

            // The cast to IHasCategoryAxis below is made only for category and financial series.
            if (!series.IsCategory && !series.IsFinancial)
            {
                return;
            }

            IHasCategoryAxis cSeries = (IHasCategoryAxis)series;
            if (cSeries.CategoryAxis == null)
            {
                return;
            }

            double ptX = this.CurrentPosition.X;

            // Convert from window coordinates over to world coordinates.
            var effectiveViewport = View.Viewport;
            var effectiveWidth = effectiveViewport.Width;
            var effectiveViewportLeft = effectiveViewport.Left;
            // Maps the pointer from window space (0..1 across WindowRect) into viewport pixels.
            // With a window of left 0 and width 0.5 and a viewport of left 0 and width 800, a
            // pointer X of 0.25 maps to 400.
            ptX = effectiveViewportLeft + (effectiveWidth * (ptX - View.WindowRect.Left)) / View.WindowRect.Width;

            double ptY = this.CurrentPosition.Y;

            // Convert from window coordinates over to world coordinates.
            var effectiveViewportTop = effectiveViewport.Top;
            var effectiveViewportHeight = effectiveViewport.Height;
            ptY = effectiveViewportTop + (effectiveViewportHeight * (ptY - View.WindowRect.Top)) / View.WindowRect.Height;

            // whether unknown values are skipped
            // null or NaN means to skip null values
            bool skipUnknown = this.SkipUnknownValues;
            var canSlice = true;

            var csp = series as IHasCategoryModePreference;
            var prefMode = CategoryMode.Mode0;
            if (csp != null)
            {
                prefMode = csp.PreferredCategoryMode(cSeries.CategoryAxis);
                if (prefMode == CategoryMode.Mode2)
                {
                    // This series can't slice because it wants Mode 2.
                    canSlice = false;
                }
            }

            // check HighlightType
            bool sliceHighlight = true;
            // Shape forces a band and Marker forces a point; Auto gives a point unless the series
            // prefers Mode2, which cannot be sliced. Marker wins even when slicing is not possible
            // because its check comes last.
            if (!canSlice || this.HighlightType == CategoryItemHighlightType.Shape)
            {
                sliceHighlight = false;
            }
            if (this.HighlightType == CategoryItemHighlightType.Marker)
            {
                sliceHighlight = true;
            }

            // get the index of the category that contains the specified x-coordinate 
            // (assumes representation on the x-axis) 
            var categoryPos = GetCategoryPosition(series);
            if (!categoryPos.Item1)
            {
                // no position
                return;
            }

            if (sliceHighlight)
            {
                // slice category series & finance plots 
                // find the value on the pt along the Y direction
                Point value = series.GetSeriesValuePosition(categoryPos.Item2, UseInterpolation, skipUnknown);

                // For Mode0 the item position is the slotLeft
                // For Mode1 and Mode2 item position is the left of the slot plus stack offset, and we need the item position 
                if (prefMode != CategoryMode.Mode0 && !cSeries.CategoryAxis.IsSorting)
                {
                    var xValue = value.X;
                    if (series.IsFinancial)
                    {
                        xValue -= ((IHasCategoryAxis)series).GetOffsetValue();
                        xValue += ((IHasCategoryAxis)series).GetCategoryWidth() * .5;
                        value = new Point(xValue, value.Y);
                    }
                    else if (series.IsCategory)
                    {
                        xValue -= ((IHasCategoryAxis)series).GetOffsetValue();
                        xValue += ((IHasCategoryAxis)series).GetCategoryWidth() * .5;
                        value = new Point(xValue, value.Y);
                    }
                }

                // Only convert real coordinates; a NaN point is still passed on so PreparePoint
                // can discard it.
                if (!double.IsNaN(value.X) && !double.IsNaN(value.Y))
                {
                    value = ToWorldPosition(value);
                }

                PreparePoint(value, f, series);
            }
            else
            {
                // band highlight

                // We want the slot band
                Point value = series.GetSeriesValuePosition(categoryPos.Item2, UseInterpolation, skipUnknown);
                Rect viewport = GetEffectiveViewport(View);

                Rect rect;
                if (series.IsVertical)
                {
                    double y = value.Y;
                    var axisBase = cSeries.CategoryAxis;
                    // In Mode0 there is no group slot, so the fixed BandHighlightWidth (default
                    // 10) is used as the band thickness; other modes use the axis group size.
                    double height = _mode0HighlightWidth;
                    if (prefMode != CategoryMode.Mode0)
                    {
                        height = axisBase.GetGroupSize(View.WindowRect, View.Viewport, viewport);
                    }
                    // A NaN or infinite group size cannot produce a valid band, so no highlight is
                    // added for this series.
                    if (double.IsNaN(height) || double.IsInfinity(height))
                    {
                        return;
                    }

                    // make an intersection that has the full width of the chart.
                    rect = new Rect(Viewport.Left, y - (height / 2d), Viewport.Width, height);
                }
                else
                {
                    double x = value.X;
                    var axisBase = cSeries.CategoryAxis;
                    double width = _mode0HighlightWidth;
                    if (prefMode != CategoryMode.Mode0)
                    {
                        width = axisBase.GetGroupSize(View.WindowRect, View.Viewport, viewport);
                    }
                    if (double.IsNaN(width) || double.IsInfinity(width))
                    {
                        return;
                    }

                    // make an intersection that has the full height of the chart.
                    rect = new Rect(x - (width / 2d), Viewport.Top, width, Viewport.Height);
                }

                // don't let the bounds be bigger than the what the chart can see.
                rect.Intersect(View.Viewport);
                PrepareRect(rect, f, series);
            }
        }

        internal virtual void PreparePoint(Point pt, CategoryItemHighlightLayerFrame frame, Series target)
        {
            var ifr = new ItemHighlightFrameRect();

            ifr.Left = pt.X;
            ifr.Top = pt.Y;

            ifr.Brush = GetBrush();
            ifr.Outline = GetOutline();

            // With no brush set on the layer, a lightened series marker brush is used, or the
            // series brush when it has no markers.
            if (ifr.Brush == null)
            {
                if (target.HasMarkers)
                {
                    ifr.Brush = ItemView.GetLightenedBrush(target.GetActualMarkerBrush());
                }
                else
                {
                    ifr.Brush = ItemView.GetLightenedBrush(target.ActualBrush);
                }
            }

            if (ifr.Outline == null)
            {
                if (target.HasMarkers)
                {
                    ifr.Outline = ItemView.GetLightenedBrush(target.GetActualMarkerOutlineBrush());
                }
                else
                {
                    ifr.Outline = ItemView.GetLightenedBrush(target.ActualOutline);
                }
            }

            ifr.StrokeThickness = this.Thickness;
            // The series hash code is the key in frame.Rects, so each series contributes at most
            // one highlight per frame; a second Add for the same series would throw, which
            // PrepareFrame avoids by visiting each series once.
            ifr.TimeStamp = target.GetHashCode();

            ifr.DataItem = this.GetDataItem(target, pt);

            // Support being able to use the Marker Templates of the underlying series as other layers have special cases.
            System.Windows.DataTemplate defaultTemplate = target is MarkerSeries ? ((MarkerSeries)target).ActualMarkerTemplate : null;
            // A missing or null marker template falls back to a viewer template chosen by the
            // resolved marker type; Hidden shows a circle so the highlight stays visible.
            if (defaultTemplate == null || defaultTemplate == MarkerSeries.NullMarkerTemplate)
            {
                // Default to showing a Circle to highlight unless the target is another Marker series.
                MarkerType mt = MarkerSeries.ResolveMarkerType(target, MarkerType.Automatic);
                switch (mt)
                {
                    case MarkerType.Circle:
                    case MarkerType.Hidden:
                        defaultTemplate = this.SeriesViewer.CircleMarkerTemplate;
                        break;
                    case MarkerType.Triangle:
                        defaultTemplate = this.SeriesViewer.TriangleMarkerTemplate;
                        break;
                    case MarkerType.Pyramid:
                        defaultTemplate = this.SeriesViewer.PyramidMarkerTemplate;
                        break;
                    case MarkerType.Square:
                        defaultTemplate = this.SeriesViewer.SquareMarkerTemplate;
                        break;
                    case MarkerType.Diamond:
                        defaultTemplate = this.SeriesViewer.DiamondMarkerTemplate;
                        break;
                    case MarkerType.Pentagon:
                        defaultTemplate = this.SeriesViewer.PentagonMarkerTemplate;
                        break;
                    case MarkerType.Hexagon:
                        defaultTemplate = this.SeriesViewer.HexagonMarkerTemplate;
                        break;
                    case MarkerType.Tetragram:
                        defaultTemplate = this.SeriesViewer.TetragramMarkerTemplate;
                        break;
                    case MarkerType.Pentagram:
                        defaultTemplate = this.SeriesViewer.PentagramMarkerTemplate;
                        break;
                    case MarkerType.Hexagram:
                        defaultTemplate = this.SeriesViewer.HexagramMarkerTemplate;
                        break;
                }
            }
            // An explicit MarkerTemplate on the layer overrides any template derived from the
            // series.
            ifr.MarkerTemplate = this.MarkerTemplate != null ? this.MarkerTemplate : defaultTemplate;

            if (!double.IsNaN(ifr.Left) && !double.IsNaN(ifr.Top))
            {
                // Points with a NaN coordinate are dropped here, so a skipped or unknown value
                // leaves no marker rather than one at an undefined position.
                frame.Rects.Add(ifr.TimeStamp, ifr);
            }
        }

        private DataContext GetDataItem(Series target, Point pt)
        {
            object item = target.GetItem(pt);
            var exactIndex = target.GetExactItemIndex(pt);
            // When interpolating and the pointer falls between items (for example exact index
            // 3.4), there is no single data item, so Item is left null; at exactly 3.0 the item is
            // kept.
            if (UseInterpolation && exactIndex != Math.Floor(exactIndex))
            {
                item = null;
            }

            var dataItem = new DataContext() { Series = target, Item = item };
            return dataItem;
        }

        internal virtual void PrepareRect(Rect rect, CategoryItemHighlightLayerFrame frame, Series target)
        {
            var ifr = new ItemHighlightFrameRect();

            ifr.Left = rect.Left;
            ifr.Top = rect.Top;
            ifr.Right = rect.Right;
            ifr.Bottom = rect.Bottom;

            ifr.Brush = GetBrush();
            ifr.Outline = GetOutline();

            if (ifr.Brush == null && target != null)
            {
                // Bands use a translucent brush so the series underneath stays visible.
                ifr.Brush = ItemView.GetLightenedTranslucentBrush(target.ActualBrush);
            }

            if (ifr.Outline == null && target != null)
            {
                ifr.Outline = ItemView.GetLightenedTranslucentBrush(target.ActualOutline);
            }

            ifr.StrokeThickness = this.Thickness;
            ifr.TimeStamp = target.GetHashCode();

            if (!rect.IsEmpty)
            {
                frame.Rects.Add(ifr.TimeStamp, ifr);
            }
        }

        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);

            // Pooled visuals are reused in order; setting Count afterwards trims the pools so
            // visuals left over from an earlier frame are removed.
            Pool<Rectangle> p = ItemView.RectPool;
            Pool<ContentControl> m = ItemView.MarkerPool;

            int rectIndex = 0;
            int markerIndex = 0;

            foreach (var ifr in ((CategoryItemHighlightLayerFrame)frame).Rects.Values)
            {
                // Entries with a marker template become markers and the rest become rectangles;
                // band entries never set a template.
                if (ifr.MarkerTemplate != null)
                {
                    ContentControl c = m[markerIndex];
                    RenderPoint(ifr, c);
                    markerIndex++;
                }
                else
                {
                    Rectangle rect = p[rectIndex];
                    RenderRect(ifr, rect);
                    rectIndex++;
                }
            }

            p.Count = rectIndex;
            m.Count = markerIndex;
        }

        internal virtual void RenderPoint(ItemHighlightFrameRect rect, ContentControl markerVisual)
        {
            if (double.IsNaN(rect.Left) || double.IsNaN(rect.Top) || double.IsNaN(rect.StrokeThickness) ||
                rect.DataItem == null)
            {
                // A missing data item or position hides the pooled marker rather than leaving it
                // at a stale spot.
                markerVisual.Visibility = Visibility.Collapsed;
                return;
            }

            var markerPosition = new Point(rect.Left, rect.Top);
            // The marker is placed by re-querying the series at the stored position rather than
            // using it directly, so it follows the series' current values; interpolation is forced
            // on while an animation is active so the marker slides between items instead of
            // snapping.
            var dataItem = (DataContext)rect.DataItem;
            dataItem.ItemBrush = rect.Brush;
            // Uses the cached _useInterpolation and _skipUnknownValues fields, which
            // PropertyUpdatedOverride keeps in step with the dependency properties.
            var pt = ((Series)dataItem.Series).GetSeriesValuePosition(markerPosition, this.AnimationActive() || _useInterpolation, _skipUnknownValues);
            if (double.IsNaN(pt.X) || double.IsNaN(pt.Y))
            {
                markerVisual.Visibility = Visibility.Collapsed;
                return;
            }

            ItemView.PositionMarker(markerVisual, pt.X, pt.Y);

            markerVisual.ContentTemplate = rect.MarkerTemplate;
            markerVisual.Content = rect.DataItem;
        }

        internal virtual void RenderRect(ItemHighlightFrameRect rect, Rectangle rectVisual)
        {
            if (double.IsNaN(rect.Left) || double.IsNaN(rect.Top) || double.IsNaN(rect.Bottom) ||
                double.IsNaN(rect.Right) || double.IsNaN(rect.StrokeThickness))
            {
                rectVisual.Visibility = Visibility.Collapsed;
                return;
            }

            ItemView.PositionRectangle(rectVisual, rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);
            rectVisual.Fill = rect.Brush;
            rectVisual.Stroke = rect.Outline;
            rectVisual.StrokeThickness = rect.StrokeThickness;

            if (this.DashArray != null)
            {
                // The dash array is duplicated so each rectangle gets its own collection rather
                // than sharing the layer's instance.
                rectVisual.StrokeDashArray = ShapeUtil.Duplicate(this.DashArray);
            }
            else
            {
                rectVisual.StrokeDashArray = null;
            }

            rectVisual.StrokeDashCap = this.DashCap;
            rectVisual.StrokeLineJoin = this.LineJoin;
            rectVisual.StrokeStartLineCap = this.StartCap;
            rectVisual.StrokeEndLineCap = this.EndCap;
            rectVisual.StrokeMiterLimit = this.MiterLimit;
        }

        /// <summary>
        /// Always prepares, so highlight rects are recomputed even without a dependent series
        /// render, because changed property values can move them.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            // even if you are not rendering a dependent series, we need to still update the
            // position of the ItemHighlightFrameRect as the overridden property values may have changed
            return true;
        }


    }
}
