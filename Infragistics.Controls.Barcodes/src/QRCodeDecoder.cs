/*
 * Turns a grayscale image into the text of every QR symbol it finds. Decode thresholds the pixels
 * and locates finder-pattern triples. For each triple it samples a square module grid through a
 * perspective transform, has BitParser read the version, format and codewords, corrects each
 * Reed-Solomon block, and parses the bit stream segment by segment into a string. The version
 * field is shared state across these steps and across symbols: CalculateDimension may set it,
 * DecodeBits falls back on it and then overwrites it, and DecodeCodewords and GetData read it.
 * Each sampled symbol appends one corner to each of the four zone lists, and a symbol that fails
 * has that zone removed again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
    internal class QRCodeDecoder : TwoDBarcodeDecoder
    {
        /// <summary>
        /// Size version shared between symbols of one Decode run; it is written by
        /// CalculateDimension and DecodeBits, and read when choosing the error-correction resource,
        /// the data capacity and the width of each character count field.
        /// </summary>
        private ReaderSizeVersion version;
        /// <summary>
        /// Thresholded image of the current Decode call; the module-width measurements walk lines
        /// over it, comparing pixels with 0 and 255.
        /// </summary>
        private byte[][] pixels;

        /// <summary>
        /// Passed to every QRReedSolomon instance created in DecodeCodewords.
        /// </summary>
        private readonly BarcodeSR _sr;

        #region CTORS

        /// <summary>
        /// Only stores the resource object; all per-image state is set in Decode.
        /// </summary>
        public QRCodeDecoder(BarcodeSR sr)
        {
            this._sr = sr;
        }

        #endregion

        #region PUBLIC SECTION

        public override List<string> Decode(byte[][] grayScaledPixels)
        {
            // Called first so nothing from a previous image leaks into this run.
            ClearProperties();
            List<string> resultPool = new List<string>();

            byte[][] clTresholdPixels = ApplyMatrixThresholdFunction(grayScaledPixels);
            this.pixels = clTresholdPixels;

            RecognizingFinderPattern recognition = new RecognizingFinderPattern(pixels);
            IList<SymbolFinderPatterns> finderPatterns = recognition.LocateFinderPatterns();
            foreach (SymbolFinderPatterns finderPattern in finderPatterns)
            {
                // The zone count before this symbol is recorded so that, on failure, a zone is
                // removed only if this symbol actually added one (SetZone runs partway through
                // ExtractSymbolBytes).
                int lastZoneCount = this.RightBottom.Count;
                try
                {
                    // May throw on an implausible module width or dimension; the catch below
                    // treats that like any other failed symbol.
                    byte[][] symbolBits = ExtractSymbolBytes(finderPattern);
                    QRCodeResult result = DecodeBits(symbolBits);
                    if (result == null)
                    {
                        // A symbol that samples but does not decode has its zone dropped, so the
                        // zone lists keep only decoded symbols.
                        if (this.RightBottom.Count - lastZoneCount > 0)
                        {
                            this.RemoveLastZone();
                        }
                    }
                    else
                    {
                        resultPool.Add(result.Data);
                    }
                }
                catch (Exception)
                {
                    // If an exception occurs in the middle of the symbol processing,
                    // the last zone data should be removed, as it is unusable.
                    if (this.RightBottom.Count - lastZoneCount > 0)
                    {
                        this.RemoveLastZone();
                    }
                }
            }

            // Holds one string per decoded symbol, in finder-pattern order; empty when nothing
            // decodes.
            return resultPool;

        }
        #endregion

        #region PRIVATE SECTION
        /// <summary>
        /// Returns null when sampling produced nothing, when no version can be found, when the
        /// format information cannot be decoded, or when the codeword count does not match the
        /// version's capacity.
        /// </summary>
        private QRCodeResult DecodeBits(byte[][] symbolBits)
        {
            if (symbolBits == null)
            {
                return null;
            }

            BitParser parser = new BitParser(symbolBits);

            // When the version bits cannot be read, the version remembered from CalculateDimension
            // or an earlier symbol is written into the parser; GetVersion then returns it
            // unchanged, because it only parses while Version is Undefined.
            if (parser.GetVersion() == ReaderSizeVersion.Undefined)
            {
                if (this.version != ReaderSizeVersion.Undefined)
                {
                    parser.Version = this.version;
                }            
                else
                {
                    return null;
                }
            }

            // Stored for DecodeCodewords and GetData, which read the field rather than the parser.
            this.version = parser.GetVersion();
            FormatInformation formatInfo = parser.GetFormatInformation();

            if (formatInfo == null)
            {
                return null;
            }

            byte[] codewords = parser.GetCodewords();
            if (codewords == null)
            {
                return null;
            }

            return DecodeCodewords(codewords, formatInfo.ErrorCorrectionLevel);
        }
        private QRCodeResult DecodeCodewords(byte[] codewords, ReaderQRCodeErrorCorrectionLevel level)
        {
            byte[] dataCodewordsPerBlock;
            byte[] ecCodewordsPerBlock;
            try
            {
                string letter = level.ToString().Substring(0, 1);
                // The resource name joins "ecc", the version number and the first letter of the
                // level's enum name, so version 7 with a level whose name starts with Q loads
                // "ecc7Q". Its first line gives the data codeword counts per block and its second
                // the error-correction counts, both Base64.
                MemoryStream ms = new MemoryStream(ResourceHelper.GetResourceBytes(String.Concat("ecc", (int)version, letter)));
                StreamReader sr = new StreamReader(ms);
                dataCodewordsPerBlock = Convert.FromBase64String(sr.ReadLine());
                ecCodewordsPerBlock = Convert.FromBase64String(sr.ReadLine());

                sr.Close();
                ms.Close();
                
            }
            catch (Exception)
            {
                // A missing resource or malformed line ends decoding of this symbol instead of
                // throwing.
                return null;
            }
            
            int[] blocksNumberPerDataBlock;
            // Only the first error-correction count is passed, so every block is treated as
            // carrying that many correction codewords.
            byte[][] dataBlockCodewords = QRReedSolomon.DisassembleDataBlocksCodewords(codewords, dataCodewordsPerBlock, ecCodewordsPerBlock[0], out blocksNumberPerDataBlock);

            // The buffer length is the level's data capacity for this version, in bits, divided by
            // 8.
            byte[] result = new byte[QRCodeAlgorithm.DataBitsCapacity[(int)level][(int)version] / 8];
            var decoder = new QRReedSolomon(this._sr);

            int resultOffset = 0;

            for (int i = 0; i < dataCodewordsPerBlock.Length; i++)
            {
                // One uncorrectable block makes the whole symbol fail.
                if (!decoder.CorrectBlockDataBytes(dataBlockCodewords[i], ecCodewordsPerBlock[0]))
                {
                    return null;
                }

                // only from the defined length -> avoiding crash 
                Array.Copy(dataBlockCodewords[i], 0, result, resultOffset, blocksNumberPerDataBlock[i]);
                // Blocks are placed one after another, so resultOffset ends at the sum of all
                // per-block data lengths.
                resultOffset += blocksNumberPerDataBlock[i];
            }

            return new QRCodeResult(GetData(result), level, version);
        }
        /// <summary>
        /// Walks the bit string as a sequence of 4-bit mode indicators, each followed by its own
        /// header and payload. It returns null if any data segment decodes to an empty or null
        /// string. Byte segments use ISO-8859-1 as the fallback name unless an earlier ECI segment
        /// chose an encoding.
        /// </summary>
        private string GetData(byte[] resultBytes)
        {
            var encoding = GetEncoding("iso-8859-1");
            string bits = ConvertBytesToBits(resultBytes);

            StringBuilder result = new StringBuilder();
            bool useFnc1 = false;
            bool useFnc1Second = false;
            bool isEciSet = false;
            string applicationIndicator = string.Empty;

            ReaderQRModeIndicator currentMode;
            int index = 0;
            while (index < bits.Length)
            {
                // Fewer than four bits left cannot hold a mode indicator, so the remainder is
                // treated as the terminator.
                if ((bits.Length - index) < 4)
                {
                    currentMode = ReaderQRModeIndicator.Terminator;
                }
                else
                {
                    // The first read after an FNC1-second mode indicator is the 8-bit application
                    // indicator, not a mode; it is appended as text, and the loop continues
                    // without reading a mode.
                    if (useFnc1Second && string.IsNullOrEmpty(applicationIndicator))
                    {
                        applicationIndicator = ReadApplicationIndicator(bits, ref index);
                        if (string.IsNullOrEmpty(applicationIndicator))
                        {
                            break;
                        }
                        result.Append(applicationIndicator);
                        continue;
                    }

                    // The four '0'/'1' characters are parsed as a decimal number, so "0100"
                    // becomes 100; the ReaderQRModeIndicator values must use that same form for
                    // the cast to match.
                    currentMode = (ReaderQRModeIndicator)Int32.Parse(GetBinaryBits(bits, index, 4));
                }

                index += 4;
                if (currentMode == ReaderQRModeIndicator.Terminator)
                {
                    break;
                }

                if (currentMode.Equals(ReaderQRModeIndicator.Fnc1First))
                {
                    useFnc1 = true;
                }
                else if (currentMode.Equals(ReaderQRModeIndicator.Fnc1Second))
                {
                    useFnc1 = true;
                    useFnc1Second = true;
                }
                else if (currentMode.Equals(ReaderQRModeIndicator.StructuredAppend))
                {
                    // Structured-append header fields are skipped without being interpreted.
                    index += 16;
                }
                else if (currentMode.Equals(ReaderQRModeIndicator.Eci))
                {
                    int eciNumber = ReadEciHeader(bits, ref index);
                    // SetEncoding throws for an unknown ECI number, which aborts the whole symbol
                    // through Decode's catch. A successful lookup replaces the encoding for every
                    // later segment.
                    encoding = SetEncoding(eciNumber);
                    
                    if (encoding == null)
                    {
                        return null;
                    }
                    isEciSet = true;
                }
                else
                {
                    ReaderEncodingMode encodingMode = GetEncodingMode(currentMode);
                    // The character count field widens with the symbol size: index 0 for versions
                    // below 10, 1 for versions 10 to 26, and 2 from 27 on.
                    int part = version < ReaderSizeVersion.Version10 ? 0 : (version < ReaderSizeVersion.Version27 ? 1 : 2);
                    int charCountIndicatorBits = encodingMode == ReaderEncodingMode.Undefined ? 0 : QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[(int)encodingMode][part];
                    int characterCount = GetBits(bits, index, charCountIndicatorBits);
                    index += charCountIndicatorBits;
                    string resultString = string.Empty;
                    switch (encodingMode)
                    {
                        case ReaderEncodingMode.Numeric:
                            resultString = DecodeNumeric(bits, ref index, characterCount, encoding);
                            break;
                        case ReaderEncodingMode.Alphanumeric:
                            resultString = DecodeAlphanumeric(bits, ref index, characterCount, useFnc1, encoding);
                            break;
                        case ReaderEncodingMode.Byte:
                            resultString = DecodeByte(bits, ref index, characterCount, isEciSet, encoding, "iso-8859-1");
                            break;
                        case ReaderEncodingMode.Kanji:
                            resultString = DecodeKanji(bits, ref index, characterCount);
                            break;
                    }

                    // An empty segment, such as a count of zero, or a failed segment invalidates
                    // the whole result.
                    if (string.IsNullOrEmpty(resultString))
                    {
                        return null;
                    }
                    result.Append(resultString);
                }
            }

            return result.ToString();
        }
        /// <summary>
        /// Packs two characters into each 11-bit group as first*45+second, and puts a trailing odd
        /// character in 6 bits. For example, 461 gives 461/45=10 ('A') and 461%45=11 ('B'). Under
        /// FNC1, a lone '%' becomes the group separator 0x1D and "%%" becomes a single '%'.
        /// </summary>
        private static string DecodeAlphanumeric(string bits, ref int startIndex, int characterCount, bool useFnc1, Encoding encoding)
        {
            StringBuilder result = new StringBuilder();
            // Also stops if the bits run out, returning whatever pairs were read.
            while (characterCount > 1 && startIndex < bits.Length)
            {
                int currentBits = GetBits(bits, startIndex, 11);
                result.Append(encoding.GetChars(new byte[] { DecodeAlphanumericValue(currentBits / 45) }));
                result.Append(encoding.GetChars(new byte[] { DecodeAlphanumericValue(currentBits % 45) }));
                characterCount -= 2;
                startIndex += 11;
            }

            if (characterCount == 1)
            {
                result.Append(encoding.GetChars(new byte[] { DecodeAlphanumericValue(GetBits(bits, startIndex, 6)) }));
                startIndex += 6;
            }

            if (useFnc1)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    if (result[i] == '%')
                    {
                        if (i < result.Length - 1 && result[i + 1] == '%')
                        {
                            // Removing the second '%' keeps the first as a literal, and the loop
                            // then moves past it.
                            result.Remove(i + 1, 1);
                        }
                        else
                        {
                            result[i] = (char)0x1d;
                        }
                    }
                }
            }

            return result.ToString();
        }
        /// <summary>
        /// Maps a 0–44 alphanumeric value to an ASCII code: 0–9 to '0'–'9' (+48), 10–35 to 'A'–'Z'
        /// (+55), and 36–44 to space, '$', '%', '*', '+', '-', '.', '/', ':'. Other values come
        /// back unchanged as a byte.
        /// </summary>
        private static byte DecodeAlphanumericValue(int index)
        {
            if (index >= 0 && index < 10)
            {
                return (byte)(index + 48);
            }
            if (index >= 10 && index < 36)
            {
                return (byte)(index + 55);
            }
            switch (index)
            {
                case 36:
                    return 32;
                case 37:
                    return 36;
                case 38:
                    return 37;
                case 39:
                    return 42;
                case 40:
                    return 43;
                case 41:
                    return 45;
                case 42:
                    return 46;
                case 43:
                    return 47;
                case 44:
                    return 58;
            }

            return (byte)index;
        }
        /// <summary>
        /// Reads characterCount 8-bit bytes and decodes them with the ECI encoding when one was
        /// set, otherwise with a guessed encoding.
        /// </summary>
        private string DecodeByte(string bits, ref int startIndex, int characterCount, bool isEciSet, Encoding qrEncoding, string defaultEncodingName)
        {
            // Returns null when the declared count needs more bits than remain, which also makes
            // GetData fail.
            if (characterCount * 8 > bits.Length - startIndex)
            {
                return null;
            }

            byte[] resultBytes = new byte[characterCount];

            for (int i = 0; i < characterCount; i++)
            {
                resultBytes[i] = (byte)GetBits(bits, startIndex, 8);
                startIndex += 8;
            }

            Encoding encoding;
            if (isEciSet)
            {
                encoding = qrEncoding;
            }
            else
            {
                try
                {
                    encoding = GuessEncoding(resultBytes, defaultEncodingName);
                }
                catch
                {
                    // If guessing throws, the default encoding name is used directly.
                    encoding = GetEncoding(defaultEncodingName);
                }
            }

            StringBuilder result = new StringBuilder();
            result.Append(encoding.GetString(resultBytes, 0, resultBytes.Length));
            return result.ToString();
        }
        /// <summary>
        /// Each 13-bit value is split into a high byte (value/0xC0) and a low byte (value%0xC0),
        /// then offset into the two-byte range. For example, 0x1B4 gives 2 and 0x34, so 0x234,
        /// which is below 0x1F00, plus 0x8140 equals 0x8374. The byte pairs are then decoded as
        /// Shift_JIS.
        /// </summary>
        private string DecodeKanji(string bits, ref int startIndex, int characterCount)
        {
            StringBuilder result = new StringBuilder();
            byte[] resultBytes = new byte[2 * characterCount];
            int offset = 0;
            while (characterCount > 0)
            {
                int character = GetBits(bits, startIndex, 13);
                int encodedValue = ((character / 0xc0) << 8) | (character % 0xc0);
                if (encodedValue < 0x1f00)
                {
                    encodedValue += 0x8140;
                }
                else
                {
                    encodedValue += 0xc140;
                }

                resultBytes[offset] = (byte)(encodedValue >> 8);
                resultBytes[offset + 1] = (byte)encodedValue;

                offset += 2;
                characterCount--;
                startIndex += 13;
            }

            result.Append(GetEncoding("shift_jis").GetString(resultBytes, 0, resultBytes.Length));
            return result.ToString();
        }
        /// <summary>
        /// Reads groups of three digits from 10 bits and a final two digits from 7 bits or one
        /// digit from 4. A group whose value is too large for its digit count (at least 1000, 100
        /// or 10) returns null. For example, the 10 bits 0001111011 equal 123 and give "123".
        /// </summary>
        private static string DecodeNumeric(string bits, ref int index, int characterNumber, Encoding encoding)
        {
            StringBuilder result = new StringBuilder();

            while (characterNumber >= 3)
            {
                int currentBits = GetBits(bits, index, 10);
                if (currentBits >= 1000)
                {
                    return null;
                }

                // Digits are built as ASCII codes, 48 plus the digit, and then decoded with the
                // current encoding.
                byte[] data = { (byte)(48 + currentBits / 100), (byte)(48 + (currentBits / 10) % 10), (byte)(48 + currentBits % 10) };
                string interpretation = encoding.GetString(data, 0, data.Length);

                result.Append(interpretation);
                characterNumber -= 3;
                index += 10;
            }
            
            if (characterNumber == 2)
            {
                int currentBits = GetBits(bits, index, 7);
                if (currentBits >= 100)
                {
                    return null;
                }

                byte[] data = { (byte)(48 + currentBits / 10), (byte)(48 + (currentBits % 10)) };
                result.Append(encoding.GetChars(data));
                index += 7;
            }
            
            else if (characterNumber == 1)
            {
                int currentBits = GetBits(bits, index, 4);
                if (currentBits >= 10)
                {
                    return null;
                }
                
                byte[] data = { (byte)(48 + currentBits) };
                result.Append(encoding.GetChars(data));
                index += 4;
            }

            return result.ToString();
        }
        /// <summary>
        /// Any indicator that is not one of the four data modes maps to Undefined, which gives a
        /// zero-width count field and no decoded text.
        /// </summary>
        private static ReaderEncodingMode GetEncodingMode(ReaderQRModeIndicator mode)
        {
            switch (mode)
            {
                case ReaderQRModeIndicator.Byte:
                    return ReaderEncodingMode.Byte;
                case ReaderQRModeIndicator.Alphanumeric:
                    return ReaderEncodingMode.Alphanumeric;
                case ReaderQRModeIndicator.Kanji:
                    return ReaderEncodingMode.Kanji;
                case ReaderQRModeIndicator.Numeric:
                    return ReaderEncodingMode.Numeric;
                default:
                    return ReaderEncodingMode.Undefined;
            }
        }
        /// <summary>
        /// Reads 8 bits. Values of 100 or more become one character with code value-100, so 165
        /// gives 'A'; smaller values become two decimal digits, so 9 gives "09".
        /// </summary>
        private static string ReadApplicationIndicator(string bits, ref int index)
        {
            int applicationIndicator = GetBits(bits, index, 8);
            index += 8;

            if (applicationIndicator >= 100)
            {
                return ((char)(applicationIndicator - 100)).ToString();
            }
            return applicationIndicator.ToString().PadLeft(2, '0');
        }
        /// <summary>
        /// Supports the three ECI designator lengths by the leading bits of the first byte.
        /// 0xxxxxxx gives a 7-bit number, 10xxxxxx gives 14 bits with the next byte, and 110xxxxx
        /// gives 21 bits with the next 16. For example, 0x81 0x23 gives (0x01&lt;&lt;8)|0x23 = 291.
        /// Any other prefix returns -1.
        /// </summary>
        private static int ReadEciHeader(string bits, ref int startIndex)
        {
            int firstByte = GetBits(bits, startIndex, 8);
            startIndex += 8;

            if ((firstByte & 0x80) == 0)
            {
                return (firstByte & 0x7F);
            }

            if ((firstByte & 0xc0) == 0x80)
            {
                int secondByte = GetBits(bits, startIndex, 8);
                startIndex += 8;
                return (((firstByte & 0x3F) << 8) | secondByte);
            }
            if ((firstByte & 0xe0) == 0xc0)
            {
                int thirdByte = GetBits(bits, startIndex, 16);
                startIndex += 16;
                return ((firstByte & 0x1f) << 16) | thirdByte;
            }
            
            return -1;
        }
        private static string GetBinaryBits(string bits, int startIndex, int bitsNumber)
        {
            // Guards both ends so that a truncated stream throws instead of reading past the
            // string.
            if (startIndex < 0 || (startIndex + bitsNumber) > bits.Length)
            {
                throw new ArgumentException("Invalid index or bits number for extracting!");
            }

            var result = new StringBuilder();
            for (int i = startIndex; i < startIndex + bitsNumber; i++)
            {
                result.Append(bits[i]);
            }

            return result.ToString();
        }
        private static int GetBits(string bits, int startIndex, int bitsNumber)
        {
            string extractedBits = GetBinaryBits(bits, startIndex, bitsNumber);
            // The '0'/'1' substring is converted from base 2 to a decimal string and then parsed,
            // so "1011" returns 11.
            return Int32.Parse(BarcodeAlgorithm.BaseConvert(10, extractedBits, 2), CultureInfoHelper.CultureToUse);
        }
        private static string ConvertBytesToBits(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte value in bytes)
            {
                // Each byte becomes exactly eight characters, most significant bit first; for
                // example, 5 becomes "00000101".
                sb.Append(BarcodeAlgorithm.BaseConvert(2, value.ToString(), 10).PadLeft(8, '0'));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Scans the bytes once while tracking which of UTF-8, Shift_JIS and ISO-8859-1 can still
        /// be valid. The order of preference is Shift_JIS when it is the default, then UTF-8 if
        /// valid with at least one multi-byte sequence, then Shift_JIS if it looks likely, then
        /// ISO-8859-1 if no Latin-1 supplement pair appeared, and finally the default.
        /// </summary>
        public Encoding GuessEncoding(byte[] bytes, string defaultEncodingName)
        {
            // A UTF-8 byte order mark decides at once; the check needs more than three bytes, so a
            // lone mark is still scanned.
            if (bytes.Length > 3 && bytes[0] == 0xef && bytes[1] == 0xbb && bytes[2] == 0xbf)
            {
                // return utf-8 encoding
                return Encoding.UTF8;
            }

            int length = bytes.Length;
            bool canBeISO88591 = true;
            bool canBeShiftJIS = true;
            bool canBeUTF8 = true;

            int utf8BytesLeft = 0;
            int sjisBytesLeft = 0;
            int sjisKatakanaChars = 0;

            bool lastWasPossibleDoubleByteStart = false;
            bool atLeastOneUtf8Sequence = false;
            bool sawLatin1Supplement = false;

            // The scan stops early once all three candidates are ruled out.
            for (int i = 0; i < length && (canBeISO88591 || canBeShiftJIS || canBeUTF8); i++)
            {
                int value = bytes[i] & 0xFF;
                if (value >= 0x80 && value <= 0xbf)
                {
                    if (utf8BytesLeft > 0)
                    {
                        utf8BytesLeft--;
                    }
                }
                else
                {
                    if (utf8BytesLeft > 0)
                    {
                        canBeUTF8 = false;
                    }

                    if (value >= 0xc0 && value <= 0xfd)
                    {
                        atLeastOneUtf8Sequence = true;
                        int valueTemp = value;
                        // Counts the leading one bits after the top bit to learn how many
                        // continuation bytes follow. For 0xC3 that is 1; for 0xE2, the second 0x40
                        // test after a shift also succeeds, giving 2.
                        while ((valueTemp & 0x40) != 0)
                        {
                            utf8BytesLeft++;
                            valueTemp <<= 1;
                        }
                    }
                }

                if (value == 0xc2 || value == 0xc3)
                {
                    if (i < length - 1)
                    {
                        int nextValue = bytes[i + 1] & 0xFF;
                        if (nextValue <= 0xbf)
                        {
                            // C2 A0–BF and C3 80–BF are the UTF-8 forms of U+00A0–U+00FF; seeing
                            // them counts against picking ISO-8859-1 later.
                            if ((value == 0xc2 && nextValue >= 0xa0) || (value == 0xc3 && nextValue >= 0x80))
                            {
                                sawLatin1Supplement = true;
                            }
                        }
                    }
                }

                if (value >= 0x7f && value <= 0x9f)
                {
                    // Bytes 0x7F–0x9F rule out ISO-8859-1.
                    canBeISO88591 = false;
                }

                if (value >= 0xa1 && value <= 0xdf && !lastWasPossibleDoubleByteStart)
                {
                    sjisKatakanaChars++;
                }

                if (!lastWasPossibleDoubleByteStart)
                {
                    if ((value >= 0xf0 && value <= 0xff) || value == 0x80 || value == 0xa0)
                    {
                        canBeShiftJIS = false;
                    }
                }

                // A possible Shift_JIS lead byte must be followed by a byte in 0x40–0xFC. Each
                // valid pair increments sjisBytesLeft, and the flag toggles so the trailing byte
                // is not taken as another lead.
                if ((value >= 0x81 && value <= 0x9f) || (value >= 0xe0 && value <= 0xef))
                {
                    if (lastWasPossibleDoubleByteStart)
                    {
                        lastWasPossibleDoubleByteStart = false;
                    }
                    else
                    {
                        lastWasPossibleDoubleByteStart = true;
                        if (i >= bytes.Length - 1)
                        {
                            canBeShiftJIS = false;
                        }
                        else
                        {
                            int nextValue = bytes[i + 1] & 0xFF;
                            if (nextValue < 0x40 || nextValue > 0xfc)
                            {
                                canBeShiftJIS = false;
                            }
                            else
                            {
                                sjisBytesLeft++;
                            }
                        }
                    }
                }
                else
                {
                    lastWasPossibleDoubleByteStart = false;
                }
            }
            
            if (utf8BytesLeft > 0)
            {
                canBeUTF8 = false;
            }

            if (canBeShiftJIS && defaultEncodingName.Equals("shift_jis"))
            {
                return GetEncoding("shift_jis");
            }

            if (canBeUTF8 && atLeastOneUtf8Sequence)
            {
                return Encoding.UTF8;
            }
            if (canBeShiftJIS)
            {
                // Shift_JIS is chosen when there are at least three valid double-byte pairs, or
                // when single-byte katakana make up more than one in twenty bytes.
                if (sjisBytesLeft >= 3 || 20 * sjisKatakanaChars > length)
                {
                    return GetEncoding("shift_jis");
                }
            }
            if (!sawLatin1Supplement && canBeISO88591)
            {
                return GetEncoding("iso-8859-1");
            }

            return GetEncoding(defaultEncodingName);
        }
        /// <summary>
        /// Any failure of the ECI lookup is turned into an ArgumentException carrying the ECI
        /// number, so this never returns null.
        /// </summary>
        private Encoding SetEncoding(int eciNumber)
        {
            var encodingName = string.Empty;
            try
            {
                encodingName = BarcodeAlgorithm.EncodingNameByEci[eciNumber];
            }
            catch
            {
                throw new ArgumentException(string.Format(CultureInfoHelper.CultureToUse, SR.GetString("NotSupportedEncoding"), "Eci number", eciNumber));
            }
            return GetEncoding(encodingName);
        }

        private Encoding GetEncoding(string name)
        {
            return Encoding.GetEncoding(name);
        }

        /// <summary>
        /// Sampling pipeline for one finder-pattern triple: module width, then grid dimension, then
        /// transform, then zone, then sampled bits. The zone is recorded before sampling, so Decode
        /// must remove it if a later step fails.
        /// </summary>
        private byte[][] ExtractSymbolBytes(SymbolFinderPatterns finderPatterns)
        {
            float moduleWidth = this.CalculateNominalXDimension(finderPatterns.TopLeft, finderPatterns.TopRight, finderPatterns.BottomLeft);
            if (moduleWidth < 1)
            {
                // A module narrower than one pixel cannot be sampled reliably, so the triple is
                // rejected.
                throw new ArgumentException("too small module size. There should be some improper calculations.");
            }

            int dimension = this.CalculateDimension(finderPatterns, moduleWidth);
            PerspectiveTransformation transform = CreateTransform(finderPatterns, dimension);
            this.SetZone(transform, dimension);

            byte[][] bits = GetSymbolBits(transform, dimension, dimension, this.pixels);

            return bits;
        }

        /// <summary>
        /// Maps module coordinates to image coordinates. Finder centers sit 3.5 modules from the
        /// edges, so for dimension 25 the source corners are 3.5 and 21.5. The fourth image corner,
        /// held in bottomRightY and bottomRightY2, is completed as a parallelogram: TopRight +
        /// BottomLeft − TopLeft.
        /// </summary>
        private static PerspectiveTransformation CreateTransform(SymbolFinderPatterns finderPatterns, int dimension)
        {
            float bottomRightX = dimension - 3.5f;
            float bottomRightY = finderPatterns.TopRight.Center.X - finderPatterns.TopLeft.Center.X + finderPatterns.BottomLeft.Center.X;
            float bottomRightY2 = finderPatterns.TopRight.Center.Y - finderPatterns.TopLeft.Center.Y + finderPatterns.BottomLeft.Center.Y;
            float bottomRightX2 = bottomRightX;
            float bottomLeftX = bottomRightX2;
            
            PerspectiveTransformation transform = PerspectiveTransformation.QuadrilateralToQuadrilateral(
                3.5f, 3.5f,
                bottomRightX, 3.5f,
                bottomRightX2, bottomLeftX,
                3.5f, bottomRightX,
                finderPatterns.TopLeft.Center.X, finderPatterns.TopLeft.Center.Y,
                finderPatterns.TopRight.Center.X, finderPatterns.TopRight.Center.Y,
                bottomRightY, bottomRightY2,
                finderPatterns.BottomLeft.Center.X, finderPatterns.BottomLeft.Center.Y);

            return transform;
        }

        /// <summary>
        /// Projects the grid corners (0,0), (dim,0), (0,dim) and (dim,dim) into the image, then
        /// clamps them at zero. The right and bottom edges are pulled in by one pixel so they stay
        /// inside the symbol.
        /// </summary>
        private void SetZone(PerspectiveTransformation transform, int dimension)
        {
            float[] xValues = new float[] { 0, dimension, 0, dimension };
            float[] yValues = new float[] { 0, 0, dimension, dimension };

            transform.TransformPoints(xValues, yValues);

            FixNegativeValues(xValues, yValues);

            // One point is appended to each of the four lists; RemoveLastZone depends on them
            // always growing together.
            this.LeftTop.Add(new PointInt((int)xValues[0], (int)yValues[0]));
            this.RightTop.Add(new PointInt((int)(xValues[1] > 1 ? xValues[1] - 1 : xValues[1]), (int)yValues[1]));
            this.LeftBottom.Add(new PointInt((int)xValues[2], (int)(yValues[2] > 1 ? yValues[2] - 1 : yValues[2])));
            this.RightBottom.Add(new PointInt((int)(xValues[3] - 1), (int)(yValues[3] - 1)));
        }

        private static void FixNegativeValues(float[] xValues, float[] yValues)
        {
            for (int i = 0; i < xValues.Count(); i++)
            {
                if (xValues[i] < 0)
                {
                    xValues[i] = 0;
                }
            }
            
            for (int y = 0; y < yValues.Count(); y++)
            {
                if (yValues[y] < 0)
                {
                    yValues[y] = 0;
                }
            }
        }

        private void RemoveLastZone()
        {
            // The four lists must stay the same length; removing from lists of unequal length
            // would misalign the corners, so this throws instead.
            if (this.RightBottom.Count != this.RightTop.Count || this.RightBottom.Count != this.LeftBottom.Count ||
                this.LeftBottom.Count != this.LeftTop.Count)
            {
                throw new ArgumentException("Invalid zone arguments set!");
            }
            if (this.LeftTop.Count == 0)
            {
                return;
            }

            this.RightBottom.RemoveAt(this.RightBottom.Count - 1);
            this.RightTop.RemoveAt(this.RightTop.Count - 1);
            this.LeftBottom.RemoveAt(this.LeftBottom.Count - 1);
            this.LeftTop.RemoveAt(this.LeftTop.Count - 1);
        }

        /// <summary>
        /// Averages the module counts between the finder centers and adds 7 for the two 3.5-module
        /// margins. The result is snapped to a valid size 17+4v. For example, 19 and 18 give 25,
        /// which is exactly version 2; a sum of 26 becomes 25, 28 becomes 29, and 27 throws.
        /// </summary>
        private int CalculateDimension(SymbolFinderPatterns patterns, float moduleWidth)
        {
            int horzDim = (int)Math.Ceiling(patterns.TopLeft.Distance(patterns.TopRight) / moduleWidth);
            int vertDim = (int)Math.Ceiling(patterns.TopLeft.Distance(patterns.BottomLeft) / moduleWidth);
            int dimension = (horzDim + vertDim) / 2 + 7;
            double diff = (dimension - 17) / 4.0;
            int res = (int)diff;
            // The version field is set only on an exact fit; snapped sizes leave it unchanged.
            if (diff == res)
            {
                // We are in line with a specific size version
                this.version = (ReaderSizeVersion)res;
                return dimension;
            }

            // We are not in line with a specific size
            double temp = diff - res;
            // A remainder of a quarter drops one module, and three quarters adds one; both land on
            // a 4-step size.
            if (temp < 0.5)
            {
                // We should have been somewhat smaller version- decrease dimension
                return dimension = dimension - 1;
            }

            if (temp > 0.5)
            {
                // We should have been somewhat bigger version - increase dimension
                return dimension = dimension + 1;
            }

            if (temp == 0.5)
            {
                // We are something in the middle of two presumed versions. Most likely something inproper.
                throw new ArgumentException("The dimension can not be calculated - in the middle of two versions.");
            }

            return dimension;
        }

        private float CalculateNominalXDimension(
            FinderPattern tl, FinderPattern tr, FinderPattern bl)
        {
            // Averages the module widths measured along the top side and the left side.
            return (CalculateModuleWidthPerSide(tl, tr) + CalculateModuleWidthPerSide(tl, bl)) / 2.0f;
        }
        
        /// <summary>
        /// Each measurement spans the whole 7-module finder pattern, so the two measurements
        /// together cover 14 modules. When one is NaN, the other alone is divided by 7.
        /// </summary>
        private float CalculateModuleWidthPerSide(FinderPattern first, FinderPattern second)
        {
            // The actual module dimension will be calculated by formula:
            // ModuleWidth = (TotalPatternUnits) / 14.0f;
            // As the first we have to calculate the units:

            float patternLeftToRight = this.GetPatternSize(first.Center, second.Center);
            float patternRightToLeft = this.GetPatternSize(second.Center, first.Center);

            // Calculation in case of row oriendation          
            if (float.IsNaN(patternLeftToRight))
            {
                return patternRightToLeft / 7.0f;
            }

            if (float.IsNaN(patternRightToLeft))
            {
                return patternLeftToRight / 7.0f;
            }

            const float divisor = 14.0f;
            return (patternLeftToRight + patternRightToLeft) / divisor;
        }
        
        /// <summary>
        /// Adds the distance from the center to the pattern edge toward the other pattern and the
        /// distance toward the mirrored point on the opposite side, minus one pixel.
        /// </summary>
        private float GetPatternSize(PointFloat patternC, PointFloat directionPoint)
        {
            float toPatternCenter = this.GetCenterToEndPixels(patternC, directionPoint);

            int width = pixels[0].Length;
            int height = pixels.Length;
            PointFloat opositePoint = GetOpositePoint(patternC, directionPoint, width, height);

            float toOpositePatternCenter = this.GetCenterToEndPixels(patternC, opositePoint);

            float patternSize = toPatternCenter + toOpositePatternCenter - 1;
            return patternSize;
        }

        /// <summary>
        /// Reflects end through center (Q = 2C − E) and, if Q falls outside the image, shortens the
        /// displacement proportionally so Q stays on the same line. For example, center (10,10) and
        /// end (30,20) give x=−10; k=0.5 clamps x to 0 and gives y=5, so the result is (0,5).
        /// </summary>
        internal static PointFloat GetOpositePoint(PointFloat center, PointFloat end, int width, int height)
        {
            // The scale of the displacement 
            float displacementK = 1;
            //Calculation of the X-coordinate Q
            float qPointX = center.X - (end.X - center.X);
            if (qPointX < 0)
            {
                displacementK = center.X / (center.X - qPointX);
                qPointX = 0;
            }
            else if (qPointX >= width)
            {
                displacementK = (width - 1 - center.X) / (qPointX - center.X);
                qPointX = width - 1;
            }
            var qPointY = center.Y - (end.Y - center.Y) * displacementK;
            
            // Calculation of the Y-coordinate Q after the correction of the X
            displacementK = 1;
            if (qPointY < 0)
            {
                displacementK = center.Y / (center.Y - qPointY);
                qPointY = 0;
            }
            else if (qPointY >= height)
            {
                displacementK = (height - 1 - center.Y) / (qPointY - center.Y);
                qPointY = height - 1;
            }
            // X is rescaled by the Y correction factor so that clipping in Y keeps the point on
            // the line.
            qPointX = center.X + (qPointX - center.X) * displacementK;

            return new PointFloat(qPointX, qPointY);
        }

        /// <summary>
        /// Walks pixels from the center toward directionPoint and counts changes: first a 255, then
        /// a 0, then a 255. The third change marks the outer edge, and its distance from the center
        /// is returned. A walk that ends at status 2 on an image border uses directionPoint
        /// adjusted by one pixel; any other ending throws.
        /// </summary>
        private float GetCenterToEndPixels(PointFloat center, PointFloat directionPoint)
        {
            var fCenter = new PointInt((int)center.X, (int)center.Y);
            var f2Center = new PointInt((int)directionPoint.X, (int)directionPoint.Y);
            List<PointInt> pointsArray = MathHelper.GetLinePoints(fCenter, f2Center);

            // As the array of the points between the two points can be arranged with reverse order, 
            // this should be checked and corrected.
            if (!fCenter.Equals(pointsArray[0]))
            {
                // GetLinePoints may return the line from either end; the walk has to start at the
                // center for the counting to work.
                pointsArray.Reverse();
            }

            uint statusCheck = 0;
            foreach (PointInt point in pointsArray)
            {
                // Statuses: 0 -> untouched; 1 -> left border checked; 2 -> first transaction -> statuses: ~, 4 -> end of the pattern, 5-edge of the barcode
                if ((statusCheck == 1 && this.pixels[point.Y][point.X] == 0) || (statusCheck != 1 && this.pixels[point.Y][point.X] == 255))
                {
                    statusCheck++;
                }

                if (statusCheck == 3)
                {
                    // We have the third black point- we should return the point
                    float xDif = point.X - center.X;
                    float yDif = point.Y - center.Y;

                    return (float)Math.Sqrt(xDif * xDif + yDif * yDif);
                }

            }

            if (statusCheck == 2)
            {
                // We have detected the status 2- first black- and due to rounding , we are on the border of the barcode
                if (pointsArray[pointsArray.Count - 1].X == 0 || pointsArray[pointsArray.Count - 1].Y == 0)
                {
                    // On the near border, one pixel is subtracted from each difference before
                    // taking the length.
                    float xDif = directionPoint.X - center.X - 1;
                    float yDif = directionPoint.Y - center.Y - 1;

                    return (float)Math.Sqrt(xDif * xDif + yDif * yDif);
                }
            }

            if (statusCheck == 2)
            {
                // We have detected the status 2- first black- and due to rounding , we are on the border of the barcode
                if (pointsArray[pointsArray.Count - 1].X == this.pixels[0].Length - 1 || pointsArray[pointsArray.Count - 1].Y == pixels.Length - 1)
                {
                    // On the far border, one pixel is added to each difference instead.
                    float xDif = directionPoint.X - center.X + 1;
                    float yDif = directionPoint.Y - center.Y + 1;

                    return (float)Math.Sqrt(xDif * xDif + yDif * yDif);
                }
            }

            // The enf of the loop with no end of pattern - this should be improper!
            if (statusCheck != 3)
            {
                throw new ArgumentException("Error in the module width calculation.");
            }

            float xOfDifference = directionPoint.X - center.X;
            float yOfDifference = directionPoint.Y - center.Y;
            return (float)Math.Sqrt(xOfDifference * xOfDifference + yOfDifference * yOfDifference);
        }

        #endregion
    }
}
