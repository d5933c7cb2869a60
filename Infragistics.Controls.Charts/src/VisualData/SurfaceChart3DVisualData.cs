using System;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Windows.Media;

namespace Infragistics.Controls.Charts.VisualData
{
    #region SurfaceChartVisualData

    /// <summary>
    /// Provides visual state information for a XamSurfaceChart3D widget.
    /// </summary>
    [DontObfuscate]
    public class SurfaceChartVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Gets the shininess value from the chart.
        /// </summary>
        public double Shininess { get; set; }

        /// <summary>
        /// Gets the perspective value from the chart.
        /// </summary>
        public double Perspective { get; set; }

        /// <summary>
        /// Gets the scale value from the chart.
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// Gets the light intensity from the chart.
        /// </summary>
        public double LightIntensity { get; set; }

        /// <summary>
        /// Gets the light direction from the chart.
        /// </summary>
        public Vector3D LightDirection { get; set; }

        /// <summary>
        /// Gets the chart aspect from the chart.
        /// </summary>
        public Vector3D Aspect { get; set; }

        /// <summary>
        /// Gets the rotation from the chart.
        /// </summary>
        public RotationVisualData Rotation { get; set; }

        /// <summary>
        /// Gets the floor material from the chart.
        /// </summary>
        public MaterialVisualData FloorMaterial { get; set; }

        /// <summary>
        /// Gets the wireframe material from the chart.
        /// </summary>
        public MaterialVisualData WireframeMaterial { get; set; }

        /// <summary>
        /// Gets the cube material from the chart.
        /// </summary>
        public MaterialVisualData CubeMaterial { get; set; }

        /// <summary>
        /// Gets the series from the chart.
        /// </summary>
        public SeriesVisualData Series { get; set; }

        /// <summary>
        /// Gets a list of markers from the chart.
        /// </summary>
        public List<MarkerVisualData> Markers { get; set; }

        /// <summary>
        /// Initializes a new instance of the <typeparamref name="SurfaceChartVisualData" /> type.
        /// </summary>
        public SurfaceChartVisualData( )
        {
            // Series and Markers start non-null so callers can fill them without checks. The
            // materials and Rotation start as null.
            this.Series = new SeriesVisualData();
            this.Markers = new List<MarkerVisualData>();
        }

