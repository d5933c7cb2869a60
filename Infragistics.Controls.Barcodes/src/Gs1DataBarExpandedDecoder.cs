/*
 * Decodes GS1 DataBar Expanded symbols from one row of pixels, testing pixel values against 255
 * and 0. Decode scans the row for finder patterns, reads the character on each side of each finder
 * into an ExpandedSegment, and stores these in Segments. ExtractSymbolsInfo then chains segments
 * whose characters touch end to end. ParseSegmentInfo checks each chain's pixel extent and its
 * mod-211 checksum, then turns the 12-bit character values into text through
 * AbstractExpandedParser. Each accepted symbol appends its pixel span to the base class lists
 * FirstPixelOfPattern and LastPixelOfPattern, which ClearProperties resets at the start of Decode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
	internal class Gs1DataBarExpandedDecoder : Gs1DataBarFamilyDecoder
	{
		#region Constants

		/// <summary>
		/// Module width of one segment; Decode stops scanning this many pixels before the row's
		/// end, and ParseSegmentInfo multiplies it by the segment count to get a symbol's expected
		/// width.
		/// </summary>
		private const int SegmentLength = 49;
		private const int MinSegmentsNumber = 2;
		private const int MaxSegmentsNumber = 11;
		/// <summary>
		/// Number of adjacent pairs taken from a five-run finder candidate, the element count
		/// passed to CalculateValue, and the lowest accepted first-group sum.
		/// </summary>
		private const int K = 4;
		/// <summary>
		/// Modules per data character; ParseSegmentInfo subtracts it when the last segment has no
		/// right character.
		/// </summary>
		private const int N = 17;
		private const int MaxSpread = 300;
		private const int MaxSegments = 24;
		private const int MinVote = 1;
		private const int MaxBits = 248;
		/// <summary>
		/// Modules covered by the two finder pairs that ExtractFinderPattern uses to size one
		/// module.
		/// </summary>
		private const int GroupMax = 14;

		#endregion // Constants

		#region Fields

		/// <summary>
		/// Filled in scan order by Decode; ExtractSymbolsInfo depends on that left-to-right order
		/// to chain neighbours.
		/// </summary>
		private List<ExpandedSegment> Segments = new List<ExpandedSegment>();

		#endregion // Fields

		#region Methods

		internal override void ClearProperties()
		{
			base.ClearProperties();

			// Segments left from an earlier row would otherwise be chained into this row's
			// symbols.
			this.Segments.Clear();
		}

		public override List<string> Decode(byte[] pixels)
		{
			List<string> result = new List<string>();
			if (pixels == null)
			{
				return result;
			}

			this.ClearProperties();

			// curPos only moves forward, past a whole segment or past one run, so the loop ends.
			for (int curPos = 0; curPos >= 0 && curPos < pixels.Length - SegmentLength; )
			{
				ExpandedSegment newSegment = Gs1DataBarExpandedDecoder.FindNextSegment(pixels, curPos);

				if (newSegment != null)
				{
					this.Segments.Add(newSegment);
					// Resume after the right character if present, else after the finder, so the
					// same finder is not found twice.
					curPos = newSegment.RightCharater != null ? newSegment.RightCharater.LastIndex : newSegment.FinderPattern.LastPatternIndex;
				}
				else
				{
					// No segment here: skip just the current run (symbol[0] is its width) and
					// retry from the next one.
					int[] symbol = BarcodeDecoder.GetCharPixels(pixels, curPos, 1, pixels[curPos]);
					if (symbol == null)
					{
						break;
					}
					curPos += symbol[0];
				}
			}

			// ParseSegmentInfo rejects chains shorter than two, so one segment can never form a
			// symbol.
			if (this.Segments.Count >= Gs1DataBarExpandedDecoder.MinSegmentsNumber)
			{
				result.AddRange(this.ExtractSymbolsInfo(pixels));
			}

			return result;
		}

		private IEnumerable<string> ExtractSymbolsInfo(byte[] vals)
		{
			if (this.Segments.Count < Gs1DataBarExpandedDecoder.MinSegmentsNumber)
			{
				return null;
			}

			List<string> result = new List<string>();

			for (int i = 0; i < this.Segments.Count; )
			{
				List<ExpandedSegment> symbolSegments = new List<ExpandedSegment>();
				symbolSegments.Add(this.Segments[i]);

				// A segment joins when its left character starts exactly where the previous right
				// character ends. A segment without a right character ends the chain and is added
				// without that check. Example: A's right ends at 100 and B's left starts at 100,
				// so they chain; at 105, A stands alone and is rejected.
				for (int j = i + 1; j < this.Segments.Count; j++)
				{
					if (symbolSegments[symbolSegments.Count - 1].RightCharater == null)
					{
						break;
					}

					if (this.Segments[j].RightCharater == null)
					{
						symbolSegments.Add(this.Segments[j]);
						break;
					}
					else if (symbolSegments[symbolSegments.Count - 1].RightCharater.LastIndex != this.Segments[j].LeftCharacter.FirstIndex)
					{
						break;
					}

					symbolSegments.Add(this.Segments[j]);
				}

				string symbolInfo = this.ParseSegmentInfo(symbolSegments, vals);

				if (!String.IsNullOrEmpty(symbolInfo))
				{
					result.Add(symbolInfo);
				}

				// Skip every segment just consumed, so each belongs to exactly one chain.
				i += symbolSegments.Count;
			}

			return result;
		}

		private string ParseSegmentInfo(List<ExpandedSegment> symbolSegments, byte[] vals)
		{
			// A chain must start at a finder whose IsEven is set.
			if (symbolSegments.Count < 2 || !symbolSegments[0].FinderPattern.IsEven)
			{
				return null;
			}

			string symbol = String.Empty;

			ExpandedSegment lastSegment = symbolSegments[symbolSegments.Count - 1];
			// The colour at the symbol's far edge follows the last finder: 255 when IsEven,
			// otherwise 0.
			byte endEvenValue = lastSegment.FinderPattern.IsEven ? (byte)255 : (byte)0;
			int endIndex = lastSegment.RightCharater != null ? lastSegment.RightCharater.LastIndex : lastSegment.FinderPattern.LastPatternIndex;
			// Expected width in modules is 49 per segment plus 4, less 17 when the last right
			// character is absent. Example: three segments ending in a right character give 151;
			// without it, 134.
			int width = symbolSegments.Count * Gs1DataBarExpandedDecoder.SegmentLength + Gs1DataBarExpandedDecoder.K;
			if (lastSegment.RightCharater == null)
			{
				width -= Gs1DataBarExpandedDecoder.N;
			}

			// The base class checks the span from the first left character to just before endIndex
			// against that width; null rejects the chain.
			int[] startEnd = this.CalculateSymbolStartEnd(vals, symbolSegments[0].LeftCharacter.FirstIndex, endIndex - 1, 255, endEvenValue, width);

			if (startEnd != null && Gs1DataBarExpandedDecoder.IsChecksumCorrect(symbolSegments))
			{
				symbol = Gs1DataBarExpandedDecoder.ConstructResult(symbolSegments);

				// Spans are recorded only for accepted chains, keeping these lists in step with
				// the returned strings.
				this.FirstPixelOfPattern.Add(startEnd[0]);
				this.LastPixelOfPattern.Add(startEnd[1]);
			}

			return symbol;
		}

		private static string ConstructResult(List<ExpandedSegment> symbolSegments)
		{
			return AbstractExpandedParser.GetParser(GetBitsArrayOfSegments(symbolSegments)).ParseData();
		}

		private static byte[] GetBitsArrayOfSegments(List<ExpandedSegment> symbolSegments)
		{
			// The first left character holds the value compared in IsChecksumCorrect and is left
			// out. Example: three segments, the last without a right character, give 2*3-1-1 = 4
			// characters, 48 bits.
			int totalCharacters = (symbolSegments.Count << 1) - 1;
			if (symbolSegments[symbolSegments.Count - 1].RightCharater == null)
			{
				totalCharacters--;
			}

			byte[] bits = new byte[12 * totalCharacters];
			int index = 0;

			// Adding first character
			int val = symbolSegments[0].RightCharater.DataValue;
			// Each value becomes 12 binary digits, most significant first, zero-padded, one digit
			// per byte.
			string t = BarcodeAlgorithm.BaseConvert(2, val.ToString(), 10).PadLeft(12, '0');
			for (int i = 0; i < t.Length; i++)
			{
				char ch = t[i];
				bits[index++] = byte.Parse(ch.ToString());
			}

			// Adding segments info
			for (int segNum = 1; segNum < symbolSegments.Count; segNum++)
			{
				ExpandedSegment segment = symbolSegments[segNum];

				// From the second segment on, left then right characters are appended in the order
				// they appear.
				val = segment.LeftCharacter.DataValue;
				t = BarcodeAlgorithm.BaseConvert(2, val.ToString(), 10).PadLeft(12, '0');
				for (int i = 0; i < t.Length; i++)
				{
					char ch = t[i];
					bits[index++] = byte.Parse(ch.ToString());
				}

				if (segment.RightCharater != null)
				{
					val = segment.RightCharater.DataValue;
					t = BarcodeAlgorithm.BaseConvert(2, val.ToString(), 10).PadLeft(12, '0');
					for (int i = 0; i < t.Length; i++)
					{
						char ch = t[i];
						bits[index++] = byte.Parse(ch.ToString());
					}
				}
			}

			return bits;
		}

		private static bool IsChecksumCorrect(List<ExpandedSegment> symbolSegments)
		{
			ExpandedSegment segment = symbolSegments[0];
			Character first = segment.LeftCharacter;
			// The sum starts with the first right character; n counts characters, starting at 2
			// for both characters of the first segment.
			int checksum = segment.RightCharater.Checksum;
			int n = 2;

			for (int i = 1; i < symbolSegments.Count; i++)
			{
				segment = symbolSegments[i];
				checksum += segment.LeftCharacter.Checksum;
				n++;
				if (segment.RightCharater != null)
				{
					checksum += segment.RightCharater.Checksum;
					n++;
				}
			}

			// The first left character must equal 211*(n-4) plus the sum mod 211. Example: three
			// full segments give n = 6, so a sum of 100 requires 2*211+100 = 522.
			checksum %= 211;
			return 211 * (n - 4) + checksum == first.DataValue;
		}

		private static ExpandedSegment FindNextSegment(byte[] vals, int curPos)
		{
			Gs1DataBarFinderPattern leftPattern = Gs1DataBarExpandedDecoder.RecognizeExpandedFinderPattern(vals, curPos);

			if (leftPattern == null)
			{
				return null;
			}

			// The five finder runs are reread from the finder's start and reversed for a finder
			// without IsEven, so their order always matches.
			int index = leftPattern.FirstPatternIndex;
			int[] bars = BarcodeDecoder.GetCharPixels(vals, index, 5, vals[index]);
			if (bars == null)
			{
				return null;
			}

			if (!leftPattern.IsEven)
			{
				bars = BarcodeDecoder.ReverseIntArray(bars);
			}

			// pitch is the pixel width of the first four runs, the size reference for the
			// neighbouring characters.
			int pitch = bars.Sum() - bars[bars.Length - 1];

			Character leftChar = Gs1DataBarExpandedDecoder.DecodeCharacter(vals, leftPattern, pitch, false);

			if (leftChar == null)
			{
				return null;
			}

			// A missing right character is allowed; it can occur only on a symbol's last segment.
			Character rightChar = Gs1DataBarExpandedDecoder.DecodeCharacter(vals, leftPattern, pitch, true);

			return new ExpandedSegment(
				leftChar,
				leftPattern,
				rightChar);
		}

		private static Character DecodeCharacter(byte[] vals, Gs1DataBarFinderPattern finderPattern, int pitch, bool isRight)
		{
			// evenSymbol is true when an IsEven finder starts on 255 or another finder starts on
			// 0; it sets the reading direction.
			bool evenSymbol = finderPattern.IsEven ? vals[finderPattern.FirstPatternIndex] == 255 : vals[finderPattern.FirstPatternIndex] == 0;

			// The right character begins where the finder ends; the left one is located by
			// GetFirstPatternIndex from the finder's first index with a count of 8.
			int curPos = isRight ? finderPattern.LastPatternIndex : Gs1DataBarFamilyDecoder.GetFirstPatternIndex(vals, finderPattern.FirstPatternIndex, 8);

			if (curPos == -1)
			{
				return null;
			}

			int startPos = curPos;
			// For reversed reading the start moves by one GetFirstPatternIndex step and the nine
			// runs are reversed below, so nkChar always has the same element order.
			if ((isRight && evenSymbol) || (!isRight && !evenSymbol))
			{
				startPos = Gs1DataBarFamilyDecoder.GetFirstPatternIndex(vals, curPos, 1);
			}
			if (startPos == -1)
			{
				return null;
			}

			int[] oddBars = BarcodeDecoder.GetCharPixels(vals, startPos, 9, vals[startPos]);
			if (oddBars == null)
			{
				return null;
			}
			if ((isRight && evenSymbol) || (!isRight && !evenSymbol))
			{
				oddBars = BarcodeDecoder.ReverseIntArray(oddBars);
			}

			int charWidth = oddBars.Sum() - oddBars[oddBars.Length - 1];

			int parityIndex = finderPattern.ParityIndex;
			int evenVal = Gs1DataBarAlgorithm.Finders[finderPattern.ParityIndex][0];

			// charWidth must lie between 33/29 and 35/27 of pitch. Example: pitch 60 allows 69 to
			// 77 pixels.
			if ((charWidth * 27L <= pitch * 35L) && (charWidth * 29L >= pitch * 33L))
			{
				// Selects the PairWeights entry: four per finder value, two for finder parity, one
				// for side. Example: parity index 2, no IsEven, right side gives 11.
				int charNum = 4 * parityIndex + (finderPattern.IsEven ? 0 : 2) + (isRight ? 1 : 0);
				int evenKnown, oddKnown;
				if (finderPattern.IsEven)
				{
					oddKnown = evenVal;
					evenKnown = 1;
				}
				else
				{
					oddKnown = 1;
					evenKnown = evenVal;
				}

				// knownElement is either the first entry of the finder's row in
				// Gs1DataBarAlgorithm.Finders or 1, chosen by finder parity, evenSymbol and side;
				// it anchors the element solve in CalculateCharData.
				int knownElement;
				if (evenSymbol)
				{
					knownElement = isRight ? evenKnown : oddKnown;
				}
				else
				{
					knownElement = isRight ? oddKnown : evenKnown;
				}

				return Gs1DataBarExpandedDecoder.CalculateCharData(charNum, oddBars, knownElement, finderPattern.ParityIndex, curPos);
			}
			return null;
		}

		private static Character CalculateCharData(int charNum, int[] nkChar, int knownElement, int currentFinderE, int firstIndex)
		{
			int[] newBarsArr = new int[8];
			int[] widthsArr = new int[9];

			// Rows of six, chosen by first-group sum: required first sum, its maximum element,
			// required second sum, its maximum element, multiplier, offset.
			int[] wordBase = 
            {
                  12,   7,   5,   2,   4,    0,
                  10,   5,   7,   4,  20,  348,
                   8,   4,   9,   5,  52, 1388,
                   6,   3,  11,   6, 104, 2948,
                   4,   1,  13,   8, 204, 3988
            };

			int symbolWidth = nkChar.Sum() - nkChar[nkChar.Length - 1];

			for (int i = 0; i < 7; i++)
			{
				// Adjacent runs are measured in pairs, then unpacked into single elements below.
				newBarsArr[i] = nkChar[i] + nkChar[i + 1];
			}

			// One module in thousandths of a pixel for a 17-module character. Example: 68 pixels
			// give 4000, so a 12-pixel pair rounds to (12000+2000)/4000 = 3 modules.
			long divider = symbolWidth * 1000L / 17;

			newBarsArr[7] = nkChar[7] + nkChar[8];

			int k = 7;
			// Solve from the end: the last element is its pair minus knownElement, each earlier
			// one its pair minus the next element. nkChar is overwritten with module widths, and
			// any element under one rejects the character.
			nkChar[k] = (int)((newBarsArr[k] * 1000L + divider / 2) / divider) - knownElement;
			if (nkChar[k] < 1 || nkChar[k] + knownElement != (int)((newBarsArr[k] * 1000L + divider / 2) / divider))
			{
				return null;
			}

			for (k--; k >= 0; k--)
			{
				nkChar[k] = (int)((newBarsArr[k] * 1000L + divider / 2) / divider) - nkChar[k + 1];
				if (nkChar[k] < 1 || nkChar[k] + nkChar[k + 1] != (int)((newBarsArr[k] * 1000L + divider / 2) / divider))
				{
					return null;
				}
			}

			int checksum = 0;
			int weightRowNumber = Gs1DataBarAlgorithm.PairWeights[charNum];
			int sumWidths1 = 0;
			int maxWidth1 = 0;
			bool noNarrow1 = false;
			// Even-index elements form the first group: sum, maximum, presence of a one-module
			// element, and a checksum whose weight starts at PairWeights[charNum] and is
			// multiplied by 9 mod 211 per element.
			for (int i = 0; i < 4; i++)
			{
				if (maxWidth1 < nkChar[i * 2])
				{
					maxWidth1 = nkChar[i * 2];
				}
				widthsArr[i] = nkChar[i * 2];
				sumWidths1 += widthsArr[i];
				noNarrow1 |= (widthsArr[i] == 1);

				checksum += widthsArr[i] * weightRowNumber;
				checksum %= 211;
				weightRowNumber *= 9;
				weightRowNumber %= 211;
			}

			// Row offset is (12 - sum) * 3. Example: sum 8 gives 12, the row 8, 4, 9, 5, 52, 1388.
			int evenTotal = (12 - sumWidths1) * 6 / 2;

			// Rejects a first element over 4, an odd sum, a sum outside 4 to 12 or unequal to its
			// row's, or a group with no one-module element.
			if (widthsArr[0] > 4 || sumWidths1 > 12 || sumWidths1 < K || (sumWidths1 & 1) != 0 || sumWidths1 != wordBase[evenTotal] || !noNarrow1)
			{
				return null;
			}

			int t11 = wordBase[evenTotal + 1];

			if (maxWidth1 > t11)
			{
				return null;
			}

			int val = Gs1DataBarAlgorithm.CalculateValue(widthsArr, K, t11, false);
			int result = val * wordBase[evenTotal + 4] + wordBase[evenTotal + 5];

			// The odd-index group continues the same checksum, with weights starting at three
			// times the first weight mod 211.
			weightRowNumber = Gs1DataBarAlgorithm.PairWeights[charNum] * 3 % 211;
			sumWidths1 = 0;
			int maxWidth2 = 0;

			for (int i = 0; i < 4; i++)
			{
				if (maxWidth2 < nkChar[i * 2 + 1])
				{
					maxWidth2 = nkChar[i * 2 + 1];
				}
				widthsArr[i] = nkChar[i * 2 + 1];
				sumWidths1 += widthsArr[i];
				checksum += widthsArr[i] * weightRowNumber;
				checksum %= 211;
				weightRowNumber *= 9;
				weightRowNumber %= 211;
			}

			if (sumWidths1 != wordBase[evenTotal + 2])
			{
				return null;
			}

			int t22 = wordBase[evenTotal + 3];

			if (maxWidth2 > t22)
			{
				return null;
			}

			val = Gs1DataBarAlgorithm.CalculateValue(widthsArr, K, t22, true);

			result += val;

			// The span starts at firstIndex, the unshifted curPos from DecodeCharacter.
			return new Character(result, checksum, firstIndex, firstIndex + symbolWidth);
		}

		private static Gs1DataBarFinderPattern RecognizeExpandedFinderPattern(byte[] vals, int curPos)
		{
			int[] pairWidths = new int[K];

			// Each run in turn is tried as a finder start, stopping K+N pixels before the end.
			while (curPos < vals.Length - Gs1DataBarExpandedDecoder.K - Gs1DataBarExpandedDecoder.N)
			{
				int[] bars = BarcodeDecoder.GetCharPixels(vals, curPos, 5, vals[curPos]);
				if (bars == null)
				{
					return null;
				}

				for (int i = 0; i < Gs1DataBarExpandedDecoder.K; i++)
				{
					pairWidths[i] = bars[i] + bars[i + 1];
				}

				Gs1DataBarFinderPattern pattern = null;

				// Either pair 3 is 0.12 to 0.263 of pair 1, which passes true, or pair 0 is that
				// fraction of pair 2, which passes false; the flag sets which pairs size the
				// module.
				if (Gs1DataBarExpandedDecoder.AreElementsInRange(pairWidths[1], pairWidths[3], pairWidths[1]))
				{
					pattern = Gs1DataBarExpandedDecoder.ExtractFinderPattern(bars, curPos, true);
				}
				else if (Gs1DataBarExpandedDecoder.AreElementsInRange(pairWidths[0], pairWidths[2], pairWidths[2]))
				{
					pattern = Gs1DataBarExpandedDecoder.ExtractFinderPattern(bars, curPos, false);
				}

				if (pattern != null)
				{
					return pattern;
				}

				// Advance by one run and try again.
				curPos += bars[0];
			}
			return null;
		}

		private static Gs1DataBarFinderPattern ExtractFinderPattern(int[] bars, int curPos, bool isOdd)
		{
			// Indexed by [width3-1][width2-1]; -1 entries reject, others become the pattern's
			// value.
			int[][] extractFinderPatternArrary = 
            { 
                new int[] { -1, -1, -1, -1, -1, -1, -1, 0 }, 
                new int[] { -1, 5, -1, -1, -1, 4, -1, -1 }, 
                new int[] { -1, 3, -1, 2, -1, 1, -1, -1 } 
            };

			int[] normPairWidths = new int[K];
			int[] pairWidths = new int[K];

			for (int i = 0; i < Gs1DataBarExpandedDecoder.K; i++)
			{
				pairWidths[i] = bars[i] + bars[i + 1];
			}

			// Module size in thousandths of a pixel, assuming the two chosen pairs span 14
			// modules; with false the pairs are normalized in reverse order.
			long divider = ((isOdd ? pairWidths[0] + pairWidths[2] : pairWidths[3] + pairWidths[1]) * 1000L + Gs1DataBarExpandedDecoder.GroupMax / 2) / Gs1DataBarExpandedDecoder.GroupMax;
			for (int i = 0; i < Gs1DataBarExpandedDecoder.K; i++)
			{
				normPairWidths[i] = isOdd ? (int)((pairWidths[i] * 1000L + divider / 2) / divider) : (int)((pairWidths[K - 1 - i] * 1000L + divider / 2) / divider);
			}

			// Unpack single elements from pairs. Example: normalized pairs 5, 10, 9, 2 give 8, 2
			// and 3, so the table yields 3.
			int width1 = normPairWidths[2] - 1;
			int width2 = normPairWidths[1] - width1;
			int width3 = normPairWidths[0] - width2;

			if (Gs1DataBarExpandedDecoder.IsPatternFinder(normPairWidths, width3, width2))
			{
				int val = extractFinderPatternArrary[width3 - 1][width2 - 1];
				if (val == -1)
				{
					return null;
				}

				// The pattern covers all five runs from curPos.
				return new Gs1DataBarFinderPattern(val, curPos, curPos + bars.Sum(), isOdd);
			}
			return null;
		}

		private static bool IsPatternFinder(int[] normPairWidths, int width1, int width2)
		{
			// The last pair must be 2 modules, the first and third pairs 14 together, width1 1 to
			// 3 and width2 1 to 8.
			return normPairWidths[3] == 2 &&
				normPairWidths[0] + normPairWidths[2] == Gs1DataBarExpandedDecoder.GroupMax &&
				width1 >= 1 &&
				width1 <= 3 &&
				width2 >= 1 &&
				width2 <= Gs1DataBarExpandedDecoder.N >> 1;
		}

		private static bool AreElementsInRange(long firstElement, long secondElement, long measuringElement)
		{
			// True when (first+second)/measuring lies between 28/25 = 1.12 and 24/19, about 1.263.
			return ((firstElement + secondElement) * 19 <= measuringElement * 24 && !((firstElement + secondElement) * 25 < measuringElement * 28));
		}

		#endregion // Methods
	}
}
