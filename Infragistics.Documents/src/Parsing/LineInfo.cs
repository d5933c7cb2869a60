using System;
using System.Text;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// An object representing a single line of tokens.
	/// </summary>
	/// <remarks>
	/// <p class="note"><b>Note:</b> This type is immutable.</p>
	/// </remarks>
	internal struct LineInfo : IEquatable<LineInfo>
	{
		#region Constructor

		internal LineInfo(LineInfoInternal lineInfoInternal, TokenLineBufferInternal tokenLineBuffer, int charOffset, int lineIndex)
		{
			_lineInfoInternal = lineInfoInternal;
			_tokenLineBuffer = tokenLineBuffer;
			_charOffset = charOffset;
			_lineIndex = lineIndex;
		}

		#endregion // Constructor

		#region Operators

		#region Equals

		/// <summary>
		/// Comparison override
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is LineInfo)
			{
				return this == (LineInfo)obj;
			}
			return false;
		}
		#endregion // Equals

		#region GetHashCode

		/// <summary>
		/// Hashcode override
		/// </summary>
		public override int GetHashCode()
		{
			return _lineInfoInternal.GetHashCode();
		}
		#endregion // GetHashCode

		#region == operator

		/// <summary>
		/// Checks if two instances are equal
		/// </summary>
		public static bool operator ==(LineInfo line1, LineInfo line2)
		{
			// Two instances are equal only if they share both the same internal line and the same
			// buffer, so the same line read from different buffer versions is not equal. The hash
			// code uses only the line, which is consistent with this.
			return line1.LineInfoInternal == line2.LineInfoInternal && line1._tokenLineBuffer == line2._tokenLineBuffer;
		}
		#endregion // == operator

		#region != operator

		/// <summary>
		/// Checks if two instances are not equal
		/// </summary>
		public static bool operator !=(LineInfo line1, LineInfo line2)
		{
			return !(line1 == line2);
		}
		#endregion // != operator

		#endregion // Operators

		#region Base class overrides

		/// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			return String.Format("Line info for version# {0}, line index {1}: {2}", _tokenLineBuffer.Version, LineIndex, this.GetText(false));
		}
		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region Length

		/// <summary>
		/// Gets the total number of characters in the line (including the new line characters)
		/// </summary>
		public int Length { get { return _lineInfoInternal.Length; } }
		#endregion // Length

		#region LineIndex

		/// <summary>
		/// Gets the zero based index of this line.
		/// </summary>
		public int LineIndex
		{
			get { return _lineIndex; }
		}
		#endregion // LineIndex

		#region LineNumber

		/// <summary>
		/// Gets the line number (one based index) of this line
		/// </summary>
		/// <remarks>
		/// <para class="body">This property is just a convenience for getting 
		/// the <see cref="LineIndex"/> + 1.</para>
		/// </remarks>
		public int LineNumber { get { return LineIndex + 1; } }
		#endregion // LineNumber

		#region OverallOffset

		/// <summary>
		/// The document offset (in 16 bit characters representing UTF-16 code units)
		/// of the first character on this line.
		/// </summary>
		public int OverallOffset
		{
			get { return this._charOffset; }
		}
		#endregion // OverallOffset

		#region TokenCountSplitByLine

		/// <summary>
		/// Indicates how many tokens are on this line when multi-line tokens are split
		/// by those lines.
		/// </summary>
		public int TokenCountSplitByLine
		{
			get { return LineInfoInternal.TokenCountSplitByLine; }
		}
		#endregion // TokenCountSplitByLine

		#region TextLength

		/// <summary>
		/// Returns the length of the line without the new line characters.
		/// </summary>
		public int TextLength
		{
			get
			{
				var length = LineInfoInternal.Length;

				// in order for TextLength to be useful, we have to subtract off the new line
				// chars from the overall length
				var lastToken = this.LastToken;

				// A line with no tokens has no newline count to subtract, so the full length is
				// returned.
				if (lastToken != null)
					length -= lastToken.Value.LexerToken.NewLineCharCount;

				return length;
			}
		} 
		#endregion // TextLength
		#endregion // Public Properties

		#region Interal Properties

		#region BackupCount
		/// <summary>
		/// Gets the number of times the lexer backed up from its current location to find a match
		/// </summary>
		internal int BackupCount
		{
			get { return LineInfoInternal.BackupCount; }
		}
		#endregion // BackupCount

		#region LastToken

		/// <summary>
		/// Gets the last token or null if no tokens
		/// </summary>
		internal Token? LastToken
		{
			get 
			{
				if (this.TokenCountSplitByLine == 0)
					return null;

				return GetTokenAtIndex(TokenCountSplitByLine - 1);
			}
		}
		#endregion // LastToken

		#region LineInfoInternal
		internal LineInfoInternal LineInfoInternal { get { return _lineInfoInternal; } }
		#endregion // LineInfoInternal - INTERNALONLY
		#endregion // Interal Properties

		#endregion // Properties

		#region Methods

		#region GetCharacter

		/// <summary>
		/// Returns the character at the specified offset within this line.
		/// </summary>
		/// <param name="charOffset">Zero based offset from the start of this line to the character to retrieve.</param>
		/// <returns>The character at the specified value.</returns>
		public char GetCharacter(int charOffset)
		{
			if (charOffset < 0 || charOffset >= this.Length)
				throw new ArgumentOutOfRangeException("charOffset");

			return _lineInfoInternal.GetCharacter(charOffset);
		}
		#endregion // GetCharacter

		#region GetLeadingWhitespaceLength
		internal int GetLeadingWhitespaceLength()
		{
			int length = 0, count = this.TextLength;
			// Only tabs and spaces count as leading whitespace. The loop stops at TextLength, so
			// the newline characters are never counted.
			for (bool looping = true; looping && length < count; )
			{
				char c = GetCharacter(length);

				if (c == '\t' || c == ' ')
				{
					length++;
					continue;
				}

				looping = false;
			}

			return length;
		}
		#endregion // GetLeadingWhitespaceLength

		#region GetText

		/// <summary>
		/// Returns the text for the line
		/// </summary>
		/// <param name="includeNewLine">Indicates if the new line character(s) should be included</param>
		/// <returns>The text of the line</returns>
		public string GetText(bool includeNewLine)
		{
			StringBuilder sb = new StringBuilder();
			_lineInfoInternal.GetText(sb);

			// Math.Min keeps the substring inside the builder even if TextLength is larger than
			// the text that was actually produced.
			return includeNewLine ? sb.ToString() : sb.ToString(0, Math.Min(sb.Length, this.TextLength));
		}
		#endregion // GetText

		#region GetTokenAtIndex

		/// <summary>
		/// Gets the token associated with this line
		/// </summary>
		/// <param name="tokenIndex">The token index</param>
		/// <param name="splitMultilineTokensByLine">Indicates whether multiline tokens will be split by their lines.
		/// When false, the token returned is not split by the lines it spans.</param>
		/// <returns>The token element</returns>
		public Token GetTokenAtIndex(int tokenIndex, bool splitMultilineTokensByLine = true)
		{
            int firstLineIndex, lastLineIndex, tokenIndexOnFirstLine, tokenIndexOnLastLine;
            return this.GetTokenAtIndex(tokenIndex, splitMultilineTokensByLine, out firstLineIndex, out lastLineIndex, out tokenIndexOnFirstLine, out tokenIndexOnLastLine);
        }

        /// <summary>
        /// Gets the token associated with this line
        /// </summary>
        /// <param name="tokenIndex">The token index</param>
        /// <param name="splitMultilineTokensByLine">Indicates whether multiline tokens will be split by their lines.
        /// When false, the token returned is not split by the lines it spans.</param>
        /// <param name="firstLineIndex">The index of the first line with this token</param>
        /// <param name="lastLineIndex">The index of the last line with this token</param>
        /// <returns>The token element</returns>
        internal Token GetTokenAtIndex(int tokenIndex, bool splitMultilineTokensByLine, out int firstLineIndex, out int lastLineIndex, out int tokenIndexOnFirstLine, out int tokenIndexOnLastLine)
        {
            // By default start the line to a single line and then update them as necessary later.
            //
            firstLineIndex = lastLineIndex = this.LineIndex;
            tokenIndexOnFirstLine = tokenIndexOnLastLine = tokenIndex;

            int charOffset;
            var lexerToken = _lineInfoInternal.GetTokenAtIndex(tokenIndex, out charOffset);

            if (splitMultilineTokensByLine == false)
            {
                // If this token spans lines then also return the full token.
                //
                if (_lineInfoInternal.DoesContinueOnNextLine || _lineInfoInternal.DoesContinueOnPreviousLine)
                {
                    var firstLineInfoInternal = _lineInfoInternal;
                    var firstCharOffset = _charOffset;
                    var lastLineInfoInternal = _lineInfoInternal;
                    var lastCharOffset = _charOffset;

                    // A token continues onto earlier lines only if it is the first token on this
                    // line. The loop steps back until it reaches the line that starts the token,
                    // where that token is the last one on the line.
                    if (tokenIndexOnFirstLine == 0 && _lineInfoInternal.DoesContinueOnPreviousLine)
                    {
                        // back up until we find the line with the first line of the multiline token.
                        do
                        {
							firstLineIndex = firstLineIndex - 1;
							var firstLineInfo = _tokenLineBuffer.GetLineAtIndex(firstLineIndex);
							firstLineInfoInternal = firstLineInfo.LineInfoInternal;
							firstCharOffset = firstLineInfo._charOffset;
							tokenIndexOnFirstLine = firstLineInfoInternal.TokenCountSplitByLine - 1;
                        } while (firstLineInfoInternal != null && !firstLineInfoInternal.IsStartOfMultiLineToken);
                    }

                    // we already have the last line info - meaning that tokenIndex is pointed 
                    // to the last token on this line, so we just need to advance to the next 
                    // line of tokens until we find the last one on that multiline token.
                    if (tokenIndex == TokenCountSplitByLine - 1 && _lineInfoInternal.DoesContinueOnNextLine)
                    {
                        do
                        {
							lastLineIndex = lastLineIndex + 1;
							var lastLineInfo = _tokenLineBuffer.GetLineAtIndex(lastLineIndex);
							lastLineInfoInternal = lastLineInfo.LineInfoInternal;
							lastCharOffset = lastLineInfo._charOffset;
                            tokenIndexOnLastLine = 0;
                        } while (lastLineInfoInternal != null && !lastLineInfoInternal.IsEndOfMultiLineToken);
                    }

					// When both ends are on the same line, the token lies entirely on this line,
					// so the token for this line is returned instead.
					if (firstLineIndex != lastLineIndex)
					{
						int tokenCharOffset;
						firstLineInfoInternal.GetTokenAtIndex(tokenIndexOnFirstLine, out tokenCharOffset);

						int fullTokenStartCharOffset = firstCharOffset + tokenCharOffset;

						Infragistics.Documents.Lexing.LexerToken lastLexerToken = lastLineInfoInternal.GetTokenAtIndex(tokenIndexOnLastLine, out tokenCharOffset);
						// The end position is the start of the last piece plus that piece's
						// length. For example, a token that starts at 10 and whose last piece runs
						// from 40 to 45 covers text 10 to 45, which is a length of 35.
						int fullTokenEndCharOffset = lastCharOffset + tokenCharOffset + lastLexerToken.Length;

						// The joined token keeps the symbol, the path id and the significance of
						// the piece on this line.
						return new Token(LexerToken.CreateToken(_tokenLineBuffer.GetText(fullTokenStartCharOffset, fullTokenEndCharOffset - fullTokenStartCharOffset),
							lexerToken.TerminalSymbolId, lexerToken.LexerStatePathId, lexerToken.IsSignificant, false), _tokenLineBuffer, fullTokenStartCharOffset);
					}
				}
			}

            // return the token as calculated based on this line
			return new Token(lexerToken, _tokenLineBuffer, _charOffset + charOffset);
		}
		#endregion // GetTokenAtIndex

		#region GetTokenAtOffset

		/// <summary>
		/// Returns the token at a particular character offset
		/// </summary>
		/// <param name="charOffset">The zero based index of the character (cannot be less than 0 or greater than/equal to length)</param>
		/// <param name="splitMultilineTokensByLine">Indicates whether multiline tokens will be split by their lines.
		/// When false, the token returned is not split by the lines it spans.</param>
		/// <returns>The token element</returns>
		/// <exception cref="ArgumentOutOfRangeException">Thrown when the charOffset is outside the length of the line</exception>
        public Token GetTokenAtOffset(int charOffset, bool splitMultilineTokensByLine = true)
		{
			int backupCount = -1;
            var token = GetTokenAtOffset(charOffset, out backupCount);

            if (splitMultilineTokensByLine == false)
            {
                if (this._lineInfoInternal.DoesContinueOnNextLine || this._lineInfoInternal.DoesContinueOnPreviousLine)
                {
                    int firstLineIndex, lastLineIndex, tokenIndexOnFirstLine, tokenIndexOnLastLine;
                    // The out value from the offset lookup is the token's index on this line. It
                    // is reused to find the full token across lines.
                    return GetTokenAtIndex(backupCount, splitMultilineTokensByLine, out firstLineIndex, out lastLineIndex, out tokenIndexOnFirstLine, out tokenIndexOnLastLine);
                }
            }

            return token;
        }

		internal Token GetTokenAtOffset(int charOffset, out int index)
		{
			index = -1;

			// An offset equal to Length is allowed here, unlike in GetCharacter, so a caret at the
			// end of the line still resolves to a token.
			if (charOffset <0 || (charOffset > 0 && charOffset > this.Length))
				throw new ArgumentOutOfRangeException("charOffset");

			int lineCharOffset;
			var lexerToken = _lineInfoInternal.GetTokenAtOffset(charOffset, out lineCharOffset, out index);
			return new Token(lexerToken, _tokenLineBuffer, _charOffset + lineCharOffset);
		}
		#endregion // GetTokenAtOffset

		#region IndexOf
		/// <summary>
		/// Returns the token index of a particular token if contained within this line
		/// </summary>
		/// <param name="token">The token to search for</param>
		/// <returns>The zero based index of the token or -1 if the token is not contained in this line</returns>
		public int IndexOf(Token token)
		{
			for (int i = 0, count = TokenCountSplitByLine; i < count; i++)
			{
				if (GetTokenAtIndex(i, true).Equals(token))
					return i;
			}

			return -1;
		}
		#endregion // IndexOf

        #region IsSameAs
        /// <summary>
        /// Used to determine if this LineInfo is a reference to the same line info as another.
        /// </summary>
        /// <param name="lineInfo">LineInfo to compare to this one</param>
        /// <returns>true if both represent the same line, false if not</returns>
        public bool IsSameAs(LineInfo lineInfo)
        {
			// This compares references only and ignores the buffer, unlike ==.
			return (object)lineInfo._lineInfoInternal == (object)_lineInfoInternal;
        }
        #endregion // IsSameAs
        #endregion // Methods

		#region IEquatable<LineInfo> Members

		/// <summary>
		/// Checks if this instance equals another
		/// </summary>
		public bool Equals(LineInfo other)
		{
			return this == other;
		}

		#endregion

		#region Instance Variables

		private LineInfoInternal _lineInfoInternal;
		private TokenLineBufferInternal _tokenLineBuffer;
		private int _charOffset;
		private int _lineIndex;

		#endregion // Instance Variables
	}
}
