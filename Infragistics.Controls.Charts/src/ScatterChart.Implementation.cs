using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.DataAdapters.Rules;
using Infragistics.Shared;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This object specifies a series of ScatterSeries objects for which each series and its marker are specialized according to the ScatterChartType that is set. This chart inherits the axes and behavior of the CartesianChart. So changing the axes to (Logarithmic and...) will show the data plotted logarithmically. 
	/// <para>As a scatter chart this chart is using the ScatterSeries not CategorySeries and will accept ItemsSource bound to a collection of primitive values, DataItems or POCO's. If the data item is a POCO, then you can use the tooltip member paths to bind to specific properties on the data item.
	/// </para>
	/// </summary>
	[WpfWidget(Name = "XamScatterChart", WrapperControl = "XamScatterChart", HelpKeyword = "XamScatterChart")]
	[WidgetElement]
	[XamWidget("ScatterChartView", HelpKeyword = "ScatterChartView")]
	[XamWrapperWidget("XamScatterChart")]
	[XamWrapper]	
	[WidgetDependencyProperty(typeof(CartesianChart))]
	class ScatterChart : CartesianChart
	{
		#region Members

		private const string ChartTypePropertyName = "ChartType";

		/// <summary>
		/// Backing field for ChartType. Its default is the enum's default value, so a new chart
		/// resolves series types through GetSeriesType's handling of that value until ChartType is
		/// set.
		/// </summary>
		private ScatterChartType _ChartType;
		#endregion // Members

		#region Internal

		#region CreateExternalObject


		internal override XamDomainChart CreateExternalObject()
		{
			XamScatterChart xsc = new XamScatterChart(this);
			// An empty property name is passed so the wrapper picks up every implementation
			// property at once rather than one named property.
			xsc.OnImplementation_PropertyChanged(string.Empty);
			return xsc;
		}

		#endregion // CreateExternalObject
		#endregion // Internal

		#region Public methods

		#region Constructor
		/// <summary>
		/// Constructor for ScatterChart
		/// </summary>
		public ScatterChart()
		{
			
		}
		#endregion // Constructor

		#region SupportedDataSeries

		/// <summary>
		/// A new list is built on every read, so callers may change the returned list without
		/// affecting later reads.
		/// </summary>
		protected override List<DataSeriesType> SupportedDataSeries
		{
			
			 get { return new List<DataSeriesType>() {
						DataSeriesType.XYPoint,
						DataSeriesType.XYLine,
						DataSeriesType.XYSpline,
						DataSeriesType.XYBubble,
						DataSeriesType.XYHighDensity,
						DataSeriesType.XYArea,
						DataSeriesType.XYContour
			};
			}

		}
		#endregion // SupportedDataSeries

		#region SupportedDataRules

		protected override List<IDataSeriesAdapterRule> SupportedDataRules
		{
			get
			{
				// The rules are rebuilt on each read and are not cached. Their order is the order
				// in which they are offered to the data adapter.
				return new List<IDataSeriesAdapterRule> {
					new ScatterDataRule(),
					new SubCollectionsRule()
			};
			}
		}

		#endregion // SupportedDataRules
		#endregion // Public methods

		#region Protected virtual
		#endregion // Protected virtual

		#region Private methods

		#region GetSeriesType

		/// <summary>
		/// Maps ChartType to the series type for each data series. With ChartType None, the
		/// adapter's suggestion is used unchanged. Any value not listed falls back to XYPoint.
		/// </summary>
		protected override DataSeriesType GetSeriesType(DataSeries ds)
		{
			switch (this.ChartType)
			{
				case ScatterChartType.None:
					return ds.SuggestedSeries;
				case ScatterChartType.Point:
					return DataSeriesType.XYPoint;
				case ScatterChartType.Line:
					return DataSeriesType.XYLine;
				case ScatterChartType.Spline:
					return DataSeriesType.XYSpline;
				case ScatterChartType.Bubble:
					return DataSeriesType.XYBubble;
				case ScatterChartType.HighDensity:
					return DataSeriesType.XYHighDensity;
				case ScatterChartType.Area:
					return DataSeriesType.XYArea;
				case ScatterChartType.Contour:
					return DataSeriesType.XYContour;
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
			return base.CreateSeries(ds, resolvedSeries);
		}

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
			// The base markers are applied first. A polygon series then has its collision
			// avoidance and marker type overwritten here, so for polygons these values win over
			// anything set by the base.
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
				// A polygon series never receives a default marker. With no marker types
				// configured, it gets None instead of whatever the base would choose.
				if (this.MarkerTypes == null || this.MarkerTypes.Count == 0)
				{
					return MarkerType.None;
				}
				else
				{
					// The marker type is taken by index modulo the list length. For example, with
					// 3 marker types, series index 4 uses entry 1.
					MarkerType modulatedValue = this.MarkerTypes.GetModulus(index);
					// Automatic is treated the same as None for polygons, so only an explicit
					// marker type reaches the base resolution.
					if (modulatedValue == MarkerType.Automatic || modulatedValue == MarkerType.None)
					{
						return MarkerType.None;
					}
				}
			}

			return base.ResolveMarkerType(series, index);
		}

		#endregion // ApplyMarkers

		#endregion // Private methods

		#region Properties

		#region Public

		#region ChartType
		/// <summary>
		/// Returns/sets the type of scatter chart that defines the chart appearance. This type of chart requires that both the XAxis and YAxis are set. 
		/// </summary>
		public ScatterChartType ChartType
		{
			get
			{
				return this._ChartType;
				
			}
			set
			{
				// Setting the same value again does nothing, so the series are not repopulated
				// needlessly.
				if (value != this._ChartType)
				{
					ScatterChartType oldValue = this.ChartType;

					// The field is assigned before the update is raised, so GetSeriesType already
					// sees the new type during repopulation.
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

			// Only a ChartType change rebuilds the series. All other properties are left to the
			// base handling.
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
