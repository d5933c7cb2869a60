namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Specifies the types of shapefile available.
    /// </summary>
    public enum ShapeType
    {
        /// <summary>
        /// No shape type defined.
        /// </summary>
        None = 0,
        /// <summary>
        /// The shape is described by a point (e.g. a city name. A city={State=NY, City=Anytown}).
        /// </summary>
        Point = 1,
        /// <summary>
        /// The shape is described by a connected series of lines.
        /// </summary>
        PolyLine = 3,
        /// <summary>
        /// The shape is described by a connected series of lines and an area enclosed.
        /// </summary>
        Polygon = 5,
        /// <summary>
        /// The shape is described by a multipoint ({PointA, PointB, ...}).
        /// </summary>
        PolyPoint = 8,
        /// <summary>
        /// The shape is described by a point in 3 dimensions.
        /// </summary>
        PointZ = 11,
        /// <summary>
        /// The shape is described by a connected series of lines in 3 dimensions.
        /// </summary>
        PolyLineZ = 13,
        /// <summary>
        /// The shape is described by a connected series of lines and an area enclosed in 3 dimensions.
        /// </summary>
        PolygonZ = 15,
        /// <summary>
        /// The shape is described by a multipoint ({PointA, PointB, ...}) in 3 dimensions.
        /// </summary>
        PolyPointZ = 18,
        /// <summary>
        /// The shape is described by a point (e.g. a city name. A city={State=NY, City=Anytown}).
        /// </summary>
        PointM = 21,
        /// <summary>
        /// The shape is described by a connected series of lines.
        /// </summary>
        PolyLineM = 23,
        /// <summary>
        /// The shape is described by a connected series of lines and an area enclosed .
        /// </summary>
        PolygonM = 25,
        /// <summary>
        ///The shape is described by a multipoint ({PointA, PointB, ...}).
        /// </summary>
        PolyPointM = 28,
        /// <summary>
        /// The shape is not currently supported but can be loaded for reference.
        /// </summary>
        PolyPatch = 31
    }
}
