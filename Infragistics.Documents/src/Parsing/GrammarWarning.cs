/*
 * Builds the warnings produced by grammar analysis, each pairing a message string with a
 * GrammarWarningType. Instances come only from static factory methods: the simple ones format a
 * localized resource string from a symbol or syntax rule, while the ambiguity path walks the
 * grammar's parse table. CreateAmbiguityWarnings scans every state's actions for Ambiguous
 * entries, groups the conflicting lookahead symbols by state and action, and hands each group to
 * CreateAmbiguityWarning. That method lists the state's kernel items and each competing shift or
 * reduce, and AppendSymbolPathInfo with DoesClosureContainProduction explains, through an LR(0)
 * closure search, why a conflicting item is reachable from that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Contains information about a warning that was generated during an analysis
    /// of a LR(0) grammar.
    /// </summary>
    public class GrammarWarning
    {
        /// <summary>
        /// Private so that each warning comes from one of the static factories below, which choose
        /// the message and its matching type together.
        /// </summary>
        private GrammarWarning(string message, GrammarWarningType type)
        {
            this.Message = message;
            this.Type = type;
        }

        /// <summary>
        /// Gets a textual representation of this instance.
        /// </summary>
        /// <returns>String that represents this object.</returns>
        public override string ToString()
        {
            return this.Message;
        }

        /// <summary>
        /// Returns null instead of a warning when the symbol list is empty, or when fewer than two
        /// competing actions remain after suppressed reduces are skipped. All symbols in the list
        /// share the same ambiguous action in the same state, so they are reported together in one
        /// message.
        /// </summary>
        internal static GrammarWarning CreateAmbiguityWarning(Grammar grammar, 
                                                              ParseTable parseTable, 
                                                              ParseState state, 
                                                              ParseAction action, 
                                                              List<Symbol> symbols)
        {
            // An empty list leaves no symbol to name in the header, so it is treated as a caller
            // error and yields no warning.
            if (symbols.Count == 0)
            {
                Utilities.DebugFail("There should be at least one symbol here.");
                return null;
            }

            StringBuilder messageBuilder = new StringBuilder();
            Symbol firstSymbol = symbols.First();

            // With one symbol, that symbol is named inside the header; with several, each display
            // name is quoted and the names are joined by the combinator resource, so two symbols x
            // and y appear as 'x' and 'y' around that separator.
            if (symbols.Count == 1)
                messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_MessageHeader", firstSymbol.GetDisplayName()));
            else
            {
                string symbolList = string.Join(Utilities.GetString("MultiSymbol_Combinator"), symbols.Select(s => string.Format("'{0}'", s.GetDisplayName())));
                messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_MessageHeader_MultiSymbol", symbolList));
            }

            messageBuilder.AppendLine();

            messageBuilder.Append("\t");
            messageBuilder.AppendLine(Utilities.GetString("GrammarWarning_Ambiguity_StateItemHeader"));
            // The kernel items show where the parser stands in this state, each printed with its
            // dot position.
            foreach (LR0Item item in state.KernelItems)
            {
                Production production = grammar.GetProduction(item.ProductionId);
                messageBuilder.AppendFormat("\t\t{0}", production.GetItemString(item.Position));
                messageBuilder.AppendLine();
            }

            messageBuilder.Append("\t");
            if (symbols.Count == 1)
                messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ConflictListingHeader", 
                                                           firstSymbol.GetDisplayName()));
            else
                messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ConflictListingHeader_MultiSymbol"));
            messageBuilder.AppendLine();

            // counter numbers each competing action in the listing, and its final value shows how
            // many entries were actually written.
            int counter = 1;
            // For an Ambiguous action, Index selects the table's record of the actions that
            // compete for this state and lookahead.
            AmbiguousParseAction ambiguousAction = parseTable.GetAmbiguousAction(action.Index);

            if (ambiguousAction.ShiftAction != null)
            {
                messageBuilder.Append("\t\t");
                messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ShiftConflict", counter++));
                messageBuilder.AppendLine();

                // The kernel items of the shift target state have already moved past the shifted
                // symbol, so stepping each position back by one recovers the item as it stood in
                // the conflicting state.
                var shiftState = parseTable[ambiguousAction.ShiftAction.Value.Index];
                foreach (var item in shiftState.KernelItems)
                {
                    Production production = grammar.GetProduction(item.ProductionId);
                    int position = item.Position - 1;
                    messageBuilder.AppendFormat("\t\t\t{0}", production.GetItemString(position));
                    messageBuilder.AppendLine();

                    AppendSymbolPathInfo(grammar, messageBuilder, state, production, position, 4);
                }
            }

            // The Index of each reduce action is used as the id of the production that would be
            // reduced.
            foreach (ParseAction reduceActionIndex in ambiguousAction.ReduceActions)
            {
                Production reducedProduction = grammar.GetProduction(reduceActionIndex.Index);

                // if this is an exception rule then this ambiguity was known and 
                // handled and the first rule specified in the list of rules should 
                // be the one to include
                if (reducedProduction.Head.SuppressAmbiguityWarnings || reducedProduction.Head.IsExceptionOfExceptionRule)
                    continue;

                // A production with a non-empty body gets a one-line entry; an empty production
                // can be reduced without consuming input, so its entry is followed by a line
                // explaining how the state came to expect its head.
                if (reducedProduction.Body.Count != 0)
                {
                    messageBuilder.Append("\t\t");

                    if (symbols.Count == 1)
                        messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ReduceConflict", 
                                                                  counter++, 
                                                                  reducedProduction.Head.GetDisplayName(), 
                                                                  firstSymbol.GetDisplayName()));
                    else
                        messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ReduceConflict_MultiSymbol",
                                                                  counter++,
                                                                  reducedProduction.Head.GetDisplayName()));

                    messageBuilder.AppendLine();
                }
                else
                {
                    messageBuilder.Append("\t\t");

                    if (symbols.Count == 1)
                        messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ReduceConflictEmptyProduction",
                                                                  counter++,
                                                                  reducedProduction.Head.GetDisplayName(),
                                                                  firstSymbol.GetDisplayName()));
                    else
                        messageBuilder.Append(Utilities.GetString("GrammarWarning_Ambiguity_ReduceConflictEmptyProduction_MultiSymbol",
                                                                  counter++,
                                                                  reducedProduction.Head.GetDisplayName()));
                    
                    messageBuilder.AppendLine();

                    // Body.Count is 0 here, which is the only possible dot position for an empty
                    // production.
                    AppendSymbolPathInfo(grammar, messageBuilder, state, reducedProduction, reducedProduction.Body.Count, 3);
                }
            }

            // counter starts at 1 and grows by one per entry written, so a value of 2 means one
            // entry, for example a shift whose competing reduces were all suppressed.
            if (counter <= 2)
            {
                // In the above loop we only added one ambiguous action. This can
                // happen when the grammar inadvertently asks us to log something which
                // we end up detecting as non-ambiguous. Ignore these messages because they
                // only add confusion to the grammar analysis results.
                return null;
            }

            return new GrammarWarning(messageBuilder.ToString(), GrammarWarningType.Ambiguity);
        }

        /// <summary>
        /// The parse table is fetched when this method is called, but the query is deferred:
        /// CreateAmbiguityWarning runs only as the result is enumerated, and runs again on each
        /// enumeration.
        /// </summary>
        internal static IEnumerable<GrammarWarning> CreateAmbiguityWarnings(Grammar grammar)
        {
            ParseTable parseTable = grammar.GetParseTable();
            // Each state's action map is flattened into state, symbol id and action triples; ids
            // with no matching symbol are dropped, and the rest are grouped by state and ambiguous
            // action, so that several lookaheads sharing one conflict yield one warning, and null
            // results are filtered out.
            return from symbolStateActionPair in
                       parseTable.States.SelectMany(state => state.Actions, (state, symbolActionPair) => new { state, symbolActionPair })
                   let symbol = grammar.SymbolFromId(symbolStateActionPair.symbolActionPair.Key)
                   where symbol != null
                   let action = symbolStateActionPair.symbolActionPair.Value
                   where action.Type == ActionType.Ambiguous
                   group symbol by new { symbolStateActionPair.state, action } 
                   into groupedAmbiguity
                   select new
                   {
                       groupedAmbiguity,
                       warning = CreateAmbiguityWarning(grammar,
                                                        parseTable,
                                                        groupedAmbiguity.Key.state,
                                                        groupedAmbiguity.Key.action,
                                                        groupedAmbiguity.ToList())
                   }
                   into warningAndGroupedAmbiguity
                   where warningAndGroupedAmbiguity.warning != null
                   select warningAndGroupedAmbiguity.warning;
        }

        /// <summary>
        /// The message includes the symbol's production count; whether that count is too high is
        /// decided by the caller.
        /// </summary>
        internal static GrammarWarning CreateComplexNonTerminalSymbolWarning(NonTerminalSymbol symbol)
        {
            return new GrammarWarning(Utilities.GetString("GrammarWarning_ComplexNonTerminalSymbol",
                                                          symbol.GetDisplayName(), 
                                                          symbol.Productions.Count), 
                                      GrammarWarningType.ComplexNonTerminalSymbol);
        }

        /// <summary>
        /// The resource key depends on whether the symbol is terminal, and this message uses the
        /// raw Name rather than the display name.
        /// </summary>
        internal static GrammarWarning CreateSymbolWhichCannotBeParsedWarning(Symbol symbol)
        {
            return new GrammarWarning(Utilities.GetString(symbol.IsTerminal ? "GrammarWarning_SymbolCannotBeParsed_TerminalSymbol" : "GrammarWarning_SymbolCannotBeParsed_NonTerminalSymbol",
                                                          symbol.Name),
                                      GrammarWarningType.SymbolCannotBeParsed);
        }

        internal static GrammarWarning CreateUnnecessaryEmptySyntaxRuleInConcatenationWarning(EmptySyntaxRule rule)
        {
            return new GrammarWarning(Utilities.GetString("GrammarWarning_UnnecessarySyntaxRule_EmptyInConcatenation",
                                                          rule.Root.GetDisplayName()),
                                      GrammarWarningType.UnnecessarySyntaxRule);
        }

        internal static GrammarWarning CreateUnnecessaryEmptySyntaxRuleInOptionalAlternationWarning(EmptySyntaxRule rule)
        {
            return new GrammarWarning(Utilities.GetString("GrammarWarning_UnnecessarySyntaxRule_EmptyInOptionalAlternation", 
                                                          rule.Root.GetDisplayName()),
                                      GrammarWarningType.UnnecessarySyntaxRule);
        }

        internal static GrammarWarning CreateUnnecessaryRepetitionSyntaxRuleInFactor(FactorSyntaxRule rule)
        {
            return new GrammarWarning(Utilities.GetString("GrammarWarning_UnnecessarySyntaxRule_RepetitionInFactor", 
                                                          rule.Root.GetDisplayName(), 
                                                          rule.Factor),
                                      GrammarWarningType.UnnecessarySyntaxRule);
        }

        /// <summary>
        /// Writes at most one line, indented by indentLevel tabs, that names which symbol in the
        /// origin state's kernel leads to the production's head.
        /// </summary>
        private static void AppendSymbolPathInfo(Grammar grammar, StringBuilder messageBuilder, ParseState originState, Production production, int position, int indentLevel)
        {
            ushort currentProductionId = production.Id;
            // When the item is itself a kernel item of the state, it needs no explanation and
            // nothing is written.
            foreach (var kernelItem in originState.KernelItems)
            {
                if (kernelItem.ProductionId == currentProductionId &&
                    kernelItem.Position == position)
                {
                    return;
                }
            }

            // Only the first kernel item whose closure reaches the production is used; the method
            // returns after it whether or not a line was written.
            foreach (var kernelItem in originState.KernelItems)
            {
                if (DoesClosureContainProduction(grammar, kernelItem, currentProductionId))
                {
                    // Make sure the first non-terminal symbol is determined by an empty production which 
                    // forms our current state. Don't output something if the production is WS*, since
                    // it might just contain WS.
                    Production kernelProduction = grammar.GetProduction(kernelItem.ProductionId);
                    // A kernel item whose dot is at the end has no following symbol to explain
                    // with.
                    if (kernelItem.Position == kernelProduction.Body.Count)
                        return;

                    Symbol symbolAfterKernelPosition = kernelProduction.GetSymbolAfterPosition(kernelItem.Position);
                    // When the symbol after the dot is the head itself, the link is direct and no
                    // line is added. For example, a kernel item A → x . B, with B → C y and a
                    // conflicting production for C, gives "Because 'B' can begin with the 'C'
                    // symbol."
                    if(symbolAfterKernelPosition != production.Head)
                    {
                        messageBuilder.AppendFormat("{0}Because '{1}' can begin with the '{2}' symbol.",
                                                    new string('\t', indentLevel),
                                                    symbolAfterKernelPosition.GetDisplayName(),
                                                    production.Head.GetDisplayName());
                        messageBuilder.AppendLine();
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Breadth-first LR(0) closure from one kernel item: each item whose dot stands before a
        /// nonterminal adds a position-0 item for every production of that nonterminal. Returns
        /// true as soon as any item, the kernel item included, belongs to the given production.
        /// </summary>
        private static bool DoesClosureContainProduction(Grammar grammar, LR0Item kernelItem, ushort productionId)
        {
            // The visited items keep left-recursive or cyclic productions from being expanded
            // forever; the dictionary serves only as a set keyed on item equality.
            var visitedItems = new Dictionary<LR0Item, LR0Item>();
            var pendingItems = new Queue<LR0Item>();

            pendingItems.Enqueue(kernelItem);
            visitedItems.Add(kernelItem, kernelItem);

            while (pendingItems.Count != 0)
            {
                LR0Item item = pendingItems.Dequeue();

                if (item.ProductionId == productionId)
                    return true;

                NonTerminalSymbol nextSymbol = grammar.GetProduction(item.ProductionId).GetSymbolAfterPosition(item.Position) as NonTerminalSymbol;
                if (nextSymbol != null)
                {
                    var productions = nextSymbol.Productions;
                    for(int i = 0, count = productions.Count; i < count; i++)
                    {
                        var nextProduction = productions[i];
                        var nextItem = new LR0Item(nextProduction.Id, 0);
                        if (!visitedItems.ContainsKey(nextItem))
                        {
                            visitedItems.Add(nextItem, nextItem);
                            pendingItems.Enqueue(nextItem);
                        }
                    }
                }
            }

            // The whole closure was explored without reaching the production.
            return false;
        }

        /// <summary>
        /// Gets the warning string which further describes the problem.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets specific information regarding the kind of warning emitted.
        /// </summary>
        public GrammarWarningType Type { get; private set; }
    }
}
