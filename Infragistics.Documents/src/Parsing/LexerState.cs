using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// In an advanced lexer, a lexer state contains a set of terminal symbols that
	/// can be matched to text.  Each lexer state can define different sets of symbols
	/// to match.  Lexer states are the mechanism for changing the current set of symbols
	/// to be matched depending on context.
	/// </summary>
	public sealed class LexerState
	{
		#region Constructor

		/// <summary>
		/// The grammar reference becomes null once the state is removed, so callers that need the
		/// grammar must check for null first.
		/// </summary>
		internal LexerState(Grammar grammar, bool isDefaultLexerState, string name)
		{
			_grammar = grammar;
			_isDefaultLexerState = isDefaultLexerState;
			_name = name;
			_symbols = new LexerStateTerminalSymbolCollection(this);
		}

		#endregion // Constructor

		#region Base class overrides

		/// <summary>
		/// Returns the name of the lexer state, if one was explicitly specified.
		/// </summary>
		/// <returns>The name of this lexer state.</returns>
		public override string ToString()
		{
			// Only the default lexer state is created without a name, so a null name here
			// identifies it.
			return Name ?? "Default lexer state";
		} 
		#endregion // Base class overrides

		#region Public methods

		/// <summary>
		/// Populates the lexer state's internal data, which is normally populated through code generation.
		/// </summary>
		/// <param name="encodedData">The encoded lexer state data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetLexerStateData(long[][] encodedData)
		{
			// Setting the initial state here means that OnGrammarCompiled will not rebuild the DFA
			// from the symbols.
			_initialState = FiniteAutomatonStateEncoder.Decode(Grammar, encodedData);
		}

		#endregion // Public methods

		#region Internal methods

		/// <summary>
		/// This copies only the symbols. The name and the default flag are fixed by the constructor
		/// and are not copied.
		/// </summary>
		internal void InitializeFrom(LexerState other)
		{
			_symbols.InitializeFrom(other._symbols);
		}

		internal void OnGrammarCompiled()
		{
			// Encoded data that was already loaded takes precedence over compiling, so the DFA is
			// built only when no initial state exists.
			if (_initialState == null)
				CompileDFA(Symbols);
		}

		internal void OnRemovedFromGrammar()
		{
			// The symbols are cleared while the grammar is still set, so the collection can still
			// run its mutability check and notify the grammar before the link is dropped.
			Symbols.Clear();
			_grammar = null;
		}

		internal void OnSymbolRemovedFromGrammar(TerminalSymbol symbol)
		{
			_symbols.Remove(symbol);
		}

		internal void VerifyCanBeCompiled()
		{
			// A state with no symbols could never match any text, so compiling fails early, and
			// the message names the state when it has a name.
			if (Symbols.Count == 0)
			{
				if (IsDefaultLexerState)
					throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_NoSymbolsInDefaultLexerState"));
				else
					throw new InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_NoSymbolsInLexerState", Name));
			}
		}

		#endregion // Internal methods

		#region Private methods

		private void CompileDFA(IEnumerable<TerminalSymbol> terminalSymbols)
		{
			var compiledValues = new List<RegexSyntaxTree>();

			// Symbols that return no compiled value tree add nothing to the DFA, but they stay in
			// the collection.
			foreach (TerminalSymbol terminalSymbol in terminalSymbols)
			{
				RegexSyntaxTree compiledValueTree = terminalSymbol.GetCompiledValueTree();
				if (compiledValueTree != null)
					compiledValues.Add(compiledValueTree);
			}

			var compiler = new RegexSyntaxTreeCompiler(this, compiledValues);
			_initialState = compiler.Compile();
		}

		#endregion // Private methods

		#region Properties

		#region Grammar

		/// <summary>
		/// Returns the grammar to which this lexer state belongs, or
		/// null if it no longer belongs to any grammar.
		/// </summary>
		public Grammar Grammar
		{
			get { return _grammar; }
		}
		#endregion // Grammar

		#region InitialState

		internal FiniteAutomatonState InitialState
		{
			get { return _initialState; }
		}
		#endregion // InitialState

		#region IsDefaultLexerState

		/// <summary>
		/// Returns true if this lexer state object represents the default
		/// lexer state.
		/// </summary>
		public bool IsDefaultLexerState
		{
			get { return _isDefaultLexerState; }
		}
		#endregion // IsDefaultLexerState

		#region Name

		/// <summary>
		/// Returns the name of this lexer state; or null if an unnamed
		/// lexer state.
		/// </summary>
		/// <remarks>
		/// The comparison to be used with string comparison should be <see cref="LexerState.NameComparison"/>.
		/// </remarks>
		public string Name
		{
			get { return _name; }
		}
		internal static readonly StringComparison NameComparison = StringComparison.InvariantCultureIgnoreCase;
		#endregion // Name

		#region Symbols

		/// <summary>
		/// Returns the collection of symbols whose associated terminal symbol values
		/// should be treated as input for the current lexer state.
		/// </summary>
		public LexerStateTerminalSymbolCollection Symbols
		{
			get { return _symbols; }
		}
		#endregion // Symbols

		#endregion // Properties

		#region Instance variables

		Grammar _grammar;
		FiniteAutomatonState _initialState;
		readonly bool _isDefaultLexerState;
		readonly string _name;
		readonly LexerStateTerminalSymbolCollection _symbols;

		#endregion // Instance variables
	}
}
