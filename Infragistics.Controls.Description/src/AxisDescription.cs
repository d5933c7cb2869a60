/*
 * Holds a flat snapshot of a chart axis's settings as strings, numbers and flags, one private
 * field per public property, for the description framework to read and write. Every setter does
 * the same two steps: it stores the value, then calls the base MarkDirty with the property's own
 * name. Each of those names is also a key that AxisDescriptionMetadata fills, so a renamed
 * property must be renamed in both places. Brushes, enum choices and references to other objects
 * are kept as strings, and the metadata entries give each one's type, such as Brush or
 * ExportedType:string:AxisLabelsLocation. The class is abstract and reports its Type as Axis, so
 * any instance is of a derived type.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Framework.Description;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Framework.Platform.WPF4;
using System.Windows.Threading;


namespace Infragistics.Controls.Description
{
	#region AxisDescription CLASS

	/// <summary>
	/// A <see cref="Description"/> encapsulation of an <see cref="Axis"/>.
	/// </summary>
	[DontHide, DontObfuscate]
	public abstract class AxisDescription : Description
	{
		// DATA
		private string _formatLabelRef;
		/// <summary>
		/// Text of the axis title; its metadata type is plain String, with no per-platform target
		/// names.
		/// </summary>
		private string _title;
		private string _stroke;
		/// <summary>
		/// Kept apart from _stroke: nothing in this class copies one into the other, so setting
		/// Stroke leaves ActualStroke unchanged, and the reverse holds too.
		/// </summary>
		private string _actualStroke;
		private double _strokeThickness;
		private string _strip;
		private string _majorStroke;
		private string _actualMajorStroke;
		private double _majorStrokeThickness;
		private string _minorStroke;
		private string _actualMinorStroke;
		private double _minorStrokeThickness;
		private string _tickStroke;
		private double _tickStrokeThickness;
		private double _tickLength;
		/// <summary>
		/// Booleans here start as false and doubles as 0, so a getter cannot tell an unset value
		/// from one explicitly set to false or 0.
		/// </summary>
		private bool _isDisabled;
		private bool _isInverted;
		private bool _useEnhancedIntervalManagement;
		/// <summary>
		/// An int rather than a double, matching its Number:int metadata entry.
		/// </summary>
		private int _enhancedIntervalMinimumCharacters;
		private string _labelTextColor;
		private string _labelLocation;
		private bool _labelShowFirstLabel;
		private double _labelAngle;
		private double _labelExtent;
		private double _labelLeftMargin;
		private double _labelRightMargin;
		private double _labelTopMargin;
		private double _labelBottomMargin;
		private string _labelHorizontalAlignment;
		private string _labelVerticalAlignment;
		/// <summary>
		/// Holds a reference string to another axis, not the axis object itself; its metadata type
		/// is DataRef::object.
		/// </summary>
		private string _crossingAxisRef;
		/// <summary>
		/// Typed object because its metadata type is Unknown, so no type is fixed at compile time;
		/// callers must check the runtime type before use, and null is allowed.
		/// </summary>
		private object _crossingValue;
		private string _titlePosition;
		private string _titleTextColor;
		private string _titleLocation;
		private bool _titleShowFirstLabel;
		private double _titleAngle;
		private double _titleExtent;
		private double _titleLeftMargin;
		private double _titleRightMargin;
		private double _titleTopMargin;
		private double _titleBottomMargin;
		private string _titleHorizontalAlignment;
		private string _titleVerticalAlignment;
		/// <summary>
		/// Child descriptions, one per annotation; each element is an AxisAnnotationDescription,
		/// whose own metadata is registered under AxisAnnotation.
		/// </summary>
		private AxisAnnotationDescription[] _annotations;
		private string _coercionMethodsRef;
		private bool _expectFunctions;
		private string _labelFormat;

		private FormatSpecifierDescription[] _labelFormatSpecifiers;
		private string _rangeChanged;
		private string _renderRequested;
		private string _label;

		private string _labelFontFamily;
		private double _labelFontSize;
		private string _labelFontWeight;
		private string _labelFontStyle;
		private string _titleFontFamily;
		private double _titleFontSize;
		private string _titleFontWeight;
		private string _titleFontStyle;
		private string _labelVisibility;

		#region PROPERTIES

		/// <summary>
		/// In most controls, this desscription's type will always be the same as the control's namespace qualified element name.
		/// However, some types have descriptions related to them, but don't have the same element name, such as <see cref="Series"/>.
		/// Derived search results will contain the actual type of the described object, while the PrimaryType will always be an
		/// element name for serialization purpose.
		/// </summary>
		public virtual string Type { get { return "Axis";  } }

		/// <summary>
		/// Set or gets the FormatLabelRef.
		/// </summary>
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get { return _formatLabelRef; }
			// Shared by every setter below: assign first, then MarkDirty, so the new value is
			// already stored when the mark is made. There is no equality check, so assigning the
			// same value again still marks the property.
			set { _formatLabelRef = value; MarkDirty("FormatLabelRef"); }
		}

		[ClientName("title")]
		public string Title
		{
			get { return _title; }
			set { _title = value; MarkDirty("Title"); }
		}

		[ClientName("stroke")]
		public string Stroke
		{
			get { return _stroke; }
			set { _stroke = value; MarkDirty("Stroke"); }
		}

		[ClientName("actualStroke")]
		public string ActualStroke
		{
			get { return _actualStroke; }
			set { _actualStroke = value; MarkDirty("ActualStroke"); }
		}

		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			// Stored as given with no range check, so negative or NaN thicknesses pass through
			// unchanged.
			get { return _strokeThickness; }
			set { _strokeThickness = value; MarkDirty("StrokeThickness"); }
		}

		[ClientName("strip")]
		public string Strip
		{
			get { return _strip; }
			set { _strip = value; MarkDirty("Strip"); }
		}

		[ClientName("majorStroke")]
		public string MajorStroke
		{
			get { return _majorStroke; }
			set { _majorStroke = value; MarkDirty("MajorStroke"); }
		}

		[ClientName("actualMajorStroke")]
		public string ActualMajorStroke
		{
			get { return _actualMajorStroke; }
			set { _actualMajorStroke = value; MarkDirty("ActualMajorStroke"); }
		}

		[ClientName("majorStrokeThickness")]
		public double MajorStrokeThickness
		{
			get { return _majorStrokeThickness; }
			set { _majorStrokeThickness = value; MarkDirty("MajorStrokeThickness"); }
		}

		[ClientName("minorStroke")]
		public string MinorStroke
		{
			get { return _minorStroke; }
			set { _minorStroke = value; MarkDirty("MinorStroke"); }
		}

		[ClientName("actualMinorStroke")]
		public string ActualMinorStroke
		{
			get { return _actualMinorStroke; }
			set { _actualMinorStroke = value; MarkDirty("ActualMinorStroke"); }
		}

		[ClientName("minorStrokeThickness")]
		public double MinorStrokeThickness
		{
			get { return _minorStrokeThickness; }
			set { _minorStrokeThickness = value; MarkDirty("MinorStrokeThickness"); }
		}

		[ClientName("tickStroke")]
		public string TickStroke
		{
			get { return _tickStroke; }
			set { _tickStroke = value; MarkDirty("TickStroke"); }
		}

		[ClientName("tickStrokeThickness")]
		public double TickStrokeThickness
		{
			get { return _tickStrokeThickness; }
			set { _tickStrokeThickness = value; MarkDirty("TickStrokeThickness"); }
		}

		[ClientName("tickLength")]
		public double TickLength
		{
			get { return _tickLength; }
			set { _tickLength = value; MarkDirty("TickLength"); }
		}

		[ClientName("isDisabled")]
		public bool IsDisabled
		{
			get { return _isDisabled; }
			set { _isDisabled = value; MarkDirty("IsDisabled"); }
		}

		[ClientName("isInverted")]
		public bool IsInverted
		{
			get { return _isInverted; }
			set { _isInverted = value; MarkDirty("IsInverted"); }
		}

		[ClientName("useEnhancedIntervalManagement")]
		public bool UseEnhancedIntervalManagement
		{
			get { return _useEnhancedIntervalManagement; }
			set { _useEnhancedIntervalManagement = value; MarkDirty("UseEnhancedIntervalManagement"); }
		}

		[ClientName("enhancedIntervalMinimumCharacters")]
		public int EnhancedIntervalMinimumCharacters
		{
			get { return _enhancedIntervalMinimumCharacters; }
			// Any int is accepted here, including zero or negative counts.
			set { _enhancedIntervalMinimumCharacters = value; MarkDirty("EnhancedIntervalMinimumCharacters"); }
		}

		[ClientName("labelTextColor")]
		public string LabelTextColor
		{
			get { return _labelTextColor; }
			// A flat property on this description; its metadata maps it to the nested
			// LabelSettings.TextColor on w and to LabelTextColor on wf, so this class holds no
			// nested settings object.
			set { _labelTextColor = value; MarkDirty("LabelTextColor"); }
		}

		[ClientName("labelLocation")]
		public string LabelLocation
		{
			get { return _labelLocation; }
			// Enum choices like this are kept as strings; the metadata names AxisLabelsLocation as
			// the exported type they stand for.
			set { _labelLocation = value; MarkDirty("LabelLocation"); }
		}

		[ClientName("labelShowFirstLabel")]
		public bool LabelShowFirstLabel
		{
			get { return _labelShowFirstLabel; }
			set { _labelShowFirstLabel = value; MarkDirty("LabelShowFirstLabel"); }
		}

		[ClientName("labelAngle")]
		public double LabelAngle
		{
			get { return _labelAngle; }
			set { _labelAngle = value; MarkDirty("LabelAngle"); }
		}

		[ClientName("labelExtent")]
		public double LabelExtent
		{
			get { return _labelExtent; }
			set { _labelExtent = value; MarkDirty("LabelExtent"); }
		}

		[ClientName("labelLeftMargin")]
		public double LabelLeftMargin
		{
			get { return _labelLeftMargin; }
			set { _labelLeftMargin = value; MarkDirty("LabelLeftMargin"); }
		}

		[ClientName("labelRightMargin")]
		public double LabelRightMargin
		{
			get { return _labelRightMargin; }
			set { _labelRightMargin = value; MarkDirty("LabelRightMargin"); }
		}

		[ClientName("labelTopMargin")]
		public double LabelTopMargin
		{
			get { return _labelTopMargin; }
			set { _labelTopMargin = value; MarkDirty("LabelTopMargin"); }
		}

		[ClientName("labelBottomMargin")]
		public double LabelBottomMargin
		{
			get { return _labelBottomMargin; }
			set { _labelBottomMargin = value; MarkDirty("LabelBottomMargin"); }
		}

		[ClientName("labelHorizontalAlignment")]
		public string LabelHorizontalAlignment
		{
			get { return _labelHorizontalAlignment; }
			set { _labelHorizontalAlignment = value; MarkDirty("LabelHorizontalAlignment"); }
		}

		[ClientName("labelVerticalAlignment")]
		public string LabelVerticalAlignment
		{
			get { return _labelVerticalAlignment; }
			set { _labelVerticalAlignment = value; MarkDirty("LabelVerticalAlignment"); }
		}

		[ClientName("crossingAxisRef")]
		public string CrossingAxisRef
		{
			get { return _crossingAxisRef; }
			set { _crossingAxisRef = value; MarkDirty("CrossingAxisRef"); }
		}

		[ClientName("crossingValue")]
		public object CrossingValue
		{
			get { return _crossingValue; }
			// Setting null is accepted and still marks the property dirty.
			set { _crossingValue = value; MarkDirty("CrossingValue"); }
		}

		[ClientName("titlePosition")]
		public string TitlePosition
		{
			get { return _titlePosition; }
			set { _titlePosition = value; MarkDirty("TitlePosition"); }
		}

		/// <summary>
		/// From here to TitleVerticalAlignment, each Title property has a Label twin with the same
		/// suffix and maps onto TitleSettings on w the way its twin maps onto LabelSettings.
		/// </summary>
		[ClientName("titleTextColor")]
		public string TitleTextColor
		{
			get { return _titleTextColor; }
			set { _titleTextColor = value; MarkDirty("TitleTextColor"); }
		}

		[ClientName("titleLocation")]
		public string TitleLocation
		{
			// Uses AxisLabelsLocation as its exported type, the same enum as LabelLocation.
			get { return _titleLocation; }
			set { _titleLocation = value; MarkDirty("TitleLocation"); }
		}

		[ClientName("titleShowFirstLabel")]
		public bool TitleShowFirstLabel
		{
			get { return _titleShowFirstLabel; }
			set { _titleShowFirstLabel = value; MarkDirty("TitleShowFirstLabel"); }
		}

		[ClientName("titleAngle")]
		public double TitleAngle
		{
			get { return _titleAngle; }
			set { _titleAngle = value; MarkDirty("TitleAngle"); }
		}

		[ClientName("titleExtent")]
		public double TitleExtent
		{
			get { return _titleExtent; }
			set { _titleExtent = value; MarkDirty("TitleExtent"); }
		}

		[ClientName("titleLeftMargin")]
		public double TitleLeftMargin
		{
			get { return _titleLeftMargin; }
			set { _titleLeftMargin = value; MarkDirty("TitleLeftMargin"); }
		}

		[ClientName("titleRightMargin")]
		public double TitleRightMargin
		{
			get { return _titleRightMargin; }
			set { _titleRightMargin = value; MarkDirty("TitleRightMargin"); }
		}

		[ClientName("titleTopMargin")]
		public double TitleTopMargin
		{
			get { return _titleTopMargin; }
			set { _titleTopMargin = value; MarkDirty("TitleTopMargin"); }
		}

		[ClientName("titleBottomMargin")]
		public double TitleBottomMargin
		{
			get { return _titleBottomMargin; }
			set { _titleBottomMargin = value; MarkDirty("TitleBottomMargin"); }
		}

		[ClientName("titleHorizontalAlignment")]
		public string TitleHorizontalAlignment
		{
			get { return _titleHorizontalAlignment; }
			set { _titleHorizontalAlignment = value; MarkDirty("TitleHorizontalAlignment"); }
		}

		[ClientName("titleVerticalAlignment")]
		public string TitleVerticalAlignment
		{
			get { return _titleVerticalAlignment; }
			set { _titleVerticalAlignment = value; MarkDirty("TitleVerticalAlignment"); }
		}

		[ClientName("annotations")]
		public AxisAnnotationDescription[] Annotations
		{
			get { return _annotations; }
			// Replaces the whole array reference; changing an element in place, as in
			// Annotations[0] = x, does not go through this setter and so does not call MarkDirty.
			set { _annotations = value; MarkDirty("Annotations"); }
		}

		/// <summary>
		/// Set or gets the CoercionMethodsRef.
		/// </summary>
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			get { return _coercionMethodsRef; }
			// Holds a reference string, registered as DataRef without the ::object suffix that
			// CrossingAxisRef carries.
			set { _coercionMethodsRef = value; MarkDirty("CoercionMethodsRef"); }
		}

		[ClientName("expectFunctions")]
		public bool ExpectFunctions
		{
			get { return _expectFunctions; }
			set { _expectFunctions = value; MarkDirty("ExpectFunctions"); }
		}

		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get { return _labelFormat; }
			// LabelFormat and LabelFormatSpecifiers are separate fields; nothing here keeps them
			// in step, so setting one leaves the other as it was.
			set { _labelFormat = value; MarkDirty("LabelFormat"); }
		}

		[ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get { return _labelFormatSpecifiers; }
			// As with Annotations, only assigning a new array marks the property dirty.
			set { _labelFormatSpecifiers = value; MarkDirty("LabelFormatSpecifiers"); }
		}

		/// <summary>
		/// Set or gets the RangeChangedRef.
		/// </summary>
		[NativeProperty, ClientName("rangeChangedRef")]  
		public string RangeChangedRef
		{
			get { return _rangeChanged; }
			// The backing field is _rangeChanged, but the name passed to MarkDirty is
			// RangeChangedRef, the metadata key, which is registered as EventRef::rangeChanged.
			set { _rangeChanged = value; MarkDirty("RangeChangedRef"); }
		}

		/// <summary>
		/// Set or gets the RenderRequestedRef.
		/// </summary>
		[NativeProperty, ClientName("renderRequestedRef")]  
		public string RenderRequestedRef
		{
			get { return _renderRequested; }
			// Same pairing as RangeChangedRef, registered as EventRef::renderRequested;
			// AxisDescriptionMetadata also registers RenderRequestedEventArgs metadata.
			set { _renderRequested = value; MarkDirty("RenderRequestedRef"); }
		}

		/// <summary>
		/// Unlike the properties above, this one and the font and visibility properties after it
		/// carry no ClientName attribute; their metadata comes from RegisterOtherMetadata, which
		/// lists only a w target for Label, paired with AxisLabelTransform.
		/// </summary>
		public string Label
		{
			get { return _label; }
			set { _label = value; MarkDirty("Label"); }
		}

		public string LabelFontFamily
		{
			get { return _labelFontFamily; }
			set { _labelFontFamily = value; MarkDirty("LabelFontFamily"); }
		}

		/// <summary>
		/// Font size is a double while the other font settings are strings; on w its metadata names
		/// no transform, whereas each string font setting names one.
		/// </summary>
		public double LabelFontSize
		{
			get { return _labelFontSize; }
			set { _labelFontSize = value; MarkDirty("LabelFontSize"); }
		}

		public string LabelFontWeight
		{
			get { return _labelFontWeight; }
			set { _labelFontWeight = value; MarkDirty("LabelFontWeight"); }
		}

		public string LabelFontStyle
		{
			get { return _labelFontStyle; }
			set { _labelFontStyle = value; MarkDirty("LabelFontStyle"); }
		}

		/// <summary>
		/// The Title font properties follow the Label font ones, mapped to TitleSettings and
		/// TitleTextStyle instead of LabelSettings and LabelTextStyle.
		/// </summary>
		public string TitleFontFamily
		{
			get { return _titleFontFamily; }
			set { _titleFontFamily = value; MarkDirty("TitleFontFamily"); }
		}

		public double TitleFontSize
		{
			get { return _titleFontSize; }
			set { _titleFontSize = value; MarkDirty("TitleFontSize"); }
		}

		public string TitleFontWeight
		{
			get { return _titleFontWeight; }
			set { _titleFontWeight = value; MarkDirty("TitleFontWeight"); }
		}

		public string TitleFontStyle
		{
			get { return _titleFontStyle; }
			set { _titleFontStyle = value; MarkDirty("TitleFontStyle"); }
		}

		/// <summary>
		/// Kept as a string, like the enum-valued properties above; its metadata entry says how
		/// each platform receives it.
		/// </summary>
		public string LabelVisibility
		{
			get { return _labelVisibility; }
			set { _labelVisibility = value; MarkDirty("LabelVisibility"); }
		}

		#endregion // PROPERTIES

	}
	#endregion // AxisDescription CLASS

}
