namespace Infragistics.Controls.Barcodes
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Infragistics.Controls.Barcodes.Implementation;

    /// <summary>
    /// This class encodes a string data into QR-codes.
    /// </summary>
    internal class QRCodeEncoder : BarcodeEncodedAlgorithm
    {
        #region Constants

        /// <summary>
        /// Constant for specifing invalid values
        /// </summary>
        private const int InvalidValue = -2;

        /// <summary>
        /// All inclusive value.
        /// </summary>
        private const int AllInclusive = -1;

        /// <summary>
        /// Empty cell constant.
        /// </summary>
        private const int EmptyCell = -1;

        #endregion Constants

        #region Properties

        /// <summary>
        /// XamQRCodeBarcode instance
        /// </summary>
        private XamQRCodeBarcode Barcode { get; set; }

        /// <summary>
        /// Qr-Code generator encoding.
        /// </summary>
        internal Encoding QrEncoding { get; set; }

        /// <summary>
        /// Encoding to be used for Kanji type mode.
        /// </summary>
        private Encoding KanjiEncoding
        {
            get
            {
                // The Shift JIS encoding is resolved once and reused for all Kanji checks and
                // encoding.
                if (this._kanjiEncoding == null)
                {
                    this._kanjiEncoding = this.GetEncoding("shift_jis");
                }
                return this._kanjiEncoding;
            }
        }

        /// <summary>
        /// If the barcode should be encoded in Fnc1 mode.
        /// </summary>
        private Fnc1Mode Fnc1Mode
        {
            get { return this.Barcode.Fnc1Mode; }
        }

        /// <summary>
        /// Data sizes.
        /// </summary>
        private List<int> DataSize { get; set; }

        #endregion Properties

        #region Variables

        /// <summary>
        /// Encoding to be used for Kanji type mode.
        /// </summary>
        private Encoding _kanjiEncoding;

        /// <summary>
        /// Saves positions, where a FNC1 character has been added.
        /// </summary>
        private List<int> Fnc1Positions;

        /// <summary>
        /// Current mode indicator
        /// </summary>
        private QRModeIndicator _modeIndicator;

        #endregion Variables

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="barcode"> Barcode instance</param>
        /// <param name="sr">Barcode SR instance</param>
        public QRCodeEncoder(XamQRCodeBarcode barcode, BarcodeSR sr)
            : base(barcode, sr)
        {
            this.Barcode = barcode;
        }

        #region Public methods

        /// <summary>
        /// Encodes the data.
        /// </summary>
        /// <returns> Matrix.</returns>
        public int[][] EncodeData()
        {
            // This must run first. It resolves QrEncoding from the ECI number and clears the FNC1
            // positions and segment sizes that were left by a previous encode.
            this.SetProperties();

            // Get data to encode
            string dataToEncode = this.Barcode.Data;

            // Get the SizeVersion
            SizeVersion version = this.Barcode.SizeVersion;

            // Get the error correction level
            QRCodeErrorCorrectionLevel level = this.Barcode.ErrorCorrectionLevel;

            // Here all codewords necessary for creating the final codewords are stored.
            // The bitstream will be created by combining sequences in their respective order.
            StringBuilder codewords = new StringBuilder();

            // The ECI header goes into the stream before the FNC1 header, so it precedes every
            // data segment.
            if (this.Barcode.EciHeaderDisplayMode == HeaderDisplayMode.Show)
            {
                // Check Eci header
                codewords.Append(this.GetEciHeader(this.Barcode.EciNumber));
            }

            // Check Fnc1 mode
            Fnc1Mode mode = this.Barcode.Fnc1Mode;

            // Check Application Indicator
            codewords.Append(this.SetFnc1Mode(mode, this.Barcode.ApplicationIndicator));

            // FNC1 separators are inserted into the data before segmentation, so the segment
            // encoders see them as ordinary characters.
            if (mode == Fnc1Mode.Gs1 || mode == Fnc1Mode.Industry)
            {
                char fnc1Character = this.GetFnc1Character(this.Barcode.EncodingMode);

                string fnc1Data = dataToEncode;

                if (mode == Fnc1Mode.Gs1)
                {
                    // An empty result means the GS1 application identifiers could not be verified,
                    // and the data is rejected.
                    fnc1Data = Gs1Helper.VerifyApplicationIdentifier(fnc1Data, fnc1Character);
                    if (string.IsNullOrEmpty(fnc1Data))
                    {
                        throw new ArgumentException(this.SRP.GetString("InvalidAI"));
                    }
                }

                // Positions are recorded only when separators were actually inserted, so that
                // escaping later leaves inserted separators single and doubles only the ones the
                // user typed.
                if (!dataToEncode.Equals(fnc1Data))
                {
                    this.SaveFnc1Positions(dataToEncode, fnc1Data, fnc1Character);
                    dataToEncode = fnc1Data;
                }
            }

            // Get encoded source data.
            // Get encoded data as list of strings containing:
            // encoding mode, bytes number, bit stream representing encoded data
            List<string> encodedData = this.ConvertData(dataToEncode, version, this.Barcode.EncodingMode);
            string stringDataOfList = GetStringDataOfList(encodedData);
            // The header bits (ECI and FNC1) are counted together with the segment bits, because
            // they share the same capacity.
            int versionNumber = this.GetVersionNumber(version, (int)level, stringDataOfList.Length + codewords.Length);

            // Adjust the character count indicators to the selected version
            string checkForDataAndTerminatorLength = this.FixEncodedData(encodedData, versionNumber);

            // Repeat while adjusting the character count indicators changes the data length
            while (stringDataOfList.Length != checkForDataAndTerminatorLength.Length)
            {
                stringDataOfList = checkForDataAndTerminatorLength;
                versionNumber = this.GetVersionNumber(version, (int)level, checkForDataAndTerminatorLength.Length + codewords.Length);
                checkForDataAndTerminatorLength = this.FixEncodedData(encodedData, versionNumber);
            }

            // The capacity is read only after the version is stable. It is used both to size the
            // terminator and to fix how many codewords are produced.
            int maxDataBitsNumber = QRCodeAlgorithm.DataBitsCapacity[(int)level][versionNumber];
            codewords.Append(checkForDataAndTerminatorLength);

            // Add terminator.
            codewords.Append(this.GetTerminator(codewords.ToString(), (int)level, versionNumber));

            // Divide data into codewords

            string[] maxDataCodewords = this.DivideIntoCodewords(codewords.ToString(), maxDataBitsNumber);

            // Fill the width pads to get the max data bits capacity
            string[] maxDataCodewordsFilled = this.FillWidthPads(maxDataCodewords, maxDataBitsNumber);
            int maxCodewordsNumber = QRCodeAlgorithm.DataCodewordsCapacity[versionNumber];

            // Get rsBlockOrder and rsEccCodewords
            byte[] rsBlockOrderTemp, numberOfEccCodewordsByBlock;
            try
            {
                // The resource name is "ecc", the version number, and the first letter of the
                // level's enum name. For example, version 5 at a level named Low gives "ecc5L".
                string filename = "ecc" + versionNumber + level.ToString().Substring(0, 1);
                MemoryStream ms = new MemoryStream(ResourceHelper.GetResourceBytes(filename));
                StreamReader sr = new StreamReader(ms);
                // The first Base64 line holds the block order and the second the error correction
                // counts per block. Both lines must be present, in this order.
                rsBlockOrderTemp = Convert.FromBase64String(sr.ReadLine());
                numberOfEccCodewordsByBlock = Convert.FromBase64String(sr.ReadLine());
                sr.Close();
                ms.Close();
            }
            catch (Exception ex)
            {
                // Any failure to find or decode the resource surfaces as an ArgumentException
                // carrying the original message.
                throw new ArgumentException(ex.Message);
            }
            string[] finalMessage = this.AddErrorCorrectionCodewords(maxDataCodewordsFilled, maxCodewordsNumber, numberOfEccCodewordsByBlock, rsBlockOrderTemp);

            // Each version adds 4 modules per side to the 21 of version 1. For example, version 1
            // is 21, version 7 is 45, and version 40 is 177.
            int dimension = 17 + (versionNumber * 4);
            return this.CreateMatrix(GetStringDataOfList(new List<string>(finalMessage)), dimension, versionNumber, level);
        }

        #endregion Public methods

        #region Private Methods

        /// <summary>
        /// Saves all found positions of a FNC1 character.
        /// </summary>
        /// <param name="data">Barcode data.</param>
        /// <param name="fnc1Data">Barcode data with added FNC1 characters.</param>
        /// <param name="fnc1Char">FNC1 character.</param>
        private void SaveFnc1Positions(string data, string fnc1Data, char fnc1Char)
        {
            // barcodeIndex walks the original data while i walks the data with separators
            // inserted, and the two drift apart by one at each insertion.
            int barcodeIndex = 0;

            for (int i = 0; i < fnc1Data.Length; i++)
            {
                // Once the original is exhausted, any trailing characters are not examined.
                if (barcodeIndex == data.Length)
                {
                    break;
                }

                if (this.Fnc1Mode == Fnc1Mode.Gs1)
                {
                    // GS1 input may carry parentheses around identifiers that the verified string
                    // does not contain, so they are skipped in the original.
                    if (data[barcodeIndex] == '(' || data[barcodeIndex] == ')')
                    {
                        barcodeIndex += 1;
                    }
                }

                char currentFnc1DataChar = fnc1Data[i];
                // A character that differs from the original and equals the FNC1 character was
                // inserted. Its index in fnc1Data is saved, and the original index is not
                // advanced.
                if (!currentFnc1DataChar.Equals(data[barcodeIndex]) && currentFnc1DataChar.Equals(fnc1Char))
                {
                    this.Fnc1Positions.Add(i);
                }
                else
                {
                    barcodeIndex += 1;
                }
            }
        }

        /// <summary>
        /// Returns the needed terminator by calculating the needed bit length and filling it with zeros.
        /// </summary>
        /// <param name="data">Data string to be checked.</param>
        /// <param name="level">Error correction level represented as an integer.</param>
        /// <param name="version">Version of the symbol to be encoded.</param>
        /// <returns></returns>
        private string GetTerminator(string data, int level, int version)
        {
            string terminator = string.Empty;
            int terminatorLength = this.GetTerminatorLength(data.Length, level, version);
            if (terminatorLength > 0)
            {
                // This builds a string of terminatorLength zeros.
                terminator = 0.ToString().PadLeft(terminatorLength, '0');
            }

            return terminator;
        }

        /// <summary>
        /// Calculates terminator length.
        /// </summary>
        /// <param name="dataLength">Length of data.</param>
        /// <param name="level">Error correction level as an integer.</param>
        /// <param name="version">Symbol version.</param>
        /// <returns>Terminator length.</returns>
        private int GetTerminatorLength(int dataLength, int level, int version)
        {
            // Version 0 means automatic sizing, and in that case the capacity of version 40 is
            // used as the limit.
            int dataBitsCap = version == 0 ? QRCodeAlgorithm.DataBitsCapacity[level][40]
                                : QRCodeAlgorithm.DataBitsCapacity[level][version];

            // Data that exactly fills the capacity gets no terminator at all.
            if (dataLength == dataBitsCap)
            {
                return 0;
            }

            // This pads to the next byte boundary. For example, 150 bits give 150 % 8 = 6, so 2
            // bits.
            int terminatorLength = dataLength % 8;
            terminatorLength = terminatorLength == 0 ? 0 : 8 - terminatorLength;

            // If the padding to the next byte is shorter than 4 bits and a fixed version still has room for another byte,
            // the terminator is extended by 8 bits.
            if (terminatorLength < 4 && version != 0 && dataBitsCap - (terminatorLength + dataLength) >= 8)
            {
                terminatorLength += 8;
            }

            return terminatorLength;
        }

        /// <summary>
        /// Fixes the encoded data getting the right lengths with the whole data.
        /// </summary>
        /// <param name="encodedData">List of strings containing all sequences (encoding mode, data length, bits).</param>
        /// <param name="version">Version to create the barcode.</param>
        /// <returns>Fixed strings containing all sequences.</returns>
        private string FixEncodedData(List<string> encodedData, int version)
        {
            string newData = GetStringDataOfList(encodedData);
            // Count field sizes come in three bands: versions below 10, below 27, and the rest.
            int lengthIndex = version < 10 ? 0 : version < 27 ? 1 : 2;
            bool wasChanged = false;

            // encodedData is a flat list of triples (mode indicator, count, bits), so index i + 1
            // is always the count of the triple starting at i.
            for (int i = 0; i < encodedData.Count; i += 3)
            {
                // If the character count indicator is different, fix it
                int modeIndex = encodedData[i].TrimStart('0').Length - 1;
                int charCountLength = QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[modeIndex][lengthIndex];
                if (encodedData[i + 1].Length != charCountLength)
                {
                    // The count is rewritten from DataSize[i / 3]. DataSize must therefore hold
                    // exactly one entry per segment, in segment order, as the encoders add them.
                    encodedData[i + 1] = BarcodeAlgorithm.BaseConvert(2, this.DataSize[i / 3].ToString(), 10).PadLeft(charCountLength, '0');
                    wasChanged = true;
                }
            }

            if (wasChanged)
            {
                newData = GetStringDataOfList(encodedData);
            }

            return newData;
        }

        /// <summary>
        /// Set internal properties that are used for encoding QR Code.
        /// </summary>
        private void SetProperties()
        {
            this.SetEncoding();
            this.Fnc1Positions = new List<int>();
            this.DataSize = new List<int>();
        }

        /// <summary>
        /// Sets the data necessary for creating the QR Code based on the FNC1 mode.
        /// </summary>
        /// <param name="mode">FNC1 mode to be used.</param>
        /// <param name="applicationIndicator">Application indicator used in industry mode.</param>
        /// <returns>Bit stream of the FNC1 mode data.</returns>
        private string SetFnc1Mode(Fnc1Mode mode, string applicationIndicator)
        {
            StringBuilder codewords = new StringBuilder();

            // For Fnc1Mode.None no header bits are added and an empty string is returned.
            switch (mode)
            {
                case Fnc1Mode.Gs1:
                    // The GS1 header is just the 4-bit indicator, with nothing after it.
                    codewords.Append("0101");
                    break;
                case Fnc1Mode.Industry:
                    // Industry mode adds an 8-bit application indicator codeword after its 4-bit
                    // indicator. An invalid indicator throws instead of being skipped.
                    codewords.Append("1001");
                    string applicationIndicatorCodeword = this.GetApplicationIndicatorCodeword(applicationIndicator);
                    if (string.IsNullOrEmpty(applicationIndicatorCodeword))
                    {
                        throw new ArgumentException(
                            this.SRP.GetString("InvalidPropertyValue").Replace(
                                "{0}", "ApplicationIndicator").Replace("{1}", "{a-z, A-Z, 00").Replace("{2}", "99}"));
                    }

                    codewords.Append(applicationIndicatorCodeword);
                    break;
            }

            return codewords.ToString();
        }

        /// <summary>
        /// Sets the encoding instance based on the Eci number.
        /// </summary>
        private void SetEncoding()
        {
            Encoding newEncoding;
            string encodingName = string.Empty;

            try
            {
                // An ECI number with no entry in the name table is reported as an unsupported ECI
                // number instead of a KeyNotFoundException.
                encodingName = BarcodeAlgorithm.EncodingNameByEci[this.Barcode.EciNumber];
            }
            catch (Exception)
            {
                throw new ArgumentException(
                    this.SRP.GetString("NotSupportedEncoding").Replace("{0}", "Eci number").Replace("{1}", this.Barcode.EciNumber.ToString()));
            }

            newEncoding = this.GetEncoding(encodingName);

            this.QrEncoding = newEncoding;
        }

        /// <summary>
        /// Calculates version of the symbol.
        /// </summary>
        /// <param name="version">Version property of the library.</param>
        /// <param name="level">Error correction level as an integer.</param>
        /// <param name="encodedDataLength">Data to be encoded.</param>
        /// <returns>Version of the symbol used for encoding.</returns>
        private int GetVersionNumber(SizeVersion version, int level, int encodedDataLength)
        {
            int currentVersion = (int)version;
            // The terminator is estimated with version 0 (automatic), which uses the version 40
            // capacity and never adds the extra 8 bits.
            int terminatorLength = this.GetTerminatorLength(encodedDataLength, level, currentVersion);

            // For an automatic version, pick the smallest version that can hold the data
            if (currentVersion == 0)
            {
                currentVersion = 1;
                for (int i = 1; i < 40; i++)
                {
                    if (QRCodeAlgorithm.DataBitsCapacity[level][i] >= encodedDataLength + terminatorLength)
                    {
                        break;
                    }

                    currentVersion += 1;
                }
            }

            return currentVersion;
        }

        /// <summary>
        /// Returns the string value of a part of the list.
        /// </summary>
        /// <param name="encodedData">Data list to be checked.</param>
        private string GetStringDataOfList(List<string> encodedData)
        {
            StringBuilder currentEncodedData = new StringBuilder();

            foreach (string dataPart in encodedData)
            {
                currentEncodedData.Append(dataPart);
            }

            return currentEncodedData.ToString();
        }

        /// <summary>
        /// Creates the matrix with the sequences supplying them with the masks and correction words.
        /// </summary>
        /// <param name="dataBitsString">String of bits containing all codewords to the matrix.</param>
        /// <param name="modulesNumberPerSide">Count of matrix cells per side.</param>
        /// <param name="versionNumber">Version number.</param>
        /// <param name="level">Error correction level.</param>
        /// <returns>Matrix of the bitstream created.</returns>
        private int[][] CreateMatrix(string dataBitsString, int modulesNumberPerSide, int versionNumber, QRCodeErrorCorrectionLevel level)
        {
            // Calculate the best mask for the data
            byte mask = this.CalculateMask(dataBitsString, modulesNumberPerSide, (int)level, versionNumber);

            // Create the matrix with the function patterns
            int[][] matrix = this.CreateFunctionPatternsMatrix(modulesNumberPerSide, versionNumber);

            // Add format info and use the mask
            matrix = this.FillFormatInfo((int)level, mask, matrix);

            // Add the version info
            matrix = this.FillVersionInfo(versionNumber, matrix);

            // Add data bits and the right mask for each
            matrix = this.FillDataBits(dataBitsString, mask, matrix);

            return matrix;
        }

        /// <summary>
        /// Creates the function patterns matrix.
        /// </summary>
        /// <param name="modulesNumberPerSide">QR Code dimension.</param>
        /// <param name="version">Version of the symbol used.</param>
        /// <returns>Matrix of function patterns.</returns>
        private int[][] CreateFunctionPatternsMatrix(int modulesNumberPerSide, int version)
        {
            // Create an empty matrix
            int[][] matrix = this.CreateEmptyMatrix(modulesNumberPerSide);
            // Finders and separators are placed first. The separator fillers throw when they meet
            // a cell that is already filled, so this order is required.
            matrix = this.FillFinderPatternsAndSeparators(matrix);
            // The single dark module next to the lower-left finder is set before the alignment and
            // timing patterns are drawn, so both of those skip its cell.
            matrix[matrix.Length - 8][8] = 1;
            // Alignment patterns go in before the timing pattern, which only writes into cells
            // still empty.
            matrix = this.FillAlignmentPatterns(version, matrix);
            matrix = this.FillTimingPatterns(matrix);
            return matrix;
        }

        /// <summary>
        /// Fills the matrix timing patterns.
        /// </summary>
        /// <param name="matrix">Matrix to be worked on.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillTimingPatterns(int[][] matrix)
        {
            // The timing lines run along row 6 and column 6 between the separators, from index 8
            // to length - 9.
            for (int i = 8; i < matrix.Length - 8; i++)
            {
                // Only EmptyCell, InvalidValue, 0 and 1 are expected here. Any other value means
                // the matrix is inconsistent, and encoding stops.
                if ((matrix[i][6] != EmptyCell && matrix[i][6] != InvalidValue && matrix[i][6] != 0 && matrix[i][6] != 1)
                        || (matrix[6][i] != EmptyCell && matrix[6][i] != InvalidValue && matrix[6][i] != 0 && matrix[6][i] != 1))
                {
                    throw new ArgumentException(this.SRP.GetString("EncodingError"));
                }

                // The pattern alternates starting dark at index 8: (8 + 1) % 2 = 1, then 0 at
                // index 9, and so on. Because it is based on the index, the row and the column
                // agree.
                int value = (i + 1) % 2;

                if (matrix[i][6] == EmptyCell)
                {
                    matrix[i][6] = value;
                }

                if (matrix[6][i] == EmptyCell)
                {
                    matrix[6][i] = value;
                }
            }

            return matrix;
        }

        /// <summary>
        /// Fills the matrix alignment patterns. For version 1 alignment pattern is not added.
        /// </summary>
        /// <param name="version">QR Code version.</param>
        /// <param name="matrix">Matrix to be worked on.</param>
        /// <returns>Full matrix</returns>
        private int[][] FillAlignmentPatterns(int version, int[][] matrix)
        {
            // Add only when the version is greater than 1.
            if (version >= 2)
            {
                // The alignment coordinate table is indexed from 0 for version 1, so version v
                // uses row v - 1.
                int aPIndex = version - 1;

                int[] currentRow = QRCodeAlgorithm.AlignmentPatternsIndexes[aPIndex];

                int length = QRCodeAlgorithm.AlignmentPatternsIndexes[aPIndex].Length;

                for (int i = 0; i < length; i++)
                {
                    for (int j = 0; j < length; j++)
                    {
                        int y = currentRow[i];
                        int x = currentRow[j];
                        // Every pair of listed coordinates is a candidate center. A center already
                        // covered by a finder is skipped, which drops the three corners that would
                        // overlap.
                        if (matrix[y][x] == EmptyCell)
                        {
                            // The 5x5 pattern is centred on (x, y), so drawing starts 2 cells up
                            // and 2 cells left.
                            int xIndex = x - 2;
                            int yIndex = y - 2;

                            // Fill the 5x5 matrix with the alignment pattern
                            for (int xAlignmentPattern = 0; xAlignmentPattern < 5; xAlignmentPattern++)
                            {
                                for (int yAlignmentPattern = 0; yAlignmentPattern < 5; yAlignmentPattern++)
                                {
                                    // Only empty cells are written, so timing cells or finder
                                    // cells placed earlier are never overwritten.
                                    if (matrix[yIndex + xAlignmentPattern][xIndex + yAlignmentPattern] == EmptyCell)
                                    {
                                        matrix[yIndex + xAlignmentPattern][xIndex + yAlignmentPattern] = QRCodeAlgorithm.AlignmentPattern[xAlignmentPattern][yAlignmentPattern];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return matrix;
        }

        /// <summary>
        /// Fills the matrix finder patterns and separators to the specified indexes.
        /// </summary>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillFinderPatternsAndSeparators(int[][] matrix)
        {
            // The finder is square, so its width also serves as the offset from the far edge.
            int finderPatternSize = QRCodeAlgorithm.FinderPattern[0].Length;

            // Fill down left finder pattern
            matrix = this.FillFinderPattern(0, 0, matrix);

            // Fill down right finder pattern
            matrix = this.FillFinderPattern(matrix.Length - finderPatternSize, 0, matrix);

            // Fill top left finder pattern
            matrix = this.FillFinderPattern(0, matrix.Length - finderPatternSize, matrix);

            int sepSize = QRCodeAlgorithm.HorizontalSeparatorPattern[0].Length;

            // Fill down left separator pattern
            matrix = this.FillHorizontalSeparationPattern(0, sepSize - 1, matrix);

            // Fill down right separator pattern
            matrix = this.FillHorizontalSeparationPattern(matrix.Length - sepSize, sepSize - 1, matrix);

            // Fill top left separator pattern
            matrix = this.FillHorizontalSeparationPattern(0, matrix.Length - sepSize, matrix);

            // Vertical separators are 7 cells tall and sit in the column beside each finder. The
            // corner cell is left to the horizontal separator.
            int verticalPatternSize = QRCodeAlgorithm.VerticalSeparatorPattern.Length;

            // Fill down left separator vertical pattern
            matrix = this.FillVerticalSeparationPattern(verticalPatternSize, 0, matrix);

            // Fill down right separator vertical pattern
            matrix = this.FillVerticalSeparationPattern(matrix.Length - verticalPatternSize - 1, 0, matrix);

            // Fill top left separator vertical pattern
            matrix = this.FillVerticalSeparationPattern(verticalPatternSize, matrix.Length - verticalPatternSize, matrix);

            return matrix;
        }

        /// <summary>
        /// Fills the matrix with vertical separation pattern to the specified indexes.
        /// </summary>
        /// <param name="xIndex">X index position.</param>
        /// <param name="yIndex">Y index position.</param>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillVerticalSeparationPattern(int xIndex, int yIndex, int[][] matrix)
        {
            for (int i = 0; i < 7; i++)
            {
                // A non-empty cell here means two patterns overlap, and encoding stops instead of
                // silently overwriting it.
                if (matrix[yIndex + i][xIndex] != EmptyCell)
                {
                    throw new ArgumentException(this.SRP.GetString("EncodingError"));
                }

                matrix[yIndex + i][xIndex] = QRCodeAlgorithm.VerticalSeparatorPattern[i][0];
            }

            return matrix;
        }

        /// <summary>
        /// Fills the matrix with horizontal separation pattern to the specified indexes.
        /// </summary>
        /// <param name="xIndex">X index position.</param>
        /// <param name="yIndex">Y index position.</param>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillHorizontalSeparationPattern(int xIndex, int yIndex, int[][] matrix)
        {
            for (int i = 0; i < 8; i++)
            {
                if (matrix[yIndex][xIndex + i] != EmptyCell)
                {
                    throw new ArgumentException(this.SRP.GetString("EncodingError"));
                }

                matrix[yIndex][xIndex + i] = QRCodeAlgorithm.HorizontalSeparatorPattern[0][i];
            }

            return matrix;
        }

        /// <summary>
        /// Fills the matrix with finder pattern to the specified indexes.
        /// </summary>
        /// <param name="xIndex">X index position.</param>
        /// <param name="yIndex">Y index position.</param>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillFinderPattern(int xIndex, int yIndex, int[][] matrix)
        {
            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    matrix[yIndex + i][xIndex + j] = QRCodeAlgorithm.FinderPattern[i][j];
                }
            }

            return matrix;
        }

        /// <summary>
        /// Fills the matrix with format info to the format info cells positions.
        /// </summary>
        /// <param name="level">Correction level.</param>
        /// <param name="mask">Mask indicator.</param>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillFormatInfo(int level, int mask, int[][] matrix)
        {
            byte[] formatInfo = this.CreateFormatInfo(level, mask);
            for (int i = 0; i < formatInfo.Length; i++)
            {
                // The format bits are written from last to first, so FormatInfoCells[0] receives
                // the final bit.
                byte info = formatInfo[formatInfo.Length - 1 - i];

                // First array is the horisontal position
                int xPosition = QRCodeAlgorithm.FormatInfoCells[i][0];

                // The second one is the vertical position
                int yPosition = QRCodeAlgorithm.FormatInfoCells[i][1];

                matrix[yPosition][xPosition] = info;
                // Each bit is written a second time. The first 8 go along row 8 from the right
                // edge inward, and the remaining 7 go down column 8 starting 7 cells above the
                // bottom.
                if (i < 8)
                {
                    int xIndex = (matrix.Length - 1) - i;
                    matrix[8][xIndex] = info;
                }
                else
                {
                    int yIndex = (matrix.Length - 7) + (i - 8);
                    matrix[yIndex][8] = info;
                }
            }

            return matrix;
        }

        /// <summary>
        /// Creates format info bit stream.
        /// </summary>
        /// <param name="level">Correction level.</param>
        /// <param name="mask">Mask indicator.</param>
        /// <returns>Format info bits.</returns>
        private byte[] CreateFormatInfo(int level, int mask)
        {
            StringBuilder formatInfoString = new StringBuilder();

            // Add correction level and mask bits, 5 bits in total
            int cAndMask = (level << 3) | mask;
            formatInfoString.Append(BarcodeAlgorithm.BaseConvert(2, cAndMask.ToString(), 10).PadLeft(5, '0'));

            // Add BCH error correction info, 10 bits
            int errorCorrectionInfo = Bch.GetBchCode(cAndMask, 1335);
            // The 10 check bits follow the 5 data bits, giving 15 bits in all.
            formatInfoString.Append(BarcodeAlgorithm.BaseConvert(2, errorCorrectionInfo.ToString(), 10).PadLeft(10, '0'));

            // Xor with mask to check if there are more than a specified amount of one bits in the resulting string
            string xorMask = BarcodeAlgorithm.BaseConvert(2, 21522.ToString(), 10).PadLeft(15, '0');

            // Add normalized bits to the bit array
            return GfArithmetics.CalculateSumOfBits(this.GetBitsArray(formatInfoString.ToString()), this.GetBitsArray(xorMask));
        }

        /// <summary>
        /// Parses a bit stream string to Byte array.
        /// </summary>
        /// <param name="bits">Bit stream string.</param>
        /// <returns>Byte array of specified bit string.</returns>
        private byte[] GetBitsArray(string bits)
        {
            byte[] bitsArray = new byte[bits.Length];
            for (int i = 0; i < bits.Length; i++)
            {
                // The input must contain only '0' and '1', because each character is parsed as a
                // number.
                bitsArray[i] = (byte)int.Parse(bits[i].ToString());
            }

            return bitsArray;
        }

        /// <summary>
        /// Fills the matrix with version information when the version size is greater than version 7.
        /// </summary>
        /// <param name="version">QR Code version.</param>
        /// <param name="matrix">Matrix to be filled.</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillVersionInfo(int version, int[][] matrix)
        {
            // Applies to QR code version 7 and higher
            if (version >= 7)
            {
                // Create version info
                string versionInfo = this.CreateVersionInfo(version);
                // The version string is 18 bits long (6 version bits and 12 check bits). It is
                // read from its last character backward.
                int stringIndex = 17;

                // Add the bits
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        int bit = versionInfo[stringIndex] - '0';
                        stringIndex--;
                        // The same bit goes into the 3x6 block above the lower-left finder and
                        // into its transposed twin left of the upper-right finder.
                        matrix[matrix.Length - 11 + j][i] = bit;
                        matrix[i][matrix.Length - 11 + j] = bit;
                    }
                }
            }

            return matrix;
        }

        /// <summary>
        /// Creates version info of the specified version.
        /// </summary>
        /// <param name="version">QR Code version</param>
        /// <returns>Version info bitstream.</returns>
        private string CreateVersionInfo(int version)
        {
            StringBuilder infoBistring = new StringBuilder();

            // Add the version bits
            infoBistring.Append(BarcodeAlgorithm.BaseConvert(2, version.ToString(), 10).PadLeft(6, '0'));

            // Add bch code bits
            infoBistring.Append(BarcodeAlgorithm.BaseConvert(2, Bch.GetBchCode(version, 7973).ToString(), 10).PadLeft(12, '0'));

            return infoBistring.ToString();
        }

        /// <summary>
        /// Fills the matrix with data bits using the specified mask.
        /// </summary>
        /// <param name="dataBits">Data bits array</param>
        /// <param name="mask">Mask to be used.</param>
        /// <param name="matrix">Matrix to be filled</param>
        /// <returns>Full matrix.</returns>
        private int[][] FillDataBits(string dataBits, byte mask, int[][] matrix)
        {
            int dataPtr = 0;

            // -1 is up, 1 is down
            int up = -1;

            // Start right column from the right
            int xPointer = matrix.Length - 1;
            int yPointer = xPointer;

            // Data is placed in two-column strips from the right edge, alternating upward and
            // downward.
            for (; xPointer > 0; xPointer -= 2)
            {
                // Skip the timing pattern index
                if (xPointer == 6)
                {
                    // Column 6 holds the vertical timing line, so the strip shifts one column left
                    // and continues from there.
                    xPointer -= 1;
                }

                while (yPointer >= 0 && yPointer < matrix.Length)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // Calculate next pointer
                        int currentXPtr = xPointer - i;

                        // Only unfilled cells take data. Cells marked InvalidValue are also
                        // treated as free.
                        if (matrix[yPointer][currentXPtr] == EmptyCell || matrix[yPointer][currentXPtr] == InvalidValue)
                        {
                            int bit;
                            if (dataPtr < dataBits.Length)
                            {
                                bit = dataBits[dataPtr] - '0';
                                dataPtr++;
                            }
                            else
                            {
                                // Cells left after the bit string runs out are filled with 0, and
                                // those zeros are still masked.
                                bit = 0;
                            }

                            if (QRMask.ShouldMaskTheBit(mask, yPointer, currentXPtr))
                            {
                                bit = bit ^ 1;
                            }

                            matrix[yPointer][currentXPtr] = bit;
                        }
                    }

                    yPointer += up;
                }

                // Change up value
                up = -up;

                // Go the other way round.
                yPointer += up;
            }

            // The result is transposed (rows and columns swapped). The mask trials and the final
            // matrix both go through this, so they are scored and drawn with the same orientation.
            return this.Rotate(matrix);
        }

        /// <summary>
        /// Rotates the matrix by 90 degrees in order to adjust indexes when data blocks are filled.
        /// </summary>
        /// <param name="matrix">Matrix to be rotated.</param>
        /// <returns>Rotated matrix.</returns>
        private int[][] Rotate(int[][] matrix)
        {
            int[][] matrixRotated = new int[matrix.Length][];

            for (int i = 0; i < matrix.Length; i++)
            {
                for (int j = 0; j < matrix[i].Length; j++)
                {
                    // Rows of the transposed matrix are allocated lazily the first time their
                    // index is met. This assumes a square input.
                    if (matrixRotated[j] == null)
                    {
                        matrixRotated[j] = new int[matrix[i].Length];
                    }

                    matrixRotated[j][i] = matrix[i][j];
                }
            }

            return matrixRotated;
        }

        /// <summary>
        /// Create an empty matrix.
        /// </summary>
        /// <returns> Empty matrix.</returns>
        private int[][] CreateEmptyMatrix(int length)
        {
            int[][] matrix = new int[length][];

            for (int i = 0; i < length; i++)
            {
                matrix[i] = new int[length];
                for (int j = 0; j < length; j++)
                {
                    // Every cell starts as EmptyCell so that the pattern fillers can tell free
                    // cells from cells already set to 0 or 1.
                    matrix[i][j] = EmptyCell;
                }
            }

            return matrix;
        }

        /// <summary>
        /// Calculates the best mask method for the current available data.
        /// </summary>
        /// <param name="dataBitsString">Bit stream to be masked.</param>
        /// <param name="modulesNumberPerSide">Number of modules per matrix side</param>
        /// <param name="level">Error correction level.</param>
        /// <param name="version">Version of the symbol.</param>
        /// <returns>Best mask indicator.</returns>
        private byte CalculateMask(string dataBitsString, int modulesNumberPerSide, int level, int version)
        {
            int penalty = int.MaxValue;
            byte mask = 0;

            // Masks 0 to 6 are tried. Each trial builds a fresh matrix, because FillDataBits
            // writes into the one it receives.
            for (byte i = 0; i < 7; i++)
            {
                int[][] matrix = this.CreateFunctionPatternsMatrix(modulesNumberPerSide, version);
                matrix = this.FillFormatInfo(level, i, matrix);

                // Add the version info
                matrix = this.FillVersionInfo(version, matrix);
                matrix = this.FillDataBits(dataBitsString, i, matrix);

                int currentMask = QRMask.GetPenalty(matrix);
                // The comparison is strict, so on equal penalties the lower mask number is kept.
                if (currentMask < penalty)
                {
                    penalty = currentMask;
                    mask = i;
                }
            }

            return mask;
        }

        /// <summary>
        /// Adds error correction codewords to the max data codewords.
        /// </summary>
        /// <param name="maxDataCodewords">Max allowed data codewords quantity.</param>
        /// <param name="maxCodewordsNumber">Max allowed codewords quantity.</param>
        /// <param name="rsEccCodewords">RS ecc data.</param>
        /// <param name="rsBlockOrderTemp">Rs block order.</param>
        /// <returns>Full number of codewords.</returns>
        private string[] AddErrorCorrectionCodewords(string[] maxDataCodewords, int maxCodewordsNumber, byte[] rsEccCodewords, byte[] rsBlockOrderTemp)
        {
            // Convert all codewords to integers
            int i = 0;
            int[] codewordsArray = new int[maxDataCodewords.Length];
            foreach (string codeword in maxDataCodewords)
            {
                codewordsArray[i] = int.Parse(BarcodeAlgorithm.BaseConvert(10, codeword, 2));
                i++;
            }

            byte blocks = 1;
            // The block count is the index of the first zero entry in the order table, or the
            // table length if there is none, and never more than 127.
            for (byte b = 1; b < 128; b++)
            {
                if (rsBlockOrderTemp.Length == b || rsBlockOrderTemp[b] == 0)
                {
                    blocks = b;
                    break;
                }
            }

            int[] rsBlockOrder = new int[blocks];
            Array.Copy(rsBlockOrderTemp, 0, rsBlockOrder, 0, blocks);
            QRReedSolomon rs = new QRReedSolomon(this.SRP);

            // Generate the full quantity of correction codewords
            int[] fullEccCodewords = rs.GenerateErrorCorrectionCodewords(codewordsArray, rsEccCodewords[0], rsBlockOrder, maxDataCodewords.Length, maxCodewordsNumber);

            // A null result from the Reed-Solomon step is passed on to the caller unchanged.
            if (fullEccCodewords == null)
            {
                return null;
            }

            string[] final = new string[maxCodewordsNumber];
            for (int j = 0; j < fullEccCodewords.Length; j++)
            {
                // Each codeword becomes an 8-bit string, so the final message is
                // maxCodewordsNumber * 8 bits.
                final[j] = BarcodeAlgorithm.BaseConvert(2, fullEccCodewords[j].ToString(), 10).PadLeft(8, '0');
            }

            return final;
        }

        /// <summary>
        /// Divides a bit stream into the codewords based on the amount of max data bits.
        /// </summary>
        /// <param name="bitStream">Bit stream to be divided.</param>
        /// <param name="maxDataBits">Allowed bits number.</param>
        /// <returns>Array of codewords.</returns>
        private string[] DivideIntoCodewords(string bitStream, int maxDataBits)
        {
            int i = 0;
            // The stream must be a whole number of bytes here. The terminator has already padded
            // it to a multiple of 8.
            string[] codewords = new string[bitStream.Length / 8];

            for (; i < bitStream.Length; i += 8)
            {
                StringBuilder currentCodeword = new StringBuilder();
                for (int j = 0; j < 8; j++)
                {
                    currentCodeword.Append(bitStream[i + j]);
                }

                codewords[i / 8] = currentCodeword.ToString();
            }

            // More codewords than the version can hold means the data does not fit, whether the
            // version was fixed or automatic.
            if ((maxDataBits / 8) < codewords.Length)
            {
                throw new ArgumentException(this.SRP.GetString("InvalidVersion"));
            }

            return codewords;
        }

        /// <summary>
        /// Fills the rest of the codewords based on the max codewords bits number with pad codewords.
        /// </summary>
        /// <param name="codewords">Codewords to be filled.</param>
        /// <param name="maxDataBits">Maximum data bits allowed for the QR code based on the correction level.</param>
        /// <returns>Array of codewords filled with pad codewords.</returns>
        private string[] FillWidthPads(string[] codewords, int maxDataBits)
        {
            int maxCodewords = maxDataBits / 8;
            // A stream that already fills the capacity is returned as it is, with no pad codewords
            // added.
            if (codewords.Length == maxCodewords)
            {
                return codewords;
            }

            string[] padCodewords = new string[maxCodewords];
            Array.Copy(codewords, 0, padCodewords, 0, codewords.Length);
            bool flag = true;

            for (int i = codewords.Length; i < padCodewords.Length; i++)
            {
                // 11101100 and 00010001
                padCodewords[i] = flag ? "11101100" : "00010001";
                flag = !flag;
            }

            return padCodewords;
        }

        /// <summary>
        /// Converts the data based on the mode specified.
        /// </summary>
        /// <param name="data">Data to encode.</param>
        /// <param name="version">Symbol version.</param>
        /// <param name="mode">Mode to be used for encoding.</param>
        /// <returns>List of strings containing all sequences (encoding mode, data length, bits).</returns>
        private List<string> ConvertData(string data, SizeVersion version, EncodingMode mode)
        {
            // Version 0 (automatic) falls in the first band here. FixEncodedData corrects the
            // count width once the real version is known.
            int lengthIndex = (int)version < 10 ? 0 : (int)version < 27 ? 1 : 2;

            // An Undefined mode has no table row. Its width is left at 0 because that path returns
            // early through EncodeMixed.
            int charCountLength = mode == EncodingMode.Undefined ? 0 : QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[(int)mode][lengthIndex];

            List<string> encodedData = new List<string>();

            switch (mode)
            {
                case EncodingMode.Numeric:
                    if (BarcodeAlgorithm.CountConsecutiveDigits(data, 0) != data.Length)
                    {
                        throw new ArgumentException(this.SRP.GetString("WrongCompactionMode").Replace("{0}", "Numeric"));
                    }

                    int dataLength = data.Length;
                    this.DataSize.Add(dataLength);

                    // A full group of three digits takes 10 bits, a trailing single digit 4 bits
                    // and a trailing pair 7 bits. For example, "12345" is "123" in 10 bits
                    // followed by "45" in 7 bits.
                    int bitsToFill = dataLength % 3 == 0 ? 0 : dataLength % 3 == 1 ? 4 : 7;

                    encodedData.Add("0001");
                    encodedData.Add(BarcodeAlgorithm.BaseConvert(2, this.DataSize[0].ToString(), 10).PadLeft(charCountLength, '0'));
                    encodedData.Add(this.EncodeNumeric(data, bitsToFill));
                    break;
                case EncodingMode.Alphanumeric:
                    encodedData.Add("0010");

                    if (this.Fnc1Mode != Fnc1Mode.None)
                    {
                        // Escaping happens before the size is recorded, so the character count
                        // includes the doubled FNC1 characters.
                        data = this.EscapePercentCharacter(data, this.GetFnc1Character(EncodingMode.Alphanumeric), 0);
                    }

                    this.DataSize.Add(data.Length);
                    encodedData.Add(BarcodeAlgorithm.BaseConvert(2, this.DataSize[0].ToString(), 10).PadLeft(charCountLength, '0'));
                    encodedData.Add(this.EncodeAlphanumeric(data));
                    break;
                case EncodingMode.Byte:
                    encodedData.Add("0100");

                    if (this.Fnc1Mode != Fnc1Mode.None)
                    {
                        data = this.EscapePercentCharacter(data, this.GetFnc1Character(EncodingMode.Byte), 0);
                    }

                    string encodedDataByteString = this.EncodeByte(data);
                    // In byte mode the count is the number of encoded bytes, not characters, so a
                    // character that becomes several bytes counts several times.
                    int currentDataLength = encodedDataByteString.Length / 8;
                    this.DataSize.Add(currentDataLength);
                    encodedData.Add(BarcodeAlgorithm.BaseConvert(2, currentDataLength.ToString(), 10).PadLeft(charCountLength, '0'));
                    encodedData.Add(encodedDataByteString);
                    break;
                case EncodingMode.Kanji:
                    encodedData.Add("1000");
                    this.DataSize.Add(data.Length);
                    encodedData.Add(BarcodeAlgorithm.BaseConvert(2, this.DataSize[0].ToString(), 10).PadLeft(charCountLength, '0'));
                    encodedData.Add(this.EncodeKanji(data));
                    break;
                default:
                    // Undefined mode chooses the modes per run of characters instead of using a
                    // single segment.
                    return this.EncodeMixed(data, version);
            }

            return encodedData;
        }

        /// <summary>
        /// Returns the FNC1 character of the current encoding mode.
        /// </summary>
        /// <param name="mode">Current encoding mode.</param>
        /// <returns>FNC1 character.</returns>
        private char GetFnc1Character(EncodingMode mode)
        {
            // Byte mode uses char 29 (group separator) as the FNC1 marker, and every other mode
            // uses '%' (37).
            return mode == EncodingMode.Byte ? (char)29 : (char)37;
        }

        /// <summary>
        /// Converts the application indicator to the respective codeword if valid.
        /// </summary>
        /// <param name="applicationIdicator">Application indicator to be checked.</param>
        /// <returns>Application identifier codeword, or empty string if not valid.</returns>
        private string GetApplicationIndicatorCodeword(string applicationIdicator)
        {
            if (IsApplicationIndicatorValid(applicationIdicator))
            {
                if (applicationIdicator.Length == 2)
                {
                    // Two digits are sent as their decimal value in 8 bits. For example, "37"
                    // gives 00100101.
                    return BarcodeAlgorithm.BaseConvert(2, applicationIdicator, 10).PadLeft(8, '0');
                }
                else if (applicationIdicator.Length == 1)
                {
                    // A single letter is sent as its character code plus 100. For example, 'a'
                    // gives 97 + 100 = 197, which is 11000101.
                    string cw = (applicationIdicator[0] + 100).ToString();
                    return BarcodeAlgorithm.BaseConvert(2, cw, 10).PadLeft(8, '0');
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds an additional FNC1 character for each occurrence of the character.
        /// </summary>
        /// <param name="data">Data to be escaped.</param>
        /// <param name="fnc1">Character to be escaped.</param>
        /// <param name="currentIndex">Determines the position from which to escape within the current data.</param>
        /// <returns>Formated data.</returns>
        private string EscapePercentCharacter(string data, char fnc1, int currentIndex)
        {
            StringBuilder formatedData = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                char currentChar = data[i];
                // Each FNC1 character the user typed is doubled. Characters at positions saved by
                // SaveFnc1Positions are separators that were inserted, so they stay single.
                // currentIndex maps a segment's local index back to the whole string.
                if (currentChar.Equals(fnc1) && !this.Fnc1Positions.Contains(i + currentIndex))
                {
                    formatedData.Append(currentChar);
                }

                formatedData.Append(currentChar);
            }

            return formatedData.ToString();
        }

        /// <summary>
        /// Gets the Eci header from the Eci number.
        /// </summary>
        /// <param name="eciNumber">Eci number.</param>
        /// <returns>Bit stream representing the Eci header.</returns>
        private string GetEciHeader(int eciNumber)
        {
            // "0111" is the ECI mode indicator. The designator follows it, and its leading bits
            // give its own length.
            string codewords = "0111";

            string secondPos;
            int lengthToFill;

            // Below 128 the designator is "0" plus 7 bits, below 16384 it is "10" plus 14 bits,
            // and otherwise "110" plus 21 bits. For example, 26 gives 0111 0 0011010.
            if (eciNumber < 128)
            {
                lengthToFill = 7;
                secondPos = "0";
            }
            else if (eciNumber < 16384)
            {
                lengthToFill = 14;
                secondPos = "10";
            }
            else
            {
                lengthToFill = 21;
                secondPos = "110";
            }

            string eciString = BarcodeAlgorithm.BaseConvert(2, eciNumber.ToString(), 10).PadLeft(lengthToFill, '0');
            secondPos += eciString;
            return codewords + secondPos;
        }

        /// <summary>
        /// Encodes the specified data with a dynamic mixed mode approach.
        /// </summary>
        /// <param name="data">Data to encode.</param>
        /// <param name="version">Symbol version.</param>
        /// <returns>List of strings containing all sequences (encoding mode, data length, bits).</returns>
        private List<string> EncodeMixed(string data, SizeVersion version)
        {
            EncodingSequence encodingSequence = new EncodingSequence(new List<EncodingMode>(), new List<int>());
            EncodingMode lastMode = this.SelectInitialMode(data, version);

            int ptr = 0;
            while (ptr < data.Length)
            {
                // prevMode is taken before the helper runs. A new segment is then opened only when
                // the current mode differs from the last one recorded.
                EncodingMode prevMode = this.GetLastEncodingType(encodingSequence);
                bool shouldIncrement = false;
                EncodingMode currentMode;

                switch (lastMode)
                {
                    case EncodingMode.Byte:
                        encodingSequence = this.WhileInByte(data, (int)version, ptr, encodingSequence);
                        currentMode = this.GetLastEncodingType(encodingSequence);

                        // The helper returned a segment in a different mode, which already covers
                        // its characters. The pointer jumps over them and that mode becomes
                        // current.
                        if (currentMode != EncodingMode.Byte && currentMode != EncodingMode.Undefined)
                        {
                            lastMode = currentMode;
                            ptr += encodingSequence.BytesNumber[encodingSequence.BytesNumber.Count - 1];
                            shouldIncrement = false;
                        }
                        else
                        {
                            // No switch was found, so the current character is added to the
                            // current mode below.
                            shouldIncrement = true;
                        }

                        break;
                    case EncodingMode.Alphanumeric:
                        encodingSequence = this.WhileInAlphanumeric(data, (int)version, ptr, encodingSequence);

                        currentMode = this.GetLastEncodingType(encodingSequence);
                        if (currentMode != EncodingMode.Alphanumeric && currentMode != EncodingMode.Undefined)
                        {
                            lastMode = currentMode;
                            ptr += encodingSequence.BytesNumber[encodingSequence.BytesNumber.Count - 1];
                            shouldIncrement = false;
                        }
                        else
                        {
                            shouldIncrement = true;
                        }

                        break;
                    case EncodingMode.Numeric:
                        encodingSequence = this.WhileInNumeric(data, ptr, encodingSequence);

                        currentMode = this.GetLastEncodingType(encodingSequence);
                        if (currentMode != EncodingMode.Numeric && currentMode != EncodingMode.Undefined)
                        {
                            lastMode = currentMode;
                            ptr += encodingSequence.BytesNumber[encodingSequence.BytesNumber.Count - 1];
                            shouldIncrement = false;
                        }
                        else
                        {
                            shouldIncrement = true;
                        }

                        break;
                    case EncodingMode.Kanji:
                        encodingSequence = this.WhileInKanji(data, ptr, encodingSequence);

                        currentMode = this.GetLastEncodingType(encodingSequence);
                        if (currentMode != EncodingMode.Kanji && currentMode != EncodingMode.Undefined)
                        {
                            lastMode = currentMode;
                            ptr += encodingSequence.BytesNumber[encodingSequence.BytesNumber.Count - 1];
                            shouldIncrement = false;
                        }
                        else
                        {
                            shouldIncrement = true;
                        }

                        break;
                    default:
                        break;
                }

                // This opens a segment for lastMode when the sequence is empty or ends in another
                // mode, and then counts one character.
                if (shouldIncrement)
                {
                    if (prevMode != lastMode)
                    {
                        encodingSequence.EncodingType.Add(lastMode);
                        encodingSequence.BytesNumber.Add(0);
                    }

                    encodingSequence.BytesNumber[encodingSequence.BytesNumber.Count - 1] += 1;
                    ptr += 1;
                }
            }

            return this.AppendSequences(encodingSequence, data, (int)version);
        }

        /// <summary>
        /// Appends sequences separate sequences.
        /// </summary>
        /// <param name="sequence">Sequence to be used for encoding.</param>
        /// <param name="data">Data to be encoded.</param>
        /// <param name="version">Symbol version.</param>
        /// <returns>List of strings containing all sequences (encoding mode, data length, bits).</returns>
        private List<string> AppendSequences(EncodingSequence sequence, string data, int version)
        {
            List<string> codewords = new List<string>();
            int lengthIndex = version < 10 ? 0 : version < 27 ? 1 : 2;
            int start = 0;
            for (int i = 0; i < sequence.EncodingType.Count; i++)
            {
                // Zero-length segments are skipped, and start moves only past characters that were
                // actually used.
                if (sequence.BytesNumber[i] != 0)
                {
                    EncodingMode currentEncodingType = (EncodingMode)sequence.EncodingType[i];
                    string data12 = data.Substring(start, sequence.BytesNumber[i]);

                    if (currentEncodingType == EncodingMode.Alphanumeric || currentEncodingType == EncodingMode.Byte)
                    {
                        if (this.Fnc1Mode != Fnc1Mode.None)
                        {
                            // Escaping uses start so that positions saved for the whole string
                            // still match inside each segment.
                            data12 = this.EscapePercentCharacter(data12, this.GetFnc1Character(currentEncodingType), start);
                        }
                    }

                    int charCountLengthIndex = 0;

                    switch (currentEncodingType)
                    {
                        case EncodingMode.Kanji:
                            codewords.Add("1000");
                            // Rows 3, 2, 1 and 0 of the count table are Kanji, byte, alphanumeric
                            // and numeric, matching the mode index used in FixEncodedData.
                            charCountLengthIndex = QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[3][lengthIndex];
                            this.DataSize.Add(data12.Length);
                            codewords.Add(BarcodeAlgorithm.BaseConvert(2, data12.Length.ToString(), 10).PadLeft(charCountLengthIndex, '0'));
                            codewords.Add(this.EncodeKanji(data12));
                            break;
                        case EncodingMode.Byte:
                            codewords.Add("0100");
                            charCountLengthIndex = QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[2][lengthIndex];
                            string encodedDataByteString = this.EncodeByte(data12);
                            int currentDataLength = encodedDataByteString.Length / 8;
                            this.DataSize.Add(currentDataLength);
                            codewords.Add(BarcodeAlgorithm.BaseConvert(2, currentDataLength.ToString(), 10).PadLeft(charCountLengthIndex, '0'));
                            codewords.Add(encodedDataByteString);
                            break;
                        case EncodingMode.Alphanumeric:
                            codewords.Add("0010");
                            charCountLengthIndex = QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[1][lengthIndex];
                            this.DataSize.Add(data12.Length);
                            codewords.Add(BarcodeAlgorithm.BaseConvert(2, data12.Length.ToString(), 10).PadLeft(charCountLengthIndex, '0'));
                            codewords.Add(this.EncodeAlphanumeric(data12));
                            break;
                        case EncodingMode.Numeric:
                            codewords.Add("0001");
                            charCountLengthIndex = QRCodeAlgorithm.CharacterCountIndicatorBitsNumber[0][lengthIndex];
                            this.DataSize.Add(data12.Length);
                            codewords.Add(BarcodeAlgorithm.BaseConvert(2, data12.Length.ToString(), 10).PadLeft(charCountLengthIndex, '0'));
                            int dataLength = data12.Length;
                            // This applies the same remainder rule as the numeric-only path:
                            // remainder 1 gives 4 bits, remainder 2 gives 7 bits, and 0 leaves no
                            // tail group.
                            int bitsToFill = dataLength % 3 == 0 ? 0 : dataLength % 3 == 1 ? 4 : 7;
                            codewords.Add(this.EncodeNumeric(data12, bitsToFill));
                            break;
                    }

                    // Advancing by data12.Length after escaping would run past the original
                    // characters, so start advances by the segment's length before escaping.
                    start += sequence.BytesNumber[i];
                }
            }

            return codewords;
        }

        /// <summary>
        /// Check if a Kanji segment can be encoded the Kanji way in mixed mode.
        /// </summary>
        /// <param name="data">Data to be checked.</param>
        /// <param name="ptr">Index where to check for all kanji characters.</param>
        /// <param name="sequence">Encoding sequence.</param>
        /// <returns>New encoding sequence.</returns>
        private EncodingSequence WhileInKanji(string data, int ptr, EncodingSequence sequence)
        {
            if (data.Length <= ptr)
            {
                return sequence;
            }

            string character = data.Substring(ptr, 1);
            // A Kanji run ends at a character that is not double-byte. Only a character that is
            // single-byte in both encodings opens a byte segment, and anything else is left to the
            // caller.
            if (!this.AreAllKanji(character))
            {
                byte[] bytes = this.KanjiEncoding.GetBytes(character);
                if (bytes.Length < 2)
                {
                    bytes = this.QrEncoding.GetBytes(character);

                    // if is in byte exclusive subset
                    if (bytes.Length == 1 && IsAscii(bytes[0]))
                    {
                        sequence.EncodingType.Add(EncodingMode.Byte);
                        sequence.BytesNumber.Add(1);
                    }

                    return sequence;
                }
            }

            return sequence;
        }

        /// <summary>
        /// Check if the specified input is a Kanji, Byte or Alphanumeric char as a first character in the input.
        /// </summary>
        /// <param name="data">Data to be checked.</param>
        /// <param name="start">Index in the data where to check if the character can be encoded in Numeric mode.</param>
        /// <param name="sequence">Encoding sequence.</param>
        /// <returns>New encoding sequence.</returns>
        private EncodingSequence WhileInNumeric(string data, int start, EncodingSequence sequence)
        {
            if (data.Length <= start)
            {
                return sequence;
            }

            bool modeFound = false;

            // Kanji
            byte[] bytes = this.KanjiEncoding.GetBytes(data[start].ToString());
            // The Kanji test comes first. A character that is Kanji-encodable is never treated as
            // byte or alphanumeric here.
            if (this.CouldBeKanji() && AreBytesKanjiEncodable(bytes))
            {
                sequence.EncodingType.Add(EncodingMode.Kanji);
                sequence.BytesNumber.Add(1);
                modeFound = true;
            }

            // Byte
            bytes = this.QrEncoding.GetBytes(data[start].ToString());
            // A character that encodes to no bytes becomes InvalidValue, which fails every subset
            // check.
            int current = bytes.Length == 0 ? InvalidValue : bytes[0];
            if (!modeFound && IsInByteExclSubset(current))
            {
                sequence.EncodingType.Add(EncodingMode.Byte);
                sequence.BytesNumber.Add(1);
                modeFound = true;
            }

            // Alphanumeric
            if (!modeFound && IsInAlphanumericExclSubset(current))
            {
                sequence.EncodingType.Add(EncodingMode.Alphanumeric);
                sequence.BytesNumber.Add(1);
            }

            return sequence;
        }

        /// <summary>
        /// Check if the next chars in the data are Alphanumeric, Byte or Kanji.
        /// </summary>
        /// <param name="data">Data to be checked.</param>
        /// <param name="version">Symbol version.</param>
        /// <param name="start">Index in the data where to check if the next characters can be encoded in Alphanumeric mode.</param>
        /// <param name="sequence">Encoding sequence.</param>
        /// <returns>New encoding sequence.</returns>
        private EncodingSequence WhileInAlphanumeric(string data, int version, int start, EncodingSequence sequence)
        {
            if (data.Length <= start)
            {
                return sequence;
            }

            bool modeFound = false;

            // Kanji
            bool isKanji = this.CouldBeKanji();
            byte[] bytes = this.KanjiEncoding.GetBytes(data[start].ToString());
            if (isKanji && AreBytesKanjiEncodable(bytes))
            {
                sequence.EncodingType.Add(EncodingMode.Kanji);
                sequence.BytesNumber.Add(1);
                modeFound = true;
            }

            // Byte
            bytes = this.QrEncoding.GetBytes(data[start].ToString());
            int current = bytes.Length == 0 ? InvalidValue : bytes[0];
            if (!modeFound && IsInByteExclSubset(current))
            {
                sequence.EncodingType.Add(EncodingMode.Byte);
                sequence.BytesNumber.Add(1);
                modeFound = true;
            }

            // Numeric
            int value = this.GetCharsNumberByVersion(new int[] { 13, 15, 17 }, version);
            int bytesType = this.CheckBytesTypeByVersion(value, "N", data, start);

            // Check if the next characters can be encoded in numeric mode
            if (!modeFound && data.Length > value + start)
            {
                bytes = this.QrEncoding.GetBytes(data[start + value].ToString());
                current = bytes.Length == 0 ? InvalidValue : bytes[0];
                if (bytesType == -1 && IsInAlphanumericExclSubset(current))
                {
                    sequence.EncodingType.Add(EncodingMode.Numeric);
                    sequence.BytesNumber.Add(value);
                }
            }

            return sequence;
        }

        /// <summary>
        /// Check if the next chars in the data are Alphanumeric, Numeric or Kanji.
        /// </summary>
        /// <param name="data">Data to be checked.</param>
        /// <param name="version">Symbol version.</param>
        /// <param name="start">Index in the data where to check if the next characters can be encoded in Byte mode.</param>
        /// <param name="sequence">Encoding sequence.</param>
        /// <returns>New encoding sequence.</returns>
        private EncodingSequence WhileInByte(string data, int version, int start, EncodingSequence sequence)
        {
            if (data.Length <= start)
            {
                return sequence;
            }

            // Kanji is before all
            bool isKanji = this.CouldBeKanji();
            bool modeFound = false;

            // Kanji
            byte[] bytes = this.KanjiEncoding.GetBytes(data[start].ToString());
            if (isKanji && AreBytesKanjiEncodable(bytes))
            {
                sequence.EncodingType.Add(EncodingMode.Kanji);
                sequence.BytesNumber.Add(1);
                modeFound = true;
            }

            // Alphanumeric
            int value = this.GetCharsNumberByVersion(new int[] { 11, 15, 16 }, version);
            int bytesType = this.CheckBytesTypeByVersion(value, "EA", data, start);

            if (!modeFound && bytesType == -1)
            {
                sequence.EncodingType.Add(EncodingMode.Alphanumeric);
                sequence.BytesNumber.Add(value);
                modeFound = true;
            }

            // Numeric 1
            value = this.GetCharsNumberByVersion(new int[] { 6, 8, 9 }, version);
            bytesType = this.CheckBytesTypeByVersion(value, "N", data, start);
            if (!modeFound && data.Length > start + value)
            {
                bytes = this.QrEncoding.GetBytes(data[start + value].ToString());
                int current = bytes.Length == 0 ? InvalidValue : bytes[0];
                if (bytesType == -1 && IsInByteExclSubset(current))
                {
                    sequence.EncodingType.Add(EncodingMode.Numeric);
                    sequence.BytesNumber.Add(value);
                    modeFound = true;
                }
            }

            // Numeric 2
            value = this.GetCharsNumberByVersion(new int[] { 6, 7, 8 }, version);
            bytesType = this.CheckBytesTypeByVersion(value, "N", data, start);
            if (!modeFound && data.Length > start + value)
            {
                bytes = this.QrEncoding.GetBytes(data[start + value].ToString());
                int current = bytes.Length == 0 ? InvalidValue : bytes[0];
                if (bytesType == -1)
                {
                    if (IsInAlphanumericExclSubset(current) || IsInNumericExclSubset(current))
                    {
                        sequence.EncodingType.Add(EncodingMode.Numeric);
                        sequence.BytesNumber.Add(value);
                    }
                }
            }

            return sequence;
        }

        /// <summary>
        /// Returns the number of selected based on an array of integers depending on the Version property.
        /// </summary>
        /// <param name="vesrionApplicableArray">Array of integers for each available version.</param>
        /// <param name="version">Current version property value.</param>
        /// <returns>Characters number</returns>
        private int GetCharsNumberByVersion(int[] vesrionApplicableArray, int version)
        {
            int value;

            // The bands here split at 9 and 27. The count field width uses 10 and 27.
            if (version < 9)
            {
                value = vesrionApplicableArray[0];
            }
            else if (version < 27)
            {
                value = vesrionApplicableArray[1];
            }
            else
            {
                value = vesrionApplicableArray[2];
            }

            return value;
        }

        /// <summary>
        /// Returns the last encoding mode.
        /// </summary>
        /// <param name="encodingSequence">Encoding sequence to be checked.</param>
        /// <returns>Last encoding mode.</returns>
        private EncodingMode GetLastEncodingType(EncodingSequence encodingSequence)
        {
            if (encodingSequence.EncodingType.Count == 0)
            {
                return EncodingMode.Undefined;
            }

            return (EncodingMode)encodingSequence.EncodingType[encodingSequence.EncodingType.Count - 1];
        }

        private EncodingMode SelectInitialMode(string data, SizeVersion version)
        {
            bool isKanji = this.CouldBeKanji();

            // Data has only Kanji characters
            if (isKanji && this.HasKanjiCharacters(data) && this.AreAllKanji(data))
            {
                return EncodingMode.Kanji;
            }
            else if (isKanji && AreBytesKanjiEncodable(this.KanjiEncoding.GetBytes(data)))
            {
                // The text is Kanji-encodable but begins with a non-Kanji character, so it starts
                // in byte mode.
                if (!this.HasKanjiCharacters(data[0].ToString()))
                {
                    return EncodingMode.Byte;
                }

                // Check for a Kanji character
                return EncodingMode.Kanji;
            }
            else if (IsInAlphanumericExclSubset(data[0]))
            {
                int charsToCheck = this.GetCharsNumberByVersion(new int[] { 6, 7, 8 }, (int)version);
                // The lookahead skips the first character and looks for a byte-only character
                // among the next 6, 7 or 8 characters.
                int result = this.CheckBytesTypeByVersion(charsToCheck, "EA", data.Substring(1, data.Length - 1), 0);
                if (result != -1 && result != InvalidValue && IsInByteExclSubset(result))
                {
                    // Check for at least the next 3 more characters if there is another byte mode character which has a smaller range
                    return EncodingMode.Byte;
                }
                else if (result == InvalidValue)
                {
                    // No more bytes
                    result = this.CheckBytesTypeByVersion(data.Length - 1, "EA", data.Substring(1, data.Length - 1), 0);
                    if (IsInByteExclSubset(result))
                    {
                        return EncodingMode.Byte;
                    }
                }

                return EncodingMode.Alphanumeric;
            }
            else if (IsInNumericExclSubset(data[0]))
            {
                int charsToCheck = this.GetCharsNumberByVersion(new int[] { 4, 4, 5 }, (int)version);
                int result = this.CheckBytesTypeByVersion(charsToCheck, "N", data.Substring(1, data.Length - 1), 0);
                if (result != InvalidValue && result != -1 && IsInByteExclSubset(result))
                {
                    // Check for at least the next 3 more characters if there is another byte mode character which has a smaller range
                    return EncodingMode.Byte;
                }
                else if (result == InvalidValue)
                {
                    // No more bytes
                    result = this.CheckBytesTypeByVersion(data.Length - 1, "N", data.Substring(1, data.Length - 1), 0);
                    if (IsInByteExclSubset(result))
                    {
                        return EncodingMode.Byte;
                    }
                }

                // A digit followed soon by an alphanumeric character starts in alphanumeric mode
                // rather than numeric.
                charsToCheck = this.GetCharsNumberByVersion(new int[] { 7, 8, 9 }, (int)version);
                result = this.CheckBytesTypeByVersion(charsToCheck, "N", data.Substring(1, data.Length - 1), 0);
                if (result != InvalidValue && result != -1 && IsInAlphanumericExclSubset(result))
                {
                    // Check for at least the next 3 more characters if there is another alphanumeric mode character which has a smaller range
                    return EncodingMode.Alphanumeric;
                }
                else if (result == InvalidValue)
                {
                    // No more alphanumerics
                    result = this.CheckBytesTypeByVersion(data.Length - 1, "N", data.Substring(1, data.Length - 1), 0);
                    if (IsInAlphanumericExclSubset(result))
                    {
                        return EncodingMode.Alphanumeric;
                    }
                }

                return EncodingMode.Numeric;
            }
            else
            {
                // A first character that fits neither the numeric nor the alphanumeric set starts
                // in byte mode.
                return EncodingMode.Byte;
            }
        }

        private bool CouldBeKanji()
        {
            string webName = string.Empty;
            if (this.QrEncoding != null)
            {
                webName = this.QrEncoding.WebName;
            }

            // Kanji segments are considered only for ISO-8859-1 or Shift JIS. A null QrEncoding
            // counts as neither.
            return webName.Equals("iso-8859-1") || webName.Equals("shift_jis");
        }

        /// <summary>
        /// Checks if the next characters of the specified character count in the data are of the specified data type.
        /// </summary>
        /// <param name="charsNumberToCheck">Number of characters to be checked.</param>
        /// <param name="mode">Type character mode.</param>
        /// <param name="data">Data to be checked.</param>
        /// <param name="start">Index from where in the data to be checked.</param>
        /// <returns>-1 if all are in range of the specified mode, otherwise the index of the current type mode.</returns>
        private int CheckBytesTypeByVersion(int charsNumberToCheck, string mode, string data, int start)
        {
            // InvalidValue means there are not enough characters left to check. -1 means all of
            // them matched. Any other value is the first byte that did not match.
            if (start + charsNumberToCheck > data.Length)
            {
                return InvalidValue;
            }

            // This buffer is used only in "K" mode, where it is replaced by the real Shift JIS
            // bytes.
            byte[] kanjibytes = new byte[data.Length * 2];
            bool wasKanjiUsed = false;

            if (mode.Equals("K"))
            {
                string toCheck = data.Substring(start, charsNumberToCheck);
                kanjibytes = this.KanjiEncoding.GetBytes(toCheck);
                // The Kanji check is valid only when every character became exactly two bytes.
                wasKanjiUsed = kanjibytes.Length == toCheck.Length * 2;
            }

            byte[] bytes = this.QrEncoding.GetBytes(data.Substring(start));

            for (int i = 0; i < charsNumberToCheck; i++)
            {
                // Byte i is taken as character i, which holds only for single-byte encodings of
                // the checked text.
                int current = bytes[i];
                if (mode.Equals("B") && !IsAscii(current))
                {
                    return current;
                }

                if (mode.Equals("EB") && !IsInByteExclSubset(current))
                {
                    return current;
                }

                if (mode.Equals("K"))
                {
                    if (!wasKanjiUsed || !AreBytesKanjiEncodable(new byte[] { kanjibytes[2 * i], kanjibytes[(2 * i) + 1] }))
                    {
                        return current;
                    }
                }

                if (mode.Equals("A") && !IsInAlphanumericExclSubset(current))
                {
                    return current;
                }

                if (mode.Equals("EA") && !IsInAlphanumericExclSubset(current) && !IsInNumericExclSubset(current))
                {
                    return current;
                }

                if (mode.Equals("N") && !IsInNumericExclSubset(current))
                {
                    return current;
                }
            }

            return -1;
        }

        /// <summary>
        /// Encodes Kanji data.
        /// </summary>
        /// <param name="data">Data to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeKanji(string data)
        {
            if (!this.AreAllKanji(data))
            {
                throw new ArgumentException(this.SRP.GetString("WrongCompactionMode").Replace("{0}", "Kanji"));
            }

            byte[] dataBytes = this.KanjiEncoding.GetBytes(data);
            return this.EncodeKanjiBytes(dataBytes);
        }

        /// <summary>
        /// Encodes Kanji data.
        /// </summary>
        /// <param name="dataBytes">Data bytes to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeKanjiBytes(byte[] dataBytes)
        {
            StringBuilder encodedData = new StringBuilder();
            int dataBytesLength = dataBytes.Length;

            // Bytes are read in pairs, so the byte count must be even. EncodeKanji checks this
            // through AreAllKanji before calling here.
            for (int i = 0; i < dataBytesLength; i += 2)
            {
                int byte1 = dataBytes[i] & 0xFF;
                int byte2 = dataBytes[i + 1] & 0xFF;
                int code = (byte1 << 8) | byte2;
                int subtractedVal = AllInclusive;

                // Only the two double-byte ranges 0x8140-0x9FFC and 0xE040-0xEBBF are accepted.
                // The second range is shifted by 0xC140, so the result sits right after the first
                // range within the 13-bit space.
                if (code >= 0x8140 && code <= 0x9FFC)
                {
                    subtractedVal = code - 0x8140;
                }
                else if (code >= 0xE040 && code <= 0xEBBF)
                {
                    subtractedVal = code - 0xC140;
                }

                // The value stays AllInclusive (-1) only when the pair fell in neither range, so
                // no 13-bit value can be formed from it.
                if (subtractedVal == AllInclusive)
                {
                    throw new System.ArgumentException("Invalid byte sequence");
                }

                // Packs one Shift JIS pair into 13 bits: the offset's high byte times 0xC0 plus
                // its low byte. For example, 0x935F becomes 0x935F - 0x8140 = 0x121F, then 0x12 *
                // 192 + 0x1F = 3456 + 31 = 3487.
                int encoded = ((subtractedVal >> 8) * 0xC0) + (subtractedVal & 0xFF);

                encodedData.Append(BarcodeAlgorithm.BaseConvert(2, encoded.ToString(), 10).PadLeft(13, '0'));
            }

            return encodedData.ToString();
        }

        /// <summary>
        /// Encodes Byte data.
        /// </summary>
        /// <param name="data">Data to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeByte(string data)
        {
            byte[] dataBytes = this.QrEncoding.GetBytes(data);
            return this.EncodeByteBytes(dataBytes);
        }

        /// <summary>
        /// Encodes Byte data.
        /// </summary>
        /// <param name="dataBytes">Data bytes to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeByteBytes(byte[] dataBytes)
        {
            StringBuilder encodedData = new StringBuilder();
            foreach (byte currentByte in dataBytes)
            {
                encodedData.Append(BarcodeAlgorithm.BaseConvert(2, (currentByte & 0xFF).ToString(), 10).PadLeft(8, '0'));
            }

            return encodedData.ToString();
        }

        /// <summary>
        /// Encodes Numeric data.
        /// </summary>
        /// <param name="data">Data to be encoded.</param>
        /// <param name="bitsToFill">Bits to be filled if the data value are not in chunks of 3</param>
        /// <returns>Encoded data.</returns>
        private string EncodeNumeric(string data, int bitsToFill)
        {
            byte[] dataBytes = this.QrEncoding.GetBytes(data);
            return this.EncodeNumericBytes(dataBytes, bitsToFill);
        }

        /// <summary>
        /// Encodes Numeric data bytes.
        /// </summary>
        /// <param name="dataBytes">Data bytes to be encoded.</param>
        /// <param name="bitsToFill">Bits to be filled if the data value are not in chunks of 3</param>
        /// <returns>Encoded data.</returns>
        private string EncodeNumericBytes(byte[] dataBytes, int bitsToFill)
        {
            StringBuilder encodedData = new StringBuilder();
            int i = 0;

            while (i < dataBytes.Length)
            {
                int bytesLeft = dataBytes.Length - i;
                string strToEncode = string.Empty;

                if (bytesLeft >= 3)
                {
                    // Each byte is cast straight to a char, which relies on digits being single
                    // ASCII bytes in QrEncoding. The three characters are then read as one decimal
                    // number from 0 to 999.
                    strToEncode = ((char)dataBytes[i]).ToString() + ((char)dataBytes[i + 1]).ToString() + ((char)dataBytes[i + 2]).ToString();
                    encodedData.Append(BarcodeAlgorithm.BaseConvert(2, strToEncode, 10).PadLeft(10, '0'));
                    i += 3;
                }
                else
                {
                    // fill with bits
                    for (int j = 0; j < bytesLeft; j++)
                    {
                        strToEncode += ((char)dataBytes[i + j]).ToString();
                    }

                    // The tail group is padded to bitsToFill, not to 10. The caller must therefore
                    // pass 4 or 7 matching the remainder, or the stream length will be wrong.
                    encodedData.Append(BarcodeAlgorithm.BaseConvert(2, strToEncode, 10).PadLeft(bitsToFill, '0'));

                    // Break from the while loop;
                    break;
                }
            }

            return encodedData.ToString();
        }

        /// <summary>
        /// Encodes Alphanumeric data.
        /// </summary>
        /// <param name="data">Data to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeAlphanumeric(string data)
        {
            byte[] dataBytes = this.QrEncoding.GetBytes(data);
            return this.EncodeAlphanumericBytes(dataBytes);
        }

        /// <summary>
        /// Encodes Alphanumeric data bytes.
        /// </summary>
        /// <param name="dataBytes">Data bytes to encode.</param>
        /// <returns>Encoded data.</returns>
        private string EncodeAlphanumericBytes(byte[] dataBytes)
        {
            Dictionary<byte, int> alphabetSubset = new Dictionary<byte, int>();

            // Check for data validity
            foreach (byte current in dataBytes)
            {
                // Digits are valid here as well, because alphanumeric mode covers 0-9 together
                // with the exclusive alphanumeric set.
                if (!IsInAlphanumericExclSubset(current) && !IsInNumericExclSubset(current))
                {
                    throw new ArgumentException(this.SRP.GetString("WrongCompactionMode").Replace("{0}", "Alphanumeric"));
                }

                // The dictionary caches each distinct byte's 0-44 value so the pairing loop below
                // can look values up directly.
                int value = this.EncodeAlphanumericValue(current);
                alphabetSubset[current] = value;
            }

            StringBuilder encodedData = new StringBuilder();
            int i = 0;

            while (i < dataBytes.Length)
            {
                int strToEncode;

                if (dataBytes.Length - i >= 2)
                {
                    byte[] encStr = { dataBytes[i], dataBytes[i + 1] };
                    // Two characters become one 11-bit value, first * 45 + second. For example,
                    // "AC" gives 10 * 45 + 12 = 462.
                    strToEncode = (alphabetSubset[encStr[0]] * 45) + alphabetSubset[encStr[1]];
                    i += 2;
                }
                else
                {
                    strToEncode = alphabetSubset[dataBytes[i]];
                    i += 1;
                }

                // After a pair, i stays even, so the value is padded to 11 bits. A trailing single
                // character leaves i odd and gets 6 bits, because a pair always starts at an even
                // index.
                encodedData.Append(BarcodeAlgorithm.BaseConvert(2, strToEncode.ToString(), 10).PadLeft(i % 2 == 0 ? 11 : 6, '0'));
            }

            return encodedData.ToString();
        }

        /// <summary>
        /// Encodes Alphanumeric data value.
        /// </summary>
        /// <param name="index">Index for the current character.</param>
        /// <returns>Encoded value.</returns>
        private int EncodeAlphanumericValue(byte index)
        {
            int value = 0;

            // fill in with numeric
            if (index >= 48 && index < 58)
            {
                // Digits map to 0-9. For example, '7' (55) gives 7.
                value = index - 48;
            }
            else if (index >= 65 && index < 91)
            {
                // Letters A-Z map to 10-35. For example, 'A' (65) - 55 gives 10.
                value = index - 55;
            }
            else
            {
                // The remaining nine symbols take 36-44 in the order space $ % * + - . / :. Any
                // other byte would stay 0, but EncodeAlphanumericBytes rejects those bytes before
                // this is called.
                if (index == 32)
                {
                    value = 36;
                }

                if (index == 36)
                {
                    value = 37;
                }

                if (index == 37)
                {
                    value = 38;
                }

                if (index == 42)
                {
                    value = 39;
                }

                if (index == 43)
                {
                    value = 40;
                }

                if (index == 45)
                {
                    value = 41;
                }

                if (index == 46)
                {
                    value = 42;
                }

                if (index == 47)
                {
                    value = 43;
                }

                if (index == 58)
                {
                    value = 44;
                }
            }

            return value;
        }

        /// <summary>
        /// Checks if the specified data have some Kanji positions.
        /// </summary>
        /// <param name="data">Data to check.</param>
        /// <returns>True if data contains at least one Kanji character, otherwise False.</returns>
        private bool HasKanjiCharacters(string data)
        {
            for (int ptr = 0; ptr < data.Length; ptr++)
            {
                // Get the byte representation of the character
                byte[] bytes = this.KanjiEncoding.GetBytes(data[ptr].ToString());

                // See if the character can be encoded as a double byte Kanji.
                if (bytes.Length == 2 && AreBytesKanjiEncodable(bytes))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if all characters in a string can be encoded as double byte Kanji.
        /// </summary>
        /// <param name="data">Data to check.</param>
        /// <returns>True if all characters are Kanji, otherwise False.</returns>
        private bool AreAllKanji(string data)
        {
            byte[] bytes = this.KanjiEncoding.GetBytes(data);

            int length = bytes.Length;

            // This is required by the spec.
            if (length % 2 != 0)
            {
                return false;
            }

            for (int ptr = 0; ptr < length; ptr += 2)
            {
                int byte1 = bytes[ptr] & 0xFF;

                // Does it fall between 0x8140 and 0x9fFC ...
                if (byte1 < 129 || byte1 > 159)
                {
                    // Or does it fall between 0xE040 and 0xEBBF . Those are the only valid ranges.
                    if (byte1 < 224 || byte1 > 235)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Public validation methods

        /// <summary>
        /// Checks if the specified input is within the numberic exclusive set (0-9).
        /// </summary>
        /// <param name="input">Input to be verified.</param>
        /// <returns>True if in, otherwise false.</returns>
        internal static bool IsInNumericExclSubset(int input)
        {
            return input >= 48 && input <= 57;
        }

        /// <summary>
        /// Checks if the specified bytes can be encoded as double byte kanji or not.
        /// </summary>
        /// <param name="bytes">Bytes to be checked.</param>
        /// <returns>True if they can be used, otherwise false.</returns>
        internal static bool AreBytesKanjiEncodable(byte[] bytes)
        {
            // Fewer than 2 bytes cannot form a double-byte character.
            if (bytes.Length < 2)
            {
                return false;
            }

            // Check the lead byte of each character against the Kanji ranges
            for (int i = 0; i < bytes.Length; i += 2)
            {
                int firstHalf = bytes[i] & 0xFF;
                if ((firstHalf >= 0x81 && firstHalf <= 0x9F) || (firstHalf >= 0xE0 && firstHalf <= 0xEB))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if the specified input is within the ascii exclusive set (0-255).
        /// </summary>
        /// <param name="input">Input to be verified.</param>
        /// <returns>True if in, otherwise false.</returns>
        internal static bool IsAscii(int input)
        {
            return input >= 0 && input <= 255;
        }

        /// <summary>
        /// Checks if the specified input is within the byte mode exclusive set
        /// (0-255 but without the alphanumeric nor the numeric exclusive subset).
        /// </summary>
        /// <param name="input">Input to be verified.</param>
        /// <returns>True if in, otherwise false.</returns>
        internal static bool IsInByteExclSubset(int input)
        {
            // Byte-exclusive means a value from 0 to 255 that is neither a digit nor an
            // alphanumeric-set symbol.
            return IsAscii(input) && !IsInAlphanumericExclSubset(input) && !IsInNumericExclSubset(input);
        }

        /// <summary>
        /// Checks if the specified input is within the alphanumeric exclusive set ([A-Z\s\$\%\*\+\-\.\/\:]).
        /// </summary>
        /// <param name="input">Input to be verified.</param>
        /// <returns>True if in, otherwise false.</returns>
        internal static bool IsInAlphanumericExclSubset(int input)
        {
            // A-Z, space, and $ % * + - . / : (the lowercase letters are not included).
            return
                (input >= 65 && input <= 90) ||
                input == 32 ||
                input == 36 ||
                input == 37 ||
                input == 42 ||
                input == 43 ||
                input == 45 ||
                input == 46 ||
                input == 47 ||
                input == 58;
        }

        /// <summary>
        /// Checks if the specified eci number is in the valid range (-1 - 999999, 3).
        /// </summary>
        /// <param name="eci">ECI indicator to be checked.</param>
        /// <returns>True when in range, otherwise false.</returns>
        internal static bool IsEciInRange(int eci)
        {
            // Accepts -1 to 999999. The separate test for 3 is already covered by that range.
            return eci == 3 || (eci >= -1 && eci <= 999999);
        }

        /// <summary>
        /// Checks if the specified application indicator is valid.
        /// </summary>
        /// <param name="ai">Indicator to be examined.</param>
        /// <returns>True if valid, otherwise false.</returns>
        internal static bool IsApplicationIndicatorValid(string ai)
        {
            // Accepts either two ASCII digits or one ASCII letter, matching the two branches of
            // GetApplicationIndicatorCodeword.
            return
                ai.Length == 2 && char.IsDigit(ai, 0) && char.IsDigit(ai, 1) ||
                ai.Length == 1 && ((ai[0] >= 'a' && ai[0] <= 'z') || (ai[0] >= 'A' && ai[0] <= 'Z'));
        }

        #endregion
    }
}
