using Infragistics.Olap.Core;

namespace Infragistics.Olap.Data.Base
{
    /// <summary>
    /// Info about UniqueName key position index [0..*], depth of the key in tuple and indexes of leaf tuples.
    /// </summary>
    public class TupleIndexInfo : PositionItemInfo<string, object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TupleIndexInfo"/> class.
        /// </summary>
        /// <param name="member">The member.</param>
        /// <param name="index">The index.</param>
        /// <param name="memberIndex">Index of the member.</param>
        /// <param name="positionSize">Size of the position.</param>
        internal TupleIndexInfo(Member member, int index, int memberIndex, int positionSize)
            : base(member, index, memberIndex, positionSize)
        {
        }

        /// <summary>
        /// Gets the depth of the member.
        /// </summary>
        public int MemberLevelDepth
        {
            // Maps the generic position names onto tuple terms: depth is the member's level depth,
            // and HierarchyDepth is the member's index within the tuple.
            get { return this.PositionItemDepth; }
        }

        /// <summary>
        /// Gets the index of the member.
        /// </summary>
        public int HierarchyDepth
        {
            get { return this.PositionItemIndex; }
        }

        /// <summary>
        /// Gets the count of the tuple leafs.
        /// </summary>
        /// <value>
        /// The count of tuple leafs.
        /// </value>
        public int MembersCount
        {
            get { return this.PositionSize; }
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get { return this.PositionIndex; }
        }

        /// <summary>
        /// The index and membersCount arguments are not used. Both tuples must be the concrete
        /// Tuple type, or the cast throws.
        /// </summary>
        internal bool AddChildObject(ITuple tuple, int index, int membersCount, ITuple lookupTuple)
        {
            return base.AddChildObject((Tuple)tuple, index, (Tuple)lookupTuple);
        }

        protected override PositionItemInfo<string, object> CreateInstance(IHierarchicalPositionItem<string, object> positionItem, int index, int memberIndex, int positionSize)
        {
            // Keeps every node in the tree a TupleIndexInfo, which TupleResolver relies on when it
            // casts.
            return new TupleIndexInfo((Member)positionItem, index, memberIndex, positionSize);
        }
    }
}
