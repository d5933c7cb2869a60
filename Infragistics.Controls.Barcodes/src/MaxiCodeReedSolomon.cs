using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
    internal class MaxiCodeReedSolomon : ReedSolomon
    {
		/// <summary>
		/// The simulated back-end field which stores the primitive polynomial which will be used for encoding
		/// the error codewords. By default, it is equal to Poly10.
		/// </summary>
		private static int[] p;

		/// <summary>
		/// Polynom for 10 error correction codewords.
		/// </summary>
		private static readonly int[] Poly10 = { 31, 28, 39, 42, 57, 2, 3, 49, 44, 46 };

		/// <summary>
		/// Polynom for 20 error correction codewords.
		/// </summary>
		private static readonly int[] Poly20 = { 23, 44, 11, 33, 27, 8, 22, 37, 57, 36, 15, 48, 22, 17, 38, 33, 31, 19, 23, 59 };

		/// <summary>
		/// Polynom for 28 error correction codewords.
		/// </summary>
		private static readonly int[] Poly28 = { 22, 45, 53, 10, 41, 55, 35, 10, 22, 29, 23, 13, 61, 45, 34, 55, 40, 37, 46, 49, 34, 41, 9, 43, 7, 20, 11, 28 };
		
		/// <summary>
		/// An instance of class Gf64 which ensures further encoding the data with arithmetics over Galois fields.
		/// </summary>
		private readonly Gf64 gf64;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaxiCodeReedSolomon"/> class.
		/// </summary>
		/// <param name="sr">The sr.</param>
        public MaxiCodeReedSolomon(BarcodeSR sr)
            : base(sr)
		{
			// 67 is passed to the field constructor; the generator tables below only make sense in
			// that field.
			this.gf64 = new Gf64(67);
		}

		/// <summary>
		/// Encodes the part of the code with the Reed Solomon codes to generate the checkwords which
		/// should check the validity of barcodes when scanning.
		/// See the detailed procedure about the bar code error detection and correction
		/// in the code specification.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="startIndex">The start index.</param>
		/// <param name="checkwordsNumber">The checkwords number.</param>
		internal void CalculateReedSolomonCheckwords(int[] data, int startIndex, int checkwordsNumber)
		{
			// When the checkwords would run past the end of the array, the method returns without
			// writing anything and without signalling the caller.
			if (data.Length < startIndex + checkwordsNumber)
			{
				return;
			}

			SetPolynomial(checkwordsNumber);

			CalculateCheckwords(data, startIndex, checkwordsNumber, p, this.gf64);
		}

		/// <summary>
		/// Initialize the appropriate polynom based on the checkwords number.
		/// </summary>
		/// <param name="checkwordsNumber">The checkwords number.</param>
		private static void SetPolynomial(int checkwordsNumber)
		{
			switch (checkwordsNumber)
			{
				// 10 checkwords
				case 10:
					p = Poly10;
					break;
				// 20 checkwords
				case 20:
					p = Poly20;
					break;
				// 28 checkwords
				case 28:
					p = Poly28;
					break;
				// Any count other than 10, 20 or 28 falls back to the 10 codeword polynomial, even
				// though the caller asks for a different number of checkwords.
				default:
					p = Poly10;
					break;
			}
		}
	}
}
