/*
 * Decodes Code 39 through the base class, then rewrites each result in place. A '+', '$', '/' or
 * '%' followed by an uppercase letter becomes one character; every other character, including a
 * prefix without such a letter, is copied unchanged.
 */
using System;




using System.Collections.Generic;

using System.Text;

namespace Infragistics.Controls.Barcodes
{
    internal class Code39ExtDecoder : Code39Decoder
    {
        private const String ExtPunct = " /%$+";

        public override List<string> Decode(byte[] pixels)
        {
            List<string> data = base.Decode(pixels);

            return ParseExtendedData(data);
        }

        private static List<string> ParseExtendedData(List<string> dataList)
        {
            for (int i = 0; i < dataList.Count; i++)
                dataList[i] = ConvertExCode(dataList[i]);

            return dataList;
        }

        private static string ConvertExCode(string code)
        {
            var res = new StringBuilder();

            for (int curPos = 0; curPos < code.Length; curPos++)
            {
                // A space is in ExtPunct but falls to default, which copies only the space; the
                // letter after it is copied on the next pass.
                if (curPos + 1 < code.Length && ExtPunct.Contains(code[curPos].ToString()) &&
                        code[curPos + 1] >= 'A' && code[curPos + 1] <= 'Z')
                {

                    switch (code[curPos])
                    {
                        case '+':
                            res.Append(code[++curPos].ToString().ToLower());
                            break;
                        // '$A' to '$Z' give codes 1 to 26, and '/A' onward starts at code 33.
                        case '$':
                            res.Append((char)(code[++curPos] - 'A' + 1));
                            break;
                        case '/':
                            res.Append((char)(code[++curPos] - 'A' + 33));
                            break;
                        case '%':
                            res.Append(GetPersentedChar(code[++curPos]));
                            break;
                        default:
                            res.Append(code[curPos]);
                            break;
                    }
                }
                else
                {
                    res.Append(code[curPos]);
                }
            }

            return res.ToString();
        }

        /// <summary>
        /// Letters from 'X' up are treated as 'T', and 'U', 'V' and 'W' give 0, 64 and 96. The
        /// other letters go in groups of five, each group 32 codes above the last, starting at 27:
        /// 'A' gives 27, 'F' gives 59 and 'T' gives 96 + 27 + 4 = 127.
        /// </summary>
        private static char GetPersentedChar(char p)
        {
            if (p >= 'X')
                p = 'T';

            if (p > 'T')
            {
                switch (p)
                {
                    case 'U': return (char)0;
                    case 'V': return (char)64;
                    case 'W': return (char)96;
                }
            }
            int val1 = ((p - 'A') / 5);
            int val2 = ((p - 'A') % 5);

            return (char)((val1 * 32) + 27 + val2);
        }
    }
}
