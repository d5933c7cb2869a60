using System.Collections.Generic;

namespace Infragistics.Controls.Barcodes
{
	internal class Interleaved2Of5Algorithm : BarcodeAlgorithm
	{
		#region Constants

		public const string ValidI25Chars = "0123456789";
		/// <summary>
		/// Seven columns per digit in the text layout: five elements sum to 7 units, since each
		/// pattern holds exactly two wide (2) and three narrow (1) elements.
		/// </summary>
		public const int CharLength = 7;

		#endregion

		#region Fields

		public static readonly Dictionary<int, byte[]> I25Chars;
		public static readonly byte[] StartPattern;
		public static readonly byte[] StopPattern;

		#endregion

		#region Constructors

		static Interleaved2Of5Algorithm()
		{
			// The Start pattern is composed of 4 narrow elements (each 1x, where x is the width of the narrow bar).
			StartPattern = new byte[] { 1, 1, 1, 1 };

			// The Stop pattern is composed of one wide element (2x wide) followed by two narrow ones (each 1x).
			StopPattern = new byte[] { 2, 1, 1 };

			I25Chars = new Dictionary<int, byte[]>();

			// The encoding patterns of the digits 0 to 9 are composed of 5 elements,
			// each of them with a value 1 (narrow) or 2 (wide).

			I25Chars[0] = new byte[] { 1, 1, 2, 2, 1 };
			I25Chars[1] = new byte[] { 2, 1, 1, 1, 2 };
			I25Chars[2] = new byte[] { 1, 2, 1, 1, 2 };
			I25Chars[3] = new byte[] { 2, 2, 1, 1, 1 };
			I25Chars[4] = new byte[] { 1, 1, 2, 1, 2 };
			I25Chars[5] = new byte[] { 2, 1, 2, 1, 1 };
			I25Chars[6] = new byte[] { 1, 2, 2, 1, 1 };
			I25Chars[7] = new byte[] { 1, 1, 1, 2, 2 };
			I25Chars[8] = new byte[] { 2, 1, 1, 2, 1 };
			I25Chars[9] = new byte[] { 1, 2, 1, 2, 1 };
		}

		#endregion
	}
}
