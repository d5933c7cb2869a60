/*
 * Holds the settings of a category chart as plain values, on top of those inherited from
 * XYChartDescription. Each setter stores its value and then calls MarkDirty with the property's
 * own name. That name is also the key used for the property in
 * CategoryChartDescriptionMetadata.FillMetadata, so both files must change together when a
 * property is added or renamed. Type returns "CategoryChart", the name under which the metadata
 * class registers both the constructor and the metadata dictionary.
 */
using Infragistics.Controls.Description;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CategoryChartDescription : XYChartDescription
	{
		#region Constructor
 
		/// <summary>
		/// Leaves every backing field at its default, so before any setter runs the strings and
		/// arrays read as null, the numbers as 0 and the flags as false.
		/// </summary>
		public CategoryChartDescription()
		{
		}
		#endregion

		private string _tooltipTemplateRef;
		/// <summary>
		/// The ClientName argument is the property name with a lowercase first letter; Width,
		/// Height and Background below carry no such attribute.
		/// </summary>
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get
			{
				return _tooltipTemplateRef;
			}
			// Stores the value with no check and no comparison, so assigning the value already
			// held still calls MarkDirty; every other setter in this class takes the same two
			// steps.
			set
			{
				this._tooltipTemplateRef = value;
				this.MarkDirty("TooltipTemplateRef");
			}
		}

		private string _width;
		/// <summary>
		/// Width, Height and Background are kept as strings, and their metadata entries are added
		/// by RegisterOtherMetadata rather than together with the other properties of this class.
		/// </summary>
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}

		private string _height;
		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}

		private string _background;
		public string Background
		{
			get
			{
				return _background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}

		/// <summary>
		/// Has no setter and never calls MarkDirty; the returned text must stay equal to the name
		/// passed to RegisterDescriptionConstructor and Register in
		/// CategoryChartDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "CategoryChart";
			}
		}

		/// <summary>
		/// An int that reads 0 when unset; its metadata entry is "Number:int", unlike the interval
		/// and value properties below, which are doubles.
		/// </summary>
		private int _transitionInDuration;
		[ClientName("transitionInDuration")]
		public int TransitionInDuration
		{
			get
			{
				return _transitionInDuration;
			}
			set
			{
				this._transitionInDuration = value;
				this.MarkDirty("TransitionInDuration");
			}
		}

		private string _transitionInEasingFunctionRef;
		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef
		{
			get
			{
				return _transitionInEasingFunctionRef;
			}
			set
			{
				this._transitionInEasingFunctionRef = value;
				this.MarkDirty("TransitionInEasingFunctionRef");
			}
		}

		/// <summary>
		/// ChartType, MarkerCollisionAvoidance, TransitionInMode and TransitionInSpeedType are
		/// stored as strings whose metadata entries name an exported type after
		/// "ExportedType:string:", yet the setters accept any text without checking it against that
		/// type.
		/// </summary>
		private string _chartType;
		[ClientName("chartType")]
		public string ChartType
		{
			get
			{
				return _chartType;
			}
			set
			{
				this._chartType = value;
				this.MarkDirty("ChartType");
			}
		}

		private string _markerCollisionAvoidance;
		[ClientName("markerCollisionAvoidance")]
		public string MarkerCollisionAvoidance
		{
			get
			{
				return _markerCollisionAvoidance;
			}
			set
			{
				this._markerCollisionAvoidance = value;
				this.MarkDirty("MarkerCollisionAvoidance");
			}
		}

		private bool _isTransitionInEnabled;
		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled
		{
			get
			{
				return _isTransitionInEnabled;
			}
			set
			{
				this._isTransitionInEnabled = value;
				this.MarkDirty("IsTransitionInEnabled");
			}
		}

		private string _transitionInMode;
		[ClientName("transitionInMode")]
		public string TransitionInMode
		{
			get
			{
				return _transitionInMode;
			}
			set
			{
				this._transitionInMode = value;
				this.MarkDirty("TransitionInMode");
			}
		}

		private string _transitionInSpeedType;
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType
		{
			get
			{
				return _transitionInSpeedType;
			}
			set
			{
				this._transitionInSpeedType = value;
				this.MarkDirty("TransitionInSpeedType");
			}
		}

		/// <summary>
		/// Because an unset double reads as 0, the getter cannot tell an interval that was never
		/// assigned from one set to 0.
		/// </summary>
		private double _xAxisInterval;
		[ClientName("xAxisInterval")]
		public double XAxisInterval
		{
			get
			{
				return _xAxisInterval;
			}
			set
			{
				this._xAxisInterval = value;
				this.MarkDirty("XAxisInterval");
			}
		}

		private double _xAxisMinorInterval;
		[ClientName("xAxisMinorInterval")]
		public double XAxisMinorInterval
		{
			get
			{
				return _xAxisMinorInterval;
			}
			set
			{
				this._xAxisMinorInterval = value;
				this.MarkDirty("XAxisMinorInterval");
			}
		}

		private double _xAxisGap;
		[ClientName("xAxisGap")]
		public double XAxisGap
		{
			get
			{
				return _xAxisGap;
			}
			set
			{
				this._xAxisGap = value;
				this.MarkDirty("XAxisGap");
			}
		}

		private double _xAxisOverlap;
		[ClientName("xAxisOverlap")]
		public double XAxisOverlap
		{
			get
			{
				return _xAxisOverlap;
			}
			set
			{
				this._xAxisOverlap = value;
				this.MarkDirty("XAxisOverlap");
			}
		}

		private double _yAxisInterval;
		[ClientName("yAxisInterval")]
		public double YAxisInterval
		{
			get
			{
				return _yAxisInterval;
			}
			set
			{
				this._yAxisInterval = value;
				this.MarkDirty("YAxisInterval");
			}
		}

		private bool _yAxisIsLogarithmic;
		[ClientName("yAxisIsLogarithmic")]
		public bool YAxisIsLogarithmic
		{
			get
			{
				return _yAxisIsLogarithmic;
			}
			set
			{
				this._yAxisIsLogarithmic = value;
				this.MarkDirty("YAxisIsLogarithmic");
			}
		}

		/// <summary>
		/// Stored separately from YAxisIsLogarithmic; nothing in this class ties the two together,
		/// and an unset base reads as 0.
		/// </summary>
		private int _yAxisLogarithmBase;
		[ClientName("yAxisLogarithmBase")]
		public int YAxisLogarithmBase
		{
			get
			{
				return _yAxisLogarithmBase;
			}
			set
			{
				this._yAxisLogarithmBase = value;
				this.MarkDirty("YAxisLogarithmBase");
			}
		}

		/// <summary>
		/// Nothing keeps YAxisMinimumValue below YAxisMaximumValue; each setter accepts any double,
		/// including NaN or infinity.
		/// </summary>
		private double _yAxisMinimumValue;
		[ClientName("yAxisMinimumValue")]
		public double YAxisMinimumValue
		{
			get
			{
				return _yAxisMinimumValue;
			}
			set
			{
				this._yAxisMinimumValue = value;
				this.MarkDirty("YAxisMinimumValue");
			}
		}

		private double _yAxisMaximumValue;
		[ClientName("yAxisMaximumValue")]
		public double YAxisMaximumValue
		{
			get
			{
				return _yAxisMaximumValue;
			}
			set
			{
				this._yAxisMaximumValue = value;
				this.MarkDirty("YAxisMaximumValue");
			}
		}

		private double _yAxisMinorInterval;
		[ClientName("yAxisMinorInterval")]
		public double YAxisMinorInterval
		{
			get
			{
				return _yAxisMinorInterval;
			}
			set
			{
				this._yAxisMinorInterval = value;
				this.MarkDirty("YAxisMinorInterval");
			}
		}

		/// <summary>
		/// The setter keeps the array reference it is given, so changing an element of that array
		/// later does not call MarkDirty; only assigning an array does.
		/// </summary>
		private string[] _negativeBrushes;
		[ClientName("negativeBrushes")]
		public string[] NegativeBrushes
		{
			get
			{
				return _negativeBrushes;
			}
			set
			{
				this._negativeBrushes = value;
				this.MarkDirty("NegativeBrushes");
			}
		}

		private string[] _negativeOutlines;
		[ClientName("negativeOutlines")]
		public string[] NegativeOutlines
		{
			get
			{
				return _negativeOutlines;
			}
			set
			{
				this._negativeOutlines = value;
				this.MarkDirty("NegativeOutlines");
			}
		}

		private bool _yAxisAbbreviateLargeNumbers;
        [ClientName("yAxisAbbreviateLargeNumbers")]
		public bool YAxisAbbreviateLargeNumbers
		{
			get
			{
				return _yAxisAbbreviateLargeNumbers;
			}
			set
			{
				this._yAxisAbbreviateLargeNumbers = value;
				this.MarkDirty("YAxisAbbreviateLargeNumbers");
			}
		}

		private bool _isCategoryHighlightingEnabled;
        [ClientName("isCategoryHighlightingEnabled")]
		public bool IsCategoryHighlightingEnabled
		{
			get
			{
				return _isCategoryHighlightingEnabled;
			}
			set
			{
				this._isCategoryHighlightingEnabled = value;
				this.MarkDirty("IsCategoryHighlightingEnabled");
			}
		}

		/// <summary>
		/// Stored separately from IsCategoryHighlightingEnabled, so both highlighting flags can be
		/// true at the same time.
		/// </summary>
		private bool _isItemHighlightingEnabled;
        [ClientName("isItemHighlightingEnabled")]
		public bool IsItemHighlightingEnabled
		{
			get
			{
				return _isItemHighlightingEnabled;
			}
			set
			{
				this._isItemHighlightingEnabled = value;
				this.MarkDirty("IsItemHighlightingEnabled");
			}
		}
	}

}
