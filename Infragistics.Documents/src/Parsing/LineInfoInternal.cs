/*
 * Concrete storage for lines, nested inside the abstract line type so each can use its private
 * constructor and set BackupCount. Lines of one to eight tokens keep each token in its own
 * read-only field. They recompute Length by summing token lengths on every read and derive a
 * token's start offset from the lengths of the tokens before it. Longer lines keep an array of
 * token and offset pairs, with the total length computed once in the constructor. Two further
 * types describe lines involved in a token that spans line breaks: one holds a token list with a
 * start state and continuation flags, and the other holds a single token for a line lying entirely
 * inside such a token.
 */
using System;
using System.Collections.Generic;
using Infragistics.Collections;
using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Lines are composed by one or more tokens.
    /// </summary>
    internal abstract partial class LineInfoInternal : ILineInfo, IHierarchicalArrayItem<ILineInfo>
    {
        #region Nested type: LineInfoIncomplete

        /// <summary>
        /// Holds a line built by CreateIncompleteLine that either continues a token from the
        /// previous line, continues one onto the next, or both. It also keeps the start state that
        /// DfaStartState exposes, and it stores tokens with precomputed offsets like
        /// LineInfoWithMoreTokens.
        /// </summary>
        private sealed class LineInfoIncomplete : LineInfoInternal
        {
            #region Constructors

            /// <summary>
            /// Each offset is the running length taken before its token is added, so each pair
            /// records where its token begins. For lengths 3, 0 and 4, the offsets are 0, 3 and 3,
            /// and the line length is 7.
            /// </summary>
            internal LineInfoIncomplete(List<LexerToken> tokens, FiniteAutomatonState dfaStartState, bool doesContinueOnPreviousLine, bool doesContinueOnNextLine)
            {
                this._doesContinueOnPreviousLine = doesContinueOnPreviousLine;
                this._doesContinueOnNextLine = doesContinueOnNextLine;
                this._dfaStartState = dfaStartState;

                int tokenCount = tokens.Count;
                // Tokens are copied into an array, so later changes to the caller's list do not
                // reach this line.
                this._tokens = new LexerTokenOffsetPair[tokenCount];
                int lineLength = 0;
                for (int i = 0; i < tokenCount; i++)
                {
                    LexerToken token = tokens[i];
                    this._tokens[i] = new LexerTokenOffsetPair(token, lineLength);
                    lineLength += token.Length;
                }

                this._length = lineLength;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the state passed to the constructor, where complete lines report null.
            /// </summary>
            public override FiniteAutomatonState DfaStartState
            {
                get
                {
                    return this._dfaStartState;
                }
            }

            public override bool DoesContinueOnNextLine
            {
                get
                {
                    return this._doesContinueOnNextLine;
                }
            }

            public override bool DoesContinueOnPreviousLine
            {
                get
                {
                    return this._doesContinueOnPreviousLine;
                }
            }

            /// <summary>
            /// A line that continues a token from the previous line reports one token fewer than it
            /// stores: three stored tokens give 2. Otherwise it matches the stored count.
            /// </summary>
            public override int FullTokenCount
            {
                get
                {
                    int count = this.TokenCountSplitByLine;
                    if (this._doesContinueOnPreviousLine)
                        return count - 1;

                    return count;
                }
            }

            /// <summary>
            /// Reads the same flag as DoesContinueOnPreviousLine, so the two properties always
            /// agree on this type.
            /// </summary>
            public override bool IsEndOfMultiLineToken
            {
                get
                {
                    return this._doesContinueOnPreviousLine;
                }
            }

            /// <summary>
            /// Reads the same flag as DoesContinueOnNextLine, so a line that ends one multiline
            /// token and begins another reports true for both start and end.
            /// </summary>
            public override bool IsStartOfMultiLineToken
            {
                get
                {
                    return this._doesContinueOnNextLine;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                // Fixed in the constructor, unlike the fixed-size types, which add up token
                // lengths on every read.
                get
                {
                    return this._length;
                }
            }

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return this._tokens.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index)
            {
                // Overrides the one-argument lookup so the indexer and GetText read the token
                // without copying out its offset.
                if (index < 0 || index >= this.TokenCountSplitByLine)
                    throw new IndexOutOfRangeException("index");

                return this._tokens[index].Token;
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            /// <param name="index">Index of the token to retrieve.</param>
            /// <param name="tokenOffsetInLine">The offset of the start of the token in the line.</param>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // The offset comes straight from the stored pair, so the lookup cost does not
                // depend on the index.
                if (index < 0 || index >= this.TokenCountSplitByLine)
                    throw new IndexOutOfRangeException("index");

                LexerTokenOffsetPair pair = this._tokens[index];
                tokenOffsetInLine = pair.OffsetInLine;
                return pair.Token;
            }

            /// <summary>
            /// Rebuilt as the same type with the same state and flags. Going through the base
            /// version would call Create, which picks a complete-line type by count and drops them.
            /// </summary>
            public override LineInfoInternal UpdateBackupCount(int backupCount)
            {
                int count = this.TokenCountSplitByLine;
                var tokens = new List<LexerToken>(count);
                for (int i = 0; i < count; i++)
                {
                    tokens.Add(this[i]);
                }

                LineInfoIncomplete lineInfo = new LineInfoIncomplete(tokens, this._dfaStartState,
                    this._doesContinueOnPreviousLine, this._doesContinueOnNextLine);
                // The base class's private setter is reachable here because this type is nested
                // inside it.
                lineInfo.BackupCount = backupCount;

                return lineInfo;
            }

            #endregion // Base class overrides

            #region Nested type: LexerTokenOffsetPair

            /// <summary>
            /// Pairs each token with its start offset so that an offset lookup is a single array
            /// read.
            /// </summary>
            private struct LexerTokenOffsetPair
            {
                #region Constructors

                public LexerTokenOffsetPair(LexerToken token, int offsetInLine)
                {
                    this.OffsetInLine = offsetInLine;
                    this.Token = token;
                }

                #endregion // Constructors

                #region Member variables

                /// <summary>
                /// Character position in the line where Token begins, equal to the total length of
                /// all earlier tokens.
                /// </summary>
                public readonly int OffsetInLine;
                public readonly LexerToken Token;

                #endregion // Member variables
            }

            #endregion // Nested type: LexerTokenOffsetPair

            #region Private data

            private readonly FiniteAutomatonState _dfaStartState;
            /// <summary>
            /// Backs both DoesContinueOnNextLine and IsStartOfMultiLineToken.
            /// </summary>
            private readonly bool _doesContinueOnNextLine;
            /// <summary>
            /// Backs DoesContinueOnPreviousLine and IsEndOfMultiLineToken, and lowers
            /// FullTokenCount by one when set.
            /// </summary>
            private readonly bool _doesContinueOnPreviousLine;
            /// <summary>
            /// Sum of all token lengths, fixed at construction.
            /// </summary>
            private readonly int _length;
            private readonly LexerTokenOffsetPair[] _tokens;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoIncomplete

        #region Nested type: LineInfoMultilineTokenMidsection

        /// <summary>
        /// Used when a line both continues a token from the previous line and carries it on to the
        /// next. Only that one token and the start state are stored.
        /// </summary>
        private sealed class LineInfoMultilineTokenMidsection : LineInfoInternal
        {
            #region Constructors

            internal LineInfoMultilineTokenMidsection(LexerToken token, FiniteAutomatonState dfaStartState)
            {
                this._token = token;
                this._dfaStartState = dfaStartState;
            }

            #endregion // Constructors

            #region Base class overrides

            public override FiniteAutomatonState DfaStartState
            {
                get
                {
                    return this._dfaStartState;
                }
            }

            /// <summary>
            /// Always continues onto the next line, whatever tokens the factory was given.
            /// </summary>
            public override bool DoesContinueOnNextLine
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Always continues from the previous line as well.
            /// </summary>
            public override bool DoesContinueOnPreviousLine
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Reports zero full tokens even though one token is stored and TokenCountSplitByLine
            /// is 1.
            /// </summary>
            public override int FullTokenCount
            {
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// False even though both continuation flags are true; only LineInfoIncomplete can
            /// report the start or end of a multiline token.
            /// </summary>
            public override bool IsEndOfMultiLineToken
            {
                get
                {
                    return false;
                }
            }

            public override bool IsStartOfMultiLineToken
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                // The line's text is exactly the stored token, so its length is the line length.
                get
                {
                    return this._token.Length;
                }
            }

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Only index 0 exists, and the single token always starts at offset 0.
                if (index != 0)
                    throw new IndexOutOfRangeException("index");

                tokenOffsetInLine = 0;
                return this._token;
            }

            /// <summary>
            /// Keeps the midsection type, token and start state; only the backup count differs from
            /// this line.
            /// </summary>
            public override LineInfoInternal UpdateBackupCount(int backupCount)
            {
                LineInfoMultilineTokenMidsection lineInfo = new LineInfoMultilineTokenMidsection(this._token, this._dfaStartState);
                lineInfo.BackupCount = backupCount;

                return lineInfo;
            }

            #endregion // Base class overrides

            #region Private data

            private readonly FiniteAutomatonState _dfaStartState;
            private readonly LexerToken _token;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoMultilineTokenMidsection

        #region Nested type: LineInfoWithEightTokens

        /// <summary>
        /// Keeps eight tokens in separate fields instead of an array; nothing about offsets or
        /// length is cached.
        /// </summary>
        private sealed class LineInfoWithEightTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithEightTokens(LexerToken token1, LexerToken token2, LexerToken token3, LexerToken token4, LexerToken token5, LexerToken token6, LexerToken token7, LexerToken token8)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
                this._token4 = token4;
                this._token5 = token5;
                this._token6 = token6;
                this._token7 = token7;
                this._token8 = token8;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Recomputed on every read by adding all eight token lengths.
                    return this._token1.Length +
                        this._token2.Length +
                        this._token3.Length +
                        this._token4.Length +
                        this._token5.Length +
                        this._token6.Length +
                        this._token7.Length +
                        this._token8.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Each case's offset is the sum of the lengths of the tokens before it. With the
                // first three tokens of lengths 2, 1 and 3, index 3 gives offset 6, and index 0
                // always gives 0.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                    case 3:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length;
                        return this._token4;
                    case 4:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length;
                        return this._token5;
                    case 5:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length;
                        return this._token6;
                    case 6:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length + _token6.Length;
                        return this._token7;
                    case 7:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length + _token6.Length + _token7.Length;
                        return this._token8;
                }
                // Negative indexes and any index above 7 miss every case and throw here.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;
            private readonly LexerToken _token4;
            private readonly LexerToken _token5;
            private readonly LexerToken _token6;
            private readonly LexerToken _token7;
            private readonly LexerToken _token8;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithEightTokens

        #region Nested type: LineInfoWithFiveTokens

        /// <summary>
        /// Five-token line using separate fields, with length and offsets derived on each call.
        /// </summary>
        private sealed class LineInfoWithFiveTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithFiveTokens(LexerToken token1, LexerToken token2, LexerToken token3, LexerToken token4, LexerToken token5)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
                this._token4 = token4;
                this._token5 = token5;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Summed on every read; no total is stored.
                    return this._token1.Length +
                        this._token2.Length +
                        this._token3.Length +
                        this._token4.Length +
                        this._token5.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Offsets are prefix sums of the earlier tokens' lengths; with lengths 4, 1, 1 and
                // 2, index 4 starts at offset 8.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                    case 3:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length;
                        return this._token4;
                    case 4:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length;
                        return this._token5;
                }
                // Any index outside 0 to 4 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;
            private readonly LexerToken _token4;
            private readonly LexerToken _token5;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithFiveTokens

        #region Nested type: LineInfoWithFourTokens

        /// <summary>
        /// Four-token line using separate fields, with length and offsets derived on each call.
        /// </summary>
        private sealed class LineInfoWithFourTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithFourTokens(LexerToken token1, LexerToken token2, LexerToken token3, LexerToken token4)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
                this._token4 = token4;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Adds the four token lengths each time it is read.
                    return this._token1.Length +
                        this._token2.Length +
                        this._token3.Length +
                        this._token4.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Index 0 starts at offset 0; each later index adds one more preceding token
                // length, so lengths 3, 2 and 5 put index 3 at offset 10.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                    case 3:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length;
                        return this._token4;
                }
                // Any index outside 0 to 3 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;
            private readonly LexerToken _token4;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithFourTokens

        #region Nested type: LineInfoWithMoreTokens

        /// <summary>
        /// Chosen by Create for lists longer than eight tokens, and also reached for an empty list.
        /// Tokens are stored as pairs with offsets precomputed, so lookups do not sum lengths.
        /// </summary>
        private sealed class LineInfoWithMoreTokens : LineInfoInternal
        {
            #region Constructors

            /// <summary>
            /// Builds the pairs with a running length in the same way as LineInfoIncomplete. For
            /// lengths 1, 2 and 5 the offsets are 0, 1 and 3, and the total is 8.
            /// </summary>
            internal LineInfoWithMoreTokens(List<LexerToken> tokens)
            {
                int tokenCount = tokens.Count;
                // The tokens are copied into this array, so the caller's list is not referenced
                // after construction.
                this._tokens = new LexerTokenOffsetPair[tokenCount];
                int lineLength = 0;
                for (int i = 0; i < tokenCount; i++)
                {
                    LexerToken token = tokens[i];
                    this._tokens[i] = new LexerTokenOffsetPair(token, lineLength);
                    lineLength += token.Length;
                }

                this._length = lineLength;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                // Fixed at construction by the array size.
                get
                {
                    return this._tokens.Length;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                // Total computed once by the constructor's running sum.
                get
                {
                    return this._length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index)
            {
                // Overrides the one-argument lookup so the indexer and GetText skip reading the
                // offset.
                if (index < 0 || index >= this.TokenCountSplitByLine)
                    throw new IndexOutOfRangeException("index");

                return this._tokens[index].Token;
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            /// <param name="index">Index of the token to retrieve.</param>
            /// <param name="tokenOffsetInLine">The offset of the start of the token in the line.</param>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // The range check comes first so an out-of-range index raises
                // IndexOutOfRangeException with the parameter name, instead of a generic array
                // error.
                if (index < 0 || index >= this.TokenCountSplitByLine)
                    throw new IndexOutOfRangeException("index");

                // The offset was precomputed, so this costs a single array read whatever the
                // index.
                LexerTokenOffsetPair pair = this._tokens[index];
                tokenOffsetInLine = pair.OffsetInLine;
                return pair.Token;
            }

            #endregion // Base class overrides

            #region Nested type: LexerTokenOffsetPair

            /// <summary>
            /// Same layout as the pair struct in LineInfoIncomplete, declared separately because
            /// each is private to its own enclosing type.
            /// </summary>
            private struct LexerTokenOffsetPair
            {
                #region Constructors

                public LexerTokenOffsetPair(LexerToken token, int offsetInLine)
                {
                    this.OffsetInLine = offsetInLine;
                    this.Token = token;
                }

                #endregion // Constructors

                #region Member variables

                /// <summary>
                /// Start position of Token in the line, equal to the total length of all tokens
                /// before it.
                /// </summary>
                public readonly int OffsetInLine;
                public readonly LexerToken Token;

                #endregion // Member variables
            }

            #endregion // Nested type: LexerTokenOffsetPair

            #region Private data

            /// <summary>
            /// One pair per token, in line order.
            /// </summary>
            private readonly LexerTokenOffsetPair[] _tokens;
            /// <summary>
            /// Sum of every token's length.
            /// </summary>
            private readonly int _length;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithMoreTokens

        #region Nested type: LineInfoWithOneToken

        /// <summary>
        /// Single-token line: the whole line is that token, so its length and text are the token's
        /// own.
        /// </summary>
        private sealed class LineInfoWithOneToken : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithOneToken(LexerToken token)
            {
                this._token = token;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    return this._token.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Only index 0 is valid; any other value throws.
                if (index != 0)
                    throw new IndexOutOfRangeException("index");

                // The only token always starts the line.
                tokenOffsetInLine = 0;
                return this._token;
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithOneToken

        #region Nested type: LineInfoWithSevenTokens

        /// <summary>
        /// Seven-token line using separate fields, with no cached length or offsets.
        /// </summary>
        private sealed class LineInfoWithSevenTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithSevenTokens(LexerToken token1, LexerToken token2, LexerToken token3, LexerToken token4, LexerToken token5, LexerToken token6, LexerToken token7)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
                this._token4 = token4;
                this._token5 = token5;
                this._token6 = token6;
                this._token7 = token7;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 7;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Adds all seven token lengths on each read.
                    return this._token1.Length +
                        this._token2.Length +
                        this._token3.Length +
                        this._token4.Length +
                        this._token5.Length +
                        this._token6.Length +
                        this._token7.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // The offset for index k is the sum of the first k token lengths; with lengths 2,
                // 2, 2, 2, 2 and 2 before it, index 6 starts at 12.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                    case 3:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length;
                        return this._token4;
                    case 4:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length;
                        return this._token5;
                    case 5:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length;
                        return this._token6;
                    case 6:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length + _token6.Length;
                        return this._token7;
                }
                // Any index outside 0 to 6 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;
            private readonly LexerToken _token4;
            private readonly LexerToken _token5;
            private readonly LexerToken _token6;
            private readonly LexerToken _token7;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithSevenTokens

        #region Nested type: LineInfoWithSixTokens

        /// <summary>
        /// Six-token line using separate fields, with length and offsets derived on each call.
        /// </summary>
        private sealed class LineInfoWithSixTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithSixTokens(LexerToken token1, LexerToken token2, LexerToken token3, LexerToken token4, LexerToken token5, LexerToken token6)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
                this._token4 = token4;
                this._token5 = token5;
                this._token6 = token6;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 6;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Adds all six token lengths on each read.
                    return this._token1.Length +
                        this._token2.Length +
                        this._token3.Length +
                        this._token4.Length +
                        this._token5.Length +
                        this._token6.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Each case sums the lengths of the tokens before the requested one; with lengths
                // 1, 3, 2, 2 and 4, index 5 starts at 12.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                    case 3:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length;
                        return this._token4;
                    case 4:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length;
                        return this._token5;
                    case 5:
                        tokenOffsetInLine = _token1.Length + _token2.Length + _token3.Length + _token4.Length + _token5.Length;
                        return this._token6;
                }
                // Any index outside 0 to 5 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;
            private readonly LexerToken _token4;
            private readonly LexerToken _token5;
            private readonly LexerToken _token6;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithSixTokens

        #region Nested type: LineInfoWithThreeTokens

        /// <summary>
        /// Three-token line using separate fields, with length and offsets derived on each call.
        /// </summary>
        private sealed class LineInfoWithThreeTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithThreeTokens(LexerToken token1, LexerToken token2, LexerToken token3)
            {
                this._token1 = token1;
                this._token2 = token2;
                this._token3 = token3;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    // Adds the three token lengths each time it is read.
                    return this._token1.Length + this._token2.Length + this._token3.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // Index 1 starts after the first token and index 2 after the first two; for
                // lengths 5 and 1, index 2 starts at 6.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                    case 2:
                        tokenOffsetInLine = _token1.Length + _token2.Length;
                        return this._token3;
                }
                // Any index outside 0 to 2 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            private readonly LexerToken _token1;
            private readonly LexerToken _token2;
            private readonly LexerToken _token3;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithThreeTokens

        #region Nested type: LineInfoWithTwoTokens

        /// <summary>
        /// Two-token line using separate fields; its length is the sum of both tokens.
        /// </summary>
        private sealed class LineInfoWithTwoTokens : LineInfoInternal
        {
            #region Constructors

            internal LineInfoWithTwoTokens(LexerToken token1, LexerToken token2)
            {
                this._token1 = token1;
                this._token2 = token2;
            }

            #endregion // Constructors

            #region Base class overrides

            /// <summary>
            /// Returns the number of tokens in the line.
            /// </summary>
            public override int TokenCountSplitByLine
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Gets the length of the text of the line.
            /// </summary>
            public override int Length
            {
                get
                {
                    return this._token1.Length + this._token2.Length;
                }
            }

            /// <summary>
            /// Returns the token at the specified index.
            /// </summary>
            public override LexerToken GetTokenAtIndex(int index, out int tokenOffsetInLine)
            {
                // The second token starts right after the first, so lengths 4 and 3 put index 1 at
                // offset 4.
                switch (index)
                {
                    case 0:
                        tokenOffsetInLine = 0;
                        return this._token1;
                    case 1:
                        tokenOffsetInLine = _token1.Length;
                        return this._token2;
                }
                // Any index other than 0 or 1 reaches this throw.
                throw new IndexOutOfRangeException("index");
            }

            #endregion // Base class overrides

            #region Private data

            /// <summary>
            /// Tokens are held by reference in line order; the second one's start offset depends
            /// only on the first one's length.
            /// </summary>
            private readonly LexerToken _token1;
            private readonly LexerToken _token2;

            #endregion // Private data
        }

        #endregion // Nested type: LineInfoWithTwoTokens
    }
}
