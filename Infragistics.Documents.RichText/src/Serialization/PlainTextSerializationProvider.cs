/*
 * Converts between a rich-text node tree and plain text, for files, strings and the clipboard.
 * Saving walks the tree with SaveVisitor, which writes text, list markers and the configured
 * separators for paragraphs, line breaks, images and table cells and rows into StreamWriteHelper.
 * StreamWriteHelper buffers characters and sends them to a TextWriter or encodes them into a
 * Stream. Loading runs the other way: StreamReadHelper splits the input into lines ended by the
 * paragraph or newline separator, and CreateNodeFromStreamReadHelper turns each line into text,
 * break and paragraph nodes. Each load and save path takes its format options from the save or
 * load options, the provider's properties, or the defaults, in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Infragistics.Documents.RichText.Serialization
{
    /// <summary>
    /// Implements serialization of documents as plain text and supports saving and loading via clipboard.
    /// </summary>
    public class PlainTextSerializationProvider : SerializationProviderBase
    {
        #region Private / Internal Members

        #region Fields

        /// <summary>
        /// Shared instance returned by Instance; its settable option properties are shared by every
        /// caller that uses it.
        /// </summary>
        private static readonly PlainTextSerializationProvider _instance = new PlainTextSerializationProvider();

        #endregion Fields

        #region Nested Type: SaveVisitor

        /// <summary>
        /// Tree walker that turns each visited node into plain text through the write helper. One
        /// instance serves one save and holds the table counters and current run for that walk.
        /// </summary>
        private class SaveVisitor : NodeTreeWalker
        {
            #region Fields

            /// <summary>
            /// Innermost run being visited, or null outside any run; VisitTextNode reads its
            /// settings to decide on upper-casing.
            /// </summary>
            private RunNode _currentRunNode;
            private readonly PlainTextFormatOptions _formatOptions;
            /// <summary>
            /// True when the root carries the IsClipboardRootNodeClone attribute; together with
            /// _isSavingToClipboard it makes list markers come from a stored attribute rather than
            /// being computed.
            /// </summary>
            private readonly bool _isRootNodeTemporaryClipboardClone;
            private readonly bool _isSavingToClipboard;
            private readonly DocumentRootNode _rootNode;
            /// <summary>
            /// One SaveContext per table nesting level. The top entry counts the rows and cells
            /// already written in the table being walked, so separators go only between items.
            /// </summary>
            private readonly Stack<SaveContext> _saveContextsPerTableNesting;
            private readonly StreamWriteHelper _writeHelper;

            #endregion Fields

            #region Constructor

            public SaveVisitor(DocumentRootNode rootNode, StreamWriteHelper writeHelper, PlainTextFormatOptions formatOptions, bool isSavingToClipboard = false)
            {
                this._saveContextsPerTableNesting = new Stack<SaveContext>();
                // Base context for tables at the outermost level, so CurrentSaveContext always has
                // an entry to peek.
                this._saveContextsPerTableNesting.Push(new SaveContext());
                this._formatOptions = formatOptions;
                this._isRootNodeTemporaryClipboardClone = SerializationUtilities.HasCustomAttribute(rootNode, "IsClipboardRootNodeClone");
                this._isSavingToClipboard = isSavingToClipboard;
                this._rootNode = rootNode;
                this._writeHelper = writeHelper;
            }

            #endregion Constructor

            #region Methods

            /// <summary>
            /// Picks the text written after a paragraph. Consecutive list items of the same list
            /// get ListItemSeparationText, even when forced. A paragraph with no next sibling gets
            /// an empty string unless forceSeparationAfterLastParagraph is set. Every other
            /// paragraph gets ParagraphSeparationText.
            /// </summary>
            private string GetParagraphSeparationText(ParagraphNode node, bool forceSeparationAfterLastParagraph = false)
            {
                NodeBase nextSibling = node.GetNextSibling();
                if (node != null && node.IsListItemResolved)
                {
                    ParagraphNode nextParagraph = nextSibling as ParagraphNode;
                    // Both paragraphs must resolve as list items with equal ListId; a list item
                    // followed by a plain paragraph or another list falls through to the rules
                    // below.
                    if (nextParagraph != null && nextParagraph.IsListItemResolved && nextParagraph.ListId == node.ListId)
                        return this._formatOptions.ListItemSeparationText;
                }
                if (!forceSeparationAfterLastParagraph && nextSibling == null)
                    return string.Empty;

                return this._formatOptions.ParagraphSeparationText;
            }

            #endregion Methods

            #region Properties

            private SaveContext CurrentSaveContext
            {
                get { return this._saveContextsPerTableNesting.Peek(); }
            }

            #endregion Properties

            #region Type: SaveContext

            /// <summary>
            /// Per-nesting-level counters. The visitor reads them before writing a separator and
            /// updates them after each item has been written.
            /// </summary>
            private class SaveContext
            {
                #region Properties

                public int TableCellsInRowWritten { get; private set; }

                public int TableRowsWritten { get; private set; }

                #endregion Properties

                public void OnTableCellNodeSaved(TableCellNode node)
                {
                    // Counted after the cell's content is written, so only the second and later
                    // cells in a row get a cell separator.
                    this.TableCellsInRowWritten++;
                }

                public void OnTableNodeSaved(TableNode node)
                {
                    // Resets the row count once a table ends, so the next table in the same
                    // context starts without a leading row separator.
                    this.TableRowsWritten = 0;
                }

                public void OnTableRowNodeSaved(TableRowNode node)
                {
                    // Clearing the cell count here keeps the first cell of the next row from being
                    // preceded by a cell separator.
                    this.TableCellsInRowWritten = 0;
                    this.TableRowsWritten++;
                }
            }

            #endregion Type: SaveContext

            #region Methods (xplat)

            public override void VisitBreakNode(BreakNode node)
            {
                this._writeHelper.Write(this._formatOptions.NewLineText);
            }

            /// <summary>
            /// For a row of cells a, b, c this writes "a", separator, "b", separator, "c". The
            /// cell's content gets a fresh context, so a table nested inside the cell counts its
            /// own rows and cells; the context is popped before the outer cell count is raised.
            /// </summary>
            public override void VisitCellNode(TableCellNode node)
            {
                var saveContext = this.CurrentSaveContext;
                if (saveContext.TableCellsInRowWritten != 0)
                    this._writeHelper.Write(this._formatOptions.TableCellSeparationText);

                // Pushed before the base walk so that nested tables inside this cell read and
                // update this new context and leave the outer row's counters alone.
                this._saveContextsPerTableNesting.Push(new SaveContext());
                base.VisitCellNode(node);
                this._saveContextsPerTableNesting.Pop();
                saveContext.OnTableCellNodeSaved(node);
            }

            public override void VisitImageNode(ImageNode node)
            {
                this._writeHelper.Write(this._formatOptions.ImagePlaceholderText);
            }

            /// <summary>
            /// Writes the list marker, then the paragraph's content, then the separation text. When
            /// saving a clipboard clone to the clipboard, the marker is the precomputed
            /// IG_PrecedingListIndicatorText attribute, and nothing is written if it is absent.
            /// Otherwise list items get a marker built from the resolved list item and the root.
            /// </summary>
            public override void VisitParagraphNode(ParagraphNode node)
            {
                if (this._isSavingToClipboard && this._isRootNodeTemporaryClipboardClone)
                {
                    var listIndicatorText = SerializationUtilities.GetCustomAttribute(node, "IG_PrecedingListIndicatorText");
                    if (listIndicatorText != null)
                        this._writeHelper.Write(listIndicatorText);
                }
                else if (node.IsListItemResolved)
                {
                    this._writeHelper.Write(Utilities.GetPlainTextListIndicatorAndSuffix(node.ListItemResolved, this._rootNode));
                }

                base.VisitParagraphNode(node);

                // The separator is written only when the paragraph mark is part of the selection.
                // With several selections in the root, the last paragraph also gets one, so the
                // selected parts stay apart.
                if (SerializationUtilities.IsParagraphMarkSelected(node))
                    this._writeHelper.Write(this.GetParagraphSeparationText(node, SerializationUtilities.HasMultipleSelections(this._rootNode)));
            }

            /// <summary>
            /// Row separators go between rows only: the first row of a table sees TableRowsWritten
            /// of zero. The count rises after the row's cells are written.
            /// </summary>
            public override void VisitRowNode(TableRowNode node)
            {
                var saveContext = this.CurrentSaveContext;
                if (saveContext.TableRowsWritten != 0)
                    this._writeHelper.Write(this._formatOptions.TableRowSeparationText);

                base.VisitRowNode(node);
                saveContext.OnTableRowNodeSaved(node);
            }

            /// <summary>
            /// Saves and restores the previous run so that, after a nested run ends, text nodes
            /// again see the enclosing run.
            /// </summary>
            public override void VisitRunNode(RunNode node)
            {
                var previousRunNode = this._currentRunNode;
                this._currentRunNode = node;
                base.VisitRunNode(node);
                this._currentRunNode = previousRunNode;
            }

            /// <summary>
            /// After the table's rows, ParagraphSeparationText is written only if another node
            /// follows the table, so a document ending in a table has no trailing separator.
            /// </summary>
            public override void VisitTableNode(TableNode node)
            {
                var saveContext = this.CurrentSaveContext;
                base.VisitTableNode(node);
                if (node.GetNextSibling() != null)
                    this._writeHelper.Write(this._formatOptions.ParagraphSeparationText);

                saveContext.OnTableNodeSaved(node);
            }

            public override void VisitTextNode(TextNode node)
            {
                var text = node.Text;
                if (text != null)
                {
                    // Text is upper-cased when the enclosing run's resolved settings capitalize
                    // all characters or the run carries IG_HadCapitalizedText. This keeps visually
                    // capitalized text looking the same in plain text. Text outside any run is
                    // written as is.
                    if (this._currentRunNode != null && 
                        (SerializationUtilities.AreAllCharactersCapitalized(this._currentRunNode.SettingsResolved) || 
                         SerializationUtilities.HasCustomAttribute(this._currentRunNode, "IG_HadCapitalizedText")))
                    {
                        text = text.ToUpper();
                    }
                    this._writeHelper.Write(text);
                }
            }

            #endregion Methods (xplat)
        }

        #endregion Nested Type: SaveVisitor

        #region Nested Type: StreamHelper

        /// <summary>
        /// Reads characters from either a byte Stream, decoded through a Decoder, or a TextReader.
        /// It hands them out line by line, reporting whether each line ended with the paragraph
        /// separator, the newline text, or the end of input.
        /// </summary>
        private class StreamReadHelper
        {
            #region Fields

            private const int ByteBufferSize = 1024;
            private const int CharBufferSize = 1024;

            private readonly byte[] _byteBuffer;
            private readonly char[] _charBuffer;
            private readonly StringBuilder _lineBuilder;
            private readonly Decoder _decoder;
            /// <summary>
            /// Newline and paragraph separator texts after line-ending normalization; null means
            /// that separator is never matched.
            /// </summary>
            private string _resolvedNewLineText;
            private string _resolvedParagraphSeparationText;
            private readonly Stream _stream;
            private readonly TextReader _textReader;
            /// <summary>
            /// Number of valid characters in _charBuffer; zero once the source is exhausted, which
            /// makes ReadLine return null.
            /// </summary>
            private int _charBufferCount;
            private int _charBufferPosition;

            #endregion Fields

            #region Constructors

            /// <summary>
            /// Reads the first block of bytes at once so a byte order mark can be detected when no
            /// encoding is given. Decoding then starts after the mark, so the mark never appears in
            /// the text.
            /// </summary>
            public StreamReadHelper(Stream stream, Encoding encoding, PlainTextFormatOptions formatOptions)
            {
                Debug.Assert(stream != null, "Stream cannot be null.");

                this._stream = stream;
                this._byteBuffer = new byte[ByteBufferSize];

                int numberOfBytes = this._stream.Read(this._byteBuffer, 0, ByteBufferSize);
                int firstByteIndex = 0;

                if (encoding == null)
                    encoding = DetectEncoding(numberOfBytes, ref firstByteIndex);
                this._decoder = encoding.GetDecoder();

                // Sized by GetMaxCharCount so that decoding a full byte buffer always fits in the
                // char buffer.
                this._charBuffer = new char[encoding.GetMaxCharCount(ByteBufferSize)];

                this._lineBuilder = new StringBuilder();

                this.InitializeFormatOptions(formatOptions);

                // Decodes the first block, skipping firstByteIndex bytes of byte order mark (0, 2
                // or 3).
                this.CacheNextBufferHelper(firstByteIndex, numberOfBytes - firstByteIndex);
            }

            public StreamReadHelper(TextReader textReader, PlainTextFormatOptions formatOptions)
            {
                Debug.Assert(textReader != null, "TextReader cannot be null.");

                this._textReader = textReader;
                this._charBuffer = new char[CharBufferSize];

                this._lineBuilder = new StringBuilder();

                this.InitializeFormatOptions(formatOptions);

                // Fills the first buffer right away, so _charBufferCount is already zero for an
                // empty reader and ReadLine returns null.
                this.CacheNextBuffer();
            }

            #endregion Constructors

            #region Methods

            /// <summary>
            /// Loads the next block of characters and resets the read position to zero. Returns
            /// false, with the count at zero, when the source has nothing more.
            /// </summary>
            private bool CacheNextBuffer()
            {
                if (this._stream != null)
                {
                    if (!this.StreamHasMoreData)
                    {
                        this._charBufferCount = 0;
                        this._charBufferPosition = 0;
                        return false;
                    }

                    var numberOfBytes = this._stream.Read(this._byteBuffer, 0, this._byteBuffer.Length);
                    this.CacheNextBufferHelper(0, numberOfBytes);
                    return true;
                }

                this._charBufferCount = this._textReader.Read(this._charBuffer, 0, this._charBuffer.Length);
                this._charBufferPosition = 0;
                return this._charBufferCount != 0;
            }

            private void CacheNextBufferHelper(int startIndex, int count)
            {
                // The flush argument is true only when the stream is at its end. Until then the
                // decoder keeps an incomplete multi-byte sequence at a block boundary and joins it
                // with the next block.
                this._charBufferCount = this._decoder.GetChars(this._byteBuffer, startIndex, count, this._charBuffer, 0, !this.StreamHasMoreData);
                this._charBufferPosition = 0;
            }

            /// <summary>
            /// Recognizes a UTF-16 little-endian (FF FE), UTF-16 big-endian (FE FF) or UTF-8 (EF BB
            /// BF) byte order mark and sets firstByteIndex past it. Without a mark, or with fewer
            /// than two bytes, it returns the default encoding and leaves firstByteIndex at zero.
            /// </summary>
            private Encoding DetectEncoding(int byteCount, ref int firstByteIndex)
            {
                var encoding = SerializationUtilities.DefaultEncoding;

                if (byteCount >= 2)
                {
                    if (0xff == this._byteBuffer[0] && 0xfe == this._byteBuffer[1])
                    {
                        firstByteIndex = 2;
                        encoding = Encoding.Unicode;
                    }
                    else if (0xfe == this._byteBuffer[0] && 0xff == this._byteBuffer[1])
                    {
                        firstByteIndex = 2;
                        encoding = Encoding.BigEndianUnicode;
                    }
                    else if (byteCount >= 3 && 0xef == this._byteBuffer[0] && 0xbb == this._byteBuffer[1] && 0xbf == this._byteBuffer[2])
                    {
                        firstByteIndex = 3;
                        encoding = Encoding.UTF8;
                    }
                }
                return encoding;
            }

            /// <summary>
            /// Normalizes a line ending to '\n': a lone '\r' or '\n', "\r\n" and "\n\r" each give
            /// one '\n', and sIndex is left on the last character consumed. For "a\r\nb" at index 1
            /// it returns '\n' with sIndex 2, so the caller's increment moves on to 'b'.
            /// </summary>
            private static char GetResolvedChar(string s, ref int sIndex)
            {
                var nextChar = s[sIndex];
                if (nextChar == '\n')
                {
                    // Use Universal newline approach: '\r' or '\n' or "\r\n" are all newlines.
                    if (sIndex + 1 < s.Length && s[sIndex + 1] == '\r')
                        sIndex++;
                    return '\n';
                }

                if (nextChar == '\r')
                {
                    if (sIndex + 1 < s.Length && s[sIndex + 1] == '\n')
                        sIndex++;
                    return '\n';
                }

                return nextChar;
            }

            /// <summary>
            /// Same normalization as the string overload, applied to the character buffer during
            /// matching.
            /// </summary>
            private static char GetResolvedChar(char[] s, ref int sIndex)
            {
                var nextChar = s[sIndex];
                if (nextChar == '\n')
                {
                    // If the next two chars are "\n\r", treat as a newline and move the lastIndex over two chars.
                    if (sIndex + 1 < s.Length && s[sIndex + 1] == '\r')
                        sIndex++;
                    return '\n';
                }

                if (nextChar == '\r')
                {
                    // If the next two chars are "\r\n", treat as a newline and move the lastIndex over two chars.
                    if (sIndex + 1 < s.Length && s[sIndex + 1] == '\n')
                        sIndex++;
                    return '\n';
                }

                return nextChar;
            }

            /// <summary>
            /// Normalizes the separator texts once, so that matching compares normalized input with
            /// normalized separators; a null options object falls back to
            /// PlainTextFormatOptions.Default.
            /// </summary>
            private void InitializeFormatOptions(PlainTextFormatOptions formatOptions)
            {
                if (formatOptions == null)
                    formatOptions = PlainTextFormatOptions.Default;

                this._resolvedNewLineText = ResolveFormatString(formatOptions.NewLineText);
                this._resolvedParagraphSeparationText = ResolveFormatString(formatOptions.ParagraphSeparationText);
            }

            /// <summary>
            /// Compares normalized buffer characters with the normalized separator, starting from
            /// formatStringIndex, which can be non-zero when a partial match is being continued.
            /// Returns true when the whole separator has matched, with charBufferIndex just past
            /// it. Returns false on a mismatch, after restoring charBufferIndex and clearing
            /// formatStringIndex. Returns null when the characters run out before the separator is
            /// complete.
            /// </summary>
            private static bool? MatchFormatString(char[] charBuffer, ref int charBufferIndex, string resolvedFormatString, ref int formatStringIndex)
            {
                if (resolvedFormatString == null)
                    return false;

                int originalIndex = charBufferIndex;
                while (charBufferIndex < charBuffer.Length)
                {
                    var c = GetResolvedChar(charBuffer, ref charBufferIndex);

                    char formatChar = resolvedFormatString[formatStringIndex];
                    if (c != formatChar)
                    {
                        formatStringIndex = 0;
                        charBufferIndex = originalIndex;
                        return false;
                    }

                    // GetResolvedChar may already have stepped over the first half of a
                    // two-character line ending; this increment moves past the character just
                    // matched.
                    charBufferIndex++;
                    formatStringIndex++;

                    if (formatStringIndex == resolvedFormatString.Length)
                        return true;
                }

                return null;
            }

            /// <summary>
            /// Builds the normalized separator: with a separator text of "\r\n\r\n" the result is
            /// "\n\n", so input written with "\n\n" or "\r\r" also matches. Null or empty text
            /// gives null, which disables matching for that separator.
            /// </summary>
            private static string ResolveFormatString(string formatString)
            {
                if (string.IsNullOrEmpty(formatString))
                    return null;

                var resolvedFormatString = new StringBuilder();
                for (int i = 0; i < formatString.Length; i++)
                    resolvedFormatString.Append(GetResolvedChar(formatString, ref i));
                return resolvedFormatString.ToString();
            }

            /// <summary>
            /// Attempts to match a new paragraph or a new line at the current char buffer position. If a match is found, the comparison position is moved passed the new line text and isParagraphBreak is set.
            /// </summary>
            private void TryMatchLineEnding(ref int originalPosition, ref int lineEndIndex, ref bool? isParagraphBreak)
            {
                // Each separator keeps its own scan index and progress, so a failed paragraph
                // match does not disturb the newline match that starts at the same position.
                int paragraphCharBufferIndex = this._charBufferPosition;
                int paragraphFormatStringIndex = 0;
                bool? matchedParagraphText = null;
                int lineCharBufferIndex = this._charBufferPosition;
                int lineFormatStringIndex = 0;
                bool? matchedLineText = null;
                while (true)
                {
                    // The while loop is here to handle potential sequential line breaks, e.g. when _charBufferIndex is 0 and its contents are "\r\n", and exists in between cached buffer invocations.
                    if (matchedParagraphText == null)
                        matchedParagraphText = MatchFormatString(this._charBuffer, ref paragraphCharBufferIndex, this._resolvedParagraphSeparationText, ref paragraphFormatStringIndex);

                    // The paragraph separator takes precedence: once it matches, the newline is
                    // not tested, even when one text is a prefix of the other.
                    if (matchedParagraphText == true) // can't match the same string as paragraph and new line
                        matchedLineText = false;
                    else if (matchedLineText == null)
                        matchedLineText = MatchFormatString(this._charBuffer, ref lineCharBufferIndex, this._resolvedNewLineText, ref lineFormatStringIndex);

                    if (matchedParagraphText != null && matchedLineText != null) // i.e. if matching succeeded or failed definitively.
                        break;

                    // Else the partial match needs to cross buffers. Save the current position in the string builder, and also cache the new buffer.
                    this._lineBuilder.Append(this._charBuffer, originalPosition, this._charBufferCount - originalPosition);

                    if (!this.CacheNextBuffer())
                        return; // We've reached the end of the stream. We have to exit now, as this._charBufferCount is zero.

                    // Reset the position.
                    originalPosition = this._charBufferPosition;
                    // Positions are reset for the newly loaded buffer, and lineEndIndex is set to
                    // the whole buffer so that, if nothing matches, all of it belongs to the line.
                    this._charBufferPosition = -1;
                    lineEndIndex = this._charBufferCount;
                }

                // On a match the line ends where the separator starts, and reading resumes just
                // past it. With no match, isParagraphBreak stays null and the caller moves on by
                // one character.
                if (matchedParagraphText == true)
                {
                    isParagraphBreak = true;
                    lineEndIndex = this._charBufferPosition;
                    this._charBufferPosition = paragraphCharBufferIndex;
                }
                else if (matchedLineText == true)
                {
                    isParagraphBreak = false;
                    lineEndIndex = this._charBufferPosition;
                    this._charBufferPosition = lineCharBufferIndex;
                }
            }

            /// <summary>
            /// Reads the next line in the buffer. Returns null if there aren't any more line. Host is responsible for calling this without calling Write() in between to ensure the correct buffered line is read.
            /// </summary>
            /// <param name="isParagraphBreak">Returns true iff the new line marker is the paragraph separator.</param>
            public string ReadLine(out bool? isParagraphBreak)
            {
                // Null here means no separator ended the line, which happens only for the last
                // line of the input.
                isParagraphBreak = null;

                // Stays zero once the source is exhausted, so every further call returns null.
                if (this._charBufferCount == 0)
                    return null;

                this._lineBuilder.Clear();

                while (true) // while not break
                {
                    int originalPosition = this._charBufferPosition;
                    int endIndex = this._charBufferCount;
                    // Tries a separator at each position; the characters before a match form the
                    // line.
                    while (this._charBufferPosition < this._charBufferCount)
                    {
                        this.TryMatchLineEnding(ref originalPosition, ref endIndex, ref isParagraphBreak);
                        if (isParagraphBreak != null) // i.e. if we've matched either a new line or a paragraph separatorwhose text isn't the newline text.
                            break;

                        this._charBufferPosition++;
                    }

                    // Adds the scanned part of the current buffer. Without a match this is the
                    // rest of the buffer, and the loop continues with the next buffer, so a line
                    // may span several buffers.
                    this._lineBuilder.Append(this._charBuffer, originalPosition, endIndex - originalPosition);

                    if (isParagraphBreak == null && this.CacheNextBuffer())
                        continue;

                    // Input that ended right after a separator leaves nothing to return, so the
                    // caller gets null rather than a trailing empty line.
                    if (isParagraphBreak == null && this._lineBuilder.Length == 0)
                        return null;

                    break;
                }

                return this._lineBuilder.ToString();
            }

            /// <summary>
            /// Uses Position and Length, which a Stream supports only when it is seekable.
            /// </summary>
            private bool StreamHasMoreData
            {
                get { return this._stream.Position < this._stream.Length; }
            }

            #endregion Methods
        }

        #endregion Nested Type: StreamHelper

        #region Nested Type: StreamHelper

        /// <summary>
        /// Collects written characters in a fixed char buffer and passes full buffers on to the
        /// TextWriter or, through the Encoder, to the Stream. The remaining characters are passed
        /// on only when the helper is disposed, so every user must dispose it before reading the
        /// output.
        /// </summary>
        private class StreamWriteHelper : IDisposable
        {
            #region Fields

            private const int CharBufferSize = 1024;

            private readonly byte[] _byteBuffer;
            private readonly char[] _charBuffer;
            private readonly Encoder _encoder;
            private readonly Stream _stream;
            private readonly TextWriter _textWriter;
            private int _charBufferCount;

            #endregion Fields

            #region Constructors

            public StreamWriteHelper(Stream stream, Encoding encoding, bool writeByteOrderMarks)
            {
                Debug.Assert(stream != null, "Stream cannot be null.");

                this._stream = stream;
                this._encoder = encoding.GetEncoder();
                this._charBuffer = new char[CharBufferSize];
                // GetMaxByteCount makes the byte buffer large enough to encode a full char buffer
                // in one commit.
                this._byteBuffer = new byte[encoding.GetMaxByteCount(CharBufferSize)];

                if (writeByteOrderMarks)
                {
                    // The byte order mark is written only when the encoding is one of these three
                    // static instances; the == operator on Encoding compares references, and any
                    // other encoding object gets no mark.
                    if (encoding == Encoding.Unicode)
                        this._stream.Write(new[] { (byte)0xff, (byte)0xfe }, 0, 2);
                    else if (encoding == Encoding.BigEndianUnicode)
                        this._stream.Write(new[] { (byte)0xfe, (byte)0xff }, 0, 2);
                    else if (encoding == Encoding.UTF8)
                        this._stream.Write(new[] { (byte)0xef, (byte)0xbb, (byte)0xbf }, 0, 3);
                }
            }

            public StreamWriteHelper(TextWriter textWriter)
            {
                Debug.Assert(textWriter != null, "TextWriter cannot be null.");

                this._textWriter = textWriter;
                this._charBuffer = new char[CharBufferSize];
            }

            #endregion Constructors

            #region Methods (xplat)

            /// <summary>
            /// Copies the string in chunks that fit the free space, committing the buffer whenever
            /// it is full. A 2500-character string with an empty 1024-character buffer is copied as
            /// 1024, 1024 and 452 characters, with two commits, and the last 452 characters stay
            /// buffered. A null string writes nothing.
            /// </summary>
            public void Write(string value)
            {
                if (value == null)
                    return;

                var charsWritten = 0;
                while (charsWritten < value.Length)
                {
                    if (this._charBufferCount == this._charBuffer.Length)
                        this.CommitToStream(false);

                    var charsToWrite = Math.Min(this._charBuffer.Length - this._charBufferCount, value.Length - charsWritten);
                    value.CopyTo(charsWritten, this._charBuffer, this._charBufferCount, charsToWrite);
                    this._charBufferCount += charsToWrite;
                    charsWritten += charsToWrite;
                }
            }

            #endregion Methods (xplat)

            #region Methods (WPF)

            void IDisposable.Dispose()
            {
                // Commits with flush set, so the encoder also emits any state it was still
                // holding, such as a lone high surrogate at the end.
                this.CommitToStream(true);
            }

            /// <summary>
            /// Writes the buffered characters and empties the buffer. An empty buffer returns
            /// early, so the final flush is skipped when nothing is buffered.
            /// </summary>
            private void CommitToStream(bool flush)
            {
                if (this._charBufferCount == 0)
                    return;

                if (this._stream == null)
                {
                    this._textWriter.Write(this._charBuffer, 0, this._charBufferCount);
                }
                else
                {
                    int bytesWritten = this._encoder.GetBytes(this._charBuffer, 0, this._charBufferCount, this._byteBuffer, 0, flush);
                    this._stream.Write(this._byteBuffer, 0, bytesWritten);
                }
                this._charBufferCount = 0;
            }

            #endregion Methods (WPF)
        }

        #endregion Nested Type: StreamHelper

        #endregion Private / Internal Members

        #region Constructor

        public PlainTextSerializationProvider()
        {
            // Lists the three clipboard format names also handled in LoadFromClipboard and
            // SaveToClipboard.
            this.SupportedClipboardFormats = string.Join(",", "System.String", "UnicodeText", "Text");
        }

        #endregion Constructor

        #region Methods (xplat)

        /// <summary>
        /// Appends a new paragraph holding one empty run to the body and returns that run, which
        /// receives the following lines.
        /// </summary>
        private static RunNode CreateBlankParagraphAndRunNode(DocumentBodyNode bodyNode)
        {
            var newParagraph = new ParagraphNode();
            bodyNode.ChildNodes.Add(newParagraph);
            var newRun = new RunNode();
            newParagraph.ChildNodes.Add(newRun);
            return newRun;
        }

        internal static DocumentRootNode CreateNodeFromPlainTextStream(Stream stream, Encoding encoding, PlainTextFormatOptions formatOptions)
        {
            bool breakParagraphAfterContent;
            // The read helper is built, and its first block read, before
            // CreateNodeFromStreamReadHelper enters its try block, so exceptions from that first
            // read reach the caller unwrapped.
            return CreateNodeFromStreamReadHelper(new StreamReadHelper(stream, encoding, formatOptions), out breakParagraphAfterContent);
        }

        /// <summary>
        /// Builds a root marked IG_LoadedFromPlainText with one body and a first paragraph. Each
        /// line becomes a TextNode in the current run. A paragraph separator starts a new
        /// paragraph, a newline adds a BreakNode to the same run, and a final line without a
        /// separator only adds its text. Empty input yields a single paragraph with an empty run.
        /// </summary>
        private static DocumentRootNode CreateNodeFromStreamReadHelper(StreamReadHelper streamReadHelper, out bool breakParagraphAfterContent)
        {
            breakParagraphAfterContent = false;
            try
            {
                // Establish the document root node
                DocumentRootNode documentRootNode = new DocumentRootNode();
                documentRootNode.CustomAttributes.Add(new NodeAttribute { Name = "IG_LoadedFromPlainText" });

                DocumentBodyNode documentBodyNode = new DocumentBodyNode();
                documentRootNode.ChildNodes.Add(documentBodyNode);

                // Create the first paragraph node
                RunNode currentRunNode = CreateBlankParagraphAndRunNode(documentBodyNode);

                bool? isParagraphBreak;
                string currentLineText;
                while ((currentLineText = streamReadHelper.ReadLine(out isParagraphBreak)) != null)
                {
                    currentRunNode.ChildNodes.Add(new TextNode { Text = currentLineText });

                    if (isParagraphBreak != null)
                    {
                        if (isParagraphBreak == true)
                            currentRunNode = CreateBlankParagraphAndRunNode(documentBodyNode);
                        else
                            currentRunNode.ChildNodes.Add(new BreakNode());
                    }
                }

                // Input ending in a paragraph separator leaves a trailing empty paragraph. For
                // "a", separator, "b", separator, three paragraphs exist and the last is removed,
                // and the caller is told that content ended with a paragraph break. A single empty
                // paragraph is kept, so the body is never empty.
                if (currentRunNode.ChildNodes.Count == 0 && documentBodyNode.ChildNodes.Count > 1)
                {
                    documentBodyNode.ChildNodes.RemoveAt(documentBodyNode.ChildNodes.Count - 1);
                    breakParagraphAfterContent = true;
                }
                return documentRootNode;
            }
            catch (Exception exception)
            {
                // Any exception during parsing is rethrown as FileFormatException, keeping the
                // original as the inner exception.
                throw new FileFormatException("There was an error loading the plain text document.", exception);
            }
        }

        internal static DocumentRootNode CreateNodeFromTextReader(TextReader textReader, PlainTextFormatOptions formatOptions)
        {
            bool breakParagraphAfterContent;
            return CreateNodeFromTextReader(textReader, formatOptions, out breakParagraphAfterContent);
        }

        internal static DocumentRootNode CreateNodeFromTextReader(TextReader textReader, PlainTextFormatOptions formatOptions, out bool breakParagraphAfterContent)
        {
            return CreateNodeFromStreamReadHelper(new StreamReadHelper(textReader, formatOptions), out breakParagraphAfterContent);
        }

        /// <summary>
        /// Only string clipboard data is parsed, using the clipboard format options; other data
        /// gives a null result. Parse errors are logged and rethrown.
        /// </summary>
        private LoadFromClipboardResult LoadFromPlainTextFormat(LoadFromClipboardContext context)
        {
            var value = context.Data as string;
            if (value != null)
            {
                try
                {
                    using (var stringReader = new StringReader(value))
                    {
                        bool breakParagraphAfterContent;
                        return new LoadFromClipboardResult(CreateNodeFromTextReader(stringReader, this.ClipboardFormatOptionsResolved, out breakParagraphAfterContent), breakParagraphAfterContent);
                    }
                }
                catch (Exception exc)
                {
                    Utilities.LogDebuggerError("Failed to Paste from Clipboard with following exception: " + exc.ToString(), 40, "Global");
                    throw;
                }
            }

            return null;
        }

        /// <summary>
        /// Parses a string with the given options. A null string makes the StringReader constructor
        /// throw ArgumentNullException.
        /// </summary>
        internal static DocumentRootNode LoadFromString(string value, PlainTextFormatOptions formatOptions)
        {
            using (var stringReader = new StringReader(value))
            {
                bool breakParagraphAfterContent;
                return CreateNodeFromTextReader(stringReader, formatOptions, out breakParagraphAfterContent);
            }
        }

        protected internal override void LoadDocument(LoadDocumentContext context)
        {
            var loadOptions = context.GetOptions(PlainTextLoadOptions.DefaultInstance);
            // A null load encoding makes the reader detect a byte order mark and otherwise use the
            // default encoding; format options fall back to the provider's own.
            var rootNode = CreateNodeFromPlainTextStream(context.Stream, loadOptions.Encoding, loadOptions.FormatOptions ?? this.FormatOptionsResolved);
            context.Document.RootNode = rootNode;
        }

        /// <summary>
        /// Plain text is read from the three listed formats only; any other format returns null.
        /// </summary>
        protected internal override LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
        {
            switch (context.Format)
            {
                case "System.String":
                case "UnicodeText":
                case "Text":
                    return this.LoadFromPlainTextFormat(context);
                default:
                    return null;
            }
        }

        protected internal override void SaveDocument(SaveDocumentContext context)
        {
            var saveOptions = context.GetOptions(PlainTextSaveOptions.DefaultInstance);

            var formatOptions = saveOptions.FormatOptions ?? this.FormatOptionsResolved;
            // Files are written as UTF-8 unless the options give an encoding, and the byte order
            // mark is written for the encodings StreamWriteHelper recognizes.
            var encoding = saveOptions.Encoding ?? Encoding.UTF8;

            // Disposing the helper at the end of the using block flushes the remaining buffered
            // text into the stream.
            using (var writeHelper = new StreamWriteHelper(context.Stream, encoding, true))
            {
                var visitor = new SaveVisitor(context.DocumentRootNode, writeHelper, formatOptions);
                context.DocumentRootNode.Accept(visitor);
            }
        }

        /// <summary>
        /// System.String and Text are saved with the default encoding and UnicodeText with UTF-16;
        /// any other format returns false.
        /// </summary>
        protected internal override bool SaveToClipboard(SaveToClipboardContext context)
        {
            switch (context.Format)
            {
                case "System.String":
                case "Text":
                    return this.SaveToPlainTextFormat(context, SerializationUtilities.DefaultEncoding);

                case "UnicodeText":
                    return this.SaveToPlainTextFormat(context, Encoding.Unicode);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Saves the plain-text string to the clipboard (used with plain-text format).
        /// </summary>
        private bool SaveToPlainTextFormat(SaveToClipboardContext context, Encoding encoding)
        {
            try
            {
                // The clipboard uses its own format options, independent of FormatOptions.
                var formatOptions = this.ClipboardFormatOptionsResolved;
                using (var memoryStream = new MemoryStream())
                {
                    byte[] data;

                    // Written without a byte order mark, since the bytes are turned straight back
                    // into a string. The helper must be disposed before ToArray so its buffered
                    // characters reach the stream.
                    using (var writeHelper = new StreamWriteHelper(memoryStream, encoding, false))
                    {
                        var rootNode = context.SelectedContentRootNode;
                        // Passing true lets paragraphs use stored list marker attributes when the
                        // selection root is a clipboard clone.
                        var visitor = new SaveVisitor(rootNode, writeHelper, formatOptions, true);
                        rootNode.Accept(visitor);
                    }

                    data = memoryStream.ToArray();
                    // Encoding and then decoding with the same encoding leaves the clipboard
                    // string holding only what that encoding could represent.
                    context.Data = encoding.GetString(data, 0, data.Length);
                }

                return true;
            }
            catch (Exception exc)
            {
                // Errors are logged and reported as false; no exception leaves this method.
                Utilities.LogDebuggerError("Failed to Copy to Clipboard with following exception: " + exc.ToString(), 40, "Global");
                return false;
            }
        }

        /// <summary>
        /// Saves to a string with no encoding step. Null options fall back to
        /// PlainTextFormatOptions.Default, and the write helper is disposed before the StringWriter
        /// is read so the last buffered characters are included.
        /// </summary>
        internal static string SaveToString(DocumentRootNode rootNode, PlainTextFormatOptions formatOptions)
        {
            using (var stringWriter = new StringWriter())
            {
                using (var writeHelper = new StreamWriteHelper(stringWriter))
                {
                    if (formatOptions == null)
                        formatOptions = PlainTextFormatOptions.Default;
                    var visitor = new SaveVisitor(rootNode, writeHelper, formatOptions);
                    rootNode.Accept(visitor);
                }

                stringWriter.Flush();
                return stringWriter.GetStringBuilder().ToString();
            }
        }

        public static PlainTextSerializationProvider Instance
        {
            get { return _instance; }
        }

        #endregion Methods (xplat)

        #region Properties (public)

        /// <summary>
        /// Options for clipboard loads and saves; null means
        /// PlainTextFormatOptions.ClipboardDefault.
        /// </summary>
        public PlainTextFormatOptions ClipboardFormatOptions
        {
            get;
            set;
        }

        /// <summary>
        /// Options for document loads and saves when the load or save options give none; null means
        /// PlainTextFormatOptions.Default.
        /// </summary>
        public PlainTextFormatOptions FormatOptions
        {
            get;
            set;
        }

        private PlainTextFormatOptions ClipboardFormatOptionsResolved
        {
            get { return this.ClipboardFormatOptions ?? PlainTextFormatOptions.ClipboardDefault; }
        }

        private PlainTextFormatOptions FormatOptionsResolved
        {
            get { return this.FormatOptions ?? PlainTextFormatOptions.Default; }
        }

        #endregion Properties (public)
    }
}
