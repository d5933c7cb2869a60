using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{

/// <summary>
/// Base settings record for pie and donut charts. Every setter stores the value and then calls
/// MarkDirty with the property name, even when the value is unchanged, so assigning the same value
/// still marks it dirty.
/// </summary>
[global::System.Runtime.CompilerServices.DontHideAttribute()]
[global::System.Runtime.CompilerServices.DontObfuscateAttribute()]
public abstract class PieChartBaseDescription : Description
{
/// <summary>
/// Template reference; its type hint comes only from RegisterOtherMetadata.
/// </summary>
string _tooltipTemplateRef;
[global::System.Runtime.CompilerServices.ClientName("tooltipTemplateRef")]
public string TooltipTemplateRef
{
	get
	{
		return this._tooltipTemplateRef;
	}
	set
	{
		this._tooltipTemplateRef = value;
		this.MarkDirty("TooltipTemplateRef");
	}
}

/// <summary>
/// The four font settings carry no ClientName attribute, unlike most properties here; their type
/// hints are added by RegisterOtherMetadata.
/// </summary>
string _fontFamily;
public string FontFamily
{
	get
	{
		return this._fontFamily;
	}
	set
	{
		this._fontFamily = value;
		this.MarkDirty("FontFamily");
	}
}

double _fontSize;
public double FontSize
{
	get
	{
		return this._fontSize;
	}
	set
	{
		this._fontSize = value;
		this.MarkDirty("FontSize");
	}
}

string _fontWeight;
public string FontWeight
{
	get
	{
		return this._fontWeight;
	}
	set
	{
		this._fontWeight = value;
		this.MarkDirty("FontWeight");
	}
}

string _fontStyle;
public string FontStyle
{
	get
	{
		return this._fontStyle;
	}
	set
	{
		this._fontStyle = value;
		this.MarkDirty("FontStyle");
	}
}

/// <summary>
/// Gets string that represents the type of this description.
/// </summary>
public virtual string Type
{
	get
	{
	    // Must match the key used in PieChartBaseDescriptionMetadata.Register.
	    return "PieChartBase";
	}
}
public PieChartBaseDescription()
 : base()
{
}

/// <summary>
/// Holds a reference name, not the data itself.
/// </summary>
string _dataSourceRef;
/// <summary>
/// Gets / sets a reference to the items source.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("dataSourceRef")]
public string DataSourceRef
{
	get
	{
		return this._dataSourceRef;
	}
	set
	{
		this._dataSourceRef = value;
		this.MarkDirty("DataSourceRef");
	}
}

double _innerExtent;
/// <summary>
/// Gets / sets a value that specifies the inner radius of the chart, which is used to determine the size of the pie “hole” in the center when a Donut chart is displayed.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("innerExtent")]
public double InnerExtent
{
	get
	{
		return this._innerExtent;
	}
	set
	{
		this._innerExtent = value;
		this.MarkDirty("InnerExtent");
	}
}

string _valueMemberPath;
[global::System.Runtime.CompilerServices.ClientName("valueMemberPath")]
public string ValueMemberPath
{
	get
	{
		return this._valueMemberPath;
	}
	set
	{
		this._valueMemberPath = value;
		this.MarkDirty("ValueMemberPath");
	}
}

string _labelMemberPath;
[global::System.Runtime.CompilerServices.ClientName("labelMemberPath")]
public string LabelMemberPath
{
	get
	{
		return this._labelMemberPath;
	}
	set
	{
		this._labelMemberPath = value;
		this.MarkDirty("LabelMemberPath");
	}
}

string _legendLabelMemberPath;
/// <summary>
/// Gets / sets a String that specifies the name of the property that should be displayed as text for each item in the pie legend.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("legendLabelMemberPath")]
public string LegendLabelMemberPath
{
	get
	{
		return this._legendLabelMemberPath;
	}
	set
	{
		this._legendLabelMemberPath = value;
		this.MarkDirty("LegendLabelMemberPath");
	}
}

string _labelsPosition;
/// <summary>
/// Gets / sets the label position values for the Pie Chart labels.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("labelsPosition")]
public string LabelsPosition
{
	get
	{
		return this._labelsPosition;
	}
	set
	{
		this._labelsPosition = value;
		this.MarkDirty("LabelsPosition");
	}
}

string _labelOuterColor;
[global::System.Runtime.CompilerServices.ClientName("labelOuterColor")]
public string LabelOuterColor
{
	get
	{
		return this._labelOuterColor;
	}
	set
	{
		this._labelOuterColor = value;
		this.MarkDirty("LabelOuterColor");
	}
}

string _labelInnerColor;
[global::System.Runtime.CompilerServices.ClientName("labelInnerColor")]
public string LabelInnerColor
{
	get
	{
		return this._labelInnerColor;
	}
	set
	{
		this._labelInnerColor = value;
		this.MarkDirty("LabelInnerColor");
	}
}

string _leaderLineVisibility;
/// <summary>
/// Gets / sets a value that specifies whether the leader lines are vissible.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("leaderLineVisibility")]
public string LeaderLineVisibility
{
	get
	{
		return this._leaderLineVisibility;
	}
	set
	{
		this._leaderLineVisibility = value;
		this.MarkDirty("LeaderLineVisibility");
	}
}

string _leaderLineType;
/// <summary>
/// The type of the leader line
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("leaderLineType")]
public string LeaderLineType
{
	get
	{
		return this._leaderLineType;
	}
	set
	{
		this._leaderLineType = value;
		this.MarkDirty("LeaderLineType");
	}
}

double _leaderLineMargin;
/// <summary>
/// Gets / sets the margin of the Labels
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("leaderLineMargin")]
public double LeaderLineMargin
{
	get
	{
		return this._leaderLineMargin;
	}
	set
	{
		this._leaderLineMargin = value;
		this.MarkDirty("LeaderLineMargin");
	}
}

