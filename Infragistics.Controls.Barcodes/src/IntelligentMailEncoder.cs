/*
 * Turns a routing code and a tracking code into a 65-letter bar string. The two codes are folded
 * into one large number written as 26 hex digits. An 11-bit frame check sequence is computed over
 * its 13 bytes. The number is then split into ten codewords by repeated division. Each codeword is
 * mapped through a 5-of-13 or 2-of-13 table to a 13-bit character, and check-sequence bits decide
 * which characters are inverted and whether the last codeword is offset. Each bar then reads one
 * character bit for its ascender and one for its descender.
 */
namespace Infragistics.Controls.Barcodes
{
    internal class IntelligentMailEncoder : BarcodeAlgorithm
    {
        public static string GetBarcodeLetters(string routingCode, string trackingCode)
        {
            // The hex string is padded to 26 digits, so the loop below yields 13 two-digit bytes
            // for the check sequence.
            string binaryCode = ConvertBinaryCode(trackingCode, routingCode);
            string[] binaryCodeArr = new string[binaryCode.Length / 2];
            for (int i = 0; i < binaryCodeArr.Length; i++)
            {
                binaryCodeArr[i] = binaryCode.Substring(2 * i, 2);
            }

            // The 11-bit check value never exceeds 0x7FF, so it fits in three hex digits; padding
            // gives it that fixed width.
            string fcs = GenerateFrameCheckSequence(binaryCodeArr).PadLeft(3, '0');

            int[] bits = ConvertCodewordsToCharacters(ConvertBinaryToCodewords(binaryCode, fcs), fcs);

            string barcodeBits = string.Empty;
            for (int i = 0; i < 65; ++i)
            {
                // The tables give, for bar i, which of the ten characters and which bit of it
                // decide the ascender and the descender; F means both bits are set, A only the
                // ascender, D only the descender, T neither.
                bool ascender = ((bits[IntelligentMailAlgorithm.AscChar[i]] & BarcodeAlgorithm.Pow(2, IntelligentMailAlgorithm.AscPos[i])) > 0);
                bool descender = ((bits[IntelligentMailAlgorithm.DscChar[i]] & BarcodeAlgorithm.Pow(2, IntelligentMailAlgorithm.DscPos[i])) > 0);
                
                if (ascender && descender)                
                    barcodeBits += "F";                                
                else if (ascender)
                    barcodeBits += "A";                                
                else if (descender)
                    barcodeBits += "D";                
                else
                    barcodeBits += "T";
            }

            return barcodeBits;
        }

        /// <summary>
        /// Codewords up to 1286 index the 5-of-13 table, higher ones the 2-of-13 table at codeword
        /// - 1287. fcsCounter starts at bit 9 and halves each step, so codeword 0 tests check bit 9
        /// and codeword 9 tests bit 0; a set bit inverts the 13-bit character. Ten codewords are
        /// expected, matching the fixed array size.
        /// </summary>
        private static int[] ConvertCodewordsToCharacters(int[] codewords, string fcs)
        {
            int[] codeData = new int[10];
            int fcsCounter = 512;
            int intFcs = BarcodeAlgorithm.ConvertHexToIntValue(fcs);
            int counter = 0;
            foreach (int codeword in codewords)
            {
                int encodedCharacter;
                int index;
                if (codeword <= 1286)
                {
                    index = codeword;
                    encodedCharacter = IntelligentMailAlgorithm.Table5Of13[index];
                }
                else
                {
                    index = codeword - 1287;
                    encodedCharacter = IntelligentMailAlgorithm.Table2Of13[index];
                }

                if ((intFcs & fcsCounter) > 0)
                    encodedCharacter = ~encodedCharacter & 0x1FFF;

                codeData[counter++] = encodedCharacter;

                fcsCounter = fcsCounter / 2;
            }

            // The order is reversed, so character 0 comes from codeword 9 and the bar tables index
            // characters in that order.
            int index1 = codeData.Length;
            int[] outCodeData = new int[index1];
            for (var i = 0; i < codeData.Length; i++)
            {
                outCodeData[index1 - i - 1] = codeData[i];
            }

            return outCodeData;
        }

