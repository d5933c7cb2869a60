using System;
using System.Windows;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	public class XamCategoryChart : XamXYChart
	{
		#region Members

		#region DependencyProperties

		#region ChartType

		/// <summary>
		/// Identifies the XamCategoryChart.ChartType dependency property.
		/// </summary>
		public static readonly DependencyProperty ChartTypeProperty =
			DependencyPropertyUtilities.Register("ChartType", typeof(CategoryChartType), typeof(XamCategoryChart), CategoryChartType.Auto,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.ChartType = (CategoryChartType)v; }, "ChartType"); });

		#endregion // ChartType

		#region IsCategoryHighlightingEnabled

		/// <summary>
		/// Identifies the <see cref="IsCategoryHighlightingEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCategoryHighlightingEnabledProperty =
			DependencyPropertyUtilities.Register("IsCategoryHighlightingEnabled", typeof(bool), typeof(XamCategoryChart), false,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.IsCategoryHighlightingEnabled = (bool)v; }, "IsCategoryHighlightingEnabled"); });

		#endregion // IsCategoryHighlightingEnabled

		#region IsItemHighlightingEnabled

		/// <summary>
		/// Identifies the <see cref="IsItemHighlightingEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsItemHighlightingEnabledProperty =
			DependencyPropertyUtilities.Register("IsItemHighlightingEnabled", typeof(bool), typeof(XamCategoryChart), false,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.IsItemHighlightingEnabled = (bool)v; }, "IsItemHighlightingEnabled"); });

		#endregion // IsItemHighlightingEnabled

		#region IsTransitionInEnabled

		/// <summary>
		/// Identifies the <see cref="IsTransitionInEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTransitionInEnabledProperty =
			DependencyPropertyUtilities.Register("IsTransitionInEnabled", typeof(bool), typeof(XamCategoryChart), false,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.IsTransitionInEnabled = (bool)v; }, "IsTransitionInEnabled"); });

		#endregion // IsTransitionInEnabled

		#region MarkerCollisionAvoidance

		/// <summary>
		/// Identifies the <see cref="MarkerCollisionAvoidance"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerCollisionAvoidanceProperty =
			DependencyPropertyUtilities.Register("MarkerCollisionAvoidance", typeof(CategorySeriesMarkerCollisionAvoidance), typeof(XamCategoryChart), CategorySeriesMarkerCollisionAvoidance.Omit,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.MarkerCollisionAvoidance = (CategorySeriesMarkerCollisionAvoidance)v; }, "MarkerCollisionAvoidance"); });

		#endregion // MarkerCollisionAvoidance

		#region NegativeBrushes

		/// <summary>
		/// Identifies the <see cref="XamCategoryChart.NegativeBrushes"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NegativeBrushesProperty =
			DependencyPropertyUtilities.Register("NegativeBrushes", typeof(BrushCollection), typeof(XamCategoryChart), null,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.NegativeBrushes = (BrushCollection)v; }, "NegativeBrushes"); });

		#endregion // NegativeBrushes

		#region NegativeOutlines

		/// <summary>
		/// Identifies the XamCategoryChart.NegativeOutlines dependency property.
		/// </summary>
		public static readonly DependencyProperty NegativeOutlinesProperty =
			DependencyPropertyUtilities.Register("NegativeOutlines", typeof(BrushCollection), typeof(XamCategoryChart), null,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.NegativeOutlines = (BrushCollection)v; }, "NegativeOutlines"); });

		#endregion // NegativeOutlines

		#region TransitionInMode

		/// <summary>
		/// Identifies the XamCategoryChart.TransitionInMode dependency property.
		/// </summary>
		public static readonly DependencyProperty TransitionInModeProperty =
			DependencyPropertyUtilities.Register("TransitionInMode", typeof(CategoryTransitionInMode), typeof(XamCategoryChart), CategoryTransitionInMode.Auto,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.TransitionInMode = (CategoryTransitionInMode)v; }, "TransitionInMode"); });

		#endregion // TransitionInMode

		#region TransitionInSpeedType

		/// <summary>
		/// Identifies the XamCategoryChart.TransitionInSpeedType dependency property.
		/// </summary>
		public static readonly DependencyProperty TransitionInSpeedTypeProperty =
			DependencyPropertyUtilities.Register("TransitionInSpeedType", typeof(TransitionInSpeedType), typeof(XamCategoryChart), TransitionInSpeedType.Auto,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.TransitionInSpeedType = (TransitionInSpeedType)v; }, "TransitionInSpeedType"); });

		#endregion // TransitionInSpeedType

		#region XAxisActualMaximum

		/// <summary>
		/// The key is private so that only this class can write XAxisActualMaximum. Outside code
		/// sees only the read-only DependencyProperty below. The value starts at 0.0 until the
		/// inner chart reports a range.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMaximumPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMaximum", typeof(double), typeof(XamCategoryChart), 0.0, null);

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisActualMaximum dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMaximumProperty =
			XAxisActualMaximumPropertyKey.DependencyProperty;
		#endregion // XAxisActualMaximum

		#region XAxisActualMinimum

		/// <summary>
		/// This is private for the same reason as the maximum key. Both X range values start at 0.0
		/// and stay there until the first sync from the inner chart.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMinimumPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMinimum", typeof(double), typeof(XamCategoryChart), 0.0, null);

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisActualMinimum dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMinimumProperty =
			XAxisActualMinimumPropertyKey.DependencyProperty;
		#endregion // XAxisActualMinimum

		#region XAxisGap

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisGap dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisGapProperty =
			DependencyPropertyUtilities.Register("XAxisGap", typeof(double), typeof(XamCategoryChart), 0.0,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.XAxisGap = (double)v; }, "XAxisGap"); });

		#endregion // XAxisGap

		#region XAxisInterval

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisInterval dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisIntervalProperty =
			DependencyPropertyUtilities.Register("XAxisInterval", typeof(double), typeof(XamCategoryChart), 0.0,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.XAxisInterval = (double)v; }, "XAxisInterval"); });

		#endregion // XAxisInterval

		#region XAxisMinorInterval

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisMinorInterval dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisMinorIntervalProperty =
			DependencyPropertyUtilities.Register("XAxisMinorInterval", typeof(double), typeof(XamCategoryChart), 0.0,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.XAxisMinorInterval = (double)v; }, "XAxisMinorInterval"); });

		#endregion // XAxisMinorInterval

		#region XAxisOverlap

		/// <summary>
		/// Identifies the XamCategoryChart.XAxisOverlap dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisOverlapProperty =
			DependencyPropertyUtilities.Register("XAxisOverlap", typeof(double), typeof(XamCategoryChart), 0.0,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.XAxisOverlap = (double)v; }, "XAxisOverlap"); });

		#endregion // XAxisOverlap

		#region YAxisAbbreviateLargeNumbers

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisAbbreviateLargeNumbers dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisAbbreviateLargeNumbersProperty =
			DependencyPropertyUtilities.Register("YAxisAbbreviateLargeNumbers", typeof(bool), typeof(XamCategoryChart), true,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisAbbreviateLargeNumbers = (bool)v; }, "YAxisAbbreviateLargeNumbers"); });

		#endregion // YAxisAbbreviateLargeNumbers

		#region YAxisActualMaximum

		/// <summary>
		/// This private key makes YAxisActualMaximum read-only to outside code. It also starts at
		/// 0.0 until the inner chart reports.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMaximumPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMaximum", typeof(double), typeof(XamCategoryChart), 0.0, null);

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisActualMaximum dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMaximumProperty =
			YAxisActualMaximumPropertyKey.DependencyProperty;
		#endregion // YAxisActualMaximum

		#region YAxisActualMinimum

		/// <summary>
		/// This private key makes YAxisActualMinimum read-only to outside code. It also starts at
		/// 0.0 until the inner chart reports.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMinimumPropertyKey =
			DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMinimum", typeof(double), typeof(XamCategoryChart), 0.0, null);

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisActualMinimum dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMinimumProperty =
			YAxisActualMinimumPropertyKey.DependencyProperty;
		#endregion // YAxisActualMinimum

		#region YAxisInterval

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisInterval dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisIntervalProperty =
			DependencyPropertyUtilities.Register("YAxisInterval", typeof(double), typeof(XamCategoryChart), double.NaN,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisInterval = (double)v; }, "YAxisInterval"); });

		#endregion // YAxisInterval

		#region YAxisIsLogarithmic

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisIsLogarithmic dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisIsLogarithmicProperty =
			DependencyPropertyUtilities.Register("YAxisIsLogarithmic", typeof(bool), typeof(XamCategoryChart), false,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisIsLogarithmic = (bool)v; }, "YAxisIsLogarithmic"); });

		#endregion // YAxisIsLogarithmic

		#region YAxisLogarithmBase

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisLogarithmBase dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisLogarithmBaseProperty =
			DependencyPropertyUtilities.Register("YAxisLogarithmBase", typeof(int), typeof(XamCategoryChart), 10,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisLogarithmBase = (int)v; }, "YAxisLogarithmBase"); });

		#endregion // YAxisLogarithmBase

		#region YAxisMaximumValue

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisMaximumValue dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMaximumValueProperty =
			DependencyPropertyUtilities.Register("YAxisMaximumValue", typeof(double), typeof(XamCategoryChart), double.NaN,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisMaximumValue = (double)v; }, "YAxisMaximumValue"); });

		#endregion // YAxisMaximumValue

		#region YAxisMinimumValue

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisMinimumValue dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinimumValueProperty =
			DependencyPropertyUtilities.Register("YAxisMinimumValue", typeof(double), typeof(XamCategoryChart), double.NaN,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisMinimumValue = (double)v; }, "YAxisMinimumValue"); });

		#endregion // YAxisMinimumValue

		#region YAxisMinorInterval

		/// <summary>
		/// Identifies the XamCategoryChart.YAxisMinorInterval dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisMinorIntervalProperty =
			DependencyPropertyUtilities.Register("YAxisMinorInterval", typeof(double), typeof(XamCategoryChart), 0.0,
				delegate(DependencyObject d, DependencyPropertyChangedEventArgs e) 
				{ XamDomainChart.SetInnerProperty<XamCategoryChart>((XamCategoryChart)d, e.NewValue, delegate(XamCategoryChart c, object v) { c.Implementation.YAxisMinorInterval = (double)v; }, "YAxisMinorInterval"); });

		#endregion // YAxisMinorInterval

		#endregion // Dependency Properties

		#endregion  // Members

		#region Constructor

		/// <summary>
		/// Runs once per type, before any instance exists. It registers this class as its own
		/// default style key.
		/// </summary>
		static XamCategoryChart( )
		{
			#region DependencyProperty Metadata Registration

			// Without this override, WPF would look up the theme style of the base chart type.
			// This control would then not get a template of its own.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamCategoryChart), new FrameworkPropertyMetadata(typeof(XamCategoryChart)));

			#endregion
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XamCategoryChart"/> class.
		/// </summary>
		public XamCategoryChart( ) : this(new CategoryChart())
		{
		}

		/// <summary>
		/// The inner chart is handed to the base class, which holds it. Every dependency property
		/// of this control forwards its value into that instance through Implementation.
		/// </summary>
		internal XamCategoryChart(CategoryChart impl) : base(impl)
		{
		}

		#endregion

		#region Properties

		#region Public

		#region DependencyProperties

		#region ChartType

		/// <summary>
		/// Gets or sets the unified chart type for the XamCategoryChart.
		/// </summary>
		/// <seealso cref="ChartTypeProperty"/>
		public CategoryChartType ChartType
		{
			get
			{
				// The value reflects the inner chart after each sync, because the refresh code
				// writes it back with SetCurrentValue.
				return (CategoryChartType)this.GetValue(XamCategoryChart.ChartTypeProperty);
			}
			set
			{
				SetValue(XamCategoryChart.ChartTypeProperty, value);
			}
		}
		#endregion // ChartType

		#region IsCategoryHighlightingEnabled

		/// <summary>
		/// Gets/sets a boolean value indicating whether highlighting affects the entire category.
		/// </summary>
		/// <seealso cref="IsCategoryHighlightingEnabledProperty"/>
		public bool IsCategoryHighlightingEnabled
		{
			get
			{
				return (bool)this.GetValue(XamCategoryChart.IsCategoryHighlightingEnabledProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.IsCategoryHighlightingEnabledProperty, value);
			}
		}
		#endregion // IsCategoryHighlightingEnabled

		#region IsItemHighlightingEnabled

		/// <summary>
		/// Gets/sets a boolean value indicating whether item-level highlighting is enabled.
		/// </summary>
		/// <seealso cref="IsItemHighlightingEnabledProperty"/>
		public bool IsItemHighlightingEnabled
		{
			get
			{
				return (bool)this.GetValue(XamCategoryChart.IsItemHighlightingEnabledProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.IsItemHighlightingEnabledProperty, value);
			}
		}
		#endregion // IsItemHighlightingEnabled

		#region IsTransitionInEnabled

		/// <summary>
		/// Gets/sets a boolean value indicating whether the axes should be rendered with a transition effect.
		/// </summary>
		/// <seealso cref="IsTransitionInEnabledProperty"/>
		public bool IsTransitionInEnabled
		{
			get
			{
				return (bool)this.GetValue(XamCategoryChart.IsTransitionInEnabledProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.IsTransitionInEnabledProperty, value);
			}
		}
		#endregion // IsTransitionInEnabled

		#region MarkerCollisionAvoidance

		/// <summary>
		/// Gets/sets a value indicating how the marker should be hidden.
		/// </summary>
		/// <seealso cref="MarkerCollisionAvoidanceProperty"/>
		public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
		{
			get
			{
				// The default registered above is Omit.
				return (CategorySeriesMarkerCollisionAvoidance)this.GetValue(XamCategoryChart.MarkerCollisionAvoidanceProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.MarkerCollisionAvoidanceProperty, value);
			}
		}
		#endregion // MarkerCollisionAvoidance

		#region NegativeBrushes

		/// <summary>
		/// Gets or sets the brushes for all of the columns or waterfall items rendered with negative values.
		/// </summary>
		public BrushCollection NegativeBrushes
		{
			get
			{
				// The default is null. The cast to BrushCollection passes null through unchanged.
				return (BrushCollection)this.GetValue(XamCategoryChart.NegativeBrushesProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.NegativeBrushesProperty, value);
			}
		}
		#endregion // NegativeBrushes

		#region NegativeOutlines

		/// <summary>
		/// Gets or sets the outlines for all of the columns or waterfall items rendered with negative values.
		/// </summary>
		public BrushCollection NegativeOutlines
		{
			get
			{
				// The default is null, just as for NegativeBrushes.
				return (BrushCollection)this.GetValue(XamCategoryChart.NegativeOutlinesProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.NegativeOutlinesProperty, value);
			}
		}
		#endregion // NegativeOutlines

		#region TransitionInMode

		/// <summary>
		/// Gets or sets a <see cref="CategoryTransitionInMode"/> value indicating how the Axes should be rendered when IsTransitionInEnabled is true.
		/// </summary>
		public CategoryTransitionInMode TransitionInMode
		{
			get
			{
				// The default is Auto. It works together with IsTransitionInEnabled, which
				// defaults to false.
				return (CategoryTransitionInMode)this.GetValue(XamCategoryChart.TransitionInModeProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.TransitionInModeProperty, value);
			}
		}
		#endregion // TransitionInMode

		#region TransitionInSpeedType

		/// <summary>
		/// Gets/sets a <see cref="TransitionInSpeedType"/> value representing the speed at which to animate the axes.
		/// </summary>
		/// <seealso cref="TransitionInSpeedTypeProperty"/>
		public TransitionInSpeedType TransitionInSpeedType
		{
			get
			{
				return (TransitionInSpeedType)this.GetValue(XamCategoryChart.TransitionInSpeedTypeProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.TransitionInSpeedTypeProperty, value);
			}
		}
		#endregion // TransitionInSpeedType

		#region XAxisActualMaximum

		/// <summary>
		/// Gets the actual maximum value of the XAxis.
		/// </summary>
		/// <seealso cref="XAxisActualMaximumProperty"/>
		public double XAxisActualMaximum
		{
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisActualMaximumProperty);
			}
			// The setter is private, and the synchronization code writes the key directly instead
			// of calling it.
			private set
			{
				this.SetValue(XamCategoryChart.XAxisActualMaximumPropertyKey, value);
			}	
		}
		#endregion // XAxisActualMaximum

		#region XAxisActualMinimum

		/// <summary>
		/// Gets the actual minimum of the XAxis.
		/// </summary>
		/// <seealso cref="XAxisActualMinimumProperty"/>
		public double XAxisActualMinimum
		{
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisActualMinimumProperty);
			}
			// The setter is private, and writes to this property go through
			// XAxisActualMinimumPropertyKey.
			private set
			{
				this.SetValue(XamCategoryChart.XAxisActualMinimumPropertyKey, value);
			}	
		}
		#endregion // XAxisActualMinimum

		#region XAxisGap

		/// <summary>
		/// Gets/sets a value indicating the relative gap between groupings of markers, columns, bars or other visualizations.
		/// </summary>
		/// <seealso cref="XAxisGapProperty"/>
		public double XAxisGap
		{
			// The default is 0.0. The value is forwarded to the inner chart without any range
			// check here.
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisGapProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.XAxisGapProperty, value);
			}
		}
		#endregion // XAxisGap

		#region XAxisInterval

		/// <summary>
		/// Gets or sets the interval for the X axis.
		/// </summary>
		/// <seealso cref="XAxisIntervalProperty"/>
		public double XAxisInterval
		{
			// The default is 0.0. The value is forwarded to the inner chart without validation.
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisIntervalProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.XAxisIntervalProperty, value);
			}
		}
		#endregion // XAxisInterval

		#region XAxisMinorInterval

		/// <summary>
		/// Gets/sets the minor interval for the X axis.
		/// </summary>
		/// <seealso cref="XAxisMinorIntervalProperty"/>
		public double XAxisMinorInterval
		{
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisMinorIntervalProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.XAxisMinorIntervalProperty, value);
			}
		}
		#endregion // XAxisMinorInterval

		#region XAxisOverlap

		/// <summary>
		/// Gets/sets a value representing the relative amount (in relation to column width) that bar/column/range-bar/etc series overlap.
		/// </summary>
		/// <seealso cref="XAxisOverlapProperty"/>
		public double XAxisOverlap
		{
			// The default is 0.0. The value is forwarded as is, like XAxisGap.
			get
			{
				return (double)this.GetValue(XamCategoryChart.XAxisOverlapProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.XAxisOverlapProperty, value);
			}
		}
		#endregion // XAxisOverlap

		#region YAxisAbbreviateLargeNumbers

		/// <summary>
		/// Gets or sets a boolean indicating whether the YAxis tick labels should abbreviate large numbers (e.g., 1500 -> 1.5K).
		/// </summary>
		/// <seealso cref="YAxisAbbreviateLargeNumbersProperty"/>
		public bool YAxisAbbreviateLargeNumbers
		{
			// This is the only boolean here that defaults to true. Any refresh that sets it from
			// the inner chart may turn it off.
			get
			{
				return (bool)this.GetValue(XamCategoryChart.YAxisAbbreviateLargeNumbersProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisAbbreviateLargeNumbersProperty, value);
			}
		}
		#endregion // YAxisAbbreviateLargeNumbers

		#region YAxisActualMaximum

		/// <summary>
		/// The actual maximum value of the YAxis.
		/// </summary>
		/// <seealso cref="YAxisActualMaximumProperty"/>
		public double YAxisActualMaximum
		{
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisActualMaximumProperty);
			}
			// The setter is private, and the key is what actually allows the write.
			private set
			{
				this.SetValue(XamCategoryChart.YAxisActualMaximumPropertyKey, value);
			}
		}
		#endregion // YAxisActualMaximum

		#region YAxisActualMinimum

		/// <summary>
		/// The actual minimum value of the YAxis.
		/// </summary>
		/// <seealso cref="YAxisActualMinimumProperty"/>
		public double YAxisActualMinimum
		{
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisActualMinimumProperty);
			}
			// The setter is private, and the key is what allows the write from inside this class.
			private set
			{
				this.SetValue(XamCategoryChart.YAxisActualMinimumPropertyKey, value);
			}
		}
		#endregion // YAxisActualMinimum

		#region YAxisInterval

		/// <summary>
		/// Gets/sets the main interval for the YAxis.
		/// </summary>
		/// <remarks>
		/// <p class="note"><strong>Note: </strong> if your Y Axis has an Interval set, we 
		/// recommend that you use System.Double.NaN as the value for your <see cref="YAxisMinimumValue" />,
		/// and we equally recommend that you set the <see cref="YAxisMaximumValue" /> to a value that is 
		/// evenly divisible by the interval, otherwise you may see unexpected chart behavior.</p>
		/// </remarks>
		/// <seealso cref="YAxisIntervalProperty"/>
		public double YAxisInterval
		{
			// The default is double.NaN, while the minor interval below defaults to 0.0. The two
			// cannot be tested for "unset" in the same way.
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisIntervalProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisIntervalProperty, value);
			}
		}
		#endregion // YAxisInterval

		#region YAxisIsLogarithmic

		/// <summary>
		/// Gets/sets a boolean indicating whether the YAxis is logarithmic.
		/// </summary>
		/// <seealso cref="YAxisIsLogarithmicProperty"/>
		/// <remarks>
		/// <p class="body">
		/// The YAxisIsLogarithmic property is used to allow the axis labels and ticks to be proportional to their exponential values.
		/// </p>
		/// <p class="note">
		/// <b>Note:</b> The YAxisIsLogarithmic setting will be ignored if your Axis has any non-positive numeric values or when using labels for its values. 
		/// An Axis will also not spread out evenly, with low numbers close together and large numbers farther apart (according to the set base). So for an Axis with 
		/// high magnitude values, the numbering may seem very strange. This is to be expected as the Axis will attempt to space out its numbers according the the set base.
		/// </p>
		/// </remarks>
		public bool YAxisIsLogarithmic
		{
			get
			{
				return (bool)this.GetValue(XamCategoryChart.YAxisIsLogarithmicProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisIsLogarithmicProperty, value);
			}
		}
		#endregion // YAxisIsLogarithmic

		#region YAxisLogarithmBase

		/// <summary>
		/// Get/sets the logarithm base for the YAxis.  This only applies when YAxisIsLogarithmic is true.
		/// </summary>
		/// <seealso cref="YAxisLogarithmBaseProperty"/>
		public int YAxisLogarithmBase
		{
			// The property is an int defaulting to 10. It is passed to the inner chart unchanged,
			// with no range check at this level.
			get
			{
				return (int)this.GetValue(XamCategoryChart.YAxisLogarithmBaseProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisLogarithmBaseProperty, value);
			}
		}
		#endregion // YAxisLogarithmBase

		#region YAxisMaximumValue

		/// <summary>
		/// Gets or sets the YAxis maximum value.
		/// </summary>
		/// <seealso cref="YAxisMaximumValueProperty"/>
		public double YAxisMaximumValue
		{
			// The default is double.NaN, not 0. Since NaN never compares equal to anything,
			// including itself, code that checks this value must use double.IsNaN.
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisMaximumValueProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisMaximumValueProperty, value);
			}
		}
		#endregion // YAxisMaximumValue

		#region YAxisMinimumValue

		/// <summary>
		/// Gets or sets the YAxis minimum value.
		/// </summary>
		/// <seealso cref="YAxisMinimumValueProperty"/>
		public double YAxisMinimumValue
		{
			// The default is double.NaN, like YAxisMaximumValue. Comparing it with == will always
			// give false.
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisMinimumValueProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisMinimumValueProperty, value);
			}
		}
		#endregion // YAxisMinimumValue

		#region YAxisMinorInterval

		/// <summary>
		/// Gets/sets the minor interval for the YAxis.
		/// </summary>
		/// <seealso cref="YAxisMinorIntervalProperty"/>
		public double YAxisMinorInterval
		{
			// The default is 0.0, unlike YAxisInterval's NaN.
			get
			{
				return (double)this.GetValue(XamCategoryChart.YAxisMinorIntervalProperty);
			}
			set
			{
				this.SetValue(XamCategoryChart.YAxisMinorIntervalProperty, value);
			}
		}
		#endregion // YAxisMinorInterval

		#endregion // Dependency Properties

		#endregion // Public

		#region Internal

		/// <summary>
		/// This is the typed view of the inner chart held by the base class. The cast assumes the
		/// instance came from the constructor below, which accepts only a CategoryChart. Any other
		/// type stored there would make every getter throw InvalidCastException.
		/// </summary>
		internal CategoryChart Implementation
		{
			get
			{
				// Nothing is cached, so each access casts again. The cost is small, but it runs
				// once for every property in a full refresh.
				return (CategoryChart)_implementation;
			}
		}
		#endregion // Internal

		#endregion // Properties	

		#region Methods

		#region Public

		/// <summary>
		/// Returns the actual maximum value of the x axis currently taking place during animation.
		/// </summary>
		/// <remarks>
		/// The return value is meaningless when the x axis is not continual, when not in transition or when transition is not enabled.
		/// </remarks>
		public double GetCurrentXAxisActualMaximum()
		{
			// This is passed straight to the inner chart with no caching. Every call reflects the
			// animation's state at that moment, which can differ from the XAxisActualMaximum
			// property.
			return this.Implementation.GetCurrentXAxisActualMaximum();
		}

		/// <summary>
		/// Returns the actual minimum value of the x axis currently taking place during animation.
		/// </summary>
		/// <remarks>
		/// The return value is meaningless when the x axis is not continual, when not in transition or when transition is not enabled.
		/// </remarks>
		public double GetCurrentXAxisActualMinimum()
		{
			// This is passed straight to the inner chart and read at call time. It is not the same
			// value as the XAxisActualMinimum dependency property.
			return this.Implementation.GetCurrentXAxisActualMinimum();
		}

		/// <summary>
		/// Returns the actual maximum value of the y axis currently taking place during animation.
		/// </summary>
		/// <remarks>
		/// The return value is meaningless when the y axis is not continual, when not in transition or when transition is not enabled.
		/// </remarks>
		public double GetCurrentYAxisActualMaximum()
		{
			// This reads the inner chart live. Compare it with YAxisActualMaximum only once the
			// transition has finished.
			return this.Implementation.GetCurrentYAxisActualMaximum();
		}

		/// <summary>
		/// Returns the actual minimum value of the y axis currently taking place during animation.
		/// </summary>
		/// <remarks>
		/// The return value is meaningless when the y axis is not continual, when not in transition or when transition is not enabled.
		/// </remarks>
		public double GetCurrentYAxisActualMinimum()
		{
			// This reads the inner chart live, just like the other three current-range getters.
			return this.Implementation.GetCurrentYAxisActualMinimum();
		}
		#endregion // Public

		#region Internal

		/// <summary>
		/// Copies values from the inner CategoryChart back onto this control's dependency
		/// properties after the inner chart reports a change. A null or empty name means
		/// "everything may have changed": every property is re-read from the inner chart. Any other
		/// name refreshes only the matching property. A name that is not listed is left to the base
		/// class alone.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			// This test must stay ahead of the switch. A null name would match no case below, so
			// without it a full refresh would silently do nothing here.
			if (string.IsNullOrEmpty(propertyName))
			{
				#region Refresh All

				// SetCurrentValue is used instead of SetValue so that a binding or style on these
				// properties is kept rather than replaced. The property's changed callback then
				// pushes the value into Implementation again. WPF raises that callback only when
				// the effective value actually changes, so pushing back the value just read from
				// the inner chart does not loop.
				this.SetCurrentValue(XamCategoryChart.ChartTypeProperty, this.Implementation.ChartType);
				this.SetCurrentValue(XamCategoryChart.IsCategoryHighlightingEnabledProperty, this.Implementation.IsCategoryHighlightingEnabled);
				this.SetCurrentValue(XamCategoryChart.IsItemHighlightingEnabledProperty, this.Implementation.IsItemHighlightingEnabled);
				this.SetCurrentValue(XamCategoryChart.IsTransitionInEnabledProperty, this.Implementation.IsTransitionInEnabled);
				this.SetCurrentValue(XamCategoryChart.MarkerCollisionAvoidanceProperty, this.Implementation.MarkerCollisionAvoidance);
				this.SetCurrentValue(XamCategoryChart.NegativeBrushesProperty, this.Implementation.NegativeBrushes);
				this.SetCurrentValue(XamCategoryChart.NegativeOutlinesProperty, this.Implementation.NegativeOutlines);
				this.SetCurrentValue(XamCategoryChart.TransitionInModeProperty, this.Implementation.TransitionInMode);
				this.SetCurrentValue(XamCategoryChart.TransitionInSpeedTypeProperty, this.Implementation.TransitionInSpeedType);
				// The actual-range properties are read-only, so they can only be written through
				// their private DependencyPropertyKey with SetValue. SetCurrentValue has no
				// overload that takes a key.
				this.SetValue(XamCategoryChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
				this.SetValue(XamCategoryChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);
				this.SetCurrentValue(XamCategoryChart.XAxisGapProperty, this.Implementation.XAxisGap);
				this.SetCurrentValue(XamCategoryChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
				this.SetCurrentValue(XamCategoryChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);
				this.SetCurrentValue(XamCategoryChart.XAxisOverlapProperty, this.Implementation.XAxisOverlap);
				this.SetCurrentValue(XamCategoryChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
				// The same applies to the Y range: the key is needed because the public property
				// identifier is read-only.
				this.SetValue(XamCategoryChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
				this.SetValue(XamCategoryChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
				this.SetCurrentValue(XamCategoryChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
				this.SetCurrentValue(XamCategoryChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
				this.SetCurrentValue(XamCategoryChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
				this.SetCurrentValue(XamCategoryChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
				this.SetCurrentValue(XamCategoryChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
				this.SetCurrentValue(XamCategoryChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);

				#endregion // Refresh All
			}
			else
			{
				// Each case string must match both the name the inner chart reports and the
				// registered property name. A misspelled case drops that update without any error.
				switch (propertyName)
				{
					case "ChartType":
						this.SetCurrentValue(XamCategoryChart.ChartTypeProperty, this.Implementation.ChartType);
						break;
					case "IsCategoryHighlightingEnabled":
						this.SetCurrentValue(XamCategoryChart.IsCategoryHighlightingEnabledProperty, this.Implementation.IsCategoryHighlightingEnabled);
						break;
					case "IsItemHighlightingEnabled":
						this.SetCurrentValue(XamCategoryChart.IsItemHighlightingEnabledProperty, this.Implementation.IsItemHighlightingEnabled);
						break;
					case "IsTransitionInEnabled":
						this.SetCurrentValue(XamCategoryChart.IsTransitionInEnabledProperty, this.Implementation.IsTransitionInEnabled);
						break;
					case "MarkerCollisionAvoidance":
						this.SetCurrentValue(XamCategoryChart.MarkerCollisionAvoidanceProperty, this.Implementation.MarkerCollisionAvoidance);
						break;
					case "NegativeBrushes":
						this.SetCurrentValue(XamCategoryChart.NegativeBrushesProperty, this.Implementation.NegativeBrushes);
						break;
					case "NegativeOutlines":
						this.SetCurrentValue(XamCategoryChart.NegativeOutlinesProperty, this.Implementation.NegativeOutlines);
						break;
					case "TransitionInMode":
						this.SetCurrentValue(XamCategoryChart.TransitionInModeProperty, this.Implementation.TransitionInMode);
						break;
					case "TransitionInSpeedType":
						this.SetCurrentValue(XamCategoryChart.TransitionInSpeedTypeProperty, this.Implementation.TransitionInSpeedType);
						break;
					// Read-only range properties go through their key here, just as in the full
					// refresh above.
					case "XAxisActualMaximum":
						this.SetValue(XamCategoryChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
						break;
					case "XAxisActualMinimum":
						this.SetValue(XamCategoryChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);
						break;
					case "XAxisGap":
						this.SetCurrentValue(XamCategoryChart.XAxisGapProperty, this.Implementation.XAxisGap);
						break;
					case "XAxisInterval":
						this.SetCurrentValue(XamCategoryChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
						break;
					case "XAxisMinorInterval":
						this.SetCurrentValue(XamCategoryChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);
						break;
					case "XAxisOverlap":
						this.SetCurrentValue(XamCategoryChart.XAxisOverlapProperty, this.Implementation.XAxisOverlap);
						break;
					case "YAxisAbbreviateLargeNumbers":
						this.SetCurrentValue(XamCategoryChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
						break;
					// As with the X range, the Y actual range can only be set through its private
					// key.
					case "YAxisActualMaximum":
						this.SetValue(XamCategoryChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
						break;
					case "YAxisActualMinimum":
						this.SetValue(XamCategoryChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
						break;
					case "YAxisInterval":
						this.SetCurrentValue(XamCategoryChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
						break;
					case "YAxisIsLogarithmic":
						this.SetCurrentValue(XamCategoryChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
						break;
					case "YAxisLogarithmBase":
						this.SetCurrentValue(XamCategoryChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
						break;
					case "YAxisMaximumValue":
						this.SetCurrentValue(XamCategoryChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
						break;
					case "YAxisMinimumValue":
						this.SetCurrentValue(XamCategoryChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
						break;
					case "YAxisMinorInterval":
						this.SetCurrentValue(XamCategoryChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
						break;
				}
			}

			// The base class runs after this control's own properties are synced, so anything it
			// triggers already sees the new values here.
			base.OnImplementation_PropertyChanged(propertyName);
			// This list has to match the cases above. Only these names are re-raised through
			// OnPropertyChanged. A null or empty name matches nothing here, so a full refresh
			// raises no per-property notification from this class.
			switch (propertyName)
			{
				case "ChartType":
				case "IsCategoryHighlightingEnabled":
				case "IsItemHighlightingEnabled":
				case "IsTransitionInEnabled":
				case "MarkerCollisionAvoidance":
				case "NegativeBrushes":
				case "NegativeOutlines":
				case "TransitionInMode":
				case "TransitionInSpeedType":
				case "XAxisActualMaximum":
				case "XAxisActualMinimum":
				case "XAxisGap":
				case "XAxisInterval":
				case "XAxisMinorInterval":
				case "XAxisOverlap":
				case "YAxisAbbreviateLargeNumbers":
				case "YAxisActualMaximum":
				case "YAxisActualMinimum":
				case "YAxisInterval":
				case "YAxisIsLogarithmic":
				case "YAxisLogarithmBase":
				case "YAxisMaximumValue":
				case "YAxisMinimumValue":
				case "YAxisMinorInterval":
					// The name is forwarded unchanged, so listeners receive the same string the
					// inner chart used.
					this.OnPropertyChanged(propertyName);
					break;
			}

		}
		#endregion // Internal

		#endregion // Methods
	}
}
