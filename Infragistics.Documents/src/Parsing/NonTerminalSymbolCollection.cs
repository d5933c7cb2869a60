namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using Infragistics.Documents;

    /// <summary>
    /// A collection of <see cref="NonTerminalSymbol"/> objects.
    /// </summary>
    [DebuggerDisplay("Count = {Count}")]
    public class NonTerminalSymbolCollection : IEnumerable<NonTerminalSymbol>
    {
        #region Members

        private readonly Grammar _grammar;
        private readonly Dictionary<string, NonTerminalSymbol> _symbolByName;
        private readonly List<NonTerminalSymbol> _symbols;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="NonTerminalSymbolCollection"/>.
        /// </summary>
        /// <param name="grammar">The grammar to which this collection corresponds.</param>
        internal NonTerminalSymbolCollection(Grammar grammar)
        {
            _grammar = grammar;
            // Names are compared with Symbol.NameComparer, so lookups, Contains and Remove all
            // follow that comparer's notion of equality rather than ordinal string equality.
            _symbolByName = new Dictionary<string, NonTerminalSymbol>(Symbol.NameComparer);
            _symbols = new List<NonTerminalSymbol>();
        }

        #endregion Constructors

        #region Interface Implementations

        #region IEnumerable<NonTerminalSymbol> Members

        /// <summary>
        /// Enumerates in insertion order as kept by _symbols, not in dictionary order; the list and
        /// the dictionary always hold the same symbols.
        /// </summary>
        IEnumerator<NonTerminalSymbol> IEnumerable<NonTerminalSymbol>.GetEnumerator()
        {
            return _symbols.GetEnumerator();
        }

        #endregion IEnumerable<NonTerminalSymbol> Members

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<NonTerminalSymbol>)this).GetEnumerator();
        }

        #endregion IEnumerable Members

        #endregion Interface Implementations
        #region Methods

        /// <summary>
        /// Adds a new <see cref="NonTerminalSymbol"/> to this grammar with the specified 
        /// name.
        /// </summary>
        /// <param name="name">The name of the <see cref="NonTerminalSymbol"/></param>
        /// <returns>The added <see cref="NonTerminalSymbol"/></returns>
        /// <remarks>
        /// <para>
        /// <seealso cref="Grammar.Rules"/>
        /// </para>
        /// </remarks>
        public NonTerminalSymbol Add(string name)
        {
            // ushort.MaxValue is passed as the id when the caller gives none; the grammar's
            // AddSymbolWithID decides how that value is treated.
            return this.Add(name, ushort.MaxValue);
        }

        /// <summary>
        /// Adds a new <see cref="NonTerminalSymbol"/> to this grammar with the specified 
        /// name.
        /// </summary>
        /// <param name="name">The name of the <see cref="NonTerminalSymbol"/></param>
        /// <param name="id">
        /// The smaller the number, the higher it is placed in the stack. This parameter is 
        /// only relevent if <see cref="SymbolCollectionBase.CategoriesSortedById"/> is set 
        /// to true.
        /// </param>
        /// <returns>The added <see cref="NonTerminalSymbol"/></returns>
        /// <exception cref="ArgumentException">
        /// <paramref name="id"/> is specified and is already used for another symbol.
        /// </exception>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NonTerminalSymbol Add(string name, int id)
        {
            // The grammar validates the name and id and then calls back into AddHelper, so the
            // symbol is only created and stored once those checks pass.
            return this.Grammar.AddSymbolWithID<NonTerminalSymbol>(name, id, "id", this.AddHelper, false);
        }

        /// <summary>
        /// Removes all <see cref="NonTerminalSymbol"/> from this collection.
        /// </summary>
        public void Clear()
        {
            // Checked up front so a read-only grammar throws before any symbol is removed, rather
            // than partway through.
            _grammar.VerifyIsMutable();

            // Removes from the front one at a time so each symbol gets OnRemovedFromGrammar and
            // the grammar gets OnSymbolRemoved; clearing the two stores directly would skip those
            // notifications.
            while (this.Count != 0)
                this.Remove(_symbols[0]);
        }

        /// <summary>
        /// Returns a boolean indicating if this collection contains the specified
        /// <see cref="NonTerminalSymbol"/>.
        /// </summary>
        /// <param name="symbol"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="symbol"/> is null
        /// </exception>
        public bool Contains(NonTerminalSymbol symbol)
        {
            Utilities.VerifyNotNull(symbol, "symbol");

            NonTerminalSymbol tempSymbol;
            // A different instance with the same name does not count; only the exact object stored
            // under that name returns true.
            return this.TryGetSymbol(symbol.Name, out tempSymbol) && object.ReferenceEquals(tempSymbol, symbol);
        }

        /// <summary>
        /// Returns a boolean indicating if this collection contains a <see cref="NonTerminalSymbol"/>
        /// with the specified name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="name"/> is null
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="name"/> is empty.
        /// </exception>
        public bool Contains(string name)
        {
            NonTerminalSymbol symbol;
            return this.TryGetSymbol(name, out symbol);
        }

        /// <summary>
        /// Remove the <see cref="NonTerminalSymbol"/> instance with the specified name
        /// from this collection.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="name"/> is null
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="name"/> is empty.
        /// </exception>
        public bool Remove(string name)
        {
            Utilities.VerifyNotNullOrEmpty(name, "name");

            NonTerminalSymbol symbol;
            // An unknown name returns false without checking mutability, so a read-only grammar
            // only throws when a matching symbol exists.
            if (!_symbolByName.TryGetValue(name, out symbol))
                return false;
            this.Remove(symbol);
            return true;
        }

        /// <summary>
        /// Remove the specified <see cref="NonTerminalSymbol"/> from this collection.
        /// </summary>
        /// <param name="symbol"></param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="symbol"/> is null
        /// </exception>
        public void Remove(NonTerminalSymbol symbol)
        {
            Utilities.VerifyNotNull(symbol, "symbol");

            _grammar.VerifyIsMutable();

            // Only the exact instance stored under its name is removed, so removing a symbol that is
            // not here, or a second time, is a silent no-op.
            NonTerminalSymbol storedSymbol;
            if (!_symbolByName.TryGetValue(symbol.Name, out storedSymbol) || !object.ReferenceEquals(storedSymbol, symbol))
                return;
            _symbolByName.Remove(symbol.Name);

            // Removed from the list, and the symbol notified, before the grammar is told, so the
            // grammar sees the collection already without it.
            _symbols.Remove(symbol);
            symbol.OnRemovedFromGrammar();

            _grammar.OnSymbolRemoved(symbol);
        }

        /// <summary>
        /// Attempts to get the <see cref="NonTerminalSymbol"/> with the specified name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="symbol"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="name"/> is null
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="name"/> is empty.
        /// </exception>
        public bool TryGetSymbol(string name, out NonTerminalSymbol symbol)
        {
            Utilities.VerifyNotNullOrEmpty(name, "name");
            return _symbolByName.TryGetValue(name, out symbol);
        }

        /// <summary>
        /// Performs the addition of the instance of a <see cref="NonTerminalSymbol"/> instance to this
        /// collection.
        /// </summary>
        /// <param name="symbol">The symbol to be added.</param>
        /// <param name="id">
        /// The token identifier of the symbol.
        /// </param>
        /// <remarks>
        /// <para>
        /// <em>Note</em>: This method exists to avoid any parameter validation and will not mark the grammar
        /// as dirty.
        /// </para>
        /// </remarks>
        internal void AddInternal(NonTerminalSymbol symbol, ushort id = ushort.MaxValue)
        {
            // Always appends at the end, keeping enumeration order equal to the order symbols were
            // added.
            this.InsertInternal(this.Count, symbol, id);
        }

        /// <summary>
        /// Copies every symbol from another collection's grammar into this one by name.
        /// </summary>
        internal void InitializeFrom(NonTerminalSymbolCollection source)
        {
            // All names are added first so that, when each symbol is initialized in the second
            // pass, any symbol it refers to by name already exists here.
            foreach (NonTerminalSymbol otherSymbol in source)
                this.Add(otherSymbol.Name);

            foreach (NonTerminalSymbol otherSymbol in source)
                this[otherSymbol.Name].InitializeFrom(otherSymbol);
        }

        /// <summary>
        /// Performs the insertion of a <see cref="NonTerminalSymbol"/> instance into this collection.
        /// </summary>
        /// <param name="index">The index at which to insert the item.</param>
        /// <param name="symbol">The symbol to be inserted.</param>
        /// <param name="id">The token identifier of the symbol.</param>
        /// <remarks>
        /// <para>
        /// <em>Note</em>: This method is intended only for internal use in the parsing library and does 
        /// not perform parameter validation nor does it mark the grammar data as dirty.
        /// </para>
        /// </remarks>
        internal void InsertInternal(int index, NonTerminalSymbol symbol, ushort id)
        {
            symbol.Id = id;
            // Dictionary.Add throws on a duplicate name; that happens before the list insert, so a
            // failed add leaves the list unchanged, but Id has already been overwritten.
            _symbolByName.Add(symbol.Name, symbol);
            _symbols.Insert(index, symbol);
        }

        #endregion Methods
        #region Instance Methods

        #region Private Helpers

        private NonTerminalSymbol AddHelper(string name, ushort id)
        {
            NonTerminalSymbol symbol = new NonTerminalSymbol(this.Grammar, name);

            this.AddInternal(symbol, id);
            return symbol;
        }

        #endregion Private Helpers

        #endregion Instance Methods
        #region Properties

        #region Public

        /// <summary>
        /// Returns the number of symbols in this grammar collection.
        /// </summary>
        public int Count
        {
            get { return _symbols.Count; }
        }

        /// <summary>
        /// Returns <see cref="NonTerminalSymbol"/> at the specified index in this 
        /// grammar collection.
        /// </summary>
        /// <param name="index">The index of the <see cref="NonTerminalSymbol"/> instance 
        /// to return.</param>
        /// <returns>The <see cref="NonTerminalSymbol"/> instance at the specified index.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="index"/> is not a valid index in the collection.
        /// </exception>
        /// <seealso cref="Grammar.Rules"/>
        public NonTerminalSymbol this[int index]
        {
            get
            {
                // Checked here so callers get ArgumentOutOfRangeException naming "index" rather
                // than the list's own exception.
                if (index < 0 || this.Count <= index)
                    throw new ArgumentOutOfRangeException("index");

                return _symbols[index];
            }
        }

        /// <summary>
        /// Returns the <see cref="NonTerminalSymbol"/> with the specified name.
        /// </summary>
        /// <param name="name">The name of the symbol to return.</param>
        /// <returns>The <see cref="NonTerminalSymbol"/> with the specified name.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="name"/> is null
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="name"/> is empty.
        /// </exception>
        /// <exception cref="KeyNotFoundException">
        /// There is no symbol in this collection with the specified name.
        /// </exception>
        public NonTerminalSymbol this[string name]
        {
            get
            {
                NonTerminalSymbol symbol;
                if (this.TryGetSymbol(name, out symbol))
                    return symbol;

                // TryGetSymbol has already thrown for a null or empty name, so reaching here means
                // only that no symbol has that name.
                throw new KeyNotFoundException(Utilities.GetString("LE_KeyNotFoundException_NoSymbolWithName"));
            }
        }

        #endregion Public

        #region Internal

        internal Grammar Grammar
        {
            get { return _grammar; }
        }

        #endregion Internal

        #endregion Properties
    }
}
