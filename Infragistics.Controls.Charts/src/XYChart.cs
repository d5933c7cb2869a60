namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Media;
	using System.Collections;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Windows.Markup;
	using Infragistics.Controls.Charts.DataAdapters;


	[WFWidget("UltraXYChart", IsLicensed = true)]
	[WpfWidget("XamXYChart")]
	[XamWidget("XYChartView")]
	[XamWrapper]
	[XamWrapperWidget("XamXYChart")]
	[WidgetElement]
	[WidgetDependencyProperty]
	[Widget]
	internal abstract class XYChart : DomainChart
	{
		#region Member Variables

        #region XAxisLabel

        private const string XAxisLabelPropertyName = "XAxisLabel";

        private object _XAxisLabel;

        #endregion // XAxisLabel	
        
		#region YAxisLabel

        private const string YAxisLabelPropertyName = "YAxisLabel";

        private object _YAxisLabel;

        #endregion // YAxisLabel	
        
		#region XAxisMajorStroke

        internal const string XAxisMajorStrokePropertyName = "XAxisMajorStroke";

        private Brush _XAxisMajorStroke;

        #endregion // XAxisMajorStroke	
        
		#region YAxisMajorStroke

        private const string YAxisMajorStrokePropertyName = "YAxisMajorStroke";

        private Brush _YAxisMajorStroke;

        #endregion // YAxisMajorStroke	
        
		#region XAxisMajorStrokeThickness

        internal const string XAxisMajorStrokeThicknessPropertyName = "XAxisMajorStrokeThickness";

        private double _XAxisMajorStrokeThickness = 1;

        #endregion // XAxisMajorStrokeThickness	
        
		#region YAxisMajorStrokeThickness

        private const string YAxisMajorStrokeThicknessPropertyName = "YAxisMajorStrokeThickness";

        private double _YAxisMajorStrokeThickness = 1;

        #endregion // YAxisMajorStrokeThickness	
        
		#region XAxisMinorStrokeThickness

        private const string XAxisMinorStrokeThicknessPropertyName = "XAxisMinorStrokeThickness";

        private double _XAxisMinorStrokeThickness = 1;

        #endregion // XAxisMinorStrokeThickness	
        
		#region YAxisMinorStrokeThickness

        private const string YAxisMinorStrokeThicknessPropertyName = "YAxisMinorStrokeThickness";

        private double _YAxisMinorStrokeThickness;

        #endregion // YAxisMinorStrokeThickness	
        
		#region XAxisStrip

        private const string XAxisStripPropertyName = "XAxisStrip";

        private Brush _XAxisStrip;

        #endregion // XAxisStrip	
        
		#region YAxisStrip

        private const string YAxisStripPropertyName = "YAxisStrip";

        private Brush _YAxisStrip;

        #endregion // YAxisStrip	
        
		#region XAxisStroke

        private const string XAxisStrokePropertyName = "XAxisStroke";

        private Brush _XAxisStroke;

        #endregion // XAxisStroke	
        
		#region YAxisStroke

        private const string YAxisStrokePropertyName = "YAxisStroke";

        private Brush _YAxisStroke;

        #endregion // YAxisStroke	
        
		#region XAxisStrokeThickness

        private const string XAxisStrokeThicknessPropertyName = "XAxisStrokeThickness";

        private double _XAxisStrokeThickness = 2;

        #endregion // XAxisStrokeThickness	
        
		#region YAxisStrokeThickness

        private const string YAxisStrokeThicknessPropertyName = "YAxisStrokeThickness";

        private double _YAxisStrokeThickness = 2;

        #endregion // YAxisStrokeThickness	
        
		#region XAxisTickLength

        private const string XAxisTickLengthPropertyName = "XAxisTickLength";

        private double _XAxisTickLength = 5;

        #endregion // XAxisTickLength	
        
		#region YAxisTickLength

        private const string YAxisTickLengthPropertyName = "YAxisTickLength";

        private double _YAxisTickLength;

        #endregion // YAxisTickLength	
        
		#region XAxisTickStroke

        private const string XAxisTickStrokePropertyName = "XAxisTickStroke";

        private Brush _XAxisTickStroke;

        #endregion // XAxisTickStroke	
        
		#region YAxisTickStroke

        private const string YAxisTickStrokePropertyName = "YAxisTickStroke";

        private Brush _YAxisTickStroke;

        #endregion // YAxisTickStroke	
        
		#region XAxisTickStrokeThickness

        private const string XAxisTickStrokeThicknessPropertyName = "XAxisTickStrokeThickness";

        private double _XAxisTickStrokeThickness = 2;

        #endregion // XAxisTickStrokeThickness	
        
		#region YAxisTickStrokeThickness

        private const string YAxisTickStrokeThicknessPropertyName = "YAxisTickStrokeThickness";

        private double _YAxisTickStrokeThickness = 2;

        #endregion // YAxisTickStrokeThickness	
        
		#region XAxisTitle

        private const string XAxisTitlePropertyName = "XAxisTitle";

        private string _XAxisTitle;

        #endregion // XAxisTitle	
        
		#region YAxisTitle

        private const string YAxisTitlePropertyName = "YAxisTitle";

        private string _YAxisTitle;

        #endregion // YAxisTitle	
        
		#region XAxisMinorStroke

        private const string XAxisMinorStrokePropertyName = "XAxisMinorStroke";

        private Brush _XAxisMinorStroke;

        #endregion // XAxisMinorStroke	
        
		#region YAxisMinorStroke

        private const string YAxisMinorStrokePropertyName = "YAxisMinorStroke";

        private Brush _YAxisMinorStroke;

        #endregion // YAxisMinorStroke	
        
		#region XAxisLabelAngle

        private const string XAxisLabelAnglePropertyName = "XAxisLabelAngle";

        private double _XAxisLabelAngle;

        #endregion // XAxisLabelAngle	
        
		#region YAxisLabelAngle

        private const string YAxisLabelAnglePropertyName = "YAxisLabelAngle";

        private double _YAxisLabelAngle;

        #endregion // YAxisLabelAngle	
        
		#region XAxisExtent

        private const string XAxisExtentPropertyName = "XAxisExtent";

        private double _XAxisExtent = 50;

        #endregion // XAxisExtent	
        
		#region YAxisExtent

        private const string YAxisExtentPropertyName = "YAxisExtent";

        private double _YAxisExtent = 50;

        #endregion // YAxisExtent	
        
		#region XAxisTitleAngle

        private const string XAxisTitleAnglePropertyName = "XAxisTitleAngle";

        private double _XAxisTitleAngle;

        #endregion // XAxisTitleAngle	
        
		#region YAxisTitleAngle

        private const string YAxisTitleAnglePropertyName = "YAxisTitleAngle";

        private double _YAxisTitleAngle = -90;

        #endregion // YAxisTitleAngle	
        
		#region XAxisInverted

        private const string XAxisInvertedPropertyName = "XAxisInverted";

        private bool _XAxisInverted;

        #endregion // XAxisInverted	
        
		#region YAxisInverted

        private const string YAxisInvertedPropertyName = "YAxisInverted";

        private bool _YAxisInverted;

        #endregion // YAxisInverted	
        
		#region XAxisTitleAlignment

        private const string XAxisTitleAlignmentPropertyName = "XAxisTitleAlignment";

        private HorizontalAlignment _XAxisTitleAlignment = HorizontalAlignment.Center;

        #endregion // XAxisTitleAlignment	
        
		#region YAxisTitleAlignment

        private const string YAxisTitleAlignmentPropertyName = "YAxisTitleAlignment";

        private VerticalAlignment _YAxisTitleAlignment = VerticalAlignment.Center;

        #endregion // YAxisTitleAlignment	
        
		#region XAxisLabelHorizontalAlignment

        private const string XAxisLabelHorizontalAlignmentPropertyName = "XAxisLabelHorizontalAlignment";

        private HorizontalAlignment _XAxisLabelHorizontalAlignment = HorizontalAlignment.Center;

        #endregion // XAxisLabelHorizontalAlignment	
        
		#region YAxisLabelHorizontalAlignment

        private const string YAxisLabelHorizontalAlignmentPropertyName = "YAxisLabelHorizontalAlignment";

        private HorizontalAlignment _YAxisLabelHorizontalAlignment = HorizontalAlignment.Right;

        #endregion // YAxisLabelHorizontalAlignment	
        
		#region XAxisLabelVerticalAlignment

        private const string XAxisLabelVerticalAlignmentPropertyName = "XAxisLabelVerticalAlignment";

        private VerticalAlignment _XAxisLabelVerticalAlignment = VerticalAlignment.Top;

        #endregion // XAxisLabelVerticalAlignment	
        
		#region YAxisLabelVerticalAlignment

        private const string YAxisLabelVerticalAlignmentPropertyName = "YAxisLabelVerticalAlignment";

        private VerticalAlignment _YAxisLabelVerticalAlignment = VerticalAlignment.Center;

        #endregion // YAxisLabelVerticalAlignment	
        
		#region XAxisLabelVisibility

        protected const string XAxisLabelVisibilityPropertyName = "XAxisLabelVisibility";
		
        private Visibility _XAxisLabelVisibility;

        #endregion // XAxisLabelVisibility	
        
		#region YAxisLabelVisibility

        protected const string YAxisLabelVisibilityPropertyName = "YAxisLabelVisibility";
		
        private Visibility _YAxisLabelVisibility;

        #endregion // YAxisLabelVisibility	
        
		#region YAxisLabelLocation

        private const string YAxisLabelLocationPropertyName = "YAxisLabelLocation";

        private AxisLabelsLocation _YAxisLabelLocation = AxisLabelsLocation.OutsideLeft;

        #endregion // YAxisLabelLocation	
        
		#region XAxisLabelFormat

        private const string XAxisLabelFormatPropertyName = "XAxisLabelFormat";

        private string _XAxisLabelFormat;

        #endregion // XAxisLabelFormat	
        
		#region XAxisLabelFormatSpecifiers

        private const string XAxisLabelFormatSpecifiersPropertyName = "XAxisLabelFormatSpecifiers";

        private object[] _XAxisLabelFormatSpecifiers;

        #endregion // XAxisLabelFormatSpecifiers	
        
		#region YAxisLabelFormat

        private const string YAxisLabelFormatPropertyName = "YAxisLabelFormat";

        private string _YAxisLabelFormat;

        #endregion // YAxisLabelFormat	
        
		#region YAxisLabelFormatSpecifiers

        private const string YAxisLabelFormatSpecifiersPropertyName = "YAxisLabelFormatSpecifiers";

        private object[] _YAxisLabelFormatSpecifiers;

        #endregion // YAxisLabelFormatSpecifiers	
        
        #region XAxisLabelFontFamily

        protected const string XAxisLabelFontFamilyPropertyName = "XAxisLabelFontFamily";
        
		private System.Windows.Media.FontFamily _XAxisLabelFontFamily;

        #endregion // XAxisLabelFontFamily	
        
        #region YAxisLabelFontFamily

        protected const string YAxisLabelFontFamilyPropertyName = "YAxisLabelFontFamily";
        
		private System.Windows.Media.FontFamily _YAxisLabelFontFamily;

        #endregion // YAxisLabelFontFamily	
        
        #region XAxisLabelFontStretch

        protected const string XAxisLabelFontStretchPropertyName = "XAxisLabelFontStretch";
        
		private System.Windows.FontStretch _XAxisLabelFontStretch;

        #endregion // XAxisLabelFontStretch	
        
        #region YAxisLabelFontStretch

        protected const string YAxisLabelFontStretchPropertyName = "YAxisLabelFontStretch";
        
		private System.Windows.FontStretch _YAxisLabelFontStretch;

        #endregion // YAxisLabelFontStretch	
        
        #region XAxisLabelFontStyle

        protected const string XAxisLabelFontStylePropertyName = "XAxisLabelFontStyle";
        
		private System.Windows.FontStyle _XAxisLabelFontStyle;

        #endregion // XAxisLabelFontStyle	
        
        #region YAxisLabelFontStyle

        protected const string YAxisLabelFontStylePropertyName = "YAxisLabelFontStyle";
        
		private System.Windows.FontStyle _YAxisLabelFontStyle;

        #endregion // YAxisLabelFontStyle	
        
        #region XAxisLabelFontWeight

        protected const string XAxisLabelFontWeightPropertyName = "XAxisLabelFontWeight";
        
		private System.Windows.FontWeight _XAxisLabelFontWeight;

        #endregion // XAxisLabelFontWeight	
        
        #region YAxisLabelFontWeight

        protected const string YAxisLabelFontWeightPropertyName = "YAxisLabelFontWeight";
        
		private System.Windows.FontWeight _YAxisLabelFontWeight;

        #endregion // YAxisLabelFontWeight	
        
        #region XAxisLabelForeground

        protected const string XAxisLabelForegroundPropertyName = "XAxisLabelForeground";
        
		private System.Windows.Media.Brush _XAxisLabelForeground;

        #endregion // XAxisLabelForeground	
        
        #region YAxisLabelForeground

        protected const string YAxisLabelForegroundPropertyName = "YAxisLabelForeground";
        
		private System.Windows.Media.Brush _YAxisLabelForeground;

        #endregion // YAxisLabelForeground	
        
        #region XAxisLabelMargin

        protected const string XAxisLabelMarginPropertyName = "XAxisLabelMargin";
        
		private System.Windows.Thickness _XAxisLabelMargin;

        #endregion // XAxisLabelMargin	
        
        #region YAxisLabelMargin

        protected const string YAxisLabelMarginPropertyName = "YAxisLabelMargin";
        
		private System.Windows.Thickness _YAxisLabelMargin;

        #endregion // YAxisLabelMargin	
        
        #region XAxisLabelOpacity

        protected const string XAxisLabelOpacityPropertyName = "XAxisLabelOpacity";
        
		private double _XAxisLabelOpacity = 1;

        #endregion // XAxisLabelOpacity	
        
        #region YAxisLabelOpacity

        protected const string YAxisLabelOpacityPropertyName = "YAxisLabelOpacity";
        
		private double _YAxisLabelOpacity = 1;

        #endregion // YAxisLabelOpacity	
        
        #region XAxisLabelPadding

        protected const string XAxisLabelPaddingPropertyName = "XAxisLabelPadding";
        
		private System.Windows.Thickness _XAxisLabelPadding;

        #endregion // XAxisLabelPadding	
        
        #region YAxisLabelPadding

        protected const string YAxisLabelPaddingPropertyName = "YAxisLabelPadding";
        
		private System.Windows.Thickness _YAxisLabelPadding;

        #endregion // YAxisLabelPadding	
        
        #region XAxisLabelTextDecorations

        protected const string XAxisLabelTextDecorationsPropertyName = "XAxisLabelTextDecorations";
        
		private System.Windows.TextDecorationCollection _XAxisLabelTextDecorations;

        #endregion // XAxisLabelTextDecorations	
        
        #region YAxisLabelTextDecorations

        protected const string YAxisLabelTextDecorationsPropertyName = "YAxisLabelTextDecorations";
        
		private System.Windows.TextDecorationCollection _YAxisLabelTextDecorations;

        #endregion // YAxisLabelTextDecorations	
        
        #region XAxisLabelTextWrapping

        protected const string XAxisLabelTextWrappingPropertyName = "XAxisLabelTextWrapping";
        
		private System.Windows.TextWrapping _XAxisLabelTextWrapping;

        #endregion // XAxisLabelTextWrapping	
        
        #region YAxisLabelTextWrapping

        protected const string YAxisLabelTextWrappingPropertyName = "YAxisLabelTextWrapping";
        
		private System.Windows.TextWrapping _YAxisLabelTextWrapping;

        #endregion // YAxisLabelTextWrapping	
        
        #region XAxisLabelFontSize

        protected const string XAxisLabelFontSizePropertyName = "XAxisLabelFontSize";
        
		private double _XAxisLabelFontSize;

        #endregion // XAxisLabelFontSize	
        
        #region YAxisLabelFontSize

        protected const string YAxisLabelFontSizePropertyName = "YAxisLabelFontSize";
        
		private double _YAxisLabelFontSize;

        #endregion // YAxisLabelFontSize	
        
        #region XAxisTitleFontFamily

        protected const string XAxisTitleFontFamilyPropertyName = "XAxisTitleFontFamily";
        
		private System.Windows.Media.FontFamily _XAxisTitleFontFamily;

        #endregion // XAxisTitleFontFamily	
        
        #region YAxisTitleFontFamily

        protected const string YAxisTitleFontFamilyPropertyName = "YAxisTitleFontFamily";
        
		private System.Windows.Media.FontFamily _YAxisTitleFontFamily;

        #endregion // YAxisTitleFontFamily	
        
        #region XAxisTitleFontStretch

        protected const string XAxisTitleFontStretchPropertyName = "XAxisTitleFontStretch";
        
		private System.Windows.FontStretch _XAxisTitleFontStretch;

        #endregion // XAxisTitleFontStretch	
        
        #region YAxisTitleFontStretch

        protected const string YAxisTitleFontStretchPropertyName = "YAxisTitleFontStretch";
        
		private System.Windows.FontStretch _YAxisTitleFontStretch;

        #endregion // YAxisTitleFontStretch	
        
        #region XAxisTitleFontStyle

        protected const string XAxisTitleFontStylePropertyName = "XAxisTitleFontStyle";
        
		private System.Windows.FontStyle _XAxisTitleFontStyle;

        #endregion // XAxisTitleFontStyle	
        
        #region YAxisTitleFontStyle

        protected const string YAxisTitleFontStylePropertyName = "YAxisTitleFontStyle";
        
		private System.Windows.FontStyle _YAxisTitleFontStyle;

        #endregion // YAxisTitleFontStyle	
        
        #region XAxisTitleFontWeight

        protected const string XAxisTitleFontWeightPropertyName = "XAxisTitleFontWeight";
        
		private System.Windows.FontWeight _XAxisTitleFontWeight;

        #endregion // XAxisTitleFontWeight	
        
        #region YAxisTitleFontWeight

        protected const string YAxisTitleFontWeightPropertyName = "YAxisTitleFontWeight";
        
		private System.Windows.FontWeight _YAxisTitleFontWeight;

        #endregion // YAxisTitleFontWeight	
        
        #region XAxisTitleForeground

        protected const string XAxisTitleForegroundPropertyName = "XAxisTitleForeground";
        
		private System.Windows.Media.Brush _XAxisTitleForeground;

        #endregion // XAxisTitleForeground	
        
        #region YAxisTitleForeground

        protected const string YAxisTitleForegroundPropertyName = "YAxisTitleForeground";
        
		private System.Windows.Media.Brush _YAxisTitleForeground;

        #endregion // YAxisTitleForeground	
        
        #region XAxisTitleMargin

        protected const string XAxisTitleMarginPropertyName = "XAxisTitleMargin";
        
		private System.Windows.Thickness _XAxisTitleMargin;

        #endregion // XAxisTitleMargin	
        
        #region YAxisTitleMargin

        protected const string YAxisTitleMarginPropertyName = "YAxisTitleMargin";
        
		private System.Windows.Thickness _YAxisTitleMargin;

        #endregion // YAxisTitleMargin	
        
        #region XAxisTitleOpacity

        protected const string XAxisTitleOpacityPropertyName = "XAxisTitleOpacity";
        
		private double _XAxisTitleOpacity = 1;

        #endregion // XAxisTitleOpacity	
        
        #region YAxisTitleOpacity

        protected const string YAxisTitleOpacityPropertyName = "YAxisTitleOpacity";
        
		private double _YAxisTitleOpacity = 1;

        #endregion // YAxisTitleOpacity	
        
        #region XAxisTitleFontSize

        protected const string XAxisTitleFontSizePropertyName = "XAxisTitleFontSize";
        
		private double _XAxisTitleFontSize;

        #endregion // XAxisTitleFontSize	
        
        #region YAxisTitleFontSize

        protected const string YAxisTitleFontSizePropertyName = "YAxisTitleFontSize";
        
		private double _YAxisTitleFontSize;

        #endregion // YAxisTitleFontSize	
        
		#endregion // Member Variables

		#region Constructor

		protected XYChart()
		{
		}

		#endregion // Constructor

		#region Axes

		protected abstract Axis GetXAxis();

		protected abstract Axis GetYAxis();

		#endregion // Axes

		#region Base Class Overrides


        /// <summary>
        /// Repopulate Chart based on the Data Adapters
        /// </summary>
        protected override void RepopulateSeriesBasedOn(DataSeries ds)
		{
            // Asks the derived chart which series type fits this data set. The same type also
            // decides the series title.
            DataSeriesType t = this.GetSeriesType(ds);
            // A null series means no series can be built for this data set, so it is skipped and
            // nothing is added to the chart.
            Series series = CreateSeries(ds, t);
            if (series == null)
            {
                return;
            }
            // The data set's Data must implement IEnumerable. Otherwise this cast throws
            // InvalidCastException before the series is named or added.
            series.ItemsSource = (IEnumerable)ds.Data;
            series.Name = GetSeriesName(ds);
            series.Title = GetSeriesTitle(ds, t);
            // Every series built here shows the default tooltip. Callers that want none must
            // change it after the series is added.
            series.ShowDefaultTooltip = true;
            // The series is added only after its source, name and title are set. The chart
            // therefore never holds a half-configured series from this path.
            this.DataChart.Series.Add(series);


        }

        #region ProxyMethods



        #region OnXAxis

        /// <summary>
        /// Shorthand for the overload with no property name. Overrides that need the property name
        /// should override the two-argument form, since this one always goes through it.
        /// </summary>
        protected virtual void OnXAxis(System.Action<Axis> action)
		{
			this.OnXAxis(action, null);
		}
		
		/// <summary>
		/// This base version ignores propertyName and runs the action once against the X axis. The
		/// name is passed so that overrides can react to which property changed.
		/// </summary>
		protected virtual void OnXAxis(System.Action<Axis> action, string propertyName)
		{
			// GetXAxis is abstract, so which axis receives the change depends entirely on the
			// derived chart.
			action(this.GetXAxis());
		}

		#endregion
		
		#region OnYAxis
		
		/// <summary>
		/// The subCharts flag is not read here; the action always runs against the single Y axis.
		/// The flag exists for overrides, and YAxisTitle passes false to it.
		/// </summary>
		protected virtual void OnYAxis(System.Action<Axis> action, bool subCharts)
		{
			action(this.GetYAxis());
		}
		/// <summary>
		/// Defaults subCharts to true. Every Y-axis property change except the title goes through
		/// this overload.
		/// </summary>
		protected virtual void OnYAxis(System.Action<Axis> action)
		{
			this.OnYAxis(action, true);
		}

		

		#endregion

		#region OnXAxisTitle

		/// <summary>
		/// Title changes go through ApplyTitleSetting, so a missing TitleSettings is created with
		/// the axis defaults first. A frozen one is replaced by a copy.
		/// </summary>
		protected virtual void OnXAxisTitle(System.Action<TitleSettings> action)
        {
            ApplyTitleSetting(this.GetXAxis(), action);
        }
        #endregion

        #region OnYAxisTitle

        /// <summary>
        /// Same routing as the X title. ApplyTitleSetting returns without running the action when
        /// GetYAxis returns null.
        /// </summary>
        protected virtual void OnYAxisTitle(System.Action<TitleSettings> action)
        {
            ApplyTitleSetting(this.GetYAxis(), action);
        }
        #endregion

        #region OnYAxisLabel

        /// <summary>
        /// Routes label changes through ApplyLabelSetting, which makes sure the axis has
        /// LabelSettings it can change.
        /// </summary>
        protected virtual void OnYAxisLabel(System.Action<AxisLabelSettings> action)
        {
            ApplyLabelSetting(this.GetYAxis(), action);
        }
        #endregion

        #region OnXAxisLabel

        /// <summary>
        /// ApplyLabelSetting does nothing for a null axis, so a change made before the X axis
        /// exists is not kept here. InitializeXAxis applies the stored value later.
        /// </summary>
        protected virtual void OnXAxisLabel(System.Action<AxisLabelSettings> action)
        {
            ApplyLabelSetting(this.GetXAxis(), action);
        }
        #endregion
        #endregion // ProxyMethods
        /// <summary>
        /// Converts a data value on the X axis to a pixel position in the current view. For
        /// example, a value in the middle of the visible range maps to about the middle of the
        /// viewport's width. With XAxisInverted set, it maps to the mirrored position.
        /// </summary>
        [TreatAsPX]
        public double GetScaledValueX(double unscaledValue)
        {
            // The axis must exist. A null axis throws NullReferenceException on the next line.
            Axis xAxis = this.GetXAxis();
            // The result depends on both WindowRect (the zoomed, scrolled window) and Viewport
            // (the pixel area). Results taken before a zoom or resize are no longer valid
            // afterwards.
            return xAxis.GetScaledValue(unscaledValue, new ScalerParams(this.WindowRect, this.Viewport, xAxis.IsInverted));
        }

        /// <summary>
        /// Inverse of GetScaledValueX. It turns a pixel position back into an X data value using
        /// the same window, viewport and inversion. A round trip through both should return the
        /// starting value.
        /// </summary>
        public double GetUnscaledValueX([TreatAsPX]double scaledValue)
        {
            // As in GetScaledValueX, a null X axis throws here rather than returning a fallback.
            Axis xAxis = this.GetXAxis();
            return xAxis.GetUnscaledValue(scaledValue, new ScalerParams(this.WindowRect, this.Viewport, xAxis.IsInverted));
        }

        /// <summary>
        /// Converts a Y data value to a pixel position. The Y axis reads its own IsInverted flag,
        /// so X and Y inversion are independent.
        /// </summary>
        [TreatAsPX]
        public double GetScaledValueY(double unscaledValue)
        {
            // The Y axis must exist for the conversion; there is no null check.
            Axis yAxis = this.GetYAxis();
            return yAxis.GetScaledValue(unscaledValue, new ScalerParams(this.WindowRect, this.Viewport, yAxis.IsInverted));
        }


        /// <summary>
        /// Inverse of GetScaledValueY. It turns a pixel position back into a Y data value under the
        /// current window, viewport and inversion.
        /// </summary>
        public double GetUnscaledValueY([TreatAsPX]double scaledValue)
        {
            Axis yAxis = this.GetYAxis();
            // The same ScalerParams shape as the forward conversion keeps the two Y conversions
            // consistent with each other.
            return yAxis.GetUnscaledValue(scaledValue, new ScalerParams(this.WindowRect, this.Viewport, yAxis.IsInverted));
        }


        /// <summary>
        /// release resources up the chain.
        /// </summary>
		protected override void ReleaseChart(XamDataChart chart)
		{
			// The base release runs first; the axes of this chart are removed afterwards.
			base.ReleaseChart(chart);
			// A null chart has nothing to release, so the method returns after the base call.
			if (chart == null)
			{
				return;
			}
			// Axes can be null on a chart that was never set up, so removal is skipped in that
			// case.
			if (chart.Axes != null)
			{
				// Both axes are fetched before either removal, so removing one cannot affect which
				// object is looked up for the other.
				Axis xAxis = this.GetXAxis();
				Axis yAxis = this.GetYAxis();
				// Contains guards each Remove. Releasing twice, or releasing a chart that never
				// received these axes, leaves the chart unchanged.
				if (chart.Axes.Contains(xAxis))
				{
					chart.Axes.Remove(xAxis);

				}
				// The Y axis is checked separately, so a chart holding only one of the two axes
				// still has that one removed.
				if (chart.Axes.Contains(yAxis))
				{
					chart.Axes.Remove(yAxis);
				}
			}
		}

        /// <summary>
        /// get X axis.(use the hint to set label)
        /// </summary>
        internal static string GetXAxisLabel(CategoryAxisBase xAxis, IEnumerable<DataSeries> dataSeries)
        {
            // Scans the data series in order and stops at the first one that has a category hint.
            // Later hints are ignored even if they differ.
            foreach (DataSeries series in dataSeries)
            {
                // Only a hint whose intent is Category is used. Series without one are passed
                // over.
                DataSeriesMemberPathHint hint = series.FindMatchingHint(DataSeriesIntent.Category);
                if (hint != null)
                {
                    // The hint path is wrapped in braces to form a binding-style label. For
                    // example, path "Date" becomes "{Date}".
                    string str = hint.Path;
                    str = "{" + str + "}";
                    return str;
                }
            }

            // Null when no series has a category hint, including when the sequence is empty.
            // Callers must handle a missing label.
            return null;
        }

        /// <summary>
        /// initialize chart and add the axes.
        /// </summary>
        protected override void InitializeChart(XamDataChart dataChart)
        {
            // The base setup runs first, so DataChart is already in place when it is compared
            // below.
            base.InitializeChart(dataChart);
            // Axes are added only when the chart being set up is this control's own DataChart.
            // Setting up any other chart adds no axes to it.
            if (dataChart == this.DataChart)
            {
                // The X axis is added before the Y axis. The axis collection therefore lists them
                // in that order.
                this.DataChart.Axes.Add(this.GetXAxis());
                this.DataChart.Axes.Add(this.GetYAxis());
            }
        }
        #region Initialize Axes


        /// <summary>
        /// initialize X axis.
        /// </summary>
        protected virtual void InitializeXAxis(Axis xAxis)
        {
            // Grid line, axis line, strip and tick styling are copied from the stored X
            // properties. The axis ends up matching them regardless of what it held before.
            xAxis.MajorStroke = this.XAxisMajorStroke;
            xAxis.MajorStrokeThickness = this.XAxisMajorStrokeThickness;
            xAxis.MinorStroke = this.XAxisMinorStroke;
            xAxis.MinorStrokeThickness = this.XAxisMinorStrokeThickness;
            xAxis.Stroke = this.XAxisStroke;
            xAxis.StrokeThickness = this.XAxisStrokeThickness;
            xAxis.Strip = this.XAxisStrip;
            xAxis.TickLength = this.XAxisTickLength;
            xAxis.TickStroke = this.XAxisTickStroke;
            xAxis.TickStrokeThickness = this.XAxisTickStrokeThickness;

            // Use easy intervals
            xAxis.UseEnhancedIntervalManagement = true;

            // The title is written only to the chart's own X axis. Other axes passed in by derived
            // charts keep their own titles.
            if (xAxis == this.GetXAxis())
            {
                xAxis.Title = this.XAxisTitle;
            }
            // Label, LabelFormat and LabelFormatSpecifiers are set on the axis itself rather than
            // on its label settings.
            xAxis.Label = this.XAxisLabel;
            xAxis.LabelFormat = this.XAxisLabelFormat;
            xAxis.LabelFormatSpecifiers = this.XAxisLabelFormatSpecifiers;

            // Each label setting goes through its own ApplyLabelSetting call. This works because
            // every call finds, creates or unfreezes the settings before writing.
            this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
            {
                settings.Angle = this.XAxisLabelAngle;
            });
            // Extent is written only when it differs, so settings that already carry the value are
            // left untouched.
            this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
            {
                if (settings.Extent != this.XAxisExtent)
                {
                    settings.Extent = this.XAxisExtent;
                }
            });
            this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
            {
                settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment;
            });
            this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
            {
                settings.VerticalAlignment = this.XAxisLabelVerticalAlignment;
            });
            this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
            {
                settings.Visibility = this.XAxisLabelVisibility;
            });
            // Title alignment and angle go to TitleSettings. The X title uses horizontal
            // alignment, while the Y title uses vertical alignment.
            this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
            {
                settings.HorizontalAlignment = this.XAxisTitleAlignment;
            });          
            this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
            {
                settings.Angle = this.XAxisTitleAngle;
            });
            // Font, brush, margin, opacity, padding and wrapping for labels and title are applied
            // last. Its label and title angles repeat the ones set above, so the later writes
            // decide.
            this.InitializeXAxisOverridePlatform(xAxis);
        }

        /// <summary>
        /// initialize Y axis.
        /// </summary>
        protected virtual void InitializeYAxis(Axis yAxis)
        {
            // A null Y axis is allowed here and skips all styling. The X version has no such
            // check.
            if (yAxis == null)
            {
                return;
            }

            // On the Y axis, the label and title settings are applied before the stroke
            // properties, the reverse of the X order. The settings objects are separate from the
            // strokes, so the order does not change the result.
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                settings.Angle = this.YAxisLabelAngle;
            });
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                // As on the X axis, Extent is written only when the stored value differs.
                if (settings.Extent != this.YAxisExtent)
                {
                    settings.Extent = this.YAxisExtent;
                }
            });
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment;
            });
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                settings.VerticalAlignment = this.YAxisLabelVerticalAlignment;
            });
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                settings.Visibility = this.YAxisLabelVisibility;
            });
            // Location is a Y-only label setting; the X axis never gets one from this class. The
            // platform step below writes it again.
            this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
            {
                settings.Location = this.YAxisLabelLocation;
            });
            this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
            {
                settings.VerticalAlignment = this.YAxisTitleAlignment;
            });
            this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
            {
                settings.Angle = this.YAxisTitleAngle;
            });
            
            
            // Stroke and tick styling for the Y axis. The defaults differ from X: minor stroke
            // thickness and tick length both start at 0.
            yAxis.MajorStroke = this.YAxisMajorStroke;
            yAxis.MajorStrokeThickness = this.YAxisMajorStrokeThickness;
            yAxis.MinorStroke = this.YAxisMinorStroke;
            yAxis.MinorStrokeThickness = this.YAxisMinorStrokeThickness;
            yAxis.Stroke = this.YAxisStroke;
            yAxis.StrokeThickness = this.YAxisStrokeThickness;
            yAxis.Strip = this.YAxisStrip;
            yAxis.TickLength = this.YAxisTickLength;
            yAxis.TickStroke = this.YAxisTickStroke;
            yAxis.TickStrokeThickness = this.YAxisTickStrokeThickness;
            // As on X, only the chart's own Y axis takes the title, so a different axis passed by
            // a derived chart keeps its own.
            if (yAxis == this.GetYAxis())
            {
                yAxis.Title = this.YAxisTitle;
            }
            // No Label is assigned to the Y axis during initialization. YAxisLabel reaches the
            // axis only through a later property change.
            yAxis.LabelFormat = this.YAxisLabelFormat;
            yAxis.LabelFormatSpecifiers = this.YAxisLabelFormatSpecifiers;

            
            

            // The platform step runs last. Its Location and Angle writes therefore override the
            // ones made earlier in this method.
            this.InitializeYAxisOverridePlatform(yAxis);
        }

        /// <summary>
        /// initialize axes.
        /// </summary>
        protected override void InitializeAxes()
        {
            // The base axis setup runs before these axes are styled. X is initialized before Y.
            base.InitializeAxes();
            this.InitializeXAxis(this.GetXAxis());
            this.InitializeYAxis(this.GetYAxis());
        }
        #endregion

        #region OnLabelSettings

        /// <summary>
        /// Runs the action against the axis's label settings. It first makes sure a changeable
        /// settings object exists. A null axis makes this do nothing.
        /// </summary>
        protected virtual void ApplyLabelSetting(Axis axis, System.Action<AxisLabelSettings> action)
        {
            if (axis == null)
            {
                return;
            }
            // A new settings object starts from the axis's own defaults for angle, margin,
            // alignment and location. Only the property the caller writes then differs from those
            // defaults.
            if (axis.LabelSettings == null)
            {
                axis.LabelSettings = new AxisLabelSettings();


                axis.LabelSettings.Angle = axis.GetDefaultLabelSettingsAngle();
                axis.LabelSettings.Margin = new Thickness(
                    axis.GetDefaultLabelSettingsLeftMargin(),
                    axis.GetDefaultLabelSettingsTopMargin(),
                    axis.GetDefaultLabelSettingsRightMargin(),
                    axis.GetDefaultLabelSettingsBottomMargin());
                axis.LabelSettings.HorizontalAlignment = 
                    axis.GetDefaultLabelSettingsHorizontalAlignment();
                axis.LabelSettings.Location = axis.GetDefaultLabelSettingsLocation();
                axis.LabelSettings.VerticalAlignment =
                    axis.GetDefaultLabelSettingsVerticalAlignment();

            }
            // A frozen settings object cannot be changed, so it is replaced by an unfrozen clone
            // before the action runs. The axis then holds the copy and no longer shares the frozen
            // one.
            if (axis.LabelSettings.IsFrozen)
            {
                axis.LabelSettings = axis.LabelSettings.Clone() as AxisLabelSettings;
            }

            // The action always runs on the object now held by the axis, never on a detached copy.
            action(axis.LabelSettings);
        }


        #endregion

        #region OnTitleSettings

        /// <summary>
        /// Title counterpart of ApplyLabelSetting. It follows the same steps: return on a null
        /// axis, create with defaults, replace a frozen object with a clone, then apply.
        /// </summary>
        protected virtual void ApplyTitleSetting(Axis axis, System.Action<TitleSettings> action)
        {
            if (axis == null)
            {
                return;
            }
            // New title settings take the axis defaults for margin, angle and both alignments.
            // This keeps untouched properties at the axis's usual look.
            if (axis.TitleSettings == null)
            {
                axis.TitleSettings = new TitleSettings();

                axis.TitleSettings.Margin = new Thickness(
                    axis.GetDefaultTitleSettingsLeftMargin(),
                    axis.GetDefaultTitleSettingsTopMargin(),
                    axis.GetDefaultTitleSettingsRightMargin(),
                    axis.GetDefaultTitleSettingsBottomMargin());
                axis.TitleSettings.Angle = axis.GetDefaultTitleSettingsAngle();
                axis.TitleSettings.HorizontalAlignment = 
                    axis.GetDefaultTitleSettingsHorizontalAlignment();
                axis.TitleSettings.VerticalAlignment =
                    axis.GetDefaultTitleSettingsVerticalAlignment();
            }
            // Cloning here keeps a frozen, possibly shared TitleSettings unchanged while this axis
            // gets its own editable copy.
            if (axis.TitleSettings.IsFrozen)
            {
                axis.TitleSettings = axis.TitleSettings.Clone() as TitleSettings;
            }

            action(axis.TitleSettings);
        }


        #endregion

        #region OnPropertyUpdated
        
        /// <summary>
        /// Pushes one changed property to the matching axis or settings object. Only the properties
        /// listed here are handled; font-related ones go through PropertyUpdatedOverridePlatform.
        /// </summary>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // The base handler runs before this class updates the axes.
            base.OnPropertyUpdated(propertyName, oldValue, newValue);

            

            // The property name selects the target. Names not listed fall through with no effect
            // in this class.
            switch(propertyName)
            {
                #region Case 
                // Label angle, alignment and visibility live on AxisLabelSettings, so these cases
                // go through the label proxy rather than the axis.
                case XAxisLabelAnglePropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Angle = this.XAxisLabelAngle;
                    });
                    break;
                case YAxisLabelAnglePropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Angle = this.YAxisLabelAngle;
                    });
                    break;
                case XAxisLabelHorizontalAlignmentPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.HorizontalAlignment = this.XAxisLabelHorizontalAlignment;
                    });
                    break;
                case YAxisLabelHorizontalAlignmentPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.HorizontalAlignment = this.YAxisLabelHorizontalAlignment;
                    });
                    break;
                case XAxisLabelVerticalAlignmentPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.VerticalAlignment = this.XAxisLabelVerticalAlignment;
                    });
                    break;
                case YAxisLabelVerticalAlignmentPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.VerticalAlignment = this.YAxisLabelVerticalAlignment;
                    });
                    break;
                case XAxisLabelVisibilityPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Visibility = this.XAxisLabelVisibility;
                    });
                    break;
                case YAxisLabelVisibilityPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Visibility = this.YAxisLabelVisibility;
                    });
                    break;
                // Label, format and specifiers are axis properties, so these cases go through the
                // axis proxy.
                case XAxisLabelPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.Label = this.XAxisLabel;
                    });
                    break;
                case YAxisLabelPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.Label = this.YAxisLabel;
                    });
                    break;
                case XAxisLabelFormatPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.LabelFormat = this.XAxisLabelFormat;
                    });
                    break;
                case XAxisLabelFormatSpecifiersPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.LabelFormatSpecifiers = this.XAxisLabelFormatSpecifiers;
                    });
                    break;
                case YAxisLabelFormatPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.LabelFormat = this.YAxisLabelFormat;
                    });
                    break;
                case YAxisLabelFormatSpecifiersPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.LabelFormatSpecifiers = this.YAxisLabelFormatSpecifiers;
                    });
                    break;
                case XAxisTitleAnglePropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Angle = this.XAxisTitleAngle;
                    });
                    break;
                case YAxisTitleAnglePropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Angle = this.YAxisTitleAngle;
                    });
                    break;
                case XAxisTitleAlignmentPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.HorizontalAlignment = this.XAxisTitleAlignment;
                    });
                    break;
                case YAxisTitleAlignmentPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.VerticalAlignment = this.YAxisTitleAlignment;
                    });
                    break;
                case XAxisTitlePropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.Title = this.XAxisTitle;
                    });
                    break;
                case YAxisTitlePropertyName:
                    // Only the Y title passes false for subCharts. Overrides can use this to set
                    // the title on one axis rather than on every sub-chart axis.
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.Title = this.YAxisTitle;
                    }, false);
                    break;
                // The major stroke and its thickness pass the property name to OnXAxis, so an
                // override can tell these two changes apart.
                case XAxisMajorStrokePropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.MajorStroke = this.XAxisMajorStroke;
                    }, propertyName);
                    break;
                case YAxisMajorStrokePropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.MajorStroke = this.YAxisMajorStroke;
                    });
                    break;
                case XAxisMajorStrokeThicknessPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.MajorStrokeThickness = this.XAxisMajorStrokeThickness;
                    }, propertyName);
                    break;
                case YAxisMajorStrokeThicknessPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.MajorStrokeThickness = this.YAxisMajorStrokeThickness;
                    });
                    break;
                case XAxisMinorStrokePropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.MinorStroke = this.XAxisMinorStroke;
                    });
                    break;
                case YAxisMinorStrokePropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.MinorStroke = this.YAxisMinorStroke;
                    });
                    break;
                case XAxisMinorStrokeThicknessPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.MinorStrokeThickness = this.XAxisMinorStrokeThickness;
                    });
                    break;
                case YAxisMinorStrokeThicknessPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.MinorStrokeThickness = this.YAxisMinorStrokeThickness;
                    });
                    break;
                case XAxisTickLengthPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.TickLength = this.XAxisTickLength;
                    });
                    break;
                case YAxisTickLengthPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.TickLength = this.YAxisTickLength;
                    });
                    break;
                case XAxisTickStrokePropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.TickStroke = this.XAxisTickStroke;
                    });
                    break;
                case YAxisTickStrokePropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.TickStroke = this.YAxisTickStroke;
                    });
                    break;
                case XAxisTickStrokeThicknessPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.TickStrokeThickness = this.XAxisTickStrokeThickness;
                    });
                    break;
                case YAxisTickStrokeThicknessPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.TickStrokeThickness = this.YAxisTickStrokeThickness;
                    });
                    break;
                case XAxisStrokePropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.Stroke = this.XAxisStroke;
                    });
                    break;
                case YAxisStrokePropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.Stroke = this.YAxisStroke;
                    });
                    break;
                case XAxisStrokeThicknessPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.StrokeThickness = this.XAxisStrokeThickness;
                    });
                    break;
                case YAxisStrokeThicknessPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.StrokeThickness = this.YAxisStrokeThickness;
                    });
                    break;
                // Here Extent is written unconditionally. The equality check happens in the
                // setter, which only raises a change when the value differs.
                case XAxisExtentPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Extent = this.XAxisExtent;
                    });
                    break;
                case YAxisExtentPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Extent = this.YAxisExtent;
                    });
                    break;
                case XAxisStripPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.Strip = this.XAxisStrip;
                    });
                    break;
                case YAxisStripPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.Strip = this.YAxisStrip;
                    });
                    break;
                // Inversion is applied only on change; initialization never copies XAxisInverted
                // or YAxisInverted to the axes. The scaling methods read IsInverted from the axis,
                // not from these properties.
                case XAxisInvertedPropertyName:
                    this.OnXAxis(delegate(Axis axis)
                    {
                        axis.IsInverted = this.XAxisInverted;
                    });
                    break;
                case YAxisInvertedPropertyName:
                    this.OnYAxis(delegate(Axis axis)
                    {
                        axis.IsInverted = this.YAxisInverted;
                    });
                    break;
                case YAxisLabelLocationPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Location = this.YAxisLabelLocation;
                    });
                    break;
                #endregion
            }
        }

        #endregion

        #endregion

        #region Forwarding Properties

        #region XAxisLabel
        /// <summary>
        /// Gets or sets a custom template, providing for additional control over the rendering of the items shown
        /// along this axis.
        /// </summary>
        /// <seealso cref="Axis.Label"/>
        public object XAxisLabel
        {
			get
			{
				return this._XAxisLabel;
			}
            set
            {
                // Each forwarding setter compares with the current value and raises
                // OnPropertyUpdated only on a real change. Setting the same value twice updates
                // the axis once.
                object oldValue = this.XAxisLabel;
                // For object, Brush, string arrays and collections this compares references. An
                // equal but separate instance still counts as a change. Strings compare by
                // content.
                if (value != oldValue)
                {
                    this._XAxisLabel = value;
                    // The new value is passed by reading the property back after the store, so the
                    // notification carries what the getter now returns.
                    this.OnPropertyUpdated(XAxisLabelPropertyName, oldValue, this.XAxisLabel);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabel
        /// <summary>
        /// Gets or sets a custom template, providing for additional control over the rendering of the items shown
        /// along this axis.
        /// </summary>
        /// <seealso cref="Axis.Label"/>
        public object YAxisLabel
        {
			get
			{
				return this._YAxisLabel;
			}
            set
            {
                object oldValue = this.YAxisLabel;
                if (value != oldValue)
                {
                    this._YAxisLabel = value;
                    this.OnPropertyUpdated(YAxisLabelPropertyName, oldValue, this.YAxisLabel);
                }
            }
		}
		

		#endregion
        
        #region XAxisMajorStroke
        /// <summary>
        /// Gets or sets the brush used to paint the major grid lines for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the major grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="Axis.MajorStroke"/>
        public Brush XAxisMajorStroke
        {
			get
			{
				return this._XAxisMajorStroke;
			}
            set
            {
                Brush oldValue = this.XAxisMajorStroke;
                if (value != oldValue)
                {
                    this._XAxisMajorStroke = value;
                    this.OnPropertyUpdated(XAxisMajorStrokePropertyName, oldValue, this.XAxisMajorStroke);
                }
            }
		}
		

		#endregion
        
        #region YAxisMajorStroke
        /// <summary>
        /// Gets or sets the brush used to paint the major grid lines for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the major grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="Axis.MajorStroke"/>
        public Brush YAxisMajorStroke
        {
			get
			{
				return this._YAxisMajorStroke;
			}
            set
            {
                Brush oldValue = this.YAxisMajorStroke;
                if (value != oldValue)
                {
                    this._YAxisMajorStroke = value;
                    this.OnPropertyUpdated(YAxisMajorStrokePropertyName, oldValue, this.YAxisMajorStroke);
                }
            }
		}
		

		#endregion
        
        #region XAxisMajorStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the strokes used to paint to the grid lines for the axis
        /// </summary>
        /// <value>A double value that represents a thickness of the strokes used to paint to the grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="Axis.MajorStrokeThickness"/>
        [WidgetDefaultNumber(1)]
        [TreatAsDP]
        public double XAxisMajorStrokeThickness
        {
			get
			{
				return this._XAxisMajorStrokeThickness;
			}
            set
            {
                double oldValue = this.XAxisMajorStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisMajorStrokeThickness = value;
                    // Thickness changes are numeric comparisons. Setting the same value again, for
                    // example 1 to 1, raises nothing.
                    this.OnPropertyUpdated(XAxisMajorStrokeThicknessPropertyName, oldValue, this.XAxisMajorStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region YAxisMajorStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the strokes used to paint to the grid lines for the axis
        /// </summary>
        /// <value>A double value that represents a thickness of the strokes used to paint to the grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="Axis.MajorStrokeThickness"/>
        [WidgetDefaultNumber(1)]
        [TreatAsDP]
        public double YAxisMajorStrokeThickness
        {
			get
			{
				return this._YAxisMajorStrokeThickness;
			}
            set
            {
                double oldValue = this.YAxisMajorStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisMajorStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisMajorStrokeThicknessPropertyName, oldValue, this.YAxisMajorStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region XAxisMinorStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the stroke used to paint to the minor grid lines for the axis
        /// </summary>
        /// <value>A double value that represents a thickness of the strokes used to paint to the grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="NumericYAxis.MinorStrokeThickness"/>
        [WidgetDefaultNumber(1)]
        [TreatAsDP]
        public double XAxisMinorStrokeThickness
        {
			get
			{
				return this._XAxisMinorStrokeThickness;
			}
            set
            {
                double oldValue = this.XAxisMinorStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisMinorStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisMinorStrokeThicknessPropertyName, oldValue, this.XAxisMinorStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region YAxisMinorStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the stroke used to paint to the minor grid lines for the axis
        /// </summary>
        /// <value>A double value that represents a thickness of the strokes used to paint to the grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="NumericYAxis.MinorStrokeThickness"/>
        [TreatAsDP]
        public double YAxisMinorStrokeThickness
        {
			get
			{
				return this._YAxisMinorStrokeThickness;
			}
            set
            {
                double oldValue = this.YAxisMinorStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisMinorStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisMinorStrokeThicknessPropertyName, oldValue, this.YAxisMinorStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region XAxisStrip
        /// <summary>
        /// Gets or sets the brush used to paint the background strips for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the background strips for the axis
        ///
        /// </value>
        /// <seealso cref="Axis.Strip"/>
        public Brush XAxisStrip
        {
			get
			{
				return this._XAxisStrip;
			}
            set
            {
                Brush oldValue = this.XAxisStrip;
                if (value != oldValue)
                {
                    this._XAxisStrip = value;
                    this.OnPropertyUpdated(XAxisStripPropertyName, oldValue, this.XAxisStrip);
                }
            }
		}
		

		#endregion
        
        #region YAxisStrip
        /// <summary>
        /// Gets or sets the brush used to paint the background strips for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the background strips for the axis
        ///
        /// </value>
        /// <seealso cref="NumericYAxis.Strip"/>
        public Brush YAxisStrip
        {
			get
			{
				return this._YAxisStrip;
			}
            set
            {
                Brush oldValue = this.YAxisStrip;
                if (value != oldValue)
                {
                    this._YAxisStrip = value;
                    this.OnPropertyUpdated(YAxisStripPropertyName, oldValue, this.YAxisStrip);
                }
            }
		}
		

		#endregion
        
        #region XAxisStroke
        /// <summary>
        /// Gets or sets the brush used to paint the axis line for the axis.
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the axis line for the axis.
        ///
        /// </value>
        /// <seealso cref="Axis.Stroke"/>
        public Brush XAxisStroke
        {
			get
			{
				return this._XAxisStroke;
			}
            set
            {
                Brush oldValue = this.XAxisStroke;
                if (value != oldValue)
                {
                    this._XAxisStroke = value;
                    this.OnPropertyUpdated(XAxisStrokePropertyName, oldValue, this.XAxisStroke);
                }
            }
		}
		

		#endregion
        
        #region YAxisStroke
        /// <summary>
        /// Gets or sets the brush used to paint the axis line for the axis.
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the axis line for the axis.
        ///
        /// </value>
        /// <seealso cref="Axis.Stroke"/>
        public Brush YAxisStroke
        {
			get
			{
				return this._YAxisStroke;
			}
            set
            {
                Brush oldValue = this.YAxisStroke;
                if (value != oldValue)
                {
                    this._YAxisStroke = value;
                    this.OnPropertyUpdated(YAxisStrokePropertyName, oldValue, this.YAxisStroke);
                }
            }
		}
		

		#endregion
        
        #region XAxisStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the stroke used to paint the axis line.
        /// </summary>
        /// <value>A double value that represents a thickness of the stroke used to paint the axis line.
        ///
        /// </value>
        /// <seealso cref="Axis.StrokeThickness"/>
        [WidgetDefaultNumber(2)]
        [TreatAsDP]
        public double XAxisStrokeThickness
        {
			get
			{
				return this._XAxisStrokeThickness;
			}
            set
            {
                double oldValue = this.XAxisStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisStrokeThicknessPropertyName, oldValue, this.XAxisStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region YAxisStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the stroke used to paint the axis line.
        /// </summary>
        /// <value>A double value that represents a thickness of the stroke used to paint the axis line.
        ///
        /// </value>
        /// <seealso cref="Axis.StrokeThickness"/>
        [WidgetDefaultNumber(2)]
        [TreatAsDP]
        public double YAxisStrokeThickness
        {
			get
			{
				return this._YAxisStrokeThickness;
			}
            set
            {
                double oldValue = this.YAxisStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisStrokeThicknessPropertyName, oldValue, this.YAxisStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region XAxisTickLength
        /// <summary>
        /// Gets or sets the length of the perpendicular tick lines.
        /// </summary>
        /// <value>A double value that represents a length of the perpendicular tick lines.
        ///
        /// </value>
        /// <seealso cref="Axis.TickLength"/>
        [WidgetDefaultNumber(5)]
        [TreatAsDP]
        public double XAxisTickLength
        {
			get
			{
				return this._XAxisTickLength;
			}
            set
            {
                double oldValue = this.XAxisTickLength;
                if (value != oldValue)
                {
                    this._XAxisTickLength = value;
                    this.OnPropertyUpdated(XAxisTickLengthPropertyName, oldValue, this.XAxisTickLength);
                }
            }
		}
		

		#endregion
        
        #region YAxisTickLength
        /// <summary>
        /// Gets or sets the length of the perpendicular tick lines.
        /// </summary>
        /// <value>A double value that represents a length of the perpendicular tick lines.
        ///
        /// </value>
        /// <seealso cref="Axis.TickLength"/>
        [WidgetDefaultNumber(0)]
        [TreatAsDP]
        public double YAxisTickLength
        {
			get
			{
				return this._YAxisTickLength;
			}
            set
            {
                double oldValue = this.YAxisTickLength;
                if (value != oldValue)
                {
                    this._YAxisTickLength = value;
                    this.OnPropertyUpdated(YAxisTickLengthPropertyName, oldValue, this.YAxisTickLength);
                }
            }
		}
		

		#endregion
        
        #region XAxisTickStroke
        /// <summary>
        /// Gets or sets the brush used to paint the ticks on the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the ticks on the axis
        ///
        /// </value>
        /// <seealso cref="Axis.TickStroke"/>
        public Brush XAxisTickStroke
        {
			get
			{
				return this._XAxisTickStroke;
			}
            set
            {
                Brush oldValue = this.XAxisTickStroke;
                if (value != oldValue)
                {
                    this._XAxisTickStroke = value;
                    this.OnPropertyUpdated(XAxisTickStrokePropertyName, oldValue, this.XAxisTickStroke);
                }
            }
		}
		

		#endregion
        
        #region YAxisTickStroke
        /// <summary>
        /// Gets or sets the brush used to paint the ticks on the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the ticks on the axis
        ///
        /// </value>
        /// <seealso cref="Axis.TickStroke"/>
        public Brush YAxisTickStroke
        {
			get
			{
				return this._YAxisTickStroke;
			}
            set
            {
                Brush oldValue = this.YAxisTickStroke;
                if (value != oldValue)
                {
                    this._YAxisTickStroke = value;
                    this.OnPropertyUpdated(YAxisTickStrokePropertyName, oldValue, this.YAxisTickStroke);
                }
            }
		}
		

		#endregion
        
        #region XAxisTickStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the tick stroke.
        /// </summary>
        /// <value>A double value that represents of the thickness of the tick stroke.
        ///
        /// </value>
        /// <seealso cref="Axis.TickStrokeThickness"/>
        [WidgetDefaultNumber(2)]
        [TreatAsDP]
        public double XAxisTickStrokeThickness
        {
			get
			{
				return this._XAxisTickStrokeThickness;
			}
            set
            {
                double oldValue = this.XAxisTickStrokeThickness;
                if (value != oldValue)
                {
                    this._XAxisTickStrokeThickness = value;
                    this.OnPropertyUpdated(XAxisTickStrokeThicknessPropertyName, oldValue, this.XAxisTickStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region YAxisTickStrokeThickness
        /// <summary>
        /// Gets or sets the thickness of the tick stroke.
        /// </summary>
        /// <value>A double value that represents of the thickness of the tick stroke.
        ///
        /// </value>
        /// <seealso cref="Axis.TickStrokeThickness"/>
        [WidgetDefaultNumber(2)]
        [TreatAsDP]
        public double YAxisTickStrokeThickness
        {
			get
			{
				return this._YAxisTickStrokeThickness;
			}
            set
            {
                double oldValue = this.YAxisTickStrokeThickness;
                if (value != oldValue)
                {
                    this._YAxisTickStrokeThickness = value;
                    this.OnPropertyUpdated(YAxisTickStrokeThicknessPropertyName, oldValue, this.YAxisTickStrokeThickness);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitle
        /// <summary>
        /// Gets or sets the title to display along this axis.
        /// </summary>
        /// <value>A string that represents the title to display along this axis.
        ///
        /// </value>
        /// <seealso cref="Axis.Title"/>
        public string XAxisTitle
        {
			get
			{
				return this._XAxisTitle;
			}
            set
            {
                string oldValue = this.XAxisTitle;
                if (value != oldValue)
                {
                    this._XAxisTitle = value;
                    this.OnPropertyUpdated(XAxisTitlePropertyName, oldValue, this.XAxisTitle);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitle
        /// <summary>
        /// Gets or sets the title to display along this axis.
        /// </summary>
        /// <value>A string that represents the title to display along this axis.
        ///
        /// </value>
        /// <seealso cref="Axis.Title"/>
        public string YAxisTitle
        {
			get
			{
				return this._YAxisTitle;
			}
            set
            {
                string oldValue = this.YAxisTitle;
                if (value != oldValue)
                {
                    this._YAxisTitle = value;
                    this.OnPropertyUpdated(YAxisTitlePropertyName, oldValue, this.YAxisTitle);
                }
            }
		}
		

		#endregion
        
        #region XAxisMinorStroke
        /// <summary>
        /// Gets or sets the brush used to paint the minor grid lines for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the minor grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="NumericYAxis.MinorStroke"/>
        public Brush XAxisMinorStroke
        {
			get
			{
				return this._XAxisMinorStroke;
			}
            set
            {
                Brush oldValue = this.XAxisMinorStroke;
                if (value != oldValue)
                {
                    this._XAxisMinorStroke = value;
                    this.OnPropertyUpdated(XAxisMinorStrokePropertyName, oldValue, this.XAxisMinorStroke);
                }
            }
		}
		

		#endregion
        
        #region YAxisMinorStroke
        /// <summary>
        /// Gets or sets the brush used to paint the minor grid lines for the axis
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents a brush used to paint the minor grid lines for the axis
        ///
        /// </value>
        /// <seealso cref="NumericYAxis.MinorStroke"/>
        public Brush YAxisMinorStroke
        {
			get
			{
				return this._YAxisMinorStroke;
			}
            set
            {
                Brush oldValue = this.YAxisMinorStroke;
                if (value != oldValue)
                {
                    this._YAxisMinorStroke = value;
                    this.OnPropertyUpdated(YAxisMinorStrokePropertyName, oldValue, this.YAxisMinorStroke);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelAngle
        /// <summary>
        /// Gets or sets the angle, in degrees, of the Item Labels.
        /// </summary>
        /// <value>A double value that represents an angle, in degrees, of the Item Labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Angle"/>
        public double XAxisLabelAngle
        {
			get
			{
				return this._XAxisLabelAngle;
			}
            set
            {
                double oldValue = this.XAxisLabelAngle;
                if (value != oldValue)
                {
                    this._XAxisLabelAngle = value;
                    this.OnPropertyUpdated(XAxisLabelAnglePropertyName, oldValue, this.XAxisLabelAngle);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelAngle
        /// <summary>
        /// Gets or sets the angle, in degrees, of the Item Labels.
        /// </summary>
        /// <value>A double value that represents an angle, in degrees, of the Item Labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Angle"/>
        public double YAxisLabelAngle
        {
			get
			{
				return this._YAxisLabelAngle;
			}
            set
            {
                double oldValue = this.YAxisLabelAngle;
                if (value != oldValue)
                {
                    this._YAxisLabelAngle = value;
                    this.OnPropertyUpdated(YAxisLabelAnglePropertyName, oldValue, this.YAxisLabelAngle);
                }
            }
		}
		

		#endregion
        
        #region XAxisExtent
        /// <summary>
        /// Gets or sets the size of the major tick labels, in pixels.
        /// </summary>
        /// <value>A double value that represents a size of the major tick labels, in pixels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Extent"/>
        [WidgetDefaultNumber(50)]
        [TreatAsDP]
        public double XAxisExtent
        {
			get
			{
				return this._XAxisExtent;
			}
            set
            {
                double oldValue = this.XAxisExtent;
                if (value != oldValue)
                {
                    this._XAxisExtent = value;
                    this.OnPropertyUpdated(XAxisExtentPropertyName, oldValue, this.XAxisExtent);
                }
            }
		}
		

		#endregion
        
        #region YAxisExtent
        /// <summary>
        /// Gets or sets the size of the major tick labels, in pixels.
        /// </summary>
        /// <value>A double value that represents a size of the major tick labels, in pixels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Extent"/>
        [WidgetDefaultNumber(50)]
        [TreatAsDP]
        public double YAxisExtent
        {
			get
			{
				return this._YAxisExtent;
			}
            set
            {
                double oldValue = this.YAxisExtent;
                if (value != oldValue)
                {
                    this._YAxisExtent = value;
                    this.OnPropertyUpdated(YAxisExtentPropertyName, oldValue, this.YAxisExtent);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleAngle
        /// <summary>
        /// Gets or sets the angle, in degrees, of the axis title.
        /// </summary>
        /// <value>A double value that represents of the angle, in degrees, of the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Angle"/>
        [WidgetDefaultNumber(0)]
        public double XAxisTitleAngle
        {
			get
			{
				return this._XAxisTitleAngle;
			}
            set
            {
                double oldValue = this.XAxisTitleAngle;
                if (value != oldValue)
                {
                    this._XAxisTitleAngle = value;
                    this.OnPropertyUpdated(XAxisTitleAnglePropertyName, oldValue, this.XAxisTitleAngle);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleAngle
        /// <summary>
        /// Gets or sets the angle, in degrees, of the axis title.
        /// </summary>
        /// <value>A double value that represents of the angle, in degrees, of the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Angle"/>
        [WidgetDefaultNumber(-90)]
        public double YAxisTitleAngle
        {
			get
			{
				return this._YAxisTitleAngle;
			}
            set
            {
                double oldValue = this.YAxisTitleAngle;
                if (value != oldValue)
                {
                    this._YAxisTitleAngle = value;
                    this.OnPropertyUpdated(YAxisTitleAnglePropertyName, oldValue, this.YAxisTitleAngle);
                }
            }
		}
		

		#endregion
        
        #region XAxisInverted
        /// <summary>
        /// Gets or sets whether the axis is inverted.
        /// </summary>
        /// <value>A boolean value that represents whether the axis is inverted.
        ///
        /// </value>
        /// <seealso cref="Axis.IsInverted"/>
        public bool XAxisInverted
        {
			get
			{
				return this._XAxisInverted;
			}
            set
            {
                bool oldValue = this.XAxisInverted;
                if (value != oldValue)
                {
                    this._XAxisInverted = value;
                    this.OnPropertyUpdated(XAxisInvertedPropertyName, oldValue, this.XAxisInverted);
                }
            }
		}
		

		#endregion
        
        #region YAxisInverted
        /// <summary>
        /// Gets or sets whether the axis is inverted.
        /// </summary>
        /// <value>A boolean value that represents whether the axis is inverted.
        ///
        /// </value>
        /// <seealso cref="Axis.IsInverted"/>
        public bool YAxisInverted
        {
			get
			{
				return this._YAxisInverted;
			}
            set
            {
                bool oldValue = this.YAxisInverted;
                if (value != oldValue)
                {
                    this._YAxisInverted = value;
                    this.OnPropertyUpdated(YAxisInvertedPropertyName, oldValue, this.YAxisInverted);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleAlignment
        /// <summary>
        /// Gets or sets the horizontal position within the chart area where the axis title should be displayed.
        /// </summary>
        /// <value>A <see cref="HorizontalAlignment"/> that represents the horizontal position within the chart area where the axis title should be displayed.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.HorizontalAlignment"/>
        [WidgetDefaultString("center")]
        public HorizontalAlignment XAxisTitleAlignment
        {
			get
			{
				return this._XAxisTitleAlignment;
			}
            set
            {
                HorizontalAlignment oldValue = this.XAxisTitleAlignment;
                if (value != oldValue)
                {
                    this._XAxisTitleAlignment = value;
                    this.OnPropertyUpdated(XAxisTitleAlignmentPropertyName, oldValue, this.XAxisTitleAlignment);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleAlignment
        /// <summary>
        /// Gets or sets the vertical position within the chart area where the axis title should be displayed.
        /// </summary>
        /// <value>A <see cref="VerticalAlignment"/> that represents the vertical position within the chart area where the axis title should be displayed.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.VerticalAlignment"/>
        [WidgetDefaultString("center")]
        public VerticalAlignment YAxisTitleAlignment
        {
			get
			{
				return this._YAxisTitleAlignment;
			}
            set
            {
                VerticalAlignment oldValue = this.YAxisTitleAlignment;
                if (value != oldValue)
                {
                    this._YAxisTitleAlignment = value;
                    this.OnPropertyUpdated(YAxisTitleAlignmentPropertyName, oldValue, this.YAxisTitleAlignment);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelHorizontalAlignment
        /// <summary>
        /// Gets or sets the horizontal alignment of the axis labels.
        /// </summary>
        /// <value>A <see cref="HorizontalAlignment"/> that represents the horizontal alignment of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.HorizontalAlignment"/>
        [WidgetDefaultString("center")]
        public HorizontalAlignment XAxisLabelHorizontalAlignment
        {
			get
			{
				return this._XAxisLabelHorizontalAlignment;
			}
            set
            {
                HorizontalAlignment oldValue = this.XAxisLabelHorizontalAlignment;
                if (value != oldValue)
                {
                    this._XAxisLabelHorizontalAlignment = value;
                    this.OnPropertyUpdated(XAxisLabelHorizontalAlignmentPropertyName, oldValue, this.XAxisLabelHorizontalAlignment);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelHorizontalAlignment
        /// <summary>
        /// Gets or sets the horizontal alignment of the axis labels.
        /// </summary>
        /// <value>A <see cref="HorizontalAlignment"/> that represents the horizontal alignment of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.HorizontalAlignment"/>
        [WidgetDefaultString("right")]
        public virtual HorizontalAlignment YAxisLabelHorizontalAlignment
        {
			get
			{
				return this._YAxisLabelHorizontalAlignment;
			}
            set
            {
                HorizontalAlignment oldValue = this.YAxisLabelHorizontalAlignment;
                if (value != oldValue)
                {
                    this._YAxisLabelHorizontalAlignment = value;
                    this.OnPropertyUpdated(YAxisLabelHorizontalAlignmentPropertyName, oldValue, this.YAxisLabelHorizontalAlignment);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelVerticalAlignment
        /// <summary>
        /// Gets or sets the vertical alignment of the axis labels.
        /// </summary>
        /// <value>A <see cref="VerticalAlignment"/> that represents of the vertical alignment of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.VerticalAlignment"/>
        [WidgetDefaultString("top")]
        public VerticalAlignment XAxisLabelVerticalAlignment
        {
			get
			{
				return this._XAxisLabelVerticalAlignment;
			}
            set
            {
                VerticalAlignment oldValue = this.XAxisLabelVerticalAlignment;
                if (value != oldValue)
                {
                    this._XAxisLabelVerticalAlignment = value;
                    this.OnPropertyUpdated(XAxisLabelVerticalAlignmentPropertyName, oldValue, this.XAxisLabelVerticalAlignment);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelVerticalAlignment
        /// <summary>
        /// Gets or sets the vertical alignment of the axis labels.
        /// </summary>
        /// <value>A <see cref="VerticalAlignment"/> that represents of the vertical alignment of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.VerticalAlignment"/>
        [WidgetDefaultString("center")]
        public VerticalAlignment YAxisLabelVerticalAlignment
        {
			get
			{
				return this._YAxisLabelVerticalAlignment;
			}
            set
            {
                VerticalAlignment oldValue = this.YAxisLabelVerticalAlignment;
                if (value != oldValue)
                {
                    this._YAxisLabelVerticalAlignment = value;
                    this.OnPropertyUpdated(YAxisLabelVerticalAlignmentPropertyName, oldValue, this.YAxisLabelVerticalAlignment);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelVisibility
        /// <summary>
        /// Gets or sets the visibility of the axis labels.
        /// </summary>
        /// <value>A <see cref="Visibility"/> that represents of the visibility of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Visibility"/>
        public Visibility XAxisLabelVisibility
        {
			get
			{
				return this._XAxisLabelVisibility;
			}
            set
            {
                Visibility oldValue = this.XAxisLabelVisibility;
                if (value != oldValue)
                {
                    this._XAxisLabelVisibility = value;
                    this.OnPropertyUpdated(XAxisLabelVisibilityPropertyName, oldValue, this.XAxisLabelVisibility);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelVisibility
        /// <summary>
        /// Gets or sets the visibility of the axis labels.
        /// </summary>
        /// <value>A <see cref="Visibility"/> that represents of the visibility of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Visibility"/>
        public Visibility YAxisLabelVisibility
        {
			get
			{
				return this._YAxisLabelVisibility;
			}
            set
            {
                Visibility oldValue = this.YAxisLabelVisibility;
                if (value != oldValue)
                {
                    this._YAxisLabelVisibility = value;
                    this.OnPropertyUpdated(YAxisLabelVisibilityPropertyName, oldValue, this.YAxisLabelVisibility);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelLocation
        /// <summary>
        /// Gets or sets the location of the axis labels for the vertical axis.
        /// </summary>
        /// <value>A <see cref="AxisLabelsLocation"/> that represents of the location of the axis labels for the vertical axis.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Location"/>
        [WidgetDefaultString("outsideLeft")]
        public virtual AxisLabelsLocation YAxisLabelLocation
        {
			get
			{
				return this._YAxisLabelLocation;
			}
            set
            {
                AxisLabelsLocation oldValue = this.YAxisLabelLocation;
                if (value != oldValue)
                {
                    this._YAxisLabelLocation = value;
                    this.OnPropertyUpdated(YAxisLabelLocationPropertyName, oldValue, this.YAxisLabelLocation);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFormat
        /// <summary>
        /// Gets or sets a format expression that determines how the labels should be formatted.
        /// </summary>
        /// <value>A string value that represents it.
        ///
        /// </value>
        /// <seealso cref="Axis.LabelFormat"/>
        public string XAxisLabelFormat
        {
			get
			{
				return this._XAxisLabelFormat;
			}
            set
            {
                // The format setters read the backing field directly rather than the property. The
                // result is the same because the getter simply returns that field.
                string oldValue = this._XAxisLabelFormat;
                if (value != oldValue)
                {
                    this._XAxisLabelFormat = value;
                    this.OnPropertyUpdated(XAxisLabelFormatPropertyName, oldValue, this._XAxisLabelFormat);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets an array of <see cref="FormatSpecifier"/> elements that will be used to further refine the formatting of data before they are rendered on the Axis.
        /// </summary>
        /// <value>An array of objects that represents the array of <see cref="FormatSpecifier"/> elements.
        ///
        /// </value>
        /// <seealso cref="Axis.LabelFormatSpecifiers"/>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] XAxisLabelFormatSpecifiers
        {
			get
			{
				return this._XAxisLabelFormatSpecifiers;
			}
            set
            {
                // Replacing the array counts as a change even if the contents match. Changing
                // elements inside the current array raises nothing.
                object[] oldValue = this._XAxisLabelFormatSpecifiers;
                if (value != oldValue)
                {
                    this._XAxisLabelFormatSpecifiers = value;
                    this.OnPropertyUpdated(XAxisLabelFormatSpecifiersPropertyName, oldValue, this._XAxisLabelFormatSpecifiers);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFormat
        /// <summary>
        /// Gets or sets a format expression that determines how the labels should be formatted.
        /// </summary>
        /// <value>A string value that represents it.
        ///
        /// </value>
        /// <seealso cref="Axis.LabelFormat"/>
        public string YAxisLabelFormat
        {
			get
			{
				return this._YAxisLabelFormat;
			}
            set
            {
                string oldValue = this._YAxisLabelFormat;
                if (value != oldValue)
                {
                    this._YAxisLabelFormat = value;
                    this.OnPropertyUpdated(YAxisLabelFormatPropertyName, oldValue, this._YAxisLabelFormat);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets an array of <see cref="FormatSpecifier"/> elements that will be used to further refine the formatting of data before they are rendered on the Axis.
        /// </summary>
        /// <value>An array of objects that represents the array of <see cref="FormatSpecifier"/> elements.
        ///
        /// </value>
        /// <seealso cref="Axis.LabelFormatSpecifiers"/>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] YAxisLabelFormatSpecifiers
        {
			get
			{
				return this._YAxisLabelFormatSpecifiers;
			}
            set
            {
                object[] oldValue = this._YAxisLabelFormatSpecifiers;
                if (value != oldValue)
                {
                    this._YAxisLabelFormatSpecifiers = value;
                    this.OnPropertyUpdated(YAxisLabelFormatSpecifiersPropertyName, oldValue, this._YAxisLabelFormatSpecifiers);
                }
            }
		}
		

		#endregion


		#endregion
        
        #region Forwarding Properties Platform specific
        
        /// <summary>
        /// Applies the font and text styling of the X labels and title. It is called as the last
        /// step of InitializeXAxis and can be overridden per platform.
        /// </summary>
        protected virtual void InitializeXAxisOverridePlatform(Axis xAxis)
		{
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontFamily = this.XAxisLabelFontFamily;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontStretch = this.XAxisLabelFontStretch;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontStyle = this.XAxisLabelFontStyle;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontWeight = this.XAxisLabelFontWeight;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.Foreground = this.XAxisLabelForeground;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.Margin = this.XAxisLabelMargin;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.Opacity = this.XAxisLabelOpacity;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.Padding = this.XAxisLabelPadding;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.TextDecorations = this.XAxisLabelTextDecorations;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.TextWrapping = this.XAxisLabelTextWrapping;
			});
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontSize = this.XAxisLabelFontSize;
			});
			// The label angle is written again here. Since this runs last, this write is the one
			// that stays.
			this.ApplyLabelSetting(xAxis, delegate(AxisLabelSettings settings)
			{
				settings.Angle = this.XAxisLabelAngle;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				// A null title font family leaves whatever family the settings already carry. A
				// later change to the property through PropertyUpdatedOverridePlatform writes it
				// unconditionally.
				if (this.XAxisTitleFontFamily != null)
				{
					settings.FontFamily = this.XAxisTitleFontFamily;
				}
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.FontStretch = this.XAxisTitleFontStretch;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.FontStyle = this.XAxisTitleFontStyle;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.FontWeight = this.XAxisTitleFontWeight;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.Foreground = this.XAxisTitleForeground;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.Margin = this.XAxisTitleMargin;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.Opacity = this.XAxisTitleOpacity;
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				// The title font size is applied only when positive. The default of 0 leaves the
				// settings' own size in place.
				if (this.XAxisTitleFontSize > 0)
				{
					settings.FontSize = this.XAxisTitleFontSize;
				}
			});
			this.ApplyTitleSetting(xAxis, delegate(TitleSettings settings)
			{
				settings.Angle = this.XAxisTitleAngle;
			});
		}
		
		/// <summary>
		/// Y counterpart of InitializeXAxisOverridePlatform. It also re-applies the label location
		/// and angle, so those end as the stored Y values.
		/// </summary>
		protected virtual void InitializeYAxisOverridePlatform(Axis yAxis)
		{
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontFamily = this.YAxisLabelFontFamily;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontStretch = this.YAxisLabelFontStretch;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontStyle = this.YAxisLabelFontStyle;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontWeight = this.YAxisLabelFontWeight;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Foreground = this.YAxisLabelForeground;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Margin = this.YAxisLabelMargin;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Opacity = this.YAxisLabelOpacity;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Padding = this.YAxisLabelPadding;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.TextDecorations = this.YAxisLabelTextDecorations;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.TextWrapping = this.YAxisLabelTextWrapping;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.FontSize = this.YAxisLabelFontSize;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Location = this.YAxisLabelLocation;
			});
			this.ApplyLabelSetting(yAxis, delegate(AxisLabelSettings settings)
			{
				settings.Angle = this.YAxisLabelAngle;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				// The Y title font family is applied only when set, so a null family keeps the
				// current one.
				if (this.YAxisTitleFontFamily != null)
				{
					settings.FontFamily = this.YAxisTitleFontFamily;
				}
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.FontStretch = this.YAxisTitleFontStretch;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.FontStyle = this.YAxisTitleFontStyle;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.FontWeight = this.YAxisTitleFontWeight;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.Foreground = this.YAxisTitleForeground;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.Margin = this.YAxisTitleMargin;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.Opacity = this.YAxisTitleOpacity;
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				// The title font size is applied only when positive. The default of 0 leaves the
				// settings' own size in place.
				if (this.YAxisTitleFontSize > 0)
				{
					settings.FontSize = this.YAxisTitleFontSize;
				}
			});
			this.ApplyTitleSetting(yAxis, delegate(TitleSettings settings)
			{
				settings.Angle = this.YAxisTitleAngle;
			});
		}
		
		/// <summary>
		/// Adds nothing to the base. It is kept as the point where derived charts can hook in.
		/// </summary>
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		
		/// <summary>
		/// Handles the text styling properties, such as fonts, brushes, margins, opacity, padding
		/// and wrapping. The base runs first, then the change goes to the matching label or title
		/// settings.
		/// </summary>
		protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
			switch(propertyName)
			{
				#region XAxisLabelFontFamily
				case XAxisLabelFontFamilyPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontFamily = this.XAxisLabelFontFamily;
                    });
                	// Unlike initialization, a change here writes the value even when it is null
                	// or 0.
                	break;

                #endregion

				#region YAxisLabelFontFamily
				case YAxisLabelFontFamilyPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontFamily = this.YAxisLabelFontFamily;
                    });
                	break;

                #endregion

				#region XAxisLabelFontStretch
				case XAxisLabelFontStretchPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontStretch = this.XAxisLabelFontStretch;
                    });
                	break;

                #endregion

				#region YAxisLabelFontStretch
				case YAxisLabelFontStretchPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontStretch = this.YAxisLabelFontStretch;
                    });
                	break;

                #endregion

				#region XAxisLabelFontStyle
				case XAxisLabelFontStylePropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontStyle = this.XAxisLabelFontStyle;
                    });
                	break;

                #endregion

				#region YAxisLabelFontStyle
				case YAxisLabelFontStylePropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontStyle = this.YAxisLabelFontStyle;
                    });
                	break;

                #endregion

				#region XAxisLabelFontWeight
				case XAxisLabelFontWeightPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontWeight = this.XAxisLabelFontWeight;
                    });
                	break;

                #endregion

				#region YAxisLabelFontWeight
				case YAxisLabelFontWeightPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontWeight = this.YAxisLabelFontWeight;
                    });
                	break;

                #endregion

				#region XAxisLabelForeground
				case XAxisLabelForegroundPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Foreground = this.XAxisLabelForeground;
                    });
                	break;

                #endregion

				#region YAxisLabelForeground
				case YAxisLabelForegroundPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Foreground = this.YAxisLabelForeground;
                    });
                	break;

                #endregion

				#region XAxisLabelMargin
				case XAxisLabelMarginPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Margin = this.XAxisLabelMargin;
                    });
                	break;

                #endregion

				#region YAxisLabelMargin
				case YAxisLabelMarginPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Margin = this.YAxisLabelMargin;
                    });
                	break;

                #endregion

				#region XAxisLabelOpacity
				case XAxisLabelOpacityPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Opacity = this.XAxisLabelOpacity;
                    });
                	break;

                #endregion

				#region YAxisLabelOpacity
				case YAxisLabelOpacityPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Opacity = this.YAxisLabelOpacity;
                    });
                	break;

                #endregion

				#region XAxisLabelPadding
				case XAxisLabelPaddingPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Padding = this.XAxisLabelPadding;
                    });
                	break;

                #endregion

				#region YAxisLabelPadding
				case YAxisLabelPaddingPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.Padding = this.YAxisLabelPadding;
                    });
                	break;

                #endregion

				#region XAxisLabelTextDecorations
				case XAxisLabelTextDecorationsPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.TextDecorations = this.XAxisLabelTextDecorations;
                    });
                	break;

                #endregion

				#region YAxisLabelTextDecorations
				case YAxisLabelTextDecorationsPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.TextDecorations = this.YAxisLabelTextDecorations;
                    });
                	break;

                #endregion

				#region XAxisLabelTextWrapping
				case XAxisLabelTextWrappingPropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.TextWrapping = this.XAxisLabelTextWrapping;
                    });
                	break;

                #endregion

				#region YAxisLabelTextWrapping
				case YAxisLabelTextWrappingPropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.TextWrapping = this.YAxisLabelTextWrapping;
                    });
                	break;

                #endregion

				#region XAxisLabelFontSize
				case XAxisLabelFontSizePropertyName:
                    this.OnXAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontSize = this.XAxisLabelFontSize;
                    });
                	break;

                #endregion

				#region YAxisLabelFontSize
				case YAxisLabelFontSizePropertyName:
                    this.OnYAxisLabel(delegate(AxisLabelSettings settings)
                    {
                        settings.FontSize = this.YAxisLabelFontSize;
                    });
                	break;

                #endregion

				#region XAxisTitleFontFamily
				case XAxisTitleFontFamilyPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontFamily = this.XAxisTitleFontFamily;
                    });
                	break;

                #endregion

				#region YAxisTitleFontFamily
				case YAxisTitleFontFamilyPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontFamily = this.YAxisTitleFontFamily;
                    });
                	break;

                #endregion

				#region XAxisTitleFontStretch
				case XAxisTitleFontStretchPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontStretch = this.XAxisTitleFontStretch;
                    });
                	break;

                #endregion

				#region YAxisTitleFontStretch
				case YAxisTitleFontStretchPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontStretch = this.YAxisTitleFontStretch;
                    });
                	break;

                #endregion

				#region XAxisTitleFontStyle
				case XAxisTitleFontStylePropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontStyle = this.XAxisTitleFontStyle;
                    });
                	break;

                #endregion

				#region YAxisTitleFontStyle
				case YAxisTitleFontStylePropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontStyle = this.YAxisTitleFontStyle;
                    });
                	break;

                #endregion

				#region XAxisTitleFontWeight
				case XAxisTitleFontWeightPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontWeight = this.XAxisTitleFontWeight;
                    });
                	break;

                #endregion

				#region YAxisTitleFontWeight
				case YAxisTitleFontWeightPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontWeight = this.YAxisTitleFontWeight;
                    });
                	break;

                #endregion

				#region XAxisTitleForeground
				case XAxisTitleForegroundPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Foreground = this.XAxisTitleForeground;
                    });
                	break;

                #endregion

				#region YAxisTitleForeground
				case YAxisTitleForegroundPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Foreground = this.YAxisTitleForeground;
                    });
                	break;

                #endregion

				#region XAxisTitleMargin
				case XAxisTitleMarginPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Margin = this.XAxisTitleMargin;
                    });
                	break;

                #endregion

				#region YAxisTitleMargin
				case YAxisTitleMarginPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Margin = this.YAxisTitleMargin;
                    });
                	break;

                #endregion

				#region XAxisTitleOpacity
				case XAxisTitleOpacityPropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Opacity = this.XAxisTitleOpacity;
                    });
                	break;

                #endregion

				#region YAxisTitleOpacity
				case YAxisTitleOpacityPropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.Opacity = this.YAxisTitleOpacity;
                    });
                	break;

                #endregion

				#region XAxisTitleFontSize
				case XAxisTitleFontSizePropertyName:
                    this.OnXAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontSize = this.XAxisTitleFontSize;
                    });
                	break;

                #endregion

				#region YAxisTitleFontSize
				case YAxisTitleFontSizePropertyName:
                    this.OnYAxisTitle(delegate(TitleSettings settings)
                    {
                        settings.FontSize = this.YAxisTitleFontSize;
                    });
                	break;

                #endregion
			}
		}
        

		

		
		#region XAxisLabelFontFamily
        /// <summary>
        /// Gets or sets the font family for the axis label text
        /// </summary>
        /// <value>A <see cref="System.Windows.Media.FontFamily"/> that represents the font family for the axis label text
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontFamily"/>
        public System.Windows.Media.FontFamily XAxisLabelFontFamily
        {
			get
			{
				return this._XAxisLabelFontFamily;
			}
            set
            {
                System.Windows.Media.FontFamily oldValue = this.XAxisLabelFontFamily;
                // FontFamily is compared by reference through the object cast. A new FontFamily
                // with the same name still counts as a change and is forwarded.
                if ((object)value != (object)oldValue)
                {
                    this._XAxisLabelFontFamily = value;
                    this.OnPropertyUpdated(XAxisLabelFontFamilyPropertyName, oldValue, this.XAxisLabelFontFamily);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFontFamily
        /// <summary>
        /// Gets or sets the font family for the axis label text
        /// </summary>
        /// <value>A <see cref="System.Windows.Media.FontFamily"/> that represents the font family for the axis label text
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontFamily"/>
        public System.Windows.Media.FontFamily YAxisLabelFontFamily
        {
			get
			{
				return this._YAxisLabelFontFamily;
			}
            set
            {
                System.Windows.Media.FontFamily oldValue = this.YAxisLabelFontFamily;
                if ((object)value != (object)oldValue)
                {
                    this._YAxisLabelFontFamily = value;
                    this.OnPropertyUpdated(YAxisLabelFontFamilyPropertyName, oldValue, this.YAxisLabelFontFamily);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFontStretch
        /// <summary>
        /// Gets or sets the degree to which a font is condensed or expanded on the screen.
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStretch"/> that represents a degree to which a font is condensed or expanded on the screen.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontStretch"/>
        public System.Windows.FontStretch XAxisLabelFontStretch
        {
			get
			{
				return this._XAxisLabelFontStretch;
			}
            set
            {
                System.Windows.FontStretch oldValue = this.XAxisLabelFontStretch;
                // FontStretch, FontStyle, FontWeight and Thickness are value types with equality
                // operators. An equal value is ignored.
                if (value != oldValue)
                {
                    this._XAxisLabelFontStretch = value;
                    this.OnPropertyUpdated(XAxisLabelFontStretchPropertyName, oldValue, this.XAxisLabelFontStretch);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFontStretch
        /// <summary>
        /// Gets or sets the degree to which a font is condensed or expanded on the screen.
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStretch"/> that represents a degree to which a font is condensed or expanded on the screen.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontStretch"/>
        public System.Windows.FontStretch YAxisLabelFontStretch
        {
			get
			{
				return this._YAxisLabelFontStretch;
			}
            set
            {
                System.Windows.FontStretch oldValue = this.YAxisLabelFontStretch;
                if (value != oldValue)
                {
                    this._YAxisLabelFontStretch = value;
                    this.OnPropertyUpdated(YAxisLabelFontStretchPropertyName, oldValue, this.YAxisLabelFontStretch);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFontStyle
        /// <summary>
        /// Gets or sets the font style for the axis label font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStyle"/> that represents the font style for the axis label font
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontStyle"/>
        public System.Windows.FontStyle XAxisLabelFontStyle
        {
			get
			{
				return this._XAxisLabelFontStyle;
			}
            set
            {
                System.Windows.FontStyle oldValue = this.XAxisLabelFontStyle;
                if (value != oldValue)
                {
                    this._XAxisLabelFontStyle = value;
                    this.OnPropertyUpdated(XAxisLabelFontStylePropertyName, oldValue, this.XAxisLabelFontStyle);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFontStyle
        /// <summary>
        /// Gets or sets the font style for the axis label font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStyle"/> that represents the font style for the axis label font
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontStyle"/>
        public System.Windows.FontStyle YAxisLabelFontStyle
        {
			get
			{
				return this._YAxisLabelFontStyle;
			}
            set
            {
                System.Windows.FontStyle oldValue = this.YAxisLabelFontStyle;
                if (value != oldValue)
                {
                    this._YAxisLabelFontStyle = value;
                    this.OnPropertyUpdated(YAxisLabelFontStylePropertyName, oldValue, this.YAxisLabelFontStyle);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFontWeight
        /// <summary>
        /// Gets or sets the font weight for the axis label font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontWeight"/> that represents the font weight for the axis label font
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontWeight"/>
        public System.Windows.FontWeight XAxisLabelFontWeight
        {
			get
			{
				return this._XAxisLabelFontWeight;
			}
            set
            {
                System.Windows.FontWeight oldValue = this.XAxisLabelFontWeight;
                if (value != oldValue)
                {
                    this._XAxisLabelFontWeight = value;
                    this.OnPropertyUpdated(XAxisLabelFontWeightPropertyName, oldValue, this.XAxisLabelFontWeight);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFontWeight
        /// <summary>
        /// Gets or sets the font weight for the axis label font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontWeight"/> that represents the font weight for the axis label font
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontWeight"/>
        public System.Windows.FontWeight YAxisLabelFontWeight
        {
			get
			{
				return this._YAxisLabelFontWeight;
			}
            set
            {
                System.Windows.FontWeight oldValue = this.YAxisLabelFontWeight;
                if (value != oldValue)
                {
                    this._YAxisLabelFontWeight = value;
                    this.OnPropertyUpdated(YAxisLabelFontWeightPropertyName, oldValue, this.YAxisLabelFontWeight);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelForeground
        /// <summary>
        /// Gets or sets the foreground color for the axis labels
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents the foreground color for the axis labels
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Foreground"/>
        public System.Windows.Media.Brush XAxisLabelForeground
        {
			get
			{
				return this._XAxisLabelForeground;
			}
            set
            {
                System.Windows.Media.Brush oldValue = this.XAxisLabelForeground;
                if (value != oldValue)
                {
                    this._XAxisLabelForeground = value;
                    this.OnPropertyUpdated(XAxisLabelForegroundPropertyName, oldValue, this.XAxisLabelForeground);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelForeground
        /// <summary>
        /// Gets or sets the foreground color for the axis labels
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents the foreground color for the axis labels
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Foreground"/>
        public System.Windows.Media.Brush YAxisLabelForeground
        {
			get
			{
				return this._YAxisLabelForeground;
			}
            set
            {
                System.Windows.Media.Brush oldValue = this.YAxisLabelForeground;
                if (value != oldValue)
                {
                    this._YAxisLabelForeground = value;
                    this.OnPropertyUpdated(YAxisLabelForegroundPropertyName, oldValue, this.YAxisLabelForeground);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelMargin
        /// <summary>
        /// Gets or sets a <see cref="Thickness"/> for specifying the margin on the labels for an Axis.
        /// </summary>
        /// <value>A <see cref="Thickness"/> that represents the margin on the labels for an Axis.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Margin"/>
        public System.Windows.Thickness XAxisLabelMargin
        {
			get
			{
				return this._XAxisLabelMargin;
			}
            set
            {
                System.Windows.Thickness oldValue = this.XAxisLabelMargin;
                if (value != oldValue)
                {
                    this._XAxisLabelMargin = value;
                    this.OnPropertyUpdated(XAxisLabelMarginPropertyName, oldValue, this.XAxisLabelMargin);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelMargin
        /// <summary>
        /// Gets or sets a <see cref="Thickness"/> for specifying the margin on the labels for an Axis.
        /// </summary>
        /// <value>A <see cref="Thickness"/> that represents the margin on the labels for an Axis.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Margin"/>
        public System.Windows.Thickness YAxisLabelMargin
        {
			get
			{
				return this._YAxisLabelMargin;
			}
            set
            {
                System.Windows.Thickness oldValue = this.YAxisLabelMargin;
                if (value != oldValue)
                {
                    this._YAxisLabelMargin = value;
                    this.OnPropertyUpdated(YAxisLabelMarginPropertyName, oldValue, this.YAxisLabelMargin);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelOpacity
        /// <summary>
        /// Gets or sets a value of the opacity of the axis labels.
        /// </summary>
        /// <value>A value that represents the value of the opacity of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Opacity"/>
        public double XAxisLabelOpacity
        {
			get
			{
				return this._XAxisLabelOpacity;
			}
            set
            {
                double oldValue = this.XAxisLabelOpacity;
                if (value != oldValue)
                {
                    this._XAxisLabelOpacity = value;
                    this.OnPropertyUpdated(XAxisLabelOpacityPropertyName, oldValue, this.XAxisLabelOpacity);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelOpacity
        /// <summary>
        /// Gets or sets a value of the opacity of the axis labels.
        /// </summary>
        /// <value>A value that represents the value of the opacity of the axis labels.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Opacity"/>
        public double YAxisLabelOpacity
        {
			get
			{
				return this._YAxisLabelOpacity;
			}
            set
            {
                double oldValue = this.YAxisLabelOpacity;
                if (value != oldValue)
                {
                    this._YAxisLabelOpacity = value;
                    this.OnPropertyUpdated(YAxisLabelOpacityPropertyName, oldValue, this.YAxisLabelOpacity);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelPadding
        /// <summary>
        /// Gets or sets a <see cref="System.Windows.Thickness"/> value that specifies the amount of padding for an Axis Label.
        /// </summary>
        /// <value>A <see cref="System.Windows.Thickness"/> that represents the amount of padding for an Axis Label.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Padding"/>
        public System.Windows.Thickness XAxisLabelPadding
        {
			get
			{
				return this._XAxisLabelPadding;
			}
            set
            {
                System.Windows.Thickness oldValue = this.XAxisLabelPadding;
                if (value != oldValue)
                {
                    this._XAxisLabelPadding = value;
                    this.OnPropertyUpdated(XAxisLabelPaddingPropertyName, oldValue, this.XAxisLabelPadding);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelPadding
        /// <summary>
        /// Gets or sets a <see cref="Thickness"/> value that specifies the amount of padding for an Axis Label.
        /// </summary>
        /// <value>A <see cref="Thickness"/> that represents the amount of padding for an Axis Label.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.Padding"/>
        public System.Windows.Thickness YAxisLabelPadding
        {
			get
			{
				return this._YAxisLabelPadding;
			}
            set
            {
                System.Windows.Thickness oldValue = this.YAxisLabelPadding;
                if (value != oldValue)
                {
                    this._YAxisLabelPadding = value;
                    this.OnPropertyUpdated(YAxisLabelPaddingPropertyName, oldValue, this.YAxisLabelPadding);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelTextDecorations
        /// <summary>
        /// Gets or sets the decoration used for the axis label text.
        /// </summary>
        /// <value>A <see cref="System.Windows.TextDecorationCollection"/> that represents the decoration used for the axis label text.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.TextDecorations"/>
        public System.Windows.TextDecorationCollection XAxisLabelTextDecorations
        {
			get
			{
				return this._XAxisLabelTextDecorations;
			}
            set
            {
                System.Windows.TextDecorationCollection oldValue = this.XAxisLabelTextDecorations;
                if (value != oldValue)
                {
                    this._XAxisLabelTextDecorations = value;
                    this.OnPropertyUpdated(XAxisLabelTextDecorationsPropertyName, oldValue, this.XAxisLabelTextDecorations);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelTextDecorations
        /// <summary>
        /// Gets or sets the decoration used for the axis label text.
        /// </summary>
        /// <value>A <see cref="System.Windows.TextDecorationCollection"/> that represents the decoration used for the axis label text.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.TextDecorations"/>
        public System.Windows.TextDecorationCollection YAxisLabelTextDecorations
        {
			get
			{
				return this._YAxisLabelTextDecorations;
			}
            set
            {
                System.Windows.TextDecorationCollection oldValue = this.YAxisLabelTextDecorations;
                if (value != oldValue)
                {
                    this._YAxisLabelTextDecorations = value;
                    this.OnPropertyUpdated(YAxisLabelTextDecorationsPropertyName, oldValue, this.YAxisLabelTextDecorations);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelTextWrapping
        /// <summary>
        /// Gets or sets whether the labels should be wrapped if their text extends past the size of the label area.
        /// </summary>
        /// <value>A <see cref="System.Windows.TextWrapping"/> that represents whether the labels should be wrapped if their text extends past the size of the label area.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.TextWrapping"/>
        public System.Windows.TextWrapping XAxisLabelTextWrapping
        {
			get
			{
				return this._XAxisLabelTextWrapping;
			}
            set
            {
                System.Windows.TextWrapping oldValue = this.XAxisLabelTextWrapping;
                if (value != oldValue)
                {
                    this._XAxisLabelTextWrapping = value;
                    this.OnPropertyUpdated(XAxisLabelTextWrappingPropertyName, oldValue, this.XAxisLabelTextWrapping);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelTextWrapping
        /// <summary>
        /// Gets or sets whether the labels should be wrapped if their text extends past the size of the label area.
        /// </summary>
        /// <value>A <see cref="System.Windows.TextWrapping"/> that represents whether the labels should be wrapped if their text extends past the size of the label area.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.TextWrapping"/>
        public System.Windows.TextWrapping YAxisLabelTextWrapping
        {
			get
			{
				return this._YAxisLabelTextWrapping;
			}
            set
            {
                System.Windows.TextWrapping oldValue = this.YAxisLabelTextWrapping;
                if (value != oldValue)
                {
                    this._YAxisLabelTextWrapping = value;
                    this.OnPropertyUpdated(YAxisLabelTextWrappingPropertyName, oldValue, this.YAxisLabelTextWrapping);
                }
            }
		}
		

		#endregion
        
        #region XAxisLabelFontSize
        /// <summary>
        /// Gets or sets the font size for the axis label font.
        /// </summary>
        /// <value>A double value that represents of the font size for the axis label font.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontSize"/>
        public double XAxisLabelFontSize
        {
			get
			{
				return this._XAxisLabelFontSize;
			}
            set
            {
                double oldValue = this.XAxisLabelFontSize;
                if (value != oldValue)
                {
                    this._XAxisLabelFontSize = value;
                    this.OnPropertyUpdated(XAxisLabelFontSizePropertyName, oldValue, this.XAxisLabelFontSize);
                }
            }
		}
		

		#endregion
        
        #region YAxisLabelFontSize
        /// <summary>
        /// Gets or sets the font size for the axis label font.
        /// </summary>
        /// <value>A double value that represents of the font size for the axis label font.
        ///
        /// </value>
        /// <seealso cref="AxisLabelSettings.FontSize"/>
        public double YAxisLabelFontSize
        {
			get
			{
				return this._YAxisLabelFontSize;
			}
            set
            {
                double oldValue = this.YAxisLabelFontSize;
                if (value != oldValue)
                {
                    this._YAxisLabelFontSize = value;
                    this.OnPropertyUpdated(YAxisLabelFontSizePropertyName, oldValue, this.YAxisLabelFontSize);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleFontFamily
        /// <summary>
        /// Gets or sets the font family for the title text
        /// </summary>
        /// <value>A <see cref="System.Windows.Media.FontFamily"/> that represents the font family for the title text
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontFamily"/>
        public System.Windows.Media.FontFamily XAxisTitleFontFamily
        {
			get
			{
				return this._XAxisTitleFontFamily;
			}
            set
            {
                System.Windows.Media.FontFamily oldValue = this.XAxisTitleFontFamily;
                if ((object)value != (object)oldValue)
                {
                    this._XAxisTitleFontFamily = value;
                    this.OnPropertyUpdated(XAxisTitleFontFamilyPropertyName, oldValue, this.XAxisTitleFontFamily);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleFontFamily
        /// <summary>
        /// Gets or sets the font family for the title text
        /// </summary>
        /// <value>A <see cref="System.Windows.Media.FontFamily"/> that represents the font family for the title text
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontFamily"/>
        public System.Windows.Media.FontFamily YAxisTitleFontFamily
        {
			get
			{
				return this._YAxisTitleFontFamily;
			}
            set
            {
                System.Windows.Media.FontFamily oldValue = this.YAxisTitleFontFamily;
                if ((object)value != (object)oldValue)
                {
                    this._YAxisTitleFontFamily = value;
                    this.OnPropertyUpdated(YAxisTitleFontFamilyPropertyName, oldValue, this.YAxisTitleFontFamily);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleFontStretch
        /// <summary>
        /// Gets or sets the degree to which a font is condensed or expanded on the screen.
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStretch"/> that represents a degree to which a font is condensed or expanded on the screen.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontStretch"/>
        public System.Windows.FontStretch XAxisTitleFontStretch
        {
			get
			{
				return this._XAxisTitleFontStretch;
			}
            set
            {
                System.Windows.FontStretch oldValue = this.XAxisTitleFontStretch;
                if (value != oldValue)
                {
                    this._XAxisTitleFontStretch = value;
                    this.OnPropertyUpdated(XAxisTitleFontStretchPropertyName, oldValue, this.XAxisTitleFontStretch);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleFontStretch
        /// <summary>
        /// Gets or sets the degree to which a font is condensed or expanded on the screen.
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStretch"/> that represents a degree to which a font is condensed or expanded on the screen.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontStretch"/>
        public System.Windows.FontStretch YAxisTitleFontStretch
        {
			get
			{
				return this._YAxisTitleFontStretch;
			}
            set
            {
                System.Windows.FontStretch oldValue = this.YAxisTitleFontStretch;
                if (value != oldValue)
                {
                    this._YAxisTitleFontStretch = value;
                    this.OnPropertyUpdated(YAxisTitleFontStretchPropertyName, oldValue, this.YAxisTitleFontStretch);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleFontStyle
        /// <summary>
        /// Gets or sets the font style for the title font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStyle"/> that represents the font style for the title font
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontStyle"/>
        public System.Windows.FontStyle XAxisTitleFontStyle
        {
			get
			{
				return this._XAxisTitleFontStyle;
			}
            set
            {
                System.Windows.FontStyle oldValue = this.XAxisTitleFontStyle;
                if (value != oldValue)
                {
                    this._XAxisTitleFontStyle = value;
                    this.OnPropertyUpdated(XAxisTitleFontStylePropertyName, oldValue, this.XAxisTitleFontStyle);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleFontStyle
        /// <summary>
        /// Gets or sets the font style for the title font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontStyle"/> that represents the font style for the title font
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontStyle"/>
        public System.Windows.FontStyle YAxisTitleFontStyle
        {
			get
			{
				return this._YAxisTitleFontStyle;
			}
            set
            {
                System.Windows.FontStyle oldValue = this.YAxisTitleFontStyle;
                if (value != oldValue)
                {
                    this._YAxisTitleFontStyle = value;
                    this.OnPropertyUpdated(YAxisTitleFontStylePropertyName, oldValue, this.YAxisTitleFontStyle);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleFontWeight
        /// <summary>
        /// Gets or sets the font weight for the title font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontWeight"/> that represents the font weight for the title font
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontWeight"/>
        public System.Windows.FontWeight XAxisTitleFontWeight
        {
			get
			{
				return this._XAxisTitleFontWeight;
			}
            set
            {
                System.Windows.FontWeight oldValue = this.XAxisTitleFontWeight;
                if (value != oldValue)
                {
                    this._XAxisTitleFontWeight = value;
                    this.OnPropertyUpdated(XAxisTitleFontWeightPropertyName, oldValue, this.XAxisTitleFontWeight);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleFontWeight
        /// <summary>
        /// Gets or sets the font weight for the title font
        /// </summary>
        /// <value>A <see cref="System.Windows.FontWeight"/> that represents the font weight for the title font
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontWeight"/>
        public System.Windows.FontWeight YAxisTitleFontWeight
        {
			get
			{
				return this._YAxisTitleFontWeight;
			}
            set
            {
                System.Windows.FontWeight oldValue = this.YAxisTitleFontWeight;
                if (value != oldValue)
                {
                    this._YAxisTitleFontWeight = value;
                    this.OnPropertyUpdated(YAxisTitleFontWeightPropertyName, oldValue, this.YAxisTitleFontWeight);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleForeground
        /// <summary>
        /// Gets or sets the foreground color for the axis title text
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents the foreground color for the axis title text
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Foreground"/>
        public System.Windows.Media.Brush XAxisTitleForeground
        {
			get
			{
				return this._XAxisTitleForeground;
			}
            set
            {
                System.Windows.Media.Brush oldValue = this.XAxisTitleForeground;
                if (value != oldValue)
                {
                    this._XAxisTitleForeground = value;
                    this.OnPropertyUpdated(XAxisTitleForegroundPropertyName, oldValue, this.XAxisTitleForeground);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleForeground
        /// <summary>
        /// Gets or sets the foreground color for the axis title text
        /// </summary>
        /// <value>A <see cref="Brush"/> that represents the foreground color for the axis title text
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Foreground"/>
        public System.Windows.Media.Brush YAxisTitleForeground
        {
			get
			{
				return this._YAxisTitleForeground;
			}
            set
            {
                System.Windows.Media.Brush oldValue = this.YAxisTitleForeground;
                if (value != oldValue)
                {
                    this._YAxisTitleForeground = value;
                    this.OnPropertyUpdated(YAxisTitleForegroundPropertyName, oldValue, this.YAxisTitleForeground);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleMargin
        /// <summary>
        /// Gets or sets the margin around the axis title.
        /// </summary>
        /// <value>A <see cref="Thickness"/> that represents the margin around the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Margin"/>
        public System.Windows.Thickness XAxisTitleMargin
        {
			get
			{
				return this._XAxisTitleMargin;
			}
            set
            {
                System.Windows.Thickness oldValue = this.XAxisTitleMargin;
                if (value != oldValue)
                {
                    this._XAxisTitleMargin = value;
                    this.OnPropertyUpdated(XAxisTitleMarginPropertyName, oldValue, this.XAxisTitleMargin);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleMargin
        /// <summary>
        /// Gets or sets the margin around the axis title.
        /// </summary>
        /// <value>A <see cref="Thickness"/> that represents the margin around the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Margin"/>
        public System.Windows.Thickness YAxisTitleMargin
        {
			get
			{
				return this._YAxisTitleMargin;
			}
            set
            {
                System.Windows.Thickness oldValue = this.YAxisTitleMargin;
                if (value != oldValue)
                {
                    this._YAxisTitleMargin = value;
                    this.OnPropertyUpdated(YAxisTitleMarginPropertyName, oldValue, this.YAxisTitleMargin);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleOpacity
        /// <summary>
        /// Gets or sets the opacity of the axis title.
        /// </summary>
        /// <value>A double value that represents the opacity of the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Opacity"/>
        public double XAxisTitleOpacity
        {
			get
			{
				return this._XAxisTitleOpacity;
			}
            set
            {
                double oldValue = this.XAxisTitleOpacity;
                if (value != oldValue)
                {
                    this._XAxisTitleOpacity = value;
                    this.OnPropertyUpdated(XAxisTitleOpacityPropertyName, oldValue, this.XAxisTitleOpacity);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleOpacity
        /// <summary>
        /// Gets or sets the opacity of the axis title.
        /// </summary>
        /// <value>A double value that represents the opacity of the axis title.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.Opacity"/>
        public double YAxisTitleOpacity
        {
			get
			{
				return this._YAxisTitleOpacity;
			}
            set
            {
                double oldValue = this.YAxisTitleOpacity;
                if (value != oldValue)
                {
                    this._YAxisTitleOpacity = value;
                    this.OnPropertyUpdated(YAxisTitleOpacityPropertyName, oldValue, this.YAxisTitleOpacity);
                }
            }
		}
		

		#endregion
        
        #region XAxisTitleFontSize
        /// <summary>
        /// Gets or sets the font size for the title font.
        /// </summary>
        /// <value>A double value that represents the font size for the title font.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontSize"/>
        public double XAxisTitleFontSize
        {
			get
			{
				return this._XAxisTitleFontSize;
			}
            set
            {
                double oldValue = this.XAxisTitleFontSize;
                if (value != oldValue)
                {
                    this._XAxisTitleFontSize = value;
                    this.OnPropertyUpdated(XAxisTitleFontSizePropertyName, oldValue, this.XAxisTitleFontSize);
                }
            }
		}
		

		#endregion
        
        #region YAxisTitleFontSize
        /// <summary>
        /// Gets or sets the font size for the title font.
        /// </summary>
        /// <value>A double value that represents the font size for the title font.
        ///
        /// </value>
        /// <seealso cref="TitleSettings.FontSize"/>
        public double YAxisTitleFontSize
        {
			get
			{
				return this._YAxisTitleFontSize;
			}
            set
            {
                double oldValue = this.YAxisTitleFontSize;
                if (value != oldValue)
                {
                    this._YAxisTitleFontSize = value;
                    this.OnPropertyUpdated(YAxisTitleFontSizePropertyName, oldValue, this.YAxisTitleFontSize);
                }
            }
		}
		

		#endregion


		#endregion
	}
}
