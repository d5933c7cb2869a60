using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A collection of <see cref="LexerState"/> objects, which belong to a single
	/// <see cref="Grammar"/>.
	/// </summary>
	/// <seealso cref="LexerState"/>
	[DebuggerDisplay("Count = {Count}")]
	public sealed class LexerStateCollection : IEnumerable<LexerState>
	{
		#region Constructor

		/// <summary>
		/// The default state is created here and is never stored in the list, so Count, the
		/// indexers and enumeration only cover named states.
		/// </summary>
		internal LexerStateCollection(Grammar grammar)
		{
			_lexerStates = new List<LexerState>();
			_defaultLexerState = new LexerState(grammar, true, null);
			_grammar = grammar;
		}

		#endregion // Constructor

		#region IEnumerable<LexerState> Members

        IEnumerator<LexerState> IEnumerable<LexerState>.GetEnumerator()
		{
			return _lexerStates.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<LexerState>)this).GetEnumerator();
		}

		#endregion // IEnumerable<LexerState> Members

		#region Public methods

		#region Add

		/// <summary>
		/// Adds a named lexer state to the collection.
		/// </summary>
		/// <param name="name">The name of the lexer state to add.</param>
		/// <returns>The newly added lexer state object.</returns>
		public LexerState Add(string name)
		{
            // Only a non-empty name is allowed, because the null name belongs to the default state
            // and name lookups call Equals on each stored name.
            Utilities.VerifyNotNullOrEmpty(name,"name");

			LexerState lexerState = new LexerState(_grammar, false, name);
			AddHelper(lexerState);
			return lexerState;
		}
		#endregion // Add

		#region Clear

		/// <summary>
		/// Removes all lexer states from the collection.
		/// </summary>
		public void Clear()
		{
			VerifyGrammarIsMutable();

			// Each removal goes through Remove so that every state is told it left the grammar.
			// Index 0 is always taken because the list shrinks on every pass.
			while (_lexerStates.Count != 0)
				Remove(_lexerStates[0]);
		}
		#endregion // Clear

		#region Contains

		/// <summary>
		/// Returns whether the collection contains a lexer state.
		/// </summary>
		/// <param name="lexerState">The lexer state object.</param>
		/// <returns>True if the collection contains the lexer state object; otherwise false.</returns>
		public bool Contains(LexerState lexerState)
		{
			Utilities.VerifyNotNull(lexerState, "lexerState");

			// The lookup is by reference, so only an instance stored in this collection counts as
			// contained. The default state is never stored, so it is not contained.
			return _lexerStates.Any(child => ReferenceEquals(child, lexerState));
		}

		/// <summary>
		/// Returns whether the collection contains a lexer state with the specified name.
		/// </summary>
		/// <param name="name">The name of the lexer state to check</param>
		/// <returns>True if a lexer state with the specified name exists in the collection; otherwise false.</returns>
		public bool Contains(string name)
		{
			LexerState temp;
			return TryGetLexerState(name, out temp);
		} 
		#endregion // Contains

		#region Remove

		/// <summary>
		/// Removes a lexer state with the specified name from the collection if found.
		/// </summary>
		/// <param name="name">The name of the lexer state to remove.</param>
		public void Remove(string name)
		{
            Utilities.VerifyNotNullOrEmpty(name,"name");

			VerifyGrammarIsMutable();

			LexerState lexerState;
			if (TryGetLexerState(name, out lexerState))
				RemoveHelper(lexerState);
		}

		/// <summary>
		/// Removes a lexer state from the collection.
		/// </summary>
		/// <param name="lexerState">The lexer state object to remove.</param>
		public void Remove(LexerState lexerState)
		{
			Utilities.VerifyNotNull(lexerState, "lexerState");
			VerifyGrammarIsMutable();

			RemoveHelper(lexerState);
		}
		#endregion // Remove

		#region TryGetLexerState

		/// <summary>
		/// Returns whether a lexer state with the specified name exists in the collection.
		/// </summary>
		/// <param name="name">The name of the lexer state to find.</param>
		/// <param name="lexerState">The lexer state with the specified name, or null if it was not found.</param>
		/// <returns>True if a lexer state with the specified name was found in the collection; otherwise false.</returns>
		public bool TryGetLexerState(string name, out LexerState lexerState)
		{
            Utilities.VerifyNotNullOrEmpty(name,"name");

			// We need to do a case-insensitive compare.
			lexerState = _lexerStates.FirstOrDefault(child => child.Name.Equals(name, LexerState.NameComparison));
			
			return lexerState != null;
		}
		#endregion // TryGetLexerState

		#endregion // Public methods

		#region Internal methods

		#region AddHelper

		internal void AddHelper(LexerState lexerState)
		{
			VerifyGrammarIsMutable();

            // Names must be unique, ignoring case, so a duplicate throws before the list is
            // changed.
            if (Contains(lexerState.Name))
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_DuplicateLexerStateName", lexerState.Name));


			_lexerStates.Add(lexerState);
		}
		#endregion // AddHelper

		#region GetAllLexerStates

		internal IEnumerable<LexerState> GetAllLexerStates()
		{
            // The default state always comes first, followed by the named states in the order they
            // were added.
            yield return this.DefaultLexerState;
            foreach (LexerState lexerState in _lexerStates)
				yield return lexerState;
		}
		#endregion // GetAllLexerStates

		#region InitializeFrom

		internal void InitializeFrom(LexerStateCollection other)
		{
			// The default state already exists in both grammars, so it is filled in place instead
			// of being added.
			this.DefaultLexerState.InitializeFrom(other.DefaultLexerState);

			foreach (LexerState otherLexerState in other)
			{
                LexerState thisLexerState = new LexerState(_grammar,false, otherLexerState.Name);

				thisLexerState.InitializeFrom(otherLexerState);

				this.AddHelper(thisLexerState);
			}

			// This step runs after all states are copied, because the enter-state links on the
			// symbols refer to states that must already exist in this grammar.
			foreach (TerminalSymbol thisCustomSymbol in _grammar.GetCustomTerminalSymbols())
			{
				TerminalSymbol otherCorrespondingSymbol = other._grammar.TerminalSymbolFromName(thisCustomSymbol.Name);

				if (otherCorrespondingSymbol != null)
					thisCustomSymbol.InitializeLexerStateToEnterFrom(otherCorrespondingSymbol);
				else
					Utilities.DebugFail("Could not find the equivalent symbol.");
			}
		}
		#endregion // InitializeFrom

		#region OnGrammarCompiled

		internal void OnGrammarCompiled()
		{
			DefaultLexerState.OnGrammarCompiled();

			foreach (LexerState lexerState in _lexerStates)
				lexerState.OnGrammarCompiled();
		}
		#endregion // OnGrammarCompiled

		#region OnSymbolRemovedFromGrammar

		internal void OnSymbolRemovedFromGrammar(TerminalSymbol terminalSymbol)
		{
			DefaultLexerState.OnSymbolRemovedFromGrammar(terminalSymbol);

			foreach (LexerState lexerState in _lexerStates)
				lexerState.OnSymbolRemovedFromGrammar(terminalSymbol);
		} 
		#endregion // OnSymbolRemovedFromGrammar

		#region Reset

		internal void Reset()
		{
			// The default state is never removed, so only its symbols are cleared, and then the
			// named states are removed.
			_defaultLexerState.Symbols.Clear();
			Clear();
		} 
		#endregion // Reset

		#region VerifyCanBeCompiled

		internal void VerifyCanBeCompliled()
		{
			DefaultLexerState.VerifyCanBeCompiled();

			foreach (LexerState lexerState in _lexerStates)
				lexerState.VerifyCanBeCompiled();
		}
		#endregion // VerifyCanBeCompiled

		#region VerifyGrammarIsMutable

		private void VerifyGrammarIsMutable()
		{
			_grammar.VerifyIsMutable();
		}

		#endregion // VerifyGrammarIsMutable

		#endregion // Internal methods

		#region Private methods

		private void RemoveHelper(LexerState lexerState)
		{
			// The state is notified only if it was in this list, so a foreign state or the default
			// state is left untouched.
			if (_lexerStates.Remove(lexerState))
				lexerState.OnRemovedFromGrammar();
		} 
		#endregion // Private methods

		#region Properties

		#region Count

		/// <summary>
		/// Returns the number of lexer states in the collection.
		/// </summary>
		public int Count
		{
			get { return _lexerStates.Count; }
		} 
		#endregion // Count

		#region DefaultLexerState

		/// <summary>
		/// Returns the default lexer state in this grammar.
		/// </summary>
		public LexerState DefaultLexerState
		{
			get { return _defaultLexerState; }
		} 
		#endregion // DefaultLexerState
		
		#region this[][]

		/// <summary>
		/// Returns a specific lexer state by its order in the collection.
		/// </summary>
		public LexerState this[int index]
		{
			get
			{
				if (index < 0 || Count <= index)
					throw new ArgumentOutOfRangeException("index");

				return _lexerStates[index];
			}
		}

		/// <summary>
		/// Returns a specific lexer state by its name.
		/// </summary>
		public LexerState this[string name]
		{
			get
			{
				LexerState lexerState;
				if (TryGetLexerState(name, out lexerState))
					return lexerState;

                throw new KeyNotFoundException(Utilities.GetString("LE_KeyNotFoundException_NoLexerStateWithName"));
			}
		}
		#endregion // this[][]

		#endregion // Properties

		#region Instance variables

		readonly LexerState _defaultLexerState;
		readonly List<LexerState> _lexerStates;
		readonly Grammar _grammar;

		#endregion // Instance variables
	}
}
