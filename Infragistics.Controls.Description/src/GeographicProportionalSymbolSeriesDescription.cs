using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a means for constucting a sequence of proportionally sized symbols given a data source, each scaled according to an indicated metric field.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class GeographicProportionalSymbolSeriesDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Every field starts at its type's default (null, 0, 0.0 or false) and changes only
        /// through its setter, which also records the change with MarkDirty.
        /// </summary>
        string _latitudeMemberPath = default(string);
        string _longitudeMemberPath = default(string);
        string _markerType = default(string);
        string _markerTemplateRef = default(string);
        string _markerBrush = default(string);
        string _markerOutline = default(string);
        /// <summary>
        /// Stays 0 until assigned; how the series treats a limit of 0 is decided where the
        /// description is applied.
        /// </summary>
        int _maximumMarkers = default(int);
        string _radiusMemberPath = default(string);
        /// <summary>
        /// Holds the nested description object itself; later changes inside it do not pass through
        /// this class's setter, so they are not marked dirty here.
        /// </summary>
        SizeScaleDescription _radiusScale = default(SizeScaleDescription);
        string _labelMemberPath = default(string);
        string _fillMemberPath = default(string);
        /// <summary>
        /// Holds the nested description object itself, so changes made inside it are not marked
        /// dirty on this series.
        /// </summary>
        BrushScaleDescription _fillScale = default(BrushScaleDescription);
        /// <summary>
        /// Defaults to false, like the other flags, until a setter marks it dirty.
        /// </summary>
        bool _fillScaleUseGlobalValues = false;
        bool _markerOutlineUsesFillScale = false;
        double _markerOutlineBrightness = default(double);
        double _markerBrushBrightness = default(double);
        double _markerThickness = default(double);
        bool _radiusScaleUseGlobalValues = false;

        /// <summary>
        /// This name must match the key used to register the constructor and metadata for this
        /// series; changing one without the others breaks lookup by type name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicProportionalSymbolSeries";
            }
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the latitude.
        /// </summary>
        [ClientNameAttribute("latitudeMemberPath")]
        public string LatitudeMemberPath
        {
            get
            {
                return _latitudeMemberPath;
            }
            set
            {
                _latitudeMemberPath = value;
                // The string passed to MarkDirty must equal the property name and its metadata key
                // exactly; a mismatch records a change under a name nothing reads.
                this.MarkDirty("LatitudeMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the longitude.
        /// </summary>
        [ClientNameAttribute("longitudeMemberPath")]
        public string LongitudeMemberPath
        {
            get
            {
                return _longitudeMemberPath;
            }
            set
            {
                _longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the type of marker for the series.
        /// </summary>
        [ClientNameAttribute("markerType")]
        public string MarkerType
        {
            get
            {
                return _markerType;
            }
            set
            {
                // Stored as a string rather than an enum; the metadata declares it as an exported
                // MarkerType name.
                _markerType = value;
                this.MarkDirty("MarkerType");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the template used for the markers.
        /// </summary>
        [ClientNameAttribute("markerTemplateRef")]
        public string MarkerTemplateRef
        {
            get
            {
                return _markerTemplateRef;
            }
            set
            {
                // A reference to a template rather than the template itself; the metadata marks it
                // as a data reference.
                _markerTemplateRef = value;
                this.MarkDirty("MarkerTemplateRef");
            }
        }

        /// <summary>
        /// Gets or sets the brush used for the markers.
        /// </summary>
        [ClientNameAttribute("markerBrush")]
        public string MarkerBrush
        {
            get
            {
                return _markerBrush;
            }
            set
            {
                // Brush values are kept as strings and declared as "Brush" in the metadata.
                _markerBrush = value;
                this.MarkDirty("MarkerBrush");
            }
        }

        /// <summary>
        /// Gets or sets the brush used for the marker outlines.
        /// </summary>
        [ClientNameAttribute("markerOutline")]
        public string MarkerOutline
        {
            get
            {
                return _markerOutline;
            }
            set
            {
                _markerOutline = value;
                this.MarkDirty("MarkerOutline");
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of markers displayed by the series.
        /// </summary>
        [ClientNameAttribute("maximumMarkers")]
        public int MaximumMarkers
        {
            get
            {
                return _maximumMarkers;
            }
            set
            {
                // Any int is accepted as is, including negatives; no range is enforced here.
                _maximumMarkers = value;
                this.MarkDirty("MaximumMarkers");
            }
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the values used for the marker radius.
        /// </summary>
        [ClientNameAttribute("radiusMemberPath")]
        public string RadiusMemberPath
        {
            get
            {
                return _radiusMemberPath;
            }
            set
            {
                _radiusMemberPath = value;
                this.MarkDirty("RadiusMemberPath");
            }
        }

        /// <summary>
        /// Gets the size scale mapping used to translate values to radii.
        /// </summary>
        [ClientNameAttribute("radiusScale")]
        public SizeScaleDescription RadiusScale
        {
            get
            {
                return _radiusScale;
            }
            set
            {
                // Assigning the same instance again still marks the property dirty, because
                // setters never compare with the old value.
                _radiusScale = value;
                this.MarkDirty("RadiusScale");
            }
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the marker labels.
        /// </summary>
        [ClientNameAttribute("labelMemberPath")]
        public string LabelMemberPath
        {
            get
            {
                return _labelMemberPath;
            }
            set
            {
                _labelMemberPath = value;
                this.MarkDirty("LabelMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the values used with the fill scale.
        /// </summary>
        [ClientNameAttribute("fillMemberPath")]
        public string FillMemberPath
        {
            get
            {
                return _fillMemberPath;
            }
            set
            {
                _fillMemberPath = value;
                this.MarkDirty("FillMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the brush scale used for the marker fills.
        /// </summary>
        [ClientNameAttribute("fillScale")]
        public BrushScaleDescription FillScale
        {
            get
            {
                return _fillScale;
            }
            set
            {
                _fillScale = value;
                this.MarkDirty("FillScale");
            }
        }

        /// <summary>
        /// Gets or sets whether the fill scale uses the values across the entire series.
        /// </summary>
        [ClientNameAttribute("fillScaleUseGlobalValues")]
        public bool FillScaleUseGlobalValues
        {
            get
            {
                return _fillScaleUseGlobalValues;
            }
            set
            {
                // Setters never compare old and new values, so writing the current value again
                // still marks the property dirty.
                _fillScaleUseGlobalValues = value;
                this.MarkDirty("FillScaleUseGlobalValues");
            }
        }

        /// <summary>
        /// Gets whether the fill scale should affect the outline color of the markers as well.
        /// </summary>
        [ClientNameAttribute("markerOutlineUsesFillScale")]
        public bool MarkerOutlineUsesFillScale
        {
            get
            {
                return _markerOutlineUsesFillScale;
            }
            set
            {
                _markerOutlineUsesFillScale = value;
                this.MarkDirty("MarkerOutlineUsesFillScale");
            }
        }

        /// <summary>
        /// Gets or sets the brightness of the marker outline when the fill scale is used.
        /// </summary>
        [ClientNameAttribute("markerOutlineBrightness")]
        public double MarkerOutlineBrightness
        {
            get
            {
                return _markerOutlineBrightness;
            }
            set
            {
                // Any double is stored unchecked, including NaN and infinities.
                _markerOutlineBrightness = value;
                this.MarkDirty("MarkerOutlineBrightness");
            }
        }

        /// <summary>
        /// Gets or sets the brightness of the marker brush when the fill scale is used.
        /// </summary>
        [ClientNameAttribute("markerBrushBrightness")]
        public double MarkerBrushBrightness
        {
            get
            {
                return _markerBrushBrightness;
            }
            set
            {
                _markerBrushBrightness = value;
                this.MarkDirty("MarkerBrushBrightness");
            }
        }

        /// <summary>
        /// Gets the thickness of the symbol outlines.
        /// </summary>
        [ClientNameAttribute("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                // No range check here; a negative thickness is stored as given.
                _markerThickness = value;
                this.MarkDirty("MarkerThickness");
            }
        }

        /// <summary>
        /// Gets or sets whether the size scale uses the values across the entire series.
        /// </summary>
        [ClientNameAttribute("radiusScaleUseGlobalValues")]
        public bool RadiusScaleUseGlobalValues
        {
            get
            {
                return _radiusScaleUseGlobalValues;
            }
            set
            {
                // Marked dirty under its own name, which must match the metadata key registered
                // for it.
                _radiusScaleUseGlobalValues = value;
                this.MarkDirty("RadiusScaleUseGlobalValues");
            }
        }
    }
}
