using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text;
using System.Windows.Media;
namespace Infragistics.Controls.Barcodes
{
	internal class BarcodeDecoder
	{
		#region Constants

		/// <summary>
		/// The thresholding methods write only these two values, and the pattern search compares
		/// against them exactly.
		/// </summary>
		internal const byte White = 255;
		internal const byte Black = 0;
		internal const int NotFound = -1;
		protected const int IntShift = 8;
		private const int LuminanceBits = 5;
		/// <summary>
		/// Dropping 3 low bits maps 0 to 255 onto 32 histogram bins; for example, luminance 200
		/// falls in bin 25.
		/// </summary>
		private const int LuminanceShift = 8 - LuminanceBits;
		private const int LuminanceHistogram = 1 << LuminanceBits;
		internal const int PatternScale = 256;

		#endregion // Constants

		#region Constructors
		protected BarcodeDecoder()
		{
			Data = new List<string>();
		}
		#endregion // Constructors

		#region Properties
		internal List<string> Data { get; set; }
		#endregion // Properties

		#region Methods

		/// <summary>
		/// Extracts the modules sequence from character pixels collection.
		/// </summary>
		/// <param name="charPixels">The pixels.</param>
		/// <param name="threshold">The threshold (average module width).</param>
		/// <param name="modulesLength">Expected length of the modules.</param>
		/// <returns></returns>
		internal virtual int[] GetModulesSequence(int[] charPixels, double threshold, int modulesLength)
		{
			int[] sequence = new int[charPixels.Length];
			for (int i = 0; i < charPixels.Length; i++)
			{
				sequence[i] = GetBarModulesWidth(charPixels[i], threshold);
			}
			return sequence;
		}

		/// <summary>
		/// Determines whether the character pixels pattern and the specified pattern match.
		/// </summary>
		/// <param name="charPixels">The char pixels.</param>
		/// <param name="pattern">The pattern.</param>
		/// <returns></returns>
		internal virtual bool DoPatternsMatch(int[] charPixels, byte[] pattern)
		{
			return BarcodeDecoder.AreArraysEqual(charPixels, pattern);
		}

		/// <summary>
		/// Finds the specified pattern from the specified starting position.
		/// </summary>
		/// <param name="vals">The vals.</param>
		/// <param name="queryPos">The query pos.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="firstModuleColor">Color of the first module.</param>
		/// <returns></returns>
		internal int FindPattern(byte[] vals, int queryPos, byte[] pattern, byte firstModuleColor)
		{
			int pos = queryPos;
			byte oppositeColor = firstModuleColor == Black ? White : Black;

			while (pos < vals.Length)
			{
				// Skip to the start of the next run of the wanted colour.
				while (pos < vals.Length && vals[pos] != firstModuleColor)
				{
					pos++;
				}

				// No more found
				if (pos == vals.Length)
				{
					break;
				}

				int pixelsNumber = GetCharacterPixelsNumber(vals, pos, pattern, firstModuleColor);
				// Found
				if (pixelsNumber != BarcodeDecoder.NotFound)
				{
					// Side effect kept for derived decoders: the pixel width of the start pattern
					// just matched.
					StartCharPixelsCount = pixelsNumber;
					break;
				}

				// On a mismatch, skip the rest of this run so the next attempt starts at a fresh
				// run of the first colour.
				while (pos < vals.Length && vals[pos] != oppositeColor)
				{
					pos++;
				}

			}

			if (pos >= vals.Length)
			{
				return BarcodeDecoder.NotFound;
			}
			else
			{
				return pos;
			}
		}