double _othersCategoryThreshold;
/// <summary>
/// Gets / sets threshold depending on OthersCategoryType for generating “Others” category.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryThreshold")]
public double OthersCategoryThreshold
{
	get
	{
		return this._othersCategoryThreshold;
	}
	set
	{
		this._othersCategoryThreshold = value;
		this.MarkDirty("OthersCategoryThreshold");
	}
}

string _othersCategoryType;
/// <summary>
/// Gets / sets the type of OthersCategoryThreshold.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryType")]
public string OthersCategoryType
{
	get
	{
		return this._othersCategoryType;
	}
	set
	{
		this._othersCategoryType = value;
		this.MarkDirty("OthersCategoryType");
	}
}

string _othersCategoryText;
/// <summary>
/// Text Of OthersCategory
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryText")]
public string OthersCategoryText
{
	get
	{
		return this._othersCategoryText;
	}
	set
	{
		this._othersCategoryText = value;
		this.MarkDirty("OthersCategoryText");
	}
}

double _explodedRadius;
/// <summary>
/// Gets / sets distance from the SliceCenterPoint to the CircleCenterPoint, used for SlicePosition calculation.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("explodedRadius")]
public double ExplodedRadius
{
	get
	{
		return this._explodedRadius;
	}
	set
	{
		this._explodedRadius = value;
		this.MarkDirty("ExplodedRadius");
	}
}

double _radiusFactor;
/// <summary>
/// Gets / sets a value that changes the radius of a pie chart displayed in a RadialSurface.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("radiusFactor")]
public double RadiusFactor
{
	get
	{
		return this._radiusFactor;
	}
	set
	{
		this._radiusFactor = value;
		this.MarkDirty("RadiusFactor");
	}
}

/// <summary>
/// Defaults to false, the same value a bool field would get without the initializer.
/// </summary>
bool _allowSliceSelection = false;
/// <summary>
/// gets/sets whether the slice can be selected.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("allowSliceSelection")]
public bool AllowSliceSelection
{
	get
	{
		return this._allowSliceSelection;
	}
	set
	{
		this._allowSliceSelection = value;
		this.MarkDirty("AllowSliceSelection");
	}
}

bool _allowSliceExplosion = false;
/// <summary>
/// gets/sets whether the slice explosion is allowed or not.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("allowSliceExplosion")]
public bool AllowSliceExplosion
{
	get
	{
		return this._allowSliceExplosion;
	}
	set
	{
		this._allowSliceExplosion = value;
		this.MarkDirty("AllowSliceExplosion");
	}
}

