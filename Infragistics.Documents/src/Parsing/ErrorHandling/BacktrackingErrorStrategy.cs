/*
 * Repairs a GLR parse that hit an error by undoing the top one or two edges of the first parse
 * stack and testing whether another transition from the state under them lets the removed text
 * parse. TestBacktrackPaths copies the failing graph into a private test parser. TestBacktrackPath
 * flattens the removed edges into terminals, and GetTransitionPairsToTest lists candidate chains
 * of mocked shifts, including shifts of the heads of empty productions. MockTransitions branches
 * one stack per chain from the vertex under the removed edges, and TestParse replays the terminals
 * and then the current token. On success RepairParser copies the test graph back, and instances
 * are kept per language and thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Infragistics.Documents.Parsing.ErrorHandling
{
    // Backtracks over the top edges of the parse stack, mocks up the transitions which could start a new production
    // from the state before those edges, and then re-parses the terminals of the removed edges to see whether the
    // parser can continue from there.
    internal class BacktrackingErrorStrategy : ErrorStrategyBase
    {
        #region Private Variables

        /// <summary>
        /// A symbol expected next by a kernel item adds its first terminals to the allowed set only
        /// if it has at most this many, not counting epsilon. For example {a, b, epsilon} passes
        /// both checks and adds a and b, while {a, b, c} passes the quick check against 3 but is
        /// dropped when its count without epsilon is still 3.
        /// </summary>
        private const int MaxFirstSymbolsAllowedToStartNewProduction = 2;

        /// <summary>
        /// Exclusive upper bound for the loop in TestBacktrackPaths, so with 3 only paths of length
        /// 1 and 2 are tried.
        /// </summary>
        private const int MaxBacktrackPathLength = 3;

        /// <summary>
        /// A backtrack path whose edges cover this many terminals or more ends the whole search,
        /// which bounds how much text TestParse replays.
        /// </summary>
        private const int MaxBacktrackingNodes = 20;

        /// <summary>
        /// ThreadStatic gives each thread its own cache, and a field initializer would only run for
        /// one thread, which is why GetErrorStrategy creates the dictionary when it finds null.
        /// Each cached instance owns a mutable test parser, so threads never share one.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<LanguageBase, BacktrackingErrorStrategy> _instanceByLanguage;

        private FirstSymbolsCache _firstSymbolsCache;

        /// <summary>
        /// Scratch parser in error handling mode. Its graph is overwritten from the failing parser
        /// before each test, changed by the mocked stacks and the replay, and reset at the end of
        /// every RepairParser call.
        /// </summary>
        private GLRParser _testParser;

        #endregion Private Variables

        #region Constructor

        private BacktrackingErrorStrategy(LanguageBase language)
        {
            _testParser = new GLRParser(language, null, null, null, SyntaxNodeFlags.None, null);
            _testParser.IsErrorHandling = true;

            _firstSymbolsCache = new FirstSymbolsCache(language.Grammar);
        }

        #endregion Constructor

        #region Base class overrides

        /// <summary>
        /// Returns NotHandled when no backtrack path tests successfully, leaving the failing
        /// parser's graph untouched. Otherwise it replaces that graph with the test parser's and
        /// reports the current symbol as shiftable.
        /// </summary>
        public override ErrorRepairResult RepairParser(GLRParser parser)
        {
            _testParser.Scanner = parser.Scanner;
            try
            {
                if (!TestBacktrackPaths(parser))
                    return ErrorRepairResult.NotHandled;

                // apply parse stack and keep going forward
                parser.Graph.InitializeFrom(_testParser.Graph);
                return ErrorRepairResult.CurrentSymbolCanBeShifted;
            }
            finally
            {
                // Runs on every exit, including a failed test or an exception, so the next repair
                // with this shared instance starts from a clean test parser.
                _testParser.Reset();
            }
        }

        #endregion Base class overrides

        #region Methods

        #region Public Methods

        /// <summary>
        /// Lazily creates this thread's dictionary, then returns the instance cached for the
        /// language, building it on first request. Later calls for the same language on the same
        /// thread reuse its first symbols cache.
        /// </summary>
        public static BacktrackingErrorStrategy GetErrorStrategy(LanguageBase language)
        {
            if (_instanceByLanguage == null)
                _instanceByLanguage = new Dictionary<LanguageBase, BacktrackingErrorStrategy>();
            BacktrackingErrorStrategy instance;
            if (!_instanceByLanguage.TryGetValue(language, out instance))
            {
                instance = new BacktrackingErrorStrategy(language);
                _instanceByLanguage.Add(language, instance);
            }
            return instance;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Adds a one-pair chain (symbol id, target state id) for a shift out of the state. The
        /// chain is dropped if the target has an error action on the first significant terminal, if
        /// the target only starts new productions and the symbol is not a terminal allowed to start
        /// one, or if the symbol is an error non-terminal.
        /// </summary>
        private void AddTransitionPairForShift(ParseState state, ushort firstTerminalSymbolId, ushort symbolId, ParseAction action,
            List<List<Tuple<ushort, ushort>>> symbolIdToTransitionStateIdMap, ref SymbolSet<TerminalSymbol> terminalsAllowedToStartNewProduction)
        {
            ushort transitionStateId = action.Index;
            ParseState transitionState = _testParser.ParseTable[transitionStateId];
            if (transitionState.Actions[firstTerminalSymbolId].Type == ActionType.Error)
                return; // The first significant terminal cannot follow this transition.

            Symbol currentSymbol = _testParser.Grammar.SymbolFromId(symbolId);
            if (DoesStateHaveAllItemsAtPosition1(transitionState) && !CanStartNewProduction(state, currentSymbol, ref terminalsAllowedToStartNewProduction))
                return; // See comment on DoesStateHaveAllItemsAtPosition1() method.

            NonTerminalSymbol nonTerm = currentSymbol as NonTerminalSymbol;
            if (nonTerm != null && nonTerm.IsError)
            {
                // Don't let the parser insert __ERROR__ symbols in such a situation.
                return;
            }

            // Each candidate is a list so that AddTransitionPairsForEmptySymbol can put the shift
            // of an empty head in front of chains found in the next state.
            List<Tuple<ushort, ushort>> pairList = new List<Tuple<ushort, ushort>>();
            pairList.Add(Tuple.Create(symbolId, transitionStateId));
            symbolIdToTransitionStateIdMap.Add(pairList);
        }

        /// <summary>
        /// If the reduction is of an empty production, mocks the shift of its head and prefixes
        /// every chain found from the resulting state with that pair. If state S reduces A to
        /// nothing and shifts A to T, and T yields [(x, U)], the result gets [(A, T), (x, U)]. If T
        /// yields nothing, nothing is added for A.
        /// </summary>
        private void AddTransitionPairsForEmptySymbol(ParseState state, TerminalSyntaxNode firstSignificantNode,
            List<List<Tuple<ushort, ushort>>> symbolIdToTransitionStateIdMap, HashSet<NonTerminalSymbol> reducedEmptySymbols,
            ParseAction currentAction)
        {
            // The parse action is a reduction. Only empty productions are of interest here.
            Production production = _testParser.Grammar.GetProduction(currentAction.Index);
            if (production.Body.Count > 0)
                return;

            // Several actions in one state can reduce the same empty head, and the set shared
            // across that state's scan makes only the first one count.
            if (!reducedEmptySymbols.Add(production.Head))
                return;

            ushort epsilonSymbolId = production.Head.Id;
            ParseAction epsilonSymbolAction = state.Actions[epsilonSymbolId];
            if (epsilonSymbolAction.Type != ActionType.Shift)
            {
                Utilities.DebugFail("We should have a Shift action here.");
                return;
            }

            ushort transitionStateId = epsilonSymbolAction.Index;
            ParseState transitionState = _testParser.ParseTable[transitionStateId];
            Tuple<ushort, ushort> epsilonTransitionPair = Tuple.Create(epsilonSymbolId, transitionStateId);
            var pairListsFromDownstream = GetTransitionPairsToTest(transitionState, firstSignificantNode);
            foreach (var transitionPairList in pairListsFromDownstream)
            {
                transitionPairList.Insert(0, epsilonTransitionPair);
                symbolIdToTransitionStateIdMap.Add(transitionPairList);
            }
        }

        /// <summary>
        /// Non-terminals can never start a new production here. The allowed set is built on the
        /// first terminal checked and handed back through the ref parameter, so it is computed at
        /// most once per state scan.
        /// </summary>
        private bool CanStartNewProduction(ParseState state, Symbol currentSymbol, ref SymbolSet<TerminalSymbol> terminalsAllowedToStartNewProduction)
        {
            TerminalSymbol terminal = currentSymbol as TerminalSymbol;
            if (terminal == null)
                return false;

            if (terminalsAllowedToStartNewProduction == null)
                terminalsAllowedToStartNewProduction = GetTerminalsAllowedToStartNewProduction(state);
            return terminalsAllowedToStartNewProduction.Contains(terminal);
        }

        // A transition into a state whose kernel items are all at position 1 only starts new productions, so it is
        // only tested when the shifted symbol is a terminal allowed to start a new production.
        private static bool DoesStateHaveAllItemsAtPosition1(ParseState state)
        {
            foreach (var item in state.KernelItems)
            {
                if (item.Position != 1)
                    return false;
            }

            return true;
        }

        private SymbolSet<TerminalSymbol> GetTerminalsAllowedToStartNewProduction(ParseState state)
        {
            HashSet<Symbol> firstSymbols = new HashSet<Symbol>();
            SymbolSet<TerminalSymbol> terminalsAllowedToStartNewProduction = new SymbolSet<TerminalSymbol>();

            // For each symbol expected next by a kernel item, the terminals which can start it are allowed to start
            // a new production, as long as there are only a few of them.
            TerminalSymbol epsilonSymbol = _testParser.Grammar.EpsilonSymbol;

            foreach (var item in state.KernelItems)
            {
                Production production = _testParser.Grammar.GetProduction(item.ProductionId);
                if (item.Position >= production.Body.Count)
                    continue;

                Symbol currentSymbol = production.Body[item.Position];
                if (!firstSymbols.Add(currentSymbol)) // If !add, then we already processed the symbol.
                    continue;

                SymbolSet<TerminalSymbol> firstSymbolsSet = _firstSymbolsCache.GetFirstSymbols(currentSymbol);
                // This is a cheap first cut, since a set larger than the limit plus one cannot get
                // down to the limit by losing epsilon. The set is then copied before epsilon is
                // removed, so the set returned by the cache is left as is.
                if (firstSymbolsSet.Count > MaxFirstSymbolsAllowedToStartNewProduction + 1 /* epsilon not counted */)
                    continue;

                SymbolSet<TerminalSymbol> newFirstSymbolsSet = new SymbolSet<TerminalSymbol>();
                newFirstSymbolsSet.UnionWith(firstSymbolsSet);
                newFirstSymbolsSet.Remove(epsilonSymbol);
                if (newFirstSymbolsSet.Count > MaxFirstSymbolsAllowedToStartNewProduction)
                    continue;

                terminalsAllowedToStartNewProduction.UnionWith(newFirstSymbolsSet);
            }

            return terminalsAllowedToStartNewProduction;
        }

        /// <summary>
        /// Each inner list is a chain of (symbol id, target state id) pairs to be pushed in order.
        /// Shifts give one pair, and empty reductions give longer chains. An ambiguous action is
        /// split into its reductions and its shift, if it has one.
        /// </summary>
        private List<List<Tuple<ushort, ushort>>> GetTransitionPairsToTest(ParseState state, TerminalSyntaxNode firstSignificantNode)
        {
            SymbolSet<TerminalSymbol> terminalsAllowedToStartNewProduction = null;
            ushort firstTerminalSymbolId = firstSignificantNode.SymbolId;
            HashSet<NonTerminalSymbol> reducedEmptySymbols = new HashSet<NonTerminalSymbol>();
            List<List<Tuple<ushort, ushort>>> symbolIdToTransitionStateIdMap = new List<List<Tuple<ushort, ushort>>>();
            foreach (var actionKvp in state.Actions)
            {
                ushort symbolId = actionKvp.Key;
                ParseAction action = actionKvp.Value;
                if (symbolId == firstTerminalSymbolId)
                    continue; // The targets of this symbol were already explored
                switch (action.Type)
                {
                    case ActionType.Shift:
                        AddTransitionPairForShift(state, firstTerminalSymbolId, symbolId, action, symbolIdToTransitionStateIdMap, ref terminalsAllowedToStartNewProduction);
                        break;
                    case ActionType.Reduce:
                        AddTransitionPairsForEmptySymbol(state, firstSignificantNode, symbolIdToTransitionStateIdMap, reducedEmptySymbols, action);
                        break;
                    case ActionType.Ambiguous:
                        AmbiguousParseAction ambiguous = _testParser.ParseTable.GetAmbiguousAction(action.Index);
                        foreach (var reduction in ambiguous.ReduceActions)
                        {
                            AddTransitionPairsForEmptySymbol(state, firstSignificantNode, symbolIdToTransitionStateIdMap, reducedEmptySymbols, reduction);
                        }
                        if (ambiguous.ShiftAction != null)
                        {
                            AddTransitionPairForShift(state, firstTerminalSymbolId, symbolId, ambiguous.ShiftAction.Value, symbolIdToTransitionStateIdMap, ref terminalsAllowedToStartNewProduction);
                        }
                        break;
                }
            }

            return symbolIdToTransitionStateIdMap;
        }

        /// <summary>
        /// The first pair branches a new stack off the vertex under the removed edges, and each
        /// later pair is pushed on top of it. Every edge holds an expected node placed at
        /// startOffset, where the removed text began. When an edge merges with an existing one, the
        /// lambda keeps the first unless its node contains diagnostics.
        /// </summary>
        private void MockTransitions(List<Tuple<ushort, ushort>> pairList, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex vertexToBranchForm, int startOffset)
        {
            ushort symbolId = pairList[0].Item1;
            ushort stateId = pairList[0].Item2;
            Symbol currentSymbol = _testParser.Grammar.SymbolFromId(symbolId);
            var edge = _testParser.CreateExpectedNodeEdgeData(currentSymbol, startOffset);
            var vertex = new ParseGraphVertexData(stateId);

            MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge firstEdge;
            var newStack = _testParser.Graph.TryBranchToNewStack(vertex, edge, vertexToBranchForm, out firstEdge, (n1, n2) => n1.Node.ContainsDiagnostics ? n2 : n1);
            for (int i = 1; i < pairList.Count; i++)
            {
                var pair = pairList[i];
                symbolId = pair.Item1;
                stateId = pair.Item2;
                currentSymbol = _testParser.Grammar.SymbolFromId(symbolId);
                edge = _testParser.CreateExpectedNodeEdgeData(currentSymbol, startOffset);
                vertex = new ParseGraphVertexData(stateId);
                newStack = newStack.Push(vertex, edge, (n1, n2) => n1.Node.ContainsDiagnostics ? n2 : n1);
            }
        }

        /// <summary>
        /// Rejects the path if a removed node is a non-terminal marked PreventBacktracking.
        /// Otherwise it rebuilds the test graph as only the mocked stacks branching off the vertex
        /// under the path, then replays the removed terminals. testParseGraphIsDirty is set once
        /// the graph is rebuilt, so the caller re-copies it before another try.
        /// </summary>
        private bool TestBacktrackPath(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path path, ref bool testParseGraphIsDirty)
        {
            ParseState state = _testParser.ParseTable[path.PreviousVertex.Data.StateId];
            TerminalSyntaxNode firstSignificantNode;
            // The edge nodes are copied into a new list because GetTerminalNodes flattens the list
            // it is given in place.
            List<TerminalSyntaxNode> terminalNodes = GetTerminalNodes(path.Edges.Select(edge => edge.Data.Node).ToList(),
                out firstSignificantNode, node =>
                {
                    if (node.IsTerminal)
                        return true;

                    NonTerminalSymbol nonTerm = _testParser.Grammar.SymbolFromId(node.SymbolId) as NonTerminalSymbol;
                    return nonTerm == null || !nonTerm.PreventBacktracking;
			    });

            if (terminalNodes == null || terminalNodes.Count == 0 || firstSignificantNode == null)
                return false;

            List<List<Tuple<ushort, ushort>>> symbolIdToTransitionStateIdMap = GetTransitionPairsToTest(state, firstSignificantNode);
            if (symbolIdToTransitionStateIdMap.Count == 0)
                return false;

            // Each current stack top gets an extra reference before ClearAll and gives it up only
            // after the mocked stacks exist. This keeps the vertices under them, including
            // path.PreviousVertex, held while the graph is empty.
            List<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex> tempStackTops = new List<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex>(_testParser.Graph.Count);
            foreach (var stack in _testParser.Graph)
            {
                stack.Top.IncrementReferenceCount();
                tempStackTops.Add(stack.Top);
            }

            _testParser.Graph.ClearAll();

            // Replay starts at the first removed edge's offset before its leading ignored content,
            // matching GetTerminalNodes, which also returns that ignored content as terminals.
            int startOffset = path.Edges[0].Data.OffsetBeforeLeadingIgnoredContent;
            foreach (var pairList in symbolIdToTransitionStateIdMap)
            {
                MockTransitions(pairList, vertexToBranchForm: path.PreviousVertex, startOffset: startOffset);
            }

            foreach (var vertex in tempStackTops)
            {
                vertex.DecrementReferenceCount(_testParser.Graph);
            }

            testParseGraphIsDirty = true;

            return TestParse(terminalNodes, startOffset);
        }

        /// <summary>
        /// Tries path lengths 1 and 2 from the top of the first stack, re-copying the failing graph
        /// whenever the previous try changed it. It returns false as soon as a path cannot be
        /// taken, covers MaxBacktrackingNodes terminals or more, or has an edge with diagnostics.
        /// It returns true on the first path that tests, leaving the test graph in that state.
        /// </summary>
        private bool TestBacktrackPaths(GLRParser originalParser)
        {
            bool testParseGraphIsDirty = true;
            for (int pathLength = 1; pathLength < MaxBacktrackPathLength; pathLength++)
            {
                if (testParseGraphIsDirty)
                {
                    _testParser.Graph.InitializeFrom(originalParser.Graph);
                    testParseGraphIsDirty = false;
                }

                if (_testParser.Graph.Count == 0)
                {
                    Utilities.DebugFail("This is unexpected. The parse graph should have at least one stack.");
                    return false;
                }

                var firstPath = _testParser.Graph[0].Top.GetFirstPath(default(ParseGraphPathData), pathLength, null);
                if (firstPath == null || ParseGraphPathData.GetTerminalCount(firstPath) >= MaxBacktrackingNodes)
                    return false;

                bool hadErrors = false;
                for (int i = 0; i < firstPath.Length; i++)
                {
                    if (firstPath.Edges[i].Data.Node.ContainsDiagnostics)
                    {
                        hadErrors = true;
                        break;
                    }
                }
                if (hadErrors)
                    return false;

                if (TestBacktrackPath(firstPath, ref testParseGraphIsDirty))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Replays the removed terminals as new tokens laid end to end from startOffset, then tests
        /// the current token without shifting it. Tokens the filter callback rejects are not parsed
        /// but still advance the offset, so lengths 2, 1 and 4 from offset 10 sit at 10, 12 and 13.
        /// Any terminal that fails to parse fails the path.
        /// </summary>
        private bool TestParse(List<TerminalSyntaxNode> terminalNodes, int startOffset)
        {
            var tokenLineBuffer = _testParser.Scanner.Snapshot.TokenLineBuffer;
            foreach (var terminalNode in terminalNodes)
            {
                Token token = new Token(terminalNode.Token, tokenLineBuffer, startOffset);
                if (_testParser.TokenFilterCallback(token))
                {
                    _testParser.SetCurrentToken(token);
                    if (!_testParser.ParseCurrentToken())
                        return false;
                }
                startOffset += terminalNode.Token.Length;
            }

            _testParser.CacheCurrentToken();
            return _testParser.ParseCurrentTokenAndPreventShifting();
        }

        #endregion Private Methods

        #endregion Methods
    }
}
