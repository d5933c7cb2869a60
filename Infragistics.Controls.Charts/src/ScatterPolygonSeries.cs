/*
 * Draws a scatter series of polygon shapes on a numeric X axis and a numeric Y axis, and can add
 * one marker per item. Property changes reach PropertyUpdatedOverride, which pushes style changes
 * to the view or re-resolves the marker settings through UpdateIndexedProperties before redrawing.
 * RenderWithView gives the view the current shape style, runs the base render, then stores the
 * axes and data source in AxisInfoCache and winnows and renders markers. GetMarkerLocations reads
 * that cache and the view's MarkerPositions, so it needs a completed render first. ShapeView is
 * stored by OnViewCreated and must be set before property updates run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Documents;
using Infragistics.Collections;
using System.Windows.Media.Animation;
using Infragistics;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a ScatterPolygonSeries control.
	/// </summary>
	[System.Windows.StyleTypedPropertyAttribute(Property = "ShapeStyle", StyleTargetType = typeof(System.Windows.Shapes.Path))]
	public class ScatterPolygonSeries : ShapeSeriesBase
	{
		#region Member Variables
        /// <summary>
        /// <para><seealso cref="P:ShapeStyleSelector"/></para>
        /// <para><seealso cref="P:ShapeStyleSelectorProperty"/></para>
        /// </summary>
		public static readonly DependencyProperty ShapeStyleSelectorProperty = DependencyProperty.Register("ShapeStyleSelector", typeof(StyleSelector), typeof(ScatterPolygonSeries), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("ShapeStyleSelector", e.OldValue, e.NewValue); }));

		/// <summary>
		/// Must match the name passed to RaisePropertyChanged in the registration above, because
		/// PropertyUpdatedOverride switches on this constant; if the two strings differ, the change
		/// is ignored.
		/// </summary>
		private const string ShapeStyleSelectorPropertyName = "ShapeStyleSelector";

        /// <summary>
        /// <para><seealso cref="P:ShapeStyle"/></para>
        /// <para><seealso cref="P:ShapeStyleProperty"/></para>
        /// </summary>
        public static readonly DependencyProperty ShapeStyleProperty = DependencyProperty.Register("ShapeStyle", typeof(Style), typeof(ScatterPolygonSeries), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("ShapeStyle", e.OldValue, e.NewValue); }));

		/// <summary>
		/// Case label for ShapeStyle changes, which go to the view as its new style before a
		/// redraw.
		/// </summary>
		private const string ShapeStylePropertyName = "ShapeStyle";

		/// <summary>
		/// Identifies the MarkerType dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTypeProperty =
            DependencyProperty.Register("MarkerType", typeof(MarkerType), typeof(ScatterPolygonSeries), new PropertyMetadata(MarkerType.None, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerType", e.OldValue, e.NewValue); }));
		/// <summary>
		/// This and the following marker name constants are case labels in PropertyUpdatedOverride,
		/// so each must equal the string its registration passes to RaisePropertyChanged.
		/// </summary>
		internal const string MarkerTypePropertyName = "MarkerType";

		/// <summary>
		/// Identifies the MarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerTemplateProperty =
            DependencyProperty.Register("MarkerTemplate", typeof(DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerTemplate", e.OldValue, e.NewValue); }));
		internal const string MarkerTemplatePropertyName = "MarkerTemplate";

		/// <summary>
		/// Identifies the MarkerThickness dependency property.
		/// </summary>
        public static readonly DependencyProperty MarkerThicknessProperty =
            DependencyProperty.Register("MarkerThickness", typeof(double), typeof(ScatterPolygonSeries), new PropertyMetadata(DeviceUtils.ToPixelUnits(2d), delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerThickness", e.OldValue, e.NewValue); }));
		internal const string MarkerThicknessPropertyName = "MarkerThickness";

		/// <summary>
		/// Identifies the ActualMarkerTemplateProperty dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualMarkerTemplateProperty =
            DependencyProperty.Register("ActualMarkerTemplate", typeof(DataTemplate), typeof(ScatterPolygonSeries), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerTemplate", e.OldValue, e.NewValue); }));
		/// <summary>
		/// ActualMarkerTemplate holds the resolved template that the view uses, as opposed to the
		/// user-set MarkerTemplate; its setter is internal and UpdateIndexedProperties fills it.
		/// </summary>
		internal const string ActualMarkerTemplatePropertyName = "ActualMarkerTemplate";

        /// <summary>
		/// Identifies the <see cref="MarkerBrush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerBrushProperty =
            DependencyProperty.Register("MarkerBrush", typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerBrush", e.OldValue, e.NewValue); }));
		/// <summary>
		/// MarkerBrush is the user value; when it is null, UpdateIndexedProperties fills
		/// ActualMarkerBrush from the viewer's palette instead.
		/// </summary>
		internal const string MarkerBrushPropertyName = "MarkerBrush";

		/// <summary>
		/// Identifies the <see cref="ActualMarkerBrush"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty ActualMarkerBrushProperty =
            DependencyProperty.Register("ActualMarkerBrush", typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerBrush", e.OldValue, e.NewValue); }));
		/// <summary>
		/// Resolved marker fill, either bound from MarkerBrush or taken from the viewer by series
		/// index.
		/// </summary>
		internal const string ActualMarkerBrushPropertyName = "ActualMarkerBrush";

		/// <summary>
		/// Identifies the <see cref="MarkerOutline"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty MarkerOutlineProperty =
            DependencyProperty.Register("MarkerOutline", typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerOutline", e.OldValue, e.NewValue); }));
		/// <summary>
		/// MarkerOutline is the user value; when it is null, ActualMarkerOutline comes from the
		/// viewer's outline palette.
		/// </summary>
		internal const string MarkerOutlinePropertyName = "MarkerOutline";

		/// <summary>
		/// Identifies the <see cref="ActualMarkerOutline"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty ActualMarkerOutlineProperty =
            DependencyProperty.Register("ActualMarkerOutline", typeof(Brush), typeof(ScatterPolygonSeries), new PropertyMetadata(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("ActualMarkerOutline", e.OldValue, e.NewValue); }));
		internal const string ActualMarkerOutlinePropertyName = "ActualMarkerOutline";

		/// <summary>
		/// Identifies the <see cref="MarkerStyle"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty MarkerStyleProperty =
            DependencyProperty.Register("MarkerStyle", typeof(Style), typeof(ScatterPolygonSeries), new PropertyMetadata(delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { ((ScatterPolygonSeries)sender).RaisePropertyChanged("MarkerStyle", e.OldValue, e.NewValue); }));
		/// <summary>
		/// MarkerStyle is registered and raises change notifications, but PropertyUpdatedOverride
		/// has no case for its name, so a change here causes no redraw.
		/// </summary>
		internal const string MarkerStylePropertyName = "MarkerStyle";

		/// <summary>
		/// Identifies the <see cref="MarkerCollisionAvoidance"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty MarkerCollisionAvoidanceProperty =
            DependencyProperty.Register("MarkerCollisionAvoidance", typeof(CollisionAvoidanceType), typeof(ScatterPolygonSeries), new PropertyMetadata(CollisionAvoidanceType.None, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e) { (sender as ScatterPolygonSeries).RaisePropertyChanged("MarkerCollisionAvoidance", e.OldValue, e.NewValue); }));
		/// <summary>
		/// A change to this property only triggers a redraw and a thumbnail notification; no marker
		/// settings are re-resolved.
		/// </summary>
		internal const string MarkerCollisionAvoidancePropertyName = "MarkerCollisionAvoidance";

        /// <summary>
        /// A 0..1 unit rectangle used to give the scaler parameter fields valid values before the
        /// first render replaces them.
        /// </summary>
        private static Rect unitRect = new Rect(0d, 0d, 1d, 1d);
        /// <summary>
        /// Replaced on each RenderWithView pass that gets past the validity check;
        /// GetVisiblePointsOfInterest and GetMarkerLocations build their own local parameters that
        /// hide these fields.
        /// </summary>
        ScalerParams xParams = new ScalerParams(unitRect, unitRect, false);
        ScalerParams yParams = new ScalerParams(unitRect, unitRect, false);
        /// <summary>
        /// Name returned by DefaultTooltipTemplateName, used to look up the default tooltip
        /// template.
        /// </summary>
        string _defaultTooltipTemplateName = "ScatterPolygonSeriesTooltipTemplate";
        #endregion

		#region Constructors

        /// <summary>
        /// Creates an instance of ScatterPolygonSeries
        /// </summary>
        public ScatterPolygonSeries()
            : base()
        {
            // Sets the style key so that implicit or theme styles are looked up for this exact
            // type and not for ShapeSeriesBase.
            this.DefaultStyleKey = typeof(ScatterPolygonSeries);
        }
		#endregion

		#region Methods

		#region Overrides

		#region Public Methods

        /// <summary>
        /// Returns true if the markers should be recorded in this series regardless of chart size.
        /// </summary>
        protected override bool ShouldRecordMarkerPositions()
        {
            // Marker positions are recorded under the same conditions as marker display, so
            // recording and drawing stay in step.
            return ShouldDisplayMarkers();
        }

        /// <summary>
        /// Called for each registered series when a render pass should occur.
        /// </summary>
		protected override void RenderWithView(SeriesView view)
		{
			// The cast holds because CreateView always produces a ScatterPolygonSeriesView for
			// this series.
			ScatterPolygonSeriesView geomView = (ScatterPolygonSeriesView)view;
			// The style and the selector are handed to the view before base.RenderWithView, so the
			// view holds the current values while the base pass runs, even when the pass then
			// aborts below.
			geomView.ShapeStyleChanged(this.ShapeStyle);
			geomView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);

			base.RenderWithView(view);

			// When the view is invalid, it is cleared and nothing else runs: no axis cache is
			// built and markers stay as they are.
			if (ClearAndAbortIfInvalid(view)) return;
			Rect windowRect, viewport;
			view.GetViewInfo(out windowRect, out viewport);
			// Both axes share one effective viewport, so X and Y scaling clip to the same region.
			Rect effectiveViewport = this.GetEffectiveViewport(view);
			xParams = new ScalerParams(viewport, windowRect, this.XAxis.IsInverted);
            xParams.EffectiveViewportRect = effectiveViewport;
			yParams = new ScalerParams(viewport, windowRect, this.YAxis.IsInverted);
            yParams.EffectiveViewportRect = effectiveViewport;            

			// A viewport narrower or shorter than one pixel leaves nothing to map, so no axis cache
			// is built and no markers are placed.
			if (viewport.Width < 1 || viewport.Height < 1) 
                return;

            // Stores the axes, their inversion flags, the items source and the shape column from
            // this pass; GetMarkerLocations reads only this cache, so it reflects the most recent
            // render that reached this point.
            this.AxisInfoCache = new ShapeAxisInfoCache()
            {
                XAxis = this.XAxis,
                YAxis = this.YAxis,
                XAxisIsInverted = this.XAxis.IsInverted,
                YAxisIsInverted = this.YAxis.IsInverted,
                FastItemsSource = this.FastItemsSource,
                ShapeColumn = this.ShapeColumn
            };

            if (this.ShouldDisplayMarkers())
            {
                // WinnowMarkers fills this map, keyed by data item, with the markers chosen for
                // this pass; Render then draws from the same map.
                Dictionary<object, OwnedPoint> receptaclePoints = new Dictionary<object, OwnedPoint>();

                geomView.MarkerManager.WinnowMarkers(receptaclePoints, 400, viewport, windowRect,
				Resolution);

                geomView.MarkerManager.Render(receptaclePoints, false);
            }
		}

        /// <summary>
        /// Markers show only when a resolved template exists and the user asked for markers. For
        /// example, MarkerType Circle with a resolved template gives true; MarkerType None with no
        /// MarkerTemplate gives false even when a resolved template is present; with no resolved
        /// template the result is false whatever is set.
        /// </summary>
        private bool ShouldDisplayMarkers()
        {
            if (this.ActualMarkerTemplate == null)
            {
                return false;
            }

            if ((this.MarkerType != MarkerType.None &&
                this.MarkerType != MarkerType.Unset) ||
                this.MarkerTemplate != null)
            {
                return true;
            }

            return false;
        }

		#endregion 

		#region Protected Methods

		#region CreateView

		/// <summary>
		/// Returns an instance of <see cref="ScatterPolygonSeriesView"/>
		/// </summary>
		protected override SeriesView CreateView()
		{
			// RenderWithView and OnViewCreated both cast the view back to
			// ScatterPolygonSeriesView, so this override has to keep returning that type.
			return new ScatterPolygonSeriesView(this);
		}
		#endregion

		
		/// <summary>
        /// Overriding event handler: <see cref="SeriesBase.OnViewCreated"/>
		/// </summary>
		/// <param name="view">The new view which has been created.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// Stores the typed view; UpdateIndexedProperties, PropertyUpdatedOverride and
			// GetVisiblePointsOfInterest dereference ShapeView without a null check, so they
			// depend on this having run.
			ShapeView = (ScatterPolygonSeriesView)view;
		}
		#endregion

		#endregion

		#region Internal Methods

        /// <summary>
        /// Stays null until a RenderWithView pass gets past the viewport-size check.
        /// </summary>
        internal ShapeAxisInfoCache AxisInfoCache { get; set; }

		#endregion

		#region Internal Properties
        [System.Runtime.CompilerServices.TSSuppressSynthesizedInitializer]
        internal ScatterPolygonSeriesView ShapeView { get; set; }
		
		#endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets whether this series has markers.
        /// </summary>
        public override bool HasMarkers
        {
            // Returns true whatever the marker settings, so the HasMarkers check in
            // GetVisiblePointsOfInterest does not stop that method here; whether markers are
            // actually drawn is decided by ShouldDisplayMarkers.
            get { return true; }
        }

        /// <summary>
        /// Returns the brush used for markers on this object.
        /// </summary>
        public override Brush GetActualMarkerBrush()
        {
            // Returns the resolved brush, which may come from the viewer palette, not the user-set
            // MarkerBrush.
            return this.ActualMarkerBrush;
        }

        /// <summary>
        /// Returns the brush used for marker outlines on this object.
        /// </summary>
        public override Brush GetActualMarkerOutlineBrush()
        {
            return this.ActualMarkerOutline;
        }

        /// <summary>
        /// Returns the marker template used for the markers on this object.
        /// </summary>
        public override DataTemplate GetActualMarkerTemplate()
        {
            return this.ActualMarkerTemplate;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets/sets the cosmetic <see cref="System.Windows.Style"/> capable of being applied to the Path object
        /// used in each series.
        /// </summary>
        /// <see cref="P:ShapeStyleProperty"/>
        [System.Runtime.CompilerServices.TSSuppressWidgetMember]
        public StyleSelector ShapeStyleSelector
        {
            get
            {
                return (StyleSelector)GetValue(ShapeStyleSelectorProperty);
            }
            set
            {
                SetValue(ShapeStyleSelectorProperty, value);
            }
        }

        /// <summary>
        /// Gets/sets the cosmetic <see cref="System.Windows.Style"/> to be applied to the Path object
        /// used in each series.
        /// </summary>
        /// <see cref="P:ShapeStyleSelector"/>
        public Style ShapeStyle
		{
			get
			{
				return (Style)GetValue(ShapeStyleProperty);
			}
			set
			{
				SetValue(ShapeStyleProperty, value);
			}
		}

		/// <summary>
		/// A value which identifies the MarkerType to use in this series.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("none")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)GetValue(MarkerTypeProperty);
			}
			set
			{
				SetValue(MarkerTypeProperty, value);
			}
		}

		/// <summary>
		/// A value which identifies the MarkerTemplate to use in this series.
		/// </summary>
		public DataTemplate MarkerTemplate
		{
			get
			{
				return (DataTemplate)GetValue(MarkerTemplateProperty);
			}
			set
			{
				SetValue(MarkerTemplateProperty, value);
			}
		}

		/// <summary>
		/// Returns / sets the Thickness of the markers.
		/// </summary>
		public double MarkerThickness
		{
			get
			{
				return (double)GetValue(MarkerThicknessProperty);
			}
			set
			{
				SetValue(MarkerThicknessProperty, value);
			}
		}
		/// <summary>
		/// A value which gets the unmapped value MarkerTemplate to use in this series.
		/// </summary>
		public DataTemplate ActualMarkerTemplate
		{
			get
			{
				return (DataTemplate)GetValue(ActualMarkerTemplateProperty);
			}
			// The internal setter lets UpdateIndexedProperties, or bindings set up by the view,
			// write the resolved template while callers can only read it.
			internal set
			{
				SetValue(ActualMarkerTemplateProperty, value);
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates the Brush used for the markers.
		/// </summary>
		public Brush MarkerBrush
		{
			get
			{
				return (Brush)GetValue(MarkerBrushProperty);
			}
			set
			{
				SetValue(ScatterPolygonSeries.MarkerBrushProperty, value);
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates the Brush used for the Marker. Value returned is not the mapped Brush value.
		/// </summary>
		public Brush ActualMarkerBrush
		{
			get
			{
				return (Brush)GetValue(ActualMarkerBrushProperty);
			}
			internal set
			{
				SetValue(ScatterPolygonSeries.ActualMarkerBrushProperty, value);
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates the Brush outlines used for the Marker.
		/// </summary>
		public Brush MarkerOutline
		{
			get
			{
				return (Brush)GetValue(MarkerOutlineProperty);
			}
			set
			{
				SetValue(ScatterPolygonSeries.MarkerOutlineProperty, value);
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates the Brush outlines used for the Marker. Value returned is not the mapped Brush value.
		/// </summary>
		public Brush ActualMarkerOutline
		{
			get
			{
				return (Brush)GetValue(ActualMarkerOutlineProperty);
			}
			internal set
			{
				SetValue(ScatterPolygonSeries.ActualMarkerOutlineProperty, value);
			}
		}

		/// <summary>
		/// Returns or sets a value which indicates the Style used for the Marker.
		/// </summary>
		[System.Runtime.CompilerServices.SuppressWidgetMember()]
		public Style MarkerStyle
		{
			get
			{
				return (Style)GetValue(MarkerStyleProperty);
			}
			set
			{
				SetValue(ScatterPolygonSeries.MarkerStyleProperty, value);
			}
		}

		/// <summary>
		/// Type of Marker Collision Avoidance detection and mitigation to use.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultString("none")]
		public CollisionAvoidanceType MarkerCollisionAvoidance
		{
			get
			{
				return (CollisionAvoidanceType)GetValue(MarkerCollisionAvoidanceProperty);
			}
			set
			{
				SetValue(ScatterPolygonSeries.MarkerCollisionAvoidanceProperty, value);
			}
		}
		#endregion

		#region Protected

		/// <summary>
		/// Internal method which updates all dependency properties which are indexed.
		/// </summary>
        protected override void UpdateIndexedProperties()
		{
			// The base runs first so the indexed state it updates is in place before the marker
			// values are resolved here.
			base.UpdateIndexedProperties();
			// A user template wins: the view binds it to ActualMarkerTemplate. Otherwise
			// MarkerType is resolved through MarkerSeries, and the resolved type is mapped to the
			// name of a template property.
			if (this.MarkerTemplate != null)
			{
                this.ShapeView.BindMarkerTemplateToActual();
			}
			else
			{
				string marker = MarkerSeries.GetMarkerTemplatePropertyName(MarkerSeries.ResolveMarkerType(this, this.MarkerType));
				// No template property name for the resolved type means no marker template
				// applies, so the shared NullMarkerTemplate is assigned directly instead of
				// binding.
				if (marker == null)
				{
					this.ActualMarkerTemplate = MarkerSeries.NullMarkerTemplate;
				}
				else
				{
                    // Binds ActualMarkerTemplate to the template property with the given name, so
                    // later changes to that template carry through without calling this method
                    // again.
                    this.ShapeView.BindActualToMarkerTemplate(marker);
				}
			}
			if (this.MarkerBrush != null)
			{
                this.ShapeView.BindMarkerBrushToActual();
			}
			else
			{
				// Falls back to the viewer palette entry at this series' Index; for example, the
				// series at Index 2 gets the viewer's third marker brush. A series not attached to
				// a viewer gets null.
				this.ActualMarkerBrush = this.SeriesViewer == null ? null : this.SeriesViewer.GetMarkerBrushByIndex(this.Index);
			}
			if (this.MarkerOutline != null)
			{
                this.ShapeView.BindMarkerOutlineToActual();
			}
			else
			{
				// Same fallback as the brush: the outline palette entry at this series' Index, or
				// null when there is no viewer.
				this.ActualMarkerOutline = this.SeriesViewer == null ? null : this.SeriesViewer.GetMarkerOutlineByIndex(this.Index);
			}
		}


		// This function is called whenever a series has a property update.

        /// <summary>
        /// Overriding event handler: <see cref="SeriesBase.PropertyUpdatedOverride"/>
		/// </summary>
		/// <param name="sender">ScatterPolygonSeries</param>
		/// <param name="propertyName">The name of the property which has been updated.</param>
		/// <param name="oldValue">The old value of the property. (This only works for dependency properties at the moment.).</param>
		/// <param name="newValue">The new value of the property. (This only works for dependency properties at the moment.).</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, Object oldValue, Object newValue)
		{

			// The base handles the change first; the cases below then add the handling this series
			// needs.
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			switch (propertyName)
			{
                case ShapeStylePropertyName:
					{
                        // The view gets the new style before RenderSeries, so the redraw uses it;
                        // the thumbnail is also told to refresh.
                        this.ShapeView.ShapeStyleChanged(this.ShapeStyle);
						this.RenderSeries(false);
						this.NotifyThumbnailAppearanceChanged();
						break;
					}
                case ShapeStyleSelectorPropertyName:
                    {
                        this.ShapeView.ShapeStyleSelectorChanged(this.ShapeStyleSelector);
                        this.RenderSeries(false);
                        this.NotifyThumbnailAppearanceChanged();
                        break;
                    }
				// Each of these inputs can change the resolved template, brush or outline, so all
				// five re-resolve through UpdateIndexedProperties and then redraw.
				case MarkerTypePropertyName:
				case MarkerTemplatePropertyName:
				case MarkerThicknessPropertyName:
				case MarkerBrushPropertyName:
				case MarkerOutlinePropertyName:
					{
						this.UpdateIndexedProperties();
						this.RenderSeries(false);
						break;
					}
                case ActualMarkerTemplatePropertyName:
                    {
                        // The view's marker templates are refreshed unless the old value was a
                        // real template and the new value is null. For example, moving from
                        // NullMarkerTemplate to a circle template refreshes, and moving from a
                        // circle template to null does not; either way the series is redrawn
                        // below.
                        if (oldValue == MarkerSeries.NullMarkerTemplate ||
                            newValue == MarkerSeries.NullMarkerTemplate ||
                            oldValue == null || newValue != null)
                        {
                            this.ShapeView.DoUpdateMarkerTemplates();
                            this.RenderSeries(false);
                        }
                        this.RenderSeries(false);
                        this.NotifyThumbnailAppearanceChanged();
                        break;
                    }
				case MarkerCollisionAvoidancePropertyName:
					{
						this.RenderSeries(false);
						this.NotifyThumbnailAppearanceChanged();
						break;
					}
			
			}
		}

		#endregion

        #region Internal Methods

        /// <summary>
        /// Removes from the pool every active marker whose key is not in the given map, for example
        /// active keys A, B and C against a map holding A and C removes B. Keys are gathered first
        /// and removed afterward, so the pool is not changed while ActiveKeys is being enumerated.
        /// </summary>
        internal void RemoveUnusedMarkers(IDictionary<object, OwnedPoint> list, Infragistics.HashPool<object, Marker> markers)
        {
            List<object> keysToRemove = new List<object>();
            foreach (object key in markers.ActiveKeys)
            {
                
                if (!list.ContainsKey(key))
                {
                    keysToRemove.Add(key);
                }
            }
            foreach (var key2 in keysToRemove)
            {
                markers.Remove(key2);
            }
        }
        #endregion

        #region GetVisiblePointsOfInterest

        /// <summary>
        /// Gets the points of interest for the series.
        /// </summary>
        public override bool GetVisiblePointsOfInterest(List<SeriesPointOfInterest> points, bool useValueAsLabel, int labelPrecision)
        {
            if (!this.HasMarkers)
            {
                return false;
            }

            NumericXAxis xAxis = this.XAxis;
            // Local parameters built from the viewer's current window and this series' Viewport;
            // they hide the fields refreshed during rendering.
            ScalerParams xParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, xAxis.IsInverted);
            xParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);
            NumericYAxis yAxis = this.YAxis;
            ScalerParams yParams = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.Viewport, yAxis.IsInverted);
            yParams.EffectiveViewportRect = this.GetEffectiveViewport(this.View);


            // The caller's list is emptied even if no marker ends up visible, so the result holds
            // only this call's points.
            points.Clear();

            ShapeView.DoToAllMarkers(delegate(Marker m)
            {
                // Collapsed or hidden markers add no point.
                if (m.Visibility == Visibility.Visible)
                {
                    SeriesPointOfInterest pointOfInterest = new SeriesPointOfInterest();

                    double cx, cy;
                    
                    // A marker's placement is read from its RenderTransform: for a
                    // MatrixTransform, the transformed origin is the offset; otherwise the
                    // transform is taken to be a TranslateTransform and its X and Y are the
                    // offset.
                    if(m.RenderTransform is MatrixTransform)
                    {
                        Point result = ((MatrixTransform)m.RenderTransform).Transform(new Point(0.0, 0.0));
                        // The centre is the offset plus half the desired size; for example, an
                        // offset of (100, 50) with a 10 by 8 desired size gives a centre of (105,
                        // 54).
                        cx = result.X + m.DesiredSize.Width  / 2.0;
                        cy = result.Y + m.DesiredSize.Height / 2.0;
                    }
                    else
                    {
                        TranslateTransform tt = (TranslateTransform)m.RenderTransform;
                        cx = tt.X + m.DesiredSize.Width / 2.0;
                        cy = tt.Y + m.DesiredSize.Height / 2.0;
                    }

                    // Centres outside the Viewport are skipped; the edges count as inside. The
                    // return only leaves this delegate call, and the loop over markers goes on.
                    if (cx < Viewport.Left || cx > Viewport.Right || cy < Viewport.Top || cy > Viewport.Bottom)
                    {
                        return;
                    }

                    // Pixel centres are mapped back to axis values, so each point of interest
                    // carries data coordinates.
                    pointOfInterest.XValue = xAxis.GetUnscaledValue(cx, xParams);
                    pointOfInterest.YValue = yAxis.GetUnscaledValue(cy, yParams);
                    // The marker's Content is expected to be its DataContext, which then goes with
                    // the point.
                    pointOfInterest.DataContext = (DataContext)m.Content;

                    
                    points.Add(pointOfInterest);
                }
                
            });

            return true;
        }

        #endregion


        #region GetMarkerLocations (Geometry)


        internal Point[] GetMarkerLocations(ScatterPolygonSeriesView view, Infragistics.HashPool<object, Marker> markers,
            Point[] locations, Rect windowRect, Rect viewport)
        {
            // The caller's array is reused when its length equals the item count and reallocated
            // otherwise; AxisInfoCache must already be set by a render, or this line fails.
            if (locations == null || locations.Length != AxisInfoCache.FastItemsSource.Count)
            {
                locations = new Point[AxisInfoCache.FastItemsSource.Count];
            }

            ScalerParams xParams = new ScalerParams(windowRect, viewport, this.XAxis.IsInverted);
            xParams.EffectiveViewportRect = GetEffectiveViewport(view);
            ScalerParams yParams = new ScalerParams(windowRect, viewport, this.YAxis.IsInverted);
            yParams.EffectiveViewportRect = GetEffectiveViewport(view);

            double bufferLowX = AxisInfoCache.XAxis.GetUnscaledValue(
            xParams.ViewportRect.Left,       xParams);
            
            double bufferHighX = AxisInfoCache.XAxis.GetUnscaledValue(
            xParams.ViewportRect.Right,      xParams);
                                           
            double bufferLowY = AxisInfoCache.YAxis.GetUnscaledValue(
            yParams.ViewportRect.Bottom, yParams);
            
            double bufferHighY = AxisInfoCache.YAxis.GetUnscaledValue(
            yParams.ViewportRect.Top,        yParams);

            if (AxisInfoCache.XAxisIsInverted)
            {
                double temp = bufferLowX;
                bufferLowX = bufferHighX;
                bufferHighX = temp;
            }

            if (AxisInfoCache.YAxisIsInverted)
            {
                double temp = bufferLowY;
                bufferLowY = bufferHighY;
                bufferHighY = temp;
            }

            NumericXAxis xAxis = AxisInfoCache.XAxis;
            NumericYAxis yAxis = AxisInfoCache.YAxis;

            double rx, ry;

            double xViewMin, xViewMax, yViewMin, yViewMax;
            // Pixel bounds of the viewport; a centre must fall inside them, edges included, to be
            // kept.
            xViewMin = xParams.ViewportRect.Left;
            xViewMax = xParams.ViewportRect.Right;
            yViewMin = yParams.ViewportRect.Top;
            yViewMax = yParams.ViewportRect.Bottom;

            // Every item gets one entry, so the result lines up index for index with
            // FastItemsSource.
            for (int i = 0; i < AxisInfoCache.FastItemsSource.Count; ++i)
            {                
                rx = 0;
                ry = 0;

                FlattenedShape bounds = null;
                // MarkerPositions is keyed by item index; an item with no recorded shape gets NaN
                // for both coordinates.
                view.MarkerPositions.TryGetValue(i, out bounds);

                if (bounds == null)
                {
                    locations[i].X = double.NaN;
                    locations[i].Y = double.NaN;
                    continue;
                }

                // The location is the centre of the shape's full bounds; for example, bounds at
                // (10, 20) with width 30 and height 40 give (25, 40).
                Point center = Infragistics.RectUtil.GetCenter(bounds.FullBounds);

                rx = center.X;
                ry = center.Y;

                // Centres outside the viewport are stored as NaN instead of being dropped, so
                // array positions still match item indexes.
                if (!(rx < xViewMin || rx > xViewMax || ry < yViewMin || ry > yViewMax))
                {
                    locations[i].X = rx;
                    locations[i].Y = ry;
                }

                else
                {
                    locations[i].X = double.NaN;
                    locations[i].Y = double.NaN;
                }
            }
            return locations;
        }
        #endregion

        #region GetActiveIndexes (Geometry)

        internal int[] GetActiveIndexes(Infragistics.HashPool<object, Marker> markers, int[] indexes)
        {
            // The array is reused only when its length equals the number of active markers, giving
            // one slot per active key.
            if (indexes == null || indexes.Length != markers.ActiveCount)
            {
                indexes = new int[markers.ActiveCount];
            }

            int index = 0;
            var items = this.FastItemsSource;
            foreach (var key in markers.ActiveKeys)
            {
                // Each active key is a data item, and its position in the items source is stored;
                // IndexOf gives -1 for a key that is not there.
                indexes[index] = items.IndexOf(key);
                ++index;
            }
            return indexes;
        }
        #endregion


        internal override string DefaultTooltipTemplateName
        {
            // Points to the template name kept in _defaultTooltipTemplateName.
            get { return _defaultTooltipTemplateName; }
        }

        internal override DataContext GetTooltipContext(object item)
        {
            // A null item goes directly to the plain context at the end.
            if (item != null)
            {

                // An item found in the source gets a scatter value context whose Value is left
                // null; an item not found falls through to the plain context.
                int itemIndex = this.FastItemsSource.IndexOf(item);
                if (itemIndex != -1)
                {
                    object valueObject = null;

                    return new ScatterSeriesValueDataContext()
                    {
                        Series = this,
                        Item = item,
                        Value = valueObject
                    };
                }
                // fall through to no value case.
            }

            // no value case.
            return new DataContext()
            {
                Series = this, // ScatterPolygonSeries is now a Control. 
                Item = item
            };
        }
    }

    /// <summary>
    /// A record of the axes, inversion flags, items source and shape column, captured by
    /// RenderWithView and read by GetMarkerLocations; it stays unchanged until the next render that
    /// gets past the viewport check replaces it.
    /// </summary>
    internal class ShapeAxisInfoCache
    {
        public NumericXAxis XAxis { get; set; }
        public NumericYAxis YAxis { get; set; }
        public bool XAxisIsInverted { get; set; }
        public bool YAxisIsInverted { get; set; }

        public IFastItemsSource FastItemsSource { get; set; }
        public IFastItemColumn<object> ShapeColumn { get; set; }
    }
}