        /// <summary>
        /// The value is ((routing * 10 + first tracking digit) * 5 + second tracking digit), and
        /// the remaining 18 tracking digits are appended as decimal text before conversion to hex;
        /// for example, an empty routing code with tracking starting "01" gives 1 followed by those
        /// 18 digits. The tracking code needs at least 20 characters for Substring(2, 18).
        /// </summary>
        private static string ConvertBinaryCode(string trackingCode, string routingCode)
        {
            decimal code = ConvertRoutingCode(routingCode);
            code *= 10;
            code += decimal.Parse(trackingCode[0].ToString(), CultureInfoHelper.CultureToUse);
            code *= 5;
            code += decimal.Parse(trackingCode[1].ToString(), CultureInfoHelper.CultureToUse);

            return (BarcodeAlgorithm.ConvertDecimalToHexValue(code.ToString(CultureInfoHelper.CultureToUse) + trackingCode.Substring(2, 18)).PadLeft(26, '0'));
        }

        /// <summary>
        /// A separate offset per length keeps the ranges of 0-, 5-, 9- and 11-digit codes apart:
        /// "12345" becomes 12346. Any other length takes the 11-digit offset.
        /// </summary>
        private static decimal ConvertRoutingCode(string code)
        {
            switch (code.Length)
            {
                case 0:
                    return 0;
                case 5:
                    return decimal.Parse(code, CultureInfoHelper.CultureToUse) + decimal.One;
                case 9:
                    return decimal.Parse(code, CultureInfoHelper.CultureToUse) + new decimal(100001);
                case 11:
                default:
                    return decimal.Parse(code, CultureInfoHelper.CultureToUse) + new decimal(1000100001);
            }
        }

        /// <summary>
        /// Check sequence over 102 bits. Shifting the first byte left by 5 brings its bit 5 to the
        /// 0x400 test position, so six iterations cover its low six bits; each later byte is
        /// shifted by 3, so all eight of its bits pass bit 10. The generator is 0xF35, the register
        /// starts at 0x7FF and masking keeps it to 11 bits. The result is turned into decimal text
        /// and then into hex.
        /// </summary>
        private static string GenerateFrameCheckSequence(string[] binaryCodeArr)
        {
            int genPoly = 0x0F35;
            int frameCheckSequence = 0x7FF;
            int data = (BarcodeAlgorithm.ConvertHexToIntValue(binaryCodeArr[0]) << 5);
            for (int i = 2; i < 8; i++)
            {
                if (((frameCheckSequence ^ data) & 0x400) != 0)
                {
                    frameCheckSequence = (frameCheckSequence << 1) ^ genPoly;
                }
                else
                {
                    frameCheckSequence <<= 1;
                }

                frameCheckSequence &= 0x7FF;
                data <<= 1;
            }

            for (int j = 1; j < 13; j++)
            {
                data = (BarcodeAlgorithm.ConvertHexToIntValue(binaryCodeArr[j]) << 3);
                for (int i = 0; i < 8; i++)
                {
                    if (((frameCheckSequence ^ data) & 0x400) != 0)
                    {
                        frameCheckSequence = (frameCheckSequence << 1) ^ genPoly;
                    }
                    else
                    {
                        frameCheckSequence <<= 1;
                    }

                    frameCheckSequence &= 0x7FF;
                    data <<= 1;
                }
            }

            return BarcodeAlgorithm.ConvertDecimalToHexValue(frameCheckSequence.ToString(CultureInfoHelper.CultureToUse));
        }

        /// <summary>
        /// The hex string is converted to decimal text so the large number can be divided as a
        /// string. Codeword 0 is the remainder by 636, doubled; codewords 1 to 8 are remainders by
        /// 1365; codeword 9 is the final quotient.
        /// </summary>
        private static int[] ConvertBinaryToCodewords(string code, string fcs)
        {
            int[] codewords = new int[10];
            string sb = BarcodeAlgorithm.ConvertHexToDecimalValue(code);

            int n = 636;

            int aux = int.Parse(BarcodeAlgorithm.GetRemainder(sb, n), CultureInfoHelper.CultureToUse);

            codewords[0] = aux * 2;
            sb = BarcodeAlgorithm.GetDivisor(sb, n);

            n = 1365;
            for (int i = 1; i < 9; i++)
            {
                codewords[i] = int.Parse(BarcodeAlgorithm.GetRemainder(sb, n), CultureInfoHelper.CultureToUse);
                sb = BarcodeAlgorithm.GetDivisor(sb, n);
            }

            codewords[9] = int.Parse(sb, CultureInfoHelper.CultureToUse);

            // When bit 10 of the check sequence is set, codeword 9 is raised by 659.
            if (((BarcodeAlgorithm.ConvertHexToIntValue(fcs) >> 10) == 1))
                codewords[9] += 659;

            return codewords;
        }
    }
}
