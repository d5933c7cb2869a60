using Infragistics.Documents;

namespace Infragistics.Documents.Parsing.ErrorHandling
{
	/// <summary>
	/// A class which represents an error strategy for the case where a syntactic excpetion rule caused a parse
	/// failure resulting in the stack being empty. We will try to recover from this case by trying to replace
	/// the location of the failure with a node of the rule being excluded. This way the parser can then continue
	/// on on the rest of the stack and should be able to handle the remaining symbols without error.
	/// </summary>
	internal class SyntacticExceptionFailureErrorStrategy : ErrorStrategyBase
	{
		#region Member Variables

		/// <summary>
		/// The singleton instance.
		/// </summary>
		public static readonly SyntacticExceptionFailureErrorStrategy Instance = new SyntacticExceptionFailureErrorStrategy();

		#endregion Member Variables
		
		#region Constructor

		/// <summary>
		/// Prevents a default instance of the <see cref="SyntacticExceptionFailureErrorStrategy"/> class 
		/// from being created.
		/// </summary>
		private SyntacticExceptionFailureErrorStrategy()
		{
		}

		#endregion Constructor

		#region Methods

		#region Base Class Methods

		#region RepairParser

		/// <summary>
		/// Applies only after the parser has recorded disallowed reductions. The content matched by
		/// the exception production is replaced with an expected node of its head, and a new stack
		/// is branched from the vertex below that content. Tokens are then rewound and skipped up
		/// to the point where the failure occurred.
		/// </summary>
		public override ErrorRepairResult RepairParser(GLRParser parser)
		{
			// We'll decide whether we can handle this error based on whether the parser has a record to indicate that
			// this error situation has occurred.
			if (parser.HasDisallowedReductions == false)
				return ErrorRepairResult.NotHandled;

			MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack;
			Production production;

			// Get the top stack, which should be the only stack at this point.
			if (TryGetExceptionContentInfo(parser, out stack, out production) == false)
				return ErrorRepairResult.NotHandled;

			// Find out where the reduction path is to get back to the syntactic exception production.
			MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path reductionPath = stack.Top.GetFirstPath(
				new ParseGraphPathData(production, 0), production.Body.Count, null);

			if (reductionPath == null)
			{
				Utilities.DebugFail("There was a problem getting the reduction path.");
				return ErrorRepairResult.NotHandled;
			}
			
			// Replace the syntactic exception content node with the non-terminal node.
			int exceptionContentOffset = parser.GetStartOffsetOfPath(reductionPath);
			NonTerminalSymbol nonTerminal = production.Head;

			ParseGraphEdgeData expectedNodeEdgeData = parser.CreateExpectedNodeEdgeData(nonTerminal, exceptionContentOffset, 0);

			// The previous vertex could actually be less far back in the graph and might have been joined to another 
			// stack up the line, so this means that we will have to branch a new stack from that earlier lower stack
			// and rejoin any stacks which derived from the other stack making them new branches of the new stack instead.
			MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex previousVertex = reductionPath.PreviousVertex;
			// The goto on the head from the state below the path gives the state of the new
			// vertex.
			ParseState vertexState = parser.ParseTable[previousVertex.Data.StateId];
			ParseAction action = vertexState.Actions[nonTerminal.Id];

			if (action.Type != ActionType.Shift)
			{
				Utilities.DebugFail("Expecting a shift action for this symbol.");
				return ErrorRepairResult.NotHandled;
			}

			// Move the stacks to the old storage collections. We don't want to reuse the existing vertices 
			// since that might cause weirdness when some vertices get merged that shouldn't, or they might have
			// been joined up with stacks that also shouldn't be. We want to start fresh in terms of the reduction
			// path.
			parser.Graph.MoveStacksToOldStorage();

			// Create a new vertex.
			try
			{
				// Branch the new stack off the previous vertex.
				MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge newEdge;
				// The old stacks are cleared in the finally block whether branching succeeds or
				// throws.
				parser.Graph.TryBranchToNewStack(new ParseGraphVertexData(action.Index),
					expectedNodeEdgeData, previousVertex, out newEdge,
					delegate (ParseGraphEdgeData edgeData1, ParseGraphEdgeData edgeData2)
					{
						// After the move to old storage, no conflicting edge data should exist, so
						// the first edge data is kept.
						Utilities.DebugFail("There should be no conflicts since the graph is empty.");
						return edgeData1;
					});

				// The stack from this point onward should be properly joined to any existing stacks.
			}
			finally
			{
				// We're done using the old stacks.
				parser.Graph.ClearOldStacks(null);
			}

			// Reset any leading ignored content lengths.
			parser.ResetLeadingIgnoredContent();

			// Check to see if we're past the cause of the error. If so, we don't want to touch the current token either.
			int errorEndOffset = parser.CurrentToken.OverallOffset;

			// Reset the token position.
			parser.MoveToOffset(exceptionContentOffset);

			// Make sure the lexer is at the current token.
			// If we have moved past the point of the error, don't move any further. Otherwise we can move past the 
			// next legitimate token without error repairing it first.
			while (parser.CurrentToken.OverallOffset < errorEndOffset)
			{
				// Skip past the missing syntactic exception nodes.
				parser.SkipCurrentToken();
				// The tokens between the exception content and the failure point are skipped
				// because the new node stands for them. For example, with content at 40 and a
				// failure at 55, the tokens from 40 to 54 are skipped and the token at 55 is
				// parsed next.
				parser.MoveToNextToken();
			}

			// Reset the disallowed reductions collection.
			parser.ResetDisallowedReductions();

			// Return that the current symbol can be parsed, which should be the synchronizer we were looking for to get out 
			// of the parse error.
			return ErrorRepairResult.CurrentSymbolCanBeParsed;
		}