		/// <summary>
		/// Gets the quiet zone block (the block of character symbols, which has the ratio this pattern) pixels number.
		/// </summary>
		/// <param name="vals">The vals.</param>
		/// <param name="startPos">The start position.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="firstModuleColor">Color of the first module.</param>
		/// <returns></returns>
		internal int GetCharacterPixelsNumber(byte[] vals, int startPos, byte[] pattern, byte firstModuleColor)
		{
			int charLength = pattern.Length;
			int[] charPixels = GetCharPixels(vals, startPos, charLength, firstModuleColor);
			if (charPixels == null)
			{
				return BarcodeDecoder.NotFound;
			}
			int charPixelsNumber = charPixels.Sum();

			// Total modules in the pattern; for example, a pattern of 1,1,2 gives 4.
			int moduleSum = pattern.Aggregate(0, (current, b) => current + b);
			var charWidth = (double)charPixelsNumber / moduleSum;

			// Tries the average module width and one pixel either side to tolerate rounding in bar
			// edges. For example, 40 pixels over 4 modules tries widths of 10, 9 and 11.
			var moduleWidths = new double[] { charWidth, charWidth - 1, charWidth + 1 };
			for (int i = 0; i < moduleWidths.Length; i++)
			{
				if (moduleWidths[i] <= 0)
					continue;

				var modulesLength = GetModulesSequence(charPixels, moduleWidths[i], moduleSum);
				if (modulesLength != null && DoPatternsMatch(modulesLength, pattern))
				{
					return charPixelsNumber;
				}
			}
			return BarcodeDecoder.NotFound;
		}

		/// <summary>
		/// Gets the character pixels count.
		/// </summary>
		/// <param name="pixels">The pixels.</param>
		/// <param name="curPos">The current pos.</param>
		/// <param name="elementsCount">The elements count.</param>
		/// <param name="firstModuleColor">Color of the first module.</param>
		/// <returns>Number of pixels to the end of character.</returns>
		internal static int[] GetCharPixels(byte[] pixels, int curPos, int elementsCount, byte firstModuleColor)
		{
			int pos = curPos;
			int k = 0;
			var charPixels = new int[elementsCount];
			// The start position must already be on the first module's colour, or there is no
			// character here.
			if (pixels.Length <= curPos || pixels[curPos] != firstModuleColor)
			{
				return null;
			}
			byte oppositeColor = firstModuleColor == BarcodeDecoder.Black ? BarcodeDecoder.White : BarcodeDecoder.Black;

			while (pos < pixels.Length && k < elementsCount)
			{
				while (pos < pixels.Length && pixels[pos] != oppositeColor)
				{
					pos++;
				}
				if (pos > pixels.Length)
				{
					return null;
				}
				// Length of the run that just ended, measured from the previous boundary.
				charPixels[k] = pos - curPos;
				curPos = pos;
				oppositeColor = oppositeColor == BarcodeDecoder.Black ? BarcodeDecoder.White : BarcodeDecoder.Black;
				k++;
			}

			// Returns null when the row ends before all elements are found; a run that reaches the
			// end of the row still counts as an element.
			return k == elementsCount ? charPixels : null;
		}

		/// <summary>
		/// Gets the width of the bar modules.
		/// </summary>
		/// <param name="barPixels">The bar pixels.</param>
		/// <param name="narrowBarWidth">The narrow bar width.</param>
		/// <returns></returns>
		internal static byte GetBarModulesWidth(int barPixels, double narrowBarWidth)
		{
			// The result is the run length in module widths, rounded: under 0.5 gives 0, a rounded
			// 5 is clamped to 4, and values above 5 are kept as they are. For example, 27 pixels
			// at width 9 gives 3.
			var wide = barPixels / narrowBarWidth;
			if (wide < 0.5)
			{
				return 0;
			}
			int wider = (int)Math.Round(wide);
			if (wider == 5)
			{
				wider = 4;
			}
			else if (wider == 0)
			{
				wider = 1;
			}

			return (byte)wider;
		}

