/*
 * Writes values as delimited text lines. A value is wrapped in the text qualifier only when it
 * contains CR, LF or the delimiter, and each qualifier inside it is then doubled. When
 * Environment.NewLine is "\n", EndLine only marks a line ending as pending; the next write emits
 * it first, so trailing line endings are not written.
 */
using System;
using System.IO;
using Infragistics;

namespace Infragistics.Controls.Grids.Core
{
    internal class PlainTextWriter
    {
        #region Member Variables

        private readonly bool _hasTextQualifier;
        private readonly char _textQualifierValue;
        private readonly string _textQualifierString;
        private readonly string _textQualifierReplacementString;
        private readonly char _delimiter;
        private readonly TextWriter _writer;
        private readonly char[] _charactersForTextDelimiter;
        private int _itemsInLine;
        private readonly bool _deferEndLine;
        private bool _hasPendingEndLine;
        #endregion Member Variables

        #region Constructor

        internal PlainTextWriter(TextWriter writer, char? textQualifier, char delimiter)
        {
            CoreUtilities.ValidateNotNull(writer);

            _hasTextQualifier = textQualifier.HasValue;
            _textQualifierValue = _hasTextQualifier ? textQualifier.Value : '\0';

            _delimiter = delimiter;
            _writer = writer;
            // These characters trigger qualifying; the qualifier itself is not among them.
            _charactersForTextDelimiter = new char[] { '\r', '\n', delimiter };
            _deferEndLine = Environment.NewLine == "\n";

            // These two strings hold one qualifier and a doubled qualifier.
            _textQualifierString = new string(_textQualifierValue, 1);
            _textQualifierReplacementString = new string(_textQualifierValue, 2);
        }

        #endregion  //Constructor

        #region Methods

        #region WriteEmptyValues
        public void WriteEmptyValues(int count)
        {
            // Flushes a deferred line ending before any new content is written.
            if (_hasPendingEndLine)
                EndLine(false);

            for (int i = 0; i < count; ++i)
                _writer.Write(_delimiter);

            // The skipped items are counted as count + 1, so the next WriteValue writes a leading
            // delimiter.
            _itemsInLine += count + 1;
        }
        #endregion  //WriteEmptyValues

        #region WriteValue
        public void WriteValue(string value)
        {
            if (_hasPendingEndLine)
                EndLine(false);

            // add a delimiter before the first item
            if (++_itemsInLine > 1)
                _writer.Write(_delimiter);

            int itemDelimiterIndex = -1;
            // itemDelimiterIndex is assigned only when the qualifier is enabled and the value is
            // non-empty.
            bool shouldAddTextQualifier = _hasTextQualifier == true &&
                string.IsNullOrEmpty(value) == false &&
                ((itemDelimiterIndex = value.IndexOfAny(_charactersForTextDelimiter)) >= 0);

            if (shouldAddTextQualifier)
                _writer.Write(_textQualifierValue);

            if (shouldAddTextQualifier == true && itemDelimiterIndex >= 0)
            {
                // per Microsoft's implementation, all instances of the qualifier
                // should be replaced with two of the qualifier
                if (value[itemDelimiterIndex] == _textQualifierValue ||
                    (itemDelimiterIndex = value.IndexOf(_textQualifierValue)) >= 0)
                {
                    int previousStartOutputIndex = 0;

                    do
                    {
                        for (int index = previousStartOutputIndex; index <= itemDelimiterIndex; index++)
                            _writer.Write(value[index]);

                        _writer.Write(_textQualifierValue);

                        itemDelimiterIndex++;
                        previousStartOutputIndex = itemDelimiterIndex;
                    }
                    while ((itemDelimiterIndex = value.IndexOf(_textQualifierValue, itemDelimiterIndex)) >= 0);

                    for (int index = previousStartOutputIndex; index < value.Length; index++)
                        _writer.Write(value[index]);

                    // The else branch keeps the writer from
                    // getting the value twice after
                    // being handled in the do/while loop
                }
                else
                {
                    // This should only execute in the case that we didn't find a 
                    // duplicate token.
                    _writer.Write(value);
                }
            }
            else
            {
                _writer.Write(value);
            }

            if (shouldAddTextQualifier)
                _writer.Write(_textQualifierValue);
        }
        #endregion  //WriteValue

        #region EndLine

        /// <summary>
        /// Does nothing on an empty line. When deferral applies, it only sets the pending flag, so
        /// a final call leaves the line ending pending for the next write.
        /// </summary>
        public void EndLine(bool canDefer = true)
        {
            if (_itemsInLine > 0)
            {
                if (_deferEndLine & canDefer)
                {
                    _hasPendingEndLine = true;
                    return;
                }

                _hasPendingEndLine = false;
                _writer.Write(Environment.NewLine);
                _itemsInLine = 0;
            }
        }
        #endregion  //EndLine

        #endregion Methods
    }
}
