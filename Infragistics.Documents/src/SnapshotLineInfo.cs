using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
    /// Represents an immutable view of the lexical contents of a line of text from a specific version of a <see cref="TextDocument"/>.
	/// </summary>
	public struct SnapshotLineInfo : IEquatable< SnapshotLineInfo >
	{
		#region Member Variables

		/// <summary>
		/// Default instance with a null snapshot and a default LineInfo; returned for points that
		/// have no snapshot, so members must tolerate a null snapshot.
		/// </summary>
		internal static readonly SnapshotLineInfo Empty = new SnapshotLineInfo();
		private readonly TextDocumentSnapshot _snapshot;
		private readonly LineInfo _lineInfo;

		#endregion // Member Variables

		#region Constructor

		internal SnapshotLineInfo( TextDocumentSnapshot snapshot, LineInfo lineInfo )
		{
			_snapshot = snapshot;
			_lineInfo = lineInfo;
		}

		#endregion // Constructor

		#region Base class overrides

		#region Equals

		/// <summary>
		/// Determines whether they specified <see cref="SnapshotLineInfo"/> instance is equal to this instance.
		/// </summary>
		/// <param name="obj">An <see cref="SnapshotLineInfo"/> instance.</param>
		/// <returns>True if the value of <paramref name="obj"/> is equal to this instance; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			// Equality is delegated to the operator, which compares only the underlying LineInfo
			// and ignores the snapshot.
			return obj is SnapshotLineInfo &&
				this == (SnapshotLineInfo)obj;
		}

		#endregion // Equals

		#region GetHashCode

		/// <summary>
		/// Returns a hash code for the instance.
		/// </summary>
		/// <returns>A hash code for the instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		public override int GetHashCode()
		{
			// Hashes only the LineInfo, matching the operator, which also ignores the snapshot, so
			// equal values always hash alike.
			return _lineInfo.GetHashCode();
		}

		#endregion // GetHashCode

		#region Operators

		/// <summary>
		/// Determines whether two instances are equal.
		/// </summary>
		/// <param name="line1">An <see cref="SnapshotLineInfo"/> instance.</param>
		/// <param name="line2">Another <see cref="SnapshotLineInfo"/> instance.</param>
		/// <returns>True if the specified instances are equal; otherwise, false.</returns>
		public static bool operator ==( SnapshotLineInfo line1, SnapshotLineInfo line2 )
		{
			// The snapshot is not compared, so two values over the same LineInfo from different
			// snapshots are equal.
			return line1._lineInfo == line2._lineInfo;
		}

		/// <summary>
		/// Determines whether two instances are not equal.
		/// </summary>
		/// <param name="line1">An <see cref="SnapshotLineInfo"/> instance.</param>
		/// <param name="line2">Another <see cref="SnapshotLineInfo"/> instance.</param>
		/// <returns>True if the specified instances are not equal; otherwise, false.</returns>
		public static bool operator !=( SnapshotLineInfo line1, SnapshotLineInfo line2 )
		{
			return !( line1 == line2 );
		}

		#endregion // Operators

		#region ToString

		/// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			// Guards against a null snapshot or version so the default instance can still be
			// printed.
			return string.Format( "Line info for snapshot version# {0}, line index {1}: {2}"
				, _snapshot != null && _snapshot.Version != null ? _snapshot.Version.VersionNumber.ToString() : "???"
				, this.LineIndex
				, this.GetText( false ) ); 
		}

		#endregion // ToString

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region Length

		/// <summary>
		/// Gets the number of characters in the line including any new line characters.
		/// </summary>
		public int Length
		{
			get { return _lineInfo.Length; }
		}

		#endregion // Length

		#region LineIndex

		/// <summary>
		/// Gets the index of the line.
		/// </summary>
		public int LineIndex
		{
			get { return _lineInfo.LineIndex; }
		}

		#endregion // LineIndex

		#region LineInfo

		internal Infragistics.Documents.Parsing.LineInfo LineInfo
		{
			get { return _lineInfo; }
		}

		#endregion // LineInfo

		#region LineNumber

		/// <summary>
		/// Gets the ordinal of the line.
		/// </summary>
		public int LineNumber
		{
			get
			{
                return _lineInfo.LineNumber;
			}
		}

		#endregion // LineNumber

		#region OverallOffset

		/// <summary>
		/// Gets the document offset of the beginning of the line.
		/// </summary>
		public int OverallOffset
		{
			get { return _lineInfo.OverallOffset; }
		}

		#endregion // OverallOffset

		#region Snapshot

		/// <summary>
		/// Gets the <see cref="TextDocumentSnapshot"/> associated with the line.
		/// </summary>
		public TextDocumentSnapshot Snapshot
		{
			get { return _snapshot; }
		}

		#endregion // Snapshot

		#region TextLength

		/// <summary>
		/// Gets the number of characters in the line excluding any new line character.
		/// </summary>
		public int TextLength
		{
			get { return _lineInfo.TextLength; }
		}

		#endregion // TextLength

		#region TokenCount

		/// <summary>
		/// Gets the number of tokens that start on the line.
		/// </summary>
		public int TokenCount
		{
			// Counts tokens split at line boundaries, so a multi-line token adds one entry to each
			// line it spans.
			get { return _lineInfo.TokenCountSplitByLine; }
		}

		#endregion // TokenCount

		#endregion // Public Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		#region Contains

		/// <summary>
		/// Determines whether the specified token is contained in the line.
		/// </summary>
		/// <param name="token">A <see cref="Token"/> instance.</param>
		/// <returns>True if the token is contained in the line, otherwise false.</returns>
		public bool Contains( Infragistics.Documents.Parsing.Token token )
		{
			// IndexOf returns -1 when the token is not on the line, so any non-negative index
			// means it is contained.
			return this.IndexOf( token ) >= 0;
		}

		#endregion // Contains

		#region GetCharacter

        /// <summary>
        /// Returns the character at the specified character offset from the start of the line.
        /// </summary>
        /// <param name="charOffset">Offset of character to return, relative to the line start.</param>
        /// <returns>The character at the specified offset.</returns>
        public char GetCharacter(int charOffset)
        {
            return _lineInfo.GetCharacter(charOffset);
        }

		#endregion // GetCharacter

		#region GetIndent

		/// <summary>
		/// Returns the indent amount of the beginning of the line. Indent amount takes tabs into account if the TextDocumentSnapshot has tabs (Unix style) rather than whitespace.
		/// </summary>
		/// <returns>The indent amount of the beginning of the line.</returns>
		public int GetIndent()
		{
			// The text is taken without the newline so line terminators never count toward the
			// indent.
			string text = this.GetText( false );
			if ( string.IsNullOrEmpty(text) )
				return 0;

			// A line without a snapshot falls back to a tab extent of 4 columns.
			var tabExtent = _snapshot != null ? _snapshot.Document.TabExtent : 4;
			return TextDocumentUtilities.CalculateIndentColumn( text, tabExtent );
		}

		#endregion // GetIndent

		#region GetText

        /// <summary>
        /// Extracts the text from this line.
        /// </summary>
        /// <param name="includeNewLine">True includes the newline in the result.</param>
        public string GetText(bool includeNewLine)
        {
            return _lineInfo.GetText(includeNewLine);
        }

		#endregion // GetText

		#region GetTokenAtIndex
		/// <summary>
		/// Returns the specified token based on its index into the line.
		/// </summary>
		/// <param name="tokenIndex">An index into the line at which to find the token.</param>
		/// <param name="splitMultilineTokensByLine">Flag indicating whether tokens will be broken up by lines.</param>
        /// <returns>The token whose <see cref="Token.StartLocation"/> is located within the line.</returns>
		public Infragistics.Documents.Parsing.Token GetTokenAtIndex( int tokenIndex, bool splitMultilineTokensByLine = true )
		{
			return _lineInfo.GetTokenAtIndex( tokenIndex, splitMultilineTokensByLine );
		}

		#endregion // GetTokenAtIndex

		#region GetTokenAtOffset

		/// <summary>
        /// Returns the token whose <see cref="Token.StartLocation"/> is located within the line at the specified offset.
		/// </summary>
		/// <param name="charOffset">Offset into the line at which to find the token. 0 is the beginning of the line.</param>
		/// <param name="splitMultilineTokensByLine">Flag indicating whether tokens will be broken up by lines.</param>
        /// <returns>The token whose <see cref="Token.StartLocation"/> is located within the line at the specified offset.</returns>
        public Infragistics.Documents.Parsing.Token GetTokenAtOffset(int charOffset, bool splitMultilineTokensByLine = true)
        {
            return _lineInfo.GetTokenAtOffset(charOffset, splitMultilineTokensByLine);
        }

		#endregion // GetTokenAtOffset

		#region IndexOf

        /// <summary>
        /// Returns - the index within the <see cref="SnapshotLineInfo"/> of the specified token. This method returns -1 if the token is not found on the specified line.
        /// </summary>
        /// <param name="token">The <see cref="Token"/> to find within the <see cref="SnapshotLineInfo"/>.</param>
        /// <returns>The index within the <see cref="SnapshotLineInfo"/> of the specified token. This method returns -1 if the token is not found on the specified line.</returns>
        public int IndexOf(Infragistics.Documents.Parsing.Token token)
		{
			return _lineInfo.IndexOf( token );
		}

		#endregion // IndexOf

		#region IsSameAs

		/// <summary>
		/// Determines whether the specified line is the same as this instance.
		/// </summary>
		/// <param name="snapshotLineInfo">The <see cref="SnapshotLineInfo"/> to test.</param>
		/// <returns>True if the specified line is the same as this instance; otherwise, false.</returns>
		public bool IsSameAs( SnapshotLineInfo snapshotLineInfo )
		{
			// Compares in the reverse direction from the call, asking the argument's LineInfo
			// about this one.
			return snapshotLineInfo._lineInfo.IsSameAs( _lineInfo );
		}

		#endregion // IsSameAs 

		#endregion // Public Methods

		#region Internal Methods

		#region GetFirstToken

		internal Token? GetFirstToken( Func<Token, bool> filter )
		{
			return this.GetFirstLastToken( true, filter );
		}

		#endregion // GetFirstToken

		#region GetLastToken

		internal Token? GetLastToken( Func<Token, bool> filter )
		{
			return this.GetFirstLastToken( false, filter );
		}

		#endregion // GetLastToken

		#region GetLeadingWhitespaceLength

		internal int GetLeadingWhitespaceLength()
		{
			return this.GetLeadingOrTrailingWhitespaceLength( true );
		}

		#endregion // GetLeadingWhitespaceLength 

		#region GetTokens
		internal IEnumerable<Token> GetTokens( Func<Token, bool> filter = null, bool enumerateBackwards = false )
		{
			return new TokenEnumerable( this, filter, enumerateBackwards );
		}
		#endregion // GetTokens

		#endregion // Internal Methods

		#region Private Methods

		#region GetFirstLastToken

		/// <summary>
		/// Scans forward from index 0 or backward from TokenCount - 1 and returns the first token
		/// the filter accepts, or any token when the filter is null; null on an empty line or when
		/// nothing matches.
		/// </summary>
		private Token? GetFirstLastToken( bool isFirst, Func<Token, bool> filter )
		{
			int tokenCount = this.TokenCount;
			int firstIndex = isFirst ? 0 : tokenCount - 1;
			int lastIndex = isFirst ? tokenCount : -1;
			int increment = isFirst ? 1 : -1;
			// The loop stops on inequality rather than a bound check because the last index is
			// TokenCount going forward and -1 going back.
			for ( int i = firstIndex; i != lastIndex; i += increment ) 
			{
				Infragistics.Documents.Parsing.Token token = this.GetTokenAtIndex( i );
				if ( filter != null )
				{
					if ( filter( token ) )
						return token;
				}
				else 
					return token;
			}
			return null;
		}

		#endregion // GetFirstLastToken 

		#region GetLeadingOrTrailingWhitespaceLength

		/// <summary>
		/// Sums whitespace token lengths from one end of the line and stops at the first token that
		/// is neither whitespace nor carries a newline, so newline tokens are passed over without
		/// adding to the total.
		/// </summary>
		private int GetLeadingOrTrailingWhitespaceLength( bool leading )
		{
			int tokenCount = this.TokenCount;
			int firstIndex = leading ? 0 : tokenCount - 1;
			int lastIndex = leading ? tokenCount : -1;
			int increment = leading ? 1 : -1;
			int whitespaceLength = 0;
			int i;
			// The loop counter is kept outside the loop so the trailing case can tell whether the
			// scan ran off the line.
			for ( i = firstIndex; i != lastIndex; i += increment ) 
			{
				Infragistics.Documents.Parsing.Token token = this.GetTokenAtIndex( i );
				if ( token.TerminalSymbol.LanguageElement == LanguageElement.Whitespace )
					whitespaceLength += token.Length;
				else if ( token.LexerToken.NewLineCharCount == 0 )
					break;
			}
			// In the trailing direction, a line made only of whitespace and newlines reports 0
			// rather than its full whitespace length.
			if ( ! leading && i == lastIndex )
				return 0;
			return whitespaceLength;
		}

		#endregion // GetLeadingOrTrailingWhitespaceLength 

		#endregion // Private Methods

		#endregion // Methods

		#region IEquatable<SnapshotLineInfo> Members

		/// <summary>
		/// Determines whether the specified <see cref="SnapshotLineInfo"/> instance is equal to this instance.
		/// </summary>
		/// <param name="other">An <see cref="SnapshotLineInfo"/> instance.</param>
		/// <returns>True if the specified instances are equal; otherwise, false.</returns>
		public bool Equals( SnapshotLineInfo other )
		{
			return this == other;
		}

		#endregion // IEquatable<SnapshotLineInfo> Members

		#region TokenEnumerable
		/// <summary>
		/// Builds a fresh enumerator on each GetEnumerator call, so the sequence can be enumerated
		/// more than once.
		/// </summary>
		private class TokenEnumerable : IEnumerable< Token >
		{
			private SnapshotLineInfo _lineInfo;
			private Func<Token, bool> _filter;
			private bool _enumerateBackwards;

			#region Constructor
			internal TokenEnumerable( SnapshotLineInfo lineInfo, Func<Token, bool> filter, bool enumerateBackwards )
			{
				_lineInfo = lineInfo;
				_filter = filter;
				_enumerateBackwards = enumerateBackwards;
			}
			#endregion // Constructor

			#region GetEnumerator

			public IEnumerator< Token > GetEnumerator()
			{
                return new TokenEnumerator(_lineInfo, _filter, _enumerateBackwards);
			}

			#endregion // GetEnumerator

			#region IEnumerable.GetEnumerator

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}

			#endregion // IEnumerable.GetEnumerator
		}

		#endregion // TokenEnumerable

		#region TokenEnumerator
		/// <summary>
		/// Walks a line's tokens in either direction, skipping any the filter rejects; the token
		/// count is read once in the constructor.
		/// </summary>
		private class TokenEnumerator : IEnumerator< Token >
		{
			#region Member Variables

			private SnapshotLineInfo _lineInfo;
			private bool _enumerateBackwards;
			private Func<Token, bool> _filter;
			private Token _currentToken;
			private int _currentTokenIndex;
			private int _tokenCount;
			private bool _eofReached;

			#endregion // Member Variables

			#region Constructor

			internal TokenEnumerator( SnapshotLineInfo lineInfo, Func<Token, bool> filter, bool enumerateBackwards )
			{
				_lineInfo = lineInfo;
				_filter = filter;
				_enumerateBackwards = enumerateBackwards;
				_tokenCount = _lineInfo.TokenCount;
				this.Reset();
			}

			#endregion // Constructor

			#region Properties

			#region Current

			public Token Current
			{
				get
				{
					// Throws before the first MoveNext, after the end has been reached, and once
					// the index falls outside the line.
					if ( _eofReached || _currentTokenIndex < 0 || _currentTokenIndex >= _tokenCount )
						throw new InvalidOperationException( Utilities.GetString( "LE_InvalidOperationException_EnumeratorPassedEnd" ) );

					return _currentToken;
				}
			}

			#endregion // Current

			#endregion // Properties

			#region Methods

			#region Dispose

			public void Dispose()
			{
                
			}

			#endregion // Dispose

			#region IEnumerator.Current

			object System.Collections.IEnumerator.Current
			{
				get { return this.Current; }
			}

			#endregion // IEnumerator.Current

			#region MoveNext

			public bool MoveNext()
			{
				// Calling MoveNext again after it has returned false throws instead of returning
				// false again.
				if ( _eofReached )
					throw new InvalidOperationException( "Enumerator has passed end of tokens" );

				// Advances at least once, then keeps going while the filter rejects the current
				// token.
				do
				{
					if ( _enumerateBackwards )
					{
						_currentTokenIndex--;
						if ( _currentTokenIndex < 0 )
						{
							_eofReached = true;
							break;
						}
					}
					else 
					{
						_currentTokenIndex++;
						if ( _currentTokenIndex >= _tokenCount )
						{
							_eofReached = true;
							break;
						}
					}
					_currentToken = _lineInfo.GetTokenAtIndex( _currentTokenIndex );
				} 
				while ( _filter != null && !_filter( _currentToken ) );

				return !_eofReached;
			}

			#endregion // MoveNext

			#region Reset

			public void Reset()
			{
				// Starts one step past the end in whichever direction the walk goes, so the first
				// MoveNext lands on the first token to visit.
				if ( _enumerateBackwards )
					_currentTokenIndex = _tokenCount;
				else
					_currentTokenIndex = -1;

				_eofReached = false;
			}

			#endregion // Reset

			#endregion // Methods
		}

		#endregion // TokenEnumerator
	}
}
