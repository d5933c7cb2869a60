/*
 * Blends two WPF brushes by a fraction p, and appends flat quads and thick line segments to a
 * MeshGeometry3D. The brush entry point picks an overload from the runtime types of both brushes.
 * For mixed solid and gradient pairs it reorders the arguments so the overload can take its layout
 * from the gradient, and helper methods blend the gradient stops. Every mesh shape is built
 * through Face, which appends six unshared vertices, so Positions, Normals, TextureCoordinates and
 * TriangleIndices grow in step. UniqueLine keeps a caller-supplied set of drawn segments, so a
 * segment passed again in either direction with the same set is not built twice. The remaining
 * classes carry the results of picking and mouse hit tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Every blend returns a new brush. In each value these methods lerp directly, p is the weight
    /// of max: p = 0 gives min's value and p = 1 gives max's.
    /// </summary>
    internal static class SurfaceChartBrushUtil
    {
        /// <summary>
        /// Dispatches on the runtime types of min and max. When the overload expects the brushes in
        /// the other order, they are swapped and p becomes 1 - p, so the original min still gets
        /// weight 1 - p. For example, a gradient min with opacity 0.4, a solid max with opacity 1.0
        /// and p = 0.25 calls the solid-first overload with p = 0.75. That yields 1.0 * 0.25 + 0.4
        /// * 0.75 = 0.55, the same as 0.4 * 0.75 + 1.0 * 0.25.
        /// </summary>
        public static Brush FromInterpolation( Brush min, double p, Brush max )
        {
            if( min as SolidColorBrush != null )
            {
                if( max as SolidColorBrush != null )
                {
                    return FromInterpolation( min as SolidColorBrush, p, max as SolidColorBrush );
                }
                else if( max as LinearGradientBrush != null )
                {
                    return FromInterpolation( min as SolidColorBrush, p, max as LinearGradientBrush );
                }
                else if( max as RadialGradientBrush != null )
                {
                    return FromInterpolation( min as SolidColorBrush, p, max as RadialGradientBrush );
                }
            }
            else if( min as LinearGradientBrush != null )
            {
                if( max as SolidColorBrush != null )
                {
                    return FromInterpolation( max as SolidColorBrush, ( 1.0 - p ), min as LinearGradientBrush );
                }
                else if( max as LinearGradientBrush != null )
                {
                    return FromInterpolation( min as LinearGradientBrush, p, max as LinearGradientBrush );
                }
                else if( max as RadialGradientBrush != null )
                {
                    return FromInterpolation( min as LinearGradientBrush, p, max as RadialGradientBrush );
                }
            }
            else if( min as RadialGradientBrush != null )
            {
                if( max as SolidColorBrush != null )
                {
                    return FromInterpolation( max as SolidColorBrush, ( 1.0 - p ), min as RadialGradientBrush );
                }
                else if( max as LinearGradientBrush != null )
                {
                    return FromInterpolation( max as LinearGradientBrush, ( 1.0 - p ), min as RadialGradientBrush );
                }
                else if( max as RadialGradientBrush != null )
                {
                    return FromInterpolation( min as RadialGradientBrush, p, max as RadialGradientBrush );
                }
            }

            // Reached when either brush is null or is not a solid, linear or radial brush.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Colour is blended by ColorUtil in AHSV mode, and opacity is a plain lerp. With min
        /// opacity 1.0, max opacity 0.5 and p = 0.25, the result is 1.0 * 0.75 + 0.5 * 0.25 =
        /// 0.875.
        /// </summary>
        private static Brush FromInterpolation( SolidColorBrush min, double p, SolidColorBrush max )
        {
            var retVal = new SolidColorBrush( ColorUtil.GetInterpolation( min.Color, p, max.Color, InterpolationMode.AHSV ) );
            retVal.Opacity = min.Opacity * ( 1.0 - p ) + max.Opacity * p;

            return retVal;
        }

        /// <summary>
        /// The whole layout of the result (center, origin, radii, mapping, spread and transforms)
        /// comes from max. Only colours and opacity are blended, so the solid brush turns into the
        /// gradient by tinting every stop toward the solid colour.
        /// </summary>
        private static Brush FromInterpolation( SolidColorBrush min, double p, RadialGradientBrush max )
        {
            var retVal = new RadialGradientBrush();

            var q = 1.0 - p;
            retVal.Center = max.Center;
            retVal.ColorInterpolationMode = max.ColorInterpolationMode;
            retVal.GradientOrigin = max.GradientOrigin;
            retVal.GradientStops = FromInterpolation( min.Color, p, max.GradientStops );
            retVal.MappingMode = max.MappingMode;
            retVal.Opacity = min.Opacity * q + max.Opacity * p;
            retVal.RadiusX = max.RadiusX;
            retVal.RadiusY = max.RadiusY;
            retVal.RelativeTransform = max.RelativeTransform;
            retVal.SpreadMethod = max.SpreadMethod;
            retVal.Transform = max.Transform;

            return retVal;
        }

        /// <summary>
        /// Works like the solid-to-radial case: the layout comes from max, each stop is tinted from
        /// the solid colour, and opacity is lerped.
        /// </summary>
        private static Brush FromInterpolation( SolidColorBrush min, double p, LinearGradientBrush max )
        {
            var retVal = new LinearGradientBrush();

            var q = 1.0 - p;
            retVal.ColorInterpolationMode = max.ColorInterpolationMode;
            retVal.EndPoint = max.EndPoint;
            retVal.GradientStops = FromInterpolation( min.Color, p, max.GradientStops );
            retVal.MappingMode = max.MappingMode;
            retVal.Opacity = min.Opacity * q + max.Opacity * p;
            retVal.RelativeTransform = max.RelativeTransform;
            retVal.SpreadMethod = max.SpreadMethod;
            retVal.StartPoint = max.StartPoint;
            retVal.Transform = max.Transform;

            return retVal;
        }

        private static Brush FromInterpolation( LinearGradientBrush min, double p, RadialGradientBrush max )
        {
            return null;
        }

        /// <summary>
        /// Both brushes are linear gradients, so the start and end points are lerped too. Mapping
        /// mode, spread and transforms are still taken from max without blending.
        /// </summary>
        private static Brush FromInterpolation( LinearGradientBrush min, double p, LinearGradientBrush max )
        {
            var retVal = new LinearGradientBrush();

            var q = 1.0 - p;
            retVal.ColorInterpolationMode = max.ColorInterpolationMode;
            // For example, a min end of (1,0), a max end of (0,1) and p = 0.5 give an end point of
            // (0.5,0.5).
            retVal.EndPoint = new Point( min.EndPoint.X * q + max.EndPoint.X * p, min.EndPoint.Y * q + max.EndPoint.Y * p );
            retVal.GradientStops = FromInterpolation( min.GradientStops, p, max.GradientStops );
            retVal.MappingMode = max.MappingMode;
            retVal.Opacity = min.Opacity * q + max.Opacity * p;
            retVal.RelativeTransform = max.RelativeTransform;
            retVal.SpreadMethod = max.SpreadMethod;
            retVal.StartPoint = new Point( min.StartPoint.X * q + max.StartPoint.X * p, min.StartPoint.Y * q + max.StartPoint.Y * p );
            retVal.Transform = max.Transform;

            return retVal;
        }

        /// <summary>
        /// Lerps the gradient origin, both radii and opacity, but keeps Center and the transforms
        /// from max.
        /// </summary>
        private static Brush FromInterpolation( RadialGradientBrush min, double p, RadialGradientBrush max )
        {
            var retVal = new RadialGradientBrush();

            var q = 1.0 - p;
            retVal.Center = max.Center;
            retVal.ColorInterpolationMode = max.ColorInterpolationMode;
            retVal.GradientOrigin = new Point( min.GradientOrigin.X * q + max.GradientOrigin.X * p, min.GradientOrigin.Y * q + max.GradientOrigin.Y * p );
            retVal.GradientStops = FromInterpolation( min.GradientStops, p, max.GradientStops );
            retVal.MappingMode = max.MappingMode;
            retVal.Opacity = min.Opacity * q + max.Opacity * p;
            retVal.RadiusX = min.RadiusX * q + max.RadiusX * p;
            retVal.RadiusY = min.RadiusY * q + max.RadiusY * p;
            retVal.RelativeTransform = max.RelativeTransform;
            retVal.SpreadMethod = max.SpreadMethod;
            retVal.Transform = max.Transform;

            return retVal;
        }

        /// <summary>
        /// Returns one stop for each stop in max, at the same offset as in max, so an empty max
        /// gives an empty collection.
        /// </summary>
        private static GradientStopCollection FromInterpolation( Color min, double p, GradientStopCollection max )
        {
            var retVal = new GradientStopCollection();

            for( int i = 0; i < max.Count; i++ )
            {
                // Uses ARGB mode here, unlike the AHSV mode of the solid-to-solid blend.
                var color = ColorUtil.GetInterpolation( min, p, max[ i ].Color, InterpolationMode.ARGB );
                
                retVal.Add( new GradientStop()
                {
                    Color = color,
                    Offset = max[i].Offset,
                } );
            }

            return retVal;
        }

        /// <summary>
        /// Pairs stops by index, not by offset. The result has as many stops as the longer list:
        /// the shared indices blend pairwise, and each extra stop of the longer list blends with
        /// the last stop of the shorter one.
        /// </summary>
        private static GradientStopCollection FromInterpolation( GradientStopCollection min, double p, GradientStopCollection max )
        {
            // The swap makes min the shorter list, and flipping p to 1 - p keeps each list's
            // original weight.
            if( min.Count > max.Count )
            {
                var temp = min;
                min = max;
                max = temp;
                p = ( 1.0 - p );
            }

            var retVal = new GradientStopCollection();
            for( int i = 0; i < min.Count; i++ )
            {
                retVal.Add( new GradientStop()
                {
                    Color = ColorUtil.GetInterpolation( min[ i ].Color, p, max[ i ].Color, InterpolationMode.ARGB ),
                    Offset = min[ i ].Offset * ( 1.0 - p ) + max[ i ].Offset * p,
                } );
            }
            // For example, take min offsets {0, 1}, max offsets {0, 0.5, 1} and p = 0.5. The first
            // loop gives offsets 0 and 0.75. This loop pairs max's third stop with min's last stop
            // and gives 1.
            for( int i = min.Count; i < max.Count; i++ )
            {
                retVal.Add( new GradientStop()
                {
                    Color = ColorUtil.GetInterpolation( min[min.Count - 1].Color, p, max[ i ].Color, InterpolationMode.ARGB ),
                    Offset = min[ min.Count - 1 ].Offset * ( 1.0 - p ) + max[ i ].Offset * p,
                } );
            }

            return retVal;
        }
    }

    #region PickResult

    /// <summary>
    /// Describes the result of a pick operation.
    /// </summary>
    public class PickResult
    {
        /// <summary>
        /// Gets or sets whether something was hit.
        /// </summary>
        public bool Hit { get; set; }

        /// <summary>
        /// Gets or sets the point that was hit.
        /// </summary>
        public Point3D HitPoint { get; set; }
    }
    #endregion //PickResult

    #region Mesh Utilities
    /// <summary>
    /// Every shape is emitted as separate triangles. No vertex is shared between faces, so each
    /// face keeps its own flat normal.
    /// </summary>
    internal static class MeshUtil
    {
        /// <summary>
        /// Appends a quad as two triangles, (topLeft, bottomLeft, bottomRight) and (topLeft,
        /// bottomRight, topRight), using six new vertices. Each index is read from Positions.Count
        /// just before the matching Add, so it points at the vertex appended next; moving it after
        /// the Add would shift every index by one.
        /// </summary>
        internal static void Face( MeshGeometry3D mesh, Point3D topLeft, Point3D bottomLeft, Point3D bottomRight, Point3D topRight )
        {
            // The normal is not normalized and is shared by all six vertices. For topLeft (0,1,0),
            // bottomLeft (0,0,0) and bottomRight (1,0,0) it is (0,0,1), and both triangles wind
            // counterclockwise seen from +Z, which WPF treats as the front face.
            Vector3D normal = Vector3D.CrossProduct( bottomRight - bottomLeft, topLeft - bottomLeft );

            mesh.TriangleIndices.Add( mesh.Positions.Count ); // 3 indices for first triangle
            mesh.Positions.Add( topLeft );
            mesh.Normals.Add( normal );
            // Texture coordinates map the quad onto the unit square, with topLeft at (0,0) and
            // bottomRight at (1,1).
            mesh.TextureCoordinates.Add( new Point( 0, 0 ) );

            mesh.TriangleIndices.Add( mesh.Positions.Count );
            mesh.Positions.Add( bottomLeft );
            mesh.Normals.Add( normal );
            mesh.TextureCoordinates.Add( new Point( 0, 1 ) );

            mesh.TriangleIndices.Add( mesh.Positions.Count );
            mesh.Positions.Add( bottomRight );
            mesh.Normals.Add( normal );
            mesh.TextureCoordinates.Add( new Point( 1, 1 ) );

            mesh.TriangleIndices.Add( mesh.Positions.Count );
            mesh.Positions.Add( topLeft );
            mesh.Normals.Add( normal );
            mesh.TextureCoordinates.Add( new Point( 0, 0 ) );

            mesh.TriangleIndices.Add( mesh.Positions.Count ); // 3 indices for second triangle
            mesh.Positions.Add( bottomRight );
            mesh.Normals.Add( normal );
            mesh.TextureCoordinates.Add( new Point( 1, 1 ) );

            mesh.TriangleIndices.Add( mesh.Positions.Count );
            mesh.Positions.Add( topRight );
            mesh.Normals.Add( normal );
            mesh.TextureCoordinates.Add( new Point( 1, 0 ) );
        }

        /// <summary>
        /// Skips the segment when it is already recorded in either direction. Tuple equality
        /// compares the Point3D values exactly, so endpoints that differ only by rounding count as
        /// different segments.
        /// </summary>
        internal static void UniqueLine( MeshGeometry3D input, Point3D p1, Point3D p2, double thickness, HashSet<Tuple<Point3D, Point3D>> drawn )
        {
            var unitLine1 = new Tuple<Point3D, Point3D>( p1, p2 );
            var unitLine2 = new Tuple<Point3D, Point3D>( p2, p1 );
            if( !drawn.Contains( unitLine1 ) && !drawn.Contains( unitLine2 ) )
            {
                // Only the p1-to-p2 order is stored; the reversed lookup above covers the other
                // direction.
                drawn.Add( unitLine1 );
                Line( input, p1, p2, thickness );
            }
        }

        /// <summary>
        /// Builds a closed box around the segment from p1 to p2: four corners around each end,
        /// joined by four side faces and two end caps, 36 vertices in all.
        /// </summary>
        internal static void Line( MeshGeometry3D input, Point3D p1, Point3D p2, double thickness )
        {
            var axis = p2 - p1;
            axis.Normalize();

            // cross1 is Z unless the segment runs along Z, in which case Y is used. This keeps
            // cross1 from being parallel to axis, so the cross product below is not zero.
            var cross1 = ( axis.X != 0.0 || axis.Y != 0.0 ) ? new Vector3D( 0, 0, 1 ) : new Vector3D( 0, 1, 0 );
            // perp1 is perpendicular to both axis and cross1, and its length is the sine of the
            // angle between them. After scaling it reaches thickness/2 only when axis is
            // perpendicular to cross1, as for segments in the XY plane or along Z; perp2 always
            // has length thickness/2.
            var perp1 = Vector3D.CrossProduct( axis, cross1 );

            thickness /= 2.0;
            perp1 = perp1 * thickness;
            var perp2 = cross1 * thickness;

            // In the corner names, 1 and 2 sit at p1 and 3 and 4 at p2; 1 and 3 add perp2 and 2
            // and 4 subtract it; f adds perp1 and b subtracts it. For example, thickness 2 along X
            // gives perp1 (0,-1,0) and perp2 (0,0,1), so p1f = p1 + (0,-1,1).
            var p1f = p1 + perp2 + perp1;
            var p1b = p1 + perp2 - perp1;
            var p2f = p1 - perp2 + perp1;
            var p2b = p1 - perp2 - perp1;

            var p3f = p2 + perp2 + perp1;
            var p3b = p2 + perp2 - perp1;
            var p4f = p2 - perp2 + perp1;
            var p4b = p2 - perp2 - perp1;
            
            // The four side faces come in this order: +perp2, -perp2, +perp1, -perp1.
            Face( input, p3f, p3b, p1b, p1f );
            Face( input, p2f, p2b, p4b, p4f );
            Face( input, p3f, p1f, p2f, p4f );
            Face( input, p1b, p2b, p4b, p3b );
            // End cap at p1; the cap at p2 follows.
            Face( input, p1f, p1b, p2b, p2f );
           
            Face( input, p3f, p3b, p4b, p4f );
        }
    }
    #endregion

    #region SurfaceChart3DMouseHit

    /// <summary>
    /// Describes the location of the mouse over a 3D surface chart.
    /// </summary>
    public class SurfaceChart3DMouseHit
    {
        /// <summary>
        /// Gets or sets the location of the mouse from the camera in scaled coordinates.
        /// </summary>
        public Point3D HitScaled { get; set; }

        /// <summary>
        /// Gets or sets the location of the mouse from the camera in unscaled coordinates.
        /// </summary>
        public Point3D HitUnscaled { get; set; }

        /// <summary>
        /// Gets or sets the underlying item.
        /// </summary>
        public object Item { get; set; }
    }
    #endregion //SurfaceChart3DMouseHit
}
