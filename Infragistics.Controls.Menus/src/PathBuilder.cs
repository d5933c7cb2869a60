/*
 * Collects arcs, lines and Bezier ellipses into one StreamGeometry through a drawing context that
 * is opened on the first add and closed when Geometry is read. Arcs and lines extend the current
 * figure, while each ellipse starts a new figure, so several outlines, such as a ring and its
 * hole, can share one geometry. Callers add every piece first and read Geometry last, since
 * reading it closes the context.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
    // Builds up segments to create a path geometry.
    internal class PathBuilder
    {
        #region Member Variables

        StreamGeometry _streamGeometry;
        /// <summary>
        /// Null until the first add, and null again after Geometry closes it.
        /// </summary>
        StreamGeometryContext _context;

        #endregion //Member Variables

        #region Constructor and Geometry

        public PathBuilder()
        {
            _streamGeometry = new StreamGeometry();
        }

        internal Geometry Geometry
        {
            get
            {
                // The StreamGeometry holds the drawn figures only once its context is closed, so
                // closing here spares callers a separate finish step.
                if (_context != null)
                {
                    _context.Close();
                    _context = null;
                }

                return _streamGeometry;
            }
        }

        #endregion //Constructor and Geometry

        #region Public Methods

        public void AddArc(LiteRect rect, Double startRadians, Double sweepRadians)
        {
            // Early out if empty.
            if (rect.IsEmpty())
            {
                return;
            }

            SweepDirection sweepDirection = sweepRadians < 0 ? SweepDirection.Counterclockwise : SweepDirection.Clockwise;
            // ArcTo has two candidate arcs between the same endpoints; the flag picks the longer
            // one when the sweep exceeds half a turn, e.g. a sweep of 3π/2 sets it.
            Boolean isLargeArc = Math.Abs(sweepRadians) > Math.PI;

            double rx = rect.Width / 2;
            double ry = rect.Height / 2;

            double endRadians = startRadians + sweepRadians;

            Point startPt = ShapeUtilities.GetPointOnEllipse(rect, startRadians);
            Point endPt = ShapeUtilities.GetPointOnEllipse(rect, endRadians);
            double startX_Final = startPt.X;
            double startY_Final = startPt.Y;
            double endX_Final = endPt.X;
            double endY_Final = endPt.Y;

            // Starts a figure at the arc's start only when none exists; otherwise ArcTo runs from
            // the figure's current point, so the previous segment must end at startPt.
            Initialize(new Point(startX_Final, startY_Final), /* forceMove  = */ false);
            _context.ArcTo(new Point(endX_Final, endY_Final), new Size(rx, ry), 0, isLargeArc, sweepDirection, /* isStroked */ true, /* isSmoothJoin */ true);
        }

        public void AddEllipse(Double centerX, Double centerY, Double radiusX, Double radiusY, Boolean reverse)
        {
            Point[] bezierPoints = ShapeUtilities.GetEllipseBezierPoints(centerX, centerY, radiusX, radiusY);
            // Thirteen points: a start point followed by four groups of three, one cubic segment
            // per quarter.
            Int32 numPoints = bezierPoints.Length;

            // Reverse the points
            if (reverse)
            {
                // Swapping ends toward the middle leaves index 6 in place and traces the same
                // curve in the opposite winding direction.
                for (Int32 i = 0; i < numPoints / 2; i++)
                {
                    Point temp = bezierPoints[numPoints - i - 1];
                    bezierPoints[numPoints - i - 1] = bezierPoints[i];
                    bezierPoints[i] = temp;
                }
            }

            Initialize(bezierPoints[0], /* forceMove  = */ true);

            // Skip the first point because it is the initial point of the figure.
            for (Int32 i = 1; i < numPoints; i += 3)
            {
                _context.BezierTo(bezierPoints[i], bezierPoints[i + 1], bezierPoints[i + 2], /* isStroked */ true, /* isSmoothJoin */ true);
            }
        }

        public void AddLine(Point pt1, Point pt2)
        {
            Initialize(pt1, false);
            _context.LineTo(pt2, /* isStroked */ true, /* isSmoothJoin */ true);
        }

        #endregion //Public Methods

        #region Private Methods

        private void Initialize(Point startPoint, Boolean forceMove)
        {
            if (_context == null || forceMove)
            {
                if (_context == null)
                {
                    _context = _streamGeometry.Open();
                }

                // Filled and closed, so each figure is closed back to its start point.
                _context.BeginFigure(startPoint, /* isFilled */ true, /* isClosed */ true);
            }
        }

        #endregion //Private Methods
    }
}
