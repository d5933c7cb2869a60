/*
 * Validates EAN-13 reads for the shared EAN/UPC decoder. It sets the bar-and-space counts at which
 * the middle and final patterns are expected, and rebuilds the leading digit from the code-set
 * parity of the left half.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Barcodes
{
    internal class Ean13Decoder : EanUpcDecoder
    {
        private const int Ean13Modules = 59;

        private static readonly Dictionary<string, char> Parity13ReverseLookup;

        static Ean13Decoder()
        {
            Parity13ReverseLookup = new Dictionary<string, char>();

            foreach (char val in EanUpcAlgorithm.Parity13.Keys)
            {
                string s = BarcodeDecoder.GetByteSequenceString(EanUpcAlgorithm.Parity13[val]);
                Parity13ReverseLookup[s] = val;
            }
        }

        /// <summary>
        /// The 12 read digits pass only if GetCharsCodeSets gives "A" for the right six code sets
        /// and "A" or "AB" for the left six. The left-half parity pattern then picks the leading
        /// digit from Parity13ReverseLookup, and the 13-digit result is returned only if its last
        /// digit equals Gs1Helper's check digit for the first 12.
        /// </summary>
        protected override string CheckData(string data, string charCodeSets)
        {
            if (data.Length != 12)
                return string.Empty;

            if (
                GetCharsCodeSets(charCodeSets.Substring(6, 6)) != "A" ||
                (GetCharsCodeSets(charCodeSets.Substring(0, 6)) != "AB" &&
                GetCharsCodeSets(charCodeSets.Substring(0, 6)) != "A"))
                return string.Empty;

            string parity = BarcodeDecoder.GetByteSequenceString(GetParity(charCodeSets.Substring(0, 6)));
            if (Parity13ReverseLookup.ContainsKey(parity))
            {
                data = Parity13ReverseLookup[parity] + data;
                if (Gs1Helper.GenerateCheckDigit(data.Substring(0, data.Length - 1)) == data[data.Length - 1].ToString())
                    return data;
            }
            return string.Empty;
        }

        protected override bool ShouldLookForFinalPattern(int barsAndSpacesCount)
        {
            return barsAndSpacesCount == Ean13Modules - EanUpcAlgorithm.FinderPattern.Length;
        }

        protected override bool ShouldLookForMiddlePattern(int barsAndSpacesCount)
        {
            return barsAndSpacesCount == Ean13Modules - EanUpcAlgorithm.FinderPattern.Length - EanUpcAlgorithm.MiddlePattern.Length - 6 * EanUpcCharLength;
        }
    }
}
