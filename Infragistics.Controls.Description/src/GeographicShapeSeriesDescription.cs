using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a map series that renders shapes.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class GeographicShapeSeriesDescription : GeographicShapeSeriesBaseDescription
    {
        /// <summary>
        /// All fields start at their defaults; ShapeOpacity starts at 0.0 until set, and its
        /// meaning is decided where the description is applied.
        /// </summary>
        string _shapeStyleSelectorRef = default(string);
        string _shapeFill = default(string);
        string _shapeStroke = default(string);
        double _shapeStrokeThickness = default(double);
        double _shapeOpacity = default(double);
        string _markerType = default(string);
        string _markerTemplateRef = default(string);
        string _markerBrush = default(string);
        string _markerOutline = default(string);
        double _markerThickness = default(double);
        string _markerCollisionAvoidance = default(string);
        /// <summary>
        /// Named without the "Ref" suffix, though the property and its dirty name include it.
        /// </summary>
        string _styleShape = default(string);

        /// <summary>
        /// Must match the registration key in the metadata class.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicShapeSeries";
            }
        }

        /// <summary>
        /// Gets or sets the selector used to apply different shape styles to different shapes in the series.
        /// </summary>
        [ClientNameAttribute("shapeStyleSelectorRef")]
        public string ShapeStyleSelectorRef
        {
            // A reference to a selector object; the metadata declares it as a data reference.
            get
            {
                return _shapeStyleSelectorRef;
            }
            set
            {
                _shapeStyleSelectorRef = value;
                this.MarkDirty("ShapeStyleSelectorRef");
            }
        }

        /// <summary>
        /// Gets or sets the brush used to fill the shapes in the series.
        /// </summary>
        [ClientNameAttribute("shapeFill")]
        public string ShapeFill
        {
            get
            {
                return _shapeFill;
            }
            set
            {
                // Stored as a plain string; on one platform the metadata maps it to
                // ShapeStyle.Fill.
                _shapeFill = value;
                this.MarkDirty("ShapeFill");
            }
        }

        /// <summary>
        /// Gets or sets the brush used to stroke the shapes in the series.
        /// </summary>
        [ClientNameAttribute("shapeStroke")]
        public string ShapeStroke
        {
            get
            {
                return _shapeStroke;
            }
            set
            {
                _shapeStroke = value;
                this.MarkDirty("ShapeStroke");
            }
        }

        /// <summary>
        /// Gets or sets the thickness used when stroking the shapes in the series.
        /// </summary>
        [ClientNameAttribute("shapeStrokeThickness")]
        public double ShapeStrokeThickness
        {
            get
            {
                return _shapeStrokeThickness;
            }
            set
            {
                // Any double is accepted; no range check is made.
                _shapeStrokeThickness = value;
                this.MarkDirty("ShapeStrokeThickness");
            }
        }

        /// <summary>
        /// Gets or sets the opacity used when drawing the shapes in the series.
        /// </summary>
        [ClientNameAttribute("shapeOpacity")]
        public double ShapeOpacity
        {
            get
            {
                return _shapeOpacity;
            }
            set
            {
                // Stored unchecked, so values outside 0 to 1 are kept as given.
                _shapeOpacity = value;
                this.MarkDirty("ShapeOpacity");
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
                _markerThickness = value;
                this.MarkDirty("MarkerThickness");
            }
        }

        /// <summary>
        /// Gets the CollisionAvoidanceType to use to avoid symbol collisions.
        /// </summary>
        [ClientNameAttribute("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                // A CollisionAvoidanceType name held as a string, as the metadata declares.
                _markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the handler for the style shape event.
        /// </summary>
        [NativePropertyAttribute]
        [ClientNameAttribute("styleShapeRef")]
        public string StyleShapeRef
        {
            // Event handler reference held as a string; the metadata maps it to the styleShape
            // event.
            get
            {
                return _styleShape;
            }
            set
            {
                _styleShape = value;
                this.MarkDirty("StyleShapeRef");
            }
        }
    }
}
