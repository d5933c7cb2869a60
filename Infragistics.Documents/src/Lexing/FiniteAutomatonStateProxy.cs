/*
 * Represents one automaton state as the set of regex leaf positions it stands for, kept sorted by
 * each leaf's position number. The sorted order lets Equals compare two states element by element
 * and gives GetHashCode and ToString a stable order, so proxies built from the same positions
 * compare equal. Whether the state accepts, and which symbols it accepts, are read off the
 * terminal leaves in the set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Documents.Lexing
{
    /// <summary>
    /// A proxy class for a finite automaton state, which works with positions.
    /// </summary>
    internal class FiniteAutomatonStateProxy
    {
        /// <summary>
        /// Kept sorted by Annotations.Position after construction; Equals, GetHashCode and ToString
        /// all rely on that order.
        /// </summary>
        private readonly List<RegexLeafNode> _positions = new List<RegexLeafNode>();
        private static readonly Comparison<RegexLeafNode> PositionComparison =
            delegate(RegexLeafNode a, RegexLeafNode b) 
            { return a.Annotations.Position.CompareTo(b.Annotations.Position); };

        public FiniteAutomatonStateProxy(IEnumerable<RegexLeafNode> positions)
        {
            foreach (var position in positions)
            {
                this._positions.Add(position);
            }

            // Sorting makes the order of the input irrelevant: the same positions given in any
            // order yield proxies that Equals treats as equal.
            this._positions.Sort(PositionComparison);
        }

        #region Properties

        public IEnumerable<RegexLeafNode> Positions
        {
            get
            {
                return _positions;
            }
        }

        public bool IsAcceptorProxy
        {
            get
            {
                // True as soon as any leaf in the set is a terminal node; an empty proxy is never
                // an acceptor.
                return (from p in Positions
                        where p.IsTerminalNode
                        select p).Any();
            }
        }

        public IEnumerable<TerminalSymbol> Symbols
        {
            get
            {
                // Each terminal leaf is cast to RegexTerminalNode to read its symbol; terminal
                // leaves whose symbol is null are skipped, and a symbol shared by several leaves
                // is yielded once per leaf.
                return from position in this.Positions
                       where position.IsTerminalNode
                       select new { position, terminalPosition = (RegexTerminalNode)position } into a
                       where a.terminalPosition.Symbol != null
                       select a.terminalPosition.Symbol;
            }
        }

        #endregion // Properties

        #region Equality and HashCode

        public override bool Equals(object obj)
        {
            return this.Equals(obj as FiniteAutomatonStateProxy);
        }

        public bool Equals(FiniteAutomatonStateProxy other)
        {
            if (other == null)
            {
                return false;
            }

            // Proxies with different counts differ; otherwise the sorted lists are compared
            // pairwise by position number, so {2,5} built in either order equals {5,2} but not
            // {2,6}.
            int count = this._positions.Count;

            if (other._positions.Count != count)
            {
                return false;
            }

            var thisList = this._positions;
            var otherList = other._positions;
            for (int i = 0; i < count; i++)
            {
                if (thisList[i].Annotations.Position != otherList[i].Annotations.Position)
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            int count = this._positions.Count;
            var p = this._positions;
            // Hashes at most three nodes (first, last and middle) so the cost stays constant; for
            // five nodes that is indexes 0, 4 and 2. An empty proxy hashes to 0.
            if (count > 2)
            {
                return p[0].GetHashCode() ^ p[count - 1].GetHashCode() ^ p[count / 2].GetHashCode();
            }
            if (count == 2)
            {
                return p[0].GetHashCode() ^ p[count - 1].GetHashCode();
            }

            if (count == 1)
            {
                return p[0].GetHashCode();
            }

            return 0;
        }

        #endregion // Equality and HashCode

        #region ToString

        public override string ToString()
        {
            // Capacity guesses ten characters per position plus the two braces; the output looks
            // like "{3: x, 7: y}", with each node's own ToString after its number.
            var sb = new StringBuilder(10 * _positions.Count + 2);
            sb.Append('{');
            var isFirst = true;
            foreach (var position in this._positions)
            {
                if (!isFirst)
                {
                    sb.Append(", ");
                }
                else
                {
                    isFirst = false;
                }
                sb.Append(position.Annotations.Position);
                sb.Append(": ");
                sb.Append(position);
            }
            sb.Append('}');

            return sb.ToString();
        }

        #endregion // ToString

        #region Overloads

        public static bool operator ==(FiniteAutomatonStateProxy first, FiniteAutomatonStateProxy second)
        {
            // object.Equals is used instead of == so the null test does not recurse into this
            // operator; two nulls are equal, and null never equals a proxy.
            if (object.Equals(first, null))
            {
                return object.Equals(second, null);
            }
            return first.Equals(second);
        }

        public static bool operator !=(FiniteAutomatonStateProxy first, FiniteAutomatonStateProxy second)
        {
            return !(first == second);
        }

        #endregion // Overloads
    }
}
