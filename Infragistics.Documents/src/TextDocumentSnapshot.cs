using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Documents;

using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
	/// Represents a point in time view of the text document's buffer.
	/// </summary>
	public class TextDocumentSnapshot
	{
		#region Private Variables

		private TextDocument							_document;
		private TextDocumentVersion						_version;
		private TokenLineBufferInternal					_tokenLineBuffer;

		#endregion Private Variables

		#region Constructors

		/// <summary>
		/// When isCalledFromChange is true, no version is created here, and Version stays null
		/// until InitializeVersion links this snapshot to its predecessor. Otherwise this is a
		/// first snapshot: it gets version number 1 and has no previous snapshot.
		/// </summary>
		internal TextDocumentSnapshot(TextDocument document, TokenLineBufferInternal tokenLineBuffer, bool isCalledFromChange)
		{
            this._document			= document;
			this._tokenLineBuffer	= tokenLineBuffer;

			if (!isCalledFromChange)
			{
				this._version = new TextDocumentVersion(1, this);
				this._version.InitializeSnapshot(null);
			}
		}

		#endregion Constructors

		#region Public Properties

		#region Document

		/// <summary>
		/// Returns the associated <see cref="TextDocument"/> instance.
		/// </summary>
		public TextDocument Document
		{
			get { return this._document; }
		}

		#endregion Document

		#region Item Accessor

		/// <summary>
		/// Gets the character at the specified position in the snapshot.
		/// </summary>
		public char this[int position]
		{
			get { return this._tokenLineBuffer.GetCharacter(position); }
		}

		#endregion Item Accessor

		#region Length

		/// <summary>
		/// Returns the length of the snapshot in characters.
		/// </summary>
		public int Length
		{
			get { return this._tokenLineBuffer.Length; }
		}

		#endregion Length

		#region LineCount

		/// <summary>
		/// Gets the number of lines in the snapshot.
		/// </summary>
		public int LineCount
		{
			get { return this._tokenLineBuffer.LineCount; }
		}

		#endregion LineCount

		#region TokenCount
		
		/// <summary>
		/// Gets the number of tokens in the snapshot.
		/// </summary>
		public int TokenCount
		{
			// Multiline tokens count once here; use GetTokenCount(true) to count their per-line
			// pieces.
			get { return this.GetTokenCount(splitMultilineTokensByLine: false); }
		}

		#endregion TokenCount

		#region Version

		/// <summary>
		/// Returns the associated TextDocumentVersion which provides access to the change history from the last saved version to the current version.
		/// </summary>
		public TextDocumentVersion Version
		{
			get { return this._version; }
		}

        #endregion Version

        #region TokenLineBuffer

        internal TokenLineBufferInternal TokenLineBuffer
        {
            get { return this._tokenLineBuffer; }
        }

        #endregion //TokenLineBuffer

        #endregion Public Properties

        #region Public Methods

        #region CreateScanner

        public TextDocumentSnapshotScanner CreateScanner(bool splitMultilineTokensByLine = false)
		{
			return new TextDocumentSnapshotScanner(this, splitMultilineTokensByLine);
		}

		#endregion CreateScanner

		#region Find

		public TextSearchResultInfo Find(TextSearchCriteria criteria, int startOffset, bool wrapIfNotFound = false, TextSpan? spanToSearch = null)
		{
			Utilities.VerifyNotNull(criteria, "criteria");

			// A null span means the whole snapshot is searched.
			if (!spanToSearch.HasValue)
				spanToSearch = new TextSpan(0, this.Length);

			return criteria.Find(this, spanToSearch.Value, startOffset, wrapIfNotFound);
		}

		#endregion  //Find

		#region FindAll
		
		public TextSearchResultInfo FindAll(TextSearchCriteria criteria, TextSpan? spanToSearch = null)
		{
			Utilities.VerifyNotNull(criteria, "criteria");

			if(!spanToSearch.HasValue)
				spanToSearch = new TextSpan(0, this.Length);

			return criteria.FindAll(this, spanToSearch.Value);
		}

		#endregion  //FindAll

		#region GetLines

		public IEnumerable<SnapshotLineInfo> GetLines(int startLineIndex = 0, bool enumerateBackwards = false)
		{
			return new LineEnumerable(this, startLineIndex, enumerateBackwards);
		}

		#endregion GetLines

		#region GetText

		/// <summary>
		/// Returns the entire content of the snapshot.
		/// </summary>
		/// <returns>A <see cref="String"/> containing the entire content of the snapshot.</returns>
		public string GetText()
		{
			return this.GetText(start: 0);
		}

        /// <summary>
        /// Returns a portion of the snapshot.
        /// </summary>
        /// <param name="start">The character position to start the range</param>
        /// <returns>The text of the snapshot starting at the specified <paramref name="start"/> position to the end of the snapshot.</returns>
        public string GetText(int start)
        {
            // Takes everything from start to the end of the snapshot; start equal to Length yields
            // a zero-length request.
            int length = this.Length - start;

            return this.GetText(start, length);
        }

		/// <summary>
		/// Returns a portion of the snapshot.
		/// </summary>
		/// <param name="start">The character position to start the range</param>
		/// <param name="length">The number of characters to include in the range</param>
		/// <returns>The range of text starting at the <paramref name="start"/> for <paramref name="length"/> characters.</returns>
		public string GetText(int start, int length)
		{
			return this._tokenLineBuffer.GetText(start, length);
		}

		/// <summary>
		/// Returns the text within the <paramref name="span"/> specified.
		/// </summary>
		/// <param name="span">The <see cref="TextSpan"/> that specifies the range of text to get.</param>
		/// <returns>The text within the <paramref name="span"/> specified.</returns>
		public string GetText(TextSpan span)
		{
			return this._tokenLineBuffer.GetText(span.Offset, span.Length);
		}

		#endregion GetText

		#region GetTokenCount

        ///<summary>
        ///Gets the number of tokens in the snapshot.
        ///</summary>
		/// <param name="splitMultilineTokensByLine">True to break tokens that span multiple lines into a sequence of tokens for each line, otherwise false to retain the entire line as is</param>
		public int GetTokenCount(bool splitMultilineTokensByLine)
		{
			if (splitMultilineTokensByLine)
				return this._tokenLineBuffer.TokenCountSplitByLine;

			return this._tokenLineBuffer.TokenCount;
		}

		#endregion GetTokenCount

		#region GetTokens

		public IEnumerable<Token> GetTokens(TextSpan span, Func<Token, bool> filter = null, bool enumerateBackwards = false, bool splitMultilineTokensByLine = false)
		{
			return this._tokenLineBuffer.Tokens(span, filter, enumerateBackwards, splitMultilineTokensByLine);
		}

		public IEnumerable<Token> GetTokens(SnapshotSpan span, Func<Token, bool> filter = null, bool enumerateBackwards = false, bool splitMultilineTokensByLine = false)
		{
			var internalSpan = new TextSpan(span.Offset, span.Length);

			return this.GetTokens(internalSpan, filter, enumerateBackwards, splitMultilineTokensByLine);
		}

		public IEnumerable<Token> GetTokens(int startOffset = 0, Func<Token, bool> filter = null, bool enumerateBackwards = false, bool splitMultilineTokensByLine = false)
		{
			return this._tokenLineBuffer.Tokens(startOffset, filter, enumerateBackwards, splitMultilineTokensByLine);
		}

		#region GetWords

		internal IEnumerable<Word> GetWords(TextSpan span, Func<Token, bool> filter = null, bool enumerateBackwards = false)
		{
			return new WordEnumerable(this, span, filter, enumerateBackwards);
		}

		internal IEnumerable<Word> GetWords(int startOffset = 0, Func<Token, bool> filter = null, bool enumerateBackwards = false)
		{
			// Going backwards, the span ends just past startOffset so that the character at
			// startOffset is included; startOffset 10 gives span (0, 11). Going forwards, Math.Max
			// keeps the length at zero rather than negative when startOffset is past the end.
			var span = enumerateBackwards
						? new TextSpan(0, startOffset + 1)
						: new TextSpan(startOffset, Math.Max(this._tokenLineBuffer.Length - startOffset, 0));

			return this.GetWords(span, filter, enumerateBackwards);
		}

		#endregion GetWords

		#endregion GetTokens

		#region IsCompatibleWith

		/// <summary>
		/// Determines whether the given snapshot is compatible with this snapshot.
		/// </summary>
		/// <param name="other">The other snapshot.</param>
		/// <returns>Whether the snapshots are compatible.</returns>
		public bool IsCompatibleWith(TextDocumentSnapshot other)
		{
			if (other == null)
				return false;

			// The versions are not compared: two snapshots of the same buffer at different
			// versions are compatible.
			return (this._document == other._document) &&
					this._tokenLineBuffer.BufferId == other._tokenLineBuffer.BufferId;
		}

		#endregion  //IsCompatibleWith

		#region LineFromIndex

		/// <summary>
		/// Returns the <see cref="SnapshotLineInfo"/> for the line at the specified zero-based line index.
		/// </summary>
		/// <param name="index">The zero-based index of the line.</param>
		public SnapshotLineInfo LineFromIndex(int index)
		{
			// Unlike LineFromOffset, the upper bound here is exclusive.
			if (index < 0 || index >= this.LineCount)
				throw new ArgumentOutOfRangeException("index");

			var lineInfo = this._tokenLineBuffer.GetLineAtIndex(index);

			return new SnapshotLineInfo(this, lineInfo);
		}

		#endregion  //LineFromIndex

		#region LineFromOffset

		/// <summary>
		/// Returns the <see cref="SnapshotLineInfo"/> for the line that contains the given offset.
		/// </summary>
		/// <param name="offset">The overall offset to find the line.</param>
		public SnapshotLineInfo LineFromOffset(int offset)
		{
			// An offset equal to Length is accepted, so the position just past the last character
			// maps to the last line.
			if (offset < 0 || offset > this._tokenLineBuffer.Length)
				throw new ArgumentOutOfRangeException("offset");

			var lineInfo = this._tokenLineBuffer.GetLineAtOffset(offset);

			return new SnapshotLineInfo(this, lineInfo);
		}

		#endregion  //LineFromOffset

		#region LineIndexFromOffset
		
		public int LineIndexFromOffset(int offset)
		{
			return this._tokenLineBuffer.LineIndexFromOffset(offset);
		}

		#endregion  //LineIndexFromOffset

		#region LocationFromOffset

		/// <summary>
		/// Gets the TextLocation information that represents a line/character location within the snapshot from the given offset.
		/// </summary>
		public TextLocation LocationFromOffset(int offset)
		{
			//If before beginning of document, put at beginning
			if (offset < 0)
				offset = 0;

			//If after end of document, put at end
			if (offset > this.Length)
				offset = this.Length;

			var lineInfo = this.LineFromOffset(offset);

			// The column is the distance from the line start. With a line starting at offset 40,
			// offset 47 gives character 7.
			return new TextLocation(lineInfo.LineIndex, offset - lineInfo.OverallOffset);
		}

		#endregion  //LocationFromOffset

		#region OffsetFromLocation

		public int OffsetFromLocation(TextLocation location)
		{
			var lineInfo = this.LineFromIndex(location.Line);

			// The line index is range-checked by LineFromIndex, but Character is added as given.
			return lineInfo.OverallOffset + location.Character;
		}

		#endregion  //OffsetFromLocation

		#region TokenFromOffset

		/// <summary>
		/// Gets the <see cref="Token"/> belonging to <see cref="TextDocumentSnapshot"/> that contains the character specified by the offset.
		/// </summary>
		/// <param name="offset">The overall character offset for which we need to return token information.</param>
		/// <param name="splitMultilineTokensByLine">True to break tokens that span multiple lines into a sequence of tokens for each line, otherwise false to retain the entire line as is</param>
		public Token TokenFromOffset(int offset, bool splitMultilineTokensByLine = false)
		{
			var lineInfo = this.LineFromOffset(offset);

			return lineInfo.GetTokenAtOffset(offset - lineInfo.OverallOffset, splitMultilineTokensByLine);
		}

		#endregion  //TokenFromOffset

		#region WordFromOffset

		/// <summary>
		/// Finds the <see cref="Word"/> containing the character specified by the given offset.
		/// </summary>
		/// <param name="offset">The overall character offset for which we need to return word information.</param>
		public Word? WordFromOffset(int offset)
		{
			var token = this.TokenFromOffset(offset, false);
			var tokenWords = token.GetWords();
			var index = GetWordIndexFromOffset(token, tokenWords, offset);

			if (index < 0)
				return null;

			var tokenWord = tokenWords[index];
			// The word's offset is the token's start plus the word's offset within the token.
			var word = new Word(new SnapshotSpan(this, new TextSpan(token.OverallOffset + tokenWord.RelativeOffset, tokenWord.Length)), tokenWord.Text);

			return word;
		}

		internal Word? CreateWordAtIndex(Token token, TokenWord[] tokenWords, int index)
		{
			if (tokenWords == null || index < 0 || index >= tokenWords.Length)
				return null;

			var tokenWord = tokenWords[index];

			var offset = token.OverallOffset + tokenWord.RelativeOffset;
			var length = tokenWord.Length;

			return new Word(new SnapshotSpan(this, offset, length), tokenWord.Text);
		}

		/// <summary>
		/// Returns -1 when stepping past either end of the array. Callers seed index with Length
		/// (backwards) or -1 (forwards) to land on the last or the first word.
		/// </summary>
		internal static int GetNextWordIndex(TokenWord[] tokenWords, int index, bool enumerateBackwards)
		{
			if (enumerateBackwards)
			{
				// Move to the previous one (or next one if no index yet)
				if (index > 0)
					return index - 1;
			}
			else
			{
				// Move to next one
				if (index < tokenWords.Length - 1)
					return index + 1;
			}

			return -1;
		}

		/// <summary>
		/// Used when the offset falls between words or outside them. Backwards, it returns the last
		/// word that ends at or before the offset. Forwards, it returns the first word that starts
		/// after the offset. With words at 0..3 and 5..8 and offset 4, backwards gives 0 and
		/// forwards gives 1. It returns -1 when no word lies on that side.
		/// </summary>
		internal static int GetSiblingWordIndexFromOffset(Token token, TokenWord[] tokenWords, int offset, bool enumeratebackwards)
		{
			if (tokenWords == null || tokenWords.Length == 0)
				return -1;

			var wordCount = tokenWords.Length;
			var wordInterval = enumeratebackwards ? 1 : -1; // Direction to increment when enumerate backwards
			var index = enumeratebackwards ? 0 : wordCount - 1; // Where to start: 0 when going forward, at end when going backwards 
			var end = enumeratebackwards ? wordCount : -1; // Where to end: one past the end when going forward, one before the beginning when going backwards
			var tokenOffset = token.OverallOffset; // offset at the beginning of the tiken
			int resultIndex = -1;

			// The scan starts at the end opposite the search direction, and each step that does
			// not break records a candidate. The last recorded index is therefore the word nearest
			// the offset.
			while (index != end) // While we're still searching among words in this token
			{
				// Get the next (or previous) tokenWord
				var tokenWord = tokenWords[index]; 
				
				// Get the offset of the beginning of the word
				var wordOffset = tokenOffset + tokenWord.RelativeOffset;

				if (enumeratebackwards)
				{
					var wordLength = tokenWord.Length;
					if (wordOffset + wordLength > offset) // if the offset falls within this word
						break; // We're done looking
					resultIndex = index;
				}
				else
				{
					if (wordOffset <= offset) // if the offset falls within this word
						break; // We're done looking
					resultIndex = index;
				}
				
				index += wordInterval; // Move to the next (or previous) word
			}

			// The last valid match is the result
			return resultIndex;
		}

		/// <summary>
		/// Returns the index of the word whose range [start, start + length) holds the offset, or
		/// -1 for a gap, an empty array or a null array. The early break relies on the words being
		/// ordered by RelativeOffset.
		/// </summary>
		internal static int GetWordIndexFromOffset(Token token, TokenWord[] tokenWords, int offset)
		{
			if (tokenWords == null || tokenWords.Length == 0)
				return -1;

			var wordCount = tokenWords.Length;
			var tokenOffset = token.OverallOffset;

			for (var i = 0; i < wordCount; i++)
			{
				var tokenWord = tokenWords[i];
				var wordOffset = tokenOffset + tokenWord.RelativeOffset;

				if (wordOffset > offset)
					break;

				var wordLength = tokenWord.Length;

				if (wordOffset <= offset && wordOffset + wordLength > offset)
					return i;
			}

			return -1;
		}

		internal static TextSpan GetWordSpan(Token token, TokenWord tokenWord)
		{
			return new TextSpan(token.OverallOffset + tokenWord.RelativeOffset, tokenWord.Length);
		}
		#endregion  //WordFromOffset

		#region IsPredecessor

		internal bool IsPredecessor(TextDocumentSnapshot successor)
		{
			// The comparison is strict, so a snapshot is never its own predecessor.
			return (this._document == successor._document) &&
					this._tokenLineBuffer.BufferId == successor._tokenLineBuffer.BufferId &&
					this._tokenLineBuffer.Version < successor._tokenLineBuffer.Version;
		}

		#endregion IsPredecessor

		#endregion Public Methods

		#region Internal Methods

		#region InitializeVersion

		/// <summary>
		/// The new version must exist before it is handed to the old version. The old version then
		/// records the changes that lead to it, which chains the history forward.
		/// </summary>
		internal void InitializeVersion(TextDocumentSnapshot oldSnapshot, TextChangeSource changeSource, IList<TextChange> changes)
		{
			var oldVersion = oldSnapshot.Version;
			var newVersionNumber = oldVersion.VersionNumber + 1;

			//Create version and set initial value
			this._version = new TextDocumentVersion(newVersionNumber, this);

			//Set change for old version so that it can tell us about the change if necessary
			oldVersion.SetNextVersion(_version, changeSource, changes);
		}

		#endregion  //InitializeVersion

		#endregion  //Internal Methods

		#region LineEnumerable

		private class LineEnumerable : IEnumerable<SnapshotLineInfo>
		{
			#region Private Variables

			private TextDocumentSnapshot				_snapshot;
			private IEnumerable<LineInfo>				_lineInfoEnumerable;

			#endregion  //Private Variables

			#region Constructors

			internal LineEnumerable(TextDocumentSnapshot snapshot, int startLineIndex, bool enumerateBackwards)
			{
				this._snapshot = snapshot;

				this._lineInfoEnumerable = snapshot._tokenLineBuffer.Lines(startLineIndex, enumerateBackwards);
			}

			#endregion  //Constructors

			#region IEnumerable<SnapshotLineInfo> Members

			public IEnumerator<SnapshotLineInfo> GetEnumerator()
			{
				return new LineEnumerator(this._snapshot, this._lineInfoEnumerable.GetEnumerator());
			}

			#endregion

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}

			#endregion
		}

		#endregion  //LineEnumerable

		#region LineEnumerator

		/// <summary>
		/// An enumerator class which returns SnapshotLineInfo instances of lines in the text document buffer.
		/// </summary>
		private class LineEnumerator : IEnumerator<SnapshotLineInfo>
		{
			#region Private Variables

			private TextDocumentSnapshot				_snapshot;
			private IEnumerator<LineInfo>				_lineInfoEnumerator;

			#endregion  //Private Variables

			#region Constructors

			internal LineEnumerator(TextDocumentSnapshot snapshot, IEnumerator<LineInfo> lineInfoEnumerator)
			{
				this._snapshot = snapshot;
				this._lineInfoEnumerator = lineInfoEnumerator;
			}

			#endregion  //Constructors

			#region IEnumerator<SnapshotLineInfo> Members

			public SnapshotLineInfo Current
			{
				get 
				{
					LineInfo lineInfo = this._lineInfoEnumerator.Current;
					return new SnapshotLineInfo(this._snapshot, lineInfo);
				}
			}

			#endregion

			#region IDisposable Members

			public void Dispose()
			{
				// Clearing the field makes repeated Dispose calls do nothing.
				if (this._lineInfoEnumerator != null)
				{
					this._lineInfoEnumerator.Dispose();
					this._lineInfoEnumerator = null;
				}
			}

			#endregion

			#region IEnumerator Members

			object IEnumerator.Current
			{
				get { return this.Current; }
			}

			public bool MoveNext()
			{
				return this._lineInfoEnumerator.MoveNext();
			}

			public void Reset()
			{
				this._lineInfoEnumerator.Reset();
			}

			#endregion
		}

		#endregion  //LineEnumerator

		#region WordEnumerable

		private class WordEnumerable : IEnumerable<Word>
		{
			private TextDocumentSnapshot				_snapshot;
			private TextSpan							_span;
			private Func<Token, bool>					_filter;
			private bool								_enumerateBackwards;
			private IEnumerable<Token>					_tokenEnumerable;

			internal WordEnumerable(TextDocumentSnapshot snapshot, TextSpan span, Func<Token, bool> filter, bool enumerateBackwards)
			{
				this._snapshot = snapshot;
				this._span = span;
				this._filter = filter;
				this._enumerateBackwards = enumerateBackwards;

				// Multiline tokens are split by line, and tokens without words are filtered out
				// before the caller's filter runs. Every token reaching the enumerator therefore
				// has words.
				this._tokenEnumerable = snapshot._tokenLineBuffer.Tokens(span, TokenFilter, enumerateBackwards, splitMultilineTokensByLine: true);
			}

			private bool TokenFilter(Token token)
			{
				if (!token.HasWords)
					return false;

				if (this._filter == null)
					return true;

				return this._filter(token);
			}

			public IEnumerator<Word> GetEnumerator()
			{
				return new WordEnumerator(this._snapshot, this._span, this._enumerateBackwards, this._tokenEnumerable.GetEnumerator());
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}

		#endregion  //WordEnumerable

		#region WordEnumerator

		private class WordEnumerator : IEnumerator<Word>
		{
			private TextDocumentSnapshot				_snapshot;
			private TextSpan							_span;
			private IEnumerator<Token>					_tokenEnumerator;
			private Word?								_currentWord;
			private Token?								_currentToken;
			private TokenWord[]							_currentTokenWords;
			private int									_currentTokenWordIndex;
			private bool								_moveNextCalled;
			private bool								_eofReached;
			private bool								_enumerateBackwards;
			private bool								_isCurrentTokenCompletelyInSpan;

			internal WordEnumerator(TextDocumentSnapshot snapshot, TextSpan span, bool enumerateBackwards, IEnumerator<Token> tokenEnumerator)
			{
				this._snapshot = snapshot;
				this._span = span;
				this._enumerateBackwards = enumerateBackwards;
				this._tokenEnumerator = tokenEnumerator;

				// Reset also resets the supplied token enumerator. It therefore must support
				// Reset.
				this.Reset();
			}

			private bool GetNextToken()
			{
				if (!this._tokenEnumerator.MoveNext())
				{
					this._eofReached = true;
					return false;
				}

				this._currentToken = this._tokenEnumerator.Current;
				this._currentTokenWords = this._currentToken.Value.GetWords();
				// When the whole token lies inside the span, every one of its words qualifies, so
				// the per-word intersection test can be skipped.
				this._isCurrentTokenCompletelyInSpan = this._span.Contains(this._currentToken.Value.Span);
				return true;
			}

			#region VerifyDisposed

			private void VerifyDisposed()
			{
				if (this._tokenEnumerator == null)
					throw new InvalidOperationException(TextDocumentUtilities.GetString("LE_InvalidOperationException_ObjectAlreadyDisposed"));
			}

			#endregion  //VerifyDisposed

			#region IEnumerator<Word> Members

			public Word Current
			{
				get 
				{
					// Current is valid only after a MoveNext call that has not reached the end of
					// the tokens.
					if (!this._moveNextCalled || this._eofReached)
						throw new InvalidOperationException(TextDocumentUtilities.GetString("LE_InvalidOperationException_EnumeratorNotInitialized"));

					this.VerifyDisposed();

					return this._currentWord.Value;
				}
			}
			#endregion

			#region IDisposable Members

			/// <summary>
			/// After Dispose, MoveNext, Reset and Current throw through VerifyDisposed.
			/// </summary>
			public void Dispose()
			{
				this._currentToken = null;
				this._currentTokenWords = null;
				this._currentWord = null;

				if (this._tokenEnumerator != null)
				{
					this._tokenEnumerator.Dispose();
					this._tokenEnumerator = null;
				}
			}

			#endregion

			#region IEnumerator Members

			object IEnumerator.Current
			{
				get { return this.Current; }
			}

			public bool MoveNext()
			{
				this.VerifyDisposed();

				// Unlike most enumerators, calling MoveNext again after it has reported the end of
				// the tokens throws instead of returning false.
				if (this._eofReached)
					throw new InvalidOperationException("Enumerator has passed end of words");

				//If this is the first MoveNext call...
				if (!this._moveNextCalled)
				{
					this._moveNextCalled = true;

					//Read in token
					if (!this.GetNextToken())
                        return false;

					//Get initial offset into the current token that we need to see if the word falls within
					int offset;

					//Reads from the end of the span backwards
					if (this._enumerateBackwards)
						offset = Math.Min(this._span.End - 1, this._currentToken.Value.OverallOffset + this._currentToken.Value.Length - 1);
					//Reads from the start of the span forwards
					else
						offset = Math.Max(this._span.Start, this._currentToken.Value.OverallOffset);

					// The first token may start before the span or run past it. The starting
					// offset is therefore clamped to lie within both the token and the span before
					// looking up the word that holds it.
					this._currentTokenWordIndex = GetWordIndexFromOffset(this._currentToken.Value, this._currentTokenWords, offset);
					// If the offset sits in a gap between words, the enumerator starts from the
					// nearest word in the direction of travel instead.
					if (this._currentTokenWordIndex < 0)
						this._currentTokenWordIndex = GetSiblingWordIndexFromOffset(this._currentToken.Value, this._currentTokenWords, offset, this._enumerateBackwards);

					//Loop while the current word is unassigned and there are more words to read in the first token
					while (!this._currentWord.HasValue && this._currentTokenWordIndex >= 0)
					{
						//Return the current word if it lies within the span
						if (this._isCurrentTokenCompletelyInSpan || this._span.IntersectsWith(GetWordSpan(this._currentToken.Value, this._currentTokenWords[this._currentTokenWordIndex])))
						{
							this._currentWord = this._snapshot.CreateWordAtIndex(this._currentToken.Value, this._currentTokenWords, this._currentTokenWordIndex);
							return true;
						}

						//Go to next word
						this._currentTokenWordIndex = GetNextWordIndex(this._currentTokenWords, this._currentTokenWordIndex, this._enumerateBackwards);
					}
				}

				//Begin reading at the start of the next (or last) "token" each time
				this._currentWord = null;
				// Tokens arrive in span order, so the first word that lies outside the span ends
				// the enumeration. The break leaves _currentWord null, and MoveNext then returns
				// false.
				while (!this._currentWord.HasValue && this._currentToken != null)
				{
					//Go to the next token (or the last if no current token)
					if (this._currentTokenWordIndex < 0)
					{
						if (!this.GetNextToken())
							return false;

						// Seeds the index one step outside the new token's word array. The
						// GetNextWordIndex call below then moves it onto the first word (forwards)
						// or the last word (backwards).
						if (this._enumerateBackwards)
							this._currentTokenWordIndex = this._currentTokenWords.Length;
						else
							this._currentTokenWordIndex = -1;
					}

					this._currentTokenWordIndex = GetNextWordIndex(this._currentTokenWords, this._currentTokenWordIndex, this._enumerateBackwards);

					//Read the first or last word
					if (this._currentTokenWordIndex >= 0)
					{
						//Give up if the token is not completely in the span and the current word doesn't intersect the span
						if (!this._isCurrentTokenCompletelyInSpan && !this._span.IntersectsWith(GetWordSpan(this._currentToken.Value, this._currentTokenWords[this._currentTokenWordIndex])))
							break;

						//Assign the current word
						this._currentWord = this._snapshot.CreateWordAtIndex(this._currentToken.Value, this._currentTokenWords, this._currentTokenWordIndex);
					}
				}

				return this._currentWord.HasValue;
			}

			public void Reset()
			{
				this.VerifyDisposed();

				this._tokenEnumerator.Reset();
				this._moveNextCalled = false;
				this._eofReached = false;
				this._currentToken = null;
				this._currentTokenWords = null;
				this._currentWord = null;
			}

			#endregion
		}

		#endregion  //WordEnumerator
	}
}
