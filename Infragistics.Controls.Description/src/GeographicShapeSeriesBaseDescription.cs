using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Base description for map series that display shapes.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class GeographicShapeSeriesBaseDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Fields stay at their defaults until set through setters that mark them dirty.
        /// </summary>
        string _shapeMemberPath = default(string);
        /// <summary>
        /// Nested data source description; changes inside it are not marked dirty here.
        /// </summary>
        ShapeDataSourceDescription _shapefileDataSource = default(ShapeDataSourceDescription);
        double _shapeFilterResolution = default(double);

        /// <summary>
        /// Abstract base type name; only metadata is registered for it, with no constructor.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicShapeSeriesBase";
            }
        }

        /// <summary>
        /// Adds no state beyond the fields above.
        /// </summary>
        public GeographicShapeSeriesBaseDescription()
        {
        }

        /// <summary>
        /// Gets or sets the name of the member that contains the shapes.
        /// </summary>
        [ClientNameAttribute("shapeMemberPath")]
        public string ShapeMemberPath
        {
            get
            {
                return _shapeMemberPath;
            }
            set
            {
                _shapeMemberPath = value;
                this.MarkDirty("ShapeMemberPath");
            }
        }

        /// <summary>
        /// Gets or sets the shape data source that provides the series shapes.
        /// </summary>
        [ClientNameAttribute("shapefileDataSource")]
        public ShapeDataSourceDescription ShapefileDataSource
        {
            get
            {
                return _shapefileDataSource;
            }
            set
            {
                // The stored object is referenced, not validated; null is accepted.
                _shapefileDataSource = value;
                this.MarkDirty("ShapefileDataSource");
            }
        }

        /// <summary>
        /// The minimum allowed distance between two shape points.
        /// </summary>
        [ClientNameAttribute("shapeFilterResolution")]
        public double ShapeFilterResolution
        {
            get
            {
                return _shapeFilterResolution;
            }
            set
            {
                // Any double is stored unchecked, including 0 and negatives.
                _shapeFilterResolution = value;
                this.MarkDirty("ShapeFilterResolution");
            }
        }
    }
}
