namespace Infragistics.Documents.Parsing
{
    /// <summary>Creates a shift-reduce parse table for a given context-free grammar.</summary>
    internal sealed class ParseTableGenerator
    {
        /// <summary>Stores the look-ahead data associated with a kernel item.</summary>
        private class LRItem
        {
            /// <summary>
            /// Compares items only by production reference and dot position, ignoring look-aheads,
            /// so items that differ only in their look-ahead sets collapse to one key in every
            /// dictionary or set built with this comparer.
            /// </summary>
            public class LR0CoreComparer : System.Collections.Generic.IEqualityComparer<LRItem>
            {
                /// <summary>Returns a singleton instance that can be used for comparisons.</summary>
                public static readonly LRItem.LR0CoreComparer Instance = new LRItem.LR0CoreComparer();


                /// <summary>Hidden constructor.</summary>
                private LR0CoreComparer()
                {

                }


                /// <summary>Compares two LR(0) cores for equality.</summary>
                ///
                /// <param name="x">The first LR item.</param>
                /// <param name="y">The second LR item.</param>
                public bool Equals(LRItem x, LRItem y)
                {
                    // Productions are matched by reference, so two distinct production instances
                    // with identical bodies are treated as different cores.
                    return ReferenceEquals(x._production, y._production) && x._position == y._position;
                }


                /// <summary>Generates the hash code for the item.</summary>
                ///
                /// <param name="obj">The object to hash.</param>
                public int GetHashCode(LRItem obj)
                {
                    // The cached hash depends only on production and position, which keeps it
                    // consistent with this comparer; look-ahead changes after insertion never move
                    // the item within a hash table.
                    return obj._hashCode;
                }
            }


            /// <summary>
            /// Computed once at construction from the production and position only, so look-ahead
            /// sets may grow while the item sits in a hashed collection.
            /// </summary>
            private readonly int _hashCode;
            private readonly SymbolSet<TerminalSymbol> _lookaheadSymbols;
            private readonly int _position;
            private readonly Production _production;


            /// <summary>Initializes a new <see cref="LRItem"/> instance.</summary>
            ///
            /// <param name="lr0CoreToClone">The LR(0) core to clone.</param>
            public LRItem(LRItem lr0CoreToClone)
            {
                // Copies only the LR(0) core and hash; the clone starts with an empty look-ahead
                // set rather than sharing the source's set, so later unions on either item stay
                // independent.
                _position = lr0CoreToClone._position;
                _production = lr0CoreToClone._production;
                _hashCode = lr0CoreToClone._hashCode;
                _lookaheadSymbols = new SymbolSet<TerminalSymbol>();
            }


            /// <summary>Initializes a new <see cref="LRItem"/> instance.</summary>
            ///
            /// <param name="production">The production containing the item.</param>
            /// <param name="position">The index within the production's body at which this item is positioned.</param>
            public LRItem(Production production, int position)
            {
                _position = position;
                _production = production;
                _lookaheadSymbols = new SymbolSet<TerminalSymbol>();
                // Example: a production hashing to 0x50 at position 3 gives 0x53. Different cores
                // can collide, and equality still decides the match.
                _hashCode = production.GetHashCode() ^ position;
            }


            /// <summary>Determines whether two items are equal.</summary>
            ///
            /// <param name="obj">The other item to compare.</param>
            public override bool Equals(object obj)
            {
                LRItem other = obj as LRItem;
                if (other == null)
                    return false;

                // Full equality also requires equal look-ahead sets, while the hash ignores them;
                // equal items therefore always share a hash, and the contract holds.
                return LR0CoreComparer.Instance.Equals(this, other) && this.LookaheadSymbols.SetEquals(other.LookaheadSymbols);
            }


            /// <summary>Generates a hash-code for the item.</summary>
            public override int GetHashCode()
            {
                return _hashCode;
            }


            /// <summary>Converts this item to text.</summary>
            public override string ToString()
            {
                return _production.GetItemString(_position, _lookaheadSymbols, '•');
            }


            /// <summary>Returns the set of symbols that can follow this string for reduction to be applicable.</summary>
            public SymbolSet<TerminalSymbol> LookaheadSymbols
            {
                get { return _lookaheadSymbols; }
            }


            /// <summary>Returns the position of the marker in the production body.</summary>
            public int Position
            {
                get { return _position; }
            }


            /// <summary>Returns the production for the item.</summary>
            public Production Production
            {
                get { return _production; }
            }


            /// <summary>Gets the symbol after the dot encoded within this item.</summary>
            public Symbol SymbolAfterDot
            {
                get { return _production.GetSymbolAfterPosition(_position); }
            }
        }

        /// <summary>Describes how look-aheads should get propagated through closures and transition states.</summary>
        private class LRItemHelper
        {
            /// <summary>Stores the data related to a specific kernel item state with regards to look-aheads.</summary>
            private class LRItemCache
            {
                // The closure for the item stored with this cache entry.
                public readonly LRItem[] _closure;


                // For items on the other hand whose look-ahead sets came from the closure of some other item, the DummySymbol
                // item will be included. This set identifies the closure items for which this was the case.
                // Note, the set tracking is more complete than it needs to be because only items produced by reducible
                // productions need look-ahead propagation.
                public readonly System.Collections.Generic.HashSet<LRItem> _closurePropagationItems;


                // Since the cache entries are keyed by kernel items, this helper does not have a direct reference to
                // the object keying this cached entry. However, this instance reference is used to access the
                // DummySymbol.
                public readonly ParseTableGenerator _owner;


                // For each transition symbol, this is the set of closure items to which look-aheads get propagated.
                // These are the closure items that should absorb the look-ahead set from the cached kernel item.
                public readonly System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.HashSet<LRItem>> _propagationTransitionItems;


                // For each transition symbol, this is the set of closure items for which spontaneous look-aheads were
                // generated and the set of symbols of those look-aheads.
                public readonly System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>>> _spontaneousLookaheadTransitionItems;


