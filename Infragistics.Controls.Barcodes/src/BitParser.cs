using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
	/// <summary>
	/// The class is used to parse the measured two dimensional symbol bits.
	/// </summary>
	internal class BitParser
	{
		// Constants for the lengthes of the bit fields of the QR code symbol.
		private const int VersionInfoLength = 18;
		
		internal const int FormatInfoLength = 15;

		// Values of the bits.
		private readonly byte[][] bits;

		// The symbol size version of the measured barcode.
		internal ReaderSizeVersion Version;

		private static readonly Dictionary<int, int> DecodedVersionInfo;

		// Field used for caching the parsed format information during the decoding process.
		private FormatInformation formatInfo;

		// Used to show the bit is already used by the decoding algorithm, so it will not be parsed again.
		private const byte Used = 1;

		static BitParser()
		{
			DecodedVersionInfo = new Dictionary<int, int>();
			DecodedVersionInfo.Add(0x07c94, 7);
			DecodedVersionInfo.Add(0x085bc, 8);
			DecodedVersionInfo.Add(0x09a99, 9);
			DecodedVersionInfo.Add(0x0a4d3, 10);
			DecodedVersionInfo.Add(0x0bbf6, 11);
			DecodedVersionInfo.Add(0x0c762, 12);
			DecodedVersionInfo.Add(0x0d847, 13);
			DecodedVersionInfo.Add(0x0e60d, 14);
			DecodedVersionInfo.Add(0x0f928, 15);
			DecodedVersionInfo.Add(0x10b78, 16);
			DecodedVersionInfo.Add(0x1145d, 17);
			DecodedVersionInfo.Add(0x12a17, 18);
			DecodedVersionInfo.Add(0x13532, 19);
			DecodedVersionInfo.Add(0x149a6, 20);
			DecodedVersionInfo.Add(0x15683, 21);
			DecodedVersionInfo.Add(0x168c9, 22);
			DecodedVersionInfo.Add(0x177ec, 23);
			DecodedVersionInfo.Add(0x18ec4, 24);
			DecodedVersionInfo.Add(0x191e1, 25);
			DecodedVersionInfo.Add(0x1afab, 26);
			DecodedVersionInfo.Add(0x1b08e, 27);
			DecodedVersionInfo.Add(0x1cc1a, 28);
			DecodedVersionInfo.Add(0x1d33f, 29);
			DecodedVersionInfo.Add(0x1ed75, 30);
			DecodedVersionInfo.Add(0x1f250, 31);
			DecodedVersionInfo.Add(0x209d5, 32);
			DecodedVersionInfo.Add(0x216f0, 33);
			DecodedVersionInfo.Add(0x228ba, 34);
			DecodedVersionInfo.Add(0x2379f, 35);
			DecodedVersionInfo.Add(0x24b0b, 36);
			DecodedVersionInfo.Add(0x2542e, 37);
			DecodedVersionInfo.Add(0x26a64, 38);
			DecodedVersionInfo.Add(0x27541, 39);
			DecodedVersionInfo.Add(0x28c69, 40);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BitParser"/> class.
		/// </summary>
		/// <param name="bits">2-dimensional bits array as measured from barcode.</param>
		public BitParser(byte[][] bits)
		{
			this.bits = bits;
		}

		/// <summary>
		/// Compares the supplied bits strings letter by letter and calculates the difference.
		/// </summary>
		/// <param name="sourceBits">The source bits string to compare.</param>
		/// <param name="targetBits">The target bits string to compare.</param>
		/// <returns>The difference between the supplied texts.</returns>
		internal static int GetBitsDifference(string sourceBits, string targetBits)
		{
			if (sourceBits.Length != targetBits.Length)
			{
				return 0;
			}

			int difference = 0;

			for (int i = 0; i < sourceBits.Length; i++)
			{
				if (sourceBits[i] != targetBits[i])
				{
					difference++;
				}
			}

			return difference;

		}

		/// <summary>
		/// Gets the format information.
		/// </summary>
		/// <returns>The format information.</returns>
		internal FormatInformation GetFormatInformation()
		{
			if (this.formatInfo != null)
			{
				return this.formatInfo;
			}

            var bitsToParse = new StringBuilder();
			// The 15 format bits are read from the highest bit down, using the cell table next to
			// the top-left finder.
			for (int i = 14; i >= 0; i--)
			{
				// Read top-left format info cells
				int x = QRCodeAlgorithm.FormatInfoCells[i][0];
				int y = QRCodeAlgorithm.FormatInfoCells[i][1];
                bitsToParse.Append(this.bits[y][x]);
			}

			this.formatInfo = FormatInformation.DecodeFormatInformation(bitsToParse.ToString());
			if (this.formatInfo != null)
			{
				return this.formatInfo;
			}
					
			// Hmm, failed. Try the top-right/bottom-left pattern
			bitsToParse.Clear();
			// The second copy uses bits 0 to 7 along row 8 from the right edge and bits 8 to 14
			// along column 8 near the bottom. It is used only when the first copy cannot be
			// decoded.
			for (int i = 14; i >= 0; i--)
			{
				if (i < 8)
				{
					int y = this.bits.Length - i - 1;
                    bitsToParse.Append(this.bits[8][y]);
				}
				else
				{
					int x = this.bits.Length - 7 + (i - 8);
                    bitsToParse.Append(this.bits[x][8]);
				}
			}

			this.formatInfo = FormatInformation.DecodeFormatInformation(bitsToParse.ToString());
			
			return this.formatInfo;
		}

		///<summary>
		/// Gets the mode of the processed 2-dimensional symbol- number from 7 to 40, all the other -> <see cref="ReaderSizeVersion.Undefined" />
		///</summary>
		///<returns></returns>
		internal ReaderSizeVersion GetVersion()
		{
			// If the version was parsed before- we have it cached
			if (this.Version != ReaderSizeVersion.Undefined)
			{
				return this.Version;
			}

			int length = this.bits.Length;
			// The side length is 17 + 4*version. For example, 21 gives 1 and 45 gives 7.
			int provisionalVersion = (length - 17) >> 2;

			// Versions 1-6 are not encoding version information and can be retrieved from their size
			if (provisionalVersion < 7)
			{
				this.Version = (ReaderSizeVersion)provisionalVersion;
				return this.Version;
			}

            var bitsToParse = new StringBuilder();
			// Versions 7 and above store two 6x3 version blocks, 11 to 9 modules in from the far
			// edge. The second block is read only if the first does not decode.
			int offset = length - 11;

			for (int x = 5; x >= 0; x--)
			{
				for (int y = length - 9; y >= offset; y--)
				{
					bitsToParse.Append(this.bits[x][y]);
				}
			}

			this.Version = DecodeVersionInfo(bitsToParse.ToString());

			if (this.Version != ReaderSizeVersion.Undefined)
			{
				return this.Version;
			}

			bitsToParse.Clear();
			for (int y = 5; y >= 0; y--)
			{
				for (int x = length - 9; x >= offset; x--)
				{
					bitsToParse.Append(this.bits[x][y]);
				}
			}

			this.Version = DecodeVersionInfo(bitsToParse.ToString());

			return this.Version;
		}

		/// <summary>
		/// Removes the data mask and reads the data bits in 2-column strips from the right,
		/// zig-zagging up and down and skipping function modules. Returns null unless it fills
		/// exactly the codeword capacity of the version. This changes the stored bits, so it must
		/// run only once per parser.
		/// </summary>
		internal byte[] GetCodewords()
		{
			if (this.formatInfo == null)
			{
				this.formatInfo = this.GetFormatInformation();
			}

			if (this.Version == ReaderSizeVersion.Undefined)
			{
				this.Version = this.GetVersion();
			}

			if (this.Version == ReaderSizeVersion.Undefined || this.formatInfo == null)
			{
				return null;
			}

			int dataMask = this.formatInfo.DataMask;
			this.ReleaseDataMask(dataMask);
			byte[][] functionPattern = this.FillFuncionPatterns();

			bool readingUp = true;
			int totalBytes = QRCodeAlgorithm.DataCodewordsCapacity[(int)this.Version];
			byte[] result = new byte[totalBytes];
			int resultIndex = 0;
			int currentByte = 0;
			int bitsRead = 0;
			int size = this.bits.Length;
			
			// Read columns in pairs, from right to left
			for (int x = size - 1; x > 0; x -= 2)
			{
				// Column 6 is the vertical timing pattern. Stepping past it keeps the following
				// pairs in step with the module grid.
				if (x == 6)
				{
					x--; // Skip whole column with vertical alignment pattern
				}

				// Read alternatively from bottom to top or from top to bottom
				for (int count = 0; count < size; count++)
				{
					int y = readingUp ? size - 1 - count : count;
					for (int col = 0; col < 2; col++)
					{
						// Ignore bits covered by the funcion pattern
						if (functionPattern[y][x - col] == Used)
						{
							continue;
						}

						// Read a bit
						bitsRead++;
						currentByte <<= 1;
						if (this.bits[y][x - col] == Used)
						{
							currentByte |= Used;
						}

						// If we've made a whole byte, save it off
						if (bitsRead == 8)
						{
							result[resultIndex++] = (byte)currentByte;
							bitsRead = 0;
							currentByte = 0;
						}
					}
				}

				readingUp = !readingUp; // switch directions
			}

			if (resultIndex != totalBytes)
			{
				return null;
			}

			return result;
		}

		/// <summary>
		/// Decodes the supplied version information string to the corresponding version of the symbol.
		/// This method uses the preset dictionary of the possible codes to find the corresponding version as defined in the
		/// ISO/IEC 18004:2000 spec.
		/// If the exact matching string is not found in the predefined dictionary, the method tries to find 
		/// approximation size this string. If the difference is bigger than 3 bits, the Version Undefined
		/// value is returned.
		/// </summary>
		/// <param name="versionInfoBits">The version information string.</param>
		/// <returns>Version corresponding to the supplied version info bits string.
		/// The version from 7 to 40 is returned for regular versions, the <see cref="ReaderSizeVersion.Undefined"/> is returned if the string is unknown.
		/// As defined in the ISO/IEC 18004:2000.</returns>
		private static ReaderSizeVersion DecodeVersionInfo(string versionInfoBits)
		{
			// Finds the exact 18-bit pattern, or otherwise the closest one within 3 differing
			// bits. This tolerates a few misread modules.
			int versionInfoBitsIntValue = Int32.Parse(BarcodeAlgorithm.BaseConvert(10, versionInfoBits, 2));

			if (DecodedVersionInfo.ContainsKey(versionInfoBitsIntValue))
			{
				return (ReaderSizeVersion)DecodedVersionInfo[versionInfoBitsIntValue];
			}

			int minDifference = Int32.MaxValue;
			int version = 0;
			
			foreach (int intKey in DecodedVersionInfo.Keys)
			{
				string binaryKey = BarcodeAlgorithm.BaseConvert(2, intKey.ToString(), 10).PadLeft(VersionInfoLength, '0');
				
				// Calculate the difference between the measured and sample bit string
				int curDifference = GetBitsDifference(versionInfoBits, binaryKey);

				if (curDifference < minDifference)
				{
					version = DecodedVersionInfo[intKey];
					minDifference = curDifference;
				}
			}
			
			// If we had less than 3 bits difference in the version string, we can return the suggested
			// version
			if (minDifference <= 3)
			{
				return (ReaderSizeVersion)version;
			}

			return ReaderSizeVersion.Undefined;
		}

		private byte[][] FillFuncionPatterns()
		{
			int dimension = this.bits.Length;
			byte[][] functionPattern = new byte[dimension][];

			for (int counter = 0; counter < functionPattern.Length; counter++)
			{
				functionPattern[counter] = new byte[dimension];
			}

			// Top left finder pattern + separator + format
			FillRegion(functionPattern, 0, 0, 9, 9);

			// Top right finder pattern + separator + format
			FillRegion(functionPattern, dimension - 8, 0, 8, 9);

			// Bottom left finder pattern + separator + format
			FillRegion(functionPattern, 0, dimension - 8, 9, 8);
			
			if (this.Version >= ReaderSizeVersion.Version7)
			{
				// Version info, top right
				FillRegion(functionPattern, dimension - 11, 0, 3, 6);
				// Version info, bottom left
				FillRegion(functionPattern, 0, dimension - 11, 6, 3);
			}

			// Version 2 or above contains one or more alignment patterns
			int alignPatternIdx = (int)this.Version - 1;
			int[] centers = QRCodeAlgorithm.AlignmentPatternsIndexes[alignPatternIdx];
			int numAlign = QRCodeAlgorithm.AlignmentPatternsIndexes[alignPatternIdx].Length;
			int row;
			int column;

			// Alignment patterns whose centers overlap an already filled region
			// (e.g. the finder patterns) are not placed.
			for (int x = 0; x < numAlign; x++)
			{
				for (int y = 0; y < numAlign; y++)
				{
                    row = centers[x];
					column = centers[y];
					if (functionPattern[row][column] == Used)
					{
                        // disregard if we overlap with something
						continue; 
					}

					FillRegion(functionPattern, column - 2, row - 2, 5, 5);
				}
			}
			
			// Vertical timing pattern
			FillRegion(functionPattern, 9, 6, dimension - 8 - 9, 1);

			// Horizontal timing pattern
			FillRegion(functionPattern, 6, 9, 1, dimension - 9 - 8);
			
			return functionPattern;
		}

		/// <summary>
		/// Marks a rectangle as Used. Throws if any part of it falls outside the grid.
		/// </summary>
		private static void FillRegion(byte[][] bits, int left, int top, int width, int height)
		{
			if (left < 0 || top < 0 || width < 1 || height < 1 || left + width > bits[0].Length || top + height > bits.Length)
			{
				throw new ArgumentException("Invalid parameters!");
			}

			for (int bitsCnt = top; bitsCnt < top + height; bitsCnt++)
			{
				for (int bitsInternalCnt = left; bitsInternalCnt < left + width; bitsInternalCnt++)
				{
					bits[bitsCnt][bitsInternalCnt] = Used;
				}
			}
		}

		///<summary>
		/// Removes the data mask from the symbol bits.
		///</summary>
		///<param name="mask">The data mask pattern reference.</param>
		private void ReleaseDataMask(int mask)
		{
			// The mask is undone by XOR, so calling this twice would put the mask back on.
			int dimension = this.bits.Length;
			
			for (int i = 0; i < dimension; i++)
			{
				for (int j = 0; j < dimension; j++)
				{
					if (QRMask.ShouldMaskTheBit(mask, i, j))
					{
						this.bits[i][j] ^= Used;
					}
				}
			}
		}
	}
}
