namespace Infragistics.Controls.Grids.Core
{
	using System;
	using System.Linq;
	using Infragistics.Documents.Excel;
    using System.Globalization;
    using System.Text.RegularExpressions;

	/// <summary>
	/// A cache used while parsing user edit input.
	/// </summary>
	internal class ParseEditValueCache
	{
		internal readonly Workbook Workbook;
		internal readonly CultureInfo Culture;
        internal readonly bool IsFixedDecimalEnabled;
        internal readonly int FixedDecimalPlaceCount;

		private string _amDesignator;
		private string _pmDesignator;
		private Regex _numberSeparatorRegex;
		private Regex _invaldDateCharactersRegex;
		private string _lastInvalidNumberSeparatorText;
        private int _currencyPositivePattern = -1;
		private bool _lastInvalidNumberSeparatorResult;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParseEditValueCache"/> class.
		/// </summary>
		/// <param name="initialInfo"></param>
        internal ParseEditValueCache(ISpreadsheetEditInfo initialInfo)
        {
            this.Workbook = initialInfo.Workbook;
            this.Culture = this.Workbook.CultureResolved;
            this.IsFixedDecimalEnabled= initialInfo.IsFixedDecimalEnabled;
            this.FixedDecimalPlaceCount = initialInfo.FixedDecimalPlaceCount;
        }

		internal string AMDesignator
		{
			get
			{
				if (_amDesignator == null)
				{
					_amDesignator = SpreadsheetUtilities.GetAMPMDesignator(this.Culture, true) ?? "";
				}
				return _amDesignator;
			}
		}
        internal int CurrencyPositivePattern
        {
            get
            {
                if (_currencyPositivePattern < 0)
                { 
                    _currencyPositivePattern = SpreadsheetUtilities.GetCurrencyPositivePattern(this.Culture);
                }
                return _currencyPositivePattern; 
            }
        }
        internal string PMDesignator
		{
			get
			{
				if (_pmDesignator == null)
					_pmDesignator = SpreadsheetUtilities.GetAMPMDesignator(this.Culture, false) ?? "";
				return _pmDesignator;
			}
		}