                /// <summary>Creates a cached version of the closure for the specific kernel item.</summary>
                ///
                /// <param name="owner">The owning instance that contains symbol references.</param>
                /// <param name="kernelItem">The kernel item from which the closure will be computed.</param>
                public LRItemCache(ParseTableGenerator owner, LRItem kernelItem)
                {
                    // A null kernel item leaves every field null, so callers reading _closure
                    // would fail; GetItemCache never passes null from the shown callers.
                    if (null == kernelItem)
                        return;

                    _owner = owner;
                    TerminalSymbol dummySymbol = _owner._grammar.DummySymbol;

                    // Get our version of the seed (the seed itself gets modified later on and can't be referenced later
                    // on).
                    // We need to get the closure of the kernel item, which is the smallest closed set of items containing:
                    // Rule 1: We start with the kernel item.
                    // Rule 2: for each A -> alpha . B beta, add all the augmented B -> . gamma to the set.
                    // Rule 3: Repeat rule 2 recursively until there
                    // are no more symbols to the right of a . .
                    LRItem dummyProduction = new LRItem(kernelItem);
                    // The dummy symbol marks look-aheads inherited from the kernel item: any
                    // closure item that ends up holding it receives the kernel's real look-aheads
                    // by propagation rather than spontaneously.
                    dummyProduction.LookaheadSymbols.Add(dummySymbol);
                    // The closure is built from the clone, so the dummy symbol never reaches the
                    // caller's kernel item.
                    _closure = CreateClosure(dummyProduction);

                    // Now we need to identify the places where spontaneous look-aheads need to be generated and where
                    // propagated look-aheads are to be propagated to. By the above rule set for closure, every transition
                    // to a kernel item needs a corresponding item in the closure. In addition, since we are only dealing
                    // with a single look-ahead, the corresponding look-ahead in the closure should be equivalent (except
                    // for the dummy symbol).

                    // Inspect each closure item looking for a dummy symbol.
                    for (int closureItem = 0, closureItemCount = _closure.Length; closureItem < closureItemCount; closureItem++)
                    {
                        LRItem item = _closure[closureItem];

                        // Each closure item has its own bag of look-ahead symbols. This is what we want to inspect to
                        // see if the dummy symbol is involved. Once we do this, we need to create the proper mapping in
                        // our transient collection structures.
                        SymbolSet<TerminalSymbol> itemLookaheads = item.LookaheadSymbols;
                        bool containsDummySymbol = false;
                        // The dummy is removed here, so the cached closure keeps only spontaneous
                        // look-aheads; the removal result records whether this item propagates.
                        if (itemLookaheads.Remove(dummySymbol))
                        {
                            containsDummySymbol = true;
                            if (null == _closurePropagationItems)
                                _closurePropagationItems = new System.Collections.Generic.HashSet<LRItem>(LRItem.LR0CoreComparer.Instance);
                            if (!_closurePropagationItems.Add(item))
                                Utilities.DebugFail("We should have added this item.");
                        }

                        // Note: this item should corresponding to a GOTO entry if it has a symbol after the dot.
                        Symbol symbolAfterDot = item.SymbolAfterDot;
                        if (null != symbolAfterDot)
                        {
                            // Create an item that represents the corresponding kernel item where we need to access
                            // look-ahead information.
                            LRItem correspondingKernelItem = new LRItem(item.Production, item.Position + 1);

                            if (containsDummySymbol)
                            {
                                // We need a set on transitions to sets of kernel items where we need to propagate look-aheads.
                                if (null == _propagationTransitionItems)
                                    _propagationTransitionItems = new System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.HashSet<LRItem>>();

                                // Look-ahead propagation happens directly from the kernel seed so each symbol could have
                                // multiple items associated with it.
                                System.Collections.Generic.HashSet<LRItem> kernelItems;
                                if (!_propagationTransitionItems.TryGetValue(symbolAfterDot, out kernelItems))
                                {
                                    kernelItems = new System.Collections.Generic.HashSet<LRItem>(LRItem.LR0CoreComparer.Instance);
                                    _propagationTransitionItems.Add(symbolAfterDot, kernelItems);
                                }

                                kernelItems.Add(correspondingKernelItem);
                            }

                            // Anything left after removing the dummy was generated spontaneously
                            // inside the closure and must be pushed into the GOTO state's kernel
                            // item.
                            if (itemLookaheads.Count != 0)
                            {
                                // This is the set of transition items where spontaneous look-aheads are generated.
                                if (null == _spontaneousLookaheadTransitionItems)
                                    _spontaneousLookaheadTransitionItems = new System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>>>();

                                // Look-aheads can get generated from multiple related items from the closure so we have a set for each symbol.
                                System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>> spontaneousLookaheadItemsResolved;
                                if (!_spontaneousLookaheadTransitionItems.TryGetValue(symbolAfterDot, out spontaneousLookaheadItemsResolved))
                                {
                                    spontaneousLookaheadItemsResolved = new System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>>(LRItem.LR0CoreComparer.Instance);
                                    _spontaneousLookaheadTransitionItems.Add(symbolAfterDot, spontaneousLookaheadItemsResolved);
                                }

                                SymbolSet<TerminalSymbol> spontaneousLookahead;
                                if (!spontaneousLookaheadItemsResolved.TryGetValue(correspondingKernelItem, out spontaneousLookahead))
                                {
                                    spontaneousLookahead = new SymbolSet<TerminalSymbol>();
                                    spontaneousLookaheadItemsResolved.Add(correspondingKernelItem, spontaneousLookahead);
                                }

                                // Several closure items can advance to the same kernel core on one
                                // symbol, so their spontaneous look-aheads are merged.
                                spontaneousLookahead.UnionWith(itemLookaheads);
                            }
                        }
                    }
                }


