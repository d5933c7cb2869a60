/*
 * Writes generated text line by line with tab indentation, either into an in-memory StringBuilder
 * read back through GetText or straight to a stream as encoded bytes. Public Write methods first
 * call VerifyLine, which emits one tab per indent level when the writer sits at a line start, then
 * hand off to overridable Core methods that end in the private Append overloads. WriteLine
 * variants set the line-start flag again so the next write is indented, and Indent and Unindent
 * change the level used for the next new line.
 */
using System;
using System.Text;
using System.IO;

namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    internal class GeneratedFileWriter
    {
        #region Members

        public const char BackslashCharacter = '\\';
        public const char CloseBraceCharacter = '}';
        public const char CloseParenCharacter = ')';
        public const char CommaCharacter = ',';
        public const char DotCharacter = '.';
        public const char DoubleQuoteCharacter = '"';
        public const char OpenBraceCharacter = '{';
        public const char OpenParenCharacter = '(';
        public const char SingleQuoteCharacter = '\'';
        public const char SpaceCharacter = ' ';
        public const char TabCharacter = '\t';

        private readonly StringBuilder _builer;
        private int _indentLevel;
        private bool _isAtLineStart;
        private readonly Stream _stream;
        private readonly Encoding _encoding;

        #endregion //Members

        #region Constructor

        public GeneratedFileWriter()
            : this(null, null)
        {
        }

        /// <summary>
        /// A non-null stream selects stream mode with UTF-8 as the default encoding; otherwise a
        /// StringBuilder is created and the encoding argument is ignored. Exactly one of _stream
        /// and _builer is set, which the Append overloads rely on to pick their target.
        /// </summary>
        public GeneratedFileWriter(Stream stream, Encoding encoding)
        {
            if (stream != null)
            {
                _stream = stream;                
                _encoding = encoding ?? Encoding.UTF8;
            }
            else
                _builer = new StringBuilder();

            _isAtLineStart = true;
        }

        #endregion //Constructor

        #region Methods

        /// <summary>
        /// Returns null in stream mode, since the text has already been written to the stream.
        /// </summary>
        public string GetText()
        {
            if (_builer == null)
                return null;

            return _builer.ToString();
        }

        public void Indent()
        {
            _indentLevel++;
        }

        /// <summary>
        /// At level zero the call reports through Utilities.DebugFail and leaves the level at zero
        /// instead of going negative.
        /// </summary>
        public void Unindent()
        {
            if (_indentLevel == 0)
            {
                Utilities.DebugFail("Cannot have a negative indent.");
                return;
            }

            _indentLevel--;
        }

        public void Write(string value)
        {
            VerifyLine();
            this.WriteCore(value);
        }

        public void Write(char value)
        {
            VerifyLine();
            this.WriteCore(value);
        }

        public void WriteFormat(string format, params object[] args)
        {
            VerifyLine();
            this.WriteFormatCore(format, args);
        }

        /// <summary>
        /// Called with no value at an indented level, it still writes the indent tabs before the
        /// newline, so blank lines carry trailing tabs.
        /// </summary>
        public void WriteLine(string value = null)
        {
            VerifyLine();

            if (value != null)
                this.Write(value);

            WriteLineCore();
            _isAtLineStart = true;
        }

        /// <summary>
        /// Write already applies the indent, so no separate VerifyLine call is needed here.
        /// </summary>
        public void WriteLine(char value)
        {
            this.Write(value);
            WriteLineCore();
            _isAtLineStart = true;
        }

        public void WriteLineFormat(string format, params object[] args)
        {
            this.WriteFormat(format, args);
            WriteLineCore();
            _isAtLineStart = true;
        }

        /// <summary>
        /// Writes the end of the line if not already at the beginning of a new line.
        /// </summary>
        public void WriteLineLazy()
        {
            // Ends a line only when text is pending, so two calls in a row produce one newline,
            // not an empty line.
            if (!_isAtLineStart)
                this.WriteLine(null);
        }

        protected virtual void WriteCore(string value)
        {
            this.Append(value);
        }

        protected virtual void WriteCore(char value)
        {
            this.Append(value);
        }

        protected virtual void WriteFormatCore(string format, object[] args)
        {
            this.AppendFormat(format, args);
        }

        protected virtual void WriteLineCore()
        {
            this.Append(Environment.NewLine);
        }

        private void Append(char value)
        {
            if (_builer != null)
                _builer.Append(value);
            else if (_stream != null)
            {                
                // Encoding.GetBytes never includes a byte-order mark, so the stream gets no
                // preamble from this writer; each call encodes and writes at once, with no
                // buffering here.
                byte[] buffer = _encoding.GetBytes(value.ToString());
                _stream.Write(buffer, 0, buffer.Length);                
            }            
        }

        private void Append(string value)
        {
            if (_builer != null)
                _builer.Append(value);
            else if (_stream != null)
            {
                byte[] buffer = _encoding.GetBytes(value);
                _stream.Write(buffer, 0, buffer.Length);
            }
        }

        private void Append(char value, int repeatCount)
        {
            if (_builer != null)
                _builer.Append(value, repeatCount);
            else if (_stream != null)
            {
                char[] chars = new char[repeatCount];

                for (int i = 0; i < repeatCount; i++)
                {
                    chars[i] = value;
                }

                byte[] buffer = _encoding.GetBytes(chars, 0, repeatCount);
                _stream.Write(buffer, 0, buffer.Length);
            }
        }

        private void AppendFormat(string formatString, params object[] values)
        {
            if (_builer != null)
                _builer.AppendFormat(formatString, values);
            else if (_stream != null)
            {
                byte[] buffer = _encoding.GetBytes(string.Format(formatString, values));
                _stream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Example: after two Indent calls the first write on a line emits two tabs, and later
        /// writes on that line add none until a WriteLine sets the flag again. The tabs go through
        /// Append directly, bypassing any WriteCore override.
        /// </summary>
        private void VerifyLine()
        {
            if ( _isAtLineStart )
            {
                this.Append(TabCharacter, _indentLevel);
                _isAtLineStart = false;
            }
        }

        #endregion //Methods
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
