/*
 * Decodes a GS1 DataBar symbol from one pixel row made of two halves, each an outer character, a
 * finder pattern and an inner character. Decode first collects every readable half scanning left
 * to right, then reverses the row and collects halves again, so right halves are read by the same
 * code. FindPair locates a finder through RecognizeFinderPattern2, decodes the characters beside
 * it through DecodeCharacter, CorrectBarsAndSpaces and CalculateSegmentData, and packs them into a
 * Segment. Every left and right Segment are tried together; a pair is kept when CheckChecksum
 * agrees and a symbol extent is found, and ConstructResult turns it into a 14-digit string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Barcodes
{
    internal class Gs1DataBarDecoder : Gs1DataBarFamilyDecoder
    {
        #region Instance Variables

        private const float FinderPatternMinRatio = 0.7916667f;
        private const float FinderPatternMaxRatio = 50f / 56;   // = 0.89285713f;

        #endregion Instance Variables

        #region Public Methods

        /// <summary>
        /// Each matching left/right pair adds one string, so a row can yield several results;
        /// FirstPixelOfPattern and LastPixelOfPattern receive the extent of each.
        /// </summary>
        public override List<string> Decode(Byte[] pixels)
        {
            var res = new List<string>();
            if (pixels == null)
                return res;

            this.ClearProperties();

            int curIndex = 0;
            var leftPatterns = new List<Segment>();
            var rightPatterns = new List<Segment>();

            // Scanning stops once 96 or fewer pixels remain after curIndex. FindPair always moves
            // curIndex forward, and moves it to the row end when no finder is left.
            while (curIndex >= 0 && curIndex < pixels.Length - 96)
            {
                var foundPattern = FindPair(pixels, ref curIndex, false);
                if (foundPattern != null)
                {
                    leftPatterns.Add(foundPattern);
                }
            }

            // Without a left half no pair can form, so the right-half scan is skipped.
            var leftPatternsCount = leftPatterns.Count;
            if (leftPatternsCount == 0)
                return res;

            // Reverse the pixels to make finding right patterns easier
            pixels = ReverseByteArray(pixels);

            curIndex = 0;
            while (curIndex >= 0 && curIndex < pixels.Length - 96)
            {
                var foundPattern = FindPair(pixels, ref curIndex, true);
                if (foundPattern != null)
                {
                    rightPatterns.Add(foundPattern);
                }
            }

            var rightPatternsCount = rightPatterns.Count;
            if (rightPatternsCount == 0)
                return res;

            // Reverse the pixels again back to their original order after we found the right patterns
            pixels = ReverseByteArray(pixels);

            for (int i = 0; i < leftPatternsCount; i++)
            {
                var leftPattern = leftPatterns.ElementAt(i);
                for (int j = 0; j < rightPatternsCount; j++)
                {
                    var rightPattern = rightPatterns.ElementAt(j);
                    // Every left half is tried against every right half.
                    if (CheckChecksum(leftPattern, rightPattern))
                    {
                        var firstFoundIndex = leftPattern.FirstIndex;
                        // Right segments were found in the reversed row, so their index is mapped
                        // back with Length - 1 - index.
                        var lastFoundIndex = pixels.Length - 1 - rightPattern.FirstIndex;

                        // CalculateSymbolStartEnd returns null when no symbol extent fits the two
                        // found indexes, and the pair is then dropped.
                        var startEnd = CalculateSymbolStartEnd(pixels, firstFoundIndex, lastFoundIndex, 255, 0, 96);

                        if (startEnd != null)
                        {
                            res.Add(this.ConstructResult(leftPattern, rightPattern));

                            FirstPixelOfPattern.Add(startEnd[0]);
                            LastPixelOfPattern.Add(startEnd[1]);
                        }
                    }
                }
            }
            return res;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Skips an initial run of 0 pixels (255 when scanning the reversed row), then slides a
        /// five-element window until GetFinderPatternParityIndex accepts it. The result holds the
        /// parity index, the window's first pixel and the pixel just after the window. Returns null
        /// once 21 or fewer pixels remain.
        /// </summary>
        private static Gs1DataBarFinderPattern RecognizeFinderPattern2(byte[] vals, int curPos, bool isRight)
        {
            if (isRight)
            {
                while (curPos < vals.Length && vals[curPos] == 255)
                {
                    curPos++;
                }
            }
            else
            {
                while (curPos < vals.Length && vals[curPos] == 0)
                {
                    curPos++;
                }
            }
            while (curPos < vals.Length - 21)
            {
                // The window begins with the colour at curPos, and each shift by two elements
                // keeps it beginning with that colour.
                int[] charPixels = GetCharPixels(vals, curPos, 5, vals[curPos]);
                if (charPixels == null)
                    break;

                int parityIndex = GetFinderPatternParityIndex(charPixels);
                if (parityIndex != -1)
                {
                    return new Gs1DataBarFinderPattern(parityIndex, curPos, curPos + charPixels.Sum());
                }
                
                // If this is not a valid Finder pattern, shift past the first two elements and try again.
                curPos += charPixels[0] + charPixels[1];
            }

            return null;
        }

        /// <summary>
        /// Measures the five elements in modules, taking the first four to span 14 modules.
        /// elementWidth is the module width in thousandths of a pixel, and ratio[i] is the rounded
        /// width of elements i and i+1 together. With the last pair at 2 modules, the fourth
        /// element is taken as 1 module and the third, second and first widths are recovered
        /// backwards. For example, widths {6,16,4,2,2} give elementWidth 2000, ratio {11,10,3,2},
        /// recovered widths 2, 8 and 3, and FinderIndexes[2][7] = 0.
        /// </summary>
        private static int GetFinderPatternParityIndex(int[] bars)
        {
            var inputSums = new int[4];
            for (var i = 0; i < 4; i++)
            {
                inputSums[i] = bars[i] + bars[i + 1];
            }
            long elementWidth = ((bars.Sum() - bars[bars.Length - 1]) * 1000L + 7) / 14;

            var ratio = new int[4];
            for (var i = 0; i < 4; i++)
            {
                ratio[i] = (int)((inputSums[i] * 1000L + elementWidth / 2) / elementWidth);
            }

            var oddRoundingError = ratio[2] - 1;
            var evenRoundingError = ratio[1] - oddRoundingError;
            var oddCount = ratio[0] - evenRoundingError;

            var parityIndex = -1;
            if (ratio[3] == 2 && ratio[0] + ratio[2] == 14 && oddCount >= 1 && oddCount <= 3 && evenRoundingError >= 1 && evenRoundingError <= 8)
            {
                parityIndex = FinderIndexes[oddCount - 1][evenRoundingError - 1];
            }
            return parityIndex;
        }

        /// <summary>
        /// Reads one half starting at curPos and advances curPos. On success it moves past the
        /// finder. If the characters fail, it moves to the finder's start when that lies beyond
        /// curPos, else past the finder. With no finder at all it moves to the row end. The segment
        /// value is 1597 * outer + inner, and its checksum is outer + 4 * inner.
        /// </summary>
        internal Segment FindPair(byte[] vals, ref int curPos, bool isRight)
        {
            Gs1DataBarFinderPattern pattern = RecognizeFinderPattern2(vals, curPos, isRight);
            if (pattern == null)
            {
                curPos = vals.Length;
                return null;
            }
            Character character = DecodeCharacter(vals, pattern, isRight, true);  // outer left-to-right
            Character character2 = DecodeCharacter(vals, pattern, isRight, false);  // inner left-to-right
            if (character == null || character2 == null)
            {
                int patternLen = pattern.LastPatternIndex - pattern.FirstPatternIndex;
                curPos = pattern.FirstPatternIndex > curPos ? pattern.FirstPatternIndex : pattern.FirstPatternIndex + patternLen;
                return null;
            }
            curPos = pattern.LastPatternIndex + 1;
            return new Segment(1597 * character.DataValue + character2.DataValue, character.Checksum + 4 * character2.Checksum, pattern, character.FirstIndex, character2.LastIndex);
        }

        /// <summary>
        /// Reads the eight elements of the character beside the finder: the outer one from the
        /// index GetFirstPatternIndex gives before the finder, the inner one from the finder's end
        /// with the element order then reversed. Each element is divided by the module width for 16
        /// (outer) or 15 (inner) modules and rounded, clamped to 1..8. Elements at even indexes go
        /// to oddWidths and those at odd indexes to evenWidths, each with a rounding error that is
        /// positive when rounded down.
        /// </summary>
        private static Character DecodeCharacter(byte[] vals, Gs1DataBarFinderPattern pattern, bool isRight, bool isOuter)
        {
            var charPixels = new[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            int firstPatternStart;
            int charStartIndex;
            if (isOuter)
            {
                firstPatternStart = GetFirstPatternIndex(vals, pattern.FirstPatternIndex, charPixels.Length);
                if (firstPatternStart == -1)
                {
                    return null;
                }
                // The starting colour depends on the side: 255 for a left half, 0 for a right half
                // read in the reversed row.
                charPixels = GetCharPixels(vals, firstPatternStart, charPixels.Length, isRight ? (byte) 0 : (byte) 255);
                if (charPixels == null)
                {
                    return  null;
                }
                charStartIndex = pattern.FirstPatternIndex - 1;
            }
            else
            {
                var patternLastIndex = pattern.LastPatternIndex;
                firstPatternStart = patternLastIndex;
                charPixels = GetCharPixels(vals, patternLastIndex, charPixels.Length, isRight ? (byte) 255 : (byte) 0);
                if (charPixels == null)
                {
                    return null;
                }
                for (int i = 0, j = charPixels.Length - 1; i < j; i++, j--)
                {
                    int temp = charPixels[i];
                    charPixels[i] = charPixels[j];
                    charPixels[j] = temp;
                }
                // Here charStartIndex becomes the inner character's last pixel and is passed as
                // the second index to CalculateSegmentData.
                charStartIndex = patternLastIndex + charPixels.Sum() - 1;
            }
            int oddElements = isOuter ? 16 : 15;

            float avgCharWidth = (float)charPixels.Sum() / oddElements;

            var oddWidths = new int[charPixels.Length / 2];
            var evenWidths = new int[charPixels.Length / 2];

            var roundingErrros = new float[4];
            var roundingErrros2 = new float[4];

            for (var i = 0; i < charPixels.Length; i++)
            {
                // For example, an outer character 48 pixels wide has 3 pixels per module, so a
                // 7-pixel element rounds to 2 with an error of about 0.33.
                var value = charPixels[i] / avgCharWidth;
                var roundedValue = (int)(value + 0.5f);
                if (roundedValue < 1)
                {
                    roundedValue = 1;
                }
                else if (roundedValue > 8)
                {
                    roundedValue = 8;
                }
                var offset = i >> 1;
                if ((i & 1) == 0)
                {
                    oddWidths[offset] = roundedValue;
                    roundingErrros[offset] = value - roundedValue;
                }
                else
                {
                    evenWidths[offset] = roundedValue;
                    roundingErrros2[offset] = value - roundedValue;
                }
            }
            if (!CorrectBarsAndSpaces(isOuter, oddElements, ref oddWidths, ref evenWidths, roundingErrros, roundingErrros2))
            {
                return null;
            }
            return CalculateSegmentData(isOuter, oddWidths, evenWidths, firstPatternStart, charStartIndex);
        }

        /// <summary>
        /// Turns the corrected widths into the character's value and checksum weight. Each group is
        /// read as a base-9 number with the last element most significant, and the checksum weight
        /// is the first group's number plus three times the second's. The group index comes from
        /// the spacesWidths sum for an outer character and the barsWidths sum for an inner one; it
        /// selects the widest allowed element and the offsets from the tables below.
        /// </summary>
        private static Character CalculateSegmentData(bool isOuter, int[] spacesWidths, int[] barsWidths, int charStartIndex, int charLastIndex)
        {
            int barSum = spacesWidths.Sum();
            int spaceSum = 0;
            for (int i = spacesWidths.Length - 1; i >= 0; i--)
            {
                spaceSum *= 9;
                spaceSum += spacesWidths[i];
            }
            int spaceSum2 = 0;
            int barsSum = barsWidths.Sum();
            for (int i = barsWidths.Length - 1; i >= 0; i--)
            {
                spaceSum2 *= 9;
                spaceSum2 += barsWidths[i];
            }

            int checkSum = spaceSum + 3 * spaceSum2;

            // outside character
            if (isOuter)
            {
                if ((barSum & 1) != 0 || barSum > 12 || barSum < 4)
                {
                    return null;
                }

                // For example, a sum of 8 gives n = 2: widest elements 4 and 5, and value =
                // first-group rank * 34 + second-group rank + 961.
                var n = (12 - barSum) / 2;
                var oddWidest = WidestOuterOdd[n];
                var evenWidest = 9 - oddWidest;

                var value = CalculateSegmentValue(spacesWidths, oddWidest, false);
                var rValue = CalculateSegmentValue(barsWidths, evenWidest, true);

                var evenTotal = OuterEvenTotalSubset[n];
                var groupTotal = OuterSum[n];

                return new Character(value * evenTotal + rValue + groupTotal, checkSum, charStartIndex, charLastIndex);
            }

            // inside character
            if ((barsSum & 1) != 0 || barsSum > 10 || barsSum < 4)
            {
                return null;
            }
            // For example, a barsWidths sum of 6 gives n2 = 2: widest elements 6 and 3, and value
            // = barsWidths rank * 48 + spacesWidths rank + 1036.
            var n2 = (10 - barsSum) / 2;
            var oddWidest2 = WidestInnerOdd[n2];
            var evenWidest2 = 9 - oddWidest2;

            var value2 = CalculateSegmentValue(spacesWidths, oddWidest2, true);
            var rValue2 = CalculateSegmentValue(barsWidths, evenWidest2, false);

            var n2OddTotal = InnerOddTotalSubset[n2];
            var groups = InnerSum[n2];
            return new Character(rValue2 * n2OddTotal + value2 + groups, checkSum, charStartIndex, charLastIndex);
        }

        /// <summary>
        /// Fixes rounding so that the total matches the module count and each group sum has the
        /// parity and range CalculateSegmentData needs. oddParity and barsOddParity are true when
        /// the spaces or bars group has the wrong parity; the range flags mark a group to decrement
        /// or increment. A total off by one must come with exactly one wrong-parity group, which is
        /// then moved one module toward the right total. A correct total with both groups wrong
        /// moves one module from the larger group to the smaller. For example, outer sums 9 and 8
        /// give total 1 with only spaces odd, so one spaces element is decremented.
        /// </summary>
        private static bool CorrectBarsAndSpaces(bool isOuter, int modulesNumber, ref int[] spacesWidths, ref int[] barsWidths, float[] spacesRoundingErrors, float[] barsRoundingErrors)
        {
            int spacesSum = spacesWidths.Sum();
            int barsSum = barsWidths.Sum();
            int total = spacesSum + barsSum - modulesNumber;
            bool oddParity = ((spacesSum & 1) == (isOuter ? 1 : 0));
            bool barsOddParity = (barsSum & 1) == 1;
            bool isEvenBad, isOddBad, areNumEvensBad, areNumOddBad;
            if (isOuter)
            {
                isOddBad = spacesSum > 12;
                isEvenBad = spacesSum < 4;
                areNumOddBad = barsSum > 12;
                areNumEvensBad = barsSum < 4;
            }
            else
            {
                isOddBad = spacesSum > 11;
                isEvenBad = spacesSum < 5;
                areNumOddBad = barsSum > 10;
                areNumEvensBad = barsSum < 4;
            }
            switch (total)
            {
                case  1:
                    if ((oddParity && barsOddParity) || (!oddParity && !barsOddParity))
                        return false;
                    if (oddParity)
                        isOddBad = true;
                    else 
                        areNumOddBad = true;
                    break;
                case -1:
                    if ((oddParity && barsOddParity) || (!oddParity && !barsOddParity))
                        return false;
                    if (oddParity)
                        isEvenBad = true;
                    else
                        areNumEvensBad = true;
                    break;
                case  0:
                    if ((oddParity && !barsOddParity) || (!oddParity && barsOddParity))// numbers parities check
                        return false;
                    if (oddParity)
                    {
                        if (spacesSum < barsSum)
                        {
                            isEvenBad = true;
                            areNumOddBad = true;
                        }
                        else
                        {
                            isOddBad = true;
                            areNumEvensBad = true;
                        }
                    }
                    break;
                default:
                    return false;
            }
            if ((isEvenBad && isOddBad) || (areNumEvensBad && areNumOddBad))
            {
                return false;
            }
            if (isEvenBad)
            {
                Increment(spacesWidths, spacesRoundingErrors);
            }
            if (isOddBad)
            {
                Decrement(spacesWidths, spacesRoundingErrors);
            }
            if (areNumEvensBad)
            {
                Increment(barsWidths, barsRoundingErrors);
            }
            if (areNumOddBad)
            {
                Decrement(barsWidths, barsRoundingErrors);
            }
            return true;
        }

        /// <summary>
        /// Takes one module from the element rounded up the most, which has the most negative
        /// error; the errors are not updated afterwards.
        /// </summary>
        private static void Decrement(int[] array, float[] errors)
        {
            var index = 0;
            var biggestError = errors[0];
            for (var i = 1; i < array.Length; i++)
            {
                if (errors[i] < biggestError)
                {
                    biggestError = errors[i];
                    index = i;
                }
            }
            array[index]--;
        }

        /// <summary>
        /// Adds one module to the element rounded down the most, which has the largest error.
        /// </summary>
        private static void Increment(int[] array, float[] errors)
        {
            var index = 0;
            var biggestError = errors[0];
            for (var i = 1; i < array.Length; i++)
            {
                if (errors[i] > biggestError)
                {
                    biggestError = errors[i];
                    index = i;
                }
            }
            array[index]++;
        }

        /// <summary>
        /// Ranks the widths among all sequences of the same length and total whose elements do not
        /// exceed maxWidth and, with noNarrow, that contain at least one element of width 1. For
        /// each element but the last, every smaller width it could have had adds the number of ways
        /// to fill the remaining elements, counted with Gs1DataBarAlgorithm.NumberOfCombinations.
        /// From that count it subtracts the ways that break the width limit, and, when no narrow
        /// element has appeared yet, the ways that contain none.
        /// </summary>
        private static int CalculateSegmentValue(int[] modules, int maxWidth, bool noNarrow)
        {
            var elements = modules.Length;
            var maxWidth2 = modules.Sum();
            var value = 0;
            var narrowMask = 0;
            for (var bar = 0; bar < elements - 1; bar++)
            {
                var elmWidth = 1;
                // narrowMask is zero only when no element so far, including the current width, is
                // 1 module wide. The current bit is set on entry and cleared once the width passes
                // 1.
                narrowMask |= 1 << bar;
                while (elmWidth < modules[bar])
                {
                    var countWithCurrentWidth = Gs1DataBarAlgorithm.NumberOfCombinations(maxWidth2 - elmWidth - 1, elements - bar - 2);
                    if (noNarrow && narrowMask == 0 && maxWidth2 - elmWidth - (elements - bar - 1) >= elements - bar - 1)
                    {
                        countWithCurrentWidth -= Gs1DataBarAlgorithm.NumberOfCombinations(maxWidth2 - elmWidth - (elements - bar), elements - bar - 2);
                    }
                    if (elements - bar - 1 > 1)
                    {
                        var countWithCurrMaxWidth = 0;
                        for (var tmp = maxWidth2 - elmWidth - (elements - bar - 2); tmp > maxWidth; tmp--)
                        {
                            countWithCurrMaxWidth += Gs1DataBarAlgorithm.NumberOfCombinations(maxWidth2 - elmWidth - tmp - 1, elements - bar - 3);
                        }
                        countWithCurrentWidth -= countWithCurrMaxWidth * (elements - 1 - bar);
                    }
                    else if (maxWidth2 - elmWidth > maxWidth)
                    {
                        countWithCurrentWidth--;
                    }
                    value += countWithCurrentWidth;
                    elmWidth++;
                    narrowMask &= ~(1 << bar);
                }
                // maxWidth2 now holds the modules left for the remaining elements.
                maxWidth2 -= elmWidth;
            }
            return value;
        }

        /// <summary>
        /// Combines the two halves into a 13-digit number, left-padded with zeros, and appends a
        /// mod-10 check digit that weights digits at even indexes by 3. For example, halves 0 and
        /// 12 give "0000000000012", a weighted sum of 1 + 6 = 7, check digit 3 and the result
        /// "00000000000123".
        /// </summary>
        internal String ConstructResult(Segment firstPair, Segment secondPair)
        {
            long lResult = 4537077L * firstPair.DataValue + secondPair.DataValue;
            String strValue = lResult.ToString();
            var sb = new StringBuilder(14);
            for (int i = 13 - strValue.Length; i > 0; i--)
            {
                sb.Append('0');
            }
            sb.Append(strValue);
            var checkCharacterValue = 0;
            for (var i = 0; i < 13; i++)
            {
                var digit = sb[i] - '0';
                checkCharacterValue += (i & 0x01) == 0 ? 3 * digit : digit;
            }
            checkCharacterValue = (10 - (checkCharacterValue % 10)) % 10;
            sb.Append(checkCharacterValue);

            return sb.ToString();
        }

        internal bool CheckChecksum(Segment leftPair, Segment rightPair)
        {
            // A pair belongs together when the combined checksum mod 79 equals 9 * left parity +
            // right parity, reduced by one when above 72 and by one more when above 8. For
            // example, parities 1 and 0 give 9, which becomes 8.
            var checkValue = (leftPair.Checksum + 16 * rightPair.Checksum) % 79;
            var targetCheckValue = 9 * leftPair.FinderPattern.ParityIndex + rightPair.FinderPattern.ParityIndex;
            if (targetCheckValue > 72) targetCheckValue--;
            if (targetCheckValue > 8) targetCheckValue--;

            return checkValue == targetCheckValue;
        }

        #endregion Private Methods

        #region Static Variables

        /// <summary>
        /// Widest first-group element of an outer character for each n = (12 - group sum) / 2; the
        /// other group's widest is 9 minus this.
        /// </summary>
        private static readonly int[] WidestOuterOdd = new[] { 8, 6, 4, 3, 1 };

        /// <summary>
        /// Value offset added for each outer group n.
        /// </summary>
        private static readonly int[] OuterSum = new[] { 0, 161, 961, 2015, 2715 };

        /// <summary>
        /// Multiplier for the first-group rank of an outer character, by n.
        /// </summary>
        private static readonly int[] OuterEvenTotalSubset = new[] { 1, 10, 34, 70, 126 };

        /// <summary>
        /// Widest spacesWidths element of an inner character for each n2 = (10 - barsWidths sum) /
        /// 2.
        /// </summary>
        private static readonly int[] WidestInnerOdd = new[] { 2, 4, 6, 8 };

        /// <summary>
        /// Value offset added for each inner group n2.
        /// </summary>
        private static readonly int[] InnerSum = new[] {0, 336, 1036, 1516};

        /// <summary>
        /// Multiplier for the barsWidths rank of an inner character, by n2.
        /// </summary>
        private static readonly int[] InnerOddTotalSubset = new[] { 4, 20, 48, 81};

        /// <summary>
        /// Finder parity index by first element width (rows, 1 to 3 modules) and second element
        /// width (columns, 1 to 8). The -1 entries are returned as is, so those width pairs are
        /// rejected.
        /// </summary>
        private static readonly int[][] FinderIndexes = new[]
                                                            {
                                                                new[]{-1, -1,   8, -1,   7, -1, -1, -1},
                                                                new[]{-1, -1,   6, -1,   5, -1,  4, -1},
                                                                new[]{ 3, -1,   2, -1,   1, -1, -1,  0},
                                                            };

        #endregion Static Variables
    }
}
