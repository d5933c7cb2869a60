using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Parsing;
using Utilities=Infragistics.Shared.Utilities;

namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Maintains state information during lexing operations.
	/// </summary>
	internal class LexingContext
	{
		#region Constructors

		#region Public

		public LexingContext(Grammar grammar, String input)
			: this(grammar)
		{
			// A null input is lexed as empty text.
			this.SetScanner(new StringScanner(input ?? String.Empty));
		}

		#endregion // Public

		#region Internal

		/// <summary>
		/// Initializes a new <see cref="LexingContext"/>
		/// </summary>
		/// <param name="grammar">The grammar to use during the lexing operations.</param>
		public LexingContext(Grammar grammar)
		{
			this._contentBuffer = new StringBuilder(512);
			this._createdLines = new List<ILineInfo>();
			this._currentLexerStatePath = grammar.DefaultLexerStatePath;
			this._grammar = grammar;
			this._matches = new LexingMatchComplete[4];
			this._nextLineTokens = new List<LexerToken>(16);
			this._parentStateStack = new Stack<LexerStatePath>(4);
			this._potentialMatches = new List<LexingMatchPotential>(4);
			this._stringTable = new StringTable(grammar);
			this._subsequentLineBackupCounts = new Queue<int>(16);
			this._touchedLineStartIndexes = new List<int>(16);
			this._touchedLineDFAStartStates = new List<FiniteAutomatonState>(16);
			this._unrecognizedBuffer = new StringBuilder(32);

			this._shouldStopLexingAfterLineCallback = LexingContext.DefaultShouldStopLexingAfterLineCallback;
			this._shouldStopLexingAfterMatchCallback = LexingContext.DefaultShouldStopLexingAfterMatchCallback;
		} 

		#endregion // Internal

		#endregion  // Constructors

		#region Fields

		/// <summary>
		/// The default implementation of the <see cref="ShouldStopLexingAfterLineCallback"/>.
		/// </summary>
		public static readonly Func<FiniteAutomatonState, TerminalSymbol> DefaultShouldStopLexingAfterLineCallback = DefaultShouldStopLexingAfterLine;

		/// <summary>
		/// The default implemenation of the <see cref="ShouldStopLexingAfterMatchCallback"/>.
		/// </summary>
		public static readonly Func<bool> DefaultShouldStopLexingAfterMatchCallback = DefaultShouldStopLexingAfterMatch;

		private bool _canAutoCaseAnyTokens;

		/// <summary>
		/// A buffer to store the recognized characters of the text being lexed.
		/// </summary>
		private readonly StringBuilder _contentBuffer;

		/// <summary>
		/// All lines created as a result of the Lex method. These are added to via the CreateNextLine method.
		/// </summary>
		private readonly List<ILineInfo> _createdLines;

		/// <summary>
		/// LexerState that the lexer is currently in.
		/// </summary>
		private LexerStatePath _currentLexerStatePath;

		/// <summary>
		/// Returns the zero-based start index of the line currently being lexed.
		/// </summary>
		private int _currentLineStartIndex;

		/// <summary>
		/// Bitwise-OR combinations of one or more members of the <see cref="InternalFlags"/> enum.
		/// </summary>
		private InternalFlags _flags;

		/// <summary>
		/// Grammar being processed by the lexer. Should also contain the lexer productions.
		/// </summary>
		private readonly Grammar _grammar;

		/// <summary>
		/// The text length of the longest match (i.e. the <see cref="_matches"/>).
		/// </summary>
		private int _longestMatchLength;

		/// <summary>
		/// Array containing the longest <see cref="LexerToken"/>s that have been found at the current
		/// position in the parse string. If length is 2, member 0 corresponds to the 1st "found" LexerToken, etc.
		/// </summary>
		private LexingMatchComplete[] _matches;

		/// <summary>
		/// The number of items in the <see cref="_matches"/> field.
		/// </summary>
		private int _matchesLength;

		/// <summary>
		/// The index in the scanner where the new content ends.
		/// </summary>
		private int _newContentEndIndex;

		/// <summary>
		/// Contains the index of the first line containing the new content; null if none.
		/// </summary>
		private int? _newContentFirstLineIndex;

		/// <summary>
		/// Contains the index of the last line containing the new content; null if none.
		/// </summary>
		private int? _newContentLastLineIndex;

		/// <summary>
		/// The index in the scanner where the new content begins.
		/// </summary>
		private int _newContentStartIndex;

		/// <summary>
		/// The line-collapsing backup count of the next line to be created.
		/// </summary>
		private int _nextLineBackupCount;

		/// <summary>
		/// The start state of the <see cref="FiniteAutomaton"/> representing the last character of the previous line.
		/// </summary>
		private FiniteAutomatonState _nextLineDFAStartState;

		/// <summary>
		/// LexLine tokens that will be used in the next LexLine to be created.
		/// </summary>
		private readonly List<LexerToken> _nextLineTokens;

		/// <summary>
		/// A stack of parent <see cref="LexerState"/>s
		/// </summary>
		private readonly Stack<LexerStatePath> _parentStateStack;

		/// <summary>
		/// A collection of potential <see cref="LexerToken"/> matches.
		/// </summary>
		private readonly List<LexingMatchPotential> _potentialMatches;

		/// <summary>
		/// Contains the <see cref="IScanner&lt;T&gt;"/> used by the lexer.
		/// </summary>
		private IScanner<Char> _scanner;

		/// <summary>
		/// The callback used to determine whether to stop lexing after a line is complete.
		/// </summary>
		private Func<FiniteAutomatonState, TerminalSymbol> _shouldStopLexingAfterLineCallback;

		/// <summary>
		/// The callback used to determine whether to stop lexing after a match.
		/// </summary>
		private Func<bool> _shouldStopLexingAfterMatchCallback;

		/// <summary>
		/// A table of the immutable string representations of the lex tokens.
		/// </summary>
		private readonly StringTable _stringTable;

		/// <summary>
		/// Collection containing the line-collapsing backup counts of the pending lines that will be created.
		/// </summary>
		private readonly Queue<int> _subsequentLineBackupCounts;

		/// <summary>
		/// The terminal symbol used to join the current line with the next existing line. This is used when lex is called with existing lines.
		/// </summary>
		private TerminalSymbol _symbolToJoinCurrentAndNextExistingLine;

		/// <summary>
		/// A collection containing the start indexes of the lines that were "touched" by the current match.
		/// </summary>
		private readonly List<int> _touchedLineStartIndexes;

		/// <summary>
		/// A collection of the start states of the touched lines.
		/// </summary>
		private readonly List<FiniteAutomatonState> _touchedLineDFAStartStates;

		/// <summary>
		/// A StringBuilder instance that stores unrecognized characters.
		/// </summary>
		private readonly StringBuilder _unrecognizedBuffer;

		#endregion // Fields

		#region Properties

		/// <summary>
		/// Returns whether any of the added tokens can be auto-cased.
		/// </summary>
		public bool CanAutoCaseAnyTokens
		{
			get { return this._canAutoCaseAnyTokens; }
		}

		private bool CarriageReturnCharProcessed
		{
			get { return this.GetFlag(InternalFlags.CarriageReturnCharProcessed); }
			set { this.SetFlag(InternalFlags.CarriageReturnCharProcessed, value); }
		}

		/// <summary>
		/// Returns the lines created by the lexing operation.
		/// </summary>
		public List<ILineInfo> CreatedLines
		{
			get { return this._createdLines; }
		}

		/// <summary>
		/// Gets or sets the lexer state path that the lexer is currently in.
		/// </summary>
		public LexerStatePath CurrentLexerStatePath
		{
			get { return this._currentLexerStatePath; }
			set
			{
				this._currentLexerStatePath = value;
				this._parentStateStack.Clear();
				// The parent stack is rebuilt from the path's own parents so later exit symbols go
				// back to the right states.
				this.InitializeParentStateStack(this._currentLexerStatePath);
			}
		}

		/// <summary>
		/// Returns whether there are any backup counts pending for the lines to be created.
		/// </summary>
		public bool HasPendingBackupCounts
		{
			// Pending means either the current line has a non-zero count or further counts are
			// still queued for later lines.
			get { return this._nextLineBackupCount != 0 || this._subsequentLineBackupCounts.Count != 0; }
		}

		private bool HasUsedEndOfStreamInMatch
		{
			get { return this.GetFlag(InternalFlags.HasUsedEndOfStreamInMatch); }
			set { this.SetFlag(InternalFlags.HasUsedEndOfStreamInMatch, value); }
		}

		/// <summary>
		/// Gets or sets whether the lexing starts in the middle of a token.
		/// </summary>
		public bool IsStartingInMiddleOfToken
		{
			get { return this.GetFlag(InternalFlags.IsStartingInMiddleOfToken); }
			set { this.SetFlag(InternalFlags.IsStartingInMiddleOfToken, value); }
		}

		private bool LineFeedCharProcessed
		{
			get { return this.GetFlag(InternalFlags.LineFeedCharProcessed); }
			set { this.SetFlag(InternalFlags.LineFeedCharProcessed, value); }
		}

		/// <summary>
		/// Gets or sets the line-collapsing backup count of the next line.
		/// </summary>
		public int NextLineBackupCount
		{
			get { return this._nextLineBackupCount; }
			set { this._nextLineBackupCount = value; }
		}

		/// <summary>
		/// Gets or sets whether the next line completes a multiline token.
		/// </summary>
		public bool NextLineCompletesMultilineToken
		{
			get { return this.GetFlag(InternalFlags.NextLineCompletesMultilineToken); }
			set { this.SetFlag(InternalFlags.NextLineCompletesMultilineToken, value); }
		}

		/// <summary>
		/// Gets or sets the DFA start state of the next line.
		/// </summary>
		public FiniteAutomatonState NextLineDFAStartState
		{
			get { return this._nextLineDFAStartState; }
			set { this._nextLineDFAStartState = value; }
		}

		/// <summary>
		/// Gets or sets whether the next line starts a multiline token.
		/// </summary>
		public bool NextLineStartsMultilineToken
		{
			get { return this.GetFlag(InternalFlags.NextLineStartsMultilineToken); }
			set { this.SetFlag(InternalFlags.NextLineStartsMultilineToken, value); }
		}

		/// <summary>
		/// Returns the index of the first created line containing the new content.
		/// </summary>
		public int NewContentFirstLineIndex
		{
			// Returns 0 when no created line contains new content, so 0 alone does not show
			// whether any line did.
			get { return this._newContentFirstLineIndex.GetValueOrDefault(); }
		}

		/// <summary>
		/// Returns the index of the last created line containing the new content.
		/// </summary>
		public int NewContentLastLineIndex
		{
			get { return this._newContentLastLineIndex.GetValueOrDefault(); }
		}

		/// <summary>
		/// Returns the scanner used by the lexer.
		/// </summary>
		public IScanner<char> Scanner
		{
			get { return this._scanner; }
		}

		/// <summary>
		/// Gets or sets the callback used to determine whether to stop lexing after a line is complete.
		/// </summary>
		public Func<FiniteAutomatonState, TerminalSymbol> ShouldStopLexingAfterLineCallback
		{
			get { return this._shouldStopLexingAfterLineCallback; }
			// A null value puts back the default, so the field is never null after a set.
			set { this._shouldStopLexingAfterLineCallback = value ?? LexingContext.DefaultShouldStopLexingAfterLineCallback; }
		}

		/// <summary>
		/// Gets or sets the callback used to determine whether to stop lexing after a match.
		/// </summary>
		public Func<bool> ShouldStopLexingAfterMatchCallback
		{
			get { return this._shouldStopLexingAfterMatchCallback; }
			set { this._shouldStopLexingAfterMatchCallback = value ?? LexingContext.DefaultShouldStopLexingAfterMatchCallback; }
		}

		#endregion // Properties

		#region Methods

		#region Internal

		#region AddToken

		/// <summary>
		/// Adds the specified token to the <see cref="_nextLineTokens"/> (and updates the <see cref="_canAutoCaseAnyTokens"/> field).
		/// </summary>
		/// <param name="token"></param>
		public void AddToken(LexerToken token)
		{
			// Save off the CanBeAutoCased flag so we can short-circuit
			// the AC logic when nocase is set
			this._canAutoCaseAnyTokens |= token.CanBeAutoCased;

			this._nextLineTokens.Add(token);
		}
		#endregion //AddToken

		#region AddTokenToNextLine
		/// <summary>
		/// Routes the call to either the current lexinfo (in which case <see cref="AddToken"/> is invoked) or the next lexinfo (in which case a clone of the token is added to the next line).
		/// </summary>
		public void AddTokenToNextLine(LexerToken token, int startIndex)
		{
			// A zero-length token that is not end of stream can only end at the end of the stream.
			// Setting the flag lets touched lines at the current position be cleared.
			if (token.Length == 0 && !token.IsEndOfStream)
				this.HasUsedEndOfStreamInMatch = true;

			int touchedLineCount = this._touchedLineStartIndexes.Count;

			if (touchedLineCount > 0)
			{
				int backUpCount = 0;
				for (int i = 0; i < touchedLineCount; i++)
				{
					// distanceIntoMatch is how far into the token a touched line begins. A
					// negative value means the line started before this token.
					int distanceIntoMatch = this._touchedLineStartIndexes[i] - startIndex;

					if (distanceIntoMatch < 0)
						continue;

					if (distanceIntoMatch == 0)
					{
						this.CreateNextLine();
					}
					else if (token.Length <= distanceIntoMatch)
					{
						// track the count
						backUpCount++;

						// initialize the queue with all the non-zero values
						if (this._subsequentLineBackupCounts.Count < backUpCount)
							_subsequentLineBackupCounts.Enqueue(backUpCount);
					}
					else
						Utilities.DebugFail("This shouldn't happen.");
				}// end of for(int i = 0; i <touchedLineCount; i++)

				this.ClearTouchedLineInformation();

			} // end of if (touchedLineCount > 0)

			this.AddToken(token);
		} 
		#endregion //AddTokenToNextLine

		#region FinalizeLines
		/// <summary>
		/// Cause the final line to be created if there are any pending tokens.
		/// </summary>
		public void FinalizeLines()
		{
			if (this._nextLineTokens.Count > 0)
				this.CreateNextLine();
		} 
		#endregion //FinalizeLines

		#region OnNextLineCreated
		/// <summary>
		/// Invoked after the next line is created to update the state of the context
		/// </summary>
		public void OnNextLineCreated()
		{
			// Per-line state is cleared, then the next queued backup count, if any, becomes this
			// line's count. The queue holds counts in the order their lines will be created.
			this._nextLineBackupCount = 0;
			this.NextLineCompletesMultilineToken = false;
			this._nextLineDFAStartState = null;

			// pop backup counts to _nextLineBackupCount
			if (this._subsequentLineBackupCounts.Count > 0)
				_nextLineBackupCount = _subsequentLineBackupCounts.Dequeue();
		}
		#endregion //OnNextLineCreated

		#region OnNonLineBreakInput
		/// <summary>
		/// Invoked when input is found that is not a line break whose 
		/// result should cause appropriate line creation to occur.
		/// </summary>
		/// <param name="currentDFAState"></param>
		public void OnNonLineBreakInput(FiniteAutomatonState currentDFAState = null)
		{
			if (this.CarriageReturnCharProcessed || this.LineFeedCharProcessed)
				this.OnReadPastPreviousLine(currentDFAState);
		} 
		#endregion //OnNonLineBreakInput

		#region Reset
		/// <summary>
		/// Resets the <see cref="LexingContext"/> to an initialized state without releasing
		/// the resources associated with the state of the context. It is thus suitable for 
		/// use across multiple lex operations that use the same grammar.
		/// </summary>
		public void Reset()
		{
			this._canAutoCaseAnyTokens = false;
			this._contentBuffer.Clear();
			this._createdLines.Clear();
			this._currentLexerStatePath = this._grammar.DefaultLexerStatePath;
			this._currentLineStartIndex = 0;
			this._flags = 0;
			this._longestMatchLength = 0;
			this._matchesLength = 0;

			this._nextLineBackupCount = 0;
			this._nextLineDFAStartState = null;
			this._nextLineTokens.Clear();
			this._newContentEndIndex = 0;
			this._newContentFirstLineIndex = null;
			this._newContentLastLineIndex = null;
			this._newContentStartIndex = 0;
			this._parentStateStack.Clear();
			this._potentialMatches.Clear();
			this._scanner = null;
			// Reset leaves both callbacks null, unlike the constructor, and the scanner is null as
			// well. SetScanner and both callback setters must be called before Tokenize, which
			// would otherwise fail on a null reference. The setters put back the defaults when
			// given null.
			this._shouldStopLexingAfterLineCallback = null;
			this._shouldStopLexingAfterMatchCallback = null;
			this._subsequentLineBackupCounts.Clear();
			this._symbolToJoinCurrentAndNextExistingLine = null;
			this._touchedLineDFAStartStates.Clear();
			this._touchedLineStartIndexes.Clear();
			this._unrecognizedBuffer.Clear();
		}
		#endregion //Reset

		#region SetScanner
		/// <summary>
		/// Initializes the lexer to lexer the specified string.
		/// </summary>
		/// <param name="scanner"></param>
		public void SetScanner(IScanner<char> scanner)
		{
			// move the scanner off the None value so we can start the tokenizing.
			scanner.MoveNext();

			// store off the scanner
			this._scanner = scanner;

			this._newContentStartIndex = this._scanner.NewContentStartPosition;
			// New content covers the range [start, start + length). A start of 5 with a length of
			// 3 gives an end of 8.
			this._newContentEndIndex = this._newContentStartIndex + this._scanner.NewContentLength;
		}
		#endregion //SetScanner

		#region Tokenize
		/// <summary>
		/// Tokenizes the input associated with the scanner.
		/// </summary>
		public void Tokenize()
		{
			// determine the start of the current line from the pending tokens
			this._currentLineStartIndex = this._scanner.Position;

			for (int i = 0; i < this._nextLineTokens.Count; i++)
			{
				this._currentLineStartIndex -= this._nextLineTokens[i].Length;
			}

			while (true)
			{
				int preMatchIndex = this._scanner.Position;

				this.ResetForNextMatch(true);

				// Get the next (complete or partial) match from the scanner
				LexingMatchComplete completeMatch = this.GetNextMatch(ref preMatchIndex);

				// If there is no match then exit the loop.
				if (completeMatch.Symbol == null)
				{
					// If we are starting in the middle of a token then we don't need
					// to add the end of the stream token.
					if (this.IsStartingInMiddleOfToken)
						break;

					// Otherwise add the EOS and finalize any pending lines.
					this.AddTokenToNextLine(LexerToken.CreateEndOfStreamToken(this._grammar), preMatchIndex);
					this.FinalizeLines();
					return;
				}

				// Otherwise add this match to the next line in the context. For the very first
				// token added for the line this call will also update line-specific information like
				// the start state to the initial state of the DFA and whether the line will complete
				// a multi-line token.
				this.AddMatchToNextLine(this._contentBuffer, completeMatch, preMatchIndex);

				// If we joined with an existing line then our addition resulted in
				// a scanner position change so we need to bail out at this point.
				//
				bool joinedWithExistingLine = this._symbolToJoinCurrentAndNextExistingLine != null;

				// Stops after a join, because the join moved the scanner and the lexer state
				// changes for this match must not be applied.
				if (joinedWithExistingLine)
				{
					// break out of the loop - this will indicate a full line was
					// created
					break;
				}

				// Finally process any lexer state changes
				LexerStatePath newLexerStatePath;

				// Entering a child state pushes the current path and an exit symbol pops it, so
				// the parent stack has to match the nesting of the path. A pop with an empty stack
				// would throw.
				if (this._currentLexerStatePath.ShouldEnterChildStateOnSymbol(completeMatch.Symbol, out newLexerStatePath))
				{
					this._parentStateStack.Push(this._currentLexerStatePath);
					this._currentLexerStatePath = newLexerStatePath;
				}
				else if (this._currentLexerStatePath.Symbols.IsExitSymbol(completeMatch.Symbol))
				{
					this._currentLexerStatePath = this._parentStateStack.Pop();
				}

				// Break out if the ShouldStopLexingAfterMatchCallback returns
				// true
				//
				if (this._shouldStopLexingAfterMatchCallback.Invoke())
					break;

				// Clear the IsStartingInMiddleOfToken flag.
				this.IsStartingInMiddleOfToken = false; 
			}
		}
		#endregion //Tokenize

		#endregion // Internal

		#region Private

		#region AddCreatedLine
		/// <summary>
		/// Adds a line to the <see cref="CreatedLines"/> collection and calls <see cref="OnNextLineCreated"/>.
		/// </summary>
		/// <param name="line"></param>
		private void AddCreatedLine(LineInfoInternal line)
		{
			// The next line's start is this line's start plus the lengths of its tokens. For
			// example, a start of 20 with tokens of length 4 and 6 gives 30.
			int nextLineStartIndex = this._currentLineStartIndex;
			for (int i = 0; i < this._nextLineTokens.Count; i++)
			{
				nextLineStartIndex += this._nextLineTokens[i].Length;
			}

			// determine if this line was created using the new content
			if (this._currentLineStartIndex <= this._newContentEndIndex
				&& this._newContentStartIndex < nextLineStartIndex)
			{
				// cache the first if not cached
				if (this._newContentFirstLineIndex == null)
				{
					// Indexes refer to positions in _createdLines, read before Add, so they point
					// at this line.
					this._newContentFirstLineIndex = this._createdLines.Count;
				}

				// always set the last
				this._newContentLastLineIndex = this._createdLines.Count;
			}

			this._createdLines.Add(line);

			// We can't reset the Current Backup Count yet because this may be the last line
			// and the user might want to access the LineCollapseBackupCount after lex has
			// been invoked.
			this._nextLineTokens.Clear();
			this._currentLineStartIndex = nextLineStartIndex;

			this.OnNextLineCreated();
		}
		#endregion //AddCreatedLine

		#region AddMatchToNextLine

		/// <summary>
		/// Adds the specified completed match to the next line and processes any touched lines that come before the next line. The match may
		/// be split up into multiple lines and is potentially collapsed and a new line created if the match ran past the end of the current line.
		/// </summary>
		/// <param name="contentBufferResolved">The buffer containing the text of the match</param>
		/// <param name="match">The match that was completed</param>
		/// <param name="startIndex">The starting character position of the match</param>
		/// <param name="shouldClearTouchedLineInformation">Whether the touched line information should be cleared afterwards</param>
		private void AddMatchToNextLine(StringBuilder contentBufferResolved, LexingMatchComplete match, int startIndex, bool shouldClearTouchedLineInformation = true)
		{
			TerminalSymbol symbol = match.Symbol;

			// nextLineStartIndex moves forward as parts of the match are handed to earlier lines.
			// Whatever remains, from it up to PositionAfterMatch, goes to the line still being
			// built.
			int nextLineStartIndex = startIndex;

			// The touched lines represent split-lines between the start of the text being matched
			// and the end of the match
			int touchedLineCount = this._touchedLineStartIndexes.Count;

			if (touchedLineCount > 0)
			{
				// This is used to track the number of backups we'll have to pop prior to the next line being "created"
				int backUpCount = 0;

				// The explicitly touched lines that come before and include the next line
				for (int i = 0; i < touchedLineCount; i++)
				{
					int touchedLineStartIndex = this._touchedLineStartIndexes[i];

					// Ignore any touched lines that come before the start of this match. These can occur due to lookahead patterns
					if (touchedLineStartIndex < startIndex)
					{
						continue;
					}
					else if (touchedLineStartIndex == startIndex)
					{
						// If we have a touched line at the start of the match then the next line would be completely empty so we just finalize it.
						this.CreateNextLine();
					}
						// Ignore the match. For example matches may go past joined lines, e.g. ex. Rich: \{[^{]* would match to the end of the line
						// and would start at the start of the line. This condition ignores such irrelevant matches
					else if (match.PositionAfterMatch <= touchedLineStartIndex && this._symbolToJoinCurrentAndNextExistingLine == null)
					{
						// track the count
						backUpCount++;

						// Remember the backup counts of subsequent lines
						// as they are created by this tokenization operation
						if (_subsequentLineBackupCounts.Count < backUpCount)
							_subsequentLineBackupCounts.Enqueue(backUpCount);
					}
					else
					{
						// lexerTokenIndex is how far into the match buffer the part for this line
						// begins.
						int lexerTokenIndex = nextLineStartIndex - startIndex;

						// if the match goes past the copied content buffer then skip the match
						if (touchedLineStartIndex - nextLineStartIndex + lexerTokenIndex > contentBufferResolved.Length)
							continue;

						// By default each Lexer Token corresponds to an entire match
						// By using a state machine backup, different parts of the match can be delegated to subsequent lines
						// A match is thus allowed to span multiple lines
						string tokenContent = this._stringTable.GetString(contentBufferResolved, nextLineStartIndex - startIndex, touchedLineStartIndex - nextLineStartIndex);

						// Unrecognized symbols are mandatory lines which by definition cannot be collapsed with other lines
						// so we can just call CreateNextLine
						if (symbol.IsUnrecognized)
						{
							LexerToken token = LexerToken.CreateToken(tokenContent, symbol, this._currentLexerStatePath.Id, false);
							this.AddToken(token);
							this.CreateNextLine();

							// Advance the next line start index so our next token is added to the next line
							nextLineStartIndex = touchedLineStartIndex;

							continue;
						}

						LexerToken lt = LexerToken.CreateToken(tokenContent, symbol, this._currentLexerStatePath.Id, true);
						this.AddToken(lt);

						// Handles the special case where the match completed the line based on the look-ahead alone. 
						if (touchedLineStartIndex == match.PositionAfterMatch && this._symbolToJoinCurrentAndNextExistingLine == null)
							this.NextLineCompletesMultilineToken = true;

						// whether the line starts in the middle of a token depends on the touched line's index and the startIndex. If the lexing operation started at 1 
						// but the touched line index is 0 then we are starting in the middle of a token but if they are equal then
						// we know we are not starting in the middle of a token.
						this.CreateNextIncompleteLine(this._nextLineDFAStartState, nextLineStartIndex != startIndex || this.IsStartingInMiddleOfToken, true);

						// Update the next line start index to the touched line index - represents the end of the processed characters
						nextLineStartIndex = touchedLineStartIndex;

						// Update the start state of our next line. We don't weed this for existing lines because it isn't used
						this._nextLineDFAStartState = this._touchedLineDFAStartStates[i];
					}
				}// end of for(int i = 0; i <touchedLineCount; i++)

				if (shouldClearTouchedLineInformation)
					this.ClearTouchedLineInformation();

			} // end of if (touchedLineCount > 0)

			// if the last token to be created in touched lines had a non-zero length (not an unmatched position at the end aka goto statement)
			if (nextLineStartIndex != startIndex || this.IsStartingInMiddleOfToken)
			{
				// If we had joined this with an existing line then there is no need to 
				// create another line with the remaining text - the current line will
				// have to scan the rest and update the token appropriately.
				//
				if (this._symbolToJoinCurrentAndNextExistingLine != null)
				{
					// Move the scanner back one to indicate the position that needs to be 
					// re-lexed - this will allow the next line to determine whether any
					// characters between the end of this match at the current character
					// again.
					this._scanner.MoveTo(this._scanner.Position - 1);
				}
				else if (nextLineStartIndex != match.PositionAfterMatch)
				{
					// Create a token for the remaining text of the match if any and set the NextLineCompletesMultilineToken flag
					string tokenContent = this._stringTable.GetString(contentBufferResolved, nextLineStartIndex - startIndex, match.PositionAfterMatch - nextLineStartIndex);

					if (symbol.IsUnrecognized)
					{
						LexerToken token = LexerToken.CreateToken(tokenContent, symbol, this._currentLexerStatePath, false);
						this.AddToken(token);
					}
					else
					{
						LexerToken lt = LexerToken.CreateToken(tokenContent, symbol, this._currentLexerStatePath, true);
						this.AddToken(lt);
						// Leftover text from a token that went across lines marks the next line as
						// closing that multiline token.
						this.NextLineCompletesMultilineToken = true;
					}
				}
			}
			else // otherwise just add the remaining text directly to the next line
			{
				string text = null;

				// Text is stored only when the symbol does not compare with
				// StringComparison.CurrentCulture. Otherwise a null text is passed to CreateToken.
				if (symbol.Comparison != StringComparison.CurrentCulture)
					text = this._stringTable.GetString(contentBufferResolved, 0, match.PositionAfterMatch - startIndex);

				LexerToken token = LexerToken.CreateToken(text, symbol, this._currentLexerStatePath, false);
				this.AddToken(token);
			}
		}
		#endregion //AddMatchToNextLine	
    
		#region CheckForNewLines
		/// <summary>
		/// Checks whether <paramref name="input"/> is a new line and initiates 
		/// line creation if detected.
		/// </summary>
		/// <param name="input"></param>
		void CheckForNewLines(FiniteAutomatonState currentDFAState, char input)
		{
			if (input == '\n')
			{
				// A second '\n' while one is still pending means a whole line lies between them,
				// so the pending line is closed before the new break is recorded.
				if (this.LineFeedCharProcessed)
					this.OnReadPastPreviousLine(currentDFAState);

				this.LineFeedCharProcessed = true;
			}
			else if (input == '\r')
			{
				// "\r\n" counts as one break: '\r' only closes a line if a break is already
				// pending. A '\n' right after '\r' does not close a line, because only a pending
				// '\n' triggers that.
				if (this.CarriageReturnCharProcessed || this.LineFeedCharProcessed)
					this.OnReadPastPreviousLine(currentDFAState);

				this.CarriageReturnCharProcessed = true;
			}
			else
			{
				// Any other character, if a break is pending, starts a new line at this position.
				this.OnNonLineBreakInput(currentDFAState);
			}
		}
		#endregion //CheckForNewLines

		#region ClearTouchedLineInformation

		private void ClearTouchedLineInformation()
		{
			int currentPosition = this._scanner.Position;

			// Scans from the newest entry and removes that entry and all earlier ones at the first
			// start already behind the scanner. Entries at or past the scanner position are kept
			// for the next match.
			for (int i = this._touchedLineStartIndexes.Count - 1; i >= 0; i--)
			{
				int startIndex = this._touchedLineStartIndexes[i];

				// Scanners will attempt to move to the end of stream after the last char, but
				// one may try to move the scanner passed the end of the scanner, causing Position
				// to clamp to the end. This check handles this case, that we remove touched lines
				// that we may have moved to after the end of the scanner.
				//
				if (startIndex < currentPosition || (startIndex == currentPosition && this.HasUsedEndOfStreamInMatch))
				{
					this._touchedLineStartIndexes.RemoveRange(0, i + 1);
					this._touchedLineDFAStartStates.RemoveRange(0, i + 1);
					return;
				}
			}
		} 
		#endregion //ClearTouchedLineInformation

		#region CreateNextIncompleteLine
		/// <summary>
		/// Creates an incomplete line
		/// </summary>
		private void CreateNextIncompleteLine(FiniteAutomatonState dfaStartState, bool isContinuationFromPrevious, bool hasContinuationToNext)
		{
			// once we know that the next line is a continuation of the previous line
			// we should make sure we update the tokens.
			//
			if (!isContinuationFromPrevious && this.NextLineCompletesMultilineToken)
				isContinuationFromPrevious = true;

			// create an incomplete line
			this.AddCreatedLine(
				LineInfoInternal.CreateIncompleteLine(
					this._nextLineTokens,
					dfaStartState,
					this.NextLineCompletesMultilineToken,
					isContinuationFromPrevious,
					hasContinuationToNext,
					this._nextLineBackupCount));
		} 
		#endregion //CreateNextIncompleteLine

		#region CreateNextLine
		/// <summary>
		/// Called to "create" the next line when it is determined that the next line begins with a new token (not a part of the current token).
		/// </summary>
		private void CreateNextLine()
		{
			// A line that takes part in a multiline token must be created as incomplete so it
			// keeps its DFA start state and continuation flags.
			if (this.NextLineCompletesMultilineToken || this.NextLineStartsMultilineToken)
			{
				this.CreateNextIncompleteLine(this._nextLineDFAStartState, this.NextLineCompletesMultilineToken, this.NextLineStartsMultilineToken);
				return;
			}

			this.AddCreatedLine(
				LineInfoInternal.Create(
				this._nextLineTokens,
				this._nextLineBackupCount));
		}
		#endregion //CreateNextLine

		#region DefaultShouldStopLexingAfterLine

		private static TerminalSymbol DefaultShouldStopLexingAfterLine(FiniteAutomatonState currentDFAState)
		{
			// By default no line asks to be joined, so lexing carries on through every line break.
			return null;
		}
		#endregion //DefaultShouldStopLexingAfterLine	
    
		#region DefaultShouldStopLexingAfterMatch

		private static bool DefaultShouldStopLexingAfterMatch()
		{
			// By default lexing does not stop after a match. It runs until end of stream.
			return false;
		}
		#endregion //DefaultShouldStopLexingAfterMatch

		#region IncreaseCapacityForMatches
		/// <summary>
		/// Increases the internal capacity of the <see cref="_matches"/> field.
		/// </summary>
		void IncreaseCapacityForMatches()
		{
			// The array doubles (4, 8, 16 …) and only the first _matchesLength entries are copied.
			// Entries past that count are stale and are never read.
			LexingMatchComplete[] resized = new LexingMatchComplete[this._matches.Length * 2];
			Array.Copy(this._matches, resized, this._matchesLength);

			this._matches = resized;
		}
		#endregion // IncreaseCapacityForMatches

		#region GetFinalKnownMatch
		/// <summary>
		/// Determines the next <see cref="LexerToken"/> in our known matches. Should be called after GetNextKnownMatch.
		/// </summary>
		/// <returns></returns>
		private LexingMatchComplete GetFinalKnownMatch()
		{
			int matchCount = this._matchesLength;

			// When there are no matches the default struct is returned, with a null Symbol, and
			// the scanner is not moved.
			if (matchCount == 0)
				return default(LexingMatchComplete);

			LexingMatchComplete bestMatch = this._matches[0];
			LexerStateTerminalSymbolCollection symbols = null;

			// All entries have the same length, so ties are broken by where each symbol sits in
			// the current lexer state's symbol collection, and the lowest index wins.
			for (int i = 1; i < matchCount; i++)
			{
				// lazy init - need it to exist since we are using index
				// and caching it could cause problems if the lexer state is updated
				if (symbols == null)
					symbols = this._currentLexerStatePath.Symbols;

				LexingMatchComplete currentMatch = this._matches[i];

				// The match should only count if it's a higher priority in the symbol table. This gives the symbol table a way to eliminate ambiguity.
				// Currently we only care about the symbol table because the setOfMatches only includes LexerTokens of the longest match size.
				// If the current match has a higher position (lower index) in the Grammar's LexerProductions then it should be returned
				// instead of the previously found longest match. For the lower indexed symbol; ex: For "@a", both the "@" and "@A" symbols would 
				// match if the "nocase" is assigned but the "@" should take priority since it is defined first.
				if (symbols.IndexOf(currentMatch.Symbol) < symbols.IndexOf(bestMatch.Symbol)) // lower index = higher priority
				{
					bestMatch = currentMatch;
				}
			}

			// Move the scanner to the position after the best match.
			MoveScannerTo(bestMatch.PositionAfterMatch);
			return bestMatch;
		} 
		#endregion // GetFinalKnownMatch

		#region GetFlag
		/// <summary>
		/// Evaluates whether the specified internal flag is set and returns true in that case.
		/// </summary>
		/// <param name="flag"></param>
		/// <returns></returns>
		bool GetFlag(InternalFlags flag)
		{
			// A flag counts as set only when all of its bits are set, which matters only if a
			// combined value is passed.
			return (flag == (this._flags & flag));
		}
		#endregion // GetFlag

		#region GetNextKnownMatch
		/// <summary>
		/// Returns the next set of known matches that have been matched to the parse string.
		/// </summary>
		/// <returns></returns>
		LexingMatchComplete GetNextKnownMatch()
		{
			// start at the initial state in the DFA of the current state in the automaton
			FiniteAutomatonState dfa = this._currentLexerStatePath.InitialState;

			// When lexing resumes in the middle of a token, the DFA carries on from the state
			// saved for the next line instead of starting from the state's initial state.
			if (this.IsStartingInMiddleOfToken &&
				this._nextLineDFAStartState != null)
			{
				dfa = this._nextLineDFAStartState;
			}

			IScanner<char> scanner = this.Scanner;

			// The loop keeps going after the DFA has no transitions left as long as lookahead
			// candidates are still open, since they need more characters to be decided.
			while (dfa.HasTransitions || this._potentialMatches.Count != 0)
			{
				// Once the end is reached we can retrieve the match information and immediately exit the loop on the next iteration
				if (scanner.HasCurrent)
				{
					this.ProcessCharacter(scanner, ref dfa);

					// A non-null join symbol means the line-stop callback asked to join with the
					// next existing line. Scanning stops at once and the join symbol is returned
					// as the match.
					if (this._symbolToJoinCurrentAndNextExistingLine != null)
					{
						return new LexingMatchComplete(_symbolToJoinCurrentAndNextExistingLine, this._scanner.Position);
					}

					continue;
				}

				// End of stream is processed once and then the loop ends, whatever state remains.
				this.ProcessEndOfStream(ref dfa);
				break;
			}
			// Return the ContextualTokens that correspond to the found match.
			return this.GetFinalKnownMatch();
		}
		#endregion // GetNextKnownMatch

		#region GetNextMatch
		/// <summary>
		/// Returns the next match. 
		/// </summary>
		/// <returns></returns>
		LexingMatchComplete GetNextMatch(ref int startPosition)
		{
			LexingMatchComplete nextCompleteMatch = this.GetNextKnownMatch();

			// If the match is not null then return right away
			if (nextCompleteMatch.Symbol != null)
				return nextCompleteMatch;

			// If we are starting in the middle of a token that didn't match a nondata
			// terminal then punt by returning null. The caller will know this is unexpected since 
			// this.IsStartingInMiddleOfToken is true.
			if (this.IsStartingInMiddleOfToken)
			{
				// Unrecognized-text recovery is skipped when starting in the middle of a token.
				// The null-symbol match tells Tokenize to stop without adding an end-of-stream
				// token.
				return nextCompleteMatch;
			}

			// If didn't find a match then go back before the token now
			// that we know there are unrecognized chars
			this.MoveScannerTo(startPosition);

			// otherwise traverse the unknown producitons
			LexingMatchComplete nextUnmatchedCompleteMatch = new LexingMatchComplete();

            // Each step takes one character into the unrecognized buffer and then tries a known
            // match from the next position. The loop ends at the first position where a known
            // match is found.
            while (this._scanner.HasCurrent)
            {
                nextUnmatchedCompleteMatch = ProcessUnknownCharacter();
                if (nextUnmatchedCompleteMatch.Symbol != null)
                    break;
            }

            if (nextUnmatchedCompleteMatch.Symbol == null)
                nextUnmatchedCompleteMatch = ProcessUnknownEndOfStream();

            // Make sure that the unrecognized text gets added to the lines as a token.
            if (this._unrecognizedBuffer.Length > 0)
            {
                // The unrecognized text is added as a token before the known match that follows
                // it. startPosition is passed by ref so Tokenize places that following match just
                // after the unrecognized text. For example, with startPosition 10 and 3
                // unrecognized characters, the next match starts at 13.
                int positionAfterMatch = startPosition + this._unrecognizedBuffer.Length;
                LexingMatchComplete forUnrecognized = new LexingMatchComplete(this._grammar.UnrecognizedSymbol, positionAfterMatch);
                // false keeps the touched-line entries, because the known match that follows still
                // has to account for the line breaks in its own text.
                this.AddMatchToNextLine(this._unrecognizedBuffer, forUnrecognized, startPosition, false);
                startPosition = positionAfterMatch;
            }

			// Return the complete non-data symbol match (for now)
            return nextUnmatchedCompleteMatch;
        }
		#endregion // GetNextMatch	
    
		#region InitializeParentStateStack
		/// <summary>
		/// Populates the stack that maintains parent state information.
		/// </summary>
		private void InitializeParentStateStack(LexerStatePath statePath)
		{
			LexerStatePath parentState = statePath.Parent;

			if (parentState == null)
				return;

			// The recursion pushes the outermost parent first, so the nearest parent ends up on
			// top of the stack.
			this.InitializeParentStateStack(parentState);

			this._parentStateStack.Push(parentState);
		}
		#endregion //InitializeParentStateStack

		#region MoveScannerTo

		void MoveScannerTo(int position)
		{
			// The position is read before moving so the distance moved back can decide which
			// pending line-break flags to undo.
			int currentPosition = this._scanner.Position;

			// move the scanner back to the incomplete LexerToken
			this._scanner.MoveTo(position);

			if (this.CarriageReturnCharProcessed || this.LineFeedCharProcessed)
			{
				int difference = currentPosition - position;

				// if we are going behind the '\r' or '\n' then the event must be cleared.
				switch (difference)
				{
					// With a distance of one, only the character moved back over is given back, so
					// only its own flag is cleared. A distance greater than one clears both flags.
					// A distance of zero or a forward move changes nothing.
					case 0:
						break;
					case 1:
						char ch = this._scanner.Current;
						switch (ch)
						{
							case '\n':
								this.SetFlag(InternalFlags.LineFeedCharProcessed, false);
								break;
							case '\r':
								this.SetFlag(InternalFlags.CarriageReturnCharProcessed, false);
								break;
							default:
								Utilities.DebugFail("This is unexpected.");
								break;
						}
						break;
					default:
						if (difference > 0)
						{
							SetFlag(InternalFlags.CarriageReturnCharProcessed, false);
							SetFlag(InternalFlags.LineFeedCharProcessed, false);
						}

						break;
				}
			}
		}
		#endregion //MoveScannerTo

		#region OnCurrentDFAStateAccepts
		/// <summary>
		/// originalPotentialMatchCount is passed by ref because this method can shrink the list of
		/// older potential matches and the caller must then loop over fewer of them.
		/// </summary>
		void OnCurrentDFAStateAccepts(FiniteAutomatonState currentDFAState, ref int originalPotentialMatchCount)
		{
			// The scanner has already moved past the accepted character, so its position is the
			// index just after the match.
			int positionAfterMatch = this._scanner.Position;

			TerminalSymbol[] currentStateSymbols = currentDFAState.Symbols;
			int symbolCount = currentStateSymbols.Length;

			for (int i = 0; i < symbolCount; i++)
			{
				TerminalSymbol symbol = currentStateSymbols[i];

				// If there is no look-ahead pattern then a match has been found
				FiniteAutomatonState lookaheadPatternInitialState = symbol.LookaheadPatternInitialState;

				if (lookaheadPatternInitialState == null)
				{
					if ( originalPotentialMatchCount > 0 )
					{
						// A plain match at this position outranks older lookahead candidates, so
						// the ones that existed before this character are dropped. Setting the
						// count to zero keeps a second plain symbol in this state from removing
						// again, which would delete the entries just added.
						this._potentialMatches.RemoveRange( 0, originalPotentialMatchCount );
						originalPotentialMatchCount = 0;
					}

					this.OnMatchCurrent(symbol, positionAfterMatch);
				}
				else
				{
					// Otherwise we need to track this as a potental match
					this._potentialMatches.Add(new LexingMatchPotential(symbol, positionAfterMatch, this._contentBuffer.Length, lookaheadPatternInitialState));
				}
			}
		}
		#endregion // OnCurrentDFAStateAccepts

		#region OnMatchCurrent
		/// <summary>
		/// Called when a symbol is "completed" on the current match. Note that the symbol may not always be added to the next line as a whole token,
		/// but rather the contents of the LexerToken are computed after the entire match has been resolved.
		/// </summary>
		/// <param name="symbol">Symbol matched</param>
		/// <param name="positionAfterMatch">The end of the match</param>
		void OnMatchCurrent(TerminalSymbol symbol, int positionAfterMatch)
		{
			int matchLength = this._contentBuffer.Length;

			// The first match sets the longest length. A longer one empties the set by setting the
			// count back to zero, without clearing the array. An equal one is appended, growing
			// the array when it is full. OnMatchCurrent never sees a shorter one, because the
			// content buffer only grows within a match.
			if (this._matchesLength == 0)
			{
				this._longestMatchLength = matchLength;
			}
			else if (this._longestMatchLength < matchLength)
			{
				this._matchesLength = 0;
				this._longestMatchLength = matchLength;
			}
			else if (this._matches.Length == this._matchesLength)
			{
				this.IncreaseCapacityForMatches();
			}

			this._matches[this._matchesLength++] = new LexingMatchComplete(symbol, positionAfterMatch);
		}
		#endregion // OnMatchCurrent

		#region OnMatchPrevious
		/// <summary>
		/// Invoked when a previous potential match can be considered an actual match
		/// </summary>
		/// <param name="potentialMatch">The potential match that should be finalized</param>
		void OnMatchPrevious(LexingMatchPotential potentialMatch)
		{
			// The length is taken now, after further characters were appended for the lookahead,
			// not from potentialMatch.Length. A lookahead match is therefore measured at the point
			// where its lookahead was confirmed.
			int matchLength = this._contentBuffer.Length;

			// If this is the first match or if this is longer than any other matches then we should add (resetting counters in the process)
			if (this._matchesLength == 0)
			{
				this._longestMatchLength = matchLength;
			}
			else
			{
				int longestLength = this._longestMatchLength;

				// Any match shorter than the current longest is discarded, so _matches only ever
				// holds matches of the same, greatest length.
				if (matchLength < longestLength)
				{
					return;
				}
				else if (longestLength < matchLength)
				{
					this._matchesLength = 0;
					this._longestMatchLength = matchLength;
				}
				else if (this._matches.Length == this._matchesLength)
				{
					this.IncreaseCapacityForMatches();
				}
			}

			// Otherwise just add to the match
			this._matches[this._matchesLength++] = new LexingMatchComplete(potentialMatch.Symbol, potentialMatch.PositionAfterMatch);
		}
		#endregion // OnMatchPrevious

		#region OnReadPastPreviousLine
		/// <summary>
		/// Called whenever the lexer encounters a line break but the previous line had content after the break
		/// </summary>
		/// <param name="currentDFAState">The DFA state at the start of the new line.</param>
		private void OnReadPastPreviousLine(FiniteAutomatonState currentDFAState)
		{
			int position = this.Scanner.Position;

			int touchedLineStartIndexCount = this._touchedLineStartIndexes.Count;

			// With unrecognized tokens we have the opportunity to go over the same line
			// multiple times. In such cases there are no "cleanup" operations that occur in this method to remove the position.
			// To avoid processing
			if (touchedLineStartIndexCount == 0 || this._touchedLineStartIndexes[touchedLineStartIndexCount - 1] < position)
			{
				this._touchedLineStartIndexes.Add(position);
				this._touchedLineDFAStartStates.Add(currentDFAState);

				// Only check for lines stops when there is an actual line. This avoids some problems
				// where the callback was being invoked with a null state.
				if (null != currentDFAState)
					this._symbolToJoinCurrentAndNextExistingLine = this._shouldStopLexingAfterLineCallback(currentDFAState);
			}

			// Both flags are cleared once the new line has been recorded, so the next break starts
			// fresh.
			this.CarriageReturnCharProcessed = false;
			this.LineFeedCharProcessed = false;
		}

		#endregion //OnReadPastPreviousLine	
    
		#region ProcessCharacter
		/// <summary>
		/// Called to process the next character in the parse string for both known and potential matches
		/// </summary>
		/// <param name="currentDFAState"></param>
		/// <param name="scanner"></param>
		void ProcessCharacter(IScanner<char> scanner, ref FiniteAutomatonState currentDFAState)
		{
			// Updates controlling fields (like the current column/position)
			char input = scanner.Current;

			// Check the input to see if it is a new line so that
			// we can properly construct lines
			this.CheckForNewLines(currentDFAState, input);

			// If we need to join the next line then immediately return
			// since the rest need to be ignored
			if (this._symbolToJoinCurrentAndNextExistingLine != null)
				return;

			// Move to the next DFA state
			currentDFAState = currentDFAState.TransitionOn(input);

			// Build the "potential" longest match as we go
			this._contentBuffer.Append(input);

			// Move to the next character
			scanner.MoveNext();

			// size check the _potentialMatches list before checking for more Potential matches
			// and store the original count before we potentially update the _potentialMatches list
			// because otherwise in OnCurrentDFAStateAccepts we'll end up removing newly added
			// potential matches when the current dfa state has both go to end-token-symbol
			// and other transition states
			int original = this._potentialMatches.Count;

			//  If the current DFA state accepts match actual matches.
			if (currentDFAState.IsAcceptor)
				this.OnCurrentDFAStateAccepts(currentDFAState, ref original);

			// Check whether any potential matches have become completed characters
			this.ProcessPotentialMatches(original, input);
		}
		#endregion //ProcessCharacter	
    
		#region ProcessEndOfStream
		/// <summary>
		/// Invoked when the last character in the parse string has been processed.
		/// </summary>
		/// <param name="currentDFAState"></param>
		void ProcessEndOfStream(ref FiniteAutomatonState currentDFAState)
		{
			// If the previous text end with \r or \n, the scanner EOS will 
			// cause any self transition DFA states to be retained.  In the case 
			// of the line lexer, if we re-lexed a line with only \r character, 
			// the the lexer will attempt to stay in char_tabs, even though the 
			// next line already exists.  Thus inserting the next \n or \r will 
			// no result in those lines being merged where the lexer was resuming 
			// it's previous state and think EOS is a \r character.
			//
			this.OnNonLineBreakInput( currentDFAState );
			// End of stream is used in a match only once. Without this check, Tokenize would try
			// to use it again on its next call and keep producing end-of-stream matches.
			if (this.HasUsedEndOfStreamInMatch)
				return;

			// Get the next matching symbol for the end of stream
			currentDFAState = currentDFAState.TransitionOnEndOfStream();



			// size check the _potentialMatches list before checking for more Potential matches
			// and store the original count before we potentially update the _potentialMatches list
			// because otherwise in OnCurrentDFAStateAccepts we'll end up removing newly added
			// potential matches when the current dfa state has both go to end-token-symbol
			// and other transition states
			int original = this._potentialMatches.Count;

			// If the current DFA state if a acceptor generate the necessary match states
			if (currentDFAState.IsAcceptor)
			{
				// This is set before the accepting symbols are processed, so AddTokenToNextLine
				// and ClearTouchedLineInformation treat the clamped end position as already used.
				this.HasUsedEndOfStreamInMatch = true;
				this.OnCurrentDFAStateAccepts(currentDFAState, ref original);
			}

			// Check whether any potential matches have become completed characters
			this.ProcessPotentialMatches( original, null );
    	}
		#endregion //ProcessEndOfStream	
    
		#region ProcessPotentialMatches
		/// <summary>
		/// Determines whether any of the current match attempts have become successful matches or failed matches once
		/// the <paramref name="input"/> is processed
		/// </summary>
		/// <param name="originalPotentialMatchCount">Number of potential matches before this character is processed</param>
		/// <param name="input">The <see cref="Char"/> that was "consumed" that may affect the potential matches</param>
		void ProcessPotentialMatches( int originalPotentialMatchCount, char? input)
		{
			// Walks backwards so RemoveAt(i) does not shift entries not yet visited, and stops
			// below originalPotentialMatchCount so entries added while handling this same
			// character are not advanced by it.
			for (int i = originalPotentialMatchCount - 1; i >= 0; i--)
			{
				// Get a reference to the next look-ahead evaluation
				LexingMatchPotential potentialMatch = this._potentialMatches[i];
				FiniteAutomatonState lookaheadPatternDFAState = potentialMatch.LookaheadPatternState;

				// advance the DFA for the lookahead state
				FiniteAutomatonState newDFAState;

				// A null input means end of stream, so the lookahead automaton takes its
				// end-of-stream transition instead of a character.
				if ( input !=null )
					newDFAState = lookaheadPatternDFAState.TransitionOn( input.Value );
				else
					newDFAState = lookaheadPatternDFAState.TransitionOnEndOfStream();

				// Assume no change
				bool? state = null;

				// If the state accepts then we have a conclusive match
				if (newDFAState.IsAcceptor)
				{
					// If the pattern is negative then all potential matches are express states otherwise
					// the are match states
					state = !potentialMatch.Symbol.IsLookaheadNegative;
				}
				else if (newDFAState.IsEmpty)
				{
					// Assume we've completed the match if we are dealing with a negative match. Traversal of the lookahead
					// means the match would have failed
					state = potentialMatch.Symbol.IsLookaheadNegative;
				}

				// If there is not a conclusive result then just update the LookaheadPatternState
				if (state == null)
				{
					// LexingMatchPotential is an immutable struct, so advancing its lookahead
					// state means writing a new copy back into the list at the same index.
					this._potentialMatches[i] = new LexingMatchPotential(potentialMatch.Symbol, potentialMatch.PositionAfterMatch, potentialMatch.Length, newDFAState);
				}
				else
				{
					// Otherwise remove the pending result
					this._potentialMatches.RemoveAt(i);

					// If the pending even succeeded then the match is complete
					if (state.Value)
						this.OnMatchPrevious(potentialMatch);
				}
			} // end for each pending match
		}
		#endregion //ProcessPotentialMatches	
    
		#region ProcessUnknownCharacter
		/// <summary>
		/// Processes an unknown character that doesn't match any of the tokens in the grammar.
		/// </summary>
		/// <returns>The match result obtained after processing the character.</returns>
		LexingMatchComplete ProcessUnknownCharacter()
		{
			IScanner<char> scanner = this.Scanner;

			// Get the character that should be processed
			char input = scanner.Current;

			this.CheckForNewLines(null, input);

			// Build the "potential" longest match as we go
			this._unrecognizedBuffer.Append(input);

			// Move to the next character
			scanner.MoveNext();

			// store off the current match end
			int matchEnd = scanner.Position;

            // false keeps the unrecognized buffer, so unrecognized characters build up across
            // repeated calls while the known-match state is reset.
            this.ResetForNextMatch(false);

            // Start traversing DFAs
            LexingMatchComplete matchComplete = this.GetNextKnownMatch();

            // If there is no match then back the scanner up to the end of the unknown character
            if (matchComplete.Symbol == null)
            {
                // With no known match found, the scanner goes back to just after this one unknown
                // character, so the next call adds the following character to the unrecognized
                // buffer.
                this.MoveScannerTo(matchEnd);
            }

			return matchComplete;
        }
		#endregion //ProcessUnknownCharacter	
   
		#region ProcessUnknownEndOfStream
		/// <summary>
		/// Processes the end of stream afte processing unknown characters.
		/// </summary>
		/// <returns>The match result obtained after processing the end of stream case.</returns>
		LexingMatchComplete ProcessUnknownEndOfStream()
		{
            // false keeps the unrecognized text gathered so far, so the caller can still turn it
            // into a token.
            this.ResetForNextMatch(false);
		
            return this.GetNextKnownMatch();
        }
		#endregion //ProcessUnknownEndOfStream	
    
		#region ResetForNextMatch
		/// <summary>
		/// Common method used to prepare the fields used to track match information between matches.
		/// </summary>
        private void ResetForNextMatch(bool isStartOfNextMatch = true)
		{
			// Clear the current content buffer between matches
			this._contentBuffer.Clear();

			this._longestMatchLength = 0;

			// Clear any matches
			this._matchesLength = 0;

			// Clear any lookahead matches 
			this._potentialMatches.Clear();

			this._symbolToJoinCurrentAndNextExistingLine = null;

            if ( isStartOfNextMatch )
			    this._unrecognizedBuffer.Clear();

		}
		#endregion //ResetForNextMatch

		#region SetFlag
		/// <summary>
		/// Sets or clears the specified internal flag.
		/// </summary>
		/// <param name="flag"></param>
		/// <param name="value"></param>
		void SetFlag(InternalFlags flag, bool value)
		{
			if (value)
				this._flags |= flag;
			else
				this._flags &= ~flag;
		}
		#endregion // SetFlag
		#endregion // Private 

		#endregion // Methods
	
		#region Nested Types

		#region InternalFlags enum

		/// <summary>
		/// Enum identifying particular internal states of members of the <see cref="LexingContext"/>
		/// </summary>
		[Flags]
		private enum InternalFlags : byte
		{
			CarriageReturnCharProcessed = 1 << 0,
			HasUsedEndOfStreamInMatch = 1 << 1,
			IsStartingInMiddleOfToken = 1 << 2,
			LineFeedCharProcessed = 1 << 3,
			NextLineCompletesMultilineToken = 1 << 4,
			NextLineStartsMultilineToken = 1 << 5,
		} 
		#endregion // InternalFlags enum

		#endregion // Nested Types
	}    
    
	#region LexingMatchComplete struct
	/// <summary>
	/// Data structure representing a match that has been determined to be conclusive.
	/// </summary>
	internal struct LexingMatchComplete
	{
		public readonly int PositionAfterMatch;
		public readonly TerminalSymbol Symbol;

		public LexingMatchComplete( TerminalSymbol symbol, int positionAfterMatch )
		{
			this.PositionAfterMatch = positionAfterMatch;
			this.Symbol = symbol;
		}
	}
	#endregion // LexingMatchComplete struct

	#region LexingMatchPotential struct

	/// <summary>
	/// Temporary data structure used while processing an match that hasn't been determined to be conclusive
	/// yet.
	/// </summary>
	internal struct LexingMatchPotential
	{
		/// <summary>
		/// Initializes a new <see cref="LexingMatchPotential"/>
		/// </summary>
		/// <param name="symbol"></param>
		/// <param name="positionAfterMatch"></param>
		/// <param name="length"></param>
		/// <param name="lookaheadPatternState"></param>
		public LexingMatchPotential (TerminalSymbol symbol, int positionAfterMatch, int length, FiniteAutomatonState lookaheadPatternState)
		{
			this.Symbol = symbol;
			this.PositionAfterMatch = positionAfterMatch;
			this.Length = length;
			this.LookaheadPatternState = lookaheadPatternState;
		}

		#region Fields

		/// <summary>
		/// The length of the match in the content buffer.
		/// </summary>
		public readonly int Length;

		/// <summary>
		/// The <see cref="FiniteAutomatonState"/> representing the current look-ahead match pattern.
		/// </summary>
		public readonly FiniteAutomatonState LookaheadPatternState;

		/// <summary>
		/// The position after the match.
		/// </summary>
		public readonly int PositionAfterMatch;

		/// <summary>
		/// The <see cref="TerminalSymbol"/> that the potential match may be attached to pending further evaluation.
		/// </summary>
		public readonly TerminalSymbol Symbol;

		#endregion //Fields
	}
	#endregion // LexingMatchPotential struct
}
