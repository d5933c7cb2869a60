/*
 * Turns a text value into an intermediate Code 128 symbol string and formats GS1 data for display.
 * ConvertCode checks the characters and picks a start marker ('g', 'h' or 'i' for sets A, B or C)
 * from the first characters. It then walks the input, and for each step the ProcessCurrentCode
 * method for the current set appends data values, set-switch markers ('c', 'd', 'e') and an 'f'
 * for each Fnc1 character. The current set and the read index are shared through ref parameters.
 * Digit runs go through AreDigitsNext and PackCodeDigits, which pack each digit pair into one
 * character, while GenerateCheckDigit, GetHumanReadableUccEan and RemoveFnc1 compute a mod-103
 * check and build bracketed printable text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Holds the marker characters, the static width table and the check and value helpers that
    /// Code128Encoder uses.
    /// </summary>
    internal class Code128Algorithm : BarcodeAlgorithm
    {
        #region Properties

        internal const char Shift = 'b';
        /// <summary>
        /// In the encoder, 'c', 'd' and 'e' are written to switch into set C, B and A respectively.
        /// </summary>
        internal const char CodeABtoC = 'c';
        internal const char CodeACtoB = 'd';
        internal const char CodeBCtoA = 'e';

        /// <summary>
        /// Written in place of each Fnc1 input character by PackCodeDigits, ConvertCode and the
        /// ProcessCurrentCode methods.
        /// </summary>
        internal const char Fnc1Index = 'f';

        /// <summary>
        /// Start markers written as the first character of ConvertCode's output; the current set is
        /// tracked by these same values.
        /// </summary>
        internal const char StartA = 'g';
        internal const char StartB = 'h';
        internal const char StartC = 'i';
        
		// Byte mapping for 0xCA value (It is the Fnc1 char)
        internal const char Fnc1 = (char)0xCA;

        /// <summary>
        /// Besides its public use, this constant keys table entry 48 in the static constructor, so
        /// changing it moves that entry.
        /// </summary>
        public const int MaxNumberEncodedChars = 48;

#region Static Code128 Patterns

        /// <summary>
        /// Keyed by value 0 to 105, each entry holding an array of six element widths; StopChar
        /// holds seven.
        /// </summary>
        public static readonly Dictionary<int, byte[]> Code128Chars;
        public static readonly byte[] StopChar;

        // Static ctor
        static Code128Algorithm()
        {
            // Filled once in the static constructor before the type is first used; readonly only
            // fixes the dictionary reference, so its entries can still be replaced.
            Code128Chars = new Dictionary<int, byte[]>();
            Code128Chars[0] = new byte[] { 2, 1, 2, 2, 2, 2 };
            Code128Chars[1] = new byte[] { 2, 2, 2, 1, 2, 2 };
            Code128Chars[2] = new byte[] { 2, 2, 2, 2, 2, 1 };
            Code128Chars[3] = new byte[] { 1, 2, 1, 2, 2, 3 };
            Code128Chars[4] = new byte[] { 1, 2, 1, 3, 2, 2 };
            Code128Chars[5] = new byte[] { 1, 3, 1, 2, 2, 2 };
            Code128Chars[6] = new byte[] { 1, 2, 2, 2, 1, 3 };
            Code128Chars[7] = new byte[] { 1, 2, 2, 3, 1, 2 };
            Code128Chars[8] = new byte[] { 1, 3, 2, 2, 1, 2 };
            Code128Chars[9] = new byte[] { 2, 2, 1, 2, 1, 3 };
            Code128Chars[10] = new byte[] { 2, 2, 1, 3, 1, 2 };
            Code128Chars[11] = new byte[] { 2, 3, 1, 2, 1, 2 };
            Code128Chars[12] = new byte[] { 1, 1, 2, 2, 3, 2 };
            Code128Chars[13] = new byte[] { 1, 2, 2, 1, 3, 2 };
            Code128Chars[14] = new byte[] { 1, 2, 2, 2, 3, 1 };
            Code128Chars[15] = new byte[] { 1, 1, 3, 2, 2, 2 };
            Code128Chars[16] = new byte[] { 1, 2, 3, 1, 2, 2 };
            Code128Chars[17] = new byte[] { 1, 2, 3, 2, 2, 1 };
            Code128Chars[18] = new byte[] { 2, 2, 3, 2, 1, 1 };
            Code128Chars[19] = new byte[] { 2, 2, 1, 1, 3, 2 };
            Code128Chars[20] = new byte[] { 2, 2, 1, 2, 3, 1 };
            Code128Chars[21] = new byte[] { 2, 1, 3, 2, 1, 2 };
            Code128Chars[22] = new byte[] { 2, 2, 3, 1, 1, 2 };
            Code128Chars[23] = new byte[] { 3, 1, 2, 1, 3, 1 };
            Code128Chars[24] = new byte[] { 3, 1, 1, 2, 2, 2 };
            Code128Chars[25] = new byte[] { 3, 2, 1, 1, 2, 2 };
            Code128Chars[26] = new byte[] { 3, 2, 1, 2, 2, 1 };
            Code128Chars[27] = new byte[] { 3, 1, 2, 2, 1, 2 };
            Code128Chars[28] = new byte[] { 3, 2, 2, 1, 1, 2 };
            Code128Chars[29] = new byte[] { 3, 2, 2, 2, 1, 1 };
            Code128Chars[30] = new byte[] { 2, 1, 2, 1, 2, 3 };
            Code128Chars[31] = new byte[] { 2, 1, 2, 3, 2, 1 };
            Code128Chars[32] = new byte[] { 2, 3, 2, 1, 2, 1 };
            Code128Chars[33] = new byte[] { 1, 1, 1, 3, 2, 3 };
            Code128Chars[34] = new byte[] { 1, 3, 1, 1, 2, 3 };
            Code128Chars[35] = new byte[] { 1, 3, 1, 3, 2, 1 };
            Code128Chars[36] = new byte[] { 1, 1, 2, 3, 1, 3 };
            Code128Chars[37] = new byte[] { 1, 3, 2, 1, 1, 3 };
            Code128Chars[38] = new byte[] { 1, 3, 2, 3, 1, 1 };
            Code128Chars[39] = new byte[] { 2, 1, 1, 3, 1, 3 };
            Code128Chars[40] = new byte[] { 2, 3, 1, 1, 1, 3 };
            Code128Chars[41] = new byte[] { 2, 3, 1, 3, 1, 1 };
            Code128Chars[42] = new byte[] { 1, 1, 2, 1, 3, 3 };
            Code128Chars[43] = new byte[] { 1, 1, 2, 3, 3, 1 };
            Code128Chars[44] = new byte[] { 1, 3, 2, 1, 3, 1 };
            Code128Chars[45] = new byte[] { 1, 1, 3, 1, 2, 3 };
            Code128Chars[46] = new byte[] { 1, 1, 3, 3, 2, 1 };
            Code128Chars[47] = new byte[] { 1, 3, 3, 1, 2, 1 };
            Code128Chars[MaxNumberEncodedChars] = new byte[] { 3, 1, 3, 1, 2, 1 };
            Code128Chars[49] = new byte[] { 2, 1, 1, 3, 3, 1 };
            Code128Chars[50] = new byte[] { 2, 3, 1, 1, 3, 1 };
            Code128Chars[51] = new byte[] { 2, 1, 3, 1, 1, 3 };
            Code128Chars[52] = new byte[] { 2, 1, 3, 3, 1, 1 };
            Code128Chars[53] = new byte[] { 2, 1, 3, 1, 3, 1 };
            Code128Chars[54] = new byte[] { 3, 1, 1, 1, 2, 3 };
            Code128Chars[55] = new byte[] { 3, 1, 1, 3, 2, 1 };
            Code128Chars[56] = new byte[] { 3, 3, 1, 1, 2, 1 };
            Code128Chars[57] = new byte[] { 3, 1, 2, 1, 1, 3 };
            Code128Chars[58] = new byte[] { 3, 1, 2, 3, 1, 1 };
            Code128Chars[59] = new byte[] { 3, 3, 2, 1, 1, 1 };
            Code128Chars[60] = new byte[] { 3, 1, 4, 1, 1, 1 };
            Code128Chars[61] = new byte[] { 2, 2, 1, 4, 1, 1 };
            Code128Chars[62] = new byte[] { 4, 3, 1, 1, 1, 1 };
            Code128Chars[63] = new byte[] { 1, 1, 1, 2, 2, 4 };
            Code128Chars[64] = new byte[] { 1, 1, 1, 4, 2, 2 };
            Code128Chars[65] = new byte[] { 1, 2, 1, 1, 2, 4 };
            Code128Chars[66] = new byte[] { 1, 2, 1, 4, 2, 1 };
            Code128Chars[67] = new byte[] { 1, 4, 1, 1, 2, 2 };
            Code128Chars[68] = new byte[] { 1, 4, 1, 2, 2, 1 };
            Code128Chars[69] = new byte[] { 1, 1, 2, 2, 1, 4 };
            Code128Chars[70] = new byte[] { 1, 1, 2, 4, 1, 2 };
            Code128Chars[71] = new byte[] { 1, 2, 2, 1, 1, 4 };
            Code128Chars[72] = new byte[] { 1, 2, 2, 4, 1, 1 };
            Code128Chars[73] = new byte[] { 1, 4, 2, 1, 1, 2 };
            Code128Chars[74] = new byte[] { 1, 4, 2, 2, 1, 1 };
            Code128Chars[75] = new byte[] { 2, 4, 1, 2, 1, 1 };
            Code128Chars[76] = new byte[] { 2, 2, 1, 1, 1, 4 };
            Code128Chars[77] = new byte[] { 4, 1, 3, 1, 1, 1 };
            Code128Chars[78] = new byte[] { 2, 4, 1, 1, 1, 2 };
            Code128Chars[79] = new byte[] { 1, 3, 4, 1, 1, 1 };
            Code128Chars[80] = new byte[] { 1, 1, 1, 2, 4, 2 };
            Code128Chars[81] = new byte[] { 1, 2, 1, 1, 4, 2 };
            Code128Chars[82] = new byte[] { 1, 2, 1, 2, 4, 1 };
            Code128Chars[83] = new byte[] { 1, 1, 4, 2, 1, 2 };
            Code128Chars[84] = new byte[] { 1, 2, 4, 1, 1, 2 };
            Code128Chars[85] = new byte[] { 1, 2, 4, 2, 1, 1 };
            Code128Chars[86] = new byte[] { 4, 1, 1, 2, 1, 2 };
            Code128Chars[87] = new byte[] { 4, 2, 1, 1, 1, 2 };
            Code128Chars[88] = new byte[] { 4, 2, 1, 2, 1, 1 };
            Code128Chars[89] = new byte[] { 2, 1, 2, 1, 4, 1 };
            Code128Chars[90] = new byte[] { 2, 1, 4, 1, 2, 1 };
            Code128Chars[91] = new byte[] { 4, 1, 2, 1, 2, 1 };
            Code128Chars[92] = new byte[] { 1, 1, 1, 1, 4, 3 };
            Code128Chars[93] = new byte[] { 1, 1, 1, 3, 4, 1 };
            Code128Chars[94] = new byte[] { 1, 3, 1, 1, 4, 1 };
            Code128Chars[95] = new byte[] { 1, 1, 4, 1, 1, 3 };
            Code128Chars[96] = new byte[] { 1, 1, 4, 3, 1, 1 };
            Code128Chars[97] = new byte[] { 4, 1, 1, 1, 1, 3 };
            Code128Chars[98] = new byte[] { 4, 1, 1, 3, 1, 1 };
            Code128Chars[99] = new byte[] { 1, 1, 3, 1, 4, 1 };
            Code128Chars[100] = new byte[] { 1, 1, 4, 1, 3, 1 };
            Code128Chars[101] = new byte[] { 3, 1, 1, 1, 4, 1 };
            Code128Chars[102] = new byte[] { 4, 1, 1, 1, 3, 1 };
            Code128Chars[103] = new byte[] { 2, 1, 1, 4, 1, 2 };
            Code128Chars[104] = new byte[] { 2, 1, 1, 2, 1, 4 };
            Code128Chars[105] = new byte[] { 2, 1, 1, 2, 3, 2 };
            
            StopChar = new byte[] { 2, 3, 3, 1, 1, 1, 2 };
        }

#endregion // Static Code128 Patterns used in Code128 symbols

        /// <summary>
        /// Adds code[0] to each later character's value times its position and returns the
        /// remainder mod 103 as a char. For example, values 104, 33 and 34 give 104 + 33 + 68 =
        /// 205, and 205 % 103 = 102. code must be non-empty, because code[0] is read without a
        /// check.
        /// </summary>
        public static char GenerateCheckDigit(string code)
        {
            int res = (int)code[0];
            for (int i = 1; i < code.Length; ++i)
            {
                res += i * code[i];
            }
            res = res % 103;

            return (char)res;
        }

        /// <summary>
        /// Maps a source character to its value in a set. In set A, control characters below 32
        /// gain 64, so 13 becomes 77. Every other character, and any other codeSet, loses 32, so
        /// 'A' (65) becomes 33.
        /// </summary>
        internal static char ConvertToAscii(char s, char codeSet)
        {
            switch (codeSet)
            {
                case StartA:
                    if (s < 32)
                    {
                        // Numeric control codes (0-31)
                        return (char)(s + 64);
                    }
                    else
                    {
                        return (char)(s - 32);
                    }
                default:
                    return (char)(s - 32);
            }
        }
        #endregion // Properties
    }

    /// <summary>
    /// Stateless static helpers; ConvertCode is the encoding entry point and keeps all its state in
    /// locals passed by ref.
    /// </summary>
    internal class Code128Encoder
    {
        /// <summary>
        /// Leaves code unchanged unless type is Ucc; in that case it returns
        /// Gs1Helper.VerifyApplicationIdentifier's result for code with the Fnc1 character.
        /// </summary>
        public static string VerifyUccValue(string code, Code128CodeType type)
        {
            if (type != Code128CodeType.Ucc) { return code; }
            return Gs1Helper.VerifyApplicationIdentifier(code, Code128Algorithm.Fnc1);
        }

        /// <summary>
        /// Returns a start marker followed by set values, markers and packed digits. For example,
        /// "12AB" gives 'i', then char 12 for the pair, then 'd' to leave set C, then 33 and 34 for
        /// 'A' and 'B'. An empty input still yields a set-B start, plus 'f' when ucc is set. Any
        /// character above 127 other than Fnc1 yields an empty string.
        /// </summary>
        public static string ConvertCode(string code, bool ucc)
        {
            const string CODE_SET_B = "h";
            const string FNC1_CODE_WORD = "f"; // need char to be appened to source code result if UCC/EAN data is provided.

            string res = "";
            int codeLength = code.Length;
            if (codeLength == 0)
            {
                res += CODE_SET_B;
                if (ucc)
                {
                    res += FNC1_CODE_WORD;
                }
                return res;
            }

            if (!AreCharsValidForCode128(code)) { return string.Empty; }

            char c = code[0];
            char currentCode = Code128Algorithm.StartB;
            int i = 0;

            // Two leading digits select set C, and Fnc1 characters may come before them. When the
            // input already starts with Fnc1, packing writes that Fnc1 as 'f', so no extra 'f' is
            // added here and only one appears.
            if (AreDigitsNext(code, i, 2))
            {
                currentCode = Code128Algorithm.StartC;
                res += currentCode.ToString();
                if (ucc && c != Code128Algorithm.Fnc1) { res += FNC1_CODE_WORD; }
                ConvertDigitsForSetC(code, ref res, ref i, 2);
            }
            else if (c < 32)
            {
                // A leading control character is only expressible in set A here, so the symbol
                // starts there and the character is written as c + 64.
                currentCode = Code128Algorithm.StartA;
                res += currentCode.ToString();
                if (ucc) { res += FNC1_CODE_WORD; }
                res += Code128Algorithm.ConvertToAscii(c, currentCode).ToString();
                i++;
            }
            else
            {
                // Otherwise the symbol starts in set B. A leading Fnc1 is written as the single
                // 'f' after the start rather than converted, and i still moves past it.
                res += currentCode.ToString();

                // If this is to be a UCC EAN-128, then we add the new FNC1 char after the start char.
                if (ucc || c == Code128Algorithm.Fnc1) { res += FNC1_CODE_WORD; }
                if (c != Code128Algorithm.Fnc1)
                {
                    res += Code128Algorithm.ConvertToAscii(c, currentCode).ToString();
                }
                i++;
            }

            // Each pass consumes at least one input character or one digit pair and may change
            // currentCode; the helpers overwrite c, but this loop never reads it.
            while (i < codeLength)
            {
                switch (currentCode)
                {
                    case Code128Algorithm.StartA:
                        ProcessCurrentCodeA(code, ref res, ref c, ref currentCode, ref i);
                        break;
                    case Code128Algorithm.StartB:
                        ProcessCurrentCodeB(code, ref res, ref c, ref currentCode, ref i);
                        break;
                    case Code128Algorithm.StartC:
                        ProcessCurrentCodeC(code, ref res, ref c, ref currentCode, ref i);
                        break;
                }
            }
            return res;
        }

        /// <summary>
        /// Rebuilds GS1 data as text with each identifier in brackets followed by its data. Each
        /// pass drops leading Fnc1 characters, then tries 2-, 3- and 4-digit prefixes parsed as
        /// numbers. It takes the first prefix whose Gs1Helper.AIs entry is nonzero, so a shorter
        /// match wins over a longer one.
        /// </summary>
        public static string GetHumanReadableUccEan(string code)
        {
            StringBuilder humanReadable = new StringBuilder();
            string fnc1 = Code128Algorithm.Fnc1.ToString();

            while (true)
            {
                if (code.StartsWith(fnc1))
                {
                    code = code.Substring(1);
                    continue;
                }

                int count = 0;
                int prefixLength = 0;

                for (int prefixAttempt = 2; prefixAttempt < 5; ++prefixAttempt)
                {
                    if (code.Length < prefixAttempt) { break; }

                    int prefix = int.Parse(code.Substring(0, prefixAttempt), CultureInfoHelper.CultureToUse);
                    if (Gs1Helper.AIs.ContainsKey(prefix))
                    {
                        count = Gs1Helper.AIs[prefix];
                        if (count != 0)
                        {
                            prefixLength = prefixAttempt;
                            break;
                        }
                    }
                }

                // With no recognised identifier the loop stops, and the remainder is appended
                // below as printable text only.
                if (count == 0 || prefixLength == 0) { break; }

                humanReadable.Append('(').Append(code.Substring(0, prefixLength)).Append(')');
                code = code.Substring(prefixLength);

                // A positive count is the field's total length including its identifier; for
                // example, a count of 16 after a two-digit prefix leaves 14 data characters. If no
                // more than that remains, the loop ends and the final RemoveFnc1 call appends it.
                if (count > 0)
                {
                    count -= prefixLength;
                    if (code.Length <= count) { break; }

                    humanReadable.Append(RemoveFnc1(code.Substring(0, count)));
                    code = code.Substring(count);
                    continue;
                }
                else
                {
                    // A negative count marks a field that ends at the next Fnc1, and that Fnc1 is
                    // dropped. Without one, the rest is left for the final append.
                    int f = code.IndexOf(Code128Algorithm.Fnc1);
                    if (f < 0) { break; }

                    humanReadable.Append(code.Substring(0, f));
                    code = code.Substring(f + 1);
                }
            }

            humanReadable.Append(RemoveFnc1(code));
            return humanReadable.ToString();
        }

        /// <summary>
        /// Keeps only characters from space to '~' (32 to 126), so besides Fnc1 it also drops
        /// control characters and anything above 126.
        /// </summary>
        public static string RemoveFnc1(string code)
        {
            const char MIN_PRINTABLE_CHARACTER = ' ';
            const char MAX_PRINTABLE_CHARACTER = '~';

            int size = code.Length;
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                char c = code[i];
                if (c >= MIN_PRINTABLE_CHARACTER && c <= MAX_PRINTABLE_CHARACTER)
                {
                    b.Append(c);
                }
            }
            return b.ToString();
        }

        /// <summary>
        /// Packs digitNum digits starting at index and advances index by the number of input
        /// characters consumed, digits plus any skipped Fnc1. It then appends the packed
        /// characters. Every caller checks AreDigitsNext with the same count first, and
        /// PackCodeDigits depends on that.
        /// </summary>
        private static void ConvertDigitsForSetC(string code, ref string res, ref int index, int digitNum)
        {
            string packed = PackCodeDigits(code, index, digitNum);
            index += (int)packed[0];
            res += packed.Substring(1);
        }

        /// <summary>
        /// Checks that digitsNum digits follow codeIndex, skipping Fnc1 only between pairs, because
        /// each pair must be two adjacent digits. With a count of four, "12", Fnc1, "34" passes,
        /// while "1", Fnc1, "2" fails even for two. Running out of input before the count is
        /// reached returns false.
        /// </summary>
        private static bool AreDigitsNext(string code, int codeIndex, int digitsNum)
        {
            int codeSize = code.Length;
            while (codeIndex < codeSize && digitsNum > 0)
            {
                if (code[codeIndex] == Code128Algorithm.Fnc1)
                {
                    codeIndex++;
                    continue;
                }

                int curStep = Math.Min(2, digitsNum);
                if (codeIndex + curStep > codeSize)
                {
                    return false;
                }

                while (curStep-- > 0)
                {
                    char currLetter = code[codeIndex++];
                    if (currLetter < '0' || currLetter > '9')
                    {
                        return false;
                    }
                    else
                    {
                        --digitsNum;
                    }
                }
            }
            return digitsNum == 0;
        }

        /// <summary>
        /// Accepts values 0 to 127 plus Fnc1; ConvertCode answers a false result with an empty
        /// string.
        /// </summary>
        private static bool AreCharsValidForCode128(string code)
        {
            const int MAX_PRINT_CHAR = 127;

            char c = (char)0;
            for (int i = 0; i < code.Length; ++i)
            {
                c = code[i];
                if (c > MAX_PRINT_CHAR && c != Code128Algorithm.Fnc1) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Returns a string whose first character counts the input characters consumed. It is
        /// followed by one character per digit pair (10 * first + second) and an 'f' for each Fnc1
        /// met before a pair. For example, "12", Fnc1, "34" with four digits gives chars 5, 12,
        /// 'f', 34. Fnc1 is tested only at the loop top, so one after the last pair is left for the
        /// caller.
        /// </summary>
        private static string PackCodeDigits(string code, int textIndex, int digitsNum)
        {
            StringBuilder packed = new StringBuilder();
            int startIndex = textIndex;
            while (digitsNum > 0)
            {
                if (code[textIndex] == Code128Algorithm.Fnc1)
                {
                    packed.Append(Code128Algorithm.Fnc1Index);
                    textIndex++;
                    continue;
                }
                digitsNum -= 2;

                int digit1 = code[textIndex++] - '0';
                int digit2 = code[textIndex++] - '0';
                packed.Append((char)((10 * digit1) + digit2));
            }
            packed.Insert(0, ((char)(textIndex - startIndex)).ToString());
            return packed.ToString();
        }

        #region Private Methods for Code Generation

        /// <summary>
        /// In set C, encoding stays in C while another digit pair follows. Otherwise one character
        /// is read: Fnc1 becomes 'f' without leaving C, a control character switches to A ('e'),
        /// and anything else switches to B ('d'). The character is then written with the new set's
        /// mapping.
        /// </summary>
        private static void ProcessCurrentCodeC(string code, ref string res, ref char c, ref char currentCode, ref int index)
        {
            if (AreDigitsNext(code, index, 2))
            {
                ConvertDigitsForSetC(code, ref res, ref index, 2);
            }
            else
            {
                c = code[index++];
                if (c == Code128Algorithm.Fnc1)
                {
                    res += 'f';
                    return;
                }
                else
                {
                    if (c < 32)
                    {
                        currentCode = Code128Algorithm.StartA;
                        res += 'e';
                    }
                    else
                    {
                        currentCode = Code128Algorithm.StartB;
                        res += 'd';
                    }
                    res += Code128Algorithm.ConvertToAscii(c, currentCode).ToString();
                }
            }
        }

        /// <summary>
        /// Set B needs four digits ahead before switching to C ('c'), so a lone pair stays in B.
        /// Only a control character forces a switch to A ('e'), after which it is written as c +
        /// 64.
        /// </summary>
        private static void ProcessCurrentCodeB(string code, ref string res, ref char c, ref char currentCode, ref int index)
        {
            if (AreDigitsNext(code, index, 4))
            {
                currentCode = Code128Algorithm.StartC;
                res += 'c';
                ConvertDigitsForSetC(code, ref res, ref index, 4);
            }
            else
            {
                c = code[index++];
                if (c == Code128Algorithm.Fnc1)
                {
                    res += 'f';
                    return;
                }
                else
                {
                    if  (c < 32)
                    {
                        currentCode = Code128Algorithm.StartA;
                        res += 'e';
                    }
                    res += Code128Algorithm.ConvertToAscii(c, currentCode).ToString();
                }
            }
        }

        /// <summary>
        /// Set A mirrors set B, with four digits switching to C. A character above '_' (95)
        /// switches to B ('d') first, because set A's control mapping already yields 64 to 95 and
        /// '`' would map onto 64.
        /// </summary>
        private static void ProcessCurrentCodeA(string code, ref string res, ref char c, ref char currentCode, ref int index)
        {
            if (AreDigitsNext(code, index, 4))
            {
                currentCode = Code128Algorithm.StartC;
                res += 'c';
                ConvertDigitsForSetC(code, ref res, ref index, 4);
            }
            else
            {
                c = code[index++];
                if (c == Code128Algorithm.Fnc1)
                {
                    res += 'f';
                    return;
                }
                else
                {
                    if (c > '_')
                    {
                        currentCode = Code128Algorithm.StartB;
                        res += 'd';
                    }
                    res += Code128Algorithm.ConvertToAscii(c, currentCode).ToString();
                }
            }
        }

        #endregion // Private Methods

    }
}
