/*
 * Presents the document text after an edit, with replacedLength characters at the replacement
 * start swapped for new text, as one character sequence read on demand. Positions are in the
 * edited text: characters before the edit come from the original buffer unchanged, those inside
 * come from the replacement string, and later ones map back to the original by subtracting a fixed
 * offset. Once scanning has moved past the replacement, the members at the end map the current
 * position back to original lines and tokens, so a lexer can tell where existing tokens can be
 * reused instead of rescanned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Infragistics.Documents.Parsing;
using Infragistics.Utilities;

namespace Infragistics.Documents.Lexing
{
    internal class TokenScanner : IScanner<char>
    {
        #region Fields

        /// <summary>
        /// Current position in the edited text; Reset sets it one before _originalStartIndex.
        /// </summary>
        private int _newTextIndex = -1;
        private TokenLineBufferInternal _originalTokens;
        private int _originalStartIndex;
        private int _originalReplacementStartIndex;
        private int _originalReplacementEndIndex;
        private string _replacementText;
        private int _newReplacementEndIndex;
        /// <summary>
        /// New-minus-original shift for text after the edit, negative when the replacement is
        /// shorter than what it replaced.
        /// </summary>
        private int _originalToNewEndIndexOffset;
        private int _newLength;

        #endregion // Fields

        #region Constructor

        public TokenScanner(TokenLineBufferInternal originalTokens, int originalStartIndex, Int32 startReplacementIndex, Int32 replacedLength, string replacedText)
        {
            this.Update(originalTokens, originalStartIndex, startReplacementIndex, replacedLength, replacedText);
        }

        #endregion // Constructor

        #region Public Methods

        public string GetAllText()
        {
            StringBuilder sb = new StringBuilder();
            // Builds the edited text eagerly: the original prefix, the replacement, then the
            // original suffix after the replaced span.
            sb.Append(this._originalTokens.GetText(0, this._originalReplacementStartIndex));
            sb.Append(this._replacementText);
            sb.Append(this._originalTokens.GetText(this._originalReplacementEndIndex, this._originalTokens.Length - this._originalReplacementEndIndex));
            return sb.ToString();
        }
        #endregion // Public Methods

        #region Public Properties

        public bool HasCurrent
        {
            get
            {
                return this._newTextIndex < this._newLength;
            }
        }

        public int Length
        {
            get
            {
                return this._newLength;
            }
        }

        public int NewContentLength
        {
            get
            {
                // Only the replacement counts as new content, starting where the replaced span
                // started.
                return this._replacementText.Length;
            }
        }

        public int NewContentStartPosition
        {
            get 
            { 
                return this._originalReplacementStartIndex; 
            }
        }

        public Int32 Position
        {
            get
            {
                return this._newTextIndex;
            }
        }

        public int StartPosition
        {
            get
            {
                return this._originalStartIndex;
            }
        }

        #endregion // Public Properties

        #region Public Methods
        public void MoveTo(Int32 position)
        {
            this._newTextIndex = position;
        }

        #endregion // Public Methods

        #region IEnumerator<char> Members

        public char Current
        {
            get 
            {
                // The asserts run only in debug builds; in release builds nothing checks the range
                // here.
                Debug.Assert(0 <= this._newTextIndex && this._newTextIndex < this._newLength);

                // If we're past the replacement, then offset by the length difference.
                if (this._newReplacementEndIndex <= this._newTextIndex)
                {
                    // Example: replacing 5 characters at 10 with "ab" gives a new replacement end
                    // of 12 and an offset of -3, so new index 12 reads original index 15.
                    int originalCharIndex = this._newTextIndex - this._originalToNewEndIndexOffset;

                    Debug.Assert(0 <= originalCharIndex && originalCharIndex < this._originalTokens.Length);
                    return this._originalTokens.GetCharacter(originalCharIndex);
                }

                // If we're in the replacement, then we need to get that char from the replacement.
                if (this._originalReplacementStartIndex <= this._newTextIndex)
                {
                    Debug.Assert(this._newTextIndex < this._newReplacementEndIndex);

                    int replacementIndex = this._newTextIndex - this._originalReplacementStartIndex;
                    Debug.Assert(0 <= replacementIndex && replacementIndex < this._replacementText.Length);

                    return this._replacementText[replacementIndex];
                }

                Debug.Assert(this._newTextIndex < this._originalReplacementStartIndex);

                // If we're before the replacement, then we can just get the original token at that index.
                return this._originalTokens.GetCharacter(this._newTextIndex);
            }
        }

        #endregion

        #region IEnumerator Members

        object System.Collections.IEnumerator.Current
        {
            get { return this.Current; }
        }

        public bool MoveNext()
        {
            return ++this._newTextIndex < this._newLength;
        }

        public void Reset()
        {
            // The first MoveNext after this lands on _originalStartIndex, not on 0.
            this._newTextIndex = this._originalStartIndex - 1;
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region Internal Methods

        public void AddRemainingTokensOnOriginalLine(LexingContext lexingContext)
        {
            // Only valid once the position is past the replacement, since only then does it map to
            // a character of the original text.
            if (this._newTextIndex < this._newReplacementEndIndex)
            {
                Utilities.DebugFail("We should only be getting the remaining tokens after passing the replaced text.");
                return;
            }

            int originalCharIndex = this._newTextIndex - this._originalToNewEndIndexOffset;
            LineInfo line = this._originalTokens.GetLineAtOffset(originalCharIndex);
            int originalCharLineIndex = originalCharIndex - line.OverallOffset;

            LineInfoInternal lineInfo = line.LineInfoInternal;
            int index;
            int lineIndex;
            // Finds the token containing the original offset; lineIndex is its index among the
            // line's tokens and is where copying starts.
            lineInfo.GetTokenAtOffset(originalCharLineIndex, out index, out lineIndex);

            lexingContext.OnNonLineBreakInput(null);

            // Copied tokens are placed at consecutive positions from the current position in the
            // edited text, each advancing by its token's length.
            int tokenIndex = this.Position;
            int originalTokenCount = lineInfo.TokenCountSplitByLine;
            for (int i = lineIndex; i < originalTokenCount; ++i)
            {
                LexerToken token = lineInfo.GetTokenAtIndex(i);
                lexingContext.AddTokenToNextLine(token, tokenIndex);
                tokenIndex += token.Length;
            }

            // A line whose last token runs on into the next line tells the context that the next
            // line begins inside a multiline token.
            if (lineInfo.DoesContinueOnNextLine)
            {
                lexingContext.NextLineStartsMultilineToken = true;
            }
        }

        public Int32 GetSpannedOriginalLineCount()
        {
            // Zero is returned while still inside the replacement when the scan started exactly at
            // the end of the replaced span.
            if (this._newTextIndex < this._newReplacementEndIndex && this._originalStartIndex == this._originalReplacementEndIndex)
            {
                return 0;
            }
            LineInfo originalStartLine = this._originalTokens.GetLineAtOffset(this._originalStartIndex);
            int originalCharIndex = this._newTextIndex - this._originalToNewEndIndexOffset;

            LineInfo originalEndLine = this._originalTokens.GetLineAtOffset(originalCharIndex);

            return originalEndLine.LineIndex - originalStartLine.LineIndex + 1;
        }

        public void Update(TokenLineBufferInternal originalTokens, int originalStartIndex, int startReplacementIndex, int replacedLength, string replacedText)
        {
            this._originalTokens = originalTokens;
            this._originalStartIndex = originalStartIndex;
            this._originalReplacementStartIndex = startReplacementIndex;
            this._originalReplacementEndIndex = startReplacementIndex + replacedLength;
            this._replacementText = replacedText;

            // The replaced span ends at start + replacedLength in the original and at start +
            // replacement length in the new text; the new length is the original length plus their
            // difference.
            this._newReplacementEndIndex = this._originalReplacementStartIndex + this._replacementText.Length;
            this._originalToNewEndIndexOffset = this._newReplacementEndIndex - this._originalReplacementEndIndex;
            this._newLength = originalTokens.Length + this._originalToNewEndIndexOffset;

            // Reset is called last so the position uses the new start index.
            this.Reset();
        }

        public LineInfoInternal NextExistingLineInfoInternal
        {
            get
            {
                // We're still processing the replaced text, which is completely new.
                if (this._newTextIndex < this._newReplacementEndIndex)
                {
                    return null;
                }

                // Note that we need to treat the token scanner as though it is the entire new document,
                // so remove the offset of the replaced text.
                int originalStartIndex = this._newTextIndex - this._originalToNewEndIndexOffset;
                // This is the same mapping Current uses for text after the edit.
                LineInfo existingLine = this._originalTokens.GetLineAtOffset(originalStartIndex);

                // If we didn't start at the beginning of the line, then that's not useful to us, so go ahead and re-tokenize.
                if (originalStartIndex != existingLine.OverallOffset)
                {
                    return null;
                }

                return existingLine.LineInfoInternal;
            }
        }

        public LexerToken? NextExistingToken
        {
            get
            {
                // We're still processing the replaced text, which is completely new.
                if (this._newTextIndex < this._newReplacementEndIndex)
                {
                    return null;
                }

                // Note that we need to treat the token scanner as though it is the entire new document,
                // so remove the offset of the replaced text.
                int originalStartIndex = this._newTextIndex - this._originalToNewEndIndexOffset;
                LineInfo existingLine = this._originalTokens.GetLineAtOffset(originalStartIndex);

                int tokenIndex;
                int lineTokenIndex;
                // tokenIndex is the start offset of the token within the line and lineTokenIndex
                // its index among the line's tokens, which the checks below use.
                LexerToken existingToken = existingLine.LineInfoInternal.GetTokenAtOffset(originalStartIndex - existingLine.OverallOffset,
                    out tokenIndex, out lineTokenIndex);

                // If we're starting in the middle of a token, then it will need to be retokenized.
                if (tokenIndex != originalStartIndex - existingLine.OverallOffset)
                {
                    return null;
                }

                // If we're starting at a token that is a continuation of the previous token, then it will need to be retokenized.
                if (lineTokenIndex == 0 && existingLine.LineInfoInternal.DoesContinueOnPreviousLine)
                {
                    return null;
                }

                return existingToken;
            }
        }
        #endregion // Internal Methods
    }
}
