using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
using Infragistics;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A layer that draws a crosshair and axis annotations for the specified <see cref="XamDataChart.Series"/> or all series in the chart when the <see cref="CrosshairLayer.TargetSeries"/> property is not set.
	/// </summary>
	public class CrosshairLayer : AnnotationLayer
	{
		/// <summary>
		/// These names are passed to RaisePropertyChanged and matched in PropertyUpdatedOverride.
		/// They must equal the names used when the properties are registered, or the matching case
		/// will not run.
		/// </summary>
		internal const string HorizontalLineStrokePropertyName = "HorizontalLineStroke";
		internal const string VerticalLineStrokePropertyName = "VerticalLineStroke";
		internal const string TargetSeriesPropertyName = "TargetSeries";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string IsAxisAnnotationEnabledPropertyName = "IsAxisAnnotationEnabled";
		internal const string XAxisAnnotationTextColorPropertyName = "XAxisAnnotationTextColor";
		internal const string XAxisAnnotationBackgroundPropertyName = "XAxisAnnotationBackground";
		internal const string XAxisAnnotationInterpolatedValuePrecisionPropertyName = "XAxisAnnotationInterpolatedValuePrecision";
		internal const string XAxisAnnotationOutlinePropertyName = "XAxisAnnotationOutline";
		internal const string XAxisAnnotationPaddingPropertyName = "XAxisAnnotationPadding";
		internal const string YAxisAnnotationPaddingPropertyName = "YAxisAnnotationPadding";
		internal const string XAxisAnnotationStrokeThicknessPropertyName = "XAxisAnnotationStrokeThickness";
		internal const string YAxisAnnotationTextColorPropertyName = "YAxisAnnotationTextColor";
		internal const string YAxisAnnotationBackgroundPropertyName = "YAxisAnnotationBackground";
		internal const string YAxisAnnotationInterpolatedValuePrecisionPropertyName = "YAxisAnnotationInterpolatedValuePrecision";
		internal const string YAxisAnnotationOutlinePropertyName = "YAxisAnnotationOutline";
		internal const string YAxisAnnotationStrokeThicknessPropertyName = "YAxisAnnotationStrokeThickness";
		internal const string VerticalLineVisibilityPropertyName = "VerticalLineVisibility";
		internal const string HorizontalLineVisibilityPropertyName = "HorizontalLineVisibility";
		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";
		/// <summary>
		/// This is created lazily in UpdateAnnotations together with _annotations.
		/// </summary>
		private List<Axis> _annotatedAxes;
		/// <summary>
		/// Each axis has its own pool of annotations, created on the first update.
		/// </summary>
		private Dictionary<Axis, Pool<AxisAnnotation>> _annotations;
		/// <summary>
		/// Initializes a new instance of the <see cref="CrosshairLayer"/> class.
		/// </summary>
		public CrosshairLayer()
			: base()
		{
			// The previous, current and transition frames are separate instances, so preparing one
			// never alters another.
			CrosshairLayerFrame previous = new CrosshairLayerFrame();
			CrosshairLayerFrame current = new CrosshairLayerFrame();
			CrosshairLayerFrame transitionFrame = new CrosshairLayerFrame();
			double seconds = this.TransitionDuration.TotalSeconds;
			this.PreviousFrame = previous;
			this.CurrentFrame = current;
			this.TransitionFrame = transitionFrame;
			// This makes the control look up styles keyed by CrosshairLayer rather than by the
			// base layer type.
			this.DefaultStyleKey = typeof(CrosshairLayer);
		}
		/// <summary>
		/// Creates a new view for this layer.
		/// </summary>
		/// <returns>The view created for this layer.</returns>
		protected override SeriesView CreateView()
		{
			// OnViewCreated casts the view to CrosshairLayerView, so this must return that type.
			return new CrosshairLayerView(this);
		}
		/// <summary>
		/// Assign the view of this layer.
		/// </summary>
		/// <param name="view">The view to assign</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast relies on CreateView returning a CrosshairLayerView. The view must be
			// assigned before the first prepare or render, since both use CrosshairView.
			this.CrosshairView = (CrosshairLayerView)view;
		}
		/// <summary>
		/// Gets or sets the crosshair view of this layer.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected CrosshairLayerView CrosshairView { get; set; }
		#region Properties

		#region HorizontalLineStroke

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> that defines the <see cref="Stroke"/> interior of the horizontal line.
		/// </summary>
		public Brush HorizontalLineStroke
		{
			get
			{
				return (Brush)GetValue(HorizontalLineStrokeProperty);
			}
			set
			{
				SetValue(HorizontalLineStrokeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="HorizontalLineStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalLineStrokeProperty =
		DependencyProperty.Register("HorizontalLineStroke", typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("HorizontalLineStroke", e.OldValue, e.NewValue); }));
		#endregion // HorizontalLineStroke

		#region VerticalLineStroke

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> that defines the <see cref="Stroke"/> interior of the vertical line.
		/// </summary>
		public Brush VerticalLineStroke
		{
			get
			{
				return (Brush)GetValue(VerticalLineStrokeProperty);
			}
			set
			{
				SetValue(VerticalLineStrokeProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="VerticalLineStroke"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalLineStrokeProperty =
		DependencyProperty.Register("VerticalLineStroke", typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("VerticalLineStroke", e.OldValue, e.NewValue); }));
		#endregion // VerticalLineStroke

		#region TargetSeries

		/// <summary>
		/// Gets/sets the Series to which the axis annotations and lines are associated with
		/// </summary>
		/// <remarks>
		/// If specified only this series will be used for rendering axis annotations.
		/// Otherwise all visible chart series will render axis annotations.
		/// </remarks>
		[JsonAPITreatAsRef]
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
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

		/// <summary>
		/// Identifies the TargetSeries dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty =
		DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue); }));
		#endregion // TargetSeries

		#region UseInterpolation

		/// <summary>
		/// Gets or sets a value indicating whether to interpolate values along the crosshair lines instead of showing the closest point.
		/// </summary>
		[WidgetDefaultBoolean(true)]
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

		/// <summary>
		/// Identifies the <see cref="UseInterpolation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty =
			DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CrosshairLayer), new PropertyMetadata(true, (sender, e) => { 
				(sender as CrosshairLayer).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue); 
			}));
		#endregion // UseInterpolation

		#region IsAxisAnnotationEnabled

		/// <summary>
		/// Gets or sets a value indicating whether to show axis annotations while crosshair is shown.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool IsAxisAnnotationEnabled
		{
			get
			{
				return (bool)GetValue(IsAxisAnnotationEnabledProperty);
			}
			set
			{
				SetValue(IsAxisAnnotationEnabledProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="IsAxisAnnotationEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAxisAnnotationEnabledProperty =
			DependencyProperty.Register("IsAxisAnnotationEnabled", typeof(bool), typeof(CrosshairLayer), new PropertyMetadata(false, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("IsAxisAnnotationEnabled", e.OldValue, e.NewValue); }));
		#endregion // IsAxisAnnotationEnabled

		#region XAxisAnnotationFormatLabel

		/// <summary>
		/// Occurs before the specified <see cref="XAxisAnnotationInterpolatedValuePrecision"/> is applied allowing for custom axis annotation text formatting.
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelEventHandler XAxisAnnotationFormatLabel;

		internal bool HasXAxisAnnotationFormatLabel()
		{
			// The event field is null when no handler is attached.
			return (XAxisAnnotationFormatLabel != null);
		}

		#endregion // XAxisAnnotationFormatLabel

		#region YAxisAnnotationFormatLabel

		/// <summary>
		/// Occurs before the specified <see cref="YAxisAnnotationInterpolatedValuePrecision"/> is applied allowing for custom axis annotation text formatting.
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public event AxisFormatLabelEventHandler YAxisAnnotationFormatLabel;

		internal bool HasYAxisAnnotationFormatLabel()
		{
			// The event field is null when no handler is attached.
			return (YAxisAnnotationFormatLabel != null);
		}

		#endregion // YAxisAnnotationFormatLabel

		#region XAxisAnnotationTextColor

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> that defines the <see cref="Fill"/> interior of the vertical annotation text.
		/// </summary>
		public Brush XAxisAnnotationTextColor
		{
			get
			{
				return (Brush)GetValue(XAxisAnnotationTextColorProperty);
			}
			set
			{
				SetValue(XAxisAnnotationTextColorProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationTextColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationTextColorProperty =
		DependencyProperty.Register(XAxisAnnotationTextColorPropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(XAxisAnnotationTextColorPropertyName, e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationTextColor

		#region XAxisAnnotationBackground

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to render the X axis annotation background.
		/// </summary>
		public Brush XAxisAnnotationBackground
		{
			get
			{
				return (Brush)GetValue(XAxisAnnotationBackgroundProperty);
			}
			set
			{
				SetValue(XAxisAnnotationBackgroundProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationBackground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationBackgroundProperty =
		DependencyProperty.Register(XAxisAnnotationBackgroundPropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(XAxisAnnotationBackgroundPropertyName, e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationBackground

		#region XAxisAnnotationInterpolatedValuePrecision

		/// <summary>
		/// Gets or sets the number of digits of precision to show in the X axis annotation of the crosshair layer.
		/// </summary>
		public int XAxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				// The default is -1. The value is passed unchanged to the annotation manager.
				return (int)GetValue(XAxisAnnotationInterpolatedValuePrecisionProperty);
			}
			set
			{
				SetValue(XAxisAnnotationInterpolatedValuePrecisionProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationInterpolatedValuePrecision"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationInterpolatedValuePrecisionProperty =
			DependencyProperty.Register("XAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(CrosshairLayer), new PropertyMetadata(-1, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("XAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationInterpolatedValuePrecision

		#region XAxisAnnotationOutline

		/// <summary>
		/// Gets or sets the Brush used to render the outline of the X axis annotation.
		/// </summary>
		public Brush XAxisAnnotationOutline
		{
			get
			{
				return (Brush)GetValue(XAxisAnnotationOutlineProperty);
			}
			set
			{
				SetValue(XAxisAnnotationOutlineProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationOutlineProperty =
		DependencyProperty.Register(XAxisAnnotationOutlinePropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(XAxisAnnotationOutlinePropertyName, e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationOutline

		#region XAxisAnnotationPadding

		/// <summary>
		/// Gets or sets the padding applied to the X axis annotation.
		/// </summary>
		public Thickness XAxisAnnotationPadding
		{
			get
			{
				// The default padding has NaN on all four sides. It is passed unchanged to the
				// annotation manager.
				return (Thickness)GetValue(XAxisAnnotationPaddingProperty);
			}
			set
			{
				SetValue(XAxisAnnotationPaddingProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationPaddingProperty =
			DependencyProperty.Register(XAxisAnnotationPaddingPropertyName, typeof(Thickness), typeof(CrosshairLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(XAxisAnnotationPaddingPropertyName, e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationPadding

		#region YAxisAnnotationPadding

		/// <summary>
		/// Gets or sets the padding applied to the Y axis annotation.
		/// </summary>
		public Thickness YAxisAnnotationPadding
		{
			get
			{
				// The default padding has NaN on all four sides. It is passed unchanged to the
				// annotation manager.
				return (Thickness)GetValue(YAxisAnnotationPaddingProperty);
			}
			set
			{
				SetValue(YAxisAnnotationPaddingProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationPaddingProperty =
			DependencyProperty.Register(YAxisAnnotationPaddingPropertyName, typeof(Thickness), typeof(CrosshairLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(YAxisAnnotationPaddingPropertyName, e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationPadding

		#region XAxisAnnotationStrokeThickness

		/// <summary>
		/// Gets or sets a value that represents the StrokeThickness of the X axis annotation.
		/// </summary>
		public double XAxisAnnotationStrokeThickness
		{
			get
			{
				// The default is NaN. The value is passed unchanged to the annotation manager.
				return (double)GetValue(XAxisAnnotationStrokeThicknessProperty);
			}
			set
			{
				SetValue(XAxisAnnotationStrokeThicknessProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="XAxisAnnotationStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisAnnotationStrokeThicknessProperty =
			DependencyProperty.Register(XAxisAnnotationStrokeThicknessPropertyName, typeof(double), typeof(CrosshairLayer), new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(XAxisAnnotationStrokeThicknessPropertyName, e.OldValue, e.NewValue); }));
		#endregion // XAxisAnnotationStrokeThickness

		#region YAxisAnnotationTextColor

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> that defines the <see cref="Fill"/> interior of the horizontal annotation text.
		/// </summary>
		public Brush YAxisAnnotationTextColor
		{
			get
			{
				return (Brush)GetValue(YAxisAnnotationTextColorProperty);
			}
			set
			{
				SetValue(YAxisAnnotationTextColorProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationTextColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationTextColorProperty =
		DependencyProperty.Register(YAxisAnnotationTextColorPropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(YAxisAnnotationTextColorPropertyName, e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationTextColor

		#region YAxisAnnotationBackground

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to render the Y axis annotation background.
		/// </summary>
		public Brush YAxisAnnotationBackground
		{
			get
			{
				return (Brush)GetValue(YAxisAnnotationBackgroundProperty);
			}
			set
			{
				SetValue(YAxisAnnotationBackgroundProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationBackground"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationBackgroundProperty =
		DependencyProperty.Register(YAxisAnnotationBackgroundPropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(YAxisAnnotationBackgroundPropertyName, e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationBackground

		#region YAxisAnnotationInterpolatedValuePrecision

		/// <summary>
		/// Gets or sets the number of digits of precision to show in the Y axis annotation of the crosshair layer.
		/// </summary>
		public int YAxisAnnotationInterpolatedValuePrecision
		{
			get
			{
				// The default is -1. The value is passed unchanged to the annotation manager.
				return (int)GetValue(YAxisAnnotationInterpolatedValuePrecisionProperty);
			}
			set
			{
				SetValue(YAxisAnnotationInterpolatedValuePrecisionProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationInterpolatedValuePrecision"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationInterpolatedValuePrecisionProperty =
			DependencyProperty.Register("YAxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(CrosshairLayer), new PropertyMetadata(-1, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("YAxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationInterpolatedValuePrecision

		#region YAxisAnnotationOutline

		/// <summary>
		/// Gets or sets the Brush used to render the outline of the Y axis annotation.
		/// </summary>
		public Brush YAxisAnnotationOutline
		{
			get
			{
				return (Brush)GetValue(YAxisAnnotationOutlineProperty);
			}
			set
			{
				SetValue(YAxisAnnotationOutlineProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationOutlineProperty =
		DependencyProperty.Register(YAxisAnnotationOutlinePropertyName, typeof(Brush), typeof(CrosshairLayer), new PropertyMetadata(null, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(YAxisAnnotationOutlinePropertyName, e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationOutline

		#region YAxisAnnotationStrokeThickness

		/// <summary>
		/// Gets or sets a value that represents the StrokeThickness of the Y axis annotation.
		/// </summary>
		public double YAxisAnnotationStrokeThickness
		{
			get
			{
				// The default is NaN. The value is passed unchanged to the annotation manager.
				return (double)GetValue(YAxisAnnotationStrokeThicknessProperty);
			}
			set
			{
				SetValue(YAxisAnnotationStrokeThicknessProperty, value);
			}
		}

		/// <summary>
		/// Identifies the <see cref="YAxisAnnotationStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAnnotationStrokeThicknessProperty =
			DependencyProperty.Register(YAxisAnnotationStrokeThicknessPropertyName, typeof(double), typeof(CrosshairLayer), new PropertyMetadata(double.NaN, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(YAxisAnnotationStrokeThicknessPropertyName, e.OldValue, e.NewValue); }));
		#endregion // YAxisAnnotationStrokeThickness

		#region VerticalLineVisibility

		/// <summary>
		/// Gets if the vertical line is visible or not.
		/// </summary>
		[JAVASuppressWidgetMember]
		[WidgetDefaultString("visible")]
		public Visibility VerticalLineVisibility
		{
			get
			{
				return (Visibility)GetValue(VerticalLineVisibilityProperty);
			}
			set
			{
				SetValue(VerticalLineVisibilityProperty, value);
			}
		}

		/// <summary>
		/// Identifies the VerticalLineVisibility dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalLineVisibilityProperty =
			DependencyProperty.Register(VerticalLineVisibilityPropertyName, typeof(Visibility), typeof(CrosshairLayer), new PropertyMetadata(Visibility.Visible, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(VerticalLineVisibilityPropertyName, e.OldValue, e.NewValue); }));
		#endregion // VerticalLineVisibility

		#region HorizontalLineVisibility

		/// <summary>
		/// Gets if the horizontal line is visible or not.
		/// </summary>
		[JAVASuppressWidgetMember]
		[WidgetDefaultString("visible")]
		public Visibility HorizontalLineVisibility
		{
			get
			{
				return (Visibility)GetValue(HorizontalLineVisibilityProperty);
			}
			set
			{
				SetValue(HorizontalLineVisibilityProperty, value);
			}
		}

		/// <summary>
		/// Identifies the HorizontalLineVisibility dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalLineVisibilityProperty =
			DependencyProperty.Register(HorizontalLineVisibilityPropertyName, typeof(Visibility), typeof(CrosshairLayer), new PropertyMetadata(Visibility.Visible, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged(HorizontalLineVisibilityPropertyName, e.OldValue, e.NewValue); }));
		#endregion // HorizontalLineVisibility

		#region SkipUnknownValues
		/// <summary>
		/// Identifies the SkipUnknownValues dependency property.
		/// </summary>
		public static readonly DependencyProperty SkipUnknownValuesProperty =
			DependencyProperty.Register("SkipUnknownValues", typeof(bool), typeof(CrosshairLayer), new PropertyMetadata(true, (sender, e) => { (sender as CrosshairLayer).RaisePropertyChanged("SkipUnknownValues", e.OldValue, e.NewValue); }));
		/// <summary>
		/// A Boolean that is true when the indicators should skip unknown values in the underling series when determining the indicator values.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool SkipUnknownValues
		{
			get
			{
				// The default is true. The value is read on each prepare and passed to
				// GetSeriesValuePosition.
				return (bool)GetValue(SkipUnknownValuesProperty);
			}
			set
			{
				SetValue(SkipUnknownValuesProperty, value);
			}
		}
		#endregion // SkipUnknownValues
		#endregion // Properties

		/// <summary>
		/// Called when a series should be re-rendered.
		/// </summary>
		/// <param name="series">The series that needs to render.</param>
		/// <param name="animate">Whether the change should be animated.</param>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// Only a render of the target series, or of any series when no target is set, triggers
			// a render. When the content is already dirty, a refresh is pending, so no extra
			// render is requested.
			if ((this.TargetSeries == null) || (this.TargetSeries == series))
			{
				if (!this.ContentInfo.IsDirty)
				{
					this.RenderSeries(animate);
				}
			}
		}

		/// <summary>
		/// Prepares the specified frame.
		/// </summary>
		/// <param name="frame">The frame to prepare.</param>
		/// <param name="view">The series view to use to prepare this frame.</param>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);
			CrosshairLayerFrame f = (CrosshairLayerFrame)frame;
			bool useInterpolation = this.UseInterpolation;
			bool skipUnknowns = this.SkipUnknownValues;
			// Frames are reused between prepares, so the four parallel lists and the annotation
			// data are cleared before refilling. Each prepared series adds exactly one item to
			// each list, keeping them index-aligned.
			f.LineHeights.Clear();
			f.LineWidths.Clear();
			f.HorizontalLineBrushes.Clear();
			f.VerticalLineBrushes.Clear();
			AxisAnnotationFrameManager.Clear(f);
			// If TargetSeries is null, or is set but fails validation, the layer falls back to
			// every valid series in the chart.
			if (IsSeriesValid(this.TargetSeries))
			{
				//render the specified series
				PrepareSeries(this.TargetSeries, f, useInterpolation, skipUnknowns);
			}
			else
			{
				//render all visible chart series
				foreach (Series currentSeries in this.SeriesViewer.Series)
				{
					if (IsSeriesValid(currentSeries))
					{
						PrepareSeries(currentSeries, f, useInterpolation, skipUnknowns);
					}
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the specified series is valid and should be rendered.
		/// </summary>
		/// <param name="series">The series to evaluate.</param>
		/// <returns>A value indicating whether the specified series is valid and should be rendered.</returns>
		protected override bool IsSeriesValid(Series series)
		{
			// A series is rejected if the base check fails or if no category position can be
			// obtained for it. The same position lookup is repeated in PrepareSeries.
			if (!base.IsSeriesValid(series)) { return false; }
			Tuple<bool, Point> categoryPos = GetCategoryPosition(series);
			if (!categoryPos.Item1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Provides the content layer with a chance to perform any operations that need to occur before content refresh is triggered.
		/// </summary>
		protected internal override void OnBeforeContentRefresh()
		{
			base.OnBeforeContentRefresh();

			// Annotations are refreshed only when the content changed or an animation is running.
			if (this.ContentInfo.IsDirty || this.AnimationActive())
			{
				//transition frame doesn't exist when animation is not active so check this first
				if (this.AnimationActive())
				{
					UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, false);
				}
				else
				{
					UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
				}
			}
		}

		private void PrepareSeries(Series series, CrosshairLayerFrame f, bool useInterpolation, bool skipUnknowns)
		{
			// A series without a category position adds nothing to the frame, so the lists stay
			// aligned with the other series.
			Tuple<bool, Point> categoryPos = GetCategoryPosition(series);
			if (!categoryPos.Item1)
				return;

			Point actualPosition = categoryPos.Item2;
			// The position is moved onto the series' value, interpolated or at the nearest point
			// depending on useInterpolation. Unknown values are skipped when skipUnknowns is true.
			actualPosition = series.GetSeriesValuePosition(actualPosition, useInterpolation, skipUnknowns);

			// The lines brush is taken from the layer's ActualBrush, then from Brush, and finally
			// from a lightened copy of the series' ActualBrush. It can still be null if the series
			// has no brush.
			Brush linesBrush = this.ActualBrush;
			if (linesBrush == null)
			{
				linesBrush = this.Brush;
			}

			if (linesBrush == null)
			{
				linesBrush = series.ActualBrush;
				if (linesBrush != null)
				{
					linesBrush = CrosshairView.GetLightenedBrush(linesBrush);
				}
			}

			// The per-line stroke properties override the shared brush for their own line only.
			Brush HorizontalLineStroke = linesBrush;
			Brush VerticalLineStroke = linesBrush;

			if (this.HorizontalLineStroke != null)
			{
				HorizontalLineStroke = this.HorizontalLineStroke;
			}

			if (this.VerticalLineStroke != null)
			{
				VerticalLineStroke = this.VerticalLineStroke;
			}

			f.HorizontalLineBrushes.Add(HorizontalLineStroke);
			f.VerticalLineBrushes.Add(VerticalLineStroke);
			// LineHeights stores the Y coordinate and LineWidths stores the X coordinate of the
			// crosshair point.
			f.LineHeights.Add(actualPosition.Y);
			f.LineWidths.Add(actualPosition.X);

			// Annotation data is added only when annotations are enabled. The line lists are
			// filled either way.
			if (this.IsAxisAnnotationEnabled)
			{
				// The shared lines brush is passed here even when HorizontalLineStroke or
				// VerticalLineStroke overrides it. The line visibility flags are passed along with
				// it.
				Infragistics.AxisAnnotationFrameManager.Prepare(f, actualPosition, series, this.SeriesViewer, this.GetEffectiveViewport(), linesBrush, this.XAxisAnnotationBackground, this.XAxisAnnotationTextColor, this.XAxisAnnotationOutline, this.XAxisAnnotationPadding, this.XAxisAnnotationStrokeThickness, this.YAxisAnnotationBackground, this.YAxisAnnotationTextColor, this.YAxisAnnotationOutline, this.YAxisAnnotationPadding, this.YAxisAnnotationStrokeThickness, this.VerticalLineVisibility == Visibility.Visible, this.HorizontalLineVisibility == Visibility.Visible);
			}


		}

		/// <summary>
		/// Requests a refresh of the annotations as a result of the frame's position coordinates changing.
		/// </summary>
		/// <param name="frame">The frame containing the crosshair line coordinates.</param>
		/// <param name="forceAxisUpdate">Indicates if the axis position should be forced to update by the annotation.</param>
		protected void UpdateAnnotations(CrosshairLayerFrame frame, bool forceAxisUpdate)
		{
			// The annotation pools are created lazily on the first call. That first call forces
			// the annotations to be created.
			bool forceAnnotationCreation = false;
			if (this._annotations == null)
			{
				forceAnnotationCreation = true;
				this._annotatedAxes = new List<Axis>();
				this._annotations = new Dictionary<Axis, Infragistics.Pool<AxisAnnotation>>();
			}
			// The format-label events are passed as delegates, so handlers attached later are only
			// seen on later calls.
			AxisAnnotationFrameManager.UpdateAnnoations(this, frame, forceAnnotationCreation, this._annotations, this._annotatedAxes, forceAxisUpdate, this.XAxisAnnotationInterpolatedValuePrecision, this.YAxisAnnotationInterpolatedValuePrecision, this.XAxisAnnotationFormatLabel, this.YAxisAnnotationFormatLabel);
		}
		/// <summary>
		/// The int parameter is passed by value, so the advanced count is returned in Item2.
		/// Callers must store it back, or the next call will reuse the same pooled path. For
		/// example, lineCount 2 fills pool slot 2 and returns 3.
		/// </summary>
		private Tuple<Path, int> FetchPath(Pool<Path> linePool, [SwiftMutableParameter] int lineCount, int i, CrosshairLayerFrame f, bool isVertical)
		{
			// Paths are taken from the pool by consecutive index, so index i (the series entry)
			// and lineCount (the path slot) differ whenever both lines are drawn.
			Path p = linePool[lineCount];
			lineCount++;
			if (isVertical)
			{
				// Fill and Stroke get the same brush. The brush lists are indexed by series entry
				// i, not by path slot.
				p.Stroke = f.VerticalLineBrushes[i];
				p.Fill = f.VerticalLineBrushes[i];
			}
			else
			{
				p.Stroke = f.HorizontalLineBrushes[i];
				p.Fill = f.HorizontalLineBrushes[i];
			}
			p.StrokeThickness = this.Thickness;
			p.StrokeLineJoin = this.LineJoin;
			p.StrokeStartLineCap = this.StartCap;
			p.StrokeEndLineCap = this.EndCap;
			p.StrokeDashCap = this.DashCap;
			p.StrokeMiterLimit = this.MiterLimit;

			if (this.DashArray != null)
			{
				// Each path gets its own copy of the dash array rather than sharing the layer's
				// collection among paths.
				p.StrokeDashArray = ShapeUtil.Duplicate(this.DashArray);
			}
			else
			{
				// This clears a dash pattern a reused pooled path may still carry from an earlier
				// render.
				p.StrokeDashArray = null;
			}
			return new Tuple<Path, int>(p, lineCount);
		}

		/// <summary>
		/// Renders the specified frame within the specified view.
		/// </summary>
		/// <param name="frame">The frame to render.</param>
		/// <param name="view">The series view to use to render the frame.</param>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			// The base render runs first, then the layer's own lines and annotations are drawn.
			base.RenderFrame(frame, view);
			Pool<Path> linePool = this.CrosshairView.LinePool;
			CrosshairLayerFrame f = (CrosshairLayerFrame)frame;
			// LineHeights holds one entry per prepared series, but each entry can produce up to
			// two paths. newLineCount counts the paths actually taken from the pool. For example,
			// three series with both lines visible use up to six paths.
			int lineCount = f.LineHeights.Count;
			int newLineCount = 0;
			double viewLeft = view.Viewport.Left;
			double viewRight = view.Viewport.Right;
			double viewTop = view.Viewport.Top;
			double viewBottom = view.Viewport.Bottom;
			bool ifVert = this.VerticalLineVisibility == Visibility.Visible;
			bool ifHor = this.HorizontalLineVisibility == Visibility.Visible;
			for (int i = 0; i < lineCount; i++)
			{
				// The coordinates are floored to whole pixels, so 120.7 becomes 120. Floor leaves
				// NaN as NaN, so the NaN checks below still work.
				double y = System.Math.Floor(f.LineHeights[i]);
				double x = System.Math.Floor(f.LineWidths[i]);
				Path p = null;
				// Vertical line
				if (ifVert)
				{ 
					// A NaN Y value here skips the whole entry, including its horizontal line,
					// when the vertical line is visible.
					if (double.IsNaN(y))
					{
						continue;
					}

					var tuple2 = FetchPath(linePool, newLineCount, i, f, true);

					p = tuple2.Item1;
					newLineCount = tuple2.Item2;
					var geometry = new PathGeometry();
					var figure = new PathFigure();
					// The vertical line spans the full viewport height at the series X position.
					figure.StartPoint = new Point(x, viewTop);
					var line = new LineSegment();
					line.Point = new Point(x, viewBottom);
					figure.Segments.Add(line);
					geometry.Figures.Add(figure);
					p.Data = geometry;
				}
				// Horizontal line
				if (ifHor)
				{
					// This check covers the case where only the horizontal line is visible and the
					// vertical branch did not run.
					if (!double.IsNaN(y))
					{
						var tuple2 = FetchPath(linePool, newLineCount, i, f, false);

						p = tuple2.Item1;
						newLineCount = tuple2.Item2;
						var geometry = new PathGeometry();
						var figure = new PathFigure();
						// The horizontal line spans the full viewport width at the series Y
						// position.
						figure.StartPoint = new Point(viewLeft, y);
						var line = new LineSegment();
						line.Point = new Point(viewRight, y);
						figure.Segments.Add(line);
						geometry.Figures.Add(figure);
						p.Data = geometry;
					}
				}
			}
			// The pool is set to exactly the number of paths filled in this pass. If the previous
			// pass used six paths and this one uses two, only the first two are kept.
			linePool.Count = newLineCount;

			// During an animation the interpolated transition frame is annotated, and the axis
			// update is forced. Otherwise the current frame is used.
			if (this.AnimationActive())
			{
				UpdateAnnotations((CrosshairLayerFrame)this.TransitionFrame, true);
			}
			else
			{
				UpdateAnnotations((CrosshairLayerFrame)this.CurrentFrame, false);
			}
		}
		/// <summary>
		/// Gets a value indicating whether this layer needs the ImplicitSeries to perform the prepare step.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the layer needs to do prepare calculation; otherwise, <c>false</c>.
		/// </returns>
		protected override bool RequiresPrepare()
		{
			// The layer always takes part in the prepare step, since its lines follow the series
			// positions.
			return true;
		}
		/// <summary>
		/// When overridden in a derived class, responds to changes in properties.
		/// </summary>
		/// <param name="sender">
		/// The object whose property was updated.
		/// </param>
		/// <param name="propertyName">
		/// The name of the property that was updated.
		/// </param>
		/// <param name="oldValue">
		/// The property’s previous value.
		/// </param>
		/// <param name="newValue">
		/// The property’s new value.
		/// </param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			// Each case listed here requests an animated re-render, so changes move through the
			// transition frame.
			switch (propertyName)
			{
				case HorizontalLineVisibilityPropertyName:
					RenderSeries(true);
					break;
				case VerticalLineVisibilityPropertyName:
					RenderSeries(true);
					break;
				case TargetSeriesPropertyName:
					RenderSeries(true);
					break;
				case UseInterpolationPropertyName:
				case IsAxisAnnotationEnabledPropertyName:
				case XAxisAnnotationBackgroundPropertyName:
				case XAxisAnnotationOutlinePropertyName:
				case XAxisAnnotationPaddingPropertyName:
				case XAxisAnnotationStrokeThicknessPropertyName:
				case XAxisAnnotationTextColorPropertyName:
				case YAxisAnnotationBackgroundPropertyName:
				case YAxisAnnotationOutlinePropertyName:
				case YAxisAnnotationPaddingPropertyName:
				case YAxisAnnotationStrokeThicknessPropertyName:
				case YAxisAnnotationTextColorPropertyName:
				case HorizontalLineStrokePropertyName:
				case VerticalLineStrokePropertyName:
					RenderSeries(true);
					break;
			}
		}
	}
}