		internal static int GetPatternVariance(int[] charPixels, byte[] pattern, int moduleVariance)
		{
			// Returns an averaged difference in fixed point with 8 fractional bits, or
			// int.MaxValue when the row is empty or any single element is off by more than the
			// allowed module variance.
			int totalPixels = charPixels.Sum();

			if (totalPixels == 0)
				return int.MaxValue;

			int totalModuleSize = pattern.Sum(c => c);

			// Width of one module scaled by 256. For example, 40 pixels over 4 modules gives 2560.
			var unitBarWidth = (totalPixels << 8) / totalModuleSize;
			// NOTE: This shifting is consistent with the two above shifting operations    
			var unitWidthVariance = (moduleVariance * unitBarWidth) >> 8;

			var total = 0;
			for (int i = 0; i < charPixels.Length; i++)
			{
				// NOTE: Left shift for accuracy
				var charPixel = charPixels[i] << 8;
				var correctPixels = pattern[i] * unitBarWidth;

				var variance = Math.Abs(charPixel - correctPixels);

				if (variance > unitWidthVariance)
				{
					return Int32.MaxValue;
				}

				total += variance;
			}

			return total / totalPixels;
		}

		/// <summary>
		/// Gets the bar pixels number.
		/// </summary>
		/// <param name="vals">The luminance vales.</param>
		/// <param name="startPos">The start pos.</param>
		/// <returns></returns>
		internal static int GetBarPixelsNumber(byte[] vals, int startPos)
		{
			if (startPos >= vals.Length || startPos < 0)
			{
				return 0;
			}

			byte firstModuleColor = vals[startPos];
			int pixelsCount = 1;
			for (int i = startPos + 1; i < vals.Length; i++)
			{
				if (vals[i] != firstModuleColor)
				{
					break;
				}

				pixelsCount++;
			}

			return pixelsCount;
		}


