using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Themes;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Two-dimensional chart used to plot data values along the x and y axes.
    /// </summary>
    public class XamScatterChart : XamCartesianChart
	{
        /// <summary>
        /// Identifies the <see cref="ChartType"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty ChartTypeProperty = DependencyPropertyUtilities.Register("ChartType", 
			typeof(ScatterChartType), typeof(XamScatterChart), ScatterChartType.Auto, (DependencyObject d, DependencyPropertyChangedEventArgs e) =>
				{  
				// Forwards ChartType to the inner ScatterChart. The default is Auto.
				XamDomainChart.SetInnerProperty<XamScatterChart>(
				   (XamScatterChart)d, 
				   e.NewValue, 						   
				   (XamScatterChart c,object v)=> { c.Implementation.ChartType = (ScatterChartType)v; },
				   "ChartType");
				}
			);
		/// <summary>
        /// Initializes the static members of the <see cref="XamScatterChart"/> class.
		/// </summary>
		static XamScatterChart()
		{			
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamScatterChart), new FrameworkPropertyMetadata(typeof(XamScatterChart)));
			// Registers this control type with the theme manager, alongside setting its own
			// default style key.
			ThemeManager.RegisterControl(typeof(XamScatterChart));
		}

		#region Constructor
		/// <summary>
		/// Creates an instance of XamScatterChart
		/// </summary>
		public XamScatterChart()
			: this(new ScatterChart()) { }

		/// <summary>
		/// This hides the base Implementation so that this class sees the inner chart as a
		/// ScatterChart. The base still stores the same object.
		/// </summary>
		internal XamScatterChart(ScatterChart impl) : base(impl) { }
		#endregion // Constructor

		#region Properties
		#region Internal
		/// <summary>
		/// Gets the underlying ScatterChart associated with this view.
		/// </summary>
		internal ScatterChart Implementation { get { return (ScatterChart)this._implementation; } }
		#endregion //Internal

		#region Public

		/// <summary>
		/// Gets or sets ChartType on XamScatterChart.
		/// </summary>
		public ScatterChartType ChartType
		{
			get { return (ScatterChartType)this.GetValue(XamScatterChart.ChartTypeProperty); }
			set { this.SetValue(XamScatterChart.ChartTypeProperty, value); }
		}
		#endregion //Public
		#endregion // Properties

		#region Methods
		#region Internal

        /// <summary>
        /// Syncs ChartType back from the inner ScatterChart before the base class syncs the shared
        /// axis properties. ChartType is announced only after all levels have applied their values.
        /// A null or empty name refreshes ChartType but raises no notification from this class.
        /// </summary>
        internal override void OnImplementation_PropertyChanged(string propertyName)
        {
			if (string.IsNullOrEmpty(propertyName))
			{
				// SetCurrentValue keeps any binding or local value the user placed on ChartType.
				this.SetCurrentValue(XamScatterChart.ChartTypeProperty, this.Implementation.ChartType);
				
			}
			else
			{

				switch (propertyName)
				{


					case "ChartType":
						this.SetCurrentValue(XamScatterChart.ChartTypeProperty, this.Implementation.ChartType);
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