		/// <summary>
		/// Returns true if the text contains a plus sign or two adjacent date separators; any other
		/// text returns false.
		/// </summary>
		internal bool HasInvalidDateCharacters(string text)
		{
			if (_invaldDateCharactersRegex == null)
			{
				const string escapedPlus = @"\+";
				// Both separator values come from the same call, so when non-empty the pattern
				// matches two of that separator with only whitespace between them, e.g. "1//2" or
				// "1/ /2".
				string dateTimeSeparator = Utilities.GetDateSeparator(this.Culture.DateTimeFormat);
				string dateSeparator = Utilities.GetDateSeparator(this.Culture.DateTimeFormat);
				bool dts = !string.IsNullOrEmpty(dateTimeSeparator);
				bool ds = !string.IsNullOrEmpty(dateSeparator);
				// Better handling of multiple adjacent separators.
				string multiples = "";
				if (dts || ds)
				{
					multiples = (dts && ds)
						? Regex.Escape(dateTimeSeparator) + "|" + Regex.Escape(dateSeparator) :
						dts ? Regex.Escape(dateTimeSeparator) :
						Regex.Escape(dateSeparator);
					multiples = string.Format(@"({0})\s*({0})", multiples);
				}
				string reString = !string.IsNullOrEmpty(multiples)
					? @"(" + escapedPlus + @"|(" + multiples + @"))"
					: @"(" + escapedPlus + @")";
					
				// Built once per cache and reused; the culture is fixed at construction, so the
				// pattern never needs rebuilding.
				_invaldDateCharactersRegex = new Regex(reString);
			}

			// Looking for a "+" sign anywhere.
			if (_invaldDateCharactersRegex.Match(text).Success)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Remembers only the most recent text and its result, so repeated checks of the same edit
		/// text skip the work; a different text replaces the cached pair.
		/// </summary>
		internal bool HasInvalidNumberSeparators(string text)
		{
			if (_lastInvalidNumberSeparatorText != text)
			{
				_lastInvalidNumberSeparatorText = text;
				_lastInvalidNumberSeparatorResult = this.HasInvalidNumberSeparatorImpl(text);
			}

			return _lastInvalidNumberSeparatorResult;
		}

		/// <summary>
		/// Returns true when a decimal or group separator sits in a position no number accepts
		/// under the culture; null text always returns false.
		/// </summary>
		private bool HasInvalidNumberSeparatorImpl(string text)
		{
			NumberFormatInfo nfi = this.Culture.NumberFormat;

			if (text != null)
			{
				// Signs and the currency symbol are removed first so that "-1,000" or a leading
				// currency symbol leaves the separator positions measured on the digits alone.
				text = text.Replace(nfi.PositiveSign, "")
					.Replace(nfi.NegativeSign, "")
					.Replace(nfi.CurrencySymbol, "")
					.Trim();

                // if the decimal separator is not empty and exists in text
                if (nfi.NumberDecimalSeparator.Length > 0)
                {
                    // let check the decimal seperator text occurrence
                    int decimalIndex = text.IndexOf(nfi.NumberDecimalSeparator);

                    if (decimalIndex >= 0)
                    {
                        int decimalSeperatorLength = nfi.NumberDecimalSeparator.Length;

                        // After trimming, text made of only the decimal separator is rejected.
                        if (decimalSeperatorLength == text.Length)
                        {
                            return true;
                        }

                        // A decimal separator followed by whitespace is rejected, e.g. "1. 5".
                        if ((decimalIndex < (text.Length - decimalSeperatorLength)) && char.IsWhiteSpace(text[decimalIndex + decimalSeperatorLength]))
                        {
                            return true;
                        }

                        if (decimalIndex > 0)
                        {
                            // Check for a whitespace character right before the decimal separator.
                            if ((char.IsWhiteSpace(text[decimalIndex - 1])))
                            {
                                return true;
                            }
                        }
                    }
                }

                // if the group separator is not empty and exists in text
                if (nfi.NumberGroupSeparator.Length > 0)
                {
                    int groupIndex = text.IndexOf(nfi.NumberGroupSeparator);

                    if (groupIndex >= 0)
                    {
                        int groupSeperatorLength = nfi.NumberGroupSeparator.Length;

                        if (groupSeperatorLength == text.Length)
                        {
                            return true;
                        }

                        // A group separator may not open or close the number, e.g. ",100" or
                        // "100,".
                        if (groupIndex == 0 || groupIndex == text.Length - groupSeperatorLength)
                        {
                            return true;
                        }

                        if ((groupIndex < (text.Length - groupSeperatorLength)) && char.IsWhiteSpace(text[groupIndex + groupSeperatorLength]))
                        {
                            return true;
                        }

                        if (groupIndex > 0 && char.IsWhiteSpace(text[groupIndex - 1]))
                        {
                            return true;
                        }

                        // REGEX PATTERN

                        if (_numberSeparatorRegex == null)
                        {
                            string escapedGroupSeparator = Regex.Escape(nfi.NumberGroupSeparator);
                            string escapedDecimalSeparator = Regex.Escape(nfi.NumberDecimalSeparator);
                            string escapedCurrency = string.IsNullOrEmpty(nfi.CurrencySymbol)
                                          ? ""
                                          : "|" + Regex.Escape(nfi.CurrencySymbol);
                            // Group one captures the digits with their group separators; the
                            // decimal part and an exponent are matched but not captured. Leading
                            // and trailing signs, currency, parentheses and whitespace are
                            // allowed.
                            _numberSeparatorRegex = new Regex(@"^(?:(?:\+|-" + escapedCurrency + @"|\(|\s)*)((?:\d+" + escapedGroupSeparator + @"?)+)(?:" + escapedDecimalSeparator + @"\d*)?(?:(?:e|E)(?:-|\+|\d)+)?(?:(?:\+|-" + escapedCurrency + @"|\)|\s)*)$");
                        }

                        // If we don't have a regex match, all constraints become invalid.
                        Match numberGroupSepMatch = _numberSeparatorRegex.Match(text);

                        // A culture with no group sizes is treated as grouping by three.
                        int[] groupSizes = nfi.NumberGroupSizes ?? new int[] { 3 };

                        // When the pattern fails, the chunk check is skipped and the method
                        // returns false.
                        if (numberGroupSepMatch.Success)
                        {
                            #region Number wizard

                            string[] numberChunks = numberGroupSepMatch.Groups[1].Value.Split(new string[] { nfi.NumberGroupSeparator }, StringSplitOptions.None);

                            // In languages such as Russian, the grouping occurs in the reverse direction,
                            // with the last grouping occuring first and covering numbers more than once.
                            // To address this, we divide the number into chunks of digits using the 
                            // group separator, and we call the first chunk the head.  The tail is then 
                            // made up of all the other chunks.  Starting at the right, we validate that 
                            // each grouping of a specified size.  If the head of our number is a length 
                            // that does not match the number in the group size, then the length of the 
                            // head must be less than the length of the group size.

                            for (int i = numberChunks.Length - 1; i >= 0; i--)
                            {
                                // Chunks are checked right to left against the group sizes; the
                                // last size repeats for all further chunks. For sizes {3} and
                                // "12,345,678" every chunk is at most 3 long, so it passes.
                                int groupSizeIndex = Math.Min(numberChunks.Length - 1 - i, groupSizes.Length - 1);
                                int groupSize = groupSizes[groupSizeIndex];

                                // A size of zero means no further grouping, so that chunk is not
                                // checked.
                                if (groupSize == 0)
                                    continue;

                                if (numberChunks[i].Length > groupSize)
                                    return true;

                                // Better accomodates numbers seperated by
                                // only every 4 digits in specific instances.
                                if (i != 0 && numberChunks[i].Length < groupSize)
                                    return true;
                            }

                            #endregion // Number wizard
                        }
                    }
                }
			}

			return false;
		}
    }
}