/// <summary>
/// Stored as the given array instance; changing its elements later does not call MarkDirty, so only
/// assigning a new array marks the setting dirty.
/// </summary>
int[] _explodedSlices;
/// <summary>
/// Gets a collection of indexes of slices that are exploded.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("explodedSlices")]
public int[] ExplodedSlices
{
	get
	{
		return this._explodedSlices;
	}
	set
	{
		this._explodedSlices = value;
		this.MarkDirty("ExplodedSlices");
	}
}

string _legendRef;
/// <summary>
/// Gets / sets the Legend object that is displaying information about the PieFragments in the PieChart.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("legendRef")]
public string LegendRef
{
	get
	{
		return this._legendRef;
	}
	set
	{
		this._legendRef = value;
		this.MarkDirty("LegendRef");
	}
}

double _labelExtent;
/// <summary>
/// Gets / sets distance from CircleCenterPoint to LabelAnchorPoint, used for LabelPosition calculation.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("labelExtent")]
public double LabelExtent
{
	get
	{
		return this._labelExtent;
	}
	set
	{
		this._labelExtent = value;
		this.MarkDirty("LabelExtent");
	}
}

double _startAngle;
/// <summary>
/// Gets a value that represents the angle of the first slice.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("startAngle")]
public double StartAngle
{
	get
	{
		return this._startAngle;
	}
	set
	{
		this._startAngle = value;
		this.MarkDirty("StartAngle");
	}
}

string _sweepDirection;
/// <summary>
/// Gets a value that represents the direction of slices.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("sweepDirection")]
public string SweepDirection
{
	get
	{
		return this._sweepDirection;
	}
	set
	{
		this._sweepDirection = value;
		this.MarkDirty("SweepDirection");
	}
}

string _othersCategoryFill;
/// <summary>
/// Gets / sets the fill of the OthersCategoryStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryFill")]
public string OthersCategoryFill
{
	get
	{
		return this._othersCategoryFill;
	}
	set
	{
		this._othersCategoryFill = value;
		this.MarkDirty("OthersCategoryFill");
	}
}

string _othersCategoryStroke;
/// <summary>
/// Gets / sets the stroke of the OthersCategoryStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryStroke")]
public string OthersCategoryStroke
{
	get
	{
		return this._othersCategoryStroke;
	}
	set
	{
		this._othersCategoryStroke = value;
		this.MarkDirty("OthersCategoryStroke");
	}
}

double _othersCategoryStrokeThickness;
/// <summary>
/// Gets / sets the stroke thickness of the OthersCategoryStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryStrokeThickness")]
public double OthersCategoryStrokeThickness
{
	get
	{
		return this._othersCategoryStrokeThickness;
	}
	set
	{
		this._othersCategoryStrokeThickness = value;
		this.MarkDirty("OthersCategoryStrokeThickness");
	}
}

double _othersCategoryOpacity;
/// <summary>
/// Gets / sets the opacity of the OthersCategoryStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("othersCategoryOpacity")]
public double OthersCategoryOpacity
{
	get
	{
		return this._othersCategoryOpacity;
	}
	set
	{
		this._othersCategoryOpacity = value;
		this.MarkDirty("OthersCategoryOpacity");
	}
}

string _selectedSliceFill;
/// <summary>
/// Gets / sets the fill of the SelectedSliceStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedSliceFill")]
public string SelectedSliceFill
{
	get
	{
		return this._selectedSliceFill;
	}
	set
	{
		this._selectedSliceFill = value;
		this.MarkDirty("SelectedSliceFill");
	}
}

string _selectedSliceStroke;
/// <summary>
/// Gets / sets the stroke of the SelectedSliceStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedSliceStroke")]
public string SelectedSliceStroke
{
	get
	{
		return this._selectedSliceStroke;
	}
	set
	{
		this._selectedSliceStroke = value;
		this.MarkDirty("SelectedSliceStroke");
	}
}

double _selectedSliceStrokeThickness;
/// <summary>
/// Gets / sets the stroke thickness of the SelectedSliceStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedSliceStrokeThickness")]
public double SelectedSliceStrokeThickness
{
	get
	{
		return this._selectedSliceStrokeThickness;
	}
	set
	{
		this._selectedSliceStrokeThickness = value;
		this.MarkDirty("SelectedSliceStrokeThickness");
	}
}

