/*
 * Draws a range category series as an upper polyline, a lower polyline and a polygon that fills
 * the space between them. All three are built from the same bucket arrays. The view also supplies
 * a RangeCategoryBucketCalculator.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Shapes;

    internal class RangeCategorySeriesView : CategorySeriesView
    {
        #region Properties

        /// <summary>
        /// Returns underlying model, treated as RangeCategorySeries.
        /// </summary>
        protected RangeCategorySeries RangeModel { get; set; }
        #endregion // Properties
        #region Constructor
        ///<summary>
        ///Constructor
        ///</summary>
        public RangeCategorySeriesView(RangeCategorySeries model) : base(model)
        {
            this.RangeModel = model;
        }

        #endregion // Constructor

        #region Methods
        /// <summary>
        /// Each bucket gives its upper point as (datum[0], datum[1]). Its lower point is (datum[0],
        /// datum[2]) when useX0AsX1 is set, and (datum[2], datum[3]) otherwise.
        /// </summary>
        internal void RasterizePolygon(Polyline polyline0, Polygon polygon01, Polyline polyline1, 
            int count, List<double[]> buckets, bool useX0AsX1)
    {
            // Clearing first means each call replaces the previous shapes.
            polyline0.Points.Clear();
            polygon01.Points.Clear();
            polyline1.Points.Clear();

            // FastFlatten returns indices into buckets. The boolean chooses the upper or lower
            // series, and the model's Resolution is passed with it.
            var upper = FastFlattener.FastFlatten(count, buckets, true, useX0AsX1, this.Model.Resolution);
            var lower = FastFlattener.FastFlatten(count, buckets, false, useX0AsX1, this.Model.Resolution);
            int countUpper = upper.Count;
            int countLower = lower.Count;
            
            for (var i = 0; i < countUpper; i++)
            {
                var n = upper[i];
                var datum = buckets[n];
                var x = datum[0];
                var y = datum[1];
                polyline0.Points.Add(new Point(x, y));
                // The polygon receives every upper point in flatten order, then every lower point
                // in reverse flatten order. For 3 upper and 3 lower indices it has 6 points.
                polygon01.Points.Add(new Point(x, y));
            }
            for (var i = 0; i < countLower; i++)
            {
                var n = lower[i];
                var datum = buckets[n];
                double x, y;
                if (useX0AsX1)
                {
                    x = datum[0];
                    y = datum[2];
                }
                else
                {
                    x = datum[2];
                    y = datum[3];
                }
                polyline1.Points.Add(new Point(x, y));
                // Each insert goes at position countUpper, so every lower point lands before the
                // earlier ones. For lower indices a, b and c, the polygon ends with c, b, a and
                // closes back along the bottom edge.
                polygon01.Points.Insert(countUpper, new Point(x, y));
            }
            // A shape with no points cannot be hit-tested.
            polyline0.IsHitTestVisible = polyline0.Points.Count > 0;
            polygon01.IsHitTestVisible = polygon01.Points.Count > 0;
            polyline1.IsHitTestVisible = polyline1.Points.Count > 0;
        }
        #endregion // Methods

        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new RangeCategoryBucketCalculator(this);
        }
    }
}
