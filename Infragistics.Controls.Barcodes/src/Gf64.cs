/*
 * Gives its base a size of 64 and has it build log arrays from the polynomial passed in.
 */
namespace Infragistics.Controls.Barcodes
{
	public class Gf64 : GfArithmetics
	{
		public const int GfNumber = 64;

		public const int N = GfNumber - 1;

		private int pp;

		public Gf64(int primePolynom)
			: base(GfNumber)
		{
			pp = primePolynom;

			CreateLogArrays(primePolynom);
		}
	}
}