double _selectedSliceOpacity;
/// <summary>
/// Gets / sets the opacity of the SelectedSliceStyle.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedSliceOpacity")]
public double SelectedSliceOpacity
{
	get
	{
		return this._selectedSliceOpacity;
	}
	set
	{
		this._selectedSliceOpacity = value;
		this.MarkDirty("SelectedSliceOpacity");
	}
}

/// <summary>
/// Stored as given; changing elements in place does not mark the property dirty.
/// </summary>
string[] _brushes;
/// <summary>
/// Gets / sets a collection of brushes that is used to fill the slice.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("brushes")]
public string[] Brushes
{
	get
	{
		return this._brushes;
	}
	set
	{
		this._brushes = value;
		this.MarkDirty("Brushes");
	}
}

string[] _outlines;
/// <summary>
/// Gets / sets the color of the outline of each slice.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("outlines")]
public string[] Outlines
{
	get
	{
		return this._outlines;
	}
	set
	{
		this._outlines = value;
		this.MarkDirty("Outlines");
	}
}

string _labelFormat;
[global::System.Runtime.CompilerServices.ClientName("labelFormat")]
public string LabelFormat
{
	get
	{
		return this._labelFormat;
	}
	set
	{
		this._labelFormat = value;
		this.MarkDirty("LabelFormat");
	}
}

/// <summary>
/// The same holds for all four format-specifier arrays: only replacing the array marks it dirty.
/// </summary>
FormatSpecifierDescription[] _labelFormatSpecifiers;
[global::System.Runtime.CompilerServices.ClientName("labelFormatSpecifiers")]
public FormatSpecifierDescription[] LabelFormatSpecifiers
{
	get
	{
		return this._labelFormatSpecifiers;
	}
	set
	{
		this._labelFormatSpecifiers = value;
		this.MarkDirty("LabelFormatSpecifiers");
	}
}

string _othersLabelFormat;
[global::System.Runtime.CompilerServices.ClientName("othersLabelFormat")]
public string OthersLabelFormat
{
	get
	{
		return this._othersLabelFormat;
	}
	set
	{
		this._othersLabelFormat = value;
		this.MarkDirty("OthersLabelFormat");
	}
}

FormatSpecifierDescription[] _othersLabelFormatSpecifiers;
[global::System.Runtime.CompilerServices.ClientName("othersLabelFormatSpecifiers")]
public FormatSpecifierDescription[] OthersLabelFormatSpecifiers
{
	get
	{
		return this._othersLabelFormatSpecifiers;
	}
	set
	{
		this._othersLabelFormatSpecifiers = value;
		this.MarkDirty("OthersLabelFormatSpecifiers");
	}
}

string _legendLabelFormat;
[global::System.Runtime.CompilerServices.ClientName("legendLabelFormat")]
public string LegendLabelFormat
{
	get
	{
		return this._legendLabelFormat;
	}
	set
	{
		this._legendLabelFormat = value;
		this.MarkDirty("LegendLabelFormat");
	}
}

FormatSpecifierDescription[] _legendLabelFormatSpecifiers;
[global::System.Runtime.CompilerServices.ClientName("legendLabelFormatSpecifiers")]
public FormatSpecifierDescription[] LegendLabelFormatSpecifiers
{
	get
	{
		return this._legendLabelFormatSpecifiers;
	}
	set
	{
		this._legendLabelFormatSpecifiers = value;
		this.MarkDirty("LegendLabelFormatSpecifiers");
	}
}

string _legendOthersLabelFormat;
[global::System.Runtime.CompilerServices.ClientName("legendOthersLabelFormat")]
public string LegendOthersLabelFormat
{
	get
	{
		return this._legendOthersLabelFormat;
	}
	set
	{
		this._legendOthersLabelFormat = value;
		this.MarkDirty("LegendOthersLabelFormat");
	}
}

FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;
[global::System.Runtime.CompilerServices.ClientName("legendOthersLabelFormatSpecifiers")]
public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers
{
	get
	{
		return this._legendOthersLabelFormatSpecifiers;
	}
	set
	{
		this._legendOthersLabelFormatSpecifiers = value;
		this.MarkDirty("LegendOthersLabelFormatSpecifiers");
	}
}

/// <summary>
/// Gets / sets a reference to a DataTemplate object.
/// </summary>
string _legendItemTemplateRef;
[global::System.Runtime.CompilerServices.ClientName("legendItemTemplateRef")]
public string LegendItemTemplateRef
{
	get
	{
		return this._legendItemTemplateRef;
	}
	set
	{
		this._legendItemTemplateRef = value;
		this.MarkDirty("LegendItemTemplateRef");
	}
}

