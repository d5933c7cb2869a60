/*
 * Defines the data carried by a multi-stack graph used during parsing. Vertices hold a parser
 * state id, and edges hold a syntax node with its offset, terminal count and priority. Paths hold
 * a production plus a terminal count that is summed lazily. ParseGraph gives the base graph a
 * comparer that treats vertex data as equal when the state ids match. PriorityInfo tracks the
 * nearest depth at which priority appears, counting each child as one level deeper, and how often
 * it appears there; it is merged child by child through IncludeChildPriority.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
    internal class ParseGraph : MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>
    {
        public ParseGraph()
            : base(new VertexDataEqualityComparer())
        {
        }
        /// <summary>
        /// Equality and hashing both use StateId alone, which keeps them consistent: equal values
        /// always hash alike.
        /// </summary>
        public class VertexDataEqualityComparer : EqualityComparer<ParseGraphVertexData>
        {
            public override bool Equals(ParseGraphVertexData x, ParseGraphVertexData y)
            {
                return x.StateId == y.StateId;
            }

            public override int GetHashCode(ParseGraphVertexData obj)
            {
                return obj.StateId.GetHashCode();
            }
        }
    }

    internal struct ParseGraphEdgeData
    {
        public readonly SyntaxNodeInternal Node;

        /// <summary>
        /// The Offset before any leading Ignored content.
        /// This allows us to back up before Ignored content.
        /// </summary>
        public readonly Int32 OffsetBeforeLeadingIgnoredContent;

        public readonly PriorityInfo PriorityInfo;

        /// <summary>
        /// The number of terminals under this edge; GetTerminalCount sums this value over a path's
        /// edges.
        /// </summary>
        public readonly Int32 TerminalCount;

        public ParseGraphEdgeData(SyntaxNodeInternal node, Int32 offsetBeforeLeadingIgnoredContent, Int32 terminalCount)
        {
            Node = node;
            OffsetBeforeLeadingIgnoredContent = offsetBeforeLeadingIgnoredContent;
            PriorityInfo = PriorityInfo.NoPriority;
            TerminalCount = terminalCount;

        }
        public ParseGraphEdgeData(SyntaxNodeInternal node, Int32 offsetBeforeLeadingIgnoredContent, Int32 terminalCount, PriorityInfo priorityInfo)
        {
            Node = node;
            OffsetBeforeLeadingIgnoredContent = offsetBeforeLeadingIgnoredContent;
            PriorityInfo = priorityInfo;
            TerminalCount = terminalCount;
        }

        public override string ToString()
        {
            // A default-constructed edge has a null Node, so ToString falls back to the struct's
            // type name.
            if (this.Node == null)
                return base.ToString();
            return this.Node.ToString();
        }
    }

    internal struct ParseGraphPathData
    {
        readonly Int32? _terminalCount;
        public readonly Production Production;

        public ParseGraphPathData(Production production, Int32? terminalCount = null)
        {
            Production = production;
            _terminalCount = terminalCount;
        }

        public static Int32 GetTerminalCount(MultiStackGraph<ParseGraphVertexData,ParseGraphEdgeData,ParseGraphPathData>.Path path)
        {
            // The count is computed only when it is absent. The path's Data is then replaced with
            // a copy that carries the count and keeps the same production.
            if (!path.Data._terminalCount.HasValue)
                path.Data = new ParseGraphPathData(path.Data.Production, GetTerminalCountHelper(path));
            return path.Data._terminalCount.Value;
        }

        private static Int32 GetTerminalCountHelper(MultiStackGraph<ParseGraphVertexData,ParseGraphEdgeData, ParseGraphPathData>.Path path)
        {
            Int32 count = 0;
            var edges = path.Edges;
            // Sums the first path.Length edges; for edges with counts 2, 0 and 3, the path's count
            // is 5.
            for (var i = 0; i < path.Length; i++)
                count += edges[i].Data.TerminalCount;
            return count;
        }
    }

    internal struct ParseGraphVertexData
    {
        public readonly UInt16 StateId;

        public ParseGraphVertexData(UInt16 stateId)
        {
            this.StateId = stateId;
        }

        public override string ToString()
        {
            return this.StateId.ToString();
        }
    }

    internal struct PriorityInfo
    {
        /// <summary>
        /// Depth 0 means the node itself has priority, with a count of one; NoPriority uses the
        /// maximum depth with a zero count.
        /// </summary>
        public static readonly PriorityInfo HasPriority = new PriorityInfo(HasPriorityDepth, 1);
        public static readonly PriorityInfo NoPriority = new PriorityInfo(NoPriorityDepth, 0);
        public static PriorityInfo GetDefaultPriorityInfo(NonTerminalSymbol nonTerminalSymbol)
        {
            if (!nonTerminalSymbol.HasPriority)
                return PriorityInfo.NoPriority;
            return PriorityInfo.HasPriority;
        }

        //Though UInt16.MaxValue isn't a true Priority.
        //It isn't given any.
        public const UInt16 HasPriorityDepth = 0;
        public const UInt16 NoPriorityDepth = UInt16.MaxValue;
        UInt16 _count;
        UInt16 _depth;

        public PriorityInfo(UInt16 depth, UInt16 count)
        {
            _count = count;
            _depth = depth;
        }

        public UInt16 Count
        {
            get { return _count; }
            private set { _count = value; }
        }

        public UInt16 Depth
        {
            get { return _depth; }
            private set { _depth = value; }
        }

        public static void IncludeChildPriority(
            ref PriorityInfo parentPriority,
            PriorityInfo childPriority)
        {
            if (parentPriority.Depth == 0 ||
                childPriority.Depth == NoPriorityDepth)
            {
                //Don't Update Parent;
                //If parent has BelowToken, we still don't care about anything lower.
                //If parent is NoPriority, the childPriority will never matter.
                return;
            }
            // The child's depth is below NoPriorityDepth here, so adding one still fits in a
            // UInt16; the cast is needed because the addition is done in Int32.
            var depth = (ushort)(childPriority.Depth + 1);
            if (parentPriority.Depth < depth)
            {
                //Don't Update Parent;
                //If the parent has higher priority, it will rule over.
                return;
            }
            // An equal depth adds the child's count, and a shallower child depth replaces both
            // fields. For example, a NoPriority parent with a HasPriority child gets depth 1 and
            // becomes (1,1). A second HasPriority child makes it (1,2). A child at depth 1 gives
            // depth 2 and is ignored.
            if (parentPriority.Depth == depth)
            {
                parentPriority.Count += childPriority.Count;
                return;
            }
            parentPriority.Depth = depth;
            parentPriority.Count = childPriority.Count;
        }
    }
}
