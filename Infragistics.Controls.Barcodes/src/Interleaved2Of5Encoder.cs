/*
 * Computes a weighted modulo-10 check digit and pads odd-length digit strings with a leading zero.
 */
namespace Infragistics.Controls.Barcodes
{
	internal class Interleaved2Of5Encoder
	{
		public static char GenerateCheckDigit(string code)
		{
			int weight = 3;
			int sum = 0;

			for (int i = code.Length - 1; i >= 0; i--)
			{
				int value = code[i] - '0';
				sum += (weight * value);
				// XOR with 2 flips the weight between 3 and 1, starting at 3 on the rightmost
				// digit.
				weight ^= 2;
			}

			// Example "1234": sum 22 gives '8'.
			return (char)(((10 - (sum % 10)) % 10) + '0');
		}

		public static string VerifyI25Code(string codeText)
		{
			if (codeText.Length % 2 != 0)
			{
				return "0" + codeText;
			}

			return codeText;
		}
	}
}
