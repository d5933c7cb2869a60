namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Infragistics.Documents.Lexing;

    /// <summary>
    /// Defines the lexical and syntax rules for a language.
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// A grammar consists of all the <see cref="Symbol"/>s (both <see cref="TerminalSymbol"/>s and <see cref="NonTerminalSymbol"/>s)
    /// for the language. Lexical rules are defined by the <see cref="TerminalSymbol"/>s available 
    /// and syntactic rules are defined by the <see cref="NonTerminalSymbol"/>s (in particular the 
    /// <see cref="NonTerminalSymbol.Rule">NonTerminalSymbol.Rule</see> and the <see cref="StartSymbol"/>.
    /// </p>
    /// <p class="body">
    /// Another type of rules created to cover additional scenarios are <see cref="LexerState"/>s.
    /// </p>
    /// </remarks>
    public class Grammar
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="Grammar"/> class.
        /// </summary>
        public Grammar()
        {
            // The id map must exist before the built-in symbols are created, because each Create
            // method registers its symbol under a fixed id.
            _lexerStates = new LexerStateCollection(this);
            // Lexer state path ids are bytes, and there is room for 255 paths. The compile step
            // throws when more are needed.
            _lexerStatePaths = new LexerStatePath[255];
            _defaultLexerStatePath = new LexerStatePath(_lexerStates.DefaultLexerState, null, 0);
            _customTerminalSymbols = new Dictionary<string, TerminalSymbol>(Symbol.NameComparer);
            _minimialMissingTreeByExceptionContent = new Dictionary<NonTerminalSymbol, ParseGraphEdgeData?>();
            _nonTerminalSymbols = new NonTerminalSymbolCollection(this);
            _supportsParsing = true;
            _symbolByIdMap = new List<Symbol>();
            _dummySymbol = this.CreateDummySymbol();
            _epsilonSymbol = this.CreateEpsilonSymbol();
            _endOfStreamSymbol = this.CreateEndOfStreamSymbol();
            _newLineSymbol = this.CreateNewLineSymbol();
            _whitespaceSymbol = this.CreateWhitespaceSymbol();
            _unrecognizedSymbol = this.CreateUnrecognizedSymbol();
        }

        #endregion // Constructors

        #region Infrastructure

        /// <summary>
        /// Returns the string which represents the object instance.
        /// </summary>
        /// <returns>The string representation of the object.</returns>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                return _name;
            }

            return base.ToString();
        }

        #endregion // Infrastructure

        #region Private

        /// <summary>
        /// Creates the dummy symbol which are produced by different expression constructs.
        /// </summary>
        private TerminalSymbol CreateDummySymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, DummySymbolName, DummySymbolName, TerminalSymbolComparison.Literal, LanguageElement.Undefined, false);
            terminal.Id = DummySymbolIdentifier;
            this.RegisterSymbol(terminal);
            return terminal;
        }

        /// <summary>
        /// Creates the 'EndOfStreamToken' symbol which is recognized at the end of the language's text.
        /// </summary>
        private TerminalSymbol CreateEndOfStreamSymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, DefaultEndOfStreamSymbolName, EndOfStreamPattern, TerminalSymbolComparison.RegularExpression, LanguageElement.Punctuation, false);

            terminal.Id = EndOfStreamSymbolIdentifier;

            this.RegisterSymbol(terminal);

            return terminal;
        }

        /// <summary>
        /// Creates the epsilon symbol which is produced by different expression constructs.
        /// </summary>
        private TerminalSymbol CreateEpsilonSymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, EpsilonSymbolName, string.Empty, TerminalSymbolComparison.Literal, LanguageElement.Undefined, false);
            terminal.Id = EpsilonSymbolIdentifier;
            this.RegisterSymbol(terminal);
            return terminal;
        }

        /// <summary>
        /// Creates the 'NewLineToken' symbol which is recognized between lines of the language's text.
        /// </summary>
        private TerminalSymbol CreateNewLineSymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, DefaultNewLineSymbolName, NewLinePattern, TerminalSymbolComparison.RegularExpression, LanguageElement.NewLine, false);

            terminal.Id = NewLineSymbolIdentifier;

            this.RegisterSymbol(terminal);

            return terminal;
        }

        /// <summary>
        /// Creates a collection of <see cref="Production"/> objects from the grammar.
        /// </summary>
        private static Production[] CreateProductions(HashSet<NonTerminalSymbol> allNonTerminalSymbols)
        {
            List<Production> allProductions = new List<Production>();

            foreach (NonTerminalSymbol symbol in allNonTerminalSymbols)
            {
                symbol.GenerateProductions();
                allProductions.AddRange(symbol.Productions);
            }

            Production[] allProductionsArray = allProductions.ToArray();

            // Each production's id is its index in the array.

            for (ushort i = 0; i < allProductionsArray.Length; i++)
            {
                // Ids are array indexes, and GetProduction looks them up directly.
                allProductionsArray[i].Id = i;
            }

            return allProductionsArray;
        }

        /// <summary>
        /// Creates the 'UnrecognizedToken' symbol which is recognized for characters not recognized by the language.
        /// </summary>
        private TerminalSymbol CreateUnrecognizedSymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, Grammar.DefaultUnrecognizedSymbolName, string.Empty, TerminalSymbolComparison.RegularExpression, LanguageElement.Unrecognized, false);

            terminal.Id = Grammar.UnrecognizedSymbolIdentifier;

            this.RegisterSymbol(terminal);

            return terminal;
        }

        /// <summary>
        /// Creates the 'WhitespaceToken' symbol which is recognized between tokens in the language's text.
        /// </summary>
        private TerminalSymbol CreateWhitespaceSymbol()
        {
            TerminalSymbol terminal = new TerminalSymbol(this, DefaultWhitespaceSymbolName, WhitespacePattern, TerminalSymbolComparison.RegularExpression, LanguageElement.Whitespace, false);

            terminal.Id = WhitespaceSymbolIdentifier;

            this.RegisterSymbol(terminal);

            return terminal;
        }

        /// <summary>
        /// Sums the minimum number of terminals still needed from the item's dot position to the
        /// end of its body. Each terminal counts as 1 and each non-terminal adds its
        /// MinTerminalCount. For example, with the dot at 0 in "a X b" and X needing 2, the result
        /// is 4. Null means the item is unusable: an error production or error body symbol when
        /// errors are not allowed, or a body symbol that is neither terminal nor non-terminal.
        /// </summary>
        private int? GetMinTerminalCount(LR0Item item, bool allowErrors, out bool isRepetition)
        {
            Production production = this.GetProduction(item.ProductionId);

            isRepetition = production.Head.IsRepetition;

            if (!allowErrors && production.Head.IsError)
            {
                return null;
            }

            // There are some non-terminals and terminals to process.

            int count = 0, productionBodyCount = production.Body.Count;
            for (int i = item.Position; i < productionBodyCount; i++)
            {
                Symbol bodyToken = production.Body[i];

                if (bodyToken.IsTerminal)
                {
                    count++;
                    continue;
                }

                NonTerminalSymbol nonTerminal = bodyToken as NonTerminalSymbol;
                if (nonTerminal == null)
                {
                    return null;
                }

                if (!allowErrors && nonTerminal.IsError)
                {
                    return null;
                }

                // MinTerminalCount is int.MaxValue until InitializeMinTerminalCounts lowers it, so
                // this relies on the counts having been initialized during compilation.
                count += nonTerminal.MinTerminalCount;
            }

            return count;
        }

        /// <summary>
        /// Gets the all the symbols for an unusused symbol detection.
        /// </summary>
        private SymbolSet<Symbol> GetSymbolWhichCannotBeParsed()
        {
            SymbolSet<Symbol> unusedSymbols = new SymbolSet<Symbol>();

            if (this.StartSymbolResolved == null)
            {
                return unusedSymbols;
            }

            foreach (NonTerminalSymbol symbol in this.NonTerminalSymbols)
            {
                unusedSymbols.Add(symbol);
            }

            // Only significant custom terminals are expected to be used by the syntax rules.

            foreach (TerminalSymbol symbol in this.GetCustomTerminalSymbols())
            {
                if (symbol.IsSignificantResolved)
                {
                    unusedSymbols.Add(symbol);
                }
            }

            // This is a breadth-first walk over productions. The processed set ensures each
            // non-terminal's productions are queued once, so recursive rules terminate.
            HashSet<NonTerminalSymbol> processedNonTerminals = new HashSet<NonTerminalSymbol>();
            Queue<Production> productionsToProcess = new Queue<Production>();

            GetUnusedSymbolsHelper(this.StartSymbolResolved, unusedSymbols, productionsToProcess, processedNonTerminals);

            while (productionsToProcess.Count != 0)
            {
                Production production = productionsToProcess.Dequeue();

                foreach (Symbol bodySymbol in production.Body)
                {
                    GetUnusedSymbolsHelper(bodySymbol, unusedSymbols, productionsToProcess, processedNonTerminals);
                }
            }

            return unusedSymbols;
        }

        /// <summary>
        /// GetUnusedSymbolsHelper method.
        /// </summary>
        private static void GetUnusedSymbolsHelper(Symbol symbol, SymbolSet<Symbol> unusedSymbols, Queue<Production> productionsToProcess, HashSet<NonTerminalSymbol> processedNonTerminals)
        {
            unusedSymbols.Remove(symbol);

            NonTerminalSymbol nonTerminal = symbol as NonTerminalSymbol;

            if (nonTerminal == null || !processedNonTerminals.Add(nonTerminal))
            {
                return;
            }

            foreach (Production production in nonTerminal.Productions)
            {
                productionsToProcess.Enqueue(production);
            }
        }

        /// <summary>
        /// Initializes singleton objects used for parse tree construction.
        /// </summary>
        private void InitializeSigletonNodes()
        {
            // Determine the size of the various arrays based upon the maximum 
            // terminal symbol identifier.
            //
            int maximumTerminalId = Grammar.UnrecognizedSymbolIdentifier;
            if (this.CustomTerminalSymbolCount != 0)
            {
                maximumTerminalId = this.GetCustomTerminalSymbols().Max(s => s.Id);
            }

            // Sized by the maximum id, so every terminal id can index the arrays without a bounds
            // check.
            _basicLiteralTerminals = new TerminalSyntaxNode[maximumTerminalId + 1];
            _basicLiteralTerminalsWithLeadingSpace = new TerminalSyntaxNode[maximumTerminalId + 1];
            // One shared single-space whitespace node. The cached nodes with leading space point
            // to this instance, and GetTerminalSyntaxNode compares against it by reference.
            _basicSingleSpaceTerminal = new TerminalSyntaxNode(LexerToken.CreateToken(" ", this.WhitespaceSymbol, this.DefaultLexerStatePath, false), SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal, null, null);
            _basicEmptyNonTerminalNodesById = new Dictionary<ushort, NonTerminalSyntaxNode.EmptyNode>();

            foreach (Symbol symbol in _symbolByIdMap)
            {
                TerminalSymbol terminal = symbol as TerminalSymbol;

                if (terminal != null)
                {
                    if (terminal.Comparison == TerminalSymbolComparison.Literal
                     || terminal.Comparison == TerminalSymbolComparison.LiteralIgnoreCase)
                    {
                        // Literal tokens are created with null text, so one node per terminal can
                        // stand for every occurrence of that literal.
                        LexerToken token = LexerToken.CreateToken(null, terminal, this.DefaultLexerStatePath, false);
                        _basicLiteralTerminals[terminal.Id] = new TerminalSyntaxNode(token, SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal, null, null);
                        _basicLiteralTerminalsWithLeadingSpace[terminal.Id] = new TerminalSyntaxNode.TerminalWithLeadingIgnoredContent(token, _basicSingleSpaceTerminal, SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal, null, null);
                    }
                }
                else
                {
                    NonTerminalSymbol nonTerminal = symbol as NonTerminalSymbol;
                    if (nonTerminal != null)
                    {
                        // We are looking for the first empty (didn't generate any children) production.

                        ProductionList productions = nonTerminal.Productions;

                        // Only the first empty production matters; one cached empty node per
                        // non-terminal is enough.
                        for (int i = 0, count = productions.Count; i < count; i++)
                        {
                            if (productions[i].Body.Count == 0)
                            {
                                ushort nonTerminalId = nonTerminal.Id;

                                _basicEmptyNonTerminalNodesById.Add(nonTerminalId, new NonTerminalSyntaxNode.EmptyNode(nonTerminalId, SyntaxNodeFlags.None, null, null));
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lowers each non-terminal's MinTerminalCount to the smallest total over its productions,
        /// in the order produced by the topological sort. This must run after productions are
        /// generated and sorted, and before GetMinTerminalCount is used.
        /// </summary>
        private void InitializeMinTerminalCounts()
        {
            // We want to sort the child productions based upon which ones are likly to 
            // will be included in the smallest possible trees with the fewest terminals.

            List<SmallestProductionTreeSorter.ProductionInfo> productionInfos = SmallestProductionTreeSorter.TopologicalSort(this);

            for (int i = 0; i < productionInfos.Count; i++)
            {
                SmallestProductionTreeSorter.ProductionInfo productionInfo = productionInfos[i];

                NonTerminalSymbol head = productionInfo.Production.Head;

                // Empty productions of repetition symbols are skipped.

                if (head.IsRepetition && productionInfo.Production.Body.Count == 0) continue;

                // Take the lowest of the existing min terminal count and the new min terminal count.

                head.MinTerminalCount = Math.Min(head.MinTerminalCount, productionInfo.MinTotalTerminalCount);
            }
        }

        /// <summary>
        /// Registers a symbol using its <see cref="Symbol.Id"/>.
        /// </summary>
        private void RegisterSymbol(Symbol symbol)
        {
            // Ids index the list directly, so the list is padded with nulls up to the id. Gaps
            // left by unused ids remain null, and SymbolFromId returns null for them.
            int id = symbol.Id;

            while (_symbolByIdMap.Count <= id)
            {
                _symbolByIdMap.Add(null);
            }

            _symbolByIdMap[id] = symbol;
        }

        /// <summary>
        /// Assigns the next free id to a symbol whose id is ushort.MaxValue, which marks it as
        /// unassigned. A symbol that already has an id is not re-registered here, but nextSymbolId
        /// is pushed past that id so later symbols cannot take it. For example, with next = 6, a
        /// symbol that has id 9 moves next to 10.
        /// </summary>
        private void RegisterSymbol(Symbol symbol, ref ushort nextSymbolId)
        {
            // Assigns the symbol's production id with the next id to register it.

            if (symbol.Id == ushort.MaxValue)
            {
                symbol.Id = nextSymbolId++;
                this.RegisterSymbol(symbol);
                return;
            }

            if (nextSymbolId <= symbol.Id)
            {
                nextSymbolId = (ushort)(symbol.Id + 1);
            }
        }

        /// <summary>
        /// Resets all custom symbols and invalids compilation.
        /// </summary>
        private void Reset()
        {
            _defaultLexerStatePath.Reset();
            _lexerStates.Reset();
            _nonTerminalSymbols.Clear();
            _customTerminalSymbols.Clear();
            _name = null;
            _startSymbol = null;
            _supportsParsing = true;
            _whitespacePattern = Grammar.DefaultWhitespacePattern;

            if (_whitespaceSymbol != null)
            {
                // The slot is cleared before the old symbol is detached; the Create call then puts
                // the new symbol in the same slot.
                _symbolByIdMap[Grammar.WhitespaceSymbolIdentifier] = null;
                _whitespaceSymbol.OnRemovedFromGrammar();
                _whitespaceSymbol = CreateWhitespaceSymbol();
            }

            if (_endOfStreamSymbol != null)
            {
                _symbolByIdMap[Grammar.EndOfStreamSymbolIdentifier] = null;
                _endOfStreamSymbol.OnRemovedFromGrammar();
                _endOfStreamSymbol = CreateEndOfStreamSymbol();
            }

            if (_newLineSymbol != null)
            {
                _symbolByIdMap[Grammar.NewLineSymbolIdentifier] = null;
                _newLineSymbol.OnRemovedFromGrammar();
                _newLineSymbol = CreateNewLineSymbol();
            }

            if (_unrecognizedSymbol != null)
            {
                _symbolByIdMap[Grammar.UnrecognizedSymbolIdentifier] = null;
                _unrecognizedSymbol.OnRemovedFromGrammar();
                _unrecognizedSymbol = CreateUnrecognizedSymbol();
            }
        }

        /// <summary>
        /// Double-checked under _syncLock, so concurrent callers dispose the temporary state only
        /// once. Disposing the uncommitted state undoes the compilation, and the cached parse table
        /// and generator go with it.
        /// </summary>
        private void ResetTemporaryCompilation()
        {
            if (_temporaryCompilationState == null)
            {
                return;
            }

            lock (_syncLock)
            {
                if (_temporaryCompilationState == null)
                {
                    return;
                }

                _parseTable = null;
                _parseTableGenerator = null;

                _temporaryCompilationState.Dispose();
                _temporaryCompilationState = null;
            }
        }

        /// <summary>
        /// Verifies that the grammar is correctly configured for compilation.
        /// </summary>
        private void VerifyCanBeCompiled()
        {
            if (this.SupportsParsing && this.StartSymbol == null)
            {
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_NoStartSymbol"));
            }

            this.LexerStates.VerifyCanBeCompliled();

            // Preloaded productions are not verified against the syntax rules.

            if (_loadedProductionInfo == null)
            {
                VerifyRuleTreeVisitor verifyVisitor = new VerifyRuleTreeVisitor(this);
                foreach (NonTerminalSymbol nonTerminalSymbol in this.NonTerminalSymbols)
                {
                    nonTerminalSymbol.VerifyRule(verifyVisitor);
                }
            }
        }

        #endregion // Private

        #region Public

        #region Methods
        #region Public

        /// <summary>
        /// Adds a production by using items locally identified rather than globally served ids.
        /// </summary>
        /// <param name="productionId">Any positive local identifier reference by future calls.</param>
        /// <param name="headSymbolId">The id of the symbol.</param>
        /// <param name="symbolIds">The ids of the symbols that reference them.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AddProduction(int productionId, int headSymbolId, params int[] symbolIds)
        {
            this.VerifyIsMutable();

            if (_loadedProductionInfo == null)
            {
                _loadedProductionInfo = new LoadedProductionInfo(this);
            }

            _loadedProductionInfo.AddProduction(Symbol.GetResolvedSymbolId(productionId, "productionId"), Symbol.GetResolvedSymbolId(headSymbolId, "headSymbolId"), Symbol.GetResolvedSymbolIds(symbolIds, "symbolIds"));
        }

        /// <summary>
        /// Analyzes the grammar, identifying ambiguous rules, unsused custom <see cref="Symbol"/>s, etc.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The returned objects by default will warn for <see cref="AmbiguousSyntaxRuleSet"/> entries as well as <see cref="UnnecessarySyntaxRuleGroup"/>
        /// entries. Additional checks can be enabled bye providing an alternative <see cref="GrammarAnalysisOptions"/> parameter.
        /// </p>
        /// </remarks>
        /// <param name="analysisOptions">
        /// An optional argument which can specifiy detailed settings for understanding how ambiguities and issues are repoted.
        /// </param>
        /// <returns>
        ///  A collection of the <see cref="GrammarWarning"/> collection.
        /// </returns>
        public GrammarAnalysisResult Analyze(GrammarAnalysisOptions analysisOptions = null)
        {
            if (analysisOptions == null)
            {
                analysisOptions = GrammarAnalysisOptions.Instance;
            }

            // Concat builds a lazy chain. The warnings are evaluated in ToList below, after
            // CompileTemporary, which the ambiguity and unused-symbol checks depend on.
            var issues = Enumerable.Empty<GrammarWarning>();

            // The temporary compilation throws on contradictory exception rules, so Analyze throws
            // too rather than reporting them.
            this.CompileTemporary();

            if (this.SupportsParsing && analysisOptions.AnalyzeForAmbiguity)
            {
                issues = issues.Concat(GrammarWarning.CreateAmbiguityWarnings(this));
            }

            if (analysisOptions.AnalyzeForComplexNonTerminalSymbol)
            {
                var complexNonTerminals = from symbol in this.NonTerminalSymbols
                                          where symbol.Productions.Count >= analysisOptions.ComplexNonTerminalSymbolProductionLimit
                                          select GrammarWarning.CreateComplexNonTerminalSymbolWarning(symbol);

                issues = issues.Concat(complexNonTerminals);
            }

            if (this.SupportsParsing && analysisOptions.AnalyzeForSymbolCannotBeParsed)
            {
                var unusedSybmols = from unusedSymbol in this.GetSymbolWhichCannotBeParsed()
                                    select GrammarWarning.CreateSymbolWhichCannotBeParsedWarning(unusedSymbol);

                issues = issues.Concat(unusedSybmols);
            }

            if (analysisOptions.AnalyzeForUnnecessarySyntaxRule)
            {
                var unnecessarySyntaxRules = new List<GrammarWarning>();

                CheckForUnnecessarySyntaxRuleVisitor visitor = new CheckForUnnecessarySyntaxRuleVisitor(unnecessarySyntaxRules);

                foreach (NonTerminalSymbol nonTerminalSymbol in this.NonTerminalSymbols)
                {
                    nonTerminalSymbol.Rule.Accept(visitor);
                }

                issues = issues.Concat(unnecessarySyntaxRules);
            }

            return new GrammarAnalysisResult(this, new GrammarWarningCollection(issues.ToList()));
        }

        /// <summary>
        /// Returns a new grammar with a copy of the definitions of the current grammar.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This behaves like a deep clone in which all the definitions of the current instance will be copied to the returned grammar.
        /// </p>
        /// </remarks>
        /// <returns>A new grammar initialized from the current instance.</returns>
        public Grammar Clone()
        {
            Grammar grammar = new Grammar();

            grammar.InitializeFrom(this);

            return grammar;
        }

        /// <summary>
        /// Returns an enumeration of all the <see cref="Symbol"/>s in the grammar.
        /// </summary>
        /// <returns>An enumerable collection which returns all the <see cref="Symbol"/>s of the grammar.</returns>
        public IEnumerable<Symbol> GetAllSymbols()
        {
            yield return this.NewLineSymbol;
            yield return this.WhitespaceSymbol;
            yield return this.EndOfStreamSymbol;
            yield return this.UnrecognizedSymbol;

            foreach (TerminalSymbol terminal in _customTerminalSymbols.Values)
            {
                yield return terminal;
            }

            foreach (NonTerminalSymbol nonTerminal in this.NonTerminalSymbols)
            {
                yield return nonTerminal;
            }
        }

        /// <summary>
        /// Initializes the current <see cref="Grammar"/> instance with the contents of the specified object.
        /// </summary>
        /// <param name="source">The input object from which the contents of the current instance are constructed.</param>
        /// <exception cref="InvalidOperationException">If an attempt is made to load an initialized grammar.</exception>
        public void InitializeFrom(Grammar source)
        {
            Utilities.VerifyNotNull(source, "source");

            // Copying from itself would erase the source in Reset before anything could be read,
            // so this is rejected.
            if (object.ReferenceEquals(source, this))
            {
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_GrammarInitializedFromSelf"));
            }

            this.VerifyIsMutable();

            // Reset the grammar back to its default starting point.

            this.Reset();

            _name = source._name;
            _supportsParsing = source._supportsParsing;
            _syntaxTreePruningMode = source._syntaxTreePruningMode;
            _whitespacePattern = source._whitespacePattern;

            // Copy the names of the built-in symbols.

            this.EndOfStreamSymbolName = source.EndOfStreamSymbolName;
            this.WhitespaceSymbolName = source.WhitespaceSymbolName;
            this.NewLineSymbolName = source.NewLineSymbolName;
            this.UnrecognizedSymbolName = source.UnrecognizedSymbolName;

            // Clone the lexer states.

            this.LexerStates.InitializeFrom(source.LexerStates);

            // Clone all non-terminal/syntactical symbols.

            this.NonTerminalSymbols.InitializeFrom(source.NonTerminalSymbols);

            // Set the start symbol to the matching symbol of this grammar.

            if (source.StartSymbol != null)
            {
                _startSymbol = this.NonTerminalSymbols[source.StartSymbol.Name];
            }
            else
            {
                _startSymbol = null;
            }
        }

        /// <summary>
        /// A static method that extends the <see cref="Grammar"/> class by providing an instance of the <see cref="Grammar"/> class as a result
        /// of pasring the given input string.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// In addition to creating a grammar instance, a collection of a semantical related exceptions represented by a collection
        /// <see cref="SyntaxError"/>s objects parsed by the input string.
        /// </p>
        /// </remarks>
        /// <param name="ebnfContent">The string value from where the grammar created.</param>
        /// <returns>The result of loading the grammar.</returns>
        public static EbnfLoadResult LoadEbnf(string ebnfContent)
        {
            Utilities.VerifyNotNull(ebnfContent, "ebnfContent");

            using (EbnfLoadHelper loader = new EbnfLoadHelper())
            {
                return loader.Parse(ebnfContent);
            }
        }

        /// <summary>
        /// A static method that extends the <see cref="Grammar"/> class by providing an instance of the <see cref="Grammar"/> class as a result
        /// of pasring the given input stream.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// In addition to creating a grammar instance, a collection of a semantical related exceptions represented by a collection
        /// <see cref="SyntaxError"/> objects parsed by the input string.
        /// </p>
        /// </remarks>
        /// <param name="stream">The stream from where the grammar is created.</param>
        /// <param name="encoding">The optional parameter representing the encoding of the stream used to convert it to string.</param>
        /// <returns>The result of loading the grammar.</returns>
        public static EbnfLoadResult LoadEbnf(Stream stream, Encoding encoding = null)
        {
            // stream.Length is used to size the buffer, so the stream must support Length. Reading
            // stops at the end of the stream or when the buffer is full, and only the bytes
            // actually read are decoded.
            Utilities.VerifyNotNull(stream, "stream");

            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }

            // Reads the stream and parses it as a string using the specified encoding.

            Byte[] ebnfContentBytes = new byte[stream.Length];

            int totalRead = 0;
            int read;
            while (totalRead < ebnfContentBytes.Length && (read = stream.Read(ebnfContentBytes, totalRead, ebnfContentBytes.Length - totalRead)) > 0)
            {
                totalRead += read;
            }

            return Grammar.LoadEbnf(encoding.GetString(ebnfContentBytes, 0, totalRead));
        }

        /// <summary>
        /// Returns the EBNF representation of the grammar.
        /// </summary>
        /// <param name="settings">Optional settings which control how the EBNF is generated.</param>
        /// <returns>The EBNF text of the grammar.</returns>
        /// <exception cref="InvalidOperationException">If the grammar is not in a valid state.</exception>
        public string SaveEbnf(EbnfSerializationSettings settings = null)
        {
            // A compiled grammar, whether committed or temporary, has already passed verification.
            // Otherwise it is verified without compiling, and any failure is wrapped so callers
            // see one exception type.
            if (!_isCompiled)
            {
                try
                {
                    this.VerifyCanBeCompiled();
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_CannotSaveGrammar"), ex);
                }
            }

            EbnfExportHelper exporter = new EbnfExportHelper(this, settings);
            return exporter.GenerateEbnf();
        }

        /// <summary>
        /// Writes the EBNF representation of the grammar to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        /// <param name="encoding">The optional encoding used to convert the text to bytes.</param>
        /// <param name="settings">Optional settings which control how the EBNF is generated.</param>
        public void SaveEbnf(Stream stream, Encoding encoding = null, EbnfSerializationSettings settings = null)
        {
            Utilities.VerifyNotNull(stream, "stream");

            // The check happens before generating the text, so a read-only stream fails without
            // the EBNF work.
            if (!stream.CanWrite)
            {
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_ReadonlyStream"), "stream");
            }

            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }

            string ebnfContent = this.SaveEbnf(settings);
            byte[] ebnfContentBytes = encoding.GetBytes(ebnfContent);
            stream.Write(ebnfContentBytes, 0, ebnfContentBytes.Length);
        }

        /// <summary>
        /// Sets the identifier of the resolved start symbol used with preloaded productions.
        /// </summary>
        /// <param name="id">The identifier of the resolved start symbol.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetStartSymbolResolvedId(int id)
        {
            _loadedStartSymbolResolvedId = Symbol.GetResolvedSymbolId(id, "id");
        }

        /// <summary>
        /// Returns an existing instance of <see cref="NonTerminalSymbol"/> or a <see cref="TerminalSymbol"/> depending on which defined <see cref="Symbol"/> if found.
        /// </summary>
        /// <param name="name">Name of the symbol to search for.</param>
        /// <remarks>
        /// <p class="body">
        /// Symbol names are case sensitive, and <see cref="WhitespaceSymbolName"/>, <see cref="NewLineSymbolName"/>, <see cref="EndOfStreamSymbolName"/> and
        /// <see cref="UnrecognizedSymbolName"/> are not the same also, symbols are not sharable across any notion of language definitions.
        /// </p>
        /// </remarks>
        /// <returns>
        ///     An instance is a <see cref="TerminalSymbol"/> or a <see cref="NonTerminalSymbol"/>, or null if no symbol has the name.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     If the name is null.
        /// </exception>
        public Symbol SymbolFromName(string name)
        {
            TerminalSymbol terminal = this.TerminalSymbolFromName(name);
            if (terminal != null)
            {
                return terminal;
            }
            else
            {
                NonTerminalSymbol nonTerminal;
                if (this.NonTerminalSymbols.TryGetSymbol(name, out nonTerminal))
                {
                    return nonTerminal;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a <see cref="Symbol"/> relating to the provided <see cref="Symbol.Name"/>.
        /// </summary>
        /// <param name="name">Name of the symbol to search for.</param>
        /// <remarks>
        /// <p class="body">
        /// Symbol names are case sensitive, and <see cref="WhitespaceSymbolName"/>, <see cref="NewLineSymbolName"/>, <see cref="EndOfStreamSymbolName"/> and
        /// <see cref="UnrecognizedSymbolName"/> are not the same also, symbols are not sharable across any notion of language definitions.
        /// </p> 
        /// </remarks>
        /// <returns>Null if the symbol doesn't exist or <see cref="Symbol"/> for the given name.</returns> 
        /// <exception cref="ArgumentNullException">Exception if the name is null.</exception>
        public TerminalSymbol TerminalSymbolFromName(string name)
        {
            Utilities.VerifyNotNull(name, "name");

            TerminalSymbol symbol;

            // Custom terminals are checked before the built-ins. Duplicate names across the two
            // are prevented when symbols are added.
            if (_customTerminalSymbols.TryGetValue(name, out symbol))
            {
                return symbol;
            }

            symbol = this.WhitespaceSymbol;
            // Built-in symbols with an empty name are skipped, so an empty-named built-in is never
            // matched by name.
            if (symbol.Name.Length != 0)
            {
                if (Symbol.NameComparer.Compare(name, symbol.Name) == 0)
                {
                    return symbol;
                }
            }

            symbol = this.NewLineSymbol;
            if (symbol.Name.Length != 0)
            {
                if (Symbol.NameComparer.Compare(name, symbol.Name) == 0)
                {
                    return symbol;
                }
            }

            symbol = this.EndOfStreamSymbol;
            if (symbol.Name.Length != 0)
            {
                if (Symbol.NameComparer.Compare(name, symbol.Name) == 0)
                {
                    return symbol;
                }
            }

            symbol = this.UnrecognizedSymbol;
            if (symbol.Name.Length != 0)
            {
                if (Symbol.NameComparer.Compare(name, symbol.Name) == 0)
                {
                    return symbol;
                }
            }

            return null;
        }

        #endregion // Public

        #region Internal

        internal void AddCustomTerminalSymbol(TerminalSymbol terminal)
        {
            _customTerminalSymbols[terminal.Name] = terminal;
        }

        /// <summary>
        /// Validates the name and the count limit and checks for name and id clashes, then creates
        /// and registers the symbol. ushort.MaxValue as the id defers registration until compile
        /// time. The count increases even when the callback returns null.
        /// </summary>
        internal T AddSymbolWithID<T>(string name, int id, string idParamName, Func<string, ushort, T> creationCallback, bool isRepetition = false) where T : Symbol
        {
            this.VerifyIsMutable();

            Grammar.ValidateSymbolName(name);

            if (_customSymbolCount >= Grammar.MaxCustomSymbolCount)
            {
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_TooManySymbols", Grammar.MaxCustomSymbolCount));
            }

            if (this.SymbolFromName(name) != null)
            {
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_DuplicateSymbolName", name), "name");
            }

            ushort customId = Symbol.GetResolvedSymbolId(id, idParamName);

            // Repetition symbols skip the duplicate id check, so one may share an id that is
            // already registered.
            if (!isRepetition && customId != ushort.MaxValue)
            {
                if (this.SymbolFromId(customId) != null)
                {
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_DuplicateSymbolId"), "id");
                }
            }

            T result = creationCallback.Invoke(name, customId);

            if (result != null && customId != ushort.MaxValue)
            {
                this.RegisterSymbol(result);
            }

            _customSymbolCount++;

            return result;
        }

        /// <summary>
        /// Compiles the data in the grammar into optimized structures used for processing.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// If the grammar cannot be compiled in its current condition, an invalid configuration is detected.
        /// </exception>
        /// <remarks>
        /// <p class="body">
        /// Once compilation completes successfully, the grammar can no longer be modified.
        /// </p>
        /// </remarks>
        internal void Compile()
        {
            // Committing is one-way. Later calls return at once, and IsMutable stays false.
            if (_isCompilationCommitted)
            {
                return;
            }

            lock (_syncLock)
            {
                if (_isCompilationCommitted)
                {
                    return;
                }

                // A temporary compilation done earlier, for example by Analyze or GetParseTable,
                // is reused and committed instead of compiling again. Its contradiction handler
                // already ran at that time.
                if (_temporaryCompilationState != null)
                {
                    _temporaryCompilationState.Commit();
                    _temporaryCompilationState.Dispose();
                    _temporaryCompilationState = null;
                    return;
                }

                // If Compile throws, the using block disposes the uncommitted state, which undoes
                // the work and leaves the grammar mutable.
                using (CompilationState compilationState = new CompilationState(this))
                {
                    compilationState.Compile(invalidRule =>
                    {
                        throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ContradictorySyntacticException", invalidRule.Root.Name));
                    });

                    compilationState.Commit();
                }
            }
        }

        /// <summary>
        /// Compiles the data in the grammar into optimized structures used for processing.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// If the grammar cannot be compiled in its current condition, an invalid configuration is detected.
        /// </exception>
        internal void CompileTemporary(Action<ExceptionSyntaxRule> onContradictorySyntacticException = null)
        {
            if (_isCompiled)
            {
                return;
            }

            lock (_syncLock)
            {
                if (_isCompiled)
                {
                    return;
                }

                // If the user doesn't handle the contradictory syntactic exceptions, supplant
                // it with an exception.

                if (onContradictorySyntacticException == null)
                {
                    onContradictorySyntacticException = invalidRule =>
                    {
                        throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ContradictorySyntacticException", invalidRule.Root.Name));
                    };
                }

                // The state is kept undisposed so that a later Compile can commit it, or
                // VerifyIsMutable can undo it when the grammar is edited. If Compile throws here,
                // the state is not kept, and it is disposed to undo the work.
                CompilationState compilationState = new CompilationState(this);
                try
                {
                    compilationState.Compile(onContradictorySyntacticException);
                }
                catch
                {
                    compilationState.Dispose();
                    throw;
                }

                _temporaryCompilationState = compilationState;
            }
        }

        /// <summary>
        /// Creates a parser to identify symbols as a common non-terminal base.
        /// </summary>
        /// <param name="symbol">The symbol to create a parser for.</param>
        /// <returns>The parser created or null.</returns>
        internal GLRParser CreateParserForSymbol(NonTerminalSymbol symbol)
        {
            // Parsers for exception and content symbols with a single production are cached.

            Production singleSyntaxPattern = null;
            if (symbol.IsContentOfExceptionRule || symbol.IsExceptionOfExceptionRule)
            {
                if (symbol.Productions.Count == 1)
                {
                    singleSyntaxPattern = symbol.Productions[0];
                }
            }

            if (singleSyntaxPattern == null)
            {
                return this.CreateParserForSymbolHelper(symbol);
            }

            if (_parsersForExceptionAndContentSymbols == null)
            {
                // Productions are compared by their bodies only.

                _parsersForExceptionAndContentSymbols = new Dictionary<Production, GLRParser>(ProductionBodyEqualityComparer.Instance);
            }

            GLRParser parser;
            if (!_parsersForExceptionAndContentSymbols.TryGetValue(singleSyntaxPattern, out parser))
            {
                parser = CreateParserForSymbolHelper(symbol);
                _parsersForExceptionAndContentSymbols.Add(singleSyntaxPattern, parser);
            }

            return parser;
        }

        /// <summary>
        /// Creates a hidden parser that recognizes members of exception symbol.
        /// </summary>
        /// <returns>A parser or null.</returns>
        /// <remarks>
        /// <p class="body">
        /// Parsers are compiled so caching them will provide better use of compiled data. The caching is handled by
        /// <see cref="CreateParserForSymbol"/>.
        /// </p>
        /// </remarks>
        private GLRParser CreateParserForSymbolHelper(NonTerminalSymbol symbol)
        {
            // We need to make sure that stuff is in the correct starting point.

            this.CompileTemporary();

            // Only exception symbols pass themselves as the exception owner of the parser; content
            // symbols pass null.
            NonTerminalSymbol exceptionOwner = symbol.IsExceptionOfExceptionRule ? symbol : null;

            // The root rule is the symbol followed by the end of stream symbol.

            ConcatenationSyntaxRule concatenationRule = new ConcatenationSyntaxRule(
                (SymbolReferenceSyntaxRule)symbol,
                (SymbolReferenceSyntaxRule)this.EndOfStreamSymbol
            );

            NonTerminalSymbol rootHead = new NonTerminalSymbol(this, "$SymbolParserRoot$", null);
            rootHead.SetRuleInternal(concatenationRule, false);
            rootHead.GenerateProductions();

            // No productions means the symbol cannot be parsed, and callers treat a null parser as
            // "no result".
            if (rootHead.Productions.Count == 0)
            {
                return null;
            }

            Production startProduction = rootHead.Productions[0];

            // ushort.MaxValue is not a real production index. The lookup below maps it to this
            // start production, which is never stored in _productions.
            startProduction.Id = ushort.MaxValue;

            return new GLRParser(new SymbolParserLanguage(this), null, rootHead, id =>
            {
                return id != ushort.MaxValue ? this.GetProduction(id) : startProduction;
            },
            SyntaxNodeFlags.IsMissing,
            exceptionOwner);
        }

        /// <summary>
        /// Returns the custom terminal symbols created while defining the terminals for the language.
        /// </summary>
        internal IEnumerable<TerminalSymbol> GetCustomTerminalSymbols()
        {
            return _customTerminalSymbols.Values;
        }

        /// <summary>
        /// The cached empty node exists only for non-terminals that have an empty production. Any
        /// other request, or one with flags, errors or annotations, gets a new node.
        /// </summary>
        internal NonTerminalSyntaxNode.EmptyNode GetEmptyNode(ushort nonTerminalId, SyntaxNodeFlags flags, Diagnostic[] errors, SyntaxAnnotation[] annotations)
        {
            if (flags == SyntaxNodeFlags.None && errors == null && annotations == null)
            {
                NonTerminalSyntaxNode.EmptyNode result;
                if (_basicEmptyNonTerminalNodesById.TryGetValue(nonTerminalId, out result))
                {
                    return result;
                }

                Utilities.DebugFail("We did not find the cached EmptyNode for the non-terminal with ID " + nonTerminalId);
            }

            return new NonTerminalSyntaxNode.EmptyNode(nonTerminalId, flags, errors, annotations);
        }

        /// <summary>
        /// Picks the item whose remaining production body needs the fewest terminals. Any
        /// non-repetition item beats every repetition item, whatever their counts. For example, a
        /// repetition item with count 0 loses to a plain item with count 3. selectedIndex is -1 and
        /// the result is null when no item qualifies.
        /// </summary>
        internal LR0Item? GetItemWithFewestTerminalsInRemainingTree(List<LR0Item> items, out int selectedIndex, bool allowErrorProductions = false)
        {
            LR0Item selected = default(LR0Item);

            int smallestTotalTerminalCount = int.MaxValue;
            // This starts true, so the first non-repetition item is always taken, and the
            // tie-breaking condition below lets it displace an earlier repetition pick that had a
            // smaller count.
            bool selectedIsRepetition = true;

            selectedIndex = -1;

            for (int i = 0; i < items.Count; i++)
            {
                LR0Item item = items[i];

                bool isRepetition;

                int? currentTotalTerminalCount = this.GetMinTerminalCount(item, allowErrorProductions, out isRepetition);

                if (!currentTotalTerminalCount.HasValue)
                {
                    continue;
                }

                // Once a non-repetition item is selected, repetition items are no longer considered.

                if (isRepetition && !selectedIsRepetition)
                {
                    continue;
                }

                // The second clause switches from a repetition pick to a non-repetition item even
                // when the new count is larger.
                if (currentTotalTerminalCount.Value < smallestTotalTerminalCount || (selectedIsRepetition && !isRepetition))
                {
                    selected = item;
                    smallestTotalTerminalCount = currentTotalTerminalCount.Value;
                    selectedIsRepetition = isRepetition;
                    selectedIndex = i;
                }
            }

            if (selectedIndex < 0)
            {
                return null;
            }

            return selected;
        }

        internal ParseGraphEdgeData? GetMinimalMissingTreeForExceptionContent(NonTerminalSymbol exceptionContentSymbol)
        {
            ParseGraphEdgeData? missingTree;
            if (!_minimialMissingTreeByExceptionContent.TryGetValue(exceptionContentSymbol, out missingTree))
            {
                missingTree = GetMinimalMissingTreeForExceptionContentHelper(exceptionContentSymbol);
                _minimialMissingTreeByExceptionContent.Add(exceptionContentSymbol, missingTree);
            }

            return missingTree;
        }

        private ParseGraphEdgeData? GetMinimalMissingTreeForExceptionContentHelper(NonTerminalSymbol exceptionContentSymbol)
        {
            ExceptionSyntaxRule exceptionRule = exceptionContentSymbol.Rule as ExceptionSyntaxRule;

            if (exceptionRule == null || exceptionRule.ContentSymbol != exceptionContentSymbol)
            {
                Utilities.DebugFail("Something is wrong here.");
                return null;
            }

            NonTerminalSymbol exceptionSymbol = exceptionRule.ExceptionSymbol;
            if (exceptionSymbol == null)
            {
                Utilities.DebugFail("Could not find the exception symbol.");
                return null;
            }

            GLRParser exceptionParser = this.CreateParserForSymbol(exceptionSymbol);
            if (exceptionParser == null)
            {
                return null;
            }

            GLRParser contentParser = null;

            // Sentences of the content symbol are generated level by level. Once a sentence which is
            // not matched by the exception is found, only a few more levels are checked for a smaller tree.

            SentenceGenerator contentSentences = new SentenceGenerator(exceptionContentSymbol);

            ParseGraphEdgeData? currentResult = null;

            // This is an upper bound on the number of sentence levels. Once the first qualifying
            // sentence is found, the bound shrinks to that level plus four, so the search never
            // runs the full 1024 levels when an answer exists early.
            int maximumIterations = 1024;

            for (int i = 0; i < maximumIterations; i++)
            {
                bool shouldCheckNextLevel;

                // GenerateSentences reports through shouldCheckNextLevel whether deeper levels can
                // produce anything. The break below ends the search when the generator is
                // exhausted, even if the level limit has not been reached.
                foreach (Sentence sentence in contentSentences.GenerateSentences(i, out shouldCheckNextLevel))
                {
                    ParseGraphEdgeData? exceptionTree = exceptionParser.ParseSentence(sentence);
                    if (exceptionTree != null)
                    {
                        continue;
                    }

                    // The content parser is built lazily. If every sentence is rejected by the
                    // exception check first, this parser is never created.
                    contentParser = contentParser ?? this.CreateParserForSymbol(exceptionContentSymbol);
                    if (contentParser == null)
                    {
                        return null;
                    }

                    ParseGraphEdgeData? contentTree = contentParser.ParseSentence(sentence);
                    if (!contentTree.HasValue)
                    {
                        continue;
                    }

                    // Only a strictly smaller terminal count replaces the current result. On a
                    // tie, the first sentence found wins.
                    if (!(currentResult == null || contentTree.Value.TerminalCount < currentResult.Value.TerminalCount))
                    {
                        continue;
                    }

                    if (currentResult == null)
                    {
                        // Check at most four more levels after the first match.

                        maximumIterations = Math.Min(1024, i + 4);
                    }

                    currentResult = contentTree;
                }

                if (!shouldCheckNextLevel)
                {
                    break;
                }
            }

            if (currentResult == null)
            {
                return null;
            }

            return currentResult;
        }

        /// <summary>
        /// Returns the compiled parse table for the grammar.
        /// </summary>
        /// <returns>The <see cref="ParseTable"/> for this grammar.</returns>
        internal ParseTable GetParseTable()
        {
            // The grammar is compiled temporarily so that the compilation is not committed.

            if (_parseTable == null)
            {
                lock (_syncLock)
                {
                    if (_parseTable == null)
                    {
                        this.CompileTemporary();
                        _parseTable = this.GetParseTableGenerator().CreateParseTable();
                        _parseTableGenerator = null;
                    }
                }
            }

            return _parseTable;
        }

        /// <summary>
        /// Gets the parse table generator.
        /// </summary>
        internal ParseTableGenerator GetParseTableGenerator()
        {
            if (_parseTableGenerator == null)
            {
                _parseTableGenerator = new ParseTableGenerator(this);
            }

            return _parseTableGenerator;
        }

        /// <summary>
        /// Returns the <see cref="Production"/> with the given identifier.
        /// </summary>
        /// <param name="productionId">The identifier of the production to retrieve.</param>
        /// <returns>The <see cref="Production"/> with the given identifier.</returns>
        internal Production GetProduction(ushort productionId)
        {
            // Valid only after compilation; before that _productions is null. Loaded ids with gaps
            // can return null.
            return _productions[productionId];
        }

        /// <summary>
        /// Returns the enumeration of all compiled productions.
        /// </summary>
        /// <returns>A enumerable collection of productions defined grammar.</returns> 
        internal IEnumerable<Production> GetProductions()
        {
            return _productions;
        }

        /// <summary>
        /// Gets the <see cref="Production"/> with the fewest terminals in the tree based on the current rule conditions.
        /// </summary>
        internal Production GetProductionWithFewestTerminalsInTree(NonTerminalSymbol nonTerminalSymbol, bool allowZeroRepetitions = true, bool allowErrorProductions = false)
        {
            List<LR0Item> allItems = nonTerminalSymbol.Productions.Where(production => allowZeroRepetitions || !production.Head.IsRepetition || production.Body.Count > 0).Select(production => new LR0Item(production.Id, 0)).ToList();

            int selectedIndex;
            LR0Item? selected = this.GetItemWithFewestTerminalsInRemainingTree(allItems, out selectedIndex, allowErrorProductions);


            return selected != null ? this.GetProduction(selected.Value.ProductionId) : null;
        }

        /// <summary>
        /// Reuses the shared singleton nodes only for the standard flag combination with no errors
        /// or annotations; any other combination gets a new node. Flags from leading ignored
        /// content are merged first, so leading content that carries diagnostics never hits the
        /// cache.
        /// </summary>
        internal TerminalSyntaxNode GetTerminalSyntaxNode(LexerToken token, SyntaxNodeInternal leadingIgnoredContent, SyntaxNodeFlags flags, Diagnostic[] errors, SyntaxAnnotation[] annotations)
        {
            if (leadingIgnoredContent != null)
            {
                if (leadingIgnoredContent.ContainsAnnotations)
                {
                    flags |= SyntaxNodeFlags.ContainsAnnotations;
                }

                if (leadingIgnoredContent.ContainsDiagnostics)
                {
                    flags |= SyntaxNodeFlags.ContainsDiagnostics;
                }

                // Use the cached node for a literal terminal preceded by a single space.

                if (leadingIgnoredContent == _basicSingleSpaceTerminal)
                {
                    if (flags == (SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal) && errors == null && annotations == null)
                    {
                        // Entries exist only for literal terminals; other terminals have null here
                        // and fall through to a new node.
                        TerminalSyntaxNode basicNodeWithLeadingWhitespace = _basicLiteralTerminalsWithLeadingSpace[token.TerminalSymbolId];
                        if (basicNodeWithLeadingWhitespace != null)
                        {
                            return basicNodeWithLeadingWhitespace;
                        }
                    }
                }

                return new TerminalSyntaxNode.TerminalWithLeadingIgnoredContent(token, leadingIgnoredContent, flags, errors, annotations);
            }

            // Use the cached nodes for a single space or a literal terminal when the
            // standard flags are specified.

            if (flags == (SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal) && errors == null && annotations == null)
            {
                if (token.TerminalSymbolId == Grammar.WhitespaceSymbolIdentifier)
                {
                    // Only a whitespace token that is exactly one space maps to the shared node;
                    // other whitespace text gets its own node.
                    if (token.Text == " ")
                    {
                        return _basicSingleSpaceTerminal;
                    }
                }
                else
                {
                    TerminalSyntaxNode basicNode = _basicLiteralTerminals[token.TerminalSymbolId];
                    if (basicNode != null)
                    {
                        return basicNode;
                    }
                }
            }

            return new TerminalSyntaxNode(token, flags, errors, annotations);
        }

        /// <summary>
        /// Productions are compared by body only. If removing every exception body leaves no
        /// content body, the content can never match and the exception is contradictory. Otherwise
        /// it is contradictory only when no content tree that escapes the exception can be found.
        /// </summary>
        internal bool IsSyntacticExceptionContradictory(NonTerminalSymbol contentSymbol, NonTerminalSymbol exceptionSymbol)
        {
            if (contentSymbol == null)
            {
                return false;
            }

            // If every content production is also an exception production, the exception is contradictory.

            HashSet<Production> syntacticExceptionIsolation = new HashSet<Production>(contentSymbol.Productions.GetBodiesOnly());
            syntacticExceptionIsolation.ExceptWith(exceptionSymbol.Productions.GetBodiesOnly());

            if (syntacticExceptionIsolation.Count == 0)
            {
                return true;
            }

            return !this.GetMinimalMissingTreeForExceptionContent(contentSymbol).HasValue;
        }

        internal static SyntacticExceptionValidationResult IsSyntacticExceptionValid(ExceptionSyntaxRule rule)
        {
            if (rule.Exception == null)
            {
                Utilities.DebugFail("We should have an exception at this point.");
                return SyntacticExceptionValidationResult.Valid;
            }

            return rule.Exception.Accept(new IsSyntacticExceptionRuleValid(rule.Root));
        }

        /// <summary>
        /// \G anchors the match at the start, and the length check requires the whole name to
        /// match. For example, "a-b" matches only "a" and is rejected.
        /// </summary>
        internal static bool IsValidSymbolName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            Match matched = Grammar.NameRegex.Match(name);
            return matched.Success && matched.Length == name.Length;
        }

        internal LexerStatePath LexerStatePathFromId(byte id)
        {
            return _lexerStatePaths[id];
        }

        /// <summary>
        /// Drops the symbol from the count, the start symbol, the lexer states and every rule. Rule
        /// nodes left with no child are removed by the visitor all the way up to the rule itself.
        /// </summary>
        internal void OnSymbolRemoved(Symbol symbol)
        {
            if (_customSymbolCount == 0)
            {
                Utilities.DebugFail("The custom symbol count cannot be 0 at this point.");
            }
            else
            {
                _customSymbolCount--;
            }

            if (_startSymbol == symbol)
            {
                _startSymbol = null;
            }

            TerminalSymbol asTerminal = symbol as TerminalSymbol;

            if (asTerminal != null)
            {
                this.LexerStates.OnSymbolRemovedFromGrammar(asTerminal);
            }

            // Remove references to the symbol from the rules of all non-terminals.

            foreach (NonTerminalSymbol nonTerminalSymbol in this.NonTerminalSymbols)
            {
                Grammar.RemoveSymbolReferenceVisitior.Instance.RemoveSymbolReferences(nonTerminalSymbol, symbol);
            }
        }

        /// <summary>
        /// Used by the <see cref="LexerState"/> to remove a symbol which is no longer referenced by any lexer state.
        /// </summary>
        /// <param name="symbol">Symbol to look for in other states.</param>
        internal void OnSymbolRemovedFromLexerState(TerminalSymbol symbol)
        {
            // We must check if this is referenced by any other lexer state
            // in which case we cannot actually remove it from the grammar.
            foreach (LexerState state in this.LexerStates.GetAllLexerStates())
            {
                if (state.Symbols.Contains(symbol))
                {
                    // It's okay to return here without doing anything
                    // because it is still used by at least one state.
                    return;
                }
            }

            if (!_customTerminalSymbols.Remove(symbol.Name))
            {
                Utilities.DebugFail("The symbol did not exist.");
            }

            OnSymbolRemoved(symbol);
        }

        /// <summary>
        /// Returns the symbol for the givern symbol identifier.
        /// </summary>
        /// <param name="id">Identifier of the symbol.</param>
        /// <returns>A symbol object.</returns>
        internal Symbol SymbolFromId(ushort id)
        {
            // Ids past the end of the map, including ushort.MaxValue, return null instead of
            // throwing.
            if (id < _symbolByIdMap.Count)
            {
                return _symbolByIdMap[id];
            }

            return null;
        }

        internal static void ValidateSymbolName(string name)
        {
            Utilities.VerifyNotNullOrEmpty(name, "name");

            if (!Grammar.IsValidSymbolName(name))
            {
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidSymbolName"), "name");
            }
        }

        /// <summary>
        /// Every edit goes through this check. Besides refusing changes after commit, it discards
        /// any temporary compilation, so cached tables are never used with a changed grammar.
        /// </summary>
        internal void VerifyIsMutable()
        {
            if (!this.IsMutable)
            {
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ImmutableGrammar"));
            }

            this.ResetTemporaryCompilation();
        }

        #endregion // Internal

        #endregion // Methods

        #region Properties
        #region Public

        /// <summary>
        /// Gets or set the cache value of the parse table.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ParseTable CachedParseTable 
        {
            // A table set here is returned by GetParseTable without compiling. Editing the grammar
            // clears it through ResetTemporaryCompilation, but only when a temporary compilation
            // exists.
            get
            {
                return _parseTable;
            }

            set
            {
                if (value == null) throw new ArgumentNullException("value");
                _parseTable = value;
            }
        }

        /// <summary>
        /// Gets the object represents the token that is recognized when the scanning has reached the end of the text.
        /// </summary>
        public TerminalSymbol EndOfStreamSymbol { get { return _endOfStreamSymbol; } }

        /// <summary>
        /// Gets or sets the expected name of the symbol referencing the end of the stream.
        /// </summary>
        public string EndOfStreamSymbolName { get { return this.EndOfStreamSymbol.Name; } set { this.EndOfStreamSymbol.Name = value; } }

        /// <summary>
        /// Gets a value indicating if the grammar can still be modified, which is the case until its compilation is committed.
        /// </summary>
        public bool IsMutable { get { return !_isCompilationCommitted; } }

        /// <summary>
        /// Gets a <see cref="LexerStateCollection"/> instance whcih stores the individual <see cref="LexerState"/>s
        /// in the current grammar.
        /// </summary>
        public LexerStateCollection LexerStates { get { return _lexerStates; } }

        /// <summary>
        /// Gets or sets the name of the grammar.
        /// </summary>
        public string Name { get { return _name; } set { this.VerifyIsMutable(); _name = value; } }

        /// <summary>
        /// Gets the object represents the reognition of the token break for a new line.
        /// </summary>
        public TerminalSymbol NewLineSymbol { get { return _newLineSymbol; } }

        /// <summary>
        /// Gets or sets the name of the <see cref="Symbol"/> that represents the new line sentner.
        /// </summary>
        public string NewLineSymbolName { get { return this.NewLineSymbol.Name; } set { this.NewLineSymbol.Name = value; } }

        /// <summary>
        /// Gets the collection of <see cref="NonTerminalSymbol"/> objects for this grammar.
        /// </summary>
        public NonTerminalSymbolCollection NonTerminalSymbols { get { return _nonTerminalSymbols; } }

        /// <summary>
        /// Gets or sets the <see cref="NonTerminalSymbol"/> to use to determine if the current input stream belongs to the current grammar.
        /// </summary>
        public NonTerminalSymbol StartSymbol
        {
            get { return _startSymbol; }
            set
            {
                // Assigning the current value returns before the mutability check, so it does not
                // throw on a committed grammar.
                if (_startSymbol == value)
                {
                    return;
                }

                this.VerifyIsMutable();

                // Null is allowed to clear the start symbol.

                if (value != null && value.Grammar != this)
                {
                    throw new ArgumentException(Utilities.GetString("LE_InvalidOperationException_StartSymbolNotFromGrammar"), "value");
                }

                _startSymbol = value;
            }
        }

        /// <summary>
        /// Determines if the grammar is only used to provide lexical analysis and doesn't support syntactic analysis.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// When the grammar is only used for determining lexical information, syntax analysis can be disabled, in which
        /// case no start symbol is required and syntax-related analysis is skipped.
        /// </p>
        /// </remarks>
        public bool SupportsParsing
        {
            get { return _supportsParsing; }
            set
            {
                this.VerifyIsMutable();
                _supportsParsing = value;
            }
        }

        /// <summary>
        /// Determines how syntax tree nodes will be pruned to remove those that don't have semantic meaning.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The default mode is <see cref="SyntaxTreePruningMode.BasedOnChildrenAndName"/>.
        /// </p>
        /// </remarks>
        public SyntaxTreePruningMode SyntaxTreePruningMode
        {
            get
            {
                return _syntaxTreePruningMode;
            }

            set
            {
                if (_syntaxTreePruningMode == value)
                {
                    return;
                }

                this.VerifyIsMutable();

                Utilities.VerifyEnumValue(value, "value");

                _syntaxTreePruningMode = value;
            }
        }

        /// <summary>
        /// Gets the object represents the token resulting from characters not recognized by the language.
        /// </summary>
        public TerminalSymbol UnrecognizedSymbol { get { return _unrecognizedSymbol; } }

        /// <summary>
        /// Gets or sets the name of the <see cref="Symbol"/> that represents an unrecognized sentence with the language grammar.
        /// </summary>
        public string UnrecognizedSymbolName { get { return this.UnrecognizedSymbol.Name; } set { this.UnrecognizedSymbol.Name = value; } }

        /// <summary>
        /// Gets or sets the regular expression pattern recognized by the <see cref="WhitespaceSymbol"/>.
        /// </summary>
        public string WhitespacePattern
        {
            get
            {
                return _whitespacePattern;
            }

            set
            {
                if (_whitespacePattern == value)
                {
                    return;
                }

                this.VerifyIsMutable();

                // Null is stored as an empty pattern; the symbol and the field always hold the
                // same string.
                string adjustedValue = value != null ? value : string.Empty;

                this.WhitespaceSymbol.SetValue(adjustedValue, TerminalSymbolComparison.RegularExpression, true);

                _whitespacePattern = adjustedValue;
            }
        }


        /// <summary>
        /// Gets the object represents the token sent when a token break is recognized between tokens - default for '[ \t]+'.
        /// </summary>
        public TerminalSymbol WhitespaceSymbol { get { return _whitespaceSymbol; } }

        /// <summary>
        /// Gets or sets the name of the <see cref="Symbol"/> that represents the whitespace.
        /// </summary>
        public string WhitespaceSymbolName { get { return this.WhitespaceSymbol.Name; } set { this.WhitespaceSymbol.Name = value; } }

        #endregion // Public

        #region Internal

        internal int CustomTerminalSymbolCount { get { return _customTerminalSymbols.Count; } }

        internal LexerStatePath DefaultLexerStatePath { get { return _defaultLexerStatePath; } }

        /// <summary>
        /// Gets the symbol used to optimize for certain parsing circumstances.
        /// </summary>
        internal TerminalSymbol DummySymbol { get { return _dummySymbol; } }

        /// <summary>
        /// Gets the symbol used to represent a empty action within the language grammar.
        /// </summary>
        internal TerminalSymbol EpsilonSymbol { get { return _epsilonSymbol; } }

        /// <summary>
        /// This is the augmented wrapper when one was created by compilation, otherwise the user's
        /// start symbol. It is null until a start symbol is set.
        /// </summary>
        internal NonTerminalSymbol StartSymbolResolved 
        {
            get
            {
                return _augmentedGrammarStartSymbol ?? StartSymbol;
            }
        }

        internal Regex WordRegex 
        {
            get
            {
                if (_wordRegex == null)
                {
                    _wordRegex = Utilities.CreateRegexCompiled(WordPattern, RegexOptions.None);
                }
                return _wordRegex;
            }
        }


        #endregion // Internal

        #endregion // Properties

        #endregion // Public

        #region Members

        #region Private

        /// <summary>
        /// Rexeg for name validation.
        /// </summary>
        private static readonly Regex NameRegex = Utilities.CreateRegexCompiled(@"\G[_a-zA-Z\p{L}][_a-zA-Z\d\p{L}]*", RegexOptions.None);

        private class CheckForUnnecessarySyntaxRuleVisitor : SyntaxRuleVisitor
        {
            #region Constructors

            public CheckForUnnecessarySyntaxRuleVisitor(List<GrammarWarning> unnecessarySyntaxRuleWarnings)
            {
                _unnecessarySyntaxRuleWarnings = unnecessarySyntaxRuleWarnings;
            }

            #endregion // Constructors

            #region Methods
            #region Public

            public override void VisitAlternationRule(AlternationSyntaxRule rule)
            {
                foreach (SyntaxRule child in rule.Rules)
                {
                    child.Accept(this);
                }
            }

            public override void VisitConcatenationRule(ConcatenationSyntaxRule rule)
            {
                foreach (SyntaxRule child in rule.Rules)
                {
                    child.Accept(this);
                }
            }

            /// <summary>
            /// Reports an empty alternative inside an optional or repeated alternation, and any
            /// empty element in a concatenation, since neither adds a match.
            /// </summary>
            public override void VisitEmptyRule(EmptySyntaxRule rule)
            {
                SyntaxRule parentRule = rule.Parent as SyntaxRule;
                if (parentRule == null)
                {
                    return;
                }

                switch (parentRule.Type)
                {
                    case SyntaxRuleType.Alternation:
                        SyntaxRule grandparentRule = parentRule.Parent as SyntaxRule;
                        if (grandparentRule != null)
                        {
                            if (grandparentRule.Type == SyntaxRuleType.Optional ||
                                grandparentRule.Type == SyntaxRuleType.Repetition)
                            {
                                // Foo?* || Foo?+
                                _unnecessarySyntaxRuleWarnings.Add(GrammarWarning.CreateUnnecessaryEmptySyntaxRuleInOptionalAlternationWarning(rule));
                            }
                        }
                        break;
                    case SyntaxRuleType.Concatenation:
                        _unnecessarySyntaxRuleWarnings.Add(GrammarWarning.CreateUnnecessaryEmptySyntaxRuleInConcatenationWarning(rule));
                        break;
                }
            }

            public override void VisitExceptionRule(ExceptionSyntaxRule rule)
            {
                rule.Rule.Accept(this);
                rule.Exception.Accept(this);
            }

            public override void VisitFactorRule(FactorSyntaxRule rule)
            {
                // A factor around a repetition is reported as unnecessary, and its child is still
                // visited.
                if (rule.Rule.Type == SyntaxRuleType.Repetition)
                {
                    // (Foo*)+
                    _unnecessarySyntaxRuleWarnings.Add(GrammarWarning.CreateUnnecessaryRepetitionSyntaxRuleInFactor(rule));
                }
                rule.Rule.Accept(this);
            }

            public override void VisitOptionalRule(OptionalSyntaxRule rule)
            {
                rule.Rule.Accept(this);
            }

            public override void VisitRepetitionRule(RepetitionSyntaxRule rule)
            {
                rule.Rule.Accept(this);
            }

            #endregion // Public
            #endregion // Methods

            #region Members
            #region Private

            private readonly List<GrammarWarning> _unnecessarySyntaxRuleWarnings;

            #endregion // Private
            #endregion // Members
        }

        /// <summary>
        /// Holds everything a single compilation changes on the grammar, so the compilation can be
        /// undone. Disposing an uncommitted state calls UndoCompilation. If Compile throws inside a
        /// using block, the grammar returns to its uncompiled form. Once Commit runs, the grammar
        /// becomes immutable and Dispose does nothing.
        /// </summary>
        private class CompilationState : IDisposable
        {
            #region Constructors

            public CompilationState(Grammar grammar)
            {
                _grammar = grammar;
                // Verification runs in the constructor, so an invalid grammar throws before any id
                // or production is touched and there is nothing to undo.
                _grammar.VerifyCanBeCompiled();

                _allExceptionRules = new List<ExceptionSyntaxRule>();
                _allNonTerminalSymbols = new HashSet<NonTerminalSymbol>();
                _repetitionsMatchingSingleSymbol = new Dictionary<Symbol, NonTerminalSymbol>();
                _rulesWithAssignedExceptionSymbols = new List<ExceptionSyntaxRule>();
                _rulesWithAssignedRepetitionSymbols = new List<RepetitionSyntaxRule>();
                // Records the symbols that already had ids before this compilation.
                // ResetGeneratedSymbolIds later clears only the ids assigned during this run.
                // ToDictionary throws if two such symbols share an id.
                _symbolsWithExistingIds = (from symbol in _grammar.GetCustomTerminalSymbols().Concat<Symbol>(_grammar.NonTerminalSymbols)
                                           where !(symbol.Id == ushort.MaxValue)
                                           select symbol).ToDictionary(s => s.Id, s => s);
            }

            #endregion // Constructors

            #region Infrastructure

            public void Dispose()
            {
                if (_isCommitted || _grammar == null)
                {
                    return;
                }

                UndoCompilation();
            }
            #endregion // Infrastructure

            #region Methods

            #region Public

            /// <summary>
            /// The order matters: the grammar is marked immutable first, and then lexer states,
            /// state paths and symbols are notified. The cached sub-parsers for exception and
            /// content symbols are dropped.
            /// </summary>
            public void Commit()
            {
                if (_grammar == null)
                {
                    Utilities.DebugFail("We should not have committed the empty CompilationState.");
                    return;
                }

                _isCommitted = true;
                _grammar._isCompilationCommitted = true;

                // Cached parsers for exception and content symbols are released once the compilation is committed.

                _grammar._parsersForExceptionAndContentSymbols = null;

                _grammar.LexerStates.OnGrammarCompiled();

                // Path ids are the list positions given in InitializeLexerStatePath, so index i in
                // the grammar array matches the byte id stored in each path.
                // InitializeLexerStatePaths has already ensured the list fits in the 255-entry
                // array.
                for (byte i = 0; i < _lexerStatePathsList.Count; i++)
                {
                    LexerStatePath lexerStatePath = _lexerStatePathsList[i];
                    lexerStatePath.OnGrammarCompiled();
                    _grammar._lexerStatePaths[i] = lexerStatePath;
                }

                foreach (Symbol symbol in _grammar._symbolByIdMap)
                {
                    if (symbol != null)
                    {
                        symbol.OnGrammarCompiled();
                    }
                }
            }

            /// <summary>
            /// Compiles the data in the grammar into optimized structures used for processing.
            /// </summary>
            /// <exception cref="InvalidOperationException">
            /// If the grammar cannot be compiled in its current condition, an invalid configuration is detected.
            /// </exception>
            /// <remarks>
            /// The supplied action is invoked for each contradictory syntactic exception.
            /// </remarks>
            public void Compile(Action<ExceptionSyntaxRule> onContradictorySyntacticException = null)
            {
                // Identifiers of the built-in symbols come first.

                ushort nextSymbolId = Grammar.FirstSymbolIdentifier;

                this.RegisterTerminalSymbols(ref nextSymbolId);
                this.RegisterNonTerminalSymbols(ref nextSymbolId);

                // Generate production objects

                bool productionsPreloaded;

                // Preloaded productions replace rule-generated ones, and the derivability check
                // below is skipped for them.
                GenerateProductions(out productionsPreloaded);

                // When the productions were generated from the rules, the start symbol must be derivable.
    
                HashSet<NonTerminalSymbol> nonDerivableSymbols;
                if (_grammar.SupportsParsing && !productionsPreloaded && !DerivabilityHelper.IsStartSymbolDerivable(_grammar, out nonDerivableSymbols))
                {
                    IEnumerable<string> nonDerivableNames = from nt in nonDerivableSymbols
                                                            where nt != _grammar._augmentedGrammarStartSymbol
                                                            orderby nt.Name
                                                            select nt.Name;

                    // The augmented start symbol is created internally, so it is left out of the
                    // names reported to the user.
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_StartSymbolCannotBeDerived", string.Join(", ", nonDerivableNames)));
                }

                // The order is fixed. Sort indexes need productions; min counts need production
                // ids; the singleton nodes need symbol ids and productions; lexer state paths come
                // last.
                this.SortNonTerminals();

                // Initialize min terminal counts. 

                _grammar.InitializeMinTerminalCounts();

                _grammar.InitializeSigletonNodes();

                this.InitializeLexerStatePaths();

                // This is set before the contradiction check because that check builds sub-parsers
                // through CompileTemporary. With the flag already true, CompileTemporary returns
                // at once instead of recursing.
                _grammar._isCompiled = true;

                if (onContradictorySyntacticException != null)
                {
                    // The callback may throw. In Compile, and in CompileTemporary without a
                    // handler, a contradictory exception rule then aborts, and the using block or
                    // the caller is left to undo the state.
                    foreach (ExceptionSyntaxRule invalidRule in this.GetContradictorySyntaxExceptions())
                    {
                        onContradictorySyntacticException(invalidRule);
                    }
                }
            }

            #endregion // Public

            #region Private

            private IEnumerable<ExceptionSyntaxRule> GetContradictorySyntaxExceptions()
            {
                foreach (ExceptionSyntaxRule rule in _allExceptionRules)
                {
                    if (_grammar.IsSyntacticExceptionContradictory(rule.ContentSymbol, rule.ExceptionSymbol))
                    {
                        yield return rule;
                    }
                }
            }

            /// <summary>
            /// Creates and registers the exception symbols for exception rules.
            /// </summary>
            private void CreateAndRegisterExceptionRuleSymbols(NonTerminalSymbol nts, IEnumerable<ExceptionSyntaxRule> exceptionRules, ref ushort nextSymbolId)
            {
                // All exception rules are recorded, including those representable in productions,
                // because the contradiction check runs over every one of them.
                _allExceptionRules.AddRange(exceptionRules);

                foreach (ExceptionSyntaxRule rule in exceptionRules)
                {
                    // Exceptions which cannot be represented in the productions get a content symbol
                    // and an exception symbol.

                    if (!rule.CanRepresentExceptionInProductions())
                    {
                        // Symbols which were already assigned are reused.

                        if (rule.ContentSymbol == null || rule.ExceptionSymbol == null)
                        {
                            rule.ContentSymbol = new NonTerminalSymbol(nts, rule, nextSymbolId, false);
                            // Both symbols are created with the same nextSymbolId value. Their id
                            // assignment is left to RegisterSymbol, which is handled by the calls
                            // that follow.
                            rule.ExceptionSymbol = new NonTerminalSymbol(nts, rule, nextSymbolId, true);
                            _rulesWithAssignedExceptionSymbols.Add(rule);
                        }

                        RegisterNonTerminalSymbol(rule.ContentSymbol, ref nextSymbolId);
                        RegisterNonTerminalSymbol(rule.ExceptionSymbol, ref nextSymbolId);
                    }
                }
            }

            /// <summary>
            /// Creates and registers the repetition symbols for repetition rule.
            /// </summary>
            private void CreateAndRegisterRepetitionRuleSymbols(NonTerminalSymbol nts, IEnumerable<RepetitionSyntaxRule> repetitionRules, ref ushort nextSymbolId)
            {
                foreach (RepetitionSyntaxRule rule in repetitionRules)
                {
                    NonTerminalSymbol repetitionSymbol = rule.RepetitionSymbol;
                    if (repetitionSymbol == null)
                    {
                        Symbol singleSymbol;
                        // A repetition of a single symbol reuses one repetition non-terminal per
                        // symbol across all rules. The dictionary keys on that symbol.
                        if (!rule.DoesMatchSingleSymbol(out singleSymbol) || !_repetitionsMatchingSingleSymbol.TryGetValue(singleSymbol, out repetitionSymbol))
                        {
                            repetitionSymbol = new NonTerminalSymbol(nts, rule, nextSymbolId);
                            if (singleSymbol != null)
                            {
                                _repetitionsMatchingSingleSymbol.Add(singleSymbol, repetitionSymbol);
                            }
                        }
                        
                        _rulesWithAssignedRepetitionSymbols.Add(rule);
                        rule.RepetitionSymbol = repetitionSymbol;
                    }

                    // A shared repetition symbol is registered only by the non-terminal that
                    // created it, so it is not registered twice.
                    if (repetitionSymbol.Parent != nts)
                    {
                        // Reused from another existing rule.
                        continue;
                    }

                    RegisterNonTerminalSymbol(repetitionSymbol, ref nextSymbolId);
                }
            }

            private void GenerateProductions(out bool hadPreloadedProductions)
            {
                if (_grammar._loadedProductionInfo != null)
                {
                    hadPreloadedProductions = true;
                    _grammar._productions = _grammar._loadedProductionInfo.GenerateProductions();
                    _grammar._loadedProductionInfo = null;
                }
                else
                {
                    hadPreloadedProductions = false;
                    _grammar._productions = Grammar.CreateProductions(_allNonTerminalSymbols);
                }
            }

            private void InitializeLexerStatePaths()
            {
                // Start from the default path; the child paths are built recursively.

                _lexerStatePathsList = new List<LexerStatePath>();

                this.InitializeLexerStatePath(_grammar.DefaultLexerStatePath);

                // _lexerStatePaths has 255 entries, so ids 0 to 254 are the only ones that can be
                // stored.
                if (_grammar._lexerStatePaths.Length < _lexerStatePathsList.Count)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_TooManyLexerStateStacks"));
                }
            }

            /// <summary>
            /// Adds the path and then, depth first, a child path for every lexer state that one of
            /// its symbols enters. Each path's byte id is its position in the list. A symbol that
            /// enters a state already seen in this loop shares that child path. Circular paths
            /// throw before anything is added.
            /// </summary>
            private void InitializeLexerStatePath(LexerStatePath path)
            {
                // Check for loops, throwing an exceptio in that case.

                path.VerifyIsNotCircular();

                _lexerStatePathsList.Add(path);

                Dictionary<LexerState, LexerStatePath> map = new Dictionary<LexerState, LexerStatePath>();

                // The reason for iterating on the symbols is that each symbol
                // can transition to a unique state; however, it is possible
                // that no symbol will specify a new state, in which case we
                // need not really do anything.

                foreach (TerminalSymbol symbol in path.Symbols)
                {
                    LexerState nextState = symbol.GetLexerStateToEnter(path.LexerState);
                    if (nextState == null)
                    {
                        continue;
                    }

                    // A state already encountered in this iteration reuses its path.

                    LexerStatePath next;
                    if (!map.TryGetValue(nextState, out next))
                    {
                        // The cast to byte wraps once there are more than 255 paths. The count
                        // check in InitializeLexerStatePaths then throws, so no wrapped id
                        // survives a completed compile.
                        next = new LexerStatePath(nextState, path, (byte)_lexerStatePathsList.Count);
                        map.Add(nextState, next);
                        this.InitializeLexerStatePath(next);
                    }

                    // When the symbol is matchd in the parent path it will
                    // enter the child path.

                    path.SetChildPathEnterSymbol(symbol, next);
                }
            }

            private void RegisterNonTerminalSymbol(NonTerminalSymbol symbol, ref ushort nextSymbolId)
            {
                _allNonTerminalSymbols.Add(symbol);

                _grammar.RegisterSymbol(symbol, ref nextSymbolId);
            }

            private void RegisterNonTerminalSymbols(ref ushort nextSymbolId)
            {
                foreach (NonTerminalSymbol nonTerminalSymbol in _grammar.NonTerminalSymbols)
                {
                    this.RegisterNonTerminalSymbol(nonTerminalSymbol, ref nextSymbolId);

                    IEnumerable<ExceptionSyntaxRule> exceptionRules;
                    IEnumerable<RepetitionSyntaxRule> repetitionRules;


                    nonTerminalSymbol.GetSymbolOwningRules(out exceptionRules, out repetitionRules);

                    this.CreateAndRegisterExceptionRuleSymbols(nonTerminalSymbol, exceptionRules, ref nextSymbolId);
                    this.CreateAndRegisterRepetitionRuleSymbols(nonTerminalSymbol, repetitionRules, ref nextSymbolId);
                }

                TryCreateAugmentedGrammarStartSymbol(ref nextSymbolId);
            }

            private void RegisterTerminalSymbols(ref ushort nextSymbolId)
            {
                foreach (TerminalSymbol terminalSymbol in _grammar.GetCustomTerminalSymbols())
                {
                    _grammar.RegisterSymbol(terminalSymbol, ref nextSymbolId);
                }
            }

            /// <summary>
            /// Identifies symbols whose identifiers were assigned during compilation and changes
            /// them back to the special ushort.MaxValue identifier.
            /// </summary>
            private void ResetGeneratedSymbolIds()
            {
                List<Symbol> symbols = _grammar._symbolByIdMap;

                // Built-in ids below FirstSymbolIdentifier are always kept. Above it, a symbol is
                // kept only if its id was assigned before this compilation.
                for (int i = Grammar.FirstSymbolIdentifier; i < symbols.Count; i++)
                {
                    Symbol symbol = symbols[i];
                    if (symbol == null)
                    {
                        continue;
                    }

                    if (_symbolsWithExistingIds.ContainsKey(symbol.Id))
                    {
                        continue;
                    }

                    symbols[symbol.Id] = null;
                    symbol.Id = ushort.MaxValue;
                }
            }

            private void SortNonTerminals()
            {
                NonTerminalSymbol startSymbol = _grammar.StartSymbolResolved;

                if (startSymbol == null)
                {
                    return;
                }

                ushort currentIndex = 0;

                HashSet<NonTerminalSymbol> processed = new HashSet<NonTerminalSymbol>();

                this.SortNonTerminalsHelper(processed, startSymbol, ref currentIndex);
            }

            /// <summary>
            /// Post-order walk: every non-terminal reachable from current, and the exception symbol
            /// of a content symbol, gets a lower sort index than current. Example: for S -&gt; A B
            /// with A -&gt; B, the order is B 0, A 1, S 2. The processed set stops recursion on
            /// cycles, so a symbol within a cycle may be numbered before a symbol it refers to.
            /// </summary>
            private void SortNonTerminalsHelper(HashSet<NonTerminalSymbol> processed, NonTerminalSymbol current, ref ushort nextSortIndex)
            {
                if (!processed.Add(current))
                {
                    // This symbol was already processed.

                    return;
                }

                if (current.IsContentOfExceptionRule)
                {
                    // Process a dependacny of this symbol which is its exception symbol.

                    this.SortNonTerminalsHelper(processed, current.GetAssociatedExceptionRuleExceptionSymbol(), ref nextSortIndex);
                }

                foreach (Production production in current.Productions)
                {
                    foreach (Symbol prodSymbol in production.Body)
                    {
                        NonTerminalSymbol nonTerminalMember = prodSymbol as NonTerminalSymbol;
                        if (nonTerminalMember != null)
                        {
                            this.SortNonTerminalsHelper(processed, nonTerminalMember, ref nextSortIndex);
                        }
                    }
                }

                // Now that we have all the children of this symbol sorted, we can legitimately pick the
                // next sort index available from the value passed into the method.

                current.SortIndex = nextSortIndex++;
            }

            /// <summary>
            /// Reverses the changes made by Compile. Generated ids are cleared, symbols attached to
            /// exception and repetition rules during this run are detached, productions and min
            /// counts are reset, and all cached compiled data is dropped. Min counts return to
            /// int.MaxValue so that the next InitializeMinTerminalCounts can lower them again.
            /// </summary>
            private void UndoCompilation()
            {
                // This must run before the rule symbols are detached, because it works from the id
                // map, where those generated symbols are still registered.
                this.ResetGeneratedSymbolIds();

                // Clear the symbols which were assigned to rules during this compilation.

                foreach (ExceptionSyntaxRule rule in _rulesWithAssignedExceptionSymbols)
                {
                    rule.ExceptionSymbol = null;
                    rule.ContentSymbol = null;
                }

                foreach (RepetitionSyntaxRule rule in _rulesWithAssignedRepetitionSymbols)
                {
                    rule.RepetitionSymbol = null;
                }

                foreach (NonTerminalSymbol nonTerminalSymbol in _grammar.NonTerminalSymbols)
                {
                    nonTerminalSymbol.Productions.Clear();
                    nonTerminalSymbol.MinTerminalCount = int.MaxValue;
                }

                _grammar._minimialMissingTreeByExceptionContent.Clear();
                _grammar._augmentedGrammarStartSymbol = null;
                _grammar._defaultLexerStatePath.Reset();
                _grammar._parsersForExceptionAndContentSymbols = null;
                _grammar._productions = null;
                _grammar._isCompiled = false;
            }

            /// <summary>
            /// When the start symbol cannot itself act as the resolved start symbol, a wrapper
            /// "'Start -&gt; StartSymbol EndOfStreamToken" is created and StartSymbolResolved
            /// returns it.
            /// </summary>
            private void TryCreateAugmentedGrammarStartSymbol(ref ushort nextSymbolId)
            {
                NonTerminalSymbol startSymbol = _grammar.StartSymbol;
                if (startSymbol == null || startSymbol.CanBeStartSymbolResolved())
                {
                    return;
                }

                ConcatenationSyntaxRule augmentedRule = new ConcatenationSyntaxRule((SymbolReferenceSyntaxRule)startSymbol, (SymbolReferenceSyntaxRule)_grammar.EndOfStreamSymbol);

                _grammar._augmentedGrammarStartSymbol = new NonTerminalSymbol(_grammar, AugmentedStartSymbolName, null);
                _grammar._augmentedGrammarStartSymbol.SetRuleInternal(augmentedRule, false);

                // Use the loaded identifier of the resolved start symbol, if one was specified.

                if (_grammar._loadedStartSymbolResolvedId != null)
                {
                    _grammar._augmentedGrammarStartSymbol.Id = _grammar._loadedStartSymbolResolvedId.Value;
                    _grammar.RegisterSymbol(_grammar._augmentedGrammarStartSymbol);
                }

                this.RegisterNonTerminalSymbol(_grammar._augmentedGrammarStartSymbol, ref nextSymbolId);
            }

            #endregion // Private

            #endregion // Methods

            #region Members
            #region Private

            private readonly List<ExceptionSyntaxRule> _allExceptionRules;
            private readonly HashSet<NonTerminalSymbol> _allNonTerminalSymbols;
            private readonly Grammar _grammar;
            private bool _isCommitted;
            private List<LexerStatePath> _lexerStatePathsList;
            private readonly Dictionary<Symbol, NonTerminalSymbol> _repetitionsMatchingSingleSymbol;
            private readonly List<ExceptionSyntaxRule> _rulesWithAssignedExceptionSymbols;
            private readonly List<RepetitionSyntaxRule> _rulesWithAssignedRepetitionSymbols;
            private readonly Dictionary<ushort, Symbol> _symbolsWithExistingIds;

            #endregion // Private

            #endregion // Members
        }

        internal class DerivabilityHelper : ProductionDependencyGraph<ushort, Production>
        {
            #region Constructors

            private DerivabilityHelper(IEnumerable<Production> productions)
                : base(productions)
            {
            }

            #endregion // Constructors

            #region Abstract Method Implementation

            protected override Production CreateValue(Production production)
            {
                return production;
            }

            protected override ushort GetKey(Production production)
            {
                return production.Id;
            }

            protected override Production GetProduction(Production value)
            {
                return value;
            }

            /// <summary>
            /// This graph is used only for GetDerivableSymbols, so the sort callbacks should never
            /// fire.
            /// </summary>
            protected override void OnCycleDetected(List<Vertex> stronglyConnectedComponent)
            {
                Utilities.DebugFail("We are not using topological sort.");
            }

            protected override void OnPredecessorProcessed(Production predecessor, Production successor)
            {
                Utilities.DebugFail("We are not using topological sort.");
            }

            protected override void OnProductionWithNoPredecessors(Production value)
            {
                Utilities.DebugFail("We are not using topological sort.");
            }

            #endregion // Abstract Method Implementation

            #region Methods
            #region Public

            /// <summary>
            /// Kahn-style pass. A head is derivable once some production of it has no remaining
            /// non-terminal dependency. Each derivable head releases the productions that depend on
            /// it. Any vertices left at the end belong to heads that cannot be derived.
            /// </summary>
            public HashSet<NonTerminalSymbol> GetDerivableSymbols(out HashSet<NonTerminalSymbol> nonDerivableSymbols)
            {
                Queue<Vertex> independentVertices = new Queue<Vertex>(_verticiesNotDependingOnOthersSet);

                HashSet<NonTerminalSymbol> derivableSymbols = new HashSet<NonTerminalSymbol>();

                while (independentVertices.Count > 0)
                {
                    Vertex vertex = independentVertices.Dequeue();

                    if (!derivableSymbols.Add(vertex.Value.Head))
                    {
                        // We must have already processed this one.

                        continue;
                    }

                    foreach (Production production in vertex.Value.Head.Productions)
                    {
                        Vertex productionVertex = this.GetVertex(production);
                        if (productionVertex.HasDependents)
                        {
                            // The dependents are copied because RemoveDependency changes the list
                            // being iterated.
                            List<Vertex> dependentsCopyForModification = new List<Vertex>(productionVertex.Dependents);
                            for (int i = 0; i < dependentsCopyForModification.Count; i++)
                            {
                                Vertex dependent = dependentsCopyForModification[i];
                                productionVertex.RemoveDependency(dependent);

                                if (!dependent.DoesDependOnOthers && !derivableSymbols.Contains(dependent.Value.Head))
                                {
                                    // Process now that we have a dependency cleared...

                                    independentVertices.Enqueue(dependent);
                                }
                            }
                        }

                        // We won't process this production anymore.

                        this.RemoveVertex(productionVertex);
                    }
                }

                // When every production was consumed, the out set is null rather than empty, so
                // callers must check for null.
                if (_verticesByProductionId.Count == 0)
                {
                    // Save space if we don't need to return them.

                    nonDerivableSymbols = null;
                }
                else
                {
                    nonDerivableSymbols = new HashSet<NonTerminalSymbol>(_verticesByProductionId.Values.Select(x => x.Value.Head));
                }

                return derivableSymbols;
            }

            public static bool IsStartSymbolDerivable(Grammar grammar, out HashSet<NonTerminalSymbol> nonDerivableSymbols)
            {
                DerivabilityHelper helper = new DerivabilityHelper(grammar.GetProductions());
                // This checks the user's start symbol, not the augmented one; the augmented one is
                // excluded from the error text.
                return helper.GetDerivableSymbols(out nonDerivableSymbols).Contains(grammar.StartSymbol);
            }

            #endregion // Public
            #endregion // Methods
        }

        private class IsSyntacticExceptionRuleValid : SyntaxRuleVisitor<SyntacticExceptionValidationResult>
        {
            #region Constructors

            public IsSyntacticExceptionRuleValid(NonTerminalSymbol exceptionOwner)
            {
                _nonTerminalReferenceChain = new Stack<NonTerminalSymbol>();
                _nonTerminalReferenceChain.Push(exceptionOwner);
            }

            #endregion // Constructors

            #region Base Class Overrides

            public override SyntacticExceptionValidationResult VisitAlternationRule(AlternationSyntaxRule rule)
            {
                foreach (SyntaxRule child in rule.Rules)
                {
                    SyntacticExceptionValidationResult result = child.Accept(this);

                    if (result != SyntacticExceptionValidationResult.Valid)
                    {
                        return result;
                    }
                }

                return SyntacticExceptionValidationResult.Valid;
            }

            public override SyntacticExceptionValidationResult VisitConcatenationRule(ConcatenationSyntaxRule rule)
            {
                foreach (SyntaxRule child in rule.Rules)
                {
                    SyntacticExceptionValidationResult result = child.Accept(this);

                    if (result != SyntacticExceptionValidationResult.Valid)
                    {
                        return result;
                    }
                }

                return SyntacticExceptionValidationResult.Valid;
            }

            public override SyntacticExceptionValidationResult VisitEmptyRule(EmptySyntaxRule rule)
            {
                return SyntacticExceptionValidationResult.Valid;
            }

            public override SyntacticExceptionValidationResult VisitExceptionRule(ExceptionSyntaxRule rule)
            {
                if (rule.Rule == null)
                {
                    Utilities.DebugFail("We should have a rule at this point.");
                    return SyntacticExceptionValidationResult.Valid;
                }

                return rule.Rule.Accept(this);
            }

            public override SyntacticExceptionValidationResult VisitFactorRule(FactorSyntaxRule rule)
            {
                if (rule.Rule == null)
                {
                    Utilities.DebugFail("We should have a rule at this point.");
                    return SyntacticExceptionValidationResult.Valid;
                }

                return rule.Rule.Accept(this);
            }

            public override SyntacticExceptionValidationResult VisitOptionalRule(OptionalSyntaxRule rule)
            {
                if (rule.Rule == null)
                {
                    Utilities.DebugFail("We should have a rule at this point.");
                    return SyntacticExceptionValidationResult.Valid;
                }

                return rule.Rule.Accept(this);
            }

            /// <summary>
            /// Repetitions inside an exception are always rejected as recursive rules.
            /// </summary>
            public override SyntacticExceptionValidationResult VisitRepetitionRule(RepetitionSyntaxRule rule)
            {
                return SyntacticExceptionValidationResult.InvalidRecursiveRules;
            }

            public override SyntacticExceptionValidationResult VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
            {
                if (rule.Symbol.IsTerminal)
                {
                    return SyntacticExceptionValidationResult.Valid;
                }

                // Don't allow recursion in these rule base references.

                NonTerminalSymbol nonTerminalSymbol = (NonTerminalSymbol)rule.Symbol;
                // The chain holds the owning non-terminal and every reference on the current path,
                // so any reference back to one of them is treated as recursion.
                if (_nonTerminalReferenceChain.Contains(nonTerminalSymbol))
                {
                    return SyntacticExceptionValidationResult.InvalidRecursiveRules;
                }

                if (nonTerminalSymbol.Rule == null)
                {
                    Utilities.DebugFail("We should have a rule at this point.");
                    return SyntacticExceptionValidationResult.InvalidRecursiveRules;
                }

                // Track the chain of non-terminal references during the depth-first search.

                _nonTerminalReferenceChain.Push(nonTerminalSymbol);

                // The pop in finally keeps the chain correct when a nested visit throws.
                try
                {
                    return nonTerminalSymbol.Rule.Accept(this);
                }
                finally
                {
                    _nonTerminalReferenceChain.Pop();
                }
            }

            #endregion // Base Class Overrides

            #region Members

            private readonly Stack<NonTerminalSymbol> _nonTerminalReferenceChain;

            #endregion //Members
        }

        private class LoadedProductionInfo
        {
            #region Members

            private readonly Grammar _grammar;
            private int _maxIndex;
            private readonly HashSet<ushort> _productionIndexesAdded;
            private readonly Dictionary<ushort, List<ProductionInfo>> _productionInfoByHeadId;

            #endregion // Members
            
            #region Constructors

            public LoadedProductionInfo(Grammar grammar)
            {
                _grammar = grammar;
                _productionIndexesAdded = new HashSet<ushort>();
                _productionInfoByHeadId = new Dictionary<ushort, List<ProductionInfo>>();
            }

            #endregion // Constructors

            #region Methods

            /// <summary>
            /// Production ids must be unique; head and body symbols are kept as ids until
            /// GenerateProductions resolves them.
            /// </summary>
            public void AddProduction(ushort productionId, ushort headSymbolId, ushort[] symbolIds)
            {
                if (!_productionIndexesAdded.Add(productionId))
                {
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_DuplicateProductionId"), "productionId");
                }

                List<ProductionInfo> productionInfos;
                if (!_productionInfoByHeadId.TryGetValue(headSymbolId, out productionInfos))
                {
                    productionInfos = new List<ProductionInfo>();
                    _productionInfoByHeadId.Add(headSymbolId, productionInfos);
                }

                productionInfos.Add(new ProductionInfo(productionId, symbolIds));
                _maxIndex = Math.Max(_maxIndex, productionId);
            }

            public Production[] GenerateProductions()
            {
                // The array is sized by the largest id, not the count, so ids left unused remain
                // null. For example, ids 0, 1 and 4 give five slots, two of them null.
                Production[] productions = new Production[_maxIndex + 1];

                foreach (KeyValuePair<ushort, List<ProductionInfo>> productionInfoByHeadId in _productionInfoByHeadId)
                {
                    // The cast throws if a head id does not resolve to a registered non-terminal
                    // at compile time.
                    NonTerminalSymbol headSymbol = (NonTerminalSymbol)_grammar.SymbolFromId(productionInfoByHeadId.Key);
                    List<ProductionInfo> productionInfos = productionInfoByHeadId.Value;

                    for (int i = 0; i < productionInfos.Count; i++)
                    {
                        ProductionInfo productionInfo = productionInfos[i];

                        Production newProduction = productionInfo.CreateProduction(headSymbol);
                        productions[newProduction.Id] = newProduction;
                    }

                    // Keep the productions of each head symbol in a consistent order.

                    Utilities.SortMergeGeneric(headSymbol.Productions, ProductionComparer.Instance);
                }

                return productions;
            }

            #endregion // Methods

            #region Nested Types

            private struct ProductionInfo
            {
                #region Members

                public readonly ushort[] BodySymbolIds;

                public readonly ushort ProductionIndex;

                #endregion // Members

                #region Constructors

                public ProductionInfo(ushort productionIndex, ushort[] bodySymbolIds)
                {
                    this.ProductionIndex = productionIndex;
                    this.BodySymbolIds = bodySymbolIds;
                }

                #endregion // Constructors

                #region Methods

                public Production CreateProduction(NonTerminalSymbol headSymbol)
                {
                    Production newProduction = new Production(headSymbol);
                    for (int i = 0; i < this.BodySymbolIds.Length; i++)
                    {
                        newProduction.AddBodySymbol(headSymbol.Grammar.SymbolFromId(this.BodySymbolIds[i]));
                    }

                    headSymbol.Productions.Add(newProduction);
                    newProduction.Id = ProductionIndex;

                    return newProduction;
                }

                #endregion // Methods
            }

            #endregion // Nested Types
        }

        private class RemoveSymbolReferenceVisitior : SyntaxRuleVisitor<Symbol, bool>
        {
            #region Instance

            public static readonly RemoveSymbolReferenceVisitior Instance = new RemoveSymbolReferenceVisitior();

            #endregion // Instance

            #region Constructors

            private RemoveSymbolReferenceVisitior()
            {
            }

            #endregion // Constructors

            #region Methods
            #region Public

            public override bool VisitAlternationRule(AlternationSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRulesOwnerHelper(rule, removedSymbol);
                return false;
            }

            public override bool VisitConcatenationRule(ConcatenationSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRulesOwnerHelper(rule, removedSymbol);
                return false;
            }

            public override bool VisitExceptionRule(ExceptionSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRuleOwnerHelper(rule, removedSymbol);

                if (rule.Exception != null && rule.Exception.Accept(this, removedSymbol))
                {
                    rule.Exception = null;
                }

                return false;
            }

            public override bool VisitFactorRule(FactorSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRuleOwnerHelper(rule, removedSymbol);
                return false;
            }

            public override bool VisitOptionalRule(OptionalSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRuleOwnerHelper(rule, removedSymbol);
                return false;
            }

            public override bool VisitRepetitionRule(RepetitionSyntaxRule rule, Symbol removedSymbol)
            {
                this.VisitRuleOwnerHelper(rule, removedSymbol);
                return false;
            }

            /// <summary>
            /// Returning true tells the container to remove this child. The containers cascade the
            /// removal upward when they are left empty.
            /// </summary>
            public override bool VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, Symbol removedSymbol)
            {
                // The reference is removed by its container if it references the removed symbol.

                return rule.Symbol == removedSymbol;
            }

            public void RemoveSymbolReferences(NonTerminalSymbol nonTerminalSymbol, Symbol removedSymbol)
            {
                // Just have the non-terminal accept the visitior - the recursion will take care
                // of the rest.

                if (nonTerminalSymbol.Rule != null && nonTerminalSymbol.Rule.Accept(this, removedSymbol))
                {
                    nonTerminalSymbol.Rule = null;
                }
            }

            #endregion // Public
            #region Private

            private void VisitRuleOwnerHelper(SyntaxRuleOwnerBase parent, Symbol removedSymbol)
            {
                if (parent.Rule != null && parent.Rule.Accept(this, removedSymbol))
                {
                    parent.Rule = null;
                }
            }

            /// <summary>
            /// Collections return false even when emptied; only single-child owners pass removal up
            /// by nulling their Rule.
            /// </summary>
            private void VisitRulesOwnerHelper(SyntaxRulesOwnerBase parent, Symbol removedSymbol)
            {
                // Iterates backward so that RemoveAt does not shift the children still to be
                // visited.
                for (int i = parent.Rules.Count - 1; i >= 0; i--)
                {
                    if (parent.Rules[i].Accept(this, removedSymbol))
                    {
                        parent.Rules.RemoveAt(i);
                    }
                }
            }

            #endregion // Private
            #endregion // Methods
        }

        private class SmallestProductionTreeSorter : ProductionDependencyGraph<ushort, SmallestProductionTreeSorter.ProductionInfo>
        {
            #region Constructors

            private SmallestProductionTreeSorter(Grammar grammar)
                : base(grammar.GetProductions())
            {
            }

            #endregion // Constructors

            #region Methods
            #region Creation

            protected override ProductionInfo CreateValue(Production production)
            {
                return new ProductionInfo(production);
            }

            #endregion // Creation
            #region Overridden

            protected override ushort GetKey(Production production)
            {
                return production.Id;
            }

            protected override Production GetProduction(ProductionInfo value)
            {
                return value.Production;
            }

            /// <summary>
            /// Productions in a cycle cannot be ordered, so counts are passed around the strongly
            /// connected component until a full pass changes nothing. The 1000-iteration cap bounds
            /// this when counts keep changing, and the values left at that point are used as they
            /// stand.
            /// </summary>
            protected override void OnCycleDetected(List<Vertex> stronglyConnectedComponent)
            {
                // Repeatedly propagate the terminal counts through the component until
                // none of them change anymore or the iteration limit is reached.

                HashSet<Vertex> stronglyConnectedComponentSet = new HashSet<Vertex>(stronglyConnectedComponent);

                const int MaximumIterationsToCheckForMinimalTerminals = 1000;

                int numIterations = 0;
                for (bool changed = true; changed && numIterations < MaximumIterationsToCheckForMinimalTerminals; numIterations++)
                {
                    changed = false;

                    // Each vertex in the SCC.

                    foreach (Vertex vertex in stronglyConnectedComponent)
                    {
                        foreach (Vertex predecessorVertex in vertex.Dependents)
                        {
                            if (predecessorVertex.Value.OnPredecessorProcessed(vertex.Value))
                            {
                                // Changes to vertices outside the component do not force another
                                // pass; only members of the cycle need to be re-evaluated.
                                if (stronglyConnectedComponentSet.Contains(predecessorVertex))
                                {
                                    // A member of the cycle changed its count, so the cycle
                                    // has to be evaluated again.

                                    changed = true;
                                }
                            }
                        }
                    }
                }
            }

            protected override void OnPredecessorProcessed(ProductionInfo predecessor, ProductionInfo successor)
            {
                successor.OnPredecessorProcessed(predecessor);
            }

            #endregion // Overridden
            #region Internal

            internal class ProductionInfo
            {
                #region Methods
                #region Public

                public override bool Equals(object obj)
                {
                    ProductionInfo asProductionInfo = obj as ProductionInfo;
                    if (asProductionInfo == null)
                    {
                        return false;
                    }

                    return _production == asProductionInfo._production;
                }

                public override int GetHashCode()
                {
                    // Production ids are unique within a compilation, so the id doubles as the
                    // hash. This is consistent with Equals, which compares the production
                    // references.
                    return _production.Id;
                }

                /// <summary>
                /// Called when the production that predecessor belongs to becomes the possibly
                /// cheapest way to derive predecessor's head symbol. It keeps, per head id, the
                /// cheapest known production, then recomputes this production's total as its direct
                /// terminals plus the cheapest total of each non-terminal in its body. It returns
                /// true only when the total changed, which drives the cycle iteration.
                /// </summary>
                public bool OnPredecessorProcessed(ProductionInfo predecessor)
                {
                    if (_fewestTerminalsMap == null)
                    {
                        Utilities.DebugFail("OnPredecessorProcessed should not be called after OnSortComplete is called.");
                        return false;
                    }

                    ushort predecessorHeadId = predecessor.Production.Head.Id;

                    ProductionInfo currentFewestTerminalInfo;
                    if (!_fewestTerminalsMap.TryGetValue(predecessorHeadId, out currentFewestTerminalInfo) ||
                     predecessor._minTotalTerminalCount < currentFewestTerminalInfo._minTotalTerminalCount ||
                     currentFewestTerminalInfo == predecessor)
                    {
                        _fewestTerminalsMap[predecessorHeadId] = predecessor;

                        // Recalculate the total count from the direct terminals and the smallest
                        // known count of each non-terminal in the body.

                        int existingMinTotalCount = _minTotalTerminalCount;

                        // For example, for body "a X Y" with one direct terminal, X known at 2 and
                        // Y at 3, the total is 1 + 2 + 3 = 6. Non-terminals with no map entry yet
                        // add nothing, so the value can only grow toward the true minimum as
                        // entries arrive.
                        _minTotalTerminalCount = _directTerminalCount;
                        for (int i = 0, count = _production.Body.Count; i < count; i++)
                        {
                            Symbol symbol = _production.Body[i];

                            ProductionInfo symbolInfo;
                            if (!symbol.IsTerminal && _fewestTerminalsMap.TryGetValue(symbol.Id, out symbolInfo))
                            {
                                _minTotalTerminalCount += symbolInfo._minTotalTerminalCount;
                            }
                        }

                        return existingMinTotalCount != _minTotalTerminalCount;
                    }

                    return false;
                }

                /// <summary>
                /// Dropping the map frees memory after sorting. Any later OnPredecessorProcessed
                /// call hits the debug failure and returns false.
                /// </summary>
                public void OnSortComplete()
                {
                    _fewestTerminalsMap = null;
                }

                #endregion // Public
                #endregion // Methods

                #region Constructors

                public ProductionInfo(Production production)
                {
                    _production = production;
                    _fewestTerminalsMap = new Dictionary<ushort, ProductionInfo>();

                    for (int i = 0, count = _production.Body.Count; i < count; i++)
                    {
                        if (_production.Body[i].IsTerminal)
                        {
                            _directTerminalCount++;
                        }
                    }

                    _minTotalTerminalCount = _directTerminalCount;
                }

                #endregion // Constructors

                #region Properties
                #region Public

                public int MinTotalTerminalCount { get { return _minTotalTerminalCount; } }

                public Production Production { get { return _production; } }
                #endregion // Public
                #endregion // Properties

                #region Members
                #region Private

                private readonly int _directTerminalCount;
                private Dictionary<ushort, ProductionInfo> _fewestTerminalsMap;
                private int _minTotalTerminalCount;
                private readonly Production _production;

                #endregion // Private
                #endregion // Members
            }

            #endregion // Internal
            #endregion // Methods

            #region TopologicalSort

            public static List<ProductionInfo> TopologicalSort(Grammar grammar)
            {
                SmallestProductionTreeSorter sorter = new SmallestProductionTreeSorter(grammar);

                List<ProductionInfo> sortedList = sorter.TopologicalSort();

                foreach (ProductionInfo info in sortedList)
                {
                    info.OnSortComplete();
                }

                return sortedList;
            }

            #endregion // TopologicalSort
        }

        /// <summary>
        /// Special language for any hidden parsers this grammar might create for internal semantic structures.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// When created, a hidden language isn't available to actual script writers and since it is a sub-grammar of the
        /// original grammar created, we don't want it to unintentionally affect the more visible structures.
        /// </p>
        /// </remarks>
        private sealed class SymbolParserLanguage : LanguageBase
        {
            #region Constructors

            public SymbolParserLanguage(Grammar grammar)
                : base(grammar, true)
            {
            }

            #endregion // Constructors
        }

        /// <summary>
        /// Identifies compatibility issues with the various rules such as attempting to define a syntax rule which can
        /// cause circular reference issues, defining a reference to a non-terminal which is not represented within the
        /// grammar, etc.
        /// </summary>
        private class VerifyRuleTreeVisitor : SyntaxRuleVisitor
        {
            #region Constructors

            public VerifyRuleTreeVisitor(Grammar grammar)
            {
                _grammar = grammar;
            }

            #endregion // Constructors

            #region Base class Overrides

            /// <summary>
            /// Alternations and concatenations with fewer than two children throw; the rule should
            /// be replaced by its single child.
            /// </summary>
            public override void VisitAlternationRule(AlternationSyntaxRule rule)
            {
                // It doesn't make sense to allow fewer than two children.

                if (rule.Rules.Count < 2)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_AlternationSyntaxRule_TooFewChildren", rule.Root.Name));
                }

                // Inspect valid children.

                foreach (SyntaxRule child in rule.Rules)
                {
                    child.Accept(this);
                }
            }

            public override void VisitConcatenationRule(ConcatenationSyntaxRule rule)
            {
                // It's useless to allow a node with only a single child so
                // throw if we find any such situations.

                if (rule.Rules.Count < 2)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ConcatenationSyntaxRule_TooFewChildren", rule.Root.Name));
                }

                foreach (SyntaxRule child in rule.Rules)
                {
                    child.Accept(this);
                }
            }

            public override void VisitExceptionRule(ExceptionSyntaxRule rule)
            {
                // No rule would mean there is nothing to match.

                if (rule.Rule == null)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ExceptionSyntaxRule_MissingRule", rule.Root.Name));
                }

                // No exception would mean the greedy construct is pointless.

                if (rule.Exception == null)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ExceptionSyntaxRule_MissingException", rule.Root.Name));
                }

                // The children are checked before the exception itself is validated.

                rule.Rule.Accept(this);
                rule.Exception.Accept(this);

                // Children are verified before the exception shape is validated, so a missing
                // child is reported first.
                SyntacticExceptionValidationResult validationResult = Grammar.IsSyntacticExceptionValid(rule);

                switch (validationResult)
                {
                    case SyntacticExceptionValidationResult.Valid:
                        return;
                    case SyntacticExceptionValidationResult.InvalidRecursiveRules:
                        throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_ExceptionSyntaxRule_RecursiveException", rule.Root.Name));
                }

                Utilities.DebugFail("Unknown SyntacticExceptionValidationResult: " + validationResult);
            }

            public override void VisitFactorRule(FactorSyntaxRule rule)
            {
                // We need to inspect our children but otherwise,
                // nothing else to do here.

                if (rule.Rule == null)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_FactorSyntaxRule_MissingRule", rule.Root.Name));
                }

                rule.Rule.Accept(this);
            }

            public override void VisitOptionalRule(OptionalSyntaxRule rule)
            {
                // We need to inspect our children but otherwise,
                // nothing else to do here.

                if (rule.Rule == null)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_OptionalSyntaxRule_MissingRule", rule.Root.Name));
                }

                rule.Rule.Accept(this);
            }

            public override void VisitRepetitionRule(RepetitionSyntaxRule rule)
            {
                // We need to inspect our children but otherwise,
                // nothing else to do here.

                if (rule.Rule == null)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_OptionalSyntaxRule_MissingRule", rule.Root.Name));
                }

                rule.Rule.Accept(this);
            }

            public override void VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule)
            {
                Symbol symbol = rule.Symbol;
                if (_grammar != symbol.Grammar)
                {
                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_SymbolReferenceSyntaxRule_SymbolNotFromGrammar", rule.Root.Name));
                }

                // The end of stream symbol may appear only in the rule of a start symbol that can
                // serve as the resolved start; anywhere else it would be matched in the middle of
                // the text.
                if (symbol == _grammar.EndOfStreamSymbol)
                {
                    // The end of stream symbol may only be referenced by a start symbol which
                    // can be used as the resolved start symbol.

                    NonTerminalSymbol head = rule.Root;

                    if (!head.IsStartSymbol || !head.CanBeStartSymbolResolved())
                    {
                        throw new InvalidOperationException(Utilities.GetString("EbnfLoadError_Description_EndOfStreamSymbolReferenced", head.Name));
                    }
                }
                else if (symbol == _grammar.StartSymbol && _grammar.StartSymbol.CanBeStartSymbolResolved())
                {
                    // A start symbol which is used as the resolved start symbol cannot be referenced by other rules.

                    throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_SymbolReferenceSyntaxRule_StartSymbolIsReferenced", _grammar.StartSymbolResolved.Name, rule.Root.Name));
                }

                TerminalSymbol terminal = symbol as TerminalSymbol;
                if (terminal != null)
                {
                    // Insignificant terminals are never passed to the parser, so a rule that
                    // refers to one could never match.
                    if (!terminal.IsSignificantResolved)
                    {
                        throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_SymbolReferenceSyntaxRule_InsignificantSymbol", rule.Root.Name, symbol.Name));
                    }
                }
            }

            #endregion // Base class Overrides

            #region Members

            private readonly Grammar _grammar;

            #endregion // Members
        }

        #endregion // Private

        #endregion // Members

        #region Fields

        private readonly object _syncLock = new object();

        #endregion // Fields

        #region Constants

        /// <summary>
        /// The default regular expression pattern recognized by the whitespace symbol.
        /// </summary>
        public const string DefaultWhitespacePattern = @"[ \t]+";

        /// <summary>
        /// These fixed ids index _symbolByIdMap for the built-in symbols. Compile starts custom ids
        /// at FirstSymbolIdentifier, so the two ranges never overlap.
        /// </summary>
        internal const ushort EpsilonSymbolIdentifier = 0;
        internal const ushort WhitespaceSymbolIdentifier = 1;
        internal const ushort NewLineSymbolIdentifier = 2;
        internal const ushort EndOfStreamSymbolIdentifier = 3;
        internal const ushort DummySymbolIdentifier = 4;
        internal const ushort UnrecognizedSymbolIdentifier = 5;
        internal const ushort FirstSymbolIdentifier = 6;

        /// <summary>
        /// The limit to the number of custom symbols that can be created, since symbol identifiers are
        /// stored as unsigned short values.
        /// </summary>
        private const ushort MaxCustomSymbolCount = 65500;

        /// <summary>
        /// Default name of the symbol recognizing the end of the text being scanned.
        /// </summary>
        internal const string DefaultEndOfStreamSymbolName = "EndOfStreamToken";

        /// <summary>
        /// Default name of the symbol recognizing a new line.
        /// </summary>
        internal const string DefaultNewLineSymbolName = "NewLineToken";

        /// <summary>
        /// Default setting for <see cref="SyntaxTreePruningMode"/>.
        /// </summary>
        internal const SyntaxTreePruningMode DefaultSyntaxTreePruningMode = SyntaxTreePruningMode.BasedOnChildrenAndName;

        /// <summary>
        /// Name of the symbol recognizing the whitespace between tokens.
        /// </summary>
        internal const string DefaultWhitespaceSymbolName = "WhitespaceToken";

        /// <summary>
        /// Default name of the symbol which matches the unrecognized characters within the text being parsed.
        /// </summary>
        internal const string DefaultUnrecognizedSymbolName = "UnrecognizedToken";

        /// <summary>
        /// Name of the augmented start symbol.
        /// </summary>
        private const string AugmentedStartSymbolName = "'Start";

        /// <summary>
        /// Name and value of the dummy symbol.
        /// </summary>
        private const string DummySymbolName = "#";

        /// <summary>
        /// Pattern recognized by the end of stream symbol.
        /// </summary>
        private const string EndOfStreamPattern = @"\z";

        /// <summary>
        /// Name of the epsilon symbol.
        /// </summary>
        private const string EpsilonSymbolName = "ε";

        /// <summary>
        /// Possible text resulting in a newline.
        /// </summary>
        private const string NewLinePattern = @"\n|\r\n|\r";

        /// <summary>
        /// Single space pattern.
        /// </summary>
        private const string SingleSpace = " ";

        /// <summary>
        /// Simple word pattern.
        /// </summary>
        private const string WordPattern = @"[\w]+";

        #endregion //Constants

        #region Type Members

        /// <summary>
        /// The symbol which concatenates the start symbol with the end of stream symbol when the start symbol
        /// cannot be used as the resolved start symbol itself.
        /// </summary>
        private NonTerminalSymbol _augmentedGrammarStartSymbol;

        private Dictionary<ushort, NonTerminalSyntaxNode.EmptyNode> _basicEmptyNonTerminalNodesById;

        private TerminalSyntaxNode[] _basicLiteralTerminals;

        private TerminalSyntaxNode[] _basicLiteralTerminalsWithLeadingSpace;

        private TerminalSyntaxNode _basicSingleSpaceTerminal;

        /// <summary>
        /// The number of custom symbols added to the grammar.
        /// </summary>
        private ushort _customSymbolCount = 0;

        private readonly Dictionary<string, TerminalSymbol> _customTerminalSymbols;

        /// <summary>
        /// Indicates the default state path without any transitioning content to lexer states.
        /// </summary>
        private readonly LexerStatePath _defaultLexerStatePath;

        /// <summary>
        /// Indicates the symbol which represents a non-parsing character symboled used internally to
        /// help resolve items like LexerStates.
        /// </summary>
        private readonly TerminalSymbol _dummySymbol;

        /// <summary>
        /// Indicates the symbol which refers to the end of the language definition (used for the effective start symbols).
        /// </summary>
        private TerminalSymbol _endOfStreamSymbol;

        /// <summary>
        /// Indicates the symbol which represents no value, empty.
        /// </summary>
        private readonly TerminalSymbol _epsilonSymbol;

        /// <summary>
        /// Indicates if the compilation of the grammar has been committed.
        /// </summary>
        private bool _isCompilationCommitted;

        /// <summary>
        /// Indicates the compilation state for the grammar.
        /// </summary>
        private bool _isCompiled;

        /// <summary>
        /// LexerState by identifier cache indicating how to lecicalize a sequence.
        /// </summary>
        private readonly LexerStatePath[] _lexerStatePaths;

        /// <summary>
        /// Indicates the <see cref="LexerState"/>s that the <see cref="Grammar"/> is using.
        /// </summary>
        private readonly LexerStateCollection _lexerStates;

        /// <summary>
        /// Indicates the loaded production context which serves to load from a <see cref="Grammar"/>
        /// without going through the initializing and popultating the language.
        /// </summary>
        private LoadedProductionInfo _loadedProductionInfo;

        /// <summary>
        /// Indicates the resolved identifier of the start symbol, if one was loaded.
        /// </summary>
        private ushort? _loadedStartSymbolResolvedId;

        /// <summary>
        /// Minimized Missing Tree by  Exception Content
        /// </summary>
        private readonly Dictionary<NonTerminalSymbol, ParseGraphEdgeData?> _minimialMissingTreeByExceptionContent;

        /// <summary>
        /// Name of the grammar.
        /// </summary>
        private string _name;

        /// <summary>
        /// Indicates the symbol which refers to new lines as a symbol.
        /// </summary>
        private TerminalSymbol _newLineSymbol;

        /// <summary>
        /// Indicates the <see cref="NonTerminalSymbol"/>s that can be recognized by the specified <see cref="Grammar"/>.
        /// </summary>
        private readonly NonTerminalSymbolCollection _nonTerminalSymbols;

        /// <summary>
        /// Non-shared parsers for exception and content symbols
        /// </summary>
        private Dictionary<Production, GLRParser> _parsersForExceptionAndContentSymbols;

        private ParseTable _parseTable;

        private ParseTableGenerator _parseTableGenerator;

        /// <summary>
        /// An array of productions in which all token are added.
        /// </summary>
        private Production[] _productions;

        /// <summary>
        /// Indicates the <see cref="NonTerminalSymbol"/> that represents the head symbol for the language schema.
        /// </summary>
        private NonTerminalSymbol _startSymbol;

        /// <summary>
        /// Determines if the grammar supports syntactic analysis.
        /// </summary>
        private bool _supportsParsing;

        /// <summary>
        /// Definitions for the symbols by id.
        /// </summary>
        private readonly List<Symbol> _symbolByIdMap;

        private CompilationState _temporaryCompilationState;

        /// <summary>
        /// Indicates the symbol which refers to all unrecognized tokens.
        /// </summary>
        private TerminalSymbol _unrecognizedSymbol;

        /// <summary>
        /// Pattern for the TerminalSymbol token determined by whitespace - default is [ \t]+
        /// </summary>
        private string _whitespacePattern = DefaultWhitespacePattern;

        /// <summary>
        /// Indicates the symbol which refers to whitespaces between language tokens.
        /// </summary>
        private TerminalSymbol _whitespaceSymbol;

        /// <summary>
        /// Indicates the type of <see cref="SyntaxTreePruningMode"/> the parser will automatically perform.
        /// </summary>
        private SyntaxTreePruningMode _syntaxTreePruningMode = SyntaxTreePruningMode.BasedOnChildrenAndName;

        private Regex _wordRegex;

        #endregion // Type Members
    }
}
