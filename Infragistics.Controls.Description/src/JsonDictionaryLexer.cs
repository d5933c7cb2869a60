/*
 * Turns a JSON-like string into a flat list of tokens. Lex calls LexHelper repeatedly; each call
 * skips whitespace, reads one token, appends it and returns the index just past it, so the loop
 * ends when the index reaches the input length. Beyond plain JSON, it accepts keywords in any
 * letter case and bare names that run up to a colon. It throws InvalidOperationException, naming
 * the start position, on input it cannot read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Controls.Description
{
	internal class JsonDictionaryLexer
	{
		public List<JsonDictionaryToken> Lex(string input)
		{
			int position = 0;
			int length = input.Length;
			List<JsonDictionaryToken> tokens = new List<JsonDictionaryToken>();
			while (position < length)
			{
				position = this.LexHelper(tokens, position, length, input);
			}
			return tokens;
		}

		private int LexHelper(List<JsonDictionaryToken> tokens, int currPosition, int fullLen, string input)
		{
			while (currPosition < fullLen && this.IsWhitespace(input[currPosition]))
			{
				currPosition++;
			}
			if (currPosition > fullLen - 1)
			{
				return currPosition;
			}

			char current = input[currPosition];
			switch (current)
			{
				case '{':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.LeftCurlyBracket });
					return currPosition + 1;
				case '}':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.RightCurlyBracket });
					return currPosition + 1;
				case '[':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.LeftSquareBracket });
					return currPosition + 1;
				case ']':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.RightSquareBracket });
					return currPosition + 1;
				case ':':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.Colon });
					return currPosition + 1;
				case ',':
					tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.Comma });
					return currPosition + 1;
			}

			if (current == '"')
			{
				string text = "";
				int position = currPosition + 1;
				bool closed = false;
				for (; position < fullLen; position++)
				{
					char next = input[position];
					// Escapes are not decoded: a backslash is kept, and a backslash followed by a
					// quote keeps both characters without ending the string, so a\"b yields a,
					// backslash, quote, b.
					if (next == '\\')
					{
						text += next.ToString();
						if (position + 1 < fullLen && input[position + 1] == '"')
						{
							text += input[position + 1].ToString();
							position++;
						}
					}
					else if (next == '"')
					{
						closed = true;
						break;
					}
					else
					{
						text += next.ToString();
					}
				}
				if (!closed)
				{
					throw new InvalidOperationException("missing end quote for string starting at position: " + currPosition);
				}
				tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.StringValue, Value = text });
				return position + 1;
			}

			// When a keyword match fails, control falls through to the later checks, so trueName
			// followed by a colon is lexed as a bare name.
			if (current == 't' || current == 'T')
			{
				if (this.TryLexKeyword(tokens, ref currPosition, fullLen, input, "true", JsonDictionaryTokenType.TrueValue, true))
				{
					return currPosition;
				}
			}
			if (current == 'f' || current == 'F')
			{
				if (this.TryLexKeyword(tokens, ref currPosition, fullLen, input, "false", JsonDictionaryTokenType.FalseValue, false))
				{
					return currPosition;
				}
			}
			if (current == 'n' || current == 'N')
			{
				if (this.TryLexKeyword(tokens, ref currPosition, fullLen, input, "null", JsonDictionaryTokenType.NullValue, null))
				{
					return currPosition;
				}
			}

			// A minus is accepted only as the first character. After e or E, an optional sign
			// and then only digits are taken.
			if (current == '-' || this.IsDigit(current))
			{
				int position = currPosition;
				bool inFraction = false;
				bool inExponent = false;
				bool terminated = false;
				string number = "";
				// Example: for 1.5e-3 the loop reads 1; the point sets the fraction state; 5
				// follows; e sets the exponent state; the minus is allowed because the previous
				// character is e; 3 is a digit; a following comma stops the loop, giving 0.0015.
				while (position < fullLen)
				{
					char next = input[position];
					if (inExponent)
					{
						char previous = number[number.Length - 1];
						if (!this.IsDigit(next) && !((next == '-' || next == '+') && (previous == 'e' || previous == 'E')))
						{
							terminated = true;
							break;
						}
					}
					else if (inFraction)
					{
						if (next == 'e' || next == 'E')
						{
							inExponent = true;
						}
						else if (!this.IsDigit(next))
						{
							terminated = true;
							break;
						}
					}
					else
					{
						if (next == '.')
						{
							inFraction = true;
						}
						else if (next == 'e' || next == 'E')
						{
							inExponent = true;
						}
						else if (!this.IsDigit(next) && !(next == '-' && position == currPosition))
						{
							terminated = true;
							break;
						}
					}
					number += next.ToString();
					position++;
				}
				// A number that runs to the end of the input is checked here for a trailing e, E
				// or point.
				if (!terminated)
				{
					char last = number[number.Length - 1];
					if (last == 'E' || last == 'e' || last == '.')
					{
						throw new InvalidOperationException("expected end of number starting at: " + currPosition);
					}
				}
				tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.NumberValue, Value = double.Parse(number, CultureInfo.InvariantCulture) });
				// Returns the index of the character that stopped the number, so that character is
				// lexed by the next call.
				return position;
			}

			// Example: for width: 5 the loop collects width, stops at the colon and returns the
			// colon's index, so the next call emits the Colon token. Spaces and tabs inside a name
			// are skipped, so my name: yields myname, while a line break or another symbol before
			// the colon throws.
			if (this.IsAlpha(current))
			{
				string name = "";
				int position = currPosition;
				bool foundColon = false;
				for (; position < fullLen; position++)
				{
					char next = input[position];
					if (next == '\r' || next == '\n')
					{
						break;
					}
					if (this.IsWhitespace(next))
					{
						continue;
					}
					if (next == ':')
					{
						foundColon = true;
						break;
					}
					if (!this.IsAlphaNumeric(next))
					{
						break;
					}
					name += next.ToString();
				}
				if (!foundColon)
				{
					throw new InvalidOperationException("invalidly formed name starting at position: " + currPosition);
				}
				tokens.Add(new JsonDictionaryToken { Type = JsonDictionaryTokenType.StringValue, Value = name });
				return position;
			}

			throw new InvalidOperationException("unexpected character: " + current.ToString() + " at position: " + currPosition);
		}

		private bool TryLexKeyword(List<JsonDictionaryToken> tokens, ref int currPosition, int fullLen, string input, string keyword, JsonDictionaryTokenType type, object value)
		{
			// Matches case-insensitively, so True and NULL are accepted. It requires a following
			// character that is not a letter or digit, so nullable is not taken as null. On
			// success, currPosition moves past the keyword through the ref parameter.
			if (currPosition + keyword.Length < fullLen && input.Substring(currPosition, keyword.Length).ToLower() == keyword && !this.IsAlphaNumeric(input[currPosition + keyword.Length]))
			{
				currPosition += keyword.Length;
				tokens.Add(new JsonDictionaryToken { Type = type, Value = value });
				return true;
			}
			return false;
		}

		private bool IsAlphaNumeric(char curr)
		{
			return char.IsLetterOrDigit(curr);
		}

		private bool IsAlpha(char curr)
		{
			return char.IsLetter(curr);
		}

		private bool IsDigit(char curr)
		{
			// Only ASCII 0 to 9 count here, unlike IsAlpha and IsAlphaNumeric, which use char
			// methods that also accept other Unicode letters.
			return curr >= '0' && curr <= '9';
		}

		private bool IsWhitespace(char curr)
		{
			return curr == '\r' || curr == '\n' || curr == ' ' || curr == '\t';
		}
	}
}
