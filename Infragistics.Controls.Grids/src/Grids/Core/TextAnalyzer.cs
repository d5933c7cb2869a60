/*
 * Splits a string into a prefix, a selected part and a suffix around a selection given by start
 * and length. The three lengths are fixed at construction. The substrings are computed on first
 * read and cached, and each one falls back to empty when the text is empty, its length is zero, or
 * it would run past the end of the text.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal class TextAnalyzer
    {
        private string _text;
        private int _prefixLength;
        private int _selectionLength;
        private int _suffixLength;
        private string _prefixText;
        private string _suffixText;
        private string _selectedText;

        /// <summary>
        /// The suffix covers what follows the selection, floored at zero. Example: "abcdef" with
        /// start 2 and length 3 gives prefix 2, selection 3 and suffix 6 - 5 = 1, so the parts are
        /// "ab", "cde" and "f".
        /// </summary>
        internal TextAnalyzer(string text, int selectionStart, int selectionLength)
        {
            this._text = text;
            this._prefixLength = selectionStart;
            this._suffixLength = Math.Max(0, this.TextLength - (selectionStart + selectionLength));
            this._selectionLength = selectionLength;
        }

        /// <summary>
        /// Derives the selection length as whatever lies between the prefix and the suffix.
        /// Example: "abcdef" with prefix 1 and suffix 2 gives selection 6 - 2 - 1 = 3, which is
        /// "bcd". When prefix plus suffix exceeds the text length, it asserts in debug builds and
        /// builds the analyzer from the two fallback values instead.
        /// </summary>
        internal static TextAnalyzer FromPrefixAndSuffixLength(
            string text,
            int prefixLength,
            int suffixLength,
            int fallbackPrefixLength,
            int fallbackSuffixLength)
        {
            int textLength = text.Length;

            if (prefixLength + suffixLength > textLength)
            {
                Debug.Assert(false, "Cannot accept suffix & prefix greater than text length.");
                return new TextAnalyzer(text, fallbackPrefixLength, fallbackSuffixLength);
            }
            else
            {
                return new TextAnalyzer(text, prefixLength, textLength - suffixLength - prefixLength);
            }
        }

        /// <summary>
        /// Produces the text in quotes followed by the three parts, for example 'abcdef'
        /// (ab,cde,f).
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new StringBuilder();
            builder.Append("'");
            builder.Append(_text);
            builder.Append("' (");
            builder.Append(this.PrefixText);
            builder.Append(",");
            builder.Append(this.SelectedText);
            builder.Append(",");
            builder.Append(this.SuffixText);
            builder.Append(")");
            return builder.ToString();
        }

        // properties

        internal int PrefixLength
        {
            get { return this._prefixLength; }
        }

        internal string PrefixText
        {
            get
            {
                if (null == _prefixText)
                {
                    if (String.IsNullOrEmpty(this._text))
                    {
                        _prefixText = string.Empty;
                        return _prefixText;
                    }

                    // A prefix longer than the text yields empty instead of letting Substring
                    // throw.
                    if (this.PrefixLength == 0 || this.PrefixLength > this.TextLength)
                    {
                        _prefixText = string.Empty;
                        return _prefixText;
                    }

                    _prefixText = this._text.Substring(0, this.PrefixLength);
                }

                return _prefixText;
            }
        }

        internal string SelectedText
        {
            get
            {
                if (null == _selectedText)
                {
                    if (String.IsNullOrEmpty(this._text))
                    {
                        _selectedText = string.Empty;
                        return _selectedText;
                    }

                    // A selection that would run past the end of the text yields empty as a whole,
                    // never a truncated piece.
                    if (this.SelectionLength == 0 || this.PrefixLength + this.SelectionLength > this.TextLength)
                    {
                        _selectedText = string.Empty;
                        return _selectedText;
                    }

                    _selectedText = this._text.Substring(this.PrefixLength, this.SelectionLength);
                }

                return _selectedText;
            }
        }

        internal int SelectionLength
        {
            get { return this._selectionLength; }
        }

        internal int SelectionOffset
        {
            get { return this.PrefixLength; }
        }

        internal int SuffixLength
        {
            get { return this._suffixLength; }
        }

        /// <summary>
        /// Index where the suffix starts. Example: "abcdef" with suffix 1 gives 5; with suffix 0 it
        /// gives the text length.
        /// </summary>
        internal int SuffixOffset
        {
            get { return Math.Max(-1, this.TextLength - this.SuffixLength); }
        }

        internal string SuffixText
        {
            get 
            {
                if (null == _suffixText)
                {
                    if (String.IsNullOrEmpty(this._text))
                    {
                        _suffixText = string.Empty;
                        return _suffixText;
                    }

                    // A suffix longer than the text yields empty rather than a negative Substring
                    // start.
                    if (this.SuffixLength == 0 || this.SuffixLength > this.TextLength)
                    {
                        _suffixText = string.Empty;
                        return _suffixText;
                    }

                    _suffixText = this._text.Substring(this.TextLength - this.SuffixLength, this.SuffixLength); 
                }

                return _suffixText;
            }
        }

        internal int TextLength
        {
            get { return this._text.Length; }
        }
    }
}