                /// <summary>Computes the closure for this kernel item.</summary>
                private LRItem[] CreateClosure(LRItem kernelItem)
                {
                    // The epsilon symbol in a FIRST set means that the rest of the body can derive
                    // empty.
                    TerminalSymbol epsilonSymbol = _owner._grammar.EpsilonSymbol;

                    // If it's not preceding a non-terminal symbol, there's no sense in generating a closure for it.
                    // Return a trivial enumerable containing the kernel item.
                    if (!(kernelItem.SymbolAfterDot is NonTerminalSymbol))
                        return new LRItem[] { kernelItem };



                    // This caches the closure items since one item could generate look-aheads for multiple items.
                    // Key is the LR(0) core.
                    System.Collections.Generic.Dictionary<LRItem, LRItem> mergedItemsByLR0Core =
                        new System.Collections.Generic.Dictionary<LRItem, LRItem>(LRItem.LR0CoreComparer.Instance) { { kernelItem, kernelItem } };

                    System.Collections.Generic.Queue<LRItem> itemsPendingExpansion = new System.Collections.Generic.Queue<LRItem>();
                    itemsPendingExpansion.Enqueue(kernelItem);

                    // While some productions can be expanded.
                    while (itemsPendingExpansion.Count != 0)
                    {
                        LRItem expandableItem = itemsPendingExpansion.Dequeue();
                        NonTerminalSymbol nonTerminalSymbol = (expandableItem.SymbolAfterDot as NonTerminalSymbol);

                        // If it's a terminal symbol, we don't need to expand.
                        if (null != nonTerminalSymbol)
                        {
                            SymbolSet<TerminalSymbol> allLookaheads = new SymbolSet<TerminalSymbol>();

                            // The look-aheads are the first symbols of what follows the non-terminal. If that can be
                            // empty, the look-aheads of the expanded item apply as well.
                            allLookaheads.UnionWith(_owner._firstSymbolsCache.GetFirstSymbols(expandableItem.Production, expandableItem.Position + 1));

                            // Example: for A -> x . B C with look-ahead {d}, if FIRST(C) = {c,
                            // epsilon} the new B items get {c, d}.
                            if (allLookaheads.Remove(epsilonSymbol))
                                allLookaheads.UnionWith(expandableItem.LookaheadSymbols);

                            // Look-ahead propagation applies to kernel items as well since they can be added to the
                            // closure.
                            ExpandNonTerminal(nonTerminalSymbol, allLookaheads, mergedItemsByLR0Core, itemsPendingExpansion);
                        }
                    }

                    // Items are merged by LR(0) core, so each core occurs once in the closure and
                    // carries the union of all its look-aheads.
                    return System.Linq.Enumerable.ToArray(mergedItemsByLR0Core.Keys);
                }


                /// <summary>Expands a non-terminal symbol by including all productions for that symbol.</summary>
                private static void ExpandNonTerminal(NonTerminalSymbol nonTerminalSymbol, SymbolSet<TerminalSymbol> allLookaheads, System.Collections.Generic.Dictionary<LRItem, LRItem> mergedItemsByLR0Core, System.Collections.Generic.Queue<LRItem> itemsPendingExpansion)
                {
                    ProductionList productions = nonTerminalSymbol.Productions;
                    for (int productionIndex = 0, productionCount = productions.Count; productionIndex < productionCount; productionIndex++)
                    {
                        LRItem newItem = new LRItem(productions[productionIndex], 0);
                        LRItem mergedItem;

                        // Since we are merging look-ahead sets, any time the look-aheads for this item get modified
                        // we need to go and expand all transitions down the line because they can have different look-aheads as well.
                        if (mergedItemsByLR0Core.TryGetValue(newItem, out mergedItem))
                        {
                            // If the look-aheads were modified, we add the item for expansion.
                            if (mergedItem.LookaheadSymbols.UnionWith(allLookaheads))
                                itemsPendingExpansion.Enqueue(mergedItem);
                        }
                        else
                        {
                            // The item is keyed before its look-aheads are filled in; this is safe
                            // because the key hash and comparer ignore look-aheads.
                            mergedItemsByLR0Core.Add(newItem, newItem);
                            newItem.LookaheadSymbols.UnionWith(allLookaheads);
                            itemsPendingExpansion.Enqueue(newItem);
                        }
                    }

                    // Though indirect, exception rules imply a look-ahead set as well.
                    if (nonTerminalSymbol.IsContentOfExceptionRule)
                    {
                        // The exception-rule symbol is expanded with the same look-aheads, so its
                        // productions enter the closure as though they also followed the dot.
                        nonTerminalSymbol = nonTerminalSymbol.GetAssociatedExceptionRuleExceptionSymbol();
                        if (null != nonTerminalSymbol)
                            ExpandNonTerminal(nonTerminalSymbol, allLookaheads, mergedItemsByLR0Core, itemsPendingExpansion);
                    }
                }
            }

            /// <summary>
            /// Cache entries are keyed by LR(0) core, so kernel items that differ only in
            /// look-aheads share one cached closure and propagation map.
            /// </summary>
            private readonly System.Collections.Generic.Dictionary<LRItem, LRItemCache> _cachedItems = new System.Collections.Generic.Dictionary<LRItem, LRItemCache>(LRItem.LR0CoreComparer.Instance);
            /// <summary>
            /// Reused scratch map, cleared on each CreateFollowStates call; this helper is
            /// therefore not reentrant.
            /// </summary>
            private readonly System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.List<LRItem>> _itemsBySymbolAfterDot = new System.Collections.Generic.Dictionary<Symbol, System.Collections.Generic.List<LRItem>>();
            private readonly ParseTableGenerator _owner;


            /// <summary>Initializes a new <see cref="LRItemHelper"/> instance.</summary>
            ///
            /// <param name="owner">The <see cref="ParseTableGenerator"/> which owns the helper.</param>
            public LRItemHelper(ParseTableGenerator owner)
            {
                _owner = owner;
            }


            /// <summary>Generates the follow states from a specified state.</summary>
            ///
            /// <param name="originState">The state for which to perform the closure operation.</param>
            /// <param name="allStates">The collection of all existing states.</param>
            /// <param name="pendingStates">Receives the states pending further expansion.</param>
            public void CreateFollowStates(State originState, AllStatesCache allStates, System.Collections.Generic.Queue<State> pendingStates)
            {
                // We need to calculate the LR(0) closure here since the LR(1) closure does look-ahead based pruning
                // which will cut off some transition states that are needed.
                System.Collections.Generic.List<LRItem> lr0ClosureItems = CreateLR0Closure(originState.KernelItems);

                // This helps us to generate all of the transition states grouped based on the transition symbol.
                _itemsBySymbolAfterDot.Clear();
                foreach (LRItem closureItem in lr0ClosureItems)
                    PopulateItemsBySymbolAfterDotMap(closureItem);

                if (0 == _itemsBySymbolAfterDot.Count)
                    return;

                // Now after we've split everything up by transition symbol, we can create the transition states.

                foreach (System.Collections.Generic.KeyValuePair<Symbol, System.Collections.Generic.List<LRItem>> itemsWithSymbolAfterDot in _itemsBySymbolAfterDot)
                {
                    // FromItems advances the dot on every item sharing this symbol, so the new
                    // state's kernel is exactly the GOTO set.
                    State state = State.FromItems(itemsWithSymbolAfterDot.Value);
                    if (null != state)
                    {
                        // If there's a state that matches the items stored in this state, we have a duplicate transition state and so
                        // we need to collapse them into a single instance.
                        State matchedState = allStates.FindExistingState(state);
                        if (null != matchedState)
                        {
                            state = matchedState;
                        }
                        else
                        {
                            // New states are registered and queued to be expanded in turn; matched
                            // states are never queued twice, which bounds the loop.
                            pendingStates.Enqueue(state);
                            allStates.Add(state);
                        }

                        originState.AddTransitionState(itemsWithSymbolAfterDot.Key, state);
                    }
                }
            }


