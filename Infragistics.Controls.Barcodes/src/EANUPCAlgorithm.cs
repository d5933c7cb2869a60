/*
 * Holds the bar and space width tables and parity tables for EAN and UPC symbols, and expands a
 * seven-character UPC-E string into UPC-A digits. The tables are static and shared by every
 * caller. ConvertUpcEToUpcA uses none of them; it works by string slicing alone.
 */
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Validation, calculation, and creation for ean and upc barcodes 
    /// </summary>
    internal class EanUpcAlgorithm : BarcodeAlgorithm
    {
        #region Constants

        /// <summary>
        /// Parity13 and ParityE use these two values as their items: 0 marks odd parity and 1 marks
        /// even.
        /// </summary>
        public const byte Odd = 0;
        public const byte Even = 1;

        public const string ValidUpcEanChars = "0123456789";

        // _Bar/_Space Patterns for EAN / UPC barcodes
        public static byte[] FinderPattern = { 1, 1, 1 };
        /// <summary>
        /// Consists of five unit-width elements.
        /// </summary>
        public static byte[] MiddlePattern = { 1, 1, 1, 1, 1 };
        /// <summary>
        /// Consists of six unit-width elements.
        /// </summary>
        public static byte[] UpcEStopPattern = { 1, 1, 1, 1, 1, 1 };

        /// <summary>
        /// Each digit maps to four element widths that always sum to 7, for example '0' gives
        /// 3+2+1+1.
        /// </summary>
        public static readonly Dictionary<char, byte[]> UpcChars = new Dictionary<char, byte[]>
        {
            {'0', new byte[] { 3, 2, 1, 1 }},
            {'1', new byte[] { 2, 2, 2, 1 }},
            {'2', new byte[] { 2, 1, 2, 2 }},
            {'3', new byte[] { 1, 4, 1, 1 }},
            {'4', new byte[] { 1, 1, 3, 2 }},
            {'5', new byte[] { 1, 2, 3, 1 }},
            {'6', new byte[] { 1, 1, 1, 4 }},
            {'7', new byte[] { 1, 3, 1, 2 }},
            {'8', new byte[] { 1, 2, 1, 3 }},
            {'9', new byte[] { 3, 1, 1, 2 }}
        };

	/// <summary>
	/// Parity for ean13 and upca will have 6 chars ODD  -- EVEN      
	/// 						  0 = OOOOOO  -- EEEEEE 
        ///						  1 = OOEOEE  -- EEOEOO
        ///						  2 = OOEEOE  -- EEOOEO
        ///						  3 = OOEEEO  -- EEOOOE
        ///						  4 = OEOOEE  -- EOEEOO
        ///						  5 = OEEOOE  -- EOOEEO
        ///						  6 = OEEEOO  -- EOOOEE
        ///						  7 = OEOEOE  -- EOEOEO
        ///						  8 = OEOEEO  -- EOEOOE
        ///						  9 = OEEOEO  -- EOOEOE
	/// </summary>
        public static readonly Dictionary<char, byte[]> Parity13 = new Dictionary<char, byte[]>
        {
            {'0', new byte[] { 0, 0, 0, 0, 0, 0 }},
            {'1', new byte[] { 0, 0, 1, 0, 1, 1 }},
            {'2', new byte[] { 0, 0, 1, 1, 0, 1 }},
            {'3', new byte[] { 0, 0, 1, 1, 1, 0 }},
            {'4', new byte[] { 0, 1, 0, 0, 1, 1 }},
            {'5', new byte[] { 0, 1, 1, 0, 0, 1 }},
            {'6', new byte[] { 0, 1, 1, 1, 0, 0 }},
            {'7', new byte[] { 0, 1, 0, 1, 0, 1 }},
            {'8', new byte[] { 0, 1, 0, 1, 1, 0 }},
            {'9', new byte[] { 0, 1, 1, 0, 1, 0 }}
        };

        /// <summary>
        /// Every entry starts with 1 and holds three 1s and three 0s.
        /// </summary>
        public static readonly Dictionary<char, byte[]> ParityE = new Dictionary<char, byte[]>
        {
            {'0', new byte[] { 1, 1, 1, 0, 0, 0 }},
            {'1', new byte[] { 1, 1, 0, 1, 0, 0 }},
            {'2', new byte[] { 1, 1, 0, 0, 1, 0 }},
            {'3', new byte[] { 1, 1, 0, 0, 0, 1 }},
            {'4', new byte[] { 1, 0, 1, 1, 0, 0 }},
            {'5', new byte[] { 1, 0, 0, 1, 1, 0 }},
            {'6', new byte[] { 1, 0, 0, 0, 1, 1 }},
            {'7', new byte[] { 1, 0, 1, 0, 1, 0 }},
            {'8', new byte[] { 1, 0, 1, 0, 0, 1 }},
            {'9', new byte[] { 1, 0, 0, 1, 0, 1 }}
        };


        #endregion Constants

        #region Methods


        public static string ConvertUpcEToUpcA(string upcE)
        {
            // Any input that is not exactly seven characters yields an empty string rather than an
            // exception.
            if (string.IsNullOrEmpty(upcE) || upcE.Length != 7)
                return string.Empty;

            // Drops the first character, leaving six digits at indices 0 to 5; index 5 selects the
            // expansion layout.
            upcE = upcE.Substring(1);

            string manufacturer, item;
            if (upcE[5] == '0' || upcE[5] == '1' || upcE[5] == '2')
            {
                // The empty strings force string concatenation; char + char alone would add the
                // character codes as integers. Example: "0123450" becomes "123450", manufacturer
                // "12000" and item "00345".
                manufacturer = upcE[0] + "" + upcE[1] + "" + upcE[5] + "00";
                item = "00" + upcE[2] + "" + upcE[3] + "" + upcE[4];
            }
            else if (upcE[5] == '3')
            {
                // Selector 3 keeps three manufacturer digits and pads the item with three zeros.
                manufacturer = upcE[0] + "" + upcE[1] + "" + upcE[2] + "00";
                item = "000" + upcE[3] + "" + upcE[4];
            }
            else if (upcE[5] == '4')
            {
                // Selector 4 keeps four manufacturer digits and leaves one item digit.
                manufacturer = upcE[0] + "" + upcE[1] + "" + upcE[2] + "" + upcE[3] + "0";
                item = "0000" + upcE[4];
            }
            else
            {
                // Selectors 5 to 9 keep all five leading digits, and the selector itself becomes
                // the last item digit. Example: "123457" gives "12345" and "00007".
                manufacturer = upcE[0] + "" + upcE[1] + "" + upcE[2] + "" + upcE[3] + "" + upcE[4];
                item = "0000" + upcE[5];
            }

            // Produces 11 characters: "0", then five manufacturer digits, then five item digits.
            // No check digit is appended, so "0123450" yields "01200000345".
            return "0" + manufacturer + item;
        }

        #endregion Methods
    }



}
