/*
 * Core behaviour shared by every line representation, each an immutable, token-backed view of one
 * line of text. The factory methods take a token list from the tokenizer and choose a concrete
 * nested type. Complete lines are chosen by token count, and lines involved in a multiline token
 * by their continuation flags; BackupCount is then set on the result. Character, text and offset
 * queries are written once here on top of the abstract token count and indexed lookup, so each
 * subclass only supplies storage. Auto-casing and a new backup count yield a different line
 * instead of modifying this one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
    internal abstract partial class LineInfoInternal
    {
        #region Abstract members

        /// <summary>
        /// Every shown subclass computes this as the sum of its tokens' lengths; GetCharacter and
        /// GetTokenAtOffset walk the tokens instead of reading it.
        /// </summary>
        public abstract int Length { get; }

        /// <summary>
        /// Number of tokens stored for this line; the indexer and every walk below are bounded by
        /// it, while FullTokenCount may report fewer.
        /// </summary>
        public abstract int TokenCountSplitByLine { get; }

        /// <summary>
        /// Returns the token at the index together with the character offset where it starts in the
        /// line; the shown subclasses throw IndexOutOfRangeException for an index outside the
        /// stored tokens.
        /// </summary>
        public abstract LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine);

        #endregion // Abstract members

        #region Constructors

        /// <summary>
        /// Private, so only types nested inside this class can derive from it, which keeps the set
        /// of line representations to those the factory methods create.
        /// </summary>
        private LineInfoInternal()
        {
        }

        #endregion Constructors

        #region Methods to create lines given data from the tokenizer/backup tokens.

        /// <summary>
        /// BackupCount is assigned after construction because it has a private setter and none of
        /// the concrete constructors take it.
        /// </summary>
        internal static LineInfoInternal Create(List<LexerToken> tokens, int backupCount)
        {
            LineInfoInternal lineInfo = CreateHelper(tokens);
            lineInfo.BackupCount = backupCount;

            return lineInfo;
        }

        // tokens is owned by the line
        private static LineInfoInternal CreateHelper(List<LexerToken> tokens)
        {
            // Counts of one to eight go to classes that keep each token in its own field and
            // derive offsets on demand; larger counts go to an array with precomputed offsets.
            switch (tokens.Count)
            {
                // An empty list is reported through Utilities.DebugFail; execution then leaves the
                // switch and reaches the array-backed line below.
                case 0:
                    Utilities.DebugFail("Invalid token count.");
                    break;
                case 1:
                    return new LineInfoWithOneToken(tokens[0]);
                case 2:
                    return new LineInfoWithTwoTokens(tokens[0], tokens[1]);
                case 3:
                    return new LineInfoWithThreeTokens(tokens[0], tokens[1], tokens[2]);
                case 4:
                    return new LineInfoWithFourTokens(tokens[0], tokens[1], tokens[2], tokens[3]);
                case 5:
                    return new LineInfoWithFiveTokens(tokens[0], tokens[1], tokens[2], tokens[3], tokens[4]);
                case 6:
                    return new LineInfoWithSixTokens(tokens[0], tokens[1], tokens[2], 
                        tokens[3], tokens[4], tokens[5]);
                case 7:
                    return new LineInfoWithSevenTokens(tokens[0], tokens[1], tokens[2], 
                        tokens[3], tokens[4], tokens[5], tokens[6]);
                case 8:
                    return new LineInfoWithEightTokens(tokens[0], tokens[1], tokens[2], 
                        tokens[3], tokens[4], tokens[5], tokens[6], tokens[7]);
            }

            return new LineInfoWithMoreTokens(tokens);
        }

        /// <summary>
        /// Entry point for lines that take part in a multiline token; like Create, it sets
        /// BackupCount on whatever line the helper returns.
        /// </summary>
        internal static LineInfoInternal CreateIncompleteLine(List<LexerToken> tokens,
            FiniteAutomatonState dfaStartState, bool doesCompleteMultilineToken, 
            bool isContinuationFromPrevious, bool hasContinuationToNext, int backupCount)
        {
            LineInfoInternal lineInfo = CreateIncompleteLineHelper(tokens, dfaStartState,
                doesCompleteMultilineToken, isContinuationFromPrevious, hasContinuationToNext);
            lineInfo.BackupCount = backupCount;

            return lineInfo;
        }

        // tokens is owned by the line
        private static LineInfoInternal CreateIncompleteLineHelper(List<LexerToken> tokens,
            FiniteAutomatonState stateAtLineStart, bool doesCompleteMultilineToken,
            bool isContinuationFromPrevious, bool hasContinuationToNext)
        {
            // A line that finishes a multiline token keeps all its tokens and may also begin
            // another one, so hasContinuationToNext is passed through unchanged.
            if (doesCompleteMultilineToken)
            {
                return new LineInfoIncomplete(tokens, stateAtLineStart, true, hasContinuationToNext);
            }

            // Only tokens[0] is read on this path, so the list must hold at least one token; any
            // further tokens in it are not kept.
            if (isContinuationFromPrevious && hasContinuationToNext)
            {
                // Only need to store the token
                return new LineInfoMultilineTokenMidsection(tokens[0], stateAtLineStart);
            }
            else
            {
                // Every remaining combination is built as a line that does not continue from the
                // previous line but does continue onto the next.
                return new LineInfoIncomplete(tokens, stateAtLineStart, false, true);
            }
        }

        #endregion // Methods to create lines given data from the tokenizer/backup tokens.

        /// <summary>
        /// Builds the same text as GetText, so the end-of-stream token and anything after it are
        /// left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            this.GetText(sb);
            return sb.ToString();
        }

        #region Public properties

        /// <summary>
        /// Carried over by AutoCaseTokens; the only way to get a different value is
        /// UpdateBackupCount, which returns a new line.
        /// </summary>
        public int BackupCount { get; private set; }

        #endregion // Public properties
        
        #region Public virtual properties

        /// <summary>
        /// Complete lines report no start state; only the incomplete and midsection types override
        /// this.
        /// </summary>
        public virtual FiniteAutomatonState DfaStartState
        {
            get { return null; }
        }

        public virtual bool DoesContinueOnNextLine { get { return false; } }

        public virtual bool DoesContinueOnPreviousLine { get { return false; } }

        public virtual bool IsEndOfMultiLineToken { get { return false; } }

        public virtual bool IsStartOfMultiLineToken { get { return false; } }

        /// <summary>
        /// By default every stored token counts as full; the incomplete and midsection types can
        /// report fewer.
        /// </summary>
        public virtual int FullTokenCount 
        {
            get { return this.TokenCountSplitByLine; }
        }

        internal LexerToken this[int index]
        {
            get
            {
                // Checked here so callers get IndexOutOfRangeException before any subclass lookup;
                // the call goes through the one-argument GetTokenAtIndex, which the array-backed
                // types override to skip the offset.
                int count = this.TokenCountSplitByLine;
                if (index < 0 || index >= count)
                    throw new IndexOutOfRangeException();

                return GetTokenAtIndex(index);
            }
        }

        #endregion // Public virtual properties

        /// <summary>
        /// Copy-on-write auto-casing: the same instance comes back unless some token's text
        /// changes, in which case a new line with the same BackupCount is built through Create.
        /// </summary>
        public virtual LineInfoInternal AutoCaseTokens(Grammar grammar)
        {
            int count = this.TokenCountSplitByLine;
            List<LexerToken> newTokenList = null;

            for (int i = 0; i < count; i++)
            {
                LexerToken token = this[i];

                // Once the copy exists, each later token is appended before it is checked, so slot
                // i is already present when a changed token overwrites it.
                if (newTokenList != null)
                    newTokenList.Add(token);

                if (token.CanBeAutoCased)
                {
                    LexerToken newToken = token.AutoCase(grammar);
                    if (newToken.Text != token.Text)
                    {
                        // Token functions as a sort of copy-on-write string. Create newTokenList
                        // if we haven't done so already.
                        if (newTokenList == null)
                        {
                            newTokenList = new List<LexerToken>(count);
                            // Copies tokens 0 through i inclusive, then slot i is replaced. With
                            // three tokens where only the second changes, at i = 1 the list gets
                            // tokens 0 and 1 and slot 1 is replaced, and at i = 2 token 2 is
                            // appended.
                            for (int j = 0; j <= i; j++)
                            {
                                newTokenList.Add(this[j]);
                            }
                        }

                        newTokenList[i] = newToken;
                    }
                }
            }

            if (newTokenList == null)
                return this;

            return LineInfoInternal.Create(newTokenList, this.BackupCount);
        }

        #region Getting text / tokens / etc

        /// <summary>
        /// Returns a character at the specified offset.
        /// </summary>
        /// <param name="offset">The character position for which we would like to return a character.</param>
        /// <returns>A character at the given postion.</returns>
        public char GetCharacter(int offset)
        {
            // Subtracts each token's length until the offset falls inside a token. For tokens "ab"
            // and "cd" and offset 3, the first test 2 > 3 fails, the offset becomes 1, and the
            // second token yields 'd'.
            if (offset >= 0)
            {
                int index = 0;
                int count = this.TokenCountSplitByLine;
                while (index < count)
                {
                    LexerToken token = this[index];
                    int length = token.Length;
                    if (length > offset)
                        return token.Text[offset];

                    // An empty end of stream token at the end of the line yields a null
                    // character rather than an exception.
                    if (index == count - 1 && offset == 0 && length == 0 && token.IsEndOfStream)
                        return '\0';

                    offset -= length;
                    ++index;
                }
            }

            // Reached for a negative offset or one past the last character, apart from the
            // end-of-stream case above.
            throw new ArgumentOutOfRangeException("offset");
        }

        public void GetText(StringBuilder sb)
        {
            // Calls GetTokenAtIndex directly instead of the indexer, since the loop already keeps
            // the index below the count.
            int index = 0;
            int count = this.TokenCountSplitByLine;
            while (index < count)
            {
                LexerToken token = GetTokenAtIndex(index);
                // The end of stream marker ends the relevant text of the line.
                if (token.IsEndOfStream)
                    break;

                sb.Append(token.Text);
                ++index;
            }
        }

        /// <summary>
        /// The default discards the offset; the array-backed types override this to read the token
        /// alone.
        /// </summary>
        public virtual LexerToken GetTokenAtIndex(int index)
        {
            int dummy;
            return this.GetTokenAtIndex(index, out dummy);
        }

        public LexerToken GetTokenAtOffset(int offset)
        {
            int dummy;
            return this.GetTokenAtOffset(offset, out dummy);
        }

        public LexerToken GetTokenAtOffset(int offset, out int tokenOffsetInLine)
        {
            int dummy = -1;
            return this.GetTokenAtOffset(offset, out tokenOffsetInLine, out dummy);
        }

        /// <summary>
        /// Returns a token at the specified column offset.
        /// </summary>
        /// <param name="offset">The character position for which we would like to return a token.</param>
        /// <param name="tokenOffsetInLine">The offset of the start of the token in the line.</param>
        /// <param name="index">The index of the token in the line.</param>
        /// <returns>A token at the given postion.</returns>
        internal LexerToken GetTokenAtOffset(int offset, out int tokenOffsetInLine, out int index)
        {
            // The out values are set before the walk so the method can assign them on every path;
            // index is updated only when a token is returned.
            index = -1;
            tokenOffsetInLine = 0;
            if (offset >= 0)
            {
                int lineLength = this.TokenCountSplitByLine;
                for (int i = 0; i < lineLength; i++)
                {
                    LexerToken token = this[i];

                    // Max(1, …) lets a zero-length token claim its own position. With tokens "ab",
                    // "" and "c", offset 2 becomes 0 at the empty token, and 0 < 1, so the empty
                    // token at index 1 is returned instead of "c".
                    if (offset < Math.Max(1, token.Length))
                    {
                        index = i;
                        return token;
                    }
                    
                    int length = token.Length;
                    offset -= length;
                    tokenOffsetInLine += length;
                }
            }

            // Negative offsets end here, as do offsets past the last token when that token is not
            // empty.
            throw new ArgumentOutOfRangeException("offset");
        }

        #endregion Getting text / tokens / etc

        /// <summary>
        /// Lines are immutable, so a new backup count means a new line; the tokens are copied into
        /// a fresh list, and Create picks the class by count again.
        /// </summary>
        public virtual LineInfoInternal UpdateBackupCount(int backupCount)
        {
            int count = this.TokenCountSplitByLine;
            var tokens = new List<LexerToken>(count);
            for (int i = 0; i < count; i++)
            {
                tokens.Add(this[i]);
            }

            return LineInfoInternal.Create(tokens, backupCount);
        }

        /// <summary>
        /// Each instance stands for exactly one line.
        /// </summary>
        int ILineInfo.LineCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Counts as a single item in the hierarchical array.
        /// </summary>
        int Collections.IHierarchicalArrayItem<ILineInfo>.ItemCount
        {
            get { return 1; }
        }

        /// <summary>
        /// The line serves as its own item.
        /// </summary>
        ILineInfo Collections.IHierarchicalArrayItem<ILineInfo>.ItemToUse
        {
            get { return this; }
        }
    }
}
