/*
 * Finds Code 39 symbols in a single row of pixel values and returns the text of each. Decode
 * locates the '*' start pattern and requires a left quiet zone unless the start is at index 0. It
 * then reads characters one after another: GetCharacter marks each measured run as narrow (1) or
 * wide (3) against a threshold taken from the start character's width, and the resulting element
 * string is looked up in CharsCode39ReverseLookup, which the static constructor builds once. A
 * symbol ends at the next '*' that has a right quiet zone. FirstPixelOfPattern and
 * LastPixelOfPattern record the span of each accepted symbol, and a failed attempt removes its
 * start entry.
 */
using System;




using System.Collections.Generic;

using System.Text;

namespace Infragistics.Controls.Barcodes
{
    internal class Code39Decoder : LinearBarcodeDecoder
    {
        private const char StartChar = '*';

        private const char EndChar = '*';

        //Use this constant for dynamic thresh calculation
        private const double Code39TreshMeasure = 8.0;

        /// <summary>
        /// Maps the string form of each character's element pattern back to that character;
        /// GetByteSequenceString produces the key both when the table is built and when a character
        /// is read.
        /// </summary>
        private static readonly Dictionary<string, char> CharsCode39ReverseLookup;

        private static readonly int Code39CharLength;


        /// <summary>
        /// Passed with the end character's pixel width to GetBarModulesWidth to size the right
        /// quiet zone check.
        /// </summary>
        private const int Code39MinModulesDensity = 13;

        static Code39Decoder()
        {
            CharsCode39ReverseLookup = new Dictionary<string, char>();

            //Initialize the dictionary
            foreach (char val in Code39Algorithm.Code39Chars.Keys)
            {
                string s = BarcodeDecoder.GetByteSequenceString(Code39Algorithm.Code39Chars[val]);
                // The indexer, unlike Add, lets a repeated pattern string overwrite the earlier
                // key instead of throwing.
                CharsCode39ReverseLookup[s] = val;
            }
            // The element count of the '0' pattern fixes how many runs GetCharacter reads for
            // every character.
            Code39CharLength = Code39Algorithm.Code39Chars["0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%"[0]].Length;
        }

        public override List<string> Decode(byte[] pixels)
        {
            this.ClearProperties();
            var results = new List<string>();
            StringBuilder dataString = new StringBuilder();

            byte[] realData = pixels;
            // A null row gives an empty result list.
            if (realData == null)
                return results;

            int curPos = 0;
            int scanDistance = 3;

            // scanDistance is 3 until a start is found and becomes five start-character widths
            // afterwards, so the search stops once fewer pixels than that remain after curPos.
            while (curPos >= 0 && curPos < realData.Length - scanDistance)
            {
                int startPos = this.FindPattern(realData, curPos, Code39Algorithm.Code39Chars[StartChar], 0);
                if (startPos.Equals(-1))
                    return results;

                // A start found after index 0 without a left quiet zone is skipped by moving
                // curPos on by GetBarPixelsNumber at startPos; a start at index 0 is accepted
                // without the check.
                if (startPos > 0 && !HasLeftQuietZone(realData, startPos, (int)Math.Round((double)StartCharPixelsCount / (double)Code39Algorithm.Code39Chars[StartChar].Length), Code39Algorithm.Code39Chars[StartChar].Length / 2))
                {
                    curPos = startPos + GetBarPixelsNumber(realData, startPos);
                    continue;
                }

                scanDistance = StartCharPixelsCount * 5;
                FirstPixelOfPattern.Add(startPos);
                // The narrow/wide cut-off is an eighth of the start character's pixel width,
                // truncated: a 96-pixel start gives 12, so each character is tried at 12, then 11,
                // then 13.
                int thresh = (int)(StartCharPixelsCount / Code39TreshMeasure);
                curPos = startPos + StartCharPixelsCount;

                //This thresh is used for threshold deviation to solve the thresh issue.
                var threshArray = new int[] { thresh, thresh - 1, thresh + 1 };

                while (true)
                {
                    char? curChar = null;
                    BarcodeCharacter character;
                    int curDelta = 0;

                    // The thresholds are tried in order and the first whose element string is a
                    // known pattern wins; if none matches, curChar stays null and the attempt
                    // fails.
                    foreach (int curThresh in threshArray)
                    {
                        character = GetCharacter(realData, curPos, curThresh);
                        if (character == null)
                            continue;

                        curDelta = character.PixelsCount;
                        string sequence = BarcodeDecoder.GetByteSequenceString(character.DataSequence);
                        if (CharsCode39ReverseLookup.ContainsKey(sequence))
                        {
                            curChar = CharsCode39ReverseLookup[sequence];
                            break;
                        }
                    }

                    // A failed attempt discards the partial text and its start entry; the outer
                    // loop resumes from the current curPos, not from startPos.
                    if (!curChar.HasValue)
                    {
                        dataString.Clear();
                        FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);
                        break;
                    }

                    if (curChar.Equals(EndChar))
                    {
                        curPos += curDelta;
                        bool hasRightQuietZone = true;
                        // The right quiet zone is checked only when pixels remain, so a symbol
                        // ending exactly at the end of the array counts as having one.
                        if (realData.Length > curPos)
                        {
                            hasRightQuietZone = HasRightQuietZone(realData, curPos, BarcodeDecoder.GetBarModulesWidth(curDelta, (double)Code39MinModulesDensity), Code39CharLength / 2);
                        }
                        if (hasRightQuietZone)
                        {

                            //This method has a return type. But the impact of the return value of these lines is zero as the decoding is a arbitrary method with pixels as the input and result list as the output. Result is of type list. Irrespective of a seccessful decoding, the unsuccessful one will not get added to result list, and the loop will continue looking for a barcode in the given input signal.
                            LastPixelOfPattern.Add(curPos);
                            // Reading began after the start character and the end '*' is never
                            // appended, so the result holds only the characters between them.
                            results.Add(dataString.ToString());
                            dataString.Clear();
                            break;
                        }

                        dataString.Clear();
                        FirstPixelOfPattern.RemoveAt(FirstPixelOfPattern.Count - 1);
                        break;
                    }

                    dataString.Append(curChar);
                    curPos += curDelta;

                }
            }

