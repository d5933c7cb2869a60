/*
 * Loads EBNF grammar text into a Grammar and collects positioned load errors rather than throwing.
 * Parse builds a helper that turns character offsets into line and column, parses the text with
 * the EBNF language, and then does one of two things: if the syntax tree holds diagnostics, it
 * only maps them to errors; otherwise it walks the root twice, first declaring every non-terminal
 * name and applying grammar settings, then building each rule through RuleGenerator. XML blocks
 * held between pairs of preprocessor-directive trivia in front of tokens carry grammar settings,
 * terminal symbols, lexer states and non-terminal options. A stack of IXmlLoader objects reads
 * these blocks, and the loaders share this helper's grammar, error list and lists of pending
 * references. Exception rules gathered while rules are built are validated at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// All load state lives in these fields and is filled while Parse runs. Parse does not reset
    /// the error list or the grammar, so a second Parse call on the same instance would add to the
    /// results of the first. Disposing releases whichever position helpers are still held.
    /// </summary>
    internal class EbnfLoadHelper : IDisposable
    {
        /// <summary>
        /// Every LogError path appends here. The count also acts as a gate: the second pass,
        /// attribute parsing in ProcessNonTerminalSymbolDeclaration and the contradiction check in
        /// VerifyExceptionRules run only while no error has been recorded.
        /// </summary>
        private readonly List<EbnfLoadError> _errors;
        /// <summary>
        /// Maps each ExceptionSyntaxRule built by VisitExceptionExpression to the syntax node it
        /// came from, so VerifyExceptionRules can report the node's start position and text when a
        /// rule is invalid or contradictory.
        /// </summary>
        private readonly Dictionary<ExceptionSyntaxRule, SyntaxNode> _exceptionRules;
        private readonly Grammar _grammar;
        /// <summary>
        /// Terminal loaders whose lexerstatetoenter name did not match an existing lexer state when
        /// their element ended. FixupUnresolvedReferences retries them after the whole XML block
        /// has been read, so a state declared later in the same block still resolves.
        /// </summary>
        private readonly List<TerminalSymbolLoader> _loaderWithUnresolvedEnterStates;
        /// <summary>
        /// Converts absolute character offsets in the EBNF text to row and column for every logged
        /// error. Parse creates it before any other work, because LogError dereferences it.
        /// </summary>
        private CharacterPositionHelper _overallPositionHelper;
        /// <summary>
        /// Identifier nodes that pointed at the current start symbol while rules were being built.
        /// They become StartSymbolIsReferenced errors at the end of the second pass, but only if
        /// the start symbol can be resolved.
        /// </summary>
        private readonly List<SyntaxNode> _potentialStartSymbolReferenceErrors;
        /// <summary>
        /// Keyed by the unescaped literal text, so the same text written with either quote
        /// character, or written several times, maps to one terminal symbol in the default lexer
        /// state.
        /// </summary>
        private readonly Dictionary<string, TerminalSymbol> _terminalsCreatedFromLiterals;
        /// <summary>
        /// Terminal symbol reference loaders whose name was not yet a known terminal, each paired
        /// with the lexer state it was nested in. FixupUnresolvedReferences adds the terminal to
        /// that state once the block has been fully read.
        /// </summary>
        private readonly List<Tuple<TerminalSymbolLoader, LexerState>> _unresolvedSymbolNamesAndParentLexerStates;
        /// <summary>
        /// Set only while ParseXml is reading a block and reset to null in its finally clause.
        /// Loaders call GetPosition on it from their constructors and attribute handlers, so they
        /// can only be created inside ParseXml.
        /// </summary>
        private XmlCharacterPositionHelper _xmlPositionHelper;

        public EbnfLoadHelper()
        {
            this._grammar = new Grammar();
            this._errors = new List<EbnfLoadError>();
            this._exceptionRules = new Dictionary<ExceptionSyntaxRule, SyntaxNode>();
            this._loaderWithUnresolvedEnterStates = new List<TerminalSymbolLoader>();
            this._potentialStartSymbolReferenceErrors = new List<SyntaxNode>();
            // Literal texts are compared with the invariant-culture comparer rather than an
            // ordinal one.
            this._terminalsCreatedFromLiterals = new Dictionary<string, TerminalSymbol>(StringComparer.InvariantCulture);
            this._unresolvedSymbolNamesAndParentLexerStates = new List<Tuple<TerminalSymbolLoader, LexerState>>();
        }

        void IDisposable.Dispose()
        {
            // The XML helper is normally already null here, because ParseXml disposes it through
            // its using block and then clears the field.
            if (this._overallPositionHelper != null)
            {
                ((IDisposable)_overallPositionHelper).Dispose();
                _overallPositionHelper = null;
            }
            if (this._xmlPositionHelper != null)
            {
                ((IDisposable)_xmlPositionHelper).Dispose();
                _xmlPositionHelper = null;
            }
        }

        /// <summary>
        /// A null state is skipped. This happens when a lexerstate element had no name or a
        /// duplicate name, so its LexerStateLoader never created a state.
        /// </summary>
        static void AddTerminalSymbolToLexerState(LexerState lexerState, TerminalSymbol terminalSymbol, bool isExitSymbol)
        {
            if (lexerState == null)
                return;

            lexerState.Symbols.Add(terminalSymbol, isExitSymbol);
        }

        /// <summary>
        /// Runs in the second pass, after every non-terminal has been declared. The code only turns
        /// flags on, so a flag written as false in XML leaves the symbol as it was. Each name to
        /// suppress is looked up in the grammar now. An unknown name is logged at the position
        /// recorded when the suppresserrorrecoveryforsymbols attribute was read.
        /// </summary>
        void ApplyAttributes(NonTerminalSymbol nts, NonTerminalSymbolLoader attributes)
        {
            if (attributes == null)
                return;

            if (attributes.HasPriority)
                nts.HasPriority = true;

            if (attributes.IsError)
                nts.IsError = true;

            if (attributes.IsStartOfErrorRecoveryPair)
                nts.IsStartOfErrorRecoveryPair = true;

            if (attributes.PreventBacktracking)
                nts.PreventBacktracking = true;

            if (attributes.PreventPruning)
                nts.PreventPruning = true;

            if (attributes.SuppressAmbiguityWarnings)
                nts.SuppressAmbiguityWarnings = true;

            if (attributes.SuppressErrorRecoverySymbolNames != null)
            {
                foreach (var kvp in attributes.SuppressErrorRecoverySymbolNames)
                {
                    var name = kvp.Key;
                    var lex = this._grammar.SymbolFromName(name);
                    if (lex == null)
                        LogError(kvp.Value, EbnfLoadErrorReason.UndeclaredReference, name);
                    else
                        nts.SuppressErrorRecoveryForSymbol(lex);
                }
            }
        }

        /// <summary>
        /// Runs in ParseXml's finally clause after each XML block. Enter states are resolved before
        /// references, so a reference loader that gets its state here can set LexerStateToEnter on
        /// its target. Both lists are cleared, which means a name that is still unknown is reported
        /// once and is not retried for later blocks.
        /// </summary>
        void FixupUnresolvedReferences()
        {
            foreach (var tsl in this._loaderWithUnresolvedEnterStates)
            {
                if (!tsl.ResolveEnterState())
                    this.LogError(tsl.EnterLexerStatePosition, EbnfLoadErrorReason.UndeclaredReference, tsl.LexerStateToEnter);
            }
            this._loaderWithUnresolvedEnterStates.Clear();

            foreach (var tslLexer in this._unresolvedSymbolNamesAndParentLexerStates)
            {
                var tsl = tslLexer.Item1;
                if (!tsl.ResolveTerminalSymbolReference(tslLexer.Item2))
                    this.LogError(tsl.NamePosition, EbnfLoadErrorReason.UndeclaredReference, tsl.Name);
            }
            this._unresolvedSymbolNamesAndParentLexerStates.Clear();
        }

        /// <summary>
        /// Strips the surrounding quote characters, removes backslash escapes, and returns the one
        /// terminal symbol for that text, creating it in the default lexer state the first time.
        /// </summary>
        TerminalSymbol GetTerminalSymbolForLiteralString(String literalTextQuoted)
        {
            // Find any escape characters
            StringBuilder sb = new StringBuilder(literalTextQuoted.Length - 2);
            // The loop runs from index 1 to Length - 2, which skips the quotes. A backslash makes
            // the loop take the next character as it is, so the literal 'it\'s' yields the text
            // it's.
            for (int i = 1; i < literalTextQuoted.Length - 1; i++)
            {
                char c = literalTextQuoted[i];
                if (c == '\\')
                    c = literalTextQuoted[++i]; // The lexer shouldn't allow escape at end of string, so no need to do a length check.
                sb.Append(c);
            }
            var text = sb.ToString();

            TerminalSymbol symbol;
            // On the first sight of a text, a symbol name is derived from it. The text itself is
            // used if Grammar.IsValidSymbolName accepts it, and otherwise the base name Token is
            // used.
            if (!this._terminalsCreatedFromLiterals.TryGetValue(text, out symbol))
            {
                // Simulate a name
                var potentialName = text;
                if (!Grammar.IsValidSymbolName(potentialName))
                    potentialName = "Token";
                var name = potentialName;
                int index = 1;
                // A counter is appended until the name is unused. If Token and Token1 already
                // exist, the loop tries Token, then Token1, then settles on Token2.
                while (this._grammar.SymbolFromName(name) != null)
                    name = potentialName + index++;
                // The symbol matches its text with Literal comparison and is not an exit symbol of
                // the default state.
                symbol = this._grammar.LexerStates.DefaultLexerState.Symbols.Add(name, text, TerminalSymbolComparison.Literal, false);
                this._terminalsCreatedFromLiterals.Add(text, symbol);
            }

            return symbol;
        }

        /// <summary>
        /// When no text is given, the node's own text is used in the message. The error position is
        /// the start of the node's span.
        /// </summary>
        void LogError(SyntaxNode node, EbnfLoadErrorReason reason, String text = null)
        {
            if (text == null)
                text = node.GetText(false);
            this.LogError(node.Span.Start, reason, text, null);
        }

        /// <summary>
        /// Every error ends up here. The character offset is turned into row and column through
        /// _overallPositionHelper. The tag carries extra detail, such as regular-expression errors
        /// or the root of an exception rule.
        /// </summary>
        void LogError(int characterPosition, EbnfLoadErrorReason reason, String text = "", Object tag = null)
        {
            int row, column;
            this._overallPositionHelper.GetLineInfo(characterPosition, out row, out column);
            this._errors.Add(new EbnfLoadError(characterPosition, row, column, reason, text, tag));
        }

        /// <summary>
        /// Inside an XML block, the position comes from the XML helper, which maps the reader's
        /// current line and column back into the EBNF text. Outside a block the position is 0.
        /// </summary>
        void LogXmlError(EbnfLoadErrorReason reason, String text = "")
        {
            var position = _xmlPositionHelper == null ? 0 : this._xmlPositionHelper.GetPosition();
            this.LogError(position, reason, text);
        }

        #region Load
        /// <summary>
        /// The result holds the error list and the grammar whether or not errors occurred, so
        /// callers must check the errors before using the grammar.
        /// </summary>
        public EbnfLoadResult Parse(String ebnf)
        {
            this._overallPositionHelper = new CharacterPositionHelper(ebnf);
            this.ParseHelper(ebnf);
            return new EbnfLoadResult(this._errors, this._grammar);
        }

        /// <summary>
        /// Order matters: syntax diagnostics stop all semantic work, the first pass must finish
        /// cleanly before the second pass builds rules, and exception rules are checked last.
        /// </summary>
        void ParseHelper(String ebnf)
        {
            if (String.IsNullOrEmpty(ebnf))
            {
                this.LogError(0, EbnfLoadErrorReason.EmptyGrammarDefinition, ebnf);
                return;
            }

            // The EBNF text is parsed by the same TextDocument machinery, using the EBNF language
            // definition.
            var doc = new TextDocument() { Language = EBNFLanguage.Instance };
            doc.InitializeText(ebnf);
            doc.Parse();
            var tree = doc.SyntaxTree;
            if (tree.RootNode == null)
            {
                // Empty document
                this.LogError(0, EbnfLoadErrorReason.UnrecognizedContent, ebnf);
                return;
            }

            // When the parser reported problems, each diagnostic is turned into one load error and
            // no declarations are processed. This keeps missing or extra tokens from cascading
            // into reference errors.
            if (tree.RootNode.ContainsDiagnostics)
            {
                var diagnostics = tree.RootNode.GetDiagnostics();
                foreach (var diagnostic in diagnostics)
                    this.ProcessErrorNode(diagnostic);
            }
            else
            {
                // The first pass registers every non-terminal name, so a rule can refer to a
                // symbol declared further down. The second pass, which builds the rules, runs only
                // if the first pass logged no errors.
                ProcessRootNode( tree.RootNode, true );
                if (this._errors.Count == 0)
                    ProcessRootNode(tree.RootNode, false);

                // The second pass is the only one that visits rules, so after a failed first pass
                // no exception rules are collected and this call returns at once.
                VerifyExceptionRules();
            }
        }

        /// <summary>
        /// Convenience overload for callers that do not need to know whether a grammar element was
        /// found.
        /// </summary>
        NonTerminalSymbolLoader ParseLeadingSpecialSequences(SyntaxNode node, GrammarDefinitionHandling grammarDefinitionHandling)
        {
            bool foundAnyGrammarDefinitions;
            return ParseLeadingSpecialSequences( node, grammarDefinitionHandling, out foundAnyGrammarDefinitions );
        }

        /// <summary>
        /// Scans the trivia in front of a node for text enclosed by two PreprocessorDirective
        /// elements and parses each such block as an XML fragment. Returns the non-terminal options
        /// loader of the last block that had one, and null when the node is null or has none.
        /// </summary>
        NonTerminalSymbolLoader ParseLeadingSpecialSequences(SyntaxNode node, GrammarDefinitionHandling grammarDefinitionHandling, out bool containsGrammarDefinition)
        {
            containsGrammarDefinition = false;

            if (node == null)
                return null;
            var ignoredContent = node.GetLeadingIgnoredContent();
            NonTerminalSymbolLoader loader = null;

            // Find all attribute blocks and parse
            var attributeNodeStart = -1;
            // A first directive records where a block opens, and the next directive closes it. For
            // trivia like [directive, text, directive], the text at index 1 becomes the XML.
            for (int i = 0, count = ignoredContent.Count; i < count; i++)
            {
                if (ignoredContent[i].LanguageElementName == "PreprocessorDirective")
                {
                    if (attributeNodeStart < 0)
                    {
                        attributeNodeStart = i;
                        continue;
                    }

                    // Found the end
                    var sb = new StringBuilder();
                    // The elements between the two directives are concatenated through their
                    // ToString results.
                    for (int j = attributeNodeStart + 1; j < i; j++)
                        sb.Append(ignoredContent[j]);
                    var s = sb.ToString();
                    if (s.Length > 0)
                    {
                        // The opening directive's start is used as the base offset, so XML error
                        // positions map back into the EBNF text.
                        var position = ignoredContent[attributeNodeStart].Span.Start;
                        bool foundGrammarDefinition;
                        // Each block replaces loader, so when several blocks precede one token,
                        // only the last block's non-terminal options are returned.
                        loader = ParseXml(s, position, grammarDefinitionHandling, out foundGrammarDefinition);
                        if (foundGrammarDefinition)
                            containsGrammarDefinition = true;

                        attributeNodeStart = -1;
                    }
                }
            }
            return loader;
        }

        /// <summary>
        /// A skipped node is an unexpected token that the parser stepped over, and a missing node
        /// is an expected token that the parser inserted. The symbol name decides the reason. For
        /// missing grouping tokens and operators, the expected character is passed as the message
        /// text. Other cases pass null, so LogError uses the node's own text.
        /// </summary>
        void ProcessErrorNode(NodeDiagnostic error)
        {
            EbnfLoadErrorReason reason;
            string symbol = null;

            var node = error.Node;
            string name;

            if (node.IsSkipped)
            {
                name = node.Symbol.Name;
                switch (name)
                {
                    case "CloseParenToken":
                    case "CloseBraceToken":
                    case "CloseBracketToken":
                    case "OpenParenToken":
                    case "OpenBraceToken":
                    case "OpenBracketToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        break;
                    case "AsteriskToken":
                    case "BarToken":
                    case "CommaToken":
                    case "MinusToken":
                    case "NumericLiteralToken":
                        reason = EbnfLoadErrorReason.UnexpectedOperator;
                        break;
                    case "EqualsToken":
                        reason = EbnfLoadErrorReason.UnexpectedAssignmentSymbol;
                        break;
                    case "IdentifierToken":
                        reason = EbnfLoadErrorReason.UnexpectedIdentifier;
                        break;
                    case "StringLiteralToken":
                        reason = EbnfLoadErrorReason.OpenLiteralString;
                        break;
                    case "UnrecognizedToken":
                        reason = EbnfLoadErrorReason.UnrecognizedContent;
                        break;
                    default:
                        Utilities.DebugFail("Unhandled error type.");
                        reason = EbnfLoadErrorReason.UnrecognizedContent;
                        break;
                }
            }
            else if (node.IsMissing)
            {
                name = node.Symbol.Name;
                switch (name)
                {
                    case "CloseParenToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = ")";
                        break;
                    case "CloseBraceToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = "}";
                        break;
                    case "CloseBracketToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = "]";
                        break;
                    case "OpenParenToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = "(";
                        break;
                    case "OpenBraceToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = "{";
                        break;
                    case "OpenBracketToken":
                        reason = EbnfLoadErrorReason.GroupingSymbolMismatch;
                        symbol = "[";
                        break;
                    case "CommaToken":
                        reason = EbnfLoadErrorReason.MissingOperator;
                        symbol = ",";
                        break;
                    case "BarToken":
                        reason = EbnfLoadErrorReason.MissingOperator;
                        symbol = "|";
                        break;
                    case "EmptyExpression":
                        // These occur normally.  An instance of 'empty' exists as a replacement.
                        return;
                    case "DollarSignToken":
                    case "StringLiteralToken":
                    case "SymbolReferenceExpression":
                        Utilities.DebugFail("An instance of 'Empty' should have been inserted instead of one of these.");
                        return;
                    case "EqualsToken":
                        reason = EbnfLoadErrorReason.MissingAssignmentSymbol;
                        break;
                    case "IdentifierToken":
                        // A missing identifier is judged by its parent: only a declaration without
                        // a name becomes MissingDeclaration.
                        name = node.Parent.Symbol.Name;
                        switch (name)
                        {
                            case "NonTerminalSymbolDeclaration":
                                reason = EbnfLoadErrorReason.MissingDeclaration;
                                break;
                            case "SymbolReferenceExpression":
                                Utilities.DebugFail("An instance of 'Empty' should have been inserted instead of one of these.");
                                return;
                            default:
                                Utilities.DebugFail("Unknown IdentifierToken parent.");
                                return;
                        }
                        break;
                    case "SemicolonToken":
                        reason = EbnfLoadErrorReason.MissingEndOfStatement;
                        break;
                    default:
                        Utilities.DebugFail("Unhandled error type.");
                        reason = EbnfLoadErrorReason.UnrecognizedContent;
                        break;
                }
            }
            else
            {
                Utilities.DebugFail("Unhandled error type.");
                reason = EbnfLoadErrorReason.UnrecognizedContent;
            }
            // Unexpected node kinds fall back to UnrecognizedContent, with a debug assertion to
            // flag them.
            this.LogError(node, reason, symbol);
        }

        /// <summary>
        /// A declaration node has the name at child 0 and the rule at child 2, with the assignment
        /// token between them. The first pass only registers the name. The second pass builds the
        /// rule, merges it with any earlier rule for the same name, checks references to the
        /// end-of-stream symbol, and applies the XML options.
        /// </summary>
        void ProcessNonTerminalSymbolDeclaration(SyntaxNode declarationNode, Boolean isFirstPass, RuleGenerator ruleGenerator)
        {
            var nameNode = declarationNode.GetChild(0);
            var name = nameNode.GetText(false);
            // The error is logged only in the first pass. An invalid name in the first pass blocks
            // the second pass, so the error is not repeated.
            if (!Grammar.IsValidSymbolName(name))
            {
                if (isFirstPass)
                    this.LogError(nameNode, EbnfLoadErrorReason.InvalidSymbolName, name);
                return;
            }
            
            GrammarDefinitionHandling grammarDefinitionHandling;
            // Only the first declaration's leading trivia may hold a grammar element. That trivia
            // also sits in front of the root's first token, which ProcessRootNode processes with
            // AllowAndProcess. Here the block is allowed but ignored, so its settings are not
            // applied twice. A grammar element before any later declaration is logged as
            // GrammarPropertiesNotAtTop.
            if (declarationNode.Index == 0)
                grammarDefinitionHandling = GrammarDefinitionHandling.AllowAndIgnore;
            else
                grammarDefinitionHandling = GrammarDefinitionHandling.DoNotAllow;
            NonTerminalSymbolLoader attributes = null;
            // Attribute XML is parsed in both passes while the error list is empty. It is applied
            // only in the second pass, but errors it logs in the first pass stop the second pass.
            if (this._errors.Count == 0)
                attributes = ParseLeadingSpecialSequences(nameNode, grammarDefinitionHandling);
            

            if (isFirstPass)
            {
                // A name seen again is not added twice. Repeating a non-terminal name is allowed,
                // and its rules are merged in the second pass. Reusing a terminal's name is an
                // error.
                var existingSymbol = this._grammar.SymbolFromName(name);
                if (existingSymbol != null)
                {
                    if (existingSymbol.IsTerminal)
                        this.LogError(nameNode, EbnfLoadErrorReason.DuplicateSymbolName);
                    return;
                }

                this._grammar.NonTerminalSymbols.Add(name);
            }
            else
            {
                // The lookup by name relies on the first pass having added every valid declaration
                // name.
                var nts = this._grammar.NonTerminalSymbols[name];
                
                var ruleNode = declarationNode.GetChild(2);
                
                var rule = ruleNode.Accept(ruleGenerator);

                // Repeated declarations combine into one alternation. For A = x; A = y;, the first
                // sets Rule to x, and the second wraps x in a new AlternationSyntaxRule and
                // appends y. If the existing rule is already an alternation, for example from A =
                // x | y;, the new rule is appended to it directly.
                var oldRule = nts.Rule;
                if (oldRule != null)
                {
                    var alternation = oldRule as AlternationSyntaxRule;
                    if (alternation == null)
                    {
                        alternation = new AlternationSyntaxRule();
                        nts.Rule = alternation;
                        // Put the old rule in the alternation
                        alternation.Rules.Add(oldRule);
                    }
                    // Put the new rule in the alternation
                    alternation.Rules.Add(rule);
                }
                else
                {
                    nts.Rule = rule;
                }

                // A rule may reference the end-of-stream symbol only when its own symbol is the
                // start symbol and that start symbol can be resolved. Any other use is logged
                // against the rule node.
                if (nts.DoesReferenceSymbol( _grammar.EndOfStreamSymbol ) )
                {
                    if ( !(nts.IsStartSymbol && nts.CanBeStartSymbolResolved() ))
                        this.LogError(ruleNode, EbnfLoadErrorReason.EndOfStreamSymbolReferenced, nts.Name);
                }

                this.ApplyAttributes(nts, attributes);
            }
        }

        /// <summary>
        /// Visits each top-level child in document order. The first pass then applies the grammar
        /// settings block and fills in default values. The second pass checks the references to the
        /// start symbol that RuleGenerator collected.
        /// </summary>
        void ProcessRootNode(SyntaxNode node, Boolean isFirstPass)
        {
            // One generator serves all declarations in a pass. It records exception rules and
            // references to the start symbol into this helper's fields.
            var ruleGenerator = new RuleGenerator(this);
            // Process non-terminal symbol declarations and grammar settings tag
            foreach (var declarationNode in node.Children(false))
            {
                switch (declarationNode.Symbol.Name)
                {
                    case "NonTerminalSymbolDeclaration":
                        ProcessNonTerminalSymbolDeclaration(declarationNode, isFirstPass, ruleGenerator);
                        break;
                    case "EndOfStreamToken":
                        // Only process this if there's at least one non-terminal symbol declaration
                        if (this._grammar.NonTerminalSymbols.Count == 0)
                            continue;

                        // Trivia in front of the end-of-stream token can hold XML after the last
                        // declaration. A grammar element there is rejected, and the returned
                        // options are discarded, so they do not attach to any symbol.
                        ParseLeadingSpecialSequences(declarationNode, GrammarDefinitionHandling.DoNotAllow);
                        break;
                    default:
                        Utilities.DebugFail("Unknown Root child:" + declarationNode.Symbol.Name);
                        break;
                }
            }

            if (isFirstPass)
            {
                // The error count is taken before the grammar block is parsed, so the errors this
                // block adds can be told apart from earlier ones.
                var errorCount = this._errors.Count;
                bool foundGrammarDefinition;
                // The grammar block is parsed after the declaration loop, so a startsymbol
                // attribute can name any declared non-terminal, including one declared further
                // down.
                this.ParseLeadingSpecialSequences(node.GetFirstTokenNode(), GrammarDefinitionHandling.AllowAndProcess, out foundGrammarDefinition);
                // With no non-terminals, the result is an error only while SupportsParsing is
                // true. A grammar block that sets supportsparsing to false can therefore load a
                // grammar that only defines terminals for lexing.
                if (this._grammar.NonTerminalSymbols.Count == 0)
                {
                    // No non-terminal symbols
                    if (this._grammar.SupportsParsing)
                    {
                        this.LogError(0, EbnfLoadErrorReason.EmptyGrammarDefinition, node.GetText(true));
                    }
                }
                else
                {
                    // When earlier errors exist and non-terminals were declared, the errors added
                    // while the grammar block was parsed are removed from the list.
                    if (errorCount != 0)
                        this._errors.RemoveRange(errorCount, this._errors.Count - errorCount);

                    // Without a startsymbol attribute, the first declared non-terminal becomes the
                    // start symbol.
                    if (this._grammar.StartSymbol == null)
                        this._grammar.StartSymbol = this._grammar.NonTerminalSymbols[0];

                    // The default newline and whitespace symbols go into the default lexer state
                    // only when no grammar element was found. A grammar block leaves the terminal
                    // set entirely to its own definitions.
                    if (!foundGrammarDefinition)
                    {
                        // Add our default terminal symbols
                        var defaultLexerState = this._grammar.LexerStates.DefaultLexerState;
                        defaultLexerState.Symbols.Add(this._grammar.NewLineSymbol, false);
                        defaultLexerState.Symbols.Add(this._grammar.WhitespaceSymbol, false);
                    }
                }
            }
            else
            {
                // References to the start symbol are reported only once it is known to be a valid
                // start symbol, which is the same condition ProcessNonTerminalSymbolDeclaration
                // uses for end-of-stream references.
                if (this._grammar.StartSymbol != null && this._grammar.StartSymbol.CanBeStartSymbolResolved())
                {
                    foreach (var symbolReference in this._potentialStartSymbolReferenceErrors)
                        this.LogError(symbolReference, EbnfLoadErrorReason.StartSymbolIsReferenced);
                }
            }
        }

        /// <summary>
        /// Reads one XML fragment. A top-level grammar element is handled according to
        /// grammarDefinitionHandling. A top-level nonterminalsymboloptions element gets a fresh
        /// NonTerminalSymbolLoader. Any other top-level element stops the read. Returns the last
        /// options loader, or null on any failure.
        /// </summary>
        NonTerminalSymbolLoader ParseXml(String xml, Int32 charPos, GrammarDefinitionHandling grammarDefinitionHandling, out Boolean containsGrammarDefinition)
        {
            containsGrammarDefinition = false;
            try
            {
                NonTerminalSymbolLoader nextLoader = null;

                XmlReaderSettings settings = new XmlReaderSettings();
                // Fragment conformance lets the block hold several top-level elements, for example
                // a grammar element followed by a nonterminalsymboloptions element.
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                using (StringReader sr = new StringReader(xml))
                using (XmlReader reader = XmlReader.Create(sr, settings))
                using (_xmlPositionHelper = new XmlCharacterPositionHelper(reader, xml, charPos))
                {
                    // Root element should only contain elements
                    while (reader.Read())
                    {
                        XmlNodeType type = reader.NodeType;
                        if (type == XmlNodeType.Element)
                        {
                            // Element names are matched after ToLowerInvariant, so Grammar and
                            // GRAMMAR are accepted alike.
                            String elemName = reader.Name.ToLowerInvariant();
                            IXmlLoader loader = IgnoreXmlLoaderLoader.Instance;

                            switch (elemName)
                            {
                                case "grammar":
                                    containsGrammarDefinition = true;

                                    if (grammarDefinitionHandling == GrammarDefinitionHandling.DoNotAllow)
                                    {
                                        this.LogXmlError(EbnfLoadErrorReason.GrammarPropertiesNotAtTop, reader.Name);
                                        return null;
                                    }

                                    // With AllowAndIgnore, loader stays the ignoring singleton, so
                                    // the element is walked but none of its settings or terminals
                                    // take effect.
                                    if (grammarDefinitionHandling == GrammarDefinitionHandling.AllowAndProcess)
                                        loader = new GrammarSettingsLoader(this);
                                    break;
                                case "nonterminalsymboloptions":
                                    loader = nextLoader = new NonTerminalSymbolLoader(this);
                                    break;
                                default:
                                    this.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, reader.Name);
                                    return null;
                            }

                            // A false result means the element's tags did not balance, and the
                            // rest of the block is abandoned.
                            if (!this.ParseXMLWithLoader(reader, loader))
                                return null;
                        }
                    }
                }
                return nextLoader;
            }
            catch (Exception)
            {
                this.LogError(charPos, EbnfLoadErrorReason.InvalidXml, xml);
                return null;
            }
            finally
            {
                // Pending enter states and terminal references are resolved here even when reading
                // failed. The field is cleared so later LogXmlError calls outside a block fall
                // back to position 0.
                this.FixupUnresolvedReferences();
                this._xmlPositionHelper = null;
            }
        }

        /// <summary>
        /// Walks one element subtree, with the reader placed on its start tag. A stack keeps the
        /// loader for each open element: a child loader comes from its parent's
        /// ProcessElementStart, and when the child closes it is handed back through the parent's
        /// ProcessElementEnd. Returns true when the root's end tag is reached or the reader runs
        /// out, and false on an unbalanced tag.
        /// </summary>
        Boolean ParseXMLWithLoader(XmlReader reader, IXmlLoader rootNodeLoader)
        {
            var elementName = reader.Name;
            Stack<IXmlLoader> loaderStack = new Stack<IXmlLoader>();
            loaderStack.Push(rootNodeLoader);
            var rootIsEmpty = reader.IsEmptyElement;
            // The reader is moved onto the first attribute because the loaders' attribute loops
            // run only while the node type is Attribute. With no attributes, the reader stays on
            // the element and those loops do nothing.
            if (reader.AttributeCount > 0)
            {
                reader.MoveToFirstAttribute();
            }
            rootNodeLoader.ProcessAttributes(reader);
            // Under the ignoring loader, tag mismatches end the walk without logging
            // UnbalancedXmlTag.
            Boolean ignoreElementMatching = rootNodeLoader is IgnoreXmlLoaderLoader;
            // An empty root has no end tag to wait for. Its loader only decides whether the empty
            // form is acceptable, and no ProcessElementEnd call is made for it.
            if (rootIsEmpty)
            {
                // We can only handle the root-most element being empty
                if (!rootNodeLoader.AllowsEmptyNode(elementName))
                    this.LogXmlError(EbnfLoadErrorReason.MissingValue, elementName);
            }
            else
            {
                // This stack holds the names of open nested elements and is always one entry
                // shorter than loaderStack, whose bottom entry is the root loader. After a pop,
                // loaderStack.Peek() is the parent of the element that closed.
                Stack<String> elements = new Stack<string>();
                while (reader.Read())
                {
                    XmlNodeType type = reader.NodeType;
                    switch (type)
                    {
                        case XmlNodeType.Attribute:
                            rootNodeLoader.ProcessAttributes(reader);
                            break;
                        case XmlNodeType.Element:
                        case XmlNodeType.EndElement:
                            {
                                var isStart = (reader.NodeType == XmlNodeType.Element);
                                var name = reader.Name;
                                IXmlLoader newLoader;
                                if (isStart)
                                {
                                    // A loader that returns null for a child (after logging, or
                                    // because it ignores content) keeps handling the child itself,
                                    // so unknown elements do not break the stack.
                                    newLoader = loaderStack.Peek().ProcessElementStart(name) ?? loaderStack.Peek();
                                    var isEmptyElement = reader.IsEmptyElement;
                                    if (reader.AttributeCount > 0)
                                        reader.MoveToFirstAttribute();
                                    newLoader.ProcessAttributes(reader);
                                    // An empty child is neither pushed nor popped. If it is
                                    // allowed, its parent receives it at once through
                                    // ProcessElementEnd. Otherwise MissingValue is logged and the
                                    // parent never sees it.
                                    if (isEmptyElement)
                                    {
                                        if (!newLoader.AllowsEmptyNode(name))
                                            this.LogXmlError(EbnfLoadErrorReason.MissingValue, name);
                                        else
                                            loaderStack.Peek().ProcessElementEnd(name, newLoader);
                                    }
                                    else
                                    {
                                        elements.Push(name);
                                        loaderStack.Push(newLoader);
                                    }
                                }
                                else
                                {
                                    // An end tag with no open nested element must close the root.
                                    // A matching name ends the walk with success.
                                    if (elements.Count == 0)
                                    {
                                        if (elementName == name)
                                            return true;
                                        if (!ignoreElementMatching)
                                            this.LogXmlError(EbnfLoadErrorReason.UnbalancedXmlTag, name);
                                        return false;
                                    }
                                    // Both stacks are popped before the names are compared, so on
                                    // a mismatch the walk returns false without calling
                                    // ProcessElementEnd for either element.
                                    var start = elements.Pop();
                                    var loader = loaderStack.Pop();
                                    if (start != name)
                                    {
                                        if (!ignoreElementMatching)
                                            this.LogXmlError(EbnfLoadErrorReason.UnbalancedXmlTag, name);
                                        return false;
                                    }
                                    loaderStack.Peek().ProcessElementEnd(name, loader);
                                }
                            }
                            break;
                        case XmlNodeType.Text:
                            // Text is routed to the loader of the innermost open element. Text
                            // placed directly inside the root element counts as unbalanced and
                            // ends the walk.
                            if (elements.Count == 0)
                            {
                                if (!ignoreElementMatching)
                                    this.LogXmlError(EbnfLoadErrorReason.UnbalancedXmlTag, elementName);
                                return false;
                            }
                            if (reader.Value.Length == 0)
                                this.LogXmlError(EbnfLoadErrorReason.MissingValue, elements.Peek());
                            else
                                loaderStack.Peek().ProcessElementText(elements.Peek(), reader.Value);
                            break;
                        case XmlNodeType.Comment:
                            // Just ignore these
                            break;
                        case XmlNodeType.Whitespace:
                            // Just ignore these
                            break;
                        default:
                            Utilities.DebugFail("Unknown node type: " + reader.NodeType);
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks each collected exception rule for recursion through
        /// Grammar.IsSyntacticExceptionValid. Then, if no errors have been recorded at all, a
        /// temporary compile lets the grammar report exceptions that contradict themselves. Each
        /// error is logged at the exception expression, with the rule's Root as tag.
        /// </summary>
        void VerifyExceptionRules()
        {
            if (this._exceptionRules.Count == 0)
                return;

            foreach (var kvp in this._exceptionRules)
            {
                var rule = kvp.Key;
                var node = kvp.Value;
                var result = Grammar.IsSyntacticExceptionValid(rule);
                if (result == SyntacticExceptionValidationResult.Valid)
                    continue;

                if (result == SyntacticExceptionValidationResult.InvalidRecursiveRules)
                    LogError(node.Span.Start, EbnfLoadErrorReason.InvalidSyntacticException, node.GetText(false), rule.Root);
                else
                    Utilities.DebugFail("Unknown SyntacticExceptionValidationResult: " + result);
            }

            // Do we have a contradiction?
            if (this._errors.Count != 0)
                return;

            // The callback receives each contradictory rule. The dictionary maps that rule back to
            // the syntax node for its position and text.
            this._grammar.CompileTemporary(invalidRule =>
            {
                SyntaxNode node;
                if (!this._exceptionRules.TryGetValue(invalidRule, out node))
                {
                    Utilities.DebugFail("Cannot find associated node for the syntactic exception rule.");
                    return;
                }
                LogError(node.Span.Start, EbnfLoadErrorReason.ContradictorySyntacticException, node.GetText(false), invalidRule.Root);
            });

        }
        #endregion // Load

        /// <summary>
        /// Maps between 0-based character offsets and 1-based line numbers and columns for a source
        /// string. Line start offsets are discovered lazily by reading lines only as far as a query
        /// needs. The last computed position is cached in the three current fields.
        /// </summary>
        class CharacterPositionHelper : IDisposable
        {
            private Int32 _currentCharPosition;
            private Int32 _currentLineNumber = 1;
            private Int32 _currentLinePosition = 1;
            private StringReader _reader;
            private List<Int32> _lineStarts = new List<Int32>() { 0 };
            private String _sourceText;

            public CharacterPositionHelper(String sourceText)
            {
                this._sourceText = sourceText;
                this._reader = new StringReader(this._sourceText);
            }

            /// <summary>
            /// Reads one more line and records where the following line starts. For the text
            /// ab\r\ncd, ReadLine returns ab, giving 0 + 2 + 1 = 3. Offset 2 is a carriage return
            /// and offset 3 a line feed, so the start moves to 4, the offset of c. A lone carriage
            /// return or line feed is counted as one character.
            /// </summary>
            private Boolean AddNextLine()
            {
                var line = this._reader.ReadLine();
                if (line == null)
                    return false;

                var start = this._lineStarts[this._lineStarts.Count - 1] + line.Length + 1;
                if (start < this._sourceText.Length
                    && this._sourceText[start - 1] == '\r'
                    && this._sourceText[start] == '\n')
                    start++;
                this._lineStarts.Add(start);
                return true;
            }

            public void GetLineInfo(Int32 characterPosition, out Int32 lineNumber, out Int32 linePosition)
            {
                if (this._currentCharPosition == characterPosition)
                {
                    lineNumber = this._currentLineNumber;
                    linePosition = this._currentLinePosition;
                }

                lineNumber = -1;
                linePosition = -1;

                // Determine line
                int lineStart = 0;
                int index = -1;
                do
                {
                    // When the source has no more lines, the loop stops and the offset is treated
                    // as lying on the last recorded line.
                    if (++index == this._lineStarts.Count && !this.AddNextLine())
                        break; // No more lines, so the position is on the last line

                    lineStart = this._lineStarts[index];
                } while (lineStart <= characterPosition);

                if (index <= 0) // Didn't find characterPosition
                    return;

                lineNumber = index;
                linePosition = characterPosition - this._lineStarts[index - 1] + 1;

                this._currentCharPosition = characterPosition;
                this._currentLineNumber = lineNumber;
                this._currentLinePosition = linePosition;
            }

            public Int32 GetPosition(Int32 lineNumber, Int32 linePosition)
            {
                if (this._currentLineNumber == lineNumber && this._currentLinePosition == linePosition)
                    return this._currentCharPosition;

                while (this._lineStarts.Count < lineNumber)
                {
                    if (!this.AddNextLine())
                        return -1; // Couldn't find the position
                }

                var lineStart = this._lineStarts[lineNumber - 1];

                this._currentLineNumber = lineNumber;
                this._currentLinePosition = linePosition;
                this._currentCharPosition = lineStart + linePosition - 1;
                return this._currentCharPosition;
            }

            void IDisposable.Dispose()
            {
                this._reader.Dispose();
            }
        }

        /// <summary>
        /// Positions inside one XML fragment. The base class maps the reader's line and column
        /// within the fragment to an offset in the fragment text, and the stored offset shifts that
        /// into the enclosing EBNF text.
        /// </summary>
        class XmlCharacterPositionHelper : CharacterPositionHelper
        {
            private Int32 _offset;
            private XmlReader _reader;
            private IXmlLineInfo _relativeLineInfo;

            public XmlCharacterPositionHelper(XmlReader reader, String sourceText, Int32 offset)
                : base(sourceText)
            {
                this._reader = reader;
                this._relativeLineInfo = (IXmlLineInfo)_reader;
                this._offset = offset;
            }

            /// <summary>
            /// Reads the reader's current line information at call time, so the result depends on
            /// which node or attribute the reader is on.
            /// </summary>
            public Int32 GetPosition()
            {
                var result = _offset + base.GetPosition(_relativeLineInfo.LineNumber, _relativeLineInfo.LinePosition);
                // For text nodes, the result is moved one character further, as the inline comment
                // notes.
                if (_reader.NodeType == XmlNodeType.Text)
                    result++; // Get the position of the next character
                return result;
            }
        }

        /// <summary>
        /// Contract that ParseXMLWithLoader drives. For every element, ProcessAttributes runs with
        /// the reader on the first attribute (or on the element itself). Then come
        /// ProcessElementStart calls for children and ProcessElementText calls for text, and
        /// finally the parent's ProcessElementEnd receives the finished child loader.
        /// AllowsEmptyNode decides whether a self-closing element is accepted.
        /// </summary>
        interface IXmlLoader
        {
            Boolean AllowsEmptyNode(String elementName);

            void ProcessAttributes(XmlReader reader);

            IXmlLoader ProcessElementStart(String elementName);

            void ProcessElementText(String elementName, String text);

            void ProcessElementEnd(String elementName, IXmlLoader nestedLoader);
        }

        enum GrammarDefinitionHandling
        {
            /// <summary>
            /// Grammar definitions are allowed.
            /// </summary>
            AllowAndProcess,
            /// <summary>
            /// Grammar definitions are allowed, but the result is ignored.
            /// </summary>
            AllowAndIgnore,
            /// <summary>
            /// Grammar definitions are not allowed.
            /// </summary>
            DoNotAllow,
        }

        #region LOADERS
        /// <summary>
        /// Stateless singleton that accepts and discards everything. ParseXml uses it for grammar
        /// elements that must be skipped, and ParseXMLWithLoader recognises it by type so that it
        /// does not log tag mismatches.
        /// </summary>
        class IgnoreXmlLoaderLoader : IXmlLoader
        {
            private IgnoreXmlLoaderLoader()
            {
            }

            Boolean IXmlLoader.AllowsEmptyNode(String elementName)
            {
                return true;
            }

            void IXmlLoader.ProcessAttributes(XmlReader reader)
            {

            }

            IXmlLoader IXmlLoader.ProcessElementStart(String elementName)
            {
                return null;
            }

            void IXmlLoader.ProcessElementText(String elementName, String text)
            {

            }

            void IXmlLoader.ProcessElementEnd(String elementName, IXmlLoader nestedLoader)
            {

            }

            public static readonly IgnoreXmlLoaderLoader Instance = new IgnoreXmlLoaderLoader();
        }

        /// <summary>
        /// Handles the grammar element. Its attributes set grammar-wide properties, and its
        /// terminalsymbol and terminalsymbolreference children define terminals, or reuse them, in
        /// the default lexer state. Attribute and element names are matched in lower case.
        /// </summary>
        class GrammarSettingsLoader : IXmlLoader
        {
            private const String EndOfStreamSymbolNameAttributeName = "endofstreamsymbolname";
            private const String NameAttributeName = "name";
            private const String NewLineSymbolNameAttributeName = "newlinesymbolname";
            private const String StartSymbolAttributeName = "startsymbol";
            private const String SupportsParsingAttributeName = "supportsparsing";
            private const String TerminalSymbolElementName = "terminalsymbol";
            private const String TerminalSymbolReferenceElementName = "terminalsymbolreference";
            private const String SyntaxTreePruningModeAttributeName = "syntaxtreepruningmode";
            private const String UnrecognizedSymbolNameAttributeName = "unrecognizedsymbolname";
            private const String WhitespaceSymbolNameAttributeName = "whitespacesymbolname";
            private const String WhitespacePatternAttributeName = "whitespacepattern";

            private EbnfLoadHelper _owner;

            public GrammarSettingsLoader(EbnfLoadHelper owner)
            {
                this._owner = owner;
            }

            /// <summary>
            /// Only terminal elements may be self-closing. An empty grammar element itself is
            /// rejected as MissingValue.
            /// </summary>
            Boolean IXmlLoader.AllowsEmptyNode(String elementName)
            {
                String elementNameLower = elementName.ToLowerInvariant();
                if (elementNameLower == "terminalsymbol" || elementNameLower == "terminalsymbolreference")
                    return true;
                return false;
            }

            /// <summary>
            /// Walks the attributes starting from the one the reader is on, counting them against
            /// AttributeCount so it stops after the last one. Unknown attribute names are logged
            /// and skipped, and the walk continues.
            /// </summary>
            void IXmlLoader.ProcessAttributes(XmlReader reader)
            {
                var count = reader.AttributeCount;
                var index = 0;
                while (reader.NodeType == XmlNodeType.Attribute)
                {
                    var value = reader.Value;
                    var name = reader.Name.ToLowerInvariant();

                    switch (name)
                    {
                        case EndOfStreamSymbolNameAttributeName:
                            this._owner._grammar.EndOfStreamSymbolName = value;
                            break;
                        case NameAttributeName:
                            this._owner._grammar.Name = value;
                            break;
                        case SupportsParsingAttributeName:
                            Boolean supportsParsing;
                            // Boolean.TryParse accepts true and false in any letter case. Any
                            // other value is logged as InvalidPropertyValue, and the grammar keeps
                            // its current setting.
                            if (Boolean.TryParse(value, out supportsParsing))
                                this._owner._grammar.SupportsParsing = supportsParsing;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case StartSymbolAttributeName:
                            {
                                NonTerminalSymbol symbol;
                                // The name must already be a declared non-terminal. This holds for
                                // any declaration because the grammar block is read after the
                                // first pass has registered all names.
                                if (this._owner._grammar.NonTerminalSymbols.TryGetSymbol(value, out symbol))
                                    this._owner._grammar.StartSymbol = symbol;
                                else
                                    this._owner.LogXmlError(EbnfLoadErrorReason.UndeclaredReference, value);
                                break;
                            }
                        case UnrecognizedSymbolNameAttributeName:
                            this._owner._grammar.UnrecognizedSymbolName = value;
                            break;
                        case WhitespaceSymbolNameAttributeName:
                            this._owner._grammar.WhitespaceSymbolName = value;
                            break;
                        case WhitespacePatternAttributeName:
                            this._owner._grammar.WhitespacePattern = value;
                            break;
                        case NewLineSymbolNameAttributeName:
                            this._owner._grammar.NewLineSymbolName = value;
                            break;
                        case SyntaxTreePruningModeAttributeName:
                            SyntaxTreePruningMode mode;
                            // The pruning mode is parsed case-insensitively by enum member name. A
                            // value that does not parse is logged and the mode is left unchanged.
                            if (Enum.TryParse(value, true, out mode))
                                this._owner._grammar.SyntaxTreePruningMode = mode;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        default:
                            this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                            break;
                    }

                    if (count <= ++index)
                        break;
                    reader.MoveToNextAttribute();
                }
            }

            /// <summary>
            /// A definition and a reference get the same loader class, told apart by the
            /// isReference flag.
            /// </summary>
            IXmlLoader IXmlLoader.ProcessElementStart(String elementName)
            {
                switch (elementName.ToLowerInvariant())
                {
                    case TerminalSymbolElementName:
                        return new TerminalSymbolLoader(this._owner, false);
                    case TerminalSymbolReferenceElementName:
                        return new TerminalSymbolLoader(this._owner, true);
                    default:
                        this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
                        return null;
                }
            }

            void IXmlLoader.ProcessElementText(String elementName, String text)
            {

            }

            /// <summary>
            /// Each finished terminal element is registered into the default lexer state.
            /// </summary>
            void IXmlLoader.ProcessElementEnd(String elementName, IXmlLoader nestedLoader)
            {
                var loader = nestedLoader as TerminalSymbolLoader;
                if (loader != null)
                    loader.OnElementEnded(this._owner._grammar.LexerStates.DefaultLexerState);
            }
        }

        /// <summary>
        /// Handles a lexerstate element nested inside a terminal definition. The name attribute
        /// creates a new lexer state in the grammar. Nested terminal elements are defined in that
        /// state or referenced into it, and the owning TerminalSymbolLoader then enters the state.
        /// </summary>
        class LexerStateLoader : IXmlLoader
        {
            private const String TerminalSymbolElementName = "terminalsymbol";
            private const String TerminalSymbolReferenceElementName = "terminalsymbolreference";
            private const String NameAttributeName = "name";

            private EbnfLoadHelper _owner;

            public LexerStateLoader(EbnfLoadHelper owner)
            {
                this._owner = owner;
                // Captured while the reader is on the lexerstate start tag, so a missing name can
                // be reported there.
                this.Position = this._owner._xmlPositionHelper.GetPosition();
            }

            Boolean IXmlLoader.AllowsEmptyNode(String elementName)
            {
                return false;
            }

            void IXmlLoader.ProcessAttributes(XmlReader reader)
            {
                var count = reader.AttributeCount;
                var index = 0;
                while (reader.NodeType == XmlNodeType.Attribute)
                {
                    var value = reader.Value;
                    var name = reader.Name.ToLowerInvariant();

                    switch (name)
                    {
                        case NameAttributeName:
                            this.Name = value;
                            break;
                        default:
                            this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, reader.Name);
                            break;
                    }

                    if (count <= ++index)
                        break;
                    reader.MoveToNextAttribute();
                }

                // The state is created once all attributes are read. When the name is missing or
                // already used, LexerState stays null, and terminals nested inside are then not
                // added to any state.
                if (this.Name == null)
                {
                    this._owner.LogError(this.Position, EbnfLoadErrorReason.MissingNameProperty);
                }
                else if (this._owner._grammar.LexerStates.Contains(this.Name))
                {
                    this._owner.LogXmlError(EbnfLoadErrorReason.DuplicateLexerStateName, this.Name);
                }
                else
                {
                    this.LexerState = this._owner._grammar.LexerStates.Add(this.Name);
                }
            }

            IXmlLoader IXmlLoader.ProcessElementStart(String elementName)
            {
                switch (elementName.ToLowerInvariant())
                {
                    case TerminalSymbolElementName:
                        return new TerminalSymbolLoader(this._owner, false);
                    case TerminalSymbolReferenceElementName:
                        return new TerminalSymbolLoader(this._owner, true);
                    default:
                        this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
                        return null;
                }
            }

            /// <summary>
            /// Lexer states take no text content, so any text is reported as an unrecognized tag.
            /// </summary>
            void IXmlLoader.ProcessElementText(String elementName, String text)
            {
                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
            }

            void IXmlLoader.ProcessElementEnd(String elementName, IXmlLoader nestedLoader)
            {
                var loader = nestedLoader as TerminalSymbolLoader;
                if (loader != null)
                    loader.OnElementEnded(this.LexerState);
            }

            public LexerState LexerState { get; private set; }

            public String Name { get; private set; }

            public Int32 Position { get; private set; }
        }

        /// <summary>
        /// Converts a rule's syntax tree into SyntaxRule objects during the second pass. It returns
        /// null for parts that produced an error, and composite rules drop those nulls. Each visit
        /// first rejects attribute blocks that appear inside the rule.
        /// </summary>
        sealed class RuleGenerator : EbnfTreeVisitor<SyntaxRule>
        {
            private readonly EbnfLoadHelper _owner;

            public RuleGenerator(EbnfLoadHelper owner)
            {
                this._owner = owner;
            }

            public override SyntaxRule DefaultVisit(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return base.DefaultVisit(node);
            }

            /// <summary>
            /// Alternatives sit at even child indexes, with bar tokens between them. For a | b | c
            /// the children are a, |, b, |, c, and indexes 0, 2 and 4 are visited.
            /// </summary>
            public override SyntaxRule VisitAlternationExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                var rule = new AlternationSyntaxRule();
                for (Int32 i = 0, count = node.ChildCount; i < count; i += 2)
                {
                    var alt = node.GetChild(i).Accept(this);
                    if (alt != null)
                        rule.Rules.Add(alt);
                }
                return rule;
            }

            public override SyntaxRule VisitConcatenationExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                // Same layout as alternation, with comma tokens at odd indexes. A child that
                // failed to build is left out rather than failing the whole concatenation.
                var rule = new ConcatenationSyntaxRule();
                for (Int32 i = 0, count = node.ChildCount; i < count; i += 2)
                {
                    var child = node.GetChild(i).Accept(this);
                    if (child != null)
                        rule.Rules.Add(child);
                }
                return rule;
            }

            /// <summary>
            /// The dollar-sign token stands for the grammar's end-of-stream symbol.
            /// </summary>
            public override SyntaxRule VisitDollarSignToken(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return new SymbolReferenceSyntaxRule(this._owner._grammar.EndOfStreamSymbol);
            }

            public override SyntaxRule VisitEmptyExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return new EmptySyntaxRule();
            }

            /// <summary>
            /// The left operand is child 0 and the excluded part is child 2. The rule is registered
            /// so VerifyExceptionRules can validate it and report against this node.
            /// </summary>
            public override SyntaxRule VisitExceptionExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                var result = new ExceptionSyntaxRule(node.GetChild(0).Accept(this), node.GetChild(2).Accept(this));
                this._owner._exceptionRules.Add(result, node);
                return result;
            }

            /// <summary>
            /// Child 0 must parse as a non-negative Int32. For 3 * x the rule repeats x exactly as
            /// FactorSyntaxRule defines for a count of 3. Text such as -1, or a value beyond
            /// Int32's range, is logged as UnrecognizedContent.
            /// </summary>
            public override SyntaxRule VisitFactorExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                var factorNode = node.GetChild(0);
                Int32 factor;
                if (!Int32.TryParse(factorNode.GetText(false), out factor) || factor < 0)
                {
                    this._owner.LogError(factorNode, EbnfLoadErrorReason.UnrecognizedContent);
                    return null;
                }
                return new FactorSyntaxRule(factor, node.GetChild(2).Accept(this));
            }

            /// <summary>
            /// Parentheses add no rule of their own; the inner expression at child 1 is returned
            /// directly.
            /// </summary>
            public override SyntaxRule VisitGroupExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return node.GetChild(1).Accept(this);
            }

            /// <summary>
            /// Rejects names that are undeclared, the unrecognized-token symbol, and terminals
            /// whose resolved significance is false, since such tokens cannot appear in rules.
            /// </summary>
            public override SyntaxRule VisitIdentifierToken(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                var name = node.GetText(false);
                var symbol = this._owner._grammar.SymbolFromName(name);
                if (symbol == null)
                {
                    this._owner.LogError(node, EbnfLoadErrorReason.UndeclaredReference);
                    return null;
                }

                if (symbol == this._owner._grammar.UnrecognizedSymbol)
                {
                    this._owner.LogError(node, EbnfLoadErrorReason.UnrecognizedSymbolReferenced);
                    return null;
                }

                var term = symbol as TerminalSymbol;
                if (term != null && !term.IsSignificantResolved)
                {
                    this._owner.LogError(node, EbnfLoadErrorReason.InsignificantSymbolReferenced, term.Name);
                    return null;
                }

                // Collected rather than reported here; ProcessRootNode decides at the end of the
                // pass whether these references are errors.
                if (symbol == this._owner._grammar.StartSymbol)
                    this._owner._potentialStartSymbolReferenceErrors.Add(node);

                return new SymbolReferenceSyntaxRule(symbol);
            }

            /// <summary>
            /// Child 1 is the content between the brackets. Repetition below uses the same layout
            /// with braces.
            /// </summary>
            public override SyntaxRule VisitOptionalExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return new OptionalSyntaxRule(
                    node.GetChild(1).Accept(this));
            }

            public override SyntaxRule VisitRepetitionExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return new RepetitionSyntaxRule(
                    node.GetChild(1).Accept(this));
            }

            /// <summary>
            /// The first and last characters must be the same quote. A lone quote, or mismatched
            /// quotes such as 'a", is reported as an open literal.
            /// </summary>
            public override SyntaxRule VisitStringLiteralToken(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                var text = node.GetText(false);
                if (text.Length < 2 || text[0] != text[text.Length - 1])
                {
                    this._owner.LogError(node, EbnfLoadErrorReason.OpenLiteralString);
                    return null;
                }

                var term = this._owner.GetTerminalSymbolForLiteralString(text);
                if (term == null)
                {
                    this._owner.LogError(node, EbnfLoadErrorReason.UnrecognizedContent);
                    return null;
                }
                return new SymbolReferenceSyntaxRule(term);
            }

            public override SyntaxRule VisitSymbolReferenceExpression(SyntaxNode node)
            {
                this.VerifyNoAttributes(node);
                return node.GetChild(0).Accept(this);
            }

            /// <summary>
            /// Only token nodes carry leading trivia. A block that yields non-terminal options is
            /// logged as AttributeBlockWithinRule. A block holding only a grammar element returns
            /// null under AllowAndIgnore and so passes this check.
            /// </summary>
            private void VerifyNoAttributes(SyntaxNode node)
            {
                if (node.IsTokenNode)
                {
                    var attributeNode = this._owner.ParseLeadingSpecialSequences(node, GrammarDefinitionHandling.AllowAndIgnore);
                    if (attributeNode != null)
                        this._owner.LogError(node.OverallOffset, EbnfLoadErrorReason.AttributeBlockWithinRule, node.GetLeadingIgnoredContent().ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Handles terminalsymbol elements, which define a new terminal, and
        /// terminalsymbolreference elements, which add an existing terminal to a lexer state.
        /// Attributes are collected first, an optional nested lexerstate sets the state to enter,
        /// and OnElementEnded does the registration once the parent lexer state is known.
        /// </summary>
        class TerminalSymbolLoader : IXmlLoader
        {
            private const String ComparisonAttributeName = "comparison";
            private const String LexerStateToEnterAttributeName = "lexerstatetoenter";
            private const String IsExitSymbolAttributeName = "isexitsymbol";
            private const String IsLookaheadNegativeAttributeName = "islookaheadnegative";
            private const String IsSignificantAttributeName = "issignificant";
            private const String IsStartOfErrorRecoveryPairAttributeName = "isstartoferrorrecoverypair";
            private const String LanguageElementNameAttributeName = "languageelementname";
            private const String LexerStateElementName = "lexerstate";
            private const String LookaheadPatternAttributeName = "lookaheadpattern";
            private const String NameAttributeName = "name";
            private const String ValueAttributeName = "value";

            private LexerState _enteredState;
            private EbnfLoadHelper _owner;

            public TerminalSymbolLoader(EbnfLoadHelper owner, Boolean isReference)
            {
                this._owner = owner;
                this.IsReference = isReference;
                // Defaults: literal comparison and an Undefined language element name, so a bare
                // name and value make a plain literal token.
                this.Comparison = TerminalSymbolComparison.Literal;
                this.LanguageElementName = LanguageElement.Undefined.ToString();
                // Captured on the element start tag, so missing-value and exit-symbol errors point
                // at the element.
                this.Position = this._owner._xmlPositionHelper.GetPosition();
            }

            Boolean IXmlLoader.AllowsEmptyNode(String elementName)
            {
                return true;
            }

            void IXmlLoader.ProcessAttributes(XmlReader reader)
            {
                var count = reader.AttributeCount;
                var index = 0;
                while (reader.NodeType == XmlNodeType.Attribute)
                {
                    var value = reader.Value;
                    var name = reader.Name.ToLowerInvariant();

                    switch (name)
                    {
                        // An invalid name ends attribute processing at once, which also skips the
                        // closing checks for a missing name or value.
                        case NameAttributeName:
                            this.NamePosition = this._owner._xmlPositionHelper.GetPosition();
                            this.Name = value;
                            if (!Grammar.IsValidSymbolName(value))
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidSymbolName, value);
                                return;
                            }
                            break;
                        case ValueAttributeName:
                            // References accept only name and isexitsymbol. Any attribute that
                            // defines a token ends attribute processing with
                            // UnrecognizedXmlAttribute.
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }
                            this.ValuePosition = this._owner._xmlPositionHelper.GetPosition();
                            this.Value = value;
                            break;
                        case LexerStateToEnterAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }
                            // A terminal can enter at most one lexer state, given either by this
                            // attribute or by a nested lexerstate element. The duplicate is
                            // logged, and the later value is still stored.
                            if (this._enteredState != null || this.LexerStateToEnter != null)
                                this._owner.LogXmlError(EbnfLoadErrorReason.MultipleLexerStates, this.Name);
                            this.EnterLexerStatePosition = this._owner._xmlPositionHelper.GetPosition();
                            this.LexerStateToEnter = value;
                            break;
                        case LookaheadPatternAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }
                            this.LookaheadPattern = value;
                            this.LookaheadPatternPosition = this._owner._xmlPositionHelper.GetPosition();
                            break;
                        case ComparisonAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }

                            TerminalSymbolComparison tsc;
                            if (Enum.TryParse(value, true, out tsc))
                                this.Comparison = tsc;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case IsExitSymbolAttributeName:
                            Boolean isExitSymbol;
                            if (Boolean.TryParse(value, out isExitSymbol))
                                this.IsExitSymbol = isExitSymbol;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case IsLookaheadNegativeAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }

                            Boolean isLookaheadNegative;
                            if (Boolean.TryParse(value, out isLookaheadNegative))
                                this.IsLookaheadNegative = isLookaheadNegative;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case IsSignificantAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }

                            Boolean isSignificant;
                            if (Boolean.TryParse(value, out isSignificant))
                                this.IsSignificant = isSignificant;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case IsStartOfErrorRecoveryPairAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }

                            Boolean isErrorRecoveryPair;
                            if (Boolean.TryParse(value, out isErrorRecoveryPair))
                                this.IsStartOfErrorRecoveryPair = isErrorRecoveryPair;
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case LanguageElementNameAttributeName:
                            if (this.IsReference)
                            {
                                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                                return;
                            }

                            this.LanguageElementName = value;
                            break;
                        default:
                            this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                            break;
                    }

                    if (count <= ++index)
                        break;
                    reader.MoveToNextAttribute();
                }

                // A definition without a value is logged, and its name is used as the value, so
                // the symbol is still created and later checks can proceed.
                if (String.IsNullOrEmpty(this.Name))
                    this._owner.LogXmlError(EbnfLoadErrorReason.MissingNameProperty, "");
                if (!this.IsReference && String.IsNullOrEmpty(this.Value))
                {
                    this._owner.LogError(this.Position, EbnfLoadErrorReason.MissingValueProperty, this.Name);
                    this.Value = this.Name;
                }
            }

            /// <summary>
            /// Only definitions may nest a lexer state. The new loader builds the state, and
            /// ProcessElementEnd then records it as the state to enter.
            /// </summary>
            IXmlLoader IXmlLoader.ProcessElementStart(String elementName)
            {
                switch (elementName.ToLowerInvariant())
                {
                    case LexerStateElementName:
                        if (this.IsReference)
                        {
                            this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
                            return null;
                        }
                        if (this._enteredState != null || this.LexerStateToEnter != null)
                            this._owner.LogXmlError(EbnfLoadErrorReason.MultipleLexerStates, this.Name);
                        return new LexerStateLoader(this._owner);
                    default:
                        this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
                        return null;
                }
            }

            void IXmlLoader.ProcessElementText(String elementName, String text)
            {
                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
            }

            void IXmlLoader.ProcessElementEnd(String elementName, IXmlLoader nestedLoader)
            {
                var lexerStateLoader = nestedLoader as LexerStateLoader;
                if (lexerStateLoader != null)
                    this._enteredState = lexerStateLoader.LexerState;
            }

            /// <summary>
            /// Called by the parent's ProcessElementEnd with the lexer state the element sits in.
            /// It applies the rule against exit symbols in the default state, queues an unresolved
            /// enter state, and then either creates the terminal in parentState or adds the
            /// referenced terminal to it, queuing the reference if the name is not known yet.
            /// </summary>
            public void OnElementEnded(LexerState parentState)
            {
                if (String.IsNullOrEmpty(this.Name))
                    return;

                // Only non-default states may have exit symbols. The flag is cleared so the symbol
                // is still added, as an ordinary symbol.
                if (parentState != null
                    && parentState.IsDefaultLexerState
                    && this.IsExitSymbol)
                {
                    this._owner.LogError(this.Position, EbnfLoadErrorReason.DefaultLexerStateCannotHaveExitSymbols, this.Name);
                    this.IsExitSymbol = false;
                }

                // The state to enter may be declared later in the same XML block, so a failed
                // lookup is queued for FixupUnresolvedReferences instead of being reported now.
                if (!this.ResolveEnterState())
                    this._owner._loaderWithUnresolvedEnterStates.Add(this);

                if (!this.IsReference)
                {
                    if (this._owner._grammar.SymbolFromName(this.Name) != null)
                    {
                        this._owner.LogError(this.NamePosition, EbnfLoadErrorReason.DuplicateSymbolName, this.Name);
                        return;
                    }

                    if (parentState == null)
                        return;

                    // The symbol is created with a placeholder value, after which SetValue
                    // installs the real value and comparison and reports pattern errors. Those
                    // errors are logged at the value attribute's position, with the error list as
                    // tag.
                    var term = parentState.Symbols.Add(this.Name, ".", TerminalSymbol.EncodeComparisonAndLanguageElement(TerminalSymbolComparison.Literal, LanguageElement.Undefined), this.IsExitSymbol, 65535);
                    IEnumerable<String> errors;
                    if (!term.SetValue(this.Value, this.Comparison, true, out errors))
                        this._owner.LogError(this.ValuePosition, EbnfLoadErrorReason.InvalidRegularExpression, this.Value, errors);
                    if (!term.SetLookaheadPattern(this.LookaheadPattern, out errors))
                        this._owner.LogError(this.LookaheadPatternPosition, EbnfLoadErrorReason.InvalidRegularExpression, this.LookaheadPattern, errors);

                    term.LanguageElementName = this.LanguageElementName;
                    term.IsLookaheadNegative = this.IsLookaheadNegative;
                    // IsSignificant stays null when the attribute was absent, and the symbol keeps
                    // whatever default a null implies.
                    term.IsSignificant = this.IsSignificant;
                    term.IsStartOfErrorRecoveryPair = this.IsStartOfErrorRecoveryPair;
                    EbnfLoadHelper.AddTerminalSymbolToLexerState(parentState, term, this.IsExitSymbol);
                    if (this._enteredState != null)
                        term.LexerStateToEnter = this._enteredState;
                }
                else if (parentState != null)
                {
                    // A reference to a terminal defined later in the block is queued with its
                    // parent state and added by FixupUnresolvedReferences.
                    if (!this.ResolveTerminalSymbolReference(parentState))
                        this._owner._unresolvedSymbolNamesAndParentLexerStates.Add(Tuple.Create(this, parentState));
                }
            }

            /// <summary>
            /// Returns true when there is nothing to resolve (no name given) or the state is
            /// already known. Otherwise it looks the name up among the grammar's lexer states and
            /// stores the match in _enteredState.
            /// </summary>
            public Boolean ResolveEnterState()
            {
                if (this._enteredState != null || this.LexerStateToEnter == null)
                    return true;

                return this._owner._grammar.LexerStates.TryGetLexerState(this.LexerStateToEnter, out this._enteredState);
            }

            /// <summary>
            /// Returns false only when no terminal has this name. The end-of-stream and
            /// unrecognized symbols are found but not added to the state. If an enter state was set
            /// on the reference, it is copied onto the shared terminal, so it also applies wherever
            /// else that terminal is used.
            /// </summary>
            public Boolean ResolveTerminalSymbolReference(LexerState parentState)
            {
                var term = this._owner._grammar.TerminalSymbolFromName(this.Name);
                if (term == null)
                    return false;

                if ( term.IsEndOfStream || term.IsUnrecognized )
                    this._owner.LogError(this.NamePosition, EbnfLoadErrorReason.LexerStateCannotHaveSpecialSymbols, term.Name);
                else
                    EbnfLoadHelper.AddTerminalSymbolToLexerState(parentState, term, this.IsExitSymbol);

                if (this._enteredState != null)
                    term.LexerStateToEnter = this._enteredState;

                return true;
            }

            public TerminalSymbolComparison Comparison { get; set; }

            public Int32 EnterLexerStatePosition { get; private set; }

            public Boolean IsExitSymbol { get; private set; }

            public Boolean IsLookaheadNegative { get; private set; }

            public Boolean IsReference { get; private set; }

            public Boolean? IsSignificant { get; private set; }

            public Boolean IsStartOfErrorRecoveryPair { get; private set; }

            public String LanguageElementName { get; private set; }

            public String LexerStateToEnter { get; private set; }

            public String LookaheadPattern { get; private set; }

            public Int32 LookaheadPatternPosition { get; set; }

            public String Name { get; private set; }

            public Int32 NamePosition { get; private set; }

            public Int32 Position { get; private set; }

            public String Value { get; set; }

            public Int32 ValuePosition { get; private set; }
        }

        /// <summary>
        /// Reads the attributes of a nonterminalsymboloptions element into flags and a set of
        /// symbol names. ApplyAttributes copies them onto the non-terminal whose declaration
        /// follows the block. The element may not have children or text.
        /// </summary>
        class NonTerminalSymbolLoader : IXmlLoader
        {
            private const String HasPriorityAttributeName = "haspriority";
            private const String IsErrorAttributeName = "iserror";
            private const String IsStartOfErrorRecoveryPairAttributeName = "isstartoferrorrecoverypair";
            private const String PreventBacktrackingAttributeName = "preventbacktracking";
            private const String PreventPruningAttributeName = "preventpruning";
            private const String SuppressAmbiguityWarningsAttributeName = "suppressambiguitywarnings";
            private const String SuppressErrorRecoveryForSymbolsAttributeName = "suppresserrorrecoveryforsymbols";

            private EbnfLoadHelper _owner;

            public NonTerminalSymbolLoader(EbnfLoadHelper owner)
            {
                this._owner = owner;
            }

            Boolean IXmlLoader.AllowsEmptyNode(String elementName)
            {
                return true;
            }

            void IXmlLoader.ProcessAttributes(XmlReader reader)
            {
                var count = reader.AttributeCount;
                var index = 0;
                while (reader.NodeType == XmlNodeType.Attribute)
                {
                    var value = reader.Value;
                    var name = reader.Name.ToLowerInvariant();

                    switch (name)
                    {
                        case HasPriorityAttributeName:
                        case IsErrorAttributeName:
                        case IsStartOfErrorRecoveryPairAttributeName:
                        case PreventBacktrackingAttributeName:
                        case PreventPruningAttributeName:
                        case SuppressAmbiguityWarningsAttributeName:
                            Boolean flag;
                            // Only the attributes set here become true or false. An omitted
                            // attribute leaves its property false, which ApplyAttributes treats as
                            // no change.
                            if (Boolean.TryParse(value, out flag))
                                this.SetBooleanValue(name, flag);
                            else
                                this._owner.LogXmlError(EbnfLoadErrorReason.InvalidPropertyValue, value);
                            break;
                        case SuppressErrorRecoveryForSymbolsAttributeName:
                            if (this.SuppressErrorRecoverySymbolNames == null)
                                this.SuppressErrorRecoverySymbolNames = new Dictionary<String, Int32>();
                            // The value is split on commas with empty entries dropped, so A,,B
                            // gives A and B. Every name is recorded with the attribute's position,
                            // for reporting undeclared names later.
                            foreach (var symbolName in reader.Value.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                var position = this._owner._xmlPositionHelper.GetPosition();
                                this.SuppressErrorRecoverySymbolNames[symbolName] = position;
                            }
                            break;
                        default:
                            this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlAttribute, reader.Name);
                            break;
                    }

                    if (count <= ++index)
                        break;
                    reader.MoveToNextAttribute();
                }
            }

            IXmlLoader IXmlLoader.ProcessElementStart(String elementName)
            {
                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
                return null;
            }

            void IXmlLoader.ProcessElementText(String elementName, String text)
            {
                this._owner.LogXmlError(EbnfLoadErrorReason.UnrecognizedXmlTag, elementName);
            }

            void IXmlLoader.ProcessElementEnd(String elementName, IXmlLoader nestedLoader)
            {
            }

            /// <summary>
            /// Receives the lower-cased attribute name from ProcessAttributes, so the cases match
            /// the lower-case constants.
            /// </summary>
            private void SetBooleanValue(String attributeNameLower, Boolean value)
            {
                switch (attributeNameLower)
                {
                    case HasPriorityAttributeName:
                        this.HasPriority = value;
                        break;
                    case IsErrorAttributeName:
                        this.IsError = value;
                        break;
                    case IsStartOfErrorRecoveryPairAttributeName:
                        this.IsStartOfErrorRecoveryPair = value;
                        break;
                    case PreventBacktrackingAttributeName:
                        this.PreventBacktracking = value;
                        break;
                    case PreventPruningAttributeName:
                        this.PreventPruning = value;
                        break;
                    case SuppressAmbiguityWarningsAttributeName:
                        this.SuppressAmbiguityWarnings = value;
                        break;
                    default:
                        Utilities.DebugFail("Unknown Boolean attribute: " + attributeNameLower);
                        break;
                }
            }

            public Boolean HasPriority { get; private set; }

            public Boolean IsError { get; private set; }

            public Boolean IsStartOfErrorRecoveryPair { get; private set; }

            public Boolean PreventBacktracking { get; private set; }

            public Boolean PreventPruning { get; private set; }

            public Boolean SuppressAmbiguityWarnings { get; private set; }

            public Dictionary<String, Int32> SuppressErrorRecoverySymbolNames { get; private set; }
        }
        #endregion // LOADERS
    }
}
