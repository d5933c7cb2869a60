/*
 * Renders a worksheet shape's DrawingML geometry, either preset or custom, as WPF drawing. Build
 * first resolves the shape to a ShapeGeometry. It then evaluates the av and gd guide formulas into
 * one ShapeGuideVariables set sized in EMUs. Next it walks each path, choosing that path's fill,
 * outline and optional overlay fill, and passes them to a caller-supplied builder callback. Last,
 * it computes the text rectangle in logical pixels. Draw supplies DrawGeometryPath as that
 * callback, which turns each path into WPF path markup through GeometryPathMarkupCreator and draws
 * the parsed Geometry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;
using Infragistics.Documents.OfficeOpenXml.Core;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Holds one named custom geometry plus its av and gd guide lists. Both lists start empty and
    /// are only filled by InitializeGuides on the first Build that finds them empty.
    /// </summary>
    internal class ShapeGeometry
    {
        private readonly CT_CustomGeometry2D _geometry;
        private readonly string _name;
        private readonly List<ShapeGuide> _avGuides;
        private readonly List<ShapeGuide> _gdGuides;

        /// <summary>
        /// Semi-transparent overlays drawn on top of the normal fill for the darken and lighten
        /// path fill modes: alpha 102 is 40% of 255 and alpha 51 is 20%.
        /// </summary>
        private static readonly ShapeFillSolid DarkenFill = new ShapeFillSolid(new WorkbookColorInfo(Color.FromArgb(102, 0, 0, 0)));
        private static readonly ShapeFillSolid DarkenLessFill = new ShapeFillSolid(new WorkbookColorInfo(Color.FromArgb(51, 0, 0, 0)));
        private static readonly ShapeFillSolid LightenFill = new ShapeFillSolid(new WorkbookColorInfo(Color.FromArgb(102, 255, 255, 255)));
        private static readonly ShapeFillSolid LightenLessFill = new ShapeFillSolid(new WorkbookColorInfo(Color.FromArgb(51, 255, 255, 255)));

        #region CreateGeometry
        /// <summary>
        /// Each path command calls back into the creator, which appends scaled markup to the shared
        /// StringBuilder; the finished string is parsed with the WPF path mini-language.
        /// </summary>
        private static Geometry CreateGeometry(
            CT_Path2D path,
            ShapeGuideVariables variables,
            double scaleX,
            double scaleY)
        {
            StringBuilder sb = new StringBuilder();
            GeometryPathMarkupCreator creator = new GeometryPathMarkupCreator(sb, scaleX, scaleY);

            foreach (IPath2DCommand command in path.Commands)
                command.Accept(creator, variables);

            return Geometry.Parse(sb.ToString());
        }
        #endregion // CreateGeometry

        #region Draw

        /// <summary>
        /// The width and height are multiplied by 15 (15 twips per logical pixel) because Build
        /// expects twips, which it then converts to EMUs.
        /// </summary>
        internal static void Draw(DrawingContext dc,
            double width,
            double height,
            WorksheetShape shape,
            out Rect textRect)
        {
            textRect = Build(dc, width * 15, height * 15, shape, DrawGeometryPath);
        }

        #endregion //Draw

        #region DrawGeometryPath

        /// <summary>
        /// Draws the base fill and outline in one pass, then paints the overlay fill over the same
        /// geometry. The overlay pass reuses the pen, which stays null when the first pass was
        /// skipped.
        /// </summary>
        private static void DrawGeometryPath(DrawingContext dc, Infragistics.Documents.Excel.Worksheet worksheet,
            CT_Path2D path, ShapeGuideVariables variables, double scaleX, double scaleY,
            ShapeFill actualFill, ShapeOutline actualOutline, ShapeFill secondFill)
        {
            Geometry geometry = CreateGeometry(path, variables, scaleX, scaleY);
            Pen pen = null;
            if (actualFill != null || actualOutline != null)
            {
                Brush drawingFill = SpreadsheetUtilities.CreateShapeFillBrush(worksheet, actualFill);
                pen = SpreadsheetUtilities.CreateShapeOutlinePen(worksheet, actualOutline, 1);
                dc.DrawGeometry(drawingFill, pen, geometry);
            }
            if (secondFill != null)
            {
                Brush drawingFill = SpreadsheetUtilities.CreateShapeFillBrush(worksheet, secondFill);
                dc.DrawGeometry(drawingFill, pen, geometry);
            }
        }

        #endregion //DrawGeometryPath

        #region GeometryPathMarkupCreator class

        /// <summary>
        /// Emits WPF path markup for the commands replayed by ShapeGeometryPathBuilder; every
        /// coordinate it receives is in path units and is multiplied by ScaleX/ScaleY on output.
        /// </summary>
        internal class GeometryPathMarkupCreator : ShapeGeometryPathBuilder
        {
            private readonly StringBuilder _sb;

            
            internal GeometryPathMarkupCreator(StringBuilder sb, double scaleX, double scaleY)
                : base(scaleX, scaleY, 0, 0)
            {
                this._sb = sb;
            }

            #region Private Methods

            /// <summary>
            /// Appends an elliptical "A rx,ry 0 largeArc sweep x,y" segment. It relies on the
            /// current point already being the arc's start, so only the end point is computed. Note
            /// the parameter order is hr before wr.
            /// </summary>
            private void AddArc(double hr, double wr, double stAng, double swAng,
                double centerX, double centerY)
            {
                // Angles are in degrees; the end angle is adjusted for unequal radii and the
                // result is used as radians by Math.Cos and Math.Sin.
                Double stretchedRadians = ShapeGeometryPathBuilder.UnstretchAngle(stAng + swAng, wr, hr);

                Double endPointX = centerX + wr * Math.Cos(stretchedRadians);
                Double endPointY = centerY + hr * Math.Sin(stretchedRadians);

                _sb.Append(" A ");

                _sb.Append((wr * this.ScaleX).ToString(CultureInfo.InvariantCulture));
                _sb.Append(",");
                _sb.Append((hr * this.ScaleY).ToString(CultureInfo.InvariantCulture));
                _sb.Append(" 0 ");
                // The large-arc flag is set when |sweep| >= 180 and the sweep flag is 1 for
                // non-negative sweeps. For example, swAng 90 gives "0 1" and swAng -270 gives "1
                // 0".
                _sb.Append(Math.Abs(swAng) >= 180 ? "1" : "0");
                _sb.Append(" ");
                _sb.Append(swAng >= 0 ? "1" : "0");
                _sb.Append(" ");

                this.AddPoint(endPointX, endPointY);
            }

            /// <summary>
            /// Formatting the point with InvariantCulture yields "x,y" with a period decimal, so
            /// the markup parses the same under any current culture.
            /// </summary>
            private void AddPoint(Double x, Double y)
            {
                var point = new Point(x * this.ScaleX, y * this.ScaleY);
                string ptString = point.ToString(CultureInfo.InvariantCulture);
                _sb.Append(ptString);
            }

            #endregion //Private Methods

            #region Overrides

            /// <summary>
            /// An arc whose end point equals its start draws nothing, so a sweep of 360 or more is
            /// split into two 180-degree halves. For example, stAng 0 becomes 0..180 followed by
            /// 180..360.
            /// </summary>
            protected override void ArcTo(double centerX, double centerY, double wr, double hr, double stAng, double swAng)
            {
                if (swAng >= 360)
                {
                    this.AddArc(hr, wr, stAng, 180, centerX, centerY);
                    this.AddArc(hr, wr, stAng + 180, 180, centerX, centerY);
                }
                else
                {
                    this.AddArc(hr, wr, stAng, swAng, centerX, centerY);
                }
            }

            protected override void CloseFigure()
            {
                _sb.Append(" Z");
            }

            protected override void CubicBezierTo(double x1, double y1, double x2, double y2, double x3, double y3)
            {
                _sb.Append(" C ");

                this.AddPoint(x1, y1);
                _sb.Append(" ");

                this.AddPoint(x2, y2);
                _sb.Append(" ");

                this.AddPoint(x3, y3);
            }

            protected override void LineTo(double x, double y)
            {
                _sb.Append(" L ");

                this.AddPoint(x, y);
            }

            protected override void MoveTo(double x, double y)
            {
                _sb.Append(" M ");

                this.AddPoint(x, y);
            }

            protected override void QuadBezierTo(double cpX, double cpY, double epX, double epY)
            {
                _sb.Append(" Q ");

                this.AddPoint(cpX, cpY);
                _sb.Append(" ");

                this.AddPoint(epX, epY);
            }
            
            #endregion //Overrides
        }

        #endregion //GeometryPathMarkupCreator class

        /// <summary>
        /// The guide lists stay empty here; Build fills them lazily through InitializeGuides.
        /// </summary>
        internal ShapeGeometry(string name, CT_CustomGeometry2D geometry)
        {
            this._name = name;
            this._geometry = geometry;
            this._avGuides = new List<ShapeGuide>();
            this._gdGuides = new List<ShapeGuide>();
        }

        /// <summary>
        /// Returns true only when the text carries CT_TextBodyProperties whose vertical overflow is
        /// unset or Overflow; null text or any other properties give false.
        /// </summary>
        internal static bool AllowOverflow(FormattedText text)
        {
            bool allowOverflow = false;
            if (text != null && text.RoundTrip2007Properties is CT_TextBodyProperties)
            {
                var bodyPr = ((CT_TextBodyProperties)text.RoundTrip2007Properties);
                ST_TextVertOverflowType? textVertOverflow = bodyPr.TextVerticalOverflow;
                if (textVertOverflow == null || textVertOverflow == ST_TextVertOverflowType.Overflow)
                    allowOverflow = true;
            }

            return allowOverflow;
        }

        /// <summary>
        /// Returns the text rectangle in logical pixels, or Rect.Empty when there is no shape, no
        /// resolvable geometry, no text rect or no text. The callback runs once per path, in list
        /// order, so later paths draw over earlier ones.
        /// </summary>
        internal static Rect Build<T>(T context, double widthInTwips, double heightInTwips, WorksheetShape shape, Action<T, Worksheet, CT_Path2D, ShapeGuideVariables, double, double, ShapeFill, ShapeOutline, ShapeFill> builder)
        {
            if (shape == null)
                return Rect.Empty;

            ShapeGeometry geometry = null;
            // Resolution order: custom geometry on an UnknownShape comes first, then a preset
            // looked up by the Type2007 name, then images as a plain rectangle.
            if (shape is UnknownShape && ((UnknownShape)shape).CustomGeometry2D is CT_CustomGeometry2D)
            {
                geometry = PredefinedShapes.Instance.CreateCustomGeometry(((CT_CustomGeometry2D)((UnknownShape)shape).CustomGeometry2D));
            }
            else if (shape.Type2007.HasValue)
            {
                geometry = PredefinedShapes.Instance.GetShape(shape.Type2007.Value.ToString());
            }
            else if (shape is WorksheetImage)
            {
                geometry = PredefinedShapes.Instance.GetShape(ST_ShapeType.Rect.ToString());
            }

            if (geometry == null)
                return Rect.Empty;

            ShapeFill fill = SpreadsheetUtilities.GetShapeFill(shape);
            ShapeOutline outline = SpreadsheetUtilities.GetShapeOutline(shape);

            var avList = GetShapeCustomAvList(shape);
            var sheet = shape.Worksheet;

            // The guides and path scales are computed in EMUs, so the shape size is converted
            // before it is stored in the variables.
            int width = Utilities.TwipsToEMU(widthInTwips);
            int height = Utilities.TwipsToEMU(heightInTwips);

            ShapeGuideVariables variables = new ShapeGuideVariables();
            variables.Width = width;
            variables.Height = height;

            // Runs only while both lists are empty, which in practice means the first Build for
            // this geometry instance.
            if (geometry._gdGuides.Count == 0 && geometry._avGuides.Count == 0)
                geometry.InitializeGuides();

            // The order matters here. The geometry's default av values load first, then the
            // shape's own av list replaces entries with the same names, and the gd guides are
            // evaluated last so their formulas see the final av values.
            AddGuideValues(variables, geometry._avGuides);

            if (avList != null)
            {
                // this is to override the initial values loaded from the shape geometry
                var extraAvRegions = new List<ShapeGuide>();
                CreateGuides(avList, extraAvRegions);
                AddGuideValues(variables, extraAvRegions);
            }

            AddGuideValues(variables, geometry._gdGuides);

            if (geometry._geometry.PathLst != null)
            {
                List<CT_Path2D> paths = geometry._geometry.PathLst.Path;

                for (int i = 0; i < paths.Count; i++)
                {
                    CT_Path2D path = paths[i];

                    double scaleX, scaleY;
                    ShapeFill actualFill, secondFill;
                    ShapeOutline actualOutline;
                    // Maps the path's coordinate space onto the shape size. For example, width
                    // 914400 EMU with path W 21600 gives a scaleX of about 42.33; without W,
                    // coordinates are used unscaled.
                    scaleX = path.W.HasValue ? ((double)width) / ((long)path.W) : 1;
                    scaleY = path.H.HasValue ? ((double)height) / ((long)path.H) : 1;

                    actualFill = fill;
                    secondFill = null;

                    actualOutline = outline;
                    // Only an explicit false removes the outline; a null Stroke keeps it.
                    if (path.Stroke == false)
                    {
                        actualOutline = null;
                    }

                    // A missing Fill is treated as Norm, which keeps the base fill with no
                    // overlay. None removes the fill, and the darken and lighten modes keep the
                    // base fill and add the matching overlay.
                    switch (path.Fill ?? ST_PathFillMode.Norm)
                    {
                        case ST_PathFillMode.None:
                            actualFill = null;
                            break;

                        case ST_PathFillMode.DarkenLess:
                            secondFill = DarkenLessFill;
                            break;

                        case ST_PathFillMode.Darken:
                            secondFill = DarkenFill;
                            break;
                        case ST_PathFillMode.Lighten:
                            secondFill = LightenFill;
                            break;
                        case ST_PathFillMode.LightenLess:
                            secondFill = LightenLessFill;
                            break;
                    }

                    builder(context, sheet, path, variables, scaleX, scaleY, actualFill, actualOutline, secondFill);
                }
            }

            Rect rect;
            // A text rectangle is produced only when the geometry defines one and the shape
            // actually has text.
            if (geometry._geometry.Rect == null)
                rect = Rect.Empty;
            else
            {
                WorksheetShapeWithText shapeWithText = shape as WorksheetShapeWithText;

                if (shapeWithText == null || !shapeWithText.HasText)
                    rect = Rect.Empty;
                else
                {
                    FormattedText text = shapeWithText.Text;
                    CT_GeomRect textBounds = geometry._geometry.Rect;
                    double left = GetLogicalPixels(variables, textBounds.L);
                    double top = GetLogicalPixels(variables, textBounds.T);
                    double right = GetLogicalPixels(variables, textBounds.R);
                    double bottom = GetLogicalPixels(variables, textBounds.B);

                    var bodyPr = text.RoundTrip2007Properties as CT_TextBodyProperties;
                    if (bodyPr != null)
                    {
                        // When an inset is not specified, it defaults to 9.6 px (144 twips, 0.1
                        // inch) left and right and 4.8 px (0.05 inch) top and bottom.
                        double leftInset = GetLogicalPixels(bodyPr.LeftInset, 9.6);
                        double topInset = GetLogicalPixels(bodyPr.TopInset, 4.8);
                        double rightInset = GetLogicalPixels(bodyPr.RightInset, 9.6);
                        double bottomInset = GetLogicalPixels(bodyPr.BottomInset, 4.8);

                        left += leftInset;
                        right -= rightInset;
                        top += topInset;
                        bottom -= bottomInset;
                    }

                    // Insets can collapse a narrow rectangle. For example, a 15 px wide text rect
                    // minus 9.6 + 9.6 of insets leaves a negative width, so Rect.Empty is
                    // returned.
                    if (right <= left || bottom <= top)
                        rect = Rect.Empty;
                    else
                        rect = new Rect(left, top, right - left, bottom - top);
                }
            }
            return rect;
        }

        /// <summary>
        /// Uses the same three sources as Build but checks the preset type before custom geometry.
        /// Nullable ToString yields the enum name when a value is present.
        /// </summary>
        internal static bool CanRenderShape(WorksheetShape shape)
        {
            if (shape is WorksheetImage)
                return true;

            if (shape.Type2007.HasValue)
                return null != PredefinedShapes.Instance.GetShape(shape.Type2007.ToString());

            return shape is UnknownShape && ((UnknownShape)shape).CustomGeometry2D != null;
        }

        /// <summary>
        /// Guide values are in 60000ths of a degree, so 5400000 becomes 90. A literal angle is
        /// converted directly, and a value with neither a guide nor an angle gives 0.
        /// </summary>
        internal static double GetDegrees(ShapeGuideVariables variables, ST_AdjAngle angle)
        {
            if (angle.GuideName != null)
                return variables.GetValue(angle.GuideName.Value.Value) / 60000.0;

            if (angle.Angle != null)
                return angle.Angle.Value.ToDegrees();

            return 0;
        }

        /// <summary>
        /// 15 twips make one logical pixel.
        /// </summary>
        internal static double GetLogicalPixels(ShapeGuideVariables variables, ST_AdjCoordinate coordinate)
        {
            return GetTwips(variables, coordinate) / 15;
        }

        /// <summary>
        /// The long cast drops any fraction of a twip before dividing by 15. For example, 91440 EMU
        /// is 144 twips, which gives 9.6 px.
        /// </summary>
        internal static double GetLogicalPixels(ST_Coordinate32? coord, double defaultValue)
        {
            if (coord != null)
                return (long)(Utilities.EMUToTwips((int)coord.Value.GetEmus())) / 15d;

            return defaultValue;
        }

        /// <summary>
        /// A named guide is evaluated in EMUs and converted to twips; a literal coordinate converts
        /// directly; a value with neither gives 0.
        /// </summary>
        internal static double GetTwips(ShapeGuideVariables variables, ST_AdjCoordinate coordinate)
        {
            if (coordinate.GuideName != null)
                return Utilities.EMUToTwips((int)variables.GetValue(coordinate.GuideName.Value.Value));

            if (coordinate.Coordinate != null)
                return coordinate.Coordinate.Value.GetTwips();

            return 0;
        }

        /// <summary>
        /// Each guide is evaluated against the variables gathered so far and then registered and
        /// cached under its name. This lets later guides reference earlier ones, and a repeated
        /// name overwrites the earlier entry.
        /// </summary>
        private static void AddGuideValues(ShapeGuideVariables variables, List<ShapeGuide> sourceGuides)
        {
            foreach (ShapeGuide g in sourceGuides)
            {
                var val = g.GetValue(variables);

                variables.Variables[g.Name] = g;
                variables.SetCachedValue(g.Name, val);
            }
        }

        /// <summary>
        /// A null list adds nothing.
        /// </summary>
        private static void CreateGuides(CT_GeomGuideList list, List<ShapeGuide> guides)
        {
            if (list != null)
                foreach (CT_GeomGuide g in list.Gd)
                    guides.Add(ShapeGuide.Create(g.Name, g.Fmla));
        }

        /// <summary>
        /// Returns the av list only when the shape's properties use preset geometry with an av
        /// list; otherwise it returns null.
        /// </summary>
        private static CT_GeomGuideList GetShapeCustomAvList(WorksheetShape shape)
        {
            CT_GeomGuideList avList = null;
            if (shape != null)
            {
                var spOwner = shape.Excel2007GraphicalObjectContent as ICT_ShapePropertiesOwner;
                if (spOwner != null && spOwner.SpPr != null)
                {
                    CT_PresetGeometry2D geom = spOwner.SpPr.Geom as CT_PresetGeometry2D;
                    if (geom != null && geom.AvLst != null)
                        avList = geom.AvLst;
                }
            }
            return avList;
        }

        private void InitializeGuides()
        {
            CreateGuides(this._geometry.AvLst, this._avGuides);
            CreateGuides(this._geometry.GdLst, this._gdGuides);
        }
    }
}
