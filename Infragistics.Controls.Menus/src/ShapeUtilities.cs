/*
 * Defines shapes that can both test whether a point falls on them and build the WPF geometry that
 * draws them: an ellipse, a ring, a triangle, a pie wedge, a ring sector and a line segment. Most
 * geometries go through PathBuilder, and the ellipse-based ones shrink inward by half the stroke
 * thickness. ShapeUtilities supplies the shared math: the implicit ellipse test, parametric angles
 * on ellipses, angle normalization and tolerant comparisons.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// Base for hit-testable shapes; Context and the brush, stroke and transform properties are
    /// plain storage, and only the line segment's hit test reads any of them (StrokeThickness).
    /// </summary>
    internal abstract class ShapeDefinition
    {
        public Object Context;

        public abstract Boolean HitTest(Point point);

        public abstract System.Windows.Media.Geometry CreateGeometry(Double strokeThickness);

        #region BASE PROPERTIES

        public System.Windows.Media.Geometry Data
        {
            get;
            set;
        }

        public System.Windows.Media.Brush Fill
        {
            get;
            set;
        }

        public System.Windows.Media.Brush Stroke
        {
            get;
            set;
        }

        public Double StrokeThickness
        {
            get;
            set;
        }

        public System.Windows.Media.Transform Transform
        {
            get;
            set;
        }

        #endregion //BASE PROPERTIES
    }

    // This is an ellipse shape.
    internal class Ellipse : ShapeDefinition
    {
        public Point Center;
        public Double RadiusX;
        public Double RadiusY;

        public override Boolean HitTest(Point pt)
        {
            // HitTestEllipse is zero on the outline and the tolerance counts that as a hit; center
            // (0,0), radii 10, point (10,0) gives exactly 0.
            return ShapeUtilities.LessThanOrClose(ShapeUtilities.HitTestEllipse(this.Center, this.RadiusX, this.RadiusY, pt), 0);
        }

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            PathBuilder pb = new PathBuilder();

            // Adjust by half the stroke thickness because the stroke is centered on the geometry.
            Double strokeDelta = strokeThickness / 2;
            // Radius 50 with thickness 4 draws at 48, so the stroke covers 46 to 50.
            pb.AddEllipse(this.Center.X, this.Center.Y, this.RadiusX - strokeDelta, this.RadiusY - strokeDelta, false);
            return pb.Geometry;
        }
    }

    internal class Annulus : Ellipse
    {
        public Double InnerRadiusX;
        public Double InnerRadiusY;

        public override Boolean HitTest(Point pt)
        {
            if (!base.HitTest(pt))
            {
                return false;
            }

            // Passes when the point is on or outside the inner ellipse, so the ring's hole misses.
            return ShapeUtilities.GreaterThanOrClose(ShapeUtilities.HitTestEllipse(this.Center, this.InnerRadiusX, this.InnerRadiusY, pt), 0);
        }

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            PathBuilder pb = new PathBuilder();

            // Adjust by half the stroke thickness because the stroke is centered on the geometry.
            Double strokeDelta = strokeThickness / 2;
            pb.AddEllipse(this.Center.X, this.Center.Y, this.RadiusX - strokeDelta, this.RadiusY - strokeDelta, /* reverse */ false);
            // The hole is grown by half the stroke so its stroke stays inside the ring, and it is
            // traced in reverse as a second figure.
            pb.AddEllipse(this.Center.X, this.Center.Y, this.InnerRadiusX + strokeDelta, this.InnerRadiusY + strokeDelta, /* reverse */ true);
            return pb.Geometry;
        }
    }

    internal class TriangleShape : ShapeDefinition
    {
        public Point Point1;
        public Point Point2;
        public Point Point3;

        public override Boolean HitTest(Point point)
        {
            // HitTestTriangle returns -1 or 0 for points it counts as inside or on an edge, and
            // both are hits.
            return ShapeUtilities.HitTestTriangle(this.Point1, this.Point2, this.Point3, point) <= 0;
        }

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            System.Windows.Media.PathGeometry geometry = new System.Windows.Media.PathGeometry();
            System.Windows.Media.PathFigure figure = new System.Windows.Media.PathFigure();
            figure.StartPoint = this.Point1;
            figure.IsClosed = true;

            figure.Segments.Add(new System.Windows.Media.LineSegment(this.Point2, true));
            figure.Segments.Add(new System.Windows.Media.LineSegment(this.Point3, true));

            geometry.Figures.Add(figure);
            return geometry;
        }
    }

    // Ellipse out of which a section is cut.
    internal class EllipseSector : Ellipse
    {
        public Double StartAngle;
        public Double SweepAngle;

        public override Boolean HitTest(Point pt)
        {
            // Both the ellipse test and the wedge test must pass; the wedge test measures the
            // angle in this ellipse's own parametric terms.
            return
                ShapeUtilities.LessThanOrClose(ShapeUtilities.HitTestEllipse(this.Center, this.RadiusX, this.RadiusY, pt), 0) &&
                ShapeUtilities.IsWithinWedgeAngle(StartAngle, SweepAngle, Center, this.RadiusX, this.RadiusY, pt);
        }

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            // An 2PI sweep would create nothing. Fix that.
            if (ShapeUtilities.GreaterThanOrClose(Math.Abs(this.SweepAngle), ShapeUtilities.TwoPI))
            {
                return base.CreateGeometry(strokeThickness);
            }

            PathBuilder pb = new PathBuilder();

            // Adjust by half the stroke thickness because the stroke is centered on the geometry.
            Double strokeDelta = strokeThickness / 2;

            LiteRect rectOuter = new LiteRect(this.Center.X - this.RadiusX, this.Center.Y - this.RadiusY, this.RadiusX * 2, this.RadiusY * 2);
            // Negative deltas shrink the rect by half the stroke on every side, e.g. radius 50
            // with thickness 4 gives a 96-wide rect, matching the ellipse inset.
            rectOuter = ShapeUtilities.InflateSafe(rectOuter, -strokeDelta, -strokeDelta);

            Point ptOuter1 = ShapeUtilities.GetPointOnEllipse(rectOuter, this.StartAngle);
            Point ptOuter2 = ShapeUtilities.GetPointOnEllipse(rectOuter, this.StartAngle + this.SweepAngle);

            // Center to outer start, arc to outer end, back to center; the closed figure forms a
            // pie wedge.
            pb.AddLine(this.Center, ptOuter1);
            pb.AddArc(rectOuter, this.StartAngle, this.SweepAngle);
            pb.AddLine(ptOuter2, this.Center);

            return pb.Geometry;
        }
    }

    // Annulus or a circle out of one or more sections are are cut.
    // May also start out as an ellipse out of one or more sections are cut.
    internal class AnnularSector : Annulus
    {
        public Double StartAngle;
        public Double SweepAngle;
        public Double InnerStartAngle;
        public Double InnerSweepAngle;

        public override Boolean HitTest(Point pt)
        {
            if (!base.HitTest(pt))
            {
                return false;
            }

            // Zero inner radii would make RadiansFromPoint divide by zero in its aspect ratio, so
            // the outer angles decide the wedge; otherwise the inner angles, whose sweep runs the
            // opposite way, are used and IsWithinWedgeAngle orders them.
            return
                ShapeUtilities.GreaterThanOrClose(ShapeUtilities.HitTestEllipse(this.Center, this.InnerRadiusX, this.InnerRadiusY, pt), 0) &&
                (this.InnerRadiusX == 0 || this.InnerRadiusY == 0 ?
                    ShapeUtilities.IsWithinWedgeAngle(StartAngle, SweepAngle, Center, this.RadiusX, this.RadiusY, pt) :
                    ShapeUtilities.IsWithinWedgeAngle(InnerStartAngle, InnerSweepAngle, Center, this.InnerRadiusX, this.InnerRadiusY, pt));
        }

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            // No sections cut out, just return a normal ellipse
            if (ShapeUtilities.GreaterThanOrClose(this.SweepAngle, ShapeUtilities.TwoPI))
            {
                return base.CreateGeometry(strokeThickness);
            }

            PathBuilder pb = new PathBuilder();

            LiteRect rectOuter = new LiteRect(this.Center.X - this.RadiusX, this.Center.Y - this.RadiusY, this.RadiusX * 2, this.RadiusY * 2);
            LiteRect rectInner = new LiteRect(this.Center.X - this.InnerRadiusX, this.Center.Y - this.InnerRadiusY, this.InnerRadiusX * 2, this.InnerRadiusY * 2);

            Double outerSweep = this.SweepAngle;
            Double innerSweep = this.InnerSweepAngle;

            // Outer arc forward, line to the inner start at the outer end angle, inner arc back
            // toward the start angle, then a line home; each piece starts where the last ended.
            pb.AddArc(rectOuter, this.StartAngle, outerSweep);
            pb.AddLine(ShapeUtilities.GetPointOnEllipse(rectOuter, this.StartAngle + outerSweep), ShapeUtilities.GetPointOnEllipse(rectInner, this.InnerStartAngle));
            pb.AddArc(rectInner, this.InnerStartAngle, innerSweep);
            pb.AddLine(ShapeUtilities.GetPointOnEllipse(rectInner, this.InnerStartAngle + innerSweep), ShapeUtilities.GetPointOnEllipse(rectOuter, this.StartAngle));

            return pb.Geometry;
        }
    }

    // Line Segment
    internal class LineSegmentShape : ShapeDefinition
    {
        public Point Start;
        public Point End;

        public override System.Windows.Media.Geometry CreateGeometry(Double strokeThickness)
        {
            if (strokeThickness == 0)
            {
                return null;
            }

            return new System.Windows.Media.LineGeometry { StartPoint = this.Start, EndPoint = this.End };
        }

        public override Boolean HitTest(Point pt)
        {
            Double error =
                this.StrokeThickness == 0 ?
                Double.Epsilon : this.StrokeThickness / 2;

            Func<Double, Double> square = d => d * d;
            Double distLineLength = Math.Sqrt(square(Start.X - End.X) + square(Start.Y - End.Y));
            Double dist1 = Math.Sqrt(square(Start.X - pt.X) + square(Start.Y - pt.Y));
            Double dist2 = Math.Sqrt(square(End.X - pt.X) + square(End.Y - pt.Y));
            // A point hits when its two endpoint distances sum to less than the length plus the
            // tolerance, an elliptical zone with the endpoints as foci; segment (0,0)-(10,0),
            // thickness 2, point (5,1) sums to 10.198 and hits.
            return Math.Abs(dist1 + dist2 - distLineLength) < error;
        }
    }

    internal static class ShapeUtilities
    {
        #region Constants
        public const Double TwoPI = Math.PI * 2;

        // Assumes a 1x1 rect
        public static readonly Double SquareOf2 = Math.Sqrt(2);
        #endregion //Constants

        #region Public Methods

        internal static Boolean AreClose(double value1, double value2)
        {
            // Exact equality is checked first so equal infinities count as close; otherwise the
            // absolute gap must be under 1e-6, whatever the magnitude.
            if (value1 == value2)
            {
                return true;
            }

            return Math.Abs(value1 - value2) < 1e-06;
        }

        /// <summary>
        /// Builds a ring sector centered on menuRect between angles given in menuRect's ellipse
        /// terms. Each angle is re-expressed in the parametric terms of the outer and inner
        /// ellipses, so the edges stay on the same rays when the radii differ in aspect from the
        /// menu. The inner arc runs from endRadians back to startRadians.
        /// </summary>
        internal static AnnularSector CreateAnnularSector(
            LiteRect menuRect,
            Double outerRadiusX,
            Double outerRadiusY,
            Double innerRadiusX,
            Double innerRadiusY,
            Double startRadians,
            Double endRadians)
        {
            // Ensure we have no negative radii. Must happen before we find the bounding ellipse
            if (outerRadiusX < 0)
            {
                outerRadiusX = 0;
            }

            if (outerRadiusY < 0)
            {
                outerRadiusY = 0;
            }

            if (innerRadiusX < 0)
            {
                innerRadiusX = 0;
            }

            if (innerRadiusY < 0)
            {
                innerRadiusY = 0;
            }

            AnnularSector shape = new AnnularSector();

            // These are all in menu coordinates
            Double menuCenterX = menuRect.X + (menuRect.Width / 2);
            Double menuCenterY = menuRect.Y + (menuRect.Height / 2);

            // Center and radii are local coordinates
            shape.Center = new Point(menuCenterX, menuCenterY);
            shape.RadiusX = outerRadiusX;
            shape.RadiusY = outerRadiusY;
            shape.InnerRadiusX = innerRadiusX;
            shape.InnerRadiusY = innerRadiusY;

            // The angle needs to be translated from menu to local coordinates.
            LiteRect outerRect = new LiteRect(menuCenterX - outerRadiusX, menuCenterY - outerRadiusY, outerRadiusX * 2d, outerRadiusY * 2d);
            shape.StartAngle = TranslateAngle(menuRect, startRadians, outerRect);
            // The sweep is a difference of two atan2 results, so it lies in (-2π, 2π) and can come
            // out negative when the range crosses ±π.
            shape.SweepAngle = TranslateAngle(menuRect, endRadians, outerRect) - shape.StartAngle;

            // Note: We use (innerRect, endRadians) because the inner arc runs in the opposite direction
            LiteRect innerRect = new LiteRect(menuCenterX - innerRadiusX, menuCenterY - innerRadiusY, innerRadiusX * 2d, innerRadiusY * 2d);
            shape.InnerStartAngle = TranslateAngle(menuRect, endRadians, innerRect);
            shape.InnerSweepAngle = TranslateAngle(menuRect, startRadians, innerRect) - shape.InnerStartAngle;

            // If it passed the wrap around...
            if (endRadians > startRadians && LessThanOrClose(shape.SweepAngle, 0))
            {
                shape.SweepAngle += TwoPI;
                shape.InnerSweepAngle -= TwoPI;
            }

            return shape;
        }

        // Find the bounding rect for an ellipse that would exactly fit into the rect. The rect is always a square.
        public static LiteRect GetBoundingEllipse(LiteRect rect)
        {
            // Scaling each half-size by √2 yields the ellipse through the rect's corners; a
            // 100×100 rect at (0,0) gives (-20.71, -20.71, 141.42, 141.42), a circle of radius
            // 70.71, the center-to-corner distance.
            Double width = rect.Width / 2d * SquareOf2;
            Double height = rect.Height / 2d * SquareOf2;

            Double ellipseCenterX = rect.X + (rect.Width / 2);
            Double ellipseCenterY = rect.Y + (rect.Height / 2);

            return new LiteRect(ellipseCenterX - width, ellipseCenterY - height, width * 2, height * 2);
        }

        #region Bezier Approximation of an Ellipse.
        internal static System.Windows.Point[] GetEllipseBezierPoints(Double x, Double y, Double radiusX, Double radiusY)
        {
            // Each on-axis point gets two control points offset along the tangent by the radius
            // times c; the order runs top, right, bottom, left, clockwise on screen, and repeats
            // the top point.
            Double c = 0.5522847498307936d;
            Double bezx = radiusX * c;
            Double bezy = radiusY * c;

            return new[]
            {
                new Point(x, y - radiusY),
                new Point(x + bezx, y - radiusY),
                new Point(x + radiusX, y - bezy),
                new Point(x + radiusX, y),
                new Point(x + radiusX, y + bezy),
                new Point(x + bezx, y + radiusY),
                new Point(x, y + radiusY),
                new Point(x - bezx, y + radiusY),
                new Point(x - radiusX, y + bezy),
                new Point(x - radiusX, y),
                new Point(x - radiusX, y - bezy),
                new Point(x - bezx, y - radiusY),
                new Point(x, y - radiusY)
            };
        }
        #endregion //Bezier Approximation of an Ellipse.

        public static Point GetPointOnEllipse(LiteRect ellipseRect, Double angleInRadians)
        {
            // Parametric point offset by the rect's center: angle 0 is the right edge and positive
            // angles move downward on screen, so rect (0,0,200,100) at π/2 gives (100,100); on a
            // non-circular ellipse this is not the point's polar angle.
            Double radiusX = ellipseRect.Width / 2;
            Double radiusY = ellipseRect.Height / 2;
            Double x = radiusX * Math.Cos(angleInRadians);
            Double y = radiusY * Math.Sin(angleInRadians);
            return new Point(x + radiusX + ellipseRect.X, y + radiusY + ellipseRect.Y);
        }

        // Finds delta between angles taking wrap around into account.
        internal static Double GetRadianDelta(Double radians1, Double radians2)
        {
            // First normalize them because the range does not go between -2PI and 2PI.
            // The range is (-PI, PI].
            radians1 = ShapeUtilities.NormalizeRadians(radians1);
            radians2 = ShapeUtilities.NormalizeRadians(radians2);

            // After normalizing, the raw gap can exceed π, so the shorter way around is taken; 3.0
            // and -3.0 give a gap of 6.0 and a result of 2π - 6 ≈ 0.283.
            double delta = Math.Abs(radians1 - radians2);
            return Math.Min(ShapeUtilities.TwoPI - delta, delta);
        }

        internal static Boolean GreaterThanOrClose(double x, double y)
        {
            // Return true if x > y or they occupy the same spot. Double error.
            return x >= y || ShapeUtilities.AreClose(x, y);
        }

        public static Double HitTestEllipse(Point center, Double radiusX, Double radiusY, Point hitPoint)
        {
            // Implicit ellipse equation minus 1: negative inside, zero on the outline, positive
            // outside; center (0,0), radii (4,2), point (2,1) gives 0.25 + 0.25 - 1 = -0.5.
            Double dx = hitPoint.X - center.X;
            Double dy = hitPoint.Y - center.Y;
            return (dx * dx) / (radiusX * radiusX) + (dy * dy) / (radiusY * radiusY) - 1;
        }

        public static Int32 HitTestTriangle(Point pt1, Point pt2, Point pt3, Point hitPt)
        {
            Point ptTest = hitPt;

            // d is twice the signed area; each n is the sign of a sub-triangle with the test point
            // divided by d, so the vertex order's orientation cancels out.
            Double d = (pt2.X - pt1.X) * (pt3.Y - pt1.Y) - (pt3.X - pt1.X) * (pt2.Y - pt1.Y);
            Int32 n1 = Math.Sign(((pt2.X - ptTest.X) * (pt3.Y - ptTest.Y) - (pt3.X - ptTest.X) * (pt2.Y - ptTest.Y)) / d);
            Int32 n2 = Math.Sign(((pt3.X - ptTest.X) * (pt1.Y - ptTest.Y) - (pt1.X - ptTest.X) * (pt3.Y - ptTest.Y)) / d);
            Int32 n3 = Math.Sign(((pt1.X - ptTest.X) * (pt2.Y - ptTest.Y) - (pt2.X - ptTest.X) * (pt1.Y - ptTest.Y)) / d);

            // Return -1 if they are inside the triangle, 0 if they are on the border, and 1 if they are outside.
            if (n1 == n2 && n2 == n3)
            {
                return -1;
            }

            // A zero sign means the point is collinear with that edge's line; testing pt1 itself
            // gives n1 = 1, n2 = n3 = 0 and returns 0.
            if (n1 == 0 || n2 == 0 || n3 == 0)
            {
                return 0;
            }

            return 1;
        }

        internal static LiteRect InflateSafe(LiteRect rect, Double x, Double y)
        {
            // An empty rect is returned unchanged; otherwise each side moves out by x or y, so
            // negative values shrink it, e.g. (0,0,100,100) by -2 becomes (2,2,96,96).
            if (!rect.IsEmpty())
            {
                rect.X -= x;
                rect.Y -= y;
                rect.Width += x * 2;
                rect.Height += y * 2;
            }

            return rect;
        }

        // Used for HitTest method.
        public static Boolean IsWithinWedgeAngle(
            Double startRadians,
            Double sweepRadians,
            Point center,
            Double radiusX,
            Double radiusY,
            Point hitPoint)
        {
            Double hitPointRadians = RadiansFromPoint(center, radiusX, radiusY, hitPoint);
            hitPointRadians = NormalizeRadians(hitPointRadians);

            Double endRadians = startRadians + sweepRadians;

            if (endRadians < startRadians)
            {
                Double temp = startRadians;
                startRadians = endRadians;
                endRadians = temp;
            }

            // Ranges reaching past -π or π are split across the wrap; start 2.5 with sweep 1.0
            // ends at 3.5, so a hit angle of -3.0 passes because it is below 3.5 - 2π ≈ -2.783.
            if (startRadians < -Math.PI)
            {
                return hitPointRadians < endRadians || hitPointRadians > startRadians + TwoPI;
            }

            if (endRadians > Math.PI)
            {
                return hitPointRadians > startRadians || hitPointRadians < endRadians - TwoPI;
            }

            return startRadians <= hitPointRadians && hitPointRadians <= endRadians;
        }

        internal static Boolean LessThanOrClose(double x, double y)
        {
            // Return true if x < y or they occupy the same spot. Double error.
            return x <= y || ShapeUtilities.AreClose(x, y);
        }

        // Normalize to (-PI, PI]
        public static Double NormalizeRadians(Double radians)
        {
            // C# % keeps the dividend's sign, so the value lies in (-2π, 2π) before the shift; 7.0
            // becomes 0.717, and -4.0 stays -4.0 and then becomes 2.283.
            radians %= TwoPI;

            if (radians > Math.PI)
            {
                radians -= TwoPI;
            }
            else if (radians < -Math.PI)
            {
                radians += TwoPI;
            }

            return radians;
        }

        // Angle returned in range (-PI, PI]
        public static Double RadiansFromPoint(Point center, Double radiusX, Double radiusY, Point pt)
        {
            // Scaling the y offset by rx/ry maps the point onto a circle, giving the parametric
            // angle GetPointOnEllipse would use for that ray; rx 100, ry 50 and offset (70.7,
            // 35.4) give π/4.
            return Math.Atan2((pt.Y - center.Y) * (radiusX / radiusY), (pt.X - center.X));
        }

        // Translates an angle on an ellipse from one ellipse rect to another.
        // Whenever the height and width are the same we can simply take the angle. Otherwise
        // we get some crazy stuff.
        // Angle is in radians.
        public static Double TranslateAngle(LiteRect sourceEllipseRect, Double sourceEllipseAngle, LiteRect targetEllipseRect)
        {
            // Get point on the first ellipse.
            Point pointOnSourceEllipse = GetPointOnEllipse(sourceEllipseRect, sourceEllipseAngle);

            // The point is projected along its ray from the target center, so it need not lie on
            // the target ellipse; source circle (0,0,200,200) at π/4 gives (170.7,170.7), and
            // target (0,50,200,100) returns atan(2) ≈ 1.107.
            Double radiusX = targetEllipseRect.Width / 2;
            Double radiusY = targetEllipseRect.Height / 2;

            return RadiansFromPoint(
                new Point(targetEllipseRect.X + radiusX, targetEllipseRect.Y + radiusY),
                radiusX,
                radiusY,
                pointOnSourceEllipse);
        }

        #endregion //Public Methods
    }
}
