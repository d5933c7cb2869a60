/*
 * Sorts data member names into roles such as coordinates, radius, fill, label, group or cost
 * figures for shape charts, and maps shape types to scatter types. Each Get method passes its
 * IsProperty predicate to GetProps, which takes every accepted name out of the caller's list. A
 * later Get call therefore sees only the names left over, so the order of calls decides which role
 * gets a name that more than one predicate accepts. The coordinate, radius, value, fill, label,
 * group and shapes predicates match whole names after lower-casing. The sales and cost predicates
 * only test whether the name contains a fragment.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Maps;

namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    /// <summary>
    /// Helpers that classify shape types and data member names for shape charts.
    /// </summary>
    internal class ShapeChartUtils
    {
        #region Fields

        /// <summary>
        /// Each table entry is lower case and is compared against the whole name after
        /// lower-casing. So "Latitude" matches, but "lat1" or "yValueOld" do not. An entry with any
        /// upper-case letter could never match.
        /// </summary>
        private static readonly string[] YNames = { "y", "yvalue", "ycolumn", "ypoint", "ylocation", "ycoordinate", "ydimension", "lat", "latitude" };
        private static readonly string[] XNames = { "x", "xvalue", "xcolumn", "xpoint", "xlocation", "xcoordinate", "xdimension", "lon", "longitude" };
        private static readonly string[] RadiusNames = { "r", "radius", "radiusvalue", "rvalue", "rcolumn", "rdimension", "bubble", "bubblesize", "size" };
        private static readonly string[] ValueNames = { "v", "value", "vcolumn", "z", "zvalue", "zcolumn", "zdimension", "zcoordinate", "magnitude", "elevation", "depth", "capacity", "distance" };
        private static readonly string[] FillNames = { "f", "fill", "fillvalue", "fvalue", "fcolumn", "color", "colorvalue", "cvalue", "ccolumn" };
        private static readonly string[] LabelNames = { "l", "label", "lvalue", "lcolumn", "n", "name", "nvalue", "ncolumn" };
        private static readonly string[] GroupNames = { "g", "groupping", "group", "gvalue", "gcolumn", "region", "type" };
        private static readonly string[] ShapesNames = { "points", "shapes", "locations", "positions", "coordinates", "vectors" };

        #endregion

        #region Methods

        /// <summary>
        /// The Z and non-Z forms of each shape map to the same scatter type. Any shape type not
        /// listed here returns Unknown.
        /// </summary>
        internal static ScatterType GetScatterType(ShapeType shapeType)
        {
            switch (shapeType)
            {
                case ShapeType.PolyLineZ:
                case ShapeType.PolyLine:
                    return ScatterType.Polyline;
                case ShapeType.PolygonZ:
                case ShapeType.Polygon:
                    return ScatterType.Polygon;
                case ShapeType.Point:
                    return ScatterType.Point;
                default:
                    return ScatterType.Unknown;
            }
        }

        /// <summary>
        /// remainingProps must be mutable, because the matched names are removed from it as a side
        /// effect.
        /// </summary>
        internal static List<string> GetY(IList<string> remainingProps)
        {
            return GetProps(IsPropertyY, remainingProps);
        }

        internal static bool IsPropertyY(string v)
        {
            return MatchesAny(v, YNames);
        }

        internal static List<string> GetX(IList<string> remainingProps)
        {
            return GetProps(IsPropertyX, remainingProps);
        }

        internal static bool IsPropertyX(string v)
        {
            return MatchesAny(v, XNames);
        }

        internal static List<string> GetRadius(IList<string> remainingProps)
        {
            return GetProps(IsPropertyRadius, remainingProps);
        }

        internal static bool IsPropertyRadius(string v)
        {
            return MatchesAny(v, RadiusNames);
        }

        internal static List<string> GetValue(IList<string> remainingProps)
        {
            return GetProps(IsPropertyValue, remainingProps);
        }

        internal static bool IsPropertyValue(string v)
        {
            return MatchesAny(v, ValueNames);
        }

        internal static List<string> GetFill(IList<string> remainingProps)
        {
            return GetProps(IsPropertyFill, remainingProps);
        }

        internal static bool IsPropertyFill(string v)
        {
            return MatchesAny(v, FillNames);
        }

        internal static List<string> GetLabel(IList<string> remainingProps)
        {
            return GetProps(IsPropertyLabel, remainingProps);
        }

        internal static bool IsPropertyLabel(string v)
        {
            return MatchesAny(v, LabelNames);
        }

        internal static List<string> GetGroup(IList<string> remainingProps)
        {
            return GetProps(IsPropertyGroup, remainingProps);
        }

        internal static bool IsPropertyGroup(string v)
        {
            return MatchesAny(v, GroupNames);
        }

        internal static List<string> GetShapes(IList<string> remainingProps)
        {
            return GetProps(IsPropertyShapes, remainingProps);
        }

        internal static bool IsPropertyShapes(string v)
        {
            return MatchesAny(v, ShapesNames);
        }

        internal static List<string> GetSalesProfit(IList<string> remainingProps)
        {
            return GetProps(IsPropertySalesProfit, remainingProps);
        }

        /// <summary>
        /// Because this is a substring test, a name like "MarginalProfitTotal" matches, as does a
        /// name that is exactly "marginalprofit".
        /// </summary>
        internal static bool IsPropertySalesProfit(string prop)
        {
            return ContainsAny(prop, "marginalprofit");
        }

        internal static List<string> GetSalesRevenue(IList<string> remainingProps)
        {
            return GetProps(IsPropertySalesRevenue, remainingProps);
        }

        internal static bool IsPropertySalesRevenue(string prop)
        {
            // "TotalSalesRevenue" contains both fragments, but it is still just accepted once:
            // ContainsAny returns as soon as the first fragment is found.
            return ContainsAny(prop, "revenue", "totalsales");
        }

        internal static List<string> GetFixedCost(IList<string> remainingProps)
        {
            return GetProps(IsPropertyFixedCost, remainingProps);
        }

        internal static bool IsPropertyFixedCost(string prop)
        {
            return ContainsAny(prop, "fixedcost", "fixedexpense");
        }

        internal static List<string> GetVariableCost(IList<string> remainingProps)
        {
            return GetProps(IsPropertyVariableCost, remainingProps);
        }

        internal static bool IsPropertyVariableCost(string prop)
        {
            return ContainsAny(prop, "variablecost", "variableexpense");
        }

        internal static List<string> GetTotalCost(IList<string> remainingProps)
        {
            return GetProps(IsPropertyTotalCost, remainingProps);
        }

        internal static bool IsPropertyTotalCost(string prop)
        {
            return ContainsAny(prop, "totalcost", "totalexpense");
        }

        internal static List<string> GetSalesUnits(IList<string> remainingProps)
        {
            return GetProps(IsPropertySalesUnits, remainingProps);
        }

        internal static bool IsPropertySalesUnits(string prop)
        {
            // These broad fragments also match names like "VolumeOscillator" or "UnitsShipped". If
            // this runs before another Get call, such names are claimed here.
            return ContainsAny(prop, "units", "volume", "quantity");
        }

        private static bool MatchesAny(string name, string[] candidates)
        {
            // ToLower follows the current culture's casing rules. A null name throws a
            // NullReferenceException here.
            string lowered = name.ToLower();
            foreach (string candidate in candidates)
            {
                // string.Equals with two strings compares them ordinally, so only the lower-casing
                // above makes the match case-insensitive.
                if (string.Equals(lowered, candidate))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool ContainsAny(string name, params string[] fragments)
        {
            // As in MatchesAny, a null name throws here.
            string lowered = name.ToLower();
            foreach (string fragment in fragments)
            {
                // Contains on a string is ordinal and case-sensitive, so fragments must be given
                // in lower case.
                if (lowered.Contains(fragment))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the matching property names out of the remaining list, keeping their order.
        /// </summary>
        private static List<string> GetProps(Func<string, bool> matchFunc, IList<string> remainingProps)
        {
            List<string> matches = new List<string>();
            int index = 0;
            // Count is read again on every pass, because each removal shortens the list.
            while (index < remainingProps.Count)
            {
                string prop = remainingProps[index];
                if (matchFunc(prop))
                {
                    matches.Add(prop);
                    // The index is not advanced after a removal, because the next element has
                    // shifted into this slot. For example, with IsPropertyX and the list ["x",
                    // "lon", "name"]: at index 0, "x" is removed, leaving ["lon", "name"]. Index 0
                    // is checked again and "lon" is removed, leaving ["name"]. "name" fails the
                    // test, so the index moves to 1 and the loop ends. The call returns ["x",
                    // "lon"].
                    remainingProps.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
            // If the list is empty or nothing matches, this returns an empty list rather than
            // null, and remainingProps is left unchanged.
            return matches;
        }

        #endregion
    }
}
