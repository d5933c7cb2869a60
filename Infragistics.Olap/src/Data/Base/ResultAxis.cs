using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Infragistics.Olap.Data.Base
{
    /// <summary>
    /// Represents result axis
    /// </summary>
    public class ResultAxis : IResultAxis
    {
        /// <summary>
        /// One empty tuple, so MaxDepthAxis for the empty axis is the level depth of Member.Empty
        /// plus one.
        /// </summary>
        private static ResultAxis empty = new ResultAxis(new List<ITuple> { Tuple.Empty });
        private TupleResolver _tupleResolver;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultAxis"/> class.
        /// </summary>
        /// <param name="tuples">The tuples.</param>
        public ResultAxis(IList<ITuple> tuples)
        {
            this.Tuples = new ReadOnlyCollection<ITuple>(tuples);
            this.MaxDepthAxis = this.CalculateMaxDepths();
        }

        /// <summary>
        /// Gets an empty result axis
        /// </summary>
        public static ResultAxis Empty
        {
            get
            {
                return empty;
            }
        }

        /// <summary>
        /// Gets the tuple resolver.
        /// </summary>
        /// <value>The tuple resolver.</value>
        public TupleResolver TupleResolver
        {
            get
            {
                if (this._tupleResolver == null)
                {
                    // Built on first use and cached. Only tuples of the concrete Tuple type are
                    // passed on, and the member count (the length of MaxDepthAxis) is used as the
                    // resolver's position size.
                    this._tupleResolver = new TupleResolver(this.Tuples.OfType<Tuple>(), this.MaxDepthAxis.Length);
                }
                return this._tupleResolver;
            }
        }

        internal ReadOnlyCollection<IAreaItemViewModel> AxisAreaItems
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the tuples.
        /// </summary>
        /// <value>The tuples.</value>
        public ReadOnlyCollection<ITuple> Tuples
        {
            get;
            private set;
		}

        /// <summary>
        /// Gets the max depth axis.
        /// </summary>
        /// <value>The max depth axis.</value>
        public int[] MaxDepthAxis
        {
            get;
            private set;
        }

        /// <summary>
        /// Gives every member a back reference to its owning tuple, which
        /// GetMemberChildTuplesIndexes needs through tupleMember.Tuple. Every member must be a
        /// Member, or the cast throws.
        /// </summary>
        internal void SetMembersTuple()
        {
            foreach (ITuple tuple in this.Tuples)
            {
                foreach (IMember member in tuple.Members)
                {
                    ((Member)member).Tuple = tuple;
                }
            }
        }

        internal void SetAxisAreaItems(IList<IAreaItemViewModel> areaItems)
        {
            // An item list whose count differs from the number of tuple members is ignored, and
            // any earlier value is kept.
            if (areaItems.Count == this.MaxDepthAxis.Length)
            {
                this.AxisAreaItems = new ReadOnlyCollection<IAreaItemViewModel>(areaItems);
            }
        }

        /// <summary>
        /// Gets the tuple position in result.
        /// </summary>
        /// <param name="tuple"></param>
        /// <returns></returns>
        public int GetTupleIndex(ITuple tuple)
        {
            return this.TupleResolver.GetTupleIndex(tuple);
        }

        /// <summary>
        /// Cumulative depth per tuple member, where each entry adds the deepest level of that
        /// member position plus one. For example, with member level depths at most 2 and 1, the
        /// result is {3, 5}. Every tuple is assumed to have as many members as the first one.
        /// </summary>
        private int[] CalculateMaxDepths()
        {
            if (this.Tuples.Count < 1)
            {
                // An axis with no tuples still gets one entry.
                return new int[1] { 0 };
            }

            int tupleMembersCount = this.Tuples[0].Members.Count;
            int[] maxDepths = new int[tupleMembersCount];
            int previousMaxDepth = 0;
            for (int i = 0; i < tupleMembersCount; i++)
            {
                // Copied into a local so the lambda uses this loop step's index.
                int j = i;
                int maxDepth = this.Tuples.Select(tuple => tuple.Members[j]).Max(m => m.LevelDepth) + 1;
                maxDepths[i] = previousMaxDepth + maxDepth;
                previousMaxDepth = maxDepths[i];
            }

            return maxDepths;
        }
    }
}
