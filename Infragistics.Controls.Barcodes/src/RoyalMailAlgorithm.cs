/*
 * Supplies the Royal Mail bar tables and the check-character computation. RoyalMailChars maps each
 * allowed character, plus the start and stop marks, to the bar values that XamRoyalMailBarcode
 * draws. ValidRoyalMailChars lists the characters allowed in data. GenerateCheckSum sums each
 * character's row and column from ErrorCheckTable, reduces both sums modulo 6, and looks up the
 * character whose entry equals the combined value. All members are static, and the quiet-zone
 * constants set the vertical padding.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Utility class encapsulating all algorithms for Royal Mail Barcode.
    /// </summary>
    internal class RoyalMailAlgorithm : BarcodeAlgorithm
    {
        #region MEMBERS
        //From RoyalMail code reference guide
        private static readonly Dictionary<char, int> ErrorCheckTable = new Dictionary<char, int>() 
                                                { { '0', 11 }, 
                                                  { '1', 12 }, 
                                                  { '2', 13 }, 
                                                  { '3', 14 }, 
                                                  { '4', 15 }, 
                                                  { '5', 10 }, 
                                                  { '6', 21 }, 
                                                  { '7', 22 }, 
                                                  { '8', 23 }, 
                                                  { '9', 24 }, 
                                                  { 'A', 25 }, 
                                                  { 'B', 20 }, 
                                                  { 'C', 31 }, 
                                                  { 'D', 32 }, 
                                                  { 'E', 33 }, 
                                                  { 'F', 34 }, 
                                                  { 'G', 35 }, 
                                                  { 'H', 30 }, 
                                                  { 'I', 41 }, 
                                                  { 'J', 42 }, 
                                                  { 'K', 43 }, 
                                                  { 'L', 44 }, 
                                                  { 'M', 45 }, 
                                                  { 'N', 40 }, 
                                                  { 'O', 51 }, 
                                                  { 'P', 52 }, 
                                                  { 'Q', 53 }, 
                                                  { 'R', 54 }, 
                                                  { 'S', 55 }, 
                                                  { 'T', 50 }, 
                                                  { 'U',  1 }, 
                                                  { 'V',  2 }, 
                                                  { 'W',  3 }, 
                                                  { 'X',  4 }, 
                                                  { 'Y',  5 }, 
                                                  { 'Z',  0 } };
        /// <summary>
        /// GetCheckSum depends on this order: it scans the string and returns the first character
        /// whose ErrorCheckTable entry matches. Every character here is an ErrorCheckTable key, so
        /// that scan never misses a key. '(' and ')' are left out, so they cannot pass data
        /// validation.
        /// </summary>
        public const string ValidRoyalMailChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Each data character maps to four values from 1 to 4, one per bar, while '(' and ')' map
        /// to a single value each. XamRoyalMailBarcode turns every value into a spacer column plus
        /// a bar column whose rows the value selects.
        /// </summary>
        public static readonly Dictionary<char, byte[]> RoyalMailChars = new Dictionary<char, byte[]>()
                                                { { '0', new byte[] { 1, 1, 4, 4 } }, 
                                                  { '1', new byte[] { 1, 3, 2, 4 } }, 
                                                  { '2', new byte[] { 1, 3, 4, 2 } }, 
                                                  { '3', new byte[] { 3, 1, 2, 4 } }, 
                                                  { '4', new byte[] { 3, 1, 4, 2 } }, 
                                                  { '5', new byte[] { 3, 3, 2, 2 } }, 
                                                  { '6', new byte[] { 1, 2, 3, 4 } }, 
                                                  { '7', new byte[] { 1, 4, 1, 4 } }, 
                                                  { '8', new byte[] { 1, 4, 3, 2 } }, 
                                                  { '9', new byte[] { 3, 2, 1, 4 } }, 
                                                  { 'A', new byte[] { 3, 2, 3, 2 } }, 
                                                  { 'B', new byte[] { 3, 4, 1, 2 } }, 
                                                  { 'C', new byte[] { 1, 2, 4, 3 } }, 
                                                  { 'D', new byte[] { 1, 4, 2, 3 } }, 
                                                  { 'E', new byte[] { 1, 4, 4, 1 } }, 
                                                  { 'F', new byte[] { 3, 2, 2, 3 } }, 
                                                  { 'G', new byte[] { 3, 2, 4, 1 } }, 
                                                  { 'H', new byte[] { 3, 4, 2, 1 } }, 
                                                  { 'I', new byte[] { 2, 1, 3, 4 } }, 
                                                  { 'J', new byte[] { 2, 3, 1, 4 } }, 
                                                  { 'K', new byte[] { 2, 3, 3, 2 } }, 
                                                  { 'L', new byte[] { 4, 1, 1, 4 } }, 
                                                  { 'M', new byte[] { 4, 1, 3, 2 } }, 
                                                  { 'N', new byte[] { 4, 3, 1, 2 } }, 
                                                  { 'O', new byte[] { 2, 1, 4, 3 } }, 
                                                  { 'P', new byte[] { 2, 3, 2, 3 } }, 
                                                  { 'Q', new byte[] { 2, 3, 4, 1 } }, 
                                                  { 'R', new byte[] { 4, 1, 2, 3 } }, 
                                                  { 'S', new byte[] { 4, 1, 4, 1 } }, 
                                                  { 'T', new byte[] { 4, 3, 2, 1 } }, 
                                                  { 'U', new byte[] { 2, 2, 3, 3 } }, 
                                                  { 'V', new byte[] { 2, 4, 1, 3 } }, 
                                                  { 'W', new byte[] { 2, 4, 3, 1 } }, 
                                                  { 'X', new byte[] { 4, 2, 1, 3 } }, 
                                                  { 'Y', new byte[] { 4, 2, 3, 1 } }, 
                                                  { 'Z', new byte[] { 4, 4, 1, 1 } }, 
                                                  { '(', new byte[] { 2 } }, 
                                                  { ')', new byte[] { 4 } } };

        /// <summary>
        /// Passed to AddVerticalQuietZone above and below the bar and text rows.
        /// </summary>
        public const int TopQuietZone = 1;
        public const int BottomQuietZone = 1;

        #endregion //MEMBERS

        public static char GenerateCheckSum(string code)
        {
            // Each ErrorCheckTable entry packs a row in its tens digit and a column in its units
            // digit; the two sums collect those parts separately.
            int rowSum = 0;
            int colSum = 0;
            // A character missing from ErrorCheckTable, such as '(' or a lowercase letter, makes
            // the dictionary lookup throw KeyNotFoundException.
            for (int i = 0; i < code.Length; i++)
            {
                rowSum += GetRow(code[i]);
                colSum += GetCol(code[i]);
            }
            // Example: if the rows sum to 14 and the columns to 9, the results are 2 and 3, so the
            // check character is the one whose entry is 23. Empty input gives 0, which maps to
            // 'Z'.
            rowSum %= 6;
            colSum %= 6;
            return RoyalMailAlgorithm.GetCheckSum(rowSum * 10 + colSum);
        }

        /// <summary>
        /// Linear search for an entry equal to p. The table holds one entry for every row and
        /// column pair from 0 to 5, so every p built by GenerateCheckSum finds a match and the
        /// space fallback is not reached from there.
        /// </summary>
        private static char GetCheckSum(int p)
        {
            for (int i = 0; i < RoyalMailAlgorithm.ValidRoyalMailChars.Length; i++)
            {
                if (ErrorCheckTable[RoyalMailAlgorithm.ValidRoyalMailChars[i]] == p)
                    return RoyalMailAlgorithm.ValidRoyalMailChars[i];
            }
            return ' ';
        }

        /// <summary>
        /// Tens digit of the entry; an entry of 43 gives 4.
        /// </summary>
        private static int GetRow(char p)
        {
            return ErrorCheckTable[p] / 10;
        }

        /// <summary>
        /// Units digit of the entry; an entry of 43 gives 3.
        /// </summary>
        private static int GetCol(char p)
        {
            return ErrorCheckTable[p] % 10;
        }
    }
}
