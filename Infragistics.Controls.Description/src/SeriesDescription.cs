/*
 * Describes a chart series as a flat set of plain values: strings for brushes, colors, enum-like
 * settings and references to other objects, plus numbers and flags. Each public property is backed
 * by one private field. Its setter stores the value and then passes the property's own name to the
 * inherited MarkDirty. The ClientName attributes give the camel-cased names used on the client
 * side. The type name "Series" returned by Type is the same key under which
 * SeriesDescriptionMetadata registers the type strings for these properties.
 */
using Infragistics;
using Infragistics.Controls.Description;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class SeriesDescription : Description
	{
		/// <summary>
		/// Holds a name for the data source rather than the data itself; the metadata tags this
		/// property as a DataRef.
		/// </summary>
		private string _dataSourceRef;

		private string _legendRef;

		private string _legendItemVisibility;

		private string _legendItemBadgeTemplateRef;

		private string _legendItemTemplateRef;

		private string _discreteLegendItemTemplateRef;

		private string _transitionEasingFunctionRef;

		private string _transitionInEasingFunctionRef;

		private int _transitionDuration;

		private double _resolution;

		private string _brush;

		private string _actualBrush;

		private string _outline;

		private string _actualOutline;

		private double _thickness;

		private bool _isHighlightingEnabled;

		private bool _isDropShadowEnabled;

		private double _shadowBlur;

		private string _shadowColor;

		private bool _useSingleShadow;

		private double _shadowOffsetX;

		private double _shadowOffsetY;

		private double _areaFillOpacity;

		private double _actualAreaFillOpacity;

		private bool _isDefaultToolTipSelected;

		private bool _showDefaultTooltip;

		private int _transitionInDuration;

		private string _transitionInSpeedType;

		private bool _mouseOverEnabled;

		private string _coercionMethodsRef;

		private bool _expectFunctions;

		private string _hitTestMode;

		private string _actualHitTestMode;

		private double _finalValue;

		private double _percentChange;

		private double _opacity;

		private string _visibility;

		private string _renderRequested;

		private string _tooltipTemplateRef;

		private string _title;

		/// <summary>
		/// Virtual so a derived description can report its own type name. The base value "Series"
		/// is the same string SeriesDescriptionMetadata.Register uses as its registration key.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "Series";
			}
		}

		/// <summary>
		/// Every setter in this class follows the same pattern: assign the field first, then call
		/// MarkDirty with the C# property name (not the ClientName). It does this even when the new
		/// value equals the old one.
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get
			{
				return this._dataSourceRef;
			}
			set
			{
				this._dataSourceRef = value;
				// Keep this string in step with the key "DataSourceRef" used in
				// SeriesDescriptionMetadata, since both identify the property by its C# name.
				base.MarkDirty("DataSourceRef");
			}
		}

		[ClientName("legendRef")]
		public string LegendRef
		{
			get
			{
				return this._legendRef;
			}
			set
			{
				this._legendRef = value;
				base.MarkDirty("LegendRef");
			}
		}

		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility
		{
			get
			{
				return this._legendItemVisibility;
			}
			set
			{
				this._legendItemVisibility = value;
				base.MarkDirty("LegendItemVisibility");
			}
		}

		[ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef
		{
			get
			{
				return this._legendItemBadgeTemplateRef;
			}
			set
			{
				this._legendItemBadgeTemplateRef = value;
				base.MarkDirty("LegendItemBadgeTemplateRef");
			}
		}

		[ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef
		{
			get
			{
				return this._legendItemTemplateRef;
			}
			set
			{
				this._legendItemTemplateRef = value;
				base.MarkDirty("LegendItemTemplateRef");
			}
		}

		[ClientName("discreteLegendItemTemplateRef")]
		public string DiscreteLegendItemTemplateRef
		{
			get
			{
				return this._discreteLegendItemTemplateRef;
			}
			set
			{
				this._discreteLegendItemTemplateRef = value;
				base.MarkDirty("DiscreteLegendItemTemplateRef");
			}
		}

		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef
		{
			get
			{
				return this._transitionEasingFunctionRef;
			}
			set
			{
				this._transitionEasingFunctionRef = value;
				base.MarkDirty("TransitionEasingFunctionRef");
			}
		}

		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef
		{
			get
			{
				return this._transitionInEasingFunctionRef;
			}
			set
			{
				this._transitionInEasingFunctionRef = value;
				base.MarkDirty("TransitionInEasingFunctionRef");
			}
		}

		/// <summary>
		/// Stored as an int and described as "Number:int" in the metadata. No range check is made,
		/// so a negative duration is stored as given.
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get
			{
				return this._transitionDuration;
			}
			set
			{
				this._transitionDuration = value;
				base.MarkDirty("TransitionDuration");
			}
		}

		[ClientName("resolution")]
		public double Resolution
		{
			get
			{
				return this._resolution;
			}
			set
			{
				this._resolution = value;
				base.MarkDirty("Resolution");
			}
		}

		/// <summary>
		/// Colors and brushes are kept as strings. The metadata labels this one "Brush", and no
		/// parsing or validation happens on assignment.
		/// </summary>
		[ClientName("brush")]
		public string Brush
		{
			get
			{
				return this._brush;
			}
			set
			{
				this._brush = value;
				base.MarkDirty("Brush");
			}
		}

		/// <summary>
		/// The Actual* properties (ActualBrush, ActualOutline, ActualAreaFillOpacity,
		/// ActualHitTestMode) are settable and marked dirty exactly like their plain counterparts.
		/// Nothing in this class derives an Actual value from its counterpart.
		/// </summary>
		[ClientName("actualBrush")]
		public string ActualBrush
		{
			get
			{
				return this._actualBrush;
			}
			set
			{
				this._actualBrush = value;
				base.MarkDirty("ActualBrush");
			}
		}

		[ClientName("outline")]
		public string Outline
		{
			get
			{
				return this._outline;
			}
			set
			{
				this._outline = value;
				base.MarkDirty("Outline");
			}
		}

		[ClientName("actualOutline")]
		public string ActualOutline
		{
			get
			{
				return this._actualOutline;
			}
			set
			{
				this._actualOutline = value;
				base.MarkDirty("ActualOutline");
			}
		}

		[ClientName("thickness")]
		public double Thickness
		{
			get
			{
				return this._thickness;
			}
			set
			{
				this._thickness = value;
				base.MarkDirty("Thickness");
			}
		}

		[ClientName("isHighlightingEnabled")]
		public bool IsHighlightingEnabled
		{
			get
			{
				return this._isHighlightingEnabled;
			}
			set
			{
				this._isHighlightingEnabled = value;
				base.MarkDirty("IsHighlightingEnabled");
			}
		}

		[ClientName("isDropShadowEnabled")]
		public bool IsDropShadowEnabled
		{
			get
			{
				return this._isDropShadowEnabled;
			}
			set
			{
				this._isDropShadowEnabled = value;
				base.MarkDirty("IsDropShadowEnabled");
			}
		}

		[ClientName("shadowBlur")]
		public double ShadowBlur
		{
			get
			{
				return this._shadowBlur;
			}
			set
			{
				this._shadowBlur = value;
				base.MarkDirty("ShadowBlur");
			}
		}

		[ClientName("shadowColor")]
		public string ShadowColor
		{
			get
			{
				return this._shadowColor;
			}
			set
			{
				this._shadowColor = value;
				base.MarkDirty("ShadowColor");
			}
		}

		[ClientName("useSingleShadow")]
		public bool UseSingleShadow
		{
			get
			{
				return this._useSingleShadow;
			}
			set
			{
				this._useSingleShadow = value;
				base.MarkDirty("UseSingleShadow");
			}
		}

		[ClientName("shadowOffsetX")]
		public double ShadowOffsetX
		{
			get
			{
				return this._shadowOffsetX;
			}
			set
			{
				this._shadowOffsetX = value;
				base.MarkDirty("ShadowOffsetX");
			}
		}

		[ClientName("shadowOffsetY")]
		public double ShadowOffsetY
		{
			get
			{
				return this._shadowOffsetY;
			}
			set
			{
				this._shadowOffsetY = value;
				base.MarkDirty("ShadowOffsetY");
			}
		}

		/// <summary>
		/// No clamping: a value such as 1.5 or -0.2 is stored and marked dirty unchanged.
		/// </summary>
		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity
		{
			get
			{
				return this._areaFillOpacity;
			}
			set
			{
				this._areaFillOpacity = value;
				base.MarkDirty("AreaFillOpacity");
			}
		}

		[ClientName("actualAreaFillOpacity")]
		public double ActualAreaFillOpacity
		{
			get
			{
				return this._actualAreaFillOpacity;
			}
			set
			{
				this._actualAreaFillOpacity = value;
				base.MarkDirty("ActualAreaFillOpacity");
			}
		}

		[ClientName("isDefaultToolTipSelected")]
		public bool IsDefaultToolTipSelected
		{
			get
			{
				return this._isDefaultToolTipSelected;
			}
			set
			{
				this._isDefaultToolTipSelected = value;
				base.MarkDirty("IsDefaultToolTipSelected");
			}
		}

		[ClientName("showDefaultTooltip")]
		public bool ShowDefaultTooltip
		{
			get
			{
				return this._showDefaultTooltip;
			}
			set
			{
				this._showDefaultTooltip = value;
				base.MarkDirty("ShowDefaultTooltip");
			}
		}

		[ClientName("transitionInDuration")]
		public int TransitionInDuration
		{
			get
			{
				return this._transitionInDuration;
			}
			set
			{
				this._transitionInDuration = value;
				base.MarkDirty("TransitionInDuration");
			}
		}

		/// <summary>
		/// Enum-like settings are held as strings; the metadata tags this one
		/// "ExportedType:string:TransitionInSpeedType". Any string, including null, is accepted.
		/// </summary>
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType
		{
			get
			{
				return this._transitionInSpeedType;
			}
			set
			{
				this._transitionInSpeedType = value;
				base.MarkDirty("TransitionInSpeedType");
			}
		}

		[ClientName("mouseOverEnabled")]
		public bool MouseOverEnabled
		{
			get
			{
				return this._mouseOverEnabled;
			}
			set
			{
				this._mouseOverEnabled = value;
				base.MarkDirty("MouseOverEnabled");
			}
		}

		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			get
			{
				return this._coercionMethodsRef;
			}
			set
			{
				this._coercionMethodsRef = value;
				base.MarkDirty("CoercionMethodsRef");
			}
		}

		[ClientName("expectFunctions")]
		public bool ExpectFunctions
		{
			get
			{
				return this._expectFunctions;
			}
			set
			{
				this._expectFunctions = value;
				base.MarkDirty("ExpectFunctions");
			}
		}

		[ClientName("hitTestMode")]
		public string HitTestMode
		{
			get
			{
				return this._hitTestMode;
			}
			set
			{
				this._hitTestMode = value;
				base.MarkDirty("HitTestMode");
			}
		}

		[ClientName("actualHitTestMode")]
		public string ActualHitTestMode
		{
			get
			{
				return this._actualHitTestMode;
			}
			set
			{
				this._actualHitTestMode = value;
				base.MarkDirty("ActualHitTestMode");
			}
		}

		[ClientName("finalValue")]
		public double FinalValue
		{
			get
			{
				return this._finalValue;
			}
			set
			{
				this._finalValue = value;
				base.MarkDirty("FinalValue");
			}
		}

		[ClientName("percentChange")]
		public double PercentChange
		{
			get
			{
				return this._percentChange;
			}
			set
			{
				this._percentChange = value;
				base.MarkDirty("PercentChange");
			}
		}

		[ClientName("opacity")]
		public double Opacity
		{
			get
			{
				return this._opacity;
			}
			set
			{
				this._opacity = value;
				base.MarkDirty("Opacity");
			}
		}

		[ClientName("visibility")]
		public string Visibility
		{
			get
			{
				return this._visibility;
			}
			set
			{
				this._visibility = value;
				base.MarkDirty("Visibility");
			}
		}

		/// <summary>
		/// The backing field is named _renderRequested, while the property and both name strings
		/// end in "Ref". This is the only property with NativeProperty and the only one the
		/// metadata describes as an event reference ("EventRef::renderRequested").
		/// </summary>
		[NativeProperty]
		[ClientName("renderRequestedRef")]
		public string RenderRequestedRef
		{
			get
			{
				return this._renderRequested;
			}
			set
			{
				this._renderRequested = value;
				base.MarkDirty("RenderRequestedRef");
			}
		}

		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get
			{
				return this._tooltipTemplateRef;
			}
			set
			{
				this._tooltipTemplateRef = value;
				base.MarkDirty("TooltipTemplateRef");
			}
		}

		/// <summary>
		/// Unlike every other property, Title has no ClientName attribute. Its metadata entry
		/// "String" comes from SeriesDescriptionMetadata.RegisterOtherMetadata rather than
		/// FillMetadata.
		/// </summary>
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
				base.MarkDirty("Title");
			}
		}
	}
}
