/*
 * Turns strings into bar and space width sequences for three GS1 DataBar forms, handled by
 * EncodeRss14, EncodeRssLimited and EncodeRssExtended. The first two are static and parse the
 * input as a number. They split it by fixed divisors into character values, then map each value
 * through a six-entry group table and Gs1DataBarAlgorithm.CalculateBarsWidths into interleaved
 * width sets plus a weighted checksum. The Expanded path validates the text, then Pack runs
 * DoLinMethods for a header and loops over the ProcNum, ProcAlnu and ProcIso mode handlers, which
 * write variable-width codes into a 36-byte bit field that InsertPad fills out to whole 12-bit
 * characters. EncodeRssExtended reads those characters back with GetVal12, lays them out beside
 * finder patterns with SymbolCharPat, and sets Segments and ExpandedStackedRows.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Markup;
using Infragistics.Controls.Barcodes.Implementation;
namespace Infragistics.Controls.Barcodes
{
    #region Gs1DataBarEncoder
    /// <summary>
    /// This class can be used to encode values that will be used for generating a Gs1-DataBar barcode.
    /// </summary>
    internal class Gs1DataBarEncoder
    {
        /// <summary>
        /// String resource source, used only to build the ArgumentException messages thrown by
        /// EncodeRssExtended.
        /// </summary>
        BarcodeSR _sr;
        /// <summary>
        /// Failure flag shared by the packing methods: every Gs1DataBarAlgorithm.PutBits result is
        /// OR-ed into it, Pack stops its mode loop once it is true, and EncodeRssExtended throws
        /// when it is set after packing.
        /// </summary>
        bool errorOccurred = false;
        /// <summary>
        /// Number of segments counted per row when ExpandedStackedRows is derived from Segments.
        /// </summary>
        const int SegmentsPerRow = 4;

        /// <summary>
        /// Backing value for ExpandedStackedRows; it stays 1 until EncodeRssExtended assigns the
        /// property.
        /// </summary>
        private int expandedStackedRows = 1;

        /// <summary>
        /// Instantiates a new instance of the <see cref="Gs1DataBarEncoder"/> class.
        /// </summary>
        /// <param name="sr"></param>
        public Gs1DataBarEncoder(BarcodeSR sr)
        {
            _sr = sr;
        }

        /// <summary>
        /// Gets the number of segments
        /// </summary>
        public Int32 Segments { get; private set; }

        /// <summary>
        /// Gets the number of stacked rows.
        /// </summary>
        public Int32 ExpandedStackedRows
        {
            get
            {
                return expandedStackedRows;
            }
            // Clamps to the range 1..11, so 0 is stored as 1 and 12 as 11.
            private set
            {
                Int32 val = value;
                if (val < 1)
                {
                    val = 1;
                }
                if (val > 11)
                {
                    val = 11;
                }
                expandedStackedRows = val;
            }
        }

        /// <summary>
        /// Encodes the data provided in <paramref name="code"/>.
        /// </summary>
        /// <param name="code">The data to encode</param>
        /// <returns>Returns an array of bytes.</returns>
        public Byte[][] EncodeRssExtended(String code)
        {
            // One 42-byte width row per output pair, allocated on first use in the loop below;
            // only the first (dataLength + 2) / 2 slots are filled and the rest stay null.
            Byte[][] outputBars = new Byte[12][];
            // Row k serves the symbol whose character count gives order k, and it holds k + 2
            // nonzero entries, one per output pair. A positive entry n places Finders[n - 1]
            // forward at positions 8..10. A negative entry -n places the same finder mirrored at
            // 12..10. Sign and size together also pick the PairWeights row for the checksum.
            Int32[][] expandedSegmentSequence = new Int32[][]
                                                    {
                                                        new Int32[] { 1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -2, 2, 0, 0, 0, 0, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -3, 2, -4, 0, 0, 0, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -5, 2, -4, 3, 0, 0, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -5, 2, -4, 4, -6, 0, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -5, 2, -4, 5, -6, 6, 0, 0, 0, 0 },
                                                        new Int32[] { 1, -1, 2, -2, 3, -3, 4, -4, 0, 0, 0 },
                                                        new Int32[] { 1, -1, 2, -2, 3, -3, 4, -5, 5, 0, 0 },
                                                        new Int32[] { 1, -1, 2, -2, 3, -3, 4, -5, 6, -6, 0 },
                                                        new Int32[] { 1, -1, 2, -2, 3, -4, 4, -5, 5, -6, 6 }
                                                    };
            Int32 checksum = 0, parity = 0;
            Int32 error;
            // Check2dData gives the index of the first character whose IsWhat class is 0, and
            // IsSymbolSepatator gives the index of the first '^'. A nonzero result from either
            // aborts, and the character at that index is put into the message.
            if ((error = Check2dData(code)) != 0 || (error = IsSymbolSepatator(code)) != 0)
            {
                throw new ArgumentException(_sr.GetString("InvalidCharacter").Replace("{0}", code[error].ToString()).Replace("{1}", "all ASCII characters."));
            }

            var bitField = new Byte[36];
            // The appended "\0" gives the look-ahead in the mode handlers a final character to
            // reach. Pack returns the number of 12-bit characters, or -1 when the data needs more
            // than 252 bits.
            Int32 dataLength = Pack(code + "\0", bitField);
            if (dataLength < 0 || errorOccurred)
            {
                throw new ArgumentException(_sr.GetString("EncodingError"));
            }
            // Each of these three tests ORs two bits into the first byte. One bit is set when
            // dataLength is even, since (dataLength + 1) & 1 is then 1; the other is set when
            // dataLength exceeds 13. At most one test can match: the first needs bit 64 set and
            // the others need it clear, and the second fires only while bit 32 is clear, which the
            // third requires set. Example: dataLength 4 under the first test ORs in 32.
            if ((bitField[0] & 64) == 64)
            {
                bitField[0] |= (Byte)(((dataLength + 1 & 1) << 5) + (dataLength > 13 ? 16 : 0));
            }
            if ((bitField[0] & 96) == 0)
            {
                bitField[0] |= (Byte)(((dataLength + 1 & 1) << 4) + (dataLength > 13 ? 8 : 0));
            }
            if ((bitField[0] & 120) == 48)
            {
                bitField[0] |= (Byte)(((dataLength + 1 & 1) << 1) + (dataLength > 13 ? 1 : 0));
            }
            // order picks the row of expandedSegmentSequence: dataLength 3 or 4 give rows 0 and 1,
            // and 21 gives row 9.
            int i, order = (dataLength - 2) / 2;

            // Each pass fills one pair: a left character, a finder, and a right character while
            // data remains. Pass 0 has no left character; its left slot receives the check
            // character after the loop. Example dataLength 4: pass 0 takes character 0 on the
            // right, pass 1 takes characters 1 and 2, and pass 2 takes character 3 with no right
            // one, because 4 > 4 fails.
            for (i = 0; i < (dataLength + 2) / 2; i++)
            {
                int j, value = expandedSegmentSequence[order][i];
                // Maps finder entries to weight rows: 1 gives 2, 2 gives 4, -1 gives 3 and -2
                // gives 5. The left character reads PairWeights at 2 * (weightRow - 2) and the
                // right one reads the entry after it.
                int weightRow = value >= 0 ? value * 2 : -value * 2 + 1;

                if (outputBars[i] == null)
                {
                    outputBars[i] = new Byte[42];
                }
                if (i > 0)
                {
                    // parity is the weight passed to SymbolCharPat, and checksum carries the
                    // running sum it returns; the left character is written forward into positions
                    // 0..7.
                    parity = Gs1DataBarAlgorithm.PairWeights[2 * (weightRow - 2)];
                    j = GetVal12(bitField, 2 * i - 1);
                    checksum = SymbolCharPat(ref outputBars[i], 0, j, checksum, parity, true);
                }
                // A negative entry stores the finder's three values in reverse at 12, 11 and 10,
                // with 1s at 9 and 8; a positive entry stores them at 8..10, with 1s at 11 and 12.
                if (value < 0)
                {
                    outputBars[i][12] = Gs1DataBarAlgorithm.Finders[-value - 1][0];
                    outputBars[i][11] = Gs1DataBarAlgorithm.Finders[-value - 1][1];
                    outputBars[i][10] = Gs1DataBarAlgorithm.Finders[-value - 1][2];
                    outputBars[i][9] = 1;
                    outputBars[i][8] = 1;
                }
                else
                {
                    outputBars[i][8] = Gs1DataBarAlgorithm.Finders[value - 1][0];
                    outputBars[i][9] = Gs1DataBarAlgorithm.Finders[value - 1][1];
                    outputBars[i][10] = Gs1DataBarAlgorithm.Finders[value - 1][2];
                    outputBars[i][11] = 1;
                    outputBars[i][12] = 1;
                }
                // The right character fills positions 13..20 in reverse order. Whatever parity was
                // assigned last in the loop is reused as the weight for the check character.
                if (dataLength > i * 2)
                {
                    parity = Gs1DataBarAlgorithm.PairWeights[2 * (weightRow - 2) + 1];
                    j = GetVal12(bitField, 2 * i);
                    checksum = SymbolCharPat(ref outputBars[i], 13, j, checksum, parity, false);
                }
            }
            // Calculate checksum
            SymbolCharPat(ref outputBars[0], 0, (dataLength - 3) * 211 + checksum, 0, parity, true);

            // Segments counts the data characters plus the check character that the preceding
            // SymbolCharPat call wrote into slot 0 from the value (dataLength - 3) * 211 +
            // checksum. For example, dataLength 4 with checksum 100 gives 311. That call's return
            // value is discarded.
            Segments = dataLength + 1;

            // Rounds Segments up to whole rows of four: 5 segments give 5 / 4 + 1 = 2 rows, and 8
            // give exactly 2.
            ExpandedStackedRows = (Segments / SegmentsPerRow) + (Segments % SegmentsPerRow > 0 ? 1 : 0);

            return outputBars;
        }

        /// <summary>
        /// Encodes the data provided in <paramref name="code"/>
        /// </summary>
        /// <param name="code">The data to encode</param>
        /// <returns>Returns an array of bytes</returns>
        public static Byte[] EncodeRssLimited(String code)
        {
            // Output layout: left character widths at 0..13, the check pattern at 14..27 and the
            // right character at 28..41. Within each character the first width set sits at even
            // offsets and the second at odd offsets.
            var outputBytes = new Byte[42];
            // The text is parsed as a Double with the helper culture, so a non-numeric string
            // throws from Double.Parse. The quotient by 2013571 becomes the left character and the
            // remainder the right one; for example, 4030000 gives 2 and 4030000 - 4027142 = 2858.
            Double code_d = Double.Parse(code, CultureInfoHelper.CultureToUse);
            Int64 Int_part = (Int64)(code_d / 2013571);
            Int64 digits = Int_part;
            Int32 tableIndex = 0;

            // Table267 is read in groups of six. The loop subtracts each group's size (offset 5)
            // until the value falls inside a group, leaving tableIndex at that group's start and
            // digits as the offset within it.
            while (digits >= Gs1DataBarAlgorithm.Table267[tableIndex + 5])
            {
                digits -= Gs1DataBarAlgorithm.Table267[tableIndex + 5];
                tableIndex += 6;
            }

            // Offsets 0 and 1 feed the first width set and offsets 2 and 3 the second. Offset 4
            // splits the in-group value into a quotient for the first set and a remainder for the
            // second.
            Int32 t = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex];
            Int32 v = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 1];
            Int64 girth = digits / Gs1DataBarAlgorithm.Table267[tableIndex + 4];
            Byte[] widths = Gs1DataBarAlgorithm.CalculateBarsWidths(girth, t, 7, v, true);
            Int32 checkSum = 0;

            // The checksum adds each width times its LeftWeights entry and is reduced mod 89 after
            // every step, so it stays within 0..88 for indexing LimitedCheckPattern.
            for (Int32 j = 0; j < 7; j++)
            {
                outputBytes[j * 2] = widths[j];
                checkSum += Gs1DataBarAlgorithm.LeftWeights[j * 2] * widths[j];
                checkSum %= 89;
            }

            Int64 girth2 = digits - Gs1DataBarAlgorithm.Table267[tableIndex + 4] * girth;
            t = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 2];
            v = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 3];
            widths = Gs1DataBarAlgorithm.CalculateBarsWidths(girth2, t, 7, v, false);

            for (Int32 j = 0; j < 7; j++)
            {
                outputBytes[j * 2 + 1] = widths[j];
                checkSum += Gs1DataBarAlgorithm.LeftWeights[j * 2 + 1] * widths[j];
                checkSum %= 89;
            }
            // Repeats the same group lookup for the right character, which uses RightWeights and
            // is written from offset 28.
            digits = (Int64)(code_d - Int_part * 2013571);
            tableIndex = 0;
            while (digits >= Gs1DataBarAlgorithm.Table267[tableIndex + 5])
            {
                digits -= Gs1DataBarAlgorithm.Table267[tableIndex + 5];
                tableIndex += 6;
            }

            t = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex];
            v = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 1];
            widths = Gs1DataBarAlgorithm.CalculateBarsWidths(girth = digits / Gs1DataBarAlgorithm.Table267[tableIndex + 4], t, 7, v, true);

            for (Int32 j = 0; j < 7; j++)
            {
                outputBytes[j * 2 + 28] = widths[j];
                checkSum += Gs1DataBarAlgorithm.RightWeights[j * 2] * widths[j];
                checkSum %= 89;
            }

            girth2 = digits - Gs1DataBarAlgorithm.Table267[tableIndex + 4] * girth;
            t = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 2];
            v = (Int32)Gs1DataBarAlgorithm.Table267[tableIndex + 3];
            widths = Gs1DataBarAlgorithm.CalculateBarsWidths(girth2, t, 7, v, false);

            for (Int32 j = 0; j < 7; j++)
            {
                outputBytes[j * 2 + 1 + 28] = widths[j];
                checkSum += Gs1DataBarAlgorithm.RightWeights[j * 2 + 1] * widths[j];
                checkSum %= 89;
            }

            //get check digit
            for (Int32 j = 0; j < 14; j++)
            {
                // The checksum value 0..88 selects a 14-width row of LimitedCheckPattern, placed
                // between the two characters.
                outputBytes[14 + j] = Gs1DataBarAlgorithm.LimitedCheckPattern[checkSum * 14 + j];
            }
            return outputBytes;
        }

        /// <summary>
        /// Encodes the data provided in <paramref name="code"/>.
        /// </summary>
        /// <param name="code">The data to encode</param>
        /// <returns>Returns an array of bytes</returns>
        public static Byte[] EncodeRss14(String code)
        {
            // Group table for the remainder characters, six entries per group: two parameters for
            // the first width set, two for the second, the split divisor and the group size.
            // widths2 below has the same layout and serves the quotient characters.
            var widths = new Int32[24] {
                                           10, 7, 5, 2, 4, 336,
                                           8, 5, 7, 4, 20, 700,
                                           6, 3, 9, 6, 48, 480,
                                           4, 1, 11, 8, 81, 81
                                       };

            var widths2 = new Int32[30] {
                                            12, 8, 4, 1, 1, 161,
                                            10, 6, 6, 3, 10, 800,
                                            8, 4, 8, 5, 34, 1054,
                                            6, 3, 10, 6, 70, 700,
                                            4, 1, 12, 8, 126, 126
                                        };
            // Sixteen weights per half: checkWeights for the left half's characters and
            // checkWeights2 for the right half's, indexed by character and by width slot.
            var checkWeights = new Int32[16] { 1, 3, 9, 27, 2, 6, 18, 54, 4, 12, 36, 29, 8, 24, 72, 58 };
            var checkWeights2 = new Int32[16] { 16, 48, 65, 37, 32, 17, 51, 74, 64, 34, 23, 69, 49, 68, 46, 59 };

            var outBytes = new Byte[42];
            double code_d = Double.Parse(code, CultureInfoHelper.CultureToUse);

            // Positions 11, 12, 29 and 30 are fixed at 1. Positions 8..10 and 31..33 receive
            // LeftParity values after the checksum is known.
            outBytes[11] = 1;
            outBytes[12] = 1;
            outBytes[29] = 1;
            outBytes[30] = 1;
            // The value is split twice: by 4537077 into a left and a right half, then each half by
            // 1597 into a quotient character (widths2) and a remainder character (widths).
            // Example: 1234567 gives left half 0, and its right half 1234567 gives quotient 773
            // and remainder 86.
            Int64 outerValue = (Int64)(code_d / 4537077);
            Int64 outerValueCopy = outerValue;

            Int64 one_base = outerValue / 1597;
            Int64 one_baseCopy = one_base;
            Int32 index = 0;
            // Example quotient 773: it exceeds the first group size 161, which leaves 612 in the
            // group at index 6. That group's divisor 10 then gives 61 for the first set and 2 for
            // the second.
            while (one_base >= widths2[index + 5])
            {
                one_base -= widths2[index + 5];
                index += 6;
            }
            Int32 t = widths2[index];
            Int32 ves = widths2[index + 1];
            Int64 outer = one_base / widths2[index + 4];
            // The four first-set widths of the left quotient character go to positions 0, 2, 4 and
            // 6, and its second set goes to 1, 3, 5 and 7. The sum is reduced mod 79 after every
            // weighted width.
            Byte[] wides = Gs1DataBarAlgorithm.CalculateBarsWidths(outer, t, 4, ves, true);
            Int32 check_sum = 0;
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[j * 2] = wides[j];
                check_sum += checkWeights[j * 2] * wides[j];
                check_sum %= 79;
            }

            Int64 second_base = one_base - widths2[index + 4] * outer;

            t = widths2[index + 2];
            ves = widths2[index + 3];
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(second_base, t, 4, ves, false);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[1 + j * 2] = wides[j];
                check_sum += checkWeights[j * 2 + 1] * wides[j];
                check_sum %= 79;
            }
            // one_baseCopy still holds the quotient by 1597, so this recovers the remainder.
            // Example: a remainder of 86 is under 336, so it stays in group 0, where divisor 4
            // gives 21 and 2.
            one_base = outerValue - one_baseCopy * 1597;
            index = 0;
            while (one_base >= widths[index + 5])
            {
                one_base -= widths[index + 5];
                index += 6;
            }

            t = widths[index];
            ves = widths[index + 1];
            // The remainder character is written backwards: first set at 19, 17, 15 and 13, second
            // set at 20, 18, 16 and 14, with weights from the upper half of checkWeights.
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(outer = one_base / widths[index + 4], t, 4, ves, true);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[19 - j * 2] = wides[j];
                check_sum += checkWeights[j * 2 + 1 + 8] * wides[j];
                check_sum %= 79;
            }

            second_base = one_base - widths[index + 4] * outer;

            t = widths[index + 2];
            ves = widths[index + 3];
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(second_base, t, 4, ves, false);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[20 - j * 2] = wides[j];
                check_sum += checkWeights[j * 2 + 8] * wides[j];
                check_sum %= 79;
            }

            // outerValueCopy holds the left half, so this leaves the remainder by 4537077.
            // one_baseCopy is overwritten with that value's quotient by 1597.
            outerValue = (Int64)(code_d - outerValueCopy * 4537077);
            one_base = one_baseCopy = outerValue / 1597;
            index = 0;
            while (one_base >= widths2[index + 5])
            {
                one_base -= widths2[index + 5];
                index += 6;
            }

            t = widths2[index];
            ves = widths2[index + 1];
            // The right quotient character puts its first set at 41, 39, 37 and 35 and its second
            // set at 40, 38, 36 and 34.
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(outer = one_base / widths2[index + 4], t, 4, ves, true);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[41 - j * 2] = wides[j];
                check_sum += checkWeights2[j * 2] * wides[j];
                check_sum %= 79;
            }
            second_base = one_base - widths2[index + 4] * outer;
            t = widths2[index + 2];
            ves = widths2[index + 3];
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(second_base, t, 4, ves, false);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[40 - j * 2] = wides[j];
                check_sum += checkWeights2[j * 2 + 1] * wides[j];
                check_sum %= 79;
            }

            one_base = outerValue - one_baseCopy * 1597;
            index = 0;
            while (one_base >= widths[index + 5])
            {
                one_base -= widths[index + 5];
                index += 6;
            }

            t = widths[index];
            ves = widths[index + 1];
            // The right remainder character puts its first set at 22, 24, 26 and 28 and its second
            // set at 21, 23, 25 and 27.
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(outer = one_base / widths[index + 4], t, 4, ves, true);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[22 + j * 2] = wides[j];
                check_sum += checkWeights2[j * 2 + 1 + 8] * wides[j];
                check_sum %= 79;
            }
            second_base = one_base - widths[index + 4] * outer;
            t = widths[index + 2];
            ves = widths[index + 3];
            wides = Gs1DataBarAlgorithm.CalculateBarsWidths(second_base, t, 4, ves, false);
            for (Int32 j = 0; j < 4; j++)
            {
                outBytes[21 + j * 2] = wides[j];
                check_sum += checkWeights2[j * 2 + 8] * wides[j];
                check_sum %= 79;
            }
            // The two increments skip the sums 8 and 72. An input of 8 becomes 9, and 71 becomes
            // 72 and then 73. The range 0..78 therefore maps onto 0..80 without those two values,
            // keeping col and row within 0..8.
            if (check_sum >= 8)
            {
                check_sum++;
            }
            if (check_sum >= 72)
            {
                check_sum++;
            }
            // Example: a sum of 10 becomes 11, so col 1 selects LeftParity entries 3..5 for
            // positions 8..10, and row 2 selects entries 6..8.
            var col = check_sum / 9;
            var row = check_sum % 9;
            for (Int32 j = 0; j < 3; j++)
            {
                outBytes[8 + j] = Gs1DataBarAlgorithm.LeftParity[col * 3 + j];
            }
            for (Int32 j = 0; j < 3; j++)
            {
                // The row's three values are written backwards at 33, 32 and 31.
                outBytes[33 - j] = Gs1DataBarAlgorithm.LeftParity[row * 3 + j];
            }
            return outBytes;
        }

        #region Helper methods to calculate the values for the expanded Gs1 barcodes

        /// <summary>
        /// Finds symValue's group in Table174, writes two four-width sets into bars starting at
        /// index, and returns the running sum passed in as parity, updated mod 211. With
        /// forwardFlag true the first set goes to index + 0, 2, 4, 6 and the second to index + 1,
        /// 3, 5, 7. With false, the first set goes to index + 7, 5, 3, 1 and the second to index +
        /// 6, 4, 2, 0.
        /// </summary>
        Int32 SymbolCharPat(ref Byte[] bars, Int32 index, Int32 symValue, Int32 parity, Int32 weight, Boolean forwardFlag)
        {
            var weight2 = weight;
            // The first set's weights start at weight and the second set's at weight * 3 mod 211,
            // and each step multiplies by 9 mod 211. Weight 1 gives 1, 9, 81, 96 for the first set
            // and 3, 27, 32, 77 for the second.
            var weight3 = weight * 3 % 211;
            Int32 tableIndex = 0;
            // Same six-entry group search as the Limited encoder: offset 5 is the group size,
            // offset 4 the divisor that splits the in-group value between the two sets.
            while (symValue >= Gs1DataBarAlgorithm.Table174[tableIndex + 5])
            {
                symValue -= Gs1DataBarAlgorithm.Table174[tableIndex + 5];
                tableIndex += 6;
            }

            Int32 t = Gs1DataBarAlgorithm.Table174[tableIndex];
            Int32 v = Gs1DataBarAlgorithm.Table174[tableIndex + 1];

            Int32 girth = symValue / Gs1DataBarAlgorithm.Table174[tableIndex + 4];
            Byte[] widths = Gs1DataBarAlgorithm.CalculateBarsWidths(girth, t, 4, v, false);
            for (Int32 j = 0; j < 4; j++)
            {
                if (forwardFlag)
                {
                    bars[index + j * 2] = widths[j];
                }
                else
                {
                    bars[index + 7 - j * 2] = widths[j];
                }
                parity += weight2 * widths[j];
                parity %= 211;
                weight2 = (weight2 * 9) % 211;
            }
            // The part left after removing the quotient times the divisor feeds the second width
            // set.
            Int64 remainder = symValue - Gs1DataBarAlgorithm.Table174[tableIndex + 4] * girth;

            t = Gs1DataBarAlgorithm.Table174[tableIndex + 2];
            v = Gs1DataBarAlgorithm.Table174[tableIndex + 3];
            widths = Gs1DataBarAlgorithm.CalculateBarsWidths(remainder, t, 4, v, true);

            for (Int32 j = 0; j < 4; j++)
            {
                if (forwardFlag)
                {
                    bars[index + 1 + j * 2] = widths[j];
                }
                else
                {
                    bars[index + 6 - j * 2] = widths[j];
                }
                parity += weight3 * widths[j];
                parity %= 211;
                weight3 = (weight3 * 9) % 211;
            }
            return parity;
        }

        /// <summary>
        /// Reads 12-bit character symIndex from the bit field, where each pair of characters fills
        /// three bytes. Even indexes take a whole byte plus the next byte's high nibble; odd
        /// indexes take a low nibble plus the next byte. symIndex 1 reads (byte1 &amp; 15) &lt;&lt;
        /// 8 plus byte2, and symIndex 2 reads byte3 &lt;&lt; 4 plus byte4 &gt;&gt; 4.
        /// </summary>
        Int32 GetVal12(Byte[] bitString, Int32 symIndex)
        {
            Int32 answer;
            var index = symIndex * 3 / 2;

            if (symIndex % 2 == 1)
            {
                answer = bitString[index] & 15;
                answer = (answer << 8) + bitString[index + 1];
            }
            else
            {
                answer = bitString[index];
                answer = (answer << 4) + (bitString[index + 1] >> 4);
            }

            return answer;
        }
        #endregion

        #region Implementation methods to pack the data and validate values

        /// <summary>
        /// Returns the index of the first '^' in the text, or 0 when there is none.
        /// </summary>
        internal static Int32 IsSymbolSepatator(String text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '^')
                {
                    return i;
                }
            }
            return 0;
        }


        /// <summary>
        /// Drives the bit packing. State lives in an EncodeT passed by ref to each handler, and
        /// each handler consumes characters, writes bits and returns the next mode. The loop ends
        /// at Fini or once errorOccurred is true, and InsertPad then gives the character count. An
        /// unhandled mode returns -1.
        /// </summary>
        Int32 Pack(String code, Byte[] bitField)
        {
            var encode = new EncodeT();
            encode.Data = code;
            encode.BitField = bitField;
            // Bit index 0 is skipped, so DoLinMethods writes its header from bit index 1.
            encode.DataIndex = encode.BitIndex = 0;
            encode.BitIndex++;
            // DoLinMethods returns Num on every path, so packing of the remaining text starts in
            // numeric mode.
            encode.Mode = DoLinMethods(encode.Data, ref encode.DataIndex, ref encode.BitField, ref encode.BitIndex);

            while (encode.Mode != Gs1DataBarAlgorithmMode.Fini && !errorOccurred)
            {
                switch (encode.Mode)
                {
                    case Gs1DataBarAlgorithmMode.Num:
                        encode.Mode = ProcNum(ref encode);
                        break;
                    case Gs1DataBarAlgorithmMode.Alnu:
                        encode.Mode = ProcAlnu(ref encode);
                        break;
                    case Gs1DataBarAlgorithmMode.Iso:
                        encode.Mode = ProcIso(ref encode);
                        break;
                    default:
                        return -1;
                }
            }
            return InsertPad(ref encode);
        }

        /// <summary>
        /// Rounds the used bits up to whole 12-bit characters with GetUnusedBitCnt and fills the
        /// gap with repeated 5-bit groups of value 4, then the leading bits of that group for any
        /// rest. It returns the character count, or -1 past 252 bits. Example: 40 used bits leave
        /// 8, so one 5-bit group is written, then 3 bits holding 4 &gt;&gt; 2 = 1, giving 4
        /// characters.
        /// </summary>
        private Int32 InsertPad(ref EncodeT encode)
        {
            Int32 size = 0;
            Int32 unUsedBitCnt = GetUnusedBitCnt(encode.BitIndex, ref size);
            if (unUsedBitCnt < 0)
            {
                return -1;
            }
            while (unUsedBitCnt >= 5)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, 4);
                encode.BitIndex += 5;
                unUsedBitCnt -= 5;
            }
            if (unUsedBitCnt > 0)
            {
                Int32 size1 = 4 >> (5 - unUsedBitCnt);
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, unUsedBitCnt, size1);
                encode.BitIndex += unUsedBitCnt;
            }
            return size;
        }

        /// <summary>
        /// Handles one character in the mode that accepts any class. A current character with flag
        /// 4 but not flag 2 first starts a look-ahead of up to nine more characters. That
        /// look-ahead decides whether to latch to numeric (3 zero bits) or to alphanumeric (5 bits
        /// of value 4) without consuming anything. Otherwise the character is written in 5, 7 or 8
        /// bits.
        /// </summary>
        Gs1DataBarAlgorithmMode ProcIso(ref EncodeT encode)
        {
            Int32 wSym = encode.Data[encode.DataIndex];
            Int32 mSym = Gs1DataBarAlgorithm.IsWhat[wSym];

            // Class 128 ends packing without writing anything.
            if (mSym == 128)
            {
                return Gs1DataBarAlgorithmMode.Fini;
            }
            Int32 i, j = 0;
            // j counts the run of flag-1 characters that begins at the current one. The first
            // character without flag 1 negates j, so the count stops growing while its magnitude
            // is kept. If the current character lacks flag 1, j stays 0.
            if ((mSym & 4) != 0 && (mSym & 2) == 0)
            {
                if ((mSym & 1) != 0)
                {
                    j = 1;
                }
                for (i = 1; i < 10; i++)
                {
                    Int32 sym = Gs1DataBarAlgorithm.IsWhat[(Int32)encode.Data[encode.DataIndex + i]];
                    if (sym == 128)
                    {
                        // At class 128, a leading run of four or more latches to numeric.
                        // Otherwise, five or more characters before the end latch to alphanumeric,
                        // and a shorter tail is written in this mode. Example "1234" then the end:
                        // j reaches 4 when i is 4, so 3 zero bits are written.
                        if (j >= 4 || j <= -4)
                        {
                            errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 3, 0);
                            encode.BitIndex += 3;
                            return Gs1DataBarAlgorithmMode.Num;
                        }
                        if (i >= 5)
                        {
                            errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, 4);
                            encode.BitIndex += 5;
                            return Gs1DataBarAlgorithmMode.Alnu;
                        }
                        break;
                    }
                    if ((sym & 1) != 0)
                    {
                        if (j > 0)
                        {
                            j++;
                        }
                    }
                    else if (j > 0)
                    {
                        j = -j;
                    }
                    // A character without flag 4 ends the look-ahead, and the current character is
                    // written in this mode.
                    if ((sym & 4) == 0)
                    {
                        break;
                    }
                }
                // Nine more flag-4 characters followed without reaching the end: the code latches
                // to numeric when the leading run reached four, and to alphanumeric otherwise.
                if (i == 10)
                {
                    if (j >= 4 || j <= -4)
                    {
                        errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 3, 0);
                        encode.BitIndex += 3;
                        return Gs1DataBarAlgorithmMode.Num;
                    }
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, 4);
                    encode.BitIndex += 5;
                    return Gs1DataBarAlgorithmMode.Alnu;
                }
            }
            encode.DataIndex++;
            // Flag-1 characters take 5 bits: a character that also has flag 2 is written as 15 and
            // switches to numeric; the others are written as the character code minus 48 plus 5,
            // so '0' gives 5 and '9' gives 14.
            if ((mSym & 1) != 0)
            {
                if ((mSym & 2) != 0)
                {
                    wSym = 15;
                    encode.Mode = Gs1DataBarAlgorithmMode.Num;
                }
                else
                {
                    wSym = wSym - 48 + 5;
                }
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, wSym);
                encode.BitIndex += 5;
            }
            else if (wSym >= 'A' && wSym <= 'Z')
            {
                // Letters take 7 bits: 'A'..'Z' map to 64..89 and 'a'..'z' to 90..115, so 'B'
                // gives 65 and 'b' gives 91.
                wSym = wSym - 'A' + 64;
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 7, wSym);
                encode.BitIndex += 7;
            }
            else if (wSym >= 'a' && wSym <= 'z')
            {
                wSym = wSym - 'a' + 90;
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 7, wSym);
                encode.BitIndex += 7;
            }
            else
            {
                // All other characters take 8 bits. Space gives 252, '^' gives 253 and switches to
                // numeric, and '_' gives 251. The rest map to ranges starting at ':' → 245, '%' →
                // 234 and '!' → 232.
                if (wSym == 32)
                {
                    wSym = 252;
                }
                else if (wSym == 94)
                {
                    wSym = 253;
                    encode.Mode = Gs1DataBarAlgorithmMode.Num;
                }
                else if (wSym == 95)
                {
                    wSym = 251;
                }
                else if (wSym >= ':')
                {
                    wSym = wSym - 58 + 245;
                }
                else if (wSym >= '%')
                {
                    wSym = wSym - 37 + 234;
                }
                else
                {
                    wSym = wSym - 33 + 232;
                }
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 8, wSym);
                encode.BitIndex += 8;
            }
            return encode.Mode;
        }

        /// <summary>
        /// Handles one character in alphanumeric mode. A character without flag 4 latches to the
        /// mode handled by ProcIso with 5 bits of value 4 and is left unconsumed. A flag-1
        /// character where neither it nor the next has flag 2 starts a look-ahead for a run that
        /// latches to numeric.
        /// </summary>
        Gs1DataBarAlgorithmMode ProcAlnu(ref EncodeT encode)
        {
            Int32 wSym = encode.Data[encode.DataIndex];
            Int32 mSym = Gs1DataBarAlgorithm.IsWhat[wSym];

            if (mSym == 128)
            {
                return Gs1DataBarAlgorithmMode.Fini;
            }

            if ((mSym & 4) == 0)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, 4);
                encode.BitIndex += 5;
                return Gs1DataBarAlgorithmMode.Iso;
            }
            if ((mSym & 1) != 0 && ((mSym | Gs1DataBarAlgorithm.IsWhat[(Int32)encode.Data[encode.DataIndex + 1]]) & 2) == 0)
            {
                Int32 i;
                for (i = 1; i < 6; i++)
                {
                    Int32 sym = Gs1DataBarAlgorithm.IsWhat[(Int32)encode.Data[encode.DataIndex + i]];
                    if (sym == 128)
                    {
                        // Reaching class 128 after at least four flag-1 characters latches to
                        // numeric with 3 zero bits; a shorter run is written in this mode.
                        if (i < 4)
                        {
                            break;
                        }
                        errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 3, 0);
                        encode.BitIndex += 3;
                        return Gs1DataBarAlgorithmMode.Num;
                    }
                    if ((sym & 1) == 0)
                    {
                        break;
                    }
                }
                // Six flag-1 characters in a row, the current one plus five more, also latch to
                // numeric.
                if (i == 6)
                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 3, 0);
                    encode.BitIndex += 3;
                    return Gs1DataBarAlgorithmMode.Num;
                }
            }
            encode.DataIndex++;
            // Uses the same 5-bit digit coding as ProcIso, including 15 with a switch to numeric
            // when flag 2 is set.
            if ((mSym & 1) != 0)
            {
                if ((mSym & 2) != 0)
                {
                    wSym = 15;
                    encode.Mode = Gs1DataBarAlgorithmMode.Num;
                }
                else
                {
                    wSym = wSym - 48 + 5;
                }
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 5, wSym);
                encode.BitIndex += 5;
            }
            else
            {
                // Other characters take 6 bits, written as the value + 32. '^' gives 31 (63
                // written) and switches to numeric, 'A'..'Z' give 0..25, codes from ',' upward
                // give 27 onward, and anything lower gives 26. Example: 'C' gives 2, written as
                // 34.
                if (wSym == 94)
                {
                    wSym = 31;
                    encode.Mode = Gs1DataBarAlgorithmMode.Num;
                }
                else if (wSym >= 'A')
                {
                    wSym -= 65;
                }
                else if (wSym >= ',')
                {
                    wSym = wSym - 44 + 27;
                }
                else
                {
                    wSym = 26;
                }
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 6, wSym + 32);
                encode.BitIndex += 6;
            }

            return encode.Mode;
        }

        /// <summary>
        /// Handles a pair of characters in numeric mode as the 7-bit value d1 * 11 + d2 + 8, where
        /// a flag-2 character counts as 10. Example: "45" gives 57, and '4' followed by a flag-2
        /// character gives 62. A current character without flag 1 latches to alphanumeric with 4
        /// zero bits.
        /// </summary>
        Gs1DataBarAlgorithmMode ProcNum(ref EncodeT encode)
        {
            Int32 size = 0;
            Int32 dSym = encode.Data[encode.DataIndex];
            Int32 mSym = Gs1DataBarAlgorithm.IsWhat[dSym];

            // At class 128, or at the last index of Data, up to four zero bits of the remaining
            // space are written and packing ends.
            if (mSym == 128 || encode.DataIndex == encode.Data.Length - 1)
            {
                Int32 unUsedBitCnt = GetUnusedBitCnt(encode.BitIndex, ref size);
                if (unUsedBitCnt > 4)
                {
                    unUsedBitCnt = 4;
                }
                if (unUsedBitCnt > 0)
                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, unUsedBitCnt, 0);
                    encode.BitIndex += unUsedBitCnt;
                }
                return Gs1DataBarAlgorithmMode.Fini;
            }
            if ((mSym & 1) == 0)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 4, 0);
                encode.BitIndex += 4;
                return Gs1DataBarAlgorithmMode.Alnu;
            }
            Int32 wSym = encode.Data[encode.DataIndex + 1];
            Int32 mSym2 = Gs1DataBarAlgorithm.IsWhat[wSym];

            // A lone final character without flag 2 is handled in one of two ways. With 4 to 6
            // bits left in the current 12-bit character, it is written in 4 bits as the digit + 1
            // (so '7' gives 8) and the rest is zero-filled. Otherwise it is paired with 10, so '7'
            // gives 7 * 11 + 18 = 95.
            if (mSym2 == 128 && (mSym & 2) == 0)
            {
                encode.DataIndex++;
                Int32 isize = GetUnusedBitCnt(encode.BitIndex, ref size);
                if (isize >= 4 && isize < 7)
                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 4, dSym + 1 - '0');
                    isize -= 4;
                    if (isize > 0)
                    {
                        errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex + 4, isize, 0);
                    }
                    encode.BitIndex += 4 + isize;
                }
                else
                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 7, (dSym - '0') * 11 + 10 + 8);
                    encode.BitIndex += 7;
                    isize -= 7;

                    // After the 7-bit write, a count below zero or above four becomes four zero
                    // bits.
                    if (isize > 4 || isize < 0)
                    {
                        isize = 4;
                    }
                    if (isize > 0)
                    {
                        errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, isize, 0);
                        encode.BitIndex += isize;
                    }
                }

                return Gs1DataBarAlgorithmMode.Fini;
            }
            // Two flag-2 characters in a row, or a next character without flag 1, latch to
            // alphanumeric. Excluding the double flag-2 pair keeps the largest value at 10 * 11 +
            // 9 + 8 = 127, which fits in 7 bits.
            if (((mSym & mSym2) & 2) != 0 || (mSym2 & 1) == 0)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 4, 0);
                encode.BitIndex += 4;
                return Gs1DataBarAlgorithmMode.Alnu;
            }
            encode.DataIndex += 2;
            if ((mSym & 2) != 0)
            {
                dSym = 10;
            }
            else
            {
                dSym -= '0';
            }
            if ((mSym2 & 2) != 0)
            {
                wSym = 10;
            }
            else
            {
                wSym -= '0';
            }
            errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref encode.BitField, encode.BitIndex, 7, dSym * 11 + wSym + 8);
            encode.BitIndex += 7;
            return Gs1DataBarAlgorithmMode.Num;

        }

        /// <summary>
        /// Returns how many bits remain up to the end of the last 12-bit character, and sets size
        /// to that character count with a minimum of 3. Once more than 252 bits are used it returns
        /// -1. Examples: 30 bits give size 3 with 6 bits left, and 40 bits give size 4 with 8 bits
        /// left.
        /// </summary>
        static Int32 GetUnusedBitCnt(Int32 iBit, ref Int32 size)
        {
            size = 0;
            if (iBit <= 252)
            {
                size = (iBit + 11) / 12;
                if (size < 3)
                {
                    size = 3;
                }
                if ((size + 1 + 22) % 22 == 1)
                {
                    size = size + 1;
                }
                return size * 12 - iBit;
            }
            else
            {
                return -1;
            }

        }

        /// <summary>
        /// Writes the leading header and packs fixed digit fields when the text starts with "01"
        /// and has at least 16 characters. It advances iStr over the characters consumed and iBit
        /// over the bits written; other text gets a 4-bit zero header. code here is the string Pack
        /// received, so its Length counts the appended "\0".
        /// </summary>
        Gs1DataBarAlgorithmMode DoLinMethods(String code, ref Int32 iStr, ref Byte[] bitField, ref Int32 iBit)
        {
            String temp = String.Empty;
            // Six characters from index 20 are parsed into dateNum for the bounds below; shorter
            // text parses "0", giving 0.
            if (code.Length >= 26)
            {
                temp = code.Substring(20, 6) + "\0";
            }


            if (code.Length >= 16 && code.StartsWith("01", StringComparison.CurrentCultureIgnoreCase))
            {
                Int64 dateNum;
                // A failed parse sets dateNum to Int64.MaxValue, so every branch that bounds
                // dateNum is skipped.
                if (!Int64.TryParse(String.IsNullOrEmpty(temp) ? "0" : temp, NumberStyles.Integer, CultureInfoHelper.CultureToUse, out dateNum))
                {
                    dateNum = Int64.MaxValue;
                }

                // Requires '9' at index 2, Length 26, "3103" at 16..19, and dateNum at most 32767
                // so that it fits the 15 bits written below. The header is 4 bits of value 4, then
                // iStr skips three characters and twelve digits go into 40 bits.
                if ((code[2] == '9') && (code.Length == 26) && (code[16] == '3') && (code[17] == '1') && (code[18] == '0') && (code[19] == '3') && dateNum <= 32767)
                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, 4);
                    iBit = iBit + 4;
                    iStr = iStr + 3;
                    Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);

                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 15, (Int32)dateNum);
                    iBit = iBit + 15;
                    // 15 + 11 leaves iStr at 26, past the character after the twelve digits,
                    // characters 16..19 and the six at 20..25.
                    iStr = iStr + 11;

                }
                else if ((code[2] == '9') && (code.Length == 26) && (code[16] == '3') && (code[17] == '2') && (code[18] == '0') && (code[19] == '2') && dateNum <= 9999)

                {
                    // Same layout for "3202" with dateNum at most 9999, under header value 5.
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, 5);
                    iBit = iBit + 4;
                    iStr = iStr + 3;
                    Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);

                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 15, (Int32)dateNum);
                    iBit = iBit + 15;
                    iStr = iStr + 11;
                }
                else if ((code[2] == '9') && (code.Length == 26) && (code[16] == '3') && (code[17] == '2') && (code[18] == '0') && (code[19] == '3') && dateNum <= 22767)

                {
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, 5);
                    iBit = iBit + 4;
                    iStr = iStr + 3;
                    Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);

                    // Also header 5, for "3203", but 10000 is added so the written values fall in
                    // 10000..32767, apart from the 0..9999 of the previous branch. Example: 500 is
                    // written as 10500.
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 15, (Int32)dateNum + 10000);
                    iBit = iBit + 15;
                    iStr = iStr + 11;
                }
                else if ((code[2] == '9') && (code.Length >= 21) && (code[16] == '3') && (code[17] == '9') && (code[18] == '2') && (code[19] >= '0') && code[19] <= '3')
                {
                    // For "392" with a digit 0..3 at index 19 and Length at least 21: a 7-bit
                    // header of 48, twelve digits in 40 bits, then that digit in 2 bits. iStr ends
                    // at 20, so the mode handlers pack the rest.
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 7, 48);
                    iBit = iBit + 7;
                    iStr = iStr + 3;
                    Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 2, code[19] - 48);

                    iBit = iBit + 2;
                    iStr = iStr + 5;
                }
                else if ((code[2] == '9') && (code.Length >= 24) && (code[16] == '3') && (code[17] == '9') && (code[18] == '3') && (code[19] >= '0') && code[19] <= '3')
                {
                    // "393" variant with Length at least 24: header 52 and the same fields, then
                    // characters 20..22 as a 10-bit number, leaving iStr at 23.
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 7, 52);
                    iBit = iBit + 7;
                    iStr = iStr + 3;
                    Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);

                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 2, code[19] - 48);
                    iBit = iBit + 2;
                    iStr = iStr + 5;
                    temp = code.Substring(20, 3) + "\0";

                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 10, Int32.Parse(temp.ToString(CultureInfoHelper.CultureToUse), CultureInfoHelper.CultureToUse));

                    iBit = iBit + 10;
                    iStr = iStr + 3;
                }
                else
                {
                    // Applies to Length 26 with '3' at 16, '1' or '2' at 17, '0' at 18 and dateNum
                    // at most 99999. The 7-bit header is 56 or 57, and the digit at 19 times
                    // 100000 is added to dateNum, which is written as 4 high and 16 low bits,
                    // followed by 16 bits of 38400. Example: digit 3 and dateNum 1234 give 301234,
                    // with high part 4 and low part 39090.
                    if (code[2] == '9' && code.Length == 26 && code[16] == '3')
                    {
                        if (code[17] == '1' || code[17] == '2')
                        {
                            if (code[18] == '0' && dateNum <= 99999)
                            {
                                Int32 encInd = 56 + (code[17] - 49);
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 7, encInd);
                                iBit = iBit + 7;
                                iStr = iStr + 3;
                                Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);
                                dateNum = dateNum + (code[19] - 48) * 100000;
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, (Int32)(dateNum >> 16));
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit + 4, 16, (Int32)(dateNum & 0xFFFF));

                                iBit = iBit + 20;
                                iStr = iStr + 11;
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 16, 38400);
                                iBit = iBit + 16;
                                return Gs1DataBarAlgorithmMode.Num;
                            }
                        }
                    }
                    // Length 34 variant that also needs '1' at 26 and '1', '3', '5' or '7' at 27.
                    // It adds code[27] - 49 to the header, so '3' at 27 and '2' at 17 give 56 + 2
                    // + 1 = 59. It then writes the six characters from 28 through GetIntOfDate in
                    // 16 bits, ending with iStr at 34.
                    if (code[2] == '9' && code.Length == 34 && code[16] == '3')
                    {
                        if (code[17] == '1' || code[17] == '2')
                        {
                            if ((code[18] == '0') && (dateNum <= 99999) && (code[26] == '1') && (code[27] == '1' || code[27] == '3' || code[27] == '5' || code[27] == '7'))
                            {
                                Int32 encInd = 56 + ((code[27] - 49) + (code[17] - 49));
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 7, encInd);
                                iBit = iBit + 7;
                                iStr = iStr + 3;
                                Convert12To40Bits(code, ref iStr, ref bitField, ref iBit);
                                dateNum = dateNum + (code[19] - 48) * 100000;
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, (Int32)(dateNum >> 16));
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit + 4, 16, (Int32)(dateNum & 0xFFFF));

                                iBit = iBit + 20;
                                iStr = iStr + 11;
                                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 16, GetIntOfDate(code, iStr + 2));
                                iBit = iBit + 16;
                                iStr = iStr + 8;
                                return Gs1DataBarAlgorithmMode.Num;
                            }
                        }
                    }
                    // Fallback for "01" text: a 3-bit header of 4, two characters skipped,
                    // thirteen digits in 44 bits, then one more character skipped.
                    errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 3, 4);
                    iBit = iBit + 3;
                    iStr = iStr + 2;
                    Convert13To44Bits(code, ref iStr, ref bitField, ref iBit);
                    iStr = iStr + 1;
                }
            }
            else
            {
                // Other text gets 4 zero header bits and no characters are consumed.
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, 0);
                iBit = iBit + 4;
            }
            return Gs1DataBarAlgorithmMode.Num;
        }

        /// <summary>
        /// Takes each character as its code minus 48 and combines three two-digit numbers AA, BB
        /// and CC as AA * 384 + (BB - 1) * 32 + CC. Example: "240315" gives 9216 + 64 + 15 = 9295.
        /// </summary>
        static Int32 GetIntOfDate(String str, Int32 index)
        {
            return ((str[index] - 48) * 10 + (str[index + 1] - 48)) * 384 + (((str[index + 2] - 48) * 10 + (str[index + 3] - 48)) - 1) * 32 + ((str[index + 4] - 48) * 10 + (str[index + 5] - 48));
        }

        /// <summary>
        /// Packs twelve digit characters from iStr as four 3-digit numbers in 10 bits each, since
        /// 0..999 fits in 10 bits, so "123" is written as 123. It advances iStr by 12 and iBit by
        /// 40.
        /// </summary>
        void Convert12To40Bits(String code, ref Int32 iStr, ref Byte[] bitField, ref Int32 iBit)
        {
            for (Int32 i = 0; i < 4; i++)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 10, (code[iStr] - 48) * 100 + (code[iStr + 1] - 48) * 10 + (code[iStr + 2] - 48));

                iBit = iBit + 10;
                iStr = iStr + 3;
            }
        }

        /// <summary>
        /// Writes the first digit in 4 bits and the next twelve as in Convert12To40Bits, for 44
        /// bits and 13 characters.
        /// </summary>
        void Convert13To44Bits(String str, ref Int32 iStr, ref Byte[] bitField, ref Int32 iBit)
        {

            errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 4, (str[iStr] - 48));
            iBit = iBit + 4;
            iStr = iStr + 1;

            for (Int32 i = 0; i < 4; i++)
            {
                errorOccurred |= Gs1DataBarAlgorithm.PutBits(ref bitField, iBit, 10, (str[iStr] - 48) * 100 + (str[iStr + 1] - 48) * 10 + (str[iStr + 2] - 48));
                iBit = iBit + 10;
                iStr = iStr + 3;
            }
        }

        /// <summary>
        /// Scans until the first class-128 character and returns the index of the first class-0
        /// character before it, or 0 if there is none.
        /// </summary>
        private static Int32 Check2dData(String dataStr)
        {
            for (Int32 i = 0; i < dataStr.Length; i++)
            {
                if (Gs1DataBarAlgorithm.IsWhat[dataStr[i]] == 0)
                {
                    return i;
                }
                else if (Gs1DataBarAlgorithm.IsWhat[dataStr[i]] == 128)
                {
                    break;
                }
            }
            return 0;
        }
        #endregion
    }
    #endregion
}