            /// <summary>Creates the LR(0) closure for the specified state.</summary>
            private System.Collections.Generic.List<LRItem> CreateLR0Closure(System.Collections.Generic.IEnumerable<LRItem> kernelItems)
            {
                // This will be the final return value for the LR0 list.
                System.Collections.Generic.List<LRItem> closureItemList = new System.Collections.Generic.List<LRItem>();

                // This is the worklist pending expansion with all of the items we need to expand.
                System.Collections.Generic.List<LRItem> itemsPendingGoto = new System.Collections.Generic.List<LRItem>(kernelItems);

                // This is the set of closure items that we've already computed for a given state.
                System.Collections.Generic.HashSet<LRItem> closureLR0CoresTable = new System.Collections.Generic.HashSet<LRItem>(LRItem.LR0CoreComparer.Instance);


                // So for each kernel item, we just grab all of the cached closure items for that item and add it to our worklist.
                // The worklist will be expanded when we perform closures on the values for the transition states.
                foreach (LRItem item in itemsPendingGoto)
                {
                    LRItemCache itemCache = GetItemCache(item);
                    // Need to clone the item here since we're tracking the transitions externally and the cached
                    // LR-0 cores themselves will be different (they have transitions that lead to nothing). For that
                    // matter, even the item itself might be a cached reference. Sometimes the only difference between
                    // LR(0) kernel items is the look-ahead symbols so we can have a single instance that gets reused
                    // for multiple transitions.
                    for (int index = 0, index2 = itemCache._closure.Length; index < index2; index++)
                    {
                        // Cloning keeps the cached closure items, whose look-aheads hold
                        // spontaneous symbols, from being handed out and altered.
                        LRItem newItem = new LRItem(itemCache._closure[index]);

                        // We don't need to recalculate the closure for anything that's already been expanded.
                        if (closureLR0CoresTable.Add(newItem))
                            closureItemList.Add(newItem);
                    }
                }

                return closureItemList;
            }


            /// <summary>Creates the LR(1) closure for the specified state.</summary>
            public System.Collections.Generic.List<LRItem> CreateLR1Closure(System.Collections.Generic.IEnumerable<LRItem> kernelItems)
            {
                System.Collections.Generic.List<LRItem> import = new System.Collections.Generic.List<LRItem>();
                System.Collections.Generic.Dictionary<LRItem, LRItem> lr1CloseTable = new System.Collections.Generic.Dictionary<LRItem, LRItem>(LRItem.LR0CoreComparer.Instance);

                // For each seed item, we get the closure of that item and merge all of the products of the closures into a single
                // collection that represents the closure of a kernel item.
                // A -> . B denotes a kernel item while B -> . y denotes a closure item.
                // closure
                // Repeatedly apply rule 2 until there are no more items to expand:
                // rule 1 - I is contained in closure(I)
                // rule 2 - A -> ybetaB in closure(I) and B ->gamma, then you add B ->
                // gamma to closure(I)
                foreach (LRItem kernelItem in kernelItems)
                {
                    LRItemCache kernelInfo = GetItemCache(kernelItem);
                    for (int closureItemIndex = 0, closureItemsRemaining = kernelInfo._closure.Length; closureItemIndex < closureItemsRemaining; closureItemIndex++)
                    {
                        // Now we need to do a union of all look-ahead sets for the item in this closure.
                        // The cached closure item contains the cached look-ahead transition data.
                        LRItem cachedClosureItem = kernelInfo._closure[closureItemIndex];

                        // A clone is used because the union below would otherwise change the
                        // cached closure shared by every state with this kernel core.
                        LRItem newClosureItem = new LRItem(cachedClosureItem);
                        LRItem existingItem;

                        if (!lr1CloseTable.TryGetValue(newClosureItem, out existingItem))
                        {
                            existingItem = newClosureItem;
                            lr1CloseTable.Add(existingItem, existingItem);
                            import.Add(existingItem);
                        }

                        // Adds the cached spontaneous look-aheads, then below the kernel item's
                        // own look-aheads where the dummy symbol was present.
                        existingItem.LookaheadSymbols.UnionWith(cachedClosureItem.LookaheadSymbols);


                        // Look-ahead propagation works by grabbing all of the look aheads for the kernel item we are
                        // expanding. In the above look-aheads, we might not know what transition sets the propagate
                        // symbol targeted, but by looking at whether the closure item has an entry in the
                        // transition propagation set, we can add the kernel items look-ahead set to the look-ahead
                        // set of the closure item.
                        if (null != kernelInfo._closurePropagationItems && kernelInfo._closurePropagationItems.Contains(existingItem))
                            existingItem.LookaheadSymbols.UnionWith(kernelItem.LookaheadSymbols);
                    }
                }

                return import;
            }


            /// <summary>Returns the cached information about the closure for a specific kernel item.</summary>
            ///
            /// <param name="item">The kernel item for which to retrieve the cached information.</param>
            private LRItemCache GetItemCache(LRItem item)
            {
                // If we've already generated the cached data for this kernel item, we just reuse it.
                LRItemCache itemInfo;
                if (!_cachedItems.TryGetValue(item, out itemInfo))
                {
                    // The cache is built from the first item seen for a core; its closure uses the
                    // dummy, not that item's look-aheads, so later items with the same core can
                    // reuse it.
                    itemInfo = new LRItemCache(_owner, item);
                    _cachedItems.Add(item, itemInfo);
                }

                return itemInfo;
            }