/// <summary>
/// Gets / sets a reference to a DataTemplate object.
/// </summary>
string _legendItemBadgeTemplateRef;
[global::System.Runtime.CompilerServices.ClientName("legendItemBadgeTemplateRef")]
public string LegendItemBadgeTemplateRef
{
	get
	{
		return this._legendItemBadgeTemplateRef;
	}
	set
	{
		this._legendItemBadgeTemplateRef = value;
		this.MarkDirty("LegendItemBadgeTemplateRef");
	}
}

bool _isSurfaceInteractionDisabled;
/// <summary>
/// Disables the category series surface from handling mouse events
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("isSurfaceInteractionDisabled")]
public bool IsSurfaceInteractionDisabled
{
	get
	{
		return this._isSurfaceInteractionDisabled;
	}
	set
	{
		this._isSurfaceInteractionDisabled = value;
		this.MarkDirty("IsSurfaceInteractionDisabled");
	}
}

string _formatLabelRef;
/// <summary>
/// Gets / sets a reference to a Func
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("formatLabelRef")]
public string FormatLabelRef
{
	get
	{
		return this._formatLabelRef;
	}
	set
	{
		this._formatLabelRef = value;
		this.MarkDirty("FormatLabelRef");
	}
}

string _formatLegendLabelRef;
/// <summary>
/// Gets / sets a reference to a Func
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("formatLegendLabelRef")]
public string FormatLegendLabelRef
{
	get
	{
		return this._formatLegendLabelRef;
	}
	set
	{
		this._formatLegendLabelRef = value;
		this.MarkDirty("FormatLegendLabelRef");
	}
}

