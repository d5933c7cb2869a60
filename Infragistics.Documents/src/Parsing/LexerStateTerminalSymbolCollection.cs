using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A collection of <see cref="TerminalSymbol"/> objects. These
	/// are objects that can be lexically matched in a lexer state
	/// and are added to the output token stream.
	/// </summary>
	[DebuggerDisplay("Count = {Count}")]
	public sealed class LexerStateTerminalSymbolCollection : IEnumerable<TerminalSymbol>
	{
		#region Constructor

		internal LexerStateTerminalSymbolCollection(LexerState owner)
		{
			_owner = owner;
			_exitSymbols = new HashSet<TerminalSymbol>();
			_symbols = new List<TerminalSymbol>();
			// Symbol names use Symbol.NameComparer, so name lookups here may match differently
			// from lookups by reference.
			_symbolsByName = new Dictionary<string, TerminalSymbol>(Symbol.NameComparer);
		}

		#endregion // Constructor

		#region IEnumerable<TerminalSymbol> Members

		IEnumerator<TerminalSymbol> IEnumerable<TerminalSymbol>.GetEnumerator()
		{
			return _symbols.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<TerminalSymbol>)this).GetEnumerator();
		}

		#endregion // IEnumerable<TerminalSymbol> Members

		#region Public methods

		#region Add

		/// <summary>
		/// Adds a symbol to the end of the collection.
		/// </summary>
		/// <param name="symbol">The symbol to append.</param>
		/// <param name="isExitSymbol">True if this symbol will cause the lexer to exit its current state.</param>
		public void Add(TerminalSymbol symbol,
            bool isExitSymbol = false)
		{
			this.Insert(this.Count, symbol, isExitSymbol);
		}

		/// <summary>
		/// Appends a symbol to the end of the collection.
		/// </summary>
		/// <param name="name">The name of the symbol.</param>
		/// <param name="value">The value that can be matched by the symbol.</param>
		/// <param name="comparison">How to match the specified value.</param>
		/// <param name="isExitSymbol">True if this symbol will cause the lexer to exit its current state.</param>
		/// <returns>The newly appended symbol.</returns>
		public TerminalSymbol Add(string name,
			string value = null,
			TerminalSymbolComparison comparison = TerminalSymbolComparison.Literal,
			bool isExitSymbol = false)
		{
			return this.Insert(this.Count, name, value, comparison, isExitSymbol);
		} 
		
		/// <summary>
		/// Appends a new symbol to the end of the collection.
		/// </summary>
		/// <param name="name">The name of the symbol.</param>
		/// <param name="value">The value that can be matched by the symbol.</param>
		/// <param name="symbolDataEncoded">Encoded data.</param>
		/// <param name="isExitSymbol">True if the lexer should always exit its current state on this symbol.</param>
		/// <param name="id">The terminal symbol id as encoded in the data to be decoded.</param>
		/// <returns>The newly added <see cref="TerminalSymbol"/>.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TerminalSymbol Add(string name, string value, short symbolDataEncoded, bool isExitSymbol, int id)
		{
			TerminalSymbolComparison comparison;
			LanguageElement langEl;

			// The short value holds both the comparison and the language element, and they are
			// decoded together.
			TerminalSymbol.DecodeComparisonAndLanguageElement(symbolDataEncoded, out comparison, out langEl);

			// The value is already available in encoded form, so it is not compiled again.
			TerminalSymbol terminalSymbol = this.Insert(
				this.Count,
				name,
				value,
				comparison,

				false,
				id,
				false);

			terminalSymbol.LanguageElement = langEl;

            // The private Insert already placed the symbol in this collection, so this call only
            // updates the exit flag. The Contains check in Insert stops a second copy from being
            // added.
            this.Add(terminalSymbol, isExitSymbol);

			return terminalSymbol;
		}
		#endregion // Add

		#region Clear

		/// <summary>
		/// Removes all symbols from the collection.
		/// </summary>
		public void Clear()
		{
			var grammar = _owner.Grammar;

			if (grammar != null)
				grammar.VerifyIsMutable();

			// The exit set is cleared first, although Remove would also drop each entry from it
			// one at a time.
			_exitSymbols.Clear();

			while (_symbols.Count != 0)
				Remove(_symbols[0]);
		} 
		#endregion // Clear

		#region Contains

		/// <summary>
		/// Returns whether the collection contains the specified symbol.
		/// </summary>
		/// <param name="symbol">The symbol to locate.</param>
		/// <returns>True if the symbol is in the collection; otherwise false.</returns>
		public bool Contains(TerminalSymbol symbol)
		{
			Utilities.VerifyNotNull(symbol, "symbol");

			return _symbols.Contains(symbol);
		}

		/// <summary>
		/// Returns whether the collection contains a symbol with the specified name.
		/// </summary>
		/// <param name="name">The name of the symbol to search for.</param>
		/// <returns>True if a symbol with the specified name is in the collection; otherwise false.</returns>
		public bool Contains(string name)
		{
			TerminalSymbol temp;
			return this.TryGetSymbol(name, out temp);
		} 
		#endregion // Contains

		#region IndexOf

		/// <summary>
		/// Returns the current index of the specified symbol.
		/// </summary>
		/// <param name="symbol">The symbol to locate.</param>
		/// <returns>The zero-based index or -1 if the symbol is not in the collection.</returns>
		public int IndexOf(TerminalSymbol symbol)
		{
			Utilities.VerifyNotNull(symbol, "symbol");

			return _symbols.IndexOf(symbol);
		} 
		#endregion // IndexOf

		#region Insert

		/// <summary>
		/// Inserts a symbol at the specified position in the collection.
		/// </summary>
		/// <param name="index">The zero-based index at which the symbol should be inserted.</param>
		/// <param name="symbol">The symbol to insert.</param>
		/// <param name="isExitSymbol">True if the lexer should always exit its current state on this symbol.</param>
		public void Insert(int index,
			TerminalSymbol symbol,
			bool isExitSymbol = false)
		{
			var grammar = _owner.Grammar;

			if (grammar != null)
				grammar.VerifyIsMutable();
			
			Utilities.VerifyNotNull(symbol, "symbol");
			this.VerifyInsertIndex(index);

			// A symbol must belong to the same grammar as the owner. After the state is removed,
			// the owner's grammar is null, so only symbols with no grammar can pass this check.
			if (symbol.Grammar != grammar)
				throw new ArgumentException(Utilities.GetString("LE_ArgumentException_LexerStateSymbolNotFromGrammar"), "symbol");

			// Reserved symbol ids are checked here. The ids for end of stream and unrecognized
			// throw, while 0 and 4 only raise a debug failure and are not added.
			switch(symbol.Id)
			{
				case 3: // end of stream symbol
					throw new ArgumentException(Utilities.GetString("LE_ArgumentException_EndOfStreamSymbolAddedToLexerState"), "symbol");

				case 5: // unrecognized symbol
					throw new ArgumentException(Utilities.GetString("LE_ArgumentException_UnrecognizedSymbolAddedToLexerState"), "symbol");
				
				case 0:
				case 4:
					Utilities.DebugFail("This symbol is not exposed publicly and should never be added to a lexer state.");
					break;
				
				default:
				{
					// The exit flag is updated before the duplicate check, so inserting a symbol
					// that is already present only changes whether it exits the state, and its
					// position stays the same.
					if (isExitSymbol)
					{
						// The default lexer state cannot exit itself. We need to error when someone tries.
						if (_owner.IsDefaultLexerState)
							throw new ArgumentException(Utilities.GetString("LE_ArgumentException_CannotExitDefaultToLexerState"));

						_exitSymbols.Add(symbol);
					}
					else
						_exitSymbols.Remove(symbol);

					if (_symbols.Contains(symbol))
						return;

					_symbols.Insert(index, symbol);
					_symbolsByName[symbol.Name] = symbol;
					break;
				}
			}
		} 
		
		/// <summary>
		/// Adds a new symbol to the collection at the specified position.
		/// </summary>
		/// <param name="index">The position at which to append the symbol.</param>
		/// <param name="name">The name of the symbol.</param>
		/// <param name="value">The value that can be matched by the symbol.</param>
		/// <param name="comparison">How to match the specified value.</param>
		/// <param name="isExitSymbol">Indicates whether the lexer should exit its current state when finding this symbol.</param>
		/// <returns>The newly added symbol.</returns>
		public TerminalSymbol Insert(int index,
			string name,
			string value = null,
			TerminalSymbolComparison comparison = TerminalSymbolComparison.Literal,
			bool isExitSymbol = false)
		{
			// Forward the call to the internal method
			return this.Insert(index, name, value ?? name, comparison, isExitSymbol, ushort.MaxValue, true);
		} 
		#endregion // Insert

		#region IsExitSymbol

		/// <summary>
		/// Returns whether the lexer will always return to the nested state
		/// when it finds a match for the specified symbol.
		/// </summary>
		/// <param name="symbol">The symbol to locate in the collection.</param>
		/// <returns>True if the symbol forces the lexer to exit its current state; otherwise false.</returns>
		public bool IsExitSymbol(TerminalSymbol symbol)
		{
			Utilities.VerifyNotNull(symbol, "symbol");

			return _exitSymbols.Contains(symbol);
		}
		#endregion // IsExitSymbol

		#region Remove

		/// <summary>
		/// Removes a symbol with the specified name from the collection.
		/// </summary>
		/// <param name="name">The name of the symbol to remove.</param>
		/// <returns>True if a symbol with the specified name was found in the collection; otherwise false.</returns>
		public bool Remove(string name)
		{
            Utilities.VerifyNotNullOrEmpty(name,"name");

			TerminalSymbol temp;
			if (this.TryGetSymbol(name, out temp) == false)
				return false;

			Remove(temp);
			return true;
		}
		
		/// <summary>
		/// Removes a symbol from the collection.
		/// </summary>
		/// <param name="symbol">The symbol to remove.</param>
		/// <returns>True if the symbol was in the collection; otherwise false.</returns>
		public bool Remove(TerminalSymbol symbol)
		{
			Grammar grammar = _owner.Grammar;

			if (grammar != null)
				grammar.VerifyIsMutable();

			Utilities.VerifyNotNull(symbol, "symbol");

			// Name and exit entries are removed only when the symbol was actually in the list, and
			// the grammar is told only in that case.
			if (_symbols.Remove(symbol) == false)
				return false;

			_symbolsByName.Remove(symbol.Name);
			_exitSymbols.Remove(symbol);

			if (grammar != null)
				grammar.OnSymbolRemovedFromLexerState(symbol);

			return true;
		}
		#endregion // Remove

		#region TryGetSymbol

		/// <summary>
		/// Attempts to return the symbol with the specified name.
		/// </summary>
		/// <param name="name">The name of the symbol to locate.</param>
		/// <param name="symbol">When this method returns, this will contain the <see cref="TerminalSymbol"/> if found; otherwise null.</param>
		/// <returns>True if a symbol with the specified name was found in the collection; otherwise false.</returns>
		public bool TryGetSymbol(string name, out TerminalSymbol symbol)
		{
            Utilities.VerifyNotNullOrEmpty(name,"name");

			return _symbolsByName.TryGetValue(name, out symbol);
		}
		#endregion // TryGetSymbol

		#endregion // Public methods

		#region Internal methods

		#region InitializeFrom

		internal void InitializeFrom(LexerStateTerminalSymbolCollection other)
		{
			Grammar thisGrammar = _owner.Grammar;

			// A detached collection cannot resolve symbols by name, so nothing is copied.
			if (thisGrammar == null)
			{
				Utilities.DebugFail("The other collection doesn't belong to a grammar.");
				return;
			}

			foreach (TerminalSymbol otherSymbol in other._symbols)
			{
				// Symbols that already exist in this grammar are linked directly. Otherwise a new
				// symbol is created and then initialized from the other symbol.
				TerminalSymbol thisSymbol = thisGrammar.TerminalSymbolFromName(otherSymbol.Name);

				if (thisSymbol != null)
				{
					// Entries are added directly, without any mutability or duplicate checks, so
					// this assumes the collection starts empty.
					this._symbols.Add(thisSymbol);
					this._symbolsByName[thisSymbol.Name] = thisSymbol;

					if (other._exitSymbols.Contains(otherSymbol))
						this._exitSymbols.Add(thisSymbol);
				}
				else
				{
                    this.Insert(this.Count, otherSymbol.Name, otherSymbol.Value, otherSymbol.Comparison, other.IsExitSymbol(otherSymbol), ushort.MaxValue, true).InitializeFrom(otherSymbol);

				}
			}
		}
		#endregion // InitializeFrom

		#region Properties

		#region ExitSymbols

		internal IEnumerable<TerminalSymbol> ExitSymbols
		{
			get { return _exitSymbols; }
		} 
		#endregion // ExitSymbols
		#endregion // Properties

		#endregion // Internal methods

		#region Private methods

		// When shouldCompileValue is false the value is already available in encoded form,
		// so it does not need to be decoded and re-encoded.
		private TerminalSymbol Insert(int index,
			string name,
			string value,
			TerminalSymbolComparison comparison,
			bool isExitSymbol,
			int id,
			bool shouldCompileValue)
		{
			Grammar grammar = _owner.Grammar;

			if (grammar == null)
				throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_LexerStateRemovedFromGrammar"));

			this.VerifyInsertIndex(index);

			Utilities.VerifyEnumValue(comparison, "comparison");

			// This is checked before a symbol is created, so a rejected call does not leave a new
			// symbol in the grammar.
			if (isExitSymbol && _owner.IsDefaultLexerState)
				throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_CannotExitDefaultToLexerState"));
            
			TerminalSymbol terminalSymbol = null;
			
			terminalSymbol = grammar.AddSymbolWithID<TerminalSymbol>(name, id,
				"id",
				(nameResolved, idResolved) =>
				{
					TerminalSymbol newSymbol = new TerminalSymbol(grammar, nameResolved, value, comparison,
						LanguageElement.Undefined, shouldCompileValue);

					newSymbol.Id = (ushort)idResolved;

					grammar.AddCustomTerminalSymbol(newSymbol);
					return	newSymbol;
				}, false);

			// The grammar can return null, and in that case nothing is inserted and null is
			// returned to the caller.
			if (terminalSymbol != null)
				this.Insert(index, terminalSymbol, isExitSymbol);

			return terminalSymbol;
		}

		private void VerifyInsertIndex(int index)
		{
			// Count itself is a valid index, because inserting there appends to the end.
			if (index < 0 || Count < index)
				throw new ArgumentOutOfRangeException("index");
		}

		#endregion // Private methods

		#region Properties

		#region Count

		/// <summary>
		/// Returns the number of symbols in the collection.
		/// </summary>
		public int Count
		{
			get { return _symbols.Count; }
		} 
		#endregion // Count

		#region this[][]

		/// <summary>
		/// Returns a symbol by its position in the collection.
		/// </summary>
		public TerminalSymbol this[int index]
		{
			get
			{
				if (index < 0 || Count <= index)
					throw new ArgumentOutOfRangeException("index");

				return _symbols[index];
			}
		}

		/// <summary>
		/// Returns the symbol that matches the specified name.
		/// </summary>
		public TerminalSymbol this[string name]
		{
			get
			{
				TerminalSymbol sym;
				if (this.TryGetSymbol(name, out sym))
					return sym;

                throw new KeyNotFoundException(Utilities.GetString("LE_KeyNotFoundException_NoSymbolWithName"));
			}
		} 
		#endregion // this[][]

		#region LexerState

		/// <summary>
		/// Returns the <see cref="LexerState"/> to which
		/// this collection belongs.
		/// </summary>
		/// <remarks>
		/// <para class="body">This property will not be available
		/// for instances of lexer state symbols that are created through
		/// code generation and lazy loading.</para>
		/// </remarks>
		public LexerState LexerState
		{
			get { return _owner; }
		}
		#endregion // LexerState

		#endregion // Properties

		#region Instance variables
		
		internal readonly HashSet<TerminalSymbol> _exitSymbols;
		internal readonly LexerState _owner;
		internal readonly List<TerminalSymbol> _symbols;
		internal readonly Dictionary<string, TerminalSymbol> _symbolsByName;

		#endregion // Instance variables
	}
}
