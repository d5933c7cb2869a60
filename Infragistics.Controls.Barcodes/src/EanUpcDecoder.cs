/*
 * Decodes EAN/UPC-style symbols from one row of pixels, where the values 0 and 255 mark the two
 * colours of bars and spaces. Decode looks for the start guard and checks the quiet zone before
 * it. It then reads digits one at a time through GetCharacter, which compares each digit's element
 * widths with every UPC digit pattern and its reversed form and tags the digit A or B. Subclasses
 * decide, from the running element count, when the middle and end guards may appear, and they
 * validate the collected digits and A/B tags in CheckData. When a digit fits two patterns equally
 * well, the alternatives are stored per position in VariableDigitsInfo, and FixData retries
 * CheckData with them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
    internal abstract class EanUpcDecoder : LinearBarcodeDecoder
    {
        #region Instance Members

        #region Static Final Members

        /// <summary>
        /// Number of bar and space elements in one digit, taken from the pattern of '0'. Decode
        /// adds it to the running element count for each digit read.
        /// </summary>
        internal static readonly int EanUpcCharLength;

        /// <summary>
        /// Maps each digit pattern to its digit plus 'A', and its reversed pattern to the digit
        /// plus 'B'. Keys are arrays, so they compare by reference; GetCharacter only enumerates
        /// the keys and reads entries back with the same array instances.
        /// </summary>
        private static readonly Dictionary<byte[], string> UpcCharsPatterns;
        /// <summary>
        /// Modules per digit, passed to the quiet-zone checks and to GetBarModulesWidth when a
        /// module width is derived from a digit's pixel width.
        /// </summary>
        private const int EanUpcCharDensityModules = 7;
        /// <summary>
        /// A candidate pattern is accepted when GetPatternVariance, capped at 179 per element,
        /// gives a value below 107. GetCharacter also starts its best value at 107, so no pattern
        /// at or above it is ever chosen.
        /// </summary>
        private const int EanUpcCharMaxAvgVariance = 107;
        private const int EanUpcModuleMaxIndividualVariance = 179;

        /// <summary>
        /// Maps the positions of digits that tied between patterns to the tied alternatives, as
        /// digit-plus-tag strings. A [ThreadStatic] field initializer runs only on the thread that
        /// runs the static initialization, so on other threads this field stays null, and every use
        /// checks for that. While it is null, ties are not recorded and FixData is never reached.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<int, List<string>> VariableDigitsInfo = new Dictionary<int, List<string>>();
        #endregion

        #region Instance Variables

        /// <summary>
        /// Holds A or B for each digit read in the current attempt, kept index-aligned with the
        /// digit StringBuilder in Decode; CheckData and CheckPositionVariables read it.
        /// </summary>
        private StringBuilder CharsCodeSet;

        #endregion

        #region Virtual methods

        #region ShouldLookForMiddlePattern
        /// <summary>
        /// Returns the decoded text for the given digits and their A/B tags, or an empty or null
        /// result to reject them.
        /// </summary>
        protected abstract string CheckData(string data, string charCodeSets);

        /// <summary>
        /// Given the number of elements read so far (start guard, digits and any middle guard),
        /// tells whether the digits may be complete, so that CheckData and the end guard are tried.
        /// </summary>
        protected abstract bool ShouldLookForFinalPattern(int barsAndSpacesCount);

        /// <summary>
        /// Given the running element count, tells whether the middle guard may follow the left-half
        /// digits read so far.
        /// </summary>
        protected abstract bool ShouldLookForMiddlePattern(int barsAndSpacesCount);

        #endregion ShouldLookForMiddlePattern

        #endregion Virtual methods

        #endregion Instance Members

        #region Constructor

        /// <summary>
        /// Builds UpcCharsPatterns with two entries per digit; for example, the pattern for '3'
        /// maps to "3A" and its reversed array maps to "3B".
        /// </summary>
        static EanUpcDecoder()
        {
            EanUpcCharLength = EanUpcAlgorithm.UpcChars['0'].Length;
            UpcCharsPatterns = new Dictionary<byte[], string>();
            foreach (char item in EanUpcAlgorithm.UpcChars.Keys)
            {
                byte[] itemPattern = EanUpcAlgorithm.UpcChars[item];
                UpcCharsPatterns.Add(itemPattern, item + "A");
                UpcCharsPatterns.Add(ReverseByteArray(itemPattern), item + "B");
            }
        }

        #endregion Constructor

        #region Instance Methods

        #region Public

        #region Decode

        /// <summary>
        /// Returns every symbol found in the row, in order. Each attempt adds its start pixel to
        /// FirstPixelOfPattern and removes it again if the attempt fails; an accepted symbol also
        /// adds its end pixel to LastPixelOfPattern.
        /// </summary>
        public override List<string> Decode(Byte[] pixels)
        {
            var res = new List<string>();
            if (pixels == null)
                return res;

            this.ClearProperties();
            var sb = new StringBuilder();
            this.CharsCodeSet = new StringBuilder();

            // dataStartThreshold keeps the scan from starting where too few pixels remain. It
            // starts at 3, and once a guard is found it becomes 25 times that guard's pixel width.
            int i = 0;
            int dataStartThreshold = 3;
            while (i >= 0 && i < pixels.Length - dataStartThreshold)
            {
                var barAndSpaceCount = 0;
                // A missing start guard ends the scan for the whole row.
                var startIndex = FindPattern(pixels, i, EanUpcAlgorithm.FinderPattern, 0);
                if (startIndex.Equals(-1))
                    return res;

                // The quiet-zone check uses the guard width divided by its element count as the
                // module width; a guard at index 0 skips the check. On failure the scan restarts
                // just past the guard's first bar, so guards overlapping this one can still be
                // found.
                if (startIndex > 0 &&
                    !HasLeftQuietZone(pixels, startIndex, (int)Math.Round((double)StartCharPixelsCount / EanUpcAlgorithm.FinderPattern.Length), EanUpcCharDensityModules))
                {
                    i = startIndex + GetBarPixelsNumber(pixels, startIndex);
                    continue;
                }

                i = startIndex + StartCharPixelsCount;
                barAndSpaceCount += EanUpcAlgorithm.FinderPattern.Length;
                dataStartThreshold = StartCharPixelsCount * 25;
                FirstPixelOfPattern.Add(startIndex);
                // left stays true until the middle guard is passed. Left digits are read starting
                // with a 255 run, right digits with a 0 run.
                var left = true;
                while (true)
                {
                    // GetCharPixels returns the pixel widths of the next elements, or null when
                    // they cannot be read.
                    var chr = GetCharPixels(pixels, i, EanUpcCharLength, left ? (byte)255 : (byte)0);
                    if (chr == null)
                    {
                        // Abandons this attempt by dropping its start entry and all per-attempt
                        // state, then rescans after the guard's first bar.
                        i = startIndex + GetBarPixelsNumber(pixels, startIndex);
                        FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);
                        sb.Clear();
                        if (VariableDigitsInfo != null)
                            VariableDigitsInfo.Clear();
                        this.CharsCodeSet.Clear();
                        break;
                    }
                    // sb.Length is this digit's index and is used as the key for any tie recorded
                    // in VariableDigitsInfo.
                    var barCode = GetCharacter(chr, sb.Length);
                    var charPixels = chr.Sum();

                    if (string.IsNullOrEmpty(barCode))
                    {
                        i = startIndex + GetBarPixelsNumber(pixels, startIndex);
                        FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);
                        sb.Clear();
                        if (VariableDigitsInfo != null)
                            VariableDigitsInfo.Clear();
                        this.CharsCodeSet.Clear();
                        break;
                    }

                    // barCode[0] is the digit and barCode[1] its A/B tag; both builders grow
                    // together.
                    sb.Append(barCode[0]);
                    this.CharsCodeSet.Append(barCode[1]);
                    barAndSpaceCount += EanUpcCharLength;
                    i += charPixels;

                    if (ShouldLookForFinalPattern(barAndSpaceCount))
                    {
                        // When CheckData rejects the digits and ties were recorded, the tied
                        // alternatives are tried through FixData.
                        var result = CheckData(sb.ToString(), this.CharsCodeSet.ToString());

                        if (string.IsNullOrEmpty(result) && VariableDigitsInfo != null && VariableDigitsInfo.Count > 0)
                            result = this.FixData(sb);

                        if (!string.IsNullOrEmpty(result))
                        {
                            // Six digits means the UPC-E layout, whose end pattern UpcEStopPattern
                            // starts with a 255 run. Other layouts end with the start-guard
                            // pattern, which starts with a 0 run.
                            var isUpcE = sb.Length == 6;
                            var finalPattern = isUpcE ? EanUpcAlgorithm.UpcEStopPattern : EanUpcAlgorithm.FinderPattern;
                            // If the end pattern does not start exactly at i, the loop goes on
                            // reading digits, so a longer layout can still match at a later count.
                            if (HasFinalPattern(isUpcE, pixels, i))
                            {
                                var finalP = GetCharPixels(pixels, i, finalPattern.Length, (isUpcE ? (byte)255 : (byte)0));
                                if (finalP != null)
                                {
                                    var finalPixels = finalP.Sum();
                                    i += finalPixels;
                                    // The right quiet zone uses a module width taken from the last
                                    // digit's pixels over 7 modules. An end guard that reaches the
                                    // very end of the row is accepted without that check.
                                    bool success = true;

                                    // Set the filter to screen only valid barcodes.
                                    if (pixels.Length > i)
                                        success = HasRightQuietZone(pixels, i, GetBarModulesWidth(charPixels, EanUpcCharDensityModules), EanUpcCharDensityModules);

                                    if (success)
                                    {
                                        res.Add(result);
                                        LastPixelOfPattern.Add(i);
                                    }
                                    else
                                        FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);

                                    // Accepted or not, the attempt ends here, and the outer scan
                                    // continues from just after the end guard.
                                    sb.Clear();
                                    if (VariableDigitsInfo != null)
                                        VariableDigitsInfo.Clear();
                                    this.CharsCodeSet.Clear();
                                    break;
                                }
                            }
                        }
                    }

                    // The middle guard is checked only while still on the left half and only when
                    // the subclass allows it. It must start at i and be followed by a 0 pixel that
                    // begins the first right digit; otherwise the loop keeps reading left-half
                    // digits.
                    if (ShouldLookForMiddlePattern(barAndSpaceCount) && left)
                    {
                        if (HasMiddlePattern(pixels, i))
                        {
                            var middleData = GetCharPixels(pixels, i, EanUpcAlgorithm.MiddlePattern.Length, 255);
                            // An unreadable middle guard ends decoding of the whole row and
                            // returns what was found so far.
                            if (middleData == null)
                                return res;

                            var middleLen = middleData.Sum();
                            if (pixels.Length > i + middleLen)
                                if (pixels[i + middleLen] == 0)
                                {
                                    i += middleLen;
                                    left = false;
                                    barAndSpaceCount += EanUpcAlgorithm.MiddlePattern.Length;
                                    continue;
                                }
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Accepts a pattern under the same variance limits that GetCharacter uses.
        /// </summary>
        internal override bool DoPatternsMatch(int[] charPixels, byte[] pattern)
        {
            return GetPatternVariance(charPixels, pattern, EanUpcModuleMaxIndividualVariance) < EanUpcCharMaxAvgVariance;
        }

        /// <summary>
        /// Turns A/B tags into 0/1 parity bits, with any character other than 'A' giving 1; for
        /// example, "AABAB" gives {0,0,1,0,1}.
        /// </summary>
        protected static byte[] GetParity(string codeSets)
        {
            var codeSetsParity = new byte[codeSets.Length];
            for (int i = 0; i < codeSetsParity.Length; i++)
                codeSetsParity[i] = codeSets[i] == 'A' ? (byte)0 : (byte)1;

            return codeSetsParity;
        }

        /// <summary>
        /// Returns the distinct tags in order of first appearance; for example, "ABBA" gives "AB",
        /// and an empty input gives an empty string.
        /// </summary>
        protected static string GetCharsCodeSets(string codeSets)
        {
            string res = string.Empty;
            foreach (char c in codeSets)
            {
                if (!res.ToCharArray().Contains(c))
                    res += c;
            }

            return res;
        }
        #endregion

        #endregion Public


        #region Private

        /// <summary>
        /// Tries the tied alternatives position by position, in dictionary order. Each position is
        /// tried alone and then combined with the alternatives of the positions already tried.
        /// Returns the first result CheckData accepts, or an empty string.
        /// </summary>
        private string FixData(StringBuilder currentData)
        {
            var variableDigitsPositions = VariableDigitsInfo.Keys;
            var fixedPositions = new List<int>();
            foreach (var position in variableDigitsPositions)
            {
                var result = CheckPositionVariables(currentData, position, fixedPositions);
                if (!string.IsNullOrEmpty(result))
                    return result;
                else
                    fixedPositions.Add(position);
            }
            return string.Empty;
        }

        /// <summary>
        /// Substitutes each alternative for the digit and tag at position into copies of the
        /// current data and calls CheckData on each. The resulting variants are then combined one
        /// step further with the alternatives at each earlier position.
        /// </summary>
        private string CheckPositionVariables(StringBuilder currentData, int position, List<int> previousPositions)
        {
            var currentPatternStr = new StringBuilder(currentData.ToString());
            var currentSet = new StringBuilder(CharsCodeSet.ToString());
            var variablePositionInfo = VariableDigitsInfo[position];
            var setsToPatterns = new Dictionary<string, string>();

            foreach (var info in variablePositionInfo)
            {
                // Replace with a start index and a count of 1 changes only the character at
                // position. For example, "5901234" with the alternative "8B" at index 3 becomes
                // "5908234", and the tag at index 3 becomes B.
                var currPat = currentPatternStr.Replace(currentPatternStr[position], info[0], position, 1).ToString();
                var currSet = currentSet.Replace(currentSet[position], info[1], position, 1).ToString();
                var result = CheckData(currPat, currSet);
                if (!string.IsNullOrEmpty(result))
                    return result;

                if (!setsToPatterns.Keys.Contains(currPat))
                    setsToPatterns.Add(currPat, currSet);
            }

            // In setsToPatterns each key is a digit string and its value the matching tag string,
            // so below setStr holds digits and patStr holds tags.
            foreach (var prevPosition in previousPositions)
            {
                var tmpDictionary = new Dictionary<string, string>(setsToPatterns);
                foreach (var key in tmpDictionary.Keys)
                {
                    var patStr = new StringBuilder(tmpDictionary[key]);
                    var setStr = new StringBuilder(key);
                    foreach (var info in VariableDigitsInfo[prevPosition])
                    {
                        var currPat = setStr.Replace(setStr[prevPosition], info[0], prevPosition, 1).ToString();
                        var currSet = patStr.Replace(patStr[prevPosition], info[1], prevPosition, 1).ToString();
                        var result = CheckData(currPat, currSet);
                        if (!string.IsNullOrEmpty(result))
                            return result;

                        if (!setsToPatterns.Keys.Contains(key))
                            setsToPatterns.Add(currPat, currSet);
                    }
                }
            }
           
            return string.Empty;
        }

        /// <summary>
        /// Picks the digit pattern with the lowest variance below 107 and returns its digit plus
        /// tag, or an empty string when none qualifies. A later pattern with exactly the current
        /// lowest variance is recorded as an alternative for this position. If the position already
        /// holds alternatives and its first one now fits worse than the current lowest, all
        /// recorded alternatives are cleared first.
        /// </summary>
        private static string GetCharacter(int[] charPixels, int position)
        {
            var minVariance = EanUpcCharMaxAvgVariance;
            string res = string.Empty;
            foreach (var pattern in UpcCharsPatterns.Keys)
            {
                var variance = GetPatternVariance(charPixels, pattern, EanUpcModuleMaxIndividualVariance);
                if (variance < minVariance)
                {
                    minVariance = variance;
                    res = UpcCharsPatterns[pattern];
                }
                else if (res != string.Empty && variance == minVariance)
                {
                    if (VariableDigitsInfo != null && VariableDigitsInfo.Keys.Contains(position))
                    {
                        var resultNow = VariableDigitsInfo[position][0];
                        var currentPattern = resultNow[1] == 'A' ? EanUpcAlgorithm.UpcChars[resultNow[0]] : ReverseByteArray(EanUpcAlgorithm.UpcChars[resultNow[0]]);
                        var variancePreviousPattern = GetPatternVariance(charPixels, currentPattern, EanUpcModuleMaxIndividualVariance);
                        if (variancePreviousPattern > minVariance)
                            VariableDigitsInfo.Clear();
                    }

                    if (VariableDigitsInfo != null)
                    {
                        var information = VariableDigitsInfo.Keys.Contains(position) ? VariableDigitsInfo[position] : new List<string>();
                        information.Add(UpcCharsPatterns[pattern]);
                        if (!VariableDigitsInfo.Keys.Contains(position))
                            VariableDigitsInfo.Add(position, information);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// True only when the end pattern begins exactly at curPos, not just somewhere after it.
        /// </summary>
        private bool HasFinalPattern(bool isUpcE, byte[] vals, int curPos)
        {
            return (FindPattern(vals, curPos, isUpcE ? EanUpcAlgorithm.UpcEStopPattern : EanUpcAlgorithm.FinderPattern, (isUpcE ? (byte)255 : (byte)0)) == curPos);
        }

        /// <summary>
        /// The middle guard must begin exactly at curPos and is searched starting with a 255 run.
        /// </summary>
        private bool HasMiddlePattern(byte[] vals, int curPos)
        {
            return (FindPattern(vals, curPos, EanUpcAlgorithm.MiddlePattern, 255) == curPos);
        }

        #endregion Private

        #endregion Instance Methods
    }

}
