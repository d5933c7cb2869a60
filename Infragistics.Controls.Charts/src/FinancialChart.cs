/*
 * Builds a financial chart from several data charts kept in step: a main price chart, an optional
 * volume chart, a stack of indicator charts and a zoom slider chart, each with its own pair of
 * axes. RepopulateSeriesFromDataAdapter first creates the price series from the data adapter. It
 * then derives the volume, indicator, overlay and zoom slider series from DataChart.Series, so the
 * price series must exist before the others are built. Each setting passes through a
 * change-guarded setter into OnPropertyUpdated, whose switch pushes the new value to the matching
 * axes or series in every chart. The main window, the zoom slider and the toolbar range selector
 * mirror each other, and SuspendWindowRectHandling stops that feedback from looping.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls.Navigation;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.DataAdapters.Rules;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A <see cref="FinancialChart"/> displays financial price series together with volume, indicator and zoom slider charts.
	/// </summary>
	[WpfWidget("XamFinancialChart")]
	[WidgetElement]
	[WidgetDependencyProperty]
	[Widget]
	[WidgetIncludeBaseMembers]
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	[TSWidgetIncludeDepends("System.Windows.Media.Brush")]
	internal class FinancialChart : XYChart
	{
		#region fields

		/// <summary>
		/// Created on first read of CategoryProxy. Every line, column and area series this class
		/// builds goes through it, whether the series sits in the main, volume or zoom slider
		/// chart.
		/// </summary>
		private IHorizontalAnchoredCategorySeriesProxy _categoryProxy;

		/// <summary>
		/// Created on first read of PriceProxy. It sets the open, high, low, close and volume
		/// paths, the axes and the display type of each FinancialPriceSeries in the main and zoom
		/// slider charts.
		/// </summary>
		private IFinancialPriceSeriesProxy _priceProxy;

		/// <summary>
		/// Created on first read of IndicatorProxy. It configures every indicator series, built-in
		/// or custom, and through IsIndicator it decides which series get indicator brushes and
		/// periods.
		/// </summary>
		private IIndicatorProxy _indicatorProxy;

		/// <summary>
		/// Created on first read of OverlayProxy. It configures overlays, and through IsOverlay it
		/// also separates overlays from price series wherever the main chart's series are walked.
		/// </summary>
		private IOverlayProxy _overlayProxy;

		/// <summary>
		/// Filled on the first call to SyncChannelId from a static counter, so each FinancialChart
		/// instance puts its main chart on a channel of its own.
		/// </summary>
		private string _SyncChannelId = default(string);
		#endregion //fields

		#region Constructor

		public FinancialChart()
		{
			EnsureAxesInitialized();
			_XAxisBreaks = new TimeAxisBreakCollection();
			if (XAxisBreaks != null)
			{
				// Any edit to XAxisBreaks copies the whole collection onto the x axes through
				// UpdateBreaks, which does nothing unless XAxisMode is Time.
				XAxisBreaks.CollectionChanged += (o, e) => UpdateBreaks();
			}
		}

		#endregion //Constructor

		#region Axes and data setup

		/// <summary>
		/// The base class works only with the main chart's axes through these two overrides; the
		/// sub-chart axes are reached separately through OnXAxis and OnYAxis.
		/// </summary>
		protected override Axis GetXAxis()
		{
			return XAxis;
		}

		protected override Axis GetYAxis()
		{
			return YAxis;
		}

		/// <summary>
		/// The zoom slider follows the chart's own attach and detach, after the base has run; when
		/// no slider is present the step is skipped.
		/// </summary>
		internal override void OnAttachedToUI()
		{
			base.OnAttachedToUI();
			if (ZoomSlider != null)
			{
				ZoomSlider.OnAttachedToUI();
			}
		}

		internal override void OnDetachedFromUI()
		{
			base.OnDetachedFromUI();
			if (ZoomSlider != null)
			{
				ZoomSlider.OnDetachedFromUI();
			}
		}

		/// <summary>
		/// Every data series is treated as financial, which matches the single entry in
		/// SupportedDataSeries.
		/// </summary>
		protected override DataSeriesType GetSeriesType(DataSeries ds)
		{
			return DataSeriesType.Financial;
		}

		protected override List<DataSeriesType> SupportedDataSeries
		{
			get
			{
				return new List<DataSeriesType> { DataSeriesType.Financial };
			}
		}

		/// <summary>
		/// These adapter rules decide how bound data is turned into DataSeries. A new list is built
		/// on every read.
		/// </summary>
		protected override List<IDataSeriesAdapterRule> SupportedDataRules
		{
			get
			{
				return new List<IDataSeriesAdapterRule> { new SimpleFinancialPriceSeriesRule(), new SubCollectionsRule() };
			}
		}

		/// <summary>
		/// Ordinal gives an OrdinalTimeXAxis and Time gives a TimeXAxis; any other mode yields
		/// null.
		/// </summary>
		private CategoryAxisBase CreateTimeAxis(FinancialChartXAxisMode mode)
		{
			switch (mode)
			{
				case FinancialChartXAxisMode.Ordinal:
					return new OrdinalTimeXAxis();
				case FinancialChartXAxisMode.Time:
					return new TimeXAxis();
			}

			return null;
		}

		/// <summary>
		/// Numeric gives a plain NumericYAxis and PercentChange gives a PercentChangeYAxis; any
		/// other mode yields null.
		/// </summary>
		private NumericYAxis CreateYAxis(FinancialChartYAxisMode mode)
		{
			switch (mode)
			{
				case FinancialChartYAxisMode.Numeric:
					return new NumericYAxis();
				case FinancialChartYAxisMode.PercentChange:
					return new PercentChangeYAxis();
			}

			return null;
		}

		/// <summary>
		/// Default x axes are always ordinal. A chart stays ordinal until XAxisMode changes and the
		/// XAxisMode case of OnPropertyUpdated replaces all four x axes.
		/// </summary>
		private CategoryAxisBase CreateDefaultTimeAxis(string name)
		{
			CategoryAxisBase axis = CreateTimeAxis(FinancialChartXAxisMode.Ordinal);
			axis.Name = name;
			return axis;
		}

		/// <summary>
		/// Each assignment goes through a property setter, so OnPropertyUpdated runs for each axis
		/// as it is created. The indicator lists start with one pair, the first indicator axes,
		/// which UpdateIndicators reuses for the first indicator chart.
		/// </summary>
		protected override void CreateAxes()
		{
			XAxis = CreateDefaultTimeAxis("xAxis");
			YAxis = CreateYAxis(FinancialChartYAxisMode.Numeric);
			YAxis.Name = "yAxis";
			VolumeAxis = CreateYAxis(FinancialChartYAxisMode.Numeric);
			VolumeAxis.Name = "volumeAxis";
			VolumeXAxis = CreateDefaultTimeAxis("volumeXAxis");
			IndicatorAxes = new List<NumericYAxis>();
			IndicatorXAxes = new List<CategoryAxisBase>();
			IndicatorAxis = CreateYAxis(FinancialChartYAxisMode.Numeric);
			IndicatorAxis.Name = "indicatorAxis";
			IndicatorXAxis = CreateDefaultTimeAxis("indicatorXAxis_0");
			IndicatorAxes.Add(IndicatorAxis);
			IndicatorXAxes.Add(IndicatorXAxis);

			// Label settings are created where missing. Later code such as KillSubChart can then
			// write XAxis.LabelSettings.Visibility directly, with no null check.
			if (XAxis.LabelSettings == null)
				XAxis.LabelSettings = new AxisLabelSettings();
			if (YAxis.LabelSettings == null)
				YAxis.LabelSettings = new AxisLabelSettings();
			if (VolumeAxis.LabelSettings == null)
				VolumeAxis.LabelSettings = new AxisLabelSettings();
			if (VolumeXAxis.LabelSettings == null)
				VolumeXAxis.LabelSettings = new AxisLabelSettings();
			if (IndicatorAxis.LabelSettings == null)
				IndicatorAxis.LabelSettings = new AxisLabelSettings();
			if (IndicatorXAxis.LabelSettings == null)
				IndicatorXAxis.LabelSettings = new AxisLabelSettings();

			// The zoom slider axes are created even when ZoomSliderType is None. Property cases
			// such as the major stroke ones can therefore touch ZoomSliderXAxis and ZoomSliderAxis
			// without checking for null.
			ZoomSliderAxis = CreateYAxis(FinancialChartYAxisMode.Numeric);
			ZoomSliderAxis.Name = "zoomSliderAxis";
			ZoomSliderXAxis = CreateDefaultTimeAxis("zoomSliderXAxis");
			if (ZoomSliderAxis.LabelSettings == null)
				ZoomSliderAxis.LabelSettings = new AxisLabelSettings();
			if (ZoomSliderXAxis.LabelSettings == null)
				ZoomSliderXAxis.LabelSettings = new AxisLabelSettings();
		}

		/// <summary>
		/// Only marker-capable series get a resolved marker type; price series and other series
		/// without markers are left untouched.
		/// </summary>
		protected override void ApplyMarkers(Series series, int index)
		{
			MarkerSeries markerSeries = series as MarkerSeries;
			if (markerSeries != null)
			{
				markerSeries.MarkerType = ResolveMarkerType(series, index);
			}
		}

		/// <summary>
		/// A data series that suggests a logarithmic secondary axis switches the price axis to
		/// base-10 log. ResetAxes later restores the user's YAxisIsLogarithmic and
		/// YAxisLogarithmBase.
		/// </summary>
		protected override void RepopulateAxisBasedOn(DataSeries ds)
		{
			if (ds.SuggestedSecondaryAxis == DataSeriesAxisType.Logarithmic)
			{
				YAxis.IsLogarithmic = true;
				YAxis.LogarithmBase = 10;
			}
		}

		protected override void ResetAxes()
		{
			YAxis.IsLogarithmic = YAxisIsLogarithmic;
			YAxis.LogarithmBase = YAxisLogarithmBase;
		}

		/// <summary>
		/// Auto resolves to Line when there is no data series, for every series after the first, or
		/// when no High path is mapped; otherwise it resolves to Candle. For example, two data
		/// series that both map open, high, low and close give a candle chart at index 0 and a line
		/// at index 1. An explicit ChartType is used as it is.
		/// </summary>
		private FinancialChartType ResolveChartType(DataSeries ds)
		{
			FinancialChartType chartType;
			if (ChartType == FinancialChartType.Auto)
			{
				if (ds == null || ds.Index > 0 || string.IsNullOrEmpty(ds.GetMemberPathFor(DataSeriesIntent.High)))
				{
					chartType = FinancialChartType.Line;
				}
				else
				{
					chartType = FinancialChartType.Candle;
				}
			}
			else
			{
				chartType = ChartType;
			}

			chartType = FallbackType(chartType);
			return chartType;
		}

		/// <summary>
		/// Each of these three returns its argument unchanged, so the resolved type passes straight
		/// through.
		/// </summary>
		private FinancialChartType FallbackType(FinancialChartType type)
		{
			return type;
		}

		private FinancialChartZoomSliderType FallbackSliderType(FinancialChartZoomSliderType type)
		{
			return type;
		}

		private FinancialChartVolumeType FallbackVolumeType(FinancialChartVolumeType type)
		{
			return type;
		}

		/// <summary>
		/// Prefers the Close path and falls back to Open. The result can still be null or empty
		/// when neither intent is mapped.
		/// </summary>
		private string GetValueMemberPath(DataSeries ds)
		{
			string memberPath = ds.GetMemberPathFor(DataSeriesIntent.Close);
			if (string.IsNullOrEmpty(memberPath))
			{
				memberPath = ds.GetMemberPathFor(DataSeriesIntent.Open);
			}
			return memberPath;
		}

		/// <summary>
		/// These factories return fresh series with no settings. Callers set axes, member paths and
		/// brushes afterwards through the proxies.
		/// </summary>
		private Series CreateColumnSeries()
		{
			return new ColumnSeries();
		}

		private Series CreateLineSeries()
		{
			return new LineSeries();
		}

		private Series CreateAreaSeries()
		{
			return new AreaSeries();
		}

		private Series CreatePriceSeries()
		{
			return new FinancialPriceSeries();
		}

		#endregion //Axes and data setup

		#region Proxies

		/// <summary>
		/// Each Has*Proxy flag is constant true, so the Is* checks further down rest only on the
		/// proxy's MatchesType.
		/// </summary>
		private bool HasCategoryProxy
		{
			get { return true; }
		}

		/// <summary>
		/// Created on first use and then kept for the life of the chart; the other three proxy
		/// getters follow the same pattern.
		/// </summary>
		private IHorizontalAnchoredCategorySeriesProxy CategoryProxy
		{
			get
			{
				if (_categoryProxy == null)
				{
					_categoryProxy = new HorizontalAnchoredCategorySeriesProxy();
				}
				return _categoryProxy;
			}
		}

		private bool HasPriceProxy
		{
			get { return true; }
		}

		private IFinancialPriceSeriesProxy PriceProxy
		{
			get
			{
				if (_priceProxy == null)
				{
					_priceProxy = new FinancialPriceSeriesProxy();
				}
				return _priceProxy;
			}
		}

		private bool HasIndicatorProxy
		{
			get { return true; }
		}

		private IIndicatorProxy IndicatorProxy
		{
			get
			{
				if (_indicatorProxy == null)
				{
					_indicatorProxy = new IndicatorProxy();
				}
				return _indicatorProxy;
			}
		}

		private bool HasOverlayProxy
		{
			get { return true; }
		}

		private IOverlayProxy OverlayProxy
		{
			get
			{
				if (_overlayProxy == null)
				{
					_overlayProxy = new OverlayProxy();
				}
				return _overlayProxy;
			}
		}

		#endregion //Proxies

		#region Series creation

		/// <summary>
		/// Column and Line become category series bound to the single path from GetValueMemberPath.
		/// Every other resolved type, Candle and Bar included, becomes a FinancialPriceSeries with
		/// all five OHLCV paths. The display is OHLC only when ChartType is explicitly Bar, so an
		/// Auto chart that resolves to Candle draws candlesticks. Every series created here uses
		/// the main XAxis and YAxis.
		/// </summary>
		protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			string valueMemberPath = GetValueMemberPath(ds);
			FinancialChartType chartType = ResolveChartType(ds);
			switch (chartType)
			{
				case FinancialChartType.Column:
					Series column = CreateColumnSeries();
					CategoryProxy.SetValueMemberPath(column, valueMemberPath);
					CategoryProxy.SetXAxis(column, XAxis);
					CategoryProxy.SetYAxis(column, YAxis);
					CategoryProxy.SetCategoryMode(column, CategoryMode.Mode1);
					return column;
				case FinancialChartType.Line:
					Series line = CreateLineSeries();
					CategoryProxy.SetValueMemberPath(line, valueMemberPath);
					CategoryProxy.SetXAxis(line, XAxis);
					CategoryProxy.SetYAxis(line, YAxis);
					CategoryProxy.SetCategoryMode(line, CategoryMode.Mode1);
					return line;
				default:
					Series price = CreatePriceSeries();
					PriceProxy.SetOpenMemberPath(price, ds.GetMemberPathFor(DataSeriesIntent.Open));
					PriceProxy.SetHighMemberPath(price, ds.GetMemberPathFor(DataSeriesIntent.High));
					PriceProxy.SetLowMemberPath(price, ds.GetMemberPathFor(DataSeriesIntent.Low));
					PriceProxy.SetCloseMemberPath(price, ds.GetMemberPathFor(DataSeriesIntent.Close));
					PriceProxy.SetVolumeMemberPath(price, ds.GetMemberPathFor(DataSeriesIntent.Volume));
					PriceProxy.SetXAxis(price, XAxis);
					PriceProxy.SetYAxis(price, YAxis);
					PriceProxy.SetDisplayType(price, ChartType == FinancialChartType.Bar ? PriceDisplayType.OHLC : PriceDisplayType.Candlestick);
					PriceProxy.SetCategoryMode(price, CategoryMode.Mode1);
					return price;
			}
		}

		/// <summary>
		/// The base call must come first: the x axis items source and the volume, indicator,
		/// overlay and zoom slider series are all copied from the DataChart.Series it creates. The
		/// range selector is refreshed without moving its selection, and margins are aligned last,
		/// once the zoom slider series exist.
		/// </summary>
		protected override void RepopulateSeriesFromDataAdapter()
		{
			base.RepopulateSeriesFromDataAdapter();
			InitializeXAxisItemsSourceAndLabel(XAxis);
			UpdateRangeSelector(false);
			if (VolumeType != FinancialChartVolumeType.None && VolumeChart != null)
			{
				PopulateVolumeChartData();
			}
			// The volume and indicator x axes are refreshed even when their charts are absent,
			// because those axes always exist.
			InitializeXAxisItemsSourceAndLabel(VolumeXAxis);
			InitializeXAxisItemsSourceAndLabel(IndicatorXAxis);
			UpdateIndicators();
			UpdateOverlays();
			// Zoom slider series are built only when a slider type is set. The margin alignment
			// below still runs and returns early when no slider chart exists.
			if (ZoomSliderType != FinancialChartZoomSliderType.None)
			{
				PopulateZoomSliderChartData();
				InitializeXAxisItemsSourceAndLabel(ZoomSliderXAxis);
			}
			UpdateZoomSliderMargins();
		}

		/// <summary>
		/// Lines up the zoom slider track and its preview chart with the plot area of the first
		/// main series. Returns early while any of the controls is missing, when there are no
		/// series, or before the series has a RootCanvas.
		/// </summary>
		private void UpdateZoomSliderMargins()
		{
			if (ZoomSlider == null || ZoomSliderChart == null || DataChart == null || DataChart.Series.Count == 0)
			{
				return;
			}

			Series firstSeries = DataChart.Series[0];
			if (firstSeries.RootCanvas == null)
			{
				return;
			}

			// The series' corners are mapped into DataChart coordinates, and the gaps to the
			// chart's edges plus its margins give the insets. Example: a plot from x 60 to 740 in
			// an 800-wide chart with margins of 10 gives start and end insets of 70 each, before
			// the slider's track insets are subtracted.
			Point topLeft = firstSeries.TransformToVisual(DataChart).Transform(new Point(0, 0));
			Point bottomRight = firstSeries.TransformToVisual(DataChart).Transform(new Point(firstSeries.ActualWidth, firstSeries.ActualHeight));
			double startInset = topLeft.X;
			double endInset = DataChart.ActualWidth - bottomRight.X;
			startInset += DataChart.Margin.Left;
			endInset += DataChart.Margin.Right;

			ZoomSlider.StartInset = startInset - ZoomSlider.TrackStartInset;
			ZoomSlider.EndInset = endInset - ZoomSlider.TrackEndInset;

			// A negative end inset means the track would reach past the plot. The inset is clamped
			// to 0 and the overflow is moved onto the chart's right margin: an EndInset of -4
			// becomes 0 and the right margin grows by 4.
			if (ZoomSlider.EndInset < 0)
			{
				double overflow = ZoomSlider.EndInset;
				ZoomSlider.EndInset = 0;
				DataChart.Margin = new Thickness(DataChart.Margin.Left, DataChart.Margin.Top, DataChart.Margin.Right - overflow, DataChart.Margin.Bottom);
			}

			// The same clamping on the start side grows the left margin instead.
			if (ZoomSlider.StartInset < 0)
			{
				double overflow = ZoomSlider.StartInset;
				ZoomSlider.StartInset = 0;
				DataChart.Margin = new Thickness(DataChart.Margin.Left - overflow, DataChart.Margin.Top, DataChart.Margin.Right, DataChart.Margin.Bottom);
			}

			// The preview chart is inset to the plot's horizontal span, computed from the margins
			// as they stand after any adjustment above, and leaves the slider's BarExtent free at
			// the bottom.
			double chartLeft = topLeft.X - DataChart.Margin.Left;
			double chartRight = DataChart.ActualWidth - bottomRight.X - DataChart.Margin.Right;
			ZoomSliderChart.Margin = new Thickness(chartLeft, 0, chartRight, ZoomSlider.BarExtent);
		}

		#endregion //Series creation

		#region Axis settings

		/// <summary>
		/// The base call covers the main x axis; here the action also reaches the volume, indicator
		/// and zoom slider x axes. The major stroke settings skip the zoom slider axis, which
		/// InitializeXAxis gives its own ZoomSliderXAxisMajorStroke and thickness.
		/// </summary>
		protected override void OnXAxis(Action<Axis> action, string propertyName)
		{
			base.OnXAxis(action, propertyName);
			action(VolumeXAxis);
			if (IndicatorXAxes != null)
			{
				foreach (Axis axis in IndicatorXAxes)
				{
					action(axis);
				}
			}

			bool includeZoomSlider = true;
			if (propertyName == "XAxisMajorStroke" || propertyName == "XAxisMajorStrokeThickness")
			{
				includeZoomSlider = false;
			}

			if (includeZoomSlider)
			{
				action(ZoomSliderXAxis);
			}
		}

		/// <summary>
		/// Sub-chart y axes are touched only when subCharts is true. The minimum, maximum and
		/// interval cases in OnPropertyUpdated pass false, so those limits stay on the price axis.
		/// </summary>
		protected override void OnYAxis(Action<Axis> action, bool subCharts)
		{
			base.OnYAxis(action, subCharts);
			if (subCharts)
			{
				action(VolumeAxis);
				if (IndicatorAxes != null)
				{
					foreach (Axis axis in IndicatorAxes)
					{
						action(axis);
					}
				}
				action(ZoomSliderAxis);
			}
		}

		/// <summary>
		/// Titles reach only the first indicator axis pair, not the extra axes that
		/// UpdateIndicators creates for later indicator charts.
		/// </summary>
		protected override void OnXAxisTitle(Action<TitleSettings> action)
		{
			base.OnXAxisTitle(action);
			ApplyTitleSetting(VolumeXAxis, action);
			ApplyTitleSetting(IndicatorXAxis, action);
			ApplyTitleSetting(ZoomSliderXAxis, action);
		}

		protected override void OnYAxisTitle(Action<TitleSettings> action)
		{
			base.OnYAxisTitle(action);
			ApplyTitleSetting(VolumeAxis, action);
			ApplyTitleSetting(IndicatorAxis, action);
			ApplyTitleSetting(ZoomSliderAxis, action);
		}

		/// <summary>
		/// Label settings likewise reach only the first indicator y axis among the indicator axes.
		/// </summary>
		protected override void OnYAxisLabel(Action<AxisLabelSettings> action)
		{
			base.OnYAxisLabel(action);
			ApplyLabelSetting(VolumeAxis, action);
			ApplyLabelSetting(IndicatorAxis, action);
			ApplyLabelSetting(ZoomSliderAxis, action);
		}

		protected override void OnXAxisLabel(Action<AxisLabelSettings> action)
		{
			base.OnXAxisLabel(action);
			ApplyLabelSetting(VolumeXAxis, action);
			ApplyLabelSetting(IndicatorXAxis, action);
			ApplyLabelSetting(ZoomSliderXAxis, action);
		}

		#endregion //Axis settings

		#region Chart initialization

		/// <summary>
		/// The zoom slider chart gets zooming and its legend switched off, and takes the main
		/// chart's brushes and outlines so its preview matches. Every other chart joins this
		/// instance's sync channel, horizontally only, so panning one chart scrolls the others
		/// while each keeps its own vertical scale. Every chart defaults to drag zoom.
		/// </summary>
		protected override void InitializeChartOverride(XamDataChart dataChart)
		{
			base.InitializeChartOverride(dataChart);
			if (dataChart == null) { return; }

			if (dataChart == ZoomSliderChart)
			{
				dataChart.IsHorizontalZoomEnabled = dataChart.IsVerticalZoomEnabled = false;
				dataChart.Legend = null;
				if (DataChart != null)
				{
					dataChart.Brushes = DataChart.Brushes;
					dataChart.Outlines = DataChart.Outlines;
				}
			}
			else
			{
				SyncManager.SetSyncSettings(dataChart, new SyncSettings
				{
					SyncChannel = SyncChannelId(),
					SynchronizeHorizontally = true,
					SynchronizeVertically = false
				});
				SyncManager.EnsureSyncChannel(dataChart);
			}

			dataChart.DefaultInteraction = InteractionState.DragZoom;
		}

		/// <summary>
		/// Shared by all instances. Each instance takes the next value once, so the first chart to
		/// ask uses channel "1", the next "2", and so on.
		/// </summary>
		private static int SyncChannelInstanceCounter { get; set; }

		private string SyncChannelId()
		{
			if (_SyncChannelId == null)
			{
				SyncChannelInstanceCounter++;
				_SyncChannelId = SyncChannelInstanceCounter.ToString();
			}
			return _SyncChannelId;
		}

		private void OnDataChartGridAreaRectChangedPlatform()
		{
			UpdateZoomSliderMargins();
		}

		/// <summary>
		/// Subscribed on the main chart and on every sub-chart. Any resize of a plot area re-aligns
		/// the widths of the vertical axis labels and the zoom slider margins.
		/// </summary>
		private void HandleDataChartGridAreaRectChanged(object sender, RectChangedEventArgs e)
		{
			ApplyMinExtentToVerticalAxes();
			OnDataChartGridAreaRectChangedPlatform();
		}

		/// <summary>
		/// Skipped when the price axis has an extent set by the user. Otherwise the widest label
		/// panel wins among the price axis, the volume axis (only when a volume type is set) and
		/// the indicator axes. For example, extents 42, 55 and 38 give 55, which becomes the
		/// minimum for every vertical axis so the stacked plot areas line up.
		/// </summary>
		private void ApplyMinExtentToVerticalAxes()
		{
			if (YAxis.HasUserExtent()) { return; }

			double extent = YAxis.LabelPanel.ActualExtent;
			if (VolumeType != FinancialChartVolumeType.None)
			{
				extent = Math.Max(extent, VolumeAxis.LabelPanel.ActualExtent);
			}
			foreach (Axis axis in IndicatorAxes)
			{
				extent = Math.Max(extent, axis.LabelPanel.ActualExtent);
			}
			ApplyMinExtentToVerticalAxes(extent);
		}

		/// <summary>
		/// Also called with 0 when the y axis title or label font size changes. That clears the
		/// shared minimum so the next grid area change measures the panels afresh.
		/// </summary>
		private void ApplyMinExtentToVerticalAxes(double minExtent)
		{
			if (YAxis.HasUserExtent()) { return; }

			YAxis.MinExtent = VolumeAxis.MinExtent = minExtent;
			foreach (NumericYAxis axis in IndicatorAxes)
			{
				axis.MinExtent = minExtent;
			}
			// The zoom slider axis gets the same minimum, so its preview plot lines up with the
			// main chart.
			ZoomSliderAxis.MinExtent = YAxis.MinExtent;
		}

		#endregion //Chart initialization

		#region Series iteration

		/// <summary>
		/// Passes the indicator chart's position, not the series' position. Every series in one
		/// indicator chart therefore gets the same entry from the per-indicator brush and display
		/// type collections.
		/// </summary>
		private void ForEachIndicatorSeries(Action<Series, int> action)
		{
			if (IndicatorCharts == null) { return; }

			for (int i = 0; i < IndicatorCharts.Count; i++)
			{
				XamDataChart chart = IndicatorCharts[i];
				for (int j = 0; j < chart.Series.Count; j++)
				{
					action(chart.Series[j], i);
				}
			}
		}

		/// <summary>
		/// The index is the series' position in the volume chart, which also counts the annotation
		/// layers appended after the volume series.
		/// </summary>
		private void ForEachVolumeSeries(Action<Series, int> action)
		{
			if (VolumeChart == null) { return; }

			for (int i = 0; i < VolumeChart.Series.Count; i++)
			{
				action(VolumeChart.Series[i], i);
			}
		}

		/// <summary>
		/// Overlays sit at the front of DataChart.Series. Their position there is the index passed,
		/// which equals the brush index UpdateOverlays gave them.
		/// </summary>
		private void ForEachOverlaySeries(Action<Series, int> action)
		{
			if (DataChart == null) { return; }

			for (int i = 0; i < DataChart.Series.Count; i++)
			{
				Series series = DataChart.Series[i];
				if (IsOverlay(series))
				{
					action(series, i);
				}
			}
		}

		/// <summary>
		/// Non-overlay series have their index shifted past the overlays, so price brushes count
		/// from 0. With includeZoomSliderSeries set, the zoom slider series follow with their own
		/// positions.
		/// </summary>
		private void ForEachPriceSeries(Action<Series, int> action, bool includeZoomSliderSeries)
		{
			if (DataChart == null) { return; }

			for (int i = 0; i < DataChart.Series.Count; i++)
			{
				Series series = DataChart.Series[i];
				if (!IsOverlay(series))
				{
					int index = AdjustSeriesIndex(series, i);
					action(series, index);
				}
			}

			if (includeZoomSliderSeries)
			{
				ForEachZoomSliderSeries(action);
			}
		}

		private void ForEachZoomSliderSeries(Action<Series, int> action)
		{
			if (ZoomSliderChart == null) { return; }

			for (int i = 0; i < ZoomSliderChart.Series.Count; i++)
			{
				action(ZoomSliderChart.Series[i], i);
			}
		}

		/// <summary>
		/// UpdateOverlays puts one overlay per overlay type per data series ahead of the price
		/// series. With 2 data series and 2 overlay types, overlays fill positions 0 to 3 and the
		/// price series at 4 and 5 map back to 0 and 1. Series from any other chart keep their
		/// index.
		/// </summary>
		private int AdjustSeriesIndex(Series series, int index)
		{
			if (series.Chart != DataChart) { return index; }

			int dataSeriesCount = DataAdapter == null || DataAdapter.DataSeries == null ? 0 : DataAdapter.DataSeries.Count;
			int overlayCount = OverlayTypes == null ? 0 : OverlayTypes.Count;
			return index - dataSeriesCount * overlayCount;
		}

		/// <summary>
		/// Extends the base walk to the volume, indicator and zoom slider series, so generic
		/// per-series changes reach every chart.
		/// </summary>
		protected override void ForEachSeries(Action<Series, int> action)
		{
			base.ForEachSeries(action);
			ForEachVolumeSeries(action);
			ForEachIndicatorSeries(action);
			ForEachZoomSliderSeries(action);
		}

		#endregion //Series iteration

		#region VolumeChart

		/// <summary>
		/// VolumeChart is created and dropped by the VolumeType case of OnPropertyUpdated. Its own
		/// case then attaches or tears down the chart through VolumeChartUpdated.
		/// </summary>
		private const string VolumeChartPropertyName = "VolumeChart";

		private XamDataChart _VolumeChart;

		[DontObfuscate()]
		private XamDataChart VolumeChart
		{
			get
			{
				return _VolumeChart;
			}
			set
			{
				XamDataChart oldValue = VolumeChart;

				if (value != oldValue)
				{
					_VolumeChart = value;
					OnPropertyUpdated(VolumeChartPropertyName, oldValue, VolumeChart);
				}
			}
		}

		/// <summary>
		/// VolumeChart must be non-null; callers either check it or have just created it. One
		/// volume series is built per price series, skipping overlays and annotation layers. The
		/// running price counter maps each one to the data series at the same position for its
		/// volume path.
		/// </summary>
		private void PopulateVolumeChartData()
		{
			if (DataChart == null){return;}

            VolumeChart.Series.Clear();
			List<Series> series = new List<Series>();
			int price = -1;
			for (int i = 0; i < DataChart.Series.Count; i++)
			{
                if (!IsOverlay(DataChart.Series[i]) && !DataChart.Series[i].IsAnnotationLayer)
                {
                    price++;
	                Series s;

	                // Line and Area choose those series types; any other volume type gives
	                // columns.
	                switch (FallbackVolumeType(VolumeType))
	                {
		                case FinancialChartVolumeType.Line:
			                s = CreateLineSeries();
			                break;
						case FinancialChartVolumeType.Area:
			                s = CreateAreaSeries();
			                break;
						default:
			                s = CreateColumnSeries();
			                break;
					}

					CategoryProxy.SetCategoryMode(s, CategoryMode.Mode1);
					s.Name = "volumeSeries_" + price;
		            s.ItemsSource = DataChart.Series[i].ItemsSource;
                    CategoryProxy.SetXAxis(s, this.VolumeXAxis);
                    CategoryProxy.SetYAxis(s, this.VolumeAxis);
                    // When the adapter holds fewer data series than there are price series, the
                    // volume path is set to null rather than read out of range.
                    CategoryProxy.SetValueMemberPath(s, this.DataAdapter != null && this.DataAdapter.DataSeries != null && this.DataAdapter.DataSeries.Count > price ? this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.Volume) : null);
                    s.ShowDefaultTooltip = DataChart.Series[i].ShowDefaultTooltip;
		            s.Title = DataChart.Series[i].Title + " Volume";
		            // Brush and outline are looked up by volume series position through
		            // ArrayUtil.GetModulus, the same lookup the VolumeBrushes and VolumeOutlines
		            // property cases use.
		            s.Brush = ArrayUtil.GetModulus(VolumeBrushes, price);
		            s.Outline = ArrayUtil.GetModulus(VolumeOutlines, price);
		            s.Thickness = this.VolumeThickness;
                    series.Add(s);
                }
			}

            // Annotation layers for the volume chart come after the volume series, so the volume
            // series keep positions from 0 for their brushes.
            var layers = this.GetAnnotationLayers("volume", false);
            if (layers != null)
                series.AddRange(layers);

            // InitializeSeries runs after each series is added, because it decides thickness and
            // legend by the chart the series belongs to.
            for (int i = 0; i < series.Count; i++)
            {
                var s = series[i];
                this.VolumeChart.Series.Add(s);
                InitializeSeries(s, i);
            }
		}

		#endregion //VolumeChart

		/// <summary>
		/// These checks pick the proxy for a series. InitializeXAxis and InitializeYAxis try them
		/// in category, price, indicator, overlay order and use the first one that matches.
		/// </summary>
		private bool IsCategory(Series series)
		{
			if (!HasCategoryProxy) { return false; }

			return CategoryProxy.MatchesType(series);
		}

		private bool IsPrice(Series series)
		{
			if (!HasPriceProxy) { return false; }

			return PriceProxy.MatchesType(series);
		}

		private bool IsIndicator(Series series)
		{
			if (!HasIndicatorProxy) { return false; }

			return IndicatorProxy.MatchesType(series);
		}

		private bool IsOverlay(Series series)
		{
			if (!HasOverlayProxy) { return false; }

			return OverlayProxy.MatchesType(series);
		}

		/// <summary>
		/// Fills the indicator charts that UpdateIndicators has just created, so IndicatorCharts,
		/// IndicatorAxes and IndicatorXAxes must already hold one entry per indicator. Built-in
		/// IndicatorTypes take positions 0 to typeCount-1 and CustomIndicatorNames follow them. For
		/// example, 2 types and 1 name give charts 0, 1 and 2, and chart 2 shows a CustomIndicator.
		/// </summary>
		private void PopulateIndicatorChartData()
		{
			if (DataChart == null){return;}
			int indicator = 0;

			int typeCount = this.IndicatorTypes == null ? 0 : this.IndicatorTypes.Count;
			int nameCount = this.CustomIndicatorNames == null ? 0 : this.CustomIndicatorNames.Count;
			int totalCount = typeCount + nameCount;
			for (int i = 0; i < totalCount; ++i)
			{
                List<Series> series = new List<Series>();
				XamDataChart newChart = IndicatorCharts[i];

                bool isCustomIndicator = (i >= typeCount);
                string indicatorName = isCustomIndicator ? CustomIndicatorNames[i - typeCount] : IndicatorTypes[i].ToString();
				int price = -1;
				// Each indicator chart holds one indicator series per price series in the main
				// chart. With 2 price series and 3 indicators, the charts hold 6 indicator series
				// between them.
				for (int j = 0; j < DataChart.Series.Count; j++)
				{
                    if (!IsOverlay(DataChart.Series[j]) && !DataChart.Series[j].IsAnnotationLayer)
                    {
                        price++;

                        Series s;

                        if (isCustomIndicator)
                        {
                            // A custom indicator's event goes to HandleCustomIndicatorEvent, which
                            // raises ApplyCustomIndicators with the custom indicator's position.
                            Series cs = new CustomIndicator();
                            IndicatorProxy.HandleCustomIndicatorEvent(cs, this.HandleCustomIndicatorEvent);
                            s = cs;
                        }
                        else
                        {
                            s = SeriesFromIndicatorType(this.IndicatorTypes[i]);

                        }

						// SeriesFromIndicatorType returns null for an unmapped type; nothing is
						// then added for that price series.
						if (s != null)
						{
							// The counter runs across all indicator charts, giving unique names:
							// indicator_0, indicator_1, and so on.
							s.Name = "indicator" + "_" + indicator++;
							IndicatorProxy.SetXAxis(s, this.IndicatorXAxes[i]);
							IndicatorProxy.SetYAxis(s, this.IndicatorAxes[i]);
                            s.ItemsSource = DataChart.Series[j].ItemsSource;

							// Member paths come from the data series at the same price position,
							// so each indicator reads the same fields as the price series it
							// follows.
							IndicatorProxy.SetOpenMemberPath(s, this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.Open));

                            IndicatorProxy.SetHighMemberPath(s, this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.High));

                            IndicatorProxy.SetLowMemberPath(s, this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.Low));

                            IndicatorProxy.SetCloseMemberPath(s, this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.Close));

                            IndicatorProxy.SetVolumeMemberPath(s, this.DataAdapter.DataSeries[price].GetMemberPathFor(DataSeriesIntent.Volume));

                            s.ShowDefaultTooltip = DataChart.Series[j].ShowDefaultTooltip;
							s.Title = DataChart.Series[j].Title + " " + indicatorName;
							// Brush and display type are chosen by indicator position i, so all
							// series in one indicator chart share them.
							s.Brush = ArrayUtil.GetModulus(this.IndicatorBrushes, i);
							s.Thickness = this.IndicatorThickness;

							if (IsIndicator(s))
							{
								IndicatorProxy.SetNegativeBrush(s, ArrayUtil.GetModulus(IndicatorNegativeBrushes, i));
								IndicatorProxy.SetDisplayType(s, ArrayUtil.GetModulus(this.IndicatorDisplayTypes, i));
							}

							// int.MinValue is the IndicatorPeriod default and means no override;
							// the indicator then keeps its own period.
							if (IndicatorPeriod != int.MinValue && IsIndicator(s))
							{
								IndicatorProxy.SetPeriodOverride(s, IndicatorPeriod);
							}

							if (IsIndicator(s))
							{ 
								IndicatorProxy.SetSmoothingPeriod(s, this.IndicatorSmoothingPeriod);
							}

							if (IsIndicator(s))
							{
								IndicatorProxy.SetSignalPeriod(s, this.IndicatorSignalPeriod);
							}

							if (IsIndicator(s))
							{
								 IndicatorProxy.SetShortPeriod(s, this.IndicatorShortPeriod);
								 IndicatorProxy.SetLongPeriod(s, this.IndicatorLongPeriod);
							}
							// InitializeSeries runs before the series is added, with the indicator
							// position as its index.
							InitializeSeries(s, i);

                            series.Add(s);
						}
                    }
                }

                // Annotation layers named after the indicator go in after its series, and each is
                // initialized with its position in the layer list.
                var layers = this.GetAnnotationLayers(indicatorName, false);
                for (int si = 0; si < series.Count; si++)
                {
                    var s = series[si];
                    newChart.Series.Add(s);
                }
                if (layers != null)
                {
                    for (int si = 0; si < layers.Count; si++)
                    {
                        var layer = layers[si];
                        newChart.Series.Add(layer);
                        InitializeSeries(layer, si);
                    }
                }
            }
		}

		/// <summary>
		/// Maps each built-in indicator type to a new series of the matching class; any unmapped
		/// value returns null.
		/// </summary>
		private Series SeriesFromIndicatorType(FinancialIndicatorType indicatorType)
		{
			switch (indicatorType)
			{
				case FinancialIndicatorType.AbsoluteVolumeOscillator:
					return new AbsoluteVolumeOscillatorIndicator();

				case FinancialIndicatorType.AccumulationDistribution:
					return new AccumulationDistributionIndicator();

				case FinancialIndicatorType.AverageDirectionalIndex:
					return new AverageDirectionalIndexIndicator();

				case FinancialIndicatorType.AverageTrueRange:
					return new AverageTrueRangeIndicator();

				case FinancialIndicatorType.BollingerBandWidth:
					return new BollingerBandWidthIndicator();

				case FinancialIndicatorType.ChaikinOscillator:
					return new ChaikinOscillatorIndicator();

				case FinancialIndicatorType.ChaikinVolatility:
					return new ChaikinVolatilityIndicator();

				case FinancialIndicatorType.CommodityChannelIndex:
					return new CommodityChannelIndexIndicator();

				case FinancialIndicatorType.DetrendedPriceOscillator:
					return new DetrendedPriceOscillatorIndicator();

				case FinancialIndicatorType.EaseOfMovement:
					return new EaseOfMovementIndicator();

				case FinancialIndicatorType.FastStochasticOscillator:
					return new FastStochasticOscillatorIndicator();

				case FinancialIndicatorType.ForceIndex:
					return new ForceIndexIndicator();

				case FinancialIndicatorType.FullStochasticOscillator:
					return new FullStochasticOscillatorIndicator();

				case FinancialIndicatorType.MarketFacilitationIndex:
					return new MarketFacilitationIndexIndicator();

				case FinancialIndicatorType.MassIndex:
					return new MassIndexIndicator();

				case FinancialIndicatorType.MedianPrice:
					return new MedianPriceIndicator();

				case FinancialIndicatorType.MoneyFlowIndex:
					return new MoneyFlowIndexIndicator();

				case FinancialIndicatorType.MovingAverageConvergenceDivergence:
					return new MovingAverageConvergenceDivergenceIndicator();

				case FinancialIndicatorType.NegativeVolumeIndex:
					return new NegativeVolumeIndexIndicator();

				case FinancialIndicatorType.OnBalanceVolume:
					return new OnBalanceVolumeIndicator();

				case FinancialIndicatorType.PercentagePriceOscillator:
					return new PercentagePriceOscillatorIndicator();

				case FinancialIndicatorType.PercentageVolumeOscillator:
					return new PercentageVolumeOscillatorIndicator();

				case FinancialIndicatorType.PositiveVolumeIndex:
					return new PositiveVolumeIndexIndicator();

				case FinancialIndicatorType.PriceVolumeTrend:
					return new PriceVolumeTrendIndicator();

				case FinancialIndicatorType.RateOfChangeAndMomentum:
					return new RateOfChangeAndMomentumIndicator();

				case FinancialIndicatorType.RelativeStrengthIndex:
					return new RelativeStrengthIndexIndicator();

				case FinancialIndicatorType.SlowStochasticOscillator:
					return new SlowStochasticOscillatorIndicator();

				case FinancialIndicatorType.StandardDeviation:
					return new StandardDeviationIndicator();

				case FinancialIndicatorType.StochRSI:
					return new StochRSIIndicator();

				case FinancialIndicatorType.TRIX:
					return new TRIXIndicator();

				case FinancialIndicatorType.TypicalPrice:
					return new TypicalPriceIndicator();

				case FinancialIndicatorType.UltimateOscillator:
					return new UltimateOscillatorIndicator();

				case FinancialIndicatorType.WeightedClose:
					return new WeightedCloseIndicator();

				case FinancialIndicatorType.WilliamsPercentR:
					return new WilliamsPercentRIndicator();
			}

			return null;
		}

		/// <summary>
		/// Copies the x axis's actual data range to the toolbar range selector. When the minimum
		/// exceeds the maximum, the toolbar is left unchanged. With updateSelection, the selection
		/// also moves to the axis's visible range. The cast requires XAxis to implement
		/// ITimeRangeSelectorAxis.
		/// </summary>
		private void UpdateRangeSelector(bool updateSelection)
		{
			if (Toolbar == null){return;}

            ITimeRangeSelectorAxis axis = (ITimeRangeSelectorAxis)XAxis;
            if (axis.ActualMinimumValue > axis.ActualMaximumValue) { return; }

			Toolbar.RangeStart = axis.ActualMinimumValue;
			Toolbar.RangeEnd = axis.ActualMaximumValue;

			if (updateSelection)
			{
				Toolbar.SelectionStart = axis.VisibleMinimum;
				Toolbar.SelectionEnd = axis.VisibleMaximum;
			}

			this.Toolbar.UpdateRangeSelectorUI();
		}

		/// <summary>
		/// Gets a visual data snapshot for the current chart.
		/// </summary>
		/// <returns>An object encapsulating the visual data for the chart.</returns>
		public object ExportVisualData()
		{
			// The snapshot of any sub-chart or toolbar that does not exist is null.
			var data = new Infragistics.Controls.Charts.VisualData.FinancialChartVisualData
			{
				MainChart = base.ExportVisualData(),
				VolumeChart = this.VolumeChart == null ? null : this.VolumeChart.ExportVisualData(),
				Toolbar = this.Toolbar == null ? null : this.Toolbar.ExportVisualData(),
				ZoomChart = this.ZoomSliderChart == null ? null : this.ZoomSliderChart.ExportVisualData()
			};

			if (this.IndicatorCharts != null)
			{
				data.IndicatorCharts = new List<Infragistics.Controls.Charts.VisualData.ChartVisualData>();
				foreach (var chart in this.IndicatorCharts)
					data.IndicatorCharts.Add(chart.ExportVisualData());
			}

			// Positions are measured against ExternalObject. Without one, GetLocation returns NaN
			// coordinates and GetBounds returns an empty rect.
			if (this.DataChart != null)
			{
				data.MainChartLeft = GetLocation(this.DataChart).X;
				data.MainChartTop = GetLocation(this.DataChart).Y;
			}

			if (this.VolumeChart != null)
			{
				data.VolumeChartLeft = GetLocation(this.VolumeChart).X;
				data.VolumeChartTop = GetLocation(this.VolumeChart).Y;
			}

			if (this.ZoomSliderChart != null)
			{
				data.ZoomChartLeft = GetLocation(this.ZoomSliderChart).X;
				data.ZoomChartTop = GetLocation(this.ZoomSliderChart).Y;
			}

			if (this.Toolbar != null)
			{
				var rect = GetBounds(this.Toolbar);
				data.ToolbarLeft = rect.Left;
				data.ToolbarTop = rect.Top;
				data.ToolbarWidth = rect.Width;
				data.ToolbarHeight = rect.Height;
			}

			if (this.IndicatorCharts != null)
			{
				data.IndicatorChartLefts = new List<double>();
				data.IndicatorChartTops = new List<double>();
				foreach (var chart in this.IndicatorCharts)
				{
					data.IndicatorChartLefts.Add(GetLocation(chart).X);
					data.IndicatorChartTops.Add(GetLocation(chart).Y);

				}
			}

			// When no FinancialChartLegend exists, the legend bounds come from Rect.Empty.
			var legendBounds = GetLegendBounds();
			data.LegendLeft = legendBounds.Left;
			data.LegendTop = legendBounds.Top;
			data.LegendWidth = legendBounds.Width;
			data.LegendHeight = legendBounds.Height;
			data.Legend = this.FinancialChartLegend == null ? null : this.FinancialChartLegend.ExportVisualData();
			return data;
		}

		#region OverlayTypes

		/// <summary>
		/// Rebuilds the overlays from scratch. Existing overlay series are removed first, then one
		/// overlay per overlay type is created for each price series, and all series are re-added
		/// with the overlays in front. A null OverlayTypes stops after the removal, leaving no
		/// overlays.
		/// </summary>
		private void UpdateOverlays()
		{
			if (this.DataChart == null){return;}
			List<Series> list = new List<Series>();
			foreach (Series s in DataChart.Series)
			{
				if (IsOverlay(s))
				{
					list.Add(s);
				}
			}

			// Removal runs over a separate list so that DataChart.Series is not changed while it
			// is being enumerated.
			foreach (Series s in list)
			{
				DataChart.Series.Remove(s);
			}

			if (OverlayTypes == null) { return; }

			List<Series> overlays = new List<Series>();
			int dataChartSeriesIndex = -1;
			for (int i = 0; i < DataChart.Series.Count; i++)
			{
			    Series series = DataChart.Series[i];
				if (!IsOverlay(series) && !series.IsAnnotationLayer)
				{
					dataChartSeriesIndex++;
					for (int j = 0; j < OverlayTypes.Count; j++)
					{
						FinancialOverlayType overlayType = OverlayTypes[j];
						Series s;
						// PriceChannel gives a price channel overlay; every other overlay type
						// becomes Bollinger bands.
						switch (overlayType)
						{
							case FinancialOverlayType.PriceChannel:
								s = new PriceChannelOverlay();
								break;
							default:
								s = new BollingerBandsOverlay();
								break;
						}

						s.Name = series.Name + "_" + overlayType.ToString();
						OverlayProxy.SetXAxis(s, XAxis);
						OverlayProxy.SetYAxis(s, YAxis);
						s.ItemsSource = series.ItemsSource;
						// The brush index follows the final overlay order. For the second price
						// series with 2 overlay types, its second overlay gets 1 * 2 + 1 = 3.
						int index = dataChartSeriesIndex * OverlayTypes.Count + j;
						s.Brush = ArrayUtil.GetModulus(this.OverlayBrushes, index);
						s.Outline = ArrayUtil.GetModulus(this.OverlayOutlines, index);
						s.Thickness = this.OverlayThickness;
						s.ShowDefaultTooltip = false;
						s.Title = series.Title + " " + overlayType.ToString();

						if (series != null)
						{
							// The data series is picked by the price series' position among
							// non-overlay, non-annotation series, so each overlay reads the same
							// OHLCV fields as the price series it follows.
							var dataSeries = this.DataAdapter.DataSeries[dataChartSeriesIndex];
							OverlayProxy.SetOpenMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Open));
							OverlayProxy.SetHighMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.High));
							OverlayProxy.SetLowMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Low));
							OverlayProxy.SetCloseMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Close));
							OverlayProxy.SetVolumeMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Volume));
						}
						overlays.Add(s);
					}
				}
			}

			// Every current series is copied out and the chart cleared so the overlays can go in
			// front. Index is set to -1 on each copied series before it is re-added.
			Series[] allSeries = new Series[this.DataChart.Series.Count];
			this.DataChart.Series.CopyTo(allSeries, 0);
			this.DataChart.Series.Clear();
			for (int i = 0; i < allSeries.Length; i++) { allSeries[i].Index = -1; }

			overlays.AddRange(allSeries);
			// InitializeSeries receives each series' final position in the chart, overlays first.
			for (int i = 0; i < overlays.Count; i++)
			{
				Series s = overlays[i];
				this.DataChart.Series.Add(s);
				InitializeSeries(s, i);
			}
		}

		#endregion //OverlayTypes

		#region IndicatorTypes

        /// <summary>
        /// Blocks nested calls: a call made while a rebuild is running returns at once and leaves
        /// that rebuild to finish.
        /// </summary>
        private bool UpdatingIndicators { get; set; }

        private void UpdateIndicators()
        {
            if (this.UpdatingIndicators)
            {
                return;
            }

            this.UpdatingIndicators = true;
			if (IndicatorCharts != null)
			{
				// IndicatorCharts is set to null before the old charts are torn down. KillSubChart
				// then sees no indicator charts and, when no volume chart exists either, resets
				// the axis extents and the x axis labels.
				var ind = this.IndicatorCharts;
				this.IndicatorCharts = null;
				foreach (var chart in ind)
				{
					KillSubChart(chart);
				}
			}

			// With no built-in or custom indicators, both axis lists are emptied, the first
			// indicator pair included, and the layout hides the indicator area.
			if ((IndicatorTypes == null || IndicatorTypes.Count == 0) 
                && (CustomIndicatorNames == null || CustomIndicatorNames.Count == 0))
			{
				IndicatorCharts = null;
                if (this.IndicatorAxes != null)
                {
                    this.IndicatorAxes.Clear();
                }

                if (this.IndicatorXAxes != null)
	            {
		            this.IndicatorXAxes.Clear();
	            }
				RefreshIndicatorChartLayout();
				this.UpdatingIndicators = false;
				return;
			}

			if (IndicatorCharts == null)
				IndicatorCharts = new List<XamDataChart>();
			// Both axis lists are rebuilt alongside the charts, so entry i of each list belongs to
			// indicator chart i.
			IndicatorCharts.Clear();

            this.IndicatorAxes.Clear();
            this.IndicatorXAxes.Clear();

            int typeCount = this.IndicatorTypes == null ? 0 : this.IndicatorTypes.Count;
            int nameCount = this.CustomIndicatorNames == null ? 0 : this.CustomIndicatorNames.Count;
            int totalCount = typeCount + nameCount;

			for (int i = 0; i < totalCount; ++i)
			{
				XamDataChart newChart = new XamDataChart();
				this.IndicatorCharts.Add(newChart);

				// InitializeSubChart runs while the chart is still empty, wiring sync and the
				// sizing handler before axes and series are added.
				InitializeSubChart(newChart);

                bool isCustomIndicator = (i >= typeCount);
				newChart.Title = isCustomIndicator ? this.CustomIndicatorNames[i - typeCount] : this.IndicatorTypes[i].ToString();

				if (this.IndicatorAxis != null)
				{
					NumericYAxis axis;
					CategoryAxisBase categoryAxis;

				    // The first indicator chart reuses IndicatorAxis and IndicatorXAxis, so title,
				    // label and mode settings on those axes show there. Later charts get new axes,
				    // and their x axis type follows whether IndicatorXAxis is date-time.
				    if (i == 0)
				    {
				        axis = this.IndicatorAxis;
				        categoryAxis = this.IndicatorXAxis;
				    }
				    else
				    {
				        axis = new NumericYAxis();

				        if (!this.IndicatorXAxis.IsDateTime)
				        {
				            categoryAxis = CreateTimeAxis(FinancialChartXAxisMode.Ordinal);
				        }
				        else
				        {
				            categoryAxis = CreateTimeAxis(FinancialChartXAxisMode.Time);
				        }

				    }
				    categoryAxis.Name = "indicatorXAxis" + "_" + i;
				    axis.Name = "indicatorAxis" + "_" + i;
				    newChart.Axes.Add(axis);
				    newChart.Axes.Add(categoryAxis);
                    this.IndicatorAxes.Add(axis);
                    this.IndicatorXAxes.Add(categoryAxis);

				    // New axes are initialized here only once the chart's axes are initialized;
				    // before that, InitializeAxesOverride reaches them through the lists.
				    if (this.AreAxesInitialized)
				        InitializeYAxis(axis);
				    if (this.AreAxesInitialized)
				        InitializeXAxis(categoryAxis);
				}

			}

			PopulateIndicatorChartData();

			RefreshIndicatorChartLayout();

			// The toolbar is handed the built-in indicator types now shown.
			if (Toolbar != null)
				Toolbar.IndicatorTypes = this.IndicatorTypes;

			// Label visibility is recomputed because the number of indicator x axes may have
			// changed.
			CollapseXAxisLabels();

            this.UpdatingIndicators = false;
		}

		#endregion //IndicatorTypes

		#region Axis initialization

		/// <summary>
		/// Every x and y axis of every chart is initialized, each entry of the indicator lists
		/// included, so extra indicator axes share the main settings.
		/// </summary>
		protected override void InitializeAxesOverride()
		{
			base.InitializeAxesOverride();
			InitializeXAxis(XAxis);
			InitializeXAxis(VolumeXAxis);
			if (IndicatorXAxes != null)
			{
				foreach (Axis axis in IndicatorXAxes)
				{
					InitializeXAxis(axis);
				}
			}

			InitializeYAxis(YAxis);
			InitializeYAxis(VolumeAxis);
			if (IndicatorAxes != null)
			{
				foreach (Axis axis in IndicatorAxes)
				{
					InitializeYAxis(axis);
				}
			}

			InitializeXAxis(ZoomSliderXAxis);
			InitializeYAxis(ZoomSliderAxis);
		}

		/// <summary>
		/// Vertical zoom is blocked while the window is fitted to the visible data, because that
		/// fitting sets the vertical window itself.
		/// </summary>
		protected override bool IsVerticalZoomAllowed
		{
			get
			{
				return !IsWindowSyncedToVisibleRange;
			}
		}

		protected bool ZoomSliderReady
		{
			get { return true; }
		}

		#endregion //Axis initialization

		#region ZoomSliderChart

        private const string ZoomSliderChartPropertyName = "ZoomSliderChart";

        private XamDataChart _ZoomSliderChart;

		[DontObfuscate()]
		internal XamDataChart ZoomSliderChart
		{
			get
			{
				return _ZoomSliderChart;
			}
			set
			{
				XamDataChart oldValue = ZoomSliderChart;

				if (value != oldValue)
				{
					_ZoomSliderChart = value;
					OnPropertyUpdated(ZoomSliderChartPropertyName, oldValue, ZoomSliderChart);
				}
			}
		}

		/// <summary>
		/// The old zoom slider chart is torn down before the new one gets its axes and series. Its
		/// x axis items source is copied from the main x axis.
		/// </summary>
		private void ZoomSliderChartUpdated(XamDataChart oldChart, XamDataChart newChart)
		{
			SubChartUpdated(oldChart, newChart);
			CollapseXAxisLabels();
			if (ZoomSliderChart != null)
			{
				ZoomSliderChart.Axes.Add(ZoomSliderAxis);
				ZoomSliderChart.Axes.Add(ZoomSliderXAxis);
			}

			PopulateZoomSliderChartData();
			ZoomSliderXAxis.ItemsSource = XAxis.ItemsSource;
			RefreshZoomSliderLayout();
		}

		/// <summary>
		/// Builds one zoom slider series per price series, skipping overlays and annotation layers.
		/// The data series comes from the adjusted index; when the adapter has none at that
		/// position, the member paths are left unset.
		/// </summary>
		private void PopulateZoomSliderChartData()
		{
			if (DataChart == null || ZoomSliderChart == null) { return; }

			ZoomSliderChart.Series.Clear();
			List<Series> series = new List<Series>();
			for (int i = 0; i < DataChart.Series.Count; i++)
			{
				Series source = DataChart.Series[i];
				if (!IsOverlay(source) && !source.IsAnnotationLayer)
				{
					Series s;
					FinancialChartZoomSliderType sliderType = FallbackSliderType(ZoomSliderType);
					int index = AdjustSeriesIndex(source, i);
					DataSeries dataSeries = DataAdapter != null && DataAdapter.DataSeries != null && DataAdapter.DataSeries.Count > index ? DataAdapter.DataSeries[index] : null;

					// Auto copies the type resolved for the main series, so a candle chart
					// previews as candles and a line chart as a line. Auto never resolves to Area.
					if (sliderType == FinancialChartZoomSliderType.Auto)
					{
						switch (ResolveChartType(dataSeries))
						{
							case FinancialChartType.Bar:
								sliderType = FinancialChartZoomSliderType.Bar;
								break;
							case FinancialChartType.Candle:
								sliderType = FinancialChartZoomSliderType.Candle;
								break;
							case FinancialChartType.Column:
								sliderType = FinancialChartZoomSliderType.Column;
								break;
							case FinancialChartType.Line:
								sliderType = FinancialChartZoomSliderType.Line;
								break;
						}
					}

					switch (sliderType)
					{
						case FinancialChartZoomSliderType.Bar:
							s = CreatePriceSeries();
							PriceProxy.SetDisplayType(s, PriceDisplayType.OHLC);
							break;
						case FinancialChartZoomSliderType.Candle:
							s = CreatePriceSeries();
							PriceProxy.SetDisplayType(s, PriceDisplayType.Candlestick);
							break;
						case FinancialChartZoomSliderType.Line:
							s = CreateLineSeries();
							break;
						case FinancialChartZoomSliderType.Area:
							s = CreateAreaSeries();
							break;
						default:
							s = CreateColumnSeries();
							break;
					}

					// Category series that are not financial get a single value path; financial
					// series get all five OHLCV paths.
					if (s.IsCategory && !s.IsFinancial)
					{
						CategoryProxy.SetCategoryMode(s, CategoryMode.Mode1);
						CategoryProxy.SetXAxis(s, ZoomSliderXAxis);
						CategoryProxy.SetYAxis(s, ZoomSliderAxis);
						CategoryProxy.SetValueMemberPath(s, dataSeries == null ? null : GetValueMemberPath(dataSeries));
					}
					else if (s.IsFinancial)
					{
						PriceProxy.SetCategoryMode(s, CategoryMode.Mode1);
						PriceProxy.SetXAxis(s, ZoomSliderXAxis);
						PriceProxy.SetYAxis(s, ZoomSliderAxis);
						if (dataSeries != null)
						{
							PriceProxy.SetOpenMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Open));
							PriceProxy.SetHighMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.High));
							PriceProxy.SetLowMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Low));
							PriceProxy.SetCloseMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Close));
							PriceProxy.SetVolumeMemberPath(s, dataSeries.GetMemberPathFor(DataSeriesIntent.Volume));
						}
					}

					// Names use the adjusted index, so they count from 0 even when overlays sit
					// ahead of the price series.
					s.Name = "zoomSliderSeries_" + index;
					s.ItemsSource = source.ItemsSource;
					s.ShowDefaultTooltip = source.ShowDefaultTooltip;
					s.Title = source.Title;
					series.Add(s);
				}
			}

			for (int i = 0; i < series.Count; i++)
			{
				Series s = series[i];
				ZoomSliderChart.Series.Add(s);
				InitializeSeries(s, i);
			}
		}

		private bool ZoomSliderLoaded
		{
			get { return true; }
		}

		/// <summary>
		/// None drops the zoom slider chart. When no chart exists, one is created and the method
		/// returns, because the ZoomSliderChart case of OnPropertyUpdated fills it through
		/// ZoomSliderChartUpdated.
		/// </summary>
		private void UpdateZoomSlider()
		{
			if (!ZoomSliderReady) { return; }

			if (ZoomSliderType == FinancialChartZoomSliderType.None)
			{
				ZoomSliderChart = null;
				return;
			}

			if (ZoomSliderChart == null)
			{
				ZoomSliderChart = new XamDataChart { Name = ZoomSliderChartPropertyName };
				return;
			}

			PopulateZoomSliderChartData();
		}

		#region ZoomSliderAxis

        private const string ZoomSliderAxisPropertyName = "ZoomSliderAxis";

        [TSSuppressSynthesizedInitializer]
        private NumericYAxis _ZoomSliderAxis;

		[DontObfuscate()]
		private NumericYAxis ZoomSliderAxis
		{
			get
			{
				return _ZoomSliderAxis;
			}
			set
			{
				NumericYAxis oldValue = ZoomSliderAxis;

				if (value != oldValue)
				{
					_ZoomSliderAxis = value;
					OnPropertyUpdated(ZoomSliderAxisPropertyName, oldValue, ZoomSliderAxis);
				}
			}
		}

        #endregion //ZoomSliderAxis

        #region ZoomSliderXAxis

        private const string ZoomSliderXAxisPropertyName = "ZoomSliderXAxis";

        [TSSuppressSynthesizedInitializer]
        private CategoryAxisBase _ZoomSliderXAxis;

		[DontObfuscate()]
		private CategoryAxisBase ZoomSliderXAxis
		{
			get
			{
				return _ZoomSliderXAxis;
			}
			set
			{
				CategoryAxisBase oldValue = ZoomSliderXAxis;

				if (value != oldValue)
				{
					_ZoomSliderXAxis = value;
					OnPropertyUpdated(ZoomSliderXAxisPropertyName, oldValue, ZoomSliderXAxis);
				}
			}
		}
        #endregion //ZoomSliderXAxis

		#region ZoomSliderType

        private const string ZoomSliderTypePropertyName = "ZoomSliderType";

        /// <summary>
        /// Defaults to Auto, so each preview series follows the type resolved for its main series.
        /// </summary>
        private FinancialChartZoomSliderType _ZoomSliderType = FinancialChartZoomSliderType.Auto;

		[WidgetDefaultString("auto")]
		public FinancialChartZoomSliderType ZoomSliderType
		{
			get
			{
				return _ZoomSliderType;
			}
			set
			{
				FinancialChartZoomSliderType oldValue = ZoomSliderType;

				if (value != oldValue)
				{
					_ZoomSliderType = value;
					OnPropertyUpdated(ZoomSliderTypePropertyName, oldValue, ZoomSliderType);
				}
			}
		}
		#endregion //ZoomSliderType

		#endregion //ZoomSliderChart

		#region OnDataChart

		/// <summary>
		/// Brushes and Outlines skip the indicator and volume charts, which take their own brush
		/// collections, but still reach the zoom slider chart so its series match the main ones.
		/// </summary>
		protected override void OnDataChart(Action<XamDataChart> action, bool subCharts, string propertyName)
		{
			base.OnDataChart(action, subCharts, propertyName);
			if (action == null || !subCharts) { return; }

			bool includeIndicators = true;
			bool includeVolume = true;
			if (propertyName == "Brushes" || propertyName == "Outlines")
			{
				includeIndicators = includeVolume = false;
			}

			if (IndicatorCharts != null && includeIndicators)
			{
				foreach (XamDataChart chart in IndicatorCharts)
				{
					action(chart);
				}
			}

			if (VolumeChart != null && includeVolume)
			{
				action(VolumeChart);
			}

			if (ZoomSliderChart != null)
			{
				action(ZoomSliderChart);
			}
		}

		/// <summary>
		/// Calls the given action for the main chart and each of its sub charts.
		/// </summary>
		/// <param name="action">The action.</param>
		internal void ForEachChart(Action<XamDataChart> action)
		{
			// A null property name matches no exclusion, so every existing sub-chart receives the
			// action.
			OnDataChart(action, true, null);
		}
		#endregion //OnDataChart

		#region Event handlers

		/// <summary>
		/// The custom indicator's chart position minus the number of built-in indicators gives its
		/// position in CustomIndicatorNames. For example, with 2 built-in types, a custom indicator
		/// in chart 3 reports index 1. The sender is cast to Series and the arguments to
		/// FinancialEventArgs.
		/// </summary>
		private void HandleCustomIndicatorEvent(object sender, EventArgs e)
		{
			FinancialEventArgs args = (FinancialEventArgs)e;
			Series series = (Series)sender;
			int index = -1;
			if (IndicatorCharts != null)
			{
				index = IndicatorCharts.IndexOf(series.Chart);
			}

			index -= IndicatorTypes == null ? 0 : IndicatorTypes.Count;
			if (ApplyCustomIndicators != null)
			{
				ApplyCustomIndicators(this, new FinancialChartCustomIndicatorArgs(args, series, index));
			}
		}

		/// <summary>
		/// Swaps a sub-chart's x axis. The new axis is initialized even when the sub-chart does not
		/// exist.
		/// </summary>
		private void SubChartXAxisUpdated(XamDataChart subChart, Axis oldXAxis, Axis newXAxis)
		{
			if (subChart != null)
			{
				if (oldXAxis != null)
				{
					subChart.Axes.Remove(oldXAxis);
				}
				subChart.Axes.Add(newXAxis);
			}

			if (AreAxesInitialized)
			{
				InitializeXAxis(newXAxis);
			}
		}

		private void HandleCustomIndicatorNamesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateIndicators();
		}

		/// <summary>
		/// A zero or negative range admits no option, not even All. YearToDate is kept or dropped
		/// along with OneYear. For a 200-day range, All, SixMonths, ThreeMonths and OneMonth
		/// remain, while OneYear and YearToDate are dropped.
		/// </summary>
		private bool IsRangeSelectorOptionInTimeRange(FinancialChartRangeSelectorOption option, TimeSpan range)
		{
			if (range <= TimeSpan.Zero) { return false; }

			switch (option)
			{
				case FinancialChartRangeSelectorOption.All:
					return true;
				case FinancialChartRangeSelectorOption.YearToDate:
				case FinancialChartRangeSelectorOption.OneYear:
					return range >= TimeSpan.FromDays(365);
				case FinancialChartRangeSelectorOption.SixMonths:
					return range >= TimeSpan.FromDays(180);
				case FinancialChartRangeSelectorOption.ThreeMonths:
					return range >= TimeSpan.FromDays(90);
				case FinancialChartRangeSelectorOption.OneMonth:
					return range >= TimeSpan.FromDays(30);
			}

			return false;
		}

		/// <summary>
		/// When the user has set no RangeSelectorOptions, the default set of six options is
		/// filtered instead. The filtered set is stored and passed to the toolbar.
		/// </summary>
		private void RefreshActualRangeSelectorOptions()
		{
			FinancialChartRangeSelectorOptionCollection options = RangeSelectorOptions != null
				? RangeSelectorOptions
				: new FinancialChartRangeSelectorOptionCollection(new[]
				{
					FinancialChartRangeSelectorOption.All,
					FinancialChartRangeSelectorOption.OneYear,
					FinancialChartRangeSelectorOption.YearToDate,
					FinancialChartRangeSelectorOption.SixMonths,
					FinancialChartRangeSelectorOption.ThreeMonths,
					FinancialChartRangeSelectorOption.OneMonth
				});

			FinancialChartRangeSelectorOptionCollection actualOptions = new FinancialChartRangeSelectorOptionCollection();
			ITimeRangeSelectorAxis axis = (ITimeRangeSelectorAxis)XAxis;
			TimeSpan range = axis.ActualMaximumValue - axis.ActualMinimumValue;
			foreach (FinancialChartRangeSelectorOption option in options)
			{
				if (IsRangeSelectorOptionInTimeRange(option, range))
				{
					actualOptions.Add(option);
				}
			}

			ActualRangeSelectorOptions = actualOptions;
			if (Toolbar != null)
			{
				Toolbar.RangeSelectorOptions = ActualRangeSelectorOptions;
			}
		}

		private void HandleRangeSelectorOptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			RefreshActualRangeSelectorOptions();
		}

		/// <summary>
		/// Toolbar changes are written back into the chart properties. Their OnPropertyUpdated
		/// cases rebuild overlays or indicators, but only when the collection instance differs.
		/// </summary>
		private void HandleToolbarOverlayTypesChanged(object sender, EventArgs e)
		{
			OverlayTypes = Toolbar.OverlayTypes;
		}

		private void HandleToolbarIndicatorTypesChanged(object sender, EventArgs e)
		{
			IndicatorTypes = Toolbar.IndicatorTypes;
		}

		private void HandleIndicatorTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateIndicators();
		}

		private void HandleOverlayTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateOverlays();
		}

		/// <summary>
		/// With window sync on, a range change on a y axis queues a vertical refit of that axis's
		/// chart; an axis not yet in a chart is ignored.
		/// </summary>
		private void HandleYAxisRangeChanged(object sender, AxisRangeChangedEventArgs e)
		{
			Axis axis = (Axis)sender;
			if (axis.Chart == null) { return; }

			if (IsWindowSyncedToVisibleRange)
			{
				QueueSyncWindowRectVerticalToVisibleRange(axis.Chart);
			}
		}

		#endregion //Event handlers

		#region Sub charts

		/// <summary>
		/// Tears down a sub-chart: suspends its sync channel, empties its axes and series, and
		/// unhooks the sizing handler. When no volume or indicator charts remain, the shared
		/// minimum label extent goes back to 0 and the main x axis labels return to
		/// XAxisLabelVisibility.
		/// </summary>
		private void KillSubChart(XamDataChart oldChart)
		{
			SyncManager.SuspendSyncChannel(oldChart);
			oldChart.Axes.Clear();
			oldChart.Series.Clear();
			oldChart.GridAreaRectChanged -= HandleDataChartGridAreaRectChanged;
			if (VolumeChart == null && IndicatorCharts == null)
			{
				YAxis.MinExtent = VolumeAxis.MinExtent = IndicatorAxis.MinExtent = 0;
				XAxis.LabelSettings.Visibility = XAxisLabelVisibility;
			}
		}

		/// <summary>
		/// Sub-charts other than the zoom slider take the main chart's horizontal window, keep
		/// their own vertical one, and join the "one" sync channel horizontally. Every sub-chart,
		/// zoom slider included, then reports grid area changes and is initialized like the main
		/// chart.
		/// </summary>
		private void InitializeSubChart(XamDataChart newChart)
		{
			if (newChart != ZoomSliderChart)
			{
				if (DataChart != null)
				{
					newChart.WindowRect = new Rect(DataChart.ActualWindowRect.X, newChart.WindowRect.Y, DataChart.ActualWindowRect.Width, newChart.WindowRect.Height);
				}

				SyncSettings syncSettings = new SyncSettings
				{
					SyncChannel = "one",
					SynchronizeHorizontally = true,
					SynchronizeVertically = false
				};
				SyncManager.SetSyncSettings(newChart, syncSettings);
				SyncManager.EnsureSyncChannel(newChart);
			}

			newChart.GridAreaRectChanged += HandleDataChartGridAreaRectChanged;
			this.InitializeChart(newChart);
		}

		/// <summary>
		/// While a volume or indicator chart exists, the main x axis labels are hidden. Indicator x
		/// axes show labels only on the last indicator and only when there is no volume chart; for
		/// example, 3 indicators without volume leave only indicator 2 labelled.
		/// </summary>
		private void CollapseXAxisLabels()
		{
			if (IndicatorCharts != null || VolumeChart != null)
			{
				ApplyLabelSetting(XAxis, labels => labels.Visibility = Visibility.Collapsed);
			}

			for (int i = 0; i < IndicatorXAxes.Count; i++)
			{
				Axis axis = IndicatorXAxes[i];
				bool hideLabels = i < IndicatorXAxes.Count - 1 || VolumeChart != null;
				ApplyLabelSetting(axis, labels => labels.Visibility = hideLabels ? Visibility.Collapsed : Visibility.Visible);
			}
		}

		private void SubChartUpdated(XamDataChart oldChart, XamDataChart newChart)
		{
			if (oldChart != null)
			{
				KillSubChart(oldChart);
			}

			if (newChart != null)
			{
				InitializeSubChart(newChart);
			}
		}

		/// <summary>
		/// Axes are added before the volume series are built, so the series can bind to them. The x
		/// axis items source is then copied from the main x axis.
		/// </summary>
		private void VolumeChartUpdated(XamDataChart oldChart, XamDataChart newChart)
		{
			SubChartUpdated(oldChart, newChart);
			CollapseXAxisLabels();
			if (VolumeChart != null)
			{
				if (VolumeAxis != null)
				{
					VolumeChart.Axes.Add(VolumeAxis);
					VolumeChart.Axes.Add(VolumeXAxis);
				}

				PopulateVolumeChartData();
				VolumeXAxis.ItemsSource = XAxis.ItemsSource;
			}

			VolumeChartUpdatedPlatform(oldChart, newChart);
		}

		private void VolumeChartUpdatedPlatform(XamDataChart oldChart, XamDataChart newChart)
		{
			RefreshVolumeChartLayout();
		}

		#endregion //Sub charts

		#region Window synchronization

		private void HandleRangeSelectorRangeChanged(object sender, EventArgs e)
		{
			UpdateWindowRectFromRangeSelector();
		}

		/// <summary>
		/// A start of DateTime.MaxValue or an end of DateTime.MinValue means the toolbar has no
		/// selection yet. Window rects with zero, NaN or infinite width are ignored.
		/// </summary>
		private void UpdateWindowRectFromRangeSelector()
		{
			if (Toolbar == null || Toolbar.SelectionStart == DateTime.MaxValue || Toolbar.SelectionEnd == DateTime.MinValue || DataChart == null)
			{
				return;
			}

			Rect windowRect = ((ITimeRangeSelectorAxis)XAxis).GetWindowRectForSelection(Toolbar.SelectionStart, Toolbar.SelectionEnd);
			if (windowRect.Width == 0 || double.IsNaN(windowRect.Width) || double.IsInfinity(windowRect.Width))
			{
				return;
			}

			// The flag keeps HandleActualWindowRectChanged and HandleXAxisVisibleRangeChanged from
			// writing back into the range selector while the window moves here. Only the
			// horizontal part of the main window changes.
			SuspendWindowRectHandling = true;
			DataChart.WindowRect = new Rect(windowRect.Left, DataChart.WindowRect.Top, windowRect.Width, DataChart.WindowRect.Height);
			if (ZoomSlider != null)
			{
				ZoomSlider.WindowRect = DataChart.ActualWindowRect;
			}

			if (IsWindowSyncedToVisibleRange)
			{
				QueueSyncWindowRectVerticalToVisibleRange(DataChart);
			}
			SuspendWindowRectHandling = false;
		}

		private bool SuspendWindowRectHandling { get; set; }

		/// <summary>
		/// When the change comes from the range selector the flag is set, so only the range is
		/// refreshed and the selection the user just made stays.
		/// </summary>
		private void HandleXAxisVisibleRangeChanged(object sender, EventArgs e)
		{
			RefreshActualRangeSelectorOptions();
			UpdateRangeSelector(!SuspendWindowRectHandling);
		}

		/// <summary>
		/// Pans and zooms of the main chart reach the range selector through queued work and reach
		/// the zoom slider at once.
		/// </summary>
		private void HandleActualWindowRectChanged(object sender, RectChangedEventArgs e)
		{
			if (SuspendWindowRectHandling) { return; }

			if (IsWindowSyncedToVisibleRange)
			{
				QueueSyncWindowRectVerticalToVisibleRange((XamDataChart)sender);
			}

			bool queued = false;
			QueueWork(() => UpdateRangeSelector(true), ref queued);
			if (ZoomSlider != null)
			{
				ZoomSlider.WindowRect = DataChart.ActualWindowRect;
			}
		}

		/// <summary>
		/// Fits the chart's vertical window to its visible data. When widthOverride is not -1, the
		/// horizontal window is first set to the given left and width so the chart matches a
		/// partner chart. Each series' visible minimum and maximum are scaled onto a unit rect: the
		/// largest scaled minimum becomes the bottom and the smallest scaled maximum the top.
		/// Scaled values of 0.2 and 0.7 give a window with top 0.2 and height 0.5.
		/// </summary>
		private void SyncWindowRectVerticalToVisibleRange(XamDataChart chart, Axis yAxis, double widthOverride, double leftOverride)
		{
			if (chart == null || yAxis == null) { return; }

			if (widthOverride != -1)
			{
				SuspendWindowRectHandling = true;
				chart.WindowRect = new Rect(leftOverride, chart.ActualWindowRect.Top, widthOverride, chart.ActualWindowRect.Height);
				SuspendWindowRectHandling = false;
			}

			double top = double.MaxValue;
			double bottom = double.MinValue;
			Rect unitRect = new Rect(0, 0, 1, 1);
			ScalerParams scalerParams = new ScalerParams(unitRect, unitRect, YAxis.IsInverted, chart.EffectiveViewport);
			foreach (Series series in chart.Series)
			{
				scalerParams.ReferenceValue = series.GetReferenceValue();
				AxisRange range = series.GetVisibleRange();
				// Series whose visible range is null, NaN or starts at double.MaxValue add nothing
				// to the fit.
				if (range == null || range.Minimum == double.MaxValue || double.IsNaN(range.Minimum))
				{
					continue;
				}

				double scaledMinimum = yAxis.GetScaledValue(range.Minimum, scalerParams);
				double scaledMaximum = yAxis.GetScaledValue(range.Maximum, scalerParams);
				bottom = Math.Max(bottom, scaledMinimum);
				top = Math.Min(top, scaledMaximum);
			}

			double width = chart.ActualWindowRect.Width;
			if (widthOverride != -1)
			{
				width = widthOverride;
			}

			double left = chart.ActualWindowRect.Left;
			if (leftOverride != -1)
			{
				left = leftOverride;
			}

			// When no series contributed a range, the vertical window stays as it is.
			if (top == double.MaxValue || bottom == double.MinValue || double.IsNaN(top) || double.IsNaN(bottom))
			{
				return;
			}

			SuspendWindowRectHandling = true;
			chart.WindowRect = new Rect(left, top, width, bottom - top);
			SuspendWindowRectHandling = false;
		}

		/// <summary>
		/// A change in the main chart refits it, then refits the volume chart at the main chart's
		/// horizontal window; a change in the volume chart does the reverse. Indicator charts are
		/// not refit here.
		/// </summary>
		private void SyncWindowRectVerticalToVisibleRange(XamDataChart changingChart)
		{
			if (changingChart == null) { return; }

			if (changingChart == DataChart)
			{
				SyncWindowRectVerticalToVisibleRange(DataChart, YAxis, -1, -1);
				if (VolumeChart != null)
				{
					SyncWindowRectVerticalToVisibleRange(VolumeChart, VolumeAxis, DataChart.ActualWindowRect.Width, DataChart.ActualWindowRect.Left);
				}
			}
			else if (changingChart == VolumeChart)
			{
				SyncWindowRectVerticalToVisibleRange(VolumeChart, VolumeAxis, -1, -1);
				SyncWindowRectVerticalToVisibleRange(DataChart, YAxis, VolumeChart.ActualWindowRect.Width, VolumeChart.ActualWindowRect.Left);
			}
		}

		/// <summary>
		/// The refit is deferred through QueueSingleInvoke. Data updates, y axis range changes and
		/// window changes all enter through this method.
		/// </summary>
		private void QueueSyncWindowRectVerticalToVisibleRange(XamDataChart chart)
		{
			QueueSingleInvoke(() => SyncWindowRectVerticalToVisibleRange(chart));
		}

		private void HandleSeriesDataUpdated(object sender, EventArgs e)
		{
			if (IsWindowSyncedToVisibleRange)
			{
				QueueSyncWindowRectVerticalToVisibleRange((XamDataChart)sender);
			}
		}

		#endregion //Window synchronization

		#region Breaks and callouts

		/// <summary>
		/// Acts only in Time mode, where every x axis is a TimeXAxis and the cast holds. Each
		/// axis's breaks are cleared and refilled from XAxisBreaks.
		/// </summary>
		private void UpdateBreaks()
		{
			if (XAxisMode != FinancialChartXAxisMode.Time) { return; }

			OnXAxis(axis =>
			{
				var breaks = ((TimeXAxis)axis).Breaks;
				breaks.Clear();
				if (XAxisBreaks == null) { return; }

				foreach (TimeAxisBreak axisBreak in XAxisBreaks)
				{
					breaks.Add(axisBreak);
				}
			});
		}

		/// <summary>
		/// After the base call, each callout path whose matching Callouts*MemberPath is empty gets
		/// a default. In Time mode, x comes from the Date path; y, label and content all take the
		/// close-or-open value path. No defaults are set while the adapter holds no data series.
		/// </summary>
		protected override void SetCalloutMemberPaths(Series callout, Series targetSeries, DataSeries dataSeries)
		{
			base.SetCalloutMemberPaths(callout, targetSeries, dataSeries);
			if (DataAdapter.DataSeries.Count > 0)
			{
				if (XAxisMode == FinancialChartXAxisMode.Time && string.IsNullOrEmpty(CalloutsXMemberPath))
				{
					AnnotationLayerProxy.SetXMemberPath(callout, dataSeries.GetMemberPathFor(DataSeriesIntent.Date));
				}

				if (string.IsNullOrEmpty(CalloutsYMemberPath))
				{
					AnnotationLayerProxy.SetYMemberPath(callout, GetValueMemberPath(dataSeries));
				}

				if (string.IsNullOrEmpty(CalloutsLabelMemberPath))
				{
					AnnotationLayerProxy.SetLabelMemberPath(callout, GetValueMemberPath(dataSeries));
				}

				if (string.IsNullOrEmpty(CalloutsContentMemberPath))
				{
					AnnotationLayerProxy.SetContentMemberPath(callout, GetValueMemberPath(dataSeries));
				}
			}
		}

		#endregion //Breaks and callouts

		#region InitializeAxis and InitializeSeries

		/// <summary>
		/// Rebinds every series on the axis's chart to this axis through the first proxy that
		/// matches, so a replacement axis takes over existing series. The zoom slider x axis gets
		/// its own stroke and hidden labels, and every x axis gets XAxisMinimumValue and
		/// XAxisMaximumValue. The casts require a category axis that implements
		/// ITimeRangeSelectorAxis.
		/// </summary>
		protected override void InitializeXAxis(Axis xAxis)
		{
			base.InitializeXAxis(xAxis);
			CategoryAxisBase categoryAxis = (CategoryAxisBase)xAxis;
			InitializeXAxisItemsSourceAndLabel(categoryAxis);
			if (xAxis.Chart != null)
			{
				foreach (Series series in xAxis.Chart.Series)
				{
					if (IsCategory(series))
					{
						CategoryProxy.SetXAxis(series, categoryAxis);
					}
					else if (IsPrice(series))
					{
						PriceProxy.SetXAxis(series, categoryAxis);
					}
					else if (IsIndicator(series))
					{
						IndicatorProxy.SetXAxis(series, categoryAxis);
					}
					else if (IsOverlay(series))
					{
						OverlayProxy.SetXAxis(series, categoryAxis);
					}
				}
			}

			if (xAxis == ZoomSliderXAxis)
			{
				xAxis.MajorStroke = ZoomSliderXAxisMajorStroke;
				xAxis.MajorStrokeThickness = ZoomSliderXAxisMajorStrokeThickness;
				ApplyLabelSetting(xAxis, settings => settings.Visibility = Visibility.Collapsed);
			}

			ITimeRangeSelectorAxis rangeAxis = (ITimeRangeSelectorAxis)xAxis;
			rangeAxis.MinimumValue = XAxisMinimumValue;
			rangeAxis.MaximumValue = XAxisMaximumValue;
		}

		/// <summary>
		/// Series are rebound only for the main price axis; other y axes receive just the numeric
		/// settings. Interval goes to the price axis alone, and zoom slider labels are always
		/// hidden.
		/// </summary>
		protected override void InitializeYAxis(Axis yAxis)
		{
			base.InitializeYAxis(yAxis);
			if (yAxis.Chart != null && yAxis == YAxis)
			{
				foreach (Series series in yAxis.Chart.Series)
				{
					if (IsCategory(series))
					{
						CategoryProxy.SetYAxis(series, YAxis);
					}
					else if (IsPrice(series))
					{
						PriceProxy.SetYAxis(series, YAxis);
					}
					else if (IsIndicator(series))
					{
						IndicatorProxy.SetYAxis(series, YAxis);
					}
					else if (IsOverlay(series))
					{
						OverlayProxy.SetYAxis(series, YAxis);
					}
				}
			}

			NumericYAxis numericAxis = (NumericYAxis)yAxis;
			numericAxis.AbbreviateLargeNumbers = YAxisAbbreviateLargeNumbers;
			numericAxis.MinimumValue = YAxisMinimumValue;
			numericAxis.MaximumValue = YAxisMaximumValue;
			if (yAxis == YAxis)
			{
				numericAxis.Interval = YAxisInterval;
			}

			if (yAxis == ZoomSliderAxis)
			{
				ApplyLabelSetting(yAxis, settings => settings.Visibility = Visibility.Collapsed);
			}
		}

		/// <summary>
		/// The items source comes from the first main series, or null when there are none. The date
		/// path comes from the first data series when one exists.
		/// </summary>
		private void InitializeXAxisItemsSourceAndLabel(CategoryAxisBase xAxis)
		{
			xAxis.ItemsSource = DataChart != null && DataChart.Series.Count > 0 ? DataChart.Series[0].ItemsSource : null;
			xAxis.Label = GetXAxisLabel(xAxis, DataAdapter.DataSeries);
			if (DataAdapter.DataSeries.Count > 0)
			{
				string dateMemberPath = DataAdapter.DataSeries[0].GetMemberPathFor(DataSeriesIntent.Date);
				xAxis.ProvideDateTimeMemberPath(dateMemberPath);
			}
		}

		/// <summary>
		/// Main series get negative colors by position. Overlays take overlay brushes and
		/// thickness, indicators take indicator brushes and thickness, and other main or zoom
		/// slider series, annotation layers excepted, take Brushes and Outlines. Volume series only
		/// get VolumeThickness here. Main and overlay series usable in a legend get Legend if set,
		/// otherwise FinancialChartLegend when IsLegendVisible, otherwise none.
		/// </summary>
		protected override void InitializeSeries(Series series, int index)
		{
			base.InitializeSeries(series, index);
			if (series == null) { return; }

			bool isMainSeries = DataChart != null && DataChart.Series.Contains(series);
			if (isMainSeries && series.IsNegativeColorSupported)
			{
				series.SetNegativeColors(
					NegativeBrushes != null ? ArrayUtil.GetModulus(NegativeBrushes, index) : null,
					NegativeOutlines != null ? ArrayUtil.GetModulus(NegativeOutlines, index) : null);
			}

			bool isZoomSliderSeries = ZoomSliderChart == series.Chart;
			bool isIndicator = IsIndicator(series);
			if (IsOverlay(series))
			{
				series.Brush = OverlayBrushes != null ? ArrayUtil.GetModulus(OverlayBrushes, index) : null;
				series.Outline = OverlayOutlines != null ? ArrayUtil.GetModulus(OverlayOutlines, index) : null;
				series.Thickness = OverlayThickness;
			}
			else if (isIndicator)
			{
				series.Brush = IndicatorBrushes != null ? ArrayUtil.GetModulus(IndicatorBrushes, index) : null;
				series.Thickness = IndicatorThickness;
			}
			else if (!series.IsAnnotationLayer && (isMainSeries || isZoomSliderSeries))
			{
				series.Brush = Brushes != null ? ArrayUtil.GetModulus(Brushes, index) : null;
				series.Outline = Outlines != null ? ArrayUtil.GetModulus(Outlines, index) : null;
			}

			bool isVolumeSeries = VolumeChart != null && VolumeChart == series.Chart;
			if (isVolumeSeries)
			{
				series.Thickness = VolumeThickness;
			}

			LegendBase legend = null;
			if (!(isZoomSliderSeries || isVolumeSeries || isIndicator) && series.IsUsableInLegend)
			{
				if (Legend != null)
				{
					legend = Legend;
				}
				else if (IsLegendVisible)
				{
					legend = FinancialChartLegend;
				}
			}
			series.Legend = legend;
		}

		#endregion //InitializeAxis and InitializeSeries

		#region OnPropertyUpdated

		/// <summary>
		/// The base runs first, then this switch applies financial-specific settings.
		/// </summary>
		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			base.OnPropertyUpdated(propertyName, oldValue, newValue);
			switch (propertyName)
			{
				// Log settings go to the price, volume and zoom slider y axes; indicator axes keep
				// their own scale.
				case YAxisIsLogarithmicPropertyName:
					YAxis.IsLogarithmic = YAxisIsLogarithmic;
					if (VolumeAxis != null)
						VolumeAxis.IsLogarithmic = YAxisIsLogarithmic;
					if (ZoomSliderAxis != null)
						ZoomSliderAxis.IsLogarithmic = YAxisIsLogarithmic;
					break;
				case YAxisLogarithmBasePropertyName:
					YAxis.LogarithmBase = YAxisLogarithmBase;
					if (VolumeAxis != null)
						VolumeAxis.LogarithmBase = YAxisLogarithmBase;
					if (ZoomSliderAxis != null)
						ZoomSliderAxis.LogarithmBase = YAxisLogarithmBase;
					break;
				// None removes the volume chart. Any other type creates the chart when none
				// exists, which runs the VolumeChart case; an existing chart just has its series
				// rebuilt with the new type.
				case VolumeTypePropertyName:
					if (VolumeType == FinancialChartVolumeType.None)
					{
						VolumeChart = null;
					}
					else if (VolumeChart == null)
					{
						VolumeChart = new XamDataChart { Name = VolumeChartPropertyName };
					}
					else
					{
						PopulateVolumeChartData();
					}
					break;
				case VolumeChartPropertyName:
					VolumeChartUpdated(oldValue as XamDataChart, newValue as XamDataChart);
					break;
				// The sizing, window and data handlers move from the old main chart to the new
				// one. The zoom slider is then created or refreshed, because its series are built
				// from the main chart's series.
				case "DataChart":
					{
						XamDataChart oldChart = oldValue as XamDataChart;
						if (oldChart != null)
						{
							oldChart.GridAreaRectChanged -= HandleDataChartGridAreaRectChanged;
							oldChart.ActualWindowRectChanged -= HandleActualWindowRectChanged;
							oldChart.SeriesDataUpdated -= HandleSeriesDataUpdated;
						}

						if (DataChart != null)
						{
							DataChart.GridAreaRectChanged += HandleDataChartGridAreaRectChanged;
							DataChart.ActualWindowRectChanged += HandleActualWindowRectChanged;
							DataChart.SeriesDataUpdated += HandleSeriesDataUpdated;
						}

						UpdateZoomSlider();
					}
					break;
				// All four x axes are replaced with the new mode's type, and each assignment runs
				// its own case. The main axis is swapped in the main chart, the volume and zoom
				// slider axes are swapped in their charts, and IndicatorXAxis triggers a full
				// indicator rebuild. Breaks are applied only in Time mode.
				case XAxisModePropertyName:
					XAxis = CreateTimeAxis(XAxisMode);
					XAxis.Name = "xAxis";
					VolumeXAxis = CreateTimeAxis(XAxisMode);
					VolumeXAxis.Name = "volumeXAxis";
					IndicatorXAxis = CreateTimeAxis(XAxisMode);
					IndicatorXAxis.Name = "indicatorXAxis_0";
					ZoomSliderXAxis = CreateTimeAxis(XAxisMode);
					ZoomSliderXAxis.Name = "zoomSliderXAxis";
					ApplyLabelSetting(ZoomSliderXAxis, settings => settings.Visibility = Visibility.Collapsed);
					CollapseXAxisLabels();
					if (XAxisMode == FinancialChartXAxisMode.Time)
					{
						UpdateBreaks();
					}
					break;
				// Replaces the price, zoom slider and volume y axes with the new mode's type;
				// indicator axes keep their type.
				case YAxisModePropertyName:
					YAxis = CreateYAxis(YAxisMode);
					YAxis.Name = "yAxis";
					ZoomSliderAxis = CreateYAxis(YAxisMode);
					ZoomSliderAxis.Name = "zoomSliderAxis";
					VolumeAxis = CreateYAxis(YAxisMode);
					VolumeAxis.Name = "volumeAxis";
					break;
				// Handlers move from the old toolbar to the new one. The new toolbar receives the
				// current settings and range before its events are hooked, so values set here do
				// not come back through those handlers.
				case ToolbarPropertyName:
					{
						FinancialChartToolbar oldToolbar = oldValue as FinancialChartToolbar;
						if (oldToolbar != null)
						{
							oldToolbar.RangeChanged -= HandleRangeSelectorRangeChanged;
							oldToolbar.IndicatorTypesChanged -= HandleToolbarIndicatorTypesChanged;
							oldToolbar.OverlayTypesChanged -= HandleToolbarOverlayTypesChanged;
						}

						if (Toolbar != null)
						{
							Toolbar.IndicatorTypes = IndicatorTypes;
							Toolbar.OverlayTypes = OverlayTypes;
							Toolbar.RangeSelectorOptions = ActualRangeSelectorOptions;
							UpdateRangeSelector(true);
							Toolbar.RangeChanged += HandleRangeSelectorRangeChanged;
							Toolbar.IndicatorTypesChanged += HandleToolbarIndicatorTypesChanged;
							Toolbar.OverlayTypesChanged += HandleToolbarOverlayTypesChanged;
						}
					}
					break;
				// The old axis leaves the main chart and stops reporting visible range changes.
				// The new axis is added, initialized and flushed, then the range selector, window
				// and options are refreshed before its own handler is hooked. The cast requires
				// ITimeRangeSelectorAxis.
				case XAxisPropertyName:
					{
						CategoryAxisBase oldXAxis = oldValue as CategoryAxisBase;
						if (oldXAxis != null && DataChart != null)
						{
							DataChart.Axes.Remove(oldXAxis);
						}

						ITimeRangeSelectorAxis oldRangeAxis = oldValue as ITimeRangeSelectorAxis;
						if (oldRangeAxis != null)
						{
							oldRangeAxis.VisibleRangeChanged -= HandleXAxisVisibleRangeChanged;
						}

						if (DataChart != null)
						{
							DataChart.Axes.Add(XAxis);
						}

						if (AreAxesInitialized)
						{
							InitializeXAxis(XAxis);
							Flush();
						}

						UpdateRangeSelector(false);
						UpdateWindowRectFromRangeSelector();
						RefreshActualRangeSelectorOptions();
						((ITimeRangeSelectorAxis)XAxis).VisibleRangeChanged += HandleXAxisVisibleRangeChanged;
					}
					break;
				// A chart type change rebuilds every series, because CreateSeries picks the series
				// class from the resolved type.
				case ChartTypePropertyName:
					RepopulateSeriesFromDataAdapter();
					break;
				case VolumeXAxisPropertyName:
					SubChartXAxisUpdated(VolumeChart, oldValue as Axis, VolumeXAxis);
					break;
				case ZoomSliderXAxisPropertyName:
					SubChartXAxisUpdated(ZoomSliderChart, oldValue as Axis, ZoomSliderXAxis);
					break;
				// A new first indicator x axis rebuilds all indicator charts, so chart 0 uses it.
				case IndicatorXAxisPropertyName:
					UpdateIndicators();
					break;
				// The old price axis leaves the main chart, and the new one is added, initialized
				// and hooked for vertical refits.
				case YAxisPropertyName:
					{
						NumericYAxis oldYAxis = oldValue as NumericYAxis;
						if (oldYAxis != null && DataChart != null)
						{
							DataChart.Axes.Remove(oldYAxis);
						}

						if (DataChart != null)
						{
							DataChart.Axes.Add(YAxis);
						}

						if (AreAxesInitialized)
						{
							InitializeYAxis(YAxis);
							InitializeYAxis(YAxis);
						}

						YAxis.RangeChanged += HandleYAxisRangeChanged;
					}
					break;
				// The volume axis is swapped inside an existing volume chart, whose series are
				// then rebuilt to bind to it, and the new axis is hooked for vertical refits.
				case VolumeAxisPropertyName:
					{
						Axis oldVolumeAxis = oldValue as Axis;
						if (VolumeChart != null && oldVolumeAxis != null)
						{
							VolumeChart.Axes.Remove(oldVolumeAxis);
						}

						if (VolumeChart != null && VolumeAxis != null)
						{
							VolumeChart.Axes.Add(VolumeAxis);
							PopulateVolumeChartData();
						}

						if (AreAxesInitialized)
						{
							InitializeYAxis(VolumeAxis);
						}

						VolumeAxis.RangeChanged += HandleYAxisRangeChanged;
					}
					break;
				// Each indicator chart loses its numeric axes. Chart 0 receives IndicatorAxis;
				// later charts receive a PercentChange axis when YAxisMode is PercentChange,
				// otherwise a plain numeric axis.
				case IndicatorAxisPropertyName:
					if (IndicatorCharts != null)
					{
						for (int i = 0; i < IndicatorCharts.Count; i++)
						{
							XamDataChart chart = IndicatorCharts[i];
							List<Axis> numericAxes = new List<Axis>();
							foreach (Axis axis in chart.Axes)
							{
								if (axis is NumericYAxis)
								{
									numericAxes.Add(axis);
								}
							}

							foreach (Axis axis in numericAxes)
							{
								chart.Axes.Remove(axis);
							}

							Axis newAxis = null;
							if (i == 0)
							{
								newAxis = IndicatorAxis;
							}
							else if (YAxisMode == FinancialChartYAxisMode.PercentChange)
							{
								newAxis = CreateYAxis(YAxisMode);
							}
							else if (IndicatorAxis != null)
							{
								newAxis = new NumericYAxis();
							}

							if (newAxis != null)
							{
								chart.Axes.Add(newAxis);
							}

							if (AreAxesInitialized)
							{
								InitializeYAxis(newAxis);
							}
						}
					}
					break;
				// Vertical zoom is re-evaluated for the main and volume charts. Turning sync on
				// refits the windows at once; turning it off resets the volume chart's vertical
				// scale to 1.
				case IsWindowSyncedToVisibleRangePropertyName:
					if (DataChart != null)
					{
						DataChart.IsVerticalZoomEnabled = IsVerticalZoomEnabled && IsVerticalZoomAllowed;
					}

					if (VolumeChart != null)
					{
						VolumeChart.IsVerticalZoomEnabled = IsVerticalZoomEnabled && IsVerticalZoomAllowed;
					}

					if (IsWindowSyncedToVisibleRange)
					{
						SyncWindowRectVerticalToVisibleRange(DataChart);
					}
					else if (VolumeChart != null)
					{
						VolumeChart.WindowScaleVertical = 1;
					}
					break;
				// The change handler moves from the old collection to the new one when each is an
				// ObservableCollection, so adding or removing items also triggers a rebuild.
				case IndicatorTypesPropertyName:
					{
						var oldTypes = oldValue as ObservableCollection<FinancialIndicatorType>;
						if (oldTypes != null)
						{
							oldTypes.CollectionChanged -= HandleIndicatorTypesCollectionChanged;
						}

						var newTypes = newValue as ObservableCollection<FinancialIndicatorType>;
						if (newTypes != null)
						{
							newTypes.CollectionChanged += HandleIndicatorTypesCollectionChanged;
						}

						UpdateIndicators();
					}
					break;
				case OverlayTypesPropertyName:
					{
						var oldTypes = oldValue as ObservableCollection<FinancialOverlayType>;
						if (oldTypes != null)
						{
							oldTypes.CollectionChanged -= HandleOverlayTypesCollectionChanged;
						}

						var newTypes = newValue as ObservableCollection<FinancialOverlayType>;
						if (newTypes != null)
						{
							newTypes.CollectionChanged += HandleOverlayTypesCollectionChanged;
						}

						UpdateOverlays();
					}
					break;
				// Abbreviation goes through the single-argument OnYAxis; minimum, maximum and
				// interval pass false and stay on the price axis.
				case YAxisAbbreviateLargeNumbersPropertyName:
					OnYAxis(axis => ((NumericYAxis)axis).AbbreviateLargeNumbers = YAxisAbbreviateLargeNumbers);
					break;
				case YAxisMinimumValuePropertyName:
					OnYAxis(axis => ((NumericYAxis)axis).MinimumValue = YAxisMinimumValue, false);
					break;
				case YAxisMaximumValuePropertyName:
					OnYAxis(axis => ((NumericYAxis)axis).MaximumValue = YAxisMaximumValue, false);
					break;
				case YAxisIntervalPropertyName:
					OnYAxis(axis => ((NumericYAxis)axis).Interval = YAxisInterval, false);
					break;
				case ZoomSliderTypePropertyName:
					UpdateZoomSlider();
					break;
				case ZoomSliderChartPropertyName:
					if (ZoomSliderLoaded)
					{
						ZoomSliderChartUpdated(oldValue as XamDataChart, newValue as XamDataChart);
					}
					break;
				// Negative colors use the price index adjusted past overlays, with zoom slider
				// series included at their own positions.
				case NegativeBrushesPropertyName:
				case NegativeOutlinesPropertyName:
					ForEachPriceSeries((series, index) =>
					{
						if (series.IsNegativeColorSupported)
						{
							series.SetNegativeColors(
								NegativeBrushes != null ? ArrayUtil.GetModulus(NegativeBrushes, index) : null,
								NegativeOutlines != null ? ArrayUtil.GetModulus(NegativeOutlines, index) : null);
						}
					}, true);
					break;
				// The position from ForEachSeries serves as the brush index; overlays sit at the
				// front of the main chart, so it matches the order UpdateOverlays used.
				case OverlayBrushesPropertyName:
					ForEachSeries((series, index) =>
					{
						if (!IsOverlay(series)) { return; }
						series.Brush = OverlayBrushes != null ? ArrayUtil.GetModulus(OverlayBrushes, index) : null;
					});
					break;
				case OverlayOutlinesPropertyName:
					ForEachSeries((series, index) =>
					{
						if (!IsOverlay(series)) { return; }
						series.Outline = OverlayOutlines != null ? ArrayUtil.GetModulus(OverlayOutlines, index) : null;
					});
					break;
				case OverlayThicknessPropertyName:
					ForEachSeries((series, index) =>
					{
						if (!IsOverlay(series)) { return; }
						series.Thickness = OverlayThickness;
					});
					break;
				// Volume brushes, outlines and thickness follow the volume series' positions in
				// the volume chart.
				case VolumeBrushesPropertyName:
					ForEachVolumeSeries((series, index) => series.Brush = ArrayUtil.GetModulus(VolumeBrushes, index));
					break;
				case VolumeOutlinesPropertyName:
					ForEachVolumeSeries((series, index) => series.Outline = ArrayUtil.GetModulus(VolumeOutlines, index));
					break;
				case VolumeThicknessPropertyName:
					ForEachVolumeSeries((series, index) => series.Thickness = VolumeThickness);
					break;
				// Indicator settings use the indicator chart position, so every series in one
				// chart changes together.
				case IndicatorNegativeBrushesPropertyName:
					ForEachIndicatorSeries((series, index) => IndicatorProxy.SetNegativeBrush(series, ArrayUtil.GetModulus(IndicatorNegativeBrushes, index)));
					break;
				case IndicatorBrushesPropertyName:
					ForEachIndicatorSeries((series, index) => series.Brush = ArrayUtil.GetModulus(IndicatorBrushes, index));
					break;
				case IndicatorThicknessPropertyName:
					ForEachIndicatorSeries((series, index) => series.Thickness = IndicatorThickness);
					break;
				case IndicatorDisplayTypesPropertyName:
					ForEachIndicatorSeries((series, index) => IndicatorProxy.SetDisplayType(series, ArrayUtil.GetModulus(IndicatorDisplayTypes, index)));
					break;
				case IndicatorPeriodPropertyName:
					ForEachIndicatorSeries((series, index) =>
					{
						if (IndicatorPeriod == int.MinValue || !IsIndicator(series)) { return; }
						IndicatorProxy.SetPeriodOverride(series, IndicatorPeriod);
					});
					break;
				// The multiplier goes to overlay series in the main chart, not to indicator
				// charts.
				case IndicatorMultiplierPropertyName:
					ForEachOverlaySeries((series, index) =>
					{
						if (!IsOverlay(series)) { return; }
						OverlayProxy.SetMultiplier(series, IndicatorMultiplier);
					});
					break;
				case IndicatorSmoothingPeriodPropertyName:
					ForEachIndicatorSeries((series, index) =>
					{
						if (!IsIndicator(series)) { return; }
						IndicatorProxy.SetSmoothingPeriod(series, IndicatorSmoothingPeriod);
					});
					break;
				case IndicatorShortPeriodPropertyName:
					ForEachIndicatorSeries((series, index) =>
					{
						if (!IsIndicator(series)) { return; }
						IndicatorProxy.SetShortPeriod(series, IndicatorShortPeriod);
					});
					break;
				case IndicatorLongPeriodPropertyName:
					ForEachIndicatorSeries((series, index) =>
					{
						if (!IsIndicator(series)) { return; }
						IndicatorProxy.SetLongPeriod(series, IndicatorLongPeriod);
					});
					break;
				case IndicatorSignalPeriodPropertyName:
					ForEachIndicatorSeries((series, index) =>
					{
						if (!IsIndicator(series)) { return; }
						IndicatorProxy.SetSignalPeriod(series, IndicatorSignalPeriod);
					});
					break;
				// The handler moves to the new options collection, and the filtered options are
				// recomputed at once.
				case RangeSelectorOptionsPropertyName:
					{
						var oldOptions = oldValue as FinancialChartRangeSelectorOptionCollection;
						if (oldOptions != null)
						{
							oldOptions.CollectionChanged -= HandleRangeSelectorOptionsCollectionChanged;
						}

						if (RangeSelectorOptions != null)
						{
							RangeSelectorOptions.CollectionChanged += HandleRangeSelectorOptionsCollectionChanged;
						}

						RefreshActualRangeSelectorOptions();
					}
					break;
				case CustomIndicatorNamesPropertyName:
					{
						var oldNames = oldValue as ObservableCollection<string>;
						if (oldNames != null)
						{
							oldNames.CollectionChanged -= HandleCustomIndicatorNamesCollectionChanged;
						}

						if (CustomIndicatorNames != null)
						{
							CustomIndicatorNames.CollectionChanged += HandleCustomIndicatorNamesCollectionChanged;
						}

						UpdateIndicators();
					}
					break;
				// After a legend change the zoom slider chart is set back to having no legend.
				case "Legend":
					if (ZoomSliderChart != null)
					{
						ZoomSliderChart.Legend = null;
					}
					break;
				// Brushes and Outlines reach the price series and the zoom slider series, each by
				// its own position.
				case "Brushes":
					ForEachPriceSeries((series, index) =>
					{
						series.Brush = Brushes != null ? ArrayUtil.GetModulus(Brushes, index) : null;
					}, true);
					break;
				case "Outlines":
					ForEachPriceSeries((series, index) =>
					{
						series.Outline = Outlines != null ? ArrayUtil.GetModulus(Outlines, index) : null;
					}, true);
					break;
				// Making x axis labels visible leaves the zoom slider's labels hidden, and
				// CollapseXAxisLabels re-hides the main labels while sub-charts exist.
				case "XAxisLabelVisibility":
					if (XAxisLabelVisibility == Visibility.Visible && ZoomSliderXAxis != null)
					{
						ApplyLabelSetting(ZoomSliderXAxis, settings => settings.Visibility = Visibility.Collapsed);
					}
					CollapseXAxisLabels();
					break;
				case "YAxisLabelVisibility":
					if (YAxisLabelVisibility == Visibility.Visible && ZoomSliderAxis != null)
					{
						ApplyLabelSetting(ZoomSliderAxis, settings => settings.Visibility = Visibility.Collapsed);
					}
					break;
				case ZoomSliderXAxisMajorStrokePropertyName:
					ZoomSliderXAxis.MajorStroke = ZoomSliderXAxisMajorStroke;
					break;
				case ZoomSliderXAxisMajorStrokeThicknessPropertyName:
					ZoomSliderXAxis.MajorStrokeThickness = ZoomSliderXAxisMajorStrokeThickness;
					break;
				// The financial legend applies only when no explicit Legend is set. Zoom slider
				// series are excluded by passing false.
				case FinancialChartLegendPropertyName:
				case IsLegendVisiblePropertyName:
					{
						bool legendVisible = IsLegendVisible && Legend == null;
						Action<Series, int> applyLegend = (series, index) =>
						{
							if (series.IsUsableInLegend)
							{
								series.Legend = legendVisible ? FinancialChartLegend : null;
							}
						};
						ForEachPriceSeries(applyLegend, false);
						ForEachOverlaySeries(applyLegend);
					}
					break;
				// The zoom slider axis is swapped in its chart and the preview series are rebuilt
				// to bind to it; its labels stay hidden.
				case ZoomSliderAxisPropertyName:
					{
						Axis oldZoomSliderAxis = oldValue as Axis;
						if (oldZoomSliderAxis != null && ZoomSliderChart != null)
						{
							ZoomSliderChart.Axes.Remove(oldZoomSliderAxis);
						}

						if (ZoomSliderAxis != null)
						{
							if (ZoomSliderChart != null)
							{
								ZoomSliderChart.Axes.Add(ZoomSliderAxis);
								PopulateZoomSliderChartData();
								ZoomSliderXAxis.ItemsSource = XAxis.ItemsSource;
							}

							if (AreAxesInitialized)
							{
								InitializeYAxis(ZoomSliderAxis);
							}

							ApplyLabelSetting(ZoomSliderAxis, settings => settings.Visibility = Visibility.Collapsed);
						}
					}
					break;
				// X axis limits go to every x axis that implements ITimeRangeSelectorAxis.
				case XAxisMinimumValuePropertyName:
					OnXAxis(axis =>
					{
						ITimeRangeSelectorAxis rangeAxis = axis as ITimeRangeSelectorAxis;
						if (rangeAxis != null)
						{
							rangeAxis.MinimumValue = XAxisMinimumValue;
						}
					});
					break;
				case XAxisMaximumValuePropertyName:
					OnXAxis(axis =>
					{
						ITimeRangeSelectorAxis rangeAxis = axis as ITimeRangeSelectorAxis;
						if (rangeAxis != null)
						{
							rangeAxis.MaximumValue = XAxisMaximumValue;
						}
					});
					break;
			}
		}

		#endregion //OnPropertyUpdated

		#region YAxisIsLogarithmic

        private const string YAxisIsLogarithmicPropertyName = "YAxisIsLogarithmic";

        private bool _YAxisIsLogarithmic;

		/// <summary>
		/// Like every setting that follows, the setter ignores an equal value, and otherwise stores
		/// it and runs OnPropertyUpdated, which applies it.
		/// </summary>
		public bool YAxisIsLogarithmic
		{
			get
			{
				return _YAxisIsLogarithmic;
			}
			set
			{
				bool oldValue = YAxisIsLogarithmic;

				if (value != oldValue)
				{
					_YAxisIsLogarithmic = value;
					OnPropertyUpdated(YAxisIsLogarithmicPropertyName, oldValue, YAxisIsLogarithmic);
				}
			}
		}
		#endregion //YAxisIsLogarithmic

		#region YAxisLogarithmBase

        private const string YAxisLogarithmBasePropertyName = "YAxisLogarithmBase";

        /// <summary>
        /// Defaults to 10, the same base RepopulateAxisBasedOn uses.
        /// </summary>
        private int _YAxisLogarithmBase = 10;

		[WidgetDefaultNumber(10)]
		public int YAxisLogarithmBase
		{
			get
			{
				return _YAxisLogarithmBase;
			}
			set
			{
				int oldValue = YAxisLogarithmBase;

				if (value != oldValue)
				{
					_YAxisLogarithmBase = value;
					OnPropertyUpdated(YAxisLogarithmBasePropertyName, oldValue, YAxisLogarithmBase);
				}
			}
		}
		#endregion //YAxisLogarithmBase

		#region YAxisInterval

        private const string YAxisIntervalPropertyName = "YAxisInterval";

        /// <summary>
        /// Defaults to NaN and is applied to the price axis only.
        /// </summary>
        private double _YAxisInterval = double.NaN;

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisInterval
		{
			get
			{
				return _YAxisInterval;
			}
			set
			{
				double oldValue = YAxisInterval;

				if (value != oldValue)
				{
					_YAxisInterval = value;
					OnPropertyUpdated(YAxisIntervalPropertyName, oldValue, YAxisInterval);
				}
			}
		}
		#endregion //YAxisInterval

		#region YAxisMinimumValue

        private const string YAxisMinimumValuePropertyName = "YAxisMinimumValue";

        /// <summary>
        /// The NaN defaults for minimum and maximum are passed to the price axis as they are.
        /// </summary>
        private double _YAxisMinimumValue = double.NaN;

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisMinimumValue
		{
			get
			{
				return _YAxisMinimumValue;
			}
			set
			{
				double oldValue = YAxisMinimumValue;

				if (value != oldValue)
				{
					_YAxisMinimumValue = value;
					OnPropertyUpdated(YAxisMinimumValuePropertyName, oldValue, YAxisMinimumValue);
				}
			}
		}
		#endregion //YAxisMinimumValue

		#region YAxisMaximumValue

        private const string YAxisMaximumValuePropertyName = "YAxisMaximumValue";

        private double _YAxisMaximumValue = double.NaN;

		[WidgetDefaultNumber(double.NaN)]
		public double YAxisMaximumValue
		{
			get
			{
				return _YAxisMaximumValue;
			}
			set
			{
				double oldValue = YAxisMaximumValue;

				if (value != oldValue)
				{
					_YAxisMaximumValue = value;
					OnPropertyUpdated(YAxisMaximumValuePropertyName, oldValue, YAxisMaximumValue);
				}
			}
		}
		#endregion //YAxisMaximumValue

		#region YAxisMinorInterval

        private const string YAxisMinorIntervalPropertyName = "YAxisMinorInterval";

        private double _YAxisMinorInterval;

		/// <summary>
		/// No case in OnPropertyUpdated handles this property, so a change reaches the axes only if
		/// the base handles it.
		/// </summary>
		public double YAxisMinorInterval
		{
			get
			{
				return _YAxisMinorInterval;
			}
			set
			{
				double oldValue = YAxisMinorInterval;

				if (value != oldValue)
				{
					_YAxisMinorInterval = value;
					OnPropertyUpdated(YAxisMinorIntervalPropertyName, oldValue, YAxisMinorInterval);
				}
			}
		}
		#endregion //YAxisMinorInterval

		#region YAxisActualMinimum and YAxisActualMaximum

		/// <summary>
		/// Both values are read live from the price axis.
		/// </summary>
		public double YAxisActualMinimum
		{
			get { return YAxis.ActualMinimumValue; }
		}

		public double YAxisActualMaximum
		{
			get { return YAxis.ActualMaximumValue; }
		}

		#endregion //YAxisActualMinimum and YAxisActualMaximum

		#region VolumeType

        private const string VolumeTypePropertyName = "VolumeType";

        /// <summary>
        /// Defaults to the enum's first value; any value other than None creates the volume chart.
        /// </summary>
        private FinancialChartVolumeType _VolumeType;

		public FinancialChartVolumeType VolumeType
		{
			get
			{
				return _VolumeType;
			}
			set
			{
				FinancialChartVolumeType oldValue = VolumeType;

				if (value != oldValue)
				{
					_VolumeType = value;
					OnPropertyUpdated(VolumeTypePropertyName, oldValue, VolumeType);
				}
			}
		}
		#endregion //VolumeType

		#region XAxisMode

        private const string XAxisModePropertyName = "XAxisMode";

        /// <summary>
        /// Defaults to the enum's first value. CreateAxes builds ordinal axes whatever this value
        /// holds.
        /// </summary>
        private FinancialChartXAxisMode _XAxisMode;

		public FinancialChartXAxisMode XAxisMode
		{
			get
			{
				return _XAxisMode;
			}
			set
			{
				FinancialChartXAxisMode oldValue = XAxisMode;

				if (value != oldValue)
				{
					_XAxisMode = value;
					OnPropertyUpdated(XAxisModePropertyName, oldValue, XAxisMode);
				}
			}
		}
		#endregion //XAxisMode

		#region YAxisMode

        private const string YAxisModePropertyName = "YAxisMode";

        private FinancialChartYAxisMode _YAxisMode;

		public FinancialChartYAxisMode YAxisMode
		{
			get
			{
				return _YAxisMode;
			}
			set
			{
				FinancialChartYAxisMode oldValue = YAxisMode;

				if (value != oldValue)
				{
					_YAxisMode = value;
					OnPropertyUpdated(YAxisModePropertyName, oldValue, YAxisMode);
				}
			}
		}
		#endregion //YAxisMode

		#region IsToolbarVisible

        private const string IsToolbarVisiblePropertyName = "IsToolbarVisible";

        /// <summary>
        /// Toggling it shows or hides the toolbar through PropertyUpdatedOverridePlatform.
        /// </summary>
        private bool _IsToolbarVisible = true;

		[WidgetDefaultBoolean(true)]
		public bool IsToolbarVisible
		{
			get
			{
				return _IsToolbarVisible;
			}
			set
			{
				bool oldValue = IsToolbarVisible;

				if (value != oldValue)
				{
					_IsToolbarVisible = value;
					OnPropertyUpdated(IsToolbarVisiblePropertyName, oldValue, IsToolbarVisible);
				}
			}
		}
		#endregion //IsToolbarVisible

		#region ChartType

        private const string ChartTypePropertyName = "ChartType";

        /// <summary>
        /// Defaults to the enum's first value. ResolveChartType treats Auto as data-driven and
        /// passes any other value through.
        /// </summary>
        private FinancialChartType _ChartType;

		public FinancialChartType ChartType
		{
			get
			{
				return _ChartType;
			}
			set
			{
				FinancialChartType oldValue = ChartType;

				if (value != oldValue)
				{
					_ChartType = value;
					OnPropertyUpdated(ChartTypePropertyName, oldValue, ChartType);
				}
			}
		}
		#endregion //ChartType

		#region YAxisLabelHorizontalAlignment

		[WidgetDefaultString("left")]
		public override HorizontalAlignment YAxisLabelHorizontalAlignment
		{
			get
			{
				return base.YAxisLabelHorizontalAlignment;
			}
			set
			{
				base.YAxisLabelHorizontalAlignment = value;
			}
		}
		#endregion //YAxisLabelHorizontalAlignment

		#region IsWindowSyncedToVisibleRange

        private const string IsWindowSyncedToVisibleRangePropertyName = "IsWindowSyncedToVisibleRange";

        private bool _IsWindowSyncedToVisibleRange;

		/// <summary>
		/// When true, vertical zoom is disabled and windows are refit to the visible data on data,
		/// range and window changes.
		/// </summary>
		public bool IsWindowSyncedToVisibleRange
		{
			get
			{
				return _IsWindowSyncedToVisibleRange;
			}
			set
			{
				bool oldValue = IsWindowSyncedToVisibleRange;

				if (value != oldValue)
				{
					_IsWindowSyncedToVisibleRange = value;
					OnPropertyUpdated(IsWindowSyncedToVisibleRangePropertyName, oldValue, IsWindowSyncedToVisibleRange);
				}
			}
		}
		#endregion //IsWindowSyncedToVisibleRange

		#region IndicatorTypes property

        private const string IndicatorTypesPropertyName = "IndicatorTypes";

        /// <summary>
        /// The setter hooks item changes, and the toolbar writes back into this property.
        /// </summary>
        private FinancialIndicatorTypeCollection _IndicatorTypes;

		[JsonAPITreatAsCollection]
		public FinancialIndicatorTypeCollection IndicatorTypes
		{
			get
			{
				return _IndicatorTypes;
			}
			set
			{
				FinancialIndicatorTypeCollection oldValue = IndicatorTypes;

				if (value != oldValue)
				{
					_IndicatorTypes = value;
					OnPropertyUpdated(IndicatorTypesPropertyName, oldValue, IndicatorTypes);
				}
			}
		}
		#endregion //IndicatorTypes property

		#region OverlayTypes property

        private const string OverlayTypesPropertyName = "OverlayTypes";

        private FinancialOverlayTypeCollection _OverlayTypes;

		public FinancialOverlayTypeCollection OverlayTypes
		{
			get
			{
				return _OverlayTypes;
			}
			set
			{
				FinancialOverlayTypeCollection oldValue = OverlayTypes;

				if (value != oldValue)
				{
					_OverlayTypes = value;
					OnPropertyUpdated(OverlayTypesPropertyName, oldValue, OverlayTypes);
				}
			}
		}
		#endregion //OverlayTypes property

		#region IndicatorCharts

        private const string IndicatorChartsPropertyName = "IndicatorCharts";

        /// <summary>
        /// Null whenever no indicators are shown; RefreshIndicatorChartLayout collapses the
        /// indicator area in that state.
        /// </summary>
        private List<XamDataChart> _IndicatorCharts;

		[DontObfuscate()]
		private List<XamDataChart> IndicatorCharts
		{
			get
			{
				return _IndicatorCharts;
			}
			set
			{
				List<XamDataChart> oldValue = IndicatorCharts;

				if (value != oldValue)
				{
					_IndicatorCharts = value;
					OnPropertyUpdated(IndicatorChartsPropertyName, oldValue, IndicatorCharts);
				}
			}
		}
		#endregion //IndicatorCharts

		#region YAxisAbbreviateLargeNumbers

        private const string YAxisAbbreviateLargeNumbersPropertyName = "YAxisAbbreviateLargeNumbers";

        /// <summary>
        /// Defaults to true and applies to every y axis through OnYAxis.
        /// </summary>
        private bool _YAxisAbbreviateLargeNumbers = true;

		[WidgetDefaultBoolean(true)]
		public bool YAxisAbbreviateLargeNumbers
		{
			get
			{
				return _YAxisAbbreviateLargeNumbers;
			}
			set
			{
				bool oldValue = YAxisAbbreviateLargeNumbers;

				if (value != oldValue)
				{
					_YAxisAbbreviateLargeNumbers = value;
					OnPropertyUpdated(YAxisAbbreviateLargeNumbersPropertyName, oldValue, YAxisAbbreviateLargeNumbers);
				}
			}
		}
		#endregion //YAxisAbbreviateLargeNumbers

		#region Resolution and YAxisLabelLocation

		[WidgetDefaultNumber(double.NaN)]
		public override double Resolution
		{
			get
			{
				return base.Resolution;
			}
			set
			{
				base.Resolution = value;
			}
		}

		[WidgetDefaultString("outsideRight")]
		public override AxisLabelsLocation YAxisLabelLocation
		{
			get
			{
				return base.YAxisLabelLocation;
			}
			set
			{
				base.YAxisLabelLocation = value;
			}
		}
		#endregion //Resolution and YAxisLabelLocation

        #region NegativeBrushes

        private const string NegativeBrushesPropertyName = "NegativeBrushes";

        /// <summary>
        /// Null entries are allowed; InitializeSeries then passes null negative colors.
        /// </summary>
        private Infragistics.BrushCollection _NegativeBrushes;

		[XamWrapperCreateDefaultValue()]
		[WFSuppressWidgetMember()]
		public Infragistics.BrushCollection NegativeBrushes
		{
			get
			{
				return _NegativeBrushes;
			}
			set
			{
				Infragistics.BrushCollection oldValue = NegativeBrushes;

				if (value != oldValue)
				{
					_NegativeBrushes = value;
					OnPropertyUpdated(NegativeBrushesPropertyName, oldValue, NegativeBrushes);
				}
			}
		}
		#endregion //NegativeBrushes

        #region NegativeOutlines

        private const string NegativeOutlinesPropertyName = "NegativeOutlines";

        private Infragistics.BrushCollection _NegativeOutlines;

		[XamWrapperCreateDefaultValue()]
		[WFSuppressWidgetMember()]
		public Infragistics.BrushCollection NegativeOutlines
		{
			get
			{
				return _NegativeOutlines;
			}
			set
			{
				Infragistics.BrushCollection oldValue = NegativeOutlines;

				if (value != oldValue)
				{
					_NegativeOutlines = value;
					OnPropertyUpdated(NegativeOutlinesPropertyName, oldValue, NegativeOutlines);
				}
			}
		}
		#endregion //NegativeOutlines

        #region OverlayBrushes

        private const string OverlayBrushesPropertyName = "OverlayBrushes";

        private Infragistics.BrushCollection _OverlayBrushes;

		public Infragistics.BrushCollection OverlayBrushes
		{
			get
			{
				return _OverlayBrushes;
			}
			set
			{
				Infragistics.BrushCollection oldValue = OverlayBrushes;

				if (value != oldValue)
				{
					_OverlayBrushes = value;
					OnPropertyUpdated(OverlayBrushesPropertyName, oldValue, OverlayBrushes);
				}
			}
		}
		#endregion //OverlayBrushes

        #region OverlayOutlines

        private const string OverlayOutlinesPropertyName = "OverlayOutlines";

        private Infragistics.BrushCollection _OverlayOutlines;

		public Infragistics.BrushCollection OverlayOutlines
		{
			get
			{
				return _OverlayOutlines;
			}
			set
			{
				Infragistics.BrushCollection oldValue = OverlayOutlines;

				if (value != oldValue)
				{
					_OverlayOutlines = value;
					OnPropertyUpdated(OverlayOutlinesPropertyName, oldValue, OverlayOutlines);
				}
			}
		}
		#endregion //OverlayOutlines

        #region VolumeOutlines

        private const string VolumeOutlinesPropertyName = "VolumeOutlines";

        private Infragistics.BrushCollection _VolumeOutlines;

		public Infragistics.BrushCollection VolumeOutlines
		{
			get
			{
				return _VolumeOutlines;
			}
			set
			{
				Infragistics.BrushCollection oldValue = VolumeOutlines;

				if (value != oldValue)
				{
					_VolumeOutlines = value;
					OnPropertyUpdated(VolumeOutlinesPropertyName, oldValue, VolumeOutlines);
				}
			}
		}
		#endregion //VolumeOutlines

        #region VolumeBrushes

        private const string VolumeBrushesPropertyName = "VolumeBrushes";

        private Infragistics.BrushCollection _VolumeBrushes;

		public Infragistics.BrushCollection VolumeBrushes
		{
			get
			{
				return _VolumeBrushes;
			}
			set
			{
				Infragistics.BrushCollection oldValue = VolumeBrushes;

				if (value != oldValue)
				{
					_VolumeBrushes = value;
					OnPropertyUpdated(VolumeBrushesPropertyName, oldValue, VolumeBrushes);
				}
			}
		}
		#endregion //VolumeBrushes

        #region IndicatorNegativeBrushes

        private const string IndicatorNegativeBrushesPropertyName = "IndicatorNegativeBrushes";

        private Infragistics.BrushCollection _IndicatorNegativeBrushes;

		public Infragistics.BrushCollection IndicatorNegativeBrushes
		{
			get
			{
				return _IndicatorNegativeBrushes;
			}
			set
			{
				Infragistics.BrushCollection oldValue = IndicatorNegativeBrushes;

				if (value != oldValue)
				{
					_IndicatorNegativeBrushes = value;
					OnPropertyUpdated(IndicatorNegativeBrushesPropertyName, oldValue, IndicatorNegativeBrushes);
				}
			}
		}
		#endregion //IndicatorNegativeBrushes

        #region IndicatorBrushes

        private const string IndicatorBrushesPropertyName = "IndicatorBrushes";

        private Infragistics.BrushCollection _IndicatorBrushes;

		public Infragistics.BrushCollection IndicatorBrushes
		{
			get
			{
				return _IndicatorBrushes;
			}
			set
			{
				Infragistics.BrushCollection oldValue = IndicatorBrushes;

				if (value != oldValue)
				{
					_IndicatorBrushes = value;
					OnPropertyUpdated(IndicatorBrushesPropertyName, oldValue, IndicatorBrushes);
				}
			}
		}
        #endregion //IndicatorBrushes

        #region VolumeThickness

        private const string VolumeThicknessPropertyName = "VolumeThickness";

        private double _VolumeThickness = 1;

		[WidgetDefaultNumber(1)]
		public double VolumeThickness
		{
			get
			{
				return _VolumeThickness;
			}
			set
			{
				double oldValue = VolumeThickness;

				if (value != oldValue)
				{
					_VolumeThickness = value;
					OnPropertyUpdated(VolumeThicknessPropertyName, oldValue, VolumeThickness);
				}
			}
		}
		#endregion //VolumeThickness

        #region OverlayThickness

        private const string OverlayThicknessPropertyName = "OverlayThickness";

        private double _OverlayThickness = 1;

		[WidgetDefaultNumber(1)]
		public double OverlayThickness
		{
			get
			{
				return _OverlayThickness;
			}
			set
			{
				double oldValue = OverlayThickness;

				if (value != oldValue)
				{
					_OverlayThickness = value;
					OnPropertyUpdated(OverlayThicknessPropertyName, oldValue, OverlayThickness);
				}
			}
		}
		#endregion //OverlayThickness

        #region IndicatorThickness

        private const string IndicatorThicknessPropertyName = "IndicatorThickness";

        private double _IndicatorThickness = 1;

		[WidgetDefaultNumber(1)]
		public double IndicatorThickness
		{
			get
			{
				return _IndicatorThickness;
			}
			set
			{
				double oldValue = IndicatorThickness;

				if (value != oldValue)
				{
					_IndicatorThickness = value;
					OnPropertyUpdated(IndicatorThicknessPropertyName, oldValue, IndicatorThickness);
				}
			}
		}
		#endregion //IndicatorThickness

        #region IndicatorDisplayTypes

        private const string IndicatorDisplayTypesPropertyName = "IndicatorDisplayTypes";

        private IndicatorDisplayTypeCollection _IndicatorDisplayTypes;

		[JsonAPITreatAsCollection]
		public IndicatorDisplayTypeCollection IndicatorDisplayTypes
		{
			get
			{
				return _IndicatorDisplayTypes;
			}
			set
			{
				IndicatorDisplayTypeCollection oldValue = IndicatorDisplayTypes;

				if (value != oldValue)
				{
					_IndicatorDisplayTypes = value;
					OnPropertyUpdated(IndicatorDisplayTypesPropertyName, oldValue, IndicatorDisplayTypes);
				}
			}
		}
		#endregion //IndicatorDisplayTypes

        #region IndicatorPeriod

        private const string IndicatorPeriodPropertyName = "IndicatorPeriod";

        /// <summary>
        /// int.MinValue is the sentinel for no period override; it is checked both when series are
        /// built and when the property changes.
        /// </summary>
        private int _IndicatorPeriod = int.MinValue;

		[WidgetDefaultNumber(-2147483648d)]
		public int IndicatorPeriod
		{
			get
			{
				return _IndicatorPeriod;
			}
			set
			{
				int oldValue = IndicatorPeriod;

				if (value != oldValue)
				{
					_IndicatorPeriod = value;
					OnPropertyUpdated(IndicatorPeriodPropertyName, oldValue, IndicatorPeriod);
				}
			}
		}
		#endregion //IndicatorPeriod

        #region IndicatorMultiplier

        private const string IndicatorMultiplierPropertyName = "IndicatorMultiplier";

        /// <summary>
        /// Despite its name, the multiplier is applied only to overlay series.
        /// </summary>
        private double _IndicatorMultiplier = 2;

		[WidgetDefaultNumber(2)]
		public double IndicatorMultiplier
		{
			get
			{
				return _IndicatorMultiplier;
			}
			set
			{
				double oldValue = IndicatorMultiplier;

				if (value != oldValue)
				{
					_IndicatorMultiplier = value;
					OnPropertyUpdated(IndicatorMultiplierPropertyName, oldValue, IndicatorMultiplier);
				}
			}
		}
		#endregion //IndicatorMultiplier

        #region IndicatorSmoothingPeriod

        private const string IndicatorSmoothingPeriodPropertyName = "IndicatorSmoothingPeriod";

        private int _IndicatorSmoothingPeriod = 3;

		[WidgetDefaultNumber(3)]
		public int IndicatorSmoothingPeriod
		{
			get
			{
				return _IndicatorSmoothingPeriod;
			}
			set
			{
				int oldValue = IndicatorSmoothingPeriod;

				if (value != oldValue)
				{
					_IndicatorSmoothingPeriod = value;
					OnPropertyUpdated(IndicatorSmoothingPeriodPropertyName, oldValue, IndicatorSmoothingPeriod);
				}
			}
		}
		#endregion //IndicatorSmoothingPeriod

        #region IndicatorShortPeriod

        private const string IndicatorShortPeriodPropertyName = "IndicatorShortPeriod";

        private int _IndicatorShortPeriod = 10;

		[WidgetDefaultNumber(10)]
		public int IndicatorShortPeriod
		{
			get
			{
				return _IndicatorShortPeriod;
			}
			set
			{
				int oldValue = IndicatorShortPeriod;

				if (value != oldValue)
				{
					_IndicatorShortPeriod = value;
					OnPropertyUpdated(IndicatorShortPeriodPropertyName, oldValue, IndicatorShortPeriod);
				}
			}
		}
		#endregion //IndicatorShortPeriod

        #region IndicatorLongPeriod

        private const string IndicatorLongPeriodPropertyName = "IndicatorLongPeriod";

        private int _IndicatorLongPeriod = 30;

		[WidgetDefaultNumber(30)]
		public int IndicatorLongPeriod
		{
			get
			{
				return _IndicatorLongPeriod;
			}
			set
			{
				int oldValue = IndicatorLongPeriod;

				if (value != oldValue)
				{
					_IndicatorLongPeriod = value;
					OnPropertyUpdated(IndicatorLongPeriodPropertyName, oldValue, IndicatorLongPeriod);
				}
			}
		}
		#endregion //IndicatorLongPeriod

        #region IndicatorSignalPeriod

        private const string IndicatorSignalPeriodPropertyName = "IndicatorSignalPeriod";

        private int _IndicatorSignalPeriod = 9;

		[WidgetDefaultNumber(9)]
		public int IndicatorSignalPeriod
		{
			get
			{
				return _IndicatorSignalPeriod;
			}
			set
			{
				int oldValue = IndicatorSignalPeriod;

				if (value != oldValue)
				{
					_IndicatorSignalPeriod = value;
					OnPropertyUpdated(IndicatorSignalPeriodPropertyName, oldValue, IndicatorSignalPeriod);
				}
			}
		}
		#endregion //IndicatorSignalPeriod

        #region RangeSelectorOptions

        private const string RangeSelectorOptionsPropertyName = "RangeSelectorOptions";

        private FinancialChartRangeSelectorOptionCollection _RangeSelectorOptions;

		public FinancialChartRangeSelectorOptionCollection RangeSelectorOptions
		{
			get
			{
				return _RangeSelectorOptions;
			}
			set
			{
				FinancialChartRangeSelectorOptionCollection oldValue = RangeSelectorOptions;

				if (value != oldValue)
				{
					_RangeSelectorOptions = value;
					OnPropertyUpdated(RangeSelectorOptionsPropertyName, oldValue, RangeSelectorOptions);
				}
			}
		}
		#endregion //RangeSelectorOptions

        /// <summary>
		/// Gets the actual range selector options being used.
		/// </summary>
		[TSSuppressWidgetMember]
		public FinancialChartRangeSelectorOptionCollection ActualRangeSelectorOptions
        {
            // Written by RefreshActualRangeSelectorOptions with the options that fit the current
            // data range, and handed to the toolbar.
            get;
			set;
		}

        #region CustomIndicatorNames

        private const string CustomIndicatorNamesPropertyName = "CustomIndicatorNames";

        private ObservableCollection<string> _CustomIndicatorNames;

		[TypeConverter(typeof(StringObservableCollectionConverter))]
		[JsonAPITreatAsCollection]
		[DontObfuscate()]
		public ObservableCollection<string> CustomIndicatorNames
		{
			get
			{
				return _CustomIndicatorNames;
			}
			set
			{
				// Reads the field directly, unlike the other setters, but follows the same
				// compare-then-notify rule.
				ObservableCollection<string> oldValue = _CustomIndicatorNames;

				if (value != oldValue)
				{
					_CustomIndicatorNames = value;
					OnPropertyUpdated(CustomIndicatorNamesPropertyName, oldValue, CustomIndicatorNames);
				}
			}
		}
		#endregion //CustomIndicatorNames

		#region Events

		/// <summary>
		/// Occurs when custom indicator definitions are being applied and need 
		/// to be customized.
		/// </summary>
		[BlazorSuppressNativeEvent]
		public event FinancialChartCustomIndicatorHandler ApplyCustomIndicators;

		#endregion //Events

		#region IsVerticalZoomEnabled
		/// <summary>
		/// <para>Gets or sets a value that determines whether vertical zooming is enabled as a part of panning operations.</para>
		/// </summary>
		/// <value><c>true</c> if vertical zooming is enabled; otherwise, <c>false</c>. The default value is false.</value>
		[WidgetDefaultBoolean(false)]
		public override bool IsVerticalZoomEnabled
		{
			get
			{
				return base.IsVerticalZoomEnabled;
			}

			set
			{
				base.IsVerticalZoomEnabled = value;
			}
		}
		#endregion // IsVerticalZoomEnabled

        #region ZoomSliderXAxisMajorStroke

        private const string ZoomSliderXAxisMajorStrokePropertyName = "ZoomSliderXAxisMajorStroke";

        /// <summary>
        /// Applied only to the zoom slider x axis; the general major stroke properties skip that
        /// axis in OnXAxis.
        /// </summary>
        private Brush _ZoomSliderXAxisMajorStroke;

		public Brush ZoomSliderXAxisMajorStroke
		{
			get
			{
				return _ZoomSliderXAxisMajorStroke;
			}
			set
			{
				Brush oldValue = ZoomSliderXAxisMajorStroke;

				if (value != oldValue)
				{
					_ZoomSliderXAxisMajorStroke = value;
					OnPropertyUpdated(ZoomSliderXAxisMajorStrokePropertyName, oldValue, ZoomSliderXAxisMajorStroke);
				}
			}
		}
		#endregion //ZoomSliderXAxisMajorStroke

        #region ZoomSliderXAxisMajorStrokeThickness

        private const string ZoomSliderXAxisMajorStrokeThicknessPropertyName = "ZoomSliderXAxisMajorStrokeThickness";

        private double _ZoomSliderXAxisMajorStrokeThickness = 1;

		[WidgetDefaultNumber(1)]
		public double ZoomSliderXAxisMajorStrokeThickness
		{
			get
			{
				return _ZoomSliderXAxisMajorStrokeThickness;
			}
			set
			{
				double oldValue = ZoomSliderXAxisMajorStrokeThickness;

				if (value != oldValue)
				{
					_ZoomSliderXAxisMajorStrokeThickness = value;
					OnPropertyUpdated(ZoomSliderXAxisMajorStrokeThicknessPropertyName, oldValue, ZoomSliderXAxisMajorStrokeThickness);
				}
			}
		}
		#endregion //ZoomSliderXAxisMajorStrokeThickness

        #region IsLegendVisible

        private const string IsLegendVisiblePropertyName = "IsLegendVisible";

        /// <summary>
        /// Defaults to false; the financial legend is used only while this is true and Legend is
        /// null.
        /// </summary>
        private bool _IsLegendVisible;

		[WidgetDefaultBoolean(false)]
		public bool IsLegendVisible
		{
			get
			{
				return _IsLegendVisible;
			}
			set
			{
				bool oldValue = IsLegendVisible;

				if (value != oldValue)
				{
					_IsLegendVisible = value;
					OnPropertyUpdated(IsLegendVisiblePropertyName, oldValue, IsLegendVisible);
				}
			}
		}
		#endregion //IsLegendVisible

        #region FinancialChartLegend

        private const string FinancialChartLegendPropertyName = "FinancialChartLegend";

        private FinancialLegend _FinancialChartLegend;

		[TSSuppressWidgetMember]
		public FinancialLegend FinancialChartLegend
		{
			get
			{
				return _FinancialChartLegend;
			}
			set
			{
				FinancialLegend oldValue = FinancialChartLegend;

				if (value != oldValue)
				{
					_FinancialChartLegend = value;
					OnPropertyUpdated(FinancialChartLegendPropertyName, oldValue, FinancialChartLegend);
				}
			}
		}
		#endregion //FinancialChartLegend

		#region XAxis

        private const string XAxisPropertyName = "XAxis";

        /// <summary>
        /// Kept as a category axis that also implements ITimeRangeSelectorAxis; several methods
        /// cast it to that interface.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        private CategoryAxisBase _XAxis;

		[DontObfuscate()]
		private CategoryAxisBase XAxis
		{
			get
			{
				return _XAxis;
			}
			set
			{
				CategoryAxisBase oldValue = XAxis;

				if (value != oldValue)
				{
					_XAxis = value;
					OnPropertyUpdated(XAxisPropertyName, oldValue, XAxis);
				}
			}
		}
		#endregion //XAxis

        #region YAxis

        private const string YAxisPropertyName = "YAxis";

        [TSSuppressSynthesizedInitializer]
        private NumericYAxis _YAxis;

		[DontObfuscate()]
		private NumericYAxis YAxis
		{
			get
			{
				return _YAxis;
			}
			set
			{
				NumericYAxis oldValue = YAxis;

				if (value != oldValue)
				{
					_YAxis = value;
					OnPropertyUpdated(YAxisPropertyName, oldValue, YAxis);
				}
			}
		}
        #endregion //YAxis

        #region VolumeAxis

        private const string VolumeAxisPropertyName = "VolumeAxis";

        [TSSuppressSynthesizedInitializer]
        private NumericYAxis _VolumeAxis;

		[DontObfuscate()]
		private NumericYAxis VolumeAxis
		{
			get
			{
				return _VolumeAxis;
			}
			set
			{
				NumericYAxis oldValue = VolumeAxis;

				if (value != oldValue)
				{
					_VolumeAxis = value;
					OnPropertyUpdated(VolumeAxisPropertyName, oldValue, VolumeAxis);
				}
			}
		}
		#endregion //VolumeAxis

        #region VolumeXAxis

        private const string VolumeXAxisPropertyName = "VolumeXAxis";

        [TSSuppressSynthesizedInitializer]
        private CategoryAxisBase _VolumeXAxis;

		[DontObfuscate()]
		private CategoryAxisBase VolumeXAxis
		{
			get
			{
				return _VolumeXAxis;
			}
			set
			{
				CategoryAxisBase oldValue = VolumeXAxis;

				if (value != oldValue)
				{
					_VolumeXAxis = value;
					OnPropertyUpdated(VolumeXAxisPropertyName, oldValue, VolumeXAxis);
				}
			}
		}
		#endregion //VolumeXAxis

        #region IndicatorAxis

        private const string IndicatorAxisPropertyName = "IndicatorAxis";

        [TSSuppressSynthesizedInitializer]
        private NumericYAxis _IndicatorAxis;

		[DontObfuscate()]
		private NumericYAxis IndicatorAxis
		{
			get
			{
				return _IndicatorAxis;
			}
			set
			{
				NumericYAxis oldValue = IndicatorAxis;

				if (value != oldValue)
				{
					_IndicatorAxis = value;
					OnPropertyUpdated(IndicatorAxisPropertyName, oldValue, IndicatorAxis);
				}
			}
		}
		#endregion //IndicatorAxis

        #region IndicatorXAxis

        private const string IndicatorXAxisPropertyName = "IndicatorXAxis";

        [TSSuppressSynthesizedInitializer]
        private CategoryAxisBase _IndicatorXAxis;

		[DontObfuscate()]
		private CategoryAxisBase IndicatorXAxis
		{
			get
			{
				return _IndicatorXAxis;
			}
			set
			{
				CategoryAxisBase oldValue = IndicatorXAxis;

				if (value != oldValue)
				{
					_IndicatorXAxis = value;
					OnPropertyUpdated(IndicatorXAxisPropertyName, oldValue, IndicatorXAxis);
				}
			}
		}
		#endregion //IndicatorXAxis

        #region IndicatorAxes

        private const string IndicatorAxesPropertyName = "IndicatorAxes";

        [TSSuppressSynthesizedInitializer]
        private List<NumericYAxis> _IndicatorAxes;

		private List<NumericYAxis> IndicatorAxes
		{
			get
			{
				return _IndicatorAxes;
			}
			set
			{
				List<NumericYAxis> oldValue = IndicatorAxes;

				if (value != oldValue)
				{
					_IndicatorAxes = value;
					OnPropertyUpdated(IndicatorAxesPropertyName, oldValue, IndicatorAxes);
				}
			}
		}
        #endregion //IndicatorAxes

        #region IndicatorXAxes

        private const string IndicatorXAxesPropertyName = "IndicatorXAxes";

        [TSSuppressSynthesizedInitializer]
        private List<CategoryAxisBase> _IndicatorXAxes;

		private List<CategoryAxisBase> IndicatorXAxes
		{
			get
			{
				return _IndicatorXAxes;
			}
			set
			{
				List<CategoryAxisBase> oldValue = IndicatorXAxes;

				if (value != oldValue)
				{
					_IndicatorXAxes = value;
					OnPropertyUpdated(IndicatorXAxesPropertyName, oldValue, IndicatorXAxes);
				}
			}
		}
        #endregion //IndicatorXAxes

        #region XAxisMinimumValue

        private const string XAxisMinimumValuePropertyName = "XAxisMinimumValue";

        /// <summary>
        /// DateTime.MinValue and DateTime.MaxValue defaults are passed to every x axis as its
        /// limits.
        /// </summary>
        private DateTime _XAxisMinimumValue = DateTime.MinValue;

		public DateTime XAxisMinimumValue
		{
			get
			{
				return _XAxisMinimumValue;
			}
			set
			{
				DateTime oldValue = XAxisMinimumValue;

				if (value != oldValue)
				{
					_XAxisMinimumValue = value;
					OnPropertyUpdated(XAxisMinimumValuePropertyName, oldValue, XAxisMinimumValue);
				}
			}
		}
		#endregion //XAxisMinimumValue

        #region XAxisMaximumValue

        private const string XAxisMaximumValuePropertyName = "XAxisMaximumValue";

        private DateTime _XAxisMaximumValue = DateTime.MaxValue;

		public DateTime XAxisMaximumValue
		{
			get
			{
				return _XAxisMaximumValue;
			}
			set
			{
				DateTime oldValue = XAxisMaximumValue;

				if (value != oldValue)
				{
					_XAxisMaximumValue = value;
					OnPropertyUpdated(XAxisMaximumValuePropertyName, oldValue, XAxisMaximumValue);
				}
			}
		}
		#endregion //XAxisMaximumValue

		#region XAxisBreaks

		/// <summary>
		/// Created in the constructor and never replaced, so the collection-changed handler stays
		/// attached for the chart's lifetime.
		/// </summary>
		private TimeAxisBreakCollection _XAxisBreaks;

		/// <summary>
		/// Identifies the contents of the X-axis breaks in the chart.
		/// </summary>
		/// <value>A collection of <see cref="TimeAxisBreak"/> objects.</value>
		[SuppressWidgetMember()]
		[DontObfuscate()]
		[JsonAPIIncludeMember()]
		[JsonAPITreatAsCollection("TimeAxisBreak")]
		public TimeAxisBreakCollection XAxisBreaks { get { return _XAxisBreaks; } }

		#endregion //XAxisBreaks

		#region Coordinates
		/// <summary>
		/// Top-left of a chart in ExternalObject coordinates, or NaN when no ExternalObject exists.
		/// </summary>
		private Point GetLocation(XamDataChart chart)
		{
			if (this.ExternalObject == null) { return new Point(double.NaN, double.NaN); }

			return chart.TranslatePoint(new Point(0, 0),
				this.ExternalObject);
		}

		private Rect GetLegendBounds()
		{
			if (this.FinancialChartLegend != null)
				return GetBounds(this.FinancialChartLegend);
			return Rect.Empty;
		}

		/// <summary>
		/// Bounds of an element in ExternalObject coordinates, or an empty rect when no
		/// ExternalObject exists.
		/// </summary>
		private Rect GetBounds(FrameworkElement element)
		{
			if (this.ExternalObject == null) { return Rect.Empty; }

			Point p = element.TranslatePoint(new Point(0, 0),
				this.ExternalObject);
			return new Rect(p.X, p.Y,
				element.ActualWidth, element.ActualHeight);
		}
		#endregion //Coordinates

		#region InitializeChartOverride
		/// <summary>
		/// Every chart takes the host control's background when a host exists.
		/// </summary>
		protected override void InitializeChartOverridePlatform(XamDataChart dataChart)
		{
			base.InitializeChartOverridePlatform(dataChart);
			if (dataChart == null) { return; }

			if (this.ExternalObject != null)
			{
				dataChart.Background = this.ExternalObject.Background;
			}
		}
		#endregion //InitializeChartOverride

		#region PropertyUpdatedOverride
		/// <summary>
		/// Handles layout-element changes: volume, indicator and zoom slider panes and rows are
		/// refilled, and an old pane is emptied first so a chart can move into the new one. The
		/// zoom slider handler moves to the new slider, and font size changes clear the shared
		/// label extent.
		/// </summary>
		protected override void PropertyUpdatedOverridePlatform(string propertyName,
			object oldValue, object newValue)
		{
			base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
			switch(propertyName)
			{
				case "VolumePane":
				case "VolumeRow":
					RefreshVolumeChartLayout();
					break;
				case "IndicatorPane":
					var oldStack = oldValue as StackPanel;
					if (oldStack != null)
						oldStack.Children.Clear();
					RefreshIndicatorChartLayout();
					break;
				case "IndicatorRow":
					RefreshIndicatorChartLayout();
					break;
				case "IsToolbarVisible":
					if (this.Toolbar != null)
					{
						this.Toolbar.Visibility = this.IsToolbarVisible ? Visibility.Visible : Visibility.Collapsed;
					}
					break;
				case "ZoomSliderRow":
					RefreshZoomSliderLayout();
					break;
				case "ZoomSliderPane":
					var oldGrid = oldValue as Grid;
					if (oldGrid != null)
						oldGrid.Children.Clear();
					RefreshZoomSliderLayout();
					break;
				case "ZoomSlider":
					var oldSlider = oldValue as XamZoomSlider;
					if (oldSlider != null)
						oldSlider.WindowRectChanged -= HandleZoomSliderWindowRectChanged;
					if (ZoomSlider != null)
						ZoomSlider.WindowRectChanged += HandleZoomSliderWindowRectChanged;
					break;
				case "YAxisTitleFontSize":
				case "YAxisLabelFontSize":
					ApplyMinExtentToVerticalAxes(0);
					break;
			}
		}

		/// <summary>
		/// Copies the slider window to the main chart only when left or width differ.
		/// HandleActualWindowRectChanged writes the main window back into the slider, and this
		/// check stops that exchange from repeating.
		/// </summary>
		void HandleZoomSliderWindowRectChanged(object sender, RectChangedEventArgs e)
		{
			if (DataChart == null)
				return;

			if (DataChart.ActualWindowRect.Width != ZoomSlider.WindowRect.Width
				|| DataChart.ActualWindowRect.Left != ZoomSlider.WindowRect.Left)
			{
				DataChart.WindowRect = new Rect(ZoomSlider.WindowRect.Left, DataChart.ActualWindowRect.Top,
					ZoomSlider.WindowRect.Width, DataChart.ActualWindowRect.Height);
			}

		}

		/// <summary>
		/// When the pane holds two children, the first is taken as the previously inserted chart
		/// and removed, so the current chart goes in at index 0. With no chart, the pane is
		/// collapsed and its row height set to 0.
		/// </summary>
		private void RefreshZoomSliderLayout()
		{
			#region ZoomSliderPane
			if (this.ZoomSliderPane != null)
			{
				if (this.ZoomSliderPane.Children.Count == 2)
				{
					this.ZoomSliderPane.Children.RemoveAt(0);
				}

				if (this.ZoomSliderChart == null)
				{
					this.ZoomSliderPane.Visibility = Visibility.Collapsed;
				}
				else
				{
					this.ZoomSliderPane.Children.Insert(0, this.ZoomSliderChart);
					this.ZoomSliderPane.Visibility = Visibility.Visible;
				}

			#endregion //ZoomSliderPane
			}

            #region ZoomSliderRow
            if (this.ZoomSliderRow != null)
            {
                this.ZoomSliderRow.Height = this.ZoomSliderChart == null ? new GridLength(0) : GridLength.Auto;
            }
            #endregion //ZoomSliderRow
        }

		/// <summary>
		/// The volume pane shows the current volume chart, or collapses along with its row when
		/// none exists.
		/// </summary>
		private void RefreshVolumeChartLayout()
		{
            #region VolumePane

			if (this.VolumePane != null)
			{
				this.VolumePane.Content = this.VolumeChart;
				this.VolumePane.Visibility = this.VolumeChart == null ? Visibility.Collapsed : Visibility.Visible;
			}

            #endregion //VolumePane

            #region VolumeRow

			if (this.VolumeRow != null)
			{
				this.VolumeRow.Height = this.VolumeChart == null ? new GridLength(0) : GridLength.Auto;

			}

            #endregion //VolumeRow
        }

		/// <summary>
		/// The indicator pane is refilled in chart order; with no indicator charts it collapses and
		/// its row height drops to 0.
		/// </summary>
		private void RefreshIndicatorChartLayout()
		{
            #region IndicatorPane

			if (this.IndicatorPane != null)
			{
				this.IndicatorPane.Children.Clear();
				if (this.IndicatorCharts != null)
				{
					foreach (var chart in this.IndicatorCharts)
					{
						this.IndicatorPane.Children.Add(chart);
					}
				}
				this.IndicatorPane.Visibility = this.IndicatorCharts == null ? Visibility.Collapsed : Visibility.Visible;
			}

            #endregion //IndicatorPane

            #region IndicatorRow

			if (this.IndicatorRow != null)
			{
				this.IndicatorRow.Height = this.IndicatorCharts == null ? new GridLength(0) : GridLength.Auto;

			}

            #endregion //IndicatorRow
        }

		#region VolumePane

		private const string VolumePanePropertyName = "VolumePane";

		private ContentControl _VolumePane;

		internal ContentControl VolumePane
		{
			get 
			{
				return _VolumePane;
			}
			set
			{
				ContentControl oldValue = VolumePane;

 				if (value != oldValue)
				{
					this. _VolumePane= value;
					this. OnPropertyUpdated(VolumePanePropertyName, oldValue, VolumePane);
				}
			}
		}
		#endregion //VolumePane

		#region VolumeRow

		private const string VolumeRowPropertyName = "VolumeRow";

		private RowDefinition _VolumeRow;

		internal RowDefinition VolumeRow
		{
			get 
			{
				return _VolumeRow;
			}
			set
			{
				RowDefinition oldValue = VolumeRow;

 				if (value != oldValue)
				{
					this. _VolumeRow= value;
					this. OnPropertyUpdated(VolumeRowPropertyName, oldValue, VolumeRow);
				}
			}
		}
		#endregion //VolumeRow

		#region IndicatorPane

		private const string IndicatorPanePropertyName = "IndicatorPane";

		private StackPanel _IndicatorPane;

		internal StackPanel IndicatorPane
		{
			get 
			{
				return _IndicatorPane;
			}
			set
			{
				StackPanel oldValue = IndicatorPane;

 				if (value != oldValue)
				{
					this. _IndicatorPane= value;
					this. OnPropertyUpdated(IndicatorPanePropertyName, oldValue, IndicatorPane);
				}
			}
		}
		#endregion //IndicatorPane

		#region IndicatorRow

		private const string IndicatorRowPropertyName = "IndicatorRow";

		private RowDefinition _IndicatorRow;

		internal RowDefinition IndicatorRow
		{
			get 
			{
				return _IndicatorRow;
			}
			set
			{
				RowDefinition oldValue = IndicatorRow;

 				if (value != oldValue)
				{
					this. _IndicatorRow= value;
					this. OnPropertyUpdated(IndicatorRowPropertyName, oldValue, IndicatorRow);
				}
			}
		}
		#endregion //IndicatorRow

		#region RangeSelectorRow

		/// <summary>
		/// ToolbarRow reports its changes under the name "RangeSelectorRow".
		/// </summary>
		private const string RangeSelectorRowPropertyName = "RangeSelectorRow";

		private RowDefinition _ToolbarRow;

		internal RowDefinition ToolbarRow
		{
			get 
			{
				return _ToolbarRow;
			}
			set
			{
				RowDefinition oldValue = ToolbarRow;

 				if (value != oldValue)
				{
					this. _ToolbarRow= value;
					this. OnPropertyUpdated(RangeSelectorRowPropertyName, oldValue, ToolbarRow);
				}
			}
		}
		#endregion //ToolbarRow

		#region Toolbar

		private const string ToolbarPropertyName = "Toolbar";

		private FinancialChartToolbar _Toolbar;

		internal FinancialChartToolbar Toolbar
		{
			get 
			{
				return _Toolbar;
			}
			set
			{
				FinancialChartToolbar oldValue = Toolbar;

 				if (value != oldValue)
				{
					this. _Toolbar= value;
					this. OnPropertyUpdated(ToolbarPropertyName, oldValue, Toolbar);
				}
			}
		}
		#endregion //Toolbar

		#region ZoomSliderRow

		private const string ZoomSliderRowPropertyName = "ZoomSliderRow";

		private RowDefinition _ZoomSliderRow;

		internal RowDefinition ZoomSliderRow
		{
			get 
			{
				return _ZoomSliderRow;
			}
			set
			{
				RowDefinition oldValue = ZoomSliderRow;

 				if (value != oldValue)
				{
					this. _ZoomSliderRow= value;
					this. OnPropertyUpdated(ZoomSliderRowPropertyName, oldValue, ZoomSliderRow);
				}
			}
		}
		#endregion //ZoomSliderRow

		#region ZoomSlider

		private const string ZoomSliderPropertyName = "ZoomSlider";

		private XamZoomSlider _ZoomSlider;

		internal XamZoomSlider ZoomSlider
		{
			get 
			{
				return _ZoomSlider;
			}
			set
			{
				XamZoomSlider oldValue = ZoomSlider;

 				if (value != oldValue)
				{
					this. _ZoomSlider= value;
					this. OnPropertyUpdated(ZoomSliderPropertyName, oldValue, ZoomSlider);
				}
			}
		}
		#endregion //ZoomSlider

		#region ZoomSliderPane

		private const string ZoomSliderPanePropertyName = "ZoomSliderPane";

		private Grid _ZoomSliderPane;

		internal Grid ZoomSliderPane
		{
			get 
			{
				return _ZoomSliderPane;
			}
			set
			{
				Grid oldValue = ZoomSliderPane;

 				if (value != oldValue)
				{
					this. _ZoomSliderPane= value;
					this. OnPropertyUpdated(ZoomSliderPanePropertyName, oldValue, ZoomSliderPane);
				}
			}
		}
		#endregion //ZoomSliderPane

		#endregion //PropertyUpdatedOverride

		#region CreateExternalObject

		/// <summary>
		/// Creates the host control around this chart and runs its property change handler with an
		/// empty name.
		/// </summary>
		internal override Infragistics.Controls.Charts.XamDomainChart CreateExternalObject()
		{
			XamFinancialChart xamFinancialChart = new XamFinancialChart(this);
			xamFinancialChart.OnImplementation_PropertyChanged( String.Empty);
			return xamFinancialChart; 
		}

		#endregion //CreateExternalObject
	}
}
