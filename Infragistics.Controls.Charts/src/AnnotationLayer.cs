using System;
using System.Collections.Specialized;
using System.Windows;
using Infragistics.Shared;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for series that are used to annotate other series within a <see cref="XamDataChart"/>.
	/// </summary>
	[WidgetModuleParent("AnnotationChart")]
	[TSEmitModuleDefinitions("IgxAnnotationLayerProxyModule:./igx-annotation-layer-proxy-module")]
	[HybridJavaSuppressWidgetAttribute]
	public abstract class AnnotationLayer : Series
	{
		#region Fields

		internal const string UseIndexPropertyName = "UseIndex";
		internal const string UseLegendPropertyName = "UseLegend";
		internal const string CursorPositionPropertyName = "CursorPosition";
		internal const string IsDefaultCrosshairDisabledPropertyName = "IsDefaultCrosshairDisabled";

		/// <summary>
		/// The current position used to place the annotations.
		/// </summary>
		protected internal Point CurrentPosition = new Point(double.NaN, double.NaN);

		#endregion // Fields

		#region Properties

		#region UseIndex

		/// <summary>
		/// Identifies the <see cref="UseIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseIndexProperty =
			DependencyProperty.Register("UseIndex", typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(false, (sender, e) =>
			{
				(sender as AnnotationLayer).RaisePropertyChanged("UseIndex", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets whether this series will used indexed brushes and scales.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseIndex
		{
			get
			{
				return (bool)GetValue(UseIndexProperty);
			}
			set
			{
				SetValue(UseIndexProperty, value);
			}
		}

		#endregion // UseIndex

		#region UseLegend

		/// <summary>
		/// Identifies the <see cref="UseLegend"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseLegendProperty =
			DependencyProperty.Register("UseLegend", typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(false, (sender, e) =>
			{
				(sender as AnnotationLayer).RaisePropertyChanged("UseLegend", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets whether this series will used indexed brushes and scales and will be represented in the chart legend.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseLegend
		{
			get
			{
				return (bool)GetValue(UseLegendProperty);
			}
			set
			{
				SetValue(UseLegendProperty, value);
			}
		}

		#endregion // UseLegend

		#region CursorPosition

        /// <summary>
        /// Identifies the <see cref="CursorPosition"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CursorPositionProperty =
            DependencyProperty.Register("CursorPosition", typeof(Point), typeof(AnnotationLayer),
            new PropertyMetadata(new Point(double.NaN, double.NaN), (sender, e) =>
            {
				(sender as AnnotationLayer).RaisePropertyChanged("CursorPosition", e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets the location on this series to draw the annotations
        /// </summary>
        public Point CursorPosition
        {
            get
            {
                return (Point)GetValue(CursorPositionProperty);
            }
            set
            {
                SetValue(CursorPositionProperty, value);
            }
        }

		#endregion // CursorPosition

		#region IsDefaultCrosshairDisabled

		/// <summary>
		/// Identifies the <see cref="IsDefaultCrosshairDisabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsDefaultCrosshairDisabledProperty =
			DependencyProperty.Register("IsDefaultCrosshairDisabled", typeof(bool), typeof(AnnotationLayer),
			new PropertyMetadata(true, (sender, e) =>
			{
				(sender as AnnotationLayer).RaisePropertyChanged("IsDefaultCrosshairDisabled", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets whether the built-in default crosshair behavior is disabled. Default value is true. This property has precedence over the XamDataChart's similar HoverBehaviorOverrides property. Binding to this property will cause the XamDataChart's HoverBehaviorOverrides property to detect the change, and behave accordingly. 
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool IsDefaultCrosshairDisabled
		{
			get { return (bool)GetValue(IsDefaultCrosshairDisabledProperty); }
			set { SetValue(IsDefaultCrosshairDisabledProperty, value); }
		}

		/// <summary>
		/// Returns the disabled state of the built-in default crosshair behavior for the series.
		/// </summary>
		public override bool IsDefaultCrosshairBehaviorDisabled { get { return IsDefaultCrosshairDisabled; } }
		#endregion // IsDefaultCrosshairDisabled

		/// <summary>
		/// Whether the series is indexed.
		/// </summary>
		public override bool IsIndexed
		{
			// UseLegend implies indexing, so either flag makes the layer indexed.
			get { return this.UseIndex || this.UseLegend; }
		}

		/// <summary>
		/// Whether or not this series will be represented in the chart legend
		/// </summary>
		public override bool IsUsableInLegend
		{
			// Only UseLegend puts the layer in the legend. UseIndex alone indexes the layer
			// without listing it.
			get { return this.UseLegend; }
		}

		#region AnnotationView

		/// <summary>
		/// Gets or sets an <see cref="AnnotationLayerView"/> for this annotation layer.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected AnnotationLayerView AnnotationView { get; set; }

		#endregion // AnnotationView

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Creates an instance of <see cref="AnnotationLayer"/>.
		/// </summary>
		public AnnotationLayer()
			: base()
		{
            // (NaN, NaN) means no user-set position, so OnCursorPointMoved follows the pointer.
            this.UserCursorPosition = new Point(double.NaN, double.NaN);
		}

		#endregion // Constructor

		#region Methods

		#region Create/Destroy View

		/// <summary>
		/// Creates a <see cref="AnnotationLayerView"/>, and returns it.
		/// </summary>
		/// <returns>The created <see cref="AnnotationLayerView"/></returns>
		protected override SeriesView CreateView()
		{
			return new AnnotationLayerView(this);
		}

		/// <summary>
		/// Called when the view has been created.
		/// </summary>
		/// <param name="view">The <see cref="SeriesView"/> object.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// Cached so that RenderFrame and OnCursorPointMoved can reach view members without
			// casting.
			AnnotationView = (AnnotationLayerView)view;
		}

		/// <summary>
		/// Checks if series is valid dependent series , for instance its not annotation layer, it's not value overly or it's not same series
		/// </summary>
		protected virtual bool IsSeriesValid(Series series)
		{
			// The cheap rejections run first. The last step touches series.View, so a null series
			// must be rejected before it.
			if (series == null)
			{
				return false;
			}
			if (series.IsAnnotationLayer)
			{
				return false;
			}
			if (series.IsValueOverlay)
			{
				return false;
			}
			// The layer never treats itself as a dependency.
			if (series == this)
			{
				return false;
			}

			// The other series is validated against its own view and rectangles, not this layer's.
			return series.ValidateSeries(series.View.Viewport, series.View.WindowRect, series.View);
		}
		#endregion // Create/Destroy View

		#region PropertyChangedOverride

		/// <summary>
		/// Called after a property has been changed.
		/// </summary>
		/// <param name="sender">The object that requested the property change.</param>
		/// <param name="propertyName">The name of the property to change.</param>
		/// <param name="oldValue">The old property value.</param>
		/// <param name="newValue">The new property value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			// The old viewer is unhooked before the new one is hooked, so switching viewers never
			// leaves handlers on both. The return skips the remaining property branches.
			if (propertyName == Series.SeriesViewerPropertyName)
			{
				SeriesViewer oldSeriesViewer = (SeriesViewer)oldValue;
				if (oldSeriesViewer != null)
				{
					// Handlers are removed from every current member of the old collection before
					// the collection's own change handler is detached.
					this.UnregisterSeries(oldSeriesViewer.Series);
					oldSeriesViewer.Series.CollectionChanged -= this.Series_CollectionChanged;
					// Only a XamDataChart exposes Axes here. Under other viewers, only series are
					// tracked.
					if (oldSeriesViewer is XamDataChart)
					{
						XamDataChart chart = (XamDataChart)oldSeriesViewer;
						this.UnregisterAxes(chart.Axes);
						chart.Axes.CollectionChanged -= this.Axes_CollectionChanged;
					}
				}
				SeriesViewer newSeriesViewer = (SeriesViewer)newValue;
				if (newSeriesViewer != null)
				{
					this.RegisterSeries(newSeriesViewer.Series);
					newSeriesViewer.Series.CollectionChanged += this.Series_CollectionChanged;
					if (newSeriesViewer is XamDataChart)
					{
						XamDataChart chart = (XamDataChart)newSeriesViewer;
						this.RegisterAxes(chart.Axes);
						chart.Axes.CollectionChanged += this.Axes_CollectionChanged;
					}
				}
				return;
			}
			else if (propertyName == AnnotationLayer.UseLegendPropertyName ||
				propertyName == AnnotationLayer.UseIndexPropertyName)
			{
				// Index -1 means not indexed. An index is looked up only when missing, so an
				// existing index is kept.
				if (this.IsIndexed)
				{
					if (this.Index == -1)
					{
						this.Index = XamDataChart.FindSeriesIndex(this);
					}
				}
				else
				{
					// Clearing the actual brushes makes GetBrush and GetOutline fall back to Brush
					// and Outline.
					this.Index = -1;
					this.ActualBrush = null;
					this.ActualOutline = null;
				}
				if (this.SeriesViewer != null)
				{
					// Legend membership depends on UseLegend, so the viewer re-sorts the legend.
					this.SeriesViewer.OnLegendSortChanged();
				}

				this.RenderSeries(true);
			}
			else if (propertyName == Series.TransitionProgressPropertyName)
			{
				// Create a frame between the two frames using the updated progress value.
				TransitionFrame.Interpolate((float)TransitionProgress, this.PreviousFrame, this.CurrentFrame);

				// The frame is blended before the validity check, so TransitionFrame advances even
				// when nothing is drawn.
				if (this.ClearAndAbortIfInvalid(this.View))
				{
					return;
				}

				// This is an exact comparison, so the final frame is drawn alone only when
				// progress reaches exactly 1.0. Any other value keeps rendering the blend.
				if (TransitionProgress == 1.0)
				{
					// We are done with the transition. Only render the current frame.
					this.RenderFrame(this.CurrentFrame, this.View);
				}
				else
				{
					// Render the current transition.
					this.RenderFrame(TransitionFrame, this.View);
				}
				if (this.SeriesViewer != null)
                {
					this.SeriesViewer.RaiseSeriesAnimating(this);
                }

            }
            else if (propertyName == AnnotationLayer.IsDefaultCrosshairDisabledPropertyName)
            {
                // Tells the viewer to re-evaluate hover overrides, since this property takes
                // precedence over the chart's HoverBehaviorOverrides.
                if (this.SeriesViewer != null)
                {
                    this.SeriesViewer.OnHoverBehaviorOverridesChanged();
                }
            }
            else if (propertyName == AnnotationLayer.CursorPositionPropertyName)
			{
				// UserCursorPosition must be copied before OnCursorPointMoved, because that method
				// checks it to decide whether the user position or the pointer wins. Setting
				// CursorPosition back to (NaN, NaN) returns the layer to following the pointer.
				this.UserCursorPosition = this.CursorPosition;
				this.OnCursorPointMoved(this.CursorPosition);
			}
		}

        /// <summary>
        /// The cursor position the user sets
        /// </summary>
        protected Point UserCursorPosition { get; set; }

		#endregion // PropertyChangedOverride

		#region Registration / Unregistration

		private void UnregisterSeries(SeriesCollection seriesCollection)
		{
				foreach (Series series in seriesCollection)
				{
					// The layer skips itself, so its own render requests do not feed back into it.
					if (series != this)
					{
						series.RenderRequested -= this.series_RenderRequested;
					}
				}
			// Every register or unregister pass ends with an animated re-render.
			this.RenderSeries(true);

		}

		private void UnregisterAxes(AxisCollection axisCollection)
		{
			foreach (Axis axis in axisCollection)
			{
				axis.RenderRequested -= this.axis_RenderRequested;
			}

			this.RenderSeries(true);
		}

		private void RegisterSeries(SeriesCollection seriesCollection)
		{
				foreach (Series series in seriesCollection)
				{
					if (series != this)
					{
						series.RenderRequested += this.series_RenderRequested;
					}
				}
			this.RenderSeries(true);
		}

		private void RegisterAxes(AxisCollection axisCollection)
		{
			foreach (Axis axis in axisCollection)
			{
				axis.RenderRequested += this.axis_RenderRequested;
			}

			this.RenderSeries(true);
		}
		#endregion // Registration / Unregistration

        #region Axis render requested

        /// <summary>
        /// Checks if given axis needs to trigger a new rendering requsest of its dependent series
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        protected virtual bool IsDependentOnAxis(Axis axis)
        {
            // The base accepts any non-null axis. Overrides can narrow this.
            if (axis == null)
            {
                return false;
            }
            return true;
        }

		private void axis_RenderRequested(object sender, RenderRequestedEventArgs e)
		{
			// Only the hook is called here. The base OnDependentAxisRender does nothing.
			if (this.IsDependentOnAxis((Axis)sender))
			{
				this.OnDependentAxisRender((Axis)sender, e.Animate);
			}
		}

        #endregion // Axis render requested

        #region Series render requested

        /// <summary>
        /// Checks if given series needs to trigger a new rendering requsest of its dependent series
        /// </summary>
        /// <param name="series"></param>
        /// <returns></returns>
        protected virtual bool IsDependentOnSeries(Series series)
        {
            if (series == null)
            {
                return false;
            }
            // Annotation layers are excluded, so layers do not trigger one another.
            if (series.IsAnnotationLayer)
            {
                return false;
            }
            return true;
        }

		private void series_RenderRequested(object sender, RenderRequestedEventArgs e)
		{
			// The sender is cast to Series, so only Series instances may raise this event.
			if (this.IsDependentOnSeries((Series)sender))
			{
				// A Series sent a render requested event. Raise another one on behalf of the series.
				// Form the point of view of the dependent series render cycle will start.
				// because of the fact that annotation layers sits on top of series collection 
				// then there is a need in that since dependent series relly on annotation layer
				// to properly calculate all searches and annotations positions.
				this.OnDependentSeriesRender((Series)sender, e.Animate);
			}
		}

		/// <summary>
		/// Fired off when a dependent axis has changed.
		/// </summary>
		/// <param name="axis">The axis that has changed.</param>
		/// <param name="animate">Whether or not to animate.</param>
		protected virtual void OnDependentAxisRender(Axis axis, bool animate)
		{
		}

		/// <summary>
		/// Fired off when a dependent series has changed.
		/// </summary>
		/// <param name="series">The dependent series that has changed</param>
		/// <param name="animate">Whether or not to animate.</param>
		protected virtual void OnDependentSeriesRender(Series series, bool animate)
        {
        }

        #endregion // Series render requested
        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnSeriesCollectionChanged(e);
		}

		private void Axes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.OnAxisCollectionChanged(e);
		}

		/// <summary>
		/// Returns the brush of the indicator.
		/// </summary>
		/// <returns>The brush of the indicator.</returns>
		protected virtual Brush GetBrush()
		{
			// A non-null ActualBrush, usually set through indexing, wins over the user's Brush.
			if (this.ActualBrush != null)
			{
				return this.ActualBrush;
			}
			return this.Brush;
		}

		/// <summary>
		/// Returns the outline of the indicator.
		/// </summary>
		/// <returns>The outline of the indicator.</returns>
		protected virtual Brush GetOutline()
		{
			if (this.ActualOutline != null)
			{
				return this.ActualOutline;
			}
			return this.Outline;
		}

		/// <summary>
		/// Fired off when the <see cref="Axes"/> collection has been changed.
		/// </summary>
		/// <param name="e">The arguments that describe the change.</param>
		protected virtual void OnAxisCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Removals run before additions, so a Replace that keeps the same item ends with
			// exactly one handler.
			if (e.OldItems != null)
			{
				foreach (Axis axis in e.OldItems)
				{
					axis.RenderRequested -= this.axis_RenderRequested;
				}
			}
			if (e.NewItems != null)
			{
				foreach (Axis axis in e.NewItems)
				{
					axis.RenderRequested += this.axis_RenderRequested;
				}
			}
			this.RenderSeries(true);
		}

		/// <summary>
		/// Fired off when the <see cref="SeriesCollection"/> has been changed.
		/// </summary>
		/// <param name="e">The arguments that describe the change.</param>
		protected virtual void OnSeriesCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Removals run before additions, as in OnAxisCollectionChanged.
			if (e.OldItems != null)
			{
				foreach (Series item in e.OldItems)
				{
					item.RenderRequested -= this.series_RenderRequested;
				}
			}
			if (e.NewItems != null)
			{
				foreach (Series item in e.NewItems)
				{
					item.RenderRequested += this.series_RenderRequested;
				}
			}

			this.RenderSeries(true);
		}
		#region Frame Management

		/// <summary>
		/// Gets or sets the Previous Frame.
		/// </summary>
		protected Frame PreviousFrame
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Current Frame.
		/// </summary>
		protected Frame CurrentFrame
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Transition Frame.
		/// </summary>
		protected Frame TransitionFrame
		{
			get;
			set;
		}

		#endregion // Frame Management

		#region Overrides

		/// <summary>
		/// Called when the window rectangle has changed.
		/// </summary>
		/// <param name="oldWindowRect">The old window rectangle.</param>
		/// <param name="newWindowRect">The new window rectangle.</param>
		protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
		{
			// Panning or zooming the window re-renders without animation. A viewport change on the
			// next override animates.
			this.RenderSeries(false);
		}

		/// <summary>
		/// Called when the viewport changes.
		/// </summary>
		/// <param name="oldViewportRect">The old viewport.</param>
		/// <param name="newViewportRect">The new viewport.</param>
		protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
		{
			this.RenderSeries(true);
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		protected internal override void RenderSeriesOverride(bool animate)
		{
			base.RenderSeriesOverride(animate);
			// If the view is invalid, it is cleared and no frame is prepared or drawn.
			if (this.ClearAndAbortIfInvalid(this.View))
			{
				return;
			}
			else
			{
				// Three frames are rotated rather than allocated. If an animation is still
				// running, the half-blended TransitionFrame becomes the new start, so the next
				// animation begins from what is on screen. The old PreviousFrame buffer is reused
				// as scratch.
				if (this.ShouldAnimate(animate) && !this.SkipPrepare)
				{
					// Animation case.
					Frame temp = this.PreviousFrame;
					if (this.AnimationActive())
					{
						// Flush before reading TransitionFrame, so the frame that becomes
						// PreviousFrame holds the latest interpolated state.
						if (this.Animator.NeedsFlush)
						{
							this.Animator.Flush();
						}
						this.PreviousFrame = this.TransitionFrame;
						this.TransitionFrame = temp;
					}
					else
					{
						// With no animation running, the last completed frame becomes the start,
						// and the old PreviousFrame buffer is reused as the target that
						// PrepareFrame fills.
						this.PreviousFrame = this.CurrentFrame;
						this.CurrentFrame = temp;
					}
					this.PrepareFrame(this.CurrentFrame, this.View);
					this.StartAnimation();
				}
				else
				{
					// When SkipPrepare is set, the existing CurrentFrame is drawn again without
					// being recomputed.
					if (!this.SkipPrepare)
					{
						this.PrepareFrame(this.CurrentFrame, this.View);
					}
					this.RenderFrame(this.CurrentFrame, this.View);
				}
			}

		}

		#endregion // Overrides

		#endregion // Methods

		/// <summary>
		/// Returns whether the series is an annotation layer.
		/// </summary>
		public override bool IsAnnotationLayer
		{
			get { return true; }
		}

		/// <summary>
		/// Provides the derived annotation layer with an opportunity for pre-rendering work, when a new frame is about to begin.
		/// </summary>
		/// <param name="frame">The frame into which to render the transition information into.</param>
		/// <param name="view">The view given to create the frame, and render this series.</param>
		protected virtual void PrepareFrame(Frame frame, SeriesView view)
		{
		}

		/// <summary>
		/// Provides the derived annotation layer with an opportunity to do its rendering.
		/// </summary>
		/// <param name="frame">The frame from which to render.</param>
		/// <param name="view">The view given to create the frame, and render this series.</param>
		protected virtual void RenderFrame(Frame frame, SeriesView view)
		{
			// Derived layers that override this should call the base so the view is notified.
			this.AnnotationView.OnRenderingFrame();
		}

		/// <summary>
		/// Used to determine y index of the cursor point.
		/// </summary>
		/// <param name="series"></param>
		/// <returns></returns>
		protected virtual Tuple<bool, Point> GetCategoryPosition(Series series)
		{
			// The category coordinate is Y for vertical series and X otherwise. A NaN category
			// coordinate gives false. A NaN value coordinate is replaced by 0. For example, a
			// horizontal series at (120, NaN) gives (true, (120, 0)), and one at (NaN, 40) gives
			// (false, (NaN, 40)).
			Point cur = new Point(this.CurrentPosition.X, this.CurrentPosition.Y);

			if (series.IsVertical)
			{
				if (double.IsNaN(CurrentPosition.Y))
				{
					return new Tuple<bool, Point>(false, cur);
				}
				else if (double.IsNaN(CurrentPosition.X))
				{
					cur.X = 0;
					return new Tuple<bool, Point>(true, cur);
				}
			}
			else
			{
				if (double.IsNaN(this.CurrentPosition.X))
				{
					return new Tuple<bool, Point>(false, cur);
				}
				else if (double.IsNaN(this.CurrentPosition.Y))
				{
					cur.Y = 0;
					return new Tuple<bool, Point>(true, cur);
				}
			}
			return new Tuple<bool, Point>(true, cur);
		}

        /// <summary>
        /// Called when the CursorPosition has changed.
        /// </summary>
        /// <param name="point"></param>
        protected override void OnCursorPointMoved(Point point)
        {
            base.OnCursorPointMoved(point);
            // A user-set position, meaning either coordinate is not NaN, overrides the pointer.
            // The pointer is used only while both user coordinates are NaN.
            if (double.IsNaN(this.UserCursorPosition.X) &&
                double.IsNaN(this.UserCursorPosition.Y))
            {
                if (double.IsNaN(point.X) && double.IsNaN(point.Y))
                {
                    // When the pointer leaves (both coordinates are NaN), the clear is deferred
                    // rather than done at once. The method returns without rendering.
                    this.AnnotationView.DeferPositionClear();
                    return;
                }
                else
                {
                    this.AnnotationView.ResetDeferredClear();
                    this.CurrentPosition = point;
                }
            }
            else
            {
                this.AnnotationView.ResetDeferredClear();
                this.CurrentPosition = this.UserCursorPosition;
            }
            this.RenderSeries(true);
        }

		#region Validate Series
		/// <summary>
		/// Used to determine if the series is valid in the current conditions. This allows
		/// series to return early rather than perform unnecessary calculations. Public for internal use only.
		/// </summary>
		/// <param name="viewportRect">The viewport.</param>
		/// <param name="windowRect">The window rectangle.</param>
		/// <param name="view">The view to validate.</param>
		protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
		{
			bool handled = base.ValidateSeries(viewportRect, windowRect, view);
			// A view that is not ready forces the layer invalid even when base validation passed.
			if (!this.View.Ready())
			{
				handled = false;
				return handled;
			}

			return handled;
		}
		#endregion // Validate Series
	}
}
