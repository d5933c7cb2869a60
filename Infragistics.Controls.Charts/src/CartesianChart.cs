/*
 * Plots data series on a pair of numeric axes, X and Y, as a base for concrete chart widgets.
 * CreateAxes builds both axes and subscribes to their PropertyChanged events, so changes to an
 * axis's actual minimum or maximum are raised again as chart-level properties. IsValid admits only
 * series whose suggested axes are linear or logarithmic. CreateSeries turns the resolved series
 * type into a scatter, bubble, high-density, area or contour series, fills member paths from the
 * data series hints and attaches the chart's axes. Most axis settings are stored on the chart and
 * copied onto the axes in OnPropertyUpdated, so the axes must exist before those setters run.
 */
using System.ComponentModel;
using System.Windows.Media;
using Infragistics.Framework;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.Util;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	[WidgetDependencyPropertyAttribute]
	[XamWrapperAttribute]
	[XamWrapperWidgetAttribute("XamCartesianChart")]
	[XamWidgetAttribute("CartesianChartView")]
	[WidgetElementAttribute]
	[WpfWidgetAttribute("XamCartesianChart")]
	internal abstract class CartesianChart : XYChart
	{
		public CartesianChart()
		{
		}

		#region Internal members
		/// <summary>
		/// Holds the numeric X axis built in CreateAxes and handed to every series from
		/// CreateSeries. The setter notifies only when the reference changes. OnPropertyUpdated has
		/// no case for this name, so only the base handler reacts to a new axis.
		/// </summary>
		internal NumericXAxis XAxis
		{
			get
			{
				return this._XAxis;
			}
			set
			{
				NumericXAxis oldValue = this.XAxis;
				if (value != oldValue)
				{
					this._XAxis = value;
					this.OnPropertyUpdated(XAxisPropertyName, oldValue, this.XAxis);
				}
			}
		}
		private const string XAxisPropertyName = "XAxis";
		private NumericXAxis _XAxis;
		/// <summary>
		/// Holds the numeric Y axis, with the same lifetime and notification rules as XAxis.
		/// </summary>
		internal NumericYAxis YAxis
		{
			get
			{
				return this._YAxis;
			}
			set
			{
				NumericYAxis oldValue = this.YAxis;
				if (value != oldValue)
				{
					this._YAxis = value;
					this.OnPropertyUpdated(YAxisPropertyName, oldValue, this.YAxis);
				}
			}
		}
		private const string YAxisPropertyName = "YAxis";
		private NumericYAxis _YAxis;
		#endregion

		#region Protected members
		/// <summary>
		/// Writes straight onto the axis objects, not onto the chart's XAxisIsLogarithmic and
		/// YAxisIsLogarithmic settings, so ResetAxes can restore the user's choice later. A
		/// logarithmic suggestion forces base 10 whatever XAxisLogarithmBase or YAxisLogarithmBase
		/// holds. A linear suggestion leaves the axis as it is, so it does not switch a logarithmic
		/// axis back.
		/// </summary>
		protected override void RepopulateAxisBasedOn(DataSeries ds)
		{
            if( ds.SuggestedPrimaryAxis == DataSeriesAxisType.Logarithmic )
            {
			    this.XAxis.IsLogarithmic = true;
                this.XAxis.LogarithmBase = 10;
            }
            if (ds.SuggestedSecondaryAxis == DataSeriesAxisType.Logarithmic )
            {
			    this.YAxis.IsLogarithmic = true;
                this.YAxis.LogarithmBase = 10;
            }
		}

		/// <summary>
		/// A series passes only if the base check passes and both suggested axes are Linear or
		/// Logarithmic. For example, a series with a linear primary suggestion and any other
		/// secondary suggestion is rejected, because both checks must succeed.
		/// </summary>
		protected override bool IsValid(DataSeries ds)
		{
            if( !base.IsValid(ds))
            {
                return false;
            }

            // cartesian charts need to use the points which are cartesian 
            if( ds.SuggestedPrimaryAxis != DataSeriesAxisType.Linear 
             && ds.SuggestedPrimaryAxis != DataSeriesAxisType.Logarithmic)
            {
                return false;
            }
            if (ds.SuggestedSecondaryAxis != DataSeriesAxisType.Linear
             && ds.SuggestedSecondaryAxis != DataSeriesAxisType.Logarithmic)
            {
                return false;
            }
            return true;
		}

		/// <summary>
		/// Copies the chart-level logarithm settings back onto both axes, undoing any base-10
		/// override applied by RepopulateAxisBasedOn. Both axes must already exist.
		/// </summary>
		protected override void ResetAxes()
		{
			this.XAxis.IsLogarithmic = this.XAxisIsLogarithmic;

			this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;

			this.XAxis.LogarithmBase = this.XAxisLogarithmBase;

			this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
		}
		#endregion

		/// <summary>
		/// Picks a builder by resolved series type and then connects the result to the chart. Any
		/// type not listed here leaves series null, and null is returned.
		/// </summary>
		protected override Series CreateSeries(Infragistics.Controls.Charts.DataAdapters.DataSeries ds, Infragistics.Controls.Charts.DataAdapters.DataSeriesType resolvedSeries)
		{
			Series series = null;
			if( resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.Scatter 
			 || resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterLine
			 || resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterSpline )
            {
                series = this.CreateScatterBasicSeries(ds, resolvedSeries);
            } // end if basic scatter plot
			else if( resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterBubble )
            {
                series = this.CreateScatterBubbleSeries(ds);
            } // end if bubble scatter plot
			else if( resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterHighDensity )
            {
                series = this.CreateScatterHDSeries(ds);
            } // end if high density scatter plot
			else if( resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterArea )
            {
                series = this.CreateScatterAreaSeries(ds);
            } // end if scatter area series
			else if( resolvedSeries == Infragistics.Controls.Charts.DataAdapters.DataSeriesType.ScatterContour )
            {
                series = this.CreateScatterContourSeries(ds);
            } // end if scatter contour specified

            // Scatter series that derive from ScatterBase also receive the marker limit and
            // collision setting. The other two kinds receive only the axes, because marker
            // settings are not applied to them.
            ScatterBase scatter = series as ScatterBase;
            if( scatter != null )
            {
                scatter.XAxis = this.XAxis;
                scatter.YAxis = this.YAxis;
                scatter.MaximumMarkers = this.MarkerMaxCount;
                scatter.MarkerCollisionAvoidance = this.MarkerCollision;
            } // end if scatter plot series
            else if (series is ScatterTriangulationSeries)
            {
                var triSeries = series as ScatterTriangulationSeries;
                triSeries.XAxis = this.XAxis;
                triSeries.YAxis = this.YAxis;
            }
            else if (series is HighDensityScatterSeries)
            {
                var scatHD = series as HighDensityScatterSeries;
                scatHD.XAxis = this.XAxis;
                scatHD.YAxis = this.YAxis;
            }
			return series;
		}

		/// <summary>
		/// ScatterLine gives a line series and ScatterSpline a spline series. Every other type that
		/// reaches this method, which is only Scatter, gives plain markers. All three read their X
		/// and Y member paths from the data series hints.
		/// </summary>
		private Series CreateScatterBasicSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			ScatterBase plot;
			if (resolvedSeries == DataSeriesType.ScatterLine)
			{
				plot = new ScatterLineSeries();
			}
			else if (resolvedSeries == DataSeriesType.ScatterSpline)
			{
				plot = new ScatterSplineSeries();
			}
			else
			{
				plot = new ScatterSeries();
			}

			plot.XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X);
			plot.YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y);

			return plot;
		}

		/// <summary>
		/// The heat colours run from the palette colour for this series index at the low end to
		/// black at the high end. The series is built with mouse-over enabled.
		/// </summary>
		private Series CreateScatterHDSeries(DataSeries ds)
		{
			return new HighDensityScatterSeries
			{
				XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X),
				YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y),
				HeatMinimumColor = this.GetPaletteColor(ds.Index),
				HeatMaximumColor = ColorUtil.FromString("Black"),
				MouseOverEnabled = true

			};
		}

		/// <summary>
		/// Bubble radii from the RadiusFactor member are scaled into the 10 to 50 range. The
		/// palette-based brush scale is attached only when the data series has a ColoringValue
		/// hint. Without that hint the scale is built but not used, and the bubbles keep default
		/// fills.
		/// </summary>
		private Series CreateScatterBubbleSeries(DataSeries ds)
		{
			System.Windows.Media.Color color = this.GetPaletteColor(ds.Index);

			ValueBrushScale colorScale = new ValueBrushScale();
			colorScale.Brushes = this.GetPaletteBrushes(color);

			BubbleSeries plot = new BubbleSeries {
				XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X),
				YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y),
				LabelMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Label),
				RadiusMemberPath = ds.GetMemberPathFor(DataSeriesIntent.RadiusFactor),

				RadiusScale = new SizeScale
				{
					MinimumValue = 10,
					MaximumValue = 50
				}
			};
            if (ds.HasMatchingHint(DataSeriesIntent.ColoringValue))
            {
                plot.FillScale = colorScale;
                plot.FillMemberPath = ds.GetMemberPathFor(DataSeriesIntent.ColoringValue);
            }
            return plot;
		}
		/// <summary>
		/// The contour value comes from the Value hint if it is present, and otherwise from
		/// ColoringValue. If neither hint matches, no value path or fill scale is set.
		/// </summary>
		private Series CreateScatterContourSeries(DataSeries ds)
		{
			System.Windows.Media.Color color = this.GetPaletteColor(ds.Index);

			ValueBrushScale colorScale = new ValueBrushScale();
			colorScale.Brushes = this.GetPaletteBrushes(color);

			ScatterContourSeries plot = new ScatterContourSeries
			{
                XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X),
                YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y),
			};

            if (ds.HasMatchingHint(DataSeriesIntent.Value))
            {
                plot.FillScale = colorScale;
				plot.ValueMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Value);
			}
            else if (ds.HasMatchingHint(DataSeriesIntent.ColoringValue))
			{
				plot.FillScale = colorScale;
                plot.ValueMemberPath = ds.GetMemberPathFor(DataSeriesIntent.ColoringValue);
			}

			return plot;
		}

		/// <summary>
		/// The color source is the reverse of the contour series: ColoringValue wins over Value.
		/// Colours are interpolated in HSV across palette colours derived from the series colour.
		/// The fixed opacity of 0.6 keeps overlapping areas visible. With neither hint, no color
		/// path or scale is set.
		/// </summary>
		private Series CreateScatterAreaSeries(DataSeries ds)
		{
			System.Windows.Media.Color color = this.GetPaletteColor(ds.Index);

			CustomPaletteColorScale colorScale = new CustomPaletteColorScale();
			colorScale.InterpolationMode = ColorScaleInterpolationMode.InterpolateHSV;
			colorScale.Palette = this.GetPaletteColors(color);

			ScatterAreaSeries plot = new ScatterAreaSeries
			{
				XMemberPath = ds.GetMemberPathFor(DataSeriesIntent.X),
				YMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Y),
				Opacity = 0.6
			};

			if (ds.HasMatchingHint(DataSeriesIntent.ColoringValue))
			{
				plot.ColorMemberPath = ds.GetMemberPathFor(DataSeriesIntent.ColoringValue);
				plot.ColorScale = colorScale;
			}
			else if( ds.HasMatchingHint(DataSeriesIntent.Value))
			{
				plot.ColorMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Value);
				plot.ColorScale = colorScale;
			}

			return plot;
		}

		/// <summary>
		/// Gives the base class the X axis through the general Axis type.
		/// </summary>
		protected override Axis GetXAxis()
		{
			return this.XAxis;
		}

		/// <summary>
		/// Gives the base class the Y axis through the general Axis type.
		/// </summary>
		protected override Axis GetYAxis()
		{
			return this.YAxis;
		}

		/// <summary>
		/// The axes must be created before any setter whose OnPropertyUpdated case writes to an
		/// axis, and before ResetAxes or RepopulateAxisBasedOn. Assigning through the XAxis and
		/// YAxis properties raises their own notifications.
		/// </summary>
		protected override void CreateAxes()
		{
			this.XAxis = new NumericXAxis();
			this.XAxis.Name = "xAxis";
			// This subscription is what keeps XAxisActualMinimum and XAxisActualMaximum notifying.
			// Without it, bindings to them would not refresh when the axis range changes.
			this.XAxis.PropertyChanged += new PropertyChangedEventHandler(OnXAxisPropertyChanged);

			this.YAxis = new NumericYAxis();
			this.YAxis.Name = "yAxis";
			this.YAxis.PropertyChanged += new PropertyChangedEventHandler(OnYAxisPropertyChanged);

			// Label settings are created only when missing, so settings the axis already has are
			// kept.
			if( this.XAxis.LabelSettings == null )
			{
				this.XAxis.LabelSettings = new AxisLabelSettings();
			} // end if no settings

			if( this.YAxis.LabelSettings == null )
			{
				this.YAxis.LabelSettings = new AxisLabelSettings();
			} // end if no settings
		}

		/// <summary>
		/// Converts the axis's property names into the chart's names. For example,
		/// ActualMinimumValue becomes XAxisActualMinimum. All other axis property names are
		/// ignored.
		/// </summary>
		protected virtual void OnXAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "ActualMinimumValue":
                    this.RaisePropertyChanged("XAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    this.RaisePropertyChanged("XAxisActualMaximum");
                    break;
			} // end switch on property name
		}

		/// <summary>
		/// Does the same conversion for the Y axis, giving YAxisActualMinimum and
		/// YAxisActualMaximum.
		/// </summary>
		protected virtual void OnYAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "ActualMinimumValue":
                    this.RaisePropertyChanged("YAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    this.RaisePropertyChanged("YAxisActualMaximum");
                    break;
			} // end switch on property name
		}

		/// <summary>
		/// Only series derived from ScatterBase take marker settings, and other series are left
		/// unchanged. The marker type is resolved from the series and its index. This method runs
		/// again for every series when MarkerCollision changes.
		/// </summary>
		protected override void ApplyMarkers(Series series, int index)
		{
			ScatterBase scatter = series as ScatterBase;
			if (scatter != null)
			{
				scatter.MarkerCollisionAvoidance = this.MarkerCollision;
				scatter.MarkerType = this.ResolveMarkerType(series, index);
				scatter.MaximumMarkers = this.MarkerMaxCount;
			} // end if this is a scatter plot
		}

		/// <summary>
		/// The cast requires a NumericYAxis. Any other axis type throws InvalidCastException. The
		/// base initialization runs first, and then the abbreviation setting is applied.
		/// </summary>
		protected override void InitializeYAxis(Axis yAxis)
		{
			base.InitializeYAxis(yAxis);
			((NumericYAxis)yAxis).AbbreviateLargeNumbers = YAxisAbbreviateLargeNumbers;
		}

		/// <summary>
		/// The cast requires a NumericXAxis, like the Y version.
		/// </summary>
		protected override void InitializeXAxis(Axis xAxis)
		{
			base.InitializeXAxis(xAxis);
			((NumericXAxis)xAxis).AbbreviateLargeNumbers = XAxisAbbreviateLargeNumbers;
		}

		#region Public members

		/// <summary>
		/// Like the other settings below, the setter stores the value and calls OnPropertyUpdated
		/// only when the value differs. OnPropertyUpdated then copies it onto the X axis. The
		/// default is 0.
		/// </summary>
		public double XAxisInterval
		{
			get
			{
				return _XAxisInterval;
			}
			set
			{
				double oldValue = XAxisInterval;
				if( value != oldValue )
				{
					_XAxisInterval = value;
					this.OnPropertyUpdated(XAxisIntervalPropertyName, oldValue, XAxisInterval);
				}
			}
		}
		private const string XAxisIntervalPropertyName = "XAxisInterval";
		private double _XAxisInterval;
        
		/// <summary>
		/// Copied onto the X axis's MinorInterval in OnPropertyUpdated. The default is 0.
		/// </summary>
		public double XAxisMinorInterval
		{
			get
			{
				return _XAxisMinorInterval;
			}
			set
			{
				double oldValue = XAxisMinorInterval;
				if( value != oldValue )
				{
					_XAxisMinorInterval = value;
					this.OnPropertyUpdated(XAxisMinorIntervalPropertyName, oldValue, XAxisMinorInterval);
				}
			}
		}
		private const string XAxisMinorIntervalPropertyName = "XAxisMinorInterval";
		private double _XAxisMinorInterval;
        
		/// <summary>
		/// Copied onto the Y axis's Interval in OnPropertyUpdated. The default is 0.
		/// </summary>
		public double YAxisInterval
		{
			get
			{
				return _YAxisInterval;
			}
			set
			{
				double oldValue = YAxisInterval;
				if( value != oldValue )
				{
					_YAxisInterval = value;
					this.OnPropertyUpdated(YAxisIntervalPropertyName, oldValue, YAxisInterval);
				}
			}
		}
		private const string YAxisIntervalPropertyName = "YAxisInterval";
		private double _YAxisInterval;
        
		/// <summary>
		/// This is the user's choice, which ResetAxes restores after RepopulateAxisBasedOn has
		/// forced a logarithmic axis.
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
				if( value != oldValue )
				{
					_YAxisIsLogarithmic = value;
					this.OnPropertyUpdated(YAxisIsLogarithmicPropertyName, oldValue, YAxisIsLogarithmic);
				}
			}
		}
		private const string YAxisIsLogarithmicPropertyName = "YAxisIsLogarithmic";
		private bool _YAxisIsLogarithmic;
        
		/// <summary>
		/// The field starts at 10 to match the declared default, so an unset base agrees with the
		/// base-10 override in RepopulateAxisBasedOn.
		/// </summary>
		[WidgetDefaultNumberAttribute(10)]
		public int YAxisLogarithmBase
		{
			get
			{
				return _YAxisLogarithmBase;
			}
			set
			{
				int oldValue = YAxisLogarithmBase;
				if( value != oldValue )
				{
					_YAxisLogarithmBase = value;
					this.OnPropertyUpdated(YAxisLogarithmBasePropertyName, oldValue, YAxisLogarithmBase);
				}
			}
		}
		private const string YAxisLogarithmBasePropertyName = "YAxisLogarithmBase";
		private int _YAxisLogarithmBase = 10;

		/// <summary>
		/// NaN is the default. With a NaN value, the value != oldValue test is true even when both
		/// are NaN, so setting NaN again still raises a notification and rewrites the axis minimum.
		/// </summary>
		[WidgetDefaultNumberAttribute(double.NaN)]
		public double YAxisMinimumValue
		{
			get
			{
				return _YAxisMinimumValue;
			}
			set
			{
				double oldValue = YAxisMinimumValue;
				if( value != oldValue )
				{
					_YAxisMinimumValue = value;
					this.OnPropertyUpdated(YAxisMinimumValuePropertyName, oldValue, YAxisMinimumValue);
				}
			}
		}
		private const string YAxisMinimumValuePropertyName = "YAxisMinimumValue";
        private double _YAxisMinimumValue = double.NaN;

		/// <summary>
		/// Defaults to NaN, with the same repeated-notification behaviour for NaN as
		/// YAxisMinimumValue.
		/// </summary>
		[WidgetDefaultNumberAttribute(double.NaN)]
        public double YAxisMaximumValue
        {
            get
            {
                return _YAxisMaximumValue;
            }
			set
			{
				double oldValue = YAxisMaximumValue;
				if( value != oldValue )
				{
					_YAxisMaximumValue = value;
					this.OnPropertyUpdated(YAxisMaximumValuePropertyName, oldValue, YAxisMaximumValue);
				}
			}
		}
		private const string YAxisMaximumValuePropertyName = "YAxisMaximumValue";
		private double _YAxisMaximumValue = double.NaN;

		/// <summary>
		/// Copied onto the Y axis's MinorInterval in OnPropertyUpdated. The default is 0.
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
				if( value != oldValue )
				{
					_YAxisMinorInterval = value;
					this.OnPropertyUpdated(YAxisMinorIntervalPropertyName, oldValue, YAxisMinorInterval);
				}
			}
		}
		private const string YAxisMinorIntervalPropertyName = "YAxisMinorInterval";
		private double _YAxisMinorInterval;
        
		/// <summary>
		/// Has no backing field and reads the live value from the axis. Change notifications for it
		/// come from OnXAxisPropertyChanged.
		/// </summary>
		public double XAxisActualMinimum
		{
			get
			{
                return this.XAxis.ActualMinimumValue;
            }
		}

        /// <summary>
        /// Reads the live value from the axis, and OnXAxisPropertyChanged raises its notifications.
        /// </summary>
        public double XAxisActualMaximum
        {
            get
            {
                return this.XAxis.ActualMaximumValue;
            }
        }

		/// <summary>
		/// Reads the live value from the Y axis, and OnYAxisPropertyChanged raises its
		/// notifications.
		/// </summary>
		public double YAxisActualMinimum
		{
			get
			{
                return this.YAxis.ActualMinimumValue;
            }
		}

        /// <summary>
        /// Reads the live value from the Y axis, and OnYAxisPropertyChanged raises its
        /// notifications.
        /// </summary>
        public double YAxisActualMaximum
        {
            get
            {
                return this.YAxis.ActualMaximumValue;
            }
        }
        
		/// <summary>
		/// This is the user's choice for the X axis, which ResetAxes copies back onto the axis.
		/// </summary>
		public bool XAxisIsLogarithmic
		{
			get
			{
				return _XAxisIsLogarithmic;
			}
			set
			{
				bool oldValue = XAxisIsLogarithmic;
				if( value != oldValue )
				{
					_XAxisIsLogarithmic = value;
					this.OnPropertyUpdated(XAxisIsLogarithmicPropertyName, oldValue, XAxisIsLogarithmic);
				}
			}
		}
		private const string XAxisIsLogarithmicPropertyName = "XAxisIsLogarithmic";
		private bool _XAxisIsLogarithmic;
        
		/// <summary>
		/// The field starts at 10 to match the declared default.
		/// </summary>
		[WidgetDefaultNumberAttribute(10)]
		public int XAxisLogarithmBase
		{
			get
			{
				return _XAxisLogarithmBase;
			}
			set
			{
				int oldValue = XAxisLogarithmBase;
				if( value != oldValue )
				{
					_XAxisLogarithmBase = value;
					this.OnPropertyUpdated(XAxisLogarithmBasePropertyName, oldValue, XAxisLogarithmBase);
				}
			}
		}
		private const string XAxisLogarithmBasePropertyName = "XAxisLogarithmBase";
        private int _XAxisLogarithmBase = 10;

		/// <summary>
		/// Defaults to NaN. A repeated NaN still counts as a change, because NaN is never equal to
		/// itself.
		/// </summary>
		[WidgetDefaultNumberAttribute(double.NaN)]
		public double XAxisMinimumValue
		{
			get
			{
				return _XAxisMinimumValue;
			}
			set
			{
				double oldValue = XAxisMinimumValue;
				if( value != oldValue )
				{
					_XAxisMinimumValue = value;
					this.OnPropertyUpdated(XAxisMinimumValuePropertyName, oldValue, XAxisMinimumValue);
				}
			}
		}
		private const string XAxisMinimumValuePropertyName = "XAxisMinimumValue";
        private double _XAxisMinimumValue = double.NaN;

		/// <summary>
		/// Defaults to NaN, with the same behaviour for NaN as XAxisMinimumValue.
		/// </summary>
		[WidgetDefaultNumberAttribute(double.NaN)]
        public double XAxisMaximumValue
        {
            get
            {
                return _XAxisMaximumValue;
            }
			set
			{
				double oldValue = XAxisMaximumValue;
				if( value != oldValue )
				{
					_XAxisMaximumValue = value;
					this.OnPropertyUpdated(XAxisMaximumValuePropertyName, oldValue, XAxisMaximumValue);
				}
			}
		}
		private const string XAxisMaximumValuePropertyName = "XAxisMaximumValue";
		private double _XAxisMaximumValue = double.NaN;

		/// <summary>
		/// The field starts at true to match the declared default. InitializeXAxis applies it to a
		/// new axis, and OnPropertyUpdated applies later changes.
		/// </summary>
		[WidgetDefaultBooleanAttribute(true)]
        public bool XAxisAbbreviateLargeNumbers
        {
            get
            {
                return _XAxisAbbreviateLargeNumbers;
            }
			set
			{
				bool oldValue = XAxisAbbreviateLargeNumbers;
				if( value != oldValue )
				{
					_XAxisAbbreviateLargeNumbers = value;
					this.OnPropertyUpdated(XAxisAbbreviateLargeNumbersPropertyName, oldValue, XAxisAbbreviateLargeNumbers);
				}
			}
		}
		private const string XAxisAbbreviateLargeNumbersPropertyName = "XAxisAbbreviateLargeNumbers";
		private bool _XAxisAbbreviateLargeNumbers = true;

		/// <summary>
		/// The field starts at true. InitializeYAxis applies it to a new axis, and
		/// OnPropertyUpdated applies later changes.
		/// </summary>
		[WidgetDefaultBooleanAttribute(true)]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _YAxisAbbreviateLargeNumbers;
            }
			set
			{
				bool oldValue = YAxisAbbreviateLargeNumbers;
				if( value != oldValue )
				{
					_YAxisAbbreviateLargeNumbers = value;
					this.OnPropertyUpdated(YAxisAbbreviateLargeNumbersPropertyName, oldValue, YAxisAbbreviateLargeNumbers);
				}
			}
		}
		private const string YAxisAbbreviateLargeNumbersPropertyName = "YAxisAbbreviateLargeNumbers";
		private bool _YAxisAbbreviateLargeNumbers = true;

		/// <summary>
		/// A change reapplies marker settings to every existing series through ApplyMarkers. Series
		/// created later receive the value in CreateSeries.
		/// </summary>
		public CollisionAvoidanceType MarkerCollision
		{
			get
			{
				return _MarkerCollision;
			}
			set
			{
				CollisionAvoidanceType oldValue = _MarkerCollision;
				if (value != oldValue)
				{
					_MarkerCollision = value;
					this.OnPropertyUpdated(MarkerCollisionPropertyName, oldValue, _MarkerCollision);
				}
			}
		}
		protected const string MarkerCollisionPropertyName = "MarkerCollision";
		private CollisionAvoidanceType _MarkerCollision;
		#endregion

		#region Protected members
		/// <summary>
		/// Only forwards to the base class. This class adds nothing here.
		/// </summary>
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		/// <summary>
		/// Only forwards to the base class. This class adds nothing here.
		/// </summary>
		protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
		}

		/// <summary>
		/// The base handler runs first, and then the switch copies the changed chart-level setting
		/// onto the live axis or series. Most cases dereference XAxis or YAxis directly, so they
		/// need CreateAxes to have run. Names with no case, such as XAxis itself, are handled only
		/// by the base.
		/// </summary>
		protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			base.OnPropertyUpdated(propertyName, oldValue, newValue);

			switch( propertyName )
			{
				case XAxisIntervalPropertyName:
					this.XAxis.Interval = this.XAxisInterval;
					break;
				case YAxisIntervalPropertyName:
					this.YAxis.Interval = this.YAxisInterval;
					break;
				case XAxisMinorIntervalPropertyName:
					this.XAxis.MinorInterval = this.XAxisMinorInterval;
					break;
				case YAxisMinorIntervalPropertyName:
					this.YAxis.MinorInterval = this.YAxisMinorInterval;
					break;
				case XAxisIsLogarithmicPropertyName:
					this.XAxis.IsLogarithmic = this.XAxisIsLogarithmic;
					break;
				case YAxisIsLogarithmicPropertyName:
					this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
					break;
				case XAxisLogarithmBasePropertyName:
					this.XAxis.LogarithmBase = this.XAxisLogarithmBase;
					break;
				case YAxisLogarithmBasePropertyName:
					this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
					break;
				case XAxisMinimumValuePropertyName:
					this.XAxis.MinimumValue = this.XAxisMinimumValue;
					break;
				case YAxisMinimumValuePropertyName:
					this.YAxis.MinimumValue = this.YAxisMinimumValue;
					break;
				case XAxisMaximumValuePropertyName:
					this.XAxis.MaximumValue = this.XAxisMaximumValue;
					break;
				case YAxisMaximumValuePropertyName:
					this.YAxis.MaximumValue = this.YAxisMaximumValue;
					break;
                // Walks every series with its index, so each one resolves its marker type again
                // along with the new collision mode.
                case MarkerCollisionPropertyName:
                    this.ForEachSeries((series, i) =>
                    {
                        this.ApplyMarkers(series, i);
                    });
                    break;
				// These cases go through OnXAxis and OnYAxis callbacks rather than the XAxis and
				// YAxis fields. The cast inside the callback assumes a numeric axis.
				case XAxisAbbreviateLargeNumbersPropertyName:
					this.OnXAxis(axis => { ( (NumericXAxis)axis ).AbbreviateLargeNumbers = XAxisAbbreviateLargeNumbers; } );
					break;

				case YAxisAbbreviateLargeNumbersPropertyName:
					this.OnYAxis(axis => { ( (NumericYAxis)axis ).AbbreviateLargeNumbers = YAxisAbbreviateLargeNumbers; } );
					break;
			}
		}
		#endregion
	}
}