/// <summary>
/// Both ratios are plain stored values; nothing here derives the actual ratio from the requested
/// one.
/// </summary>
double _pixelScalingRatio;
[global::System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
public double PixelScalingRatio
{
	get
	{
		return this._pixelScalingRatio;
	}
	set
	{
		this._pixelScalingRatio = value;
		this.MarkDirty("PixelScalingRatio");
	}
}

double _actualPixelScalingRatio;
[global::System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
public double ActualPixelScalingRatio
{
	get
	{
		return this._actualPixelScalingRatio;
	}
	set
	{
		this._actualPixelScalingRatio = value;
		this.MarkDirty("ActualPixelScalingRatio");
	}
}

string _selectionMode;
/// <summary>
/// Operation Mode of the Pie Chart on slice selection.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectionMode")]
public string SelectionMode
{
	get
	{
		return this._selectionMode;
	}
	set
	{
		this._selectionMode = value;
		this.MarkDirty("SelectionMode");
	}
}

/// <summary>
/// Gets / sets the selected item
/// </summary>
object _selectedItem;
[global::System.Runtime.CompilerServices.ClientName("selectedItem")]
public object SelectedItem
{
	get
	{
		return this._selectedItem;
	}
	set
	{
		this._selectedItem = value;
		this.MarkDirty("SelectedItem");
	}
}

/// <summary>
/// Gets / sets the selected items
/// </summary>
object[] _selectedItems;
/// <summary>
/// The array is kept as passed in; edits to its elements do not call MarkDirty.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedItems")]
public object[] SelectedItems
{
	get
	{
		return this._selectedItems;
	}
	set
	{
		this._selectedItems = value;
		this.MarkDirty("SelectedItems");
	}
}

string _textStyle;
[global::System.Runtime.CompilerServices.ClientName("textStyle")]
public string TextStyle
{
	get
	{
		return this._textStyle;
	}
	set
	{
		this._textStyle = value;
		this.MarkDirty("TextStyle");
	}
}

/// <summary>
/// The backing field name drops the Ref suffix, but MarkDirty and the metadata use "LabelClickRef";
/// the other event reference properties follow the same pattern.
/// </summary>
string _labelClick;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("labelClickRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string LabelClickRef
{
	get
	{
		return this._labelClick;
	}
	set
	{
		this._labelClick = value;
		this.MarkDirty("LabelClickRef");
	}
}
/// <summary>
/// Holds the name of a listener for the selectedItemChanging event, as the EventRef hint in the
/// metadata records.
/// </summary>
string _selectedItemChanging;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedItemChangingRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string SelectedItemChangingRef
{
	get
	{
		return this._selectedItemChanging;
	}
	set
	{
		this._selectedItemChanging = value;
		this.MarkDirty("SelectedItemChangingRef");
	}
}
string _selectedItemsChanging;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedItemsChangingRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string SelectedItemsChangingRef
{
	get
	{
		return this._selectedItemsChanging;
	}
	set
	{
		this._selectedItemsChanging = value;
		this.MarkDirty("SelectedItemsChangingRef");
	}
}
string _selectedItemChanged;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedItemChangedRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string SelectedItemChangedRef
{
	get
	{
		return this._selectedItemChanged;
	}
	set
	{
		this._selectedItemChanged = value;
		this.MarkDirty("SelectedItemChangedRef");
	}
}
string _selectedItemsChanged;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("selectedItemsChangedRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string SelectedItemsChangedRef
{
	get
	{
		return this._selectedItemsChanged;
	}
	set
	{
		this._selectedItemsChanged = value;
		this.MarkDirty("SelectedItemsChangedRef");
	}
}

/// <summary>
/// NativeProperty, like on the other event references; the dirty key keeps the Ref suffix.
/// </summary>
string _sliceClick;
/// <summary>
/// Gets / sets the reference to the event listener.
/// </summary>
[global::System.Runtime.CompilerServices.ClientName("sliceClickRef")]
[global::System.Runtime.CompilerServices.NativeProperty()]
public string SliceClickRef
{
	get
	{
		return this._sliceClick;
	}
	set
	{
		this._sliceClick = value;
		this.MarkDirty("SliceClickRef");
	}
}
}

/// <summary>
/// Maps each PieChartBaseDescription property name to a type-hint string used for cross-platform
/// chart configuration. Keys must match the names passed to MarkDirty in the description class, not
/// the ClientName values.
/// </summary>
public class PieChartBaseDescriptionMetadata
{
/// <summary>
/// Lazily created by EnsureMetadata and null until the first Register call.
/// </summary>
private static Dictionary<string ,string> _metadata;
/// <summary>
/// Adds hints for properties not listed in FillMetadata (the tooltip template and font settings)
/// and re-maps DataSourceRef; because it runs after FillMetadata, these values win on any shared
/// key.
/// </summary>
private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string ,string> metadata)
{
metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
// The wf entry for FontWeight maps to FontStyle with the weight transform, unlike the w and web
// entries, which map to FontWeight and TextStyle.
metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
}
/// <summary>
/// Builds the shared dictionary once per process and, on that first build only, registers the
/// metadata of every event-args type the event reference properties point to. The null check has no
/// lock, so two threads registering at once can both build and fill it.
/// </summary>
private static void EnsureMetadata(TypeDescriptionContext context)
{
	// The context passed on later calls is ignored here; the dictionary built with the first
	// context is reused as is.
	if (PieChartBaseDescriptionMetadata._metadata == null)
	{
	    PieChartBaseDescriptionMetadata._metadata = new Dictionary<string ,string>();
	    PieChartBaseDescriptionMetadata.FillMetadata(context, PieChartBaseDescriptionMetadata._metadata);
        // Event-args types are registered only alongside the first fill, so a context registered
        // later receives just "PieChartBase" and not these types again.
        LabelClickEventArgsDescriptionMetadata.Register(context);
        SelectedItemChangingEventArgsDescriptionMetadata.Register(context);
        SelectedItemsChangingEventArgsDescriptionMetadata.Register(context);
        SelectedItemChangedEventArgsDescriptionMetadata.Register(context);
        SelectedItemsChangedEventArgsDescriptionMetadata.Register(context);
        SliceClickEventArgsDescriptionMetadata.Register(context);
	}
}

/// <summary>
/// Fills the per-property type hints, then calls RegisterOtherMetadata last, so its entries
/// overwrite any key set here; DataSourceRef ends up as "(w:ItemsSource)DataRef:String", not the
/// object form written a few lines below.
/// </summary>
internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string ,string> metadata)
{
// The parenthesised prefix lists platform-specific target names keyed by platform tag; the text
// after it gives the value kind.
metadata["DataSourceRef"] = "(w:ItemsSource,wf:ItemsSource)DataRef::object";
metadata["InnerExtent"] = "Number:double";
metadata["ValueMemberPath"] = "String";
metadata["LabelMemberPath"] = "String";
metadata["LegendLabelMemberPath"] = "String";
metadata["LabelsPosition"] = "ExportedType:string:LabelsPosition";
metadata["LabelOuterColor"] = "Brush";
metadata["LabelInnerColor"] = "Brush";
metadata["LeaderLineVisibility"] = "ExportedType:string:Visibility";
metadata["LeaderLineType"] = "ExportedType:string:LeaderLineType";
metadata["LeaderLineMargin"] = "Number:double";
metadata["OthersCategoryThreshold"] = "Number:double";
metadata["OthersCategoryType"] = "ExportedType:string:OthersCategoryType";
metadata["OthersCategoryText"] = "String";
metadata["ExplodedRadius"] = "Number:double";
metadata["RadiusFactor"] = "Number:double";
metadata["AllowSliceSelection"] = "Boolean";
metadata["AllowSliceExplosion"] = "Boolean";
// Hint for an int array of slice indexes, listed as a collection of Int32.
metadata["ExplodedSlices"] = "Collection:int:IndexCollection:Int32";
metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
metadata["LabelExtent"] = "Number:double";
metadata["StartAngle"] = "Number:double";
metadata["SweepDirection"] = "ExportedType:string:SweepDirection";
// On one platform these four settings map to members of a single OthersCategoryStyle object, on
// another to separate flat properties.
metadata["OthersCategoryFill"] = "(w:OthersCategoryStyle.Fill,wf:OthersCategoryFill)String";
metadata["OthersCategoryStroke"] = "(w:OthersCategoryStyle.Stroke,wf:OthersCategoryStroke)String";
metadata["OthersCategoryStrokeThickness"] = "(w:OthersCategoryStyle.StrokeThickness,wf:OthersCategoryStrokeThickness)Number:double";
metadata["OthersCategoryOpacity"] = "(w:OthersCategoryStyle.Opacity,wf:OthersCategoryOpacity)Number:double";
// Same split as the others-category style, here targeting SelectedStyle.
metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
metadata["Brushes"] = "BrushCollection:string";
metadata["Outlines"] = "BrushCollection:string";
metadata["LabelFormat"] = "String";
metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
metadata["OthersLabelFormat"] = "String";
metadata["OthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
metadata["LegendLabelFormat"] = "String";
metadata["LegendLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
metadata["LegendOthersLabelFormat"] = "String";
metadata["LegendOthersLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
metadata["IsSurfaceInteractionDisabled"] = "Boolean";
metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
metadata["FormatLegendLabelRef"] = "(w:FormatLegendLabel,wf:FormatLegendLabel)MethodRef";
metadata["PixelScalingRatio"] = "Number:double";
metadata["ActualPixelScalingRatio"] = "Number:double";
metadata["SelectionMode"] = "ExportedType:string:SliceSelectionMode";
// SelectedItem is typed object, so no more specific hint is given.
metadata["SelectedItem"] = "Unknown";
metadata["SelectedItems"] = "Collection:object:ObjectCollection:Object";
metadata["TextStyle"] = "String";
// Event reference properties point at event names in camelCase; the event-args types they raise
// are registered in EnsureMetadata.
metadata["LabelClickRef"] = "EventRef::labelClick";
metadata["SelectedItemChangingRef"] = "EventRef::selectedItemChanging";
metadata["SelectedItemsChangingRef"] = "EventRef::selectedItemsChanging";
metadata["SelectedItemChangedRef"] = "EventRef::selectedItemChanged";
metadata["SelectedItemsChangedRef"] = "EventRef::selectedItemsChanged";
metadata["SliceClickRef"] = "EventRef::sliceClick";
// Must stay the final step: moving it earlier would let the entries above replace
// TooltipTemplateRef, DataSourceRef and the font hints instead.
RegisterOtherMetadata(context, metadata);
}
/// <summary>
/// Registers this description type under the same name the Type property returns, so that name and
/// this key must change together.
/// </summary>
public static void Register(TypeDescriptionContext context)
{
	PieChartBaseDescriptionMetadata.EnsureMetadata(context);
	
	
	// Passes the shared static dictionary itself, so every context registered holds the same
	// instance.
	context.Register("PieChartBase", _metadata);
}
}
}
