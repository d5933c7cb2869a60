/*
 * Draws the axes of a 3D surface chart as 2D output: lines and gridlines become LineGeometry
 * children of GeometryGroups, and tick labels and titles become elements on an overlay panel.
 * Points are built in a model cube whose corners have coordinates 0 or 1, then projected to
 * viewport coordinates through SurfaceChartMatrixUtil with a projection matrix. The static
 * RenderAxisLines draws the box edges for all three axes in one call. An AxisRenderer3D instance
 * handles a single axis: the caller sets its properties, Initialize derives the rim vectors and
 * the edge that carries labels, and RenderAxis then draws gridlines, places and thins labels, and
 * adds the title.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Media.Media3D;
    
    using Infragistics;

    /// <summary>
    /// Holds the state for one axis. Initialize must run before RenderAxis, because RenderAxis and
    /// its helpers read Rimward0, Rimward1, LabelRimward and LabelLocation, which Initialize sets.
    /// </summary>
    internal class AxisRenderer3D
    {
        /// <summary>
        /// Axis whose major values, scaling, label format and label styling are used. If it is
        /// null, or its actual minimum or maximum is not finite, Initialize and RenderAxis return
        /// without doing anything.
        /// </summary>
        public SurfaceChartAxis  Scale { get; set; }
        public Point3D Origin { get; set; }
        /// <summary>
        /// Model-space vector from the start of the axis to its end. A scaled value p in [0,1] sits
        /// at start + AxisDirection * p.
        /// </summary>
        public Vector3D AxisDirection { get; set; }
        /// <summary>
        /// Model-to-viewport matrix used for every projection here. A NaN determinant makes
        /// Initialize and RenderAxis return early.
        /// </summary>
        public Matrix3D Projection { get; set; }
        /// <summary>
        /// The two model-space vectors along which each tick's gridlines run across the two walls
        /// that meet at this axis.
        /// </summary>
        public Vector3D GridlineDirection0 { get; set; }
        public Vector3D GridlineDirection1 { get; set; }
        /// <summary>
        /// Set by Initialize as the negation of the other gridline direction. A rim segment
        /// therefore points away from the plane of the other gridline.
        /// </summary>
        public Vector3D Rimward0 { get; set; }
        public Vector3D Rimward1 { get; set; }
        public GeometryGroup AxesGeometry { get; set;}
        /// <summary>
        /// Receives every gridline and rim segment drawn by RenderAxisGridline.
        /// </summary>
        public GeometryGroup GridGeometry { get; set; }
        /// <summary>
        /// LabelRimward and LabelLocation are chosen by Initialize from whichever gridline
        /// direction ends at the smaller projected Z.
        /// </summary>
        public Vector3D LabelRimward { get; set;}
        public Point3D LabelLocation { get; set; }
        public Side2D AxisSide { get; set; }
        /// <summary>
        /// WidestLabel and TallestLabel are running maxima: each tick label can only raise them.
        /// RenderAxisTitle uses them to push the title past the labels.
        /// </summary>
        public double WidestLabel { get; set; }
        public double TallestLabel { get; set; }
        /// <summary>
        /// AxisAngle is the on-screen angle of the axis in degrees. AxisPerpendicular is the
        /// perpendicular that points outward, and labels and the title are shifted along it.
        /// </summary>
        public double AxisAngle { get; set; }
        public double AxisPerpendicular { get; set; }
        public string LabelFormat { get; set; }
        /// <summary>
        /// Labels are positioned with Canvas.Left and Canvas.Top, so these positions only take
        /// effect when the panel honours them.
        /// </summary>
        public Panel Overlay { get; set; }
        public System.Windows.Size RenderSize { get; set; }

        /// <summary>
        /// Per-axis rim thickness. GetRimThickness picks its X, Y or Z component according to the
        /// unit vector it is given.
        /// </summary>
        public Vector3D ActualRimThickness { get; set; }

        /// <param name="startPoint">3D point in viewport coordinate space</param>
        /// <param name="endPoint">3D point in viewport coordinate space</param>
        private void RenderLine(GeometryGroup geometry, Point3D startPoint, Point3D endPoint)
        {
            // Uses the instance's Projection, so Projection must be set before any gridline is
            // drawn.
            AxisRenderer3D.RenderLine(geometry, startPoint, endPoint, this.Projection);
        }

        /// <param name="startPoint">3D point in viewport coordinate space</param>
        /// <param name="endPoint">3D point in viewport coordinate space</param>
        private static void RenderLine(GeometryGroup geometry, Point3D startPoint, Point3D endPoint, Matrix3D projection)
        {
            // Projects both model-space ends to 2D and appends a single straight segment. Depth is
            // discarded once projection is done.
            geometry.Children.Add(new LineGeometry(
                SurfaceChartMatrixUtil.ModelToViewport(projection, startPoint),
                SurfaceChartMatrixUtil.ModelToViewport(projection, endPoint)));
        }

        /// <summary>
        /// Draws the two gridlines for one tick at scaled position p, each followed by a rim
        /// segment. For example, with GridlineDirection0 (0,1,0) and GridlineDirection1 (0,0,1),
        /// the first line runs along +Y and its rim segment along Rimward0 = (0,0,-1), scaled by
        /// ActualRimThickness.Z.
        /// </summary>
        private void RenderAxisGridline(double p, double unscaledValue, bool firstTick)
        {
            Point3D startPoint = this.Origin + (this.AxisDirection * p);
            Point3D endPoint = startPoint + this.GridlineDirection0;

            this.RenderLine(this.GridGeometry, startPoint, endPoint);
            // The rim segment continues from the far end of the gridline, with a length equal to
            // the rim thickness for that direction.
            this.RenderLine(this.GridGeometry, endPoint, endPoint + this.Rimward0 * this.GetRimThickness(this.Rimward0));

            endPoint = startPoint + this.GridlineDirection1;
            this.RenderLine(this.GridGeometry, startPoint, endPoint);
            this.RenderLine(this.GridGeometry, endPoint, endPoint + this.Rimward1 * this.GetRimThickness(this.Rimward1));
        }

        /// <summary>
        /// Yields the twelve edges of the box as two-flag combinations in a fixed order: four Left
        /// edges, four Right edges, then Top and Bottom each paired with Back and Front. The sides
        /// argument does not change what is yielded.
        /// </summary>
        private static IEnumerable<Side3D> GetEdges(Side3D sides)
        {
            yield return Side3D.Left | Side3D.Top;
            yield return Side3D.Left | Side3D.Bottom;
            yield return Side3D.Left | Side3D.Back;
            yield return Side3D.Left | Side3D.Front;

            yield return Side3D.Right | Side3D.Top;
            yield return Side3D.Right | Side3D.Bottom;
            yield return Side3D.Right | Side3D.Back;
            yield return Side3D.Right | Side3D.Front;

            yield return Side3D.Top | Side3D.Back;
            yield return Side3D.Top | Side3D.Front;

            yield return Side3D.Bottom | Side3D.Back;
            yield return Side3D.Bottom | Side3D.Front;
        }

        /// <summary>
        /// Maps the label locations of the three axes to box edges. Coordinates are compared with 0
        /// and 1 by exact equality, so only locations lying exactly on the cube's faces match. Each
        /// location yields at most one edge, because its two tested coordinates select one of four
        /// mutually exclusive cases. The y location picks a Left/Right and Top/Bottom edge, the z
        /// location a Left/Right and Back/Front edge, and the x location a Top/Bottom and
        /// Back/Front edge.
        /// </summary>
        private static IEnumerable<Side3D> GetEdges(Point3D xLabelLocation, Point3D yLabelLocation, Point3D zLabelLocation)
        {
            if (yLabelLocation.X == 0 && yLabelLocation.Z == 1)
                yield return Side3D.Left | Side3D.Top;
            if (yLabelLocation.X == 0 && yLabelLocation.Z == 0)
                yield return Side3D.Left | Side3D.Bottom;
            if (zLabelLocation.X == 0 && zLabelLocation.Y == 1)
                yield return Side3D.Left | Side3D.Back;
            if (zLabelLocation.X == 0 && zLabelLocation.Y == 0)
                yield return Side3D.Left | Side3D.Front;

            if (yLabelLocation.X == 1 && yLabelLocation.Z == 1)
                yield return Side3D.Right | Side3D.Top;
            if (yLabelLocation.X == 1 && yLabelLocation.Z == 0)
                yield return Side3D.Right | Side3D.Bottom;
            if (zLabelLocation.X == 1 && zLabelLocation.Y == 1)
                yield return Side3D.Right | Side3D.Back;
            if (zLabelLocation.X == 1 && zLabelLocation.Y == 0)
                yield return Side3D.Right | Side3D.Front;

            if (xLabelLocation.Y == 1 && xLabelLocation.Z == 1)
                yield return Side3D.Top | Side3D.Back;
            if (xLabelLocation.Y == 0 && xLabelLocation.Z == 1)
                yield return Side3D.Top | Side3D.Front;

            if (xLabelLocation.Y== 1 && xLabelLocation.Z == 0)
                yield return Side3D.Bottom | Side3D.Back;
            if (xLabelLocation.Y == 0 && xLabelLocation.Z == 0)
                yield return Side3D.Bottom | Side3D.Front;
        }

        /// <summary>
        /// When atEdge is true, the line is drawn if either side of its edge is visible. Otherwise
        /// it is drawn only if its own side is visible. For example, with visibleSides = Front, a
        /// Bottom line whose edge is Bottom|Front is drawn at the edge but not otherwise.
        /// </summary>
        private static bool ShowAxisLine(Side3D side, Side3D edge, bool atEdge, Side3D visibleSides)
        {
            return (!atEdge && (side & visibleSides) > 0) || (atEdge && (edge & visibleSides) > 0);
        }

        internal static void RenderAxisLines(XamChart3D chart, Matrix3D projection, Side3D visibleSides)
        {
            // These flags are true when the axis has no crossing value (NaN). ShowAxisLine then
            // tests edge visibility, and RenderAxisLine starts the line at the cube corner.
            bool xcrosses = double.IsNaN(chart.ActualXAxis.CrossingValue);
            bool ycrosses = double.IsNaN(chart.ActualYAxis.CrossingValue);
            bool zcrosses = double.IsNaN(chart.ActualZAxis.CrossingValue);

            // X axis
            {
                Vector3D xComponent = new Vector3D(1, 0, 0);
                // Each block appends up to four parallel lines for one axis to that axis path's
                // geometry. Each line gets a start corner, a unit vector along the axis, and the
                // vector of another axis along which the crossing point is measured.
                GeometryGroup geometry = chart.XAxisPath.Data as GeometryGroup;

                if (ShowAxisLine(Side3D.Bottom, Side3D.Bottom | Side3D.Front, xcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualYAxis, new Vector3D(0, 1, 0), new Point3D(0, 0, 0), xComponent, projection, chart.ActualXAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Top, Side3D.Top | Side3D.Back, xcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualYAxis, new Vector3D(0, -1, 0), new Point3D(0, 1, 1), xComponent, projection, chart.ActualXAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Front, Side3D.Top | Side3D.Front, xcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualZAxis, new Vector3D(0, 0, -1), new Point3D(0, 0, 1), xComponent, projection, chart.ActualXAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Back, Side3D.Bottom | Side3D.Back, xcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualZAxis, new Vector3D(0, 0, 1), new Point3D(0, 1, 0), xComponent, projection, chart.ActualXAxis.CrossingValue);
            }

            // Y axis
            {
                Vector3D yComponent = new Vector3D(0, 1, 0);
                GeometryGroup geometry = chart.YAxisPath.Data as GeometryGroup;

                if (ShowAxisLine(Side3D.Bottom, Side3D.Left | Side3D.Bottom, ycrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualXAxis, new Vector3D(1, 0, 0), new Point3D(0, 0, 0), yComponent, projection, chart.ActualYAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Top, Side3D.Right | Side3D.Top, ycrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualXAxis, new Vector3D(-1, 0, 0), new Point3D(1, 0, 1), yComponent, projection, chart.ActualYAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Right, Side3D.Right | Side3D.Bottom, ycrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualZAxis, new Vector3D(0, 0, 1), new Point3D(1, 0, 0), yComponent, projection, chart.ActualYAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Left, Side3D.Left | Side3D.Top, ycrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualZAxis, new Vector3D(0, 0, -1), new Point3D(0, 0, 1), yComponent, projection, chart.ActualYAxis.CrossingValue);
            }

            // Z axis
            {
                Vector3D zComponent = new Vector3D(0, 0, 1);
                GeometryGroup geometry = chart.ZAxisPath.Data as GeometryGroup;

                if (ShowAxisLine(Side3D.Front, Side3D.Left | Side3D.Front, zcrosses, visibleSides))
                {
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualXAxis, new Vector3D(1, 0, 0), new Point3D(0, 0, 0), zComponent, projection, chart.ActualZAxis.CrossingValue);
                }

                if (ShowAxisLine(Side3D.Back, Side3D.Right | Side3D.Back, zcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualXAxis, new Vector3D(-1, 0, 0), new Point3D(1, 1, 0), zComponent, projection, chart.ActualZAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Left, Side3D.Left | Side3D.Back, zcrosses, visibleSides))
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualYAxis, new Vector3D(0, -1, 0), new Point3D(0, 1, 0), zComponent, projection, chart.ActualZAxis.CrossingValue);

                if (ShowAxisLine(Side3D.Right, Side3D.Right | Side3D.Front, zcrosses, visibleSides))
                {
                    AxisRenderer3D.RenderAxisLine(geometry, chart.ActualYAxis, new Vector3D(0, 1, 0), new Point3D(1, 0, 0), zComponent, projection, chart.ActualZAxis.CrossingValue);
                }
            }
        }

        /// <summary>
        /// Draws one axis line of unit length along lineVector. With a crossing value, the start
        /// moves along otherAxisVector to where that value sits on otherAxis.
        /// </summary>
        internal static void RenderAxisLine(GeometryGroup axisGeometry, SurfaceChartAxis otherAxis, 
            Vector3D otherAxisVector, Point3D startPoint, Vector3D lineVector, 
            Matrix3D projection, double crossingValue)
        {
            // If the axis crosses, start a the point where it crosses the other axis,
            // otherwise, use the corner of the plot area
            if (!double.IsNaN(crossingValue))
            {
                double v = crossingValue;
                // The scaled crossing value is clamped to [0,1], so a crossing value outside the
                // other axis's range pins the line to the nearest face instead of leaving the box.
                double p = Math.Max(0, Math.Min(1, otherAxis.GetScaledValue(v)));

                // A vector with a negative component starts at the far end of that axis, so the
                // fraction is mirrored. For example, a scaled value of 0.25 with vector (0,-1,0)
                // from (0,1,1) gives p = 0.75 and a start of (0,0.25,1), which is still y = 0.25.
                if (otherAxisVector.X < 0 || otherAxisVector.Y < 0 || otherAxisVector.Z < 0)
                {
                    p = 1 - p;
                }

                startPoint += p * otherAxisVector;
            }
            AxisRenderer3D.RenderLine(axisGeometry, startPoint, startPoint + lineVector, projection);
        }

        /// <summary>
        /// Builds a label from the text: a plain TextBlock, or a ContentControl when a template is
        /// given. Its appearance is then bound to the named properties of Scale. The names are
        /// resolved by WPF binding at runtime, so a misspelled name produces no exception, only an
        /// unbound property.
        /// </summary>
        private FrameworkElement GetLabel(string text, 
            DataTemplate template,
            string labelOpacityPropertyName,
            string labelVisibilityPropertyName,
            string labelFontSizePropertyName,
            string labelFontFamilyPropertyName,
            string labelFontWeightPropertyName,
            string labelForegroundPropertyName,
            string labelBackgroundPropertyName)
        {
            FrameworkElement label;
            DependencyProperty fontSizeProperty, fontFamilyProperty, fontWeightProperty, foregroundProperty, backgroundProperty;
            if (template == null)
            {
                label = new TextBlock() { Text = text };
                fontSizeProperty = TextBlock.FontSizeProperty;
                fontFamilyProperty = TextBlock.FontFamilyProperty;
                fontWeightProperty = TextBlock.FontWeightProperty;
                foregroundProperty = TextBlock.ForegroundProperty;
                backgroundProperty = TextBlock.BackgroundProperty;
            }
            else
            {
                // Both kinds of label receive the same set of properties, so the binding code
                // below does not need to branch.
                label = new ContentControl() { Content = text, ContentTemplate = template };
                fontSizeProperty = TextBlock.FontSizeProperty;
                fontFamilyProperty = TextBlock.FontFamilyProperty;
                fontWeightProperty = TextBlock.FontWeightProperty;
                foregroundProperty = TextBlock.ForegroundProperty;
                backgroundProperty = TextBlock.BackgroundProperty;
            }

            label.SetBinding(TextBlock.OpacityProperty, new Binding(labelOpacityPropertyName) { Source = this.Scale });
            label.SetBinding(TextBlock.VisibilityProperty, new Binding(labelVisibilityPropertyName) { Source = this.Scale });
            label.SetBinding(fontSizeProperty, new Binding(labelFontSizePropertyName) { Source = this.Scale });
            label.SetBinding(fontFamilyProperty, new Binding(labelFontFamilyPropertyName) { Source = this.Scale });
            label.SetBinding(fontWeightProperty, new Binding(labelFontWeightPropertyName) { Source = this.Scale });
            label.SetBinding(foregroundProperty, new Binding(labelForegroundPropertyName) { Source = this.Scale });
            label.SetBinding(backgroundProperty, new Binding(labelBackgroundPropertyName) { Source = this.Scale });

            return label;
        }

        /// <summary>
        /// Creates and positions the tick label for scaled position p. The label point starts at
        /// LabelLocation along the axis, then moves outward by the rim thickness, and then by
        /// LabelOffset along the signs of LabelRimward.
        /// </summary>
        private FrameworkElement GetAxisLabel(double p, double unscaledValue)
        {
            Point3D point = this.LabelLocation + this.AxisDirection * p;
            point += this.LabelRimward * this.GetRimThickness(this.LabelRimward);
            if (!double.IsNaN(this.Scale.LabelOffset))
            {
                // Only the sign of each component is used, so the offset is applied along the rim
                // direction as a unit step times LabelOffset, whatever the vector's length.
                point += new Vector3D(
                    Math.Sign(this.LabelRimward.X),
                    Math.Sign(this.LabelRimward.Y),
                    Math.Sign(this.LabelRimward.Z)) * this.Scale.LabelOffset;
            }

            System.Windows.Point anchor = SurfaceChartMatrixUtil.ModelToViewport(this.Projection, point);
            // LabelFormat was prepared by RenderAxis, so this method must only run after
            // RenderAxis has set it.
            string text = string.Format(this.LabelFormat, unscaledValue);

            FrameworkElement label = this.GetLabel(text, Scale.LabelTemplate, "LabelOpacity", "LabelVisibility", "LabelFontSize", "LabelFontFamily", "LabelFontWeight", "LabelForeground", "LabelBackground");
            // Measuring with infinite space gives the label's natural size, which both placement
            // and the running maxima depend on.
            label.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));

            this.WidestLabel = Math.Max(this.WidestLabel, label.DesiredSize.Width);
            this.TallestLabel = Math.Max(this.TallestLabel, label.DesiredSize.Height);

            // Labels on the left or right of the chart are pushed out by half their width, and
            // those above or below by half their height. This keeps the label's near edge, not its
            // centre, at the projected point.
            double shift;
            switch (this.AxisSide)
            {
                case Side2D.Left:
                case Side2D.Right:
                    shift = 0.5 * label.DesiredSize.Width;
                    break;
                default:
                    shift = 0.5 * label.DesiredSize.Height;
                    break;
            }

            anchor = GeometryUtil.FindRadialPoint(anchor, this.AxisPerpendicular, shift);

            // Position is only set when the moved anchor is plottable. An unplottable anchor
            // leaves the label's Canvas coordinates unset.
            if (anchor.IsPlottable())
            {
                Canvas.SetLeft(label, anchor.X - 0.5 * label.DesiredSize.Width);
                Canvas.SetTop(label, anchor.Y - 0.5 * label.DesiredSize.Height);
            }

            return label;
        }

        public void Initialize()
        {
            // Returns without changing state when the axis or projection cannot produce finite
            // positions. The rim vectors and label location then keep their earlier values.
            if (this.Scale == null || 
                !Chart3D.IsFinite(this.Scale.ActualMinimumValue) || 
                !Chart3D.IsFinite(this.Scale.ActualMaximumValue) ||  
                double.IsNaN(this.Projection.Determinant))
            {
                return;
            }

            Rimward0 = GetRimVector(this.GridlineDirection1);
            Rimward1 = GetRimVector(this.GridlineDirection0);

            // Projects the far corner reached by each gridline direction at the axis end. The
            // direction whose corner has the smaller projected Z carries the labels, and a tie
            // goes to GridlineDirection1.
            Point3D viewportPoint0 = SurfaceChartMatrixUtil.ModelToViewport3(this.Projection, this.Origin + this.GridlineDirection0 + this.AxisDirection);
            Point3D viewportPoint1 = SurfaceChartMatrixUtil.ModelToViewport3(this.Projection, this.Origin + this.GridlineDirection1 + this.AxisDirection);

            Vector3D gridlineDirection;
            if (viewportPoint0.Z < viewportPoint1.Z)
            {
                gridlineDirection = this.GridlineDirection0;
                this.LabelRimward = this.Rimward0;
            }
            else
            {
                gridlineDirection = this.GridlineDirection1;
                this.LabelRimward = this.Rimward1;
            }

			// Labels sit at the far end of the chosen gridline, and GetAxisLabel then pushes them
			// outward along LabelRimward.
			this.LabelLocation = this.Origin + gridlineDirection;
        }

        public void RenderAxis()
        {            
            if (this.Scale == null ||
                !Chart3D.IsFinite(this.Scale.ActualMinimumValue) || 
                !Chart3D.IsFinite(this.Scale.ActualMaximumValue) ||  
                double.IsNaN(this.Projection.Determinant))
            {
                return;
            }

            // Substitutes the axis precision into the format. For example, "{0:N{precision}}" with
            // precision 2 becomes "{0:N2}". With no format set, the plain value is shown.
            this.LabelFormat = 
                this.Scale.LabelFormat != null
                ? this.Scale.LabelFormat.Replace("{precision}", this.Scale.GetPrecision().ToString())
                : "{0}";

            Point3D middlePoint = this.LabelLocation + this.AxisDirection * 0.5;

            // We need to determine the angle of the origin based on the normal position. The projection can add a little rotation
            // in order to make the chart more visible.
            Point anchor = SurfaceChartMatrixUtil.ModelToViewport(this.Projection, middlePoint);
            // This is the angle in degrees from the centre of the render area to the projected
            // middle of the axis. Because screen Y grows downward, a value near 90 means the axis
            // lies below the centre.
            double angle = GeometryUtil.SimplifyAngle(MathUtil.Degrees(Math.Atan2(anchor.Y - RenderSize.Height / 2, anchor.X - RenderSize.Width / 2)));

            this.AxisAngle = GeometryUtil.SimplifyAngle(MathUtil.Degrees(GeometryUtil.AngleFromSlope(GeometryUtil.Slope(
                SurfaceChartMatrixUtil.ModelToViewport(Projection, this.LabelLocation), 
                SurfaceChartMatrixUtil.ModelToViewport(Projection, this.LabelLocation + this.AxisDirection)))));
            this.AxisSide = AxisRenderer3D.GetSide(angle);
            // InvertToNearest picks whichever perpendicular is closer to the outward angle. For
            // example, with an outward angle of 100 and an AxisAngle of 0, it picks 90 over 270,
            // so labels are pushed away from the chart.
            this.AxisPerpendicular = this.InvertToNearest(angle, GeometryUtil.SimplifyAngle(this.AxisAngle + 90));

            bool firstTick = true;
            List<FrameworkElement> labels = new List<FrameworkElement>();

            IEnumerable<FrameworkElement> labelsToAdd;
            foreach (double unscaledValue in this.Scale.MajorValues())
            {
                double scaledValue = this.Scale.GetScaledValue(unscaledValue);
                // Major values that scale outside [0,1] get neither gridlines nor labels.
                // firstTick is still cleared after the first value, even if that value was
                // skipped.
                if (scaledValue >= 0 && scaledValue <= 1)
                {
                    this.RenderAxisGridline(scaledValue, unscaledValue, firstTick);
                    labels.Add(this.GetAxisLabel(scaledValue, unscaledValue));

                }
                firstTick = false;
            }

            labelsToAdd = labels;
            // Thins labels when they overlap. If every colliding label has an even index, only
            // odd-indexed labels are kept, and the reverse when every one is odd. For example,
            // with five labels colliding at 2 and 4, labels 1 and 3 are added. With mixed parity,
            // all labels are kept.
            IEnumerable<FrameworkElement> collisions = GetCollisions(labels);
            if (collisions != null && collisions.Any())
            {
                List<int> collAt = new List<int>(collisions.Select(label => labels.IndexOf(label)));
                if (collAt != null && collAt.Any())
                {
                    if (collAt.All(ii => ii % 2 == 0))
                    {
                        labelsToAdd = labels.Where((label, ii) => ii % 2 == 1);
                    }
                    else if (collAt.All(ii => ii % 2 == 1))
                    {
                        labelsToAdd = labels.Where((label, ii) => ii % 2 == 0);
                    }
                }
            }

            // The filtered sequence is evaluated lazily here, against the fully built labels list.
            foreach (FrameworkElement label in labelsToAdd)
                this.Overlay.Children.Add(label);

            this.RenderAxisTitle();
        }
        /// <summary>
        /// Adds the axis title, if there is one, beside the middle of the axis. It is offset like a
        /// tick label, then further by TitleOffset.
        /// </summary>
        private void RenderAxisTitle()
        {
            if (!string.IsNullOrWhiteSpace(this.Scale.Title))
            {
                Point3D middlePoint = this.LabelLocation + this.AxisDirection * 0.5;
                middlePoint += this.LabelRimward * this.GetRimThickness(this.LabelRimward);
                if (!double.IsNaN(this.Scale.LabelOffset))
                {
                    middlePoint += new Vector3D(
                        Math.Sign(this.LabelRimward.X),
                        Math.Sign(this.LabelRimward.Y),
                        Math.Sign(this.LabelRimward.Z)) * this.Scale.LabelOffset;
                }
                if (!double.IsNaN(this.Scale.TitleOffset))
                {
                    middlePoint += new Vector3D(
                        Math.Sign(this.LabelRimward.X),
                        Math.Sign(this.LabelRimward.Y),
                        Math.Sign(this.LabelRimward.Z)) * this.Scale.TitleOffset;
                }

                Point anchor = Controls.Charts.SurfaceChartMatrixUtil.ModelToViewport(this.Projection, middlePoint);
                FrameworkElement label = this.GetLabel(this.Scale.Title, Scale.TitleTemplate, "TitleOpacity", "TitleVisibility", "TitleFontSize", "TitleFontFamily", "TitleFontWeight", "TitleForeground", "TitleBackground");
                // Inserting at index 0 puts the title first in the overlay's children, so it is
                // drawn beneath the tick labels.
                this.Overlay.Children.Insert(0, label);

                label.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));

                double shift;
                switch (this.AxisSide)
                {
                    case Side2D.Left:
                    case Side2D.Right:
                        // Pushes the title past the tick labels: 1.5 times the largest label
                        // extent on this side, plus the title's own height. For example, a widest
                        // label of 40 and a title height of 16 give a shift of 76.
                        shift = 1.5 * this.WidestLabel;
                        break;
                    default:
                        shift = 1.5 * this.TallestLabel;
                        break;
                }

                shift += label.DesiredSize.Height;
                anchor = GeometryUtil.FindRadialPoint(anchor, this.AxisPerpendicular, shift);

                Canvas.SetLeft(label, anchor.X - 0.5 * label.DesiredSize.Width);
                Canvas.SetTop(label, anchor.Y - 0.5 * label.DesiredSize.Height);

                // Angles strictly between 180 and 270 are turned by 180 so the title does not read
                // upside down. For example, 200 becomes 20. This also changes the stored
                // AxisAngle.
                if (this.AxisAngle > 180 && this.AxisAngle < 270)
                {
                    this.AxisAngle -= 180;
                }
                label.RenderTransform = new RotateTransform(this.AxisAngle, 0.5 * label.DesiredSize.Width, 0.5 * label.DesiredSize.Height);
            }
        }

        /// <summary>
        /// Returns the reverse of the given vector. Initialize uses it to make each rim vector
        /// point opposite the other gridline direction.
        /// </summary>
        private Vector3D GetRimVector(Vector3D tt)
        {
            Vector3D result = tt;
            result.Negate();
            return result;
        }

        /// <summary>
        /// Returns the smallest absolute difference between two angles in degrees, between 0 and
        /// 180, by taking atan2 of the sine and cosine of their difference. For example, 350 and 10
        /// give 20.
        /// </summary>
        private double AngularDifference(double a, double b)
        {
            double ra = MathUtil.Radians(a),
                rb = MathUtil.Radians(b),
                diff = Math.Atan2(Math.Sin(ra - rb), Math.Cos(ra - rb));
            return Math.Abs(MathUtil.Degrees(diff));
        }

        /// <summary>
        /// Returns toInvert or toInvert + 180, whichever is angularly closer to original, with ties
        /// keeping toInvert. The result is not reduced, so it can exceed 360.
        /// </summary>
        private double InvertToNearest(double original, double toInvert)
        {
            double d0 = AngularDifference(original, toInvert),
                d1 = AngularDifference(original, toInvert + 180);
            return d0 <= d1 ? toInvert : toInvert + 180;
        }

        /// <summary>
        /// Maps an outward screen angle to a side in 90-degree sectors centred on 0, 90, 180 and
        /// 270. For example, 100 gives Bottom and 300 gives Top.
        /// </summary>
        private static Side2D GetSide(double angle)
        {
            if (angle > 315 || angle <= 45)
                return Side2D.Right;
            else if (angle > 45 && angle <= 135)
                return Side2D.Bottom;
            else if (angle > 135 && angle <= 225)
                return Side2D.Left;
            else 
                return Side2D.Top;
        }

        /// <summary>
        /// Picks the rim thickness for the axis that the vector points along, matching components
        /// of exactly ±1. A vector with neither X nor Y equal to ±1, including a zero vector, falls
        /// back to the Z thickness.
        /// </summary>
        private double GetRimThickness(Vector3D tt)
        {
            if (tt.X == 1 || tt.X == -1)
                return this.ActualRimThickness.X;
            if (tt.Y == 1 || tt.Y == -1)
                return this.ActualRimThickness.Y;
            
            return this.ActualRimThickness.Z;
        }

        /// <summary>
        /// Lazily yields each label whose bounds intersect a label kept before it. Colliding labels
        /// are not recorded, so a label is only tested against earlier non-colliding ones. Each
        /// enumeration repeats the whole scan.
        /// </summary>
        internal static IEnumerable<FrameworkElement> GetCollisions(IEnumerable<FrameworkElement> labels)
        {
            List<System.Windows.Rect> bounds = new List<System.Windows.Rect>();
            foreach (FrameworkElement label in labels)
            {
                System.Windows.Rect labelBounds = TextBlockBounds(label);
                if (bounds.Any(existingBounds => existingBounds.IntersectsWith(labelBounds)))
                    yield return label;
                else
                    bounds.Add(labelBounds);
            }
        }
        private static System.Windows.Rect TextBlockBounds(FrameworkElement tt)
        {
            // Uses the Canvas position set by GetAxisLabel and the measured size. Labels must be
            // positioned and measured before collisions are tested.
            return new System.Windows.Rect(Canvas.GetLeft(tt), Canvas.GetTop(tt), tt.DesiredSize.Width, tt.DesiredSize.Height);
        }
    }
}