		/// <summary>
		/// Determines whether the quiet zone is available right near the specified position.
		/// </summary>
		/// <param name="pixels">The pixels.</param>
		/// <param name="queryPos">The query pos.</param>
		/// <param name="xDimension">X dimension.</param>
		/// <param name="modulesNumber">The modules number.</param>
		/// <returns>
		///  True, if the quiet zone is available; otherwise, false.
		/// </returns>
		internal static bool HasRightQuietZone(byte[] pixels, int queryPos, double xDimension,
			int modulesNumber)
		{
			if (queryPos > pixels.Length)
			{
				return false;
			}

			// The quiet zone must be white for modulesNumber module widths, stopping before the
			// last pixel of the row.
			var endPos = (int)(queryPos + xDimension * modulesNumber);

			for (int k = queryPos; pixels.Length - 1 > k && k < endPos; k++)
			{
				if (pixels[k] != White)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Determines whether the quiet zone is available left near the specified position.
		/// </summary>
		/// <param name="pixels">The pixels.</param>
		/// <param name="queryPos">The query index.</param>
		/// <param name="xDimension">X dimension.</param>
		/// <param name="modulesNumber">The modules number.</param>
		/// <returns></returns>
		internal static bool HasLeftQuietZone(byte[] pixels, int queryPos, double xDimension, int modulesNumber)
		{
			if (queryPos < 0)
			{
				return false;
			}

			// Walks leftward from just before queryPos; pixel 0 is never checked.
			for (int k = queryPos - 1, endPos = (int)(queryPos - xDimension * modulesNumber); k > 0 && k > endPos; k--)
			{
				if (pixels[k] != White)
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// Determines whether the specified arrays are equal.
		/// </summary>
		/// <param name="arr1">The first array.</param>
		/// <param name="arr2">The second array.</param>
		/// <returns></returns>
		internal static bool AreArraysEqual(IEnumerable arr1, IEnumerable arr2)
		{
			IEnumerable<object> list1 = arr1.OfType<object>();
			IEnumerable<object> list2 = arr2.OfType<object>();

			if (!list1.Count().Equals(list2.Count()))
			{
				return false;
			}

			IEnumerator<object> enLeft = list1.GetEnumerator();
			IEnumerator<object> enRight = list2.GetEnumerator();

			try
			{
				while (enLeft.MoveNext() && enRight.MoveNext())
				{
					// Elements are compared as integers through their text form so byte and int
					// arrays can be matched; anything that does not parse counts as unequal.
					var itemLeft = int.Parse(enLeft.Current.ToString());
					var itemRight = int.Parse(enRight.Current.ToString());
					if (itemLeft != itemRight)
						return false;
				}
			}
			catch { return false; }

			return true;
		}

		internal virtual void ClearProperties()
		{
		}

		/// <summary>
		/// Apply the threshold function.
		/// </summary>
		/// <param name="luminanceList">The luminance list.</param>
		/// <param name="threshold">The threshold.</param>
		internal static byte[] ApplyThresholdFunctionByLuminanceThresh(List<byte[]> luminanceList, out int threshold)
		{
			// Expects three rows: the row above, the row itself and the row below. Any other count
			// gives no output and a default threshold of 100.
			if (luminanceList.Count != 3)
			{
				threshold = 100;
				return null;
			}
			byte[] lum = luminanceList[0];
			byte[] luminance = luminanceList[1];
			byte[] lum0 = luminanceList[2];

			byte[] vals = new byte[luminance.Length];

			var histogram = new double[LuminanceHistogram];

			for (int i = 0; i < luminance.Length; i++)
			{
				// Neighbouring rows count half as much as the centre row.
				histogram[lum[i] >> LuminanceShift] += 0.5;
				histogram[luminance[i] >> LuminanceShift]++;
				histogram[lum0[i] >> LuminanceShift] += 0.5;
			}

			threshold = CalculateThresh(histogram);

			if (threshold == BarcodeReader.Undefined)
			{
				return null;
			}

			for (int x = 1; x < luminance.Length - 1; x++)
			{
				byte left = lum[x - 1];
				int left0 = lum0[x - 1];

				int right = lum[x + 1];
				int right0 = lum0[x + 1];

				int center = luminance[x];

				int leftCenter = luminance[x - 1];

				byte centerUp = lum[x];
				int centerUp0 = lum0[x];
				int centerCenter = luminance[x + 1];

				// Sharpening: 24 times the centre, minus twice the four direct neighbours and once
				// the four diagonals; the weights sum to 12, so dividing by 12 keeps a flat area
				// at its own luminance. For example, a flat area of 100 gives 2400 minus 800 minus
				// 400, which is 1200, then 100.
				int a = center * 24 - (centerUp + leftCenter + centerCenter + centerUp0) * 2 - left - left0
							- right - right0;
				int b = a / 12;
				int c = b < threshold ? Black : White;

				vals[x] = (byte)c;
			}

			// The end pixels have no horizontal neighbours, so they are thresholded without the
			// filter.
			vals[0] = luminance[0] < threshold ? Black : White;
			vals[luminance.Length - 1] = luminance[luminance.Length - 1] < threshold ? Black : White;

			return vals;
		}

		static int CalculateThresh(double[] histogram)
		{
			var histogramLength = histogram.Length;

			var firstPeakMaximumCount = 0D;
			int firstPeakMax = 0;

			var secondPeakMaximunCount = 0D;

			for (int i = 0; i < histogramLength; i++)
			{
				// Both maxima are tracked with the same test, so firstPeakMax is the index of the
				// highest bin and both counts end up equal to its height.
				if (histogram[i] > secondPeakMaximunCount)
				{
					firstPeakMax = i;
					secondPeakMaximunCount = histogram[i];
				}
				if (histogram[i] > firstPeakMaximumCount)
				{
					firstPeakMaximumCount = histogram[i];
				}
			}

			// Find the distance to the best peak
			int thresholdValue = 0;
			double bestVariance = 0;
			for (int i = 0; i < histogramLength; i++)
			{
				int distance = i - firstPeakMax;
				// The second peak is the bin with the largest count times squared distance from
				// the first peak, which favours tall bins far away.
				double variance = histogram[i] * distance * distance;
				if (variance > bestVariance)
				{
					thresholdValue = i;
					bestVariance = variance;
				}
			}

			// Normalize
			if (firstPeakMax > thresholdValue)
			{
				int temp = firstPeakMax;
				firstPeakMax = thresholdValue;
				thresholdValue = temp;
			}

			// If is too close to 0
			if ((thresholdValue - firstPeakMax) <= histogramLength >> 4)
			{
				return BarcodeReader.Undefined;
			}

			// Find distance to second peak
			int finalThresholdValue = thresholdValue - 1;
			var secondPeakScore = -1D;
			for (int i = thresholdValue - 1; i > firstPeakMax; i--)
			{
				var lengthDist = (i - firstPeakMax) * (i - firstPeakMax);
				// Scores the valley between the peaks: far from the lower peak, close to the upper
				// one, and low in count.
				var countDist = (thresholdValue - i) * (firstPeakMaximumCount - histogram[i]);
				double secondPeakVariance = lengthDist * countDist;

				if (secondPeakVariance > secondPeakScore)
				{
					finalThresholdValue = i;
					secondPeakScore = secondPeakVariance;
				}
			}

			// Shifting by 3 converts the bin index back to the luminance scale; for example, bin
			// 16 gives 128.
			return finalThresholdValue << 3;
		}

		/// <summary>
		/// Applies the matrix threshold function.
		/// </summary>
		/// <param name="pixels">The pixels.</param>
		/// <returns>
		/// 	The pixels converted to black and white.
		/// </returns>
		internal byte[][] ApplyMatrixThresholdFunction(byte[][] pixels)
		{
			if (pixels == null || pixels.Length == 0)
			{
				return pixels;
			}

			var mins = GetMinMax(pixels);
			// The midpoint between the darkest and brightest value in the whole matrix; for
			// example, 20 and 220 give 120.
			byte tresholdVal = (byte)(mins[0] + ((mins[1] - mins[0]) / 2));

			byte[][] newPixels = new byte[pixels.Length][];
			for (int i = 0; i < newPixels.Length; i++)
			{
				// Every row is sized from row 0, so the matrix must be rectangular.
				newPixels[i] = new byte[pixels[0].Length];
				for (int j = 0; j < newPixels[0].Length; j++)
				{
					newPixels[i][j] = (pixels[i][j] > tresholdVal) ? White : Black;
				}
			}
			return newPixels;
		}

		/// <summary>
		/// Gets a four bar pattern modules sequence.
		/// </summary>
		/// <param name="input">The input.</param>
		/// <returns></returns>
		internal static string GetByteSequenceString(byte[] input)
		{
			var moduleSequence = new StringBuilder(input.Length);
			foreach (byte b in input)
			{
				moduleSequence.Append(b);
			}
			return moduleSequence.ToString();
		}

		/// <summary>
		/// Reverses the byte array.
		/// </summary>
		/// <param name="pattern">The pattern.</param>
		/// <returns></returns>
		internal static byte[] ReverseByteArray(byte[] pattern)
		{
			if (pattern == null)
			{
				return null;
			}
			var returnValue = new byte[pattern.Length];
			for (int j = 0; j < pattern.Length; j++)
			{
				returnValue[pattern.Length - 1 - j] = pattern[j];
			}
			return returnValue;
		}

		/// <summary>
		/// Reverses the int array.
		/// </summary>
		/// <param name="pattern">The pattern.</param>
		/// <returns></returns>
		internal static int[] ReverseIntArray(int[] pattern)
		{
			if (pattern == null)
			{
				return null;
			}
			var returnValue = new int[pattern.Length];
			for (int i = 0; i < pattern.Length; i++)
			{
				returnValue[pattern.Length - 1 - i] = pattern[i];
			}
			return returnValue;
		}

		/// <summary>
		/// Gets the min and max luminance values as an array.
		/// </summary>
		/// <param name="pixels">The pixels.</param>
		/// <returns></returns>
		static int[] GetMinMax(byte[][] pixels)
		{
			var mins = new int[pixels.Length];
			var maxs = new int[pixels.Length];
			for (int i = 0; i < pixels.Length; i++)
			{
				byte[] cur = pixels[i];
				mins[i] = cur.Min();
				maxs[i] = cur.Max();
			}

			return new[] { mins.Min(), maxs.Max() };
		}

		#endregion // Methods

		#region Properties
		/// <summary>
		/// Gets or sets the start symbol character pixels number (narrow module width * width).
		/// </summary>
		/// <value>The symbol character pixels number.</value>
		internal int StartCharPixelsCount { get; set; }

		#endregion // Properties
	}
}
