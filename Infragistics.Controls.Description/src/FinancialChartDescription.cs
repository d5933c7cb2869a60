/*
 * Describes a financial chart as a set of plain values and registers that shape with a
 * TypeDescriptionContext. FinancialChartDescription extends XYChartDescription with fields for
 * axes, zoom, toolbar, indicators, overlays, volume, brushes and axis breaks. Each setter stores
 * its value and then calls MarkDirty with the property's own name.
 * FinancialChartDescriptionMetadata builds a static dictionary once, keyed by those same property
 * names and starting from the XY chart entries. Register hands that dictionary and a constructor
 * to the context under the name FinancialChart.
 */
using System.Collections.Generic;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Holds the settings as independent fields. No setter checks a range or another property, so
	/// YAxisMinimumValue may exceed YAxisMaximumValue and YAxisLogarithmBase may be 0 or negative.
	/// Setting a value equal to the current one still calls MarkDirty.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class FinancialChartDescription : XYChartDescription
	{
		/// <summary>
		/// These four back the properties whose type strings come from RegisterOtherMetadata rather
		/// than from the main list in FillMetadata.
		/// </summary>
		private	System.String _tooltipTemplateRef;
		private	System.String _width;
		private	System.String _height;
		private	System.String _background;
		/// <summary>
		/// Value-type fields keep their defaults until set: 0 for the double and int fields, false
		/// for the bool fields and DateTime.MinValue for the two DateTime fields below. The fields
		/// alone don't distinguish an unset value from one set to that default.
		/// </summary>
		private	System.Double _leftMargin;
		private	System.Boolean _isHorizontalZoomEnabled;
		private	System.Double _toolbarHeight;
		private	System.Boolean _yAxisIsLogarithmic;
		private	System.Int32 _yAxisLogarithmBase;
		private	System.Double _yAxisInterval;
		private	System.Double _yAxisMinimumValue;
		private	System.Double _yAxisMaximumValue;
		private	System.String _xAxisMode;
		private	System.String _yAxisMode;
		private	System.Boolean _isToolbarVisible;
		private	System.String _chartType;
		private	System.String _yAxisLabelHorizontalAlignment;
		private	System.Boolean _isWindowSyncedToVisibleRange;
		/// <summary>
		/// Array fields stay null until assigned. The setters keep the caller's array reference, so
		/// changing its elements later alters this description without calling MarkDirty; assign a
		/// new array to have the change marked.
		/// </summary>
		private	System.String[] _indicatorTypes;
		private System.Boolean _yAxisAbbreviateLargeNumbers;

		/// <summary>
		/// Brush and outline colours are kept as strings; the metadata gives all eight of these
		/// arrays the same type string, BrushCollection:string.
		/// </summary>
		private System.String[] _negativeBrushes;
		private System.String[] _negativeOutlines;
		private System.String[] _overlayBrushes;
		private System.String[] _overlayOutlines;
		private System.String[] _volumeOutlines;
		private System.String[] _volumeBrushes;
		private System.String[] _indicatorNegativeBrushes;
		private System.String[] _indicatorBrushes;

		private System.Double _volumeThickness;
		private System.Double _overlayThickness;
		private System.Double _indicatorThickness;

		private System.Double _resolution;

		/// <summary>
		/// The int periods are typed Number:int and the multiplier Number:double in the metadata,
		/// matching their C# types here.
		/// </summary>
		private System.String[] _indicatorDisplayTypes;
		private System.Int32 _indicatorPeriod;
		private System.Double _indicatorMultiplier;
		private System.Int32 _indicatorSmoothingPeriod;
		private System.Int32 _indicatorShortPeriod;
		private System.Int32 _indicatorLongPeriod;
		private System.Int32 _indicatorSignalPeriod;

		/// <summary>
		/// Both are string arrays described as collections in the metadata. CustomIndicatorNames is
		/// the only collection whose element part is given as String rather than an exported type
		/// name.
		/// </summary>
		private System.String[] _rangeSelectorOptions;
		private System.String[] _customIndicatorNames;

		private System.Boolean _isVerticalZoomEnabled;

		private System.String _zoomSliderXAxisMajorStroke;
		private System.Double _zoomSliderXAxisMajorStrokeThickness;

		private System.Boolean _isLegendVisible;

		/// <summary>
		/// Unlike the double Y-axis limits, the X-axis limits are DateTime values, typed Date in
		/// the metadata.
		/// </summary>
		private System.DateTime _xAxisMinimumValue;
		private System.DateTime _xAxisMaximumValue;

		/// <summary>
		/// The only array in this class whose elements are description objects rather than strings.
		/// </summary>
		private TimeAxisBreakDescription[] _xAxisBreaks;

		//event references

		private System.String _applyCustomIndicators;

		#region TooltipTemplateRef ClientProperty

		/// <summary>
		/// Held as a string reference, not a template object; its DataRef:String entry is added by
		/// RegisterOtherMetadata, not by the main list in FillMetadata.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("tooltipTemplateRef")]
		public System.String TooltipTemplateRef
		{
			get
			{
				return this._tooltipTemplateRef;
			}
			set
			{
				this._tooltipTemplateRef	= value;
				// Every setter in this class keeps this order: store the field first, then call
				// MarkDirty with the exact property name, so the name passed matches the metadata
				// key for that property.
				this.MarkDirty("TooltipTemplateRef");
			}
		}

		#endregion //TooltipTemplateRef
			
		#region Width ClientProperty

		/// <summary>
		/// Width, Height and Background carry no ClientNameAttribute, unlike the other settable
		/// properties in this class. All three are strings, and their metadata entries name a
		/// transform: DimensionTransform for the sizes and ColorTransform for the background.
		/// </summary>
		public System.String Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width	= value;
				this.MarkDirty("Width");
			}
		}

		#endregion //Width
			
		#region Height ClientProperty

		public System.String Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height	= value;
				this.MarkDirty("Height");
			}
		}

		#endregion //Height
			
		#region Background ClientProperty

		public System.String Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background	= value;
				this.MarkDirty("Background");
			}
		}

		#endregion //Background

		/// <summary>
		/// Returns the same name that Register uses as the key for both the constructor and the
		/// metadata, so a description built by the registered factory reports the name it was
		/// registered under.
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinancialChart";
			}
		}
		/// <summary>
		/// Leaves every field at its default; the factory lambda in Register calls this
		/// parameterless constructor.
		/// </summary>
		public FinancialChartDescription()
		{
		}
		#region LeftMargin ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("leftMargin")]
		public System.Double LeftMargin
		{
			get
			{
				return this._leftMargin;
			}
			set
			{
				this._leftMargin	= value;
				this.MarkDirty("LeftMargin");
			}
		}

		#endregion //LeftMargin
			
		#region IsHorizontalZoomEnabled ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("isHorizontalZoomEnabled")]
		public System.Boolean IsHorizontalZoomEnabled
		{
			get
			{
				return this._isHorizontalZoomEnabled;
			}
			set
			{
				this._isHorizontalZoomEnabled	= value;
				this.MarkDirty("IsHorizontalZoomEnabled");
			}
		}

		#endregion //IsHorizontalZoomEnabled
			
		#region ToolbarHeight ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("toolbarHeight")]
		public System.Double ToolbarHeight
		{
			get
			{
				return this._toolbarHeight;
			}
			set
			{
				this._toolbarHeight	= value;
				this.MarkDirty("ToolbarHeight");
			}
		}

		#endregion //ToolbarHeight
			
		#region YAxisIsLogarithmic ClientProperty

		/// <summary>
		/// Stored independently of YAxisLogarithmBase; setting either one neither changes nor
		/// checks the other.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisIsLogarithmic")]
		public System.Boolean YAxisIsLogarithmic
		{
			get
			{
				return this._yAxisIsLogarithmic;
			}
			set
			{
				this._yAxisIsLogarithmic	= value;
				this.MarkDirty("YAxisIsLogarithmic");
			}
		}

		#endregion //YAxisIsLogarithmic
			
		#region YAxisLogarithmBase ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisLogarithmBase")]
		public System.Int32 YAxisLogarithmBase
		{
			get
			{
				return this._yAxisLogarithmBase;
			}
			set
			{
				this._yAxisLogarithmBase	= value;
				this.MarkDirty("YAxisLogarithmBase");
			}
		}

		#endregion //YAxisLogarithmBase
			
		#region YAxisInterval ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisInterval")]
		public System.Double YAxisInterval
		{
			get
			{
				return this._yAxisInterval;
			}
			set
			{
				this._yAxisInterval	= value;
				this.MarkDirty("YAxisInterval");
			}
		}

		#endregion //YAxisInterval
			
		#region YAxisMinimumValue ClientProperty

		/// <summary>
		/// Not compared with YAxisMaximumValue; the two can be set in either order, and an inverted
		/// pair is stored as given.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisMinimumValue")]
		public System.Double YAxisMinimumValue
		{
			get
			{
				return this._yAxisMinimumValue;
			}
			set
			{
				this._yAxisMinimumValue	= value;
				this.MarkDirty("YAxisMinimumValue");
			}
		}

		#endregion //YAxisMinimumValue
			
		#region YAxisMaximumValue ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisMaximumValue")]
		public System.Double YAxisMaximumValue
		{
			get
			{
				return this._yAxisMaximumValue;
			}
			set
			{
				this._yAxisMaximumValue	= value;
				this.MarkDirty("YAxisMaximumValue");
			}
		}

		#endregion //YAxisMaximumValue

		#region YAxisMinorInterval ClientProperty

		/// <summary>
		/// Declared beside its property rather than with the fields at the top, but it behaves like
		/// them and stays 0 until set.
		/// </summary>
		private double _yAxisMinorInterval;
		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisMinorInterval")]
		public double YAxisMinorInterval
		{
			get
			{
				return this._yAxisMinorInterval;
			}
			set
			{
				this._yAxisMinorInterval = value;
				this.MarkDirty("YAxisMinorInterval");
			}
		}

		#endregion //YAxisMinorInterval


		#region VolumeType ClientProperty

		/// <summary>
		/// The metadata pairs this string with the exported type FinancialChartVolumeType; the
		/// setter itself accepts any string, including null.
		/// </summary>
		private string _volumeType;
		[System.Runtime.CompilerServices.ClientNameAttribute("volumeType")]
		public string VolumeType
		{
			get
			{
				return this._volumeType;
			}
			set
			{
				this._volumeType = value;
				this.MarkDirty("VolumeType");
			}
		}

		#endregion //VolumeType			
		#region XAxisMode ClientProperty

		/// <summary>
		/// XAxisMode, YAxisMode, ChartType, YAxisLabelHorizontalAlignment, YAxisLabelLocation and
		/// ZoomSliderType follow the same pattern as VolumeType: a string here, paired with a named
		/// exported type in the metadata.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("xAxisMode")]
		public System.String XAxisMode
		{
			get
			{
				return this._xAxisMode;
			}
			set
			{
				this._xAxisMode	= value;
				this.MarkDirty("XAxisMode");
			}
		}

		#endregion //XAxisMode
			
		#region YAxisMode ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisMode")]
		public System.String YAxisMode
		{
			get
			{
				return this._yAxisMode;
			}
			set
			{
				this._yAxisMode	= value;
				this.MarkDirty("YAxisMode");
			}
		}

		#endregion //YAxisMode
			
		#region IsToolbarVisible ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("isToolbarVisible")]
		public System.Boolean IsToolbarVisible
		{
			get
			{
				return this._isToolbarVisible;
			}
			set
			{
				this._isToolbarVisible	= value;
				this.MarkDirty("IsToolbarVisible");
			}
		}
			
		#endregion //IsToolbarVisible
			
		#region ChartType ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("chartType")]
		public System.String ChartType
		{
			get
			{
				return this._chartType;
			}
			set
			{
				this._chartType	= value;
				this.MarkDirty("ChartType");
			}
		}

		#endregion //ChartType
			
		#region YAxisLabelHorizontalAlignment ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelHorizontalAlignment")]
		public System.String YAxisLabelHorizontalAlignment
		{
			get
			{
				return this._yAxisLabelHorizontalAlignment;
			}
			set
			{
				this._yAxisLabelHorizontalAlignment	= value;
				this.MarkDirty("YAxisLabelHorizontalAlignment");
			}
		}

		#endregion //YAxisLabelHorizontalAlignment
			
		#region IsWindowSyncedToVisibleRange ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("isWindowSyncedToVisibleRange")]
		public System.Boolean IsWindowSyncedToVisibleRange
		{
			get
			{
				return this._isWindowSyncedToVisibleRange;
			}
			set
			{
				this._isWindowSyncedToVisibleRange	= value;
				this.MarkDirty("IsWindowSyncedToVisibleRange");
			}
		}

		#endregion //IsWindowSyncedToVisibleRange
			
		#region IndicatorTypes ClientProperty

		/// <summary>
		/// Elements pair with FinancialIndicatorType through the Collection entry in FillMetadata;
		/// null and an empty array are both stored exactly as given.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorTypes")]
		public System.String[] IndicatorTypes
		{
			get
			{
				return this._indicatorTypes;
			}
			set
			{
				this._indicatorTypes	= value;
				this.MarkDirty("IndicatorTypes");
			}
		}
			
		#endregion //IndicatorTypes
			
		#region OverlayTypes ClientProperty

		/// <summary>
		/// Its element strings pair with FinancialOverlayType in the metadata, in the same way as
		/// IndicatorTypes.
		/// </summary>
		private System.String[] _overlayTypes;
		[System.Runtime.CompilerServices.ClientNameAttribute("overlayTypes")]
		public System.String[] OverlayTypes
		{
			get
			{
				return this._overlayTypes;
			}
			set
			{
				this._overlayTypes = value;
				this.MarkDirty("OverlayTypes");
			}
		}

		#endregion //OverlayTypes
			
		#region YAxisAbbreviateLargeNumbers ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisAbbreviateLargeNumbers")]
		public System.Boolean YAxisAbbreviateLargeNumbers
		{
			get
			{
				return this._yAxisAbbreviateLargeNumbers;
			}
			set
			{
				this._yAxisAbbreviateLargeNumbers	= value;
				this.MarkDirty("YAxisAbbreviateLargeNumbers");
			}
		}
			
		#endregion //YAxisAbbreviateLargeNumbers
			
		#region Resolution ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("resolution")]
		public System.Double Resolution
		{
			get
			{
				return this._resolution;
			}
			set
			{
				this._resolution	= value;
				this.MarkDirty("Resolution");
			}
		}

		#endregion //Resolution

		#region YAxisLabelLocation ClientProperty

		private string _yAxisLabelLocation;
		[System.Runtime.CompilerServices.ClientNameAttribute("yAxisLabelLocation")]
		public string YAxisLabelLocation
		{
			get
			{
				return this._yAxisLabelLocation;
			}
			set
			{
				this._yAxisLabelLocation = value;
				this.MarkDirty("YAxisLabelLocation");
			}
		}

		#endregion //YAxisLabelLocation

		#region ZoomSliderType ClientProperty

		private string _zoomSliderType;
		[System.Runtime.CompilerServices.ClientNameAttribute("zoomSliderType")]
		public string ZoomSliderType
		{
			get
			{
				return this._zoomSliderType;
			}
			set
			{
				this._zoomSliderType = value;
				this.MarkDirty("ZoomSliderType");
			}
		}

		#endregion //ZoomSliderType

		#region NegativeBrushes ClientProperty

		/// <summary>
		/// One of the eight brush arrays; no relation in length or order to any other array is
		/// enforced here.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("negativeBrushes")]
		public System.String[] NegativeBrushes
		{
			get
			{
				return this._negativeBrushes;
			}
			set
			{
				this._negativeBrushes	= value;
				this.MarkDirty("NegativeBrushes");
			}
		}

		#endregion //NegativeBrushes
			
		#region NegativeOutlines ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("negativeOutlines")]
		public System.String[] NegativeOutlines
		{
			get
			{
				return this._negativeOutlines;
			}
			set
			{
				this._negativeOutlines	= value;
				this.MarkDirty("NegativeOutlines");
			}
		}

		#endregion //NegativeOutlines
			
		#region OverlayBrushes ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("overlayBrushes")]
		public System.String[] OverlayBrushes
		{
			get
			{
				return this._overlayBrushes;
			}
			set
			{
				this._overlayBrushes	= value;
				this.MarkDirty("OverlayBrushes");
			}
		}

		#endregion //OverlayBrushes
			
		#region OverlayOutlines ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("overlayOutlines")]
		public System.String[] OverlayOutlines
		{
			get
			{
				return this._overlayOutlines;
			}
			set
			{
				this._overlayOutlines	= value;
				this.MarkDirty("OverlayOutlines");
			}
		}

		#endregion //OverlayOutlines
			
		#region VolumeOutlines ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("volumeOutlines")]
		public System.String[] VolumeOutlines
		{
			get
			{
				return this._volumeOutlines;
			}
			set
			{
				this._volumeOutlines = value;
				this.MarkDirty("VolumeOutlines");
			}
		}

		#endregion //VolumeOutlines
			
		#region VolumeBrushes ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("volumeBrushes")]
		public System.String[] VolumeBrushes
		{
			get
			{
				return this._volumeBrushes;
			}
			set
			{
				this._volumeBrushes = value;
				this.MarkDirty("VolumeBrushes");
			}
		}

		#endregion //VolumeBrushes
			
		#region IndicatorNegativeBrushes ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorNegativeBrushes")]
		public System.String[] IndicatorNegativeBrushes
		{
			get
			{
				return this._indicatorNegativeBrushes;
			}
			set
			{
				this._indicatorNegativeBrushes = value;
				this.MarkDirty("IndicatorNegativeBrushes");
			}
		}

		#endregion //IndicatorNegativeBrushes
			
		#region IndicatorBrushes ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorBrushes")]
		public System.String[] IndicatorBrushes
		{
			get
			{
				return this._indicatorBrushes;
			}
			set
			{
				this._indicatorBrushes = value;
				this.MarkDirty("IndicatorBrushes");
			}
		}

		#endregion //IndicatorBrushes
			
		#region VolumeThickness ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("volumeThickness")]
		public System.Double VolumeThickness
		{
			get
			{
				return this._volumeThickness;
			}
			set
			{
				this._volumeThickness	= value;
				this.MarkDirty("VolumeThickness");
			}
		}

		#endregion //VolumeThickness
			
		#region OverlayThickness ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("overlayThickness")]
		public System.Double OverlayThickness
		{
			get
			{
				return this._overlayThickness;
			}
			set
			{
				this._overlayThickness	= value;
				this.MarkDirty("OverlayThickness");
			}
		}

		#endregion //OverlayThickness
			
		#region IndicatorThickness ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorThickness")]
		public System.Double IndicatorThickness
		{
			get
			{
				return this._indicatorThickness;
			}
			set
			{
				this._indicatorThickness	= value;
				this.MarkDirty("IndicatorThickness");
			}
		}

		#endregion //IndicatorThickness
			
		#region IndicatorDisplayTypes ClientProperty

		/// <summary>
		/// Element strings pair with IndicatorDisplayType through the collection entry in the
		/// metadata.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorDisplayTypes")]
		public System.String[] IndicatorDisplayTypes
		{
			get
			{
				return this._indicatorDisplayTypes;
			}
			set
			{
				this._indicatorDisplayTypes	= value;
				this.MarkDirty("IndicatorDisplayTypes");
			}
		}

		#endregion //IndicatorDisplayTypes
			
		#region IndicatorPeriod ClientProperty

		/// <summary>
		/// Any int is stored, including 0 or a negative value.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorPeriod")]
		public System.Int32 IndicatorPeriod
		{
			get
			{
				return this._indicatorPeriod;
			}
			set
			{
				this._indicatorPeriod	= value;
				this.MarkDirty("IndicatorPeriod");
			}
		}

		#endregion //IndicatorPeriod
			
		#region IndicatorMultiplier ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorMultiplier")]
		public System.Double IndicatorMultiplier
		{
			get
			{
				return this._indicatorMultiplier;
			}
			set
			{
				this._indicatorMultiplier	= value;
				this.MarkDirty("IndicatorMultiplier");
			}
		}

		#endregion //IndicatorMultiplier
			
		#region IndicatorSmoothingPeriod ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorSmoothingPeriod")]
		public System.Int32 IndicatorSmoothingPeriod
		{
			get
			{
				return this._indicatorSmoothingPeriod;
			}
			set
			{
				this._indicatorSmoothingPeriod	= value;
				this.MarkDirty("IndicatorSmoothingPeriod");
			}
		}

		#endregion //IndicatorSmoothingPeriod
			
		#region IndicatorShortPeriod ClientProperty

		/// <summary>
		/// No relation among IndicatorShortPeriod, IndicatorLongPeriod and IndicatorSignalPeriod is
		/// enforced; a short period of 26 and a long period of 12 are both stored as given.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorShortPeriod")]
		public System.Int32 IndicatorShortPeriod
		{
			get
			{
				return this._indicatorShortPeriod;
			}
			set
			{
				this._indicatorShortPeriod	= value;
				this.MarkDirty("IndicatorShortPeriod");
			}
		}

		#endregion //IndicatorShortPeriod
			
		#region IndicatorLongPeriod ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorLongPeriod")]
		public System.Int32 IndicatorLongPeriod
		{
			get
			{
				return this._indicatorLongPeriod;
			}
			set
			{
				this._indicatorLongPeriod	= value;
				this.MarkDirty("IndicatorLongPeriod");
			}
		}

		#endregion //IndicatorLongPeriod
			
		#region IndicatorSignalPeriod ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("indicatorSignalPeriod")]
		public System.Int32 IndicatorSignalPeriod
		{
			get
			{
				return this._indicatorSignalPeriod;
			}
			set
			{
				this._indicatorSignalPeriod	= value;
				this.MarkDirty("IndicatorSignalPeriod");
			}
		}

		#endregion //IndicatorSignalPeriod
			
		#region RangeSelectorOptions ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("rangeSelectorOptions")]
		public System.String[] RangeSelectorOptions
		{
			get
			{
				return this._rangeSelectorOptions;
			}
			set
			{
				this._rangeSelectorOptions	= value;
				this.MarkDirty("RangeSelectorOptions");
			}
		}

		#endregion //RangeSelectorOptions
			
		#region CustomIndicatorNames ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("customIndicatorNames")]
		public System.String[] CustomIndicatorNames
		{
			get
			{
				return this._customIndicatorNames;
			}
			set
			{
				this._customIndicatorNames	= value;
				this.MarkDirty("CustomIndicatorNames");
			}
		}

		#endregion //CustomIndicatorNames
			
		#region IsVerticalZoomEnabled ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("isVerticalZoomEnabled")]
		public System.Boolean IsVerticalZoomEnabled
		{
			get
			{
				return this._isVerticalZoomEnabled;
			}
			set
			{
				this._isVerticalZoomEnabled	= value;
				this.MarkDirty("IsVerticalZoomEnabled");
			}
		}

		#endregion //IsVerticalZoomEnabled
    
		#region ZoomSliderXAxisMajorStroke ClientProperty

		/// <summary>
		/// Unlike the other brush properties, this is a single string typed Brush in the metadata,
		/// not a BrushCollection.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("zoomSliderXAxisMajorStroke")]
		public System.String ZoomSliderXAxisMajorStroke
		{
			get
			{
				return this._zoomSliderXAxisMajorStroke;
			}
			set
			{
				this._zoomSliderXAxisMajorStroke	= value;
				this.MarkDirty("ZoomSliderXAxisMajorStroke");
			}
		}

		#endregion //ZoomSliderXAxisMajorStroke
			
		#region ZoomSliderXAxisMajorStrokeThickness ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("zoomSliderXAxisMajorStrokeThickness")]
		public System.Double ZoomSliderXAxisMajorStrokeThickness
		{
			get
			{
				return this._zoomSliderXAxisMajorStrokeThickness;
			}
			set
			{
				this._zoomSliderXAxisMajorStrokeThickness	= value;
				this.MarkDirty("ZoomSliderXAxisMajorStrokeThickness");
			}
		}

		#endregion //ZoomSliderXAxisMajorStrokeThickness
			
		#region IsLegendVisible ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("isLegendVisible")]
		public System.Boolean IsLegendVisible
		{
			get
			{
				return this._isLegendVisible;
			}
			set
			{
				this._isLegendVisible	= value;
				this.MarkDirty("IsLegendVisible");
			}
		}

		#endregion //IsLegendVisible
			
		#region XAxisMinimumValue ClientProperty

		/// <summary>
		/// Holds DateTime.MinValue until set and is not compared with XAxisMaximumValue.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("xAxisMinimumValue")]
		public System.DateTime XAxisMinimumValue
		{
			get
			{
				return this._xAxisMinimumValue;
			}
			set
			{
				this._xAxisMinimumValue	= value;
				this.MarkDirty("XAxisMinimumValue");
			}
		}

		#endregion //XAxisMinimumValue
			
		#region XAxisMaximumValue ClientProperty

		[System.Runtime.CompilerServices.ClientNameAttribute("xAxisMaximumValue")]
		public System.DateTime XAxisMaximumValue
		{
			get
			{
				return this._xAxisMaximumValue;
			}
			set
			{
				this._xAxisMaximumValue	= value;
				this.MarkDirty("XAxisMaximumValue");
			}
		}
        		
		#endregion //XAxisMaximumValue
        #region XAxisBreaks ClientProperty

        /// <summary>
        /// Replacing the array marks the change; editing a break that is already inside the array
        /// does not go through this setter.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("xAxisBreaks")]
        public TimeAxisBreakDescription[] XAxisBreaks
        {
            get
            {
                return this._xAxisBreaks;
            }
            set
            {
                this._xAxisBreaks	= value;
                this.MarkDirty("XAxisBreaks");
            }
        }

        #endregion //XAxisBreaks
        #region ApplyCustomIndicatorsRef EventReference

        /// <summary>
        /// An event reference held as a string rather than a delegate. It also carries
        /// NativePropertyAttribute, and its metadata type is EventRef::applyCustomIndicators.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("applyCustomIndicatorsRef")]
        public System.String ApplyCustomIndicatorsRef
        {
            get
            {
                return this._applyCustomIndicators;
            }
            set
            {
                this._applyCustomIndicators	= value;
                this.MarkDirty("ApplyCustomIndicatorsRef");
            }
        }

        #endregion //ApplyCustomIndicatorsRef
	}

	/// <summary>
	/// Static helper. Its only state is the _metadata dictionary, which is shared by every Register
	/// call.
	/// </summary>
	public class FinancialChartDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call; after that, the same instance is reused.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Runs last inside FillMetadata, so its entries overwrite any same-named key set earlier
		/// by the base XY chart metadata or by the list above. The _qualifiedName key is not a
		/// property of FinancialChartDescription. The context parameter is not used.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamFinancialChart";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}
		/// <summary>
		/// Builds the dictionary only on the first call. A later Register, even with a different
		/// context, reuses those entries and does not register
		/// FinancialChartCustomIndicatorArgsDescriptionMetadata again.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
                // Registers the custom indicator args description with the same context, and only
                // during the first build.
                FinancialChartCustomIndicatorArgsDescriptionMetadata.Register(context);
			}
		}

		/// <summary>
		/// Internal, so other metadata classes in the assembly can call it the same way this one
		/// calls XYChartDescriptionMetadata.FillMetadata. Order matters: base entries come first,
		/// then these, then RegisterOtherMetadata. A key assigned twice keeps the later value; for
		/// example, a base entry for LeftMargin would be replaced by Number:double here.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            XYChartDescriptionMetadata.FillMetadata(context, metadata);
			// Each key is a property name as passed to MarkDirty, and each value is a
			// colon-separated type string. Numbers use Number:double or Number:int, flags use
			// Boolean, strings paired with a named type use ExportedType:string plus that name,
			// and string arrays use Collection plus element, collection and item names.
			metadata["LeftMargin"] = "Number:double";
			metadata["IsHorizontalZoomEnabled"] = "Boolean";
			metadata["ToolbarHeight"] = "Number:double";
			metadata["YAxisIsLogarithmic"] = "Boolean";
			metadata["YAxisLogarithmBase"] = "Number:int";
			metadata["YAxisInterval"] = "Number:double";
			metadata["YAxisMinimumValue"] = "Number:double";
			metadata["YAxisMaximumValue"] = "Number:double";
		    metadata["YAxisMinorInterval"] = "Number:double";
		    metadata["VolumeType"] = "ExportedType:string:FinancialChartVolumeType";
			metadata["XAxisMode"] = "ExportedType:string:FinancialChartXAxisMode";
			metadata["YAxisMode"] = "ExportedType:string:FinancialChartYAxisMode";
			metadata["IsToolbarVisible"] = "Boolean";
			metadata["ChartType"] = "ExportedType:string:FinancialChartType";
			metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
			metadata["IndicatorTypes"] = "Collection:string:FinancialIndicatorTypeCollection:FinancialIndicatorType";
            
		    metadata["OverlayTypes"] = "Collection:string:FinancialOverlayTypeCollection:FinancialOverlayType";
			metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
			metadata["Resolution"] = "Number:double";
		    metadata["YAxisLabelLocation"] = "ExportedType:string:AxisLabelsLocation";
		    metadata["ZoomSliderType"] = "ExportedType:string:FinancialChartZoomSliderType";

            // All eight brush arrays share one type string.
            metadata["NegativeBrushes"] = "BrushCollection:string";
			metadata["NegativeOutlines"] =  "BrushCollection:string";
			metadata["OverlayBrushes"] = "BrushCollection:string";
			metadata["OverlayOutlines"] =  "BrushCollection:string";
		    metadata["VolumeOutlines"] = "BrushCollection:string";
		    metadata["VolumeBrushes"] = "BrushCollection:string";
		    metadata["IndicatorNegativeBrushes"] = "BrushCollection:string";
		    metadata["IndicatorBrushes"] = "BrushCollection:string";
		    metadata["VolumeThickness"] = "Number:double";
		    metadata["OverlayThickness"] = "Number:double";
		    metadata["IndicatorThickness"] = "Number:double";
		    metadata["IndicatorDisplayTypes"] = "Collection:string:IndicatorDisplayTypeCollection:IndicatorDisplayType";
			metadata["IndicatorPeriod"] = "Number:int";
			metadata["IndicatorMultiplier"] = "Number:double";
			metadata["IndicatorSmoothingPeriod"] = "Number:int";
			metadata["IndicatorShortPeriod"] = "Number:int";
			metadata["IndicatorLongPeriod"] = "Number:int";
			metadata["IndicatorSignalPeriod"] = "Number:int";
			
            metadata["RangeSelectorOptions"] = "Collection:string:FinancialChartRangeSelectorOptionCollection:FinancialChartRangeSelectorOption";
        

            metadata["CustomIndicatorNames"] = "Collection:String:CustomIndicatorNameCollection:String";
            metadata["IsVerticalZoomEnabled"] = "Boolean";
            metadata["ZoomSliderXAxisMajorStroke"] = "Brush";
		    metadata["ZoomSliderXAxisMajorStrokeThickness"] = "Number:double";
			metadata["IsLegendVisible"] = "Boolean";
			// Date is used for both DateTime limits.
			metadata["XAxisMinimumValue"] = "Date";
			metadata["XAxisMaximumValue"] = "Date";
            // The element part is TimeAxisBreak, matching the TimeAxisBreakDescription items of
            // XAxisBreaks rather than strings.
            metadata["XAxisBreaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
		    // The middle part of the EventRef string is empty, the same shape as
		    // EventRef::cellUpdating in the template column metadata.
		    metadata["ApplyCustomIndicatorsRef"] = "EventRef::applyCustomIndicators";


			// Called last, so its entries take precedence over everything above.
			RegisterOtherMetadata(context, metadata);
		}

		/// <summary>
		/// Calls EnsureMetadata first, so _metadata is non-null before context.Register receives
		/// it. Both the constructor and the metadata are keyed by FinancialChart, which matches
		/// FinancialChartDescription.Type. Each call registers both with the given context again,
		/// but the dictionary itself is built only once.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory lambda creates a fresh description each time it is invoked.
			context.RegisterDescriptionConstructor(
				"FinancialChart",
				() => new FinancialChartDescription());
			context.Register("FinancialChart", _metadata);
		}
	}
}
