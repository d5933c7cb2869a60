using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using Infragistics.Controls.Charts;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.Util;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.VisualData;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines a common base class for all the XAML chart controls that make use of series.
    /// </summary>
    [WpfWidget("XamDomainChart")]
    [WidgetElement]
    [XamWidget("DomainChartView")]
    [XamWrapperWidget("XamDomainChart")]
    [XamWrapper]
    [WidgetDependencyProperty]
    [WFWidget("UltraDomainChart", IsLicensed = true)]
    [Widget]
    [TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
    [JsonAPIMainWidget]
    internal abstract class DomainChart : IWidgetInternalObject, INotifyPropertyChanged
    {
        internal XamDomainChart ExternalObject;

        #region Property Names
        protected const string DataChartPropertyName = "DataChart";
        protected const string ItemsSourcePropertyName = "ItemsSource";
        protected const string IncludedPropertiesPropertyName = "IncludedProperties";
        protected const string ExcludedPropertiesPropertyName = "ExcludedProperties";
        protected const string BrushesPropertyName = "Brushes";
        protected const string OutlinesPropertyName = "Outlines";
        protected const string LegendPropertyName = "Legend";
        protected const string IsHorizontalZoomEnabledPropertyName = "IsHorizontalZoomEnabled";
        protected const string IsVerticalZoomEnabledPropertyName = "IsVerticalZoomEnabled";
        protected const string IsSeriesHighlightingEnabledPropertyName = "IsSeriesHighlightingEnabled";
        protected const string WindowRectPropertyName = "WindowRect";
        protected const string TitlePropertyName = "Title";
        protected const string SubtitlePropertyName = "Subtitle";
        protected const string TitleAlignmentPropertyName = "TitleAlignment";
        protected const string SubtitleAlignmentPropertyName = "SubtitleAlignment";
        protected const string UnknownValuePlottingPropertyName = "UnknownValuePlotting";
        protected const string ThicknessPropertyName = "Thickness";
        protected const string MarkerTypesPropertyName = "MarkerTypes";
        protected const string MarkerBrushesPropertyName = "MarkerBrushes";
        protected const string MarkerOutlinesPropertyName = "MarkerOutlines";
        protected const string MarkerMaxCountPropertyName = "MarkerMaxCount";
        protected const string AnimateSeriesWhenAxisRangeChangesPropertyName = "AnimateSeriesWhenAxisRangeChanges";
        protected const string TrendLineBrushesPropertyName = "TrendLineBrushes";
        protected const string TrendLineTypePropertyName = "TrendLineType";
        protected const string TrendLineThicknessPropertyName = "TrendLineThickness";
        protected const string AlignsGridLinesToPixelsPropertyName = "AlignsGridLinesToPixels";
        protected const string ToolTipTypePropertyName = "ToolTipType";
        protected const string CrosshairsDisplayModePropertyName = "CrosshairsDisplayMode";
        protected const string CrosshairsSnapToDataPropertyName = "CrosshairsSnapToData";
        protected const string CrosshairsAnnotationEnabledPropertyName = "CrosshairsAnnotationEnabled";
        protected const string FinalValueAnnotationsVisiblePropertyName = "FinalValueAnnotationsVisible";
        protected const string CalloutsVisiblePropertyName = "CalloutsVisible";
        protected const string CalloutStyleUpdatingEventEnabledPropertyName = "CalloutStyleUpdatingEventEnabled";
        protected const string CalloutsItemsSourcePropertyName = "CalloutsItemsSource";
        protected const string CalloutsXMemberPathPropertyName = "CalloutsXMemberPath";
        protected const string CalloutsYMemberPathPropertyName = "CalloutsYMemberPath";
        protected const string CalloutsLabelMemberPathPropertyName = "CalloutsLabelMemberPath";
        protected const string TitleForegroundPropertyName = "TitleForeground";
        protected const string ToolTipStylePropertyName = "ToolTipStyle";
        protected const string TransitionInDurationPropertyName = "TransitionInDuration";
        protected const string TransitionInEasingFunctionPropertyName = "TransitionInEasingFunction";
        protected const string TransitionEasingFunctionPropertyName = "TransitionEasingFunction";
        protected const string TransitionDurationPropertyName = "TransitionDuration";
        protected const string TitleFontFamilyPropertyName = "TitleFontFamily";
        protected const string TitleFontSizePropertyName = "TitleFontSize";
        protected const string TitleFontStretchPropertyName = "TitleFontStretch";
        protected const string TitleFontStylePropertyName = "TitleFontStyle";
        protected const string TitleFontWeightPropertyName = "TitleFontWeight";
        protected const string TitleMarginPropertyName = "TitleMargin";
        protected const string SubtitleFontFamilyPropertyName = "SubtitleFontFamily";
        protected const string SubtitleFontSizePropertyName = "SubtitleFontSize";
        protected const string SubtitleFontStretchPropertyName = "SubtitleFontStretch";
        protected const string SubtitleFontStylePropertyName = "SubtitleFontStyle";
        protected const string SubtitleFontWeightPropertyName = "SubtitleFontWeight";
        protected const string SubtitleMarginPropertyName = "SubtitleMargin";
        protected const string SubtitleForegroundPropertyName = "SubtitleForeground";
        protected const string ToolTipsPropertyName = "ToolTips";
        #endregion

        /// <summary>
        /// The default backing store for the DataChart property.
        /// </summary>
        private XamDataChart _DataChart;

        /// <summary>
        /// Whether a repopulation of the series is pending.
        /// </summary>
        private bool IsRepopulatingSeries;

        /// <summary>
        /// The lazily created proxy used to configure annotation layers.
        /// </summary>
        private IAnnotationLayerProxy _annotationLayerProxy;

        /// <summary>
        /// The lazily created default palette.
        /// </summary>
        protected List<Color> _defaultPaletteColors;

        /// <summary>
        /// Whether the axes have been initialized.
        /// </summary>
        private bool _areAxesInitialized;

        #region Abstract Members
        internal abstract XamDomainChart CreateExternalObject();

        /// <summary>
        /// The series types that the chart can visualize.
        /// </summary>
        protected abstract List<DataSeriesType> SupportedDataSeries { get; }

        /// <summary>
        /// The rules the data adapter uses to analyze the data.
        /// </summary>
        protected abstract List<IDataSeriesAdapterRule> SupportedDataRules { get; }

        protected abstract DataSeriesType GetSeriesType(DataSeries ds);

        protected abstract Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries);

        protected abstract void RepopulateSeriesBasedOn(DataSeries ds);

        protected abstract void RepopulateAxisBasedOn(DataSeries ds);

        protected abstract void ResetAxes();

        protected abstract void CreateAxes();

        protected abstract void ApplyMarkers(Series series, int index);
        #endregion

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // When no external object is set, a new one is created on each access and not
                // stored.
                return this.ExternalObject ?? this.CreateExternalObject();
            }
        }

        /// <summary>
        /// There is a mutable data structure with series which should be treated as read-only given thread safety and unknown changes - this is a way to expose it that respects some of those constraints.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [WpfSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [DontObfuscate] // to ensure JS API compat
        public XamDataChart DataChart
        {
            get
            {
                return _DataChart;
            }
            internal set
            {
                object oldValue = this.DataChart;
                // The comparison is by reference. Assigning the same chart again does not release
                // and re-initialize it.
                if (oldValue != (object)value)
                {
                    _DataChart = value;
                    this.OnPropertyUpdated(DataChartPropertyName, oldValue, this.DataChart);
                }
            }
        }

        #region Visual Properties
        /// <summary>
        /// Gets the bounding rectangle of chart's viewport in chart coordinates.
        /// </summary>
        public Rect Viewport
        {
            get
            {
                // With no inner chart, the viewport is Rect.Empty rather than a zero-sized
                // rectangle.
                if (DataChart == null)
                    return Rect.Empty;
                return this.DataChart.ViewportRect;
            }
        }
        #endregion 

        #region DataSource Properties
        /// <summary>
        /// Manages how we convert ItemsSource into a total set of data plus useful series type recommendations, marker suggestions, etc.
        /// </summary>
        /// <remarks>
        /// Derived controls instantiate this in InitializeDataAdapter.
        /// </remarks>
        [TSSuppressSynthesizedInitializer]
        internal DataAdapters.Implementation.DataSeriesAdapter DataAdapter { get; set; }
        #endregion


        /// <summary>
        /// Called to handle releasing memory when the chart is removed from the UI tree.
        /// </summary>
        /// <remarks>
        /// When a chart is removed from the tree, we want to release as much memory as we can so that things can return the GC in a cleaner fashion.
        /// </remarks>
        [DontObfuscate]
        internal virtual void OnDetachedFromUI()
        {
            this.OnDataChart(dc => dc.OnDetachedFromUI());
        }

