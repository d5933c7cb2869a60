/*
 * Handles an error that follows a symbol marked as the start of an error recovery pair on the top
 * edge of the first stack. It looks for reductions from the vertex under that edge to a state that
 * can shift the pair start and then act on the current token. It then removes the top edge,
 * completes those reductions with expected symbols and rewinds the parser to where the removed
 * node began. The pair start is then scanned and parsed again on top of the completed productions.
 * One shared instance serves every parser, since the strategy keeps no state.
 */
using System.Linq;

namespace Infragistics.Documents.Parsing.ErrorHandling
{
    internal class SynchronizerPairErrorStrategy : ErrorStrategyBase
    {
        #region Private Variables

        /// <summary>
        /// A top edge covering this many terminals or more is not handled, which bounds how much
        /// text the rewind scans again.
        /// </summary>
        private const int MaxBacktrackingNodes = 10;

        #endregion Private Variables

        #region Constructor

        private SynchronizerPairErrorStrategy()
        {
        }

        #endregion Constructor

        #region Base class overrides

        // When the top of the stack starts an error recovery pair, completes the pending productions with expected
        // symbols until a state is reached from which the pair and the current token can be parsed.
        public override ErrorRepairResult RepairParser(GLRParser parser)
        {
            if (parser.Graph.Count == 0)
                return ErrorRepairResult.NotHandled;

            var stack = parser.Graph[0];

            // Get the first path from the top of the active stack
            var firstPath = stack.Top.GetFirstPath(default(ParseGraphPathData), 1);
            if (firstPath == null)
                return ErrorRepairResult.NotHandled;
            int numberOfMatchingTerminals = ParseGraphPathData.GetTerminalCount(firstPath);
            if (MaxBacktrackingNodes <= numberOfMatchingTerminals)
                return ErrorRepairResult.NotHandled; // Don't allow huge recursion.

            var firstEdge = firstPath.Edges[0];
            SyntaxNodeInternal firstNode = firstEdge.Data.Node;
            if (firstNode == null)
                return ErrorRepairResult.NotHandled;

            Symbol symbol = parser.Grammar.SymbolFromId(firstNode.SymbolId);
            if (symbol == null || !symbol.IsStartOfErrorRecoveryPair)
                return ErrorRepairResult.NotHandled;

            var reductionPath = GetReductionPath(parser, firstPath.PreviousVertex,
                (testStateId) =>
                {
                    // The state must be able to shift the synchronizer symbol and then accept the current token.
                    var testParseState = parser.ParseTable[testStateId];
                    ParseAction actionOnSymbolAfterAtt = testParseState.Actions[symbol.Id];
                    // Both the shift of the pair start and the following action on the current
                    // token must lead to some state for the state to qualify.
                    ushort? transitionStateIndex = actionOnSymbolAfterAtt.GetTransitionStateId(parser.ParseTable);
                    if (transitionStateIndex == null)
                        return false;

                    ParseState transitionState = parser.ParseTable[transitionStateIndex.Value];
                    ParseAction lookaheadAction = transitionState.Actions[parser.CurrentToken.LexerToken.TerminalSymbolId];
                    ushort? nextOfTransitionStateIndex = lookaheadAction.GetTransitionStateId(parser.ParseTable);

                    if (nextOfTransitionStateIndex == null)
                        return false;

                    return true;
                });

            if (reductionPath == null)
                return ErrorRepairResult.NotHandled;

            int offsetBeforeLeadingIgnoredContent = firstEdge.Data.OffsetBeforeLeadingIgnoredContent;
            // Length of the node's leading ignored content, handed on as the offset within the
            // node for any inserted error nodes.
            int relativeOffsetInNodeForErrors = firstEdge.Data.Node.GetLeadingIgnoredContentLength();

            // If the removed node is not the pair start, the stack is looked up by the data of the
            // vertex under the pair start instead.
            if (stack.Pop().Node != firstNode)
            {
                stack = parser.Graph.Find(firstPath.PreviousVertex.Data);
                if (stack == null)
                {
                    Utilities.DebugFail("Could not find the correct stack to reduce.");
                    return ErrorRepairResult.NotHandled;
                }
            }

            if (reductionPath.PerformReductions(parser, ref stack, 
                offsetBeforeLeadingIgnoredContent, relativeOffsetInNodeForErrors))
            {
                // Leading ignored content is reset and the parser moves back to before the removed
                // node's ignored content, so both are read again. CurrentSymbolCanBeParsed tells
                // the caller to parse from there.
                parser.ResetLeadingIgnoredContent();
                parser.MoveToOffset(offsetBeforeLeadingIgnoredContent);
                return ErrorRepairResult.CurrentSymbolCanBeParsed;
            }

            return ErrorRepairResult.NotHandled;
        }

        #endregion Base class overrides

        #region Properties

        #region Public Properties

        /// <summary>
        /// The constructor is private, so this is the only instance.
        /// </summary>
        public static readonly SynchronizerPairErrorStrategy Instance = new SynchronizerPairErrorStrategy();

        #endregion Public Properties

        #endregion Properties
    }
}
