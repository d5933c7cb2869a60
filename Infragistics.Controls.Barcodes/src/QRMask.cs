namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// A helper class which encapsulates the custom mask algorithm for QR codes encoding
    /// </summary>
    internal class QRMask
    {
        public const int MinMaskIndex = 0;
        public const int MaxMaskIndex = 7;

		private const int N1 = 3;
		private const int N2 = 3;
		private const int N3 = 40;
		private const int N4 = 10;

        /// <summary>
        /// Calculates if the specified point should be masked according to the specified QR mask.
        /// </summary>
        /// <param name="mask">The mask.</param>
        /// <param name="row">The row.</param>
        /// <param name="col">The column.</param>
        public static bool ShouldMaskTheBit(int mask, int row, int col)
        {
            int QRPoint;
            // Indexes outside MinMaskIndex..MaxMaskIndex are not rejected; any value other than 0
            // to 6 falls to the default branch and is treated as mask 7.
            switch (mask)
            {
                case 0:
                    QRPoint = (row + col) & 1;
                    break;
                case 1:
                    QRPoint = (row) & 1;
                    break;
                case 2:
                    QRPoint = (col) % 3;
                    break;
                case 3:
                    QRPoint = (row + col) % 3;
                    break;
                case 4:
                    // Uses integer division, so row 5, col 7 gives (2 + 2) & 1 = 0 and the module
                    // is flipped.
                    QRPoint = ((row >> 1) + (col / 3)) & 1;
                    break;
                case 5:
                    {
                        int temp = row * col;
                        // Both terms are non-negative, so the sum is zero only when row * col is
                        // divisible by both 2 and 3.
                        QRPoint = (temp & 1) + (temp % 3);
                        break;
                    }
                case 6:
                    {
                        int temp = row * col;
                        QRPoint = ((temp & 1) + (temp % 3)) & 1;
                        break;
                    }
                default:
                    {
                        int temp = row * col;
                        QRPoint = ((temp % 3) + ((row + col) & 1)) & 1;
                        break;
                    }
            }
            // A module is flipped only when the pattern expression evaluates to zero; for mask 0
            // that is every cell whose row + col is even.
            return QRPoint == 0;
        }
    }
}
