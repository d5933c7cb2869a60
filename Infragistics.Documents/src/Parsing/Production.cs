/*
 * Models grammar productions and the structures built from them. A Production pairs a
 * NonTerminalSymbol head with an ordered body and counts the terminals that were added to that
 * body. ProductionList holds productions for one owner, and two comparers order them or match them
 * by body alone. ProductionDependencyGraph builds one vertex per production key, links each
 * production to the productions of every nonterminal in its body, and emits values in dependency
 * order, with cyclic groups last. Sentence is an immutable binary tree of terminal symbols whose
 * leaves read left to right as a string.
 */
namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;

    internal class Production
    {
        #region Constants

        /// <summary>
        /// Separates the head from the body in GetItemString output.
        /// </summary>
        private const char ARROW = '→';
        /// <summary>
        /// Default marker for an item position in GetItemString.
        /// </summary>
        private const char DOT = '•';
        public const int TempProductionIndex = ushort.MaxValue;

        #endregion Constants

        #region Members

        private List<Symbol> _body;
        private NonTerminalSymbol _head;
        private ushort _id;
        /// <summary>
        /// Incremented by InsertBodySymbol and copied by Clone; changing Body directly through the returned list
        /// leaves this count stale.
        /// </summary>
        private ushort _terminalCount;

        #endregion Members

        #region Constructors

        public Production(NonTerminalSymbol head)
            : this(head, new List<Symbol>())
        {
        }

        /// <summary>
        /// The list is kept by reference, not copied, and _terminalCount stays zero here whatever
        /// the list holds, because only InsertBodySymbol and Clone set it.
        /// </summary>
        public Production(NonTerminalSymbol head, List<Symbol> body)
        {
            _head = head;
            _body = body;
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Two productions are equal when their heads match and their bodies hold the same symbols
        /// in the same order, using the != operator; Id and TerminalCount are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            Production production = obj as Production;
            if (production == null)
                return false;

            if (this.Head != production.Head)
                return false;

            if (this.Body.Count != production.Body.Count)
                return false;

            for (int i = 0, count = this.Body.Count; i < count; i++)
            {
                if (this.Body[i] != production.Body[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// XORs the head hash with each body symbol hash shifted left by its index mod 16. For body
        /// [A, B] that gives h(Head) ^ h(A) ^ (h(B) &lt;&lt; 1). Shifts repeat every 16 positions,
        /// so indexes 0 and 16 get the same shift. The same inputs as Equals feed it, so equal
        /// productions hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 0;

            if (this.Head != null)
                hash ^= this.Head.GetHashCode();

            List<Symbol> body = this.Body;
            for (int i = 0, count = body.Count; i < count; i++)
                hash ^= body[i].GetHashCode() << (i % 16);

            return hash;
        }

        public override string ToString()
        {
            return this.GetItemString();
        }

        #endregion Overrides

        #region Methods

        public void AddBodySymbol(Symbol symbol)
        {
            this.InsertBodySymbol(_body.Count, symbol);
        }

        public void AddBodySymbols(IEnumerable<Symbol> symbols)
        {
            foreach (Symbol symbol in symbols)
                this.AddBodySymbol(symbol);
        }

        public Production Clone()
        {
            Production clone = new Production(_head);
            // AddRange bypasses InsertBodySymbol, so the terminal count is copied across directly.
            clone._body.AddRange(_body);
            clone._terminalCount = _terminalCount;
            return clone;
        }

        public bool ContainsTerminal()
        {
            for (int i = 0, count = _body.Count; i < count; i++)
            {
                if (_body[i].IsTerminal)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Renders the production as an item. With head H, body [A, B] and position 1, the result
        /// is "H → A •B", because the dot is written right after the separating space. Position 2,
        /// or any larger value, gives "H → A B •". A null or negative position writes no dot.
        /// Lookaheads x and y add " | x/y " to the end.
        /// </summary>
        public string GetItemString(int? position = null, SymbolSet<TerminalSymbol> lookaheadSymbols = null, char dotSymbol = DOT)
        {
            StringBuilder builder = new StringBuilder();

            NonTerminalSymbol head = this.Head;
            if (head != null)
            {
                builder.Append(head.GetDisplayName());
                builder.Append(' ');
                builder.Append(ARROW);
            }

            int count = this.Body.Count;
            // Holds the last body index, so the loop visits every body symbol.
            int dotPosition = count - 1;
            bool dotWritten = false;

            for (int i = 0; i <= dotPosition; i++)
            {
                builder.Append(' ');
                if (position != null && position.Value == i)
                {
                    dotWritten = true;
                    builder.Append(dotSymbol);
                }
                builder.Append(this.Body[i].GetDisplayName());
            }

            // Handles a position at or past the end of the body, which the loop never reaches.
            if (dotWritten == false && position != null && position.Value >= 0)
                builder.Append(" " + dotSymbol);

            if (lookaheadSymbols != null)
            {
                builder.Append(" | ");
                foreach (TerminalSymbol symbol in lookaheadSymbols)
                {
                    builder.Append(symbol.GetDisplayName());
                    builder.Append('/');
                }
                // Drops the trailing '/' written after the last lookahead.
                builder.Remove(builder.Length - 1, 1);
                builder.Append(' ');
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns the symbol just right of the position, or null once the position reaches the
        /// end. For body [A, B], position 1 gives B and position 2 gives null. A negative position
        /// throws from the List indexer.
        /// </summary>
        public Symbol GetSymbolAfterPosition(int position)
        {
            return position < _body.Count ? _body[position] : null;
        }

        /// <summary>
        /// Counts terminals as they arrive. ProductionComparer reads that count, and AddBodySymbol,
        /// AddBodySymbols and AppendBodySymbolToAll all route through here.
        /// </summary>
        public void InsertBodySymbol(int index, Symbol symbol)
        {
            _body.Insert(index, symbol);

            if (symbol.IsTerminal)
                _terminalCount++;
        }

        #endregion Methods

        #region Properties

        public NonTerminalSymbol Head
        {
            get { return _head; }
        }

        public ushort Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public List<Symbol> Body
        {
            get { return _body; }
        }

        public ushort TerminalCount
        {
            get { return _terminalCount; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Keeps _owner and passes it to clones; nothing else here reads it.
    /// </summary>
    internal class ProductionList : List<Production>
    {
        #region Members

        private NonTerminalSymbol _owner;

        #endregion Members

        #region Constructors

        internal ProductionList(NonTerminalSymbol owner, int capacity)
            : base(capacity)
        {
            _owner = owner;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Goes through AddBodySymbol so that each production's TerminalCount includes the appended
        /// symbol if it is a terminal.
        /// </summary>
        public void AppendBodySymbolToAll(Symbol symbol)
        {
            foreach (Production production in this)
                production.AddBodySymbol(symbol);
        }

        /// <summary>
        /// Copies each production so their bodies can change independently, while the body symbols
        /// themselves stay shared.
        /// </summary>
        public ProductionList Clone()
        {
            ProductionList clone = new ProductionList(_owner, this.Count);
            foreach (Production production in this)
                clone.Add(production.Clone());

            return clone;
        }

        /// <summary>
        /// Each yielded production has a null head and a copy of the body. Because it goes through
        /// AddBodySymbol it also has a correct TerminalCount.
        /// </summary>
        public IEnumerable<Production> GetBodiesOnly()
        {
            foreach (Production production in this)
            {
                Production compatibleProduction = new Production(null);
                compatibleProduction.AddBodySymbols(production.Body);

                yield return compatibleProduction;
            }
        }

        #endregion Methods
    }

    /// <summary>
    /// Orders shorter bodies first. Among bodies of equal length, the one with more terminals comes
    /// first: x with 1 terminal and y with 2 gives 2 - 1 = 1, so y sorts before x. Because
    /// TerminalCount is used, productions built through the two-argument constructor sort as if
    /// they held no terminals.
    /// </summary>
    internal sealed class ProductionComparer : IComparer<Production>
    {
        #region Members

        public static readonly ProductionComparer Instance = new ProductionComparer();

        #endregion Members

        #region Constructors

        private ProductionComparer()
        {
        }

        #endregion Constructors

        #region Interface Implementations

        #region IComparer<Production> Members

        public int Compare(Production x, Production y)
        {
            List<Symbol> bodyOfX = x.Body;
            List<Symbol> bodyOfY = y.Body;
            int comparison = bodyOfX.Count - bodyOfY.Count;
            if (comparison != 0)
                return comparison;

            return y.TerminalCount - x.TerminalCount;
        }

        #endregion IComparer<Production> Members

        #endregion Interface Implementations
    }

    /// <summary>
    /// Ignores the head, so productions of different nonterminals with identical bodies compare
    /// equal. The hash matches Production.GetHashCode without the head term.
    /// </summary>
    internal sealed class ProductionBodyEqualityComparer : IEqualityComparer<Production>
    {
        #region Members

        public static readonly ProductionBodyEqualityComparer Instance = new ProductionBodyEqualityComparer();

        #endregion Members

        #region Constructors

        private ProductionBodyEqualityComparer()
        {
        }

        #endregion Constructors

        #region Interface Implementations

        #region IEqualityComparer<Production> Members

        bool IEqualityComparer<Production>.Equals(Production x, Production y)
        {
            if (x.Body.Count != y.Body.Count)
                return false;

            for (int i = 0; i < x.Body.Count; i++)
            {
                if (x.Body[i] != y.Body[i])
                    return false;
            }

            return true;
        }

        #endregion IEqualityComparer<Production> Members

        #region IEqualityComparer<Production> Members

        int IEqualityComparer<Production>.GetHashCode(Production production)
        {
            int hashCode = 0;

            for (int i = 0; i < production.Body.Count; i++)
                hashCode ^= production.Body[i].GetHashCode() << (i % 16);

            return hashCode;
        }

        #endregion IEqualityComparer<Production> Members

        #endregion Interface Implementations
    }

    /// <summary>
    /// Subclasses choose the vertex key through GetKey and the stored value through CreateValue.
    /// GetProduction maps a value back to its production, so RemoveVertex can recompute its key.
    /// </summary>
    internal abstract class ProductionDependencyGraph<TKey, TValue>
    {
        #region Nested Types

        [DebuggerDisplay("Vertex: {_value}")]
        internal class Vertex
        {
            #region Members

            /// <summary>
            /// Created lazily by DependsUponVertices; a null set means there are no predecessors.
            /// </summary>
            private HashSet<Vertex> _dependsUpon;
            private HashSet<Vertex> _dependents;
            private readonly TValue _value;
            /// <summary>
            /// Holds flags so the two traversals in TopologicalSort can mark visits independently.
            /// </summary>
            private TraversalState _traversalState;

            #endregion Members

            #region Constructors

            public Vertex(TValue production)
            {
                _value = production;
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Updates both directions, so the edge shows in this vertex's Dependents and in the
            /// dependent's DependsUponVertices.
            /// </summary>
            public void AddDependent(Vertex dependent)
            {
                this.Dependents.Add(dependent);
                dependent.DependsUponVertices.Add(this);
            }

            private bool GetTraversalState(TraversalState traversalStateFlag)
            {
                return (_traversalState & traversalStateFlag) != TraversalState.Default;
            }

            /// <summary>
            /// Unlinks both directions of the edge. It does nothing if this vertex never had a
            /// dependents set.
            /// </summary>
            public void RemoveDependency(Vertex dependent)
            {
                if (_dependents != null)
                {
                    _dependents.Remove(dependent);

                    if (dependent._dependsUpon != null)
                        dependent._dependsUpon.Remove(this);
                }
            }

            /// <summary>
            /// Sets or clears one flag and leaves the other flags as they were.
            /// </summary>
            private void SetTraversalState(TraversalState traversalStateFlag, bool set)
            {
                if (set)
                    _traversalState |= traversalStateFlag;
                else
                    _traversalState = (TraversalState)((int)_traversalState & ~(int)traversalStateFlag);
            }

            #endregion Methods

            #region Properties

            public HashSet<Vertex> DependsUponVertices
            {
                get
                {
                    if (_dependsUpon == null)
                        _dependsUpon = new HashSet<Vertex>();

                    return _dependsUpon;
                }
            }

            public HashSet<Vertex> Dependents
            {
                get
                {
                    if (_dependents == null)
                        _dependents = new HashSet<Vertex>();

                    return _dependents;
                }
            }

            public bool DoesDependOnOthers
            {
                get { return _dependsUpon != null && _dependsUpon.Count > 0; }
            }

            public bool HasDependents
            {
                get { return _dependents != null && _dependents.Count > 0; }
            }

            public TValue Value
            {
                get { return _value; }
            }

            public bool PerformedFirstPass
            {
                get { return this.GetTraversalState(TraversalState.PerformedFirstPass); }
                set { this.SetTraversalState(TraversalState.PerformedFirstPass, value); }
            }

            public bool PerformedSecondPass
            {
                get { return this.GetTraversalState(TraversalState.PerformedSecondPass); }
                set { this.SetTraversalState(TraversalState.PerformedSecondPass, value); }
            }

            #endregion Properties
        }

        [Flags]
        private enum TraversalState
        {
            Default = 0,
            PerformedFirstPass = 1,
            PerformedSecondPass = 2
        }

        #endregion Nested Types

        #region Members

        /// <summary>
        /// Holds every vertex not yet emitted. RemoveVertex deletes entries as they are output, so
        /// after the acyclic pass only vertices that could not be freed remain.
        /// </summary>
        protected Dictionary<TKey, Vertex> _verticesByProductionId;
        /// <summary>
        /// Roots of the graph. Each new vertex enters here, and it leaves as soon as it gains a
        /// predecessor.
        /// </summary>
        protected HashSet<Vertex> _verticiesNotDependingOnOthersSet;

        #endregion Members

        #region Constructors

        /// <summary>
        /// For each production P and each nonterminal N in P's body, every production of N becomes
        /// a dependent of P. For example, with S → A b, A → x and A → S, both A productions depend
        /// on S → A b, and the S productions depend on A → S, which forms a cycle. The query is
        /// lazy, so vertices are created during the foreach, including vertices for productions of
        /// N that were not passed in.
        /// </summary>
        protected ProductionDependencyGraph(IEnumerable<Production> productions)
        {
            _verticesByProductionId = new Dictionary<TKey, Vertex>();
            _verticiesNotDependingOnOthersSet = new HashSet<Vertex>();

            var allDependenciesRelationships =
                from productionTarget in productions
                select new { targetProduction = productionTarget, targetVertex = this.GetVertex(productionTarget) }
                    into productionTargetTuple
                    from symbol in productionTargetTuple.targetProduction.Body
                    select new { productionTargetTuple, symbol }
                        into productionTargetTupleSymbol
                        let nonTerminalSymbol = productionTargetTupleSymbol.symbol as NonTerminalSymbol
                        where nonTerminalSymbol != null
                        from sourceProduction in nonTerminalSymbol.Productions
                        select new { SourceVertex = productionTargetTupleSymbol.productionTargetTuple.targetVertex, TargetVertex = this.GetVertex(sourceProduction) };

            foreach (var dependencyRelationship in allDependenciesRelationships)
                this.AddDependencyRelationship(dependencyRelationship.SourceVertex, dependencyRelationship.TargetVertex);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The dependent is dropped from the roots before its first incoming edge is added; later
        /// edges find it already gone. A self-reference such as S → S also leaves S with a
        /// predecessor.
        /// </summary>
        private void AddDependencyRelationship(Vertex source, Vertex dependent)
        {
            if (dependent.DoesDependOnOthers == false)
                _verticiesNotDependingOnOthersSet.Remove(dependent);

            source.AddDependent(dependent);
        }

        /// <summary>
        /// Depth-first walk along Dependents. It collects every vertex reachable from the start
        /// that no earlier call has already claimed through PerformedSecondPass.
        /// </summary>
        private void AddDependentsRecursive(Vertex vertex, List<Vertex> dependents)
        {
            if (vertex.PerformedSecondPass)
                return;

            vertex.PerformedSecondPass = true;

            dependents.Add(vertex);
            foreach (Vertex dependent in vertex.Dependents)
                this.AddDependentsRecursive(dependent, dependents);
        }

        protected abstract TValue CreateValue(Production production);

        /// <summary>
        /// Returns the existing vertex for the key, or creates one. A new vertex starts out as a
        /// root.
        /// </summary>
        protected Vertex GetVertex(Production production)
        {
            TKey key = this.GetKey(production);

            Vertex vertex;
            if (_verticesByProductionId.TryGetValue(key, out vertex) == false)
            {
                vertex = new Vertex(this.CreateValue(production));
                _verticesByProductionId.Add(key, vertex);
                _verticiesNotDependingOnOthersSet.Add(vertex);
            }
            return vertex;
        }

        protected abstract TKey GetKey(Production production);

        protected virtual void OnCycleDetected(List<Vertex> stronglyConnectedComponent)
        {
        }

        protected virtual void OnProductionWithNoPredecessors(TValue value)
        {
        }

        protected virtual void OnPredecessorProcessed(TValue predecessor, TValue successor)
        {
        }

        protected abstract Production GetProduction(TValue value);

        /// <summary>
        /// Removes only the dictionary entry. Any edges the vertex still has stay in place.
        /// </summary>
        protected void RemoveVertex(Vertex vertex)
        {
            _verticesByProductionId.Remove(this.GetKey(this.GetProduction(vertex.Value)));
        }

        /// <summary>
        /// Post-order walk over predecessors: a vertex is added only after all its unvisited
        /// ancestors, so ancestors come first in sortedVertices. PerformedFirstPass stops repeat
        /// visits and keeps cycles from recursing forever.
        /// </summary>
        private static void SortAncestorsWithPostOrderTraversal(IEnumerable<Vertex> verticies, List<Vertex> sortedVertices)
        {
            foreach (Vertex item in verticies)
            {
                if (item.PerformedFirstPass == false)
                {
                    item.PerformedFirstPass = true;

                    if (item.DoesDependOnOthers)
                        SortAncestorsWithPostOrderTraversal(item.DependsUponVertices, sortedVertices);

                    sortedVertices.Add(item);
                }
            }
        }

        /// <summary>
        /// Kahn's algorithm. Each dequeued vertex is emitted, and its outgoing edges are reported
        /// and removed. A dependent is queued once it has no predecessors left. A vertex in a
        /// cycle, or below one, always keeps a predecessor, so it stays in the dictionary for the
        /// cyclic phase.
        /// </summary>
        private void SortNonCircularReferences(Queue<Vertex> verticiesNotDependingOnOthersQueue, List<TValue> orderedProductions)
        {
            while (verticiesNotDependingOnOthersQueue.Count > 0)
            {
                Vertex independentVertex = verticiesNotDependingOnOthersQueue.Dequeue();
                orderedProductions.Add(independentVertex.Value);

                if (independentVertex.HasDependents)
                {
                    // we want to iterate over the dependents collection here. We need a copy because we're modifying 
                    // the list and we can't do that while the list is being enumerated.
                    List<Vertex> dependentVertices = new List<Vertex>(independentVertex.Dependents);
                    for (int i = 0; i < dependentVertices.Count; i++)
                    {
                        Vertex dependent = dependentVertices[i];

                        this.OnPredecessorProcessed(independentVertex.Value, dependent.Value);
                        independentVertex.RemoveDependency(dependent);

                        if (dependent.DoesDependOnOthers == false)
                            verticiesNotDependingOnOthersQueue.Enqueue(dependent);
                    }
                }

                this.RemoveVertex(independentVertex);
            }
        }

        /// <summary>
        /// Callbacks run in this order: OnProductionWithNoPredecessors for each initial root,
        /// OnPredecessorProcessed for each edge removed in the acyclic pass, then OnCycleDetected
        /// for each remaining group just before its values are appended. All remaining vertices are
        /// removed by the end, so the dictionary is left empty.
        /// </summary>
        protected List<TValue> TopologicalSort()
        {
            Queue<Vertex> verticiesNotDependingOnOthersQueue = new Queue<Vertex>(_verticiesNotDependingOnOthersSet.Count);
            foreach (Vertex noDependencyVertex in _verticiesNotDependingOnOthersSet)
            {
                this.OnProductionWithNoPredecessors(noDependencyVertex.Value);
                verticiesNotDependingOnOthersQueue.Enqueue(noDependencyVertex);
            }

            List<TValue> orderedProductions = new List<TValue>();
            // handle everything not containing a cycle; this will defer the 
            // cyclic productions to the end once we start processing them with
            // the Tarjan algorithm.
            this.SortNonCircularReferences(verticiesNotDependingOnOthersQueue, orderedProductions);

            // Intuitively, one might thing you could sort the cyclic dependencies following the non-cyclic dependencies
            // via DFS. However, this results in the same order sensitive issue. We always want to sort the uppermost
            // portion of the syntax tree and work our way down.
            //
            // This entails a variation of the Tarjan strongly connected component algorithm. For our purposes, once we
            // reach a node in the SCC whose ancestor side has been sorted, we add that node, and all nodes descending 
            // to it (post order traversal) to a stack, and once that traversal is complete, we add the nodes in the stack 
            // to the collection, and proceed to the next SCC.
            if (_verticesByProductionId.Count != 0)
            {
                List<Vertex> sortedCyclicSubgraphVerticies = new List<Vertex>();

                // Only the remaining vertices are walked. Predecessors emitted in the acyclic pass
                // had their edges removed, so the walk never leaves the remaining set.
                SortAncestorsWithPostOrderTraversal(_verticesByProductionId.Values, sortedCyclicSubgraphVerticies);

                // we want to push these in order of highest upper-half-sentinel node first lest the intermediate sorting be off
                Stack<List<Vertex>> stronglyConnectedComponents = new Stack<List<Vertex>>();
                // Walks the post-order list from its end. Each vertex that is still unclaimed
                // seeds a group of everything reachable from it through Dependents.
                for (int i = sortedCyclicSubgraphVerticies.Count - 1; i >= 0; i--)
                {
                    Vertex subgraphVertex = sortedCyclicSubgraphVerticies[i];
                    if (subgraphVertex.PerformedSecondPass == false)
                    {
                        List<Vertex> stronglyConnectedComponent = new List<Vertex>();

                        AddDependentsRecursive(subgraphVertex, stronglyConnectedComponent);

                        // Popping reverses the push order, so the group seeded from the earliest
                        // post-order vertex is emitted first.
                        stronglyConnectedComponents.Push(stronglyConnectedComponent);
                    }
                }

                while (stronglyConnectedComponents.Count != 0)
                {
                    List<Vertex> nextStronglyConnectedComponent = stronglyConnectedComponents.Pop();

                    this.OnCycleDetected(nextStronglyConnectedComponent);

                    foreach (var lookaheadVertex in nextStronglyConnectedComponent)
                    {
                        orderedProductions.Add(lookaheadVertex.Value);

                        this.RemoveVertex(lookaheadVertex);
                    }
                }
            }

            return orderedProductions;
        }

        #endregion Methods
    }

    /// <summary>
    /// A leaf holds one terminal, or null for the empty sentence. An inner node concatenates left
    /// then right without copying, so long sentences can share subtrees.
    /// </summary>
    internal class Sentence : IEnumerable<TerminalSymbol>
    {
        #region Constants

        public static readonly Sentence[] EmptyArray = new Sentence[0];
        /// <summary>
        /// One sentence with zero symbols, unlike EmptyArray, which holds no sentences at all.
        /// </summary>
        public static readonly Sentence[] SingleEmptySentence = new[] { new Sentence(null) };

        #endregion Constants

        #region Members

        private readonly int _count;
        private readonly Sentence _left;
        private readonly Sentence _right;
        private readonly TerminalSymbol _symbol;

        #endregion Members

        #region Constructors

        public Sentence(TerminalSymbol symbol)
        {
            _symbol = symbol;
            _count = symbol == null ? 0 : 1;
        }

        /// <summary>
        /// Both parts must be non-null, since their counts are read here. The count is the sum, for
        /// example 1 + 0 = 1 when joining a one-symbol leaf with an empty leaf.
        /// </summary>
        public Sentence(Sentence left, Sentence right)
        {
            _left = left;
            _right = right;
            _count = _left._count + _right._count;
        }

        #endregion Constructors

        #region Interface Implementations

        #region IEnumerable<TerminalSymbol> Members

        /// <summary>
        /// In-order traversal with an explicit stack instead of recursion, so deeply left-nested
        /// trees do not grow the call stack. For ((a, b), c) it yields a, b, c. Null leaves and
        /// inner nodes yield nothing.
        /// </summary>
        public IEnumerator<TerminalSymbol> GetEnumerator()
        {
            Stack<Sentence> sentenceStack = new Stack<Sentence>();
            Sentence node = this;
            while (node != null || sentenceStack.Count != 0)
            {
                while (node != null)
                {
                    sentenceStack.Push(node);
                    node = node._left;
                }

                node = sentenceStack.Pop();
                if (node._symbol != null)
                    yield return node._symbol;

                node = node._right;
            }
        }

        #endregion IEnumerable<TerminalSymbol> Members

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion IEnumerable Members

        #endregion Interface Implementations

        #region Overrides

        /// <summary>
        /// Joins symbol names with ", ", so an empty sentence gives an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            bool first = true;
            foreach (TerminalSymbol symbol in this)
            {
                if (first == false)
                    builder.Append(", ");

                builder.Append(symbol.Name);
                first = false;
            }

            return builder.ToString();
        }

        #endregion Overrides

        #region Properties

        /// <summary>
        /// Counts symbol-bearing leaves only, set once at construction and never recomputed.
        /// </summary>
        public int SymbolCount
        {
            get { return _count; }
        }

        #endregion Properties
    }
}
