/*
 * Evaluates shape guide formulas and turns path commands into drawing calls. ShapeGuide.Create
 * parses a formula string into a guide that holds parameter names and a function from
 * ShapeGuideFormula. ShapeGuideVariables resolves a name to a built-in value, a registered guide
 * or a numeric literal, caches each result and returns NaN when a name is reached again while it
 * is still being evaluated. ShapeGeometryPathBuilder visits path commands, converts each point
 * through ShapeGeometry.GetLogicalPixels plus the offset, and forwards it to abstract drawing
 * methods. It tracks the current point in LastX/LastY, which arcs and quadratic curves read, so
 * commands must be visited in path order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Infragistics.Documents.Excel;
using Infragistics.Documents.OfficeOpenXml.Core;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Subclasses supply the five drawing primitives; this base class converts guide-based
    /// coordinates and keeps the current point in step with what has been drawn.
    /// </summary>
    internal abstract class ShapeGeometryPathBuilder : IPath2DCommandVisitor<ShapeGuideVariables, bool>
    {
        /// <summary>
        /// Current pen position in output coordinates (offset already applied); every visit that
        /// draws or moves updates it, except Close.
        /// </summary>
        protected double LastX;
        protected double LastY;

        /// <summary>
        /// OffsetX and OffsetY are added to every converted point; arc radii and angles are
        /// relative and get no offset.
        /// </summary>
        protected readonly double ScaleX, ScaleY, OffsetX, OffsetY;

        /// <summary>
        /// The first two arguments are the ellipse center worked out in VisitCT_Path2DArcTo; the
        /// angles arrive in degrees exactly as read, not unstretched.
        /// </summary>
        protected abstract void ArcTo(double centerX, double centerY, double radiusX, double radiusY, double startAngle, double sweepAngle);

        protected abstract void CloseFigure();

        protected abstract void CubicBezierTo(double x1, double y1, double x2, double y2, double x3, double y3);

        protected abstract void LineTo(double x, double y);

        protected abstract void MoveTo(double x, double y);

        /// <summary>
        /// The current point starts at the offset, so a path that begins without a move starts at
        /// the origin of the shape's space.
        /// </summary>
        internal ShapeGeometryPathBuilder(double scaleX, double scaleY, double offsetX, double offsetY)
        {
            ScaleX = scaleX;
            ScaleY = scaleY;
            OffsetX = offsetX;
            OffsetY = offsetY;
            LastX = offsetX;
            LastY = offsetY;
        }

        /// <summary>
        /// Elevates a quadratic curve to a cubic by placing each cubic control point two thirds of
        /// the way from an end point toward the quadratic control point; the start point is read
        /// from LastX/LastY, so callers must update those only afterwards. Example: start (0,0),
        /// control (3,0), end (3,3) gives cubic controls (2,0) and (3,1).
        /// </summary>
        protected virtual void QuadBezierTo(double cpX, double cpY, double epX, double epY)
        {
            var cp1x = LastX + (2f / 3) * (cpX - LastX);
            var cp1y = LastY + (2f / 3) * (cpY - LastY);
            var cp2x = epX + (2f / 3) * (cpX - epX);
            var cp2y = epY + (2f / 3) * (cpY - epY);

            this.CubicBezierTo(cp1x, cp1y, cp2x, cp2y, epX, epY);
        }

        /// <summary>
        /// Converts degrees to radians and maps an angle seen on the stretched ellipse to its
        /// parametric angle by scaling sine by 1/|radiusY| and cosine by 1/|radiusX|. Angles on an
        /// axis are already equal in both forms and return straight away. Example: 405° with radii
        /// 2 and 1 gives Atan2(0.707, 0.354) = 1.107, which then moves up one turn to 7.390.
        /// </summary>
        protected static double UnstretchAngle(double angle, double radiusX, double radiusY)
        {
            double rads = Math.PI * angle / 180;
            if (Math.Abs(Math.Cos(rads)) < 0.00001 || Math.Abs(Math.Sin(rads)) < 0.00001)
                return rads;
            var result = Math.Atan2(Math.Sin(rads) / Math.Abs(radiusY), Math.Cos(rads) / Math.Abs(radiusX));
            // Atan2 only returns (-π, π], so the difference in whole turns (each rounded by
            // MathUtilities.MidpointRoundingAwayFromZero) is added back to keep the result in the
            // same turn as the input angle.
            int offset = (int)MathUtilities.MidpointRoundingAwayFromZero(rads / (Math.PI * 2)) - (int)MathUtilities.MidpointRoundingAwayFromZero(result / (Math.PI * 2));
            result += offset * Math.PI * 2;
            return result;
        }

        /// <summary>
        /// The arc starts at the current point, so the ellipse center is found by stepping back
        /// from LastX/LastY along the parametric start angle, and the parametric end angle gives
        /// the new current point. Example: current point (100,50), both radii 50, start 0°, sweep
        /// 90° gives center (50,50) and an end point of (50,100).
        /// </summary>
        public bool VisitCT_Path2DArcTo(CT_Path2DArcTo value, ShapeGuideVariables argument)
        {
            double wR = ShapeGeometry.GetLogicalPixels(argument, value.WR);
            double hR = ShapeGeometry.GetLogicalPixels(argument, value.HR);
            double startAng = ShapeGeometry.GetDegrees(argument, value.StAng);
            double sweepAngle = ShapeGeometry.GetDegrees(argument, value.SwAng);
            var originalAngleInRads = UnstretchAngle(startAng, wR, hR);
            double left = (LastX - wR * Math.Cos(originalAngleInRads));
            double top = (LastY - hR * Math.Sin(originalAngleInRads));

            this.ArcTo(left, top, wR, hR, startAng, sweepAngle);
            var endAngle = UnstretchAngle(startAng + sweepAngle, wR, hR);
            var newLastX = left + wR * Math.Cos(endAngle);
            var newLastY = top + hR * Math.Sin(endAngle);
            LastX = newLastX;
            LastY = newLastY;

            return true;
        }

        /// <summary>
        /// The current point is not moved back to the figure's start, so a later arc or quadratic
        /// curve continues from the last drawn point.
        /// </summary>
        public bool VisitCT_Path2DClose(CT_Path2DClose value, ShapeGuideVariables argument)
        {
            this.CloseFigure();
            return true;
        }

        /// <summary>
        /// All three points are converted and offset; only the end point becomes the current point,
        /// after the call.
        /// </summary>
        public bool VisitCT_Path2DCubicBezierTo(CT_Path2DCubicBezierTo value, ShapeGuideVariables argument)
        {
            double cp1X = ShapeGeometry.GetLogicalPixels(argument, value.Pt1.X) + OffsetX;
            double cp1Y = ShapeGeometry.GetLogicalPixels(argument, value.Pt1.Y) + OffsetY;
            double cp2X = ShapeGeometry.GetLogicalPixels(argument, value.Pt2.X) + OffsetX;
            double cp2Y = ShapeGeometry.GetLogicalPixels(argument, value.Pt2.Y) + OffsetY;
            double epX = ShapeGeometry.GetLogicalPixels(argument, value.Pt3.X) + OffsetX;
            double epY = ShapeGeometry.GetLogicalPixels(argument, value.Pt3.Y) + OffsetY;

            this.CubicBezierTo(cp1X, cp1Y, cp2X, cp2Y, epX, epY);
            LastX = epX; LastY = epY;

            return true;
        }

        /// <summary>
        /// The end point becomes the current point for the following command.
        /// </summary>
        public bool VisitCT_Path2DLineTo(CT_Path2DLineTo value, ShapeGuideVariables argument)
        {
            double pointX = ShapeGeometry.GetLogicalPixels(argument, value.Pt.X) + OffsetX;
            double pointY = ShapeGeometry.GetLogicalPixels(argument, value.Pt.Y) + OffsetY;

            this.LineTo(pointX, pointY);
            LastX = pointX; LastY = pointY;

            return true;
        }

        /// <summary>
        /// Starts a new figure; the point becomes the current point, which a following arc uses to
        /// find its center.
        /// </summary>
        public bool VisitCT_Path2DMoveTo(CT_Path2DMoveTo value, ShapeGuideVariables argument)
        {
            double pointX = ShapeGeometry.GetLogicalPixels(argument, value.Pt.X) + OffsetX;
            double pointY = ShapeGeometry.GetLogicalPixels(argument, value.Pt.Y) + OffsetY;

            this.MoveTo(pointX, pointY);
            LastX = pointX; LastY = pointY;

            return true;
        }

        /// <summary>
        /// QuadBezierTo is called before LastX/LastY change because it reads the curve's start
        /// point from them.
        /// </summary>
        public bool VisitCT_Path2DQuadBezierTo(CT_Path2DQuadBezierTo value, ShapeGuideVariables argument)
        {
            double cpX = ShapeGeometry.GetLogicalPixels(argument, value.Pt1.X) + OffsetX;
            double cpY = ShapeGeometry.GetLogicalPixels(argument, value.Pt1.Y) + OffsetY;
            double epX = ShapeGeometry.GetLogicalPixels(argument, value.Pt2.X) + OffsetX;
            double epY = ShapeGeometry.GetLogicalPixels(argument, value.Pt2.Y) + OffsetY;

            this.QuadBezierTo(cpX, cpY, epX, epY);

            LastX = epX;
            LastY = epY;
            return true;
        }
    }

    /// <summary>
    /// A named value whose result is computed when it is asked for, from other names resolved
    /// through ShapeGuideVariables.
    /// </summary>
    internal abstract class ShapeGuide
    {
        public readonly string Name;

        protected ShapeGuide(string name)
        {
            Name = name;
        }

        public static ShapeGuide Create(string name, string fmla)
        {
            var split = fmla.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var func = split[0];
            double number;
            switch (split.Length)
            {
                case 2:
                    // Only "val" with a numeric literal becomes a constant; "val" naming another
                    // guide becomes a one-parameter guide that looks that name up.
                    if (func == "val" && double.TryParse(split[1], out number))
                        return new ConstantShapeGuide(name, number);
                    return new ShapeGuide1(name, split[1], ShapeGuideFormula.GetFormula1(func));
                case 3:
                    return new ShapeGuide2(name, split[1], split[2], ShapeGuideFormula.GetFormula2(func));
                case 4:
                    return new ShapeGuide3(name, split[1], split[2], split[3], ShapeGuideFormula.GetFormula3(func));
                case 1:
                case 0:
                    return new ConstantShapeGuide(name, double.NaN);
                default:
                    return new ShapeGuide3(name, split[1], split[2], split[3], ShapeGuideFormula.GetFormula3(func));
            }
        }

        /// <summary>
        /// Implementations resolve each parameter name through the variables on every call; repeat
        /// lookups hit that object's cache.
        /// </summary>
        public abstract double GetValue(ShapeGuideVariables variables);

        [DebuggerDisplay("{Name,nq}={Value}")]
        private class ConstantShapeGuide : ShapeGuide
        {
            private readonly double Value;

            internal ConstantShapeGuide(string name, double value) : base(name)
            {
                Value = value;
            }

            public override double GetValue(ShapeGuideVariables variables)
            {
                return Value;
            }
        }

        [DebuggerDisplay("{Name,nq} P1={_param1, nq}")]
        internal class ShapeGuide1 : ShapeGuide
        {
            string _param1;
            Func<double, double> _formula;

            internal ShapeGuide1(string name, string param1, Func<double, double> formula) : base(name)
            {
                _param1 = param1;
                _formula = formula;
            }

            /// <summary>
            /// The parameter may be a guide name, a built-in name or a numeric literal;
            /// ShapeGuideVariables decides which.
            /// </summary>
            public override double GetValue(ShapeGuideVariables variables)
            {
                double p1 = variables.GetValue(_param1);

                var result = _formula(p1);

                return result;
            }
        }

        [DebuggerDisplay("{Name,nq} P1={_param1, nq},P2={_param2, nq}")]
        internal class ShapeGuide2 : ShapeGuide
        {
            string _param1;
            string _param2;
            Func<double, double, double> _formula;

            internal ShapeGuide2(string name, string param1, string param2, Func<double, double, double> formula) : base(name)
            {
                _param1 = param1;
                _param2 = param2;
                _formula = formula;
            }

            public override double GetValue(ShapeGuideVariables variables)
            {
                double p1 = variables.GetValue(_param1);
                double p2 = variables.GetValue(_param2);

                var result = _formula(p1, p2);

                return result;
            }
        }

        [DebuggerDisplay("{Name,nq} P1={_param1, nq},P2={_param2, nq},P3={_param3, nq}")]
        internal class ShapeGuide3 : ShapeGuide
        {
            string _param1;
            string _param2;
            string _param3;
            Func<double, double, double, double> _formula;

            internal ShapeGuide3(string name, string param1, string param2, string param3, Func<double, double, double, double> formula) : base(name)
            {
                _param1 = param1;
                _param2 = param2;
                _param3 = param3;
                _formula = formula;
            }

            public override double GetValue(ShapeGuideVariables variables)
            {
                double p1 = variables.GetValue(_param1);
                double p2 = variables.GetValue(_param2);
                double p3 = variables.GetValue(_param3);

                var result = _formula(p1, p2, p3);

                return result;
            }
        }
    }

    /// <summary>
    /// Angles taken and returned by these formulas are in 60000ths of a degree.
    /// </summary>
    internal class ShapeGuideFormula
    {
        internal const double UnitsPerDegree = 60000D;

        internal static Func<double, double> GetFormula1(string name)
        {
            switch (name)
            {
                case "abs":
                    return ShapeGuideFormula.Abs;
                case "sqrt":
                    return ShapeGuideFormula.Sqrt;
                case "val":
                default:
                    return ShapeGuideFormula.Val;
            }
        }

        internal static Func<double, double, double> GetFormula2(string name)
        {
            switch (name)
            {
                case "at2":
                    return At2;
                case "cos":
                    return Cos;
                case "max":
                    return Max;
                case "min":
                    return Min;
                case "sin":
                    return Sin;
                case "tan":
                    return Tan;
                default:
                    return null;
            }
        }

        internal static Func<double, double, double, double> GetFormula3(string name)
        {
            switch (name)
            {
                case "*/":
                    return MultiplyDivide;
                case "+-":
                    return AddSubtract;
                case "+/":
                    return AddDivide;
                case "?:":
                    return IfElse;
                case "cat2":
                    return Cat2;
                case "mod":
                    return Mod;
                case "pin":
                    return Pin;
                case "sat2":
                    return Sat2;
                default:
                    return null;
            }
        }

        internal static readonly Func<double, double> Abs = x => Math.Abs(x);
        internal static readonly Func<double, double> Sqrt = x => Math.Sqrt(x);
        internal static readonly Func<double, double> Val = x => x;
        /// <summary>
        /// Returns the angle of the point (x, y) in 60000ths of a degree. Example: at2 1 1 is 45°
        /// and gives 2700000.
        /// </summary>
        internal static readonly Func<double, double, double> At2 = (x, y) => FromRads(Math.Atan2(y, x));
        /// <summary>
        /// The second argument is an angle in 60000ths of a degree; Sin and Tan below take it the
        /// same way.
        /// </summary>
        internal static readonly Func<double, double, double> Cos = (x, y) => x * Math.Cos(ToRads(y));
        internal static readonly Func<double, double, double> Max = (x, y) => x > y ? x : y;
        internal static readonly Func<double, double, double> Min = (x, y) => x < y ? x : y;
        internal static readonly Func<double, double, double> Sin = (x, y) => x * Math.Sin(ToRads(y));
        internal static readonly Func<double, double, double> Tan = (x, y) => x * Math.Tan(ToRads(y));
        internal static readonly Func<double, double, double, double> MultiplyDivide = (x, y, z) => x * y / z;
        internal static readonly Func<double, double, double, double> AddSubtract = (x, y, z) => x + y - z;
        internal static readonly Func<double, double, double, double> AddDivide = (x, y, z) => (x + y) / z;
        /// <summary>
        /// The test is strictly greater than zero, so a zero condition picks z.
        /// </summary>
        internal static readonly Func<double, double, double, double> IfElse = (x, y, z) => x > 0 ? y : z;
        /// <summary>
        /// Scales x by the cosine of the angle of the point (y, z); Sat2 does the same with the
        /// sine.
        /// </summary>
        internal static readonly Func<double, double, double, double> Cat2 = (x, y, z) => x * Math.Cos(Math.Atan2(z, y));
        /// <summary>
        /// Euclidean length of the three values.
        /// </summary>
        internal static readonly Func<double, double, double, double> Mod = (x, y, z) => Math.Sqrt(x * x + y * y + z * z);
        /// <summary>
        /// Clamps y to the range [x, z], testing the lower bound first. Example: pin 0 150 100
        /// gives 100.
        /// </summary>
        internal static readonly Func<double, double, double, double> Pin = (x, y, z) => y < x ? x : y > z ? z : y;
        internal static readonly Func<double, double, double, double> Sat2 = (x, y, z) => x * Math.Sin(Math.Atan2(z, y));

        /// <summary>
        /// Example: 5400000 is 90° and gives π/2.
        /// </summary>
        private static double ToRads(double sixyThousandsOfDegrees)
        {
            return (sixyThousandsOfDegrees / UnitsPerDegree) / 180 * Math.PI;
        }

        private static double FromRads(double radians)
        {
            return (radians * 180 / Math.PI) * UnitsPerDegree;
        }
    }

    /// <summary>
    /// Evaluation context for one shape's guides: built-in names come from Width and Height, other
    /// names come from Variables, and every result is cached.
    /// </summary>
    internal class ShapeGuideVariables
    {
        /// <summary>
        /// Read only when a name is first resolved; values already cached are not recomputed if
        /// these change later.
        /// </summary>
        public double Width, Height;

        /// <summary>
        /// Consulted only for names that are not built in, so a guide with a built-in name such as
        /// "w" is never used.
        /// </summary>
        public readonly Dictionary<string, ShapeGuide> Variables = new Dictionary<string, ShapeGuide>();
        /// <summary>
        /// Holds every resolved name, numeric literals included, and values set through
        /// SetCachedValue.
        /// </summary>
        private Dictionary<string, double> _cachedValues = new Dictionary<string, double>();
        /// <summary>
        /// Names currently being evaluated, used to break cycles between guides.
        /// </summary>
        private readonly HashSet<string> _evaluating = new HashSet<string>();

        /// <summary>
        /// Returns the cached value if there is one; otherwise evaluates it, marking the name for
        /// the duration. A cycle returns NaN: if x is "+- y 0 0" and y is "val x", evaluating x
        /// reaches x again, gets NaN, and both x and y cache NaN.
        /// </summary>
        internal double GetValue(string paramName)
        {
            double result;
            if (!_cachedValues.TryGetValue(paramName, out result))
            {
                if (!_evaluating.Add(paramName))
                    return double.NaN;
                // The finally block unmarks the name even when evaluation throws, so a failed
                // lookup does not leave the name reporting a cycle on the next call.
                try
                {
                    result = GetValueImpl(paramName);
                }
                finally
                {
                    _evaluating.Remove(paramName);
                }
                _cachedValues[paramName] = result;
            }
            return result;
        }

        /// <summary>
        /// A value set here takes precedence over built-ins and guides, because GetValue checks the
        /// cache first.
        /// </summary>
        internal void SetCachedValue(string name, double value)
        {
            _cachedValues[name] = value;
        }

        /// <summary>
        /// Built-in names come first and are derived from Width and Height.
        /// </summary>
        private double GetValueImpl(string paramName)
        {
            switch (paramName)
            {
                case "w":
                case "r":
                    return Width;
                case "h":
                case "b":
                    return Height;
                case "l":
                    return 0;
                case "t":
                    return 0;
                // Angle constants: 21600000 is 360 × 60000, so cd4 is 5400000 (90°) and 3cd4 is
                // 16200000 (270°); each of these integer divisions is exact.
                case "3cd4":
                    return (21600000 * 3) / 4;
                case "3cd8":
                    return (21600000 * 3) / 8;
                case "5cd8":
                    return (21600000 * 5) / 8;
                case "7cd8":
                    return (21600000 * 7) / 8;
                case "cd2":
                    return 21600000 / 2;
                case "cd4":
                    return 21600000 / 4;
                case "cd8":
                    return 21600000 / 8;
                case "hc":
                    return Width / 2;
                case "hd2":
                    return Height / 2;
                case "hd3":
                    return Height / 3;
                case "hd4":
                    return Height / 4;
                case "hd5":
                    return Height / 5;
                case "hd6":
                    return Height / 6;
                case "hd8":
                    return Height / 8;
                case "ls":
                    return Math.Max(Width, Height);
                case "ss":
                    return Math.Min(Width, Height);
                case "ssd2":
                    return GetValue("ss") / 2;
                case "ssd4":
                    return GetValue("ss") / 4;
                case "ssd6":
                    return GetValue("ss") / 6;
                case "ssd8":
                    return GetValue("ss") / 8;
                case "vc":
                    return Height / 2;
                case "wd2":
                    return Width / 2;
                case "wd4":
                    return Width / 4;
                case "wd5":
                    return Width / 5;
                case "wd6":
                    return Width / 6;
                case "wd8":
                    return Width / 8;
                case "wd10":
                    return Width / 10;
                case "dx":
                    return Width;
                case "dy":
                    return Height;
                default:
                    {
                        ShapeGuide guide;
                        // Unknown names are tried as "wd" or "hd" plus an integer divisor, then
                        // "ssd" plus an integer divisor, and finally as a number; double.Parse
                        // throws FormatException if that fails. Example: "wd32" with Width 640
                        // gives 20.
                        if (!Variables.TryGetValue(paramName, out guide))
                        {
                            if (paramName.Length > 2)
                            {
                                // A prefix followed by something that is not an integer, such as
                                // "wdx", falls through to double.Parse.
                                if (paramName.StartsWith("wd") || paramName.StartsWith("hd"))
                                {
                                    int divisor;
                                    if (int.TryParse(paramName.Substring(2), out divisor))
                                        return (paramName.StartsWith("wd") ? Width : Height) / divisor;
                                }
                                else
                                {
                                    int divisor;
                                    if (paramName.StartsWith("ssd") && int.TryParse(paramName.Substring(3), out divisor))
                                        return GetValue("ss") / divisor;
                                }
                            }
                            return double.Parse(paramName);
                        }
                        // The guide resolves its own parameters through this object, so nested
                        // guides share the same cache and cycle check.
                        return guide.GetValue(this);
                    }
            }
        }
    }
}