            /// <summary>Initializes the items in the specified states with the spontaneously generated look-aheads.</summary>
            ///
            /// <param name="allStates">The collection of all existing states.</param>
            public void InitializeItemsWithSpontaneouslyGeneratedLookaheads(System.Collections.Generic.IEnumerable<State> allStates)
            {
                // We initialize the kernel items with spontaneously generated look-aheads based on their cached
                // transition sets.
                foreach (State state in allStates)
                {
                    // Check each kernel item of the state.
                    foreach (LRItem kernelItem in state.KernelItems)
                    {
                        LRItemCache kernelItemCache = GetItemCache(kernelItem);

                        // If there's any spontaneously generated look-aheads, they get added to the look-ahead symbols
                        // of the corresponding kernel items in the transition states.
                        if (null == kernelItemCache._spontaneousLookaheadTransitionItems)
                            continue;

                        foreach (System.Collections.Generic.KeyValuePair<Symbol, System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>>> kvp in kernelItemCache._spontaneousLookaheadTransitionItems)
                        {
                            // This is the symbol for which the production calls for GOTO.
                            Symbol symbol = kvp.Key;

                            // This represents a set of kernel items corresponding to this kernel item's GOTO set to
                            // which spontaneous symbols get assigned.
                            System.Collections.Generic.Dictionary<LRItem, SymbolSet<TerminalSymbol>> kernelItems = kvp.Value;

                            // For the above GOTO set, we look for the matching kernel items in the transition state
                            // and add the look-ahead symbols to them.
                            State toState = state.GetTransitionState(symbol);
                            if (null != toState)
                            {
                                foreach (System.Collections.Generic.KeyValuePair<LRItem, SymbolSet<TerminalSymbol>> kvp2 in kernelItems)
                                {
                                    // This is a kernel item on which we can expect a spontaneous look-ahead to be generated.
                                    LRItem core = kvp2.Key;

                                    // This is the set of symbols to add to the target kernel item in the closure's kernel set.
                                    SymbolSet<TerminalSymbol> spontaneousLookaheadSymbols = kvp2.Value;

                                    // This is the target kernel item that absorbs the look-ahead.
                                    LRItem kernelItemTarget = toState.GetMatchingKernelItem(core);
                                    if (null == kernelItemTarget)
                                        Utilities.DebugFail("Couldn't find the kernel item to populate with the spontaneous look-aheads.");
                                    else
                                        kernelItemTarget.LookaheadSymbols.UnionWith(spontaneousLookaheadSymbols);
                                }
                            }
                        }
                    }
                }
            }


            /// <summary>Adds an item to the map of items keyed by the symbol after the dot.</summary>
            ///
            /// <param name="item">The item to classify.</param>
            private void PopulateItemsBySymbolAfterDotMap(LRItem item)
            {
                Symbol symbolAfterDot = item.SymbolAfterDot;
                if (null == symbolAfterDot)
                    return;

                // The new state for a specified input symbol is defined as the closure of the kernel set of items.
                // The kernel set is defined as the set of item candidates for reduction with the . moved past the
                // symbol. Since there is one item set for each symbol that we encounter, we must group the items
                // that we encounter based on the symbol that the . moves past.
                System.Collections.Generic.List<LRItem> classifiedItems;
                if (!_itemsBySymbolAfterDot.TryGetValue(symbolAfterDot, out classifiedItems))
                {
                    classifiedItems = new System.Collections.Generic.List<LRItem>();
                    _itemsBySymbolAfterDot.Add(symbolAfterDot, classifiedItems);
                }

                classifiedItems.Add(item);
            }


            /// <summary>Propagates look-aheads for all cached sets to each LR(0) closure item.</summary>
            ///
            /// <param name="allStates">The collection of states for which look-aheads will be propagated.</param>
            /// <returns><c>true</c> if any look-aheads were modified, <c>false</c> otherwise.</returns>
            /// <remarks>
            /// This method should be called repeatedly until no look-aheads are modified.
            /// </remarks>
            public bool PropagateLookaheads(System.Collections.Generic.IEnumerable<State> allStates)
            {
                bool lookaheadsModified = false;
                foreach (State state in allStates)
                {
                    foreach (LRItem kernelItem in state.KernelItems)
                    {
                        // An item with no look-aheads has nothing to propagate yet; a later pass
                        // picks it up after it receives some.
                        if (0 == kernelItem.LookaheadSymbols.Count)
                            continue;

                        LRItemCache kernelItemCache = GetItemCache(kernelItem);

                        // Can't do look-ahead propagation without cached symbols.
                        if (null == kernelItemCache._propagationTransitionItems)
                            continue;

                        // Items reached through this map inherit all of the kernel item's
                        // look-aheads, not just those of one symbol.
                        foreach (System.Collections.Generic.KeyValuePair<Symbol, System.Collections.Generic.HashSet<LRItem>> kvp in kernelItemCache._propagationTransitionItems)
                        {
                            // This is the symbol's GOTO set for a kernel item.
                            Symbol symbol = kvp.Key;

                            // These are the kernel items to which look-aheads are getting propagated from the current item.
                            System.Collections.Generic.HashSet<LRItem> kernelItems = kvp.Value;

                            // Now grab the transition state and look for the items in the current item's GOTO set.
                            State toState = state.GetTransitionState(symbol);
                            if (null != toState)
                            {
                                // Inspect each kernel item to see if that kernel item appears in the transition state.
                                foreach (LRItem kernelItem2 in kernelItems)
                                {
                                    LRItem kernelItem2Target = toState.GetMatchingKernelItem(kernelItem2);
                                    if (null == kernelItem2Target)
                                        Utilities.DebugFail("Couldn't find the kernel item to populate with the propagated look-aheads.");
                                    else if (kernelItem2Target.LookaheadSymbols.UnionWith(kernelItem.LookaheadSymbols))
                                        lookaheadsModified = true;
                                }
                            }
                        }
                    }
                }

                return lookaheadsModified;
            }
        }


        /// <summary>Holds all known parser states.</summary>
        private class AllStatesCache : System.Collections.Generic.IEnumerable<State>
        {

            private System.Collections.Generic.List<State> _states = new System.Collections.Generic.List<State>();
            private System.Collections.Generic.Dictionary<State, int> _stateIdsByState = new System.Collections.Generic.Dictionary<State, int>();


            /// <summary>Returns an enumerator over the states.</summary>
            System.Collections.Generic.IEnumerator<State> System.Collections.Generic.IEnumerable<State>.GetEnumerator()
            {
                return _states.GetEnumerator();
            }


            /// <summary>Returns an enumerator over the states.</summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return _states.GetEnumerator();
            }


            /// <summary>Adds a state.</summary>
            ///
            /// <param name="state">The state to add to the collection.</param>
            public void Add(State state)
            {
                // Indices are assigned in insertion order and stored as ushort; more than 65535
                // states would wrap silently.
                state.Index = (ushort)_states.Count;
                // Keyed with State equality, so a second state with the same kernel cores makes
                // Add throw; callers check FindExistingState first.
                _stateIdsByState.Add(state, state.Index);
                _states.Add(state);
            }


