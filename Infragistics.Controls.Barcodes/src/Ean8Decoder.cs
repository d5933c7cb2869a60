/*
 * Validates EAN-8 reads: the data must have 8 digits, the last equal to the check digit of the
 * first 7, and every code set must give "A". The middle pattern is expected after the finder and
 * four characters, and the final pattern after 43 bars and spaces less the finder length.
 */
namespace Infragistics.Controls.Barcodes
{
    internal class Ean8Decoder : EanUpcDecoder
    {
        private const int Ean8Modules = 43;

        protected override string CheckData(string data, string charCodeSets)
        {
            if (data.Length != 8)
                return string.Empty;

            if (Gs1Helper.GenerateCheckDigit(data.Substring(0, data.Length - 1)) != data[data.Length - 1].ToString() ||
                GetCharsCodeSets(charCodeSets) != "A")
                return string.Empty;

            return data;
        }

        protected override bool ShouldLookForFinalPattern(int barsAndSpacesCount)
        {
            return barsAndSpacesCount == Ean8Modules - EanUpcAlgorithm.FinderPattern.Length;
        }

        protected override bool ShouldLookForMiddlePattern(int barsAndSpacesCount)
        {
            return barsAndSpacesCount == Ean8Modules - EanUpcAlgorithm.FinderPattern.Length - 4 * EanUpcCharLength - EanUpcAlgorithm.MiddlePattern.Length;
        }
    }
}