        /// <summary>
        /// Serialization is not available for any visual data type here; every override throws.
        /// </summary>
        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
    } 
    #endregion

    #region SurfacePrimitiveVisualData

    [DontObfuscate]
    public abstract class SurfacePrimitiveVisualData
        : IVisualData
    {
        /// <summary>
        /// Gets the type of the visual data item.
        /// </summary>
        public string Type { get; internal set; }

        /// <summary>
        /// Gets the name of the visual data item.
        /// </summary>
        public string Name { get; internal set; }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="type">The type of the item.</param>
        protected SurfacePrimitiveVisualData( string type )
        {
            // Type is only set here or through the internal setter. The parameterless constructor
            // leaves it null.
            this.Type = type;
        }

        /// <summary>
        /// Initializes a new instance without a type.
        /// </summary>
        protected SurfacePrimitiveVisualData()
        {
        }

        #region Serialize
        public virtual string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
        #endregion Serialize
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region GeometryVisualData

    /// <summary>
    /// Base class for MeshGeometry3D.
    /// </summary>
    [DontObfuscate]
    public abstract class GeometryVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Initizalizes a new instance of the <see cref="GeometryVisualData"/> type.
        /// </summary>
        /// <param name="type">The type of the item.</param>
        protected GeometryVisualData( string type )
            : base( type )
        {
        }

        #region Serialize
        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
        #endregion Serialize
    } 
    #endregion

    #region MeshGeometryVisualData

    [DontObfuscate]
    public class MeshGeometryVisualData
        : GeometryVisualData
    {
        /// <summary>
        /// Gets the texture coordinates from the mesh.
        /// </summary>
        public List<Point> TextureCoordinates { get; set; }

        /// <summary>
        /// Gets the triangle indices from the mesh.
        /// </summary>
        public List<int> TriangleIndices { get; set; }

        /// <summary>
        /// Gets the normals from the mesh.
        /// </summary>
        public List<Vector3D> Normals { get; set; }

        /// <summary>
        /// Gets the positions from the mesh.
        /// </summary>
        public List<Point3D> Positions { get; set; }

        /// <summary>
        /// Gets the bounds of the mesh.
        /// </summary>
        public Rect3D Bounds { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshGeometryVisualData"/> type.
        /// </summary>
        public MeshGeometryVisualData()
            : base( "MeshGeometry" )
        {
        }

        #region Serialize
        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
        #endregion Serialize
    } 
    #endregion
    #region SeriesVisualData

    [DontObfuscate]
    public class SeriesVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Gets the mesh from the series.
        /// </summary>
        public MeshGeometryVisualData Mesh
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the material from the series.
        /// </summary>
        public MaterialVisualData Material
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the back material from the series.
        /// </summary>
        public MaterialVisualData BackMaterial
        {
            get;
            set;
        }

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <typeparamref name="SeriesVisualData" /> type.
        /// </summary>
        public SeriesVisualData()
        {
            this.Mesh = new MeshGeometryVisualData();
        } 
        #endregion Ctor

        #region Serialize
        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
        #endregion Serialize
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region MarkerVisualData

    [DontObfuscate]
    public class MarkerVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Gets the material from the marker.
        /// </summary>
        public MaterialVisualData Material
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the geometry from the marker.
        /// </summary>
        public MeshGeometryVisualData Geometry
        {
            get;
            set;
        }

        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region MaterialVisualData

    [DontObfuscate]
    public class MaterialVisualData
        : SurfacePrimitiveVisualData
    {
        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region RotationVisualData

    [DontObfuscate]
    public abstract class RotationVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="RotationVisualData"/> type.
        /// </summary>
        /// <param name="type">The type of the data item.</param>
        protected RotationVisualData( string type )
            : base( type )
        {
        }
    } 
    #endregion

    #region EulerRotationVisualData

    [DontObfuscate]
    public class EulerRotationVisualData
        : RotationVisualData
    {
        /// <summary>
        /// Gets the angle.
        /// </summary>
        public double Angle { get; set; }
        /// <summary>
        /// Gets the axis.
        /// </summary>
        public Vector3D Axis { get; set; }

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <typeparamref name="EulerRotationVisualData" /> type.
        /// </summary>
        public EulerRotationVisualData( )
            : base( "Euler" )
        {
        } 
        #endregion

        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
    } 
    #endregion

    #region QuaternionRotationVisualData

    [DontObfuscate]
    public class QuaternionRotationVisualData
        : RotationVisualData
    {
        /// <summary>
        /// Gets the quaternion value.
        /// </summary>
        public Quaternion Quaternion { get; set; }

        #region Ctor
        /// <summary>
        /// Initializes a new instance of the <typeparamref name="QuaternionRotationVisualData" /> type.
        /// </summary>
        public QuaternionRotationVisualData()
            : base( "Quaternion" )
        {
        } 
        #endregion

        public override string Serialize()
        {
            throw new NotImplementedException( "Serialize" );
        }
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region ScaleVisualData

    [DontObfuscate]
    public abstract class ScaleVisualData
        : SurfacePrimitiveVisualData
    {
        /// <summary>
        /// Initializes a new instance of the <typeparamref name="ScaleVisualData" /> type.
        /// </summary>
        protected ScaleVisualData( )
        {

        }
    } 
    #endregion
}

namespace Infragistics.Controls.Charts.VisualData
{
    #region VisualDataConverter

    [DontObfuscate]
    public static class VisualDataConverter
    {
        /// <summary>
        /// Copies into a new list so the snapshot does not track later changes to the source
        /// collection. A null input yields null rather than an empty list.
        /// </summary>
        public static List<Point> ToVisualData( this IEnumerable<Point> visuals )
        {
            if( visuals == null )
            {
                return null;
            }

            var retVal = new List<Point>();
            foreach( var point in visuals )
            {
                retVal.Add( new Point( point.X, point.Y ) );
            }

            return retVal;
        }

        public static List<Point3D> ToVisualData( this IEnumerable<Point3D> visuals )
        {
            if( visuals == null )
            {
                return null;
            }

            var retVal = new List<Point3D>();
            foreach( var point in visuals )
            {
                retVal.Add( new Point3D( point.X, point.Y, point.Z ) );
            }

            return retVal;
        }

        public static List<Vector3D> ToVisualData( this IEnumerable<Vector3D> visuals )
        {
            if( visuals == null )
            {
                return null;
            }

            var retVal = new List<Vector3D>();
            foreach( var point in visuals )
            {
                retVal.Add( new Vector3D( point.X, point.Y, point.Z ) );
            }

            return retVal;
        }

        /// <summary>
        /// Unlike the other overloads, a null input here throws from ToList instead of returning
        /// null.
        /// </summary>
        public static List<int> ToVisualData( this IEnumerable<int> visuals )
        {
            return visuals.ToList();
        }

        /// <summary>
        /// Records only the material's runtime type name and no colours or brushes.
        /// </summary>
        public static MaterialVisualData ToVisualData( this Material visuals )
        {
            if( visuals == null )
            {
                return null;
            }

            return new MaterialVisualData()
            {
                Type = visuals.GetType().ToString(),
            };
        }

        /// <summary>
        /// Axis-angle rotations map to the Euler type and quaternions to the quaternion type. Any
        /// other Rotation3D yields null, the same as a null input.
        /// </summary>
        public static RotationVisualData ToVisualData( this Rotation3D visuals )
        {
            if( visuals == null )
            {
                return null;
            }

            if( visuals is AxisAngleRotation3D )
            {
                var rotation = (AxisAngleRotation3D)visuals;
                return new EulerRotationVisualData()
                {
                    Angle = rotation.Angle,
                    Axis = rotation.Axis,
                };
            }
            else if( visuals is QuaternionRotation3D )
            {
                var rotation = (QuaternionRotation3D)visuals;
                return new QuaternionRotationVisualData()
                {
                    Quaternion = rotation.Quaternion,
                };
            }

            return null;
        }
    } 
    #endregion
}
