namespace Infragistics.Controls.Barcodes
{
	internal class Bch
	{
		/// <summary>
		/// This returns the remainder of data multiplied by x to the power of the generator degree,
		/// divided by polynom over GF(2), which is the BCH check bits.
		/// </summary>
		public static int GetBchCode(int data, int polynom)
		{
			// Get most significant bit set
			int polynomMSB = GetMostSignificantBitSet(polynom);

			// Align code-word to the polynomial. This corresponds to multiplying by x^(degree of generator polynomial)
			data <<= polynomMSB - 1;

			while (GetMostSignificantBitSet(data) >= polynomMSB)
			{
				data ^= polynom << (GetMostSignificantBitSet(data) - polynomMSB);
			}

			return data;
		}

		// most significant bit
		private static int GetMostSignificantBitSet(int data)
		{
			// This counts bit positions up to the highest set bit. For example, 0b1010 gives 4,
			// and 0 gives 0.
			uint value = (uint)data;
			int result = 0;

			while (value != 0)
			{
				value >>= 1;

				result++;
			}

			return result;
		}
	}
}
