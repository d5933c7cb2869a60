/*
 * Represents a grammar token by a value string and a comparison mode, and keeps both an optional
 * lookahead pattern and lexing metadata. The value is parsed into a regex syntax tree, literally
 * or as a regular expression. The tree is annotated only to reject patterns that can match empty
 * input, and the annotations are then cleared. A lookahead pattern is compiled into a finite
 * automaton start state, which is cached per thread by pattern text so that equal patterns share
 * one automaton. Public setters go through VerifyCanSetValue. The compiled value tree is dropped
 * when the grammar is compiled and rebuilt on demand by GetCompiledValueTree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A terminal symbol of a grammar, which represents a token recognized by the lexer.
	/// </summary>
	public sealed class TerminalSymbol : Symbol
	{
		#region Constants

		internal const LanguageElement DefaultLanguageElement = LanguageElement.Undefined;
		internal const TerminalSymbolComparison DefaultTerminalSymbolComparison = TerminalSymbolComparison.Literal;

		#endregion // Constants

		#region Member Variables

		/// <summary>
		/// Each thread has its own dictionary, which starts null on a new thread, so
		/// SetLookaheadPattern creates it before use.
		/// </summary>
		[ThreadStatic]
		internal static Dictionary<string, FiniteAutomatonState> _cachedLookaheadDFAs;

		private TerminalSymbolComparison _comparison;
		private RegexSyntaxTree _compiledValueTree;
		private bool _isLookaheadNegative;
		/// <summary>
		/// Null means not set explicitly, and IsSignificantResolved then falls back to the language
		/// element.
		/// </summary>
		private bool? _isSignificant;
		private LanguageElement _languageElement;
		private string _languageElementName;
		private LexerState _lexerStateToEnter;
		private string _lookaheadPattern;
		/// <summary>
		/// HasLookaheadPattern tests this field rather than the pattern string.
		/// </summary>
		private FiniteAutomatonState _lookaheadPatternInitialState;
		private string _value;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// The language element is stored directly, without the validation and mutability checks of
		/// the LanguageElement setter. SetValue throws ArgumentException if the value does not
		/// compile.
		/// </summary>
		internal TerminalSymbol(Grammar grammar, string name, string value, TerminalSymbolComparison comparison,
			LanguageElement languageElement = LanguageElement.Undefined, bool shouldCompileValue = true)
			: base(grammar, name)
		{
			_languageElement = languageElement;
			this.SetValue(value, comparison, shouldCompileValue);
		}

		#endregion // Constructor

		#region Base class overrides

		#region GetDisplayName

		internal override string GetDisplayName()
		{
			return this.Name;
		}
		#endregion // GetDisplayName

		#region HasNonDefaultOptions

		internal override bool HasNonDefaultOptions
		{
			get
			{
				// A Custom language element counts as non-default, but other elements do not.
				// IsSignificant counts as soon as it is set, whether true or false.
				return
					base.HasNonDefaultOptions ||
					this.HasLookaheadPattern ||
					this.IsLookaheadNegative ||
					this.LanguageElement == LanguageElement.Custom ||
					this.IsSignificant.HasValue;
			}
		} 
		#endregion // HasNonDefaultOptions

		#region InitializeFrom
		/// <summary>
		/// The lookahead automaton is shared by reference, not rebuilt. The lexer state to enter is
		/// not copied here; InitializeLexerStateToEnterFrom resolves it by name in this symbol's
		/// grammar.
		/// </summary>
		internal override void InitializeFrom(Symbol source)
		{
			base.InitializeFrom(source);

			TerminalSymbol terminalSource = (TerminalSymbol)source;
			_lookaheadPattern = terminalSource._lookaheadPattern;
			_lookaheadPatternInitialState = terminalSource._lookaheadPatternInitialState;
			_languageElement = terminalSource._languageElement;
			_languageElementName = terminalSource._languageElementName;
			_isLookaheadNegative = terminalSource._isLookaheadNegative;
			_isSignificant = terminalSource._isSignificant;
		}
		#endregion // InitializeFrom

		#region IsPublic

		internal override bool IsPublic
		{
			get { return true; }
		} 
		#endregion // IsPublic
        
		#region IsTerminal

		internal sealed override bool IsTerminal
		{
			get { return true; }
		}
		#endregion // IsTerminal 

		#region OnGrammarCompiled

		internal override void OnGrammarCompiled()
		{
			// Frees the tree once a grammar is built; GetCompiledValueTree compiles it again if it
			// is needed later.
			_compiledValueTree = null;
		} 
		#endregion // OnGrammarCompiled

		#region ToString

		public override string ToString()
		{
			// For a symbol named Plus with value + and no element, this gives "Plus ('+')"; with
			// the Comment element, it gives "Plus (Comment)".
			LanguageElement element = this.LanguageElement;
			string elementName = element == LanguageElement.Undefined ?
				string.Format("'{0}'", this.Value) : element.ToString();

			return string.Format("{0} ({1})", this.Name, elementName);
		}
		 
		#endregion // ToString

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region Comparison
		public TerminalSymbolComparison Comparison
		{
			get { return _comparison; }
		}
		#endregion // Comparison

		#region IsEndOfStream
		public bool IsEndOfStream
		{
			get { return this.Id == (ushort)BuiltInSymbolId.EndOfStream; }
		}
		#endregion // IsEndOfStream

		#region IsLookaheadNegative

		public bool IsLookaheadNegative
		{
			get { return _isLookaheadNegative; }
			set
			{
				this.VerifyCanSetValue();

				_isLookaheadNegative = value;
			}
		}
		#endregion // IsLookaheadNegative

		#region IsSignificant

		public bool? IsSignificant
		{
			get { return _isSignificant; }
			set
			{
				this.VerifyCanSetValue();

				_isSignificant = value;
			}
		}
		#endregion // IsSignificant

		#region IsUnrecognized
		public bool IsUnrecognized
		{
			get { return this.Id == (ushort)BuiltInSymbolId.Unrecognized; }
		}
		#endregion // IsUnrecognized

		#region LanguageElement

		public LanguageElement LanguageElement
		{
			get { return _languageElement; }
			// Mutability is checked before the value is validated. The name follows the element
			// except for Custom, which keeps whatever name was set before.
			set
			{
				this.VerifyCanSetValue();

				VerifyLanguageElement(value, "value");

				_languageElement = value;

				if (_languageElement != LanguageElement.Custom)
					_languageElementName = _languageElement.ToString();
			}
		}

		private static void VerifyLanguageElement(LanguageElement value, string paramName)
		{
			Utilities.VerifyEnumValue(value, paramName);

			// EndOfStream and Unrecognized are kept for built-in symbols; the message names the
			// matching identifier, for example UnrecognizedSymbol.
			if (value == LanguageElement.EndOfStream ||
				value == LanguageElement.Unrecognized)
			{
				string id = string.Format("{0}Symbol", value.ToString());
				throw new ArgumentException(
					Utilities.GetString("LE_ArgumentException_ReservedLanguageElement", value, id));
			}
		}
		#endregion // LanguageElement

		#region LanguageElementName

		public string LanguageElementName
		{
			get { return _languageElementName; }
			// A name that parses as an element, such as Comment, selects that element, and any
			// other name selects Custom. Assigning through the LanguageElement property reruns its
			// checks, so EndOfStream or Unrecognized throws here too. The exact input string is
			// then stored as the name.
			set
			{
				Utilities.VerifyNotNullOrEmpty(value, "value");

				this.VerifyCanSetValue();

				LanguageElement element;
				if (false == Enum.TryParse(value, out element))
					element = LanguageElement.Custom;

				this.LanguageElement = element;
				_languageElementName = value;
			}
		}
		#endregion // LanguageElementName

		#region LexerStateToEnter
		public LexerState LexerStateToEnter
		{
			get { return _lexerStateToEnter; }
			set
			{
				this.VerifyCanSetValue();

				// Null is accepted; only the default lexer state is refused.
				if (value != null && value.IsDefaultLexerState)
					throw new InvalidOperationException(
						Utilities.GetString("LE_InvalidOperationException_CannotEnterDefaultLexerState"));

				_lexerStateToEnter = value;
			}
		}
		#endregion // LexerStateToEnter

		#region LookaheadPattern

		public string LookaheadPattern
		{
			// A cleared pattern reads back as an empty string.
			get { return _lookaheadPattern ?? string.Empty; }
			set
			{
				this.VerifyCanSetValue();

				IEnumerable<string> errors;
				if (!this.SetLookaheadPattern(value, out errors))
					throw new ArgumentException(
						Utilities.GetString("LE_ArgumentException_InvalidRegularExpression", string.Join(Environment.NewLine + "\t", errors)));
			}
		}

		/// <summary>
		/// There are three paths: null clears both fields, a pattern already cached on this thread
		/// reuses its automaton, and any other pattern is compiled and cached. On a compile failure
		/// it returns false with the errors, and both fields stay unchanged. This method does not
		/// call VerifyCanSetValue; the public setter does.
		/// </summary>
		internal bool SetLookaheadPattern(string lookaheadPattern, out IEnumerable<string> errors)
		{
			if (lookaheadPattern == null)
			{
				errors = null;
				_lookaheadPattern = lookaheadPattern;
				_lookaheadPatternInitialState = null;
				return true;
			}

			if (_cachedLookaheadDFAs == null)
				_cachedLookaheadDFAs = new Dictionary<string, FiniteAutomatonState>();

			FiniteAutomatonState cachedState;
			if (_cachedLookaheadDFAs.TryGetValue(lookaheadPattern, out cachedState))
			{
				errors = null;
				_lookaheadPatternInitialState = cachedState;
				_lookaheadPattern = lookaheadPattern;
				return true;
			}

			RegexSyntaxTree tree;
			// No symbol is passed because the pattern does not belong to this symbol's value. The
			// empty-match check still applies.
			if (!CompileValue(null, lookaheadPattern, TerminalSymbolComparison.RegularExpression, out tree, out errors))
				return false;

			var compiler = new RegexSyntaxTreeCompiler(new RegexSyntaxTree[] { tree });
			_lookaheadPatternInitialState = compiler.Compile();
			_lookaheadPattern = lookaheadPattern;
			// A plain Add does not fail on a duplicate key here, because the lookup just above
			// found no entry for this pattern.
			_cachedLookaheadDFAs.Add(_lookaheadPattern, _lookaheadPatternInitialState);

			return true;
		}

		#endregion // LookaheadPattern

		#region SetLookaheadPatternData
		/// <summary>
		/// Installs an automaton decoded from data, without compiling the pattern. The pattern
		/// string is stored as given, and the per-thread cache is not updated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetLookaheadPatternData(string lookaheadPattern, long[][] encodedData)
		{
			this.VerifyCanSetValue();
			_lookaheadPatternInitialState = FiniteAutomatonStateEncoder.Decode(this.Grammar, encodedData);
			_lookaheadPattern = lookaheadPattern;
		}
		#endregion // SetLookaheadPatternData

		#region SetLookaheadPatternFrom
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetLookaheadPatternFrom(TerminalSymbol other)
		{
			Utilities.VerifyNotNull(other, "other");
			this.VerifyCanSetValue();

			// Shares the other symbol's automaton object instead of compiling the pattern again.
			_lookaheadPatternInitialState = other._lookaheadPatternInitialState;
			_lookaheadPattern = other._lookaheadPattern;
		} 
		#endregion // SetLookaheadPatternFrom

		#region Value
		public string Value
		{
			get { return _value; }
		}
		#endregion // Value

		#endregion // Public Properties

		#region Internal Properties

		internal bool HasLookaheadPattern
		{
			get { return _lookaheadPatternInitialState != null; }
		} 

		#region IsBuiltIn

		internal bool IsBuiltIn
		{
			get
			{
				// Six built-in ids count, and all of them are protected from edits by
				// VerifyCanSetValue.
				switch (this.Id)
				{
					case (ushort)BuiltInSymbolId.EndOfLine:
					case (ushort)BuiltInSymbolId.EndOfStream:
					case (ushort)BuiltInSymbolId.EndOfRunStream:
					case (ushort)BuiltInSymbolId.EndOfFile:
					case (ushort)BuiltInSymbolId.Reset:
					case (ushort)BuiltInSymbolId.Unrecognized:
						return true;
					default:
						return false;
				}
			}
		}
		#endregion // IsBuiltIn 
	
		#region IsSignificantResolved
		internal bool IsSignificantResolved
		{
			get 
			{
				// An explicit setting always wins. Otherwise Comment, NewLine and Whitespace are
				// not significant, and every other element, including Undefined, is significant.
				if (_isSignificant.HasValue)
					return _isSignificant.Value;

				// if it was no specified explicitly, set the value 
				// based upon the element (if specified).
				switch (_languageElement)
				{
					case LanguageElement.Comment:
					case LanguageElement.NewLine:
					case LanguageElement.Whitespace:
						return false;

					default:
						return true;
				}
			}
		}
		#endregion // IsSignificantResolved

		#region LookaheadPatternInitialState
		internal FiniteAutomatonState LookaheadPatternInitialState
		{
			get { return _lookaheadPatternInitialState; }
		} 
		#endregion // LookaheadPatternInitialState

		#endregion Internal Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		#region DecodeComparisonAndLanguageElement

		internal static void DecodeComparisonAndLanguageElement(short value, out TerminalSymbolComparison comparison, out LanguageElement element)
		{
			// Casting to ushort keeps the shift free of sign extension when the element byte is
			// 128 or more.
			ushort bits = (ushort)value;
			comparison = (TerminalSymbolComparison)(bits & 0xFF);
			element = (LanguageElement)((bits >> 8) & 0xFF);
		}
		#endregion // DecodeComparisonAndLanguageElement

		#region EncodeComparisonAndLanguageElement

		internal static short EncodeComparisonAndLanguageElement(TerminalSymbolComparison comparison, LanguageElement element)
		{
			// The element goes into the high byte and the comparison into the low byte. For
			// element 5 and comparison 2 this gives (5 << 8) | 2 = 1282, and decoding 1282 gives
			// 1282 & 0xFF = 2 and 1282 >> 8 = 5.
			return (short)(((byte)element << 8) | (byte)comparison);
		}
		#endregion // EncodeComparisonAndLanguageElement

		#region GetLexerStateToEnter

		internal LexerState GetLexerStateToEnter(LexerState currentLexerState)
		{
			// Being an exit symbol of the current state takes precedence: the method returns null
			// instead of the configured state.
			if (currentLexerState.Symbols.IsExitSymbol(this))
				return null;

			return this.LexerStateToEnter;
		}
		#endregion // GetLexerStateToEnter

		#region InitializeLexerStateToEnterFrom

		internal void InitializeLexerStateToEnterFrom(TerminalSymbol terminalSource)
		{
			// When the source has no state, the field is left as it is.
			if (terminalSource._lexerStateToEnter != null)
				this.Grammar.LexerStates.TryGetLexerState(terminalSource._lexerStateToEnter.Name, out _lexerStateToEnter);
		}
		#endregion // InitializeLexerStateToEnterFrom 

		#region SetValue
		internal void SetValue(string value, TerminalSymbolComparison comparison, bool shouldCompileValue = true)
		{
			IEnumerable<string> errors;
			if (!this.SetValue(value, comparison, shouldCompileValue, out errors))
				throw new ArgumentException(
					Utilities.GetString("LE_ArgumentException_InvalidRegularExpression", string.Join(Environment.NewLine + "\t", errors)));
		}

		/// <summary>
		/// When compiling fails, it returns false and leaves the value and comparison unchanged.
		/// The out argument still resets _compiledValueTree to null. Skipping compilation also
		/// clears the tree, so GetCompiledValueTree compiles it later.
		/// </summary>
		internal bool SetValue(string value, TerminalSymbolComparison comparison, bool shouldCompileValue, out IEnumerable<string> errors)
		{
			errors = null;

			if (shouldCompileValue)
				if ( !CompileValue(this, value, comparison, out _compiledValueTree, out errors) )
					return false;

			if (!shouldCompileValue)
				_compiledValueTree = null;

			_comparison = comparison;
			_value = value;

			return true;
		}

		/// <summary>
		/// The symbol may be null, as it is for lookahead patterns. An unknown comparison is
		/// reported through DebugFail and returns true with a null tree.
		/// </summary>
		private static bool CompileValue(TerminalSymbol symbol, string value, TerminalSymbolComparison comparison, out RegexSyntaxTree compiledValueTree, out IEnumerable<string> errors)
		{
			compiledValueTree = null;

			// Create the regular expression tree depending on the comparison mode.
			RegexSyntaxTree tree;
			switch (comparison)
			{
				case TerminalSymbolComparison.Literal:
					tree = RegexParser.ParseLiteral(symbol, value, ignoreCase: false, errors: out errors);
					break;
				case TerminalSymbolComparison.LiteralIgnoreCase:
					tree = RegexParser.ParseLiteral(symbol, value, ignoreCase: true, errors: out errors);
					break;
				case TerminalSymbolComparison.RegularExpression:
					tree = RegexParser.ParseRegex(symbol, value, out errors);
					break;
				default:
					Utilities.DebugFail("Unknown TerminalSymbolComparison: " + comparison);
					errors = null;
					return true;
			}

			// if the tree is null, then we had some sort of error.
			if (tree == null)
				return false;

			try
			{
				// Annotate the tree so that it's ready to be turned into a finite automaton.
				tree.RootNode.Accept(new RegexAnnotator(new PositionDispenser()));

				// If the terminal node is among the root's first positions, the pattern can end
				// without consuming a character. For example, a* matches empty input, so it is
				// rejected.
				if (tree.RootNode.Annotations.FirstPositions.Contains(tree.TerminalNode))
				{
					errors = new string[] { Utilities.GetString("RegexLanguage_ErrorMessage_EmptyPatternsNotAllowed") };
					return false;
				}
			}
			finally
			{
				// Remove the records from the tree in case we have an error, so that we can try again in the future.
				tree.RootNode.Accept(ClearAnnotationsVisitor.Instance);
			}

			compiledValueTree = tree;

			return true;
		} 
		#endregion // SetValue

		#endregion // Public Methods

		#region Internal Methods

		#region GetCompiledValueTree

		internal RegexSyntaxTree GetCompiledValueTree()
		{
			// we should only be able to get to this point if we're successfully compiling a grammar
			// so we should have an accurate index in the errors reported.
			IEnumerable<string> errors;
			// Compiles only when no tree is held. If compiling fails, the failure is reported
			// through DebugFail and null is returned.
			if (_compiledValueTree == null &&
				!CompileValue(this, this.Value, this.Comparison, out _compiledValueTree, out errors))
			{
				Utilities.DebugFail("Value could not be compiled.");
			}

			return _compiledValueTree;
		}
		#endregion // GetCompiledValueTree

		#endregion // Internal Methods

		#region Private Methods

		#region VerifyCanSetValue

		private void VerifyCanSetValue()
		{
			// The built-in check comes first, so built-in symbols throw this exception even when
			// the grammar is mutable.
			if (this.IsBuiltIn)
				throw new InvalidOperationException(
					Utilities.GetString("LE_InvalidOperationException_CannotModifyBuiltInSymbol"));

			this.VerifyIsMutable();
		}
		#endregion // VerifyCanSetValue
        
		#endregion // Private Methods

		#endregion // Methods

		#region Fields

		/// <summary>
		/// One shared zero-length array for empty results.
		/// </summary>
		internal static readonly TerminalSymbol[] EmptyArray = new TerminalSymbol[0];

		#endregion
	}
}
