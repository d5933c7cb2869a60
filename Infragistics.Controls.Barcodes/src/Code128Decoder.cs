using System;





using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Decodes Code 128 symbols from one row of pixels. Characters whose widths fit more than one
    /// pattern are remembered per position so a failed check digit can be retried with the other
    /// readings.
    /// </summary>
    internal class Code128Decoder : LinearBarcodeDecoder
    {
        private const byte StopA = 106;


        private const byte StopB = 107;


        /// <summary>
        /// Stop character without its final bar. That last bar is matched on its own in
        /// GetLastBarPixelsOfStopPattern, so the dictionary entry has the same length as every
        /// other character.
        /// </summary>
        private static readonly byte[] StopPattern;


        /// <summary>
        /// Keyed by array reference, so lookups by a freshly built pattern never hit. It is only
        /// enumerated and read through its own keys.
        /// </summary>
        public static readonly Dictionary<byte[], int> Code128Patterns;


        private const int Code128CharMaxAvgVariance = 64;


        private const int Code128ModuleMaxIndividualVariance = 179;


        private static readonly int Code128CharLength;

        /// <summary>
        /// Code128 Stop character density.
        /// </summary>
        /// <remarks>
        /// Sum of pixel counts of bars and spaces in stop char should be greater or equal than this const multiplied by 2.5 and include.
        /// </remarks>
        private const int StopCharDensity = 13;

        /// <summary>
        /// Used to store character(usually start character) position detected through DecodeImplementation method calls in case of the async barcode reader.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<int, List<int>> VariableIndexesInfo = new Dictionary<int, List<int>>();

        static Code128Decoder()
        {
            // Every Code 128 character pattern has the same number of bars and spaces, so the
            // first entry gives the length for all of them.
            Code128CharLength = Code128Algorithm.Code128Chars[0].Length;

            Code128Patterns = new Dictionary<byte[], int>();

            foreach (int value in Code128Algorithm.Code128Chars.Keys)
            {
                Code128Patterns.Add(Code128Algorithm.Code128Chars[value], value);
            }

            StopPattern = new byte[Code128Algorithm.StopChar.Length - 1];
            for (int i = 0; i < StopPattern.Length; i++)
                StopPattern[i] = Code128Algorithm.StopChar[i];
            // The shortened stop pattern is mapped to StopA, so a matched stop always reports 106.
            Code128Patterns.Add(StopPattern, StopA);
        }

        public override List<string> Decode(byte[] pixels)
        {
            var results = new List<string>();
            if (pixels == null)
                return results;

            // ThreadStatic initialisers run only on the first thread, so any other thread sees
            // null here and needs its own dictionary.
            if (VariableIndexesInfo == null)
                VariableIndexesInfo = new Dictionary<int, List<int>>();
            VariableIndexesInfo.Clear();

            this.ClearProperties();

            int curPos = 0;
            int scanDistance = 3;

            // The scanDistance margin keeps a search from starting too close to the end to hold a
            // character. It widens to five start characters once a start is seen.
            while (curPos >= 0 && curPos < pixels.Length - scanDistance)
            {
                int startPos = FindFirstStartPosition(pixels, curPos);
                if (startPos.Equals(-1))
                    return results;

                // The quiet zone check runs only when the start is not at the row edge. On a miss,
                // skip the first bar and search again.
                if (startPos > 0 && !HasLeftQuietZone(pixels, startPos, (int)Math.Round((double)StartCharPixelsCount / (double)Code128CharLength), Code128CharLength / 2))
                {
                    curPos = startPos + GetBarPixelsNumber(pixels, startPos);
                    continue;
                }

                curPos = startPos;
                scanDistance = StartCharPixelsCount * 5;

                this.FirstPixelOfPattern.Add(startPos);

                var currentDataIndexes = new List<int>();
                bool isStopFound = false;
                int[] charPixels;
                int currentIndex;
                var extraIndexes = new List<int>();

                //variable indexes should be found and processed when we parse any old character or parse start character the first time
                while (true)
                {
                    charPixels = GetCharPixels(pixels, curPos, Code128CharLength);
                    if (charPixels == null)
                    {
                        // The row ran out before a whole character. Drop this start and rescan one
                        // bar further on.
                        curPos = this.ResetCycle(pixels, startPos, currentDataIndexes);
                        break;
                    }

                    // The position is the index inside this symbol, so ambiguous readings are
                    // keyed the same way the retry later replaces them.
                    currentIndex = GetCharacter(charPixels, currentDataIndexes.Count);
                    if (currentIndex == -1)
                    {
                        curPos = this.ResetCycle(pixels, startPos, currentDataIndexes);
                        break;
                    }

                    //add the index to currentDataIndexes
                    currentDataIndexes.Add(currentIndex);
                    //increment curPos but before that save to set curPos to the end on the stop char
                    curPos += charPixels.Sum();

                    //if currently being handled character's position and details are stored in the VariableIndexesInfo dictionary then these details along with currentIndex are to be used to get ahold of the actual currentIndex
                    //this is done irrespective of whether currentIndex is stop or not
                    extraIndexes = VariableIndexesInfo.ContainsKey(currentDataIndexes.Count - 1) ? VariableIndexesInfo[currentDataIndexes.Count - 1] : null;

                    //now check if we have got the stop before proceeding
                    //if the actual currentIndex is stop then break out of the loop else continue scanning as we are yet to reach the end of barcode region
                    if (currentIndex == StopA || currentIndex == StopB)
                    {
                        isStopFound = true;
                        break;
                    }
                    // A stop that only came second in matching still ends the symbol, so a
                    // slightly worse stop reading does not run the scan past the end.
                    if (extraIndexes != null)
                    {
                        if (extraIndexes.Any(s => s == StopA || s == StopB))
                        {
                            isStopFound = true;
                            break;
                        }
                    }
                }

                //the cycle has already been reset, so continue scanning from the new position
                if (!isStopFound)
                    continue;

                // The stop's last bar merges with the quiet zone, so it is measured separately. -1
                // means it did not match.
                int stopPixelCount = GetLastBarPixelsOfStopPattern(pixels, curPos);
                // Both the last bar and the right quiet zone must match.
                if (stopPixelCount != -1 &&
                    HasRightQuietZone(pixels, curPos + stopPixelCount, (charPixels.Sum() + stopPixelCount) / StopCharDensity, 6))
                {
                    string data = ParseData(currentDataIndexes);
                    //Check variable tuples stored in VariableIndexesInfo for any other result
                    if (string.IsNullOrEmpty(data))
                    {
                        // Only a failed parse triggers the retries, so ambiguous readings never
                        // replace a reading that already passes the check digit.
                        data = TryFixIndexes(currentDataIndexes);
                    }
                    if (!string.IsNullOrEmpty(data))
                    {
                        results.Add(data);
                        curPos += stopPixelCount;
                        this.LastPixelOfPattern.Add(curPos);
                        // The next search starts right after this symbol. The variable-index
                        // dictionary is cleared on success.
                        VariableIndexesInfo.Clear();
                        continue;
                    }
                }
                //if all other validation fails then call reset chain and set curPos to the next value to be scanned
                curPos = this.ResetCycle(pixels, startPos, currentDataIndexes);
            }
            return results;
        }

        internal override bool DoPatternsMatch(int[] charPixels, byte[] pattern)
        {
            // Two limits must hold: every module stays under 179, and the average variance stays
            // under 64.
            return BarcodeDecoder.GetPatternVariance(charPixels, pattern, Code128ModuleMaxIndividualVariance) < Code128CharMaxAvgVariance;
        }

        /// <summary>
        /// Iterates over all variables stored to resolve them if possible.
        /// </summary>
        /// <returns>Result string obtained through resoluion or empty string if no result found.</returns>
        private static string TryFixIndexes(List<int> currentDataIndexes)
        {
            // Each position is tried alone first and then together with the positions before it,
            // so pairs of ambiguous characters are also covered.
            var previousPositions = new List<int>();
            foreach (var position in VariableIndexesInfo.Keys)
            {
                var data = CheckPositionVariables(currentDataIndexes, position, previousPositions);
                if (!string.IsNullOrEmpty(data))
                    return data;
                previousPositions.Add(position);
            }
            return string.Empty;
        }

        ///<remarks>
        /// We are making this temp copy of lists as our original lists should not be modified. Also computing these chainVariableResults is also very important so we don't affect the set of input variable indexes while checking for other meaningful data with different values.
        /// </remarks>
        private static string CheckPositionVariables(List<int> currentDataIndexes, int position, List<int> previousPositions)
        {
            var variables = VariableIndexesInfo[position];
            var chainVariableResults = new List<List<int>>();
            foreach (var variable in variables)
            {
                var tempDataIndexes = new int[currentDataIndexes.Count];
                currentDataIndexes.CopyTo(tempDataIndexes);
                tempDataIndexes[position] = variable;
                var newDataIndexes = new List<int>(tempDataIndexes);
                var data = ParseData(newDataIndexes);
                if (!string.IsNullOrEmpty(data))
                    return data;
                chainVariableResults.Add(newDataIndexes);
            }
            //check all positions which are before current position
            foreach (var pos in previousPositions)
            {
                // A snapshot is iterated because chainVariableResults grows inside the loop. Later
                // positions build on the combinations made earlier.
                var chainVariableResultsClone = new List<List<int>>(chainVariableResults);
                foreach (var newDataIndexes in chainVariableResultsClone)
                {
                    var tempDataIndexes = new int[newDataIndexes.Count];
                    newDataIndexes.CopyTo(tempDataIndexes);

                    foreach (var variable in VariableIndexesInfo[pos])
                    {
                        var tempChainResult = new int[tempDataIndexes.Length];
                        tempDataIndexes.CopyTo(tempChainResult, 0);

                        tempChainResult[pos] = variable;
                        var chainResult = new List<int>(tempChainResult);
                        var data = ParseData(chainResult);
                        if (!string.IsNullOrEmpty(data))
                            return data;
                        chainVariableResults.Add(chainResult);
                    }
                }
            }
            return string.Empty;
        }

        //The start point of the stop pattern is QuietZone. It is to be checked in FindFirstStartPosition. "startPos + Code128CharLength * 11 - 1" is the end of the barcode.
        private int GetLastBarPixelsOfStopPattern(byte[] vals, int curPos)
        {
            //last char before the barcode region is done explicitly - the thick junction bar which is sum of last element of stop pattern and quiet zone of width 10
            int[] lastCharPixels = GetCharPixels(vals, curPos, 1);
            if (!DoPatternsMatch(lastCharPixels, new byte[] { Code128Algorithm.StopChar[Code128Algorithm.StopChar.Length - 1] }))
            {
                return -1;
            }
            return lastCharPixels.Sum();
        }

        //This will parse character and return its index in the dictionary.
        private static int GetCharacter(int[] charPixels, int position)
        {
            int minimumAvgPixelDiff = Code128CharMaxAvgVariance;
            int index = -1;
            foreach (var dataSequence in Code128Patterns.Keys)
            {
                int variance = GetPatternVariance(charPixels, dataSequence, Code128ModuleMaxIndividualVariance);
                if (variance < minimumAvgPixelDiff)
                {
                    if (index != -1)
                    {
                        // The replaced best match stays available as an alternative reading.
                        UpdateVariableIndexesDictionary(position, index);
                    }

                    minimumAvgPixelDiff = variance;
                    index = Code128Patterns[dataSequence];
                }
                else if (variance < Code128CharMaxAvgVariance && index != -1)
                {
                    //update the dictionary if variance is less than Code128CharMaxAvgVariance and any index match is available
                    var extraIndex = Code128Patterns[dataSequence];
                    UpdateVariableIndexesDictionary(position, extraIndex);
                }
            }
            return index;
        }

        private static void UpdateVariableIndexesDictionary(int position, int index)
        {
            // A position can collect several alternatives, and duplicates are kept.
            List<int> indexes = VariableIndexesInfo.Keys.Contains(position) ? VariableIndexesInfo[position] : new List<int>();
            indexes.Add(index);
            if (!VariableIndexesInfo.Keys.Contains(position))
                VariableIndexesInfo.Add(position, indexes);
        }

        /// <summary>
        /// This method constructs a raw string from the current dataIndexes and then calls the CalculateData methods
        /// </summary>
        /// <param name="dataIndexes"></param>
        /// <returns></returns>
        private static string ParseData(List<int> dataIndexes)
        {
            var result = new StringBuilder();
            var constructedDataFromBarcode = new StringBuilder();
            //start, checksum and stop characters are required
            if (dataIndexes.Count > 2)
            {
                // Start codes 103, 104 and 105 are cast to 'g', 'h' and 'i', so code sets A, B and
                // C are tracked as those chars.
                char currentDataSet = (char)dataIndexes[0];
                if (currentDataSet != 'g' && currentDataSet != 'h' && currentDataSet != 'i')
                    return string.Empty;
                constructedDataFromBarcode.Append(currentDataSet);
                bool shifted = false;

                // Stops two short of the end, so the check character and the stop never reach the
                // data.
                for (int i = 1; i < dataIndexes.Count - 2; i++)
                {
                    int val = dataIndexes[i];
                    // Every index, switches included, feeds the check digit, while switch codes
                    // add nothing to the text.
                    constructedDataFromBarcode.Append((char)val);
                    if (val == StopA || val == StopB)
                        break;

                    switch (val)
                    {
                        case 102:
                            //FNC1 is not added to the result
                            break;
                        case 99:
                            //Code C
                            if (currentDataSet == 'i')
                                result.Append(val.ToString("00"));
                            else
                                currentDataSet = 'i';
                            break;
                        case 100:
                            //Code B
                            currentDataSet = 'h';
                            break;
                        case 101:
                            //Code A
                            currentDataSet = 'g';
                            break;
                        //CODE 128 specification does not mention a Shift character(98) for CODE SET 'i' hence just treating it as appending two numbers
                        case 98:
                            // Shift swaps between A and B for exactly one character and then swaps
                            // back.
                            if (currentDataSet == 'i')
                                result.Append(val.ToString("00"));
                            else
                            {
                                //the next character is read in the other of 'g' and 'h'
                                shifted = true;
                            }
                            break;
                        default:
                            // In code set C each index becomes two digits. For example, 7 becomes
                            // "07".
                            if (currentDataSet == 'i')
                                result.Append(val.ToString("00"));
                            else
                            {
                                result.Append(GetCodeSetABAsciiValue(val, shifted ? (currentDataSet == 'g' ? 'h' : 'g') : currentDataSet));
                                shifted = false;
                            }
                            break;
                    }
                }

                //here i.Count - 2 to i.Count - 1 compares checksums and i.Count compares Stop char
                if(
                    (ushort)dataIndexes[dataIndexes.Count - 2] != Code128Algorithm.GenerateCheckDigit(constructedDataFromBarcode.ToString()) ||
                    (dataIndexes[dataIndexes.Count - 1] != StopA && dataIndexes[dataIndexes.Count - 1] != StopB))
                {
                    return string.Empty;
                }
            }
            //instead of building string and then converting to number which is overhead we are appending it just as string
            return result.ToString();
        }

        /// <summary>
        /// This method returns the code set 'g' or 'h' value in ascii
        /// </summary>
        /// <param name="s"></param>
        /// <param name="codeSet"></param>
        /// <returns></returns>
        private static char GetCodeSetABAsciiValue(int s, char codeSet)
        {
            if (codeSet == 'g')
            {
                if (s < 64)
                    return (char)(s + 32);
                return (char)(s - 64);
            }

            return (char)(s + 32);
        }

        /// <summary>
        /// Returns the earliest of the three start patterns at or after curPos, or -1 if none is
        /// found.
        /// </summary>
        private int FindFirstStartPosition(byte[] vals, int curPos)
        {
            //start characters A, B and C
            int posStartA = FindPattern(vals, curPos, Code128Algorithm.Code128Chars[103], 0);
            int posStartB = FindPattern(vals, curPos, Code128Algorithm.Code128Chars[104], 0);
            int posStartC = FindPattern(vals, curPos, Code128Algorithm.Code128Chars[105], 0);

            //if no start pattern is found then return -1
            if (posStartA == -1 && posStartB == -1 && posStartC == -1)
                return -1;

            //else return the minimum out of all three patterns
            posStartA = (posStartA == -1) ? int.MaxValue : posStartA;
            posStartB = (posStartB == -1) ? int.MaxValue : posStartB;
            posStartC = (posStartC == -1) ? int.MaxValue : posStartC;
            return Math.Min(posStartA, Math.Min(posStartB, posStartC));
        }

        /// <summary>
        /// We are implementing this method as there are lots of common code amongst methods which are using it as register of patterns stored in FirstPixelOfPattern and LastPixelOfPattern needs to be manupulated before scanning of next symbol
        /// </summary>
        private int ResetCycle(byte[] pixels, int startPos, List<int> currentDataIndexes)
        {
            //here a pattern is found at the current pos but it is not valid. So remove the startPos found from FirstPixelOfPattern
            this.FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);

            //clear the VariableIndexesInfo dictionary as we are starting a fresh scan
            VariableIndexesInfo.Clear();

            //clear the currentDataIndexes 
            currentDataIndexes.Clear();

            //store the just above unscannable startPos in curPos
            return startPos + GetBarPixelsNumber(pixels, startPos);
        }
    }
}