            /// <summary>Searches the set of existing states for one that matches the specified state.</summary>
            ///
            /// <param name="state">The state to search.</param>
            ///
            /// <return>The state that matches the input state, or <c>null</c> if there isn't any match.</return>
            public State FindExistingState(State state)
            {
                int index;
                if (_stateIdsByState.TryGetValue(state, out index))
                    return _states[index];

                return null;
            }

            /// <summary>Returns the number of states in this cache.</summary>
            public int Count
            {
                get { return _states.Count; }
            }
        }


        /// <summary>Represents a parser state.</summary>
        private class State
        {
            private ushort _index;
            private readonly int _hashCode;
            private System.Collections.Generic.List<LRItem> _lr1Closure;

            // One action per symbol... can still have ambiguities.
            private readonly System.Collections.Generic.Dictionary<Symbol, ParseAction> _actionTable = new System.Collections.Generic.Dictionary<Symbol, ParseAction>();
            // One action per symbol... can still have ambiguities.
            private readonly System.Collections.Generic.Dictionary<Symbol, ParseAction> _errorActionTable = new System.Collections.Generic.Dictionary<Symbol, ParseAction>();

            // The kernel items of this state keyed by their LR(0) cores.
            private readonly System.Collections.Generic.Dictionary<LRItem, LRItem> _kernelItemsByCore = new System.Collections.Generic.Dictionary<LRItem, LRItem>(LRItem.LR0CoreComparer.Instance);

            // Symbol is the transition symbol... since there's a new state for each symbol after the . in the items.
            private readonly System.Collections.Generic.Dictionary<Symbol, State> _transitionStatesBySymbol = new System.Collections.Generic.Dictionary<Symbol, State>();


            /// <summary>Initializes a new state.</summary>
            ///
            /// <param name="kernelItems">The items that comprise the kernel of this state.</param>
            public State(params LRItem[] kernelItems)
            {
                // Repeats the field initializer, so the instance built there is replaced here.
                _kernelItemsByCore = new System.Collections.Generic.Dictionary<LRItem, LRItem>(LRItem.LR0CoreComparer.Instance);

                int hashCode = 0;
                for (int i = 0; i < kernelItems.Length; i++)
                {
                    LRItem item = kernelItems[i];
                    _kernelItemsByCore.Add(item, item);
                    // The XOR keeps the hash independent of item order, matching Equals, so equal
                    // kernels built in a different order share a hash.
                    hashCode ^= item.GetHashCode();
                }

                _hashCode = hashCode;
            }


            /// <summary>Test a state for equality against another object.</summary>
            ///
            /// <param name="obj">The <see cref="State"/> instance to compare against.</param>
            ///
            /// <remarks>
            /// Note: states are equal if their kernel items have the same LR(0) cores.
            /// </remarks>
            public override bool Equals(object obj)
            {
                State other = obj as State;
                if (null == other)
                    return false;

                // Equal counts plus every core being found means the two kernels hold the same set
                // of cores; look-aheads are ignored.
                if (this._kernelItemsByCore.Count != other._kernelItemsByCore.Count)
                    return false;

                // Compare the items one by one.
                foreach (LRItem coreItem in _kernelItemsByCore.Keys)
                {
                    if (null == other.GetMatchingKernelItem(coreItem))
                        return false;
                }

                return true;
            }


            /// <summary>Returns the hash code code for an instance of this object.</summary>
            public override int GetHashCode()
            {
                return _hashCode;
            }


            /// <summary>Converts a state into a text representation.</summary>
            public override string ToString()
            {
                System.Text.StringBuilder stateText = new System.Text.StringBuilder();

                stateText.AppendFormat("State[{0}]:", _index);
                stateText.AppendLine();

                foreach (System.Collections.Generic.KeyValuePair<LRItem, LRItem> kvp in _kernelItemsByCore)
                {
                    stateText.Append("\t");
                    // This formats the key/value pair, not the item alone.
                    stateText.AppendLine(kvp.ToString());
                }

                return stateText.ToString();
            }


            ///	<summary>Adds a transition state.</summary>
            ///
            /// <param name="symbolAfterDot">Symbol after the dot for a state.</param>
            /// <param name="toState">To state.</param>
            public void AddTransitionState(Symbol symbolAfterDot, State toState)
            {
                State state;
                // The first target recorded for a symbol wins; later calls with the same symbol
                // are ignored.
                if (!_transitionStatesBySymbol.TryGetValue(symbolAfterDot, out state))
                    _transitionStatesBySymbol.Add(symbolAfterDot, toState);
            }


            /// <summary>Calculates the LR(1) closure of the state that this instance represents and caches it.</summary>
            public void CacheLR1Closure(ParseTableGenerator.LRItemHelper lookaheadHelper)
            {
                _lr1Closure = lookaheadHelper.CreateLR1Closure(_kernelItemsByCore.Keys);
            }


            /// <summary>Returns a <see cref="State"/> instance based on the specified items.</summary>
            ///
            /// <param name="items">The items on which the state must be based.</param>
            ///
            /// <remarks>
            /// No closure computation is performed here. Instead, this creates a new state based on the LR(0) cores
            /// of the items with the marker moved past the next symbol (this only includes production/positions and
            /// not look-ahead symbols for reasons of equality comparison).
            /// </remarks>
            public static State FromItems(System.Collections.Generic.List<LRItem> items)
            {
                if (items.Count == 0)
                {
                    Utilities.DebugFail("Something is wrong here.");
                    return null;
                }

                LRItem[] kernelItems = new LRItem[items.Count];
                for (int i = 0; i < kernelItems.Length; i++)
                {
                    LRItem item = items[i];
                    // Kernel items are fresh and carry no look-aheads, so equality between states
                    // is decided by cores alone.
                    kernelItems[i] = new LRItem(item.Production, item.Position + 1);
                }

                return new State(kernelItems);
            }


            /// <summary>Retrieves a kernel item in this state that corresponds to an LR(0) item.</summary>
            ///
            /// <param name="lr0CoreItem">The item to search.</param>
            ///
            /// <remarks>Retrieves the kernel item in this set or <c>null</c> if there isn't any match.</remarks>
            public LRItem GetMatchingKernelItem(LRItem lr0CoreItem)
            {
                LRItem matchingKernelItem;
                _kernelItemsByCore.TryGetValue(lr0CoreItem, out matchingKernelItem);
                return matchingKernelItem;
            }


