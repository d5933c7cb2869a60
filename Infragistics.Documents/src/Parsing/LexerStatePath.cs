/*
 * Each path is one node in a tree of lexer-state contexts: it links to its parent, carries a byte
 * id and maps enter symbols to child paths. OnGrammarCompiled must run after the lexer state is
 * compiled, because InitialState is null until then.
 */
using System.Collections.Generic;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	// Encapsulates the enter-to-child-statepath logic so that a symbol registered
	// to enter a child lexer state maps to exactly one child path.
	//
	internal sealed class LexerStatePath
	{
		#region Constructor

		public LexerStatePath(LexerState lexerState, LexerStatePath parent, byte id)
		{
			_childPathsByEnterSymbolId = new Dictionary<TerminalSymbol, LexerStatePath>();
			_id = id;
			_lexerState = lexerState;
			_parent = parent;
			// The collection itself is stored, so later changes to the state's symbols show up
			// here.
			_symbols = lexerState.Symbols;
		}

		#endregion // Constructor

		#region Methods

		public void OnGrammarCompiled()
		{
			// This is a one-time copy, so recompiling the state is not picked up until this is
			// called again.
			_initialState = _lexerState.InitialState;
		}

		public void Reset()
		{
			_childPathsByEnterSymbolId.Clear();
		}

		public void SetChildPathEnterSymbol(TerminalSymbol enterSymbol, LexerStatePath childPath)
		{
			// Dictionary.Add throws if the symbol already has a child path, so call Reset before
			// rebuilding the map.
			_childPathsByEnterSymbolId.Add(enterSymbol, childPath);
		}

		public bool ShouldEnterChildStateOnSymbol(TerminalSymbol symbol, out LexerStatePath childStatePath)
		{
			return _childPathsByEnterSymbolId.TryGetValue(symbol, out childStatePath);
		}

		public void VerifyIsNotCircular()
		{
			var stack = new Stack<LexerState>();
			// The walk goes from this path up through its parents. For A, then parent B, then
			// grandparent A, the third step finds A already pushed and throws. The message lists
			// the stack from the top, "A, B, A", using each state's ToString.
			for (LexerStatePath path = this; path != null; path = path.Parent)
			{
				if (stack.Contains(path._lexerState))
				{
					// If we hit a circular lexer state reference let 'em know
					stack.Push(path._lexerState);
					throw new System.InvalidOperationException(Utilities.GetString("LE_InvalidOperationException_CircularLexerStateStack", string.Join(", ", stack)));
				}

				stack.Push(path._lexerState);
			}
		}
		#endregion // Methods

		#region Properties

		public byte Id
		{
			get { return _id; }
		}

		public FiniteAutomatonState InitialState
		{
			get { return _initialState; }
		}

		public LexerState LexerState
		{
			get { return _lexerState; }
		}

		public LexerStatePath Parent
		{
			get { return _parent; }
		}

		public LexerStateTerminalSymbolCollection Symbols
		{
			get { return _symbols; }
		}
		#endregion // Properties

		#region Instance variables

		private readonly Dictionary<TerminalSymbol, LexerStatePath> _childPathsByEnterSymbolId;
		readonly byte _id;
		FiniteAutomatonState _initialState;
		readonly LexerState _lexerState;
		readonly LexerStatePath _parent;
		readonly LexerStateTerminalSymbolCollection _symbols;

		#endregion // Instance variables
	}
}
