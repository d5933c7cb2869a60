namespace Infragistics.Documents.Parsing
{

	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	internal class GLRParser : ParserBase
	{ 
		const ushort InitialStateId = 0;
		const ushort FinalStateId = 0xFFFF;

		// Extracted to a field to avoid repeatedly creating the callback.
		readonly Func<MultiStackGraph<Infragistics.Documents.Parsing.ParseGraphVertexData, Infragistics.Documents.Parsing.ParseGraphEdgeData, Infragistics.Documents.Parsing.ParseGraphPathData>.Path, bool> _addPendingReductionPathAction;
		bool _allowGLRErrorReductions;

		// Extracted to a field to avoid the need for repeatedly creating a struct (Token).
		Token _currentToken;
		ushort _currentTerminalId;

		readonly SyntaxNodeFlags _defaultNodeFlags;

		readonly Infragistics.Documents.Parsing.ErrorHandling.ErrorStrategyBase _errorStrategy;

		// Used to track the symbol whose content is an exception symbol that we are 
		// allowed to reduce in the parse graph.
		readonly NonTerminalSymbol _exceptionSymbolAllowedToReduce;

		readonly Func<ushort, Production> _getProductionCallback;
		bool _isErrorHandling;
		readonly IgnoredContentCache _leadingIgnoredContentCache;
		readonly LanguageBase _language;
		readonly Grammar _grammar;
		ParseGraph _graph;
		readonly Action<ParseGraphEdgeData> _onEdgeReleasedNondeterministicallyCallback;
		readonly ParentNodeState _parentNodeState;

		// Extracted to a field so it does not need to be continually looked up.
		readonly ParseTable _parseTable;

		readonly LinkedList<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path> _pendingReductions;

		// Used to track the non-terminals that we want to prevent from reducing 
		// their content, typically an exception symbol. We should always check using 
		// the exception symbol's associated rule's content symbol.
		readonly HashSet<NonTerminalSymbol> _preventReduceSymbols;

		bool _preventShifting;

		readonly ObjectPool<RepetitionConstructionNode> _repetitionNodes;

		readonly Func<ParseGraphEdgeData, ParseGraphEdgeData, ParseGraphEdgeData> _resolveAmbiguityCallback;
		ITokenScanner _scanner;
		readonly NonTerminalSymbol _startSymbol;

		readonly ExpandableNodeArray _tempChildNodes;

		readonly Func<Token, bool> _tokenFilter;

		#region Constructor

		public GLRParser(LanguageBase language, Infragistics.Documents.Parsing.ErrorHandling.ListErrorStrategy errorStrategy, NonTerminalSymbol startSymbol = null, Func<ushort, Production> getProduction = null, SyntaxNodeFlags defaultNodeFlags = SyntaxNodeFlags.None, NonTerminalSymbol exceptionSymbolAllowedToReduce = null)
		{
			this._language = language;
			this._errorStrategy = errorStrategy;

			this._defaultNodeFlags = defaultNodeFlags;

			this._exceptionSymbolAllowedToReduce = exceptionSymbolAllowedToReduce;

			// Extracted to a field to avoid repetitive property look-ups.
			this._grammar = this._language.Grammar;

			this._getProductionCallback = getProduction ?? new Func<ushort, Production>(this.Grammar.GetProduction);
			this._startSymbol = startSymbol ?? this.Grammar.StartSymbolResolved;

			// Performance
			//
			this._addPendingReductionPathAction = this.AddPendingReductionPathAction;
			this._onEdgeReleasedNondeterministicallyCallback = this.OnEdgeReleasedNondeterministically;
			this._resolveAmbiguityCallback = this.ResolveAmbiguity;
			this._tokenFilter = this.TokenFilterCallback;

			this._graph = new ParseGraph();

			this._leadingIgnoredContentCache = new IgnoredContentCache();

			this._parentNodeState = new ParentNodeState();

			this._pendingReductions = new LinkedList<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path>();

			this._preventReduceSymbols = new HashSet<NonTerminalSymbol>();

			this._repetitionNodes = new ObjectPool<RepetitionConstructionNode>(() => new Parsing.RepetitionConstructionNode(this));

			this._tempChildNodes = new ExpandableNodeArray(32);

			// With the default start symbol the language's shared table is used, and it is only
			// requested when the grammar supports parsing. A custom start symbol always gets its
			// own table built here, and Parse returns null while the table is null.
			if (startSymbol == null)
			{
				if (this.Grammar.SupportsParsing)
					this._parseTable = language.GetParseTable();
			}
			else
				this._parseTable = this.Grammar.GetParseTableGenerator().CreateParseTable(startSymbol);
		}

		#endregion //Constructor

		#region Base Class Overrides

		#region Parse

		public override SyntaxTree Parse(TextDocumentSnapshot snapshot, SyntaxTree existingParseTree)
		{
			if (snapshot == null)
				throw new ArgumentNullException("snapshot");

			this.IsCanceled = false;

			if (this._parseTable == null)
				return null;

			// The scanner is created only after the null parse table check, so when parsing is not
			// supported nothing is allocated.
			this._scanner = new TextDocumentSnapshotScanner(snapshot, false);

			try
			{
				this.ParseTokens();

				if (this.IsCanceled)
					return null;

				SyntaxNodeInternal rootNode = this.FinishParse();
				SyntaxTreeCreatedEventArgs args = new SyntaxTreeCreatedEventArgs(new SyntaxTree(snapshot, this._language, rootNode), this);
				this._language.OnSyntaxTreeCreated(args);

				return this.IsCanceled ? null : args.SyntaxTree;
			}
			finally
			{
				// Reset runs even after a cancel or an exception, so pooled graph objects are
				// returned and the scanner is released.
				this.Reset();
			}
		}

		#endregion //Parse	
    
		#region ParseSentence

		public override ParseGraphEdgeData? ParseSentence(Sentence sentence)
		{
			TokenLineBufferInternal sentenceBuffer = new TokenLineBufferInternal(sentence, _language);

			TextDocumentSnapshot document = new TextDocumentSnapshot(null, sentenceBuffer, false);
			this._scanner = document.CreateScanner(false);

			try
			{
				if (!this.ParseTokens())
					return null;

				for (int i = 0; i < this._graph.Count; i++)
				{
					var stack = this._graph[i];
					ParseState state = this._parseTable[stack.TopData.StateId];
					ParseAction action = state.Actions[_currentTerminalId];
					if (action.Type == ActionType.Reduce)
					{
						// We expect that we can reduce here to get something compatible with the sentence.
						Production production = this._getProductionCallback(action.Index);
						// A body of two items under the start symbol stands for the compatible
						// whole-sentence reduction, and its first edge is the parsed sentence.
						if (production.Body.Count == 2 && production.Head == this._startSymbol)
						{
							// We found our compatible path.
							var path = stack.Top.GetFirstPath(default(ParseGraphPathData), production.Body.Count, null);
							if (path != null)
								return path.Edges[0].Data;
						}
					}
				}

				// This should never happen because, if the parse table contains a reduction here
				// that allows us to get to the start symbol, it should have produced a valid path.
				Utilities.DebugFail("We did not find the correct edge.");
				return null;
			}
			finally
			{
				this.Reset();
			}
		}

		#endregion //ParseSentence

		#endregion //Base Class Overrides

		#region Methods

		#region Private Methods
		/// <summary>
		/// At this point, we have to have an initialized parse graph with either 1 or more
		/// graph stacks in it
		/// </summary>
		/// <returns></returns>
		bool ParseTokens()
		{
			this.Initialize();

			do
			{
				if (!this.ParseCurrentToken())
					return false;
			} while (this.MoveToNextToken());

			return true;
		}

		/// <summary>
		/// Processes the token on all stacks until a shift state is reached on each one.
		/// If one or more stacks fail to shift, we attempt an error recovery to repair
		/// those specific stacks. Stacks with errors are removed as long as there is at least
		/// one that we are able to recover.
		/// </summary>
		/// <returns>True is at least one stack remains at the end of the operation</returns>
		public bool ParseCurrentToken()
		{
			// Use the LR-specific helper method when we have only one stack.
			if (this._graph.Count == 1)
			{
				// When the single-stack pass fails on an error, an ambiguity or a failed
				// reduction, the same token is parsed again with GLR, which can branch and run
				// recovery. Reductions already pushed on the stack stay in place.
				if (this.LRParseCurrentToken())
					return true;
			}

			return this.GLRParseCurrentToken();
		}

		#region ParseCurrentTokenAndPreventShifting

		/// <summary>
		/// Attempts to parse the current token and prevents the parser from shifting - only doing reductions based on the current token.
		/// </summary>
		/// <returns></returns>
		public bool ParseCurrentTokenAndPreventShifting()
		{
			this._preventShifting = true;
			try
			{
				return this.ParseCurrentToken();
			}
			finally
			{
				this._preventShifting = false;
			}
		}
		#endregion //ParseCurrentTokenAndPreventShifting

		bool GLRParseCurrentToken()
		{
			// Add any pending reductions on all the stacks.
			for (int i = 0; i < this._graph.Count; i++)
				this.AddPendingReductions(this._graph[i]);

			this.ProcessPendingReductions();

			bool success = this.ShiftCurrentTerminalOnAllStacks(true);

			// Whatever we prevented from reducing for the current token should be reset at the
			// end of the terminal we just parsed.
			this.ResetDisallowedReductions();

			return success;
		}

		#region LRParseCurrentToken

		/// <summary>
		/// Performs a single-stack LR parse operation on the current token.
		/// Returns true if the current token was parsed successfully.  The method name
		/// references LR syntax simply to specify that this parse operation is analogous to LR style of parsing.
		/// </summary>
		/// <returns>Returns true if the current token was parsed successfully, or false if error handling is required.</returns>
		bool LRParseCurrentToken()
		{
			// If there is only one stack in the parse graph, we are doing single-stack parsing. 
			var stack = _graph[0];

			while (true)
			{
				ushort id = stack.TopData.StateId;
				if (id == FinalStateId)
					return _currentToken.IsEndOfStream;

				ParseState state = _parseTable[id];

				ParseAction action = state.Actions[this._currentTerminalId];

				switch (action.Type)
				{
					// Error: We have to do error handling. Cancel the LRParseCurrentToken method.
					case ActionType.Error:

					// Ambiguous: this has to be handled by the GLR parse.
					case ActionType.Ambiguous:
						return false;

					// Shift: Our parse completed since the current token
					// reached its accept state. We simply return.
					case ActionType.Shift:
						// When shifting is prevented, a shift action counts as success but nothing
						// is pushed. The token stays current, and its leading ignored content
						// stays cached.
						if (!this._preventShifting)
						{
							int currentStartOffset = this.GetCurrentStartOffset();

							SyntaxNodeInternal leadingIgnoredContent = this._leadingIgnoredContentCache.ResetCache(this._grammar);
							ushort currentShiftStateId = action.Index;
							TerminalSyntaxNode node = this.CreateTerminalNode(leadingIgnoredContent);
							ParseGraphVertexData vertexData = new ParseGraphVertexData(currentShiftStateId);

							ParseGraphEdgeData edgeData = new ParseGraphEdgeData(node, currentStartOffset, 1);
							stack.PushSingle(vertexData, edgeData);
						}
						return true;

					// Reduce: A symbol must be reduced from a production's body to the head.
					// Each symbol or non-terminal in the body of the production must be a
					// node in the Language Graph structure and will be replaced by a single
					// node having the production's head symbol.
					case ActionType.Reduce:
						if (!this.LRPerformReduction(stack, action))
							return false;
						break;
				

					default:
						Utilities.DebugFail("Unknown ActionType: " + action.Type);
						return false;
				}

			}
		}

		#endregion //LRParseCurrentToken

		#region CacheCurrentToken

		/// <summary>
		/// Caches the current token and terminal id for performance.
		/// </summary>
		/// <remarks>
		/// This method should be called any time the CurrentToken has changed.
		/// </remarks>
		public void CacheCurrentToken()
		{
			this._currentToken = this._scanner.CurrentToken;
			this._currentTerminalId = this._currentToken.LexerToken.TerminalSymbolId;
		}

		#endregion //CacheCurrentToken

		#region CreateExpectedNodeEdgeData

		public ParseGraphEdgeData CreateExpectedNodeEdgeData(Symbol expected, int expectedSymbolOffset, int relativeOffsetInNodeForErrors = 0)
		{
			ParseGraphEdgeData info = this.CreateExpectedNodeEdgeData(expected, expectedSymbolOffset, new HashSet<NonTerminalSymbol>());

			// We need to attach any errors to the resulting node itself after rebuilding the tree (since the
			// nodes are immutable).
			//
			SyntaxNodeInternal node = info.Node;
			// Diagnostics are attached only when the missing node has content that is included in
			// the tree. Missing content that is purely hidden gets no error.
			if (node.IsMissing && node.HasIncludedNodesInTree)
			{
				this.AttachErrorsForExpectedSymbol(ref node, expected, expectedSymbolOffset, relativeOffsetInNodeForErrors);
				return new ParseGraphEdgeData(node, info.OffsetBeforeLeadingIgnoredContent, info.TerminalCount, info.PriorityInfo);
			}

			return info;
		}

		ParseGraphEdgeData CreateExpectedNodeEdgeData(Symbol expected, int expectedSymbolOffset, HashSet<NonTerminalSymbol> insertedSymbols)
		{
			if (expected == null)
				return this.CreateExpectedNodeEdgeDataFailure(expectedSymbolOffset);

			if (expected is NonTerminalSymbol)
			{
				var expectedNonTerminal = (NonTerminalSymbol)expected;
				bool isTopLevelNonTerminal = insertedSymbols.Count == 0;

				if (expectedNonTerminal.IsContentOfExceptionRule)
				{
					return this.CreateExpectedExceptionRuleContentEdgeData(expectedNonTerminal, expectedSymbolOffset);
				}

				// A symbol already being inserted on this branch means the fewest-terminal
				// expansion is recursive. Stopping here prevents infinite recursion.
				if (!insertedSymbols.Add(expectedNonTerminal))
					return this.CreateExpectedNodeEdgeDataFailure(expectedSymbolOffset);

				var production = this._grammar.GetProductionWithFewestTerminalsInTree(expectedNonTerminal, true, false);
				if (production == null)
				{
					// Error non-terminals might not have productions with an allowable reduction.
					Utilities.DebugFail("We should have found a non-error production.");
					production = this._grammar.GetProductionWithFewestTerminalsInTree(expectedNonTerminal, true, true);
					if (production == null)
						return this.CreateExpectedNodeEdgeDataFailure(expectedSymbolOffset);
				}

				int bodyCount = production.Body.Count;

				// Build the child edges first since building them reuses the parent node state.
				List<ParseGraphEdgeData> nodes = new List<ParseGraphEdgeData>(bodyCount);

				for (int i = 0; i < bodyCount; i++)
				{
					Symbol bodyItem = production.Body[i];
					ParseGraphEdgeData edgeInfo = this.CreateExpectedNodeEdgeData(bodyItem, expectedSymbolOffset, insertedSymbols);
					nodes.Add(edgeInfo);
				}

				this._parentNodeState.Initialize(expectedNonTerminal, bodyCount, PriorityInfo.GetDefaultPriorityInfo(expectedNonTerminal), true, expectedSymbolOffset);

				// An optional or repeating symbol at the top level that expands to an empty body
				// is not marked missing, so inserting it produces no "expected" error. Every
				// nested symbol and every top-level symbol with children is marked missing.
				if (!isTopLevelNonTerminal || bodyCount > 0)
				{
					// Mark everything created here that wasn't an empty added '*' or '?' at the front of the tree as "missing".
					//
					this._parentNodeState.Flags |= SyntaxNodeFlags.IsMissing;
				}

				var childNodes = new SyntaxNodeInternal[bodyCount];
				for (int i = bodyCount - 1; i >= 0; i--)
					childNodes[i] = this._parentNodeState.UpdateWithEdgeData(nodes[i]);

				for (int i = 0; i < bodyCount; i++)
					this._tempChildNodes[i] = childNodes[i];

				// The symbol is removed after its branch is finished, so sibling branches may
				// insert the same symbol again.
				insertedSymbols.Remove(expectedNonTerminal);
				return this.CreateParentNodeEdge();
			}
			else if (expected is TerminalSymbol)
			{
				return new ParseGraphEdgeData(TerminalSyntaxNode.Create(this._grammar, Lexing.LexerToken.CreateToken(String.Empty, (TerminalSymbol)expected, this._grammar.DefaultLexerStatePath, false), null, this._defaultNodeFlags | SyntaxNodeFlags.IsMissing, null, null), expectedSymbolOffset, 1);
			}
			else
			{
				return this.CreateExpectedNodeEdgeDataFailure(expectedSymbolOffset);
			}
		}
		#region CreateExpectedNodeEdgeDataFailure
		/// <summary>
		/// Creates the expected node edge if the expected node is somehow not a valid data type
		/// </summary>
		/// <param name="expectedSymbolOffset"></param>
		/// <returns></returns>
		private ParseGraphEdgeData CreateExpectedNodeEdgeDataFailure(int expectedSymbolOffset)
		{
			Utilities.DebugFail("Something went wrong creating the expected node edge data."); // this should be unreachable code

			return new ParseGraphEdgeData(TerminalSyntaxNode.Create(this._grammar, Lexing.LexerToken.CreateEndOfStreamToken(this._grammar), null, this._defaultNodeFlags, null, null), expectedSymbolOffset, 0);
		}
		#endregion //CreateExpectedNodeEdgeDataFailure

		#endregion //CreateExpectedNodeEdgeData

		#region GetCurrentStartOffset and GetStartOffsetOfPath

		public int GetCurrentStartOffset()
		{
			// The start offset includes the leading ignored content cached before the token. For
			// example, a token at 20 with 3 cached characters starts at 17.
			return this._currentToken.OverallOffset - this._leadingIgnoredContentCache.Length;
		}

		public int GetStartOffsetOfPath(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path path)
		{
			if (path.Length == 0)
				return this.GetCurrentStartOffset();

			// The first edge in the path has already had its leading ignored content processed and that included
			// in the resulting offset that we computed for that edge from GetCurrentStartOffset.
			return path.Edges[0].Data.OffsetBeforeLeadingIgnoredContent;
		}

		#endregion //GetCurrentStartOffset and GetStartOffsetOfPath

		#region IsReductionAllowed

		/// <summary>
		/// Returns a flag indicating whether some symbol (non-terminal) typically created during a reduction is
		/// currently disallowed.
		/// </summary>
		/// <param name="productionHead">The non-terminal symbol that would be created for a reduction.</param>
		/// <returns></returns>
		public bool IsReductionAllowed(NonTerminalSymbol productionHead)
		{
			// Only symbols that are the content of an exception rule can be blocked. Every other
			// head is always allowed, whatever the set holds.
			return !productionHead.IsContentOfExceptionRule || !this._preventReduceSymbols.Contains(productionHead);
		}

		#endregion //IsReductionAllowed

		#region MoveToNextToken

		public bool MoveToNextToken()
		{
			// Check for cancelled parsing operation.
			if (this._isCanceled || !this._scanner.SeekToToken(TokenScanType.NextTokenStart, this._tokenFilter))
				return false;

			this.CacheCurrentToken();

			return true;
		}

		#endregion //MoveToNextToken

		#region MoveToOffset

		public bool MoveToOffset(int offset)
		{
			// Setting the offset may land on ignored content, so the scanner is moved forward to
			// the next significant token.
			_scanner.CurrentOffset = offset;

			return this.VerifyOnSignificantToken();
		}

		#endregion //MoveToOffset

		#region ReducePath

		public bool ReducePath(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path path, out MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, out MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge newEdge)
		{
			stack = null;
			newEdge = null;

			var head = path.Data.Production.Head;

			if (!this.IsReductionAllowed(head))
				return false;

			this._parentNodeState.Initialize(head, path.Length, PriorityInfo.GetDefaultPriorityInfo(head), false, this.GetCurrentStartOffset());

			var edges = path.Edges;

			for (int index = path.Length - 1; index >= 0; index--)
			{
				var edge = edges[index];
				var childData = edge.Data;

				this._tempChildNodes[index] = this._parentNodeState.UpdateWithEdgeData(childData);
			}

			var prevVertex = path.PreviousVertex;
			ushort prevVertexId = prevVertex.Data.StateId;

			var nonTerminalEdgeData = this.CreateParentNodeEdge();

			#region Create Edge Data
			/* Compute the new state for the parent node data */
			ParseGraphVertexData newVertexData;

			// This is the same augmented-grammar rule as in LRPerformReduction: the start symbol
			// reduced from the initial state goes straight to the final state.
			if (prevVertexId == InitialStateId && nonTerminalEdgeData.Node.SymbolId == this._startSymbol.Id)
			{
				// Since we are augmenting the grammar, we really don't want to replace the start symbol with
				// another instance of the start symbol. Instead, we know we have a special extra state to
				// finish off the initial grammar and will manually move to that final state.
				newVertexData = new ParseGraphVertexData(FinalStateId);
			}
			else     // Otherwise, we can perform the new reduction operation normally
			{
				ParseState prevState = this._parseTable[prevVertexId];

				ParseAction headAction = prevState.Actions[head.Id];
				// When the goto for the head is missing, the reduction is dropped and both out
				// values stay null.
				if (headAction.Type != ActionType.Shift)
					return false;

				newVertexData = new ParseGraphVertexData(headAction.Index);
			}
			#endregion //Create Edge Data

			stack = this._graph.TryBranchToNewStack(newVertexData, nonTerminalEdgeData, prevVertex, out newEdge, this._resolveAmbiguityCallback);

			// TryBranchToNewStack returns no edge when the new node merges into an existing one.
			// The node that was not used is still released, so a pooled repetition node can be
			// returned.
			if (newEdge == null)
				this.OnEdgeReleasedNondeterministically(nonTerminalEdgeData);

			return true;
		}
		#endregion //ReducePath

		#region Reset

		public void Reset()
		{
			// We need to clear the stacks so we retain any needed objects to be returned to the object pool.
			this._graph.ClearAll();

			this._pendingReductions.Clear();
			this._preventReduceSymbols.Clear();

			this._currentToken = default(Token);
			this._currentTerminalId = default(ushort);
			this._scanner = null;
		}
		#endregion //Reset

		#region ResetDisallowedReductions

		/// <summary>
		/// Resets the list of non-terminals whose content may not be reduced.
		/// </summary>
		public void ResetDisallowedReductions()
		{
			this._preventReduceSymbols.Clear();
		}
		#endregion //ResetDisallowedReductions

		#region ResetLeadingIgnoredContent

		public SyntaxNodeInternal ResetLeadingIgnoredContent()
		{
			return this._leadingIgnoredContentCache.ResetCache(this._grammar);
		}
		#endregion //ResetLeadingIgnoredContent

		#region SkipCurrentToken

		public void SkipCurrentToken()
		{
			SyntaxNodeFlags flags = SyntaxNodeFlags.IsSkipped;

			Diagnostic[] diagnostics = null;

			// Only one diagnostic is reported for a run of skipped tokens. Once the cached content
			// holds an error, later skips are added silently.
			if (!this._leadingIgnoredContentCache.LeadingIgnoredContentHasErrors)
			{
				var unexpectedToken = this._currentToken;
				var terminalSymbol = unexpectedToken.TerminalSymbol;

				string message;

				if (terminalSymbol.IsUnrecognized)
				{
					message = Utilities.GetString("Diagnostic_Error_UnrecognizedContent", unexpectedToken.Text);
				}
				else
				{
					message = Utilities.GetString("Diagnostic_Error_UnexpectedToken", this.GetErrorAlias(terminalSymbol, unexpectedToken.Text));
				}

				diagnostics = this.OnError(new ParseErrorContext(this._scanner.Snapshot, terminalSymbol, flags, this._currentToken.OverallOffset, new Diagnostic(new TextSpan(0, unexpectedToken.Span.Length), message, DiagnosticSeverity.Error)));
				// An empty diagnostic array is turned into null, so HasDiagnosticsAttached is set
				// only when there are real errors.
				if (diagnostics == null || diagnostics.Length == 0)
					diagnostics = null;
				else
					flags |= SyntaxNodeFlags.HasDiagnosticsAttached;
			}

			// Stick the node directly into the cache rather than appending to a list.
			this._leadingIgnoredContentCache.Add(TerminalSyntaxNode.Create(this._grammar, this._currentToken.LexerToken, null, flags, diagnostics, null));
		}

		#endregion //SkipCurrentToken

		#region SetCurrentToken

		public void SetCurrentToken(Token token)
		{
			this._currentToken = token;
			var lexerToken = token.LexerToken;
			this._currentTerminalId = lexerToken.TerminalSymbolId;
		}

		#endregion //SetCurrentToken

		#region TokenFilter Callback

		public bool TokenFilterCallback(Token token)
		{
			// Tokens that are not significant are stored as leading ignored content and rejected,
			// so the scanner moves past them.
			if (token.LexerToken.IsSignificant)
				return true;

			// Stick the node directly into the cache rather than appending to a list.
			this._leadingIgnoredContentCache.Add(TerminalSyntaxNode.Create(this._grammar, token.LexerToken, null, SyntaxNodeFlags.None, null, null));
			return false;
		}

		#endregion //TokenFilter Callback

		#endregion
		#region Private Methods

		#region AddPendingReductions
		void AddPendingReductions(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge requiredEdge = null)
		{
			ParseState state = this._parseTable[stack.TopData.StateId];
			ParseAction action = state.Actions[this._currentTerminalId];
			this.AddPendingReductions(stack, action, requiredEdge);

			// Error recovery
			if (this._allowGLRErrorReductions)
			{
				action = state.ErrorActions[this._currentTerminalId];
				this.AddPendingReductions(stack, action, requiredEdge);
			}
		}

		void AddPendingReductions(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, ParseAction action, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge requiredEdge)
		{
			switch (action.Type)
			{
				case ActionType.Reduce:
					{
						var productionIndex = action.Index;
						Production production = this._getProductionCallback(productionIndex);

						// An exception symbol can only reduce its content when we're descending into the tree
						// in order for its offending body to 'hide' it. Let's just add it to the list of symbols
						// to avoid reducing the content of.
						var head = production.Head;
						// The exception symbol itself is not queued. Its content symbol is
						// recorded instead, so reductions of that content are refused until the
						// current token has been fully processed.
						if (head.IsExceptionOfExceptionRule && !ReferenceEquals(head, this._exceptionSymbolAllowedToReduce))
						{
							this._preventReduceSymbols.Add(head.GetAssociatedExceptionRuleContentSymbol());
							return;
						}

						int productionBodyCount = production.Body.Count;
						stack.Top.EnumeratePaths(new ParseGraphPathData(production, null), productionBodyCount, requiredEdge, this._addPendingReductionPathAction);
					}
					break;

				case ActionType.Ambiguous:
					{
						var ambiguousAction = this._parseTable.GetAmbiguousAction(action.Index);
						var reductionActions = ambiguousAction.ReduceActions;
						for (int i = 0, count = reductionActions.Length; i < count; i++)
							this.AddPendingReductions(stack, reductionActions[i], requiredEdge);
						break;
					}
			}
		}
		#endregion //AddPendingReductions

		private bool AddPendingReductionPathAction(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path path)
		{
			// The pending list is kept sorted by priority. A new path is inserted before the first
			// entry that does not have higher priority, so entries of equal priority keep the
			// order in which they arrived.
			var node = this._pendingReductions.First;
			while (node != null && HasHigherPriority(node.Value, path))
				node = node.Next;

			if (node != null)
				this._pendingReductions.AddBefore(node, path);
			else
				this._pendingReductions.AddLast(path);

			return true;
		}

		#region AttachErrorsForExpectedSymbol
		// This method takes the place of injecting the errors directly when creating the edge data, which can't 
		// store the errors directly since the nodes are immutable.
		//
		private void AttachErrorsForExpectedSymbol(ref SyntaxNodeInternal node, Symbol expected, int offsetBeforeLeadingIgnoredContent, int relativeOffsetInNode)
		{
			if (!node.IsTerminal)
			{
				if (node.IsRepetitionConstructionNode)
				{
					var rconInstance = node as RepetitionConstructionNode;
					if (rconInstance != null)
					{
						node = rconInstance.GetResolvedNode();
					}
				}

				if (node.IsIncludedInTree == false)
				{
					// Hidden non-terminals are tagged as not included in tree. We need to try to find
					// the child that is causing HasIncludedNodesInTree to be true.
					int childCount = node.ChildCount;

					var nonTerminalExpected = expected as NonTerminalSymbol;

					bool checkFirstChildOnly = false;

					// When there is one child, or several children with a visible expected symbol
					// that has an alias, the error goes on the first included child. Otherwise
					// errors are placed on every included child under its own symbol, and the
					// parent is rebuilt.
					if (childCount == 1)
					{
						if (nonTerminalExpected == null || nonTerminalExpected.IsHidden == false)
							checkFirstChildOnly = true;
					}
					else if (childCount >= 2)
					{
						if (nonTerminalExpected != null && nonTerminalExpected.IsHidden == false)
						{
							// Only look inside if the expected symbol has an error message alias.
							if (this._language.GetErrorAlias(expected) != null)
								checkFirstChildOnly = true;
						}
					}

					if (checkFirstChildOnly)
					{
						SyntaxNodeInternal matchingChild = null;
						int matchingIndex = 0;

						for (int i = 0; i < childCount; i++)
						{
							matchingChild = node.GetChild(i);
							matchingIndex = i;
							if (matchingChild.HasIncludedNodesInTree)
								break;
						}

						if (matchingChild != null)
						{
							this.AttachErrorsForExpectedSymbol(ref matchingChild, expected, offsetBeforeLeadingIgnoredContent, relativeOffsetInNode);
							// The node rebuilt with errors replaces the matching child at its
							// own index.
							node = node.ReplaceNode(this._grammar, matchingIndex, matchingChild);
							return;
						}
					}
					else
					{
						var flags = node.Flags;
						var replacedChildNodes = new SyntaxNodeInternal[childCount];
						for (int i = 0; i < childCount; i++)
						{
							var matchingChild = node.GetChild(i);
							if (matchingChild.HasIncludedNodesInTree)
							{
								var symbol = this._grammar.SymbolFromId(matchingChild.SymbolId);
								this.AttachErrorsForExpectedSymbol(ref matchingChild, symbol, offsetBeforeLeadingIgnoredContent, relativeOffsetInNode);
								if (matchingChild.ContainsDiagnostics)
									flags |= SyntaxNodeFlags.ContainsDiagnostics;
							}

							replacedChildNodes[i] = matchingChild;
						}

						node = NonTerminalSyntaxNode.Create(this._grammar, replacedChildNodes, node.SymbolId, node.Length, flags, node.GetDiagnostics(), node.GetAnnotations());
						return;
					}
				}
			}

			this.AttachErrorsToNode(ref node, expected, offsetBeforeLeadingIgnoredContent, relativeOffsetInNode);
		}
		#endregion //AttachErrorsForExpectedSymbol

		#region AttachErrorsToNode
		// This method takes the place of storing 'Flags' on ParseGraphEdgeData that can't be used to store
		// the errors directly since the nodes are immutable.
		//
		private void AttachErrorsToNode(ref SyntaxNodeInternal node, Symbol associatedSymbol, int offsetBeforeLeadingIgnoredContent, int relativeOffsetInNode)
		{
			if (node.IsRepetitionConstructionNode)
			{
				var rconInstance = node as RepetitionConstructionNode;
				if (rconInstance != null)
				{
					node = rconInstance.GetResolvedNode();
				}
			}

			SyntaxNodeInternal firstNonIgnoreNode = node;

			var errors = this.GetErrorsForNode(associatedSymbol, node.Length, node.Flags, offsetBeforeLeadingIgnoredContent, relativeOffsetInNode, firstNonIgnoreNode.GetFirstTerminalNode);

			if (errors != null && errors.Length > 0)
			{
				node = node.AttachDiagnostics(this._grammar, errors);
			}
		}
		#endregion //AttachErrorsToNode

		#region ConsumeRemainingUnexpectedTokens
		private void ConsumeRemainingUnexpectedTokens()
		{
			while (!this._currentToken.IsEndOfStream)
			{
				this.SkipCurrentToken();

				if (!this.MoveToNextToken())
					break;
			}
		}
		#endregion //ConsumeRemainingUnexpectedTokens

		#region CreateEmptyRootNode
		/// <summary>
		/// Creates an empty start symbol node with an end of stream token.  Needed to return something when tree is empty.
		/// </summary>
		/// <returns>An empty NonTerminalSyntaxNode</returns>
		private NonTerminalSyntaxNode CreateEmptyRootNode()
		{
			var children = new List<SyntaxNodeInternal>() { TerminalSyntaxNode.Create(this._grammar, Lexing.LexerToken.CreateEndOfStreamToken(this._grammar), null, this._defaultNodeFlags, null, null) };

			// Should be 0 length.
			//
			return NonTerminalSyntaxNode.Create(this._grammar, children, this._grammar.StartSymbol.Id, 0, SyntaxNodeFlags.None, null, null);
		}
		#endregion //CreateEmptyRootNode

		#region CreateExpectedExceptionRuleContentEdgeData
		private ParseGraphEdgeData CreateExpectedExceptionRuleContentEdgeData(NonTerminalSymbol expected, int expectedSymbolOffset)
		{
			// We should have information on the minimal missing tree for this symbol.
			var edgeData = this._grammar.GetMinimalMissingTreeForExceptionContent(expected);
			if (edgeData == null)
				return this.CreateExpectedNodeEdgeDataFailure(expectedSymbolOffset);

			var result = edgeData.Value;
			return result;
		}
		#endregion //CreateExpectedExceptionRuleContentEdgeData

		#region CreateParentNodeEdge

		ParseGraphEdgeData CreateParentNodeEdge(bool clearChildren = true)
		{
			ParentNodeState parentNodeState = this._parentNodeState;

			NonTerminalSymbol head = parentNodeState.ParentSymbol;
			SyntaxNodeFlags flags = parentNodeState.Flags | this._defaultNodeFlags;

			head.UpdateIncludedFlags(parentNodeState, ref flags);

			SyntaxNodeInternal newNode;

			if (head.IsRepetitionOrError)
			{
				if (head.IsRepetition)
				{
					// We should only extend a repetition node if the sub-reductions were deterministic.
					if (flags.HasFlag(SyntaxNodeFlags.IsRepetitionConstructionNode) && this._parentNodeState.IsDeterministic && this._tempChildNodes.Count > 0 && !this._isErrorHandling)
					{
						var existingRcon = this._tempChildNodes[0] as RepetitionConstructionNode;
						if (existingRcon != null)
						{
							existingRcon.AppendNodes(this._tempChildNodes, parentNodeState.Length, flags);
							this._tempChildNodes.Clear();
							return new ParseGraphEdgeData(existingRcon, parentNodeState.StartOffset, parentNodeState.TerminalCount, parentNodeState.PriorityInfo);
						}
					}

					var rconInstance = this._repetitionNodes.GetItem();
					rconInstance.Initialize(this._tempChildNodes, head.Id, parentNodeState.Length, flags, parentNodeState.IsDeterministic);
					newNode = rconInstance;
				}
				else
				{
					flags |= SyntaxNodeFlags.ContainsDiagnostics;
					newNode = NonTerminalSyntaxNode.Create(this._grammar, this._tempChildNodes, head.Id, parentNodeState.Length, flags, this.GetErrorsForNode(head, parentNodeState.Length, flags, parentNodeState.StartOffset, 0), null);
				}
			}
			else
			{
				// Is this a single child that can be used directly?
				if (!flags.HasFlag(SyntaxNodeFlags.IsIncludedInTree) && this._tempChildNodes.Count == 1 && !flags.HasFlag(SyntaxNodeFlags.IsMissing) && parentNodeState.IsDeterministic && !head.PreventBacktracking)
				{
					newNode = this._tempChildNodes[0];
				}
				else
				{
					newNode = NonTerminalSyntaxNode.Create(this._grammar, this._tempChildNodes, head.Id, this._parentNodeState.Length, flags);
				}
			}

			if (clearChildren)
				this._tempChildNodes.Clear();

			return new ParseGraphEdgeData(newNode, parentNodeState.StartOffset, parentNodeState.TerminalCount, parentNodeState.PriorityInfo);
		}
		#endregion //CreateParentNodeEdge

		#region CreateTerminalNode
		private TerminalSyntaxNode CreateTerminalNode(SyntaxNodeInternal leadingIgnoredContent)
		{
			return TerminalSyntaxNode.Create(this._grammar, this._currentToken.LexerToken, leadingIgnoredContent, this._defaultNodeFlags, null, null);
        }
		#endregion //CreateTerminalNode

		#region FinishParse
		
		private SyntaxNodeInternal FinishParse()
		{
			// Insert end of stream token
			if (!this.ParseCurrentToken())
			{
				Utilities.DebugFail("There should be exactly one accept state.");
				return this.HandleParseFailure();
			}

			if (this._graph.Count != 1)
			{
				Utilities.DebugFail("There should be exactly one stack remaining.");
				return this.HandleParseFailure();
			}

			var rootNode = this._graph[0].Top.FirstEdge.Data.Node;

			// With a custom start symbol, the root holds the grammar's real start symbol as its
			// first child. That child is flattened into the root, and the root is rebuilt as the
			// real start symbol.
			if (this._startSymbol != this._grammar.StartSymbol)
			{
				// Modify our root to replace the start symbol since it probably
				// replaced the child nodes and/or pulled up the hidden node inside
				// the missing synthetic start symbol.
				//
				var childNodes = new List<SyntaxNodeInternal>();
				rootNode.InsertChildrenInList(childNodes, 0);

				// The new root node may be null if we are using a non-default start symbol.
				//
				var documentBodyNode = childNodes[0] as NonTerminalSyntaxNode;

				if (documentBodyNode != null)
				{
					var symbolId = documentBodyNode.SymbolId;
					var nonTerminalSymbol = this._grammar.SymbolFromId(symbolId) as NonTerminalSymbol;

					if (nonTerminalSymbol == this._grammar.StartSymbol)
					{
						// Remove and replace the hidden start symbol.
						childNodes.RemoveAt(0);
						documentBodyNode.InsertChildrenInList(childNodes, 0);
					}
					else
						Utilities.DebugFail("The start symbol should have been the first child in the augmented grammar.");
				}

				// The children are added in reverse so that _nextChildIndex reaches 0 on the first
				// child.
				this._parentNodeState.Initialize(this._grammar.StartSymbol, childNodes.Count, true);

				for (int i = childNodes.Count - 1; i >= 0; i--)
					this._tempChildNodes[i] = this._parentNodeState.UpdateWithChildNode(childNodes[i]);

				rootNode = this.CreateParentNodeEdge().Node;

				// Our pre-parser optimizations may have skipped certain annotations and error messages
				// so we need to ensure those are also scooped up.
				if (documentBodyNode != null && documentBodyNode.HasAnnotationsAttached)
					rootNode = rootNode.AttachAnnotations(this._grammar, documentBodyNode.GetAnnotations());

				if (documentBodyNode != null && documentBodyNode.HasDiagnosticsAttached)
					rootNode = rootNode.AttachDiagnostics(this._grammar, documentBodyNode.GetDiagnostics());
			}

			return rootNode;
		}
		#endregion //FinishParse
		#region GetErrorAlias
		string GetErrorAlias(Symbol symbol, string parsedText = null)
		{
			var result = this._language.GetErrorAlias(symbol);
			if (result != null)
				return result;

			var nonTerminal = symbol as NonTerminalSymbol;
			if (nonTerminal != null)
				return nonTerminal.Name;

			var terminal = symbol as TerminalSymbol;

			if (terminal != null)
			{
				if (terminal.IsEndOfStream)
					return Utilities.GetString("EndOfStreamSymbol_Error_Alias");

				if (terminal.Comparison != TerminalSymbolComparison.RegularExpression)
					return terminal.Value;

				// If this was a regular expression terminal, return the token text, 
				// instead of the name (which is typically an unhelpful 'WhiteSpace').
				//
				return parsedText ?? terminal.Name;
			}

			Utilities.DebugFail("Unknown symbol.");

			return null;
		}
		#endregion //GetErrorAlias
		#region GetErrorsForNode
		private Diagnostic[] GetErrorsForNode(Symbol associatedSymbol, int nodeLength, SyntaxNodeFlags nodeFlags, int offsetBeforeLeadingIgnoredContent, int relativeOffsetInNode = 0, Func<TerminalSyntaxNode> firstTerminalNodeGetter = null)
		{
			int offset;
			int length;
			string text;

			var nonTerminalSymbol = associatedSymbol as NonTerminalSymbol;
			if (nonTerminalSymbol != null && nonTerminalSymbol.IsError)
			{
				// The error is placed after the node, so the offset always includes the relative offset.
				offset = offsetBeforeLeadingIgnoredContent + nodeLength + relativeOffsetInNode;
				length = 0;

				text = Utilities.GetString("Diagnostic_Error_ErrorNonTerminal", this.GetErrorAlias(associatedSymbol, null));
			}
			else if (nodeFlags.HasFlag(SyntaxNodeFlags.IsMissing))
			{
				if (null != associatedSymbol)
				{
					offset = offsetBeforeLeadingIgnoredContent + relativeOffsetInNode;
					length = nodeLength;

					if (firstTerminalNodeGetter != null)
					{
						var firstNonIgnoreNode = firstTerminalNodeGetter();
						if (firstNonIgnoreNode != null)
						{
							// For a missing node, the span skips the first terminal's leading
							// ignored content. For example, a node at offset 10 with length 6 and
							// 2 leading ignored characters gives a span starting at 12 with length
							// 4.
							offset += firstNonIgnoreNode.LeadingIgnoredContentLength;
							length -= firstNonIgnoreNode.LeadingIgnoredContentLength;
						}
					}
					else
						Utilities.DebugFail("The caller should have specified a way to get the first terminal node.");

					text = Utilities.GetString("Diagnostic_Error_Expected", this.GetErrorAlias(associatedSymbol, null));
				}
				else
				{
					Utilities.DebugFail("Unknown symbol");
					return null;
				}
			}
			else
				return null;

			// The span is made relative to offsetBeforeLeadingIgnoredContent, which is passed
			// separately as the context offset.
			return this.OnError(new ParseErrorContext(this._scanner.Snapshot, associatedSymbol, nodeFlags, offsetBeforeLeadingIgnoredContent, new Diagnostic(new TextSpan(offset - offsetBeforeLeadingIgnoredContent, length), text, DiagnosticSeverity.Error)));
		}
		#endregion //GetErrorsForNode

		#region GetIdealStackToRepair

		MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack GetIdealStackToRepair(List<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack> oldStacks, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack lastErrorStack)
		{
			if (oldStacks.Count == 0)
				return null;

			// When reductions were blocked during this token, a stack whose next action is a
			// blocked reduction is preferred. Its error comes from the block, so repairing that
			// stack is the most likely to succeed.
			if (this.HasDisallowedReductions)
			{
				for (int i = oldStacks.Count - 1; i >= 0; i--)
				{
					var oldStack = oldStacks[i];
					var oldStateId = oldStack.TopData.StateId;
					var oldState = this._parseTable[oldStateId];
					var parseAction = oldState.Actions[this._currentTerminalId];
					switch (parseAction.Type)
					{
						case ActionType.Reduce:
							var production = this._getProductionCallback(parseAction.Index);
							if (this.IsReductionAllowed(production.Head))
								continue;

							// prefer reductions that are disallowed
							return oldStack;

						case ActionType.Ambiguous:
							var ambiguousAction = this._parseTable.GetAmbiguousAction(parseAction.Index);
							var reductionActions = ambiguousAction.ReduceActions;
							for (int j = 0, count = reductionActions.Length; j < count; j++)
							{
								var reductionAction = reductionActions[j];

								production = this._getProductionCallback(reductionAction.Index);
								if (this.IsReductionAllowed(production.Head))
									continue;

								// prefer reductions that are disallowed
								return oldStack;
							}

							break;
					}
				}
			}

			if (lastErrorStack != null)
				return lastErrorStack;

			// When no stack is preferred, the last failing stack is chosen, and failing that the
			// last old stack, which is the first one processed by the reverse loop in
			// ShiftCurrentTerminalOnAllStacks.
			return oldStacks[oldStacks.Count - 1];
		}

		#endregion //GetIdealStackToRepair

		#region HandleParseFailure
		// Reconstructs an incomplete tree from the structure that was parsed successfully so far.
		//
		private NonTerminalSyntaxNode HandleParseFailure()
		{
			if (this._graph.Count == 0)
				return this.CreateEmptyRootNode();

			// Grab our first stack and reconstruct the ending nodes.
			var stack = this._graph[0];

			// Just skip everything else.
			this.ConsumeRemainingUnexpectedTokens();

			// Create an array of all the nodes we have stored in the stack.
			var topNodes = new List<SyntaxNodeInternal>();

			// int.MaxValue is passed as the child count because the number of stack edges is not
			// known yet.
			this._parentNodeState.Initialize(this._grammar.StartSymbol, int.MaxValue, true, this.GetCurrentStartOffset());

			var vertex = stack.Top;
			while (true)
			{
				var edge = vertex.FirstEdge;
				if (edge == null)
					break;

				topNodes.Insert(0, this._parentNodeState.UpdateWithEdgeData(edge.Data));

				vertex = edge.PreviousVertex;
			}

			// The end-of-stream terminal is appended only when the last recovered node is not
			// already that terminal, so the rebuilt root always ends with exactly one
			// end-of-stream node and a repeated failure never adds a second one.
			if (this._currentToken.IsEndOfStream && (topNodes.Count == 0 || topNodes[topNodes.Count - 1].SymbolId != 3))
				topNodes.Add(this.CreateTerminalNode(this._leadingIgnoredContentCache.ResetCache(this._grammar)));

			// If we are using a custom start symbol, append the remaining nodes to it.
			if (topNodes.Count > 0 && this._startSymbol != this._grammar.StartSymbol)
			{
				var startSymbolNode = topNodes[0] as NonTerminalSyntaxNode;
				if (startSymbolNode != null && startSymbolNode.SymbolId == this._grammar.StartSymbol.Id)
				{
					var modifiedNodes = new SyntaxNodeInternal[topNodes.Count - 1];
					for (int i = 1; i < topNodes.Count; i++)
						modifiedNodes[i - 1] = topNodes[i];

					return (NonTerminalSyntaxNode)startSymbolNode.InsertNodes(this._grammar, startSymbolNode.ChildCount, modifiedNodes);
				}
			}

			for (int i = 0; i < topNodes.Count; i++)
				this._tempChildNodes[i] = topNodes[i];

			this._parentNodeState.Flags |= SyntaxNodeFlags.ContainsDiagnostics;

			return (NonTerminalSyntaxNode)this.CreateParentNodeEdge().Node;
		}
		#endregion //HandleParseFailure

		#region HasHigherPriority

		static bool HasHigherPriority(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path path, MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Path other)
		{
			var terminalCount = ParseGraphPathData.GetTerminalCount(path);
			var otherTerminalCount = ParseGraphPathData.GetTerminalCount(other);
			// Paths covering fewer terminals are reduced first. When the counts are equal, the
			// head with the lower SortIndex goes first. For example, a path over 2 terminals is
			// reduced before one over 3.
			if (terminalCount == otherTerminalCount)
				return path.Data.Production.Head.SortIndex < other.Data.Production.Head.SortIndex;

			return terminalCount < otherTerminalCount;
		}
		#endregion //HasHigherPriority
		#region Initialize
		/// <summary>
		/// Prepares the parse graph.  This method is called before the first token is parsed.
		/// </summary>
		void Initialize()
		{
			this._preventShifting = false;

			// Reset the cached leading content.
			this._leadingIgnoredContentCache.ResetCache(this._grammar);

			this._pendingReductions.Clear();
			this._graph.Initialize(new ParseGraphVertexData(InitialStateId));

			if (!this.VerifyOnSignificantToken())
			{
				Utilities.DebugFail("We should have been able to move to the next token.");
			}
		}
		#endregion //Initialize

		#region LRPerformReduction

		#region LRPerformReduction

		/// <summary>
		/// Performs a reduction using the specified action.
		/// </summary>
		/// <param name="stack"></param>
		/// <param name="action">The ParseAction that initiated the reduction.</param>
		/// <returns>Returns true if the reduction was completed, or false if error handling is required.</returns>
		bool LRPerformReduction(MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack, ParseAction action)
		{
			ParentNodeState parentNodeState = this._parentNodeState;

			// Find the production rule and determine the size of the body (the number of symbols being replaced with the head symbol/non-terminal).
			var productionRule = this._getProductionCallback(action.Index);
			int bodyCount = productionRule.Body.Count;
			// LinearDepth is checked before any pop, so a stack too shallow for the body fails
			// without changing anything, and LRParseCurrentToken then falls back to the GLR path.
			if (stack.Top.LinearDepth < bodyCount)
				return false;

			// Set up some local variables that will be helpful in this method.
			ExpandableNodeArray childNodes = this._tempChildNodes;
			NonTerminalSymbol productionHead = productionRule.Head;

			// An exception symbol may not be reduced on the LR path unless it is the one symbol
			// allowed to reduce. Returning false sends the token to the GLR path, which records
			// the content symbol as disallowed.
			if (productionHead.IsExceptionOfExceptionRule && !ReferenceEquals(productionHead, this._exceptionSymbolAllowedToReduce))
			{
				return false;
			}

			parentNodeState.Initialize(productionHead, bodyCount, PriorityInfo.GetDefaultPriorityInfo(productionHead), true, this.GetCurrentStartOffset());

			#region Shift
			for (int i = bodyCount - 1; i >= 0; i--)
			{
				childNodes[i] = parentNodeState.UpdateWithEdgeData(stack.Pop());
			}

			ushort stateId = stack.TopData.StateId;
			ParseGraphVertexData vertexData;
			// For the augmented grammar, reducing to the start symbol from the initial state jumps
			// to FinalStateId instead of looking up a goto, since that goto has no entry in the
			// table.
			if (stateId == InitialStateId && productionHead.Id == this._startSymbol.Id)
			{
				vertexData = new ParseGraphVertexData(FinalStateId);
			}
			else
			{
				// Perform the shift.
				var newState = stateId;
				ParseState state = this._parseTable[newState];
				var productionHeadAction = state.Actions[productionHead.Id];
				if (productionHeadAction.Type != ActionType.Shift)
					return false;

				var productionHeadState = productionHeadAction.Index;

				// Don't bother shuffling the children if 1) we were already in the initial state (there
				// could be nothing that needed substituting) or 2) if we have more than one child, since
				// it might not be deterministic everywhere.
				if (stateId != InitialStateId && bodyCount == 1)
				{
					do
					{
						// Simulate an actual body count change from reducing the
						// single rule on the new state using the existing node.
						{
							var nextState = this._parseTable[productionHeadState];
							var nextStateAction = nextState.Actions[this._currentTerminalId];
							if (nextStateAction.Type != ActionType.Reduce)
								break;

							var nextProductionRule = this._getProductionCallback(nextStateAction.Index);
							if (nextProductionRule.Body.Count != 1)
								break;

							var nextProductionHead = nextProductionRule.Head;
							// The next head's goto is looked up in the original state, not in the
							// state reached by the previous step, because the single child is
							// being re-wrapped on the same stack position. For example, with A ->
							// B and B -> C, reducing C gives B, and then A is taken from the state
							// that held C.
							productionHeadAction = state.Actions[nextProductionHead.Id];
							if (productionHeadAction.Type != ActionType.Shift)
								return false;

							// Build the node for the current child without clearing the children.
							var edge = this.CreateParentNodeEdge(false);

							// Use a substitute single child node with the new node kind.
							productionHead = nextProductionHead;
							this._parentNodeState.Initialize(productionHead, bodyCount, PriorityInfo.GetDefaultPriorityInfo(productionHead), true, this._parentNodeState.StartOffset);
							childNodes[0] = this._parentNodeState.UpdateWithEdgeData(edge);

							productionHeadState = productionHeadAction.Index;
						}
					} while (true);
				}

				vertexData = new ParseGraphVertexData(productionHeadState);
			}
			#endregion //Shift

			#region Reduce

			// Create a node for this reduction.
			stack.PushSingle(vertexData, this.CreateParentNodeEdge());

			return true;

			#endregion //Reduce
		}


        #endregion LRPerformReduction

		#endregion //LRPerformReduction

		#region OnEdgeReleasedNondeterministically

		void OnEdgeReleasedNondeterministically(ParseGraphEdgeData edgeData)
		{
			var node = edgeData.Node;
			if (!node.IsRepetitionConstructionNode)
				return;

			var rcon = node as RepetitionConstructionNode;
			if (rcon == null)
			{
				Utilities.DebugFail("We should have a repetition node here.");
				return;
			}

			rcon.OnReleased();
		}

		#endregion //OnEdgeReleasedNondeterministically

		#region OnError
		Diagnostic[] OnError(ParseErrorContext context)
		{
			this._language.OnError(context);
			// The language may remove every error, and null then means that nothing is reported.
			if (context.Errors.Count == 0)
				return null;

			return System.Linq.Enumerable.ToArray(context.Errors);
		}

		#endregion //OnError

		#region ProcessPendingReductions

		void ProcessPendingReductions()
		{
			while (this._pendingReductions.Count != 0)
			{
				var path = this._pendingReductions.First.Value;
				this._pendingReductions.RemoveFirst();

				MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack;
				MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge newEdge;
				if (this.ReducePath(path, out stack, out newEdge))
				{
					// A path may not reduce.
					//
					if (newEdge != null)
					{
						// A top vertex with a single reference belongs only to this stack, so only
						// this stack needs new reductions through the new edge. A shared vertex
						// can be reached from every stack, so every stack is checked.
						if (stack.Top.ReferenceCount == 1)
							this.AddPendingReductions(stack, newEdge);
						else
						{
							for (int i = 0, c = this._graph.Count; i < c; i++)
								this.AddPendingReductions(this._graph[i], newEdge);
						}
					}
				}

				// The path is released whether or not the reduction succeeded, so pooled path data
				// does not leak.
				path.OnReleased();
			}
		}

		#endregion //ProcessPendingReductions
		#region RepairParseGraph
		ErrorRepairResult RepairParseGraph()
		{
			// Repair is not re-entrant. A repair attempt made while a strategy is already running
			// reports NotHandled.
			if (this._isErrorHandling)
				return ErrorRepairResult.NotHandled;

			// The saved value is always false here, because the guard above returns when error
			// handling is already active.
			bool previousValue = this._isErrorHandling;

			try
			{
				this._isErrorHandling = true;

				if (this._errorStrategy != null)
					return this._errorStrategy.RepairParser(this);
				else
					return ErrorRepairResult.NotHandled;
			}
			finally
			{
				// The previous value is restored instead of false, so a caller's own
				// error-handling state survives.
				this._isErrorHandling = previousValue;
			}
		}
		#endregion //RepairParseGraph		

		#region ResolveAmbiguity

		ParseGraphEdgeData ResolveAmbiguity(ParseGraphEdgeData option1, ParseGraphEdgeData option2)
		{
			var nonTerminal1 = option1.Node as NonTerminalSyntaxNode;
			// A terminal option is kept as it is, since priority and the language callback only
			// compare non-terminal subtrees.
			if (nonTerminal1 == null)
				return option1;

			var nonTerminal2 = option2.Node as NonTerminalSyntaxNode;
			if (nonTerminal2 == null)
				return option2;

			var priorityInfo1 = option1.PriorityInfo;
			var priorityInfo2 = option2.PriorityInfo;

			if (priorityInfo1.Depth == priorityInfo2.Depth)
			{
				if (priorityInfo1.Count == priorityInfo2.Count)
				{
					// If both non-terminal symbols have the same symbol ids and they are both zero
					// length, important not to recurse infinitely - the first one that resolves
					// ambiguity gets to be the decider.
					if (nonTerminal1.SymbolId == nonTerminal2.SymbolId && nonTerminal1.Length == 0 && nonTerminal2.Length == 0)
						return option1;

					if (nonTerminal1.IsRepetitionConstructionNode)
					{
						var rconInstance = nonTerminal1 as RepetitionConstructionNode;
						if (rconInstance != null)
						{
							nonTerminal1 = rconInstance.GetResolvedNode();
						}
					}

					if (nonTerminal2.IsRepetitionConstructionNode)
					{
						var rconInstance = nonTerminal2 as RepetitionConstructionNode;
						if (rconInstance != null)
						{
							nonTerminal2 = rconInstance.GetResolvedNode();
						}
					}

					var tree = new SyntaxTreePartial(this._scanner.Snapshot, this._language);
					var node1 = new SyntaxNode(tree, null, nonTerminal1, option1.OffsetBeforeLeadingIgnoredContent, -1, false);
					// Both candidate nodes are placed at option1's offset on purpose, so the
					// language compares the two alternatives as if they start at the same point in
					// the text.
					var node2 = new SyntaxNode(tree, null, nonTerminal2, option1.OffsetBeforeLeadingIgnoredContent, -1, false);

					var context = new GlobalAmbiguityContext(node1, node2, this._isErrorHandling);
					this._language.OnGlobalAmbiguityDetected(context);

					if (context.PreferredSubTreeRoot == node2)
						return option2;
					else
						return option1;
				}
				else
				{
					return priorityInfo1.Count > priorityInfo2.Count ? option1 : option2;
				}
			}
			else
				return priorityInfo1.Depth > priorityInfo2.Depth ? option2 : option1;
		}
		#endregion //ResolveAmbiguity

		#region ShiftCurrentTerminalOnAllStacks

		/// <summary>
		/// Shifts all stacks.
		/// </summary>
		/// <returns>Returns true if any stacks are left, otherwise returns false.</returns>
		bool ShiftCurrentTerminalOnAllStacks(bool tryErrorReductionsOnFailure)
		{
			int cachedStartOffset = -1;
			SyntaxNodeInternal cachedLeadingIgnoredContent = null;
			TerminalSyntaxNode cachedNode = null;
			ParseGraphEdgeData edgeData = default(ParseGraphEdgeData);

			// Preserve any stack that hit an error state so we can attempt to repair it later if needed.
			MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stackErrorState = null;

			var oldStacks = this._graph.MoveStacksToOldStorage();
			// The stacks are walked in reverse so that stackErrorState ends up holding the
			// lowest-index stack that failed.
			for (int i = oldStacks.Count - 1; i >= 0; i--)
			{
				var stack = oldStacks[i];
				ushort stateId = stack.TopData.StateId;

				// have we reached the end of the stream and are we in an accepting state?
				if (stateId == FinalStateId)
				{
					this._graph.ReAddOldStack(stack);
					continue;
				}

				var currentState = this._parseTable[stateId];
				var parseAction = currentState.Actions[this._currentTerminalId];
				ushort? newStateId = null;

				switch (parseAction.Type)
				{
					case ActionType.Shift:
						newStateId = parseAction.Index;
						break;

					case ActionType.Error:
						// Keep track of this failed stack so we can attempt to repair it later if the parse fails completely.
						//
						stackErrorState = stack;
						break;

					case ActionType.Ambiguous:
						var ambiguousAction = this._parseTable.GetAmbiguousAction(parseAction.Index);
						var shiftAction = ambiguousAction.ShiftAction;
						if (shiftAction != null)
							newStateId = shiftAction.Value.Index;

						break;
				}

				if (newStateId != null)
				{
					if (!this._preventShifting)
					{
						// No need to create a lot of new objects if we are just shifting on all the stacks.
						if (cachedNode == null)
						{
							cachedStartOffset = this.GetCurrentStartOffset();
							cachedLeadingIgnoredContent = this._leadingIgnoredContentCache.ResetCache(this._grammar);
							cachedNode = this.CreateTerminalNode(cachedLeadingIgnoredContent);
							edgeData = new ParseGraphEdgeData(cachedNode, cachedStartOffset, 1);
						}

						stack = stack.Push(new ParseGraphVertexData(newStateId.GetValueOrDefault()), edgeData, this._resolveAmbiguityCallback);
					}

					this._graph.ReAddOldStack(stack);
				}
			}

			// When at least one stack shifted, the stacks that failed are simply dropped and no
			// error is reported.
			if (this._graph.Count != 0)
			{
				this._graph.ClearOldStacks(this._onEdgeReleasedNondeterministicallyCallback);
				return true;
			}

			// We can recover from certain ambiguity, so we only want to try that once in this situation.
			if (tryErrorReductionsOnFailure && !this._isErrorHandling)
			{
				for (int i = 0; i < oldStacks.Count; i++)
				{
					var stack = oldStacks[i];
					var currentState = this._parseTable[stack.TopData.StateId];
					var parseAction = currentState.ErrorActions[this._currentTerminalId];
					this.AddPendingReductions(stack, parseAction, null);
				}

				if (this._pendingReductions.Count != 0)
				{
					bool previousIsErrorHandling = _isErrorHandling;
					try
					{
						this._allowGLRErrorReductions = true;
						this._isErrorHandling = true;

						// Every old stack is put back, not only the ones that failed, because the
						// pending error reductions may start from any of them.
						for (int i = oldStacks.Count - 1; i >= 0; i--)
						{
							var stack = oldStacks[i];

							this._graph.ReAddOldStack(stack);
						}

						this._graph.ClearOldStacks(this._onEdgeReleasedNondeterministicallyCallback);

						this.ProcessPendingReductions();
					}
					finally
					{
						this._allowGLRErrorReductions = false;
						this._isErrorHandling = previousIsErrorHandling;
					}

					return this.ShiftCurrentTerminalOnAllStacks(false);
				}
			}

			// When recovery is needed, only one stack is kept and repaired. All other stacks are
			// discarded at this point.
			var idealStackToRepair = this.GetIdealStackToRepair(oldStacks, stackErrorState);
			if (idealStackToRepair != null)
				this._graph.ReAddOldStack(idealStackToRepair);

			this._graph.ClearOldStacks(this._onEdgeReleasedNondeterministicallyCallback);

			// If there are no other stacks left, error repair is impossible.
			if (this._graph.Count == 0)
				return false;

			var repairResult = this.RepairParseGraph();
			switch (repairResult)
			{
				// The error strategy could not repair the parse state.
				case ErrorRepairResult.NotHandled:
					return false;

				// The current token can be parsed after error repair.
				case ErrorRepairResult.CurrentSymbolCanBeParsed:
					return this.ParseCurrentToken();

				// The current token was not consumed during error repair, so make one
				// recursive attempt to shift the token.
				case ErrorRepairResult.CurrentSymbolCanBeShifted:
					// The original tryErrorReductionsOnFailure flag is passed on. Repair runs with
					// _isErrorHandling set, which stops nested repair.
					return this.ShiftCurrentTerminalOnAllStacks(tryErrorReductionsOnFailure);
				default:
					Utilities.DebugFail("Unknown ErrorRepairResult: " + repairResult);
					return false;
			}
		}
		#endregion //ShiftCurrentTerminalOnAllStacks

		#region VerifyOnSignificantToken
		// Looks at the current token of the scanner and determines if it is 
		// a significant token and if not, it moves to the next token until a significant 
		// token is found.  
		bool VerifyOnSignificantToken()
		{
			// The filter both tests the token and caches it when it is insignificant, so calling
			// it here also records a current ignored token.
			if (!this._tokenFilter(this._scanner.CurrentToken))
			{
				if (!this.MoveToNextToken())
					return false;
			}

			this.CacheCurrentToken();
			return true;
		}
		#endregion //VerifyOnSignificantToken

		#endregion //Private Methods

		#endregion //Methods

		#region Properties

		public Token CurrentToken
		{
			get { return this._currentToken; }
		}

		public Grammar Grammar
		{
			get { return this._grammar; }
		}

		public ParseGraph Graph
		{
			get { return this._graph; }
		}

		public bool IsErrorHandling
		{
			get { return this._isErrorHandling; }
			set { this._isErrorHandling = value; }
		}

		/// <summary>
		/// Gets a flag indicating whether there are non-terminals that we want to avoid reducing the content of.
		/// </summary>
		public bool HasDisallowedReductions
		{
			get { return this._preventReduceSymbols.Count > 0; }
		}

		public int LeadingIgnoredContentLength
		{
			get { return this._leadingIgnoredContentCache.Length; }
		}

		public ParseTable ParseTable
		{
			get { return this._parseTable; }
		}

		public ObjectPool<RepetitionConstructionNode> RepetitionNodes
		{
			get { return this._repetitionNodes; }
		}

		public Func<ParseGraphEdgeData, ParseGraphEdgeData, ParseGraphEdgeData> ResolveAmbiguityCallback
		{
			get { return this._resolveAmbiguityCallback; }
		}

		public ITokenScanner Scanner
		{
			get { return this._scanner; }
			set { this._scanner = value; }
		}

		#endregion //Properties

		#region Nested Types

		#region IgnoredContentCache

		// Holds the leading ignored content in a simple helper class to minimize memory allocations.
		public class IgnoredContentCache
		{
			List<SyntaxNodeInternal> _leadingIgnoredContent;
			bool _leadingIgnoredContentHasErrors;
			int _leadingIgnoredContentLength;

			public IgnoredContentCache()
			{
				// This will only be called once per parser since we only hold on to a single reference.
				this._leadingIgnoredContent = new List<SyntaxNodeInternal>();
			}

			#region Add

			public void Add(SyntaxNodeInternal node)
			{
				this._leadingIgnoredContent.Add(node);
				this._leadingIgnoredContentHasErrors |= node.ContainsDiagnostics;
				this._leadingIgnoredContentLength += node.Length;
			}

			#endregion //Add

			#region LastIgnoredNode

			public SyntaxNodeInternal LastIgnoredNode
			{
				get
				{
					if (this._leadingIgnoredContent.Count <= 0)
						return null;

					return this._leadingIgnoredContent[this._leadingIgnoredContent.Count - 1];
				}
			}
			#endregion //LastIgnoredNode

			#region ResetCache

			public SyntaxNodeInternal ResetCache(Grammar grammar)
			{
				if (this._leadingIgnoredContent.Count == 0)
					return null;

				SyntaxNodeFlags flags = SyntaxNodeFlags.None;
				if (this._leadingIgnoredContentHasErrors)
					flags |= SyntaxNodeFlags.ContainsDiagnostics;

				// A single ignored node is used as it is. Two or more are wrapped in one node with
				// symbol id 0, whose length is the sum of theirs.
				var leadingIgnoredContent = this._leadingIgnoredContent.Count == 1 ? this._leadingIgnoredContent[0] : NonTerminalSyntaxNode.Create(grammar, this._leadingIgnoredContent, 0, this._leadingIgnoredContentLength, flags, null, null);
				// The cache is cleared after each read, so each run of ignored content is attached
				// to only one terminal.
				this._leadingIgnoredContent.Clear();
				this._leadingIgnoredContentHasErrors = false;
				this._leadingIgnoredContentLength = 0;
				return leadingIgnoredContent;
			}
			#endregion //ResetCache

			#region LeadingIgnoredContentHasErrors

			public bool LeadingIgnoredContentHasErrors
			{
				get { return this._leadingIgnoredContentHasErrors; }
			}
			#endregion //LeadingIgnoredContentHasErrors
			#region Length

			public int Length
			{
				get { return this._leadingIgnoredContentLength; }
			}
			#endregion //Length
		}

		#endregion //IgnoredContentCache

		#region ParentNodeState

		public class ParentNodeState
		{
			// Mirrored these flags from SyntaxNodeFlags.
			[Flags]
			enum InternalFlags : byte
			{
				HasIncludedNodesInTree = 0x01,
				IncludeFirstParentNonTerminal = HasIncludedNodesInTree | 0x02,
				IsDeterministic = 0x04,
			}

			InternalFlags _internalFlags;
			int _nextChildIndex;

			#region Flags

			public SyntaxNodeFlags Flags;
			#endregion //Flags
			#region Length

			public int Length;
			#endregion //Length

			#region ParentSymbol

			public NonTerminalSymbol ParentSymbol;
			#endregion //ParentSymbol

			#region PriorityInfo
			public PriorityInfo PriorityInfo;
			#endregion //PriorityInfo

			#region StartOffset

			public int StartOffset;
			#endregion //StartOffset

			#region TerminalCount
			public int TerminalCount;
			#endregion //TerminalCount

			#region Constructor

			public ParentNodeState()
			{
			}
			#endregion //Constructor

			#region Methods

			#region GetFlag

			bool GetFlag(InternalFlags flag)
			{
				return (this._internalFlags & flag) == flag;
			}
			#endregion //GetFlag
			#region Initialize

			public void Initialize(NonTerminalSymbol parentSymbol, int childCount, bool isDeterministic, int startOffset = 0)
			{
				this._internalFlags = isDeterministic ? InternalFlags.IsDeterministic : 0;

				// _nextChildIndex counts down to 0, which marks the first child. This matches
				// callers that add children in reverse order.
				this._nextChildIndex = childCount - 1;
				this.ParentSymbol = parentSymbol;
				this.Flags = SyntaxNodeFlags.None;
				this.Length = 0;
				this.PriorityInfo = Documents.Parsing.PriorityInfo.NoPriority;
				this.StartOffset = startOffset;
				this.TerminalCount = 0;
			}

			/// <summary>
			/// Resets the flags and counters for a new parent node.
			/// </summary>
			/// <param name="parentSymbol">The symbol for the parent node.</param>
			/// <param name="childCount">The number of children the node will initially have.</param>
			/// <param name="isDeterministic">Flag indicating whether the node is known to be deterministic.</param>
			public void Initialize(NonTerminalSymbol parentSymbol, int childCount, PriorityInfo priorityInfo, bool isDeterministic, int startOffset)
			{
				this._internalFlags = isDeterministic ? InternalFlags.IsDeterministic : 0;
				this._nextChildIndex = childCount - 1;

				this.ParentSymbol = parentSymbol;
				this.Flags = SyntaxNodeFlags.None;
				this.Length = 0;
				this.PriorityInfo = priorityInfo;
				this.StartOffset = startOffset;
				this.TerminalCount = 0;
			}
			#endregion //Initialize
			#region IsDeterministic

			public bool IsDeterministic
			{
				get { return this.GetFlag(InternalFlags.IsDeterministic); }
			}
			#endregion //IsDeterministic

			#region HasIncludedNodesInTree
			public bool HasIncludedNodesInTree
			{
				get { return this.GetFlag(InternalFlags.HasIncludedNodesInTree); }
				private set { this.SetFlag(InternalFlags.HasIncludedNodesInTree, value); }
			}
			#endregion //HasIncludedNodesInTree

			#region IncludeFirstParentNonTerminal
			public bool IncludeFirstParentNonTerminal
			{
				get { return this.GetFlag(InternalFlags.IncludeFirstParentNonTerminal); }
				private set { this.SetFlag(InternalFlags.IncludeFirstParentNonTerminal, value); }
			}
			#endregion //IncludeFirstParentNonTerminal
			#region SetFlag

			void SetFlag(InternalFlags flag, bool value)
			{
				if (value)
					this._internalFlags |= flag;
				else
					this._internalFlags = (InternalFlags)((byte)this._internalFlags & (~(byte)flag));
			}
			#endregion //SetFlag
			#region UpdateWithEdgeData
			public SyntaxNodeInternal UpdateWithEdgeData(ParseGraphEdgeData edgeData)
			{
				Infragistics.Documents.Parsing.PriorityInfo.IncludeChildPriority(ref this.PriorityInfo, edgeData.PriorityInfo);
				// Children are added from last to first, so StartOffset ends up as the offset of
				// the first child.
				this.StartOffset = edgeData.OffsetBeforeLeadingIgnoredContent;

				this.TerminalCount += edgeData.TerminalCount;

				return this.UpdateWithChildNode(edgeData.Node);
			}

			/// <summary>
			/// Updates the state to include the child node that is about to be added to this parent.
			/// </summary>
			/// <param name="node"></param>
			/// <returns></returns>
			public SyntaxNodeInternal UpdateWithChildNode(SyntaxNodeInternal node)
			{
				if (node.IsRepetitionConstructionNode)
				{
					// Resolve the node unless we are duplicating a repetition symbol for 'single repetition' structure, which allows us to avoid
					// recreating successive star/optional structure.
					if (this._nextChildIndex != 0 || this.ParentSymbol.Id != node.SymbolId)
					{
						var rconInstance = node as RepetitionConstructionNode;
						if (rconInstance != null)
						{
							node = rconInstance.GetResolvedNode();

							if (this.IsDeterministic)
								rconInstance.OnReleased();
						}
						else
							Utilities.DebugFail("We should have had a RepetitionConstructionNode if IsRepetitionConstructionNode is True.");
					}
				}

				if (!this.IncludeFirstParentNonTerminal)
				{
					if (node.IncludeFirstParentNonTerminal)
						this.IncludeFirstParentNonTerminal = true;
					else if (node.HasIncludedNodesInTree)
					{
						// A second child with included nodes sets IncludeFirstParentNonTerminal,
						// which also sets HasIncludedNodesInTree because that flag's value
						// contains the bit.
						if (!this.HasIncludedNodesInTree)
							this.HasIncludedNodesInTree = true;
						else
							this.IncludeFirstParentNonTerminal = true;
					}
				}

				this.Length += node.Length;

				this.Flags |= node.Flags & SyntaxNodeFlags.InheritedFlags;

				this._nextChildIndex--;

				return node;
			}
			#endregion //UpdateWithChildNode

			#endregion //Methods
		}
		#endregion //ParentNodeState

		#endregion //Nested Types
	}
}