            /// <summary>Retrieves the transition state corresponding to the specified symbol.</summary>
            ///
            /// <param name="symbol">The symbol based on which the transition state should be retrieved.</param>
            ///
            /// <remarks>
            /// If the state doesn't contain a transition state for the specified symbol, this method returns
            /// <see langword="null"/>.
            /// </remarks>
            public State GetTransitionState(Symbol symbol)
            {
                State state;
                if (!_transitionStatesBySymbol.TryGetValue(symbol, out state))
                {
                    // Callers only ask for symbols taken from the cache's transition maps, so a
                    // miss points to an inconsistent state graph.
                    Utilities.DebugFail("Couldn't find the goto state.");
                    return null;
                }

                return state;
            }


            /// <summary>Returns the set of actions for this state.</summary>
            public System.Collections.Generic.Dictionary<Symbol, ParseAction> ActionTable
            {
                get { return _actionTable; }
            }


            /// <summary>Returns the set of error actions for this state.</summary>
            public System.Collections.Generic.Dictionary<Symbol, ParseAction> ErrorActionTable
            {
                get { return _errorActionTable; }
            }


            /// <summary>Returns the index of this state with respect to all known states.</summary>
            public ushort Index
            {
                get { return _index; }
                set { _index = value; }
            }


            /// <summary>Returns kernel items in this state.</summary>
            public System.Collections.Generic.IEnumerable<LRItem> KernelItems
            {
                get { return _kernelItemsByCore.Keys; }
            }


            /// <summary>Returns the number of kernel items in this state.</summary>
            public int KernelItemCount
            {
                get { return _kernelItemsByCore.Count; }
            }


            /// <summary>Returns the cached LR(1) closure for this kernel.</summary>
            public System.Collections.Generic.List<LRItem> LR1Closure
            {
                get { return _lr1Closure; }
            }


            /// <summary>Returns the transition states of this state keyed by the transition symbols.</summary>
            public System.Collections.Generic.Dictionary<Symbol, State> TransitionStatesBySymbol
            {
                get { return _transitionStatesBySymbol; }
            }
        }
        private readonly FirstSymbolsCache _firstSymbolsCache;
        private readonly Grammar _grammar;
        private readonly LRItemHelper _lookaheadHelper;
        private NonTerminalSymbol _startSymbol;


        /// <summary>Initializes a new <see cref="ParseTableGenerator"/> instance.</summary>
        ///
        /// <param name="grammar">The grammar used by the instance.</param>
        public ParseTableGenerator(Grammar grammar)
        {
            _grammar = grammar;
            _firstSymbolsCache = new FirstSymbolsCache(_grammar, null);
            _lookaheadHelper = new LRItemHelper(this);
        }


        /// <summary>Generates a shift-reduce parse table.</summary>
        ///
        /// <param name="startSymbol">The start symbol of a non-root grammar restriction, if any.</param>
        public ParseTable CreateParseTable(NonTerminalSymbol startSymbol = null)
        {
            // The start symbol must be set before CreateStates, which reads it through
            // CreateInitialState.
            _startSymbol = startSymbol ?? _grammar.StartSymbolResolved;

            AllStatesCache states = CreateStates();

            // This is the list of ambiguities found while computing the parse actions.
            System.Collections.Generic.List<AmbiguousParseAction> ambigiousActions = new System.Collections.Generic.List<AmbiguousParseAction>();


            // This is a map between an ambiguous reduce action to its index in the ambiguity list.
            System.Collections.Generic.Dictionary<AmbiguousParseAction, ushort> ambiguitiesToIndexMap = new System.Collections.Generic.Dictionary<AmbiguousParseAction, ushort>();

            System.Collections.Generic.List<ParseState> parseStates = new System.Collections.Generic.List<ParseState>(states.Count);
            foreach (State state in states)
            {
                System.Collections.Generic.Dictionary<Symbol, ParseAction> actionTable = state.ActionTable;

                // GOTO's are converted into shift instructions.
                foreach (System.Collections.Generic.KeyValuePair<Symbol, State> kvp in state.TransitionStatesBySymbol)
                {
                    Symbol symbol = kvp.Key;

                    // Represents a state to which a lexer can consume another symbol.
                    State targetState = kvp.Value;

                    // Every transition becomes a shift, including those on non-terminals, so each
                    // symbol starts with at most one action here and reduce conflicts are resolved
                    // afterward.
                    actionTable.Add(symbol, new ParseAction(ActionType.Shift, targetState.Index));
                }


                // Reductions are grouped by look-ahead and by whether the production head is an
                // error symbol, so error productions fill a separate table and never conflict with
                // normal actions.
                System.Collections.Generic.Dictionary<System.Tuple<TerminalSymbol, bool>, System.Collections.Generic.List<ParseAction>> terminalReduceActions =
                    new System.Collections.Generic.Dictionary<System.Tuple<TerminalSymbol, bool>, System.Collections.Generic.List<ParseAction>>();

                foreach (LRItem lr1Closure in state.LR1Closure)
                {
                    // A dot at the end means the item is complete, so it reduces on each of its
                    // look-aheads.
                    if (null == lr1Closure.SymbolAfterDot)
                    {
                        SymbolSet<TerminalSymbol> lookaheadSymbols = lr1Closure.LookaheadSymbols;
                        for (int symbolIndex = 0, symbolCount = lookaheadSymbols.Count; symbolIndex < symbolCount; symbolIndex++)
                        {
                            TerminalSymbol symbol = lookaheadSymbols[symbolIndex];
                            System.Tuple<TerminalSymbol, bool> terminalAndErrorProduction = System.Tuple.Create(symbol, lr1Closure.Production.Head.IsError);
                            System.Collections.Generic.List<ParseAction> reduceActions;
                            if (!terminalReduceActions.TryGetValue(terminalAndErrorProduction, out reduceActions))
                            {
                                reduceActions = new System.Collections.Generic.List<ParseAction>();
                                terminalReduceActions.Add(terminalAndErrorProduction, reduceActions);
                            }

                            // We just record the productions to reduce. We have to wait until we are finished with
                            // the loop to figure out the reduction stuff.
                            reduceActions.Add(new ParseAction(ActionType.Reduce, lr1Closure.Production.Id));
                        }
                    }
                }

                foreach (System.Collections.Generic.KeyValuePair<System.Tuple<TerminalSymbol, bool>, System.Collections.Generic.List<ParseAction>> kvp in terminalReduceActions)
                {
                    TerminalSymbol symbol = kvp.Key.Item1;
                    bool errorProduction = kvp.Key.Item2;
                    System.Collections.Generic.List<ParseAction> reduceActions = kvp.Value;

                    if (errorProduction)
                    {
                        AddReduceActionsToTable(state.ErrorActionTable, symbol, reduceActions, ambigiousActions, ambiguitiesToIndexMap, false);
                    }
                    else
                    {
                        // Add these reduce actions to the table.
                        AddReduceActionsToTable(actionTable, symbol, reduceActions, ambigiousActions, ambiguitiesToIndexMap, true);
                    }
                }


                LR0Item[] kernelItems = new LR0Item[state.KernelItemCount];
                int kernelItemIndex = 0;
                // Kernel items are sorted by production so that identical kernels produce the same
                // LR0ItemList whatever the dictionary order.
                foreach (LRItem kernelItem in System.Linq.Enumerable.OrderBy(state.KernelItems, (i) => { return i.Production; }, ProductionComparer.Instance))
                {
                    LR0Item item = new LR0Item(kernelItem.Production.Id, kernelItem.Position);
                    kernelItems[kernelItemIndex++] = item;
                }

                parseStates.Add(new ParseState(state.ActionTable, state.ErrorActionTable, new LR0ItemList(kernelItems)));
            }

            // A null ambiguity array means the grammar produced no conflicts in any state.
            return new ParseTable(parseStates.ToArray(), ambigiousActions.Count == 0 ? null : ambigiousActions.ToArray());
        }


