using System;
using System.Linq;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Shows a gridded image that is calculated from a set of scattered data points using Delaunay triangles.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class GeographicScatterAreaSeriesDescription : GeographicXYTriangulatingSeriesDescription
    {
        /// <summary>
        /// Fields begin at their defaults until set; each setter marks its property dirty.
        /// </summary>
        string _colorMemberPath = default(string);
        /// <summary>
        /// Nested scale description; changes inside it are not reported through this class.
        /// </summary>
        ColorScaleDescription _colorScale = default(ColorScaleDescription);
        /// <summary>
        /// The field name drops the "Ref" suffix, but the dirty name and client name both use
        /// "TriangulationStatusChangedRef".
        /// </summary>
        string _triangulationStatusChanged = default(string);

        /// <summary>
        /// Must match the key used in the metadata registration for this series.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicScatterAreaSeries";
            }
        }

        /// <summary>
        /// Gets or sets the name of the member containing the color values to use when rendering the gridded image.
        /// </summary>
        [ClientNameAttribute("colorMemberPath")]
        public string ColorMemberPath
        {
            get
            {
                return _colorMemberPath;
            }
            set
            {
                _colorMemberPath = value;
                this.MarkDirty("ColorMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the color scale used to color the rasterized image.
        /// </summary>
        [ClientNameAttribute("colorScale")]
        public ColorScaleDescription ColorScale
        {
            get
            {
                return _colorScale;
            }
            set
            {
                _colorScale = value;
                this.MarkDirty("ColorScale");
            }
        }

        /// <summary>
        /// Gets or sets a reference to the handler for the triangulation status changed event.
        /// </summary>
        [NativePropertyAttribute]
        [ClientNameAttribute("triangulationStatusChangedRef")]
        public string TriangulationStatusChangedRef
        {
            // Holds a handler reference as a string; the metadata declares it as an event
            // reference, not a value.
            get
            {
                return _triangulationStatusChanged;
            }
            set
            {
                // Native property: the string is kept as given, and the description does not
                // resolve it.
                _triangulationStatusChanged = value;
                this.MarkDirty("TriangulationStatusChangedRef");
            }
        }
    }
}
