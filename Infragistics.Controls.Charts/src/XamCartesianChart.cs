/*
 * Exposes a Cartesian chart's marker-collision mode and its X and Y axis settings as WPF
 * dependency properties on a control that wraps the CartesianChart returned by Implementation.
 * These settings are range limits, intervals, logarithmic scale and base, and large-number
 * abbreviation. Values move in two directions. When a writable property changes, its registered
 * callback hands the new value and a setter lambda to XamDomainChart.SetInnerProperty. When the
 * inner chart reports a change, OnImplementation_PropertyChanged copies its values back into the
 * dependency properties and then raises OnPropertyChanged for any of the nineteen names this class
 * owns. The four actual-range properties are read-only to callers, and this class writes them
 * through their private keys.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base class for Shape and Scatter Charts where units can be any numerical values.
    /// Use <see cref="XamShapeChart"/> to plot individual x, y, and shape values
    /// and use <see cref="XamScatterChart"/> to plot two individual x and y values.
    /// </summary>
    [TemplatePart(Name = "Viewport", Type = typeof(XamDataChartViewportControl))]
	[TemplatePart(Name = "ToolContainer", Type = typeof(Panel))]
	[TemplatePart(Name = "DeferredSeriesPanel", Type = typeof(Panel))]
	[TemplatePart(Name = "ViewportUnderlayContainerCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "ViewportOverlayContainerCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "AxisLabelsCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "AxisAnnotationCanvas", Type = typeof(Canvas))]
	public abstract class XamCartesianChart : XamXYChart
	{

		/// <summary>
		/// Identfies the <see cref="MarkerCollision"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty MarkerCollisionProperty = DependencyPropertyUtilities.Register("MarkerCollision",
            typeof(CollisionAvoidanceType), typeof(XamCartesianChart), CollisionAvoidanceType.None, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // The cast of d to XamCartesianChart holds because the property is registered with
                // this type as owner. The callback passes three things to SetInnerProperty: the
                // new value, a lambda that unboxes it as CollisionAvoidanceType and stores it on
                // Implementation, and the property name as a string.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.MarkerCollision = (CollisionAvoidanceType)v; },
                   "MarkerCollision");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisAbbreviateLargeNumbers"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisAbbreviateLargeNumbersProperty = DependencyPropertyUtilities.Register("XAxisAbbreviateLargeNumbers",
            typeof(bool), typeof(XamCartesianChart), true, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to true. The lambda unboxes v as bool; WPF rejects values of another
                // type at SetValue, so only bools reach this callback.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisAbbreviateLargeNumbers = (bool)v; },
                   "XAxisAbbreviateLargeNumbers");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisActualMaximum"/> read-only dependency property.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMaximumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMaximum",
            typeof(double), typeof(XamCartesianChart), 0.0, null);

		/// <summary>
		/// Identfies the <see cref="XAxisActualMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMaximumProperty = XAxisActualMaximumPropertyKey.DependencyProperty;

		/// <summary>
		/// Identfies the <see cref="XAxisActualMinimum"/> read-only dependency property.
		/// </summary>
		private static readonly DependencyPropertyKey XAxisActualMinimumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("XAxisActualMinimum",
            typeof(double), typeof(XamCartesianChart), 0.0, null);

		/// <summary>
		/// Identfies the <see cref="XAxisActualMinimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisActualMinimumProperty = XAxisActualMinimumPropertyKey.DependencyProperty;

		/// <summary>
		/// Identfies the <see cref="XAxisInterval"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisIntervalProperty = DependencyPropertyUtilities.Register("XAxisInterval",
            typeof(double), typeof(XamCartesianChart), 0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to 0.0. The callback does no range check, so zero or negative intervals
                // pass straight through to Implementation.XAxisInterval.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisInterval = (double)v; },
                   "XAxisInterval");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisIsLogarithmic"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisIsLogarithmicProperty = DependencyPropertyUtilities.Register("XAxisIsLogarithmic",
            typeof(bool), typeof(XamCartesianChart), false, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to false. The flag is forwarded on its own; XAxisLogarithmBase is
                // stored separately, and nothing here ties the two together.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisIsLogarithmic = (bool)v; },
                   "XAxisIsLogarithmic");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisLogarithmBase"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisLogarithmBaseProperty = DependencyPropertyUtilities.Register("XAxisLogarithmBase",
            typeof(int), typeof(XamCartesianChart), 10, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // This is an integer property defaulting to 10, and the lambda unboxes v as int. A
                // boxed double passed to SetValue is rejected by WPF before this callback runs.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisLogarithmBase = (int)v; },
                   "XAxisLogarithmBase");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisMaximumValue"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisMaximumValueProperty = DependencyPropertyUtilities.Register("XAxisMaximumValue",
            typeof(double), typeof(XamCartesianChart), Double.NaN, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to Double.NaN rather than a number. Until a caller changes it, no
                // callback runs and Implementation keeps its own starting value. Setting it back
                // to NaN later is forwarded like any other double.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisMaximumValue = (double)v; },
                   "XAxisMaximumValue");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisMinimumValue"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisMinimumValueProperty = DependencyPropertyUtilities.Register("XAxisMinimumValue",
            typeof(double), typeof(XamCartesianChart), Double.NaN, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Uses the same NaN default as XAxisMaximumValue. The two are forwarded
                // independently, so nothing here keeps the minimum below the maximum; for example,
                // minimum 50 with maximum 10 both reach Implementation unchanged.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisMinimumValue = (double)v; },
                   "XAxisMinimumValue");
            }
            );

		/// <summary>
		/// Identfies the <see cref="XAxisMinorInterval"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty XAxisMinorIntervalProperty = DependencyPropertyUtilities.Register("XAxisMinorInterval",
            typeof(double), typeof(XamCartesianChart), 0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to 0.0 like XAxisInterval and is forwarded to
                // Implementation.XAxisMinorInterval without validation.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.XAxisMinorInterval = (double)v; },
                   "XAxisMinorInterval");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisAbbreviateLargeNumbers"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisAbbreviateLargeNumbersProperty = DependencyPropertyUtilities.Register("YAxisAbbreviateLargeNumbers",
            typeof(bool), typeof(XamCartesianChart), true, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // This is the Y counterpart of XAxisAbbreviateLargeNumbers, with the same default
                // of true. Each axis writes a separate member of Implementation, so changing one
                // axis here never alters the other's value.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisAbbreviateLargeNumbers = (bool)v; },
                   "YAxisAbbreviateLargeNumbers");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisActualMaximum"/> read-only dependency property.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMaximumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMaximum",
            typeof(double), typeof(XamCartesianChart), 0.0, null);

		/// <summary>
		/// Identfies the <see cref="YAxisActualMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMaximumProperty = YAxisActualMaximumPropertyKey.DependencyProperty;

		/// <summary>
		/// Identfies the <see cref="YAxisActualMinimum"/> read-only dependency property.
		/// </summary>
		private static readonly DependencyPropertyKey YAxisActualMinimumPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("YAxisActualMinimum",
            typeof(double), typeof(XamCartesianChart), 0.0, null);

		/// <summary>
		/// Identfies the <see cref="YAxisActualMinimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisActualMinimumProperty = YAxisActualMinimumPropertyKey.DependencyProperty;

		/// <summary>
		/// Identfies the <see cref="YAxisInterval"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisIntervalProperty = DependencyPropertyUtilities.Register("YAxisInterval",
            typeof(double), typeof(XamCartesianChart), 0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Mirrors XAxisInterval for the Y axis: the default is 0.0 and the value is passed
                // on unchecked.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisInterval = (double)v; },
                   "YAxisInterval");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisIsLogarithmic"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisIsLogarithmicProperty = DependencyPropertyUtilities.Register("YAxisIsLogarithmic",
            typeof(bool), typeof(XamCartesianChart), false, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Mirrors XAxisIsLogarithmic for the Y axis, defaulting to false independently of
                // the X axis flag.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisIsLogarithmic = (bool)v; },
                   "YAxisIsLogarithmic");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisLogarithmBase"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisLogarithmBaseProperty = DependencyPropertyUtilities.Register("YAxisLogarithmBase",
            typeof(int), typeof(XamCartesianChart), 10, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Mirrors XAxisLogarithmBase: the value is an int defaulting to 10, unboxed as int
                // in the lambda.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisLogarithmBase = (int)v; },
                   "YAxisLogarithmBase");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisMaximumValue"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisMaximumValueProperty = DependencyPropertyUtilities.Register("YAxisMaximumValue",
            typeof(double), typeof(XamCartesianChart), Double.NaN, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to Double.NaN, like the X axis limits, so no callback runs until a
                // caller assigns a value.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisMaximumValue = (double)v; },
                   "YAxisMaximumValue");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisMinimumValue"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisMinimumValueProperty = DependencyPropertyUtilities.Register("YAxisMinimumValue",
            typeof(double), typeof(XamCartesianChart), Double.NaN, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Forwarded independently of YAxisMaximumValue, with no ordering check between the
                // two limits.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisMinimumValue = (double)v; },
                   "YAxisMinimumValue");
            }
            );

		/// <summary>
		/// Identfies the <see cref="YAxisMinorInterval"/> dependency property.
		/// </summary>
        public static readonly DependencyProperty YAxisMinorIntervalProperty = DependencyPropertyUtilities.Register("YAxisMinorInterval",
            typeof(double), typeof(XamCartesianChart), 0.0, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
            {
                // Defaults to 0.0 and is forwarded to Implementation.YAxisMinorInterval as given.
                XamDomainChart.SetInnerProperty<XamCartesianChart>(
                   (XamCartesianChart)d,
                   e.NewValue,
                   (XamCartesianChart c, object v) => { c.Implementation.YAxisMinorInterval = (double)v; },
                   "YAxisMinorInterval");
            }
            );

		/// <summary>
        /// Initializes the static members of the <see cref="XamCartesianChart"/> class.
		/// </summary>
		static XamCartesianChart()
		{
			// Overriding the default style key makes WPF look up the default style and template
			// for this type rather than for the parent's. That template is expected to supply the
			// named parts listed on the class. The derived charts override the key again with
			// their own types.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamCartesianChart), new FrameworkPropertyMetadata(typeof(XamCartesianChart)));
		}

		#region Constructor
		/// <summary>
		/// The constructor is internal and accepts only a CartesianChart, which it hands to the
		/// base. The Implementation property reads it back from _implementation and casts it to
		/// CartesianChart. Derived charts pass a ScatterChart or a ShapeChart here.
		/// </summary>
		internal XamCartesianChart(CartesianChart impl) : base(impl) { }
		#endregion // Constructor

		#region Properties
		#region Internal






		/// <summary>
		/// Gets the underlying CartesianChart associated with this view.
		/// </summary>
		internal CartesianChart Implementation { get { return (CartesianChart)this._implementation; } }
		#endregion //Internal

		#region Public



		/// <summary>
		/// Gets or sets MarkerCollision on XamCartesianChart.
		/// </summary>
		public CollisionAvoidanceType MarkerCollision
		{
			// The getter unboxes the stored value. Because the registered default is
			// CollisionAvoidanceType.None, reading before any set or copy returns None.
			get { return (CollisionAvoidanceType)this.GetValue(XamCartesianChart.MarkerCollisionProperty); }
			// SetValue stores a local value. When that value differs from the current one, the
			// callback registered above runs and forwards it to Implementation.
			set { this.SetValue(XamCartesianChart.MarkerCollisionProperty, value); }
		}









		/// <summary>
		/// Gets or sets XAxisAbbreviateLargeNumbers on XamCartesianChart.
		/// </summary>
		public bool XAxisAbbreviateLargeNumbers
		{
			// Returns true until a caller or a copy from Implementation changes it.
			get { return (bool)this.GetValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty); }
			set { this.SetValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, value); }
		}

		/// <summary>
		/// Gets the value for the property 'XAxisActualMaximum'
		/// </summary>
		public double XAxisActualMaximum
		{
			// Returns the value last copied from Implementation, or 0.0 before the first copy.
			get { return (double)this.GetValue(XamCartesianChart.XAxisActualMaximumProperty); }
			// The private setter must go through the key, because a read-only dependency property
			// cannot be set through its public identifier.
			private set { this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, value); }
		}

		/// <summary>
		/// Gets the value for the property 'XAxisActualMinimum'
		/// </summary>
		public double XAxisActualMinimum
		{
			// Like XAxisActualMaximum, this reads the copied value and starts at 0.0.
			get { return (double)this.GetValue(XamCartesianChart.XAxisActualMinimumProperty); }
			private set { this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, value); }
		}









		/// <summary>
		/// Gets or sets XAxisInterval on XamCartesianChart.
		/// </summary>
		public double XAxisInterval
		{
			// A value copied back from Implementation through SetCurrentValue is returned here
			// just like a value a caller set.
			get { return (double)this.GetValue(XamCartesianChart.XAxisIntervalProperty); }
			set { this.SetValue(XamCartesianChart.XAxisIntervalProperty, value); }
		}

		/// <summary>
		/// Gets or sets XAxisIsLogarithmic on XamCartesianChart.
		/// </summary>
		public bool XAxisIsLogarithmic
		{
			get { return (bool)this.GetValue(XamCartesianChart.XAxisIsLogarithmicProperty); }
			set { this.SetValue(XamCartesianChart.XAxisIsLogarithmicProperty, value); }
		}

		/// <summary>
		/// Gets or sets XAxisLogarithmBase on XamCartesianChart.
		/// </summary>
		public int XAxisLogarithmBase
		{
			// Unboxes the stored int; the registered default is 10.
			get { return (int)this.GetValue(XamCartesianChart.XAxisLogarithmBaseProperty); }
			set { this.SetValue(XamCartesianChart.XAxisLogarithmBaseProperty, value); }
		}

		/// <summary>
		/// Gets or sets XAxisMaximumValue on XamCartesianChart.
		/// </summary>
		public double XAxisMaximumValue
		{
			// Returns NaN until a caller sets it or until OnImplementation_PropertyChanged copies
			// a value from Implementation.
			get { return (double)this.GetValue(XamCartesianChart.XAxisMaximumValueProperty); }
			set { this.SetValue(XamCartesianChart.XAxisMaximumValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets XAxisMinimumValue on XamCartesianChart.
		/// </summary>
		public double XAxisMinimumValue
		{
			get { return (double)this.GetValue(XamCartesianChart.XAxisMinimumValueProperty); }
			set { this.SetValue(XamCartesianChart.XAxisMinimumValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets XAxisMinorInterval on XamCartesianChart.
		/// </summary>
		public double XAxisMinorInterval
		{
			get { return (double)this.GetValue(XamCartesianChart.XAxisMinorIntervalProperty); }
			set { this.SetValue(XamCartesianChart.XAxisMinorIntervalProperty, value); }
		}



		/// <summary>
		/// Gets or sets YAxisAbbreviateLargeNumbers on XamCartesianChart.
		/// </summary>
		public bool YAxisAbbreviateLargeNumbers
		{
			get { return (bool)this.GetValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty); }
			set { this.SetValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, value); }
		}

		/// <summary>
		/// Gets the value for the property 'YAxisActualMaximum'
		/// </summary>
		public double YAxisActualMaximum
		{
			// Reads the Y range maximum last copied from Implementation, or 0.0 before any copy.
			get { return (double)this.GetValue(XamCartesianChart.YAxisActualMaximumProperty); }
			// Writes through the private key for the same reason as the X axis actual setters.
			private set { this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, value); }
		}

		/// <summary>
		/// Gets the value for the property 'YAxisActualMinimum'
		/// </summary>
		public double YAxisActualMinimum
		{
			get { return (double)this.GetValue(XamCartesianChart.YAxisActualMinimumProperty); }
			private set { this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets YAxisInterval on XamCartesianChart.
		/// </summary>
		public double YAxisInterval
		{
			get { return (double)this.GetValue(XamCartesianChart.YAxisIntervalProperty); }
			set { this.SetValue(XamCartesianChart.YAxisIntervalProperty, value); }
		}

		/// <summary>
		/// Gets or sets YAxisIsLogarithmic on XamCartesianChart.
		/// </summary>
		public bool YAxisIsLogarithmic
		{
			get { return (bool)this.GetValue(XamCartesianChart.YAxisIsLogarithmicProperty); }
			set { this.SetValue(XamCartesianChart.YAxisIsLogarithmicProperty, value); }
		}

		/// <summary>
		/// Gets or sets YAxisLogarithmBase on XamCartesianChart.
		/// </summary>
		public int YAxisLogarithmBase
		{
			get { return (int)this.GetValue(XamCartesianChart.YAxisLogarithmBaseProperty); }
			set { this.SetValue(XamCartesianChart.YAxisLogarithmBaseProperty, value); }
		}

		/// <summary>
		/// Gets or sets YAxisMaximumValue on XamCartesianChart.
		/// </summary>
		public double YAxisMaximumValue
		{
			get { return (double)this.GetValue(XamCartesianChart.YAxisMaximumValueProperty); }
			set { this.SetValue(XamCartesianChart.YAxisMaximumValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets YAxisMinimumValue on XamCartesianChart.
		/// </summary>
		public double YAxisMinimumValue
		{
			get { return (double)this.GetValue(XamCartesianChart.YAxisMinimumValueProperty); }
			set { this.SetValue(XamCartesianChart.YAxisMinimumValueProperty, value); }
		}

		/// <summary>
		/// Gets or sets YAxisMinorInterval on XamCartesianChart.
		/// </summary>
		public double YAxisMinorInterval
		{
			get { return (double)this.GetValue(XamCartesianChart.YAxisMinorIntervalProperty); }
			set { this.SetValue(XamCartesianChart.YAxisMinorIntervalProperty, value); }
		}
		#endregion //Public
		#endregion // Properties

		#region Methods
		#region Internal

		/// <summary>
		/// Runs when Implementation reports a change. A null or empty name asks for every property
		/// to be re-read. A specific name updates only the matching property. For example, if
		/// Implementation reports "XAxisActualMaximum" after computing 120.0, the read-only
		/// property becomes 120.0, the base class handles the name, and then
		/// OnPropertyChanged("XAxisActualMaximum") is raised.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name is the signal for a full refresh. Both cases take this branch,
			// so all nineteen properties are copied in one pass.
			if (string.IsNullOrEmpty(propertyName))
			{



				// SetCurrentValue changes the effective value without replacing its source, so a
				// binding or style set on MarkerCollision stays in place after the copy. If the
				// value differs, the registered callback runs and hands the same value back
				// through SetInnerProperty.
				this.SetCurrentValue(XamCartesianChart.MarkerCollisionProperty, this.Implementation.MarkerCollision);





				// Writable properties use SetCurrentValue; the read-only pair below uses SetValue
				// with the key instead.
				this.SetCurrentValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, this.Implementation.XAxisAbbreviateLargeNumbers);
				// The actual-range properties have no public writer, so they are written through
				// the private key. SetCurrentValue on the public identifier would be refused for a
				// read-only property.
				this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
				// Copied right after the maximum, so both ends of the X range are current before
				// the Y properties are read.
				this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);





				// This copy and the five that follow cover the X axis settings a caller can also
				// set. Each goes through SetCurrentValue so caller bindings survive.
				this.SetCurrentValue(XamCartesianChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
				this.SetCurrentValue(XamCartesianChart.XAxisIsLogarithmicProperty, this.Implementation.XAxisIsLogarithmic);
				this.SetCurrentValue(XamCartesianChart.XAxisLogarithmBaseProperty, this.Implementation.XAxisLogarithmBase);
				// If Implementation still holds NaN, the NaN is copied. A caller's earlier numeric
				// value is then replaced as the effective value, but its source is kept.
				this.SetCurrentValue(XamCartesianChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
				this.SetCurrentValue(XamCartesianChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
				this.SetCurrentValue(XamCartesianChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);


				// The Y axis block repeats the X axis order: abbreviation first, then the two
				// read-only range ends, then the six writable settings.
				this.SetCurrentValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
				// Written with the key, like the X axis actual range.
				this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
				this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);





				// The remaining Y axis settings use SetCurrentValue, each pulling the current
				// value from Implementation.
				this.SetCurrentValue(XamCartesianChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
				this.SetCurrentValue(XamCartesianChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
				this.SetCurrentValue(XamCartesianChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
				this.SetCurrentValue(XamCartesianChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
				this.SetCurrentValue(XamCartesianChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
				this.SetCurrentValue(XamCartesianChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
			}
			else
			{

				// Each case copies only the named property. Names this class does not own match no
				// case and are left to the base call.
				switch (propertyName)
				{

					// Same copy as in the full refresh, limited to this one property.
					case "MarkerCollision":
						this.SetCurrentValue(XamCartesianChart.MarkerCollisionProperty, this.Implementation.MarkerCollision);
						break;


					case "XAxisAbbreviateLargeNumbers":
						this.SetCurrentValue(XamCartesianChart.XAxisAbbreviateLargeNumbersProperty, this.Implementation.XAxisAbbreviateLargeNumbers);
						break;
					// Read-only properties are written with the key here as in the full refresh.
					// For example, an X range of -10 to 40 arrives as two separate calls, and this
					// case stores 40.
					case "XAxisActualMaximum":
						this.SetValue(XamCartesianChart.XAxisActualMaximumPropertyKey, this.Implementation.XAxisActualMaximum);
						break;
					case "XAxisActualMinimum":
						this.SetValue(XamCartesianChart.XAxisActualMinimumPropertyKey, this.Implementation.XAxisActualMinimum);
						break;


					case "XAxisInterval":
						this.SetCurrentValue(XamCartesianChart.XAxisIntervalProperty, this.Implementation.XAxisInterval);
						break;
					case "XAxisIsLogarithmic":
						this.SetCurrentValue(XamCartesianChart.XAxisIsLogarithmicProperty, this.Implementation.XAxisIsLogarithmic);
						break;
					case "XAxisLogarithmBase":
						this.SetCurrentValue(XamCartesianChart.XAxisLogarithmBaseProperty, this.Implementation.XAxisLogarithmBase);
						break;
					case "XAxisMaximumValue":
						this.SetCurrentValue(XamCartesianChart.XAxisMaximumValueProperty, this.Implementation.XAxisMaximumValue);
						break;
					case "XAxisMinimumValue":
						this.SetCurrentValue(XamCartesianChart.XAxisMinimumValueProperty, this.Implementation.XAxisMinimumValue);
						break;
					case "XAxisMinorInterval":
						this.SetCurrentValue(XamCartesianChart.XAxisMinorIntervalProperty, this.Implementation.XAxisMinorInterval);
						break;

					// The Y axis cases mirror the X axis cases name for name. A name misspelled
					// here would leave its dependency property unchanged.
					case "YAxisAbbreviateLargeNumbers":
						this.SetCurrentValue(XamCartesianChart.YAxisAbbreviateLargeNumbersProperty, this.Implementation.YAxisAbbreviateLargeNumbers);
						break;
					// Uses the key for the read-only Y maximum.
					case "YAxisActualMaximum":
						this.SetValue(XamCartesianChart.YAxisActualMaximumPropertyKey, this.Implementation.YAxisActualMaximum);
						break;
					case "YAxisActualMinimum":
						this.SetValue(XamCartesianChart.YAxisActualMinimumPropertyKey, this.Implementation.YAxisActualMinimum);
						break;


					case "YAxisInterval":
						this.SetCurrentValue(XamCartesianChart.YAxisIntervalProperty, this.Implementation.YAxisInterval);
						break;
					case "YAxisIsLogarithmic":
						this.SetCurrentValue(XamCartesianChart.YAxisIsLogarithmicProperty, this.Implementation.YAxisIsLogarithmic);
						break;
					case "YAxisLogarithmBase":
						this.SetCurrentValue(XamCartesianChart.YAxisLogarithmBaseProperty, this.Implementation.YAxisLogarithmBase);
						break;
					case "YAxisMaximumValue":
						this.SetCurrentValue(XamCartesianChart.YAxisMaximumValueProperty, this.Implementation.YAxisMaximumValue);
						break;
					case "YAxisMinimumValue":
						this.SetCurrentValue(XamCartesianChart.YAxisMinimumValueProperty, this.Implementation.YAxisMinimumValue);
						break;
					case "YAxisMinorInterval":
						this.SetCurrentValue(XamCartesianChart.YAxisMinorIntervalProperty, this.Implementation.YAxisMinorInterval);
						break;
				}
			}

			// Runs after this class's values are synced, so the properties it owns are already up
			// to date when the base call runs.
			base.OnImplementation_PropertyChanged(propertyName);

			// Raises notifications only for names this class owns. A null or empty name matches no
			// case, so a full refresh raises none of these notifications here.
			switch (propertyName)
			{

				// All nineteen cases fall through to one OnPropertyChanged call with the same name
				// that was received.
				case "MarkerCollision":

				case "XAxisAbbreviateLargeNumbers":
				case "XAxisActualMaximum":
				case "XAxisActualMinimum":

				case "XAxisInterval":
				case "XAxisIsLogarithmic":
				case "XAxisLogarithmBase":
				case "XAxisMaximumValue":
				case "XAxisMinimumValue":
				case "XAxisMinorInterval":
				case "YAxisAbbreviateLargeNumbers":
				case "YAxisActualMaximum":
				case "YAxisActualMinimum":

				case "YAxisInterval":
				case "YAxisIsLogarithmic":
				case "YAxisLogarithmBase":
				case "YAxisMaximumValue":
				case "YAxisMinimumValue":
				case "YAxisMinorInterval":
					// Raised after the dependency property holds the copied value. For example, if
					// "YAxisActualMinimum" arrives with Implementation at -3, a listener that
					// reads YAxisActualMinimum gets -3.
					OnPropertyChanged(propertyName);
					break;
			}
		}
		#endregion // Internal
		#endregion //Methods
	}









}
