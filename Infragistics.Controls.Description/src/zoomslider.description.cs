using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Describes a zoom slider as plain values for export. Every setter records its property name
	/// through MarkDirty, so a property counts as set once assigned, even when the new value equals
	/// the default.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ZoomSliderDescription : Description
	{
		/// <summary>
		/// Width, Height and Background carry no ClientName attribute; their platform mapping comes
		/// only from the metadata registered in RegisterOtherMetadata.
		/// </summary>
		private string _width = default(string);
		private string _height = default(string);
		private string _background = default(string);
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}

		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		}

		public string Background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
				MarkDirty("Background");
			}
		}

		/// <summary>
		/// The type key returned here matches the name used when registering the constructor and
		/// the metadata, so a rename has to change all three.
		/// </summary>
		public virtual string Type { get { return "ZoomSlider"; } }
		public ZoomSliderDescription()
		{
		}
		/// <summary>
		/// Defaults to zero, which the setter never marks dirty until assigned.
		/// </summary>
		private int _panTransitionDuration = default(int);

		/// <summary>
		/// Gets or sets the duration of the animation (in seconds) when clicking on the track to pan to a different part of the slider.
		/// </summary>
		[ClientName("panTransitionDuration")]
		public int PanTransitionDuration
		{
			get
			{
				return _panTransitionDuration;
			}
			set
			{
				_panTransitionDuration = value;
				MarkDirty("PanTransitionDuration");
			}
		}
		/// <summary>
		/// Kept as given; the setter does no clamping, so values outside 0 to 1 are stored
		/// unchanged.
		/// </summary>
		private double _maxZoomWidth = default(double);

		/// <summary>
		/// Gets or sets the total amount the ZoomSlider can zoom. Values should be between 0 and 1, inclusive. Setting this value to 0.5 will cause the ZoomSlider to zoom by a maximum of 50%. Setting this value to 1 will allow the ZoomSlider to zoom 100%. If the DataSource is too small to allow the full amount of zooming, the ZoomSlider will zoom the maximum amount allowed and then disable itself.
		/// </summary>
		[ClientName("maxZoomWidth")]
		public double MaxZoomWidth
		{
			get
			{
				return _maxZoomWidth;
			}
			set
			{
				_maxZoomWidth = value;
				MarkDirty("MaxZoomWidth");
			}
		}
		/// <summary>
		/// With an available width of 1000 and a ratio of 0.5, the inflated extent is 1000 + 0.5 *
		/// 1000 = 1500.
		/// </summary>
		private double _pixelScalingRatio = default(double);

		/// <summary>
		/// Gets or sets the amount between the deflated amount and the full amount for when the bar is at its largest.
		/// 
		/// The full bar extent, which is calculated using AvailableWidth or ActualHeight and orientation, will be inflated by the PixelScalingRatio value. Then the deflated amount is calculated using the MaxZoomWidth and bar extent. This property will be the value between the deflated amount and the inflated amount.
		/// 
		/// For example, if the AvailableWidth is 1000, MaxZoomWidth is 0.5, and PixelScalingRatio is 0.5, the inflated amount would be 1500 (1000 + (0.5 * 1000)). The deflated amount would be 750 (1000 - (0.5 * 1000)). This would mean that the width would never expand to the entire amount of 1500, but will only expand to the default amount of 1000. In this same configuration, if the MaxZoomWidth was 1, the deflated amount would be 0, which makes the center of the bar expand to fill its entire width to 1000.
		/// </summary>
		[ClientName("pixelScalingRatio")]
		public double PixelScalingRatio
		{
			get
			{
				return _pixelScalingRatio;
			}
			set
			{
				_pixelScalingRatio = value;
				MarkDirty("PixelScalingRatio");
			}
		}
		private double _actualPixelScalingRatio = default(double);

		/// <summary>
		/// Gets or sets the actual bar extent of the bar during the animation between the deflated amount and full amount determined by the PixelScalingRatio.
		/// </summary>
		[ClientName("actualPixelScalingRatio")]
		public double ActualPixelScalingRatio
		{
			get
			{
				return _actualPixelScalingRatio;
			}
			set
			{
				_actualPixelScalingRatio = value;
				MarkDirty("ActualPixelScalingRatio");
			}
		}
		/// <summary>
		/// Stays null until assigned; a null rectangle is stored and marked dirty like any other
		/// value.
		/// </summary>
		private RectDescription _windowRect = default(RectDescription);

		/// <summary>
		/// Gets or sets the actual window's rectangle&#39;s start and end of the ZoomSlider. The rectangle is a value between 0 and 1, inclusive.
		/// </summary>
		[ClientName("windowRect")]
		public RectDescription WindowRect
		{
			get
			{
				return _windowRect;
			}
			set
			{
				_windowRect = value;
				MarkDirty("WindowRect");
			}
		}
		/// <summary>
		/// The setter does no range check, so keeping this at or below MaxZoomWidth is left to the
		/// caller.
		/// </summary>
		private double _minZoomWidth = default(double);

		/// <summary>
		/// Gets or sets the threshold for decreasing the zoom in the delta of the lower and upper values. Values should be between 0 and 1, inclusive.
		/// </summary>
		[ClientName("minZoomWidth")]
		public double MinZoomWidth
		{
			get
			{
				return _minZoomWidth;
			}
			set
			{
				_minZoomWidth = value;
				MarkDirty("MinZoomWidth");
			}
		}
		private double _startInset = default(double);

		/// <summary>
		/// Gets or sets the inset from the start of the bar for the thumbs. Start is at the start of the bar (ie. the minimum data).
		/// </summary>
		[ClientName("startInset")]
		public double StartInset
		{
			get
			{
				return _startInset;
			}
			set
			{
				_startInset = value;
				MarkDirty("StartInset");
			}
		}
		private double _endInset = default(double);

		/// <summary>
		/// Gets or sets the inset from the end of the bar for the thumb. End is at the end of the bar (ie. the maximum data).
		/// </summary>
		[ClientName("endInset")]
		public double EndInset
		{
			get
			{
				return _endInset;
			}
			set
			{
				_endInset = value;
				MarkDirty("EndInset");
			}
		}
		private double _trackStartInset = default(double);

		/// <summary>
		/// Gets or sets the inset from the start of the bar for the track to be pressed.
		/// </summary>
		[ClientName("trackStartInset")]
		public double TrackStartInset
		{
			get
			{
				return _trackStartInset;
			}
			set
			{
				_trackStartInset = value;
				MarkDirty("TrackStartInset");
			}
		}
		private double _trackEndInset = default(double);

		/// <summary>
		/// Gets or sets the inset from the end of the bar for the track to be pressed.
		/// </summary>
		[ClientName("trackEndInset")]
		public double TrackEndInset
		{
			get
			{
				return _trackEndInset;
			}
			set
			{
				_trackEndInset = value;
				MarkDirty("TrackEndInset");
			}
		}
		private double _barExtent = default(double);

		/// <summary>
		/// Gets or sets the height or width of the bar when the orientation is vertical or horizontal, respectively.
		/// </summary>
		[ClientName("barExtent")]
		public double BarExtent
		{
			get
			{
				return _barExtent;
			}
			set
			{
				_barExtent = value;
				MarkDirty("BarExtent");
			}
		}
		/// <summary>
		/// Held as a string; the metadata maps it to the exported ZoomSliderOrientation type, so it
		/// has to be one of that type's names.
		/// </summary>
		private string _orientation = default(string);

		/// <summary>
		/// Gets or sets the orientation of the ZoomSlider.
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
				MarkDirty("Orientation");
			}
		}
		/// <summary>
		/// Brushes are held as strings and typed as Brush only in the metadata, so parsing happens
		/// wherever the description is applied.
		/// </summary>
		private string _lowerThumbBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the lower thumb for the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbBrush")]
		public string LowerThumbBrush
		{
			get
			{
				return _lowerThumbBrush;
			}
			set
			{
				_lowerThumbBrush = value;
				MarkDirty("LowerThumbBrush");
			}
		}
		private double _lowerThumbStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness, in pixels, of the outline of the lower thumb for the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbStrokeThickness")]
		public double LowerThumbStrokeThickness
		{
			get
			{
				return _lowerThumbStrokeThickness;
			}
			set
			{
				_lowerThumbStrokeThickness = value;
				MarkDirty("LowerThumbStrokeThickness");
			}
		}
		private double _higherThumbStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness, in pixels, of the outline of the higher thumb for the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbStrokeThickness")]
		public double HigherThumbStrokeThickness
		{
			get
			{
				return _higherThumbStrokeThickness;
			}
			set
			{
				_higherThumbStrokeThickness = value;
				MarkDirty("HigherThumbStrokeThickness");
			}
		}
		private string _higherThumbBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbBrush")]
		public string HigherThumbBrush
		{
			get
			{
				return _higherThumbBrush;
			}
			set
			{
				_higherThumbBrush = value;
				MarkDirty("HigherThumbBrush");
			}
		}
		private string _lowerThumbOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbOutline")]
		public string LowerThumbOutline
		{
			get
			{
				return _lowerThumbOutline;
			}
			set
			{
				_lowerThumbOutline = value;
				MarkDirty("LowerThumbOutline");
			}
		}
		private string _higherThumbOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbOutline")]
		public string HigherThumbOutline
		{
			get
			{
				return _higherThumbOutline;
			}
			set
			{
				_higherThumbOutline = value;
				MarkDirty("HigherThumbOutline");
			}
		}
		private string _lowerThumbRidgesBrush = default(string);

		/// <summary>
		/// Gets or sets the color of the ridges on the Lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbRidgesBrush")]
		public string LowerThumbRidgesBrush
		{
			get
			{
				return _lowerThumbRidgesBrush;
			}
			set
			{
				_lowerThumbRidgesBrush = value;
				MarkDirty("LowerThumbRidgesBrush");
			}
		}
		private string _higherThumbRidgesBrush = default(string);

		/// <summary>
		/// Gets or sets the color of the ridges on the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbRidgesBrush")]
		public string HigherThumbRidgesBrush
		{
			get
			{
				return _higherThumbRidgesBrush;
			}
			set
			{
				_higherThumbRidgesBrush = value;
				MarkDirty("HigherThumbRidgesBrush");
			}
		}
		private double _lowerThumbWidth = default(double);

		/// <summary>
		/// Gets or sets the width of the Lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbWidth")]
		public double LowerThumbWidth
		{
			get
			{
				return _lowerThumbWidth;
			}
			set
			{
				_lowerThumbWidth = value;
				MarkDirty("LowerThumbWidth");
			}
		}
		private double _higherThumbWidth = default(double);

		/// <summary>
		/// Gets or sets the width of the higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbWidth")]
		public double HigherThumbWidth
		{
			get
			{
				return _higherThumbWidth;
			}
			set
			{
				_higherThumbWidth = value;
				MarkDirty("HigherThumbWidth");
			}
		}
		private double _lowerThumbHeight = default(double);

		/// <summary>
		/// Gets or sets the height of the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerThumbHeight")]
		public double LowerThumbHeight
		{
			get
			{
				return _lowerThumbHeight;
			}
			set
			{
				_lowerThumbHeight = value;
				MarkDirty("LowerThumbHeight");
			}
		}
		private double _higherThumbHeight = default(double);

		/// <summary>
		/// Gets or sets the height of the higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherThumbHeight")]
		public double HigherThumbHeight
		{
			get
			{
				return _higherThumbHeight;
			}
			set
			{
				_higherThumbHeight = value;
				MarkDirty("HigherThumbHeight");
			}
		}
		private string _lowerShadeBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the shading on the lower side of the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerShadeBrush")]
		public string LowerShadeBrush
		{
			get
			{
				return _lowerShadeBrush;
			}
			set
			{
				_lowerShadeBrush = value;
				MarkDirty("LowerShadeBrush");
			}
		}
		private string _lowerShadeOutline = default(string);

		/// <summary>
		/// Gets or sets the outline of the shading on the lower side of the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerShadeOutline")]
		public string LowerShadeOutline
		{
			get
			{
				return _lowerShadeOutline;
			}
			set
			{
				_lowerShadeOutline = value;
				MarkDirty("LowerShadeOutline");
			}
		}
		private double _lowerShadeStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the shading on the lower side of the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerShadeStrokeThickness")]
		public double LowerShadeStrokeThickness
		{
			get
			{
				return _lowerShadeStrokeThickness;
			}
			set
			{
				_lowerShadeStrokeThickness = value;
				MarkDirty("LowerShadeStrokeThickness");
			}
		}
		private string _higherShadeBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the shading on the lower side of the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherShadeBrush")]
		public string HigherShadeBrush
		{
			get
			{
				return _higherShadeBrush;
			}
			set
			{
				_higherShadeBrush = value;
				MarkDirty("HigherShadeBrush");
			}
		}
		private string _higherShadeOutline = default(string);

		/// <summary>
		/// Gets or sets the outline of the shading on the lower side of the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherShadeOutline")]
		public string HigherShadeOutline
		{
			get
			{
				return _higherShadeOutline;
			}
			set
			{
				_higherShadeOutline = value;
				MarkDirty("HigherShadeOutline");
			}
		}
		private double _higherShadeStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the shading on the lower side of the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherShadeStrokeThickness")]
		public double HigherShadeStrokeThickness
		{
			get
			{
				return _higherShadeStrokeThickness;
			}
			set
			{
				_higherShadeStrokeThickness = value;
				MarkDirty("HigherShadeStrokeThickness");
			}
		}
		private string _barBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the bar of the ZoomSlider.
		/// </summary>
		[ClientName("barBrush")]
		public string BarBrush
		{
			get
			{
				return _barBrush;
			}
			set
			{
				_barBrush = value;
				MarkDirty("BarBrush");
			}
		}
		private string _barOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the bar of the ZoomSlider.
		/// </summary>
		[ClientName("barOutline")]
		public string BarOutline
		{
			get
			{
				return _barOutline;
			}
			set
			{
				_barOutline = value;
				MarkDirty("BarOutline");
			}
		}
		private double _barStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the bar of the ZoomSlider.
		/// </summary>
		[ClientName("barStrokeThickness")]
		public double BarStrokeThickness
		{
			get
			{
				return _barStrokeThickness;
			}
			set
			{
				_barStrokeThickness = value;
				MarkDirty("BarStrokeThickness");
			}
		}
		private string _rangeThumbBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the range thumb of the ZoomSlider.
		/// </summary>
		[ClientName("rangeThumbBrush")]
		public string RangeThumbBrush
		{
			get
			{
				return _rangeThumbBrush;
			}
			set
			{
				_rangeThumbBrush = value;
				MarkDirty("RangeThumbBrush");
			}
		}
		private string _rangeThumbOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the range thumb of the ZoomSlider.
		/// </summary>
		[ClientName("rangeThumbOutline")]
		public string RangeThumbOutline
		{
			get
			{
				return _rangeThumbOutline;
			}
			set
			{
				_rangeThumbOutline = value;
				MarkDirty("RangeThumbOutline");
			}
		}
		private double _rangeThumbStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the range thumb of the ZoomSlider.
		/// </summary>
		[ClientName("rangeThumbStrokeThickness")]
		public double RangeThumbStrokeThickness
		{
			get
			{
				return _rangeThumbStrokeThickness;
			}
			set
			{
				_rangeThumbStrokeThickness = value;
				MarkDirty("RangeThumbStrokeThickness");
			}
		}
		private string _rangeThumbRidgesBrush = default(string);

		/// <summary>
		/// Gets or sets the color of the ridges of the range thumb of the ZoomSlider.
		/// </summary>
		[ClientName("rangeThumbRidgesBrush")]
		public string RangeThumbRidgesBrush
		{
			get
			{
				return _rangeThumbRidgesBrush;
			}
			set
			{
				_rangeThumbRidgesBrush = value;
				MarkDirty("RangeThumbRidgesBrush");
			}
		}
		private string _lowerCalloutBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the lower callout for the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerCalloutBrush")]
		public string LowerCalloutBrush
		{
			get
			{
				return _lowerCalloutBrush;
			}
			set
			{
				_lowerCalloutBrush = value;
				MarkDirty("LowerCalloutBrush");
			}
		}
		private string _lowerCalloutTextColor = default(string);

		/// <summary>
		/// Gets or sets the text color of the lower callout for the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerCalloutTextColor")]
		public string LowerCalloutTextColor
		{
			get
			{
				return _lowerCalloutTextColor;
			}
			set
			{
				_lowerCalloutTextColor = value;
				MarkDirty("LowerCalloutTextColor");
			}
		}
		private string _lowerCalloutOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the lower callout for the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerCalloutOutline")]
		public string LowerCalloutOutline
		{
			get
			{
				return _lowerCalloutOutline;
			}
			set
			{
				_lowerCalloutOutline = value;
				MarkDirty("LowerCalloutOutline");
			}
		}
		private double _lowerCalloutStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the lower callout for the lower thumb of the ZoomSlider.
		/// </summary>
		[ClientName("lowerCalloutStrokeThickness")]
		public double LowerCalloutStrokeThickness
		{
			get
			{
				return _lowerCalloutStrokeThickness;
			}
			set
			{
				_lowerCalloutStrokeThickness = value;
				MarkDirty("LowerCalloutStrokeThickness");
			}
		}
		private string _higherCalloutBrush = default(string);

		/// <summary>
		/// Gets or sets the interior color of the higher callout for the higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherCalloutBrush")]
		public string HigherCalloutBrush
		{
			get
			{
				return _higherCalloutBrush;
			}
			set
			{
				_higherCalloutBrush = value;
				MarkDirty("HigherCalloutBrush");
			}
		}
		private string _higherCalloutTextColor = default(string);

		/// <summary>
		/// Gets or sets the text color of the higher callout for the higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherCalloutTextColor")]
		public string HigherCalloutTextColor
		{
			get
			{
				return _higherCalloutTextColor;
			}
			set
			{
				_higherCalloutTextColor = value;
				MarkDirty("HigherCalloutTextColor");
			}
		}
		private string _higherCalloutOutline = default(string);

		/// <summary>
		/// Gets or sets the outline color of the Higher callout for the Higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherCalloutOutline")]
		public string HigherCalloutOutline
		{
			get
			{
				return _higherCalloutOutline;
			}
			set
			{
				_higherCalloutOutline = value;
				MarkDirty("HigherCalloutOutline");
			}
		}
		private double _higherCalloutStrokeThickness = default(double);

		/// <summary>
		/// Gets or sets the thickness of the outline of the higher callout for the higher thumb of the ZoomSlider.
		/// </summary>
		[ClientName("higherCalloutStrokeThickness")]
		public double HigherCalloutStrokeThickness
		{
			get
			{
				return _higherCalloutStrokeThickness;
			}
			set
			{
				_higherCalloutStrokeThickness = value;
				MarkDirty("HigherCalloutStrokeThickness");
			}
		}
		private bool _areThumbCalloutsEnabled = default(bool);

		/// <summary>
		/// Gets or sets whether the thumb callouts are displayed or not.
		/// </summary>
		[ClientName("areThumbCalloutsEnabled")]
		public bool AreThumbCalloutsEnabled
		{
			get
			{
				return _areThumbCalloutsEnabled;
			}
			set
			{
				_areThumbCalloutsEnabled = value;
				MarkDirty("AreThumbCalloutsEnabled");
			}
		}
		/// <summary>
		/// The four font properties are NativeProperty values; the metadata sends them to separate
		/// properties on one platform and folds them into a single thumbCalloutTextStyle on web.
		/// </summary>
		private string _thumbCalloutFontFamily = default(string);

		/// <summary>
		/// Gets or sets the font family of the text for the callouts of the thumbs of the ZoomSlider.
		/// </summary>
		[NativeProperty]
		[ClientName("thumbCalloutFontFamily")]
		public string ThumbCalloutFontFamily
		{
			get
			{
				return _thumbCalloutFontFamily;
			}
			set
			{
				_thumbCalloutFontFamily = value;
				MarkDirty("ThumbCalloutFontFamily");
			}
		}
		private double _thumbCalloutFontSize = default(double);

		/// <summary>
		/// Gets or sets the size of the text for the callouts of the thumbs of the ZoomSlider.
		/// </summary>
		[NativeProperty]
		[ClientName("thumbCalloutFontSize")]
		public double ThumbCalloutFontSize
		{
			get
			{
				return _thumbCalloutFontSize;
			}
			set
			{
				_thumbCalloutFontSize = value;
				MarkDirty("ThumbCalloutFontSize");
			}
		}
		private string _thumbCalloutFontStyle = default(string);

		/// <summary>
		/// Gets or sets the style of the text for the callouts of the thumbs of the ZoomSlider.
		/// </summary>
		[NativeProperty]
		[ClientName("thumbCalloutFontStyle")]
		public string ThumbCalloutFontStyle
		{
			get
			{
				return _thumbCalloutFontStyle;
			}
			set
			{
				_thumbCalloutFontStyle = value;
				MarkDirty("ThumbCalloutFontStyle");
			}
		}
		private string _thumbCalloutFontWeight = default(string);

		/// <summary>
		/// Gets or sets the weight of the text for the callouts of the thumbs of the ZoomSlider.
		/// </summary>
		[NativeProperty]
		[ClientName("thumbCalloutFontWeight")]
		public string ThumbCalloutFontWeight
		{
			get
			{
				return _thumbCalloutFontWeight;
			}
			set
			{
				_thumbCalloutFontWeight = value;
				MarkDirty("ThumbCalloutFontWeight");
			}
		}
		/// <summary>
		/// The property name ends in Ref but the backing field does not; MarkDirty uses the
		/// property name, which the metadata keys also use.
		/// </summary>
		private string _resolvingAxisValue = default(string);

		/// <summary>
		/// ResolvingAxisValue event. Invoked when axis value needs resolution.
		/// </summary>
		[NativeProperty]
		[ClientName("resolvingAxisValueRef")]
		public string ResolvingAxisValueRef
		{
			get
			{
				return _resolvingAxisValue;
			}
			set
			{
				_resolvingAxisValue = value;
				MarkDirty("ResolvingAxisValueRef");
			}
		}
		/// <summary>
		/// Holds a reference to a handler, not a rectangle; the metadata marks it as an EventRef
		/// for windowRectChanged.
		/// </summary>
		private string _windowRectChanged = default(string);

		/// <summary>
		/// WindowRectChanged event. Invoked when the value of the WindowRect is changed.
		/// </summary>
		[NativeProperty]
		[ClientName("windowRectChangedRef")]
		public string WindowRectChangedRef
		{
			get
			{
				return _windowRectChanged;
			}
			set
			{
				_windowRectChanged = value;
				MarkDirty("WindowRectChangedRef");
			}
		}
	}
	/// <summary>
	/// Builds the property-to-type map for ZoomSliderDescription once and registers it together
	/// with the constructor.
	/// </summary>
	public class ZoomSliderDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context. Once it is filled, later contexts reuse it without being filled
		/// again, and nothing locks the first fill.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata = default(System.Collections.Generic.Dictionary<string, string>);

		/// <summary>
		/// Adds the entries that carry per-platform mappings, and the qualified name of the target
		/// control.
		/// </summary>
		private static void RegisterOtherMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["_qualifiedName"] = @"String:Infragistics.Controls.Navigation.XamZoomSlider";
			metadata["Width"] = @"(w:Width/DimensionTransform)String";
			metadata["Height"] = @"(w:Height/DimensionTransform)String";
			metadata["Background"] = @"(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Runs only on the first call. A dictionary that is left partly filled by an exception
		/// stays non-null and is never refilled.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(context, _metadata);

				// The event-argument types are registered only on this first fill, so a second
				// context passed in later never receives them from here.
				ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata.Register(context);
				RectChangedEventArgsDescriptionMetadata.Register(context);

			}
		}

		/// <summary>
		/// Internal so that derived description metadata can merge these entries into its own
		/// dictionary, as the legend types do.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["PanTransitionDuration"] = @"Number:int";
			metadata["MaxZoomWidth"] = @"Number:double";
			metadata["PixelScalingRatio"] = @"Number:double";
			metadata["ActualPixelScalingRatio"] = @"Number:double";
			metadata["WindowRect"] = @"Rect";
			metadata["MinZoomWidth"] = @"Number:double";
			metadata["StartInset"] = @"Number:double";
			metadata["EndInset"] = @"Number:double";
			metadata["TrackStartInset"] = @"Number:double";
			metadata["TrackEndInset"] = @"Number:double";
			metadata["BarExtent"] = @"Number:double";
			metadata["Orientation"] = @"ExportedType:string:ZoomSliderOrientation";
			metadata["LowerThumbBrush"] = @"Brush";
			metadata["LowerThumbStrokeThickness"] = @"Number:double";
			metadata["HigherThumbStrokeThickness"] = @"Number:double";
			metadata["HigherThumbBrush"] = @"Brush";
			metadata["LowerThumbOutline"] = @"Brush";
			metadata["HigherThumbOutline"] = @"Brush";
			metadata["LowerThumbRidgesBrush"] = @"Brush";
			metadata["HigherThumbRidgesBrush"] = @"Brush";
			metadata["LowerThumbWidth"] = @"Number:double";
			metadata["HigherThumbWidth"] = @"Number:double";
			metadata["LowerThumbHeight"] = @"Number:double";
			metadata["HigherThumbHeight"] = @"Number:double";
			metadata["LowerShadeBrush"] = @"Brush";
			metadata["LowerShadeOutline"] = @"Brush";
			metadata["LowerShadeStrokeThickness"] = @"Number:double";
			metadata["HigherShadeBrush"] = @"Brush";
			metadata["HigherShadeOutline"] = @"Brush";
			metadata["HigherShadeStrokeThickness"] = @"Number:double";
			metadata["BarBrush"] = @"Brush";
			metadata["BarOutline"] = @"Brush";
			metadata["BarStrokeThickness"] = @"Number:double";
			metadata["RangeThumbBrush"] = @"Brush";
			metadata["RangeThumbOutline"] = @"Brush";
			metadata["RangeThumbStrokeThickness"] = @"Number:double";
			metadata["RangeThumbRidgesBrush"] = @"Brush";
			metadata["LowerCalloutBrush"] = @"Brush";
			metadata["LowerCalloutTextColor"] = @"Brush";
			metadata["LowerCalloutOutline"] = @"Brush";
			metadata["LowerCalloutStrokeThickness"] = @"Number:double";
			metadata["HigherCalloutBrush"] = @"Brush";
			metadata["HigherCalloutTextColor"] = @"Brush";
			metadata["HigherCalloutOutline"] = @"Brush";
			metadata["HigherCalloutStrokeThickness"] = @"Number:double";
			metadata["AreThumbCalloutsEnabled"] = @"Boolean";
			metadata["ThumbCalloutFontFamily"] = @"(w:ThumbCalloutFontFamily/FontFamilyTransform,wf:ThumbCalloutFontFamily,web:thumbCalloutTextStyle/FontFamilyTransform)String";
			metadata["ThumbCalloutFontSize"] = @"(w:ThumbCalloutFontSize,wf:ThumbCalloutFontSize,web:thumbCalloutTextStyle/FontSizeTransform)Number:double";
			// On the wf platform the style and weight mappings point at ThumbCalloutFontFamily,
			// with a transform, rather than at a property of their own.
			metadata["ThumbCalloutFontStyle"] = @"(w:ThumbCalloutFontStyle/FontStyleTransform,wf:ThumbCalloutFontFamily/FontStyleTransform,web:thumbCalloutTextStyle/FontStyleTransform)String";
			metadata["ThumbCalloutFontWeight"] = @"(w:ThumbCalloutFontWeight/FontWeightTransform,wf:ThumbCalloutFontFamily/FontWeightTransform,web:thumbCalloutTextStyle/FontWeightTransform)String";
			metadata["ResolvingAxisValueRef"] = @"EventRef::resolvingAxisValue";
			metadata["WindowRectChangedRef"] = @"EventRef::windowRectChanged";
			// Runs last, so its entries overwrite any key that is already present.
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory creates a new description on every call; the metadata dictionary is
			// shared, not copied.
			context.RegisterDescriptionConstructor("ZoomSlider", () =>
			{
				return new ZoomSliderDescription();
			});
			context.Register("ZoomSlider", _metadata);
		}
	}
}