        /// <summary>Adds a set of reduce actions in the correct way to the action table taking into account ambiguities.</summary>
        ///
        /// <param name="actionTable">The action table to modify.</param>
        /// <param name="symbol">The symbol indexing the reduce actions.</param>
        /// <param name="reduceActions">The collection of reduce action found for a given symbol.</param>
        /// <param name="ambiguities">The collection of ambiguities found so far in this parse table.</param>
        /// <param name="ambiguitiesToIndexMap">A map that helps find the index of an ambiguous parse action.</param>
        /// <param name="checkForShiftActionConflict">Indicates whether or not to check for a shift/reduce-type ambiguity.</param>
        private static void AddReduceActionsToTable(System.Collections.Generic.Dictionary<Symbol, ParseAction> actionTable,
                                                    Symbol symbol,
                                                    System.Collections.Generic.List<ParseAction> reduceActions,
                                                    System.Collections.Generic.List<AmbiguousParseAction> ambiguities,
                                                    System.Collections.Generic.Dictionary<AmbiguousParseAction, ushort> ambiguitiesToIndexMap,
                                                    bool checkForShiftActionConflict)
        {
            ParseAction? shiftAction = null;

            ParseAction priorParseAction;
            // Any existing entry here can only be the shift added from the transitions, since
            // reduces for a given symbol are added once.
            if (checkForShiftActionConflict && actionTable.TryGetValue(symbol, out priorParseAction))
            {
                // There should be only one shift action per symbol based on the way we process the LR table
                // construction. We just remove it because now we've encountered an ambiguity.
                // No need to check if it's a shift action because we ensured that through the
                // above call to TryGetValue.
                shiftAction = priorParseAction;
                actionTable.Remove(symbol);
            }

            // Since we don't have any ambiguity if we only have a single reduce action and there no other actions
            // in this state, we just record the action.
            if (reduceActions.Count == 1 && !shiftAction.HasValue)
            {
                actionTable.Add(symbol, reduceActions[0]);
            }
            else
            {
                // We need to create an ambiguous parse action, but first we need the index of the reduce actions.
                AmbiguousParseAction action = new AmbiguousParseAction(reduceActions.ToArray(), shiftAction);

                // An ambigious table can actually have multiple states referring to it if they have the
                // same ambiguity.
                ushort index;
                // Identical ambiguities across states share one index, which relies on
                // AmbiguousParseAction equality; indices are ushort, like state indices.
                if (!ambiguitiesToIndexMap.TryGetValue(action, out index))
                {
                    index = (ushort)ambiguities.Count;
                    ambiguities.Add(action);
                    ambiguitiesToIndexMap.Add(action, index);
                }

                actionTable.Add(symbol, new ParseAction(ActionType.Ambiguous, index));
            }
        }


        /// <summary>Creates the initial state.</summary>
        private State CreateInitialState()
        {
            // The kernel of the initial state consists of the single item S -> . A for the first production of
            // the start symbol. No transition states may be added until the kernel is complete; the closure is
            // computed later on while walking the states.
            if (_startSymbol.Productions.Count == 0)
            {
                Utilities.DebugFail("There are no productions in the start state.");
                return null;
            }

            // Only the first production of the start symbol seeds the initial state.
            Production toProduction = _startSymbol.Productions[0];
            if (toProduction.Body.Count == 0)
            {
                Utilities.DebugFail("This is not an correct grammar.");
                return null;
            }

            // Returns null for a degenerate grammar, and CreateStates then fails when the state is
            // added, since Add reads state.Index.
            return new State(new LRItem(toProduction, 0));
        }


        /// <summary>Enumerates the states for the specified grammar.</summary>
        private AllStatesCache CreateStates()
        {
            State state = CreateInitialState();
            AllStatesCache allStates = new AllStatesCache();
            // The initial state takes index 0.
            allStates.Add(state);

            System.Collections.Generic.Queue<State> pendingStates = new System.Collections.Generic.Queue<State>();
            pendingStates.Enqueue(state);
            LRItemHelper lookaheadHelper = _lookaheadHelper;
            while (pendingStates.Count != 0)
            {
                State originState = pendingStates.Dequeue();
                lookaheadHelper.CreateFollowStates(originState, allStates, pendingStates);
            }


            // The end-of-stream symbol is the look-ahead of the first kernel item of the initial state.
            LRItem firstItem = System.Linq.Enumerable.FirstOrDefault(state.KernelItems);
            if (null != firstItem)
                firstItem.LookaheadSymbols.Add(_grammar.EndOfStreamSymbol);

            // Spontaneous look-aheads must be applied before propagation so that they spread
            // onward as well.
            lookaheadHelper.InitializeItemsWithSpontaneouslyGeneratedLookaheads(allStates);

            // Propagate look-aheads until there aren't any changes.
            do
            { } while (lookaheadHelper.PropagateLookaheads(allStates));

            // Finally, need to cache the LR(1) closure for each state for later reuse. We need this because in the
            // end the items that we've got here are LR(0) cores with look-ahead data which we can join together, but
            // we need to propagate look-aheads to closure items prior to that joining together.
            foreach (State state2 in allStates)
                state2.CacheLR1Closure(lookaheadHelper);

            return allStates;
        }
    }
}
