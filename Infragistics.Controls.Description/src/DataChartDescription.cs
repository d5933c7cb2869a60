/*
 * Holds the serializable state of a XamDataChart on top of what SeriesViewerDescription provides.
 * That state covers square layout, window scale and zoom switches, grid options, brush palettes,
 * default axis strokes, the axis list, plot-area margins, and width and height strings. Every
 * setter stores its value and calls MarkDirty with the property name. That name is also the key of
 * the matching entry in DataChartDescriptionMetadata. No setter validates or compares values, so
 * any double, null string or null array is accepted and flagged.
 */
using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the XamDataChart type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataChartDescription : SeriesViewerDescription
    {
        /// <summary>
        /// Backing fields start at their defaults (false, 0 or null) and change only through the
        /// setters below. A property counts as changed only after its setter has run MarkDirty.
        /// </summary>
        private Boolean _isSquare;
        private double _windowScaleHorizontal;
        private double _windowScaleVertical;
        /// <summary>
        /// The actual scales are stored separately from WindowScaleHorizontal and
        /// WindowScaleVertical and are tracked under their own dirty names. Setting one pair leaves
        /// the other pair untouched.
        /// </summary>
        private double _actualWindowScaleHorizontal;
        private double _actualWindowScaleVertical;
        private Boolean _isHorizontalZoomEnabled;
        private Boolean _isVerticalZoomEnabled;
        /// <summary>
        /// Stored as plain text, although its metadata entry names the GridMode exported type. Any
        /// string is accepted here.
        /// </summary>
        private String _gridMode;
        private Boolean _alignsGridLinesToPixels;
        /// <summary>
        /// These four palettes are separate arrays, each described as a BrushCollection of strings
        /// in the metadata. Setting one does not affect the others.
        /// </summary>
        private String[] _brushes;
        private String[] _markerBrushes;
        private String[] _outlines;
        private String[] _markerOutlines;
        private String _defaultAxisStroke;
        private String _defaultAxisMajorStroke;
        private String _defaultAxisMinorStroke;
        /// <summary>
        /// Holds nested AxisDescription objects rather than strings. The metadata describes it as
        /// an Axis collection.
        /// </summary>
        private AxisDescription[] _axes;
        /// <summary>
        /// The four margins are independent doubles, each with its own dirty name. Default 0.
        /// </summary>
        private double _plotAreaMarginLeft;
        private double _plotAreaMarginTop;
        private double _plotAreaMarginRight;
        private double _plotAreaMarginBottom;
        /// <summary>
        /// Width and Height are strings, not doubles. Their descriptor entries come from
        /// RegisterOtherMetadata rather than from the main FillMetadata list.
        /// </summary>
        private String _width;
        private String _height;

        /// <summary>
        /// Overrides the base Type with the name DataChartDescriptionMetadata registers,
        /// "DataChart".
        /// </summary>
        public override String Type
        {
            get
            {
                return "DataChart";
            }
        }

        [System.Runtime.CompilerServices.ClientName("isSquare")]
        public Boolean IsSquare
        {
            get
            {
                return this._isSquare;
            }

            // Writes the flag and marks it dirty even when the value is unchanged.
            set
            {
                this._isSquare = value;
                MarkDirty("IsSquare");
            }
        }

        [System.Runtime.CompilerServices.ClientName("windowScaleHorizontal")]
        public double WindowScaleHorizontal
        {
            get
            {
                return this._windowScaleHorizontal;
            }

            // No range check is made. Zero, negative values and NaN are all stored and marked
            // dirty as given.
            set
            {
                this._windowScaleHorizontal = value;
                MarkDirty("WindowScaleHorizontal");
            }
        }

        [System.Runtime.CompilerServices.ClientName("windowScaleVertical")]
        public double WindowScaleVertical
        {
            get
            {
                return this._windowScaleVertical;
            }

            set
            {
                this._windowScaleVertical = value;
                MarkDirty("WindowScaleVertical");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualWindowScaleHorizontal")]
        public double ActualWindowScaleHorizontal
        {
            get
            {
                return this._actualWindowScaleHorizontal;
            }

            // Settable like the requested scale, with no link between the two. Writing here does
            // not update WindowScaleHorizontal.
            set
            {
                this._actualWindowScaleHorizontal = value;
                MarkDirty("ActualWindowScaleHorizontal");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualWindowScaleVertical")]
        public double ActualWindowScaleVertical
        {
            get
            {
                return this._actualWindowScaleVertical;
            }

            set
            {
                this._actualWindowScaleVertical = value;
                MarkDirty("ActualWindowScaleVertical");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isHorizontalZoomEnabled")]
        public Boolean IsHorizontalZoomEnabled
        {
            get
            {
                return this._isHorizontalZoomEnabled;
            }

            // The horizontal and vertical zoom switches are independent flags. Each one is marked
            // dirty only by its own setter.
            set
            {
                this._isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isVerticalZoomEnabled")]
        public Boolean IsVerticalZoomEnabled
        {
            get
            {
                return this._isVerticalZoomEnabled;
            }

            set
            {
                this._isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }

        [System.Runtime.CompilerServices.ClientName("gridMode")]
        public String GridMode
        {
            get
            {
                return this._gridMode;
            }

            set
            {
                this._gridMode = value;
                MarkDirty("GridMode");
            }
        }

        [System.Runtime.CompilerServices.ClientName("alignsGridLinesToPixels")]
        public Boolean AlignsGridLinesToPixels
        {
            get
            {
                return this._alignsGridLinesToPixels;
            }

            // Stores the flag and marks "AlignsGridLinesToPixels" dirty, matching the metadata key
            // of the same name.
            set
            {
                this._alignsGridLinesToPixels = value;
                MarkDirty("AlignsGridLinesToPixels");
            }
        }

        [System.Runtime.CompilerServices.ClientName("brushes")]
        public String[] Brushes
        {
            get
            {
                return this._brushes;
            }

            // Only the array reference is kept. Editing elements of the assigned array does not
            // call MarkDirty, so assign a new array to flag a change.
            set
            {
                this._brushes = value;
                MarkDirty("Brushes");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerBrushes")]
        public String[] MarkerBrushes
        {
            get
            {
                return this._markerBrushes;
            }

            set
            {
                this._markerBrushes = value;
                MarkDirty("MarkerBrushes");
            }
        }

        [System.Runtime.CompilerServices.ClientName("outlines")]
        public String[] Outlines
        {
            get
            {
                return this._outlines;
            }

            set
            {
                this._outlines = value;
                MarkDirty("Outlines");
            }
        }

        [System.Runtime.CompilerServices.ClientName("markerOutlines")]
        public String[] MarkerOutlines
        {
            get
            {
                return this._markerOutlines;
            }

            set
            {
                this._markerOutlines = value;
                MarkDirty("MarkerOutlines");
            }
        }

        /// <summary>
        /// These default axis strokes hold a single brush string each. The metadata describes them
        /// as Brush, unlike the collection-typed palettes above.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("defaultAxisStroke")]
        public String DefaultAxisStroke
        {
            get
            {
                return this._defaultAxisStroke;
            }

            set
            {
                this._defaultAxisStroke = value;
                MarkDirty("DefaultAxisStroke");
            }
        }

        [System.Runtime.CompilerServices.ClientName("defaultAxisMajorStroke")]
        public String DefaultAxisMajorStroke
        {
            get
            {
                return this._defaultAxisMajorStroke;
            }

            set
            {
                this._defaultAxisMajorStroke = value;
                MarkDirty("DefaultAxisMajorStroke");
            }
        }

        [System.Runtime.CompilerServices.ClientName("defaultAxisMinorStroke")]
        public String DefaultAxisMinorStroke
        {
            get
            {
                return this._defaultAxisMinorStroke;
            }

            set
            {
                this._defaultAxisMinorStroke = value;
                MarkDirty("DefaultAxisMinorStroke");
            }
        }

        [System.Runtime.CompilerServices.ClientName("axes")]
        public AxisDescription[] Axes
        {
            get
            {
                return this._axes;
            }

            // Assigning the array marks "Axes" dirty. Later changes inside an AxisDescription
            // element are not tracked by this object.
            set
            {
                this._axes = value;
                MarkDirty("Axes");
            }
        }

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginLeft")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return this._plotAreaMarginLeft;
            }

            // Each margin setter marks only its own side, so setting all four sides produces four
            // separate dirty entries.
            set
            {
                this._plotAreaMarginLeft = value;
                MarkDirty("PlotAreaMarginLeft");
            }
        }

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginTop")]
        public double PlotAreaMarginTop
        {
            get
            {
                return this._plotAreaMarginTop;
            }

            set
            {
                this._plotAreaMarginTop = value;
                MarkDirty("PlotAreaMarginTop");
            }
        }

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginRight")]
        public double PlotAreaMarginRight
        {
            get
            {
                return this._plotAreaMarginRight;
            }

            set
            {
                this._plotAreaMarginRight = value;
                MarkDirty("PlotAreaMarginRight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginBottom")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return this._plotAreaMarginBottom;
            }

            set
            {
                this._plotAreaMarginBottom = value;
                MarkDirty("PlotAreaMarginBottom");
            }
        }

        /// <summary>
        /// Unlike the other properties, Width and Height carry no ClientName attribute.
        /// </summary>
        public String Width
        {
            get
            {
                return this._width;
            }

            // Any string, including null, is stored and marked dirty without parsing.
            set
            {
                this._width = value;
                MarkDirty("Width");
            }
        }

        public String Height
        {
            get
            {
                return this._height;
            }

            set
            {
                this._height = value;
                MarkDirty("Height");
            }
        }

    }

}
