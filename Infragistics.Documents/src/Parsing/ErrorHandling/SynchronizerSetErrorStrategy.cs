using System;
using System.Collections.Generic;
using llbl = Infragistics.Documents.Lexing;
using symb = Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Parsing.ErrorHandling
{
	/// <summary>
	/// Class used to repair parse errors by using a set of synchronizers for the current state.
	/// </summary>
	internal class SynchronizerSetErrorStrategy : ErrorStrategyBase
	{
		#region Member Variables

		/// <summary>
		/// Each thread gets its own cache, so strategies and their per-instance dictionaries are
		/// never shared between threads and need no locking. A field initializer would run on one
		/// thread only, which is why GetErrorStrategy creates the dictionary lazily.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<symb::Grammar, SynchronizerSetErrorStrategy> _instanceByGrammar;

		/// <summary>
		/// Filled by GetConstantTerminals. An entry is added before its set is filled, so a
		/// recursive lookup of the same non-terminal gets the partly built set instead of recursing
		/// without end.
		/// </summary>
		private readonly Dictionary<NonTerminalSymbol, SymbolSet<TerminalSymbol>> _constantTerminalsBySymbol;
		private readonly symb::Grammar _grammar;
		private readonly FirstSymbolsCache _firstSymbolsCache;
		/// <summary>
		/// Keyed by state id alone. Entries are never removed, so every parser that uses this
		/// strategy's grammar is expected to number its parse states the same way.
		/// </summary>
		private readonly Dictionary<ushort, SymbolSet<TerminalSymbol>> _synchronizersByStateId;

		#endregion Member Variables

		#region Constants

		/// <summary>
		/// Held in a static field so that a single delegate instance serves every FirstSymbolsCache
		/// this class creates.
		/// </summary>
		private static readonly Func<symb::Production, symb::Symbol, bool> _synchronizersFilter = ShouldFindSynchronizers;

		#endregion Constants

		#region Constructor

		/// <summary>
		/// Private; instances come only from GetErrorStrategy, one per grammar per thread.
		/// </summary>
		private SynchronizerSetErrorStrategy(symb::Grammar grammar)
		{
			this._grammar = grammar;
			this._constantTerminalsBySymbol = new Dictionary<NonTerminalSymbol, SymbolSet<TerminalSymbol>>();
			this._firstSymbolsCache = new FirstSymbolsCache(this._grammar, _synchronizersFilter);
			this._synchronizersByStateId = new Dictionary<ushort, SymbolSet<TerminalSymbol>>();
		}

		#endregion Constructor

		#region Base class overrides

		#region RepairParser

		/// <summary>
		/// Repairs only the first stack in the graph. Each pass of the loop either repairs the
		/// stack against the current token or skips that token. If the tokens run out, the error is
		/// still reported as handled.
		/// </summary>
		public override ErrorRepairResult RepairParser(symb::GLRParser parser)
		{
			// With no stacks there is nothing to synchronize against.
			if (parser.Graph.Count == 0)
				return ErrorRepairResult.NotHandled;

			// Any other stacks in the graph are neither inspected nor changed here.
			symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack = parser.Graph[0];

			// Find as many legal synchronizer states for the stack as possible.
			Dictionary<ushort, SymbolSet<TerminalSymbol>> legalSynchronizers = this.GetSynchronizersForStack(parser, stack);

			// Gather all legal synchonizers set for the stack into a single collection.
			SymbolSet<TerminalSymbol> synchronizers = GatherAllSynchronizers(legalSynchronizers);

			// Ends either on a successful repair or when MoveToNextToken reports no more tokens.
			do
			{
				// Check the current symbol to see if it was a synchronizer. If so, we will try to catch
				// up in the parsing by popping off states until we get to the right state for repairing the parse error.
				// Use the true current token here. If we get a recovery token we don't want to try to synchronize
				// at that location. We just want to get the recovery token parsed.
				if (synchronizers.Contains(parser.CurrentToken.TerminalSymbol))
				{
					// If we were able to repair the parser in the error recovery by using the synchronizer token, then break out
					// so the parser will attempted to parse the current token again.
					if (this.TryRepairStackWithSynchronizerToken(parser, ref stack, legalSynchronizers))
						return ErrorRepairResult.CurrentSymbolCanBeParsed;

					// If we were unable to repair the parse error, then we need to call GatherSynchronizers again since this
					// checks for legal synchronizers based on the state the parser is in. The state has changed because of the repair.
					legalSynchronizers = this.GetSynchronizersForStack(parser, stack);
					synchronizers = GatherAllSynchronizers(legalSynchronizers);
				}

				// If the current token is the end of stream token we do not want to skip it so
				// just return since we were unable to repair the parse.
				if (parser.CurrentToken.IsEndOfStream)
				{
					Utilities.DebugFail("The EOS token should always be a synchronizer, so we should never get here.");
					return ErrorRepairResult.NotHandled;
				}


				// Otherwise, tell the parser to skip past the current token, so that we will be in a position
				// where we can potentially reduce something or advance a state.
				parser.SkipCurrentToken();
			}
			while (parser.MoveToNextToken());

			// If the parser skipped to the end of stream, return true since the parse error was handled successfully.
			return ErrorRepairResult.CurrentSymbolCanBeParsed;
		}

		#endregion RepairParser

		#endregion Base class overrides

		#region Static Methods

		#region GatherAllSynchronizers

		/// <summary>
		/// Gathers all the synchronizers for the dictionary of synchronizers by state id.
		/// </summary>
		/// <param name="synchronizerSetsByStateId">The collection of synchronizers by state id.</param>
		/// <returns>The collection of all synchronizers from each state's synchronizer set.</returns>
		private static SymbolSet<TerminalSymbol> GatherAllSynchronizers(Dictionary<ushort, SymbolSet<TerminalSymbol>> synchronizerSetsByStateId)
		{
			// A new set is built because the values are the cached per-state sets from
			// GetSynchronizersForState, and a union into one of them would corrupt the cache.
			SymbolSet<TerminalSymbol> synchronizers = new SymbolSet<TerminalSymbol>();

			foreach (SymbolSet<TerminalSymbol> set in synchronizerSetsByStateId.Values)
				synchronizers.UnionWith(set);

			return synchronizers;
		}

		#endregion GatherAllSynchronizers 

		#endregion Static Methods

		#region Methods

		#region Public Methods

		#region GetErrorStrategy

		/// <summary>
		/// Gets an error strategy object for the specified grammar.
		/// </summary>
		/// <param name="grammar">The grammar for the error strategy.</param>
		/// <returns>An error strategy for the specified grammar.</returns>
		public static SynchronizerSetErrorStrategy GetErrorStrategy(symb::Grammar grammar)
		{
			// Runs once on each thread, because the field is ThreadStatic.
			if (_instanceByGrammar == null)
				_instanceByGrammar = new Dictionary<symb::Grammar, SynchronizerSetErrorStrategy>();

			SynchronizerSetErrorStrategy strategy;

			// Caches are per grammar, so state ids from different grammars never share a cache.
			if (_instanceByGrammar.TryGetValue(grammar, out strategy) == false)
			{
				strategy = new SynchronizerSetErrorStrategy(grammar);
				_instanceByGrammar.Add(grammar, strategy);
			}

			return strategy;
		}

		#endregion GetErrorStrategy 

		#endregion Public Methods

		#region Private Methods

		#region AddConstantTerminals

		/// <summary>
		/// A terminal is added as is. A non-terminal adds the terminals that appear in every one of
		/// its productions. Any other symbol is only flagged in debug builds and is otherwise
		/// ignored.
		/// </summary>
		private void AddConstantTerminals(Symbol symbol, SymbolSet<TerminalSymbol> constantTerminals, bool allowZeroRepetitions)
		{
			TerminalSymbol terminal = symbol as TerminalSymbol;

			if (terminal != null)
			{
				constantTerminals.Add(terminal);
				return;
			}

			NonTerminalSymbol nonTerminal = symbol as NonTerminalSymbol;

			if (nonTerminal != null)
			{
				constantTerminals.UnionWith(this.GetConstantTerminals(nonTerminal, allowZeroRepetitions));
				return;
			}

			Utilities.DebugFail("The symbol should be a TerminalSymbol.");
		}

		#endregion AddConstantTerminals 

		#region AddSynchronizersForSymbol

		/// <summary>
		/// Adds the legal synchronizer symbols for the given symbole.
		/// </summary>
		/// <param name="symbol">The symbol for which to add synchronizers.</param>
		/// <param name="synchronizerSymbols">A collection to initialize with the legal synchronizers.</param>
		private void AddSynchronizersForSymbol(Symbol symbol, SymbolSet<TerminalSymbol> synchronizerSymbols)
		{
			// The result is the union of three sources, so their order does not matter: the first
			// symbols, the constant terminals, and every direct terminal child that is not
			// suppressed.
			synchronizerSymbols.UnionWith(this._firstSymbolsCache.GetFirstSymbols(symbol));
			this.AddConstantTerminals(symbol, synchronizerSymbols, false);

			NonTerminalSymbol nonTerminal = symbol as NonTerminalSymbol;

			if (nonTerminal != null)
			{
				// All productions in this non-terminal need to be checked for terminal symbols which will be 
				// synchronizers, as well as the rule's first symbols, as is done above. Some symbols cannot be 
				// synchronizers, so error recovery suppression should be checked before considering a symbol as a synchronizer.
				foreach (Production production in nonTerminal.Productions)
				{
					// Only direct children are checked here. Nested non-terminals contribute
					// through the first symbols and constant terminals added above.
					foreach (Symbol childSymbol in production.Body)
					{
						// If the child symbol is a terminal and it isn't excluded due to error recovery suppression, 
						// add it to the set.
						if (childSymbol.IsTerminal == true && nonTerminal.ShouldSuppressErrorRecoveryForSymbol(childSymbol) == false)
							synchronizerSymbols.Add((TerminalSymbol)childSymbol);
					}
				}
			}
		}

		#endregion AddSynchronizersForSymbol 

		#region GetConstantTerminals

		/// <summary>
		/// Returns the symbols common to the bodies of all productions, expanded to terminals. For
		/// example, for "( Expr )" and "( Args )" the result is "(" and ")". The result is cached
		/// per non-terminal whatever allowZeroRepetitions is.
		/// </summary>
		private SymbolSet<TerminalSymbol> GetConstantTerminals(NonTerminalSymbol nonTerminalSymbol, bool allowZeroRepetitions)
		{
			// A repetition whose first production has an empty body can match nothing. That empty
			// production is left out of the intersection, because it would otherwise always make
			// the intersection empty.
			bool isRepetition = nonTerminalSymbol.IsRepetition && nonTerminalSymbol.Productions[0].Body.Count == 0;

			// When zero repetitions are allowed, no terminal is certain to appear.
			if (allowZeroRepetitions == true && isRepetition)
				return new SymbolSet<TerminalSymbol>();

			SymbolSet<TerminalSymbol> constantTerminals;

			if (this._constantTerminalsBySymbol.TryGetValue(nonTerminalSymbol, out constantTerminals) == false)
			{
				SymbolSet<Symbol> leftoverSymbols = new SymbolSet<Symbol>();
				int start = isRepetition ? 1 : 0;

				foreach (Symbol symbol in nonTerminalSymbol.Productions[start].Body)
					leftoverSymbols.Add(symbol);

				SymbolSet<Symbol> currentProductionSymbols = new SymbolSet<Symbol>();
				List<Symbol> toRemove = new List<Symbol>();

				// The loop stops early once the intersection is empty.
				for (int i = start + 1; leftoverSymbols.Count != 0 && i < nonTerminalSymbol.Productions.Count; i++)
				{
					currentProductionSymbols.Clear();
					toRemove.Clear();

					Production production = nonTerminalSymbol.Productions[i];

					for (int j = 0; j < production.Body.Count; j++)
						currentProductionSymbols.Add(production.Body[j]);

					// Removals are collected first so that the set is not changed while it is
					// being enumerated.
					foreach (Symbol curLeftover in leftoverSymbols)
					{
						if (currentProductionSymbols.Contains(curLeftover) == false)
							toRemove.Add(curLeftover);
					}

					for (int j = 0; j < toRemove.Count; j++)
						leftoverSymbols.Remove(toRemove[j]);
				}

				constantTerminals = new SymbolSet<TerminalSymbol>();
				// Registered before it is filled. The recursive calls made through
				// AddConstantTerminals below depend on this entry to stop.
				this._constantTerminalsBySymbol.Add(nonTerminalSymbol, constantTerminals);

				if (leftoverSymbols.Count != 0)
				{
					foreach (Symbol curLeftover in leftoverSymbols)
					{
						// If the symbol is the same non-terminal symbol we are searching for at the moment
						// then skip it. Otherwise, we could end up finding constant terminals of the rest of the 
						// productions in this rule besides the repetition.
						if ((object)curLeftover == (object)nonTerminalSymbol || nonTerminalSymbol.ShouldSuppressErrorRecoveryForSymbol(curLeftover))
							continue;

						this.AddConstantTerminals(curLeftover, constantTerminals, false);
					}
				}
			}

			return constantTerminals;
		}

		#endregion GetConstantTerminals 

		#region GetSynchronizersForStack

		/// <summary>
		/// Gets a collection of synchronizer token collections indexed by the state id to which 
		/// the synchronizers apply.
		/// </summary>
		/// <param name="parser">The GLR parser object</param>
		/// <param name="stack">The <see cref="symb::MultiStackGraph.Stack"/> for which to get the synchronizers.</param>
		/// <returns>A dictionary of <see cref="SymbolSet&lt;TerminalSymbol>"/> collections.</returns>
		private Dictionary<ushort, SymbolSet<TerminalSymbol>> GetSynchronizersForStack(symb::GLRParser parser, symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack)
		{
			Dictionary<ushort, SymbolSet<TerminalSymbol>> synchronizerSetByStateId = new Dictionary<ushort, SymbolSet<TerminalSymbol>>();

			// Get the state id from the top of the stack.
			ushort curStateId = stack.TopData.StateId;
			ParseState curState = parser.ParseTable[stack.TopData.StateId];

			// If the kernel items collection could not be found, then we shouldn't be here (states get removed for 
			// other reasons though, so this is not nessesarily an error). There is nothing to repair in this case, 
			// so return an empty collection.
			if (curState.KernelItems == null)
			{
				Utilities.DebugFail("The state should have a kernel items collection.");
				return synchronizerSetByStateId;
			}

			// Get the synchronizers for the state at the top of the stack.
			SymbolSet<TerminalSymbol> curSynchronizerSet = this.GetSynchronizersForState(parser, curStateId);

			// As long as there were any synchronizers, then add it to the dictionary.
			if (curSynchronizerSet.Count != 0)
				synchronizerSetByStateId.Add(curStateId, curSynchronizerSet);

			// For each kernel item we need to move the dot back by 1 position so that we can check the symbols
			// before the current symbol position. 
			List<LR0Item> itemsForContinuedRecursion = new List<LR0Item>();

			// Items with the dot at position 0 have no preceding symbol in this vertex, so they
			// are dropped rather than moved back.
			foreach (LR0Item item in curState.KernelItems)
			{
				// Move the dot back by 1 position.
				if (item.Position != 0)
					itemsForContinuedRecursion.Add(item.MoveDotBack());
			}

			// Finish getting the synchronizers for the top vertex.
			symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex currentVertex = stack.Top;
			// Shared across every branch, so a vertex reached by several paths is visited once and
			// cycles in the graph terminate.
			HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex> processedVertices = new HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex>();

			// A vertex has either a single incoming edge or a list of edges, and the single edge
			// takes precedence.
			if (currentVertex.SingleEdge != null)
			{
				this.GetSynchronizersForStateFiltered(parser, synchronizerSetByStateId,
					processedVertices, currentVertex.SingleEdge.PreviousVertex, itemsForContinuedRecursion);
			}
			else if (currentVertex.Edges != null)
			{
				foreach (MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge edge in currentVertex.Edges)
				{
					this.GetSynchronizersForStateFiltered(parser, synchronizerSetByStateId, processedVertices, edge.PreviousVertex,
						itemsForContinuedRecursion);
				}
			}

			return synchronizerSetByStateId;
		}

		#endregion GetSynchronizersForStack 

		#region GetSynchronizersForState

		/// <summary>
		/// Gets the synchronizer collection for the given state by analyzing the kernel items of the state.
		/// </summary>
		/// <param name="parser">The GLR parser object. </param>
		/// <param name="stateId">The state id for which to retrieve the synchronizer collection.</param>
		/// <returns>A collection of legal synchronizer tokens for the current point in the parsing of the input text.</returns>
		private SymbolSet<TerminalSymbol> GetSynchronizersForState(symb::GLRParser parser, ushort stateId)
		{
			// The returned set is cached and shared. Callers must not modify it;
			// GatherAllSynchronizers copies it into a new set instead.
			SymbolSet<TerminalSymbol> synchronizerSymbols;

			// First see if the state has already had its synchronizers calculated and cached. 
			// If so, then just return right away.
			if (this._synchronizersByStateId.TryGetValue(stateId, out synchronizerSymbols) == false)
			{
				synchronizerSymbols = new SymbolSet<TerminalSymbol>();

				symb::Grammar grammar = parser.Grammar;

				// Get the items for the reduction, however, use the reduce items after the we have shifted 
				// the non-terminal symbol on to the stack.
				symb::ParseState state = parser.ParseTable[stateId];

				foreach (symb::LR0Item kernelItem in state.KernelItems)
				{
					// Get the production which pertains to the item.
					symb::Production production = grammar.GetProduction(kernelItem.ProductionId);

					// Ignore error rules.
					if (production.Head.IsError)
						continue;

					// Add the synchronizers for the symbols in the production remainder.
					synchronizerSymbols.UnionWith(this.GetSynchronizerSymbolsInProductionRemainder(production, kernelItem.Position));
				}

				// Never add the epsilon symbol as a synchronizer. It will never get pushed on the stack and therfore
				// can never be checked.
				synchronizerSymbols.Remove(this._grammar.EpsilonSymbol);

				// Add the collection to the dictionary so we don't have to do all this work more than once.
				this._synchronizersByStateId.Add(stateId, synchronizerSymbols);
			}

			return synchronizerSymbols;
		}

		#endregion GetSynchronizersForState

		#region GetSynchronizersForStateFiltered

		/// <summary>
		/// Traverses the vertices of the graph gathering synchronizers along the way.
		/// </summary>
		/// <param name="parser">The GLR parser.</param>
		/// <param name="synchronizerSetByStateId">A dictionary of synchronizer set by state id.</param>
		/// <param name="processedVertices">A set of processed vertices.</param>
		/// <param name="currentStateVertex">The state vertex object.</param>
		/// <param name="itemsForCurrentState">A collection of items for the current state.</param>
		private void GetSynchronizersForStateFiltered(symb::GLRParser parser, Dictionary<ushort, SymbolSet<TerminalSymbol>> synchronizerSetByStateId,
			HashSet<MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex> processedVertices,
			symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Vertex currentStateVertex, List<symb::LR0Item> itemsForCurrentState)
		{
			// Walks back through the graph, iterating along chains of single edges and recursing
			// only at vertices with several incoming edges. Items whose dot is past 0 are carried
			// to the previous vertex with the dot moved back one position. Items at 0 start at
			// this vertex, so the goto on their head leads to the state whose synchronizers apply.
			symb::ParseTable table = parser.ParseTable;
			symb::Grammar grammar = parser.Grammar;

			// Keep track of any items to check for the previous state.
			List<symb::LR0Item> itemsForNextPosition;

			while (true)
			{
				// HashSet.Add returns false for a vertex already handled, possibly by another
				// branch, which stops the walk there.
				if (currentStateVertex == null || processedVertices.Add(currentStateVertex) == false)
					return;

				ushort stateId = currentStateVertex.Data.StateId;
				symb::ParseState stateForCheckingItems = table[stateId];

				// This list is built anew for each vertex because it becomes the item list of the
				// previous vertex.
				itemsForNextPosition = new List<symb::LR0Item>();

				// For each item we need to for a reduction for, check the production items, then move the dot
				// back one position so we can check the items in the preceeding state.
				Queue<LR0Item> itemsForContinuedRecursion = new Queue<LR0Item>(itemsForCurrentState);

				// We also need to keep track of the symbols we have already traversed to avoid infinite loops.
				HashSet<NonTerminalSymbol> processedSymbols = new HashSet<NonTerminalSymbol>();

				while (itemsForContinuedRecursion.Count > 0)
				{
					symb::LR0Item item = itemsForContinuedRecursion.Dequeue();

					if (item.Position != 0)
					{
						// Move the dot back by 1 position.
						itemsForNextPosition.Add(item.MoveDotBack());
					}
					else
					{
						symb::Production reduction = grammar.GetProduction(item.ProductionId);

						// Some symbols can not be considered synchronizers.
						NonTerminalSymbol reductionHead = reduction.Head;
						// Heads of the resolved start symbol and of exception-of-exception rules
						// are never followed.
						if (reductionHead.IsResolvedStartSymbol || reductionHead.IsExceptionOfExceptionRule)
							continue;

						// We can't go through a symbol more than once.
						if (false == processedSymbols.Add(reductionHead))
							continue;

						// For non-terminals, we have to keep moving the dot back until we get
						// to a terminal. Basically we need to gather all synchronizer symbols.
						symb::ParseAction action = stateForCheckingItems.Actions[reductionHead.Id];
						// For a non-terminal, the Shift action is the goto, and its Index is the
						// target state.
						if (action.Type != symb::ActionType.Shift)
						{
							Utilities.DebugFail("This is unexpected. We should have found a Shift action for the head symbol.");
							continue;
						}

						// From the stack, get the preceeding state, which should correspond to the non-terminal symbol.
						ushort preceedingStateId = action.Index;

						// Error heads contribute no synchronizers, but their goto state's items
						// are still followed below. States already present are not recomputed.
						if (false == reductionHead.IsError && false == synchronizerSetByStateId.ContainsKey(preceedingStateId))
						{
							SymbolSet<TerminalSymbol> synchronizerSet = this.GetSynchronizersForState(parser, preceedingStateId);

							if (synchronizerSet.Count != 0)
								synchronizerSetByStateId.Add(preceedingStateId, synchronizerSet);
						}

						symb::ParseState preceedingState = parser.ParseTable[preceedingStateId];

						// These go back on the same queue, so items that now also start at this
						// vertex are resolved through further gotos. processedSymbols keeps this
						// from looping.
						foreach (symb::LR0Item preceedingItem in preceedingState.KernelItems)
							itemsForContinuedRecursion.Enqueue(preceedingItem.MoveDotBack());
					}
				}

				// We have checked all the kernel items for the current state, so we need to move to the previous state(s).
				// If the count of incoming edges is 1, then just move over to the single incoming edge vertex.
				if (currentStateVertex.SingleEdge == null)
					break;

				// Following a single edge in the loop keeps recursion depth to the number of
				// branching vertices.
				currentStateVertex = currentStateVertex.SingleEdge.PreviousVertex;
				itemsForCurrentState = itemsForNextPosition;
			}

			// Reached only through the break, so the vertex is not null here.
			if (currentStateVertex.Edges != null)
			{
				// Recurse over the incoming edges vertices.
				foreach (symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Edge edge
					in currentStateVertex.Edges)
				{
					// Every branch receives the same list; the callee only copies it into its own
					// queue.
					this.GetSynchronizersForStateFiltered(parser, synchronizerSetByStateId,
						processedVertices, edge.PreviousVertex, itemsForNextPosition);
				}
			}
		}

		#endregion GetSynchronizersForStateFiltered

		#region GetSynchronizerSymbolsInProductionRemainder

		/// <summary>
		/// Collects synchronizers for the symbols from the dot position to the end of the body. If
		/// startIndex equals the body count, the result is empty.
		/// </summary>
		private SymbolSet<TerminalSymbol> GetSynchronizerSymbolsInProductionRemainder(Production production, int startIndex)
		{
			NonTerminalSymbol parentNonTerminal = production.Head;

			// Suppression for a repetition is checked against its rule root, so suppression
			// declared on the rule also applies inside its repetitions.
			if (parentNonTerminal.IsRepetition)
				parentNonTerminal = parentNonTerminal.Rule.Root;

			SymbolSet<TerminalSymbol> symbols = new SymbolSet<TerminalSymbol>();

			for (int i = startIndex, count = production.Body.Count; i < count; i++)
			{
				Symbol symbol = production.Body[i];

				if (parentNonTerminal.ShouldSuppressErrorRecoveryForSymbol(symbol) == false)
					this.AddSynchronizersForSymbol(symbol, symbols);
			}

			return symbols;
		}

		#endregion GetSynchronizerSymbolsInProductionRemainder 

		#region ShouldFindSynchronizers
		/// <summary>
		/// Determines whether first symbols should contain this symbol in addition to the parent non-terminal.
		/// </summary>
		/// <returns>True if the symbol can appear first in the parent non-terminal. </returns>
		private static bool ShouldFindSynchronizers(Production production, Symbol symbol)
		{
			// A symbol can only be a synchronizer if it can be a synchronizer to its parent non-terminal, and it can appear
			// first in the production.
			return production.Head.ShouldSuppressErrorRecoveryForSymbol(symbol) == false;
		}
		#endregion // ShouldFindSynchronizers

		#region TryCompleteProductionUpToSynchronizer

		/// <summary>
		/// The outer call is the only one that may fall back to searching a non-terminal's
		/// productions for the synchronizer.
		/// </summary>
		private bool TryCompleteProductionUpToSynchronizer(
			symb::GLRParser parser,
			ref MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack,
			Production production,
			int firstMissingSymbolIndex,
			TerminalSymbol currentTerminal,
			int offsetBeforeLeadingIgnoredContent)
		{
			return TryCompleteProductionUpToSynchronizer(parser,
				ref stack,
				production,
				firstMissingSymbolIndex,
				currentTerminal,
				offsetBeforeLeadingIgnoredContent,
				true);
		}

		/// <summary>
		/// Simulates insertion of each missing symbol from firstMissingSymbolIndex onward until it
		/// reaches a symbol that is, or can start with, the synchronizer. The parser then parses
		/// that symbol from the real token. It returns false if an insertion fails or the body ends
		/// first.
		/// </summary>
		private bool TryCompleteProductionUpToSynchronizer(
			symb::GLRParser parser,
			ref MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack,
			Production production,
			int firstMissingSymbolIndex,
			TerminalSymbol currentTerminal,
			int offsetBeforeLeadingIgnoredContent,
			bool isFirstCompletedProduction)
		{
			symb::Grammar grammar = this._grammar;
			ushort currentTerminalId = currentTerminal.Id;

			// Finish completing the syntax up until the synchronizer token.
			for (int i = firstMissingSymbolIndex, count = production.Body.Count; i < count; i++)
			{
				Symbol curSymbol = production.Body[i];

				if (curSymbol == null)
				{
					Utilities.DebugFail("This is unexpected.");
					continue;
				}

				// If the current symbol is the current terminal, then we are ok to stop, since this
				// is the synchronizer for the parse node, context or statement.
				if (curSymbol.Id == currentTerminalId)
					return true;

				// The synchronizer can begin this symbol, so the method stops without inserting
				// it.
				if (this._firstSymbolsCache.GetFirstSymbols(production, i).Contains(currentTerminal))
					return true;

				NonTerminalSymbol nonTerminal = curSymbol as NonTerminalSymbol;
				if (nonTerminal != null)
				{
					// The synchronizer occurs in every production of this non-terminal. The method
					// therefore descends into its cheapest production instead of inserting the
					// whole symbol as missing.
					if (this.GetConstantTerminals(nonTerminal, false).Contains(currentTerminal))
					{
						// If we found a way to resynchronize through a repetition inside the production after the 
						// first missing symbol, then we need to insert a repetition. Namely, if we currently have:
						//
						// Statement
						// > ^Expression
						//
						// Then we can't complete the Expression without creating an infinite number of missing Expressions.
						// For instance, we might get:
						//
						// Statement
						// > Expression
						// > > Expression
						// > > > ...
						//
						// We basically want to stop at the repetition and insert another repetition, so we get:
						//
						// Statement
						// > Expression
						// > > Expression
						// > > > Expression
						//
						// We can only do this though, if we can resynchronize including the repetition symbol, which we may not
						// have been able to, if the inner Expression was able to resynchronize without it:
						//
						// Statement
						// > Expression
						// > > StartExpression
						// > > Expression
						Production curSymbolWithFewestTerminalsInTree = grammar.GetProductionWithFewestTerminalsInTree(nonTerminal, false, false);

						// With no such production, there is no finite way to complete the symbol.
						if (curSymbolWithFewestTerminalsInTree == null)
							return false;

						// The cheapest production starts with the non-terminal itself, which is
						// left recursion.
						if (curSymbolWithFewestTerminalsInTree.Body.Count != 0 && curSymbolWithFewestTerminalsInTree.Body[0] == nonTerminal)
						{
							if (nonTerminal.IsRepetition)
							{
								Production prodWithTerminalClosestToStart = 
									grammar.GetProductionWithFewestTerminalsInTree(nonTerminal, true, false);

								// Inserting one repetition applies only when another production
								// brings a terminal nearer to the start. Otherwise the cheapest
								// production is completed from index 0 below.
								if ( prodWithTerminalClosestToStart != null && prodWithTerminalClosestToStart != curSymbolWithFewestTerminalsInTree )
								{
									// Add the repetition symbol.
									if (InsertExpectedSymbol(parser, ref stack, nonTerminal, offsetBeforeLeadingIgnoredContent, 0) == false)
										return false;

									// Index 1 skips the recursive symbol that was just inserted.
									return TryCompleteProductionUpToSynchronizer(
										parser,
										ref stack,
										curSymbolWithFewestTerminalsInTree,
										1,
										currentTerminal,
										offsetBeforeLeadingIgnoredContent,
										false);
								}
							}
							else
							{
								Utilities.DebugFail( "This situation should only happen with repetitions. For other kinds of non-terminals "
									+ "we would never have picked the production which has itself as its first symbol. We would "
									+ "have just picked the non-recursive version of the production, so something is wrong here." );
								return false;
							}
						}

						// false is passed so that nested completions never use the fallback
						// search.
						return TryCompleteProductionUpToSynchronizer(
							parser,
							ref stack,
							curSymbolWithFewestTerminalsInTree,
							0,
							currentTerminal,
							offsetBeforeLeadingIgnoredContent,
							false);
					}
					else if (isFirstCompletedProduction == true)
					{
						// Process the nonterminal's productions to determine where the terminal symbol is contained. 
						List<LR0Item> possibleItems = new List<LR0Item>();

						foreach (Production curProduction in nonTerminal.Productions)
						{
							// Only direct children of each production are matched against the
							// synchronizer.
							if (curProduction.Body.Contains(currentTerminal))
								possibleItems.Add(new LR0Item(curProduction.Id, 0));
						}

						if (possibleItems.Count > 0)
						{
							int curPath;
							LR0Item? item = grammar.GetItemWithFewestTerminalsInRemainingTree(possibleItems, out curPath, false);

							if (item != null)
							{
								Production correctProduction = grammar.GetProduction(item.Value.ProductionId);

								// Synchronize the insertion of symbols in the production with the symbol that equals currentTerminal.
								foreach (Symbol prodSymbol in correctProduction.Body)
								{
									// Every symbol before the synchronizer in the chosen
									// production is inserted as missing.
									if (prodSymbol == currentTerminal)
										return true;
									if (InsertExpectedSymbol(parser, ref stack, prodSymbol, offsetBeforeLeadingIgnoredContent, 0) == false)
										return false;
								}

								Utilities.DebugFail("We did not get to the synchronizer token.");
								return false;
							}
						}
					}
				}

				// Simulate an insertion of the current symbol and just move on to the next symbol.
				if (InsertExpectedSymbol(parser, ref stack, curSymbol, offsetBeforeLeadingIgnoredContent, 0) == false)
					return false;
			}

			Utilities.DebugFail("We did not get to the synchronizer token.");
			return false;
		}

		#endregion TryCompleteProductionUpToSynchronizer

		#region TryRepairStackWithSynchronizerToken

		/// <summary>
		/// Tries to repair the parser by using the synchronizer tokens for legal states on the stack.
		/// </summary>
		/// <param name="parser">The GLR parser object.</param>
		/// <param name="stack">The <see cref="symb::MultiStackGraph.Stack"/> to try to repair.</param>
		/// <param name="synchronizerSetsByStateId">A dictionary of synchronizer set by state id.</param>
		/// <returns>True if the parser succesfully repaired, otherwise false.</returns>
		private bool TryRepairStackWithSynchronizerToken(symb::GLRParser parser,
			ref symb::MultiStackGraph<ParseGraphVertexData, ParseGraphEdgeData, ParseGraphPathData>.Stack stack,
			Dictionary<ushort, SymbolSet<TerminalSymbol>> synchronizerSetsByStateId)		
		{
			TerminalSymbol currentTerminal = parser.CurrentToken.TerminalSymbol;

			symb::Grammar grammar = parser.Grammar;

			// Finds a path of reductions from the top vertex to a state whose synchronizer set
			// contains the current token.
			ErrorStrategyBase.ReductionPath reductionPath = this.GetReductionPath(parser, stack.Top,
				delegate(ushort testStateId)
				{
					SymbolSet<TerminalSymbol> synchronizerSet;
					if (synchronizerSetsByStateId.TryGetValue(testStateId, out synchronizerSet) == false)
						return false;

					return synchronizerSet.Contains(parser.CurrentToken.TerminalSymbol);
				},
				false);

			if (reductionPath == null)
				return false;

			// Inserted nodes go before the ignored content that leads the token. For example, a
			// token at 120 with 4 characters of leading ignored content gives 116.
			int offsetBeforeLeadingIgnoredContent =
				parser.CurrentToken.OverallOffset - parser.LeadingIgnoredContentLength;

			// Peform any reductions necessary to get us to a synchronizer token. Don't insert the missing 
			// non-terminal symbols just yet.
			if ( reductionPath.PerformReductions(parser, ref stack, offsetBeforeLeadingIgnoredContent, 0 ) == false)
				return false;

			// Get the state which has on top of the stack.
			ushort curStateId = stack.TopData.StateId;

			// Make sure the currentTerminal is one of the synchronizer symbols for the given state.
			SymbolSet<TerminalSymbol> synchronizerSet;

			// If the current token is not a synchronizer for the stack state then get out because something
			// is not working right.
			if (synchronizerSetsByStateId.TryGetValue(curStateId, out synchronizerSet) == false ||
				synchronizerSet.Contains(currentTerminal) == false)
			{
				Utilities.DebugFail("Unable to find the synchronizer token.");
				return false;
			}

			symb::ParseState state = parser.ParseTable[curStateId];

			// Actions are indexed by terminal symbol id.
			symb::ParseAction curAction = state.Actions[currentTerminal.Id];

			// If the current token can be handled by the parser, return immediately since the error was 
			// handled successfully up to this point.
			if (curAction.Type == symb::ActionType.Shift)
				return true;

			// Get the current token, so that we can find out where it should have occurred in the stack.
			symb::TerminalSymbol curToken = parser.CurrentToken.TerminalSymbol;

			// Collect all the kernel items which contain curToken right after the dot, which indicates that
			// the synchronizer symbol is in a position where we can shift it after filling in all missing 
			// non-terminal symbols after the dot and before the symbol to be shifted.
			List<symb::Production> expectedProductions = new List<symb::Production>();
			List<symb::LR0Item> expectedKernelItems = new List<symb::LR0Item>();
			foreach (symb::LR0Item kernelItem in state.KernelItems)
			{
				// Get the production which pertains to the item.
				symb::Production production = grammar.GetProduction(kernelItem.ProductionId);

				// Ignore error rules.
				if (production.Head.IsError)
					continue;

				// Check the synchronizers in the production remainder.
				SymbolSet<TerminalSymbol> set = this.GetSynchronizerSymbolsInProductionRemainder(production, kernelItem.Position);

				if ( set.Contains(curToken) )
				{
					expectedKernelItems.Add(kernelItem);
					expectedProductions.Add(production);
				}
			}

			// Get the production which has the fewest terminals for the current state.
			int curPath;
			// Among the matching kernel items, the one whose remaining tree needs the fewest
			// terminals is chosen. With an empty list, this is expected to return null.
			symb::LR0Item? curItem = parser.Grammar.GetItemWithFewestTerminalsInRemainingTree(expectedKernelItems, out curPath, false);

			if (curItem != null)
			{
				// Complete the found production starting at the kernel item position.
				symb::Production correctProduction = grammar.GetProduction(curItem.Value.ProductionId);
				// Completion starts at the dot position, because only the symbols after the dot
				// are missing.
				return this.TryCompleteProductionUpToSynchronizer(parser, ref stack, correctProduction, curItem.Value.Position, curToken, offsetBeforeLeadingIgnoredContent);
			}

			// This is unexpected. Something went out in the parser.
			Utilities.DebugFail("Found no kernel items to use. This should not happen.");
			return false;
		}

		#endregion TryRepairStackWithSynchronizerToken 

		#endregion Private Methods 

		#endregion Methods
	}
}
