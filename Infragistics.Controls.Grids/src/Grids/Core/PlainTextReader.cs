/*
 * Splits delimited text into rows of string items, reading one character at a time. Read drives a
 * ParseHelper, which builds the current item and line and adds finished lines to Rows. Runs of
 * text-qualifier characters are only counted as they arrive, and are resolved by
 * ProcessTextQualifiers when the next other character or the end of input is reached. While inside
 * a qualified item, delimiters and line breaks are kept as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Infragistics;

namespace Infragistics.Controls.Grids.Core
{
    internal class PlainTextReader
    {
        #region Enum ParseState

        private enum ParseState
        {
            NotStarted,
            TextWithQualifier,
            TextWithoutQualifier,
        }

        #endregion  //Enum ParseState

        #region ParseHelper Structure

        private class ParseHelper
        {
            #region Member Variables

            internal readonly List<string[]> Rows;
            /// <summary>
            /// Number of consecutive qualifier characters seen but not yet applied to the item or
            /// the state.
            /// </summary>
            internal int TextQualifierCount;
            internal readonly char TextQualifierValue;

            private readonly List<string> _currentLine;
            private readonly StringBuilder _sb;
            private readonly bool _treatConsecutiveDelimitersAsOne;
            /// <summary>
            /// Counts the empty items ended since the last appended character, so that a line made
            /// only of delimiters still produces a row.
            /// </summary>
            private int _endItemCount;
            private ParseState _currentState;
            /// <summary>
            /// One shared array is reused for every line that has no items of its own.
            /// </summary>
            private static readonly string[] EmptyLine = new string[] { string.Empty };

            #endregion  //Member Variables

            #region Constructor

            internal ParseHelper(char textQualifierValue, bool treatConsecutiveDelimitersAsOne)
            {
                this.TextQualifierValue = textQualifierValue;
                _treatConsecutiveDelimitersAsOne = treatConsecutiveDelimitersAsOne;
                _sb = new StringBuilder();
                _currentLine = new List<string>();
                this.Rows = new List<string[]>();
                _currentState = ParseState.NotStarted;
            }

            #endregion  //Constructor

            #region Properties

            internal ParseState CurrentState
            {
                get { return _currentState; }
            }

            internal int CurrentItemLength
            {
                get { return _sb.Length; }
            }

            #endregion  //Properties

            #region Methods

            internal void Append(char ch)
            {
                if (_currentState == ParseState.NotStarted)
                    _currentState = ParseState.TextWithoutQualifier;

                _endItemCount = 0;
                _sb.Append(ch);
            }

            internal void EndItem(bool isEndOfFile = false)
            {
                // Nothing is added when no text was started and either the input has ended or
                // consecutive delimiters are being merged. With merging, "a,,b" yields a and b;
                // without it, it yields a, "" and b.
                if (_currentState != ParseState.NotStarted || (isEndOfFile == false && _treatConsecutiveDelimitersAsOne == false))
                {
                    if (_sb.Length == 0)
                        _currentLine.Add(string.Empty);
                    else
                        _currentLine.Add(_sb.ToString());
                }

                if (isEndOfFile == false && _sb.Length == 0)
                    _endItemCount++;

                _sb.Clear();

                _currentState = ParseState.NotStarted;
            }

            /// <summary>
            /// A blank line still produces an EmptyLine row because EndItem counted an empty item
            /// for it. At end of file no such count is made, so "a\n" gives only the row ["a"].
            /// </summary>
            internal void EndLine()
            {
                if (_currentLine.Count > 0)
                {
                    this.Rows.Add(_currentLine.ToArray());
                    _currentLine.Clear();
                }
                else if (_currentState != ParseState.NotStarted || _endItemCount > 0)
                    this.Rows.Add(EmptyLine);

                _endItemCount = 0;
            }

            internal void EndFile()
            {
                this.ProcessTextQualifiers();
                this.EndItem(true);
                this.EndLine();
            }

            /// <summary>
            /// Outside an item, an odd run opens a qualified item, and count/2 qualifiers become
            /// literal text. An even run consumes two qualifiers and starts an unqualified item, so
            /// "" is an empty item and """" becomes one literal qualifier. Inside a qualified item,
            /// an odd run closes it and every pair becomes one literal qualifier. In unqualified
            /// text, every qualifier is literal.
            /// </summary>
            internal void ProcessTextQualifiers()
            {
                if (this.TextQualifierCount > 0)
                {
                    switch (_currentState)
                    {
                        case ParseState.NotStarted:
                            if (this.TextQualifierCount % 2 == 1)
                                _currentState = ParseState.TextWithQualifier;
                            else
                            {
                                this.TextQualifierCount -= 2;
                                _currentState = ParseState.TextWithoutQualifier;
                            }

                            if (this.TextQualifierCount > 1)
                                _sb.Append(this.TextQualifierValue, this.TextQualifierCount / 2);
                            break;
                        case ParseState.TextWithQualifier:
                            if (this.TextQualifierCount % 2 == 1)
                                _currentState = ParseState.TextWithoutQualifier;

                            if (this.TextQualifierCount > 1)
                                _sb.Append(this.TextQualifierValue, this.TextQualifierCount / 2);
                            break;
                        case ParseState.TextWithoutQualifier:
                            _sb.Append(this.TextQualifierValue, this.TextQualifierCount);
                            break;
                    }

                    this.TextQualifierCount = 0;
                }
            }

            #endregion  //Methods
        }

        #endregion  //ParseHelper Structure

        #region Methods

        #region Read

        // maxItemLength specifies the max # of characters for any given item
        public static List<string[]> Read(TextReader reader, bool treatConsecutiveDelimitersAsOne, char? textQualifier, char[] delimiters, int maxItemLength = 0)
        {
            CoreUtilities.ValidateNotNull(reader);
            CoreUtilities.ValidateNotNull(delimiters);

            // Holds the int from reader.Read, which is negative once the input is exhausted.
            int readInt;

            // A qualifier that is also one of the delimiters is ignored, and the text is parsed
            // without qualifiers.
            bool hasTextQualifier = textQualifier.HasValue &&
                Array.IndexOf(delimiters, textQualifier.Value) < 0;

            char textQualifierValue = hasTextQualifier ? textQualifier.Value : '\0';

            ParseHelper helper = new ParseHelper(textQualifierValue, treatConsecutiveDelimitersAsOne);

            while ((readInt = reader.Read()) >= 0)
            {
                char ch = (char)readInt;

                // Qualifiers are only counted here; their meaning depends on how long the run is,
                // which is known only when a different character arrives.
                if (hasTextQualifier == true && ch == textQualifierValue)
                {
                    helper.TextQualifierCount++;
                }
                else
                {
                    if (helper.TextQualifierCount > 0)
                        helper.ProcessTextQualifiers();

                    if (helper.CurrentState == ParseState.TextWithQualifier)
                        helper.Append(ch);
                    else
                    {
                        bool isCarriageReturn = ch == '\r';

                        if (isCarriageReturn || ch == '\n')
                        {
                            // A CR followed by LF is consumed as a single line break.
                            if (isCarriageReturn && reader.Peek() == '\n')
                                reader.Read();

                            helper.EndItem();
                            helper.EndLine();
                        }
                        else if (Array.IndexOf(delimiters, ch) >= 0)
                            helper.EndItem();
                        else
                            helper.Append(ch);
                    }
                }

                // Don't allow the length of an item to be bigger than maxItemLength if
                // one is specified.
                if (maxItemLength > 0 && helper.CurrentItemLength == maxItemLength)
                {
                    helper.EndItem();
                    helper.EndLine();
                }
            }

            // Flushes any pending qualifiers, the last item and the last line.
            helper.EndFile();

            return helper.Rows;
        }
        #endregion  //Read

        #endregion  //Methods
    }
}