            return results;
        }
        /// <summary>
        /// Marks widths above the threshold as wide (3) and the rest as narrow (1). The result is
        /// accepted only if exactly three elements are wide and no wide element is half or more of
        /// the three wide widths together: widths 10, 10 and 25 sum to 45, and 25 times 2 is 50, so
        /// null is returned.
        /// </summary>
        internal override int[] GetModulesSequence(int[] charPixels, double threshold, int modulesLength)
        {
            //1 - narrow bar
            //3 - wide bar

            int thresh = (int)threshold;
            int wideBars = 0;
            int pixelsWideBarsSum = 0;

            int[] testChar = new int[charPixels.Length];

            for (int j = 0; j < charPixels.Length; j++)
            {
                int curDelta = charPixels[j];
                if (charPixels[j] > thresh)
                {
                    testChar[j] = 3;
                    wideBars++;
                    pixelsWideBarsSum += curDelta;
                }
                else
                {
                    testChar[j] = 1;
                }
            }
            if (wideBars != 3)
                return null;

            for (int j = 0; j < charPixels.Length && wideBars > 0; j++)
            {
                if (charPixels[j] > thresh)
                {
                    wideBars--;
                    if ((charPixels[j] * 2) >= pixelsWideBarsSum)
                    {
                        return null;
                    }
                }
            }
            return testChar;
        }

        /// <summary>
        /// Skips any nonzero pixels at startPos to reach the first 0 pixel, then reads
        /// Code39CharLength runs; a run of length 0 or less returns null. PixelsCount is measured
        /// from startPos, so it includes the skipped pixels and moves the caller's curPos past the
        /// whole character.
        /// </summary>
        private static BarcodeCharacter GetCharacter(byte[] vals, int startPos, int thresh)
        {
            int curPos = startPos;
            while (curPos < vals.Length && vals[curPos] != 0)
            {
                curPos++;
            }

            byte[] dataChar = new byte[Code39CharLength];

            //parse only the bars and spaces of a single character
            for (int i = 0; i < Code39CharLength; i++)
            {
                int curDelta = GetBarPixelsNumber(vals, curPos);
                if (curDelta < 1)
                    return null;

                if (curDelta <= thresh)
                    dataChar[i] = 1; //narrow bar
                else
                    dataChar[i] = 3; //wide bar

                curPos += curDelta;
            }

            return new BarcodeCharacter(dataChar, curPos - startPos, Code39CharLength);
        }
    }
}