#region Interactivity properties

        /// <summary>
        /// Called when the chart is added to the UI tree.
        /// </summary>
        [DontObfuscate]
        internal virtual void OnAttachedToUI()
        {
            this.OnDataChart(dc => dc.OnAttachedToUI());
        }

        #endregion

        /// <summary>
        /// The default backing store for the IsHorizontalZoomEnabled property.
        /// </summary>
        private bool _IsHorizontalZoomEnabled = true;

        /// <summary>
        /// The default backing store for the IsVerticalZoomEnabled property.
        /// </summary>
        private bool _IsVerticalZoomEnabled = true;

        /// <summary>
        /// The default backing store for the WindowRect property.
        /// </summary>
        private Rect _WindowRect = new Rect( 0.0, 0.0, 1.0, 1.0 );

        #region Title
        /// <summary>
        /// The default backing store for the Title property.
        /// </summary>
        private string _Title;

        /// <summary>
        /// Gets/sets the title of the chart.
        /// </summary>
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                string oldValue = this.Title;
                if (value != oldValue)
                {
                    _Title = value;
                    this.OnPropertyUpdated(TitlePropertyName, oldValue, this.Title);
                }
            }
        }

        /// <summary>
        /// The default backing store for the TitleAlignment property.
        /// </summary>
        private System.Windows.HorizontalAlignment _TitleAlignment = System.Windows.HorizontalAlignment.Center;
        
        /// <summary>
        /// The default backing store for the SubtitleAlignment property.
        /// </summary>
        private System.Windows.HorizontalAlignment _SubtitleAlignment = System.Windows.HorizontalAlignment.Center;
        #endregion

        /// <summary>
        /// The <see cref="UnknownValuePlotting"/> value used by contained series that support plotting unknown values.
        /// </summary>
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                return _UnknownValuePlotting;
            }
            set
            {
                var oldValue = UnknownValuePlotting;
                if (value != oldValue)
                {
                    _UnknownValuePlotting = value;
                    this.OnPropertyUpdated( UnknownValuePlottingPropertyName, oldValue, this.UnknownValuePlotting );
                }
            }
        }

        /// <summary>
        /// The default backing store for the Resolution property.
        /// </summary>
        private double _Resolution = 1.0;

        /// <summary>
        /// Gets/sets the resolution applied to the contained series.
        /// </summary>
        [WidgetDefaultNumber(1.0)]
        [TreatAsDP]
        public virtual double Resolution
        {
            get
            {
                return _Resolution;
            }
            set
            {
                double oldValue = this.Resolution;
                if (value != oldValue)
                {
                    _Resolution = value;
                    this.OnPropertyUpdated(ResolutionPropertyName, oldValue, this.Resolution);
                }
            }
        }

        #region Thickness
        /// <summary>
        /// The default backing store for the Thickness property.
        /// </summary>
        private double _Thickness = 1.0;

        /// <summary>
        /// Gets/sets the thickness applied to the contained series.
        /// </summary>
        [WidgetDefaultNumber( 1.0 )]
        [TreatAsDP]
        public double Thickness
        {
            get
            {
                return _Thickness;
            }
            set
            {
                double oldValue = this.Thickness;
                if (value != oldValue)
                {
                    _Thickness = value;
                    this.OnPropertyUpdated(ThicknessPropertyName, oldValue, this.Thickness);
                }
            }
        }
        #endregion

        #region Markers
        /// <summary>
        /// The default backing store for the MarkerMaxCount property.
        /// </summary>
        private int _MarkerMaxCount = 400;

        /// <summary>
        /// Gets/sets the maximum number of markers displayed by each series.
        /// </summary>
        [WidgetDefaultNumber(400.0)]
        public int MarkerMaxCount
        {
            get
            {
                return _MarkerMaxCount;
            }
            set
            {
                int oldValue = _MarkerMaxCount;
                if (value != oldValue)
                {
                    _MarkerMaxCount = value;
                    this.OnPropertyUpdated(MarkerMaxCountPropertyName, oldValue, _MarkerMaxCount);
                }
            }
        }

        #endregion

        #region AnimateSeriesWhenAxisRangeChanges
        /// <summary>
        /// The default backing store for the AnimateSeriesWhenAxisRangeChanges property.
        /// </summary>
        private bool _AnimateSeriesWhenAxisRangeChanges;

        /// <summary>
        /// Gets/sets whether the series are animated when an axis range changes.
        /// </summary>
        [WidgetDefaultBoolean( false )]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return _AnimateSeriesWhenAxisRangeChanges;
            }
            set
            {
                bool oldValue = _AnimateSeriesWhenAxisRangeChanges;
                if (value != oldValue)
                {
                    _AnimateSeriesWhenAxisRangeChanges = value;
                    this.OnPropertyUpdated(AnimateSeriesWhenAxisRangeChangesPropertyName, oldValue, _AnimateSeriesWhenAxisRangeChanges);
                }
            }
        }
        #endregion

        #region TrendLines

        /// <summary>
        /// The default backing store for the TrendLineThickness property.
        /// </summary>
        private double _TrendLineThickness = 1.5;
        #endregion

        /// <summary>
        /// Creates a new chart and its data adapter and axes.
        /// </summary>
        public DomainChart()
        {
            // QueuedActions must exist before the virtual setup calls below, because those run
            // derived overrides that may queue work.
            this.QueuedActions = new List<Action>();
            // Virtual calls in a constructor run derived overrides before the derived constructor
            // body. InitializeDataAdapter and CreateAxes must not depend on fields that a derived
            // constructor sets.
            this.InitializeDataAdapter();
            this.CreateAxes();
        }

        /// <summary>
        /// Creates the data adapter and configures it with the supported series types and rules.
        /// </summary>
        protected virtual void InitializeDataAdapter()
        {
            this.SuggestedMarkerTypes = new List<MarkerType>();
            this.DataAdapter = new DataAdapters.DataSeriesAdapter().Implementation;
            // At construction these properties are normally still null. The checks keep a null
            // from overwriting the adapter's own defaults.
            if (this.IncludedProperties != null)
                this.DataAdapter.IncludedProperties = this.IncludedProperties;
            if (this.ExcludedProperties != null)
                this.DataAdapter.ExcludedProperties = this.ExcludedProperties;

            // The supported types are copied into an array, so the adapter keeps this snapshot of
            // the list.
            this.DataAdapter.SupportedSeriesTypes = this.SupportedDataSeries.ToArray();
            // Any rules the adapter came with are cleared first, so only this chart's
            // SupportedDataRules apply.
            this.DataAdapter.Rules.Clear();
            foreach (IDataSeriesAdapterRule rule in this.SupportedDataRules)
            {
                this.DataAdapter.Rules.Add(rule);
            }

            // This subscription is what turns adapter results into series. Without it, setting
            // ItemsSource would never populate the chart.
            this.DataAdapter.DataSeries.CollectionChanged += this.OnDataSeriesChanged;
        }

        /// <summary>
        /// A collection of suggested markers based on the most recent data adapter resolution. If no markers are specified, this collection will be used.
        /// </summary>
        protected List<MarkerType> SuggestedMarkerTypes { get; set; }

        /// <summary>
        /// Gets whether the given resolved series type can be visualized by the chart.
        /// </summary>
        /// <param name="seriesType">The resolved series type to check for support.</param>
        /// <returns><c>true</c> if the given type can be visualized; otherwise <c>false</c>.</returns>
        protected virtual bool IsSupported(DataSeriesType seriesType)
        {
            // None is never supported, even if a derived type lists it in SupportedDataSeries.
            return seriesType != DataSeriesType.None && SupportedDataSeries.Contains(seriesType);
        }



        #region Axes Properties
        /// <summary>
        /// Called when the host control resizes so we can update any layout-affecting/aware properties.
        /// </summary>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [DontObfuscate] // to ensure JS API compat
        public virtual void NotifyResized()
        {
            // implemented in concrete types
        }
        #endregion

        /// <summary>
        /// Forces a chart to re-render any visually affected properties.
        /// </summary>
        public void NotifyVisualPropertiesChanged()
        {
            this.OnDataChart(d =>
            {
                // Every series in the chart, including annotation layers, is told to re-render.
                for (int i = 0; i < d.Series.Count; i++)
                {
                    d.Series[i].NotifyVisualPropertiesChanged();
                }
            });
        }

        /// <summary>
        /// Performs all pending work tasks synchronously.
        /// </summary>
        public void Flush()
        {
            // With no inner chart there is nothing to flush. The pending flag is also left as it
            // is, so the queued repopulation still applies later.
            if (DataChart == null)
                return;
            
            // A pending dispatcher repopulation is run synchronously, so the DataChart.Flush that
            // follows renders the current series set and not the old one.
            if (this.IsRepopulatingSeries)
                this.RepopulateSeriesFromDataAdapter();

            this.DataChart.Flush();
        }

        #region Toolips
        /// <summary>
        /// Hide any <see cref="XamDataChart"/> tooltips.
        /// </summary>
        public void HideToolTip()
        {
            if ( DataChart == null )
                return;
            
            // If our tooltip layer object model changes, we may need to do something different here.
            this.DataChart.HideToolTip();
        }

        #endregion

        /// <summary>
        /// Occurs when dependency property for the control is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <remarks>
        /// By centralizing the raising of the event we can set breakpoints and centralize guards.
        /// </remarks>
        protected void RaisePropertyChanged( string propertyName )
        {
            // The event is raised only when it has subscribers.
            if ( this.PropertyChanged != null )
                this.PropertyChanged(this, new PropertyChangedEventArgs( propertyName ) );
        }

        /// <summary>
        /// Performs the given action on each series in the chart.
        /// </summary>
        /// <param name="action">The action to invoke.</param>
        protected virtual void ForEachSeries( Action<Series> action )
        {
            this.ForEachSeries((series, index) => action(series));
        }

        /// <summary>
        /// Performs the given action on each series in the chart.
        /// </summary>
        /// <param name="action">The action to invoke.</param>
        protected virtual void ForEachSeries(Action<Series, int> action)
        {
            // With no inner chart, no series are visited.
            if (this.DataChart == null)
                return;

            for (int i = 0; i < this.DataChart.Series.Count; i++)
            {
                // The index passed is the series' position in the chart. Per-series cycling relies
                // on this position staying the same between calls.
                action(this.DataChart.Series[i], i);
            }
        }

        /// <summary>
        /// Invokes the specified action on the chart, guarding against a null chart.
        /// </summary>
        /// <param name="action">The action to execute with the chart as a parameter.</param>
        protected virtual void OnDataChart( Action<XamDataChart> action)
        {
            this.OnDataChart(action, true);
        }


        /// <summary>
        /// Invokes the specified action on the chart, guarding against a null chart.
        /// </summary>
        /// <param name="action">The action to execute with the chart as a parameter.</param>
        protected virtual void OnDataChart( Action<XamDataChart> action, bool subCharts)
        {
            this.OnDataChart(action, subCharts, null);
        }

        /// <summary>
        /// Invokes the specified action on the chart, guarding against a null chart.
        /// </summary>
        protected virtual void OnDataChart(Action<XamDataChart> action, bool subCharts, string propertyName)
        {
            // The main chart is the only target here, whatever the value of subCharts.
            if (this.DataChart == null)
                return;

            action(this.DataChart);
        }

        /// <summary>
        /// Checks the given data series to ensure that the underlying data is consumable and it is a supported chart type.
        /// </summary>
        /// <param name="ds">The data series to check.</param>
        /// <returns>True if the data can be charted; otherwise false.</returns>
        protected virtual bool IsValid( DataSeries ds )
        {
            // Series whose suggested type this chart cannot draw, or that have no data, are
            // skipped during repopulation and do not use up a palette index.
            if (!this.IsSupported(ds.SuggestedSeries))
                return false;

            if (ds.Data == null)
                return false;

            return true;
        }

        /// <summary>
        /// Gets whether the chart is configured sufficiently to do chart-related operations during repopulation like axis reset, scrollbar rebuilding, etc.
        /// </summary>
        /// <returns><c>true</c> if ready; otherwise <c>false</c>.</returns>
        protected virtual bool IsChartReady()
        {
            // The base class is ready as soon as an inner chart exists.
            if (this.DataChart == null)
                return false;

            return true;
        }

        /// <summary>
        /// Gets a suggested series name based on the given data series.
        /// </summary>
        protected virtual string GetSeriesName( DataSeries ds )
        {
            // The name is built from the current series count plus one and the suggested type.
            // Example: with 2 series already in the chart and a suggested type of Line, the name
            // is "series_3_Line".
            return "series_" + (this.DataChart.Series.Count + 1) + "_" + ds.SuggestedSeries.ToString();
        }

        /// <summary>
        /// Gets a suggested series title based on the given data series.
        /// </summary>
        protected virtual string GetSeriesTitle( DataSeries ds, DataSeriesType resolvedSeries )
        {
            // A missing or empty title falls back to the resolved type plus the next position.
            // Example: a third Column series gets "Column3".
            if ( string.IsNullOrEmpty( ds.Title ) )
                return resolvedSeries.ToString() + (this.DataChart.Series.Count + 1);
            return ds.Title;
        }

        internal protected virtual string GetChartTypeName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Applies the current cached snapshot of data to the chart.
        /// </summary>
        protected virtual void RepopulateSeriesFromDataAdapter()
        {
            if ( this.DataChart == null )
                return;

            // The pending flag is cleared before the chart is rebuilt, not after. A data series
            // change or annotation setting made during or after this rebuild can then queue a new
            // pass. If it were cleared at the end, such changes would be lost.
            IsRepopulatingSeries = false;
            // The chart is always reset, even when ItemsSource is null below. Clearing the source
            // therefore leaves an empty chart with no stale series.
            ResetChart();

            if ( ItemsSource == null )
                return;

            // Suggested markers are collected for every adapter series, including ones later
            // skipped by IsValid. They are indexed by adapter position, not by the compacted
            // series index used below.
            List<MarkerType> suggestedMarkerType = new List<MarkerType>();
            foreach ( DataSeries ds in this.DataAdapter.DataSeries )
            {
                suggestedMarkerType.Add( this.GetMarkerType( ds.SuggestedMarker ) );
            }

            this.SuggestedMarkerTypes = suggestedMarkerType;

            // The index counts only series that pass IsValid. Series that are skipped do not leave
            // gaps in palette, marker or trend-line cycling. Example: if adapter series 0 and 2
            // are valid and 1 is not, they get indexes 0 and 1.
            int index = 0;
            foreach (DataSeries ds in this.DataAdapter.DataSeries)
            {
                if (!this.IsValid(ds))
                    continue;
                // if the source hasn't specified an index, we'll fall back to the internal incrementing one.
                if (ds.Index < 0)
                    ds.Index = index;
                // The axis for a data series is set up before its series, so the series can be
                // attached to an existing axis.
                RepopulateAxisBasedOn(ds);
                RepopulateSeriesBasedOn(ds);
                index++;
            }

            // Annotation layers are added only after every data series is in the chart. Callout
            // layers are built one per series already present, so adding them earlier would give
            // them nothing to target.
            this.UpdateAnnotationLayers();

            // This pass runs over every series in the chart, including the annotation layers just
            // added. Layers therefore also get thickness, legend, markers, highlighting and the
            // SeriesAdded event, and callout layers get their style-updating hook here.
            ForEachSeries(this.InitializeSeries);
        }

        #region UpdateSeries

        
        /// <summary>
        /// Helper method to create series from an external chart implementation.
        /// </summary>
        protected Series GetSeriesFromExternalChart(DataSeriesType seriesType_)
        {
            // This always returns null.
            return null;
        }

        #endregion UpdateSeries
        #region HelperMethods
        #region AnnotationAndTooltipOptions

        
        Series CreateCalloutLayer()
        {
            return new CalloutLayer();
        }

        Series CreateCrosshairLayer()
        {
            return new CrosshairLayer();
        }

        Series CreateFinalValueLayer()
        {
            return new FinalValueLayer();
        }

        Series CreateItemToolTipLayer()
        {
            return new ItemToolTipLayer();
        }

        Series CreateCategoryToolTipLayer()
        {
            return new CategoryToolTipLayer();
        }

        /// <summary>
        /// The proxy used to configure annotation layers.
        /// </summary>
        protected IAnnotationLayerProxy AnnotationLayerProxy
        {
            get
            {
                // The proxy is created on first use and then reused for the life of the control.
                if (_annotationLayerProxy == null)
                    _annotationLayerProxy = new AnnotationLayerProxy();
                return _annotationLayerProxy;
            }
        }

        private bool HasAnnotationLayerProxy
        {
            get
            {
                // This always returns true, so the annotation layer guards above and below never
                // skip work.
                return true;
            }
        }

        private bool IsAnnotationLayer(Series series)
        {
            if (!this.HasAnnotationLayerProxy)
                return false;

            return this.AnnotationLayerProxy.MatchesType(series);
        }

        private void UpdateAnnotationLayers()
        {
            // An empty prefix is passed, so layer names are bare type names, optionally followed
            // by a callout number.
            List<Series> layers = this.GetAnnotationLayers("", true);
            if (layers != null)
            {
                for (int i = 0; i < layers.Count; i++)
                {
                    this.DataChart.Series.Add(layers[i]);
                }
            }
        }

        /// <summary>
        /// Creates the annotation layers (callouts, crosshairs, final values and tooltips) for the current settings.
        /// </summary>
        /// <param name="namePrefix">The prefix of the names given to the layers.</param>
        /// <param name="includeSecondaryLayers">Whether callout and tooltip layers are included.</param>
        protected virtual List<Series> GetAnnotationLayers(string namePrefix, bool includeSecondaryLayers)
        {
            if (!this.HasAnnotationLayerProxy)
                return null;

            List<Series> layers = new List<Series>();
            // Callout layers are built only for the main repopulation (includeSecondaryLayers) and
            // only when callouts are visible.
            if (includeSecondaryLayers && _CalloutsVisible)
            {
                // Callout numbering starts at 1. Names come out as the layer's type name followed
                // by 1, 2, 3 and so on, after the prefix.
                int index = 1;
                if (_CalloutsItemsSource == null)
                {
                    // With no separate callout source, there is one callout layer per series
                    // already in the chart. Each one reads the items of its target series, and the
                    // layers share one collision channel so their labels avoid each other.
                    foreach (Series targetSeries in this.DataChart.Series)
                    {
                        Series callout = this.CreateCalloutLayer();
                        this.AnnotationLayerProxy.SetTargetSeries(callout, targetSeries);
                        this.AnnotationLayerProxy.SetCollisionChannel(callout, "MainChartCollisionChannel");
                        // The adapter series is looked up by chart position, so this relies on the
                        // chart's series order matching the adapter's.
                        this.SetCalloutMemberPaths(callout, targetSeries, this.DataAdapter.DataSeries[index - 1]);
                        callout.Name = namePrefix + callout.GetType().Name + index.ToString();
                        layers.Add(callout);
                        index++;
                    }
                }
                else
                {
                    // With a separate callout source there is a single callout layer with no
                    // target series. It reads only CalloutsItemsSource.
                    Series callout = this.CreateCalloutLayer();
                    this.SetCalloutMemberPaths(callout, null, this.DataAdapter.DataSeries.Count > 0 ? this.DataAdapter.DataSeries[index - 1] : null);
                    callout.Name = namePrefix + callout.GetType().Name + index.ToString();
                    layers.Add(callout);
                }
            }

            switch (_CrosshairsDisplayMode)
            {
                case CrosshairsDisplayMode.Horizontal:
                case CrosshairsDisplayMode.Vertical:
                case CrosshairsDisplayMode.Both:
                    Series crosshair = this.CreateCrosshairLayer();
                    // Interpolation is the inverse of snapping. With the default
                    // CrosshairsSnapToData of true, crosshairs use exact data points.
                    this.AnnotationLayerProxy.SetUseInterpolation(crosshair, !_CrosshairsSnapToData);
                    // Horizontal and Vertical each show one line, and Both shows both. Any other
                    // mode, including None, adds no crosshair layer.
                    this.AnnotationLayerProxy.SetHorizontalLineVisibility(crosshair,
                        _CrosshairsDisplayMode == CrosshairsDisplayMode.Horizontal || _CrosshairsDisplayMode == CrosshairsDisplayMode.Both ? Visibility.Visible : Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetVerticalLineVisibility(crosshair,
                        _CrosshairsDisplayMode == CrosshairsDisplayMode.Vertical || _CrosshairsDisplayMode == CrosshairsDisplayMode.Both ? Visibility.Visible : Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetIsAxisAnnotationEnabled(crosshair, _CrosshairsAnnotationEnabled);
                    layers.Add(crosshair);
                    break;
                default:
                    break;
            }

            if (_FinalValueAnnotationsVisible)
            {
                layers.Add(this.CreateFinalValueLayer());
            }

            // Tooltips are handled only for the main repopulation.
            if (includeSecondaryLayers)
            {
                switch (_ToolTipType)
                {
                    case ToolTipType.Item:
                        layers.Add(this.CreateItemToolTipLayer());
                        break;
                    case ToolTipType.Category:
                        layers.Add(this.CreateCategoryToolTipLayer());
                        break;
                    // None and Default add no layer. They toggle the built-in tooltip on the
                    // series already in the chart, which at this point are the data series.
                    case ToolTipType.None:
                        this.ForEachSeries(series => series.ShowDefaultTooltip = false);
                        break;
                    case ToolTipType.Default:
                        this.ForEachSeries(series => series.ShowDefaultTooltip = true);
                        break;
                    default:
                        break;
                }
            }

            // Layers that were not given a name above get the prefix plus their type name.
            // Example: an empty prefix gives "CrosshairLayer".
            foreach (Series layer in layers)
            {
                if (string.IsNullOrEmpty(layer.Name))
                    layer.Name = namePrefix + layer.GetType().Name;
            }

            return layers;
        }

        /// <summary>
        /// Applies the callout data source and member paths to the given callout layer.
        /// </summary>
        protected virtual void SetCalloutMemberPaths(Series callout, Series targetSeries, DataSeries dataSeries)
        {
            // The callout source takes precedence. The target series' items are used only when no
            // callout source is set, which is the only case where targetSeries is non-null.
            callout.ItemsSource = _CalloutsItemsSource != null ? _CalloutsItemsSource : targetSeries.ItemsSource;
            // The member paths are applied as they are, including null X and Y paths and the
            // "CalloutLabel" and "CalloutContent" defaults for label and content.
            this.AnnotationLayerProxy.SetXMemberPath(callout, _CalloutsXMemberPath);
            this.AnnotationLayerProxy.SetYMemberPath(callout, _CalloutsYMemberPath);
            this.AnnotationLayerProxy.SetLabelMemberPath(callout, _CalloutsLabelMemberPath);
            this.AnnotationLayerProxy.SetContentMemberPath(callout, _CalloutsContentMemberPath);
        }

        #endregion

        /// <summary>
        /// Removes all series and axes from the chart.
        /// </summary>
        protected virtual void ResetChart()
        {
            this.ResetChart(this.DataChart);
        }

        private void ResetChart(XamDataChart chart)
        {
            // Axes are reset only when the chart being reset is the current main chart. Releasing
            // a replaced chart leaves the axes of the current chart untouched.
            if (chart != null && chart == this.DataChart)
                this.ResetAxes();

            // An empty series collection returns early. This skips the per-series events and
            // detaching, but the axis reset above has already happened.
            if (chart == null || chart.Series.Count == 0)
                return;

            // SeriesRemoved is raised and callout handlers are unhooked while the series are still
            // in the collection. Handlers can still inspect the series and its data. For the
            // current DataChart this pass goes through ForEachSeries; a released chart has only
            // its own series walked.
            Action<Series> removeSeries = series =>
            {
                // The callout style handler added in InitializeSeries has to be removed here.
                // Otherwise a discarded callout layer keeps raising CalloutStyleUpdating on this
                // chart.
                if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series))
                    this.AnnotationLayerProxy.RemoveCalloutStyleUpdating(series, this.RaiseCalloutStyleUpdating);
                this.RaiseSeriesRemoved(series);
            };
            if (chart == this.DataChart)
                this.ForEachSeries(removeSeries);
            else
                foreach (Series series in chart.Series)
                    removeSeries(series);

            foreach (Series series in chart.Series)
            {
                // Each series is detached from its items, legend and axes before the collection is
                // cleared. Discarded series then hold no references back into the data or the
                // axes.
                this.ResetSeries(series);
            }

            // Clearing comes last because the loops above iterate this same collection and would
            // break if it changed while they run.
            chart.Series.Clear();
        }

        /// <summary>
        /// Detaches the given series from its data, legend and axes.
        /// </summary>
        protected virtual void ResetSeries(Series series)
        {
            // Setting ItemsSource to null drops the series' hold on the bound data before the
            // series is discarded.
            series.ItemsSource = null;
            series.Legend = null;
            series.ClearAxes();
        }

        /// <summary>
        /// Adapter changes are ignored while there is no inner chart. InitializeChart repopulates
        /// from the adapter once a chart is set, so nothing is lost.
        /// </summary>
        private void OnDataSeriesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.DataChart == null)
                return;

            // While a repopulation is already pending, further adapter changes are absorbed into
            // it.
            if (this.IsRepopulatingSeries)
                return;

            this.QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
        }

        protected void DoRepopulateSeriesFromDataAdapter()
        {
            this.RepopulateSeriesFromDataAdapter();
        }

        #region Palette
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetBrushByIndex(int index)
        {
            // GetModulus cycles through the collection by index, so a short brush list repeats
            // across many series.
            return ArrayUtil.GetModulus<Brush>(this.Brushes, index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetOutlineByIndex(int index)
        {
            return ArrayUtil.GetModulus<Brush>(this.Outlines, index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetMarkerBrushByIndex(int index)
        {
            return ArrayUtil.GetModulus<Brush>(this.MarkerBrushes, index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetMarkerOutlineByIndex(int index)
        {
            return ArrayUtil.GetModulus<Brush>(this.MarkerOutlines, index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Color GetPaletteColor(int index)
        {
            Color color;
            // The default palette is used when no brushes are set, or when the brush at this
            // position is null.
            if (this.Brushes == null || this.Brushes.Count == 0)
            {
                // Example: with the 10 default colors, index 12 gives the color at position 2.
                color = ArrayUtil.GetModulus<Color>(this.DefaultPaletteColors, index);
            }
            else
            {
                Brush brush = ArrayUtil.GetModulus<Brush>(this.Brushes, index);
                if (brush == null)
                    color = ArrayUtil.GetModulus<Color>(this.DefaultPaletteColors, index);
                else
                    color = ColorUtil.FromBrush(brush);
            }
            return color;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ObservableCollection<Color> GetPaletteColors(Color lastColor)
        {
            // This yields a two-stop palette: first the color lightened by 0.5, then the color
            // itself.
            return new ObservableCollection<Color>() { ColorUtil.GetLightened(lastColor, 0.5), lastColor };
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BrushCollection GetPaletteBrushes(Color lastColor)
        {
            return BrushCollectionUtil.From((IList<Color>)this.GetPaletteColors(lastColor));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected List<Color> DefaultPaletteColors
        {
            get
            {
                // The default palette is built once and then cached. Code that changes the
                // returned list changes the palette for every later lookup.
                if (_defaultPaletteColors != null)
                    return _defaultPaletteColors;

                _defaultPaletteColors = new List<Color>();
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF7446B9"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF9FB328"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FFF96232"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF2E9CA6"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FFDC3F76"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FFFF9800"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF3F51B5"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF439C47"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF795548"));
                _defaultPaletteColors.Add(ColorUtil.FromString("#FF494747"));
                return _defaultPaletteColors;
            }
        }
        #endregion

        /// <summary>
        /// Exports the visual data of the underlying chart.
        /// </summary>
        [TSSuppressWidgetMember]
        public virtual ChartVisualData ExportVisualData()
        {
            if (this.DataChart == null)
                return null;

            return this.DataChart.ExportVisualData();
        }

        /// <summary>
        /// Calls to these methods are removed from non-DEBUG builds, together with the evaluation
        /// of their arguments.
        /// </summary>
        [Conditional("DEBUG")]
        internal virtual void Log(string source, string messsage)
        {
        }

        [Conditional("DEBUG")]
        internal virtual void Log(string source, string messsage, Series series)
        {
        }

        /// <summary>
        /// Converts a marker suggested by the data adapter to a chart marker type.
        /// </summary>
        protected internal MarkerType GetMarkerType(DataSeriesMarker markerType)
        {
            switch (markerType)
            {
                case DataSeriesMarker.Circle:
                    return MarkerType.Circle;
                case DataSeriesMarker.Hidden:
                    return MarkerType.Hidden;
                case DataSeriesMarker.Diamond:
                    return MarkerType.Diamond;
                case DataSeriesMarker.Hexagon:
                    return MarkerType.Hexagon;
                case DataSeriesMarker.Hexagram:
                    return MarkerType.Hexagram;
                case DataSeriesMarker.None:
                    return MarkerType.None;
                case DataSeriesMarker.Pentagon:
                    return MarkerType.Pentagon;
                case DataSeriesMarker.Pentagram:
                    return MarkerType.Pentagram;
                case DataSeriesMarker.Pyramid:
                    return MarkerType.Pyramid;
                case DataSeriesMarker.Square:
                    return MarkerType.Square;
                case DataSeriesMarker.Tetragram:
                    return MarkerType.Tetragram;
                case DataSeriesMarker.Triangle:
                    return MarkerType.Triangle;
                // Any marker without a matching case, including values added later, maps to
                // Automatic.
                default:
                    return MarkerType.Automatic;
            }
        }
        #endregion


        #region Events
        /// <summary>
        /// Occurs when a <see cref="Series"/> is added to the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesAdded;

        /// <summary>
        /// Raises the <see cref="SeriesAdded"/> event.
        /// </summary>
        protected internal void RaiseSeriesAdded(Series series)
        {
            // Nothing is raised with a null series, even when handlers are attached.
            if (this.SeriesAdded != null)
            {
                if (series != null)
                {
                    this.SeriesAdded(this, new ChartSeriesEventArgs(series));
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> is removed from the chart.
        /// </summary>
        public event ChartSeriesEventHandler SeriesRemoved;

        /// <summary>
        /// Raises the <see cref="SeriesRemoved"/> event.
        /// </summary>
        protected internal void RaiseSeriesRemoved(Series series)
        {
            if (this.SeriesRemoved != null)
            {
                if (series != null)
                {
                    this.SeriesRemoved(this, new ChartSeriesEventArgs(series));
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> has the mouse pointer enter it.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter;

        /// <summary>
        /// Raises the <see cref="SeriesPointerEnter"/> event.
        /// </summary>
        protected internal void RaiseSeriesPointerEnter(Series series, object item)
        {
            if (this.SeriesPointerEnter != null)
            {
                // Null series are filtered out, so handlers always get a series, although the item
                // may be null.
                if ( series != null )
                {
                    this.SeriesPointerEnter( this, new DomainChartSeriesPointerEventArgs( series, item ) );
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> fires the MouseLeave event.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerLeave;

        /// <summary>
        /// Raises the <see cref="SeriesPointerLeave"/> event.
        /// </summary>
        protected internal void RaiseSeriesPointerLeave(Series series, object item)
        {
            if (this.SeriesPointerLeave != null)
            {
                if ( series != null )
                {
                    this.SeriesPointerLeave( this, new DomainChartSeriesPointerEventArgs( series, item ) );
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> fires the MouseMove event.
        /// </summary>
        [WidgetHighFrequencyEvent]
        public event DomainChartSeriesPointerEventHandler SeriesPointerMove;

        /// <summary>
        /// Raises the <see cref="SeriesPointerMove"/> event.
        /// </summary>
        protected internal void RaiseSeriesPointerMove(Series series, object item)
        {
            if (this.SeriesPointerMove != null)
            {
                if ( series != null )
                {
                    this.SeriesPointerMove( this, new DomainChartSeriesPointerEventArgs( series, item ) );
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> fires the MouseDown event.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerDown;

        /// <summary>
        /// Raises the <see cref="SeriesPointerDown"/> event.
        /// </summary>
        protected internal void RaiseSeriesPointerDown(Series series, object item)
        {
            if (this.SeriesPointerDown != null)
            {
                if ( series != null )
                {
                    this.SeriesPointerDown( this, new DomainChartSeriesPointerEventArgs( series, item ) );
                }
            }
        }

        /// <summary>
        /// Occurs when a <see cref="Series"/> fires the MouseUp event.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerUp;

        /// <summary>
        /// Raises the <see cref="SeriesPointerUp"/> event.
        /// </summary>
        protected internal void RaiseSeriesPointerUp(Series series, object item)
        {
            if (this.SeriesPointerUp != null)
            {
                if ( series != null )
                {
                    this.SeriesPointerUp( this, new DomainChartSeriesPointerEventArgs( series, item ) );
                }
            }
        }

        /// <summary>
        /// Occurs when a callout is styling itself.
        /// </summary>
        /// <remarks>
        /// This event only occurs if the <see cref="CalloutsVisible"/>  and the <see cref="CalloutStyleUpdatingEventEnabled"/> properties are true.
        /// </remarks>
        [WidgetHighFrequencyEvent]
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;

        /// <summary>
        /// Raises the <see cref="CalloutStyleUpdating"/> event.
        /// </summary>
        protected internal void RaiseCalloutStyleUpdating(object series, CalloutStyleUpdatingEventArgs args)
        {
            if (this.CalloutStyleUpdating != null)
            {
                if ( series != null )
                {
                    // The sender passed to handlers is this chart, not the callout layer. The
                    // layer is checked only for null.
                    this.CalloutStyleUpdating(this, args);
                }
            }
        }

#endregion

#region Async Invokes
        /// <summary>
        /// Queues a pending action that will not invoke another instance of itself until it's finished.
        /// </summary>
        /// <param name="action"></param>
        protected internal void QueueSingleInvoke(Action action)
        {
            if (!this.QueuedActions.Contains(action))
            {
                this.QueuedActions.Add(action);
                // The flag passed here is a fresh local that is always false, so QueueWork always
                // schedules the wrapper. Single-invoke behaviour comes only from the QueuedActions
                // membership check above, which compares delegates by target and method. If two
                // callers pass equivalent delegates, only the first is queued until it has run and
                // been removed.
                bool pending = false;
                this.QueueWork(() =>
                {
                    // The action is removed from QueuedActions only after it returns. A second
                    // request made while it is running is therefore dropped, not re-queued. If the
                    // action throws, it stays in the list and later requests for it are ignored.
                    action();
                    this.QueuedActions.Remove(action);
                }, ref pending);
            }
        }

        /// <summary>
        /// Track "already queued" states with precision.
        /// </summary>
        private List<Action> QueuedActions { get; set; }


        /// <summary>
        /// Queues a pending action to run later unless it is already pending.
        /// </summary>
        protected internal void QueueWork(Action action, ref bool pending)
        {
            // The caller's flag is set to true before the work is dispatched, and nothing in this
            // method clears it again. The queued work must reset the flag itself, as
            // RepopulateSeriesFromDataAdapter does with IsRepopulatingSeries. Otherwise every
            // later request is swallowed.
            if (!pending)
            {
                pending = true;
                // Work is deferred to the dispatcher only when there is a host control that allows
                // async operations. Otherwise it runs inline before QueueWork returns. Callers
                // cannot assume the work has finished, or has not yet run, when this call returns.
                if (this.ExternalObject != null && Windows.Utilities.AllowsAsyncOperations(this.ExternalObject))
                {
                    // BeginInvoke batches several property changes made in one dispatcher turn
                    // into a single repopulation. Each setter only finds the pending flag already
                    // set and returns.
                    this.ExternalObject.Dispatcher.BeginInvoke(action);
                }
                else
                {
                    action();
                }
            }
        }
#endregion
     
        #region StateChange Events

        #region Axis

        /// <summary>
        /// Whether or not an instance of <see cref="DomainChart"/> allows for the vertical zoom.
        /// </summary>
        protected virtual bool IsVerticalZoomAllowed
        {
            get
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Performs common <see cref="XamDataChart"/> initialization.
        /// </summary>
        protected virtual void InitializeChart( XamDataChart dataChart)
        {
            // Brushes, outlines, window rect, title and subtitle are pushed only to the chart that
            // is the current DataChart. Other settings, such as marker brushes, zoom, alignment
            // and the pointer events, are applied to whatever chart is passed in.
            bool applyPublicProperties = (dataChart == this.DataChart);

            if (applyPublicProperties)
                dataChart.Brushes = this.Brushes;
            if (applyPublicProperties)
                dataChart.Outlines = this.Outlines;
            dataChart.MarkerBrushes = this.MarkerBrushes;
            dataChart.MarkerOutlines = this.MarkerOutlines;

            dataChart.Legend = this.Legend;
            dataChart.IsHorizontalZoomEnabled = this.IsHorizontalZoomEnabled;
            // Vertical zoom is enabled only when the user setting and the type-level
            // IsVerticalZoomAllowed are both true. A derived chart can forbid vertical zoom
            // whatever the user sets.
            dataChart.IsVerticalZoomEnabled = this.IsVerticalZoomEnabled && this.IsVerticalZoomAllowed;
            // A new handler is added each time a chart is initialized, and ReleaseChart does not
            // remove it. Each handler maps the chart's mouse events onto this control's pointer
            // events, passing the series and the data item.
            dataChart.SeriesMouseEnter += (o, e) => this.RaiseSeriesPointerEnter(e.Series, e.Item);
            dataChart.SeriesMouseLeave += (o, e) => this.RaiseSeriesPointerLeave(e.Series, e.Item);
            dataChart.SeriesMouseMove += (o, e) => this.RaiseSeriesPointerMove(e.Series, e.Item);
            dataChart.SeriesMouseLeftButtonDown += (o, e) => this.RaiseSeriesPointerDown(e.Series, e.Item);
            dataChart.SeriesMouseLeftButtonUp += (o, e) => this.RaiseSeriesPointerUp(e.Series, e.Item);
            if (applyPublicProperties)
                dataChart.WindowRect = this.WindowRect;
            if (applyPublicProperties)
                dataChart.Title = this.Title;
            dataChart.TitleHorizontalAlignment = this.TitleAlignment;
            if (applyPublicProperties)
                dataChart.Subtitle = this.Subtitle;
            dataChart.SubtitleHorizontalAlignment = this.SubtitleAlignment;
            dataChart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels;
            dataChart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges;

            // if it's the main chart, repopulate chart
            if (dataChart == DataChart)
            {
                // repopulating series is also what adds the currently-set axes
                this.RepopulateSeriesFromDataAdapter();
            }

            // The shared override runs before the platform one. Both run for every chart passed
            // in, main or not.
            this.InitializeChartOverride(dataChart);
            this.InitializeChartOverridePlatform(dataChart);
        }

        /// <summary>
        /// Performs basic per-<see cref="Series" /> initialization and hooks up event handlers.
        /// </summary>
        /// <param name="index">The zero-based index of the ChartSeries in a series' common ChartData collection. Some behaviors use this value to switch behavior base on series order.</param>
        protected virtual void InitializeSeries( Series series, int index )
        {
            // NaN is treated as "leave the series' own resolution". The same guard appears when
            // Resolution changes later.
            if (!double.IsNaN(this.Resolution))
                series.Resolution = this.Resolution;
            series.Thickness = this.Thickness;
            // Only series that can appear in a legend get the legend. Other series keep whatever
            // legend they already had.
            if (series.IsUsableInLegend)
                series.Legend = this.Legend;

            // Unknown-value plotting is applied only to series that implement
            // IUnknownValuePlotting. Other series are skipped silently.
            IUnknownValuePlotting unknownValuePlotting = series as IUnknownValuePlotting;
            if ( unknownValuePlotting != null )
                unknownValuePlotting.UnknownValuePlotting = this.UnknownValuePlotting;

            series.IsHighlightingEnabled = IsSeriesHighlightingEnabled;

            // hook up annotation layers (e.g. CalloutStyleUpdating)
            if (this.IsAnnotationLayer(series))
            {
                if (this.AnnotationLayerProxy.IsCalloutLayer(series))
                {
                    // The enabled flag is set on the callout layer before the handler is attached.
                    // The layer then already knows whether to raise style-updating events when the
                    // first one could fire.
                    this.AnnotationLayerProxy.SetCalloutStyleUpdatingEventEnabled(series, CalloutStyleUpdatingEventEnabled);
                    // Bubble up this event on the chart under its new name
                    this.AnnotationLayerProxy.AddCalloutStyleUpdating(series, this.RaiseCalloutStyleUpdating);
                }
            }

            // Markers and trend lines are applied with the series' index in the chart, so palettes
            // cycle by position. The overrides run after the shared defaults so they can replace
            // them.
            this.ApplyMarkers( series, index );
            this.ApplyTrendLines( series, index );
            this.InitializeSeriesOverride(series, index);
            this.InitializeSeriesOverridePlatform(series, index);
            // SeriesAdded is raised last, so handlers see a fully configured series.
            this.RaiseSeriesAdded( series );
        }


        /// <summary>
        /// An internal window into whether the axes have been initialized.
        /// </summary>
        protected bool AreAxesInitialized
        {
            get { return this._areAxesInitialized; }
        }

        /// <summary>
        /// Some operations require a default axis and will inject one when done repopulating. If they need to do that, they need to be sure
        /// that there's not already one or they get two default axes in a row, something we don't want. This method makes sure they know.
        /// </summary>
        protected void EnsureAxesInitialized()
        {
            // The flag is set before InitializeAxes runs. A re-entrant call from inside
            // InitializeAxes or its overrides then does nothing and cannot create a second set of
            // default axes.
            if (!this._areAxesInitialized)
            {
                this._areAxesInitialized = true;
                this.InitializeAxes();
            }
        }

        /// <summary>
        /// Performs basic axes initialization and hooks up event handlers.
        /// </summary>
        protected virtual void InitializeAxes()
        {
            // The shared override runs before the platform override.
            this.InitializeAxesOverride();
            this.InitializeAxesOverridePlatform();
        }

        /// <summary>
        /// Performs common <see cref="DomainChart"/> cleanup.
        /// </summary>
        protected virtual void ReleaseChart(XamDataChart dataChart)
        {
            // Releasing only resets the chart's series and axes.
            this.ResetChart(dataChart);
        }

        #endregion
        
        private void ApplyTrendLines( Series series, int index )
        {
            // Only series that implement ITrendLineSeries take trend-line settings. Other series
            // are not affected.
            ITrendLineSeries trendLineSeries = series as ITrendLineSeries;
            if ( trendLineSeries != null )
            {
                // The trend-line brush cycles through TrendLineBrushes by series index. Example:
                // with 3 brushes, the series at index 4 uses brush 1.
                trendLineSeries.TrendLineBrush = ArrayUtil.GetModulus( this.TrendLineBrushes, index );
                trendLineSeries.TrendLineThickness = this.TrendLineThickness;
                trendLineSeries.TrendLineType = this.TrendLineType;
                trendLineSeries.TrendLinePeriod = this.TrendLinePeriod;
            }
        }

        /// <summary>
        /// Calculates the suggested marker type based on suggestions from the data adapter, the explicit set of suggestions, and the index.
        /// </summary>
        /// <param name="series">The series that the marker type is being calculated for.  This is used to determine if the series has preferences that should override
        /// the suggestions coming from the data adapter.</param>
        /// <param name="index">The index of the series in the context of the current data source.</param>
        /// <returns>The marker type with which to visualize the series.</returns>
        protected virtual MarkerType ResolveMarkerType( Series series, int index )
        {
            // An explicit MarkerTypes list wins over the adapter's suggestions. An empty list
            // counts as not set.
            if ( this.MarkerTypes == null || this.MarkerTypes.Count == 0 )
            {
                if ( this.SuggestedMarkerTypes == null || this.SuggestedMarkerTypes.Count == 0 )
                {
                    // With neither explicit nor suggested markers, a series that prefers to show
                    // no markers gets None, and any other series gets Automatic.
                    return series != null && series.IsMarkerlessDisplayPreferred ? MarkerType.None : MarkerType.Automatic;
                }

                // Suggested markers cycle by index. Example: with suggestions [Circle, Square] and
                // index 3, the series gets Square.
                MarkerType suggestedMarker = ArrayUtil.GetModulus<MarkerType>( this.SuggestedMarkerTypes, index );
                // Only an Automatic suggestion is turned into None for a series that prefers no
                // markers. A specific suggested shape is kept as it is.
                return suggestedMarker == MarkerType.Automatic && series != null && series.IsMarkerlessDisplayPreferred
                    ? MarkerType.None : suggestedMarker;
            }
            else
            {
                // Explicit marker types are used as given, even for series that prefer no markers.
                return ArrayUtil.GetModulus<MarkerType>( this.MarkerTypes, index );
            }
        }

        /// <summary>
        /// Provides an  "PropertyChanged" hook for individual property changed handlers to perform additional action.
        /// </summary>
        /// <param name="oldValue">The old value of the property being updated.</param>
        /// <param name="newValue">The new value of the property being updated.</param>
        /// <param name="propertyName">The name of the property being updated.</param>
        protected virtual void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // PropertyChanged is raised before the change is pushed to the chart, series or
            // adapter. Listeners see the new property value, but the chart may not reflect it yet.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            switch (propertyName)
            {
                case DataChartPropertyName:
                    // The old chart is released before the new one is set up. Its series get
                    // SeriesRemoved before the new chart's series raise SeriesAdded.
                    this.ReleaseChart(oldValue as XamDataChart);
                    if (newValue != null)
                        this.InitializeChart(newValue as XamDataChart);
                    break;
                case ItemsSourcePropertyName:
                    // The adapter is given the new source. The series it produces reach the chart
                    // through the DataSeries collection-changed handler, not through this call.
                    this.DataAdapter.ItemsSource = this.ItemsSource;
                    break;
                case IncludedPropertiesPropertyName:
                    this.DataAdapter.IncludedProperties = this.IncludedProperties;
                    break;
                case ExcludedPropertiesPropertyName:
                    this.DataAdapter.ExcludedProperties = this.ExcludedProperties;
                    break;
                case BrushesPropertyName:
                    // The subCharts and propertyName arguments are not used by the base
                    // OnDataChart. They are passed through for overrides that fan a change out to
                    // more than one chart.
                    this.OnDataChart(chart => chart.Brushes = this.Brushes, true, propertyName);
                    break;
                case OutlinesPropertyName:
                    this.OnDataChart(chart => chart.Outlines = this.Outlines, true, propertyName);
                    break;
                case LegendPropertyName:
                    this.OnDataChart( chart => chart.Legend = this.Legend );
                    break;
                case IsHorizontalZoomEnabledPropertyName:
                    this.OnDataChart( chart => chart.IsHorizontalZoomEnabled = this.IsHorizontalZoomEnabled );
                    break;
                case IsVerticalZoomEnabledPropertyName:
                    // This path sets the user value directly and does not include
                    // IsVerticalZoomAllowed.
                    this.OnDataChart( chart => chart.IsVerticalZoomEnabled = this.IsVerticalZoomEnabled);
                    break;
                case WindowRectPropertyName:
                    // Passing false for subCharts marks window rect, title and subtitle as
                    // main-chart-only settings. This matches the main-chart guards in
                    // InitializeChart.
                    this.OnDataChart(chart => chart.WindowRect = this.WindowRect, false);
                    break;
                case TitlePropertyName:
                    this.OnDataChart(chart => chart.Title = this.Title, false);
                    break;
                case SubtitlePropertyName:
                    this.OnDataChart(chart => chart.Subtitle = this.Subtitle, false);
                    break;
                case TitleAlignmentPropertyName:
                    this.OnDataChart(chart => chart.TitleHorizontalAlignment = this.TitleAlignment);
                    break;
                case SubtitleAlignmentPropertyName:
                    this.OnDataChart(chart => chart.SubtitleHorizontalAlignment = this.SubtitleAlignment);
                    break;
                case UnknownValuePlottingPropertyName:
                    this.ForEachSeries(series =>
                    {
                        IUnknownValuePlotting unknownValuePlotting = series as IUnknownValuePlotting;
                        if (unknownValuePlotting != null)
                            unknownValuePlotting.UnknownValuePlotting = this.UnknownValuePlotting;
                    });
                    break;
                case IsSeriesHighlightingEnabledPropertyName:
                    this.ForEachSeries(series =>
                    {
                        series.IsHighlightingEnabled = IsSeriesHighlightingEnabled;
                    });
                    break;
                case ThicknessPropertyName:
                    this.ForEachSeries(series => series.Thickness = this.Thickness);
                    break;
                case ResolutionPropertyName:
                    // A NaN resolution is not pushed to existing series, so they keep their
                    // current resolution.
                    if (!double.IsNaN(this.Resolution))
                    {
                        this.ForEachSeries(series => series.Resolution = this.Resolution);
                    }
                    break;
                case TrendLineBrushesPropertyName:
                case TrendLineTypePropertyName:
                case TrendLineThicknessPropertyName:
                case TrendLinePeriodPropertyName:
                    this.ForEachSeries((series, i) => this.ApplyTrendLines(series, i));
                    break;
                case MarkerMaxCountPropertyName:
                    // Changing the marker cap reapplies markers through the abstract ApplyMarkers,
                    // where a derived type reads MarkerMaxCount.
                    this.ForEachSeries((series, i) => this.ApplyMarkers(series, i));
                    break;
                case MarkerTypesPropertyName:
                    // The handler is moved from the old collection to the new one. In-place edits
                    // to the current MarkerTypes list then re-apply markers, and a replaced list
                    // no longer calls back into this chart.
                    ObservableCollection<MarkerType> oldCollection = oldValue as ObservableCollection<MarkerType>;
                    if (oldCollection != null)
                        oldCollection.CollectionChanged -= this.OnMarkerTypesCollectionChanged;
                    ObservableCollection<MarkerType> newCollection = newValue as ObservableCollection<MarkerType>;
                    if (newCollection != null)
                        newCollection.CollectionChanged += this.OnMarkerTypesCollectionChanged;

                    this.ForEachSeries((series, i) => this.ApplyMarkers(series, i));
                    break;
                case MarkerBrushesPropertyName:
                    this.OnDataChart(chart => chart.MarkerBrushes = this.MarkerBrushes);
                    break;
                case MarkerOutlinesPropertyName:
                    this.OnDataChart(chart => chart.MarkerOutlines = this.MarkerOutlines);
                    break;
                case AlignsGridLinesToPixelsPropertyName:
                    this.OnDataChart(chart => chart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels);
                    break;
                case AnimateSeriesWhenAxisRangeChangesPropertyName:
                    this.OnDataChart(chart => chart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges);
                    break;
                // Annotation and tooltip settings cannot be patched onto existing layers. They
                // queue a full repopulation that rebuilds the series together with their layers.
                // Several changes in one dispatcher turn share one rebuild.
                case ToolTipTypePropertyName:
                case CrosshairsDisplayModePropertyName:
                case CrosshairsSnapToDataPropertyName:
                case CrosshairsAnnotationEnabledPropertyName:
                case FinalValueAnnotationsVisiblePropertyName:
                case CalloutsVisiblePropertyName:
                case CalloutsItemsSourcePropertyName:
                case CalloutsXMemberPathPropertyName:
                case CalloutsYMemberPathPropertyName:
                case CalloutsLabelMemberPathPropertyName:
                case CalloutsContentMemberPathPropertyName:
                    QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
                    break;
                default:
                    break;
            }


            // The shared override runs before the platform override, after the base handling
            // above.
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            this.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
        }

        private void OnMarkerTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.ForEachSeries((series, i) => this.ApplyMarkers(series, i));
        }

        /// <summary>
        /// The default backing store for the ItemsSource property.
        /// </summary>
        private IEnumerable _ItemsSource;

        /// <summary>
        /// Data to display in the chart.
        /// </summary>
        [TSSuppressWidgetMember]
        [DontObfuscate] // to ensure JS API compat
        [WFWidgetMemberName("DataSource")]
        [JsonAPITreatAsRef]
        [TSWidgetMemberName("DataSource")]
        public IEnumerable ItemsSource
        {
            get
            {
                return _ItemsSource;
            }
            set
            {
                IEnumerable oldValue = this.ItemsSource;
                // The comparison is by reference. Re-assigning the same collection after changing
                // it in place does not rebuild the chart, so in-place edits must be made through
                // change notification.
                if (oldValue != value)
                {
                    _ItemsSource = value;
                    this.OnPropertyUpdated(ItemsSourcePropertyName, oldValue, this.ItemsSource);
                }
            }
        }

        #region IncludedProperties
        /// <summary>
        /// The default backing store for the IncludedProperties property.
        /// </summary>
        private string[] _includedProperties;

        /// <summary>
        /// Gets or sets which properties to include when creating the default series and axes based on the items the series is bound to.
        /// </summary>
        [TypeConverter( typeof( Infragistics.Controls.StringArrayConverter ) )]
        public string[] IncludedProperties
        {
            get
            {
                return _includedProperties;
            }
            set
            {
                var oldValue = _includedProperties;
                // The field is assigned before the comparison, and the comparison is by reference.
                // Changing the contents of the same array does not notify the adapter.
                _includedProperties = value;
                if ( oldValue != _includedProperties )
                    this.OnPropertyUpdated( IncludedPropertiesPropertyName, oldValue, _includedProperties );
            }
        }
        #endregion

        #region ExcludedProperties
        /// <summary>
        /// The default backing store for the ExcludedProperties property.
        /// </summary>
        private string[] _excludedProperties;

        /// <summary>
        /// Gets or sets which properties to exclude when creating the default series and axes based on the items the series is bound to.
        /// </summary>
        [TypeConverter( typeof( Infragistics.Controls.StringArrayConverter ) )]
        public string[] ExcludedProperties
        {
            get
            {
                return _excludedProperties;
            }
            set
            {
                var oldValue = _excludedProperties;
                // The same reference rule applies here. Only a different array instance is passed
                // on to the adapter.
                _excludedProperties = value;
                if ( oldValue != _excludedProperties )
                    this.OnPropertyUpdated( ExcludedPropertiesPropertyName, oldValue, _excludedProperties );
            }
        }
        #endregion

        #region Brushes
        /// <summary>
        /// The default backing store for the Brushes property.
        /// </summary>
        private BrushCollection _Brushes;

        /// <summary>
        /// A collection of brushes to use for filling in items in the chart's series.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection Brushes
        {
            get
            {
                return _Brushes;
            }
            set
            {
                BrushCollection oldValue = this.Brushes;
                // The comparison is by reference. Changing the contents of the current collection
                // is not picked up by this setter.
                if (value != oldValue)
                {
                    _Brushes = value;
                    this.OnPropertyUpdated(BrushesPropertyName, oldValue, this.Brushes);
                }
            }
        }
        #endregion

        #region Outlines
        /// <summary>
        /// The default backing store for the Outlines property.
        /// </summary>
        private BrushCollection _Outlines;

        /// <summary>
        /// A collection of brushes to use for outlining items in the chart's series.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection Outlines
        {
            get
            {
                return _Outlines;
            }
            set
            {
                BrushCollection oldValue = this.Outlines;
                if (value != oldValue)
                {
                    _Outlines = value;
                    this.OnPropertyUpdated(OutlinesPropertyName, oldValue, this.Outlines);
                }
            }
        }
        #endregion

        #region Legend
        /// <summary>
        /// The default backing store for the Legend property.
        /// </summary>
        private LegendBase _Legend;

        /// <summary>
        /// Gets/sets the legend to use with the chart's items.
        /// </summary>
        [TSSuppressWidgetMember]
        [DontObfuscate] // to ensure JS API compat
        [JsonAPITreatAsRef]
        public LegendBase Legend
        {
            get
            {
                return _Legend;
            }
            set
            {
                var oldValue = this.Legend;
                if (value != oldValue)
                {
                    _Legend = value;
                    this.OnPropertyUpdated(LegendPropertyName, oldValue, this.Legend);
                }
            }
        }
        #endregion

        #region IsHorizontalZoomEnabled
        /// <summary>
        /// Gets/sets a value indicating whether horizontal zooming is enabled in the chart.
        /// </summary>
        [WidgetDefaultBoolean( true )]
        public virtual bool IsHorizontalZoomEnabled
        {
            get
            {
                return _IsHorizontalZoomEnabled;
            }

            set
            {
                bool oldValue = this.IsHorizontalZoomEnabled;
                if ( value != oldValue )
                {
                    _IsHorizontalZoomEnabled = value;
                    this.OnPropertyUpdated( IsHorizontalZoomEnabledPropertyName, oldValue, this.IsHorizontalZoomEnabled );
                }
            }
        }
        #endregion

        #region IsVerticalZoomEnabled
        /// <summary>
        /// Gets/sets a value indicating whether vertical zooming is enabled in the chart.
        /// </summary>
        [WidgetDefaultBoolean( true )]
        public virtual bool IsVerticalZoomEnabled
        {
            get
            {
                return _IsVerticalZoomEnabled;
            }

            set
            {
                bool oldValue = this.IsVerticalZoomEnabled;
                if ( value != oldValue )
                {
                    _IsVerticalZoomEnabled = value;
                    this.OnPropertyUpdated( IsVerticalZoomEnabledPropertyName, oldValue, this.IsVerticalZoomEnabled );
                }
            }
        }
        #endregion

        #region IsSeriesHighlightingEnabled
        /// <summary>
        /// The default backing store for the IsSeriesHighlightingEnabled property.
        /// </summary>
        private bool _IsSeriesHighlightingEnabled;

        /// <summary>
        /// Gets/sets whether highlighting is enabled for the series in the chart.
        /// </summary>
        [WidgetDefaultBoolean( false )]
        public virtual bool IsSeriesHighlightingEnabled
        {
            get
            {
                return _IsSeriesHighlightingEnabled;
            }
            set
            {
                bool oldValue = this.IsSeriesHighlightingEnabled;
                if (value != oldValue)
                {
                    _IsSeriesHighlightingEnabled = value;
                    this.OnPropertyUpdated(IsSeriesHighlightingEnabledPropertyName, oldValue, this.IsSeriesHighlightingEnabled);
                }
            }
        }
        #endregion

        #region WindowRect
        /// <summary>
        /// Gets/sets a value passed through to <see cref="WindowRect"/> on the underlying chart itself.
        /// </summary>
        /// <remarks>
        /// One-way bind to not worry about back-sync.
        /// </remarks>
        public Rect WindowRect
        {
            get
            {
                return this._WindowRect;
            }
            set
            {
                var oldValue = this.WindowRect;
                if ( value != oldValue )
                {
                    _WindowRect = value;
                    this.OnPropertyUpdated( WindowRectPropertyName, oldValue, this.WindowRect );
                }
            }
        }
        #endregion

        #region Titles
        /// <summary>
        /// The default backing store for the Subtitle property.
        /// </summary>
        private string _Subtitle;

        /// <summary>
        /// Sets <see cref="XamDataChart.Subtitle"/> on the backing <see cref="DataChart"/>.
        /// </summary>
        public string Subtitle
        {
            get
            {
                return _Subtitle;
            }
            set
            {
                string oldValue = this.Subtitle;
                if (value != oldValue)
                {
                    _Subtitle = value;
                    this.OnPropertyUpdated(SubtitlePropertyName, oldValue, this.Subtitle);
                }
            }
        }

        #region HorizontalAlignment
        /// <summary>
        /// Gets/sets the horizontal alignment of the title.
        /// </summary>
        [WidgetDefaultString( "center" )]
        public System.Windows.HorizontalAlignment TitleAlignment
        {
            get
            {
                return _TitleAlignment;
            }

            set
            {
                HorizontalAlignment oldValue = _TitleAlignment;
                if ( oldValue != value )
                {
                    _TitleAlignment = value;
                    this.OnPropertyUpdated( TitleAlignmentPropertyName, oldValue, TitleAlignment );
                }
            }
        }

        /// <summary>
        /// Gets/sets the horizontal alignment of the subtitle.
        /// </summary>
        [WidgetDefaultString( "center" )]
        public System.Windows.HorizontalAlignment SubtitleAlignment
        {
            get
            {
                return _SubtitleAlignment;
            }

            set
            {
                HorizontalAlignment oldValue = _SubtitleAlignment;
                if ( oldValue != value )
                {
                    _SubtitleAlignment = value;
                    this.OnPropertyUpdated( SubtitleAlignmentPropertyName, oldValue, SubtitleAlignment );
                }
            }
        }
        #endregion

        #endregion

        #region UnknownValuePlotting
        /// <summary>
        /// The default backing store for the UnknownValuePlotting property.
        /// </summary>
        private UnknownValuePlotting _UnknownValuePlotting;
        #endregion

        #region Resolution
        /// <summary>
        /// The <see cref="Resolution"/> property identifier.
        /// </summary>
        protected const string ResolutionPropertyName = "Resolution";

        #endregion

        #region Markers
        /// <summary>
        /// The default backing store for the MarkerTypes property.
        /// </summary>
        private MarkerTypeCollection _MarkerTypes;

        /// <summary>
        /// Gets/sets the marker type of each of the series in the chart.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        public MarkerTypeCollection MarkerTypes
        {
            get
            {
                return _MarkerTypes;
            }
            set
            {
                var oldValue = this.MarkerTypes;
                if (value != oldValue)
                {
                    _MarkerTypes = value;
                    this.OnPropertyUpdated(MarkerTypesPropertyName, oldValue, this.MarkerTypes);
                }
            }
        }

        #region MarkerBrushes
        /// <summary>
        /// The default backing store for the MarkerBrushes property.
        /// </summary>
        private BrushCollection _MarkerBrushes;

        /// <summary>
        /// A collection of brushes used by the markers.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection MarkerBrushes
        {
            get
            {
                return _MarkerBrushes;
            }

            set
            {
                BrushCollection oldValue = _MarkerBrushes;
                if ( oldValue != value )
                {
                    _MarkerBrushes = value;
                    this.OnPropertyUpdated( MarkerBrushesPropertyName, oldValue, MarkerBrushes );
                }
            }
        }
        #endregion

        #region MarkerOutlines
        /// <summary>
        /// The default backing store for the MarkerOutlines property.
        /// </summary>
        private BrushCollection _MarkerOutlines;

        /// <summary>
        /// A collection of brushes used by the marker outlines.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection MarkerOutlines
        {
            get
            {
                return _MarkerOutlines;
            }

            set
            {
                BrushCollection oldValue = _MarkerOutlines;
                // Unlike the other brush collections, this setter compares with object.Equals, so
                // the collection type's own equality decides whether a change is raised.
                if ( !object.Equals( value, oldValue ) )
                {
                    _MarkerOutlines = value;
                    this.OnPropertyUpdated( MarkerOutlinesPropertyName, oldValue, MarkerOutlines );
                }
            }
        }
        #endregion
        #endregion

        #region TrendLines
        #region TrendLineBrushes
        /// <summary>
        /// The default backing store for the TrendLineBrushes property.
        /// </summary>
        private BrushCollection _TrendLineBrushes;

        /// <summary>
        /// A collection of brushes to use for trend line items.
        /// </summary>
        [XamWrapperCreateDefaultValue]
        [WFSuppressWidgetMember]
        public BrushCollection TrendLineBrushes
        {
            get
            {
                return _TrendLineBrushes;
            }
            set
            {
                BrushCollection oldValue = this.TrendLineBrushes;
                if (value != oldValue)
                {
                    _TrendLineBrushes = value;
                    this.OnPropertyUpdated(TrendLineBrushesPropertyName, oldValue, this.TrendLineBrushes);
                }
            }
        }
        #endregion

        /// <summary>
        /// The default backing store for the TrendLineType property.
        /// </summary>
        private TrendLineType _TrendLineType;

        /// <summary>
        /// The trend line type.
        /// </summary>
        public TrendLineType TrendLineType
        {
            get
            {
                return _TrendLineType;
            }
            set
            {
                var oldValue = this.TrendLineType;
                if ( value != oldValue )
                {
                    _TrendLineType = value;
                    this.OnPropertyUpdated( TrendLineTypePropertyName, oldValue, this.TrendLineType );
                }
            }
        }

        #region TrendLineThickness

        /// <summary>
        /// Gets/sets the thickness of the trend lines.
        /// </summary>
        [TreatAsDP]
        [WidgetDefaultNumber( 1.5 )]
        public double TrendLineThickness
        {
            get
            {
                return _TrendLineThickness;
            }
            set
            {
                double oldValue = TrendLineThickness;
                if ( value != oldValue )
                {
                    _TrendLineThickness = value;
                    this.OnPropertyUpdated( TrendLineThicknessPropertyName, oldValue, TrendLineThickness );
                }
            }
        }
        #endregion

        #endregion

        #region AlignsGridLinesToPixels

        /// <summary>
        /// The default backing store for the AlignsGridLinesToPixels property.
        /// </summary>
        private bool _AlignsGridLinesToPixels;

        /// <summary>
        /// Gets or sets whether the grid lines of the chart are aligned to screen pixels.
        /// </summary>
        [WidgetDefaultBoolean( false )]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return _AlignsGridLinesToPixels;
            }
            set
            {
                var oldValue = this.AlignsGridLinesToPixels;
                if ( value != oldValue )
                {
                    _AlignsGridLinesToPixels = value;
                    this.OnPropertyUpdated( AlignsGridLinesToPixelsPropertyName, oldValue, AlignsGridLinesToPixels );
                }
            }
        }
        #endregion

        #region TrendLinePeriod
        private const string TrendLinePeriodPropertyName = "TrendLinePeriod";


        /// <summary>
        /// The default backing store for the TrendLinePeriod property.
        /// </summary>
        private int _TrendLinePeriod = 7;

        /// <summary>
        /// Gets or sets the default period for any trend line series in the chart.
        /// </summary>
        [WidgetDefaultNumber(7.0)]
        public int TrendLinePeriod
        {
            get
            {
                return _TrendLinePeriod;
            }
            set
            {
                var oldValue = this.TrendLinePeriod;
                if (value != oldValue)
                {
                    _TrendLinePeriod = value;
                    this.OnPropertyUpdated(TrendLinePeriodPropertyName, oldValue, this.TrendLinePeriod);
                }
            }
        }
        #endregion

        #region ToolTipType
        /// <summary>
        /// The default backing store for the ToolTipType property.
        /// </summary>
        private ToolTipType _ToolTipType;

        /// <summary>
        /// Gets or sets the kind of tooltips to display for XamDataChart.
        /// </summary>
        public ToolTipType ToolTipType
        {
            get
            {
                return _ToolTipType;
            }
            set
            {
                var oldValue = this.ToolTipType;
                if (value != oldValue)
                {
                    _ToolTipType = value;
                    this.OnPropertyUpdated(ToolTipTypePropertyName, oldValue, this.ToolTipType);
                }
            }
        }
        #endregion

        #region CrosshairsDisplayMode

        /// <summary>
        /// The default backing store for the CrosshairsDisplayMode property.
        /// </summary>
        private CrosshairsDisplayMode _CrosshairsDisplayMode;

        /// <summary>
        /// Gets or sets the <see cref="CrosshairsDisplayMode" /> to use for this chart.
        /// </summary>
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            get
            {
                return _CrosshairsDisplayMode;
            }
            set
            {
                var oldValue = this.CrosshairsDisplayMode;
                if (value != oldValue)
                {
                    _CrosshairsDisplayMode = value;
                    this.OnPropertyUpdated(CrosshairsDisplayModePropertyName, oldValue, this.CrosshairsDisplayMode);
                }
            }
        }
        #endregion

        #region CrosshairsSnapToData

        /// <summary>
        /// The default backing store for the CrosshairsSnapToData property.
        /// </summary>
        private bool _CrosshairsSnapToData = true;

        /// <summary>
        /// Gets or sets whether the series should use exact data or interpolated data for chart crosshairs.
        /// </summary>
        public bool CrosshairsSnapToData
        {
            get
            {
                return _CrosshairsSnapToData;
            }
            set
            {
                var oldValue = this.CrosshairsSnapToData;
                if (value != oldValue)
                {
                    _CrosshairsSnapToData = value;
                    this.OnPropertyUpdated(CrosshairsSnapToDataPropertyName, oldValue, this.CrosshairsSnapToData);
                }
            }
        }
        #endregion

        #region CrosshairsAnnotationEnabled

        /// <summary>
        /// The default backing store for the CrosshairsAnnotationEnabled property.
        /// </summary>
        private bool _CrosshairsAnnotationEnabled;

        /// <summary>
        /// Gets or sets whether to enable annotation labels on the axes when the crosshairs change.
        /// </summary>
        public bool CrosshairsAnnotationEnabled
        {
            get
            {
                return _CrosshairsAnnotationEnabled;
            }
            set
            {
                var oldValue = this.CrosshairsAnnotationEnabled;
                if (value != oldValue)
                {
                    _CrosshairsAnnotationEnabled = value;
                    this.OnPropertyUpdated(CrosshairsAnnotationEnabledPropertyName, oldValue, this.CrosshairsAnnotationEnabled);
                }
            }
        }
        #endregion

        #region FinalValueAnnotationsVisible

        /// <summary>
        /// The default backing store for the FinalValueAnnotationsVisible property.
        /// </summary>
        private bool _FinalValueAnnotationsVisible;

        /// <summary>
        /// Gets or sets whether to show final value annotations.
        /// </summary>
        public bool FinalValueAnnotationsVisible
        {
            get
            {
                return _FinalValueAnnotationsVisible;
            }
            set
            {
                var oldValue = this.FinalValueAnnotationsVisible;
                if (value != oldValue)
                {
                    _FinalValueAnnotationsVisible = value;
                    this.OnPropertyUpdated(FinalValueAnnotationsVisiblePropertyName, oldValue, this.FinalValueAnnotationsVisible);
                }
            }
        }
        #endregion

        #region CalloutStyleUpdatingEventEnabled
        /// <summary>
        /// The default backing store for the CalloutStyleUpdatingEventEnabled property.
        /// </summary>
        private bool _CalloutStyleUpdatingEventEnabled;

        /// <summary>
        /// Gets or sets whether the CalloutStyleUpdating event is raised.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property can be used to enable the CalloutStyleUpdating event on the chart for performance reasons only if necessary.
        /// </para>
        /// </remarks>
        public bool CalloutStyleUpdatingEventEnabled
        {
            get
            {
                return _CalloutStyleUpdatingEventEnabled;
            }
            set
            {
                var oldValue = this.CalloutStyleUpdatingEventEnabled;
                if (value != oldValue)
                {
                    _CalloutStyleUpdatingEventEnabled = value;
                    this.OnPropertyUpdated(CalloutStyleUpdatingEventEnabledPropertyName, oldValue, this.CalloutStyleUpdatingEventEnabled);
                }
            }
        }
        #endregion CalloutStyleUpdatingEventEnabled

        #region CalloutsVisible

        /// <summary>
        /// The default backing store for the CalloutsVisible property.
        /// </summary>
        private bool _CalloutsVisible;

        /// <summary>
        /// Gets or sets whether to show callouts.
        /// </summary>
        public bool CalloutsVisible
        {
            get
            {
                return _CalloutsVisible;
            }
            set
            {
                var oldValue = this.CalloutsVisible;
                if (value != oldValue)
                {
                    _CalloutsVisible = value;
                    this.OnPropertyUpdated(CalloutsVisiblePropertyName, oldValue, this.CalloutsVisible);
                }
            }
        }
        #endregion

        /// <summary>
        /// The default backing store for the CalloutsItemsSource property.
        /// </summary>
        private IEnumerable _CalloutsItemsSource;

        /// <summary>
        /// Get/sets <see cref="CalloutsItemsSource" />.
        /// </summary>
        [TSSuppressWidgetMember]
        [DontObfuscate] // to ensure JS API compat
        [JsonAPIIncludeMember]
        [JsonAPITreatAsRef]
        [TSWidgetMemberName( "calloutsDataSource" )]
        [WFWidgetMemberName( "CalloutsDataSource" )]
        public IEnumerable CalloutsItemsSource
        {
            get
            {
                return _CalloutsItemsSource;
            }
            set
            {
                var oldValue = this.CalloutsItemsSource;
                if ( value != oldValue )
                {
                    _CalloutsItemsSource = value;
                    OnPropertyUpdated(CalloutsItemsSourcePropertyName, oldValue, this.CalloutsItemsSource);
                }
            }
        }

        #region CalloutsXMemberPath
        /// <summary>
        /// The default backing store for the CalloutsXMemberPath property.
        /// </summary>
        private string _CalloutsXMemberPath;

        /// <summary>
        /// Gets or sets the member path of the X values of the callouts.
        /// </summary>
        public string CalloutsXMemberPath
        {
            get
            {
                return _CalloutsXMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsXMemberPath;
                if (value != oldValue)
                {
                    _CalloutsXMemberPath = value;
                    this.OnPropertyUpdated(CalloutsXMemberPathPropertyName, oldValue, this.CalloutsXMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsYMemberPath
        /// <summary>
        /// The default backing store for the CalloutsYMemberPath property.
        /// </summary>
        private string _CalloutsYMemberPath;

        /// <summary>
        /// Gets or sets the member path of the Y values of the callouts.
        /// </summary>
        public string CalloutsYMemberPath
        {
            get
            {
                return _CalloutsYMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsYMemberPath;
                if (value != oldValue)
                {
                    _CalloutsYMemberPath = value;
                    this.OnPropertyUpdated(CalloutsYMemberPathPropertyName, oldValue, this.CalloutsYMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsLabelMemberPath
        /// <summary>
        /// The default backing store for the CalloutsLabelMemberPath property.
        /// </summary>
        private string _CalloutsLabelMemberPath = "CalloutLabel";

        /// <summary>
        /// Gets or sets the member path of the labels of the callouts.
        /// </summary>
        public string CalloutsLabelMemberPath
        {
            get
            {
                return _CalloutsLabelMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsLabelMemberPath;
                if (value != oldValue)
                {
                    _CalloutsLabelMemberPath = value;
                    this.OnPropertyUpdated(CalloutsLabelMemberPathPropertyName, oldValue, this.CalloutsLabelMemberPath);
                }
            }
        }
        #endregion

        #region CalloutsContentMemberPath
        /// <summary>
        /// Identifies the <see cref="CalloutsContentMemberPath"/>.
        /// </summary>
        protected const string CalloutsContentMemberPathPropertyName = "CalloutsContentMemberPath";

        /// <summary>
        /// The default backing store for the CalloutsContentMemberPath property.
        /// </summary>
        private string _CalloutsContentMemberPath = "CalloutContent";

        /// <summary>
        /// Gets or sets the member path of the content of the callouts.
        /// </summary>
        public string CalloutsContentMemberPath
        {
            get
            {
                return _CalloutsContentMemberPath;
            }
            set
            {
                string oldValue = this.CalloutsContentMemberPath;
                if (value != oldValue)
                {
                    _CalloutsContentMemberPath = value;
                    this.OnPropertyUpdated(CalloutsContentMemberPathPropertyName, oldValue, this.CalloutsContentMemberPath);
                }
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Applies the platform-specific settings to the given chart.
        /// </summary>
        protected virtual void InitializeChartOverridePlatform(XamDataChart dataChart)
        {
            // Dragging the crosshair is turned on for every chart initialized here, and no
            // property in this class can turn it off.
            dataChart.IsDragCrosshairEnabled = true;
            dataChart.TitleForeground = this.TitleForeground;
            dataChart.TitleFontSize = this.TitleFontSize;
            dataChart.TitleFontStyle = this.TitleFontStyle;
            dataChart.TitleFontFamily = this.TitleFontFamily;
            dataChart.TitleFontWeight = this.TitleFontWeight;
            dataChart.TitleFontStretch = this.TitleFontStretch;
            dataChart.SubtitleForeground = this.SubtitleForeground;
            dataChart.SubtitleFontSize = this.SubtitleFontSize;
            dataChart.SubtitleFontStyle = this.SubtitleFontStyle;
            dataChart.SubtitleFontFamily = this.SubtitleFontFamily;
            dataChart.SubtitleFontWeight = this.SubtitleFontWeight;
            dataChart.SubtitleFontStretch = this.SubtitleFontStretch;
            dataChart.ToolTipStyle = this.ToolTipStyle;
        }

        /// <summary>
        /// Applies the platform-specific settings to the given series.
        /// </summary>
        protected virtual void InitializeSeriesOverridePlatform(Series series, int index)
        {
            series.TransitionDuration = this.TransitionDuration;
            series.TransitionEasingFunction = this.TransitionEasingFunction;
            series.TransitionInDuration = this.TransitionInDuration;
            series.TransitionInEasingFunction = this.TransitionInEasingFunction;
            // Tooltips cycle by series index. Example: with 2 tooltips, series 0, 1 and 2 get
            // tooltips 0, 1 and 0.
            series.ToolTip = ArrayUtil.GetModulusObject(this.ToolTips, index);
            // The built-in tooltip flag is recomputed after the tooltip is assigned, since it
            // depends on whether a tooltip is now set.
            series.UpdateShowDefaultTooltip();
        }

        protected virtual void InitializeAxesOverridePlatform()
        {
        }

        protected virtual void InitializeChartOverride(XamDataChart dataChart)
        {
        }

        protected virtual void InitializeAxesOverride()
        {
        }

        protected virtual void InitializeSeriesOverride(Series series, int index)
        {
        }

        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Passes platform-specific property changes on to the chart and its series.
        /// </summary>
        protected virtual void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case TitleForegroundPropertyName:
                    // Title and subtitle changes apply only to the main chart, and only when one
                    // exists. A chart set later picks up these values in
                    // InitializeChartOverridePlatform.
                    if (this.DataChart != null)
                        this.DataChart.TitleForeground = this.TitleForeground;
                    break;
                case TitleFontSizePropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleFontSize = this.TitleFontSize;
                    break;
                case TitleFontFamilyPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleFontFamily = this.TitleFontFamily;
                    break;
                case TitleFontStretchPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleFontStretch = this.TitleFontStretch;
                    break;
                case TitleFontStylePropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleFontStyle = this.TitleFontStyle;
                    break;
                case TitleFontWeightPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.TitleFontWeight = this.TitleFontWeight;
                    break;
                case SubtitleForegroundPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleForeground = this.SubtitleForeground;
                    break;
                case SubtitleFontSizePropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleFontSize = this.SubtitleFontSize;
                    break;
                case SubtitleFontFamilyPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleFontFamily = this.SubtitleFontFamily;
                    break;
                case SubtitleFontStretchPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleFontStretch = this.SubtitleFontStretch;
                    break;
                case SubtitleFontStylePropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleFontStyle = this.SubtitleFontStyle;
                    break;
                case SubtitleFontWeightPropertyName:
                    if (this.DataChart != null)
                        this.DataChart.SubtitleFontWeight = this.SubtitleFontWeight;
                    break;
                case TransitionDurationPropertyName:
                    // Transition settings reach existing series here. New series get them in
                    // InitializeSeriesOverridePlatform.
                    this.ForEachSeries(series => series.TransitionDuration = this.TransitionDuration);
                    break;
                case TransitionEasingFunctionPropertyName:
                    this.ForEachSeries(series => series.TransitionEasingFunction = this.TransitionEasingFunction);
                    break;
                case TransitionInDurationPropertyName:
                    this.ForEachSeries(series => series.TransitionInDuration = this.TransitionInDuration);
                    break;
                case TransitionInEasingFunctionPropertyName:
                    this.ForEachSeries(series => series.TransitionInEasingFunction = this.TransitionInEasingFunction);
                    break;
                case ToolTipStylePropertyName:
                    this.OnDataChart(chart => chart.ToolTipStyle = this.ToolTipStyle);
                    break;
                case ToolTipsPropertyName:
                    // Replacing the list re-assigns tooltips by position to every series in the
                    // chart, including annotation layers.
                    this.ForEachSeries((series, index) =>
                    {
                        series.ToolTip = ArrayUtil.GetModulusObject(this.ToolTips, index);
                        series.UpdateShowDefaultTooltip();
                    });
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Platform Chart Properties

        #region TitleForeground
        /// <summary>
        /// The default backing store for the TitleForeground property.
        /// </summary>
        private Brush _TitleForeground;

        /// <summary>
        /// Gets/sets a brush to use for the title's foreground.
        /// </summary>
        public Brush TitleForeground
        {
            get
            {
                return _TitleForeground;
            }
            set
            {
                var oldValue = TitleForeground;
                if ( value != oldValue )
                {
                    _TitleForeground = value;
                    this.OnPropertyUpdated( TitleForegroundPropertyName, oldValue, this.TitleForeground );
                }
            }
        }
        #endregion

        #region ToolTipStyle
        /// <summary>
        /// The default backing store for the ToolTipStyle property.
        /// </summary>
        private Style _ToolTipStyle;

        /// <summary>
        /// Gets/sets the style of the chart's tooltips.
        /// </summary>
        public Style ToolTipStyle
        {
            get
            {
                return _ToolTipStyle;
            }
            set
            {
                var oldValue = this.ToolTipStyle;
                if ( value != oldValue )
                {
                    _ToolTipStyle = value;
                    this.OnPropertyUpdated( ToolTipStylePropertyName, oldValue, this.ToolTipStyle );
                }
            }
        }
        #endregion

        #region TransitionInDuration
        /// <summary>
        /// The default backing store for the TransitionInDuration property.
        /// </summary>
        private TimeSpan _TransitionInDuration;

        /// <summary>
        /// The TimeSpan to use for all transition in operations. 
        /// </summary>
        public TimeSpan TransitionInDuration
        {
            get
            {
                return this._TransitionInDuration;
            }
            set
            {
                var oldValue = this.TransitionInDuration;
                if ( value != oldValue )
                {
                    _TransitionInDuration = value;
                    this.OnPropertyUpdated( TransitionInDurationPropertyName, oldValue, this.TransitionInDuration );
                }
            }
        }
        #endregion

        #region TransitionInEasingFunction
        /// <summary>
        /// The default backing store for the TransitionInEasingFunction property.
        /// </summary>
        private System.Windows.Media.Animation.EasingFunctionBase _TransitionInEasingFunction;

        /// <summary>
        /// Gets or sets an easing function for transition in operations.
        /// </summary>
        public System.Windows.Media.Animation.EasingFunctionBase TransitionInEasingFunction
        {
            get
            {
                return this._TransitionInEasingFunction;
            }
            set
            {
                var oldValue = this.TransitionInEasingFunction;
                if ( value != oldValue )
                {
                    _TransitionInEasingFunction = value;
                    this.OnPropertyUpdated( TransitionInEasingFunctionPropertyName, oldValue, this.TransitionInEasingFunction );
                }
            }
        }
        #endregion

        #region TransitionEasingFunction
        /// <summary>
        /// The default backing store for the TransitionEasingFunction property.
        /// </summary>
        private System.Windows.Media.Animation.EasingFunctionBase _TransitionEasingFunction;

        /// <summary>
        /// Gets or sets an easing function for transitions.
        /// </summary>
        public System.Windows.Media.Animation.EasingFunctionBase TransitionEasingFunction
        {
            get
            {
                return this._TransitionEasingFunction;
            }
            set
            {
                var oldValue = this.TransitionEasingFunction;
                if ( value != oldValue )
                {
                    _TransitionEasingFunction = value;
                    this.OnPropertyUpdated( TransitionEasingFunctionPropertyName, oldValue, this.TransitionEasingFunction );
                }
            }
        }
        #endregion

        #region TransitionDuration
        /// <summary>
        /// The default backing store for the TransitionDuration property.
        /// </summary>
        private TimeSpan _TransitionDuration;

        /// <summary>
        /// Gets or sets a <see cref="TimeSpan" /> to use for transitions. 
        /// </summary>
        public TimeSpan TransitionDuration
        {
            get
            {
                return this._TransitionDuration;
            }
            set
            {
                var oldValue = this.TransitionDuration;
                if ( value != oldValue )
                {
                    _TransitionDuration = value;
                    this.OnPropertyUpdated( TransitionDurationPropertyName, oldValue, this.TransitionDuration );
                }
            }
        }
        #endregion

        #region TitleFontFamily
        /// <summary>
        /// The default backing store for the TitleFontFamily property.
        /// </summary>
        private FontFamily _TitleFontFamily;

        /// <summary>
        /// Gets/sets the title's font family.
        /// </summary>
        public FontFamily TitleFontFamily
        {
            get
            {
                return _TitleFontFamily;

            }
            set
            {
                var oldValue = TitleFontFamily;
                if ( value != oldValue )
                {
                    _TitleFontFamily = value;
                    this.OnPropertyUpdated( TitleFontFamilyPropertyName, oldValue, this.TitleFontFamily );
                }
            }
        }
        #endregion

        #region TitleFontSize
        /// <summary>
        /// The default backing store for the TitleFontSize property.
        /// </summary>
        private double _TitleFontSize;

        /// <summary>
        /// Gets/sets the title's font size.
        /// </summary>
        public double TitleFontSize
        {
            get
            {
                return _TitleFontSize;

            }
            set
            {
                var oldValue = TitleFontSize;
                if ( value != oldValue )
                {
                    _TitleFontSize = value;
                    this.OnPropertyUpdated( TitleFontSizePropertyName, oldValue, this.TitleFontSize );
                }
            }
        }
        #endregion

        #region TitleFontStretch
        /// <summary>
        /// The default backing store for the TitleFontStretch property.
        /// </summary>
        private FontStretch _TitleFontStretch;

        /// <summary>
        /// Gets/sets the title's font stretch.
        /// </summary>
        public FontStretch TitleFontStretch
        {
            get
            {
                return _TitleFontStretch;
            }
            set
            {
                var oldValue = TitleFontStretch;
                if ( value != oldValue )
                {
                    _TitleFontStretch = value;
                    this.OnPropertyUpdated( TitleFontStretchPropertyName, oldValue, this.TitleFontStretch );
                }
            }
        }
        #endregion

        #region TitleFontStyle
        /// <summary>
        /// The default backing store for the TitleFontStyle property.
        /// </summary>
        private FontStyle _TitleFontStyle;

        /// <summary>
        /// Gets/sets the title's font style.
        /// </summary>
        public FontStyle TitleFontStyle
        {
            get
            {
                return _TitleFontStyle;
            }
            set
            {
                var oldValue = TitleFontStyle;
                if ( value != oldValue )
                {
                    _TitleFontStyle = value;
                    this.OnPropertyUpdated( TitleFontStylePropertyName, oldValue, this.TitleFontStyle );
                }
            }
        }
        #endregion

        #region TitleFontWeight
        /// <summary>
        /// The default backing store for the TitleFontWeight property.
        /// </summary>
        private FontWeight _TitleFontWeight;

        /// <summary>
        /// Gets/sets the title's font weight.
        /// </summary>
        public FontWeight TitleFontWeight
        {
            get
            {
                return _TitleFontWeight;
            }
            set
            {
                var oldValue = TitleFontWeight;
                if ( value != oldValue )
                {
                    _TitleFontWeight = value;
                    this.OnPropertyUpdated( TitleFontWeightPropertyName, oldValue, this.TitleFontWeight );
                }
            }
        }
        #endregion

        #region TitleMargin
        /// <summary>
        /// The default backing store for the TitleMargin property.
        /// </summary>
        private System.Windows.Thickness _TitleMargin;

        /// <summary>
        /// Gets/sets the margin of the title area.
        /// </summary>
        public System.Windows.Thickness TitleMargin
        {
            get
            {
                return _TitleMargin;
            }
            set
            {
                var oldValue = TitleMargin;
                if ( value != oldValue )
                {
                    _TitleMargin = value;
                    this.OnPropertyUpdated( TitleMarginPropertyName, oldValue, this.TitleMargin );
                }
            }
        }
        #endregion

        #region SubtitleFontFamily
        /// <summary>
        /// The default backing store for the SubtitleFontFamily property.
        /// </summary>
        private FontFamily _SubtitleFontFamily;

        /// <summary>
        /// Gets/sets the subtitle's font family.
        /// </summary>
        public FontFamily SubtitleFontFamily
        {
            get
            {
                return _SubtitleFontFamily;

            }
            set
            {
                var oldValue = SubtitleFontFamily;
                if ( value != oldValue )
                {
                    _SubtitleFontFamily = value;
                    this.OnPropertyUpdated( SubtitleFontFamilyPropertyName, oldValue, this.SubtitleFontFamily );
                }
            }
        }
        #endregion

        #region SubtitleFontSize
        /// <summary>
        /// The default backing store for the SubtitleFontSize property.
        /// </summary>
        private double _SubtitleFontSize;

        /// <summary>
        /// Gets/sets the subtitle's font size.
        /// </summary>
        public double SubtitleFontSize
        {
            get
            {
                return _SubtitleFontSize;

            }
            set
            {
                var oldValue = SubtitleFontSize;
                if ( value != oldValue )
                {
                    _SubtitleFontSize = value;
                    this.OnPropertyUpdated( SubtitleFontSizePropertyName, oldValue, this.SubtitleFontSize );
                }
            }
        }
        #endregion

        #region SubtitleFontStretch
        /// <summary>
        /// The default backing store for the SubtitleFontStretch property.
        /// </summary>
        private FontStretch _SubtitleFontStretch;

        /// <summary>
        /// Gets/sets the subtitle's font stretch.
        /// </summary>
        public FontStretch SubtitleFontStretch
        {
            get
            {
                return _SubtitleFontStretch;
            }
            set
            {
                var oldValue = SubtitleFontStretch;
                if ( value != oldValue )
                {
                    _SubtitleFontStretch = value;
                    this.OnPropertyUpdated( SubtitleFontStretchPropertyName, oldValue, this.SubtitleFontStretch );
                }
            }
        }
        #endregion

        #region SubtitleFontStyle
        /// <summary>
        /// The default backing store for the SubtitleFontStyle property.
        /// </summary>
        private FontStyle _SubtitleFontStyle;

        /// <summary>
        /// Gets/sets the subtitle's font style.
        /// </summary>
        public FontStyle SubtitleFontStyle
        {
            get
            {
                return _SubtitleFontStyle;
            }
            set
            {
                var oldValue = SubtitleFontStyle;
                if ( value != oldValue )
                {
                    _SubtitleFontStyle = value;
                    this.OnPropertyUpdated( SubtitleFontStylePropertyName, oldValue, this.SubtitleFontStyle );
                }
            }
        }
        #endregion

        #region SubtitleFontWeight
        /// <summary>
        /// The default backing store for the SubtitleFontWeight property.
        /// </summary>
        private FontWeight _SubtitleFontWeight;

        /// <summary>
        /// Gets/sets the subtitle's font weight.
        /// </summary>
        public FontWeight SubtitleFontWeight
        {
            get
            {
                return _SubtitleFontWeight;
            }
            set
            {
                var oldValue = SubtitleFontWeight;
                if ( value != oldValue )
                {
                    _SubtitleFontWeight = value;
                    this.OnPropertyUpdated( SubtitleFontWeightPropertyName, oldValue, this.SubtitleFontWeight );
                }
            }
        }
        #endregion

        #region SubtitleMargin
        /// <summary>
        /// The default backing store for the SubtitleMargin property.
        /// </summary>
        private System.Windows.Thickness _SubtitleMargin;

        /// <summary>
        /// Gets/sets the margin of the subtitle area.
        /// </summary>
        public System.Windows.Thickness SubtitleMargin
        {
            get
            {
                return _SubtitleMargin;
            }
            set
            {
                var oldValue = SubtitleMargin;
                if ( value != oldValue )
                {
                    _SubtitleMargin = value;
                    this.OnPropertyUpdated( SubtitleMarginPropertyName, oldValue, this.SubtitleMargin );
                }
            }
        }
        #endregion

        #region SubtitleForeground
        /// <summary>
        /// The default backing store for the SubtitleForeground property.
        /// </summary>
        private Brush _SubtitleForeground;

        /// <summary>
        /// Gets/sets a brush to use for the subtitle's foreground.
        /// </summary>
        public Brush SubtitleForeground
        {
            get
            {
                return _SubtitleForeground;
            }
            set
            {
                var oldValue = SubtitleForeground;
                if ( value != oldValue )
                {
                    _SubtitleForeground = value;
                    this.OnPropertyUpdated( SubtitleForegroundPropertyName, oldValue, this.SubtitleForeground );
                }
            }
        }
        #endregion

        #region ToolTip List
        /// <summary>
        /// The default backing store for the ToolTips property.
        /// </summary>
        private IList _ToolTips;

        /// <summary>
        /// Gets/sets a list of values to use for the tooltips on each series in a supported chart. The list is read sequentially by index and populates the series on each chart, cycling the list if the number of series exceeds the number of values in the list.
        /// </summary>
        public IList ToolTips
        {
            get
            {
                return _ToolTips;
            }
            set
            {
                var oldValue = this.ToolTips;
                if (value != oldValue)
                {
                    _ToolTips = value;
                    this.OnPropertyUpdated(ToolTipsPropertyName, oldValue, this.ToolTips);
                }
            }
        }
        #endregion
        #endregion
    }
}