		#endregion RepairParser

		#endregion Base Class Methods

		#region Private Methods

		#region TryGetExceptionContentInfo

		/// <summary>
		/// Inspects the action for the current token in the top state of the first stack. Only
		/// Reduce and Ambiguous actions can yield a production whose head's reduction is
		/// disallowed. Even on false, the first stack is returned when the graph is not empty.
		/// </summary>
		private static bool TryGetExceptionContentInfo(GLRParser parser, out MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, out Production exceptionContentProduction)
		{ 
			exceptionContentProduction = null;

			if (parser.Graph.Count == 0)
			{
				stack = null;
				return false;
			}

			Grammar grammar = parser.Grammar;

			stack = parser.Graph[0];

			// Get the start id of the program stack.
			ushort curStateId = stack.TopData.StateId;

			// The parse errors are indexed by the state id of the failed stack.
			ParseState curState = parser.ParseTable[curStateId];

			// Have the parse table return the reduce action or the ambiguous action.
			ParseAction endAction = curState.Actions[parser.CurrentToken.LexerToken.TerminalSymbolId];

			// Depending on the type of the action, find the disallowed reduction.
			switch (endAction.Type)
			{
				case ActionType.Reduce:
					Production production = grammar.GetProduction(endAction.Index);

					if (parser.IsReductionAllowed(production.Head) == false)
					{
						exceptionContentProduction = production;
					}
					break;

				case ActionType.Ambiguous:
					AmbiguousParseAction ambiguousAction = parser.ParseTable.GetAmbiguousAction(endAction.Index);

					for (int i = 0, count = ambiguousAction.ReduceActions.Length; i < count; i++)
					{
						production = grammar.GetProduction(ambiguousAction.ReduceActions[i].Index);

						if (parser.IsReductionAllowed(production.Head) == false)
						{
							exceptionContentProduction = production;
							// If several ambiguous reductions are disallowed, the first one found
							// is used.
							break;
						}							
					}
					break;
			}

			return exceptionContentProduction != null;
		}

		#endregion TryGetExceptionContentInfo 

		#endregion Private Methods

		#endregion Methods
	}
}
