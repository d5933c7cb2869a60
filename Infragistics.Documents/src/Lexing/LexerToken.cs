/*
 * Holds one lexed token as a small immutable value made of its text, a terminal symbol id, a lexer
 * state path id and a byte of flags. The static CreateToken and CreateEndOfStreamToken methods
 * pass through private constructors that work out the flags, so callers never set them directly.
 * Symbols are looked up again by id through a Grammar when needed, which GetTokenText and AutoCase
 * rely on. Equality compares all four fields, and the newline flags record whether the text ends
 * in a one- or two-character line break.
 */
using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Represents a basic unit of input a <see cref="Parser"/> looks at. 
	/// It is either a terminal symbol or an unrecognized unit of input.
	/// </summary>
	internal struct LexerToken
	{
		#region Private Members

		/// <summary>
		/// Holds InternalFlags bits. At most one of the two newline bits is set, because
		/// CalculateNewLineFlags returns a single value.
		/// </summary>
		private readonly InternalFlags _flags;
		private readonly byte _lexerStatePathId;
		private readonly ushort _terminalSymbolId;
		private readonly string _text;

		#region Constructors

		/// <summary>
		/// Copies the flags unchanged. AutoCase uses this constructor, so the new token keeps the
		/// original's flags, newline bits included, without recomputing them from the new text.
		/// </summary>
		private LexerToken(string text, ushort terminalSymbolId, byte lexerStatePathId, InternalFlags flags)
		{
			_text = text;
			_terminalSymbolId = terminalSymbolId;
			_lexerStatePathId = lexerStatePathId;
			_flags = flags;
		}

		/// <summary>
		/// A null symbol gives id 0, and a null text becomes empty. With a symbol, a null text
		/// takes the symbol's Value instead.
		/// </summary>
		private LexerToken(string text, TerminalSymbol terminalSymbol, byte lexerStatePathId, bool isPartial)
		{
			_flags = isPartial ? InternalFlags.IsPartial : InternalFlags.None;
			if (terminalSymbol == null)
			{
				if (text == null)
					text = string.Empty;

				_terminalSymbolId = 0;
			}
			else
			{
				if (text == null)
				{
					text = terminalSymbol.Value;
				}
				else
				{
					if (text.Length > 0)
					{
						// Since instances are compared rather than contents, text equal to Value
						// but held in a different string object is still flagged as auto-casable.
						if (terminalSymbol.Comparison == TerminalSymbolComparison.LiteralIgnoreCase &&
							// Reference comparison is used here for performance reasons
							(object)text != (object)terminalSymbol.Value)
							this._flags |= InternalFlags.CanBeAutoCased;
					}
				}

				_terminalSymbolId = terminalSymbol.Id;

				if (terminalSymbol.IsSignificantResolved)
					_flags |= InternalFlags.IsSignificant;
			}

			_text = text;
			_lexerStatePathId = lexerStatePathId;
			this._flags |= CalculateNewLineFlags(_text);
		}

		/// <summary>
		/// The text's length is read to compute the newline flags, so text must not be null here.
		/// The symbol-based constructor substitutes a value for null text, but this one does not.
		/// </summary>
		private LexerToken(
			string text,
			ushort terminalSymbolId,
			byte lexerStatePathId,
			bool isSignificant,
			bool isPartial)
		{
			_terminalSymbolId = terminalSymbolId;
			_lexerStatePathId = lexerStatePathId;
			_text = text;
			this._flags = CalculateNewLineFlags(_text);

			if (isPartial)
				_flags |= InternalFlags.IsPartial;

			if (isSignificant)
				_flags |= InternalFlags.IsSignificant;
		}

		#endregion // Constructors

		#endregion // Private Members

		#region Internal Methods

		#region CreateEndOfStreamToken
		internal static LexerToken CreateEndOfStreamToken(Grammar grammar)
		{
			return new LexerToken(
				string.Empty, 
				grammar.EndOfStreamSymbol,
				grammar.DefaultLexerStatePath.Id,
				false);
		}
		#endregion // CreateEndOfStreamToken

		#region CreateToken

		internal static LexerToken CreateToken(
			string text,
			TerminalSymbol terminalSymbol,
			LexerStatePath lexerStatePath,
			bool isPartial)
		{
			return new LexerToken(text, terminalSymbol, lexerStatePath.Id, isPartial);
		}

		internal static LexerToken CreateToken(
			string text,
			TerminalSymbol terminalSymbol,
			byte lexerStateId,
			bool isPartial)
		{
			return new LexerToken(text, terminalSymbol, lexerStateId, isPartial);
		}

		internal static LexerToken CreateToken(
			string text,
			ushort terminalSymbolId,
			byte lexerStateId,
			bool isSignificant,
			bool isPartial)
		{
			return new LexerToken(text, terminalSymbolId, lexerStateId, isSignificant, isPartial);
		}
		#endregion // CreateToken

		#endregion // Internal Methods

		#region Private Methods

		/// <summary>
		/// Looks only at the end of the text. "ab\r\n" gives ContainsTwoCharNewLine, "ab\n" or a
		/// lone "\r" gives ContainsOneCharNewLine, and "\nab" or empty text gives None.
		/// </summary>
		private static InternalFlags CalculateNewLineFlags(string text)
		{
			int textLen = text.Length;

			if (2 <= textLen && '\r' == text[textLen - 2] && '\n' == text[textLen - 1])
				return InternalFlags.ContainsTwoCharNewLine;

			if (0 != textLen)
			{
				char lastChar = text[textLen - 1];
				if ('\r' == lastChar || '\n' == lastChar)
					return InternalFlags.ContainsOneCharNewLine;
			}

			return InternalFlags.None;
		}

		/// <summary>
		/// Returns true only when every bit of the given mask is set.
		/// </summary>
		private bool GetFlag(InternalFlags flag)
		{
			return (this._flags & flag) == flag;
		}

		#endregion // Private Methods

		#region Public Members

		#region Public Methods

		#region Internal Methods

		/// <summary>
		/// Returns null after a debug failure when grammar is null. It also returns null when the
		/// id resolves to a symbol that is not a TerminalSymbol.
		/// </summary>
		internal TerminalSymbol GetTerminalSymbol(Grammar grammar)
		{
			if (grammar == null)
			{
				Utilities.DebugFail("The grammar should not be null.");
				return null;
			}

			return grammar.SymbolFromId(this._terminalSymbolId) as TerminalSymbol;
		}

		#endregion // Internal Methods

		#region Normal Methods

		#region AutoCase

		/// <summary>
		/// Swaps the text for the terminal symbol's own Value and keeps the id, state path and
		/// flags. The grammar must resolve the id to a terminal symbol, since Value is read with no
		/// null check.
		/// </summary>
		public LexerToken AutoCase(Grammar grammar)
		{
			return new LexerToken(
				this.GetTerminalSymbol(grammar).Value, 
				this._terminalSymbolId,
				this._lexerStatePathId, 
				this._flags);
		}
		#endregion // AutoCase

		#region Equals
		public override bool Equals(object obj)
		{
			if (obj is LexerToken == false)
				return false;
			return this == (LexerToken)obj;
		}
		#endregion // Equals

		#region GetHashCode

		/// <summary>
		/// Flags are left out of the hash, but tokens equal under == still hash alike because they
		/// share the other three fields.
		/// </summary>
		public override int GetHashCode()
		{
			return _lexerStatePathId.GetHashCode() ^
				this._terminalSymbolId.GetHashCode() ^
				this._text.GetHashCode();
		}
		#endregion // GetHashCode

		#region GetTokenText
		/// <summary>
		/// For a symbol named Number with text "42", the result is Number '42'. Empty text gives
		/// just the name, and with no resolvable symbol the raw text is returned.
		/// </summary>
		public string GetTokenText(Grammar grammar)
		{
			TerminalSymbol terminalSymbol = this.GetTerminalSymbol(grammar);
			string text = this.Text;

			if (terminalSymbol != null)
			{
				if (string.IsNullOrEmpty(text))
				{
					return terminalSymbol.Name;
				}
				else
				{
					return string.Format("{0} '{1}'",
						 terminalSymbol.Name, text);
				}
			}

			return text;
		}
		#endregion // GetTokenText

		#region ToString
		public override string ToString()
		{
			return this.Text;
		}
		#endregion // ToString

		#endregion // Normal Methods

		#endregion // Public Methods

		#region Operators
		/// <summary>
		/// Tokens with the same text and symbol still differ here when their flags differ, for
		/// example when only one of them is partial.
		/// </summary>
		public static bool operator ==(LexerToken token1, LexerToken token2)
		{
			return
				token1._lexerStatePathId == token2._lexerStatePathId &&
				token1._terminalSymbolId == token2._terminalSymbolId &&
				token1._text == token2._text &&
				token1._flags == token2._flags;
		}

		public static bool operator !=(LexerToken token1, LexerToken token2)
		{
			return !(token1 == token2);
		}
		#endregion // Operators

		#region Properties

		#region Public Properties

		public bool CanBeAutoCased { get { return this.GetFlag(InternalFlags.CanBeAutoCased); } }
		public bool IsEndOfStream { get { return 3 == this._terminalSymbolId; } }
		public bool IsPartial { get { return this.GetFlag(InternalFlags.IsPartial); } }
		public bool IsSignificant { get { return this.GetFlag(InternalFlags.IsSignificant); } }

		public int Length { get { return this._text.Length; } }
		public byte LexerStatePathId { get { return this._lexerStatePathId; } }
		/// <summary>
		/// Reports 1 or 2 depending on which newline bit the constructor set, and 0 when the text
		/// does not end in a line break.
		/// </summary>
		public int NewLineCharCount
		{
			get
			{
				if (this.GetFlag(InternalFlags.ContainsOneCharNewLine))
					return 1;

				if (this.GetFlag(InternalFlags.ContainsTwoCharNewLine))
					return 2;

				return 0;
			}
		}

		public ushort TerminalSymbolId { get { return this._terminalSymbolId; } }
		public string Text { get { return this._text; } }

		#endregion // Public Properties

		#endregion // Properties

		#region Nested types
		private enum InternalFlags : byte
		{
			None							= 0,
			ContainsOneCharNewLine			= 0x01,
			ContainsTwoCharNewLine			= 0x02,
			IsPartial						= 0x04,
			IsSignificant					= 0x08,
			CanBeAutoCased					= 0x10
		}
		#endregion // Nested Types

		#endregion // Public Members
	}
}
