/*
 * Models one nonterminal of a grammar. It holds a syntax rule, option bits packed into one short,
 * and an optional set of symbols whose error recovery is suppressed. GenerateProductions starts
 * from one empty production and walks the rule with a nested visitor. The visitor expands
 * alternations, optionals, factors, repetitions and exception rules into a flat list of
 * productions, which is then sorted. Repetition and exception sub-rules get hidden helper symbols,
 * named from the parent and an id, that are pruned from the syntax tree. OnGrammarCompiled caches
 * this symbol's tree-inclusion mode, and UpdateIncludedFlags combines that mode with parent state
 * while parsing. Other visitors test references, clone rules into another grammar, and collect
 * owning rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Represents a single non-terminal in a <see cref="Grammar"/>.
    /// </summary>
    public sealed class NonTerminalSymbol : Symbol, ISyntaxRuleOwner
    {
        /// <summary>
        /// Starting value of MinTerminalCount for every new symbol. int.MaxValue is the largest
        /// int, so any real count compares below it.
        /// </summary>
        internal const int DefaultMinTerminalCount = int.MaxValue;

        /// <summary>
        /// Created on first use by SuppressErrorRecoveryForSymbol or InitializeFrom. Null means no
        /// suppressions, and every reader checks for null before touching it.
        /// </summary>
        HashSet<Symbol> _errorRecoverySuppressionSymbols;

        /// <summary>
        /// Holds the public options and the internal markers. IsContentOfExceptionRule and
        /// IsExceptionOfExceptionRule each include the IsHidden bit, so setting either one also
        /// hides the symbol.
        /// </summary>
        InternalFlags _flags;
        /// <summary>
        /// Starts at NotCached (0). OnGrammarCompiled fills it, or UpdateIncludedFlags computes it
        /// on first use. IsPublic and UpdateIncludedFlags read it.
        /// </summary>
        IncludeInSyntaxTree _includeInSyntaxTreeValue;
        /// <summary>
        /// Set only by the repetition and exception constructors. It links a generated helper
        /// symbol to the nonterminal whose rule produced it, and it stays null otherwise.
        /// </summary>
        readonly NonTerminalSymbol _parent;
        readonly ProductionList _productions;
        SyntaxRule _rule;

        /// <summary>
        /// A non-null definition rule marks the symbol as a generated helper. The rule is stored
        /// straight into the field instead of going through Rule, so no mutability or ownership
        /// check runs and OnAddedToParent is not called.
        /// </summary>
        internal NonTerminalSymbol(Grammar grammar, string name, SyntaxRule definitionRuleForHiddenSymbol = null)
            : base(grammar, name)
        {
            _rule = definitionRuleForHiddenSymbol;
            if (definitionRuleForHiddenSymbol != null)
                IsHidden = true;
            _productions = new ProductionList(this, 1);
            // Every constructor passes through here, so each symbol starts with the int.MaxValue
            // sentinel.
            MinTerminalCount = DefaultMinTerminalCount;
        }

        /// <summary>
        /// Repetition helper. The name is "$Repetition$.&lt;parent&gt;.&lt;id&gt;", so parent
        /// "List" with id 3 gives "$Repetition$.List.3". Passing the rule as the definition rule
        /// makes the symbol hidden whenever the rule is non-null.
        /// </summary>
        internal NonTerminalSymbol(NonTerminalSymbol parent, RepetitionSyntaxRule repetitionRule, ushort symbolId)
            : this(parent.Grammar, GetRepetitionRuleSymbolName(parent, symbolId), repetitionRule)
        {
            _parent = parent;
            IsRepetition = true;
        }

        /// <summary>
        /// Exception helper. isException chooses between the "$SEException$" and "$SEContent$" name
        /// prefixes and between the two marker flags. Both marker flags carry IsHidden, so the
        /// symbol ends up hidden either way.
        /// </summary>
        internal NonTerminalSymbol(NonTerminalSymbol parent, ExceptionSyntaxRule exceptionRule, ushort symbolId,
            bool isException)
            : this(parent.Grammar, GetExceptionRuleSymbolName(parent, symbolId, isException), exceptionRule)
        {
            _parent = parent;
            if (isException)
                IsExceptionOfExceptionRule = true;
            else
                IsContentOfExceptionRule = true;
        }

        #region Private/Internal Methods

        #region GetDisplayName

            /// <summary>
            /// Hidden helpers only have generated names, so their display text is the EBNF form of
            /// their rule.
            /// </summary>
            internal override string GetDisplayName()
            {
                return IsHidden ? EbnfRuleStringCreator.GetEbnfString(Rule) : Name;
            }
        #endregion //GetDisplayName

        #region HasNonDefaultOptions

            internal override bool HasNonDefaultOptions
            {
                // True when a base option, any public flag, or at least one recorded suppression
                // is present.
                get { return HasNonDefaultOptionsOtherThanErrorRecoverySuppressions || HasErrorRecoverySuppressions; }
            }
        #endregion //HasNonDefaultOptions

        #region InitializeFrom

        /// <summary>
        /// Copies a symbol that lives in another grammar into this one. The rule is cloned into
        /// this Grammar through the Rule setter, so the mutability and ownership checks apply. The
        /// cached include value is not copied and is worked out again later.
        /// </summary>
        internal override void InitializeFrom(Symbol source)
        {
            // Throws InvalidCastException when the source is not a nonterminal.
            NonTerminalSymbol nonTerminalSource = (NonTerminalSymbol)(object)source;
            if (nonTerminalSource.Rule != null)
                Rule = nonTerminalSource.Rule.Accept(CloneForOtherGrammarVisitor.Instance, Grammar);
            // Copies every bit wholesale, including the hidden, repetition and exception markers,
            // not just the public options.
            _flags = nonTerminalSource._flags;
            if (nonTerminalSource._errorRecoverySuppressionSymbols != null)
            {
                _errorRecoverySuppressionSymbols = new HashSet<Symbol>();
                // The source set holds symbols of the other grammar, so each one is looked up
                // again by name in this grammar.
                foreach (Symbol symbol in nonTerminalSource._errorRecoverySuppressionSymbols)
                    _errorRecoverySuppressionSymbols.Add(Grammar.SymbolFromName(symbol.Name));
            }
        }
        #endregion //InitializeFrom

        #region IsPublic

            internal override bool IsPublic
        {
            // Only a cached Exclude makes the symbol non-public. Before the value is computed
            // (NotCached), the symbol counts as public.
            get { return _includeInSyntaxTreeValue != IncludeInSyntaxTree.Exclude; }
            }
        #endregion //IsPublic

        #region IsTerminal

            internal override sealed bool IsTerminal
        {
                get { return false; }
            }
        #endregion //IsTerminal

        #region OnGrammarCompiled

        /// <summary>
        /// Caches the include mode once, so parsing can read it without recomputing. A content
        /// symbol of an exception rule also runs compile handling for its paired exception symbol.
        /// </summary>
        internal override void OnGrammarCompiled()
        {
            base.OnGrammarCompiled();
            _includeInSyntaxTreeValue = GetIncludeInSyntaxTreeValue();
            if (IsContentOfExceptionRule)
            {
                // A content symbol's rule is the shared ExceptionSyntaxRule, so the exception
                // symbol is reached through that rule.
                NonTerminalSymbol exceptionSymbol = GetAssociatedExceptionRuleExceptionSymbol();
                if (exceptionSymbol != null)
                    exceptionSymbol.OnGrammarCompiled();
            }
        }
        #endregion //OnGrammarCompiled

        #region ToString

        /// <summary>
        /// Returns the symbol name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
                return string.Format("NonTerminalSymbol - '{0}'", Name);
            }
        #endregion //ToString

            #endregion //Private/Internal Methods

        #region Public Methods

            #region SuppressErrorRecoveryForSymbol

            /// <summary>
            /// Disables error recovery for given symbol.
            /// </summary>
            /// <param name="symbol">Symbol for which error recovery shall be disabled.</param>
            public void SuppressErrorRecoveryForSymbol(Symbol symbol)
        {
            // Checks run in this order: null argument, then mutability, then grammar membership.
            // Adding a symbol that is already present leaves the HashSet unchanged.
            Utilities.VerifyNotNull(symbol, "symbol");
            VerifyIsMutable();
            // Grammars are compared by reference, so a symbol with the same name from another
            // grammar is still rejected.
            if (Grammar != symbol.Grammar)
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_SymbolNotFromGrammar"), "symbol");
            if (_errorRecoverySuppressionSymbols == null)
                _errorRecoverySuppressionSymbols = new HashSet<Symbol>();
            _errorRecoverySuppressionSymbols.Add(symbol);
        }
        #endregion //SuppressErrorRecoveryForSymbol

        #endregion //Public Methods

        #region Internal Methods

            #region CanBeStartSymbolResolved

        /// <summary>
        /// True only for a rule that is exactly a two-item concatenation: a reference to a
        /// nonterminal followed by a reference to this grammar's end-of-stream symbol, such as
        /// Start = Expr EOS. Any other shape, or a missing grammar, gives false.
        /// </summary>
        internal bool CanBeStartSymbolResolved()
        {
            if (Grammar == null)
                return false;
                ConcatenationSyntaxRule conc = Rule as ConcatenationSyntaxRule;
            if (conc != null && conc.Rules.Count == 2)
            {
                SymbolReferenceSyntaxRule r1 = conc.Rules[0] as SymbolReferenceSyntaxRule;
                if (r1 != null && r1.Symbol.IsNonTerminal)
                {
                    SymbolReferenceSyntaxRule r2 = conc.Rules[1] as SymbolReferenceSyntaxRule;
                    if (r2 != null && r2.Symbol == Grammar.EndOfStreamSymbol)
                        return true;
                }
            }
            return false;
        }
        #endregion //CanBeStartSymbolResolved    

        #region GenerateProductions

        /// <summary>
        /// Runs once per symbol: it does nothing when productions already exist or when there is no
        /// rule. It expands the rule into productions and then sorts them with ProductionComparer.
        /// </summary>
        internal void GenerateProductions()
        {
            if (Rule == null)
            {
                Utilities.DebugFail("The rule should not be null here.");
                return;
            }
            if (Productions.Count != 0)
                return;
            // The empty seed gives the visitor something to append to. For a rule of a [b], the
            // list goes [] to [a], and the optional then yields [a b] and [a].
            Productions.Add(new Production(this));
                if (!Rule.Accept(new GenerateProductionsVisitor(this), Productions))
                Utilities.DebugFail("This should have succeeded.");
            Utilities.SortMergeGeneric(Productions, ProductionComparer.Instance);
        }
        #endregion //GenerateProductions

        #region GetAssociatedExceptionRuleContentSymbol

        /// <summary>
        /// Only meaningful for helpers whose rule is an ExceptionSyntaxRule. Any other rule gives
        /// null after a debug failure, and the exception-symbol variant below behaves the same way.
        /// </summary>
        internal NonTerminalSymbol GetAssociatedExceptionRuleContentSymbol()
        {
            ExceptionSyntaxRule exceptionRule = Rule as ExceptionSyntaxRule;
            if (exceptionRule == null)
            {
                Utilities.DebugFail("The exception symbol should have and exception rule.");
                return null;
            }
            return exceptionRule.ContentSymbol;
        }
        #endregion //GetAssociatedExceptionRuleContentSymbol

        #region GetAssociatedExceptionRuleExceptionSymbol

        /// <summary>
        /// Same contract as the content-symbol variant, but it returns the rule's ExceptionSymbol.
        /// </summary>
        internal NonTerminalSymbol GetAssociatedExceptionRuleExceptionSymbol()
        {
            ExceptionSyntaxRule exceptionRule = Rule as ExceptionSyntaxRule;
            if (exceptionRule == null)
            {
                Utilities.DebugFail("The exception symbol should have and exception rule.");
                return null;
            }
            return exceptionRule.ExceptionSymbol;
        }
        #endregion //GetAssociatedExceptionRuleExceptionSymbol

        #region GetErrorRecoverySuppressions

        /// <summary>
        /// A lazy iterator. It yields nothing when no set exists and reads the set only at
        /// enumeration time.
        /// </summary>
        internal IEnumerable<Symbol> GetErrorRecoverySuppressions()
        {
            if (_errorRecoverySuppressionSymbols != null)
            {
                    foreach (Symbol symbol in _errorRecoverySuppressionSymbols)
                        yield return symbol;
            }
        }
        #endregion //GetErrorRecoverySuppressions

        #region GetReferencedProductions

        /// <summary>
        /// Collects this symbol's productions and those of every nonterminal reachable through
        /// production bodies, depth first. Each symbol's productions are added before the
        /// productions of the symbols they reference. Only productions that were already generated
        /// are included.
        /// </summary>
        internal List<Production> GetReferencedProductions()
        {
            List<Production> productions = new List<Production>();
            HashSet<NonTerminalSymbol> symbols = new HashSet<NonTerminalSymbol>();
            GetReferencedProductions(this, symbols, productions);
            return productions;
        }

        private static void GetReferencedProductions(NonTerminalSymbol symbol,
            HashSet<NonTerminalSymbol> symbols, List<Production> productions)
        {
            // HashSet.Add returns false for a symbol seen before. This stops recursive grammars
            // such as E = E "+" T and prevents duplicate productions.
            if (symbols.Add(symbol) == false)
                return;
            foreach (Production production in symbol.Productions)
            {
                productions.Add(production);
                GetReferencedProductions(production, symbols, productions);
            }
        }

        private static void GetReferencedProductions(Production production, HashSet<NonTerminalSymbol> symbols,
            List<Production> productions)
        {
            for (int i = 0; i < production.Body.Count; i++)
            {
                // Terminals in a body are skipped; only nonterminals are followed.
                NonTerminalSymbol symbol = production.Body[i] as NonTerminalSymbol;
                if (symbol != null)
                    GetReferencedProductions(symbol, symbols, productions);
            }
        }

        #endregion //GetReferencedProductions

        #region GetSymbolOwningRules

        /// <summary>
        /// Returns every exception and repetition rule inside this symbol's rule, nested ones
        /// included, in pre-order. With no rule, both sequences are empty rather than null.
        /// </summary>
        internal void GetSymbolOwningRules(out IEnumerable<ExceptionSyntaxRule> exceptionRules,
            out IEnumerable<RepetitionSyntaxRule> repetitionRules)
        {
            GetSymbolOwningRulesVisitor visitor = new GetSymbolOwningRulesVisitor();
            if (Rule != null)
                Rule.Accept(visitor);
            exceptionRules = visitor.ExceptionRules;
            repetitionRules = visitor.RepetitionRules;
        }
        #endregion //GetSymbolOwningRules

        #region ShouldSuppressErrorRecoveryForSymbol

        internal bool ShouldSuppressErrorRecoveryForSymbol(Symbol symbol)
        {
            // No suppression set means nothing is suppressed.
            if (_errorRecoverySuppressionSymbols == null)
                return false;
            return _errorRecoverySuppressionSymbols.Contains(symbol);
        }
        #endregion //ShouldSuppressErrorRecoveryForSymbol

        #region UpdateIncludedFlags

        /// <summary>
        /// Adds inclusion bits to a syntax node's flags from this symbol's cached mode and its
        /// parent's state. It only ORs bits in and never clears any.
        /// </summary>
        internal void UpdateIncludedFlags(GLRParser.ParentNodeState parentNodeState, ref SyntaxNodeFlags flags)
        {
            switch (_includeInSyntaxTreeValue)
            {
                case IncludeInSyntaxTree.Include:
                    // Include always keeps the node, whatever the parent state.
                    flags |= SyntaxNodeFlags.IsIncludedInTree;
                    break;
                case IncludeInSyntaxTree.Exclude:
                    // An excluded node is not kept itself. It passes the parent's requests down:
                    // both marks when the parent asks to include its first parent nonterminal,
                    // otherwise only HasIncludedNodesInTree when the parent has included nodes.
                    if (parentNodeState.IncludeFirstParentNonTerminal)
                    {
                        flags |= SyntaxNodeFlags.HasIncludedNodesInTree;
                        flags |= SyntaxNodeFlags.IncludeFirstParentNonTerminal;
                    }
                    else if (parentNodeState.HasIncludedNodesInTree)
                    {
                        flags |= SyntaxNodeFlags.HasIncludedNodesInTree;
                    }
                    break;
                case IncludeInSyntaxTree.CheckChildren:
                    // A node whose productions do not all contain terminals is kept when a child
                    // requested a parent nonterminal, or when nothing above has included nodes. It
                    // is only marked as having included nodes when the parent already has some.
                    if (parentNodeState.IncludeFirstParentNonTerminal)
                        flags |= SyntaxNodeFlags.IsIncludedInTree;
                    else if (parentNodeState.HasIncludedNodesInTree)
                        flags |= SyntaxNodeFlags.HasIncludedNodesInTree;
                    else
                        flags |= SyntaxNodeFlags.IsIncludedInTree;
                    break;
                case IncludeInSyntaxTree.NotCached: // Not yet been calculated
                    // GetIncludeInSyntaxTreeValue never returns NotCached, so the non-zero test
                    // below always passes and the recursive call happens exactly once.
                    _includeInSyntaxTreeValue = GetIncludeInSyntaxTreeValue();
                    if (_includeInSyntaxTreeValue != 0)
                        UpdateIncludedFlags(parentNodeState, ref flags);
                    break;
                default:
                    // Unknown values fall back to keeping the node.
                    Utilities.DebugFail("Unknown StaticIncludeInSyntaxTree value: " + _includeInSyntaxTreeValue);
                    flags |= SyntaxNodeFlags.IsIncludedInTree;
                    break;
            }
        }
        #endregion //UpdateIncludedFlags

        #region VerifyRule

        /// <summary>
        /// Throws InvalidOperationException with the symbol's name when no rule is set. Otherwise
        /// the caller's visitor checks the rule tree.
        /// </summary>
        internal void VerifyRule(SyntaxRuleVisitor verificationVisitor)
        {
            if (Rule == null)
                throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_NonTerminalWithoutRule", Name));
            Rule.Accept(verificationVisitor);
        }
        #endregion //VerifyRule

        #endregion //Internal Methods

            #region Private Methods

        #region DoesReferenceSymbol

        /// <summary>
        /// True when any symbol reference inside this symbol's own rule points at the given symbol.
        /// References made through other nonterminals' rules are not followed.
        /// </summary>
        internal bool DoesReferenceSymbol(Symbol symbol)
        {
            if (_rule == null)
                return false;
            return _rule.Accept(CheckReferenceVisitor.Instance, symbol);
        }
        #endregion //DoesReferenceSymbol

        #region GetAnyFlag

        /// <summary>
        /// True when any of the given bits is set. GetFlag instead needs all of them, which matters
        /// for the composite markers.
        /// </summary>
        private bool GetAnyFlag(InternalFlags flags)
        {
            return (_flags & flags) != 0;
        }
        #endregion //GetAnyFlag

        #region GetExceptionRuleSymbolName

        private static string GetExceptionRuleSymbolName(NonTerminalSymbol parent, ushort symbolId, bool isException)
        {
            if (isException)
                return string.Format("$SEException$.{0}.{1}", parent.Name, symbolId);
            return string.Format("$SEContent$.{0}.{1}", parent.Name, symbolId);
        }
        #endregion //GetExceptionRuleSymbolName

        #region GetFlag

        /// <summary>
        /// Needs every bit of the mask. With _flags at 0x04 (IsHidden only),
        /// GetFlag(IsContentOfExceptionRule = 0x24) is false, while GetAnyFlag would report true.
        /// </summary>
        private bool GetFlag(InternalFlags flag)
        {
            return (_flags & flag) == flag;
        }
        #endregion //GetFlag

        #region GetIncludeInSyntaxTreeValue

        /// <summary>
        /// Checks run in priority order, and the first match decides. A symbol with no productions
        /// yields Include, because the loop finds nothing that fails.
        /// </summary>
        private IncludeInSyntaxTree GetIncludeInSyntaxTreeValue()
        {
            // This check comes first, so hidden helpers are excluded even when IsError or
            // PreventPruning is set on them.
            if (IsHidden)
                return IncludeInSyntaxTree.Exclude;
            if (IsError || PreventPruning)
                return IncludeInSyntaxTree.Include;
            Grammar grammar = Grammar;
            if (grammar == null || this == grammar.StartSymbol)
                return IncludeInSyntaxTree.Include;
            SyntaxTreePruningMode syntaxTreePruningMode = grammar.SyntaxTreePruningMode;
            if (Utilities.TestFlag(syntaxTreePruningMode, SyntaxTreePruningMode.BasedOnName))
            {
                // With name-based pruning, a leading underscore excludes the symbol before the
                // children check runs, for example "_list".
                if (Name.Length != 0 && Name[0] == '_')
                    return IncludeInSyntaxTree.Exclude;
            }
            if (Utilities.TestFlag(syntaxTreePruningMode, SyntaxTreePruningMode.BasedOnChildren))
            {
                // The flag stays true only if every production contains a terminal. Productions
                // [NUM] and ["(" Expr ")"] give Include, while a single production [Factor] gives
                // CheckChildren.
                bool onlyContainsTerminals = true;
                for (int i = 0, count = Productions.Count; i < count; i++)
                {
                    if (!Productions[i].ContainsTerminal())
                    {
                        onlyContainsTerminals = false;
                        break;
                    }
                }
                if (onlyContainsTerminals)
                    return IncludeInSyntaxTree.Include;
                return IncludeInSyntaxTree.CheckChildren;
            }
            return IncludeInSyntaxTree.Include;
        }
        #endregion //GetIncludeInSyntaxTreeValue

        #region GetRepetitionRuleSymbolName

        private static string GetRepetitionRuleSymbolName(NonTerminalSymbol parent, ushort symbolId)
        {
            return string.Format("$Repetition$.{0}.{1}", parent.Name, symbolId);
        }
        #endregion //GetRepetitionRuleSymbolName

        #region SetFlag

        /// <summary>
        /// Clearing a composite flag such as IsContentOfExceptionRule also clears the IsHidden bit
        /// it includes.
        /// </summary>
        private void SetFlag(InternalFlags flag, bool value)
        {
            if (value)
                _flags |= flag;
            else
                _flags &= ~flag;
        }
        #endregion //SetFlag

            #endregion //Private Methods

        #region Properties

        #region Public Properties

        #region HasPriority
        /// <summary>
        /// Specifies whether priority shall be preferred for this non-terminal over it's siblings.
        /// </summary>
        public bool HasPriority
        {
            get { return GetFlag(InternalFlags.HasPriority); }
            set
            {
                // Every public option setter checks mutability before changing the bit.
                VerifyIsMutable();
                SetFlag(InternalFlags.HasPriority, value);
            }
        }
        #endregion //HasPriority

        #region IsError
        /// <summary>
        /// Gets/sets whether error recovery rule for this symbols shall be generated.
        /// </summary>
        public bool IsError
        {
            get { return GetFlag(InternalFlags.IsError); }
            set
            {
                VerifyIsMutable();
                SetFlag(InternalFlags.IsError, value);
            }
        }
        #endregion //IsError

        #region IsStartSymbol
        /// <summary>
        /// Returns true for <see cref="Grammar.StartSymbol"/>.
        /// </summary>
        public bool IsStartSymbol
        {
            // Compares with the declared start symbol. IsResolvedStartSymbol compares with
            // StartSymbolResolved instead.
            get { return Grammar != null && Grammar.StartSymbol == this; }
        }
        #endregion //IsStartSymbol

        #region PreventBacktracking

        /// <summary>
        /// Specifies that once the parser enters this non-terminal, it shall not attempt backtracking; e.g., shall not try "other options".
        /// </summary>
        public bool PreventBacktracking
        {
            get { return GetFlag(InternalFlags.PreventBacktracking); }
            set
            {
                VerifyIsMutable();
                SetFlag(InternalFlags.PreventBacktracking, value);
            }
        }
        #endregion // PreventBacktracking

        #region PreventPruning

        /// <summary>
        /// Gets/sets whether the parse shall be allowed to remove this symbol from the parse tree and include
        /// only it's children nodes.
        /// </summary>
        /// <see cref="SyntaxTreePruningMode"/>
        public bool PreventPruning
        {
            get { return GetFlag(InternalFlags.PreventPruning); }
            set
            {
                VerifyIsMutable();
                SetFlag(InternalFlags.PreventPruning, value);
            }
        }
        #endregion //PreventPruning

        #region Rule
        /// <summary>
        /// Defines the grammar rule.
        /// </summary>
        public SyntaxRule Rule
        {
            get { return _rule; }
            set
            {
                // Assigning the same instance returns early, so the rule is not detached and then
                // re-attached to this symbol.
                if (_rule == value)
                    return;
                SetRuleInternal(value, true);
            }
        }

        /// <summary>
        /// verify set to false lets internal callers skip the mutability and ownership checks. The
        /// old rule is detached before the new one is attached, so only one rule has this symbol as
        /// parent at a time.
        /// </summary>
        internal void SetRuleInternal(SyntaxRule value, bool verify)
        {
            if (verify)
            {
                VerifyIsMutable();
                if (value != null)
                    value.VerifyNotOwned();
            }
            if (_rule != null)
                _rule.OnRemovedFromParent();
            _rule = value;
            if (_rule != null)
                _rule.OnAddedToParent(this);
        }

        #region SetRuleData
        /// <summary>
        /// Sets the rule data for this symbol as generated by <see cref="Grammar.GetEncodedData()"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetRuleData(params long[] ruleDataEncoded)
        {
            // Decodes the rule from the encoded longs and assigns it through Rule, so the same
            // checks as a normal assignment apply.
            Rule = SyntaxRuleSerializer.Decode(Grammar, ruleDataEncoded);
        }
        #endregion //SetRuleData

        #endregion //Rule

        #region SuppressAmbiguityWarnings

        /// <summary>
        /// Gets/sets whether warnings around perceived parse ambiguity shall be suppressed.
        /// </summary>
        public bool SuppressAmbiguityWarnings
        {
            get { return GetFlag(InternalFlags.SuppressAmbiguityWarnings); }
            set
            {
                VerifyIsMutable();
                SetFlag(InternalFlags.SuppressAmbiguityWarnings, value);
            }
        }
        #endregion //SuppressAmbiguityWarnings

        #endregion //Public Properties

        #region Internal Properties

        #region ErrorRecoverySuppressionSymbols

        internal IEnumerable<Symbol> ErrorRecoverySuppressionSymbolsInternal
        {
            // Exposes the raw set, which may be null. GetErrorRecoverySuppressions never yields
            // null.
            get { return _errorRecoverySuppressionSymbols; }
        }
        #endregion //ErrorRecoverySuppressionSymbols

        #region HasErrorRecoverySuppressions

        internal bool HasErrorRecoverySuppressions
        {
            get
            {
                // A set that exists but is empty, as InitializeFrom can create, counts as no
                // suppressions.
                return _errorRecoverySuppressionSymbols != null && _errorRecoverySuppressionSymbols.Count != 0;
            }
        }
        #endregion //HasErrorRecoverySuppressions

        #region HasNonDefaultOptionsOtherThanErrorRecoverySuppressions

        internal bool HasNonDefaultOptionsOtherThanErrorRecoverySuppressions
        {
            // The PublicFlags mask leaves out IsHidden, IsRepetition and the exception markers, so
            // a helper symbol does not count as having options just because of them.
            get { return base.HasNonDefaultOptions || (_flags & InternalFlags.PublicFlags) != 0; }
        }
        #endregion //HasNonDefaultOptionsOtherThanErrorRecoverySuppressions

        #region IsContentOfExceptionRule

        internal bool IsContentOfExceptionRule
        {
            get { return GetFlag(InternalFlags.IsContentOfExceptionRule); }
            private set { SetFlag(InternalFlags.IsContentOfExceptionRule, value); }
        }
        #endregion //IsContentOfExceptionRule

        #region IsExceptionOfExceptionRule

        internal bool IsExceptionOfExceptionRule
        {
            get { return GetFlag(InternalFlags.IsExceptionOfExceptionRule); }
            private set { SetFlag(InternalFlags.IsExceptionOfExceptionRule, value); }
        }
        #endregion //IsExceptionOfExceptionRule

        #region IsHidden

        internal bool IsHidden
        {
            get { return GetFlag(InternalFlags.IsHidden); }
            private set { SetFlag(InternalFlags.IsHidden, value); }
        }
        #endregion //IsHidden

        #region IsRepetition

        internal bool IsRepetition
        {
            get { return GetFlag(InternalFlags.IsRepetition); }
            private set { SetFlag(InternalFlags.IsRepetition, value); }
        }
        #endregion //IsRepetition

        #region IsRepetitionOrError

        internal bool IsRepetitionOrError
        {
            // True when either bit is set.
            get { return GetAnyFlag(InternalFlags.IsError | InternalFlags.IsRepetition); }
        }
        #endregion //IsRepetitionOrError

        #region IsResolvedStartSymbol

        internal bool IsResolvedStartSymbol
        {
            get { return Grammar != null && Grammar.StartSymbolResolved == this; }
        }
        #endregion IsResolvedStartSymbol

        #region MinTerminalCount

        /// <summary>
        /// Starts at DefaultMinTerminalCount from the constructor.
        /// </summary>
        internal int MinTerminalCount { get; set; }
        #endregion //MinTerminalCount

        #region Parent
        internal NonTerminalSymbol Parent
        {
            get { return _parent; }
        }
        #endregion //Parent

        #region Productions
        internal ProductionList Productions
        {
            get { return _productions; }
        }
        #endregion //Productions

        #region SortIndex

        internal ushort SortIndex { get; set; }
        #endregion //SortIndex

        #endregion //Internal Properties

        #endregion //Properties

        #region Nested type: CheckReferenceVisitor

        /// <summary>
        /// A stateless, shared visitor. It returns true as soon as any branch finds a reference to
        /// the argument symbol, and sub-rules after a match are not visited.
        /// </summary>
        class CheckReferenceVisitor : SyntaxRuleVisitor<Symbol, bool>
        {
            CheckReferenceVisitor()
            {
            }

            #region VisitAlternationRule

            public override bool VisitAlternationRule(AlternationSyntaxRule rule, Symbol argument)
            {
                foreach (SyntaxRule r in rule.Rules)
                {
                    if (r.Accept(this, argument) == true)
                        return true;
                }
                return false;
            }
            #endregion //VisitAlternationRule

            #region VisitConcatenationRule

            public override bool VisitConcatenationRule(ConcatenationSyntaxRule rule, Symbol argument)
            {
                foreach (SyntaxRule r in rule.Rules)
                {
                    if (r.Accept(this, argument) == true)
                        return true;
                }
                return false;
            }
            #endregion //VisitConcatenationRule

            #region VisitExceptionRule

            public override bool VisitExceptionRule(ExceptionSyntaxRule rule, Symbol argument)
            {
                // Searches the content rule first and then the exception rule, skipping either one
                // when it is null.
                return (rule.Rule != null && rule.Rule.Accept(this, argument)
                    || (rule.Exception != null && rule.Exception.Accept(this, argument)));
            }
            #endregion //VisitExceptionRule

            #region VisitFactorRule

            public override bool VisitFactorRule(FactorSyntaxRule rule, Symbol argument)
            {
                return (rule.Rule != null && rule.Rule.Accept(this, argument));
            }
            #endregion //VisitFactorRule

            #region VisitOptionalRule

            public override bool VisitOptionalRule(OptionalSyntaxRule rule, Symbol argument)
            {
                return (rule.Rule != null && rule.Rule.Accept(this, argument));
            }
            #endregion //VisitOptionalRule

            #region VisitRepetitionRule

            public override bool VisitRepetitionRule(RepetitionSyntaxRule rule, Symbol argument)
            {
                return (rule.Rule != null && rule.Rule.Accept(this, argument));
            }
            #endregion //VisitRepetitionRule

            #region VisitSymbolReferenceRule

            public override bool VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, Symbol argument)
            {
                // A match is reference equality between the referenced symbol and the argument.
                return rule.Symbol == argument;
            }
            #endregion //VisitSymbolReferenceRule

            public static readonly CheckReferenceVisitor Instance = new CheckReferenceVisitor();
        }
        #endregion //CheckReferenceVisitor

        #region Nested type: CloneForOtherGrammarVisitor

        /// <summary>
        /// Builds a new rule tree for a destination grammar. Symbol references are resolved by name
        /// there. A reference that cannot be found becomes null: it is left out of alternation and
        /// concatenation lists, but assigned as null to single-child owners.
        /// </summary>
        class CloneForOtherGrammarVisitor : SyntaxRuleVisitor<Grammar, SyntaxRule>
        {
            CloneForOtherGrammarVisitor()
            {
            }

            #region VisitAlternationRule

            public override SyntaxRule VisitAlternationRule(AlternationSyntaxRule rule, Grammar destinationGrammar)
            {
                AlternationSyntaxRule clone = new AlternationSyntaxRule();
                VisitRulesOwnerHelper(rule, clone, destinationGrammar);
                return clone;
            }
            #endregion //VisitAlternationRule

            #region VisitConcatenationRule

            public override SyntaxRule VisitConcatenationRule(ConcatenationSyntaxRule rule, Grammar destinationGrammar)
            {
                ConcatenationSyntaxRule clone = new ConcatenationSyntaxRule();
                VisitRulesOwnerHelper(rule, clone, destinationGrammar);
                return clone;
            }
            #endregion //VisitConcatenationRule

            #region VisitEmptyRule

            public override SyntaxRule VisitEmptyRule(EmptySyntaxRule rule, Grammar destinationGrammar)
            {
                return new EmptySyntaxRule();
            }
            #endregion //VisitEmptyRule
            
            #region VisitExceptionRule

            public override SyntaxRule VisitExceptionRule(ExceptionSyntaxRule rule, Grammar destinationGrammar)
            {
                // The clone is created empty and then filled, so both children are cloned by this
                // same visitor.
                ExceptionSyntaxRule clone = new ExceptionSyntaxRule(null, null);
                VisitRuleOwnerHelper(rule, clone, destinationGrammar);
                if (rule.Exception != null)
                    clone.Exception = rule.Exception.Accept(this, destinationGrammar);
                return clone;
            }
            #endregion //VisitExceptionRule
            
            #region VisitFactorRule

            public override SyntaxRule VisitFactorRule(FactorSyntaxRule rule, Grammar destinationGrammar)
            {
                // The repeat count is copied as it is, and only the child rule is cloned.
                FactorSyntaxRule clone = new FactorSyntaxRule(rule.Factor, null);
                VisitRuleOwnerHelper(rule, clone, destinationGrammar);
                return clone;
            }
            #endregion //VisitFactorRule
            
            #region VisitOptionalRule

            public override SyntaxRule VisitOptionalRule(OptionalSyntaxRule rule, Grammar destinationGrammar)
            {
                OptionalSyntaxRule clone = new OptionalSyntaxRule(null);
                VisitRuleOwnerHelper(rule, clone, destinationGrammar);
                return clone;
            }
            #endregion //VisitOptionalRule
            
            #region VisitRepetitionRule

            public override SyntaxRule VisitRepetitionRule(RepetitionSyntaxRule rule, Grammar destinationGrammar)
            {
                RepetitionSyntaxRule clone = new RepetitionSyntaxRule(null);
                VisitRuleOwnerHelper(rule, clone, destinationGrammar);
                return clone;
            }
            #endregion //VisitRepetitionRule

            #region VisitSymbolReferenceRule

            public override SyntaxRule VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, Grammar destinationGrammar)
            {
                // Symbol objects differ between grammars, so the match is by name.
                Symbol symbol = destinationGrammar.SymbolFromName(rule.Symbol.Name);
                if (symbol == null)
                {
                    Utilities.DebugFail("Cannot find the symbol in the destination grammar.");
                    return null;
                }
                return new SymbolReferenceSyntaxRule(symbol);
            }
            #endregion //VisitSymbolReferenceRule

            /// <summary>
            /// Clones the single child rule through the clone's Rule setter.
            /// </summary>
            private void VisitRuleOwnerHelper(SyntaxRuleOwnerBase parent, SyntaxRuleOwnerBase clone, Grammar destinationGrammar)
            {
                if (parent.Rule != null)
                    clone.Rule = parent.Rule.Accept(this, destinationGrammar);
            }

            private void VisitRulesOwnerHelper(SyntaxRulesOwnerBase parent, SyntaxRulesOwnerBase clone, Grammar destinationGrammar)
            {
                foreach (SyntaxRule rule in parent.Rules)
                {
                    SyntaxRule r2 = rule.Accept(this, destinationGrammar);
                    if (r2 != null)
                        clone.Rules.AddInternal(r2, false);
                }
            }

            public static readonly CloneForOtherGrammarVisitor Instance = new CloneForOtherGrammarVisitor();
        }
        #endregion //CloneForOtherGrammarVisitor

        #region Nested type: GenerateProductionsVisitor

        /// <summary>
        /// Expands one symbol's rule into productions. Each Visit call changes the passed list in
        /// place, either appending symbols to every production or replacing the list with expanded
        /// variants. A false result means a required child rule was missing. _productionOwner
        /// decides whether a repetition or exception rule is expanded here or only referenced
        /// through its helper symbol.
        /// </summary>
        class GenerateProductionsVisitor : SyntaxRuleVisitor<ProductionList, bool>
        {
            private readonly NonTerminalSymbol _productionOwner;

            public GenerateProductionsVisitor(NonTerminalSymbol productionOwner)
            {
                _productionOwner = productionOwner;
            }

            #region VisitAlternationRule

            public override bool VisitAlternationRule(AlternationSyntaxRule rule, ProductionList productions)
            {
                return VisitAlternationRuleHelper(rule, productions);
            }
            #endregion //VisitAlternationRule
            
            #region VisitConcatenationRule
            
            /// <summary>
            /// Each item is appended to every production in turn, so earlier branching multiplies.
            /// For (a|b) c, the list goes [a],[b] to [a c],[b c]. The first failure stops the walk.
            /// </summary>
            public override bool VisitConcatenationRule(ConcatenationSyntaxRule rule, ProductionList productions)
            {
                foreach (SyntaxRule sub in rule.Rules)
                {
                    if (!sub.Accept(this, productions))
                        return false;
                }
                return true;
            }
            #endregion //VisitConcatenationRule

            #region VisitEmptyRule

            public override bool VisitEmptyRule(EmptySyntaxRule rule, ProductionList productions)
            {
                // An empty rule adds no symbols and leaves every production unchanged.
                return true;
            }
            #endregion //VisitEmptyRule
            
            #region VisitExceptionRule

            /// <summary>
            /// There are four cases. With no content symbol, the content is expanded as if the
            /// exception were empty. When this symbol is the content helper, its content is
            /// expanded. When it is the exception helper, the exception is expanded. From any other
            /// symbol, only a reference to the content helper is appended.
            /// </summary>
            public override bool VisitExceptionRule(ExceptionSyntaxRule rule, ProductionList productions)
            {
                if (rule.Rule == null)
                    return false;
                if (rule.ContentSymbol == null) // empty option
                    return VisitContentOfRuleWithEmptyException(rule.Rule, productions);
                else if (_productionOwner == rule.ContentSymbol)
                {
                    // An empty exception means the content must not match empty, so the
                    // empty-exception expansion is used.
                    if (rule.Exception.Type == SyntaxRuleType.Empty)
                        return VisitContentOfRuleWithEmptyException(rule.Rule, productions);
                    return rule.Rule.Accept(this, productions);
                }
                else if (_productionOwner == rule.ExceptionSymbol)
                {
                    return rule.Exception.Accept(this, productions);
                }
                else
                {
                    productions.AppendBodySymbolToAll(rule.ContentSymbol);
                    return true;
                }
            }
            #endregion //VisitExceptionRule
            
            #region VisitFactorRule


            /// <summary>
            /// Factor 0 adds nothing. Factor 1, or a repetition child, is expanded once. An
            /// optional child gives 0 to n copies. Any other child is appended n times.
            /// </summary>
            public override bool VisitFactorRule(FactorSyntaxRule rule, ProductionList productions)
            {
                if (rule.Rule == null)
                    return false;
                if (rule.Factor == 0) // Factor #0 means: do not output the rule
                    return true;
                // For a repetition child the factor is not applied; the child is expanded a single
                // time.
                if (rule.Factor == 1 || rule.Rule.Type == SyntaxRuleType.Repetition)
                {
                    rule.Rule.Accept(this, productions);
                    return true;
                }
                if (rule.Rule.Type == SyntaxRuleType.Optional)
                {
                    // With factor 2, child [x] and productions [P], the first pass gives [P],[P x]
                    // and the second gives [P],[P x],[P x x].
                    SyntaxRule subRule = ((OptionalSyntaxRule)rule.Rule).Rule;
                    ProductionList allMultiples = productions.Clone();
                    for (int i = 0; i < rule.Factor; i++)
                    {
                        subRule.Accept(this, allMultiples);
                        productions.AddRange(allMultiples.Clone());
                    }
                    return true;
                }
                // Factor 3 of a appends a a a to every production.
                for (int i = 0; i < rule.Factor; i++)
                {
                    rule.Rule.Accept(this, productions);
                }
                return true;
            }
            #endregion //VisitFactorRule

            #region VisitOptionalRule
            /// <summary>
            /// The clone taken first keeps the variant without the child. For [P] and [b], the
            /// result is [P b],[P].
            /// </summary>
            public override bool VisitOptionalRule(OptionalSyntaxRule rule, ProductionList productions)
            {
                if (rule.Rule == null)
                    return false;
                ProductionList clone = productions.Clone();
                if (!rule.Rule.Accept(this, productions))
                    return false;
                productions.AddRange(clone);
                return true;
            }
            #endregion //VisitOptionalRule

            #region VisitRepetitionRule
            public override bool VisitRepetitionRule(RepetitionSyntaxRule rule, ProductionList productions)
            {
                if (rule.Rule == null)
                {
                    Utilities.DebugFail("The RepetitionSyntaxRule should have a child rule.");
                    return false;
                }
                // A nested repetition is represented by its helper symbol. Only the helper itself
                // expands the body.
                if (_productionOwner != rule.RepetitionSymbol)
                {
                    productions.AppendBodySymbolToAll(rule.RepetitionSymbol);
                    return true;
                }
                // For helper R with body x, the normal case builds R = R x | empty, which is zero
                // or more repeats. When the repetition sits under an exception rule with an empty
                // exception, it builds R = R x | x, so at least one repeat is needed.
                bool mustRepeatOnce = false;
                ExceptionSyntaxRule parentExceptionRule = rule.Parent as ExceptionSyntaxRule;
                if (parentExceptionRule != null && parentExceptionRule.Exception is EmptySyntaxRule)
                    mustRepeatOnce = true;
                ProductionList clone = null;
                if (!mustRepeatOnce)
                    clone = productions.Clone();
                if (!rule.Rule.Accept(this, productions))
                    return false;

                // This clone is taken after the body is expanded but before R is prefixed, so the
                // added alternative is the bare body.
                if (mustRepeatOnce)
                    clone = productions.Clone();
                // The prefix goes on before AddRange, so the clone's productions never receive it.
                foreach(Production production in productions)
                {
                    production.InsertBodySymbol(0, rule.RepetitionSymbol);
                }
                productions.AddRange(clone);
                return true;
            }
            #endregion //VisitRepetitionRule
            
            #region VisitSymbolReferenceRule

            public override bool VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, ProductionList productions)
            {
                productions.AppendBodySymbolToAll(rule.Symbol);
                return true;
            }
            #endregion //VisitSymbolReferenceRule

            #region VisitAlternationRuleHelper
            /// <summary>
            /// Takes a snapshot, clears the list, and then adds each alternative's expansion of its
            /// own copy of the snapshot. For [P] with a|b, the result is [P a],[P b]. On failure
            /// the list is left partly filled.
            /// </summary>
            bool VisitAlternationRuleHelper(AlternationSyntaxRule rule, ProductionList productions, bool skipEmptyAlternatives = false)
            {
                ProductionList allAlternationProductions = productions.Clone();
                productions.Clear();
                foreach (SyntaxRule subRule in rule.Rules)
                {
                    if (skipEmptyAlternatives && subRule.Type == SyntaxRuleType.Empty)
                        continue;
                    ProductionList alternationProductions = allAlternationProductions.Clone();
                    if (!subRule.Accept(this, alternationProductions))
                        return false;
                    productions.AddRange(alternationProductions);
                }
                return true;
            }
            #endregion //VisitAlternationRuleHelper

            #region VisitContentOfRuleWithEmptyException

            /// <summary>
            /// Removes the ways the content could match empty. Empty alternatives are skipped, an
            /// optional is replaced by its required child, and any other rule is expanded normally.
            /// For (a | empty) minus empty, the result is just a.
            /// </summary>
            private bool VisitContentOfRuleWithEmptyException(SyntaxRule contentRuleResolved, ProductionList productions)
            {
                switch (contentRuleResolved.Type)
                {
                    case SyntaxRuleType.Alternation:
                        AlternationSyntaxRule alternation = (AlternationSyntaxRule)contentRuleResolved;
                        return VisitAlternationRuleHelper(alternation, productions, true);
                    case SyntaxRuleType.Optional:
                        return ((OptionalSyntaxRule)contentRuleResolved).Rule.Accept(this, productions);
                }
                return contentRuleResolved.Accept(this, productions);
            }
            #endregion //VisitContentOfRuleWithEmptyException

        }
        #endregion //GenerateProductionsVisitor

        #region Nested type: GetSymbolOwningRulesVisitor

        /// <summary>
        /// Collects rules in pre-order. Each list is created only when its first rule is found, and
        /// the properties turn a missing list into an empty sequence.
        /// </summary>
        class GetSymbolOwningRulesVisitor : SyntaxRuleVisitor
        {
            List<ExceptionSyntaxRule> _exceptionRules;
            List<RepetitionSyntaxRule> _repetitionRules;

            public GetSymbolOwningRulesVisitor()
            {
            }

            #region VisitAlternationRule

            public override void VisitAlternationRule(AlternationSyntaxRule rule)
            {
                foreach(SyntaxRule r in rule.Rules)
                    r.Accept(this);
            }
            #endregion //VisitAlternationRule

            #region VisitConcatenationRule

            public override void VisitConcatenationRule(ConcatenationSyntaxRule rule)
            {
                foreach (SyntaxRule r in rule.Rules)
                    r.Accept(this);
            }
            #endregion //VisitConcatenationRule

            #region VisitExceptionRule

            public override void VisitExceptionRule(ExceptionSyntaxRule rule)
            {
                if (_exceptionRules == null)
                    _exceptionRules = new List<ExceptionSyntaxRule>();

                _exceptionRules.Add(rule);
                if (rule.Rule != null)
                    rule.Rule.Accept(this);
                if (rule.Exception != null)
                    rule.Exception.Accept(this);
            }
            #endregion //VisitExceptionRule

            #region VisitFactorRule

            public override void VisitFactorRule(FactorSyntaxRule rule)
            {
                if (rule.Rule != null)
                    rule.Rule.Accept(this);
            }
            #endregion //VisitFactorRule

            #region VisitOptionalRule

            public override void VisitOptionalRule(OptionalSyntaxRule rule)
            {
                if (rule.Rule != null)
                    rule.Rule.Accept(this);
            }
            #endregion //VisitOptionalRule

            #region VisitRepetitionRule

            public override void VisitRepetitionRule(RepetitionSyntaxRule rule)
            {
                if (_repetitionRules == null)
                    _repetitionRules = new List<RepetitionSyntaxRule>();

                _repetitionRules.Add(rule);
                if (rule.Rule != null)
                    rule.Rule.Accept(this);
            }
            #endregion //VisitRepetitionRule

            #region ExceptionRules

            public IEnumerable<ExceptionSyntaxRule> ExceptionRules
            {
                get { return _exceptionRules ?? Enumerable.Empty<ExceptionSyntaxRule>(); }
            }
            #endregion //ExceptionRules

            #region RepetitionRules

            public IEnumerable<RepetitionSyntaxRule> RepetitionRules
            {
                get { return _repetitionRules ?? Enumerable.Empty<RepetitionSyntaxRule>(); }
            }
            #endregion //RepetitionRules
        }
        #endregion //GetSymbolOwningRulesVisitor

        #region InternalFlags

        /// <summary>
        /// The exception markers are composites that include IsHidden. PublicFlags gathers the bits
        /// that users can set through public properties.
        /// </summary>
        enum InternalFlags : short
        {
            HasPriority = 0x01,
            IsError = 0x02,
            IsHidden = 0x04,
            PreventPruning = 0x08,
            SuppressAmbiguityWarnings = 0x10,
            IsContentOfExceptionRule = 0x20 | IsHidden,
            IsExceptionOfExceptionRule = 0x40 | IsHidden,
            PreventBacktracking = 0x80,
            IsRepetition = 0x100,
            PublicFlags = HasPriority | IsError | PreventPruning | SuppressAmbiguityWarnings | PreventBacktracking
        }
        #endregion //InternalFlags

        #region IncludeInSyntaxTree

        enum IncludeInSyntaxTree : byte
        {
            /// <summary>
            /// Zero is the default field value, so every new symbol starts uncached.
            /// </summary>
            NotCached = 0,
            Include,
            Exclude,
            CheckChildren
        }
        #endregion //IncludeInSyntaxTree

        #region ISyntaxRuleOwner Members

        NonTerminalSymbol ISyntaxRuleOwner.NonTerminalSymbol
        {
            // Returns the symbol itself, so code that reaches it through ISyntaxRuleOwner gets
            // this nonterminal.
            get { return this; }
        }
        #endregion //ISyntaxRuleOwner Members
    }
}
