/*
 * Computes and caches, for each grammar symbol, the set of terminals that can begin it, where the
 * grammar's epsilon symbol in a set marks that the symbol can derive nothing. A symbol lookup
 * recurses into the production overload, which walks a production body left to right and calls
 * back into the symbol overload for each symbol it reaches. An optional filter, given the
 * production and a body symbol, decides whether that symbol's terminals count toward the
 * production's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    internal class FirstSymbolsCache
    {
        private readonly Grammar _grammar;
        private readonly Func<Production, Symbol, Boolean> _filter;

        //We cache the Symbols that start each Symbol
        private readonly Dictionary<Symbol, SymbolSet<TerminalSymbol>> _firstSymbolsBySymbol = new Dictionary<Symbol, SymbolSet<TerminalSymbol>>();

        public FirstSymbolsCache(Grammar grammar, Func<Production, Symbol, Boolean> filter = null)
        {
            this._grammar = grammar;
            this._filter = filter;
        }

        public SymbolSet<TerminalSymbol> GetFirstSymbols(Symbol symbol)
        {
            SymbolSet<TerminalSymbol> result;
            if (this._firstSymbolsBySymbol.TryGetValue(symbol, out result))
                return result;

            result = new SymbolSet<TerminalSymbol>();
            // The empty set is cached before it is filled, so a recursive or left-recursive
            // reference to the same symbol gets this in-progress set back instead of recursing
            // forever.
            this._firstSymbolsBySymbol.Add(symbol, result);

            var terminalSymbol = symbol as TerminalSymbol;
            if (terminalSymbol != null)
            {
                result.Add(terminalSymbol);
                return result;
            }
            var nonTerminalSymbol = symbol as NonTerminalSymbol;
            if (nonTerminalSymbol != null)
            {
                foreach (var production in nonTerminalSymbol.Productions)
                    result.UnionWith(this.GetFirstSymbols(production, 0));
                // For the content of an exception rule, epsilon is dropped when the associated
                // exception symbol can itself be empty.
                if (nonTerminalSymbol.IsContentOfExceptionRule)
                {
                    var epsilonSymbol = this._grammar.EpsilonSymbol;
                    var exceptionSymbol = nonTerminalSymbol.GetAssociatedExceptionRuleExceptionSymbol();
                    var exceptionSymbolFirstSymbols = this.GetFirstSymbols(exceptionSymbol);
                    if (exceptionSymbolFirstSymbols.Contains(epsilonSymbol))
                        result.Remove(epsilonSymbol);
                }
                return result;
            }
            Utilities.DebugFail("Unknown Symbol.");

            result.Add(this.Grammar.EpsilonSymbol);
            return result;
        }

        public SymbolSet<TerminalSymbol> GetFirstSymbols(Production production, Int32 startIndex)
        {
            // Production results are not cached. For a body [A, b] where A gives {x, epsilon}, the
            // result grows to {x, epsilon}, then to {x, epsilon, b}, and the walk stops at b;
            // epsilon is then removed, leaving {x, b}.
            var result = new SymbolSet<TerminalSymbol>();
            var allSymbolsHaveEpsilon = true;
            var epsilonSymbol = this.Grammar.EpsilonSymbol;
            for (var i = startIndex; i < production.Body.Count; i++)
            {
                var symbol = production.Body[i];
                var symbolFirstSymbols = this.GetFirstSymbols(symbol);
                //symbol.FirstSymbols contains the symbols that can start the symbol.
                if (this._filter == null || this._filter(production, symbol))
                    result.UnionWith(symbolFirstSymbols);

                //symbol.FirstSymbols.Contains(Grammar.EpsilonSymbol) means that the symbol is optional
                //so we must check what the items following it can be.
                if (symbolFirstSymbols.Contains(epsilonSymbol))
                {
                    continue;
                }
                allSymbolsHaveEpsilon = false;
                break;
            }
            if (allSymbolsHaveEpsilon)
                result.Add(epsilonSymbol);
            else
                result.Remove(epsilonSymbol);

            return result;
        }

        public Grammar Grammar
        {
            get { return this._grammar; }
        }
    }
}
