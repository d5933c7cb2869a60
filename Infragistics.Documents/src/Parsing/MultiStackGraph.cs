/*
 * Keeps a set of parallel stacks that share their lower vertices, forming a graph: each Stack
 * points at a top Vertex, and every Vertex links downward through Edges to the vertices below it.
 * Push, Pop and TryBranchToNewStack grow or walk these stacks, and when a push lands on vertex
 * data that another active stack already has on top, the two are merged by adding an edge instead
 * of keeping a duplicate. Lifetime is reference counted: each Stack and each Edge holds one
 * reference on the vertex it points at, and when a count reaches zero the vertex releases its
 * edges, which can cascade down the graph, and both go back to per-graph pools. Initialize must
 * run on a thread before paths are created there, since the path pool is per thread. A typical
 * step moves all stacks to old storage, pushes from them, re-adds the ones still wanted, and then
 * ClearOldStacks drops the references of the rest.
 */
namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A specialized data structure used for storing stacks with ability to do end-of-stream detection
    /// </summary>
    /// <typeparam name="TVertexData">Stack element type</typeparam>
    /// <typeparam name="TEdgeData">Stack transition type</typeparam>
    /// <typeparam name="TPathData">Path data type</typeparam>
    internal class MultiStackGraph<TVertexData, TEdgeData, TPathData> : IEnumerable<MultiStackGraph<TVertexData, TEdgeData, TPathData>.Stack>
        where TEdgeData : struct
        where TPathData : struct
        where TVertexData : struct
    {
        #region Fields

        /// <summary>
        /// Recycled edges, taken by Vertex.LinkTo and Edge.Clone and returned by ReleaseEdge after
        /// their lower vertex has been released.
        /// </summary>
        private readonly ObjectPool<Edge> _availableEdges;
        private readonly ObjectPool<Vertex> _availableVertexes;
        /// <summary>
        /// Active stacks; Find, merge detection, indexing and enumeration only look at this list.
        /// </summary>
        private readonly List<Stack> _stacks;
        /// <summary>
        /// Stacks parked by MoveStacksToOldStorage; each still holds its reference on its top
        /// vertex until ClearOldStacks runs.
        /// </summary>
        private readonly List<Stack> _oldStacks;
        private readonly EqualityComparer<TVertexData> _vertexEqualityComparer;

        #endregion Fields
        
        #region Constructors

        public MultiStackGraph(EqualityComparer<TVertexData> vertexEqualityComparer = null)
        {
            _availableEdges = new ObjectPool<Edge>(() => new Edge());
            _availableVertexes = new ObjectPool<Vertex>(() => new Vertex());
            _stacks = new List<Stack>();
            _oldStacks = new List<Stack>();
            // Used by Find to decide whether two stacks share the same top data.
            _vertexEqualityComparer = vertexEqualityComparer ?? EqualityComparer<TVertexData>.Default;
        }

        #endregion

        #region Public methods

        IEnumerator<Stack> IEnumerable<Stack>.GetEnumerator()
        {
            return _stacks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _stacks.GetEnumerator();
        }

        /// <summary>
        /// Remove always finds index 0, so the loop shrinks the list on every pass; each removal
        /// drops that stack's reference, freeing every vertex no other stack or edge still reaches.
        /// </summary>
        public void ClearAll()
        {
            while (_stacks.Count != 0)
                Remove(_stacks[0]);
        }

        /// <summary>
        /// Old stacks that ReAddOldStack put back are skipped because the active stack still uses
        /// its reference; Contains compares by reference since Stack does not override Equals.
        /// </summary>
        public void ClearOldStacks(Action<TEdgeData> onEdgeReleasedCallback = null)
        {
            int count = _oldStacks.Count;
            for (int i = 0; i < count; i++)
            {
                Stack oldStack = _oldStacks[i];
                if (_stacks.Contains(oldStack))
                    continue; // Do not release, the old stack is still active

                // With a callback, the cascade reports the data of every edge it frees, not only
                // the top ones.
                if (onEdgeReleasedCallback != null)
                {
                    oldStack.Top.DecrementReferenceCount(this, onEdgeReleasedCallback);
                    continue;
                }

                oldStack.Top.DecrementReferenceCount(this);
            }

            _oldStacks.Clear();
        }
        
        /// <summary>
        /// Returns the first active stack whose cached TopData matches, or null when there is none.
        /// </summary>
        public Stack Find(TVertexData vertexData)
        {
            List<Stack> stacks = _stacks;
            var equalityComparer = _vertexEqualityComparer;
            // Do not convert to Linq - we want this loop to be performed as fast as possible
            for (int i = 0, c = stacks.Count; i < c; i++)
            {
                Stack current = stacks[i];
                if (equalityComparer.Equals(current.TopData, vertexData))
                    return current;
            }
            return null;
        }

        public void Initialize(TVertexData initialVertexData)
        {
            // The pool is ThreadStatic, so this creates it only for the calling thread;
            // Path.Create depends on it existing there.
            if (Path.AvailablePaths == null)
                Path.AvailablePaths = new ObjectPool<Path>(() => new Path());

            // Releases everything from a previous run before the new root vertex takes the only
            // stack's reference.
            ClearAll();
            Vertex vertex = _availableVertexes.GetItem();
            vertex.Initialize(initialVertexData);
            var stack = new Stack(this, vertex);
            _stacks.Add(stack);
        }

        public void InitializeFrom(MultiStackGraph<TVertexData, TEdgeData, TPathData> other)
        {
            ClearAll();
            // Maps each source vertex to its copy, so vertices shared by several stacks in other
            // are copied once and stay shared here.
            var clonedVertexes = new Dictionary<Vertex, Vertex>();
            foreach (Stack stack in other._stacks)
                _stacks.Add(new Stack(this, stack.Top.Clone(this, clonedVertexes)));
        }

        /// <summary>
        /// Returns the live _oldStacks list, not a copy; stacks keep their references, and any old
        /// stacks not yet cleared stay in the list.
        /// </summary>
        public List<Stack> MoveStacksToOldStorage()
        {
            _oldStacks.AddRange(_stacks);
            _stacks.Clear();

            return _oldStacks;
        }

        /// <summary>
        /// The stack already holds its reference, so none is added; if another active stack already
        /// has the same top data it is not re-added and ClearOldStacks will release it.
        /// </summary>
        public void ReAddOldStack(Stack stack)
        {
            if (Find(stack.TopData) == null)
            {
                _stacks.Add(stack);
            }
        }

        /// <summary>
        /// A stack that is not active is ignored; otherwise its reference on Top is dropped, which
        /// may free vertices below it.
        /// </summary>
        public void Remove(Stack stack)
        {
            int index = _stacks.IndexOf(stack);
            if (index < 0)
                return;

            _stacks.RemoveAt(index);
            stack.Top.DecrementReferenceCount(this);
        }

        #endregion

        #region Public properties

        public int Count
        {
            get { return _stacks.Count; }
        }

        public Stack this[int index]
        {
            get { return _stacks[index]; }
        }

        #endregion

        #region Private methods
        
        /// <summary>
        /// Joins a push onto an existing stack: the existing top gains an edge down to
        /// existingVertex. If that edge already exists, its data is combined through
        /// resolveEdgeConflict and newEdge is null, telling the caller no edge was created.
        /// </summary>
        private void MergeWithExistingStack(Stack existingStack, Vertex existingVertex, TEdgeData newEdgeData,
                                            out Edge newEdge, Func<TEdgeData, TEdgeData, TEdgeData> resolveEdgeConflict)
        {
            Edge newEdgeCandidate = existingStack.Top.GetEdge(existingVertex);
            if (newEdgeCandidate != null)
            {
                // Simple edge update - no additional changes to edge processing
                newEdge = null;
                newEdgeCandidate.Data = resolveEdgeConflict(newEdgeCandidate.Data, newEdgeData);
                return;
            }

            // A second or later edge sets the top's linear depth to 0, so depths cached above it
            // are now stale.
            newEdge = existingStack.Top.LinkTo(existingVertex, newEdgeData, this);

            // Get rid of this in case we have single entry, means we would have just traversed the single entry path
            int refCount = existingStack.Top.ReferenceCount;
            // With a count of 1 only existingStack points at this vertex, so no vertex above
            // depends on its depth; otherwise every active top is rewalked, stopping at the merged
            // vertex.
            if (1 < refCount)
            {
                int count = _stacks.Count;
                for (int i = 0; i < count; i++)
                    _stacks[i].Top.RecalculateLinearDepth(existingStack.Top);
            }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Like Push but never changes an existing stack: data not on any active top gets a new
        /// vertex and a new active stack linked to existingVertex; matching data is merged into the
        /// stack that has it.
        /// </summary>
        public Stack TryBranchToNewStack(TVertexData newVertexData, TEdgeData newEdgeData, Vertex existingVertex, out Edge newEdge,
                                        Func<TEdgeData, TEdgeData, TEdgeData> resolveEdgeConflict)
        {
            Stack existingStack = Find(newVertexData);
            if (existingStack != null)
            {
                MergeWithExistingStack(existingStack, existingVertex, newEdgeData, out newEdge, resolveEdgeConflict);
                return existingStack;
            }

            Vertex newVertex = _availableVertexes.GetItem();
            newVertex.Initialize(newVertexData);
            newEdge = newVertex.LinkTo(existingVertex, newEdgeData, this);
            var stack = new Stack(this, newVertex);
            _stacks.Add(stack);
            return stack;
        }

        /// <summary>
        /// Dropping the lower vertex's reference can free it and cascade further down; the edge is
        /// cleared so its pooled copy holds no vertex.
        /// </summary>
        private void ReleaseEdge(Edge edge)
        {
            edge.PreviousVertex.DecrementReferenceCount(this);
            edge.ClearData();
            _availableEdges.OnItemReleased(edge);
        }

        private void ReleaseEdge(Edge edge, Action<TEdgeData> onEdgeReleasedCallback)
        {
            // Reported before ClearData, which resets Data to its default.
            onEdgeReleasedCallback(edge.Data);
            edge.PreviousVertex.DecrementReferenceCount(this, onEdgeReleasedCallback);
            edge.ClearData();
            _availableEdges.OnItemReleased(edge);
        }

        #endregion

        #region Public structures

        public class Edge
        {
            public TEdgeData Data;
            public Vertex PreviousVertex;

            #region Constructors

            public Edge()
            {
            }

            #endregion

            #region Internal methods
            
            public void ClearData()
            {
                Data = default(TEdgeData);
                PreviousVertex = null;
            }

            
            /// <summary>
            /// Copies only Data and does not touch reference counts; Vertex.Clone sets
            /// PreviousVertex to the cloned lower vertex.
            /// </summary>
            public Edge Clone(MultiStackGraph<TVertexData, TEdgeData, TPathData> owner)
            {
                Edge edge = owner._availableEdges.GetItem();
                edge.Data = Data;
                return edge;
            }

            public string GetDebugInfo(int newLineIndent)
            {
                return string.Format("[{0}] --> {1}", Data, PreviousVertex.GetDebugInfo(newLineIndent));
            }

            public void Initialize(Vertex previousVertex, TEdgeData data)
            {
                Data = data;
                PreviousVertex = previousVertex;
            }

            #endregion
        }

        /// <summary>
        /// A run of edges leading down from a vertex, built by EnumeratePaths and pooled per
        /// thread.
        /// </summary>
        public class Path
        {
            #region Constants

            /// <summary>
            /// One pool per thread, shared by every graph with the same type arguments on that
            /// thread; null until Initialize runs there.
            /// </summary>
            [ThreadStatic]
            public static ObjectPool<Path> AvailablePaths;

            #endregion
            #region Fields

            public TPathData Data;
            public List<Edge> Edges;
            public Vertex PreviousVertex;

            #endregion

            #region Constructors

            public Path()
            {
                Edges = new List<Edge>();
            }

            #endregion

            #region Public methods
            
            /// <summary>
            /// A zero-length path whose end is previousVertex itself; the pooled Edges list is
            /// empty because OnReleased clears it.
            /// </summary>
            public static Path Create(TPathData data, Vertex previousVertex)
            {
                Path path = AvailablePaths.GetItem();
                path.Data = data;
                path.PreviousVertex = previousVertex;
                return path;
            }

            /// <summary>
            /// Copies the edges because the caller reuses the array for later paths. Index 0 is the
            /// deepest edge, so PreviousVertex is the bottom vertex; at least one edge is required.
            /// </summary>
            public static Path Create(TPathData data, Edge[] edgesWorking)
            {
                Path newPath = AvailablePaths.GetItem();
                newPath.Data = data;
                var edgeList = newPath.Edges;
                for (int i = 0, j = edgesWorking.Length; i < j; i++)
                    edgeList.Add(edgesWorking[i]);
                newPath.PreviousVertex = edgeList[0].PreviousVertex;
                return newPath;
            }

            /// <summary>
            /// Clears the list so the next Create starts from an empty path.
            /// </summary>
            public void OnReleased()
            {
                Edges.Clear();
                AvailablePaths.OnItemReleased(this);
            }

            #endregion

            #region Public properties

            public int Length
            {
                get { return Edges.Count; }
            }

            #endregion
        }

        /// <summary>
        /// Handle on one stack of the graph; it owns exactly one reference on Top, and TopData
        /// caches Top.Data so Find can compare without reaching into the vertex.
        /// </summary>
        public class Stack
        {
            #region Fields

            private MultiStackGraph<TVertexData, TEdgeData, TPathData> _owner;

            public Vertex Top;
            public TVertexData TopData;

            #endregion Fields

            #region Constructors

            public Stack(MultiStackGraph<TVertexData, TEdgeData, TPathData> owner, Vertex top)
            {
                _owner = owner;
                top.IncrementReferenceCount();
                Top = top;
                TopData = top.Data;
            }

            #endregion

            #region Public methods

            public string GetDebugInfo()
            {
                return Top.GetDebugInfo(1);
            }

            /// <summary>
            /// Moves down one edge and returns its data, read before SetTop because SetTop can free
            /// the edge and reset it. On a branching top, each edge after the first becomes a new
            /// active stack and this one follows edge 0: with edges to X, Y and Z, new stacks sit
            /// on Y and Z, this moves to X, and X's edge data is returned. Those stacks take their
            /// references before the old top is released. A top without edges returns the default
            /// and stays put.
            /// </summary>
            public TEdgeData Pop()
            {
                TEdgeData transition;
                Edge topEdge = Top.SingleEdge;
                if (topEdge != null)
                {
                    transition = topEdge.Data;
                    SetTop(topEdge.PreviousVertex);
                    return transition;
                }

                List<Edge> topEdges = Top.Edges;
                if (topEdges != null)
                {
                    for (int i = 1; i < topEdges.Count; i++)
                    {
                        Edge e = topEdges[i];
                        _owner._stacks.Add(new Stack(_owner, e.PreviousVertex));
                    }

                    Edge e0 = topEdges[0];
                    transition = e0.Data;
                    SetTop(e0.PreviousVertex);
                    return transition;
                }

                return default(TEdgeData);
            }

            public Stack Push(TVertexData vertexData, TEdgeData edgeData, Func<TEdgeData, TEdgeData, TEdgeData> resolveEdgeConflict)
            {
                Edge newEdge;
                return Push(vertexData, edgeData, out newEdge, resolveEdgeConflict);
            }

            /// <summary>
            /// If this is the only active stack, nothing else can share its new top data, so Find
            /// is skipped. On a merge, the link made to Top references it before Remove drops this
            /// stack's reference, so Top stays alive inside the surviving stack.
            /// </summary>
            public Stack Push(TVertexData vertexData, TEdgeData edgeData, out Edge newEdge, Func<TEdgeData, TEdgeData, TEdgeData> resolveEdgeConflict)
            {
                Stack newStack = _owner.Count == 1 && this == _owner[0]
                                        ? null
                                        : _owner.Find(vertexData);
                if (newStack != null && newStack != this)
                {
                    // Stack exists
                    _owner.MergeWithExistingStack(newStack, Top, edgeData, out newEdge, resolveEdgeConflict);
                    _owner.Remove(this);

                    return newStack;
                }

                // Stack does not exists - branch an existing one
                Vertex newVertex = _owner._availableVertexes.GetItem();
                newVertex.Initialize(vertexData);
                newEdge = newVertex.LinkTo(Top, edgeData, _owner);
                SetTop(newVertex);
                return this;
            }

            /// <summary>
            /// Skips the merge check, so two active stacks can end up with the same top data.
            /// </summary>
            public void PushSingle(TVertexData vertexData, TEdgeData edgeData)
            {
                Vertex newVertex = _owner._availableVertexes.GetItem();
                newVertex.Initialize(vertexData);
                newVertex.LinkTo(Top, edgeData, _owner);
                SetTop(newVertex);
            }

            #endregion

            #region Private methods

            /// <summary>
            /// The new top is referenced before the old one is released; in the reverse order,
            /// freeing the old top would release its edge and could free the new top first.
            /// </summary>
            private void SetTop(Vertex top)
            {
                top.IncrementReferenceCount();
                Top.DecrementReferenceCount(_owner);
                Top = top;
                TopData = top.Data;
            }

            #endregion
        }

        /// <summary>
        /// Node of the graph holding data plus downward edges to the vertices below it.
        /// </summary>
        public class Vertex
        {
            #region Fields

            public TVertexData Data;

            /// <summary>
            /// Null until a second edge arrives; SingleEdge and _edges are never both set.
            /// </summary>
            private List<Edge> _edges;
            /// <summary>
            /// 1 with no edges, the lower vertex's depth plus 1 over a single edge, and 0 with
            /// several: for A ← B ← C without branching C is 3, but if B branches C is 1.
            /// </summary>
            private int _linearDepth;
            /// <summary>
            /// Number of stacks and edges pointing at this vertex; it reaches zero only when
            /// nothing can reach the vertex any more.
            /// </summary>
            private int _referenceCount;
            public Edge SingleEdge;

            #endregion Fields

            #region Public methods
            
            /// <summary>
            /// The reference count is not reset because it is already zero here; Initialize or
            /// Clone sets the depth again.
            /// </summary>
            public void ClearData()
            {
                Data = default(TVertexData);
                _edges = null;
                SingleEdge = null;
            }
            
            /// <summary>
            /// The copy is registered before recursing, so lower vertices reached through several
            /// edges map to one copy. The reference count is copied as stored, not recomputed.
            /// </summary>
            public Vertex Clone(MultiStackGraph<TVertexData, TEdgeData, TPathData> owner, Dictionary<Vertex, Vertex> clonedVertexes)
            {
                Vertex result;
                if (clonedVertexes.TryGetValue(this, out result))
                    return result;

                result = owner._availableVertexes.GetItem();
                clonedVertexes.Add(this, result);
                result.Data = Data;
                result._linearDepth = _linearDepth;
                result._referenceCount = _referenceCount;

                Edge singleEdge = SingleEdge;
                if (singleEdge != null)
                {
                    result.SingleEdge = singleEdge.Clone(owner);
                    result.SingleEdge.PreviousVertex = singleEdge.PreviousVertex.Clone(owner, clonedVertexes);
                }
                else if (_edges != null)
                {
                    result._edges = new List<Edge>();
                    foreach (Edge edge in _edges)
                    {
                        Edge newEdge = edge.Clone(owner);
                        newEdge.PreviousVertex = edge.PreviousVertex.Clone(owner, clonedVertexes);
                        result._edges.Add(newEdge);
                    }
                }

                return result;
            }

            /// <summary>
            /// At zero the edges are released before the vertex is pooled. For a chain C → B → A,
            /// each referenced only through it, dropping C frees C, its edge drops B to zero, and B
            /// then frees A.
            /// </summary>
            public void DecrementReferenceCount(MultiStackGraph<TVertexData, TEdgeData, TPathData> owner)
            {
                if (--_referenceCount == 0)
                {
                    if (SingleEdge != null)
                    {
                        owner.ReleaseEdge(SingleEdge);
                    }
                    else
                    {
                        List<Edge> linkedEdges = _edges;
                        if (linkedEdges != null)
                        {
                            int edgeCount = linkedEdges.Count;
                            for (int i = 0; i < edgeCount; i++)
                                owner.ReleaseEdge(linkedEdges[i]);
                        }
                    }

                    ClearData();
                    owner._availableVertexes.OnItemReleased(this);
                }
            }

            /// <summary>
            /// Same cascade, also reporting the data of every freed edge.
            /// </summary>
            public void DecrementReferenceCount(MultiStackGraph<TVertexData, TEdgeData, TPathData> owner, Action<TEdgeData> onEdgeReleasedCallback)
            {
                if (--_referenceCount == 0)
                {
                    if (SingleEdge != null)
                    {
                        owner.ReleaseEdge(SingleEdge, onEdgeReleasedCallback);
                    }
                    else
                    {
                        List<Edge> linkedEdges = _edges;
                        if (linkedEdges != null)
                        {
                            int edgeCount = linkedEdges.Count;
                            for (int i = 0; i < edgeCount; i++)
                                owner.ReleaseEdge(linkedEdges[i], onEdgeReleasedCallback);
                        }
                    }

                    ClearData();
                    owner._availableVertexes.OnItemReleased(this);
                }
            }

            /// <summary>
            /// Reports each downward path of exactly depth edges, in order, until pathAction
            /// returns false; a non-null requiredEdge limits reports to paths containing it. Depth
            /// 0 yields one empty path ending here.
            /// </summary>
            public void EnumeratePaths(TPathData data, int depth, Edge requiredEdge, Func<Path, bool> pathAction)
            {
                if (depth == 0)
                {
                    pathAction(Path.Create(data, this));
                    return;
                }

                var edgesWorking = new Edge[depth];
                EnumeratePathsHelper(pathAction, this, data, depth, requiredEdge, edgesWorking);
            }

            /// <summary>
            /// Single-edge stretches are followed in this loop; recursion happens only at branching
            /// vertices. Edges are stored from index depth - 1 down to 0, so the array ends with
            /// the edge leaving the start vertex.
            /// </summary>
            private bool EnumeratePathsHelper(Func<Path, bool> pathAction, Vertex current, 
                TPathData data, int depth, Edge requiredEdge, Edge[] edgesWorking)
            {
                while (true)
                {
                    if (depth == 0)
                    {
                        // A path that never passed requiredEdge is skipped; false from pathAction
                        // stops the whole enumeration.
                        if (requiredEdge == null && !pathAction(Path.Create(data, edgesWorking)))
                            return false;
                        return true;
                    }

                    depth--;

                    Edge topEdge = current.SingleEdge;
                    if (topEdge != null)
                    {
                        edgesWorking[depth] = topEdge;

                        if (requiredEdge == topEdge)
                            requiredEdge = null;

                        current = topEdge.PreviousVertex;
                        continue;
                    }

                    List<Edge> topEdges = current.Edges;
                    // A vertex with no edges before depth is used up gives a too-short path, which
                    // is dropped while enumeration continues.
                    if (topEdges == null)
                        return true;

                    for (int i = 0, j = topEdges.Count; i < j; i++)
                    {
                        topEdge = topEdges[i];

                        edgesWorking[depth] = topEdge;

                        // Each branch gets its own copy so sibling branches still have to contain
                        // requiredEdge. For V with edges to A and B, A linking to R and B having
                        // none, depth 2 yields only the path from R through A to V.
                        Edge restRequiredEdge = requiredEdge == topEdge
                                                    ? null
                                                    : requiredEdge;
                        if (!EnumeratePathsHelper(pathAction, topEdge.PreviousVertex,
                                                  data, depth, restRequiredEdge, edgesWorking))
                            return false;
                    }

                    return true;
                }
            }

            /// <summary>
            /// Lists this vertex's data, then each outgoing edge on its own line indented with one
            /// more tab per level.
            /// </summary>
            public string GetDebugInfo(int newLineIndent)
            {
                String result = Data.ToString();
                if (SingleEdge != null)
                {
                    result += string.Format("\n{0}{1}", new string('\t', newLineIndent),
                                            SingleEdge.GetDebugInfo(newLineIndent + 1));
                }
                else if (_edges != null)
                {
                    for (int i = 0; i < _edges.Count; i++)
                    {
                        result += string.Format("\n{0}{1}", new string('\t', newLineIndent),
                                                _edges[i].GetDebugInfo(newLineIndent + 1));
                    }
                }
                return result;
            }

            /// <summary>
            /// Matches the lower vertex by reference and returns null when no edge leads to it.
            /// </summary>
            public Edge GetEdge(Vertex vertex)
            {
                Edge result = SingleEdge;
                if (result != null)
                {
                    if (result.PreviousVertex == vertex)
                        return result;
                }
                else
                {
                    List<Edge> e = _edges;
                    if (e != null)
                    {
                        for (int i = 0, c = e.Count; i < c; i++)
                        {
                            result = e[i];
                            if (result.PreviousVertex == vertex)
                                return result;
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// The callback keeps the first path and returns false to stop; null if no path fits.
            /// </summary>
            public Path GetFirstPath(TPathData data, int depth, Edge requiredEdge = null)
            {
                Path firstPath = null;
                EnumeratePaths(data, depth, requiredEdge,
                               p =>
                               {
                                   firstPath = p;
                                   return false;
                               });
                return firstPath;
            }

            public void IncrementReferenceCount()
            {
                _referenceCount++;
            }

            /// <summary>
            /// The reference count is left alone, relying on new and released vertices both having
            /// zero.
            /// </summary>
            public void Initialize(TVertexData data)
            {
                Data = data;
                _linearDepth = 1;
            }

            /// <summary>
            /// The lower vertex is referenced before the edge exists. The first edge goes into
            /// SingleEdge with depth lower + 1; a second moves both into _edges and sets depth 0.
            /// </summary>
            public Edge LinkTo(Vertex previousVertex, TEdgeData edgeData, MultiStackGraph<TVertexData, TEdgeData, TPathData> owner)
            {
                previousVertex.IncrementReferenceCount();
                var edge = owner._availableEdges.GetItem();
                edge.Initialize(previousVertex, edgeData);

                if (_edges == null)
                {
                    if (SingleEdge == null)
                    {
                        _linearDepth = previousVertex._linearDepth + 1;
                        SingleEdge = edge;
                        return edge;
                    }
                    _edges = new List<Edge> { SingleEdge };
                    SingleEdge = null;
                }
                _linearDepth = 0;
                _edges.Add(edge);

                return edge;
            }

            /// <summary>
            /// Walks down single edges before computing, so lower depths are fresh first;
            /// stopVertex keeps its depth. With A(1) ← B ← C and B now branching, B stays 0 and C
            /// becomes 1.
            /// </summary>
            public void RecalculateLinearDepth(Vertex stopVertex)
            {
                if (this == stopVertex)
                    return;

                if (SingleEdge == null) // Multi-edge
                    _linearDepth = _edges != null
                                       ? 0
                                       : 1;
                else
                {
                    SingleEdge.PreviousVertex.RecalculateLinearDepth(stopVertex);
                    _linearDepth = SingleEdge.PreviousVertex._linearDepth + 1;
                }
            }

            #endregion Public methods

            #region Public properties

            public List<Edge> Edges
            {
                get { return _edges; }
            }

            /// <summary>
            /// For a branching vertex this is the edge Pop follows.
            /// </summary>
            public Edge FirstEdge
            {
                get
                {
                    if (SingleEdge != null)
                        return SingleEdge;
                    if (_edges != null)
                        return _edges[0];

                    return null;
                }
            }

            public bool HasEdges
            {
                get { return SingleEdge != null || _edges != null; }
            }

            public int LinearDepth { get { return _linearDepth; } }

            public int ReferenceCount { get { return _referenceCount; } }

            #endregion Public properties
        }

        #endregion Public structures
    }
}
