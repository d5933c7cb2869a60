/*
 * Provides static helpers for barcode encoders: tables from ECI numbers to code pages and encoding
 * names, character sets for validation, and arithmetic on digit strings. BaseConvert changes the
 * base of a digit string of any length, and the hex and decimal wrappers call it. GetRemainder and
 * GetDivisor do long division on decimal strings too long for int. The static constructor fills
 * the tables and AsciiChars once, and the methods keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Controls.Barcodes.Implementation;


namespace Infragistics.Controls.Barcodes
{
	internal class BarcodeAlgorithm
	{
    	public const string NumericChars = "0123456789";

    	public const string AlphanumericChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

    	/// <summary>
    	/// The static constructor fills this with every char code from 0 through 255, so it covers
    	/// the full 8-bit range and not only 7-bit ASCII.
    	/// </summary>
    	public static string AsciiChars;
    
    	public const double MinWidthToHeightRatio = 0.001;

    	public const double MaxWidthToHeightRatio = 1000;

    	public const double DefaultAspectRatio = .5;

    	public const double MinXDimension = .01;

    	public const double MaxXDimension = 100;

    	public const double DefaultWidthToHeightRatio = 3;

    	public const double DefaultXDimension = .25; 

	    /// <summary>
	    /// Key -1 is not an ECI number and holds the same code page as key 1. Keys 12, 14, 16, 18
	    /// and 19 have no entry, so lookups need ContainsKey or TryGetValue.
	    /// </summary>
	    public static readonly Dictionary<int, int> CodePageByEci;
		public static readonly Dictionary<int, string> EncodingNameByEci;
        
        /// <summary>
		/// Initializes the <see cref="BarcodeAlgorithm"/> class.
		/// </summary>
		static BarcodeAlgorithm()
		{
			CodePageByEci = new Dictionary<int, int>();

			CodePageByEci[-1] = 28591;
			CodePageByEci[0] = 437;
			CodePageByEci[1] = 28591; //Latin alphabet no. 1 (ISO/IEC 8859-1) AIM CC specification
            // Keys 2 and 3 copy the entries already set for 0 and 1. These lines must stay after
            // those assignments, because reading a key not yet added throws KeyNotFoundException.
            CodePageByEci[2] = CodePageByEci[0]; //This is an ECI code that is missing from zxing
			CodePageByEci[3] = CodePageByEci[1]; //This is an ECI code that is missing from zxing
			CodePageByEci[4] = 28592;
			CodePageByEci[5] = 28593;
			CodePageByEci[6] = 28594;
			CodePageByEci[7] = 28595;
			CodePageByEci[8] = 28596;
			CodePageByEci[9] = 28597;
			CodePageByEci[10] = 28598;
			CodePageByEci[11] = 28599;
			CodePageByEci[13] = 874;
			CodePageByEci[15] = 28603;
			CodePageByEci[17] = 28605;
			CodePageByEci[20] = 932;
			CodePageByEci[21] = 1250;
			CodePageByEci[22] = 1251;
			CodePageByEci[23] = 1252;
			CodePageByEci[24] = 1256;
			CodePageByEci[25] = 1200; //Added from zxing
            CodePageByEci[26] = 65001;
			CodePageByEci[27] = 20127;
			CodePageByEci[28] = 950;
			CodePageByEci[29] = 936;
			CodePageByEci[30] = 949;

			EncodingNameByEci = new Dictionary<int, string>();
			EncodingNameByEci[-1] = "iso-8859-1";
			EncodingNameByEci[0] = "Cp437";
			// Like the code-page table, this copies an entry that must already exist, so the
			// assignment for -1 has to come first.
			EncodingNameByEci[1] = EncodingNameByEci[-1];
		    EncodingNameByEci[2] = EncodingNameByEci[0]; //This is an ECI code that is missing from zxing
			EncodingNameByEci[3] = EncodingNameByEci[1]; //This is an ECI code that is missing from zxing
			EncodingNameByEci[4] = "iso-8859-2";
			EncodingNameByEci[5] = "iso-8859-3";
			EncodingNameByEci[6] = "iso-8859-4";
			EncodingNameByEci[7] = "iso-8859-5";
			EncodingNameByEci[8] = "iso-8859-6";
			EncodingNameByEci[9] = "iso-8859-7";
			EncodingNameByEci[10] = "iso-8859-8";
			EncodingNameByEci[11] = "iso-8859-9";
			EncodingNameByEci[13] = "iso-8859-11";
			EncodingNameByEci[15] = "iso-8859-13";
			EncodingNameByEci[17] = "iso-8859-15";
			EncodingNameByEci[20] = "shift_jis";
			EncodingNameByEci[21] = "windows-1250";
			EncodingNameByEci[22] = "windows-1251";
			EncodingNameByEci[23] = "windows-1252";
			EncodingNameByEci[24] = "windows-1256";
			EncodingNameByEci[25] = "ISO-10646-UCS-2"; //Added from zxing
            EncodingNameByEci[26] = "UTF-8";
			EncodingNameByEci[27] = "ISO646-US";
			EncodingNameByEci[28] = "Big5";
			EncodingNameByEci[29] = "gb2312";
			EncodingNameByEci[30] = "KSC5601";

            // ascii chars
            StringBuilder sb = new StringBuilder();
            int i;
            // Appends codes 0 to 255 in order, so AsciiChars[n] is the char with value n.
            for (i = 0; i < 256; i++)
            {
                sb.Append((char)i);
            }
            AsciiChars = sb.ToString();
        }

        /// <summary>
        /// Converts a digit string from base from to base to using little-endian digit arrays: dest
        /// adds up each digit times its weight aux2, which holds from^i written in base to, and
        /// carries are pushed upward after each addition. Note the argument order (to, text, from).
        /// Example: BaseConvert(16, "255", 10) reads the digits 5, 5, 2. dest goes 5, then 55 = 7
        /// carry 3, then adds 100 = [4, 6] times 2 to reach [15, 15], which is returned as "FF".
        /// </summary>
        public static string BaseConvert(int to, string text, int from)
        {
            // Upper-casing makes lowercase letter digits such as "ff" map the same as "FF". A null
            // text throws here.
            text = text.ToUpper(CultureInfoHelper.CultureToUse);

            int textLen = text.Length;

            int[] aux1 = new int[textLen];

            int iAux1 = 0;

            for (int i = text.Length - 1; i >= 0; i--)
                aux1[iAux1++] = text[i] <= '9' ? (text[i] - '0') : (10 + (text[i] - 'A'));

            // Sizes the result at from/to + 1 digits per input digit, e.g. 2 per digit for base 16
            // to 10 and 1 per digit for base 10 to 16.
            int lenDest = textLen * (from / to + 1);

            // The ten spare slots let the carry loops step past lenDest without going out of
            // range, and let the output loop read dest[lenDest].
            int[] aux2 = new int[lenDest + 10]; //extra size guard

            int[] dest = new int[lenDest + 10]; //extra size guard

            aux2[0] = 1;

            for (int i = 0; i < textLen; i++)
            {
                for (int j = 0; j < lenDest; j++)
                {
                    dest[j] += aux2[j] * aux1[i];

                    int modValue = dest[j];

                    int jj = j;

                    // The loop body runs at least once and always advances jj, so a zero carry is
                    // added one slot up. It stops once a slot is below to.
                    do
                    {
                        int aa = modValue / to;
                        
                        dest[jj] = modValue - aa * to;
                        
                        jj++;
                        
                        dest[jj] += aa;
                        
                        modValue = dest[jj];
                    }
                    while (modValue >= to);
                }

                // Multiplies the weight by from for the next input digit, and the next loop
                // renormalizes it to base-to digits. For example, weight 100 becomes [4, 6] in
                // base 16.
                for (int j = 0; j < lenDest; j++)
                {
                    aux2[j] = aux2[j] * from;
                }

                for (int j = 0; j < lenDest; j++)
                {
                    int modValue = aux2[j];
                    int jj = j;
                    do
                    {
                        int aa = modValue / to;
                        
                        aux2[jj] = modValue - aa * to;
                        
                        jj++;
                        
                        aux2[jj] += aa;
                        
                        modValue = aux2[jj];
                    }
                    while (modValue >= to);
                }
            }

            StringBuilder result = new StringBuilder();

            bool valueFound = false;

            // Scans from the top slot down and skips leading zeros. Values below 10 print as
            // '0'–'9' and larger ones as letters from 'A'.
            for (int j = lenDest; j >= 0; j--)
            {
                if (dest[j] != 0)
                {
                    valueFound = true;
                }

                if (valueFound)
                {
                    if (dest[j] < 10)
                    {
                        result.Append((char)(dest[j] + '0'));
                    }
                    else
                    {
                        result.Append((char)(dest[j] + ('A' - 10)));
                    }
                }
            }

            // An empty or all-zero input yields no digits, so "0" is returned instead of an empty
            // string.
            if (string.IsNullOrEmpty(result.ToString()))
            {
                return "0";
            }

            return result.ToString();
        }

        /// <summary>
        /// Multiplies baseValue into 1 powerValue times, e.g. Pow(3, 4) = 81. Zero or negative
        /// powers give 1, and the loop makes no overflow check.
        /// </summary>
        internal static int Pow(int baseValue, int powerValue)
        {
        	int i = 1;
			for(; powerValue > 0; powerValue--)
				i *= baseValue;
			
			return i;
        }

        /// <summary>
        /// Mirrors the low 16 bits: each pass shifts the result left and moves in the lowest
        /// remaining bit of value. So 0x0001 becomes 0x8000 and 0x0003 becomes 0xC000, and bits
        /// above 16 are dropped.
        /// </summary>
        internal static int ReverseInt(int value)
        {
            int iAux = 0;

            for (int i = 0; i < 2 * 8; i++)
            {
                iAux <<= 1;

                iAux |= value & 1;

                value >>= 1;
            }

            return iAux;
        }

        /// <summary>
        /// Converts a hexadecimal number to an int value.
        /// </summary>
        /// <param name="value">The hexadecimal number.</param>
        internal static int ConvertHexToIntValue(string value)
        {
            // HexNumber allows surrounding white space but no 0x prefix. Eight-digit values above
            // 7FFFFFFF come back negative, e.g. "FFFFFFFF" gives -1, and values that need more
            // digits throw OverflowException.
            return int.Parse(value, System.Globalization.NumberStyles.HexNumber, CultureInfoHelper.CultureToUse);
        }

        /// <summary>
        /// Converts a decimal number into a hexadecimal string.
        /// </summary>
        /// <param name="number">The decimal number.</param>
        internal static string ConvertDecimalToHexValue(string number)
        {
            // The target base comes first, so "255" becomes "FF".
            return BaseConvert(16, number, 10);
        }

		/// <summary>
        /// Converts a hexadecimal number to a decimal number (string).
        /// </summary>
        /// <param name="hex">The hexadecimal number.</param>
        internal static string ConvertHexToDecimalValue(string hex)
        {
            return BaseConvert(10, hex, 16);
        }

        /// <summary>
        /// Calculates the remainder.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <param name="divider">The divider.</param>
        /// <returns></returns>
        public static string GetRemainder(string number, int divider)
        {
            // Does long division and keeps only the remainder. Each pass takes as many leading
            // digits as divider has, or one more if that prefix is smaller than divider, and
            // replaces them with prefix % divider. Example: "1234" mod 7 turns 12 into 5 to give
            // "534", then 53 into 4 to give "44", then 44 into 2, so "2" is returned. A zero
            // divider or empty number returns an empty string.
            if (divider == 0 || string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }

            int count = divider.ToString(CultureInfoHelper.CultureToUse).Length;

            // A number already below divider is its own remainder and comes back unchanged,
            // leading zeros included, e.g. "07" with 25.
            if (number.Length < count || number.Length == count && int.Parse(number, CultureInfoHelper.CultureToUse) < divider)
            {
                return number;
            }

            string residue;

            do
            {
                int aux = int.Parse(number.Substring(0, count), CultureInfoHelper.CultureToUse);

                if (aux / divider > 0)
                {
                    residue = number.Substring(count);
                }
                else
                {
                    // This prefix of count + 1 digits must still fit in an int.
                    aux = int.Parse(number.Substring(0, count + 1), CultureInfoHelper.CultureToUse);

                    residue = number.Substring(count + 1);
                }

                number = (aux % divider).ToString(CultureInfoHelper.CultureToUse) + residue;

                if (number.Length <= count && int.Parse(number, CultureInfoHelper.CultureToUse) < divider)
                {
                    return number;
                }
            }
            while (!string.IsNullOrEmpty(residue));

            return residue;
        }

        /// <summary>
        /// Calculates the quotient.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <param name="divider">The divider.</param>
        /// <returns></returns>
        public static string GetDivisor(string number, int divider)
        {
            // Long division that returns the quotient: each pass appends aux / divider and puts
            // the remainder back in front of the unread digits. When a remainder has fewer digits
            // than divider, zeroCount records the gap, so zero quotient digits are emitted for
            // digits brought down without a division. Example: "10050" / 25 turns 100 into 4,
            // leaving "050" with zeroCount 1. The next prefix "05" is too small, so "0" is
            // appended, and "050" gives 2, producing "402".
            if (divider == 0 || string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }

            int count = divider.ToString(CultureInfoHelper.CultureToUse).Length;

            if (number.Length < count || (number.Length == count && int.Parse(number, CultureInfoHelper.CultureToUse) < divider))
            {
                return "0";
            }

            StringBuilder result = new StringBuilder();

            string rest;

            int zeroCount = 0;

            do
            {
                int aux = int.Parse(number.Substring(0, count), CultureInfoHelper.CultureToUse);

                if (aux / divider > 0)
                {
                    rest = number.Substring(count);

                    if (zeroCount > 1)
                    {
                        for (int i = 1; i < zeroCount; i++)
                            result.Append("0");
                    }
                }
                else
                {
                    if (zeroCount > 0)
                    {
                        for (int i = 0; i < zeroCount; i++)
                            result.Append("0");

                        // Takes count + zeroCount digits but never more than remain, so Substring
                        // stays in range.
                        int nextCount = count + zeroCount > number.Length ? number.Length : count + zeroCount;

                        aux = int.Parse(number.Substring(0, nextCount), CultureInfoHelper.CultureToUse);

                        rest = number.Substring(nextCount);
                    }
                    else
                    {
                        aux = int.Parse(number.Substring(0, count + 1), CultureInfoHelper.CultureToUse);

                        rest = number.Substring(count + 1);
                    }
                }

                result.Append((aux / divider).ToString());

                int residueLength = aux % divider;

                // Counts how many digits the remainder is short of divider's width, e.g. remainder
                // 0 against divider 25 gives 1.
                zeroCount = residueLength.ToString(CultureInfoHelper.CultureToUse).Length == count ? 0 : count - residueLength.ToString(CultureInfoHelper.CultureToUse).Length;

                number = residueLength.ToString(CultureInfoHelper.CultureToUse) + rest;

                if (number.Length <= count && (int.Parse(number, CultureInfoHelper.CultureToUse) < divider))
                {
                    // Digits left over at the end still owe zeros. For example, "1000" / 25 ends
                    // with number "00" and zeroCount 1, so nDiff is 1 and "4" becomes "40".
                    int nDiff = number.Length + zeroCount - count;

                    if (nDiff > 0)
                    {
                        for (int i = 0; i < nDiff; i++)
                            result.Append("0");

                        break;
                    }

                    break;
                }
            }
            while (!string.IsNullOrEmpty(rest));  

            return result.ToString();
        }

        /// <summary>
        /// Determines whether [is valid chars] [the specified num chars].
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="validChars">The valid chars.</param>
        /// <returns>
        /// 	<c>true</c> if [is valid chars] [the specified num chars]; otherwise, <c>false</c>.
        /// </returns>
        public static bool AreCharsValid(string code, string validChars)
        {
            // A null or empty code or validChars fails. Otherwise every char of code must occur in
            // validChars by ordinal comparison, so "12A" fails against NumericChars.
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(validChars))
            {
                return false;
            }

            for (int i = 0; i < code.Length; i++)
            {
                bool isValid = false;

                for (int j = 0; j < validChars.Length; j++)
                {
                    if (code[i].Equals(validChars[j]))
                    {
                        isValid = true;

                        break;
                    }
                }

                if (!isValid)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Each data byte must equal some byte of validString as encoded with encoding. Unlike the
        /// string overload, an empty dataBytes array passes.
        /// </summary>
        internal static bool AreCharsValid(byte[] dataBytes, string validString, Encoding encoding)
        {
            foreach (byte dataChar in dataBytes)
            {
                bool isValid = false; 

                // validString is encoded again for each data byte, so the cost grows with both
                // lengths.
                foreach (byte charByte in encoding.GetBytes(validString))
                {
                    if (dataChar.Equals(charByte))
                    {
                        isValid = true;

                        break;
                    }
                }

                if (!isValid)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
		/// Determines whether code length is correct.
		/// </summary>
		/// <param name="code">The numeric code.</param>
		/// <param name="length">The length.</param>
		public static bool ValidateNumericCodeLength(string code, int length)
		{
			// Requires exactly length chars, all of them in NumericChars: "0123" passes for length
			// 4 but "012a" does not.
			if (string.IsNullOrEmpty(code) || code.Length != length)
			{
				return false;
			}

			return AreCharsValid(code, NumericChars);
		}

		/// <summary>
		/// Counts the consecutive digits in the message.
		/// </summary>
		/// <param name="msg">The MSG.</param>
		/// <param name="startPos">The start pos.</param>
		public static int CountConsecutiveDigits(string msg, int startPos)
		{
			// Counts the run of digits starting at startPos, e.g. 3 for "AB123C" from 2. A
			// startPos at or past the end gives 0. Char.IsDigit also accepts Unicode decimal
			// digits other than '0'–'9'.
			int count = 0;

			int i = startPos;

			if (startPos < msg.Length)
			{
				// msg[i] is read before the bounds test, so the break below at i == msg.Length is
				// what keeps the next read in range.
				while (Char.IsDigit(msg[i]) && i < msg.Length)
				{
					count++;

					i++;

					if (i == msg.Length)
					{
						break;
					}
				}
			}

			return count;
		}
	}
}
