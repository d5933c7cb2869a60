using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.DataAdapters.Rules;
using Infragistics.Shared;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This object allows the user to display a ScatterSeries with shapes as input into the ItemsSource such as Polygons to display a map.
	/// </summary>
	[WpfWidget(Name = "XamShapeChart", WrapperControl = "XamShapeChart", HelpKeyword = "XamShapeChart")]
	[WidgetElement]
	[XamWidget("ShapeChartView", HelpKeyword = "ShapeChartView")]
	[XamWrapperWidget("XamShapeChart")]
	[XamWrapper]	
	[WidgetDependencyProperty(typeof(CartesianChart))]
	class ShapeChart : CartesianChart
	{
		#region Members
		const string ChartTypePropertyName = "ChartType";

		/// <summary>
		/// Cached on first read of SupportedDataRules, so the same rule instances are reused for
		/// every later read.
		/// </summary>
		private List<IDataSeriesAdapterRule> dataRules = null;

		private ShapeChartType _ChartType;
		#endregion // Members

        #region Internal

        #region CreateExternalObject
        internal override XamDomainChart CreateExternalObject()
		{
			XamShapeChart xsc = new XamShapeChart(this);
			xsc.OnImplementation_PropertyChanged(string.Empty);
			return xsc;
		}
		#endregion // CreateExternalObject

        #endregion // Internal

        #region Public Methods

        #region Constructor
        /// <summary>
        /// Constructor for ShapeChart
        /// </summary>
        public ShapeChart()
		{
			// The axes are created in the constructor so that XAxis and YAxis exist before any
			// polygon or polyline series is created and assigned to them.
			this.EnsureAxesInitialized();

			this.SRP = new SRProvider();

			// The adapter's localizer is set only after SRP is assigned, because the delegate is
			// bound to that provider instance.
			this.DataAdapter.Localizer = this.SRP.GetString;
		}
		#endregion // Constructor

		#region SupportedDataSeries

		 protected override List<DataSeriesType> SupportedDataSeries
		 {
			 // Extends the scatter set with XPolygon and XPolyline for shape data. A new list is
			 // returned on each read.
			 get { return new List<DataSeriesType>() {
						DataSeriesType.XYPoint,
						DataSeriesType.XYLine,
						DataSeriesType.XYSpline,
						DataSeriesType.XYBubble,
						DataSeriesType.XYHighDensity,
						DataSeriesType.XYArea,
						DataSeriesType.XYContour,
						DataSeriesType.XPolygon,
						DataSeriesType.XPolyline
			};
			}

		}
		#endregion // SupportedDataSeries

		#region SupportedDataRules

		protected override List<IDataSeriesAdapterRule> SupportedDataRules
		{
			get
			{
				if (this.dataRules == null)
				{
					// Built once and then cached. BreakEvenDataRule is offered first, then
					// ShapeDataRule, then SubCollectionsRule. Because the same list instance is
					// returned every time, any change a caller makes to it persists.
					this.dataRules = new List<IDataSeriesAdapterRule> {
					new BreakEvenDataRule(),
					new ShapeDataRule(),
					new SubCollectionsRule()
			};
				}
				return dataRules;
			}
		}

		#endregion // SupportedDataRules

		[TSClientName("XSRP")]
		private SRProvider SRP { get; set; }

		#endregion // Public Methods

		#region Private Methods

		#region GetSeriesType

		/// <summary>
		/// ChartType None passes through the adapter's suggested series. This is how shape data
		/// resolves to polygon or polyline when no explicit type is set. Unlisted values fall back
		/// to XYPoint.
		/// </summary>
		protected override DataSeriesType GetSeriesType(DataSeries ds)
		{
			switch (this.ChartType)
			{
				case ShapeChartType.None:
					return ds.SuggestedSeries;
				case ShapeChartType.Point:
					return DataSeriesType.XYPoint;
				case ShapeChartType.Line:
					return DataSeriesType.XYLine;
				case ShapeChartType.Spline:
					return DataSeriesType.XYSpline;
				case ShapeChartType.Bubble:
					return DataSeriesType.XYBubble;
				case ShapeChartType.HighDensity:
					return DataSeriesType.XYHighDensity;
				case ShapeChartType.Area:
					return DataSeriesType.XYArea;
				case ShapeChartType.Contour:
					return DataSeriesType.XYContour;
				case ShapeChartType.Polygon:
					return DataSeriesType.XPolygon;
				case ShapeChartType.Polyline:
					return DataSeriesType.XPolyline;
				default:
					return DataSeriesType.XYPoint;
			}


		}
		#endregion // GetSeriesType

		#region CreateSeries

		/// <summary>
		/// Override to create a new series of a particular type to contain the provided data series being populated. The default 
		/// implementation will create series based on the data series type provided.
		/// </summary>
		/// <param name="ds">The currently active data series that is being populated</param>
		/// <param name="resolvedSeries">The DataSeriesType for the data series being populated</param>
		/// <returns>Returns the new series instance to populate.</returns>
		protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			Series series;
			// Polygon and polyline series are built here with the shape member path and the
			// chart's own axes. All other types are created by the base.
			if (resolvedSeries == DataSeriesType.XPolygon)
			{
				series = this.CreateScatterPolygonSeries(ds, resolvedSeries);
			}
			else if (resolvedSeries == DataSeriesType.XPolyline)
			{
				series = this.CreateScatterPolylineSeries(ds, resolvedSeries);
			}
			else
			{
				series = base.CreateSeries(ds, resolvedSeries);
			}

			return series;
		}


		#region CreateScatterPolygon

		/// <summary>
		/// Creates the <see cref="ScatterPolygonSeries"/>instance used when the ChartType is set to Polygon.
		/// </summary>
		/// <param name="ds">The data series to set up.</param>
		/// <param name="resolvedSeries">The type of the series the data series was mapped to.</param>
		/// <returns>The polygon series.</returns>
		private Series CreateScatterPolygonSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			// The shape path comes from the data series' SecondaryShape member. The new series is
			// bound directly to this chart's X and Y axes.
			return new ScatterPolygonSeries()
			{
				ShapeMemberPath = ds.GetMemberPathFor(DataSeriesIntent.SecondaryShape),
				XAxis = this.XAxis,
				YAxis = this.YAxis
			};
		}
		#endregion // CreateScatterPolygon
		#region CreateScatterPolyline

		private Series CreateScatterPolylineSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			return new ScatterPolylineSeries()
			{
				ShapeMemberPath = ds.GetMemberPathFor(DataSeriesIntent.SecondaryShape),
				XAxis = this.XAxis,
				YAxis = this.YAxis
			};
		}
		#endregion // CreateScatterPolyline

		#endregion // CreateSeries

		#region InitializeChart

		/// <summary>
		/// Called when a chart establishes its main XamDataChart control for the first time to allow the chart to update its 
		/// properties in conformance with the inner control.
		/// </summary>
		/// <param name="dataChart">The chart object that was established for the first time.</param>
		protected override void InitializeChart(XamDataChart dataChart)
		{
			// Make sure adding axes after data series to charts that auto generate series based on ItemsSource works.
			base.InitializeChart(dataChart);

			this.DataChart.Axes.Add(this.XAxis);
			this.DataChart.Axes.Add(this.YAxis);
		}

		#endregion // InitializeChart

		#region ApplyMarkers


		/// <summary>
		/// Applies the marker collision avoidance and the resolved marker type to polygon series.
		/// </summary>
		/// <param name="series">The series to apply the markers to.</param>
		/// <param name="index">The index of the series in the chart.</param>
		protected override void ApplyMarkers(Series series, int index)
		{
			// Polygon series get collision avoidance and a resolved marker type after the base
			// pass, overriding what the base set. Polyline series are left to the base.
			base.ApplyMarkers(series, index);

				ScatterPolygonSeries polygon = series as ScatterPolygonSeries;
			
				if (polygon != null)
				{
					polygon.MarkerCollisionAvoidance = this.MarkerCollision;
					polygon.MarkerType = this.ResolveMarkerType(series, index);				
				}				 
		}

		/// <summary>
		/// Translates the given marker types of a series, into their corresponding <see cref="MarkerType"/>.
		/// </summary>
		/// <param name="series">The series to get the marker types for.</param>
		/// <param name="index">The currently index of the series in the chart.</param>
		/// <returns>The new value of the series' MarkerType property.</returns>
		protected override MarkerType ResolveMarkerType(Series series, int index)
		{
			var scatterPolySeries = series as ScatterPolygonSeries;

			if (scatterPolySeries != null)
			{
				// Polygons show no marker unless one is explicitly configured. An empty or null
				// MarkerTypes list gives None.
				if (this.MarkerTypes == null || this.MarkerTypes.Count == 0)
				{
					return MarkerType.None;
				}
				else
				{
					// The entry is picked by index modulo the count. For example, with 2 types,
					// series index 5 uses entry 1. Automatic is treated the same as None for
					// polygons.
					MarkerType modulatedValue = this.MarkerTypes.GetModulus(index);
					if (modulatedValue == MarkerType.Automatic || modulatedValue == MarkerType.None)
					{
						return MarkerType.None;
					}
				}
			}

			return base.ResolveMarkerType(series, index);
		}

		#endregion // ApplyMarkers

		#endregion // Private Methods

		#region Properties

		#region Public
		#region ChartType
		/// <summary>
		/// Returns/sets the type of shape chart that defines the chart appearance. This type of chart requires that both the XAxis and YAxis are set to Numeric or Category axes. This chart inherits the axes and behavior of the CartesianChart.
		/// </summary>
		public ShapeChartType ChartType
		{
			get
			{
				return this._ChartType;
				
			}
			set
			{
				// The update is raised only on an actual change, and the field is assigned first,
				// so repopulation reads the new type.
				if (value != this._ChartType)
				{
					ShapeChartType oldValue = this.ChartType;

					this._ChartType = value;

					this.OnPropertyUpdated(ChartTypePropertyName, oldValue, this.ChartType);
				}
			}
		}
		#endregion // ChartType
		#endregion // Public

		#endregion // Properties

		#region Base override properties

		#region OnPropertyUpdated

		/// <summary>
		/// Raises the property update and repopulates the series when the chart type changes.
		/// </summary>
		/// <param name="propertyName">Name of updated property.</param>
		/// <param name="oldValue">Old value of updated property.</param>
		/// <param name="newValue">New value of updated property.</param>
		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			base.OnPropertyUpdated(propertyName, oldValue, newValue);

			// A ChartType change rebuilds all series from the data adapter using the new type
			// mapping.
			if (propertyName == ChartTypePropertyName)
			{
				this.RepopulateSeriesFromDataAdapter();
			}
		}
		#endregion // OnPropertyUpdated

		#region PropertyUpdatedOverride

		/// <summary>
		/// Handler of PropertyUpdated event.
		/// </summary>
		/// <param name="propertyName">Name of updated property.</param>
		/// <param name="oldValue">Old value of updated property.</param>
		/// <param name="newValue">New value of updated property.</param>
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		} 
		#endregion // PropertyUpdatedOverride

		#region PropertyUpdatedOverridePlatform

		/// <summary>
		/// Handler of PropertyUpdated event.
		/// </summary>
		/// <param name="propertyName">Name of updated property.</param>
		/// <param name="oldValue">Old value of updated property.</param>
		/// <param name="newValue">New value of updated property.</param>
		protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
		} 
		#endregion // PropertyUpdatedOverridePlatform

		#endregion // Base override properties
	}
}
