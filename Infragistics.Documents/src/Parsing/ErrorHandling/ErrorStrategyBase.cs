/*
 * Base for parser error repair strategies, with RepairParser as the only abstract member plus
 * helpers the subclasses share. GetReductionPath searches depth first, one kernel item at a time,
 * for a chain of productions whose completion carries a vertex's state to a state meeting a
 * caller's condition. It records that chain as linked ReductionPath nodes.
 * ReductionPath.PerformReductions then replays the chain oldest first, pushing expected symbols
 * for the unmatched rest of each production body and reducing it. GetTerminalNodes flattens syntax
 * nodes, including leading ignored content, into terminals a strategy can feed back through a
 * parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Infragistics.Documents.Parsing.ErrorHandling
{
    internal abstract class ErrorStrategyBase
    {
        #region ReductionPath

        /// <summary>
        /// Immutable linked list of planned reductions, newest at the head and linked to older ones
        /// through _previousReduction down to Empty. Each node holds the production, its item
        /// position (how many body symbols are already on the stack) and the vertex under the first
        /// of those symbols.
        /// </summary>
        protected class ReductionPath
        {
            /// <summary>
            /// Sentinel with a null production, so IsEmpty is true. While it is being built Empty
            /// is still null, so its own _previousReduction is null, and every walk stops at
            /// IsEmpty before following it.
            /// </summary>
            public static readonly ReductionPath Empty = new ReductionPath(null, -1, null,null);

            private readonly MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex _previousVertex;
            private readonly short _position;
            private readonly ReductionPath _previousReduction;
            private readonly Production _production;

            public ReductionPath(Production production, short position, ReductionPath previousReduction, 
                MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex previousVertex)
            {
                _position = position;
                // A null predecessor marks the oldest reduction, and storing Empty lets walks end
                // on IsEmpty.
                _previousReduction = previousReduction ?? Empty;
                _previousVertex = previousVertex;
                _production = production;
            }

            public override string ToString()
            {
                if (_production == null)
                    return "<Empty>";
                return _production.GetItemString(_position);
            }

            /// <summary>
            /// True when an older reduction in the chain reduced the same head from the same
            /// vertex, meaning the search has come back to a step it already took.
            /// </summary>
            public bool DoesCauseReductionLoop()
            {
                NonTerminalSymbol productionHead = _production.Head;
                for (ReductionPath path = _previousReduction; !path.IsEmpty; path = path._previousReduction)
                {
                    if (_previousVertex == path._previousVertex && productionHead == path._production.Head)
                        return true;
                }

                return false;
            }

            /// <summary>
            /// The chain is reversed through a local stack so the oldest, innermost reduction is
            /// completed first and its head is on the stack before the enclosing production is
            /// completed. For a chain C, B, A with A oldest, the order is A, B, C. The first
            /// failure returns false with the earlier reductions already applied.
            /// </summary>
            public bool PerformReductions(GLRParser parser, ref MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, 
                int offsetBeforeLeadingIgnoredContent, int relativeOffsetInNodeForErrors = 0)
            {
                Stack<ReductionPath> pathList = new Stack<ReductionPath>();
                for (ReductionPath path = this; !path.IsEmpty; path = path._previousReduction)
                {
                    pathList.Push(path);
                }

                while (pathList.Count != 0)
                {
                    var path = pathList.Pop();
                    if (!CompleteAndReduceProduction(parser, ref stack, path._production, path._position, offsetBeforeLeadingIgnoredContent, relativeOffsetInNodeForErrors))
                        return false;
                }

                return true;
            }

            public bool IsEmpty
            {
                get { return _production == null; }
            }
        }

        #endregion ReductionPath

        #region Base class overrides

        /// <summary>
        /// NotHandled tells a caller such as ListErrorStrategy to try another strategy.
        /// </summary>
        public abstract ErrorRepairResult RepairParser(GLRParser parser);

        #endregion Base class overrides

        #region Methods

        #region Protected Methods

        /// <summary>
        /// Pushes an expected symbol for each body symbol from the item position on, then reduces
        /// the whole body. For X with body a b c at position 1, b and c are inserted and three
        /// edges are reduced. A null body symbol is skipped.
        /// </summary>
        private static bool CompleteAndReduceProduction(GLRParser parser, ref MultiStackGraph<ParseGraphVertexData, 
            ParseGraphEdgeData, ParseGraphPathData>.Stack stack, Production production, short position, 
            int offsetBeforeLeadingIgnoredContent, int relativeOffsetInNodeForErrors)
        {
            for (int i = position; i < production.Body.Count; i++)
            {
                Symbol symbol = production.Body[i];
                if (symbol == null)
                {
                    Utilities.DebugFail("This is unexpected.");
                    continue;
                }

                if (!InsertExpectedSymbol(parser, ref stack, symbol, offsetBeforeLeadingIgnoredContent,
                    relativeOffsetInNodeForErrors))
                    return false;
            }

            if (!TryReduceCompletedProduction(parser, ref stack, production))
            {
                Utilities.DebugFail("We should have reduced here.");
                return false;
            }

            return true;
        }

        // Finds the reductions which lead from the vertex to a state satisfying the condition. Returns null if no
        // such state can be reached.
        protected ReductionPath GetReductionPath(GLRParser parser, MultiStackGraph<ParseGraphVertexData,
            ParseGraphEdgeData, ParseGraphPathData>.Vertex vertex, Func<ushort, bool> stateFoundCondition, bool tryDuplicateStatesInAlternatePaths=false)
        {
            // state already recognized so we don't need to reduce any productions
            if (stateFoundCondition(vertex.Data.StateId))
                return ReductionPath.Empty;

            // A vertex with no incoming edge cannot be reduced further, so the state cannot be
            // reached from here.
            var edge = vertex.FirstEdge;
            if (edge == null)
                return null;

            // When tryDuplicateStatesInAlternatePaths is true no set is kept, so a vertex reached
            // through different reductions may be searched again.
            HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex> processedVertexes = null;

            if (!tryDuplicateStatesInAlternatePaths)
            {
                // When this variable is non-null, each vertex reached by a reduction is only processed once.
                processedVertexes = new HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex>();
            }
           
            // The search starts from the top state, with the vertex under the top edge as the
            // vertex before it.
            return GetReductionPathAfterNextReduction(parser, stateFoundCondition, vertex.Data.StateId,
                edge.PreviousVertex, ReductionPath.Empty, processedVertexes
                );
        }

        /// <summary>
        /// Tries the state's kernel items in order of fewest terminals left to complete. For each
        /// item it finds the vertex where its production started and takes that vertex's goto on
        /// the head, then accepts the new state or recurses from it. Items with error heads wait
        /// for a second pass. Returns null when no chain reaches a matching state.
        /// </summary>
        private ReductionPath GetReductionPathAfterNextReduction(GLRParser parser, Func<ushort, bool> stateFoundCondition,
            ushort stateId, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex vertexBeforeStateId,
            ReductionPath currentPath, HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex>
            processedVertexes, bool performErrorReductions=false)
        {
            bool processReductionsLater = false;
            NonTerminalSymbol start = parser.Grammar.StartSymbolResolved;
            ParseState parseState = parser.ParseTable[stateId];
            List<LR0Item> reductionItems = new List<LR0Item>(parseState.KernelItems.Count);
                    foreach (var item in parseState.KernelItems)
                    {
                        Production production = parser.Grammar.GetProduction(item.ProductionId);
                        if (!parser.IsReductionAllowed(production.Head))
                            continue;

                        // An item of the start symbol stops the search from this state at once,
                        // even if other items were not looked at yet.
                        if (production.Head == start)
                            return null; // Reached the end of the line. We can't recognize the state.

                        // In the first pass, items with error heads are set aside and the rest
                        // collected. In the second pass, only error heads are collected.
                        if (performErrorReductions != production.Head.IsError)
                        {
                            processReductionsLater = true;
                        }
                        else
                        {
                            reductionItems.Add(item);
                        }
                    }

            // Each kernel item in this state is a path. We will descend into the path and find
            // some way to recognize the state we are looking for.
            while (reductionItems.Count != 0)
            {
                int nextReductionsIndex;

                LR0Item? nextReduction = parser.Grammar.GetItemWithFewestTerminalsInRemainingTree(reductionItems,
                    out nextReductionsIndex, performErrorReductions);
                if (nextReduction == null)
                    break;

                reductionItems.RemoveAt(nextReductionsIndex);
                Production production = parser.Grammar.GetProduction(nextReduction.Value.ProductionId);
                short position = nextReduction.Value.Position;

                NonTerminalSymbol head = production.Head;
                if (head.IsExceptionOfExceptionRule)
                    continue;

                // The item has matched position symbols, and the first of them sits position - 1
                // edges below vertexBeforeStateId. For position 3, two more edges are walked, and
                // PreviousVertex is the vertex the production started from, whose state must shift
                // the head.
                var reductionPath = vertexBeforeStateId.GetFirstPath(default(ParseGraphPathData), position - 1);
                // We can use the topmost symbol in the path to navigate to the previous state.
                ParseAction lookAheadAction = parser.ParseTable[reductionPath.PreviousVertex.Data.StateId].Actions[head.Id];
                if (lookAheadAction.Type != ActionType.Shift)
                {
                    Utilities.DebugFail("Expected a Shift action.");
                    continue;
                }

                var newReductionPath = new ReductionPath(production, position, currentPath, reductionPath.PreviousVertex);
                if (newReductionPath.DoesCauseReductionLoop())
                    continue;

                ushort newStateId = lookAheadAction.Index;
                if (stateFoundCondition(newStateId))
                {
                    return newReductionPath;
                }

                // For a position 1 item the starting vertex is vertexBeforeStateId itself and is
                // not checked against the set. Otherwise a vertex already in processedVertexes is
                // not searched from again.
                if (processedVertexes != null && vertexBeforeStateId != reductionPath.PreviousVertex &&
                    !processedVertexes.Add(reductionPath.PreviousVertex))
                    continue; // We've already processed this state.

                var nested = GetReductionPathAfterNextReduction(parser, stateFoundCondition, newStateId,
                    reductionPath.PreviousVertex, newReductionPath, processedVertexes);
                if (nested != null)
                    return nested;
            }

            // The second pass reuses the same state, vertex and chain, so error reductions are
            // only tried when no ordinary reduction leads to the state sought.
            if (!performErrorReductions && processReductionsLater)
                return GetReductionPathAfterNextReduction(parser, stateFoundCondition, stateId,
                    vertexBeforeStateId, currentPath, processedVertexes, performErrorReductions: true);
            return null;
        }

        // Returns the terminal nodes of the nodes, including their leading ignored content, or null if the callback
        // rejects one of the nodes.
        protected static List<TerminalSyntaxNode> GetTerminalNodes(List<SyntaxNodeInternal> nodes, out TerminalSyntaxNode firstSignificantNode,
            Func<SyntaxNodeInternal, bool> allowNodeCallback = null)
        {
            // The list passed in is flattened in place, so callers hand over a list they own.
            List<TerminalSyntaxNode> terminalSyntaxNodes = new List<TerminalSyntaxNode>(10);
            if (!GetTerminalNodes(nodes, terminalSyntaxNodes, allowNodeCallback, out firstSignificantNode))
                return null;
            return terminalSyntaxNodes;
        }

        // This is the core implementation which flattens the non-terminal nodes in place, inlines leading ignored
        // content and optionally allows a callback to reject nodes.
        private static bool GetTerminalNodes(List<SyntaxNodeInternal> nodes, List<TerminalSyntaxNode> terminalSyntaxNodes,
            Func<SyntaxNodeInternal, bool> allowNodeCallback, out TerminalSyntaxNode firstSignificantNode)
        {
            // firstSignificantNode is the first terminal among the nodes themselves, and terminals
            // from leading ignored content never set it.
            firstSignificantNode = null;
            int index = 0;
            while (index < nodes.Count)
            {
                SyntaxNodeInternal node = nodes[index];

                // The callback sees every node, non-terminals included, before they are expanded.
                if (allowNodeCallback != null && !allowNodeCallback(node))
                    return false;

                TerminalSyntaxNode terminalNode = node as TerminalSyntaxNode;
                if (terminalNode != null)
                {
                    if (firstSignificantNode == null)
                        firstSignificantNode = terminalNode;
                    // Leading ignored content goes ahead of its terminal, keeping source order.
                    GetTerminalNodesFromIgnoredContent(terminalNode.LeadingIgnoredContent, terminalSyntaxNodes, allowNodeCallback);
                    terminalSyntaxNodes.Add(terminalNode);
                    index++;
                    continue;
                }

                NonTerminalSyntaxNode nonTerminalNode = node as NonTerminalSyntaxNode;
                if (nonTerminalNode != null)
                {
                    // A non-terminal is replaced by its children at the same index without
                    // advancing, so its first child is looked at next. For [X(a, Y(b)), c] the
                    // list becomes [a, Y(b), c], then [a, b, c], giving a, b, c in source order.
                    nodes.RemoveAt(index);
                    nonTerminalNode.InsertChildrenInList(nodes, index);
                    continue;
                }

                Utilities.DebugFail("Unknown node type.");
                index++;
            }

            return true;
        }

        // Produces leading ignored content in terminal parse node results.
        private static bool GetTerminalNodesFromIgnoredContent(SyntaxNodeInternal ignoredContent, List<TerminalSyntaxNode> terminalSyntaxNodes,
            Func<SyntaxNodeInternal, bool> allowNodeCallback)
        {
            if (ignoredContent == null)
                return true;
            // A terminal piece of ignored content is added as is, without the callback.
            TerminalSyntaxNode terminalLIC = ignoredContent as TerminalSyntaxNode;
            if (terminalLIC != null)
            {
                terminalSyntaxNodes.Add(terminalLIC);
                return true;
            }

            NonTerminalSyntaxNode nonTerminalLIC = ignoredContent as NonTerminalSyntaxNode;
            if (nonTerminalLIC != null)
            {
                TerminalSyntaxNode firstSignificantNode;
                // Non-terminal ignored content is flattened through a new list, and the first
                // terminal found there is discarded.
                return GetTerminalNodes(new List<SyntaxNodeInternal>() {nonTerminalLIC}, terminalSyntaxNodes, allowNodeCallback, out firstSignificantNode);
            }

            Utilities.DebugFail("Unknown node type.");
            return true;
        }

        /// <summary>
        /// Shifts expected onto the stack as an expected node, using the top state's Shift action
        /// on it or the shift part of an Ambiguous action. Without either it returns false and
        /// leaves stack unchanged. On success stack refers to the pushed stack.
        /// </summary>
        protected static bool InsertExpectedSymbol(GLRParser parser, ref MultiStackGraph<ParseGraphVertexData, 
            ParseGraphEdgeData, ParseGraphPathData>.Stack stack, Symbol expected, int offsetBeforeLeadingIgnoredContent,
            int relativeOffsetInNodeForErrors = 0)
        {
            ushort nextParseStateId = stack.TopData.StateId;
            ParseState nextParseState = parser.ParseTable[nextParseStateId];

            ParseAction nextParseAction = nextParseState.Actions[expected.Id];
            if (nextParseAction.Type != ActionType.Shift)
            {
                ParseAction? shiftAction = null;
                if (nextParseAction.Type == ActionType.Ambiguous)
                {
                    AmbiguousParseAction ambiguousParseAction = parser.ParseTable.GetAmbiguousAction(nextParseAction.Index);
                    shiftAction = ambiguousParseAction.ShiftAction;
                }
                if (shiftAction == null)
                {
                    Utilities.DebugFail("This is unexpected.");
                    return false;
                }
                nextParseAction = shiftAction.Value;
            }

            ushort newStateId = nextParseAction.Index;

            var newEdgeData = parser.CreateExpectedNodeEdgeData(expected, offsetBeforeLeadingIgnoredContent, relativeOffsetInNodeForErrors);

            stack = stack.Push(new ParseGraphVertexData(newStateId), newEdgeData, parser.ResolveAmbiguityCallback);

            return true;
        }

        /// <summary>
        /// Reduces the top production.Body.Count edges. The graph's other stacks are moved to old
        /// storage first and put back only if ReducePath fails, and on success they are cleared.
        /// When no path of that length exists it returns false before anything is moved.
        /// </summary>
        private static bool TryReduceCompletedProduction(GLRParser parser, ref MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, 
            ParseGraphPathData>.Stack stack, Production production)
        {
            int reductionCount = production.Body.Count;
            var completeReductionPath = stack.Top.GetFirstPath(new ParseGraphPathData(production), reductionCount);
            if (completeReductionPath == null)
            {
                return false;
            }

            // backup the graph stack
            var removedExistingStacks = parser.Graph.MoveStacksToOldStorage();

            MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge newEdge;
            if (!parser.ReducePath(completeReductionPath, out stack, out newEdge))
            {
                for (int i = 0; i < removedExistingStacks.Count; i++)
                {
                    parser.Graph.ReAddOldStack(removedExistingStacks[i]);
                }
                return false;
            }

            parser.Graph.ClearOldStacks();

            return true;
        }

        #endregion Protected Methods

        #endregion Methods
    }
}
