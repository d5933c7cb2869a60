/*
 * Maps the tuples of a result axis to position indexes and back, using a tree of TupleIndexInfo
 * nodes keyed by member unique names, with one tree level per tuple member. Most members forward
 * to the PositionResolver base after casting ITuple and IMember to the concrete Tuple and Member
 * types; those casts throw for other implementations. GetMemberChildTuplesIndexes walks the same
 * tree to collect the indexes of tuples under a member, consulting filter view models to decide
 * how deep to go.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Olap.Core;

namespace Infragistics.Olap.Data.Base
{
    /// <summary>
    /// Resolves tuple by position index and vice versa.
    /// </summary>
    public class TupleResolver : PositionResolver<string, object>
    {
        /// <summary>
        /// ResultAxis passes the length of its MaxDepthAxis here: the member count of its first
        /// tuple, or 1 for an axis with no tuples.
        /// </summary>
        internal TupleResolver(IEnumerable<Tuple>tuples, int membersCount)
            : base(tuples, membersCount)
        {
        }

        /// <summary>
        /// Gets the tuple members count.
        /// </summary>
        /// <value>The tuple members count.</value>
        public int MembersCount
        {
            get { return this.PositionSize; }
        }

        /// <summary>
        /// Gets the root tuple index info.
        /// </summary>
        /// <value>The root tuple index info.</value>
        public new TupleIndexInfo RootTupleIndexInfo
        {
            get
            {
                // The cast holds because ResolverRootPositionInfo below builds the root as a
                // TupleIndexInfo.
                return (TupleIndexInfo)this.RootPositionInfo;
            }
        }

        /// <summary>
        /// Return position item parent TupleMember
        /// </summary>
        public IMember ResolveParentTupleMember(IMember member)
        {
            // The base call still computes the parent's tuple index, but this overload discards
            // it; use the other overload to get it.
            int parentTupleIndex;
            return (IMember)base.ResolveParentPositionItem((Member)member, out parentTupleIndex);
        }

        /// <summary>
        /// Return tuple member parent TupleMember and tubple parentTupleIndex
        /// </summary>
        public IMember ResolveParentTupleMember(IMember member, out int parentTupleIndex)
        {
            return (IMember)base.ResolveParentPositionItem((Member)member, out parentTupleIndex);
        }

        /// <summary>
        /// Gets a value indicating whether [tuple member] is expanded.
        /// </summary>
        /// <param name="tupleMember">The tuple member.</param>
        public bool? IsMemberExpanded(IMember tupleMember)
        {
            return base.IsMemberExpanded((Member)tupleMember);
        }

        /// <summary>
        /// Gets the index of the tuple.
        /// </summary>
        /// <param name="tuple">The tuple.</param>
        public int GetTupleIndex(ITuple tuple)
        {
            // The cast throws InvalidCastException for any ITuple that is not the concrete Tuple.
            return this.GetPositionIndex((Tuple)tuple);
        }

        /// <summary>
        /// Gets the index of the tuple asynchronously.
        /// </summary>
        /// <param name="tuple">The tuple.</param>
        public void GetTupleIndexAsync(ITuple tuple)
        {
            this.GetPositionIndexAsync((Tuple)tuple);
        }

        /// <summary>
        /// Returns the indexes of tuples that share the members before tupleMember and have a child
        /// of tupleMember at its position, or a deeper descendant through expanded children.
        /// Returns null when the path is missing. tupleMember.Tuple must already be set, as
        /// ResultAxis.SetMembersTuple does.
        /// </summary>
        internal IEnumerable<int> GetMemberChildTuplesIndexes(
            IList<IAreaItemViewModel> areaItems,
            IMember tupleMember,
            ListSortDirection sortDirection)
        {
            // An empty tree yields null rather than an empty sequence.
            if (this.RootTupleIndexInfo.Count == 0)
            {
                return null;
            }

            PositionItemInfo<string, object> tupleIndexInfo = this.RootTupleIndexInfo;

            int tupleMemberIndex = tupleMember.Tuple.Members.IndexOf(tupleMember);

            // Descends along the members before tupleMember in its tuple. For a tuple (A, B, C)
            // with B as tupleMember, it follows A's node and stops in the node whose keys are
            // second-member names.
            for (int i = 0; i < tupleMemberIndex; i++)
            {
                PositionItemInfo<string, object> nextTupleIndexInfo;
                if (tupleIndexInfo.TryGetValue(tupleMember.Tuple.Members[i].UniqueName, out nextTupleIndexInfo))
                {
                    tupleIndexInfo = nextTupleIndexInfo;
                }
                else
                {
                    tupleIndexInfo = null;
                    break;
                }
            }

            if (tupleIndexInfo == null)
            {
                return null;
            }

            // The children are not found inside tupleMember's own node. They are the entries of
            // this same node whose ParentKey equals its unique name.
            if (!tupleIndexInfo.ContainsKey(tupleMember.UniqueName))
            {
                return null;
            }

            IList<int> resultList = new List<int>();
            this.GetMemberChildTuplesIndexes(areaItems, tupleMember.UniqueName, tupleIndexInfo, resultList);

            // Any direction other than Descending sorts ascending, so traversal order never
            // reaches the caller.
            if (sortDirection == ListSortDirection.Descending)
            {
                return resultList.OrderByDescending(tupleIndex => tupleIndex);
            }

            return resultList.OrderBy(tupleIndex => tupleIndex);
        }

        protected override PositionItemInfo<string, object> ResolverRootPositionInfo(int positionSize)
        {
            // With item index -1, AddChildObject treats the root as matching and inserts from
            // member index 0, and GetIndex starts from keys[0].
            return new TupleIndexInfo(null, -1, -1, positionSize);
        }

        private void GetMemberChildTuplesIndexes(
            IList<IAreaItemViewModel> areaItems,
            string parentUniqueName,
            PositionItemInfo<string, object> indexInfo,
            IList<int> resultList)
        {
            // A leaf adds its own position index. An inner entry adds the leaves beneath it
            // through FillMemberTuplesIndexes.
            foreach (TupleIndexInfo childIndexInfo in indexInfo.Values.Where(tii => tii.ParentKey == parentUniqueName))
            {
                if (childIndexInfo.Count == 0)
                {
                    resultList.Add(childIndexInfo.PositionIndex);
                }
                else
                {
                    this.FillMemberTuplesIndexes(areaItems, childIndexInfo, resultList);
                }

                // areaItems is indexed by the member's position in the tuple. Each item reached
                // must be an IFilterViewModel, or the cast throws.
                IFilterViewModel filterViewModel = (IFilterViewModel)areaItems[childIndexInfo.HierarchyDepth];

                IMember childMember;
                if (filterViewModel.Hierarchy.Levels[childIndexInfo.MemberLevelDepth].TryGetMember(childIndexInfo.Key, out childMember))
                {
                    IFilterMember filterMember = filterViewModel.GetFilterMember(childMember);
                    if (filterMember != null)
                    {
                        // Recurses for grandchildren only when the filter marks this child
                        // expanded and the child is shallower than PositionItemDepthMax. Since
                        // that is the deepest depth added to this node, recursion stops at its
                        // bottom level.
                        if (filterMember.IsExpanded && childIndexInfo.MemberLevelDepth < indexInfo.PositionItemDepthMax)
                        {
                            this.GetMemberChildTuplesIndexes(
                                areaItems,
                                childIndexInfo.Key,
                                indexInfo,
                                resultList);
                        }
                    }
                }
            }
        }

        private void FillMemberTuplesIndexes(IList<IAreaItemViewModel> areaItems, TupleIndexInfo indexInfo, IList<int> resultList)
        {
            // Starts from entries with an empty ParentKey. The first step below each entry skips
            // the expansion check; deeper steps go through GetMemberChildTuplesIndexes, which
            // applies it.
            foreach (TupleIndexInfo childIndexInfo in indexInfo.Values.Where(tii => tii.ParentKey == string.Empty))
            {
                if (childIndexInfo.Count == 0)
                {
                    resultList.Add(childIndexInfo.PositionIndex);
                }
                else
                {
                    this.FillMemberTuplesIndexes(areaItems, childIndexInfo, resultList);
                }

                // Uses the same depth guard as above, so no search is made below the node's
                // deepest level.
                if (childIndexInfo.MemberLevelDepth < indexInfo.PositionItemDepthMax)
                {
                    this.GetMemberChildTuplesIndexes(
                        areaItems, 
                        childIndexInfo.Key,
                        indexInfo,
                        resultList);
                }
            }
        }
    }
}
