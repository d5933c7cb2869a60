/*
 * Computes the indent, in columns, for one line of a tokenized text document by looking at the
 * significant tokens on that line and on earlier lines. CalculateLineIndent drives the work. It
 * first handles preprocessor and region lines and mid-statement lines. Otherwise it starts from
 * the indent of the previous significant line and adds or removes multiples of document.TabExtent,
 * using the block counts from GetNetNewBlockStarts and several backward token scans. The
 * language-specific rules are virtual members: block punctuation, statement terminator,
 * preprocessor prefix, region texts and keyword block tests. They default to '\0' or false.
 * Brace-less bodies after a block keyword are handled only when a statement-completion character
 * is defined.
 */
using System;

using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	internal class IndentProvider : IIndentServiceProvider
	{
		/// <summary>
		/// A '\0' return means the language has no such punctuation; the Is...Punctuation tests
		/// compare single-character token text against these values.
		/// </summary>
		protected virtual char BeginBlockPunctuation { get { return '\0'; } }
		protected virtual char EndBlockPunctuation { get { return '\0'; } }
		protected virtual bool IsEndRegionTokenText(string text) { return false; }
		protected virtual bool IsRegionTokenText(string text) { return false; }
		protected virtual char PreProcessorPrefix { get { return '\0'; } }
		protected virtual char StatementCompletionPunctuation { get { return '\0'; } }
		/// <summary>
		/// Gates every step that deals with brace-less bodies after a block keyword, so subclasses
		/// enable it just by defining a statement terminator.
		/// </summary>
		protected bool SupportsImpliedSingleLineBlocks { get { return this.StatementCompletionPunctuation != '\0'; } }
		/// <summary>
		/// Early returns either keep the line's current indent or force column 0. Every other
		/// result is the previous significant line's indent, shifted by whole multiples of
		/// TabExtent. The shift is clamped at 0 where an outdent could go negative.
		/// </summary>
		public virtual int CalculateLineIndent(TextDocument document, int lineIndex)
		{
			Utilities.VerifyNotNull(document, "document");
			SnapshotLineInfo line = document.CurrentSnapshot.LineFromIndex(lineIndex);
			int lineIndent = line.GetIndent();
			bool isRegionToken = false;
			// A null result means the line has nothing significant, such as a blank line; all
			// line-based checks are then skipped and the indent comes from earlier lines only.
			Token? firstSignificantTokenOnLine = line.GetFirstToken(this.IsSignificantForIndentResolved);
			Token? lastSignificantTokenOnLine = null;
			bool endsIndentBlock = false;
			if (null != firstSignificantTokenOnLine)
			{
				// Preprocessor directives other than region begin/end are pinned to column 0.
				if (firstSignificantTokenOnLine.Value.TerminalSymbol.LanguageElementName == "PreprocessorDirective")
				{
					if (this.IsBeginRegionToken(firstSignificantTokenOnLine.Value) || this.IsEndRegionToken(firstSignificantTokenOnLine.Value))
						isRegionToken = true;
					else
						return 0;
				}

				lastSignificantTokenOnLine = line.GetLastToken(this.IsSignificantForIndentResolved);
				if (false == isRegionToken)
				{
					// The line closes a block if its last token is a block-ending keyword, or an
					// end-block punctuation with no begin-block punctuation before it on the same
					// line.
					endsIndentBlock = null != lastSignificantTokenOnLine &&
						(this.DoesTokenEndIndentBlock(lastSignificantTokenOnLine.Value, line) ||
					this.IsEndBlockPunctuationWithoutStart(lastSignificantTokenOnLine.Value, line));
					if (false == endsIndentBlock)
					{
						// A line ending in ordinary content (not an opener, terminator or end of
						// stream) is mid-statement, so the user's existing indent is kept, e.g. a
						// wrapped argument list.
						if (null != lastSignificantTokenOnLine &&
							false == lastSignificantTokenOnLine.Value.LexerToken.IsEndOfStream &&
							false == this.IsBeginBlockPunctuation(lastSignificantTokenOnLine.Value) &&
							false == this.DoesTokenBeginIndentBlock(lastSignificantTokenOnLine.Value, line) &&
							false == this.IsBeginBlockPunctuation(lastSignificantTokenOnLine.Value) &&
							('\0' == this.StatementCompletionPunctuation || false == this.IsStatementCompletePunctuation(lastSignificantTokenOnLine.Value)))
						{
							if ('\0' != this.PreProcessorPrefix
								&& firstSignificantTokenOnLine.Value.Length > 0
								&& firstSignificantTokenOnLine.Value.Text[0] == this.PreProcessorPrefix)
							{
								return 0;
							}
							return lineIndent;
						}

						// Reached only when the last token opens or completes something; a line
						// such as "} else {" starts with a closer and keeps its current indent.
						if (null != firstSignificantTokenOnLine &&
							(this.DoesTokenEndIndentBlock(firstSignificantTokenOnLine.Value, line) ||
						this.IsEndBlockPunctuationWithoutStart(firstSignificantTokenOnLine.Value, line)))
						{
							return lineIndent;
						}
					}
				}
			}

			SnapshotLineInfo? previousLine = (0 >= lineIndex) ? null : this.GetPreviousSignificantLine(line);
			int prevLineIndent = 0;

			bool previousLineEndsWithBeginBlock = false;

			if (null != previousLine)
			{
				prevLineIndent = previousLine.Value.GetIndent();
				Token? lastPrevSigToken = previousLine.Value.GetLastToken(this.IsSignificantForIndentResolved);
				// After a line ending in begin-block punctuation the body goes one TabExtent
				// deeper, and a closing line aligns with the opener's line. Example: the previous
				// line "if (x) {" has indent 4 and TabExtent is 4, so a body line gets 8 and a
				// lone "}" gets 4.
				if (null != lastPrevSigToken && this.IsBeginBlockPunctuation(lastPrevSigToken.Value))
				{
					if (endsIndentBlock)
						return prevLineIndent;
					previousLineEndsWithBeginBlock = true;
					prevLineIndent += document.TabExtent;
				}
				else
				{
					bool isStatementContainedOnOneLine;
					if (this.SupportsImpliedSingleLineBlocks && this.IsImpliedSingleLineBlockComplete(previousLine.Value, out isStatementContainedOnOneLine))
					{
						if (isStatementContainedOnOneLine)
							return prevLineIndent;
						prevLineIndent = System.Math.Max(prevLineIndent - document.TabExtent, 0);
					}
				}
			}

			// Becomes -1 for an opening brace that stands alone after a brace-less block keyword,
			// so the later block count cancels the keyword's level and the brace aligns with the
			// keyword.
			int lineIndentFudge = 0;

			if (null != firstSignificantTokenOnLine)
			{
				// Region directives follow the surrounding code; any other line starting with the
				// preprocessor prefix goes to column 0.
				if ('\0' != this.PreProcessorPrefix
								&& firstSignificantTokenOnLine.Value.Length > 0
								&& firstSignificantTokenOnLine.Value.Text[0] == this.PreProcessorPrefix)
				{
					if (false == isRegionToken)
						return 0;

					return prevLineIndent;
				}

				if (this.SupportsImpliedSingleLineBlocks && this.IsBeginBlockPunctuation(firstSignificantTokenOnLine.Value))
				{
					// No fudge is applied when the previous line itself begins with a closing
					// brace.
					if (this.DoesPreviousTokenBeginIndent(line))
					{
						Token? prevSigToken = previousLine.Value.GetFirstToken(this.IsSignificantForIndentResolved);

						if (null == prevSigToken || false == this.IsEndBlockPunctuation(prevSigToken.Value))
							lineIndentFudge = -1;
					}
				}
				else
				{
					// A negative count means the line closes more blocks than it opens, so it is
					// outdented from the previous line.
					int netBlockStarts = this.GetNetNewBlockStarts(line, 0);
					if (netBlockStarts < 0)
					{
						if (null != previousLine)
						{
							// Measured with lineOffset -1 so that a keyword that both ends and
							// begins a block counts as an opener. Since netBlockStarts is negative
							// here, any positive count on the previous line clamps the result to
							// 0. The closer then stays at prevLineIndent, which already includes
							// the tab added after a begin-block line.
							int preLineBlocks = this.GetNetNewBlockStarts(previousLine.Value, -1);
							if (0 < preLineBlocks)
								netBlockStarts = System.Math.Max(netBlockStarts - preLineBlocks, 0);
						}
						// The default GetOutdentLevel of 1 gives 0 here. Example: prevLineIndent
						// 8, net -1 and TabExtent 4 give 4; a level of 2 would give 0.
						int outdent = (null != lastSignificantTokenOnLine) ? -(this.GetOutdentLevel(lastSignificantTokenOnLine.Value, line) - 1) : 0;
						return System.Math.Max(prevLineIndent + (document.TabExtent * (netBlockStarts + outdent)), 0);
					}
					else if (netBlockStarts > 0 && this.SupportsImpliedSingleLineBlocks)
					{
						// A line that opens a block while brace-less bodies are supported keeps
						// the previous indent, e.g. "if (x)" after a statement at 4 stays at 4.
						return prevLineIndent;
					}
				}

				
			}

			// Otherwise the nearest earlier non-empty line decides: each block it opened adds one
			// tab. Example: "if (x)" nets +1, and with a fudge of -1 a following "{" gets +0 and
			// aligns with "if".
			if (false == previousLineEndsWithBeginBlock)
			{
				previousLine = this.GetPreviousSignificantLine(line, l => { return null != l.GetFirstToken(this.IsSignificantForIndentResolved); });
				if (null != previousLine)
				{
					int netBlockStarts = this.GetNetNewBlockStarts(previousLine.Value, -1);

					netBlockStarts += lineIndentFudge;
					if (netBlockStarts > 0 || lineIndentFudge != 0)
						return prevLineIndent + (document.TabExtent * netBlockStarts);
				}
			}
			return prevLineIndent;
		}
		/// <summary>
		/// The nullable return lets overrides yield null to fall back to token.IsSignificant; this
		/// base never returns null. Directive tokens count here so that directive lines are
		/// detected.
		/// </summary>
		public virtual bool? IsSignificantForIndent(Token token)
		{
			if (token.TerminalSymbol.IsEndOfStream)
				return false;

			if (token.IsSignificant)
				return true;

			switch (token.TerminalSymbol.LanguageElementName)
			{
				case "PreprocessorDirective":
				case "PreprocessorDirectiveText":
					return true;
			}
			return false;
		}
		public bool IsSignificantForIndentResolved(Token token)
		{
			return IsSignificantForIndentResolved(this, token);
		}
		/// <summary>
		/// This is the token filter passed to every line and snapshot scan in this class.
		/// </summary>
		public static bool IsSignificantForIndentResolved(IIndentServiceProvider provider, Token token)
		{
			bool? result = provider.IsSignificantForIndent(token);
			if (null == result)
				return token.IsSignificant;
			return result.Value;
		}
		/// <summary>
		/// All keyword hooks default to false, so without overrides no keyword opens, ends or
		/// closes a block.
		/// </summary>
		protected virtual bool DoesTokenBeginIndentBlock(Token token, SnapshotLineInfo line)
		{
			return false;
		}
		protected virtual bool DoesBeginTokenSupportSingleLineBlocks(Token token, SnapshotLineInfo line)
		{
			return false;
		}
		protected virtual bool DoesTokenEndIndentBlock(Token token, SnapshotLineInfo line)
		{
			return false;
		}
		protected virtual bool DoesTokenEndImplicitIndentBlock(Token token, SnapshotLineInfo line)
		{
			return false;
		}
		/// <summary>
		/// Returns the text of the first non-whitespace token after startToken only if it is a
		/// reserved keyword still on the same line; any other token stops the search and gives an
		/// empty string.
		/// </summary>
		protected static string GetNextTokenKeywordOnLine(SnapshotLineInfo line, Token startToken)
		{
			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(startToken.Span.End + 1, 0),
				tokenToCheck => { return LanguageElement.Whitespace != tokenToCheck.TerminalSymbol.LanguageElement; },
					false, true))
			{
				if (tokenToCheck.OverallOffset >= line.OverallOffset + line.Length)
					break;

				if (LanguageElement.ReservedKeyword != tokenToCheck.TerminalSymbol.LanguageElement)
					break;

				return tokenToCheck.Text;
			}

			return string.Empty;
		}
		/// <summary>
		/// A level of 1 means no extra outdent in CalculateLineIndent.
		/// </summary>
		protected virtual int GetOutdentLevel(Token token, SnapshotLineInfo line)
		{
			return 1;
		}
		/// <summary>
		/// Scans significant tokens backward from just before overallOffset to find the keyword
		/// that owns a closed braced block. Example: scanning back over "if (x) { ... }", the "}"
		/// sets braces to -1, "{" brings it to 0, and "if" is returned. The result is empty at the
		/// document start, when an unclosed "{" is reached, or when nothing matches.
		/// </summary>
		protected string GetPreviousCodeBlockKeyword(SnapshotLineInfo line, int overallOffset)
		{
			if (line.LineIndex == 0 && overallOffset == 0)
				return string.Empty;

			int blocks = 0;
			int parens = 0;
			int braces = 0;

			bool isEndBlockEncountered = false;

			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(overallOffset - 1, 0), this.IsSignificantForIndentResolved, true, true))
			{
				switch (tokenToCheck.TerminalSymbol.LanguageElement)
				{
					case LanguageElement.ReservedKeyword:
						if (true == this.DoesTokenBeginIndentBlock(tokenToCheck, line))
						{
							if (false == isEndBlockEncountered)
								braces++;

							if (braces > 0)
								blocks++;

							if (braces == 0)
								return tokenToCheck.Text;
						}
						else if (this.DoesTokenEndIndentBlock(tokenToCheck, line))
						{
							blocks--;
						}
						break;
					case LanguageElement.Punctuation:
						if (this.IsBeginBlockPunctuation(tokenToCheck))
						{
							braces++;
							isEndBlockEncountered = true;
							if (braces > 0)
								return string.Empty;
						}
						else if (this.IsEndBlockPunctuation(tokenToCheck))
						{
							isEndBlockEncountered = true;
							braces--;
						}
						else if (this.IsOpenParen(tokenToCheck))
						{
							parens++;
						}
						else if (this.IsCloseParen(tokenToCheck))
						{
							parens--;
						}
						break;
				}
			}
			return string.Empty;
		}
		protected SnapshotLineInfo? GetPreviousSignificantLine(SnapshotLineInfo line, Func<SnapshotLineInfo, bool> lineFilter = null)
		{
			if (line.LineIndex > 0)
			{
				foreach (SnapshotLineInfo prevLine in line.Snapshot.GetLines(line.LineIndex - 1, true))
				{
					Token? firstToken = prevLine.GetFirstToken(this.IsSignificantForIndentResolved);
					if (null != firstToken)
					{
						if (firstToken.Value.TerminalSymbol.LanguageElementName == "PreprocessorDirective")
							continue;

						if (null != lineFilter)
						{
							if (false == lineFilter(prevLine))
								continue;

							return prevLine;
						}
						return prevLine;
					}
				}
			}
			return null;
		}
		protected Token? GetPreviousSignificantToken(SnapshotLineInfo line, Token token, Func<Token, bool> tokenFilter = null)
		{
			if (0 < line.LineIndex)
			{
				int tokenIndex = line.IndexOf(token) - 1;
				int tokenCount = line.TokenCount;
				bool firstLine = true;
				foreach (SnapshotLineInfo prevLine in line.Snapshot.GetLines(line.LineIndex, true))
				{
					if (false == firstLine)
					{
						Token? firstToken = prevLine.GetFirstToken(this.IsSignificantForIndentResolved);
						if (null == firstToken)
							continue;

						Token tokenToCheck = firstToken.Value;
						if (tokenToCheck.TerminalSymbol.LanguageElementName == "PreprocessorDirective")
							continue;

						tokenIndex = prevLine.TokenCount - 1;
					}

					while (tokenIndex >= 0)
					{
						Token tokenToCheck = prevLine.GetTokenAtIndex(tokenIndex, true);

						if (tokenToCheck.IsSignificant
							&& (null == tokenFilter || tokenFilter(tokenToCheck)))
						{
							return tokenToCheck;
						}

						--tokenIndex;
					}

					firstLine = false;
				}
			}

			return null;
		}
		/// <summary>
		/// Scans backward from startToken, counting end markers as -1 and begin markers as +1. It
		/// returns the first block keyword that leaves the count positive, meaning an enclosing
		/// keyword whose block is still open. It returns null on reaching a keyword that ends an
		/// implicit block while the count is not negative, or when nothing is found. Each keyword
		/// is tested against its own line.
		/// </summary>
		protected Token? GetPreviousBeginBlockToken(SnapshotLineInfo line, Token startToken)
		{
			int netBlock = 0;
			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(startToken.OverallOffset - 1, 0), 
				tokenToCheck => { return tokenToCheck.TerminalSymbol.IsSignificantResolved; }, 
				true, true))
			{
				LanguageElement le = tokenToCheck.TerminalSymbol.LanguageElement;
				switch (le)
				{
					case LanguageElement.ReservedKeyword:
						{
							SnapshotLineInfo line2 = line.Snapshot.LineFromOffset(tokenToCheck.OverallOffset);
							if (DoesTokenEndIndentBlock(tokenToCheck, line2))
							{
								netBlock--;
							}
							else if (this.DoesTokenBeginIndentBlock(tokenToCheck, line2))
							{
								netBlock++;
								if (netBlock > 0)
									return tokenToCheck;
							}

							if (this.DoesTokenEndImplicitIndentBlock(tokenToCheck, line2) && netBlock >= 0)
								return null;

						}
						break;
					case LanguageElement.Punctuation:
						if (this.IsEndBlockPunctuation(tokenToCheck))
							netBlock--;
						else if (this.IsBeginBlockPunctuation(tokenToCheck))
							netBlock++;
						break;
				}
			}

			return null;
		}
		/// <summary>
		/// Only the single token directly before startToken is considered; it must be a keyword on
		/// the same line, otherwise the result is empty.
		/// </summary>
		protected static string GetPreviousTokenKeywordOnLine(SnapshotLineInfo line, Token startToken)
		{
			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(startToken.OverallOffset - 1, 0),
				tokenToCheck => { return LanguageElement.Whitespace != tokenToCheck.TerminalSymbol.LanguageElement; },
					true, true))
			{
				if (tokenToCheck.OverallOffset < line.OverallOffset)
					break;

				if (LanguageElement.ReservedKeyword != tokenToCheck.TerminalSymbol.LanguageElement)
					break;

				return tokenToCheck.Text;
			}

			return string.Empty;
		}
		/// <summary>
		/// Returns the nearest non-whitespace token before startToken on the same line, or null
		/// when startToken is the first one.
		/// </summary>
		protected static Token? GetPreviousTokenOnLine(SnapshotLineInfo line, Token startToken)
		{
			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(startToken.OverallOffset - 1, 0),
				tokenToCheck => { return LanguageElement.Whitespace != tokenToCheck.TerminalSymbol.LanguageElement; },
					true, true))
			{
				if (tokenToCheck.OverallOffset < line.OverallOffset)
					break;

				return tokenToCheck;
			}

			return null;
		}
		protected virtual bool IsBeginBlockPunctuation(Token token)
		{
			if (token.TerminalSymbol.LanguageElement != LanguageElement.Punctuation)
				return false;

			string text = token.Text;

			return text.Length == 1 && text[0] == this.BeginBlockPunctuation;
		}
		protected bool IsBeginRegionToken(Token token)
		{
			if (token.TerminalSymbol.LanguageElementName != "PreprocessorDirective")
				return false;

			return this.IsRegionTokenText(token.Text);
		}
		protected virtual bool IsCloseParen(Token token)
		{
			return token.TerminalSymbol.LanguageElement == LanguageElement.Punctuation ? token.Text == ")" : false;
		}
		protected virtual bool IsEndBlockPunctuation(Token token)
		{
			if (token.TerminalSymbol.LanguageElement != LanguageElement.Punctuation)
				return false;

			string text = token.Text;

			return text.Length == 1 && text[0] == this.EndBlockPunctuation;
		}
		/// <summary>
		/// Overridable so that a language can treat something other than the end-block punctuation
		/// as ending a block.
		/// </summary>
		protected virtual bool IsEndOfBlock(SnapshotLineInfo line, Token token)
		{
			return this.IsEndBlockPunctuation(token);
		}
		protected bool IsEndRegionToken(Token token)
		{
			if (token.TerminalSymbol.LanguageElementName != "PreprocessorDirective")
				return false;

			return this.IsEndRegionTokenText(token.Text);
		}
		protected virtual bool IsStatementCompletePunctuation(Token token)
		{
			if (token.TerminalSymbol.LanguageElement != LanguageElement.Punctuation)
				return false;

			string text = token.Text;

			return text.Length == 1 && text[0] == this.StatementCompletionPunctuation;
		}
		protected virtual bool IsOpenParen(Token token)
		{
			return token.TerminalSymbol.LanguageElement == LanguageElement.Punctuation ? token.Text == "(" : false;
		}
		/// <summary>
		/// Scans backward from just before the line. It is true only when a block keyword that
		/// supports single-line bodies is reached before any brace, statement terminator at paren
		/// level 0, or block-ending keyword. Parens count in reverse: in "for (a; b)" the ")" sets
		/// the level to -1, so the ";" inside is ignored.
		/// </summary>
		private bool DoesPreviousTokenBeginIndent(SnapshotLineInfo line)
		{
			int lastBlockOffset = 0;
			int parenLevel = 0;
			int braceLevel = 0;
			bool isEndBlockEncountered = false;

			foreach (Token tokenToCheck in line.Snapshot.GetTokens(System.Math.Max(line.OverallOffset - 1, 0), this.IsSignificantForIndentResolved, true, true))
			{
				switch (tokenToCheck.TerminalSymbol.LanguageElement)
				{
					case LanguageElement.ReservedKeyword:
						if (true == this.DoesTokenBeginIndentBlock(tokenToCheck, line))
						{
							if (false == isEndBlockEncountered && this.DoesBeginTokenSupportSingleLineBlocks(tokenToCheck, line))
								braceLevel++;

							if (braceLevel > 0)
								lastBlockOffset++;

							return lastBlockOffset > 0;
						}
						else if (this.DoesTokenEndIndentBlock(tokenToCheck, line))
						{
							lastBlockOffset--;
						}
						break;
					case LanguageElement.Punctuation:
						if (this.IsBeginBlockPunctuation(tokenToCheck))
						{
							braceLevel++;
							isEndBlockEncountered = true;
							if (braceLevel > 0)
								return false;
						}
						else if (this.IsEndBlockPunctuation(tokenToCheck))
						{
							isEndBlockEncountered = true;
							braceLevel--;
						}
						else
						{
							if (parenLevel == 0 && this.IsStatementCompletePunctuation(tokenToCheck))
								return false;

							if (this.IsOpenParen(tokenToCheck))
								parenLevel++;
							else if (this.IsCloseParen(tokenToCheck))
								parenLevel--;
						}
						break;
				}
			}
			return false;
		}
		/// <summary>
		/// Counts forward over the line: begin punctuation and begin keywords add 1, and end
		/// punctuation and end keywords subtract 1. A terminator outside parens and braces closes
		/// one pending keyword block, so a keyword followed by "y();" nets 0. A directive line
		/// counts 0, and a line holding only end of stream counts 1.
		/// </summary>
		private int GetNetNewBlockStarts(SnapshotLineInfo line, int lineOffset)
		{
			int blockLevel = 0;
			int parenLevel = 0;
			int braceLevel = 0;
			foreach (var token in line.GetTokens(null, false))
			{
				TerminalSymbol symbol = token.TerminalSymbol;

				switch (symbol.LanguageElement)
				{
					case LanguageElement.EndOfStream:
						if (line.TokenCount == 1)
							blockLevel++;
						break;
					case LanguageElement.Custom:
						if (symbol.LanguageElementName == "PreprocessorDirective")
							return 0;
						break;
					case LanguageElement.Punctuation:
						if (this.IsBeginBlockPunctuation(token))
						{
							braceLevel++;
							blockLevel++;
						}
						else if (this.IsEndBlockPunctuation(token))
						{
							braceLevel--;
							blockLevel--;
						}
						else if (parenLevel == 0 &&
							braceLevel == 0 &&
							blockLevel > 0 &&
							this.IsStatementCompletePunctuation(token))
						{
							blockLevel--;
						}
						else if (this.IsOpenParen(token))
							parenLevel++;
						else if (this.IsCloseParen(token))
							parenLevel--;
						break;
					case LanguageElement.ReservedKeyword:
						if (this.DoesTokenBeginIndentBlock(token, line))
						{
							// A keyword that both ends and begins a block ends the count at once:
							// -1 for the line being indented (lineOffset 0), +1 when measuring a
							// previous line.
							if (this.DoesTokenEndIndentBlock(token, line))
							{
								if (lineOffset == 0)
									blockLevel--;
								else
									blockLevel++;

								return blockLevel;
							}
							blockLevel++;
						}
						else if (this.DoesTokenEndIndentBlock(token, line))
						{
							blockLevel--;
						}
						break;
					case LanguageElement.Unrecognized:
						break;
				}
			}
			return blockLevel;
		}
		/// <summary>
		/// Example: "}" alone is true, "{ }" is false, and for the second brace of "} }" it is
		/// true, because an earlier closer or the line start is reached before any opener.
		/// </summary>
		private bool IsEndBlockPunctuationWithoutStart(Token token, SnapshotLineInfo line)
		{
			if (false == this.IsEndBlockPunctuation(token))
				return false;

			int tokenIndex = line.IndexOf(token);
			
			while (tokenIndex > 0)
			{
				tokenIndex--;
				Token prevToken = line.GetTokenAtIndex(tokenIndex, true);
				if (this.IsBeginBlockPunctuation(prevToken))
					return false;

				if (this.IsEndBlockPunctuation(prevToken))
					return true;
			}
			return true;
		}
		/// <summary>
		/// Reports whether line finishes the body of a brace-less block keyword. The line must end
		/// in end-block punctuation or the statement terminator; the method then scans backward to
		/// the owning keyword. isStatementContainedOnOneLine is set when that keyword is on this
		/// line, or when a non-brace ending is accepted by IsEndOfBlock.
		/// </summary>
		private bool IsImpliedSingleLineBlockComplete(SnapshotLineInfo line, out bool isStatementContainedOnOneLine)
		{
			isStatementContainedOnOneLine = false;
			Token? lastSignificantToken = line.GetLastToken(this.IsSignificantForIndentResolved);
			if (false == lastSignificantToken.HasValue)
				return false;

			int indent = -1;
			int parenLevel = 0;
			int braceLevel = 0;
			// A trailing closer starts indent at -2 and braceLevel at -1, because the scan begins
			// before it. The matching "{" brings braceLevel to 0, and the keyword then brings
			// indent to -1; the result is true only if that keyword is on this line.
			bool stmtComplete = this.IsEndBlockPunctuation(lastSignificantToken.Value);
			bool stmtEndsWithCompletionPunc = false;
			bool isEndOfBlock = this.IsEndOfBlock(line, lastSignificantToken.Value);
			if (stmtComplete)
			{
				--indent;
				braceLevel = -1;
			}
			else
			{
				stmtEndsWithCompletionPunc = this.IsStatementCompletePunctuation(lastSignificantToken.Value);
				Token? prevTokenOnLine = GetPreviousTokenOnLine(line, lastSignificantToken.Value);
				if (prevTokenOnLine.HasValue)
				{
					if (this.IsEndBlockPunctuation(prevTokenOnLine.Value))
						return false;

					Token? beginBlockToken = this.GetPreviousBeginBlockToken(line, lastSignificantToken.Value);
					if (beginBlockToken.HasValue)
					{
						if (false == this.DoesBeginTokenSupportSingleLineBlocks(beginBlockToken.Value, line))
							return false;
					}
				}
			}

			if (false == stmtComplete && false == stmtEndsWithCompletionPunc)
				return false;

			bool stmtCompPuncFound = false;
			int lineOffset = line.OverallOffset;
			bool prvLine = false;
			int modBlockLevel = indent;
			foreach (Token tokenToCheck in line.Snapshot.GetTokens(
				System.Math.Max(lastSignificantToken.Value.OverallOffset - 1, 0), 
				this.IsSignificantForIndentResolved, true, true))
			{
				switch (tokenToCheck.TerminalSymbol.LanguageElement)
				{
					case LanguageElement.ReservedKeyword:
						if (true == this.DoesTokenBeginIndentBlock(tokenToCheck, line))
						{
							// A terminator found between the line's end and a keyword that accepts
							// single-line bodies means that keyword's body ended earlier, so this
							// line does not complete it.
							if (stmtCompPuncFound && (braceLevel != 0 || indent == -1))
							{
								if (this.DoesBeginTokenSupportSingleLineBlocks(tokenToCheck, line))
									return false;
							}
							
							++indent;

							isStatementContainedOnOneLine = line.Contains(tokenToCheck) || (false == stmtComplete && isEndOfBlock) ;

							// With a trailing terminator indent starts at -1, so the first begin
							// keyword reached makes it 0 and the result is true.
							return 0 == indent || (stmtComplete && braceLevel == 0) && isStatementContainedOnOneLine;
						}
						else if (this.DoesTokenEndIndentBlock(tokenToCheck, line))
						{
							--indent;
						}
						break;
					case LanguageElement.Punctuation:
						if (this.IsBeginBlockPunctuation(tokenToCheck))
						{
							braceLevel++;
							if (braceLevel > 0)
								return false;
						}
						else if (this.IsEndBlockPunctuation(tokenToCheck))
						{
							--braceLevel;
						}
						else if (parenLevel == 0 && this.IsStatementCompletePunctuation(tokenToCheck))
						{
							stmtCompPuncFound = true;
						}
						else if (this.IsOpenParen(tokenToCheck))
							parenLevel++;
						else if (this.IsCloseParen(tokenToCheck))
							parenLevel--;
						break;
				}

				// Checked once, when the scan first reaches an earlier line: if the trailing
				// closer is still unmatched and no keyword has been passed, its block opened on an
				// earlier line and the method returns false.
				if (false == prvLine && tokenToCheck.OverallOffset < lineOffset)
				{
					prvLine = true;
					if (braceLevel == -1 && indent == modBlockLevel)
						return false;
				}
			}
			return false;
		}
	}
}
