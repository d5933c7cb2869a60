/*
 * Turns a worksheet chart from the Excel document model into platform-neutral chart and legend
 * descriptions. It hands the cell data to a component renderer as named ref values and lays out
 * the chart, legend and title inside one root layout element. The adapter's CreateChartUI creates
 * one nested element-info object per chart. That object's constructor and its UpdateChartUI both
 * end in BuildAndRenderDescriptions, which creates the containers, waits for their native
 * elements, collects the kept series, picks a description builder by chart type, then positions
 * and renders. Data is flattened into small item classes whose client names are the member paths
 * the descriptions bind to. Cached item lists and the _isDataChanged flag decide when data and
 * descriptions are rebuilt.
 */
using Infragistics.Controls.Description;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Controls.Grids.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using MarkerType = Infragistics.Controls.Charts.MarkerType;
using PriceDisplayType = Infragistics.Controls.Charts.PriceDisplayType;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents a ChartAdapter for a spreadsheet and chart data.
	/// </summary>
	public class SpreadsheetChartAdapter : SpreadsheetChartAdapterBase
    {
        #region Nested Classes

        #region SpreadsheetChartElementInfoPrivate Class

        /// <summary>
        /// Holds everything for one rendered chart: the platform containers, the renderer, the
        /// built chart and legend descriptions, and the cached data lists. Nothing is built or
        /// rendered until the native container elements report ready, either through the helper's
        /// out flag or through OnPlatformElementReady. A description is reused until a structure
        /// change nulls it or the data flag is set.
        /// </summary>
        private class SpreadsheetChartElementInfoPrivate : SpreadsheetChartElementInfo
        {
            #region Members

	    /// <summary>
	    /// Count of kept series from the last pass that got through to rendering. The value -1
	    /// means no such pass has finished yet, and GetDVDataChartDescription then skips its
	    /// empty-render reset.
	    /// </summary>
	    private int _lastSeriesListCount = -1;

            #endregion Members

            #region Constructor

            /// <summary>
            /// Both change flags start true, so the first BuildAndRenderDescriptions builds the
            /// data refs and descriptions. If the native containers are not ready yet, that first
            /// build returns early after only creating the containers.
            /// </summary>
            internal SpreadsheetChartElementInfoPrivate(SpreadsheetChartAdapter chartAdapter, WorksheetChart chartData, CreateChartTitleUI createChartTitle)
            {
                // The helper is created first because it provides the root layout element and the
                // container elements, and it calls OnPlatformElementReady back. It uses the
                // adapter's Spreadsheet, which CreateChartUI sets before constructing this object.
                this.ChartElementPlatformHelper = new ChartElementPlatformHelper(chartAdapter.Spreadsheet, this.OnPlatformElementReady);

                this._chartAdapter = chartAdapter;
                this._chartData = chartData;
                this._createChartTitle = createChartTitle;

                // The root layout element is the grid that PositionChartLegendAndTitleElements
                // clears and refills on every pass with the title, chart container and legend
                // container.
                this._rootContainerElement = this.ChartElementPlatformHelper.GetPlatformLayoutElement();
                this._createChartTitle = createChartTitle;

                // One renderer per chart. Module registrations go into its context, and every
                // data, tooltip and title ref is provided against this renderer together with a
                // container.
                this._renderer = new Description.ComponentRenderer();

                this._isDataChanged = true;
                this._isStructureChanged = true;

                // local variables
                this.Workbook = _chartData.Worksheet.Workbook;

                // build and render descriptions
                this.BuildAndRenderDescriptions();
            }

            #endregion  // Constructor

            #region Overrides

            /// <summary>
            /// Only containers that implement IDisposable are disposed. The fields keep their
            /// references afterwards.
            /// </summary>
            internal override void AfterElementRemovedFromUI()
            {
                if (_chartContainer != null && _chartContainer is IDisposable)
                    ((IDisposable)_chartContainer).Dispose();
                if (_legendContainer != null && _legendContainer is IDisposable)
                    ((IDisposable)_legendContainer).Dispose();
            }

            internal override void BeforeElementRemovedFromUI()
            {
            }

            /// <summary>
            /// A different WorksheetChart instance forces both a structure and a data rebuild and
            /// replaces _chartData. The same chart with neither flag set returns at once. A
            /// structure change nulls the descriptions, and a data change empties the cached lists
            /// and renderer refs and sets _isDataChanged. Both must happen before
            /// BuildAndRenderDescriptions so that the builders start from empty caches. The result
            /// is true on every path shown.
            /// </summary>
            internal override bool UpdateChartUI(WorksheetChart chartData, bool isStructureChanged, bool isDataChanged)
            {
                // check for different chart data
                if (chartData != _chartData)
                {
                    isStructureChanged = true;
                    isDataChanged = true;
                    _chartData = chartData;
                }
                else if (!isStructureChanged && !isDataChanged)
                {
                    // nothing to do here
                    return true;
                }

                // Tells GetDVDataChartDescription that an existing chart is being rebuilt. In that
                // case, a change in the kept series count causes an empty render before the new
                // description.
                _isUpdatingChartUI = true;

                if (isStructureChanged || isDataChanged)
                {
                    // avoid unnecessary logic if data state isn't changed by the lower data level methods --
                    // just reset the chart description to force the descriptions and rendering to be updated
                    ProcessChartStructureChange();
                }

                if (isDataChanged)
                {
                    // this will reset any built series data sources and the renderer ref values
                    ProcessChartDataChange();
                }

                // build and render descriptions
                BuildAndRenderDescriptions();

                // Clearing the flags makes later passes reuse the cached description and data
                // until the next reported change.
                _isDataChanged = false;
                _isStructureChanged = false;

                _isUpdatingChartUI = false;

                return true;
            }

            #endregion Overrides

            #region Properties

            /// <summary>
            /// Created lazily on first use with the container references that exist at that moment,
            /// and never replaced afterwards. Besides carrying chart data, containers, renderer and
            /// helper to the static helpers, it supplies the counter used to make series names
            /// unique.
            /// </summary>
            private SpreadsheetChartAdapterState AdapterState
            {
                get
                {
                    if (_adapterState == null)
                    {
                        _adapterState = new SpreadsheetChartAdapterState(this._chartData,
                            this._chartContainer, this._legendContainer, this._renderer, this.ChartElementPlatformHelper);
                    }
                    return _adapterState;
                }
            }

            private ChartElementPlatformHelper ChartElementPlatformHelper { get; set; }
            
            /// <summary>
            /// Rebuilt from scratch at the start of every BuildAndRenderDescriptions pass. Every
            /// index-based lookup in this class (data refs, stacked slots, stock roles) refers to
            /// positions in this list, not in the workbook's series collection.
            /// </summary>
            private List<ChartSeriesInfo> ChartSeriesInfos
            {
                get { return _chartSeriesInfos; }
            }

            /// <summary>
            /// All three parts must exist: the Excel legend, a built legend description and a
            /// legend container. Right after a structure change the description is null, so this
            /// stays false until BuildLegendDescriptionIfNecessary has run in the current pass.
            /// </summary>
            private bool HasLegend
            {
                get
                {
                    return _chartData.Legend != null && _legendDescription != null && _legendContainer != null;
                }
            }

            private bool IsComboChart
            {
                get
                {
                    return ChartType.Combo == this._chartData.ChartType;
                }
            }

            /// <summary>
            /// Only the four stock types count. GetDVStockChartDescription returns null for any
            /// other type.
            /// </summary>
            private bool IsStockChart
            {
                get
                {
                    switch (_chartData.ChartType)
                    {
                        case ChartType.StockHLC:
                        case ChartType.StockOHLC:
                        case ChartType.StockVHLC:
                        case ChartType.StockVOHLC:
                            return true;
                        default:
                            return false;
                    }
                }
            }

            private bool IsStackedChart
            {
                get
                {
                    return _chartData.ChartType.ToString().Contains("Stacked");
                }
            }

            private Workbook Workbook { get; set; }

            #endregion Properties

            #region Private Methods

            /// <summary>
            /// The container is created once. The out flag reports whether its native element is
            /// already usable, and OnPlatformElementReady can set the flag later.
            /// </summary>
            private void AddChartContainerElement()
            {
                if (_chartContainer == null)
                    this._chartContainer = ChartElementPlatformHelper.GetPlatformContainerElement(out _chartContainerNativeElementReady);
            }

            /// <summary>
            /// Keeps the legend container in step with the Excel legend. When the legend
            /// disappears, the container is detached from both possible parents, the root layout
            /// and the chart container, before the field is cleared, so no stale legend element
            /// stays on screen.
            /// </summary>
            private void AddLegendContainerElementIfNecessary()
            {
                // create or destroy the legend container element as necessary
                if (this._chartData.Legend != null)
                {
                    if (this._legendContainer == null)
                        this._legendContainer = ChartElementPlatformHelper.GetPlatformContainerElement(out this._legendContainerNativeElementReady);
                }
                else
                {
                    if (this._legendContainer != null)
                    {
                        ChartElementPlatformHelper.RemoveChildElementFromContainerElement(this._legendContainer, this._rootContainerElement);
                        
                        if (this._chartContainer != null)
                            ChartElementPlatformHelper.RemoveChildElementFromContainerElement(this._legendContainer, this._chartContainer);

                        this._legendContainer = null;
                    }
                }
            }
            
            /// <summary>
            /// Adds one plain line series for each given stock series whose line is not an empty
            /// fill. Null series (missing columns) and series without a Line are skipped. Volume
            /// uses its own axis ref.
            /// </summary>
            private void AddDVStockChartLineSeriesDescriptionsIfNeeded(Series excelSeriesHigh, Series excelSeriesLow, Series excelSeriesClose, Series excelSeriesOpen, Series excelSeriesVolume, List<SeriesDescription> seriesDescriptions, string xAxisref, string priceAxisRef, 
                string volumeAxisRef = null)
            {
                // Overlays are added in the fixed order high, low, close, open, volume, whatever
                // column order the chart type uses. A line whose fill is ChartEmptyFill adds no
                // overlay.
                if (excelSeriesHigh != null && excelSeriesHigh.Line != null && !(excelSeriesHigh.Line.Fill is ChartEmptyFill))
                    seriesDescriptions.Add(GetDVStockLineSeriesDescription(excelSeriesHigh, STOCKCHART_MEMBER_PATH_HIGH, xAxisref, priceAxisRef));
                if (excelSeriesLow != null && excelSeriesLow.Line != null && !(excelSeriesLow.Line.Fill is ChartEmptyFill))
                    seriesDescriptions.Add(GetDVStockLineSeriesDescription(excelSeriesLow, STOCKCHART_MEMBER_PATH_LOW, xAxisref, priceAxisRef));
                if (excelSeriesClose != null && excelSeriesClose.Line != null && !(excelSeriesClose.Line.Fill is ChartEmptyFill))
                    seriesDescriptions.Add(GetDVStockLineSeriesDescription(excelSeriesClose, STOCKCHART_MEMBER_PATH_CLOSE, xAxisref, priceAxisRef));
                if (excelSeriesOpen != null && excelSeriesOpen.Line != null && !(excelSeriesOpen.Line.Fill is ChartEmptyFill))
                    seriesDescriptions.Add(GetDVStockLineSeriesDescription(excelSeriesOpen, STOCKCHART_MEMBER_PATH_OPEN, xAxisref, priceAxisRef));
                if (excelSeriesVolume != null && excelSeriesVolume.Line != null && !(excelSeriesVolume.Line.Fill is ChartEmptyFill))
                    seriesDescriptions.Add(GetDVStockLineSeriesDescription(excelSeriesVolume, STOCKCHART_MEMBER_PATH_VOLUME, xAxisref, volumeAxisRef));
            }

            /// <summary>
            /// Each pass rebuilds ChartSeriesInfos, then the chart and legend descriptions, wires
            /// the legend ref, lays out the elements and renders. While a needed native element is
            /// not ready, only container creation happens. A null chart description ends the pass
            /// before layout.
            /// </summary>
            private void BuildAndRenderDescriptions()
            {
                // make sure required containers are created -- these are data level containers that contain every thing
                // that downstream containers will contain including other containers, so their native elements should be
                // created before anything else
                this.AddChartContainerElement();
                this.AddLegendContainerElementIfNecessary();

                // don't perform data build, descriptions build, or rendering if the native element references haven't yet been
                // set in the description
                if (this._chartContainerNativeElementReady == false)
                    return;

                // HasLegend needs a built legend description, so on a first pass, or right after a
                // structure change, the legend readiness check is skipped and only the chart
                // container gates the build.
                if (this.HasLegend)
                {
                    if (this._legendContainerNativeElementReady == false)
                        return;
                }

                // the chart description logic depends on the chart series infos, so they are built first
                this.BuildChartSeriesInfos();

                // build the chart description that makes up the chart -- an unsupported chart type results in an error
                if (this.BuildChartDescription() == false)
                    return;

                // if our chart description is null, there is nothing to render
                if (this._chartDescription == null)
                    return;

                this.BuildLegendDescriptionIfNecessary();


                // Must follow BuildLegendDescriptionIfNecessary, because it reads HasLegend, which
                // needs the legend description built just before.
                this.SetChartLegendRef();

                // position the chart legend and chart title since we may need to create host wrapper columns and rows regardless of whether a legend exists
                this.PositionChartLegendAndTitleElements();

                // render the chart description into the cross-platform rendering elements
                this.RenderChartDescription();

                if (null != this._legendDescription)
                    this.RenderLegendDescriptionIfNecessary();

                // Recorded only at the end of a pass that reached rendering, so the next
                // comparison in GetDVDataChartDescription is against the series count that was
                // last drawn.
                _lastSeriesListCount = _chartSeriesInfos.Count;
            }

            /// <summary>
            /// Dispatches by chart type to one of four builders: the data chart for category,
            /// radar, scatter, bubble and combo types, then pie, doughnut and stock. With
            /// performBuild false, a listed type returns true and leaves the description as it is.
            /// After a build, a type outside the switch, or a builder that returns null, leaves the
            /// description null and ends in NotSupportedException.
            /// </summary>
            private bool BuildChartDescription(bool performBuild = true)
            {
                // no need to rebuild the chart description if we had already built one and the data state hasn't changed
                // since it was built
                if (_chartDescription != null && !_isDataChanged)
                    return true;

                if (performBuild)
                    _chartDescription = null;

                switch (this._chartData.ChartType)
                {
                    case ChartType.Area:
                    case ChartType.AreaStacked:
                    case ChartType.AreaStacked100:
                    case ChartType.BarClustered:
                    case ChartType.BarStacked:
                    case ChartType.BarStacked100:
                    case ChartType.ColumnClustered:
                    case ChartType.ColumnStacked:
                    case ChartType.ColumnStacked100:
                    case ChartType.Combo:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVDataChartDescription();
                        }
                        else
                            return true;

                        break;

                    case ChartType.Line:
                    case ChartType.LineMarkers:
                    case ChartType.LineMarkersStacked:
                    case ChartType.LineMarkersStacked100:
                    case ChartType.LineStacked:
                    case ChartType.LineStacked100:
                    case ChartType.Radar:
                    case ChartType.RadarFilled:
                    case ChartType.RadarMarkers:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVDataChartDescription();
                        }
                        else
                            return true;
                        break;

                    case ChartType.Pie:
                    case ChartType.Pie3D:
                    case ChartType.Pie3DExploded:
                    case ChartType.PieExploded:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVPieChartDescription();
                        }
                        else
                            return true;

                        break;

                    case ChartType.Doughnut:
                    case ChartType.DoughnutExploded:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVDoughnutChartDescription();
                        }
                        else
                            return true;

                        break;

                    case ChartType.Bubble:
                    case ChartType.Bubble3DEffect:
                    case ChartType.XYScatter:
                    case ChartType.XYScatterLines:
                    case ChartType.XYScatterLinesNoMarkers:
                    case ChartType.XYScatterSmooth:
                    case ChartType.XYScatterSmoothNoMarkers:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVDataChartDescription();
                        }
                        else
                            return true;

                        break;

                    case ChartType.StockHLC:
                    case ChartType.StockOHLC:                    
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVStockChartDescription();
                        }
                        else
                            return true;

                        break;

                    case ChartType.StockVHLC:
                    case ChartType.StockVOHLC:
                        if (performBuild)
                        {
                            this.VerifyChartTypeIsInSupportedList();

                            this._chartDescription = this.GetDVStockChartDescription();
                        }
                        else
                            return true;

                        break;
                }

                // The chart type name is passed as the format argument of the resource message.
                if (null == _chartDescription)
                    throw new NotSupportedException(_chartAdapter.GetResourceString("Error_ChartTypeNotSupportedForRendering", _chartData.ChartType.ToString()));

                return true;
            }

            /// <summary>
            /// Groups scatter items by series name and provides each group under
            /// groupedscatterseriesdata0, groupedscatterseriesdata1 and so on. The ref index is the
            /// group's position in dict.Values, which for a dictionary filled only by additions
            /// follows the first appearance of each key. Names are already unique from
            /// BuildChartSeriesInfos, so group i belongs to the i-th kept series. That is the index
            /// SetupDVScatterBubbleSeriesDescription binds to.
            /// </summary>
            private void BuildGroupedScatterSeriesData()
            {
                // Runs once per scatter series in a single build while the flag is set. The item
                // list itself comes from the GetScatterSeriesDataItems cache, so only the grouping
                // and ref values are redone.
                if (!_isDataChanged)
                    return;

                _scatterSeriesDataItems = GetScatterSeriesDataItems();

                var dict = new Dictionary<string, List<ScatterSeriesDataItem>>();

                foreach (var item in _scatterSeriesDataItems)
                {
                    // build groups of items that belong to the same series
                    string key = item.SeriesName;
                    if (dict.ContainsKey(key))
                        dict[key].Add(item);
                    else
                    {
                        dict[key] = new List<ScatterSeriesDataItem>();
                        dict[key].Add(item);
                    }                        
                }

                for (int i = 0; i < dict.Values.Count; i++)
                {
                    // Example: kept series A and B give groupedscatterseriesdata0 with A's points
                    // and groupedscatterseriesdata1 with B's points.
                    string refName = String.Format(GROUPED_SCATTER_SERIES_DATA_REF_NAME, i.ToString());
                    ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, refName, dict.Values.ToList()[i].ToArray());
                }

                // keep a record of the built series items so that we don't rebuild the descriptions unless necessary
                _groupedScatterSeriesDataItems = dict.Values.ToList(); 
            }

            /// <summary>
            /// Groups the flat items either by category text (Row) or by series name (Col), and
            /// provides each group as groupedseriesdata{i} in first-appearance order. Example:
            /// items (Q1,A,5), (Q2,A,7), (Q1,B,3) grouped by Col give ref 0 = A's two items and ref
            /// 1 = B's item. Grouped by Row they give ref 0 = both Q1 items and ref 1 = the Q2
            /// item. Several callers run in one build, and each call made while the data flag is
            /// set provides its refs again.
            /// </summary>
            private void BuildGroupedSeriesData(GroupedSeriesOrderBy orderBy = GroupedSeriesOrderBy.Row)
            {
                if (!_isDataChanged)
                    return;

                _seriesDataItems = GetSeriesDataItems();

                var dict = new Dictionary<String, List<SeriesDataItem>>();

                foreach (var item in _seriesDataItems)
                {
                    // build groups of items that have a common row or column
                    string key = orderBy == GroupedSeriesOrderBy.Row ? item.Row : item.Col;
                    if (dict.ContainsKey(key))
                        dict[key].Add(item);
                    else
                    {
                        dict[key] = new List<SeriesDataItem>();
                        dict[key].Add(item);
                    }
                }
                for (int i = 0; i < dict.Values.Count; i++)
                {
                    string refName = String.Format(GROUPED_SERIES_DATA_REF_NAME, i.ToString());
                    ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, refName, dict.Values.ToList()[i].ToArray());
                }

                // keep a record of the built series items so that we don't rebuild the descriptions unless necessary
                _groupedSeriesDataItems = dict.Values.ToList();
            }

            /// <summary>
            /// Only series that ShouldSkipSeries keeps are added. seriesIndex counts kept series
            /// only, so ExcelSeriesIndex and the 1-based default numbers given to the name helpers
            /// are positions among kept series, not in the workbook.
            /// </summary>
            private void BuildChartSeriesInfos()
            {
                this._chartSeriesInfos = new List<ChartSeriesInfo>();

                HashSet<String> listOfSeriesNames = new HashSet<string>();

                var seriesIndex = 0;
                foreach (Series excelSeries in _chartData.SeriesCollection)
                {
                    if (ShouldSkipSeries(excelSeries))
                        continue;                    

                    String normSeriesName = SpreadsheetChartAdapterHelpers.NormalizeSeriesName(excelSeries, seriesIndex + 1, true);
                    String normSeriesName2 = normSeriesName;
                    // A clashing normalized name gets the adapter state's next counter value
                    // appended, and the loop keeps drawing values until the suffixed name is
                    // unused. The first series keeps its plain name.
                    while (listOfSeriesNames.Contains(normSeriesName2))
                    {
                        normSeriesName2 = normSeriesName + this.AdapterState.GetNextCounterValue().ToString();
                    }

                    listOfSeriesNames.Add(normSeriesName2);
                    // The title is normalized separately from the name and is not de-duplicated,
                    // so two series may share a displayed title while their names differ.
                    String seriesTitle = SpreadsheetChartAdapterHelpers.NormalizeSeriesTitleName(excelSeries, seriesIndex + 1);

                    this._chartSeriesInfos.Add(new ChartSeriesInfo() { ExcelSeries = excelSeries, ExcelSeriesName = normSeriesName2, ExcelSeriesTitle = seriesTitle, ExcelSeriesIndex = seriesIndex });
                    seriesIndex++;
                }
            }

            /// <summary>
            /// A pie shows one value per category: items are grouped by Row, and each group's first
            /// item becomes a slice. GetSeriesDataItems adds series in order, so that first item
            /// comes from the first kept series. Example: A has 5 at Q1 and 7 at Q2, B has 3 at Q1;
            /// the slices are Q1=5 and Q2=7, both with SeriesName A. Categories whose x text is
            /// equal merge into one slice. All slices go into the single piedata ref.
            /// </summary>
            private void BuildPieData()
            {
                if (!_isDataChanged)
                    return;

                _seriesDataItems = GetSeriesDataItems();

                var dict = new Dictionary<string, List<SeriesDataItem>>();

                foreach (var item in _seriesDataItems)
                {                  
                    // build groups of items that have common rows
                    string key = item.Row;
                    if (dict.ContainsKey(key))
                        dict[key].Add(item);
                    else
                    {
                        dict[key] = new List<SeriesDataItem>();
                        dict[key].Add(item);
                    }                        
                }

                var firstSeriesList = dict.Values.ToList();
                _pieDataItems = new List<PieDataItem>();

                foreach (var series in firstSeriesList)
                {
                    var pieDataItem = new PieDataItem()
                    {
                        CategoryName = series[0].Row,
                        Value = series[0].Value,
                        SeriesName = series[0].Col
                    };

                    _pieDataItems.Add(pieDataItem);
                }

                ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, PIE_DATA_REF_NAME, _pieDataItems.ToArray());
            }

            /// <summary>
            /// An existing legend description is kept as long as the Excel legend exists. A new one
            /// is built only after ProcessChartStructureChange has nulled it. Without an Excel
            /// legend, an existing description is dropped, and otherwise GetDVLegendDescription
            /// returns at once.
            /// </summary>
            private void BuildLegendDescriptionIfNecessary()
            {
                // create or destroy the DV legend description as necessary
                if (this._chartData.Legend != null)
                {
                    // if we have a legend defined and a legend description already built, there's nothing to do here
                    if (this._legendDescription != null)
                        return;
                }
                else
                {
                    // if we don't have a legend defined and a legend description already built, just
                    // clear the legend description
                    if (this._legendDescription != null)
                    {
                        this._legendDescription = null;
                        return;
                    }
                }

                // build the legend description that's part of the chart
                this.GetDVLegendDescription();
            }

            /// <summary>
            /// Produces one item per x position of the first kept series. Each item holds every
            /// kept series' value at that position in SeriesValues and the series names in
            /// SeriesNames, all under the single stackedseriesdata ref. Example: series [1,2,3] and
            /// [4,5,6] with x values a, b, c give items a:[1,4], b:[2,5], c:[3,6]. Non-stacked
            /// series in a combo also get a slot, so slot i is the series' position in
            /// ChartSeriesInfos.
            /// </summary>
            private void BuildStackedSeriesData()
            {
                if (!_isDataChanged)
                    return;

                _stackedSeriesDataItems = new List<StackedSeriesDataItem>();

                object[] values, xValues;
                // Only the first kept series' x values define the categories and their count.
                // Every other series is read at the same positions.
                this.GetSeriesValuesNormalized(ChartSeriesInfos[0].ExcelSeries, out values, out xValues);

                int valuesCount = xValues.Length;

                int valuesIndex = 0;
                int charSeriesCount = ChartSeriesInfos.Count;
                // A category-by-series matrix. The first loop fills it with each series'
                // normalized values and the second copies each row into the item's double array.
                var seriesValues = new object[valuesCount, charSeriesCount];
                for (int i = 0; i < valuesCount; i++)
                {
                    int seriesIndex = 0;

                    foreach (var item in ChartSeriesInfos)
                    {
                        object[] obj1, obj2;
                        // The out parameters are named the other way round here: obj2 receives the
                        // values and obj1 the x values.
                        this.GetSeriesValuesNormalized(item.ExcelSeries, out obj2, out obj1);

                        seriesValues[valuesIndex, seriesIndex] = Convert.ToDouble(obj2[valuesIndex]);
                        seriesIndex++;
                    }

                    valuesIndex++;
                }
                valuesIndex = 0;
                for (int i = 0; i < valuesCount; i++)
                {
                    double[] valsArray = new double[charSeriesCount];
                    string[] namesArray = new string[charSeriesCount];

                    int j = 0;
                    foreach (var item in ChartSeriesInfos)
                    {
                        valsArray[j] = Convert.ToDouble(seriesValues[valuesIndex, j]);
                        namesArray[j] = item.ExcelSeriesName;
                        j++;
                    }

                    // The category label is the first series' normalized x value as text. A blank
                    // or null x shows as its 0-based position.
                    StackedSeriesDataItem stackedSeriesDataItem = new StackedSeriesDataItem() { CategoryName = xValues[i].ToString(), SeriesValues = valsArray, SeriesNames = namesArray };
                    _stackedSeriesDataItems.Add(stackedSeriesDataItem);
                    valuesIndex++;
                }

                ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, STACKED_SERIES_DATA_REF_NAME, _stackedSeriesDataItems.ToArray());
            }

            /// <summary>
            /// Merges the flat items into one StockDataItem per category. Items arrive series by
            /// series, so each change in Col marks the next series and advances seriesIndex.
            /// StockDataItem.SetPropertyValue maps that index to Open, High, Low, Close or Volume
            /// for the chart type. Example for StockHLC with series H, L, C over dates d1 and d2:
            /// the H items set High on both dates, the L items set Low and the C items set Close.
            /// </summary>
            private void BuildStockData()
            {
                if (!_isDataChanged)
                    return;

                _stockDataItems = new List<StockDataItem>();
                _seriesDataItems = GetSeriesDataItems();
                var chartType = _chartData.ChartType;
                // seriesIndex starts at -1 so that the first series change makes it 0. Adjacent
                // series never share a name because BuildChartSeriesInfos de-duplicates names.
                string lastPropertySet = string.Empty;
                StockDataItem stockDataItem = null;
                int seriesIndex = -1;
                Dictionary<string, StockDataItem> dict = new Dictionary<string, StockDataItem>();

                foreach (var item in _seriesDataItems)
                {
                    // build stock data
                    if (!dict.ContainsKey(item.Row))
                    {
                        stockDataItem = new StockDataItem() { CategoryName = item.Row };
                        dict.Add(item.Row, stockDataItem);
                    }
                    else
                        stockDataItem = dict[item.Row];

                    if (item.Col != lastPropertySet)
                    {
                        seriesIndex++;
                        lastPropertySet = item.Col;
                    }

                    stockDataItem.SetPropertyValue(chartType, seriesIndex, item.Value);
                }

                foreach (var item in dict.Values)
                    _stockDataItems.Add(item);

                ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, STOCK_DATA_REF_NAME, _stockDataItems.ToArray());
            }

            /// <summary>
            /// Builds a data chart description in three stages. First the axes are converted from
            /// the Excel axis collection. Then one series description is made per kept series, with
            /// one shared description for all stacked ones. Finally the axis ranges are synced,
            /// names de-duplicated and backgrounds set. Radar types turn category and value axes
            /// into angle and radius axes, other types into ordinary category and value axes, and
            /// Excel series axes are not converted.
            /// </summary>
            private Description.Description GetDVDataChartDescription()
            {
                // The helper loads the platform type behind the neutral data chart name before
                // anything is rendered with it.
                ChartElementPlatformHelper.EnsureTypeNameLoaded(PLATFORM_NEUTRAL_TYPE_NAME_DATACHART);

                // register the specific description modules the data chart needs
                Description.DataChartCategoryCoreDescriptionModule.Register(_renderer.Context);
                Description.DataChartCategoryDescriptionModule.Register(_renderer.Context);
                Description.DataChartVerticalCategoryDescriptionModule.Register(_renderer.Context);
               
                var dvChart = new DataChartDescription();
                var dvAxisInfos = new AxisInfos();

                // convert the axes
                foreach (var excelAxis in _chartData.AxisCollection)
                {
                    switch (excelAxis.Type)
                    {
                        case AxisType.Category:

                            // conversion of excel AnchoredCategorySeries into either HorizontalAnchoredCategorySeriesDescription or VerticalAnchoredCategorySeriesDescription
                            // is based on the axis type being of type "Category"
                            BuildGroupedSeriesData();

                            if (this._chartData.ChartType == ChartType.Radar ||
                                this._chartData.ChartType == ChartType.RadarMarkers ||
                                this._chartData.ChartType == ChartType.RadarFilled)
                            {
                                // the primary x-axis in excel is a category axis and must be converted accordingly
                                dvAxisInfos.Add(SpreadsheetChartAdapterHelpers.GetDVCategoryAngleAxisInfo(excelAxis, this.AdapterState));
                            }
                            else
                            {
                                dvAxisInfos.Add(SpreadsheetChartAdapterHelpers.GetDVCategoryAxisInfo(excelAxis, this.AdapterState));
                            }

                            break;

                        case AxisType.Value:

                            // conversion of excel value axis series into either NumericYAxisDescription or NumericXAxisDescription depends on ExcelAxis.AxisGroup

                            if (this._chartData.ChartType == ChartType.Radar ||
                                this._chartData.ChartType == ChartType.RadarMarkers ||
                                this._chartData.ChartType == ChartType.RadarFilled)
                            {
                                // the primary y-axis in excel is a value axis and must be converted accordingly
                                dvAxisInfos.Add(SpreadsheetChartAdapterHelpers.GetDVNumericRadiusAxisInfo(excelAxis, this.AdapterState));
                            }
                            else
                            {
                                dvAxisInfos.Add(SpreadsheetChartAdapterHelpers.GetDVValueAxisInfo(excelAxis, this.AdapterState));
                            }

                            break;

                        case AxisType.Series:
                            break;
                    }
                }

                // convert the series
                var dvSeries = new List<SeriesDescription>();
                int primarySeriesIndex = 0;
                bool hasDualNumericAxes = false;
                int stackedSeriesCount = 0;
                Dictionary<Series, SeriesDescription> seriesMap = new Dictionary<Series, SeriesDescription>();
                Dictionary<SeriesDescription, Series> dvSeriesToExcelSeriesMap = new Dictionary<SeriesDescription, Series>();

                foreach(var item in ChartSeriesInfos)
                {
                    var excelSeries = item.ExcelSeries;
                    // The check is by enum name text, so every Stacked and Stacked100 type counts.
                    // Only the first stacked series produces a description, and
                    // SetupDVStackedSeriesDescription puts a fragment for every stacked series
                    // into it. Later stacked series still advance primarySeriesIndex so that the
                    // following series keep an index equal to their position in ChartSeriesInfos.
                    if (excelSeries.ChartType.ToString().Contains("Stacked"))
                    {
                        stackedSeriesCount++;
                        // a single stacked series description holds the fragments of all stacked series,
                        // so no further descriptions are created for the other stacked series
                        if (stackedSeriesCount > 1)
                        {
                            primarySeriesIndex++;
                            continue;
                        }
                    }

                    if (IsComboChart)
                    {
                        // Recorded only for combos, and used after the loop to move single-axis
                        // series back to the primary axes.
                        if (SpreadsheetChartAdapterHelpers.GetSeriesHasDualNumericAxes(excelSeries))
                            hasDualNumericAxes = true;
                    }

                    // primarySeriesIndex equals the series' position in ChartSeriesInfos, which is
                    // also the index of its grouped data ref.
                    var dvSeriesItem = GetDVSeriesDescription(excelSeries, primarySeriesIndex, dvAxisInfos) as SeriesDescription;
                    if (dvSeriesItem != null)
                    {
                        dvSeries.Add(dvSeriesItem);       
                        // Lets the combo correction below find the description built for each
                        // Excel series.
                        seriesMap.Add(excelSeries, dvSeriesItem);
                        dvSeriesToExcelSeriesMap.Add(dvSeriesItem, excelSeries);
                        // The single stacked description takes its categories from
                        // stackedseriesdata, so every category axis is rebound to that ref and its
                        // CategoryName labels instead of the grouped series refs.
                        if (excelSeries.ChartType.ToString().Contains("Stacked"))
                        {
                            // in the case of excel stacked series, when only name and label are set on the dv series,
                            // we must set them individually on excel axes
                            foreach (var item2 in dvAxisInfos.List)
                            {
                                if (item2.IsCategoryAxis)
                                {
                                    ((CategoryAxisBaseDescription)item2.AxisDescription).Label = "CategoryName";
                                    ((CategoryAxisBaseDescription)item2.AxisDescription).DataSourceRef = STACKED_SERIES_DATA_REF_NAME;
                                }
                            }
                        }
                    }
                    else
                    {
                        // GetDVSeriesDescription returns null for series types it does not
                        // convert, and that stops the whole build with this exception.
                        throw new NotSupportedException(_chartAdapter.GetResourceString("Error_UnsupportedSeriesType", excelSeries.Type.ToString()));
                    }
                    primarySeriesIndex++;
                }
                // correct chart builder's peculiarities when in combo mixed charts separate X axis (with different range) is assigned 
                // to series with line and marker types, despite of the fact that these series use same category axis as others
                // that use primary XAxis
                if (IsComboChart && hasDualNumericAxes)
                {
                    // Only series without dual numeric axes are checked. A horizontal category
                    // series left on the secondary X axis is moved to both primary axes, and
                    // series with dual axes keep their refs.
                    foreach (var item in seriesMap.Keys)
                    {
                        if (!SpreadsheetChartAdapterHelpers.GetSeriesHasDualNumericAxes(item))
                        {
                            SeriesDescription item2 = seriesMap[item];
                            // if XAxisRef == DATACHART_X_AXIS_SECONDARY_NAME ==>
                            // set XAxisRef = DATACHART_X_AXIS_PRIMARY_NAME && YAxisRef = DATACHART_Y_AXIS_PRIMARY_NAME
                            if(item2 is HorizontalAnchoredCategorySeriesDescription &&
                                ((HorizontalAnchoredCategorySeriesDescription)item2).XAxisRef == DATACHART_X_AXIS_SECONDARY_NAME)
                                {
                                    ((HorizontalAnchoredCategorySeriesDescription)item2).XAxisRef = DATACHART_X_AXIS_PRIMARY_NAME;
                                    ((HorizontalAnchoredCategorySeriesDescription)item2).YAxisRef = DATACHART_Y_AXIS_PRIMARY_NAME;
                                }
                        }
                    }
                }

                if (this._isUpdatingChartUI)
                {
                    // check if the series count changes and remove the axes so that they get recreated
                    // because we might have to recreate the axes which could need the scale values set
                    if (_lastSeriesListCount != -1 && _lastSeriesListCount != _chartSeriesInfos.Count)
                    {
                        // Rendering an empty chart into the same container drops the old axes and
                        // series before the full description is rendered later in
                        // BuildAndRenderDescriptions. It happens only during UpdateChartUI and
                        // only after an earlier pass has completed.
                        dvChart.Axes = new AxisDescription[0];
                        dvChart.Series = new SeriesDescription[0];
                        this.RenderChartDescription(dvChart);
                    }
                }

                // sync the range of the X or Y axes as appropriate so that they line up with excel -- this should not be
                // done in conjunction with the adding of reciprocal axes to ensure proper alignment
                this.SyncAxisMajorGridLines(dvAxisInfos);

                // Runs after the combo correction, so the names checked are the final ones.
                // Clashing names are changed on the descriptions themselves.
                this.VerifyUniqueSeriesNames(dvSeries);

                // update the description
                dvChart.Axes = dvAxisInfos.GetAxisDescriptionArray();
                dvChart.Series = dvSeries.ToArray();

                // Backgrounds are applied last and do not depend on the axes or series.
                this.SetCommonDataChartProperties(dvChart);

                return dvChart;
            }

            /// <summary>
            /// Creates one ring per kept series that has at least one value, with the inner extent
            /// taken unchanged from the Excel hole size. seriesIndex also counts skipped series, so
            /// each ring's data ref index stays its position in ChartSeriesInfos.
            /// </summary>
            private Description.Description GetDVDoughnutChartDescription()
            {
                ChartElementPlatformHelper.EnsureTypeNameLoaded(PLATFORM_NEUTRAL_TYPE_NAME_DOUGHNUTCHART);

                // register the doughnut chart module
                Description.DoughnutChartDescriptionMetadata.Register(_renderer.Context);

                var dvChart = new Description.DoughnutChartDescription();

                // The placeholders name the SeriesDataItem members Col, Row and Value that the
                // grouped refs carry. The template is provided as a ref value and referenced by
                // name from each ring.
                _doughnutChartToolTip = "Series '{Col}' Point '{Row}' Value: {Value}";
                ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, DOUGHNUT_CHART_TOOLTIP_REF_NAME, _doughnutChartToolTip);

                // convert the series
                int seriesIndex = 0;
                var dvSeries = new List<RingSeriesDescription>();
                foreach (var item in ChartSeriesInfos)
                {
                    var excelSeries = item.ExcelSeries;
                    // A series whose Values is null or holds no entries adds no ring but still
                    // takes an index.
                    if (excelSeries.Values == null || ((object[])excelSeries.Values.GetValues()).Length < 1)
                    {
                        seriesIndex++;
                        continue;
                    }

                    var dvSeriesItem = GetDVSeriesDescription(excelSeries, seriesIndex) as RingSeriesDescription;
                    if (dvSeriesItem != null)
                    {                       
                        // Example: a first slice angle of 0 gives a start angle of -90, and 90
                        // gives 0. Math.Max keeps the result at -360 or above.
                        dvSeriesItem.StartAngle = Math.Max(-360, this._chartData.FirstSliceAngle - 90);
                        dvSeries.Add(dvSeriesItem);
                        dvSeriesItem.TooltipTemplateRef = DOUGHNUT_CHART_TOOLTIP_REF_NAME;
                        dvSeriesItem.Brushes = SpreadsheetChartAdapterHelpers.GetSeriesDataPointsFillColorArray(excelSeries, seriesIndex);
                    }    
                    else
                    {
                        throw new NotSupportedException(_chartAdapter.GetResourceString("Error_UnsupportedSeriesType", excelSeries.Type.ToString()));
                    }
                        seriesIndex++;
                }
                // update the description
                dvChart.InnerExtent = this._chartData.DoughnutHoleSize;
                dvChart.Series = dvSeries.ToArray();

                // A fill that resolves to no color, meaning a null or empty string, gives a
                // transparent background instead.
                string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.PlotArea.FillResolved, Workbook);
                if (!String.IsNullOrEmpty(css))
                {
                    dvChart.Background = css;
                }
                else
                {
                    dvChart.Background = CSS_TRANSPARENT;
                }

                return dvChart;
            }

            /// <summary>
            /// Pie, doughnut and the two of-pie types get an item legend, and every other type gets
            /// a series legend. Both are named CHART_LEGEND_REF_NAME so that chart and ring
            /// descriptions can point at them through LegendRef.
            /// </summary>
            private void GetDVLegendDescription()
            {
                if (this._chartData.Legend == null)
                    return;

                // Both legend modules are registered whichever legend type is chosen, so the
                // renderer context knows both.
                Description.LegendDescriptionModule.Register(_renderer.Context);

                // register the item legend module
                Description.ItemLegendDescriptionModule.Register(_renderer.Context);

                switch (this._chartData.ChartType)
                {
                    // handle the types that require item legend description
                    case ChartType.Doughnut:
                    case ChartType.DoughnutExploded:
                    case ChartType.Pie:
                    case ChartType.Pie3D:
                    case ChartType.Pie3DExploded:
                    case ChartType.PieExploded:
                    case ChartType.PieOfPie:
                    case ChartType.BarOfPie:
                        this._legendDescription = new Description.ItemLegendDescription();
                        break;

                    default:
                        this._legendDescription = new Description.LegendDescription();
                        break;
                }

                // set the legend properties using the legend description
                this._legendDescription.Name = CHART_LEGEND_REF_NAME;

                // The legend background comes from the legend's own resolved fill and falls back
                // to transparent.
                string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.Legend.FillResolved, Workbook);
                if (!String.IsNullOrEmpty(css))
                {
                    ((LegendBaseDescription)this._legendDescription).Background = css;
                }
                else
                {
                    ((LegendBaseDescription)this._legendDescription).Background = CSS_TRANSPARENT;
                }
            }

            /// <summary>
            /// Binds the pie to the piedata ref from BuildPieData, using Value for slice sizes and
            /// CategoryName for labels. Brushes and explosion come from the first kept series only,
            /// matching the first-series-only slice data. With no kept series, these stay unset.
            /// </summary>
            private Description.Description GetDVPieChartDescription()
            {
                ChartElementPlatformHelper.EnsureTypeNameLoaded(PLATFORM_NEUTRAL_TYPE_NAME_PIECHART);

                // register the pie chart module
                Description.PieChartDescriptionModule.Register(_renderer.Context);

                // build pie data
                this.BuildPieData();

                // create the pie chart description
                var dvChart = new Description.PieChartDescription();

                dvChart.DataSourceRef = PIE_DATA_REF_NAME;
                dvChart.ValueMemberPath = "Value";
                dvChart.LabelMemberPath = "CategoryName";
                dvChart.LegendRef = SpreadsheetChartAdapter.CHART_LEGEND_REF_NAME;
                dvChart.StartAngle = Math.Max(-360, this._chartData.FirstSliceAngle - 90);

                // The placeholders name the PieDataItem members, unlike the doughnut template,
                // which names SeriesDataItem members.
                _pieChartToolTip = "Series '{SeriesName}' Point '{CategoryName}' Value: {Value}";
                ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, PIE_CHART_TOOLTIP_REF_NAME, _pieChartToolTip);
                dvChart.TooltipTemplateRef = PIE_CHART_TOOLTIP_REF_NAME;

                if (ChartSeriesInfos.Count > 0)
                {
                    int index = 0;
                    var excelSeries = ChartSeriesInfos[index].ExcelSeries;
                    dvChart.Brushes = SpreadsheetChartAdapterHelpers.GetSeriesDataPointsFillColorArray(excelSeries, index);
                    int maxExplosion = 0;
                    dvChart.ExplodedSlices = SpreadsheetChartAdapterHelpers.GetSeriesDataPointsExplosionValues(excelSeries, index, ref maxExplosion);                    
                    // Takes the larger of the per-point maximum the helper leaves in maxExplosion
                    // and the series-wide explosion, then divides the percentage by 100. Example:
                    // point explosions up to 25 and a series explosion of 10 give 0.25.
                    dvChart.ExplodedRadius = Math.Max(maxExplosion, (double)excelSeries.Explosion) / 100;
                    dvChart.OthersCategoryThreshold = double.MinValue; // do not merge items into Others
                }

                string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.PlotArea.FillResolved, Workbook);
                if (!String.IsNullOrEmpty(css))
                {
                    dvChart.Background = css;
                }
                else
                {
                    dvChart.Background = CSS_TRANSPARENT;
                }

                return dvChart;
            }

            /// <summary>
            /// Dispatches by Excel series type. Area, bar and line share one builder that picks the
            /// concrete description from the series' chart type, so column types arrive here as bar
            /// series. Any other type returns null, which callers turn into NotSupportedException.
            /// </summary>
            private Description.Description GetDVSeriesDescription(Series excelSeries, int seriesIndex, AxisInfos axisInfos = null)
            {
                switch (excelSeries.Type)
                {
                    case SeriesType.Area:
                    case SeriesType.Bar:
                    case SeriesType.Line:
                        // all these series types are converted into ColumnSeries, BarSeries, LineSeries and AreaSeries depending on the chart type
                        return SetupDVBarColumnLineAreaSeriesDescription(excelSeries, seriesIndex);
                    
                    case SeriesType.Pie:
                        return SetupDVRingSeriesDescription(excelSeries, seriesIndex);
                        
                    case SeriesType.Radar:
                        return SetupDVRadialSeriesDescription(excelSeries, seriesIndex, axisInfos);
                        
                    case SeriesType.Scatter:
                    case SeriesType.Bubble:                       
                        return SetupDVScatterBubbleSeriesDescription(excelSeries, seriesIndex, axisInfos);

                    default:
                        return null;
                }
            }

            /// <summary>
            /// Each stock type first checks the visible axes: one category axis and one primary
            /// value axis, plus one secondary axis for the volume types, and throws otherwise. It
            /// then builds a category X axis over stockdata, a price axis and, for the volume
            /// types, a volume axis. One financial price series and optional line overlays follow.
            /// Series roles come from position in ChartSeriesInfos: HLC is high, low, close; OHLC
            /// is open, high, low, close; the volume types put volume first.
            /// </summary>
            private Description.Description GetDVStockChartDescription()
            {
                if (!this.IsStockChart)
                {
                    // there is no stock chart description for other chart types
                    return null;
                }
                ChartElementPlatformHelper.EnsureTypeNameLoaded(PLATFORM_NEUTRAL_TYPE_NAME_DATACHART);
                // register the financial data chart module and the common chart module
                Description.DataChartFinancialDescriptionModule.Register(_renderer.Context);

                Description.DataChartCategoryDescriptionModule.Register(_renderer.Context);

                DataChartDescription dvChart = null;

                // build stock data
                BuildStockData();
                switch (_chartData.ChartType)
                {
                    case ChartType.StockHLC:
                        {
                            if (!this.VerifyExcelAxesCountAndType(1, 1, 0))
                                throw new NotSupportedException(_chartAdapter.GetResourceString("Error_InvalidAxesCountOrTypeForChartType", _chartData.ChartType.ToString()));

                            dvChart = new DataChartDescription();

                            // axes needed
                            var dvAxisCategory = GetDVStockChartXAxisDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryX, _chartData.AxisCollection, AdapterState));
                            var dvAxisPrices = GetDVStockChartYAxisPricesDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryY, _chartData.AxisCollection, AdapterState));
                            dvChart.Axes = new AxisDescription[] { dvAxisCategory, dvAxisPrices };

                            // series needed
                            var dvSeriesList = new List<SeriesDescription>();
                            dvSeriesList.Add(GetDVStockSeries_HLC_Description(dvAxisCategory.Name, dvAxisPrices.Name));

                            // Positions beyond the kept series count become null, and the overlay
                            // helper skips them.
                            var excelSeriesHigh = this.ChartSeriesInfos.Count > 0 ? this.ChartSeriesInfos[0].ExcelSeries : null;
                            var excelSeriesLow = this.ChartSeriesInfos.Count > 1 ? this.ChartSeriesInfos[1].ExcelSeries : null;
                            var excelSeriesClose = this.ChartSeriesInfos.Count > 2 ? this.ChartSeriesInfos[2].ExcelSeries : null;

                            AddDVStockChartLineSeriesDescriptionsIfNeeded(excelSeriesHigh, excelSeriesLow, excelSeriesClose, null, null, dvSeriesList, dvAxisCategory.Name, dvAxisPrices.Name);

                            dvChart.Series = dvSeriesList.ToArray();

                        }
                        break;

                    case ChartType.StockOHLC:
                        {
                            if (!this.VerifyExcelAxesCountAndType(1, 1, 0))
                                throw new NotSupportedException(_chartAdapter.GetResourceString("Error_InvalidAxesCountOrTypeForChartType", _chartData.ChartType.ToString()));

                            dvChart = new DataChartDescription();

                            // axes needed
                            var dvAxisCategory = GetDVStockChartXAxisDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryX, _chartData.AxisCollection, AdapterState));
                            var dvAxisPrices = GetDVStockChartYAxisPricesDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryY, _chartData.AxisCollection, AdapterState));
                            dvChart.Axes = new AxisDescription[] { dvAxisCategory, dvAxisPrices };

                            // series needed
                            var dvSeriesList = new List<SeriesDescription>();
                            dvSeriesList.Add(GetDVStockSeries_OHLC_Description(dvAxisCategory.Name, dvAxisPrices.Name));

                            var excelSeriesOpen = this.ChartSeriesInfos.Count > 0 ? this.ChartSeriesInfos[0].ExcelSeries : null;
                            var excelSeriesHigh = this.ChartSeriesInfos.Count > 1 ? this.ChartSeriesInfos[1].ExcelSeries : null;
                            var excelSeriesLow = this.ChartSeriesInfos.Count > 2 ? this.ChartSeriesInfos[2].ExcelSeries : null;
                            var excelSeriesClose = this.ChartSeriesInfos.Count > 3 ? this.ChartSeriesInfos[3].ExcelSeries : null;

                            AddDVStockChartLineSeriesDescriptionsIfNeeded(excelSeriesHigh, excelSeriesLow, excelSeriesClose, excelSeriesOpen, null, dvSeriesList, dvAxisCategory.Name, dvAxisPrices.Name);

                            dvChart.Series = dvSeriesList.ToArray();
                        }
                        break;

                    case ChartType.StockVHLC:
                        {
                            if (!this.VerifyExcelAxesCountAndType(1, 1, 1))
                                throw new NotSupportedException(_chartAdapter.GetResourceString("Error_InvalidAxesCountOrTypeForChartType", _chartData.ChartType.ToString()));

                            dvChart = new DataChartDescription();

                            // axes needed
                            var dvAxisCategory = GetDVStockChartXAxisDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryX, _chartData.AxisCollection, AdapterState));
                            var dvAxisPrices = GetDVStockChartYAxisPricesDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryY, _chartData.AxisCollection, AdapterState));
                            var dvAxisVolume = GetDVStockChartYAxisVolumeDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.SecondaryY, _chartData.AxisCollection, AdapterState));
                            dvChart.Axes = new AxisDescription[] { dvAxisCategory, dvAxisPrices, dvAxisVolume };

                            // series needed
                            var excelSeriesVolume = this.ChartSeriesInfos.Count > 0 ? this.ChartSeriesInfos[0].ExcelSeries : null;
                            var excelSeriesHigh = this.ChartSeriesInfos.Count > 1 ? this.ChartSeriesInfos[1].ExcelSeries : null;
                            var excelSeriesLow = this.ChartSeriesInfos.Count > 2 ? this.ChartSeriesInfos[2].ExcelSeries : null;
                            var excelSeriesClose = this.ChartSeriesInfos.Count > 3 ? this.ChartSeriesInfos[3].ExcelSeries : null;
                            var dvSeriesList = new List<SeriesDescription>();
                            // volume goes to reciprocal secondary axis
                            dvSeriesList.Add(GetDVStockSeries_Volume_Description(excelSeriesVolume, dvAxisCategory.Name, dvAxisVolume.Name));
                            // HLC series goes to primary prices axis
                            dvSeriesList.Add(GetDVStockSeries_HLC_Description(dvAxisCategory.Name, dvAxisPrices.Name));

                            AddDVStockChartLineSeriesDescriptionsIfNeeded(excelSeriesHigh, excelSeriesLow, excelSeriesClose, null, excelSeriesVolume, dvSeriesList, dvAxisCategory.Name, dvAxisPrices.Name, dvAxisVolume.Name);

                            dvChart.Series = dvSeriesList.ToArray();
                        }
                        break;

                    case ChartType.StockVOHLC:
                        {
                            if (!this.VerifyExcelAxesCountAndType(1, 1, 1))
                                throw new NotSupportedException(_chartAdapter.GetResourceString("Error_InvalidAxesCountOrTypeForChartType", _chartData.ChartType.ToString()));

                            dvChart = new DataChartDescription();

                            // axes needed
                            var dvAxisCategory = GetDVStockChartXAxisDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryX, _chartData.AxisCollection, AdapterState));
                            var dvAxisPrices = GetDVStockChartYAxisPricesDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.PrimaryY, _chartData.AxisCollection, AdapterState));
                            var dvAxisVolume = GetDVStockChartYAxisVolumeDescription(SpreadsheetChartAdapterHelpers.GetExcelAxisByAxisType(AxisGroupType.SecondaryY, _chartData.AxisCollection, AdapterState));
                            dvChart.Axes = new AxisDescription[] { dvAxisCategory, dvAxisPrices, dvAxisVolume };

                            // series needed
                            var excelSeriesVolume = this.ChartSeriesInfos.Count > 0 ? this.ChartSeriesInfos[0].ExcelSeries : null;
                            var excelSeriesOpen = this.ChartSeriesInfos.Count > 1 ? this.ChartSeriesInfos[1].ExcelSeries : null;
                            var excelSeriesHigh = this.ChartSeriesInfos.Count > 2 ? this.ChartSeriesInfos[2].ExcelSeries : null;
                            var excelSeriesLow = this.ChartSeriesInfos.Count > 3 ? this.ChartSeriesInfos[3].ExcelSeries : null;
                            var excelSeriesClose = this.ChartSeriesInfos.Count > 4 ? this.ChartSeriesInfos[4].ExcelSeries : null;

                            var dvSeriesList = new List<SeriesDescription>();
                            // volume goes to secondary axis
                            dvSeriesList.Add(GetDVStockSeries_Volume_Description(excelSeriesVolume, dvAxisCategory.Name, dvAxisVolume.Name));
                            // OHLC series goes to primary prices axis
                            dvSeriesList.Add(GetDVStockSeries_OHLC_Description(dvAxisCategory.Name, dvAxisPrices.Name));

                            AddDVStockChartLineSeriesDescriptionsIfNeeded(excelSeriesHigh, excelSeriesLow, excelSeriesClose, excelSeriesOpen, excelSeriesVolume, dvSeriesList, dvAxisCategory.Name, dvAxisPrices.Name, dvAxisVolume.Name);

                            dvChart.Series = dvSeriesList.ToArray();
                        }
                        break;
                }

                // Backgrounds are applied only when a stock description was made.
                if (dvChart != null)
                    this.SetCommonDataChartProperties(dvChart);

                return dvChart;
            }

            /// <summary>
            /// A category X axis bound to stockdata with CategoryName labels. The fixed tick length
            /// and gap are set before the shared Excel axis properties are applied, and clustering
            /// mode is set last.
            /// </summary>
            private CategoryAxisBaseDescription GetDVStockChartXAxisDescription(Axis excelAxis)
            {
                var dvAxis = new CategoryXAxisDescription();
                dvAxis.Name = STOCKCHART_X_AXIS_NAME;

                dvAxis.Label = "CategoryName";
                dvAxis.DataSourceRef = STOCK_DATA_REF_NAME;

                dvAxis.TickLength = 10;
                dvAxis.Gap = 0.35;

                // set rest of axis properties
                SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(dvAxis, excelAxis, AdapterState);

                dvAxis.UseClusteringMode = true;

                return dvAxis;
            }

            /// <summary>
            /// The price axis starts at 0. When the Excel axis is visible, a label formatter is
            /// hooked under a name built from the axis name and referenced through FormatLabelRef.
            /// A hidden axis gets an empty FormatLabelRef.
            /// </summary>
            private NumericYAxisDescription GetDVStockChartYAxisPricesDescription(Axis excelAxis)
            {
                var dvAxis = new NumericYAxisDescription();
                dvAxis.Name = STOCKCHART_PRICES_AXIS_NAME;

                dvAxis.MinimumValue = 0.0;

                dvAxis.AbbreviateLargeNumbers = true;

                // set rest of axis properties
                SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(dvAxis, excelAxis, AdapterState);

                if (excelAxis.Visible)
                {
                    var refName = "formatlabelstockchartaxis_" + dvAxis.Name;
                    ChartElementPlatformHelper.HookAxisFormatLabelEvent(AdapterState.Renderer, AdapterState.ChartContainerElement, refName,
                        (o, i) =>
                        {
                            // Only double labels go through the Excel label format with the tick
                            // labels' number format. Other values, a missing format, or a failed
                            // format fall back to ToString.
                            if (i is double)
                            {
                                var val = (double)i;
                                var vf = excelAxis.ResolveLabelFormat();
                                if (vf != null)
                                {
                                    var res = String.Empty;
                                    if (vf.TryFormatValue(val, excelAxis.TickLabels.NumberFormat, out res))
                                        return res;
                                }
                            }

                            return i.ToString();

                        });

                    dvAxis.FormatLabelRef = refName;
                }
                else
                    dvAxis.FormatLabelRef = string.Empty;

                return dvAxis;
            }

            /// <summary>
            /// The volume axis also starts at 0. The series on it reach it through
            /// dvAxisVolume.Name, which is passed as their Y axis ref.
            /// </summary>
            private NumericYAxisDescription GetDVStockChartYAxisVolumeDescription(Axis excelAxis)
            {
                var dvAxis = new NumericYAxisDescription();
                dvAxis.Name = "Volume";

                dvAxis.MinimumValue = 0.0;

                dvAxis.AbbreviateLargeNumbers = true;

                // set rest of axis properties
                SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(dvAxis, excelAxis, AdapterState);

                return dvAxis;
            }

            private SeriesDescription GetDVStockLineSeriesDescription(Series excelSeries, string valueMemberPath, string xAxisRef, string yAxisRef)
            {
                var dvSeries = new LineSeriesDescription();
                dvSeries.ShowDefaultTooltip = true;

                SetDVSeriesDescriptionProperties(dvSeries, excelSeries);

                // The member path doubles as the title, so overlays show as High, Low, Close, Open
                // or Volume.
                dvSeries.Title = valueMemberPath;
                // Set after the Excel styling, so the overlay is drawn 1 pixel thick whatever
                // width the Excel line has.
                dvSeries.Thickness = 1;

                dvSeries.XAxisRef = xAxisRef;
                dvSeries.YAxisRef = yAxisRef;

                dvSeries.DataSourceRef = STOCK_DATA_REF_NAME;
                dvSeries.ValueMemberPath = valueMemberPath;

                return dvSeries;
            }

            /// <summary>
            /// Volume is drawn as columns on the volume axis, bound to the Volume member of the
            /// stock items.
            /// </summary>
            private SeriesDescription GetDVStockSeries_Volume_Description(Series excelSeries, string xAxisRef, string yAxisRef)
            {
                var dvSeries = new ColumnSeriesDescription();
                dvSeries.ShowDefaultTooltip = true;

                SetDVSeriesDescriptionProperties(dvSeries, excelSeries);

                dvSeries.Title = "Volume";
                dvSeries.Thickness = 1;

                dvSeries.XAxisRef = xAxisRef;
                dvSeries.YAxisRef = yAxisRef;

                dvSeries.DataSourceRef = STOCK_DATA_REF_NAME;
                dvSeries.ValueMemberPath = "Volume";

                return dvSeries;
            }

            private SeriesDescription GetDVStockSeries_OHLC_Description(string xAxisRef, string yAxisRef)
            {
                // conversion of excel AnchoredCategorySeries into FinancialPriceSeries descriptions is based on the
                // series set and the chart type set on the excel chart
                var dvSeries = new FinancialPriceSeriesDescription();

                // Candles are used for the open-high-low-close series. The up and down bar colors
                // from the Excel chart become its brushes.
                dvSeries.DisplayType = PriceDisplayType.Candle.ToString();
                dvSeries.ShowDefaultTooltip = true;

                SetupDVFinancialSeriesUpDownBars(dvSeries);

                dvSeries.Title = "Open High Low Close";
                dvSeries.Thickness = 1;
                dvSeries.XAxisRef = xAxisRef;
                dvSeries.YAxisRef = yAxisRef;
                dvSeries.DataSourceRef = STOCK_DATA_REF_NAME;
                dvSeries.HighMemberPath = STOCKCHART_MEMBER_PATH_HIGH;
                dvSeries.LowMemberPath = STOCKCHART_MEMBER_PATH_LOW;
                dvSeries.OpenMemberPath = STOCKCHART_MEMBER_PATH_OPEN;
                dvSeries.CloseMemberPath = STOCKCHART_MEMBER_PATH_CLOSE;

                return dvSeries;
            }

            private SeriesDescription GetDVStockSeries_HLC_Description(string xAxisRef, string yAxisRef)
            {
                // conversion of excel AnchoredCategorySeries into FinancialPriceSeries descriptions is based on the
                // series set and the chart type set on the excel chart
                var dvSeries = new FinancialPriceSeriesDescription();

                // The high-low-close series uses the OHLC display type while binding all four
                // members. For StockHLC, SetPropertyValue never sets Open, so Open stays at the
                // default 0.
                dvSeries.DisplayType = PriceDisplayType.OHLC.ToString();
                SetupDVFinancialSeriesUpDownBars(dvSeries);

                dvSeries.Title = "High Low Close";
                dvSeries.XAxisRef = xAxisRef;
                dvSeries.YAxisRef = yAxisRef;
                dvSeries.DataSourceRef = STOCK_DATA_REF_NAME;
                dvSeries.HighMemberPath = STOCKCHART_MEMBER_PATH_HIGH;
                dvSeries.LowMemberPath = STOCKCHART_MEMBER_PATH_LOW;
                dvSeries.OpenMemberPath = STOCKCHART_MEMBER_PATH_OPEN;
                dvSeries.CloseMemberPath = STOCKCHART_MEMBER_PATH_CLOSE;
                dvSeries.ShowDefaultTooltip = true;

                return dvSeries;
            }

            /// <summary>
            /// True only when every bubble size is a boxed double or int. One null or non-numeric
            /// entry makes the whole series use radius 0, and a series without BubbleSizes returns
            /// false.
            /// </summary>
            private bool GetHasBubbleSizes(Series excelSeries)
            {
                if (excelSeries.BubbleSizes == null)
                    return false;

                foreach(var val in (object[])excelSeries.BubbleSizes.GetValues())
                {
                    if (val == null || (!(val is double) && !(val is int)))
                        return false;
                }

                return true;
            }

            /// <summary>
            /// The list is cached until ProcessChartDataChange clears it. For each kept series, x
            /// values are normalized with forced numbers and one item is made per y value. Example:
            /// y [4, 6, 8] with x [1.5, 2.5] gives points (1.5, 4), (2.5, 6) and (3, 8), since the
            /// missing x becomes the 1-based position.
            /// </summary>
            public List<ScatterSeriesDataItem> GetScatterSeriesDataItems()
            {
                if (_scatterSeriesDataItems != null)
                {
                    return _scatterSeriesDataItems;
                }

                _scatterSeriesDataItems = new List<ScatterSeriesDataItem>();

                var seriesIndex = 0;
                foreach (var item in ChartSeriesInfos)
                {
                    var excelSeries = item.ExcelSeries;
                    LogExcelSeriesData(excelSeries);

                    object[] xValues, yValues;
                    GetSeriesValuesNormalized(excelSeries, out yValues, out xValues, true);

                    bool hasSizes = GetHasBubbleSizes(excelSeries);
                    object[] sizes = null;
                    if (hasSizes)
                        sizes = excelSeries.BubbleSizes.GetValues();


                    string seriesName = item.ExcelSeriesName;

                    // Iterates over the y values. Each index is also used for sizes, so that array
                    // must be at least as long; a missing x value becomes its 1-based position.
                    for (int i = 0; i < yValues.Length; i++)
                    {
                        // After forced normalization every x entry is an int or a double, so one
                        // of the two unboxing casts applies.
                        double xVal = i < xValues.Length ? (xValues[i] is double ? (double)xValues[i] : (int)xValues[i]) : i + 1;
                        double yVal = yValues[i] is double ? (double)yValues[i] : (int)yValues[i];
                        double radius = 0.0;
                        // Sizes are read at the y position, and hasSizes guarantees each entry
                        // read is an int or a double.
                        if (hasSizes)
                            radius = sizes[i] is double ? (double)sizes[i] : (int)sizes[i];

                        _scatterSeriesDataItems.Add(new ScatterSeriesDataItem(xVal, yVal, radius, seriesName));
                    }
                    seriesIndex++;
                }

                return _scatterSeriesDataItems;
            }

            /// <summary>
            /// A cached flat list with one item per value: Row is the x value as text, Col the
            /// unique series name, and Value the normalized number. Example: series A with values
            /// [5, 7] and x ["Q1", null] gives (Q1, A, 5) and (1, A, 7), since a null x becomes its
            /// 0-based position. The grouping, pie and stock builders all start from this list.
            /// </summary>
            public List<SeriesDataItem> GetSeriesDataItems()
            {
                if (_seriesDataItems != null)
                {
                    return _seriesDataItems;
                }

                _seriesDataItems = new List<SeriesDataItem>();
                
                var seriesIndex = 0;
                foreach (var item in ChartSeriesInfos)
                {
                    var excelSeries = item.ExcelSeries;
                    LogExcelSeriesData(excelSeries);

                    object[] values, xValues;
                    GetSeriesValuesNormalized(excelSeries, out values, out xValues);

                    for (int i = 0; i < values.Length; i++)
                    {
                        string seriesName = item.ExcelSeriesName;

                        // Normalization leaves only ints and doubles in the values, so one of the
                        // two casts applies.
                        var val = values[i] is double ? (double)values[i] : (int)values[i];
                        object xVal = i < xValues.Length ? xValues[i] : null;
                        string xString = xVal != null ? xVal.ToString() : "";

                        _seriesDataItems.Add(new SeriesDataItem { Row = xString, Col = seriesName, Value = val });
                    }
                    seriesIndex++;
                }

                return _seriesDataItems;
            }

            /// <summary>
            /// Replaces entries in the arrays returned by Series.GetValues. Values that are not int
            /// or double, including null, text and booleans, become 0.0. In forced mode,
            /// non-numeric x values become their 1-based position. Otherwise only null and empty
            /// strings are replaced, with their 0-based position, and text is kept. Example: x [2,
            /// "a", null] becomes [2, 2, 3] forced and [2, "a", 2] otherwise.
            /// </summary>
            private void GetSeriesValuesNormalized(Series excelSeries, out object[] values, out object[] xValues, bool forceNumericXValues = false)
            {
                object[] valArray;
                object[] xValArray;

                excelSeries.GetValues(out valArray, out xValArray);

                int valuesCount = valArray.Length;
                for (int i = 0; i < valuesCount; ++i)
                {
                    var val = valArray[i];
                    if (val is int || val is double)
                        valArray[i] = val;
                    else
                        valArray[i] = (double)0.0;
                }

                valuesCount = xValArray.Length;
                for (int i = 0; i < valuesCount; ++i)
                {
                    var valx = xValArray[i];

                    if (forceNumericXValues)
                    {
                        if (valx is int || valx is double)
                            xValArray[i] = valx;
                        else
                            xValArray[i] = (int)i + 1;
                    }
                    else
                    {
                        if (valx == null || (valx is string && String.IsNullOrEmpty((string)valx)))
                            xValArray[i] = (int)i;
                        else
                            xValArray[i] = valx;
                    }
                }

                values = valArray;
                xValues = xValArray;
            }

            private void LogExcelSeriesData(Series excelSeries)
            {
            }

            /// <summary>
            /// Only records readiness. The flags only move from false to true here, and a container
            /// that is still null is left alone.
            /// </summary>
            internal void OnPlatformElementReady()
            {
                if (_chartContainer != null && !this._chartContainerNativeElementReady)
                    this._chartContainerNativeElementReady = ChartElementPlatformHelper.GetIsContainerReady(_chartContainer);

                if (_legendContainer != null && !this._legendContainerNativeElementReady)
                    this._legendContainerNativeElementReady = ChartElementPlatformHelper.GetIsContainerReady(_legendContainer);
            }

            /// <summary>
            /// Clears the root grid and re-adds the chart, legend and title on every pass. Row 0 is
            /// auto-sized for the title and a star row below holds the chart. A left or right
            /// legend adds an auto column beside a star column. Since the lambdas read
            /// legendPosition when called, after the remap below a Top legend tests as Left and a
            /// Bottom legend as Right. So the optional extra rows are not added for them, and the
            /// legend gets a side column instead.
            /// </summary>
            private void PositionChartLegendAndTitleElements()
            {
                int rowIndex = 0, columnIndex = 0, rowSpan = 1, columnSpan = 1;
                int legendRowIndex = 0, legendColumnIndex = 0, legendRowSpan = 1, legendColumnSpan = 1;
                int lastColIndex = 0;
                bool includeAutoHeightRowsForRightLegend = false;

                var excelLegend = _chartData.Legend;
                LegendPosition legendPosition = excelLegend != null ? excelLegend.Position : LegendPosition.NotDocked;

                // Clearing first keeps repeated passes from stacking duplicate children in the
                // root grid.
                ChartElementPlatformHelper.ClearLayoutElementContents(this._rootContainerElement);

                // remove the legend from the chart container
                if (this._legendContainer != null)
                    ChartElementPlatformHelper.RemoveChildElementFromContainerElement(this._legendContainer, this._chartContainer);

                // determine functions for which position the legend is in
                Func<bool> fnIsLeftLegend = () => (legendPosition == LegendPosition.Left);
                // A Corner legend is laid out like a Right one.
                Func<bool> fnIsRightLegend = () =>  (legendPosition == LegendPosition.Right || legendPosition == LegendPosition.Corner);
                Func<bool> fnIsTopLegend = () => (legendPosition == LegendPosition.Top);
                Func<bool> fnIsBottomLegend = () => (legendPosition == LegendPosition.Bottom);

                // a top legend is laid out like a left one and a bottom legend like a right one
                if (fnIsTopLegend())
                    legendPosition = LegendPosition.Left;
                else if (fnIsBottomLegend())
                    legendPosition = LegendPosition.Right;

                var rowLengths = new List<RowColLength>();
                var colLengths = new List<RowColLength>();

                // Row 0, auto-sized, holds the title. lastColIndex ends as the index of the star
                // row where the chart is placed.
                rowLengths.Add(RowColLength.Auto);
                lastColIndex++;

                if (fnIsTopLegend() && HasLegend && !includeAutoHeightRowsForRightLegend)
                {
                    rowLengths.Add(RowColLength.Auto);
                    lastColIndex++;
                }

                rowLengths.Add(new RowColLength(1, RowColUnitType.Star));

                if (fnIsBottomLegend() && HasLegend && !includeAutoHeightRowsForRightLegend)
                {
                    rowLengths.Add(RowColLength.Auto);
                }

                if (fnIsLeftLegend() && HasLegend && !includeAutoHeightRowsForRightLegend)
                {
                    colLengths.Add(RowColLength.Auto);
                }

                // The star column takes the remaining width. Any auto legend column is placed
                // before or after it.
                colLengths.Add(new RowColLength(1, RowColUnitType.Star));

                if (fnIsRightLegend() && HasLegend && !includeAutoHeightRowsForRightLegend)
                {
                    colLengths.Add(RowColLength.Auto);
                }
                ChartElementPlatformHelper.SetLayoutElementRowsAndColumns(this._rootContainerElement, rowLengths.ToArray(), colLengths.ToArray());

                if (HasLegend)
                {
                    switch (legendPosition)
                    {
                        case LegendPosition.Top:
                            legendRowIndex = lastColIndex - 1;
                            legendRowSpan = 1;
                            legendColumnIndex = 0;
                            legendColumnSpan = 1;
                            break;

                        case LegendPosition.Bottom:
                        case LegendPosition.Custom:
                        case LegendPosition.NotDocked:
                            legendRowIndex = !includeAutoHeightRowsForRightLegend ? 2 : 1;
                            legendRowSpan = 1;
                            legendColumnIndex = 0;
                            legendColumnSpan = 1;
                            break;

                        // A left legend sits in the chart row at column 0. The chart is then moved
                        // to column 1 by the column argument further down.
                        case LegendPosition.Left:
                            legendRowIndex = lastColIndex;
                            legendRowSpan = 1;
                            legendColumnIndex = 0;
                            legendColumnSpan = 1;
                            break;

                        // A right or corner legend sits in the chart row at column 1, after the
                        // star column.
                        case LegendPosition.Right:
                        case LegendPosition.Corner:
                            legendRowIndex = lastColIndex;
                            legendRowSpan = 1;
                            legendColumnIndex = includeAutoHeightRowsForRightLegend ? 0 : 1;
                            legendColumnSpan = 1;
                            break;
                    }
                }
                rowIndex = 0;
                rowSpan = 1;
                columnIndex = 0;
                // The title spans two columns, so with a side legend it stretches across both the
                // legend and the chart columns.
                columnSpan = 2;
                // The chart goes into the star row, at column 1 only when a left legend is
                // present, and at column 0 otherwise.
                ChartElementPlatformHelper.AddChildElementToLayoutElement(this._rootContainerElement, this._chartContainer, DockingStyle.Fill, true,
                    lastColIndex, !HasLegend || !fnIsLeftLegend() || includeAutoHeightRowsForRightLegend ? 0 : 1, 1, 1, HAlign.Stretch, VAlign.Stretch, AnchorStyle.None);

                if (HasLegend)
                {
                    if (includeAutoHeightRowsForRightLegend)
                    {
                        DockingStyle dockingStyle = DockingStyle.None;
                        switch (legendPosition)
                        {
                            case LegendPosition.Top:
                                dockingStyle = DockingStyle.Top;
                                break;

                            case LegendPosition.Bottom:
                            case LegendPosition.Custom:
                            case LegendPosition.NotDocked:
                                dockingStyle = DockingStyle.Bottom;
                                break;

                            case LegendPosition.Left:
                                dockingStyle = DockingStyle.Left;
                                break;

                            case LegendPosition.Right:
                            case LegendPosition.Corner:
                                dockingStyle = DockingStyle.Right;
                                break;
                        }

                        ChartElementPlatformHelper.AddChildElementToContainerElement(this._legendContainer, this._chartContainer, dockingStyle, true, HAlign.Stretch, VAlign.Stretch);
                    }
                    else
                    {
                        // Docking inside the grid cell: left and right legends are anchored
                        // horizontally within their auto column, a corner legend is also anchored
                        // to the top and top-aligned, and the remaining positions fill the cell.
                        DockingStyle dockingStyle = DockingStyle.Top;
                        AnchorStyle anchorStyle = AnchorStyle.None;
                        VAlign vAlign = VAlign.Center;
                        switch (legendPosition)
                        {
                            case LegendPosition.Top:
                                dockingStyle = DockingStyle.Fill;
                                break;

                            case LegendPosition.Bottom:
                            case LegendPosition.Custom:
                                dockingStyle = DockingStyle.Fill;
                                break;

                            case LegendPosition.Left:
                                dockingStyle = DockingStyle.None;
                                anchorStyle = AnchorStyle.Left | AnchorStyle.Right;
                                break;

                            case LegendPosition.Right:
                                dockingStyle = DockingStyle.None;
                                anchorStyle = AnchorStyle.Left | AnchorStyle.Right;
                                break;

                            case LegendPosition.Corner:
                                dockingStyle = DockingStyle.None;
                                anchorStyle = AnchorStyle.Top | AnchorStyle.Left | AnchorStyle.Right;
                                vAlign = VAlign.Top;
                                break;
                        }
                        ChartElementPlatformHelper.AddChildElementToLayoutElement(this._rootContainerElement, this._legendContainer, dockingStyle, true,
                            legendRowIndex, legendColumnIndex, legendRowSpan, legendColumnSpan, HAlign.Stretch, vAlign, anchorStyle);
                    }
                }

                // A title is made only when the Excel chart has one and a title factory was given.
                // On later passes the factory receives the previous element and its result
                // replaces it. With a helper-provided title container, the element is added to it
                // once when first created, and the container goes into the grid. Without one, the
                // element itself is added, centered.
                if (null != _chartData.ChartTitle && null != _createChartTitle)
                {
                    if (_chartTitleElementContainer == null)
                        _chartTitleElementContainer = ChartElementPlatformHelper.GetChartTitleElementContainer();

                    bool hasChartTitleContainer = null != _chartTitleElementContainer;

                    if (_chartTitleElement == null)
                    {
                        _chartTitleElement = _createChartTitle(_chartData, null);

                        if (hasChartTitleContainer)
                            ChartElementPlatformHelper.AddChildElementToContainerElement(_chartTitleElement, _chartTitleElementContainer, DockingStyle.None, false, HAlign.Stretch, VAlign.Stretch);
                    }
                    else
                    {
                        _chartTitleElement = _createChartTitle(_chartData, _chartTitleElement);
                    }

                    if (hasChartTitleContainer)
                        ChartElementPlatformHelper.AddChildElementToLayoutElement(_rootContainerElement, _chartTitleElementContainer, DockingStyle.Fill, true, rowIndex, columnIndex, rowSpan, columnSpan, HAlign.Stretch, VAlign.Stretch, AnchorStyle.None);
                    else
                        ChartElementPlatformHelper.AddChildElementToLayoutElement(_rootContainerElement, _chartTitleElement, DockingStyle.Fill, true, rowIndex, columnIndex, rowSpan, columnSpan, HAlign.Center, VAlign.Stretch, AnchorStyle.None);
                }
            }

            /// <summary>
            /// Clears and nulls every cached list, so the Get...Items methods recompute and the
            /// Build...Data methods regroup. All ref values on both containers are dropped, which
            /// removes data, tooltips and fragment titles, and the data flag is set so that all of
            /// them are provided again during the next build.
            /// </summary>
            private void ProcessChartDataChange()
            {
                if (_groupedSeriesDataItems != null)
                {
                    _groupedSeriesDataItems.Clear();
                    _groupedSeriesDataItems = null;
                }

                if (_groupedScatterSeriesDataItems != null)
                {
                    _groupedScatterSeriesDataItems.Clear();
                    _groupedScatterSeriesDataItems = null;
                }

                if (_stackedSeriesDataItems != null)
                {
                    _stackedSeriesDataItems.Clear();
                    _stackedSeriesDataItems = null;
                }

                if (_pieDataItems != null)
                {
                    _pieDataItems.Clear();
                    _pieDataItems = null;
                }

                if (_seriesDataItems != null)
                {
                    _seriesDataItems.Clear();
                    _seriesDataItems = null;
                }

                if (_scatterSeriesDataItems != null)
                {
                    _scatterSeriesDataItems.Clear();
                    _scatterSeriesDataItems = null;
                }

                if (_stockDataItems != null)
                {
                    _stockDataItems.Clear();
                    _stockDataItems = null;
                }

                // cleanup the renderer ref containing chart data (series/pie descriptions and series titles)
                // because we need to recreate the series
                if (_chartContainer != null)
                    ChartElementPlatformHelper.ClearAllRefValues(_renderer, _chartContainer);

                // cleanup the renderer ref containing legend series titles
                if (_legendContainer != null)
                    ChartElementPlatformHelper.ClearAllRefValues(_renderer, _legendContainer);

                _isDataChanged = true;
            }

            /// <summary>
            /// Drops only the descriptions. The data caches and renderer refs stay in place unless
            /// a data change is processed as well.
            /// </summary>
            private void ProcessChartStructureChange()
            {
                // force rebuilding the descriptions
                _chartDescription = null;
                _legendDescription = null;

                _isStructureChanged = true;
            }

            /// <summary>
            /// The optional argument lets GetDVDataChartDescription render its empty reset
            /// description without replacing _chartDescription. Nothing is rendered without a
            /// description or a chart container.
            /// </summary>
            private void RenderChartDescription(Description.Description chartDescriptionToUse = null)
            {
                var descriptionToUse = (chartDescriptionToUse == null ? this._chartDescription : chartDescriptionToUse);
                if (descriptionToUse == null)
                    return;

                if (this._chartContainer == null)
                    return;

                ChartElementPlatformHelper.Render(_renderer, descriptionToUse, this._chartContainer);
            }

            private void RenderLegendDescriptionIfNecessary()
            {
                // render the legend if we have a legend description
                if (this._legendDescription != null)
                    ChartElementPlatformHelper.Render(_renderer, this._legendDescription, this._legendContainer);
            }

            /// <summary>
            /// Only descriptions deriving from SeriesViewerDescription carry LegendRef here. It is
            /// cleared when there is no legend, so a removed legend is not referenced, and set to
            /// the shared legend name otherwise.
            /// </summary>
            private void SetChartLegendRef()
            {
               
                if (!HasLegend)
                {
                    if (_chartDescription is SeriesViewerDescription)
                    {
                        ((SeriesViewerDescription)_chartDescription).LegendRef = null;
                    }
                    return;
                }

                // set the chart to use the newly built legend if we have a legend defined and the chart type is one that supports it
                if (_chartDescription is SeriesViewerDescription)
                {
                    ((SeriesViewerDescription)_chartDescription).LegendRef = CHART_LEGEND_REF_NAME;
                }
            }

            private void SetCommonDataChartProperties(DataChartDescription dvChart)
            {
                // the chart background is kept transparent and the plot area gets the plot area fill, or the chart area
                // fill if there is none
                dvChart.Background = CSS_TRANSPARENT;

                string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.PlotArea.FillResolved, Workbook);
                if (!String.IsNullOrEmpty(css))
                {
                    dvChart.PlotAreaBackground = css;
                }
                else
                {
                    // The chart area fill is the fallback. If both fills resolve to no color,
                    // PlotAreaBackground is left unset.
                    css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.ChartArea.FillResolved, Workbook);
                    if (!String.IsNullOrEmpty(css))
                        dvChart.PlotAreaBackground = css;
                }
            }

            /// <summary>
            /// Takes object because it styles both MarkerSeriesDescription and
            /// StackedFragmentSeriesDescription the same way, and any other type returns at once.
            /// Bubble series get circle markers. Other series map their Excel marker style to a
            /// renderer marker type.
            /// </summary>
            private void SetDVSeriesDescriptionMarkerProperties(object dvSeries, Series excelSeries)
            {
                if (!(dvSeries is MarkerSeriesDescription) && !(dvSeries is StackedFragmentSeriesDescription))
                    return;

                MarkerType markerType = MarkerType.None;

                if (dvSeries is BubbleSeriesDescription)
                {
                    markerType = MarkerType.Circle;
                }
                else
                {
                    // Styles without an identical shape are mapped onto existing ones. For
                    // example, Dash becomes Square, Dot and Picture become Circle, Plus becomes
                    // Tetragram and Star becomes Pentagram.
                    switch (excelSeries.MarkerStyle)
                    {
                        case MarkerStyle.Automatic:
                            markerType = MarkerType.Automatic;
                            break;

                        case MarkerStyle.Circle:
                            markerType = MarkerType.Circle;
                            break;

                        case MarkerStyle.Dash:
                            markerType = MarkerType.Square;
                            break;

                        case MarkerStyle.Diamond:
                            markerType = MarkerType.Diamond;
                            break;

                        case MarkerStyle.Dot:
                            markerType = MarkerType.Circle;
                            break;

                        case MarkerStyle.None:
                            markerType = MarkerType.None;
                            break;

                        case MarkerStyle.Picture:
                            markerType = MarkerType.Circle;
                            break;

                        case MarkerStyle.Plus:
                            markerType = MarkerType.Tetragram;
                            break;

                        case MarkerStyle.Square:
                            markerType = MarkerType.Square;
                            break;

                        case MarkerStyle.Star:
                            markerType = MarkerType.Pentagram;
                            break;

                        case MarkerStyle.Triangle:
                            markerType = MarkerType.Triangle;
                            break;

                        case MarkerStyle.X:
                            markerType = MarkerType.Triangle;
                            break;
                    }
                }

                if (markerType == MarkerType.Automatic && dvSeries is BubbleSeriesDescription && excelSeries.ChartType == ChartType.Bubble3DEffect)
                {
                    (dvSeries as MarkerSeriesDescription).MarkerBrush = "rgba(0,162,232,1)";
                    (dvSeries as MarkerSeriesDescription).MarkerOutline = "rgba(0, 0, 0, 0)";
                    return;
                }

                var chartSeriesInfo = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault();
                // The position among kept series is passed to the resolved-fill lookup for the
                // marker.
                int seriesIndex = chartSeriesInfo.ExcelSeriesIndex;

                if (dvSeries is MarkerSeriesDescription)
                {
                    (dvSeries as MarkerSeriesDescription).MarkerType = markerType.ToString();

                    string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedMarkerFill(seriesIndex), Workbook);
                    if (!String.IsNullOrEmpty(css))
                        (dvSeries as MarkerSeriesDescription).MarkerBrush = css;

                    if (excelSeries.MarkerBorder != null)
                    {
                        css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.MarkerBorder.FillResolved, Workbook);
                        if (!String.IsNullOrEmpty(css))
                            (dvSeries as MarkerSeriesDescription).MarkerOutline = css;
                    }
                }
                else
                {
                    (dvSeries as StackedFragmentSeriesDescription).MarkerType = markerType.ToString();

                    string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedMarkerFill(seriesIndex), Workbook);
                    if (!String.IsNullOrEmpty(css))
                        (dvSeries as StackedFragmentSeriesDescription).MarkerBrush = css;

                    if (excelSeries.MarkerBorder != null)
                    {
                        css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.MarkerBorder.FillResolved, Workbook);
                        if (!String.IsNullOrEmpty(css))
                            (dvSeries as StackedFragmentSeriesDescription).MarkerOutline = css;
                    }
                }
            }

            /// <summary>
            /// Applies brush, outline, thickness, markers and the first trendline from the Excel
            /// series. Stacked parent descriptions get no brush or markers, since their fragments
            /// are styled in SetupDVStackedSeriesDescription. A series that is not in
            /// ChartSeriesInfos is left unstyled.
            /// </summary>
            private void SetDVSeriesDescriptionProperties(SeriesDescription dvSeries, Series excelSeries)
            {
                var chartSeriesInfo = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault();

                // series that are not part of the chart series infos are ignored
                if (chartSeriesInfo == null)
                    return;

                int seriesIndex = chartSeriesInfo.ExcelSeriesIndex;
                bool isStacked = dvSeries is StackedSeriesBaseDescription;


                if (!(dvSeries is StackedSeriesBaseDescription))
                {
                    // Line series take their brush from the line fill, and only when a Line is
                    // defined. Other series use the area fill. A fill with no color leaves the
                    // brush unset.
                    if (SeriesType.Line == excelSeries.Type)
                    {
                        if (excelSeries.Line != null)
                        {
                            var css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedLineFill(seriesIndex), Workbook);
                            if (!String.IsNullOrEmpty(css))
                                dvSeries.Brush = css;
                        }
                    }
                    else
                    {
                        string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedFill(seriesIndex), Workbook);
                        if (!String.IsNullOrEmpty(css))
                            dvSeries.Brush = css;
                    }
                }

                // With a border, the outline is its color (or transparent) and the thickness its
                // width in pixels. Without one, the outline is transparent.
                if (excelSeries.Border != null)
                {
                    string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.Border.FillResolved, Workbook);
                    if (!String.IsNullOrEmpty(css))
                        dvSeries.Outline = css;
                    else
                        dvSeries.Outline = CSS_TRANSPARENT;

                    dvSeries.Thickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelSeries.Border.WidthInPoints, Workbook, false);
                }
                else
                    dvSeries.Outline = CSS_TRANSPARENT;

                // Set after the border width, so for series that define a Line the line width
                // decides the thickness.
                if (excelSeries.Line != null)
                    dvSeries.Thickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelSeries.Line.WidthInPoints, _chartData.Worksheet.Workbook, false);

                if (!isStacked)
                {
                    SetDVSeriesDescriptionMarkerProperties(dvSeries, excelSeries);
                }

                // The trendline type takes the Excel type and order. Its properties are copied to
                // whichever of the three description families the series belongs to, and other
                // descriptions ignore the trendline.
                if (excelSeries.TrendlineCollection != null && excelSeries.TrendlineCollection.Count > 0)
                {
                    // only the first trendline is used
                    Trendline excelTrendline = excelSeries.TrendlineCollection[0];
                    string trendLineType = SpreadsheetChartAdapterHelpers.DVTrendLineTypeFromExcelTrendLineType(excelTrendline.TrendlineType, excelTrendline.Order).ToString();
                    int trendLinePeriod = excelTrendline.Period;
                    string trendLineBrush = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelTrendline.Line.GetResolvedFill(seriesIndex), Workbook);
                    double trendLineThickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelTrendline.Line.WidthInPoints, Workbook, false);

                    // assign trendline properties
                    if (dvSeries is AnchoredCategorySeriesDescription)
                    {
                        (dvSeries as AnchoredCategorySeriesDescription).TrendLineType = trendLineType;
                        (dvSeries as AnchoredCategorySeriesDescription).TrendLinePeriod = trendLinePeriod;
                        (dvSeries as AnchoredCategorySeriesDescription).TrendLineBrush = trendLineBrush;
                        (dvSeries as AnchoredCategorySeriesDescription).TrendLineThickness = trendLineThickness;
                    }
                    else if (dvSeries is ScatterBaseDescription)
                    {
                        (dvSeries as ScatterBaseDescription).TrendLineType = trendLineType;
                        (dvSeries as ScatterBaseDescription).TrendLinePeriod = trendLinePeriod;
                        (dvSeries as ScatterBaseDescription).TrendLineBrush = trendLineBrush;
                        (dvSeries as ScatterBaseDescription).TrendLineThickness = trendLineThickness;
                    }
                    else if (dvSeries is PolarBaseDescription)
                    {
                        (dvSeries as PolarBaseDescription).TrendLineType = trendLineType;
                        (dvSeries as PolarBaseDescription).TrendLinePeriod = trendLinePeriod;
                        (dvSeries as PolarBaseDescription).TrendLineBrush = trendLineBrush;
                        (dvSeries as PolarBaseDescription).TrendLineThickness = trendLineThickness;
                    }
                }
            }

            /// <summary>
            /// Picks the description from the series' own chart type, which in a combo can differ
            /// between series. Stacked types get a stacked parent with axis refs that carries the
            /// fragments. Other types bind to groupedseriesdata{seriesIndex} through the Value
            /// member. Axis refs follow the Excel axis group: primary gives XAxisPrimary and
            /// YAxisPrimary, and anything else gives the secondary names.
            /// </summary>
            private SeriesDescription SetupDVBarColumnLineAreaSeriesDescription(Series excelSeries, int seriesIndex)
            {
                // register the data chart category modules
                Description.DataChartCategoryCoreDescriptionModule.Register(_renderer.Context);
                Description.DataChartCategoryDescriptionModule.Register(_renderer.Context);
                Description.DataChartVerticalCategoryDescriptionModule.Register(_renderer.Context);

                SeriesDescription dvSeries = null;

                switch (excelSeries.ChartType)
                {
                    case ChartType.ColumnStacked:
                        dvSeries = new Description.StackedColumnSeriesDescription();
                        break;

                    case ChartType.ColumnStacked100:
                        dvSeries = new Description.Stacked100ColumnSeriesDescription();
                        break;

                    case ChartType.ColumnClustered:
                        dvSeries = new Description.ColumnSeriesDescription();
                        break;

                    case ChartType.BarStacked:
                        dvSeries = new Description.StackedBarSeriesDescription();
                        break;

                    case ChartType.BarStacked100:
                        dvSeries = new Description.Stacked100BarSeriesDescription();
                        break;

                    case ChartType.BarClustered:
                        dvSeries = new Description.BarSeriesDescription();
                        break;

                    case ChartType.Line:
                    case ChartType.LineMarkers:
                        dvSeries = new Description.LineSeriesDescription();
                        break;

                    case ChartType.LineStacked:
                    case ChartType.LineMarkersStacked:
                        dvSeries = new Description.StackedLineSeriesDescription();
                        break;

                    case ChartType.LineStacked100:
                    case ChartType.LineMarkersStacked100:
                        dvSeries = new Description.Stacked100LineSeriesDescription();
                        break;

                    case ChartType.Area:
                        dvSeries = new Description.AreaSeriesDescription();
                        break;

                    case ChartType.AreaStacked:
                        dvSeries = new Description.StackedAreaSeriesDescription();
                        break;

                    case ChartType.AreaStacked100:
                        dvSeries = new Description.Stacked100AreaSeriesDescription();
                        break;
                }

                // The stacked parent binds to stackedseriesdata through
                // SetupDVStackedSeriesDescription and is not passed through
                // SetDVSeriesDescriptionProperties.
                if (dvSeries is StackedSeriesBaseDescription)
                {
                    SetupDVStackedSeriesDescription(dvSeries as StackedSeriesBaseDescription);

                    // the stacked series needs the axis refs so the data chart doesn't create its own axes
                    if (dvSeries is HorizontalStackedSeriesBaseDescription)
                    {
                        HorizontalStackedSeriesBaseDescription stackedSeries = (HorizontalStackedSeriesBaseDescription)dvSeries;
                        stackedSeries.XAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_X_AXIS_PRIMARY_NAME : DATACHART_X_AXIS_SECONDARY_NAME;
                        stackedSeries.YAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_Y_AXIS_PRIMARY_NAME : DATACHART_Y_AXIS_SECONDARY_NAME;
                    }
                    else if (dvSeries is VerticalStackedSeriesBaseDescription)
                    {
                        VerticalStackedSeriesBaseDescription stackedSeries = (VerticalStackedSeriesBaseDescription)dvSeries;
                        stackedSeries.XAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_X_AXIS_PRIMARY_NAME : DATACHART_X_AXIS_SECONDARY_NAME;
                        stackedSeries.YAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_Y_AXIS_PRIMARY_NAME : DATACHART_Y_AXIS_SECONDARY_NAME;
                    }
                }
                else
                {
                    // Re-grouping by series makes groupedseriesdata{seriesIndex} hold exactly this
                    // series' items, because seriesIndex is its position in ChartSeriesInfos.
                    BuildGroupedSeriesData(GroupedSeriesOrderBy.Col);
                    dvSeries.DataSourceRef = String.Format(GROUPED_SERIES_DATA_REF_NAME, seriesIndex);

                    SetDVSeriesDescriptionProperties(dvSeries, excelSeries);

                    if (dvSeries is VerticalAnchoredCategorySeriesDescription)
                    {
                        (dvSeries as VerticalAnchoredCategorySeriesDescription).XAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_X_AXIS_PRIMARY_NAME : DATACHART_X_AXIS_SECONDARY_NAME;
                        (dvSeries as VerticalAnchoredCategorySeriesDescription).YAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_Y_AXIS_PRIMARY_NAME : DATACHART_Y_AXIS_SECONDARY_NAME;
                    }
                    else if (dvSeries is HorizontalAnchoredCategorySeriesDescription)
                    {
                        (dvSeries as HorizontalAnchoredCategorySeriesDescription).XAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_X_AXIS_PRIMARY_NAME : DATACHART_X_AXIS_SECONDARY_NAME;
                        (dvSeries as HorizontalAnchoredCategorySeriesDescription).YAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_Y_AXIS_PRIMARY_NAME : DATACHART_Y_AXIS_SECONDARY_NAME;
                    }

                    (dvSeries as AnchoredCategorySeriesDescription).ValueMemberPath = "Value";
                }

                var chartSeriesInfo = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault();
                // The unique name and the title come from the series info built at the start of
                // the pass, looked up by the Excel series reference.
                dvSeries.Name = chartSeriesInfo.ExcelSeriesName;
                dvSeries.Title = chartSeriesInfo.ExcelSeriesTitle;
                dvSeries.ShowDefaultTooltip = true;
                return dvSeries;
            }

            /// <summary>
            /// The up bar's fill and border become Brush and Outline, and the down bar's fill and
            /// border become NegativeBrush and NegativeOutline. Without up/down bars, these
            /// properties are left as they are.
            /// </summary>
            private void SetupDVFinancialSeriesUpDownBars(FinancialPriceSeriesDescription dvSeries)
            {
                // upsBrush, upOutline
                if (_chartData.UpDownBars != null)
                {
                    dvSeries.Brush = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.UpDownBars.UpBar.FillResolved, Workbook);
                    dvSeries.Outline = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.UpDownBars.UpBar.Border.FillResolved, Workbook);
                    dvSeries.NegativeBrush = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.UpDownBars.DownBar.FillResolved, Workbook);
                    dvSeries.NegativeOutline = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(this._chartData.UpDownBars.DownBar.Border.FillResolved, Workbook);
                }
            }

            /// <summary>
            /// One ring bound to the series' own grouped ref, labelled by Row, with the shared
            /// doughnut tooltip and per-point brushes. Only the ring built with seriesIndex 0 sets
            /// LegendRef.
            /// </summary>
            private RingSeriesDescription SetupDVRingSeriesDescription(Series excelSeries, int seriesIndex)
            {
                // finally, setup DV series
                Description.RingSeriesBaseDescriptionMetadata.Register(_renderer.Context);
                Description.RingSeriesDescriptionMetadata.Register(_renderer.Context);
                Description.HierarchicalRingSeriesDescriptionMetadata.Register(_renderer.Context);

                // Regroups by series name so the ring's ref index lines up with its position in
                // ChartSeriesInfos.
                BuildGroupedSeriesData(GroupedSeriesOrderBy.Col);
                var dvSeriesRing = new Description.RingSeriesDescription();                

                dvSeriesRing.ValueMemberPath = "Value";
                dvSeriesRing.LabelMemberPath = "Row";
                dvSeriesRing.DataSourceRef = String.Format(GROUPED_SERIES_DATA_REF_NAME, seriesIndex);
                dvSeriesRing.TooltipTemplateRef = DOUGHNUT_CHART_TOOLTIP_REF_NAME;

                dvSeriesRing.Brushes = SpreadsheetChartAdapterHelpers.GetSeriesDataPointsFillColorArray(excelSeries, seriesIndex);

                if (seriesIndex == 0)
                    dvSeriesRing.LegendRef = CHART_LEGEND_REF_NAME;

                return dvSeriesRing;
            }

            /// <summary>
            /// Radar and RadarMarkers become radial line series, and RadarFilled becomes a radial
            /// area series. Each is bound to the angle and radius axis names and to the grouped ref
            /// for its index. In combos, the axis infos are asked to provide suitable axes for the
            /// series' axis group.
            /// </summary>
            private SeriesDescription SetupDVRadialSeriesDescription(Series excelSeries, int seriesIndex, AxisInfos axisInfos)
            {
                // register the specific description modules the radial series need
                Description.DataChartCategoryCoreDescriptionModule.Register(_renderer.Context);
                Description.DataChartCategoryDescriptionModule.Register(_renderer.Context);                
                Description.DataChartVerticalCategoryDescriptionModule.Register(_renderer.Context);
                Description.DataChartRadialCoreDescriptionModule.Register(_renderer.Context);
                Description.DataChartRadialDescriptionModule.Register(_renderer.Context);

                SeriesDescription dvSeries = null;
                switch (excelSeries.ChartType)
                {
                    case ChartType.Radar:
                    case ChartType.RadarMarkers:
                        dvSeries = new Description.RadialLineSeriesDescription();
                        break;

                    case ChartType.RadarFilled:
                        dvSeries = new Description.RadialAreaSeriesDescription();
                        break;
                }

                BuildGroupedSeriesData(GroupedSeriesOrderBy.Col);
                dvSeries.DataSourceRef = String.Format(GROUPED_SERIES_DATA_REF_NAME, seriesIndex);

                SetDVSeriesDescriptionProperties(dvSeries, excelSeries);

                var dvAnchoredRadialSeries = dvSeries as Description.AnchoredRadialSeriesDescription;
                dvAnchoredRadialSeries.AngleAxisRef = DATACHART_CATEGORY_ANGLE_AXIS_NAME;
                dvAnchoredRadialSeries.ValueAxisRef = DATACHART_NUMERIC_RADIUS_AXIS_NAME;
                dvAnchoredRadialSeries.ValueMemberPath = "Value";
              
                var chartSeriesInfo = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault();
                dvSeries.Name = chartSeriesInfo.ExcelSeriesName;
                dvSeries.Title = chartSeriesInfo.ExcelSeriesTitle;
                dvSeries.ShowDefaultTooltip = true;

                // we need to ensure that the axes for the radial series will work with standard reciprocal axes behavior
                if (this.IsComboChart)
                {
                    axisInfos.EnsureCorrectAxesForRadialSeries(excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary, this.AdapterState);
                }

                return dvSeries;
            }

            /// <summary>
            /// Bubble is chosen by series type and the scatter variants by chart type, with the
            /// marker and no-marker variants sharing one description. Outside combos, every series
            /// uses the primary X name with the secondary Y name, while combos follow the Excel
            /// axis group. Radius is bound only when bubble sizes exist and are non-empty. Line and
            /// marker fills set at the end replace the colors from SetDVSeriesDescriptionProperties
            /// whenever they resolve.
            /// </summary>
            private SeriesDescription SetupDVScatterBubbleSeriesDescription(Series excelSeries, int seriesIndex, AxisInfos axisInfos)
            {
                // register the related module
                Description.DataChartScatterDescriptionModule.Register(_renderer.Context);

                // Provides the grouped scatter refs before the description points at
                // groupedscatterseriesdata{seriesIndex}.
                BuildGroupedScatterSeriesData();

                Description.SeriesDescription dvSeries = null;

                var chartType = excelSeries.ChartType;
                if (SeriesType.Bubble == excelSeries.Type)
                {                    
                    dvSeries = new Description.BubbleSeriesDescription();
                }
                else
                {
                    switch (chartType)
                    {
                        case ChartType.XYScatter:
                            dvSeries = new Description.ScatterSeriesDescription();
                            break;

                        case ChartType.XYScatterLinesNoMarkers:
                        case ChartType.XYScatterLines:
                            dvSeries = new Description.ScatterLineSeriesDescription();
                            break;

                        case ChartType.XYScatterSmooth:
                        case ChartType.XYScatterSmoothNoMarkers:
                            dvSeries = new Description.ScatterSplineSeriesDescription();
                            break;
                    }
                }
                dvSeries.ShowDefaultTooltip = true;

                SetDVSeriesDescriptionProperties(dvSeries, excelSeries);

                dvSeries.Name = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault().ExcelSeriesName;
                dvSeries.Title = ChartSeriesInfos.Where(csi => csi.ExcelSeries == excelSeries).FirstOrDefault().ExcelSeriesTitle;              

                if (this.IsComboChart)
                {
                    (dvSeries as Description.ScatterBaseDescription).XAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_X_AXIS_PRIMARY_NAME : DATACHART_X_AXIS_SECONDARY_NAME;
                    (dvSeries as Description.ScatterBaseDescription).YAxisRef = excelSeries.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary ? DATACHART_Y_AXIS_PRIMARY_NAME : DATACHART_Y_AXIS_SECONDARY_NAME;
                }
                else
                {
                    (dvSeries as Description.ScatterBaseDescription).XAxisRef = DATACHART_X_AXIS_PRIMARY_NAME;
                    (dvSeries as Description.ScatterBaseDescription).YAxisRef = DATACHART_Y_AXIS_SECONDARY_NAME;
                }    

                // seriesIndex matches the group index from BuildGroupedScatterSeriesData, since
                // both follow ChartSeriesInfos order.
                dvSeries.DataSourceRef = String.Format(GROUPED_SCATTER_SERIES_DATA_REF_NAME, seriesIndex);
                (dvSeries as Description.ScatterBaseDescription).YMemberPath = "Y";
                (dvSeries as Description.ScatterBaseDescription).XMemberPath = "X";

                if (SeriesType.Bubble == excelSeries.Type)
                {
                    if (excelSeries.BubbleSizes != null &&
                        ((object[])excelSeries.BubbleSizes.GetValues()).Length != 0)
                    {
                        (dvSeries as BubbleSeriesDescription).RadiusMemberPath = "Radius";
                    }    
                }

                // we need to ensure that the axes for the scatter or bubble series will work with standard reciprocal axes behavior
                if (this.IsComboChart)
                    axisInfos.EnsureTwoNumericAxesForSeries(excelSeries.AxisGroup == AxisGroup.Primary, this.AdapterState);

                // Applied after the general styling, so a resolved line fill wins over the area
                // fill brush set earlier.
                var css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedLineFill(seriesIndex), Workbook);
                if (!String.IsNullOrEmpty(css))
                    (dvSeries as Description.ScatterBaseDescription).Brush = css;

                css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedMarkerFill(seriesIndex), Workbook);
                if (!String.IsNullOrEmpty(css))
                    (dvSeries as Description.ScatterBaseDescription).MarkerBrush = css;

                return dvSeries;
            }

            /// <summary>
            /// Creates one fragment per stacked series. Its index i is the series' position in
            /// ChartSeriesInfos and therefore its slot in StackedSeriesDataItem.SeriesValues.
            /// Non-stacked series in a combo get no fragment but keep their slot. Fragment names
            /// are the normalized name plus "_stacked", and titles are provided as per-fragment ref
            /// values.
            /// </summary>
            private void SetupDVStackedSeriesDescription(StackedSeriesBaseDescription dvStackedSeries)
            {
                // register the stacked module
                Description.DataChartStackedDescriptionModule.Register(_renderer.Context);

                // Provides stackedseriesdata once per data change, and the parent description
                // binds to it below.
                BuildStackedSeriesData();

                int seriesCount = ChartSeriesInfos.Count;
                List<StackedFragmentSeriesDescription> stackedFragmentSeriesList = new List<StackedFragmentSeriesDescription>();
                for (int i = 0; i < seriesCount; i++)
                {
                    var excelSeries = ChartSeriesInfos[i].ExcelSeries;
                    if (excelSeries.ChartType.ToString().Contains("Stacked"))
                    {
                        var stackedFragmentSeries = new StackedFragmentSeriesDescription();

                        // assign stacked fragment member paths. i.e. which value the stacked fragment represents, based on series index
                        stackedFragmentSeries.ValueMemberPath = String.Format("SeriesValues[{0}]", i.ToString());

                        if (SeriesType.Line == excelSeries.Type)
                        {
                            if (excelSeries.Line != null)
                            {
                                var css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedLineFill(i), Workbook);
                                if (!String.IsNullOrEmpty(css))
                                    stackedFragmentSeries.Brush = css;
                            }
                        }
                        else
                        {
                            string css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.GetResolvedFill(i), Workbook);
                            if (!String.IsNullOrEmpty(css))
                                stackedFragmentSeries.Brush = css;
                        }

                        if (excelSeries.Border != null)
                        {
                            var css = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelSeries.Border.FillResolved, Workbook);
                            if (!String.IsNullOrEmpty(css))
                                stackedFragmentSeries.Outline = css;
                            else
                                stackedFragmentSeries.Outline = CSS_TRANSPARENT;

                            stackedFragmentSeries.Thickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelSeries.Border.WidthInPoints, Workbook, false);
                        }
                        else
                        {
                            stackedFragmentSeries.Outline = CSS_TRANSPARENT;
                        }

                        SetDVSeriesDescriptionMarkerProperties(stackedFragmentSeries, excelSeries);

                        // The name is normalized again from the Excel series rather than taken
                        // from the de-duplicated series info, so clashes are resolved by
                        // VerifyUniqueStackedFragmentSeriesNames below.
                        stackedFragmentSeries.Name = SpreadsheetChartAdapterHelpers.NormalizeSeriesName(excelSeries, i + 1, true) +  "_stacked";
                        // the title of the stacked fragment series is provided through a renderer ref value
                        string titleRefName = string.Format(FRAGMENT_SERIES_TITLE_REF_NAME, i.ToString());
                        ChartElementPlatformHelper.ProvideRendererRefValue(_renderer, _chartContainer, titleRefName, 
                            SpreadsheetChartAdapterHelpers.NormalizeSeriesTitleName(excelSeries, i + 1));
                        stackedFragmentSeries.TitleRef = titleRefName;

                        stackedFragmentSeriesList.Add(stackedFragmentSeries);
                    }
                }

                dvStackedSeries.DataSourceRef = STACKED_SERIES_DATA_REF_NAME;
                this.VerifyUniqueStackedFragmentSeriesNames(stackedFragmentSeriesList);
                dvStackedSeries.Series = stackedFragmentSeriesList.ToArray();
            }

            /// <summary>
            /// A series is skipped when it has no values, a null Values, or only null raw values.
            /// The normalized check only catches an empty array, because normalization turns nulls
            /// into 0, so the raw values are read again for the all-null test. Example: [null,
            /// null] is skipped, while [null, 3] is kept and its null is drawn as 0.
            /// </summary>
            private bool ShouldSkipSeries(Series excelSeries)
            {
                object[] values, xValues;
                GetSeriesValuesNormalized(excelSeries, out values, out xValues);

                if (values == null || values.Length < 1)
                    return true;

                if (excelSeries.Values == null)
                    return true;

                bool allValuesAreNull = true;
                values = excelSeries.Values.GetValues();
                foreach (var val in values)
                {
                    if (val != null)
                    {
                        allValuesAreNull = false;
                        break;
                    }
                }

                return allValuesAreNull;
            }

            /// <summary>
            /// Processes the series axis information in the supplied list of excel axis infos and syncs the major gridline ranges so that
            /// the autoscaling of the axes are aligned to the excel XAxis or YAxis depending on the series type
            /// </summary>
            /// <param name="axisInfos"></param>
            private void SyncAxisMajorGridLines(AxisInfos axisInfos)
            {
                foreach (AxisInfo axisInfo in axisInfos.List)
                {
                    axisInfo.AxisDescription.RangeChangedRef = string.Empty;
                }

                if (axisInfos.AutoscaleNumericXAxisList.Count < 1 && axisInfos.AutoscaleNumericYAxisList.Count < 1)
                    return;

                // A single axis without major gridlines blocks syncing for that whole direction.
                Func<List<AxisInfo>, bool> canSyncFn = (a) =>
                {
                    foreach (var item in a)
                    {
                        if (item.ExcelAxis.MajorGridLines == null)
                            return false;
                    }
                    return true;
                };

                // go through all secondary axes for x and y
                for (int axis = 0; axis < 2; axis++)
                {
                    List<AxisInfo> excelAxes = null;
                    string rangeChangedRef = string.Empty;
                    if (axis == 0)
                    {
                        excelAxes = axisInfos.AutoscaleNumericXAxisList;

                        if (excelAxes.Count > 1 && canSyncFn(excelAxes))
                            rangeChangedRef = "syncrange_xaxis";
                    }
                    else
                    {
                        excelAxes = axisInfos.AutoscaleNumericYAxisList;

                        if (excelAxes.Count > 1 && canSyncFn(excelAxes))
                            rangeChangedRef = "syncrange_yaxis";
                    }

                    // only a pair of axes that can be synced is processed
                    if (!string.IsNullOrEmpty(rangeChangedRef))
                    {
                        // if there are 2 we need to sync them up with excel
                        excelAxes[0].AxisDescription.RangeChangedRef = rangeChangedRef;
                        excelAxes[1].AxisDescription.RangeChangedRef = rangeChangedRef;

                        Func<double, bool, double> roundOrCeiling = (x, round) =>
                        {
                            // the excel algorithms find the closest nice step and uses that to calculate the min and max
                            int exp = (int)Math.Floor(Math.Log10(x));

                            double f = x / Math.Pow(10, exp);

                            if (round)
                                return (f < 1.5 ? 1 : (f < 3) ? 2 : (f < 7) ? 5 : 10) * Math.Pow(10, exp);
                            else
                                return (f <= 1 ? 1 : (f <= 2) ? 2 : (f <= 5) ? 5 : 10) * Math.Pow(10, exp);
                        };

                        ChartElementPlatformHelper.ProcessAxisRangeChangedEventAndSyncMajorGridLines(_renderer, _chartContainer, rangeChangedRef, roundOrCeiling);
                    }
                }

            }

            private void VerifyChartTypeIsInSupportedList()
            {
                this._chartAdapter._supportedChartTypes.Contains(_chartData.ChartType);
            }

            /// <summary>
            /// Counts only visible axes. Category axes count as X axes whatever their group. Other
            /// axes count as primary or secondary Y axes by group. The counts must match exactly,
            /// so an extra visible axis also fails.
            /// </summary>
            private bool VerifyExcelAxesCountAndType(int totalXAxesExpected, int totalPrimaryYAxesExpected, int totalSecondaryYAxesExpected)
            {
                int totalXAxes = 0, totalPrimaryYAxes = 0, totalSecondaryYAxes = 0;
                foreach (var item in _chartData.AxisCollection)
                {
                    if (item.Type == AxisType.Category && item.Visible)
                        totalXAxes++;
                    else if (item.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Primary && item.Visible)
                        totalPrimaryYAxes++;
                    else if (item.AxisGroup == Infragistics.Documents.Excel.Charts.AxisGroup.Secondary && item.Visible)
                        totalSecondaryYAxes++;
                }

                return totalXAxes == totalXAxesExpected && totalPrimaryYAxes == totalPrimaryYAxesExpected && totalSecondaryYAxes == totalSecondaryYAxesExpected;
            }

            /// <summary>
            /// Walks the list in order. The first description keeps its name, and a later clash
            /// gets its original name plus counter values until the name is unused. Names are
            /// changed on the descriptions themselves.
            /// </summary>
            private void VerifyUniqueSeriesNames(List<SeriesDescription> dvSeriesList)
            {
                // the name of the series needs to be unique
                HashSet<string> dvSeriesNames = new HashSet<string>();

                foreach(var item in dvSeriesList)
                {
                    var name = item.Name;
                    while (dvSeriesNames.Contains(name))
                    {
                        name = item.Name + this.AdapterState.GetNextCounterValue().ToString();
                    }

                    dvSeriesNames.Add(name);    
                    if (item.Name != name)
                        item.Name = name;
                }
            }

            /// <summary>
            /// The same renaming as VerifyUniqueSeriesNames, applied to the fragments of one
            /// stacked description.
            /// </summary>
            private void VerifyUniqueStackedFragmentSeriesNames(List<StackedFragmentSeriesDescription> dvSeriesList)
            {
                // the name of the series needs to be unique
                HashSet<string> dvSeriesNames = new HashSet<string>();

                foreach (var item in dvSeriesList)
                {
                    var name = item.Name;
                    while (dvSeriesNames.Contains(name))
                    {
                        name = item.Name + this.AdapterState.GetNextCounterValue().ToString();
                    }

                    dvSeriesNames.Add(name);
                    if (item.Name != name)
                        item.Name = name;
                }
            }

            #endregion Private Methods

            #region Data Members

            /// <summary>
            /// The owning adapter, used for resource messages and the supported type list.
            /// </summary>
            private SpreadsheetChartAdapter _chartAdapter;
            /// <summary>
            /// Platform container element. Its type is opaque here, and data refs and renders are
            /// provided against it.
            /// </summary>
            private object _chartContainer;
            /// <summary>
            /// Readiness flags that gate every build. They are set from the helper's out parameter
            /// or from OnPlatformElementReady.
            /// </summary>
            private bool _chartContainerNativeElementReady;
            private object _legendContainer;
            private bool _legendContainerNativeElementReady;
            private Infragistics.Controls.Description.ComponentRenderer _renderer;
            /// <summary>
            /// Null means the next build must create a chart description.
            /// </summary>
            private Infragistics.Controls.Description.Description _chartDescription;
            private Infragistics.Controls.Description.Description _legendDescription;

            /// <summary>
            /// True from construction and after ProcessChartDataChange until UpdateChartUI
            /// finishes. While set, the Build...Data methods regroup and provide their refs again.
            /// </summary>
            private bool _isDataChanged;
            private bool _isStructureChanged;
          
            /// <summary>
            /// Flat item caches that are reused by every grouping builder until
            /// ProcessChartDataChange clears them.
            /// </summary>
            private List<SeriesDataItem> _seriesDataItems;
            private List<List<SeriesDataItem>> _groupedSeriesDataItems;

            private List<ScatterSeriesDataItem> _scatterSeriesDataItems;
            private List<List<ScatterSeriesDataItem>> _groupedScatterSeriesDataItems;
            private List<StackedSeriesDataItem> _stackedSeriesDataItems;
            private List<PieDataItem> _pieDataItems;
            private List<StockDataItem> _stockDataItems;
            private string _pieChartToolTip;
            private string _doughnutChartToolTip;

            private SpreadsheetChartAdapterState _adapterState;
            /// <summary>
            /// True only while UpdateChartUI is running.
            /// </summary>
            private bool _isUpdatingChartUI;

            private List<ChartSeriesInfo> _chartSeriesInfos;

            /// <summary>
            /// Title factory from CreateChartTitleUI, plus the title element and its optional
            /// container, which are kept across passes so the factory can be given the previous
            /// element.
            /// </summary>
            private CreateChartTitleUI _createChartTitle;
            private object _chartTitleElement;
            private object _chartTitleElementContainer;
            #endregion Data Members
        }

        #endregion // SpreadsheetChartElementInfoPrivate Class

        #region SeriesDataItem Class

        /// <summary>
        /// One value of one series. Row is the x value as text (the category), Col is the unique
        /// series name. The client names are the member paths bound by the series descriptions and
        /// the placeholders used in the doughnut tooltip.
        /// </summary>
        [DontObfuscate]
        internal class SeriesDataItem
        {
            #region Properties

            /// <summary>
            /// Column name representation
            /// </summary>
            [ClientName("Col")]
            public string Col { get; set; }

            /// <summary>
            /// Row name representation
            /// </summary>
            [ClientName("Row")]
            public string Row { get; set; }

            /// <summary>
            /// Value
            /// </summary>
            [ClientName("Value")]
            public double Value { get; set; }

            #endregion  // Properties
        }

        #endregion // SeriesDataItem Class

        #region ScatterSeriesDataItem Class

        /// <summary>
        /// One scatter or bubble point. X, Y and Radius are the member paths bound by the scatter
        /// descriptions, and Radius is 0 when the series has no usable sizes.
        /// </summary>
        [DontObfuscate]
        internal class ScatterSeriesDataItem
        {
            #region Constructor

            internal ScatterSeriesDataItem(double x, double y, double radius, string seriesName)
            {
                this.X = x;
                this.Y = y;
                this.Radius = radius;
                this.SeriesName = seriesName;
            }

            #endregion Constructor

            #region Properties

             [ClientName("Radius")]
            public double Radius { get; private set; }

            [ClientName("X")]
            public double X { get; private set; }

            [ClientName("Y")]
            public double Y { get; private set; }

            [ClientName("SeriesName")]
            public string SeriesName { get; private set; }

            #endregion  // Properties
        }

        #endregion // ScatterSeriesDataItem Class

        #region StackedSeriesDataItem Class

        /// <summary>
        /// One category of a stacked chart. Slot i of SeriesValues is bound by the fragment with
        /// path SeriesValues[i], and SeriesNames holds the matching series names.
        /// </summary>
        [DontObfuscate]
        internal class StackedSeriesDataItem
        {
            #region Properties

            [ClientName("CategoryName")]
            public string CategoryName { get; set; }

            [ClientName("SeriesNames")]
            public string[] SeriesNames { get; set; }

            [ClientName("SeriesValues")]
            public double[] SeriesValues { get; set; }

            #endregion  // Properties
        }

        #endregion // StackedSeriesDataItem Class

        #region PieDataItem Class

        /// <summary>
        /// One pie slice, bound through Value and CategoryName. SeriesName appears in the pie
        /// tooltip.
        /// </summary>
        [DontObfuscate]
        internal class PieDataItem
        {
            #region Properties

            [ClientName("CategoryName")]
            public string CategoryName { get; set; }

            [ClientName("SeriesName")]
            public string SeriesName { get; set; }

            [ClientName("Value")]
            public double Value { get; set; }

            #endregion  // Properties
        }

        #endregion // PieDataItem Class

        #region StockDataItem Class

        /// <summary>
        /// One category of a stock chart. Fields that the chart type has no role for stay at 0.
        /// </summary>
        [DontObfuscate]
        internal class StockDataItem
        {
            #region Properties

            [ClientName("Open")]
            public double Open { get; set; }

            [ClientName("High")]
            public double High { get; set; }

            [ClientName("Low")]
            public double Low { get; set; }

            [ClientName("Close")]
            public double Close { get; set; }

            [ClientName("Volume")]
            public double Volume { get; set; }

            [ClientName("CategoryName")]
            public string CategoryName { get; set; }

            #endregion


            #region Methods

            /// <summary>
            /// Maps the position of a series among the kept series to a field, per stock type, in
            /// the same role order GetDVStockChartDescription uses. Indexes beyond the roles and
            /// non-stock chart types change nothing.
            /// </summary>
            internal void SetPropertyValue(ChartType chartType, int seriesIndex, double propertyValue)
            {
                switch (chartType)
                {
                    case ChartType.StockHLC:
                    {
                        switch (seriesIndex)
                        {
                            case 0:
                                this.High = propertyValue;
                                break;

                            case 1:
                                this.Low = propertyValue;
                                break;

                            case 2:
                                this.Close = propertyValue;
                                break;
                        }

                        break;
                    }

                    case ChartType.StockOHLC:
                    {
                        switch (seriesIndex)
                        {
                            case 0:
                                this.Open = propertyValue;
                                break;

                            case 1:
                                this.High = propertyValue;
                                break;

                            case 2:
                                this.Low = propertyValue;
                                break;

                            case 3:
                                this.Close = propertyValue;
                                break;
                        }

                        break;

                    }
                    case ChartType.StockVHLC:
                    {
                        switch (seriesIndex)
                        {
                            case 0:
                                this.Volume = propertyValue;
                                break;
                            case 1:
                                this.High = propertyValue;
                                break;

                            case 2:
                                this.Low = propertyValue;
                                break;

                            case 3:
                                this.Close = propertyValue;
                                break;
                        }

                        break;
                    }

                    case ChartType.StockVOHLC:
                    {
                        switch (seriesIndex)
                        {
                            case 0:
                                this.Volume = propertyValue;
                                break;
                            case 1:
                                this.Open = propertyValue;
                                break;
                            case 2:
                                this.High = propertyValue;
                                break;

                            case 3:
                                this.Low = propertyValue;
                                break;

                            case 4:
                                this.Close = propertyValue;
                                break;
                        }

                        break;
                    }

                    default:
                        break;
                }
            }
            #endregion  // Methods
        }

        #endregion // StockDataItem Class

        #region GroupedSeriesOrderBy Enum

        /// <summary>
        /// Row groups items by category text, and Col groups them by series name.
        /// </summary>
        private enum GroupedSeriesOrderBy
        {
            Row,
            Col 
        }

        #endregion // GroupedSeriesOrderBy Enum

        #endregion // Nested Classes

        #region Constructor

        /// <summary>
        /// Creates a new <see cref="SpreadsheetChartAdapter"/>.
        /// </summary>
        public SpreadsheetChartAdapter()
        {
            // IsSupported checks charts against this list. Each listed type also has a case in
            // BuildChartDescription, and a type outside the list is not passed to CreateChartUI by
            // IsSupported.
            _supportedChartTypes = new List<ChartType>(new ChartType[]
                                                           {
                                                               // area charts
                                                               ChartType.Area,
                                                               ChartType.AreaStacked,
                                                               ChartType.AreaStacked100,
                                                               // bar charts
                                                               ChartType.BarClustered,
                                                               ChartType.BarStacked,
                                                               ChartType.BarStacked100,
                                                               // bubble charts
                                                               ChartType.Bubble,
                                                               ChartType.Bubble3DEffect,
                                                               // column charts
                                                               ChartType.ColumnClustered,
                                                               ChartType.ColumnStacked,
                                                               ChartType.ColumnStacked100,
                                                               // combo chart
                                                               ChartType.Combo,
                                                               // doughnut charts
                                                               ChartType.Doughnut,
                                                               ChartType.DoughnutExploded,
                                                               // line charts
                                                               ChartType.Line,
                                                               ChartType.LineStacked,
                                                               ChartType.LineStacked100,
                                                               ChartType.LineMarkers,
                                                               ChartType.LineMarkersStacked,
                                                               ChartType.LineMarkersStacked100,
                                                               // pie charts
                                                               ChartType.Pie,
                                                               ChartType.Pie3D,
                                                               ChartType.Pie3DExploded,
                                                               ChartType.PieExploded,
                                                               // radar charts
                                                               ChartType.Radar,
                                                               ChartType.RadarFilled,
                                                               ChartType.RadarMarkers,
                                                               // stock charts
                                                               ChartType.StockHLC,
                                                               ChartType.StockOHLC,
                                                               ChartType.StockVHLC,
                                                               ChartType.StockVOHLC,
                                                               // scatter charts
                                                               ChartType.XYScatter,
                                                               ChartType.XYScatterLines,
                                                               ChartType.XYScatterLinesNoMarkers,
                                                               ChartType.XYScatterSmooth,
                                                               ChartType.XYScatterSmoothNoMarkers,
                                                           });
        }

        #endregion // Constructor

        #region Base Class Override

        #region OnCreateChartUI

        /// <summary>
        /// The spreadsheet is stored before the element info is constructed, because its
        /// constructor builds the platform helper from the adapter's Spreadsheet. Only the most
        /// recently created element info is kept in _chartElementInfo.
        /// </summary>
        internal override SpreadsheetChartElementInfo CreateChartUI(WorksheetChart chartData, Infragistics.Controls.Grids.Core.Spreadsheet spreadsheet)
        {
            this.Spreadsheet = spreadsheet;

            // the chart title element is created by the spreadsheet's view
            CreateChartTitleUI createChartTitle
                = (c, o) => spreadsheet.ViewResolved.CreateChartTitleElement(c.ChartTitle, o);

            return this._chartElementInfo = new SpreadsheetChartElementInfoPrivate(this, chartData, createChartTitle);
        }

        internal override bool IsSupported(WorksheetChart chartData)
        {
            return this._supportedChartTypes.Contains(chartData.ChartType);
        }

        #endregion  // OnCreateChartUI
        #endregion // Base Class Override

        #region Members

        #region Private

        private Infragistics.Controls.Grids.Core.Spreadsheet Spreadsheet { get; set; }
        private SpreadsheetChartElementInfoPrivate _chartElementInfo;
        private List<ChartType> _supportedChartTypes;
        #endregion Private

        #region Constants

        /// <summary>
        /// Neutral type names passed to EnsureTypeNameLoaded before a description of that kind is
        /// built.
        /// </summary>
        internal const string PLATFORM_NEUTRAL_TYPE_NAME_DATACHART = "datachart";
        internal const string PLATFORM_NEUTRAL_TYPE_NAME_PIECHART = "piechart";
        internal const string PLATFORM_NEUTRAL_TYPE_NAME_DOUGHNUTCHART = "doughnutchart";


        #region Refs
        /// <summary>
        /// Ref name formats. The {0} placeholder takes the series or fragment index, so the names
        /// line up with positions in ChartSeriesInfos.
        /// </summary>
        internal const string GROUPED_SERIES_DATA_REF_NAME = "groupedseriesdata{0}";
        internal const string GROUPED_SCATTER_SERIES_DATA_REF_NAME = "groupedscatterseriesdata{0}";
        internal const string STACKED_SERIES_DATA_REF_NAME = "stackedseriesdata";
        internal const string PIE_DATA_REF_NAME = "piedata";
        internal const string STOCK_DATA_REF_NAME = "stockdata";
        internal const string PIE_CHART_TOOLTIP_REF_NAME = "piecharttooltip";
        internal const string DOUGHNUT_CHART_TOOLTIP_REF_NAME = "doughnutcharttooltip";
        internal const string CHART_LEGEND_REF_NAME = "legend";
        internal const string SERIES_TOOLTIP_REF_NAME = "seriestooltip{0}";
        internal const string FRAGMENT_SERIES_TITLE_REF_NAME = "fragmentseriestitle{0}";

        internal const string AXIS_CROSSING_VALUE_REF_NAME = "axiscrossingvalue-{0}";
        #endregion  // Refs

        #region Stock Chart
        /// <summary>
        /// Names of the stock chart axes. Series reach their axes through these names in their axis
        /// refs.
        /// </summary>
        internal const string STOCKCHART_X_AXIS_NAME = "XAxis";
        internal const string STOCKCHART_PRICES_AXIS_NAME = "Prices";
        internal const string STOCKCHART_VOLUME_AXIS_NAME = "Volume";

        /// <summary>
        /// Member paths of StockDataItem, also used as the overlay line titles.
        /// </summary>
        internal const string STOCKCHART_MEMBER_PATH_HIGH = "High";
        internal const string STOCKCHART_MEMBER_PATH_LOW = "Low";
        internal const string STOCKCHART_MEMBER_PATH_CLOSE = "Close";
        internal const string STOCKCHART_MEMBER_PATH_OPEN = "Open";
        internal const string STOCKCHART_MEMBER_PATH_VOLUME = "Volume";
        #endregion // Stock Chart

        #region Data Chart

        /// <summary>
        /// Axis names used by the data chart series as their X and Y axis refs. The radar series
        /// use the angle and radius names.
        /// </summary>
        internal const string DATACHART_X_AXIS_PRIMARY_NAME = "XAxisPrimary";
        internal const string DATACHART_X_AXIS_SECONDARY_NAME = "XAxisSecondary";
        internal const string DATACHART_Y_AXIS_PRIMARY_NAME = "YAxisPrimary";
        internal const string DATACHART_Y_AXIS_SECONDARY_NAME = "YAxisSecondary";

        internal const string DATACHART_CATEGORY_ANGLE_AXIS_NAME = "CategoryAngleAxis";
        internal const string DATACHART_NUMERIC_RADIUS_AXIS_NAME = "NumericRadiusAxis";
        internal const string DATACHART_NUMERIC_ANGLE_AXIS_NAME = "NumericAngleAxis";

        #endregion  // Data Chart

        /// <summary>
        /// Fully transparent color, used wherever a fill resolves to no color.
        /// </summary>
        internal const string CSS_TRANSPARENT = "rgba(0, 0, 0, 0)";
        internal const string CSS_TRANSPARENT_WHITE = "rgba(255, 255, 255, 0)";

        #endregion // Constants

        #endregion // Members

        #region Methods

        #region Internal

        /// <summary>
        /// Builds the message text for the NotSupportedException thrown while building
        /// descriptions, with the arguments filled into the named resource.
        /// </summary>
        internal string GetResourceString(string resourceName, params object[] args)
        {
            return SR.GetString(resourceName, args);
        }

        #endregion  // Internal
        #endregion // Methods
    }
}
