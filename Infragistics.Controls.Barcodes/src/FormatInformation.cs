using System.Collections.Generic;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// A cursory class that enscapulates information about the format of the symbol.
    /// This format information varies per symbol and needs to be calculated during reading
    /// of the final chunk of a QRCode symbol.
    /// </summary>
    internal class FormatInformation
    {
        /// <summary>
        /// Maps each valid 15-bit format word, as an integer, to its 5-bit payload: error
        /// correction level in the high 2 bits, data mask in the low 3.
        /// </summary>
        private static readonly Dictionary<int, int> DecodeTable;

        static FormatInformation()
        {
            DecodeTable = new Dictionary<int, int>();
            DecodeTable[21522] = 0;
            DecodeTable[20773] = 1;
            DecodeTable[24188] = 2;
            DecodeTable[23371] = 3;
            DecodeTable[17913] = 4;
            DecodeTable[16590] = 5;
            DecodeTable[20375] = 6;
            DecodeTable[19104] = 7;
            DecodeTable[30660] = 8;
            DecodeTable[29427] = 9;
            DecodeTable[32170] = 10;
            DecodeTable[30877] = 11;
            DecodeTable[26159] = 12;
            DecodeTable[25368] = 13;
            DecodeTable[27713] = 14;
            DecodeTable[26998] = 15;
            DecodeTable[5769] = 16;
            DecodeTable[5054] = 17;
            DecodeTable[7399] = 18;
            DecodeTable[6608] = 19;
            DecodeTable[1890] = 20;
            DecodeTable[597] = 21;
            DecodeTable[3340] = 22;
            DecodeTable[2107] = 23;
            DecodeTable[13663] = 24;
            DecodeTable[12392] = 25;
            DecodeTable[16177] = 26;
            DecodeTable[14854] = 27;
            DecodeTable[9396] = 28;
            DecodeTable[8579] = 29;
            DecodeTable[11994] = 30;
            DecodeTable[11245] = 31;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormatInformation"/> class.
        /// </summary>
        /// <param name="formatInfoBits">The format info bits.</param>
        public FormatInformation(int formatInfoBits)
        {
            // Values 0 to 31 from the table leave 0 to 3 here, so the cast stays within a 2-bit
            // range.
            int ecLevel = formatInfoBits >> 3; // Strip out the data mask.
            ErrorCorrectionLevel = (ReaderQRCodeErrorCorrectionLevel)ecLevel;
            DataMask = (byte)(formatInfoBits & 0x07);    // Data mask is the 3 low bits
        }

        #region Properties

        /// <summary>
        /// Error correction level used in the symbol.
        /// </summary>
        public ReaderQRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; }

        /// <summary>
        /// The data mask.
        /// </summary>
        public byte DataMask { get; set; }

        #endregion

        /// <summary>
        /// Tries the bits as read first; only if that fails, XORs them with 0x5412 and tries again,
        /// so a word read either with or without that mask applied can still decode.
        /// </summary>
        internal static FormatInformation DecodeFormatInformation(string formatInfoBits)
        {
            FormatInformation fi = Decode(formatInfoBits);
            if (fi == null)
            {
                // BaseConvert turns the binary string into a decimal string so it can be parsed as
                // an int; the result is converted back to binary for the second attempt.
                int formatInfoInt = int.Parse(BarcodeAlgorithm.BaseConvert(10, formatInfoBits, 2), CultureInfoHelper.CultureToUse) ^ 0x5412;
                fi = Decode(BarcodeAlgorithm.BaseConvert(2, formatInfoInt.ToString(), 10));
            }
            return fi;
        }

        private static FormatInformation Decode(string formatInfoBits)
        {
            // The exact lookup is tried first because it avoids the 32-entry Hamming distance scan
            // below.
            int formatInfoInt = int.Parse(BarcodeAlgorithm.BaseConvert(10, formatInfoBits, 2));
            if (DecodeTable.ContainsKey(formatInfoInt))
            {
                return new FormatInformation(DecodeTable[formatInfoInt]);
            }
            int bestDiffernce = int.MaxValue;
            int bestFormatInfo = 0;
            // Ties keep the first key seen, so with two equally close candidates the result
            // depends on dictionary enumeration order.
            foreach (int key in DecodeTable.Keys)
            {
                // Both sides are padded to 15 bits so leading zeros count as bit positions in the
                // comparison.
                string itemFormatInfoBits = BarcodeAlgorithm.BaseConvert(2, key.ToString(), 10).PadLeft(15, '0');
                int bitsDifference = BitParser.GetBitsDifference(formatInfoBits.PadLeft(15, '0'), itemFormatInfoBits);
                if (bitsDifference < bestDiffernce)
                {
                    bestFormatInfo = DecodeTable[key];
                    bestDiffernce = bitsDifference;
                }                
            }
            // Up to 3 differing bits are tolerated; with 4 or more the read is rejected and the
            // caller gets null.
            if (bestDiffernce <= 3)
                return new FormatInformation(bestFormatInfo);
            return null;
        }
    }
}
