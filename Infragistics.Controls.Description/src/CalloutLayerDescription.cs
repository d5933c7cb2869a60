/*
 * Holds the settable state of a callout layer as plain values: strings for member paths, brushes,
 * modes and references, plus booleans, ints and doubles. Every property setter stores the new
 * value and then calls MarkDirty with the property's own name. That name is the same key
 * CalloutLayerDescriptionMetadata.FillMetadata uses for the property's type tag, so the two must
 * be renamed together. The ClientName attribute on each property gives a camel-cased name
 * alongside it. The Type property returns the same string that the metadata class uses to register
 * the constructor and the metadata.
 */
using System;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	///
	/// <summary>
	/// A client description for the CalloutLayer type.
	/// </summary>
	/// <seealso cref="CalloutLayerDescriptionModule.Register(TypeDescriptionContext)"/>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public class CalloutLayerDescription : AnnotationLayerDescription
	{
		#region Member Variables

		/// <summary>
		/// Backing fields start at the language defaults (null, false, 0 or 0.0) because the
		/// constructor sets none of them, so an unset path or brush reads as null and an unset
		/// precision reads as 0.
		/// </summary>
		private String _labelMemberPath;
		private String _xMemberPath;
		private String _yMemberPath;
		private String _keyMemberPath;
		private bool _isCalloutOffsettingEnabled;
		private String _contentMemberPath;
		/// <summary>
		/// Holds a reference string rather than a series object; the metadata tags it as a DataRef
		/// on object, with the alias list given in the parenthesised prefix.
		/// </summary>
		private String _targetSeriesRef;
		private String _collisionChannel;
		private bool _isAutoCalloutBehaviorEnabled;
		private bool _useValueForAutoCalloutLabels;
		private bool _isCustomCalloutStyleEnabled;
		private int _autoCalloutLabelPrecision;
		/// <summary>
		/// The brush-like values are kept as strings here, while the metadata tags
		/// CalloutTextColor, CalloutBackground, CalloutOutline and CalloutLeaderBrush as Brush, so
		/// the string is read through that tag rather than by this class.
		/// </summary>
		private String _calloutTextColor;
		private String _calloutBackground;
		private int _calloutInterpolatedValuePrecision;
		private String _calloutOutline;
		private String _calloutLeaderBrush;
		private double _calloutPaddingLeft;
		private double _calloutPaddingTop;
		private double _calloutPaddingRight;
		private double _calloutPaddingBottom;
		/// <summary>
		/// Kept as a string; the metadata tags it as the exported CalloutCollisionMode type carried
		/// as a string.
		/// </summary>
		private String _calloutCollisionMode;
		private double _calloutPositionPadding;
		private double _calloutStrokeThickness;
		private String _textStyle;
		/// <summary>
		/// These four fields back the properties ending in Ref; the field names omit the suffix,
		/// but the setters pass the suffixed property name to MarkDirty, matching the metadata
		/// keys.
		/// </summary>
		private String _calloutStyleUpdating;
		private String _calloutContentUpdating;
		private String _calloutLabelUpdating;
		private String _calloutSeriesSelecting;
		#endregion Member Variables
		#region Constructor
		///
		/// <summary>
		/// Initializes a new <see cref="CalloutLayerDescription"/> class.
		/// </summary>
		public CalloutLayerDescription() : base()
			{
			}
		#endregion Constructor
		#region Properties
		/// <summary>
		/// Setter pattern shared by all properties below: assign the field, then call MarkDirty
		/// with the literal property name. No equality check is made, so assigning the same value
		/// again still calls MarkDirty.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"labelMemberPath")]
		public String LabelMemberPath
		{
			get
			{
			    return _labelMemberPath;
			}
			set
			{
			    _labelMemberPath = value;
				MarkDirty(@"LabelMemberPath");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"xMemberPath")]
		public String XMemberPath
		{
			get
			{
			    return _xMemberPath;
			}
			set
			{
			    _xMemberPath = value;
				MarkDirty(@"XMemberPath");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"yMemberPath")]
		public String YMemberPath
		{
			get
			{
			    return _yMemberPath;
			}
			set
			{
			    _yMemberPath = value;
				MarkDirty(@"YMemberPath");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"keyMemberPath")]
		public String KeyMemberPath
		{
			get
			{
			    return _keyMemberPath;
			}
			set
			{
			    _keyMemberPath = value;
				MarkDirty(@"KeyMemberPath");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"isCalloutOffsettingEnabled")]
		public bool IsCalloutOffsettingEnabled
		{
			get
			{
			    return _isCalloutOffsettingEnabled;
			}
			set
			{
			    _isCalloutOffsettingEnabled = value;
				MarkDirty(@"IsCalloutOffsettingEnabled");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"contentMemberPath")]
		public String ContentMemberPath
		{
			get
			{
			    return _contentMemberPath;
			}
			set
			{
			    _contentMemberPath = value;
				MarkDirty(@"ContentMemberPath");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"targetSeriesRef")]
		public String TargetSeriesRef
		{
			get
			{
			    return _targetSeriesRef;
			}
			set
			{
			    _targetSeriesRef = value;
				MarkDirty(@"TargetSeriesRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"collisionChannel")]
		public String CollisionChannel
		{
			get
			{
			    return _collisionChannel;
			}
			set
			{
			    _collisionChannel = value;
				MarkDirty(@"CollisionChannel");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"isAutoCalloutBehaviorEnabled")]
		public bool IsAutoCalloutBehaviorEnabled
		{
			get
			{
			    return _isAutoCalloutBehaviorEnabled;
			}
			set
			{
			    _isAutoCalloutBehaviorEnabled = value;
				MarkDirty(@"IsAutoCalloutBehaviorEnabled");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"useValueForAutoCalloutLabels")]
		public bool UseValueForAutoCalloutLabels
		{
			get
			{
			    return _useValueForAutoCalloutLabels;
			}
			set
			{
			    _useValueForAutoCalloutLabels = value;
				MarkDirty(@"UseValueForAutoCalloutLabels");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"isCustomCalloutStyleEnabled")]
		public bool IsCustomCalloutStyleEnabled
		{
			get
			{
			    return _isCustomCalloutStyleEnabled;
			}
			set
			{
			    _isCustomCalloutStyleEnabled = value;
				MarkDirty(@"IsCustomCalloutStyleEnabled");
			}
		}
		/// <summary>
		/// An int precision tagged Number:int in the metadata, while the padding, position-padding
		/// and thickness values further down are tagged Number:double to match their double fields.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"autoCalloutLabelPrecision")]
		public int AutoCalloutLabelPrecision
		{
			get
			{
			    return _autoCalloutLabelPrecision;
			}
			set
			{
			    _autoCalloutLabelPrecision = value;
				MarkDirty(@"AutoCalloutLabelPrecision");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutTextColor")]
		public String CalloutTextColor
		{
			get
			{
			    return _calloutTextColor;
			}
			set
			{
			    _calloutTextColor = value;
				MarkDirty(@"CalloutTextColor");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutBackground")]
		public String CalloutBackground
		{
			get
			{
			    return _calloutBackground;
			}
			set
			{
			    _calloutBackground = value;
				MarkDirty(@"CalloutBackground");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutInterpolatedValuePrecision")]
		public int CalloutInterpolatedValuePrecision
		{
			get
			{
			    return _calloutInterpolatedValuePrecision;
			}
			set
			{
			    _calloutInterpolatedValuePrecision = value;
				MarkDirty(@"CalloutInterpolatedValuePrecision");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutOutline")]
		public String CalloutOutline
		{
			get
			{
			    return _calloutOutline;
			}
			set
			{
			    _calloutOutline = value;
				MarkDirty(@"CalloutOutline");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutLeaderBrush")]
		public String CalloutLeaderBrush
		{
			get
			{
			    return _calloutLeaderBrush;
			}
			set
			{
			    _calloutLeaderBrush = value;
				MarkDirty(@"CalloutLeaderBrush");
			}
		}
		/// <summary>
		/// The four padding sides are independent doubles; setting one passes only that side's name
		/// to MarkDirty, so a caller changing all four makes four MarkDirty calls.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"calloutPaddingLeft")]
		public double CalloutPaddingLeft
		{
			get
			{
			    return _calloutPaddingLeft;
			}
			set
			{
			    _calloutPaddingLeft = value;
				MarkDirty(@"CalloutPaddingLeft");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutPaddingTop")]
		public double CalloutPaddingTop
		{
			get
			{
			    return _calloutPaddingTop;
			}
			set
			{
			    _calloutPaddingTop = value;
				MarkDirty(@"CalloutPaddingTop");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutPaddingRight")]
		public double CalloutPaddingRight
		{
			get
			{
			    return _calloutPaddingRight;
			}
			set
			{
			    _calloutPaddingRight = value;
				MarkDirty(@"CalloutPaddingRight");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutPaddingBottom")]
		public double CalloutPaddingBottom
		{
			get
			{
			    return _calloutPaddingBottom;
			}
			set
			{
			    _calloutPaddingBottom = value;
				MarkDirty(@"CalloutPaddingBottom");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutCollisionMode")]
		public String CalloutCollisionMode
		{
			get
			{
			    return _calloutCollisionMode;
			}
			set
			{
			    _calloutCollisionMode = value;
				MarkDirty(@"CalloutCollisionMode");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutPositionPadding")]
		public double CalloutPositionPadding
		{
			get
			{
			    return _calloutPositionPadding;
			}
			set
			{
			    _calloutPositionPadding = value;
				MarkDirty(@"CalloutPositionPadding");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutStrokeThickness")]
		public double CalloutStrokeThickness
		{
			get
			{
			    return _calloutStrokeThickness;
			}
			set
			{
			    _calloutStrokeThickness = value;
				MarkDirty(@"CalloutStrokeThickness");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"textStyle")]
		public String TextStyle
		{
			get
			{
			    return _textStyle;
			}
			set
			{
			    _textStyle = value;
				MarkDirty(@"TextStyle");
			}
		}
		/// <summary>
		/// NativePropertyAttribute marks the event-reference properties. The metadata tags each one
		/// as EventRef followed by the camel-cased event name, for example calloutStyleUpdating,
		/// whose argument shape is described by CalloutStyleUpdatingEventArgsDescription.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"calloutStyleUpdatingRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String CalloutStyleUpdatingRef
		{
			get
			{
			    return _calloutStyleUpdating;
			}
			set
			{
			    _calloutStyleUpdating = value;
				MarkDirty(@"CalloutStyleUpdatingRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutContentUpdatingRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String CalloutContentUpdatingRef
		{
			get
			{
			    return _calloutContentUpdating;
			}
			set
			{
			    _calloutContentUpdating = value;
				MarkDirty(@"CalloutContentUpdatingRef");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"calloutLabelUpdatingRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String CalloutLabelUpdatingRef
		{
			get
			{
			    return _calloutLabelUpdating;
			}
			set
			{
			    _calloutLabelUpdating = value;
				MarkDirty(@"CalloutLabelUpdatingRef");
			}
		}
		/// <summary>
		/// Refers to the calloutSeriesSelecting event, whose arguments are described by
		/// CalloutSeriesSelectingEventArgsDescription; that metadata is registered when the layer's
		/// metadata is first built.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName(@"calloutSeriesSelectingRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String CalloutSeriesSelectingRef
		{
			get
			{
			    return _calloutSeriesSelecting;
			}
			set
			{
			    _calloutSeriesSelecting = value;
				MarkDirty(@"CalloutSeriesSelectingRef");
			}
		}
		/// <summary>
		/// Read-only and without a backing field. Returns the literal key "CalloutLayer", which
		/// CalloutLayerDescriptionMetadata.Register uses for both the constructor and the metadata,
		/// so changing one without the other splits them.
		/// </summary>
		public override String Type
		{
			get
			{
				return @"CalloutLayer";
			}
		}
		#endregion Properties
	}
}
