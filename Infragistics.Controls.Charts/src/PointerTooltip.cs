/*
 * Lays out a tooltip box with a pointer that reaches from one of its edges to a target point.
 * Every dependency property change goes through RaisePropertyChanged, which raises PropertyChanged
 * and PropertyUpdated. The constructor subscribes to PropertyUpdated, so pointer-related changes
 * reach PropertyUpdatedOverride and invalidate measure. MeasureCore gets the content size from the
 * View and picks the edge and placement of the pointer. It grows the reported size when the target
 * lies outside the box, then publishes the corners and pointer points through the Actual*
 * properties and the template's polygon and polyline. It caches the last location, position and
 * pointer deltas so a repeated measure with unchanged inputs skips the geometry work, and
 * resetting the cached position to NaN is how other members force a full pass.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the data tip used by the <see cref="XamDataChart"/> control.
	/// </summary>
	[System.Windows.TemplatePart(Name = "PART_CONTENT", Type = typeof(System.Windows.Controls.ContentControl))]
	[System.Windows.TemplatePart(Name = "PART_POINTER", Type = typeof(System.Windows.Shapes.Polygon))]
	[System.Windows.TemplatePart(Name = "PART_POINTEROUTLINE", Type = typeof(System.Windows.Shapes.Polyline))]
	public class PointerTooltip : System.Windows.Controls.ContentControl, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Created on the first read of Res and reused by every later read.
		/// </summary>
		private Infragistics.SRProvider _sr;
		/// <summary>
		/// Filled on the first read of SeriesVisualDataManager and kept for the life of the
		/// tooltip.
		/// </summary>
		private ISeriesVisualDataManager _seriesVisualDataManager;

		/// <summary>
		/// PropertyUpdatedOverride compares incoming names against these constants. Each must equal
		/// the literal string passed to RaisePropertyChanged in the matching registration, or a
		/// change to that property will no longer invalidate measure.
		/// </summary>
		internal const string ToolTipStylePropertyName = "ToolTipStyle";
		internal const string PointerPositionPropertyName = "PointerPosition";
		internal const string PointerInsetPropertyName = "PointerInset";
		internal const string PointerWidthPropertyName = "PointerWidth";
		internal const string PointerVisibilityPropertyName = "PointerVisibility";
		internal const string PointerLocationPropertyName = "PointerLocation";
		internal const string ActualPointerStartPositionPropertyName = "ActualPointerStartPosition";
		internal const string ActualPointerFirstPositionPropertyName = "ActualPointerFirstPosition";
		internal const string ActualPointerSecondPositionPropertyName = "ActualPointerSecondPosition";
		internal const string ActualBoxTopLeftPositionPropertyName = "ActualBoxTopLeftPosition";
		internal const string ActualBoxTopRightPositionPropertyName = "ActualBoxTopRightPosition";
		internal const string ActualBoxBottomLeftPositionPropertyName = "ActualBoxBottomLeftPosition";
		internal const string ActualBoxBottomRightPositionPropertyName = "ActualBoxBottomRightPosition";
		internal const string ActualBoxWidthPropertyName = "ActualBoxWidth";
		internal const string ActualBoxHeightPropertyName = "ActualBoxHeight";
		internal const string ActualBoxFullHeightPropertyName = "ActualBoxFullHeight";
		internal const string ActualBoxFullWidthPropertyName = "ActualBoxFullWidth";
		internal const string PointerPointsPropertyName = "PointerPoints";
		internal const string PointerOutlinePointsPropertyName = "PointerOutlinePoints";

		#region Properties
		/// <summary>
		/// Holds the PointerLocation property value from the last full measure pass, not the edge
		/// resolved from Auto. An Auto tooltip therefore matches here even if a new pass would
		/// resolve a different edge.
		/// </summary>
		private PointerTooltipPointerLocation _lastLocation = PointerTooltipPointerLocation.Auto;
		/// <summary>
		/// Extra width the pointer added beyond the content box in the last full pass (fullWidth
		/// minus width). The cached path of MeasureCore adds it back without recomputing.
		/// </summary>
		private double _lastWidthDelta;
		/// <summary>
		/// Vertical counterpart of the width delta. For a box 40 high with the target 20 above it,
		/// this holds 20.
		/// </summary>
		private double _lastHeightDelta;
		/// <summary>
		/// Starts as NaN so the first measure never takes the cached path: CloseEnough subtracts
		/// NaN, Math.Abs gives NaN, and NaN &lt; 0.00001 is false.
		/// </summary>
		private System.Windows.Point _lastPosition = new System.Windows.Point(double.NaN, double.NaN);

		/// <summary>
		/// Creates a new instance of the <see cref="PointerTooltip"/>.
		/// </summary>
		public PointerTooltip()
		{
			VisualDataFactoryManager.Register();
			this.DefaultStyleKey = typeof(PointerTooltip);
			// Routes the tooltip's own PropertyUpdated back into PropertyUpdatedOverride, so
			// subclasses react to changes by overriding it rather than subscribing. The handler
			// captures only this, so it lives exactly as long as the instance.
			this.PropertyUpdated += (o, e) =>
			{
				this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
			};
			// MeasureCore, CheckContentSize and ExportVisualData all read View, so it must be set
			// here before the first layout pass.
			this.View = new PointerTooltipView(this);
		}

		/// <summary>
		/// The resource lookup.
		/// </summary>
		protected Infragistics.SRProvider Res
		{
			get
			{
				// lazy initialization only if needed
				if (_sr == null)
				{
					_sr = new Infragistics.SRProvider();
				}
				return _sr;
			}
		}

		internal ISeriesVisualDataManager SeriesVisualDataManager
		{
			get
			{
				if (this._seriesVisualDataManager == null)
				{
					// Resolves the implementation from the shared container by interface type. The
					// second argument is a lambda, so the resource string is read only if the
					// container invokes it.
					this._seriesVisualDataManager = (ISeriesVisualDataManager)(Infragistics.Controls.DVContainer.Instance.CreateInstance(
						typeof(ISeriesVisualDataManager),
						() => this.Res.DataChart_VisualDataNotLoaded));
				}
				return this._seriesVisualDataManager;
			}
		}

		/// <summary>
		/// The view for this <see cref="PointerTooltip"/>.
		/// </summary>
		protected internal PointerTooltipView View { get; set; }

		/// <summary>
		/// Gets or sets a style to apply to the element.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember]
		public System.Windows.Style ToolTipStyle
		{
			// ToolTipStyle only raises change notifications. PropertyUpdatedOverride does not act
			// on it, so changing it does not by itself invalidate measure.
			get { return (System.Windows.Style)this.GetValue(PointerTooltip.ToolTipStyleProperty); }
			set { this.SetValue(PointerTooltip.ToolTipStyleProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ToolTipStyle"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ToolTipStyleProperty = System.Windows.DependencyProperty.Register(
			"ToolTipStyle",
			typeof(System.Windows.Style),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(null, (sender, e) =>
			{
				(sender as PointerTooltip).RaisePropertyChanged("ToolTipStyle", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the position of the pointer.
		/// </summary>
		public System.Windows.Point PointerPosition
		{
			// The target point in the tooltip's own layout space, with the origin at the top-left
			// of the content box. MeasureCore compares it with the box corners and midpoints, so
			// negative values mean above or left of the box. As with any dependency property,
			// setting an equal value fires no callback and so triggers no new measure.
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.PointerPositionProperty); }
			set { this.SetValue(PointerTooltip.PointerPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerPositionProperty = System.Windows.DependencyProperty.Register(
			"PointerPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the pointer inset.
		/// </summary>
		public double PointerInset
		{
			// Distance along the chosen edge from the nearest corner to the first base point of
			// the pointer. The middle placements ignore it and center the pointer instead.
			get { return (double)this.GetValue(PointerTooltip.PointerInsetProperty); }
			set { this.SetValue(PointerTooltip.PointerInsetProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerInset"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerInsetProperty = System.Windows.DependencyProperty.Register(
			"PointerInset",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(7.5), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerInset", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the pointer width.
		/// </summary>
		public double PointerWidth
		{
			// Length of the pointer's base along the edge. For middle placements the base spans
			// half this value on each side of the edge midpoint.
			get { return (double)this.GetValue(PointerTooltip.PointerWidthProperty); }
			set { this.SetValue(PointerTooltip.PointerWidthProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerWidth"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerWidthProperty = System.Windows.DependencyProperty.Register(
			"PointerWidth",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(Infragistics.DeviceUtils.ToPixelUnits(5), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerWidth", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the visibility of the pointer.
		/// </summary>
		public System.Windows.Visibility PointerVisibility
		{
			get { return (System.Windows.Visibility)this.GetValue(PointerTooltip.PointerVisibilityProperty); }
			set { this.SetValue(PointerTooltip.PointerVisibilityProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerVisibility"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerVisibilityProperty = System.Windows.DependencyProperty.Register(
			"PointerVisibility",
			typeof(System.Windows.Visibility),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(System.Windows.Visibility.Visible, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerVisibility", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the pointer location.
		/// </summary>
		public PointerTooltipPointerLocation PointerLocation
		{
			// Auto lets MeasureCore pick the edge from the nearest anchor point on each full pass.
			// Any other value fixes the edge and skips that choice.
			get { return (PointerTooltipPointerLocation)this.GetValue(PointerTooltip.PointerLocationProperty); }
			set { this.SetValue(PointerTooltip.PointerLocationProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerLocation"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerLocationProperty = System.Windows.DependencyProperty.Register(
			"PointerLocation",
			typeof(PointerTooltipPointerLocation),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(PointerTooltipPointerLocation.Auto, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerLocation", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the pointer start.
		/// </summary>
		public System.Windows.Point ActualPointerStartPosition
		{
			// Holds the pointer tip after MeasureCore has clamped it into the full size: a
			// negative coordinate becomes 0, and the box is shifted by the same amount instead.
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualPointerStartPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualPointerStartPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualPointerStartPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualPointerStartPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualPointerStartPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualPointerStartPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the pointer first point.
		/// </summary>
		public System.Windows.Point ActualPointerFirstPosition
		{
			// Base point of the pointer lying on the box edge, PointerInset from the corner for
			// corner placements.
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualPointerFirstPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualPointerFirstPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualPointerFirstPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualPointerFirstPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualPointerFirstPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualPointerFirstPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the pointer second point.
		/// </summary>
		public System.Windows.Point ActualPointerSecondPosition
		{
			// The other base point, PointerWidth away from the first along the same edge.
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualPointerSecondPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualPointerSecondPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualPointerSecondPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualPointerSecondPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualPointerSecondPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualPointerSecondPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the the top left corner of the tooltip box.
		/// </summary>
		public System.Windows.Point ActualBoxTopLeftPosition
		{
			// After a full pass this is (0,0) unless the target was above or left of the box. In
			// that case it moves down or right by that overshoot.
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualBoxTopLeftPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxTopLeftPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxTopLeftPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxTopLeftPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxTopLeftPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxTopLeftPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the the top right corner of the tooltip box.
		/// </summary>
		public System.Windows.Point ActualBoxTopRightPosition
		{
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualBoxTopRightPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxTopRightPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxTopRightPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxTopRightPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxTopRightPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxTopRightPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the the bottom left corner of the tooltip box.
		/// </summary>
		public System.Windows.Point ActualBoxBottomLeftPosition
		{
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualBoxBottomLeftPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxBottomLeftPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxBottomLeftPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxBottomLeftPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxBottomLeftPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxBottomLeftPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual position of the the bottom right corner of the tooltip box.
		/// </summary>
		public System.Windows.Point ActualBoxBottomRightPosition
		{
			get { return (System.Windows.Point)this.GetValue(PointerTooltip.ActualBoxBottomRightPositionProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxBottomRightPositionProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxBottomRightPosition"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxBottomRightPositionProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxBottomRightPosition",
			typeof(System.Windows.Point),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(new System.Windows.Point(0, 0), (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxBottomRightPosition", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual width of the tooltip box.
		/// </summary>
		public double ActualBoxWidth
		{
			// Content width only, as measured by the view. The cached path of MeasureCore compares
			// it with the freshly measured content width.
			get { return (double)this.GetValue(PointerTooltip.ActualBoxWidthProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxWidthProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxWidth"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxWidthProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxWidth",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata((double)0, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxWidth", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual height of the tooltip box.
		/// </summary>
		public double ActualBoxHeight
		{
			get { return (double)this.GetValue(PointerTooltip.ActualBoxHeightProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxHeightProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxHeight"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxHeightProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxHeight",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata((double)0, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxHeight", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual height of the tooltip box including the height of the pointer.
		/// </summary>
		public double ActualBoxFullHeight
		{
			// Content height plus the vertical room the pointer needs. It equals ActualBoxHeight
			// when the target's Y lies between the box top and bottom.
			get { return (double)this.GetValue(PointerTooltip.ActualBoxFullHeightProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxFullHeightProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxFullHeight"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxFullHeightProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxFullHeight",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata((double)0, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxFullHeight", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets the actual width of the tooltip box including the width of the pointer.
		/// </summary>
		public double ActualBoxFullWidth
		{
			// Content width plus the horizontal room the pointer needs. It equals ActualBoxWidth
			// when the target's X lies between the box left and right.
			get { return (double)this.GetValue(PointerTooltip.ActualBoxFullWidthProperty); }
			protected internal set { this.SetValue(PointerTooltip.ActualBoxFullWidthProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="ActualBoxFullWidth"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ActualBoxFullWidthProperty = System.Windows.DependencyProperty.Register(
			"ActualBoxFullWidth",
			typeof(double),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata((double)0, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("ActualBoxFullWidth", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// The collection of the actual points in the pointer area.
		/// </summary>
		public System.Windows.Media.PointCollection PointerPoints
		{
			// A fresh collection is built and assigned on each full pass rather than edited in
			// place.
			get { return (System.Windows.Media.PointCollection)this.GetValue(PointerTooltip.PointerPointsProperty); }
			protected internal set { this.SetValue(PointerTooltip.PointerPointsProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerPoints"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerPointsProperty = System.Windows.DependencyProperty.Register(
			"PointerPoints",
			typeof(System.Windows.Media.PointCollection),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(null, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerPoints", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// The collection of the actual points in the pointer area outline.
		/// </summary>
		public System.Windows.Media.PointCollection PointerOutlinePoints
		{
			// Holds the three outline points with the tip in the middle, also rebuilt on each full
			// pass.
			get { return (System.Windows.Media.PointCollection)this.GetValue(PointerTooltip.PointerOutlinePointsProperty); }
			protected internal set { this.SetValue(PointerTooltip.PointerOutlinePointsProperty, value); }
		}

		/// <summary>
		/// The <see cref="System.Windows.DependencyProperty"/> for the <see cref="PointerOutlinePoints"/> property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty PointerOutlinePointsProperty = System.Windows.DependencyProperty.Register(
			"PointerOutlinePoints",
			typeof(System.Windows.Media.PointCollection),
			typeof(PointerTooltip),
			new System.Windows.PropertyMetadata(null, (sender, e) =>
			{
				((PointerTooltip)sender).RaisePropertyChanged("PointerOutlinePoints", e.OldValue, e.NewValue);
			}));
		#endregion

		/// <summary>
		/// Called when a property is changed.
		/// </summary>
		/// <param name="name">The name of the property that was changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected void RaisePropertyChanged(string name, object oldValue, object newValue)
		{
			// Raises the standard PropertyChanged first, then PropertyUpdated with the old and new
			// values. The constructor's handler on PropertyUpdated is what drives
			// PropertyUpdatedOverride.
			if (this.PropertyChanged != null)
			{
				// PropertyChanged carries only the name, so handlers that need old and new values
				// must use PropertyUpdated.
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
			if (this.PropertyUpdated != null)
			{
				this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
			}
		}

		/// <summary>
		/// Occurs when some distinct property value is updated.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Occurs when some distinct property value is updated.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember]
		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// Called when a property is updated.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Changes to the position, visibility, location, inset or width alter the pointer
			// geometry or the reported size, so each forces a new measure. Other properties are
			// ignored here.
			if (propertyName == PointerTooltip.PointerPositionPropertyName)
			{
				// A new position alone needs no cache reset, because the cached path already
				// compares the position with _lastPosition.
				this.MeasureInvalid();
				return;
			}

			if (propertyName == PointerTooltip.PointerLocationPropertyName ||
				propertyName == PointerTooltip.PointerInsetPropertyName ||
				propertyName == PointerTooltip.PointerWidthPropertyName)
			{
				// Inset and width are not part of the cache test in MeasureCore, so the cached
				// position is set to NaN to make the next measure rebuild the geometry. Location
				// is reset the same way.
				_lastPosition = new System.Windows.Point(double.NaN, double.NaN);
				this.MeasureInvalid();
				return;
			}

			if (propertyName == PointerTooltip.PointerVisibilityPropertyName)
			{
				// Visibility is read on both measure paths, so invalidating is enough without
				// clearing the cache.
				this.MeasureInvalid();
				return;
			}
		}

		/// <summary>
		/// The content control containing the content.
		/// </summary>
		protected internal System.Windows.Controls.ContentControl ContentControl { get; set; }

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call ApplyTemplate.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			ContentControl = (System.Windows.Controls.ContentControl)this.GetTemplateChild("PART_CONTENT");

			// The shape lookups use as, so a missing or differently typed part leaves the property
			// null. MeasureCore then skips assigning points to it.
			PointerShape = this.GetTemplateChild("PART_POINTER") as System.Windows.Shapes.Polygon;

			PointerOutlineShape = this.GetTemplateChild("PART_POINTEROUTLINE") as System.Windows.Shapes.Polyline;

			// The cached path of MeasureCore never assigns points to the shapes. Without this
			// reset, freshly templated parts could stay empty until some input changed.
			_lastPosition = new System.Windows.Point(double.NaN, double.NaN);

		}

		/// <summary>
		/// The shape of the pointer.
		/// </summary>
		protected internal System.Windows.Shapes.Polygon PointerShape { get; set; }

		/// <summary>
		/// The shape of the pointer outline.
		/// </summary>
		protected internal System.Windows.Shapes.Polyline PointerOutlineShape { get; set; }

		/// <summary>
		/// Gets or sets whether the measure needs to be recalculated.
		/// </summary>
		protected bool IsMeasureInvalid { get; set; }

		internal void CheckContentSize()
		{
			// Lets the owner force a new measure when the content changed size without any
			// property of this control changing. The view decides whether the size differs.
			if (View.ContentSizeChanged(this.Content))
				this.MeasureInvalid();
		}

		internal void MeasureInvalid()
		{
			// The flag is set before InvalidateMeasure, so it is already true when the layout
			// system next calls MeasureOverride; MeasureCore clears it.
			IsMeasureInvalid = true;
			this.InvalidateMeasure();
		}

		private bool CloseEnough(double value1, double value2)
		{
			// Absolute tolerance of 0.00001 layout units. NaN on either side yields false, which
			// is how the NaN sentinel in _lastPosition forces a miss.
			if (System.Math.Abs(value1 - value2) < 0.00001)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Measures the tooltip.
		/// </summary>
		/// <param name="availableSize">The available size for the tooltip.</param>
		/// <returns>The size of the tooltip determined by measuring.</returns>
		protected internal System.Windows.Size MeasureCore(System.Windows.Size availableSize)
		{
			// Cleared at the start, so it is false after both the cached and the full path.
			IsMeasureInvalid = false;

			double width = 0;
			double height = 0;

			// The box is exactly the content's desired size; the pointer is added around it, never
			// inside the content area.
			System.Windows.Size desiredContentSize = View.GetDesiredContentSize(availableSize);

			width = desiredContentSize.Width;
			height = desiredContentSize.Height;

			// The cached path is taken only when PointerLocation and PointerPosition both match
			// the last full pass. Content size is measured fresh each time and must also match the
			// last pass, because the pointer deltas from the previous pass are reused.
			if (this._lastLocation == this.PointerLocation && CloseEnough(this.ActualBoxWidth, width) && CloseEnough(this.ActualBoxHeight, height))
			{
				// A NaN in _lastPosition fails here, which is how the NaN reset elsewhere forces
				// the full pass.
				if (CloseEnough(this._lastPosition.X, this.PointerPosition.X))
				{
					if (CloseEnough(this._lastPosition.Y, this.PointerPosition.Y))
					{
						// Reassigning an equal box size raises no change callbacks. Only the full
						// sizes are refreshed, and only while the pointer is Visible.
						this.ActualBoxWidth = width;
						this.ActualBoxHeight = height;
						// On this path Hidden and Collapsed both skip the deltas, returning the
						// box size alone and leaving the full sizes at their last values.
						if (this.PointerVisibility == System.Windows.Visibility.Visible)
						{
							width += this._lastWidthDelta;
							height += this._lastHeightDelta;
							this.ActualBoxFullWidth = this.ActualBoxWidth + this._lastWidthDelta;
							this.ActualBoxFullHeight = this.ActualBoxHeight + this._lastHeightDelta;
						}
						return new System.Windows.Size(width, height);
					}
				}
			}

			// Eight anchors, the four corners and four edge midpoints, in the content box's own
			// space with the origin at its top-left. The midpoints serve the Auto choice below and
			// the middle placements.
			System.Windows.Point topLeft = new System.Windows.Point(0, 0);
			System.Windows.Point topMiddle = new System.Windows.Point(width * 0.5, 0);

			System.Windows.Point topRight = new System.Windows.Point(width, 0);
			System.Windows.Point bottomRight = new System.Windows.Point(width, height);

			System.Windows.Point bottomMiddle = new System.Windows.Point(width * 0.5, height);

			System.Windows.Point bottomLeft = new System.Windows.Point(0, height);
			System.Windows.Point middleLeft = new System.Windows.Point(0, height * 0.5);
			System.Windows.Point middleRight = new System.Windows.Point(width, height * 0.5);

			// Start as the bare box size and grow below only if the target lies outside the box.
			double fullWidth = width;
			double fullHeight = height;

			System.Windows.Point pointerStart = new System.Windows.Point(0, 0);
			System.Windows.Point pointerFirst = new System.Windows.Point(0, 0);
			System.Windows.Point pointerSecond = new System.Windows.Point(0, 0);
			System.Windows.Point topLeftBox = new System.Windows.Point(0, 0);

			double thePointerInset = this.PointerInset;
			double thePointerWidth = this.PointerWidth;
			PointerTooltipPointerLocation thePointerLocation = this.PointerLocation;
			System.Windows.Point thePointerPosition = this.PointerPosition;

			double deltaX = 0;
			double deltaY = 0;

			// Squared distances are enough because only their order matters; square roots would
			// not change which one is smallest.
			double distanceTopLeft = System.Math.Pow(topLeft.X - thePointerPosition.X, 2) + System.Math.Pow(topLeft.Y - thePointerPosition.Y, 2);
			double distanceTopMiddle = System.Math.Pow(topMiddle.X - thePointerPosition.X, 2) + System.Math.Pow(topMiddle.Y - thePointerPosition.Y, 2);
			double distanceTopRight = System.Math.Pow(topRight.X - thePointerPosition.X, 2) + System.Math.Pow(topRight.Y - thePointerPosition.Y, 2);
			double distanceMiddleRight = System.Math.Pow(middleRight.X - thePointerPosition.X, 2) + System.Math.Pow(middleRight.Y - thePointerPosition.Y, 2);
			double distanceBottomRight = System.Math.Pow(bottomRight.X - thePointerPosition.X, 2) + System.Math.Pow(bottomRight.Y - thePointerPosition.Y, 2);
			double distanceBottomMiddle = System.Math.Pow(bottomMiddle.X - thePointerPosition.X, 2) + System.Math.Pow(bottomMiddle.Y - thePointerPosition.Y, 2);
			double distanceBottomLeft = System.Math.Pow(bottomLeft.X - thePointerPosition.X, 2) + System.Math.Pow(bottomLeft.Y - thePointerPosition.Y, 2);
			double distanceMiddleLeft = System.Math.Pow(middleLeft.X - thePointerPosition.X, 2) + System.Math.Pow(middleLeft.Y - thePointerPosition.Y, 2);

			// Math.Min returns one of its arguments, so with finite inputs minDistance equals one
			// of the eight distances exactly, which the == tests below rely on.
			double minDistance = double.MaxValue;
			minDistance = System.Math.Min(minDistance, distanceTopLeft);
			minDistance = System.Math.Min(minDistance, distanceTopMiddle);
			minDistance = System.Math.Min(minDistance, distanceTopRight);
			minDistance = System.Math.Min(minDistance, distanceMiddleRight);
			minDistance = System.Math.Min(minDistance, distanceBottomRight);
			minDistance = System.Math.Min(minDistance, distanceBottomMiddle);
			minDistance = System.Math.Min(minDistance, distanceBottomLeft);
			minDistance = System.Math.Min(minDistance, distanceMiddleLeft);

			// The checks run in a fixed order and each match overwrites the previous one, so on a
			// tie the later check wins; with width 0 the three top anchors coincide and TopMiddle
			// is chosen. For corners, only X decides between the two edges: for a box 100 by 40, a
			// target at (-10, -20) is nearest the top-left corner (squared distance 500) and
			// becomes LeftTop since X < 0, while (10, -20) becomes TopLeft.
			if (thePointerLocation == PointerTooltipPointerLocation.Auto)
			{
				if (minDistance == distanceTopLeft)
				{
					thePointerLocation = PointerTooltipPointerLocation.LeftTop;
					if (thePointerPosition.X >= topLeft.X)
					{
						thePointerLocation = PointerTooltipPointerLocation.TopLeft;
					}
				}
				if (minDistance == distanceMiddleLeft)
				{
					thePointerLocation = PointerTooltipPointerLocation.LeftMiddle;
				}

				if (minDistance == distanceBottomLeft)
				{
					thePointerLocation = PointerTooltipPointerLocation.LeftBottom;
					if (thePointerPosition.X >= bottomLeft.X)
					{
						thePointerLocation = PointerTooltipPointerLocation.BottomLeft;
					}
				}

				if (minDistance == distanceTopRight)
				{
					thePointerLocation = PointerTooltipPointerLocation.RightTop;
					if (thePointerPosition.X <= topRight.X)
					{
						thePointerLocation = PointerTooltipPointerLocation.TopRight;
					}
				}

				if (minDistance == distanceMiddleRight)
				{
					thePointerLocation = PointerTooltipPointerLocation.RightMiddle;
				}

				if (minDistance == distanceBottomRight)
				{
					thePointerLocation = PointerTooltipPointerLocation.RightBottom;
					if (thePointerPosition.X <= bottomRight.X)
					{
						thePointerLocation = PointerTooltipPointerLocation.BottomRight;
					}
				}

				if (minDistance == distanceTopMiddle)
				{
					thePointerLocation = PointerTooltipPointerLocation.TopMiddle;
				}

				if (minDistance == distanceBottomMiddle)
				{
					thePointerLocation = PointerTooltipPointerLocation.BottomMiddle;
				}
			}

			// A device-scaled offset of 3 that moves the pointer's two inner points that far into
			// the box, so the filled polygon overlaps the box by that depth instead of meeting its
			// edge exactly.
			double one = Infragistics.DeviceUtils.ToPixelUnits(3);

			// Each case places pointerFirst and pointerSecond on the chosen edge, PointerWidth
			// apart, and puts topLeftBox and pointerStart at the same two spots moved inward by
			// that offset. Corner cases start PointerInset from the corner and run away from it.
			// For TopLeft with inset 7.5, width 5 and an offset of 3: first (7.5, 0), second
			// (12.5, 0), topLeftBox (7.5, 3), pointerStart (12.5, 3).
			switch (thePointerLocation)
			{
				case PointerTooltipPointerLocation.TopLeft:

					pointerFirst = new System.Windows.Point(topLeft.X + thePointerInset, topLeft.Y);
					pointerSecond = new System.Windows.Point(topLeft.X + thePointerInset + thePointerWidth, topLeft.Y);

					topLeftBox = new System.Windows.Point(topLeft.X + thePointerInset, topLeft.Y + one);
					pointerStart = new System.Windows.Point(topLeft.X + thePointerInset + thePointerWidth, topLeft.Y + one);

					break;
				case PointerTooltipPointerLocation.TopMiddle:

					// Middle placements center the base on the edge midpoint and ignore
					// PointerInset. For a box 100 wide and PointerWidth 5, the first point sits at
					// X 47.5 and the second at X 52.5.
					pointerFirst = new System.Windows.Point(((topLeft.X + topRight.X) / 2) - thePointerWidth / 2, topLeft.Y);
					pointerSecond = new System.Windows.Point(((topLeft.X + topRight.X) / 2) + thePointerWidth / 2, topLeft.Y);

					topLeftBox = new System.Windows.Point(((topLeft.X + topRight.X) / 2) - thePointerWidth / 2, topLeft.Y + one);
					pointerStart = new System.Windows.Point(((topLeft.X + topRight.X) / 2) + thePointerWidth / 2, topLeft.Y + one);

					break;
				case PointerTooltipPointerLocation.TopRight:

					// Right-hand corners measure the inset from the right edge and put the second
					// point further left, so the first point stays nearer the corner.
					pointerFirst = new System.Windows.Point(topRight.X - thePointerInset, topLeft.Y);
					pointerSecond = new System.Windows.Point(topRight.X - thePointerInset - thePointerWidth, topLeft.Y);

					topLeftBox = new System.Windows.Point(topRight.X - thePointerInset, topLeft.Y + one);
					pointerStart = new System.Windows.Point(topRight.X - thePointerInset - thePointerWidth, topLeft.Y + one);

					break;

				case PointerTooltipPointerLocation.RightTop:

					// Right-edge placements measure along Y; the inward offset is subtracted from
					// X, moving the inner points left into the box.
					pointerFirst = new System.Windows.Point(topRight.X, topRight.Y + thePointerInset);
					pointerSecond = new System.Windows.Point(topRight.X, topRight.Y + thePointerInset + thePointerWidth);

					topLeftBox = new System.Windows.Point(topRight.X - one, topRight.Y + thePointerInset);
					pointerStart = new System.Windows.Point(topRight.X - one, topRight.Y + thePointerInset + thePointerWidth);

					break;
				case PointerTooltipPointerLocation.RightMiddle:

					pointerFirst = new System.Windows.Point(topRight.X, ((topRight.Y + bottomRight.Y) / 2) - thePointerWidth / 2);
					pointerSecond = new System.Windows.Point(topRight.X, ((topRight.Y + bottomRight.Y) / 2) + thePointerWidth / 2);

					topLeftBox = new System.Windows.Point(topRight.X - one, ((topRight.Y + bottomRight.Y) / 2) - thePointerWidth / 2);
					pointerStart = new System.Windows.Point(topRight.X - one, ((topRight.Y + bottomRight.Y) / 2) + thePointerWidth / 2);

					break;

				case PointerTooltipPointerLocation.RightBottom:

					pointerFirst = new System.Windows.Point(bottomRight.X, bottomRight.Y - thePointerInset);
					pointerSecond = new System.Windows.Point(bottomRight.X, bottomRight.Y - thePointerInset - thePointerWidth);

					topLeftBox = new System.Windows.Point(bottomRight.X - one, bottomRight.Y - thePointerInset);
					pointerStart = new System.Windows.Point(bottomRight.X - one, bottomRight.Y - thePointerInset - thePointerWidth);

					break;
				case PointerTooltipPointerLocation.BottomRight:

					pointerFirst = new System.Windows.Point(bottomRight.X - thePointerInset, bottomRight.Y);
					pointerSecond = new System.Windows.Point(bottomRight.X - thePointerInset - thePointerWidth, bottomRight.Y);

					topLeftBox = new System.Windows.Point(bottomRight.X - thePointerInset, bottomRight.Y - one);
					pointerStart = new System.Windows.Point(bottomRight.X - thePointerInset - thePointerWidth, bottomRight.Y - one);

					break;
				case PointerTooltipPointerLocation.BottomMiddle:

					pointerFirst = new System.Windows.Point(((bottomLeft.X + bottomRight.X) / 2) - thePointerWidth / 2, bottomRight.Y);
					pointerSecond = new System.Windows.Point(((bottomLeft.X + bottomRight.X) / 2) + thePointerWidth / 2, bottomRight.Y);

					topLeftBox = new System.Windows.Point(((bottomLeft.X + bottomRight.X) / 2) - thePointerWidth / 2, bottomRight.Y - one);
					pointerStart = new System.Windows.Point(((bottomLeft.X + bottomRight.X) / 2) + thePointerWidth / 2, bottomRight.Y - one);

					break;
				case PointerTooltipPointerLocation.BottomLeft:

					pointerFirst = new System.Windows.Point(bottomLeft.X + thePointerInset, bottomLeft.Y);
					pointerSecond = new System.Windows.Point(bottomLeft.X + thePointerInset + thePointerWidth, bottomLeft.Y);

					topLeftBox = new System.Windows.Point(bottomLeft.X + thePointerInset, bottomLeft.Y - one);
					pointerStart = new System.Windows.Point(bottomLeft.X + thePointerInset + thePointerWidth, bottomLeft.Y - one);

					break;
				case PointerTooltipPointerLocation.LeftBottom:

					// LeftBottom measures the inset up from the bottom-left corner, so the second
					// point lies above the first.
					pointerFirst = new System.Windows.Point(topLeft.X, bottomLeft.Y - thePointerInset);
					pointerSecond = new System.Windows.Point(topLeft.X, bottomLeft.Y - thePointerInset - thePointerWidth);

					topLeftBox = new System.Windows.Point(topLeft.X + one, bottomLeft.Y - thePointerInset);
					pointerStart = new System.Windows.Point(topLeft.X + one, bottomLeft.Y - thePointerInset - thePointerWidth);

					break;
				case PointerTooltipPointerLocation.LeftMiddle:

					pointerFirst = new System.Windows.Point(topLeft.X, ((topLeft.Y + bottomLeft.Y) / 2) - thePointerWidth / 2);
					pointerSecond = new System.Windows.Point(topLeft.X, ((topLeft.Y + bottomLeft.Y) / 2) + thePointerWidth / 2);

					topLeftBox = new System.Windows.Point(topLeft.X + one, ((topLeft.Y + bottomLeft.Y) / 2) - thePointerWidth / 2);
					pointerStart = new System.Windows.Point(topLeft.X + one, ((topLeft.Y + bottomLeft.Y) / 2) + thePointerWidth / 2);

					break;
				case PointerTooltipPointerLocation.LeftTop:

					pointerFirst = new System.Windows.Point(topLeft.X, topLeft.Y + thePointerInset);
					pointerSecond = new System.Windows.Point(topLeft.X, topLeft.Y + thePointerInset + thePointerWidth);

					topLeftBox = new System.Windows.Point(topLeft.X + one, topLeft.Y + thePointerInset);
					pointerStart = new System.Windows.Point(topLeft.X + one, topLeft.Y + thePointerInset + thePointerWidth);

					break;

			}

			// The tip starts at the target itself. The two blocks below keep it at non-negative
			// coordinates by moving the box instead.
			System.Windows.Point thePointerStart = new System.Windows.Point(thePointerPosition.X, thePointerPosition.Y);
			// When the target is above the box, everything is shifted down by the overshoot so the
			// tip sits at Y 0. For a box 100 by 40 with the target at (10, -20), diff is 20, the
			// box corners move to Y 20 and fullHeight becomes 60. The midpoint anchors are not
			// shifted because nothing reads them after this point.
			if (thePointerStart.Y < topLeft.Y)
			{
				double diff = topLeft.Y - thePointerStart.Y;
				// X is left alone here; the horizontal check below handles it, so a target above
				// and left of the box is shifted in both directions.
				thePointerStart = new System.Windows.Point(thePointerStart.X, 0);
				fullHeight += diff;
				topLeft = new System.Windows.Point(topLeft.X, topLeft.Y + diff);
				topRight = new System.Windows.Point(topRight.X, topRight.Y + diff);
				bottomLeft = new System.Windows.Point(bottomLeft.X, bottomLeft.Y + diff);
				bottomRight = new System.Windows.Point(bottomRight.X, bottomRight.Y + diff);
				pointerFirst = new System.Windows.Point(pointerFirst.X, pointerFirst.Y + diff);
				pointerSecond = new System.Windows.Point(pointerSecond.X, pointerSecond.Y + diff);
				pointerStart = new System.Windows.Point(pointerStart.X, pointerStart.Y + diff);
				topLeftBox = new System.Windows.Point(topLeftBox.X, topLeftBox.Y + diff);
			}
			else
			{
				// When the target is at or below the box top, the box stays put and the height
				// grows only if the tip lies below it. A target at Y 70 under a 40-high box gives
				// 70.
				fullHeight = System.Math.Max(thePointerStart.Y, height);
			}

			// Same treatment horizontally. A target to the right of the box, such as X 130 for a
			// box 100 wide, makes fullWidth 130 with no shift.
			if (thePointerStart.X < topLeft.X)
			{
				double diff = topLeft.X - thePointerStart.X;
				thePointerStart = new System.Windows.Point(0, thePointerStart.Y);
				fullWidth += diff;
				topLeft = new System.Windows.Point(topLeft.X + diff, topLeft.Y);
				topRight = new System.Windows.Point(topRight.X + diff, topRight.Y);
				bottomLeft = new System.Windows.Point(bottomLeft.X + diff, bottomLeft.Y);
				bottomRight = new System.Windows.Point(bottomRight.X + diff, bottomRight.Y);
				pointerFirst = new System.Windows.Point(pointerFirst.X + diff, pointerFirst.Y);
				pointerSecond = new System.Windows.Point(pointerSecond.X + diff, pointerSecond.Y);
				pointerStart = new System.Windows.Point(pointerStart.X + diff, pointerStart.Y);
				topLeftBox = new System.Windows.Point(topLeftBox.X + diff, topLeftBox.Y);
			}
			else
			{
				fullWidth = System.Math.Max(thePointerStart.X, width);
			}

			// These deltas are the pointer's extra size, which the cached path adds back; in the
			// (10, -20) example they are 0 and 20.
			deltaX = fullWidth - width;
			deltaY = fullHeight - height;

			// Stored so the next measure with the same inputs can return the same size without
			// repeating the layout above.
			this._lastWidthDelta = deltaX;
			this._lastHeightDelta = deltaY;

			// Stores the PointerLocation property, not the resolved edge, to match the cache test.
			this._lastLocation = this.PointerLocation;
			this._lastPosition = this.PointerPosition;

			// Setting the Actual* properties raises PropertyUpdated for each, but
			// PropertyUpdatedOverride ignores these names, so publishing them does not invalidate
			// measure again.
			this.ActualPointerStartPosition = thePointerStart;
			this.ActualPointerFirstPosition = pointerFirst;
			this.ActualPointerSecondPosition = pointerSecond;

			this.ActualBoxWidth = width;
			this.ActualBoxHeight = height;
			this.ActualBoxFullWidth = fullWidth;
			this.ActualBoxFullHeight = fullHeight;

			this.ActualBoxTopLeftPosition = topLeft;
			this.ActualBoxTopRightPosition = topRight;
			this.ActualBoxBottomRightPosition = bottomRight;
			this.ActualBoxBottomLeftPosition = bottomLeft;

			// Polygon order is inner point, second base point, tip, first base point, other inner
			// point. This gives the pointer triangle plus the strip reaching into the box, closed
			// by the polygon back to the start.
			System.Windows.Media.PointCollection pointerArea = new System.Windows.Media.PointCollection();
			pointerArea.Add(pointerStart);
			pointerArea.Add(this.ActualPointerSecondPosition);
			pointerArea.Add(this.ActualPointerStartPosition);
			pointerArea.Add(this.ActualPointerFirstPosition);
			pointerArea.Add(topLeftBox);

			// The same collection instance goes to the property and to the polygon part.
			this.PointerPoints = pointerArea;

			// The template part may be absent; the points are still published through
			// PointerPoints for bindings.
			if (this.PointerShape != null)
			{
				this.PointerShape.Points = pointerArea;
			}

			// The outline runs only second, tip, first. As an open polyline it leaves the base
			// along the box edge unstroked.
			System.Windows.Media.PointCollection pointerOutline = new System.Windows.Media.PointCollection();
			pointerOutline.Add(this.ActualPointerSecondPosition);
			pointerOutline.Add(this.ActualPointerStartPosition);
			pointerOutline.Add(this.ActualPointerFirstPosition);

			this.PointerOutlinePoints = pointerOutline;

			if (this.PointerOutlineShape != null)
			{
				this.PointerOutlineShape.Points = pointerOutline;
			}

			// Collapsed reports only the box; Visible and Hidden report the full size including
			// the pointer.
			if (this.PointerVisibility == System.Windows.Visibility.Collapsed)
			{
				return new System.Windows.Size(width, height);
			}

			return new System.Windows.Size(fullWidth, fullHeight);
		}

		/// <summary>
		/// Measures the tooltip.
		/// </summary>
		/// <param name="availableSize">The available size for the tooltip.</param>
		/// <returns>The size of the tooltip.</returns>
		protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize)
		{
			// Base is not called, so the desired size is entirely what MeasureCore derives from
			// the view's content size and the pointer geometry.
			return this.MeasureCore(availableSize);
		}

		/// <summary>
		/// Exports the visual data used to render this item and returns it.
		/// </summary>
		/// <returns>The visual data of this item for exporting purposes, otherwise <code>null</code> if the item's Visibility is <see cref="System.Windows.Visibility"/>.Collapsed.</returns>
		public object ExportVisualData()
		{
			// Collapsed tooltips export nothing; otherwise the view builds the data.
			if (this.Visibility == System.Windows.Visibility.Collapsed)
				return null;

			return this.View.ExportVisualData();
		}
	}
}
