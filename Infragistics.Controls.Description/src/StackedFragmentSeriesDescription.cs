/*
 * Holds the settable state of one StackedFragmentSeries as plain fields, one per client-facing
 * property, with brushes, colors, visibility, marker type and template references kept as strings.
 * Most properties come in pairs such as Brush and ActualBrush, but the halves are separate fields,
 * and nothing here copies or derives one from the other. Every setter stores its value, then calls
 * MarkDirty with the property's own name, which is also the key
 * StackedFragmentSeriesDescriptionMetadata uses for its type tag. Unlike the other series
 * descriptions shown, this one derives from Description directly and declares Type as virtual
 * instead of overriding it.
 */
using System;
using System.Windows;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Shared;
using Infragistics.Controls.Description;
using System.ComponentModel;
using System.Windows.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
	[DontObfuscate]
	public class StackedFragmentSeriesDescription : Description
	{ 
		/// <summary>
		/// Returns the fixed name StackedFragmentSeries, which must match the key the metadata
		/// class registers the constructor and table under. Derived classes may override it.
		/// </summary>
		public virtual string Type
		{ 
			get
			{
				return "StackedFragmentSeries";
			}
		}
        
        /// <summary>
        /// String form of the fill; null until set. The setter does no parsing, so any string is
        /// stored and then marked dirty as Brush.
        /// </summary>
        string _brush;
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
                this.MarkDirty("Brush");
            }
        }
        
        /// <summary>
        /// Set on its own: assigning Brush leaves this field unchanged, and reading it before any
        /// assignment returns null.
        /// </summary>
        string _actualBrush;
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
                this.MarkDirty("ActualBrush");
            }
        }
        
        /// <summary>
        /// Starts false. The setter calls MarkDirty unconditionally, so assigning false to a flag
        /// that is already false still marks IsDropShadowEnabled.
        /// </summary>
        bool _isDropShadowEnabled;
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
                this.MarkDirty("IsDropShadowEnabled");
            }
        }
        
        /// <summary>
        /// Stored apart from IsDropShadowEnabled, so the two can hold different values and neither
        /// setter touches the other.
        /// </summary>
        bool _actualIsDropShadowEnabled;
        [ClientName("actualIsDropShadowEnabled")]
        public bool ActualIsDropShadowEnabled
        {
            get
            { 
                return this._actualIsDropShadowEnabled;
            }
            set
            {
                this._actualIsDropShadowEnabled = value;
                this.MarkDirty("ActualIsDropShadowEnabled");
            }
        }
        
        /// <summary>
        /// Double with a default of 0. There is no clamping, so negative or NaN values are kept
        /// exactly as given.
        /// </summary>
        double _shadowBlur;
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
                this.MarkDirty("ShadowBlur");
            }
        }
        
        /// <summary>
        /// Independent counterpart of ShadowBlur, also 0 until assigned.
        /// </summary>
        double _actualShadowBlur;
        [ClientName("actualShadowBlur")]
        public double ActualShadowBlur
        {
            get
            { 
                return this._actualShadowBlur;
            }
            set
            {
                this._actualShadowBlur = value;
                this.MarkDirty("ActualShadowBlur");
            }
        }
        
        /// <summary>
        /// Color held as a string. The metadata tags it Color, unlike the brush-valued strings in
        /// this class, which it tags Brush.
        /// </summary>
        string _shadowColor;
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
                this.MarkDirty("ShadowColor");
            }
        }
        
        /// <summary>
        /// Separate from ShadowColor and marked dirty under its own name, ActualShadowColor.
        /// </summary>
        string _actualShadowColor;
        [ClientName("actualShadowColor")]
        public string ActualShadowColor
        {
            get
            { 
                return this._actualShadowColor;
            }
            set
            {
                this._actualShadowColor = value;
                this.MarkDirty("ActualShadowColor");
            }
        }
        
        /// <summary>
        /// Flag using the same store-then-mark setter; false until set.
        /// </summary>
        bool _useSingleShadow;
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
                this.MarkDirty("UseSingleShadow");
            }
        }
        
        /// <summary>
        /// Has no link to UseSingleShadow in this class; each is written only through its own
        /// setter.
        /// </summary>
        bool _actualUseSingleShadow;
        [ClientName("actualUseSingleShadow")]
        public bool ActualUseSingleShadow
        {
            get
            { 
                return this._actualUseSingleShadow;
            }
            set
            {
                this._actualUseSingleShadow = value;
                this.MarkDirty("ActualUseSingleShadow");
            }
        }
        
        /// <summary>
        /// Double offset, 0 by default, stored as given and marked under ShadowOffsetX.
        /// </summary>
        double _shadowOffsetX;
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
                this.MarkDirty("ShadowOffsetX");
            }
        }
        
        /// <summary>
        /// Counterpart of ShadowOffsetX, with its own field and dirty name.
        /// </summary>
        double _actualShadowOffsetX;
        [ClientName("actualShadowOffsetX")]
        public double ActualShadowOffsetX
        {
            get
            { 
                return this._actualShadowOffsetX;
            }
            set
            {
                this._actualShadowOffsetX = value;
                this.MarkDirty("ActualShadowOffsetX");
            }
        }
        
        /// <summary>
        /// Same pattern as ShadowOffsetX, for the Y value.
        /// </summary>
        double _shadowOffsetY;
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
                this.MarkDirty("ShadowOffsetY");
            }
        }
        
        /// <summary>
        /// Independent of ShadowOffsetY; both read 0 until assigned.
        /// </summary>
        double _actualShadowOffsetY;
        [ClientName("actualShadowOffsetY")]
        public double ActualShadowOffsetY
        {
            get
            { 
                return this._actualShadowOffsetY;
            }
            set
            {
                this._actualShadowOffsetY = value;
                this.MarkDirty("ActualShadowOffsetY");
            }
        }
        
        /// <summary>
        /// Holds a reference string, not a template object. Its metadata entry is a DataRef tag
        /// ending in ::object.
        /// </summary>
        string _legendItemBadgeTemplateRef;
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
                this.MarkDirty("LegendItemBadgeTemplateRef");
            }
        }
        
        /// <summary>
        /// Stored separately from LegendItemBadgeTemplateRef and given its own DataRef tag in the
        /// metadata.
        /// </summary>
        string _actualLegendItemBadgeTemplateRef;
        [ClientName("actualLegendItemBadgeTemplateRef")]
        public string ActualLegendItemBadgeTemplateRef
        {
            get
            { 
                return this._actualLegendItemBadgeTemplateRef;
            }
            set
            {
                this._actualLegendItemBadgeTemplateRef = value;
                this.MarkDirty("ActualLegendItemBadgeTemplateRef");
            }
        }
        
        /// <summary>
        /// Another reference string, null until set. Assigning it does not affect the badge
        /// template reference.
        /// </summary>
        string _legendItemTemplateRef;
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
                this.MarkDirty("LegendItemTemplateRef");
            }
        }
        
        /// <summary>
        /// Counterpart of LegendItemTemplateRef, marked dirty under ActualLegendItemTemplateRef.
        /// </summary>
        string _actualLegendItemTemplateRef;
        [ClientName("actualLegendItemTemplateRef")]
        public string ActualLegendItemTemplateRef
        {
            get
            { 
                return this._actualLegendItemTemplateRef;
            }
            set
            {
                this._actualLegendItemTemplateRef = value;
                this.MarkDirty("ActualLegendItemTemplateRef");
            }
        }
        
        /// <summary>
        /// Visibility kept as a string. The metadata tags it as the exported Visibility type held
        /// as a string, and this setter checks the text against nothing.
        /// </summary>
        string _legendItemVisibility;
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
                this.MarkDirty("LegendItemVisibility");
            }
        }
        
        /// <summary>
        /// Same string tag as LegendItemVisibility, but an independent field.
        /// </summary>
        string _actualLegendItemVisibility;
        [ClientName("actualLegendItemVisibility")]
        public string ActualLegendItemVisibility
        {
            get
            { 
                return this._actualLegendItemVisibility;
            }
            set
            {
                this._actualLegendItemVisibility = value;
                this.MarkDirty("ActualLegendItemVisibility");
            }
        }
        
        /// <summary>
        /// Brush string for markers, separate from Brush; setting one leaves the other unchanged.
        /// </summary>
        string _markerBrush;
        [ClientName("markerBrush")]
        public string MarkerBrush
        {
            get
            { 
                return this._markerBrush;
            }
            set
            {
                this._markerBrush = value;
                this.MarkDirty("MarkerBrush");
            }
        }
        
        /// <summary>
        /// Paired with MarkerBrush only by name; it has its own field and dirty mark.
        /// </summary>
        string _actualMarkerBrush;
        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush
        {
            get
            { 
                return this._actualMarkerBrush;
            }
            set
            {
                this._actualMarkerBrush = value;
                this.MarkDirty("ActualMarkerBrush");
            }
        }
        
        /// <summary>
        /// Outline brush for markers, stored as a string and tagged Brush in the metadata.
        /// </summary>
        string _markerOutline;
        [ClientName("markerOutline")]
        public string MarkerOutline
        {
            get
            { 
                return this._markerOutline;
            }
            set
            {
                this._markerOutline = value;
                this.MarkDirty("MarkerOutline");
            }
        }
        
        /// <summary>
        /// Independent counterpart of MarkerOutline.
        /// </summary>
        string _actualMarkerOutline;
        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline
        {
            get
            { 
                return this._actualMarkerOutline;
            }
            set
            {
                this._actualMarkerOutline = value;
                this.MarkDirty("ActualMarkerOutline");
            }
        }
        
        /// <summary>
        /// Reference string tagged DataRef::object in the metadata, like the legend template
        /// references.
        /// </summary>
        string _markerTemplateRef;
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            { 
                return this._markerTemplateRef;
            }
            set
            {
                this._markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Kept apart from MarkerTemplateRef and marked under its own name.
        /// </summary>
        string _actualMarkerTemplateRef;
        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef
        {
            get
            { 
                return this._actualMarkerTemplateRef;
            }
            set
            {
                this._actualMarkerTemplateRef = value;
                this.MarkDirty("ActualMarkerTemplateRef");
            }
        }
        
        /// <summary>
        /// Marker type as a string, tagged in the metadata as the exported MarkerType type. The
        /// setter accepts any text.
        /// </summary>
        string _markerType;
        [ClientName("markerType")]
        public string MarkerType
        {
            get
            { 
                return this._markerType;
            }
            set
            {
                this._markerType = value;
                this.MarkDirty("MarkerType");
            }
        }
        
        /// <summary>
        /// Same tag as MarkerType, stored in its own field.
        /// </summary>
        string _actualMarkerType;
        [ClientName("actualMarkerType")]
        public string ActualMarkerType
        {
            get
            { 
                return this._actualMarkerType;
            }
            set
            {
                this._actualMarkerType = value;
                this.MarkDirty("ActualMarkerType");
            }
        }
        
        /// <summary>
        /// Has no Actual counterpart; null until set and tagged String in the metadata.
        /// </summary>
        string _name;
        [ClientName("name")]
        public string Name
        {
            get
            { 
                return this._name;
            }
            set
            {
                this._name = value;
                this.MarkDirty("Name");
            }
        }
        
        /// <summary>
        /// Double defaulting to 0, so a description whose Opacity was never set reads 0 here. There
        /// is no range check on assignment.
        /// </summary>
        double _opacity;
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
                this.MarkDirty("Opacity");
            }
        }
        
        /// <summary>
        /// Separate from Opacity; both are plain doubles marked dirty by their own names.
        /// </summary>
        double _actualOpacity;
        [ClientName("actualOpacity")]
        public double ActualOpacity
        {
            get
            { 
                return this._actualOpacity;
            }
            set
            {
                this._actualOpacity = value;
                this.MarkDirty("ActualOpacity");
            }
        }
        
        /// <summary>
        /// Outline as a brush string, null until set.
        /// </summary>
        string _outline;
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
                this.MarkDirty("Outline");
            }
        }
        
        /// <summary>
        /// Counterpart of Outline, tagged Brush as well.
        /// </summary>
        string _actualOutline;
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
                this.MarkDirty("ActualOutline");
            }
        }
        
        /// <summary>
        /// Double with no clamping, 0 by default, kept apart from Opacity.
        /// </summary>
        double _areaFillOpacity;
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
                this.MarkDirty("AreaFillOpacity");
            }
        }
        
        /// <summary>
        /// Independent of AreaFillOpacity, though both carry the same Number:double tag.
        /// </summary>
        double _actualAreaFillOpacity;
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
                this.MarkDirty("ActualAreaFillOpacity");
            }
        }
        
        /// <summary>
        /// Same name, client name and tag as the RadiusX on the bar and column descriptions, but
        /// declared here because this class does not share their base.
        /// </summary>
        double _radiusX;
        [ClientName("radiusX")]
        public double RadiusX
        {
            get
            { 
                return this._radiusX;
            }
            set
            {
                this._radiusX = value;
                this.MarkDirty("RadiusX");
            }
        }
        
        /// <summary>
        /// Counterpart of RadiusX, 0 until assigned.
        /// </summary>
        double _actualRadiusX;
        [ClientName("actualRadiusX")]
        public double ActualRadiusX
        {
            get
            { 
                return this._actualRadiusX;
            }
            set
            {
                this._actualRadiusX = value;
                this.MarkDirty("ActualRadiusX");
            }
        }
        
        /// <summary>
        /// Y counterpart of RadiusX, with the same unchecked double setter.
        /// </summary>
        double _radiusY;
        [ClientName("radiusY")]
        public double RadiusY
        {
            get
            { 
                return this._radiusY;
            }
            set
            {
                this._radiusY = value;
                this.MarkDirty("RadiusY");
            }
        }
        
        /// <summary>
        /// Independent of RadiusY.
        /// </summary>
        double _actualRadiusY;
        [ClientName("actualRadiusY")]
        public double ActualRadiusY
        {
            get
            { 
                return this._actualRadiusY;
            }
            set
            {
                this._actualRadiusY = value;
                this.MarkDirty("ActualRadiusY");
            }
        }
        
        /// <summary>
        /// Double with default 0, stored without a range check.
        /// </summary>
        double _thickness;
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
                this.MarkDirty("Thickness");
            }
        }
        
        /// <summary>
        /// Counterpart of Thickness, marked under ActualThickness.
        /// </summary>
        double _actualThickness;
        [ClientName("actualThickness")]
        public double ActualThickness
        {
            get
            { 
                return this._actualThickness;
            }
            set
            {
                this._actualThickness = value;
                this.MarkDirty("ActualThickness");
            }
        }
        
        /// <summary>
        /// Single reference with no Actual pair. Its metadata tag is a DataRef without the ::object
        /// suffix the template references carry.
        /// </summary>
        string _titleRef;
        [ClientName("titleRef")]
        public string TitleRef
        {
            get
            { 
                return this._titleRef;
            }
            set
            {
                this._titleRef = value;
                this.MarkDirty("TitleRef");
            }
        }
        
        /// <summary>
        /// Path string stored as given, tagged String, with no Actual counterpart.
        /// </summary>
        string _valueMemberPath;
        [ClientName("valueMemberPath")]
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
        
        /// <summary>
        /// Visibility as a string, with the same exported Visibility tag as LegendItemVisibility.
        /// </summary>
        string _visibility;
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
                this.MarkDirty("Visibility");
            }
        }
        
        /// <summary>
        /// Independent of Visibility; neither setter writes the other field.
        /// </summary>
        string _actualVisibility;
        [ClientName("actualVisibility")]
        public string ActualVisibility
        {
            get
            { 
                return this._actualVisibility;
            }
            set
            {
                this._actualVisibility = value;
                this.MarkDirty("ActualVisibility");
            }
        }
        
        /// <summary>
        /// Brush string with no Actual pair. It is settable like the others, and nothing in this
        /// class fills it from Brush.
        /// </summary>
        string _parentOrLocalBrush;
        [ClientName("parentOrLocalBrush")]
        public string ParentOrLocalBrush
        {
            get
            { 
                return this._parentOrLocalBrush;
            }
            set
            {
                this._parentOrLocalBrush = value;
                this.MarkDirty("ParentOrLocalBrush");
            }
        }
        

		/// <summary>
		/// The backing field name differs from the property, while the property, client name and
		/// MarkDirty key all use PropertyUpdatedRef.
		/// </summary>
		string _propertyUpdated;
		/// <summary>
		/// The client name keeps the Ref suffix. This is the only property here that also carries
		/// NativeProperty, and its metadata tag is an EventRef rather than a value type.
		/// </summary>
		[ClientName("propertyUpdatedRef")]
		[NativeProperty]
		public string PropertyUpdatedRef
		{
			get
			{
				return this._propertyUpdated;
			}
			set
			{
				this._propertyUpdated = value;
				// Marks the property name, not the backing field name, keeping it in line with the
				// metadata key.
				MarkDirty("PropertyUpdatedRef");
			}
		}

    }
}
