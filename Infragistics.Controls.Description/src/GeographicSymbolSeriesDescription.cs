using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a means for constucting a sequence of symbols given a data source.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class GeographicSymbolSeriesDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Fields hold their defaults until set through setters that mark them dirty.
        /// </summary>
        string _latitudeMemberPath = default(string);
        string _longitudeMemberPath = default(string);
        string _markerType = default(string);
        string _markerCollisionAvoidance = default(string);
        string _markerTemplateRef = default(string);
        string _markerBrush = default(string);
        string _markerOutline = default(string);
        /// <summary>
        /// Starts at 0; any int value is stored as given.
        /// </summary>
        int _maximumMarkers = default(int);
        double _markerThickness = default(double);

        /// <summary>
        /// Must match the metadata registration key.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicSymbolSeries";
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
                // Stored as a MarkerType name string, as the metadata declares.
                _markerType = value;
                this.MarkDirty("MarkerType");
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
                // A CollisionAvoidanceType name held as a string.
                _markerCollisionAvoidance = value;
                this.MarkDirty("MarkerCollisionAvoidance");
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
                // No range check, so negative values are stored as given.
                _maximumMarkers = value;
                this.MarkDirty("MaximumMarkers");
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
    }
}
