using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Themes;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Chart used to plot unique shapes at intersections between values on the x and y axes.
	/// </summary>
	[TemplatePart(Name = "Viewport", Type = typeof(XamDataChartViewportControl))]
	[TemplatePart(Name = "ToolContainer", Type = typeof(Panel))]
	[TemplatePart(Name = "DeferredSeriesPanel", Type = typeof(Panel))]
	[TemplatePart(Name = "ViewportUnderlayContainerCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "ViewportOverlayContainerCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "AxisLabelsCanvas", Type = typeof(Canvas))]
	[TemplatePart(Name = "AxisAnnotationCanvas", Type = typeof(Canvas))]
	public class XamShapeChart : XamCartesianChart
	{
		/// <summary>
		/// Identfies the <see cref="ChartType"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ChartTypeProperty = DependencyPropertyUtilities.Register("ChartType",
			typeof(ShapeChartType), typeof(XamShapeChart), ShapeChartType.Auto, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
				{
					// Forwards ChartType to the inner ShapeChart. The default is Auto.
					XamDomainChart.SetInnerProperty<XamShapeChart>(
					   (XamShapeChart)d,
					   e.NewValue,
					   (XamShapeChart c, object v) => { c.Implementation.ChartType = (ShapeChartType)v; },
					   "ChartType");
				}
			);
		/// <summary>
		/// Initializes the static members of the <see cref="XamShapeChart"/> class.
		/// </summary>
		static XamShapeChart()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamShapeChart), new FrameworkPropertyMetadata(typeof(XamShapeChart)));
			// Registers this control type with the theme manager so that themes can style it.
			ThemeManager.RegisterControl(typeof(XamShapeChart));
		}

		#region Constructor
		/// <summary>
		/// Creates an instance of XamShapeChart
		/// </summary>
		public XamShapeChart()
			: this(new ShapeChart()) { }

		/// <summary>
		/// The inner chart must be a ShapeChart, because Implementation below casts to that type.
		/// </summary>
		internal XamShapeChart(ShapeChart impl) : base(impl) { }
		#endregion // Constructor

		#region Properties
		#region Internal
		/// <summary>
		/// Gets the underlying ShapeChart associated with this view.
		/// </summary>
		internal ShapeChart Implementation { get { return (ShapeChart)this._implementation; } }
		#endregion //Internal

		#region Public

		/// <summary>
		/// Gets or sets ChartType on XamShapeChart.
		/// </summary>
		public ShapeChartType ChartType
		{
			get { return (ShapeChartType)this.GetValue(XamShapeChart.ChartTypeProperty); }
			set { this.SetValue(XamShapeChart.ChartTypeProperty, value); }
		}
		#endregion //Public
		#endregion // Properties

		#region Methods
		#region Internal

		/// <summary>
		/// Same order as the scatter chart: sync ChartType from the inner ShapeChart, then let the
		/// base sync the axis properties, then announce ChartType. An empty or null name refreshes
		/// but does not announce.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName))
			{
				// SetCurrentValue keeps any binding or local value set on ChartType.
				this.SetCurrentValue(XamShapeChart.ChartTypeProperty, this.Implementation.ChartType);

			}
			else
			{

				switch (propertyName)
				{


					case "ChartType":
						this.SetCurrentValue(XamShapeChart.ChartTypeProperty, this.Implementation.ChartType);
						break;
				}
			}

			base.OnImplementation_PropertyChanged(propertyName);

			switch (propertyName)
			{

				case "ChartType":
					OnPropertyChanged(propertyName);
					break;
			}

		}
		#endregion // Internal
		#endregion //Methods
	}









}
