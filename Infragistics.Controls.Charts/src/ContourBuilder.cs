/*
 * Joins contour segments, each found inside one triangle, into polylines of shared point indexes.
 * ContourBuilder turns each crossed triangle edge into one interpolated point and returns the same
 * index for the same edge, so neighbouring triangles produce segments that meet. AddSegment then
 * links each segment end to end, using two dictionaries keyed by a polyline's first and last
 * index. X and Y hold the coordinates behind those indexes, and Clear resets all of this state.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class PolylineBuilder
    {
        /// <summary>
        /// Only empties the two lookups; the lists they held are not reused.
        /// </summary>
        public virtual void Clear()
        {
            this.byBegin.Clear();
            this.byEnd.Clear();
        }

        /// <summary>
        /// Every polyline is keyed in byBegin by its first index, so this returns each open and
        /// closed line once.
        /// </summary>
        public List<List<int>> GetPolylines()
        {
            List<List<int>> result = new List<List<int>>();

            foreach (List<int> pline in byBegin.Values)
                result.Add(pline);

            return result;
        }

        public void AddSegment(int begin, int end)
        {
            List<int> beginList = null;
            List<int> endList = null;
            // beginList is a line that ends where this segment begins; endList is a line that
            // begins where this segment ends.
            this.byEnd.TryGetValue(begin, out beginList);
            this.byBegin.TryGetValue(end, out endList);

            // nothing
            if (beginList == null && endList == null)
            {
                List<int> list = new List<int>();
                list.Add(begin);
                list.Add(end);
                this.byBegin.Add(begin, list);
                this.byEnd.Add(end, list);
            }

            // prepend to other
            if (beginList == null && endList != null)
            {
                this.byBegin.Remove(end);
                endList.Insert(0, begin);
                this.byBegin.Add(begin, endList);
            }

            // append to other
            if (beginList != null && endList == null)
            {
                this.byEnd.Remove(begin);
                beginList.Add(end);
                this.byEnd.Add(end, beginList);
            }

            // connect both
            if (beginList != null && endList != null)
            {
                // A segment joining a line's own end to its start closes it; it stays in byBegin
                // and leaves byEnd, so nothing can extend it.
                if (beginList == endList)
                {
                    // close the loop
                    beginList.Add(end);
                    this.byEnd.Remove(begin);
                }
                else
                {
                    // join two together
                    this.byBegin.Remove(endList[0]);
                    // The merged line keeps beginList's start, so only endList's start key and
                    // both old end keys are dropped before re-keying its new end.
                    this.byEnd.Remove(endList[endList.Count - 1]);
                    this.byEnd.Remove(beginList[beginList.Count - 1]);
                    beginList.AddRange(endList);
                    this.byEnd.Add(beginList[beginList.Count - 1], beginList);
                }
            }
        }

        /// <summary>
        /// Each open polyline appears in both maps under its first and last index respectively.
        /// </summary>
        protected Dictionary<int, List<int>> byBegin = new Dictionary<int, List<int>>();
        protected Dictionary<int, List<int>> byEnd = new Dictionary<int, List<int>>();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ContourBuilder : PolylineBuilder
    {
        public override void Clear()
        {
            base.Clear();
            this.dictionary.Clear();
            this.x.Clear();
            this.y.Clear();
        }

        private const Int64 HASH_CONSTANT = 0x100000000L;
        private Dictionary<Int64, int> dictionary = new Dictionary<Int64, int>();

        private List<float> x = new List<float>();
        private List<float> y = new List<float>();

        public IList<float> X
        {
            get
            {
                return this.x;
            }
        }

        public IList<float> Y
        {
            get
            {
                return this.y;
            }
        }

        /// <summary>
        /// Returns the index of the point where value z crosses edge b to e, adding it to X and Y
        /// the first time that edge is seen.
        /// </summary>
        public int Point(int b, double xb, double yb, double zb, int e, double xe, double ye, double ze, double z)
        {
            // The key ignores edge direction: b=5, e=3 and b=3, e=5 both give 3 + 5 × 2^32.
            Int64 hash = Math.Min(b, e) + HASH_CONSTANT * Math.Max(b, e);
            int result = -1;
            if (!this.dictionary.TryGetValue(hash, out result))
            {
                result = this.x.Count;
                // Linear position along the edge, for example zb=1, ze=3, z=2 gives 0.5, the
                // midpoint.
                double weight = (z - zb) / (ze - zb);
                this.dictionary.Add(hash, result);
                this.x.Add((float)(xb + (weight * (xe - xb))));
                this.y.Add((float)(yb + (weight * (ye - yb))));
            }
            return result;
        }
    }
}
