/*
 * Collects KeyTipInfo entries for one FrameworkElement, gives each a CalculatedKeyTip and then
 * matches typed characters against those values. PrepareKeyTips reads the culture from the
 * element's Language property and fills entries that have no CalculatedKeyTip. It tries the
 * explicit KeyTip first, then caption characters, then index-based strings, then the auto or
 * default prefix, drops entries still empty and appends digits to settle duplicates and prefix
 * clashes. ProcessKeyPress relies on that culture and on the non-empty CalculatedKeyTip values, so
 * PrepareKeyTips runs first. Reset clears the entries and any partly typed value.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;

namespace Infragistics.Controls
{
	internal class KeyTipManager
	{
		#region Member Variables

		/// <summary>
		/// Characters typed so far that still begin some CalculatedKeyTip; null while no partial
		/// match is pending.
		/// </summary>
		private string _currentKeyTipValue;
		private FrameworkElement	_element;
		private	List<KeyTipInfo>	_keyTips;
		/// <summary>
		/// Set by InitializeCulture and used for every upper-casing, both while preparing and while
		/// matching key presses.
		/// </summary>
		CultureInfo	_culture;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		internal KeyTipManager(FrameworkElement element)
		{	
			_element	= element;	
			_keyTips	= new List<KeyTipInfo>();
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Determines if KeyTips have been added to the manager.
		/// </summary>
		public bool HasKeyTips
		{
			get { return _keyTips.Count > 0; }
		}

		/// <summary>
		/// Returns a reference to the list of keytips managed by this class.
		/// </summary>
		public List<KeyTipInfo> KeyTips
		{
			get { return _keyTips; }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Processes the pressed keys to determine if a KeyTip was activated.
		/// </summary>
		/// <param name="text">The text value to process.</param>
		/// <returns>True if a KeyTip was activated or another key might activate a KeyTip.</returns>
		public bool ProcessKeyPress(string text)
		{			
			bool hasPossibleMatch = false;

			// Invalid characters such as whitespace and control characters are skipped. A
			// character that matches no entry is dropped and leaves the pending value as it was.
			// Example: with tips "AB" and "AC", typing "A" keeps "A" pending, then "C" forms "AC"
			// and runs that entry's Action.
			for (int i = 0; i < text.Length; i++)
			{
				char currentChar = text[i];

				if (!KeyTipManager.IsValidKeyTipChar(currentChar))
					continue;

				string newValue = _currentKeyTipValue + currentChar;

				string	key = newValue.ToUpper(_culture);

				bool hasButtons = false;

				// An exact match clears the pending value and returns at once. The first entry
				// that only starts with the key keeps newValue pending so later characters extend
				// it.
				foreach (KeyTipInfo ki in _keyTips)
				{
					if (key == ki.CalculatedKeyTip)
					{
						_currentKeyTipValue = null;
						ki.Action(ki);
						return true;
					}
					else if (ki.CalculatedKeyTip.StartsWith(key))
					{
						hasPossibleMatch = hasButtons = true;
						break;
					}
				}

				if (hasButtons)
					_currentKeyTipValue = newValue;
			}

			return hasPossibleMatch;
		}

		/// <summary>
		/// Processes the list of KeyTips to resolve conflicts.
		/// </summary>
		/// <remarks>
		/// <para>This method first assigns a KeyTip to each entry that has none and then sorts the collection by the CalculatedKeyTip and uses that sorted collection to iterate through the KeyTips. If a conflict is found (i.e. a KeyTip begins with a prior KeyTip, or equals a prior KeyTip) then this method will attempt to modify the KeyTip in a way that should eliminate the conflict.</para>
		/// </remarks>
		public void PrepareKeyTips()
		{
			// setup the culture to be used as we're processing the KeyTips
			InitializeCulture();
			
			List<KeyTipInfo>	unassignedKeyTips = new List<KeyTipInfo>();

			foreach (KeyTipInfo ki in _keyTips)
			{
				// Entries that already carry a CalculatedKeyTip keep it. Each step below removes
				// the entries it assigns from unassignedKeyTips, so the call order sets their
				// precedence.
				if (string.IsNullOrEmpty(ki.CalculatedKeyTip))
					unassignedKeyTips.Add(ki);
			}

			InitializeKeyTipsUsingKeyTips(unassignedKeyTips);
			InitializeKeyTipsUsingCaptions(unassignedKeyTips);
			InitializeKeyTipsUsingIndex(unassignedKeyTips);
			InitializeRemainingKeyTips(unassignedKeyTips);
			RemoveInvalidKeyTips();
			this.ResolveConflicts();
		}

		/// <summary>
		/// Resets the manager.
		/// </summary>
		public void Reset()
		{
			_keyTips.Clear();
			_currentKeyTipValue = null;
		}

		#endregion // Methods

		#region Private Methods

		private int CompareKeyTip(KeyTipInfo k1, KeyTipInfo k2)
		{
			return k1.CalculatedKeyTip.CompareTo(k2.CalculatedKeyTip);
		}

		/// <summary>
		/// Index 0-9 gives "0".."9", 10-18 gives "09" down to "01", and 19-44 gives "0A".."0Z";
		/// anything else gives null. Example: 12 gives "0" + (19 - 12) = "07", and 20 gives i = 1,
		/// so 'B' and "0B".
		/// </summary>
		private string GetKeyTipAtIndex(int index)
		{
			if (index < 0)
				return null;

			int i = index;
			if (i <= 9)
			{
				return i.ToString(_culture);
			}

			if (i < 19)
			{
				return "0" + (19 - i).ToString(_culture);
			}

			i -= 19;
			if (i > 25)
				return null;

			char c = System.Convert.ToChar(65 + i);
			return "0" + c;
		}

		/// <summary>
		/// Keeps at most the first two valid characters of AutoGeneratePrefix, without
		/// upper-casing. Example: "a b" yields "ab" because the space is rejected.
		/// </summary>
		private string GetValidAutoGeneratePrefix(KeyTipInfo keyTip)
		{
			string	prefix = keyTip.AutoGeneratePrefix;
			string auto = string.Empty;

			if (string.IsNullOrEmpty(prefix))
				return auto;

			for (int i = 0; i < prefix.Length; i++)
			{
				char c = prefix[i];

				if (auto.Length == 2)
					break;

				if (KeyTipManager.IsValidKeyTipChar(c))
					auto += c;
			}

			return auto;
		}		

		private void InitializeCulture()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;

			// If the Language value cannot be turned into a culture, the current culture set above
			// remains.
			object culObj = _element.GetValue(FrameworkElement.LanguageProperty);

			if (culObj != null)
			{
				try
				{
					culture = ((XmlLanguage)culObj).GetEquivalentCulture();
				}
				catch (CultureNotFoundException)
				{
					// default to the current culture and eat this exception 
				}
				catch (System.InvalidOperationException)
				{
					// default to the current culture and eat this exception 
				}
			}

			_culture = culture;
		}

		/// <summary>
		/// Tries prefix plus each valid caption character and takes the first candidate that no
		/// existing CalculatedKeyTip starts with. Example: caption "Save" with "S" taken yields
		/// "A". If none is free, the first candidate is used anyway and ResolveConflicts settles
		/// it. A caption with no valid characters gets the prefix alone.
		/// </summary>
		private void InitializeKeyTipsUsingCaptions(List<KeyTipInfo> keytips)
		{
			int i;
			for (i = 0; i < keytips.Count; i++)
			{
				KeyTipInfo	keyInfo = keytips[i];
				string	caption = keyInfo.Caption;
				if (!string.IsNullOrEmpty(caption))
				{
					string auto = this.GetValidAutoGeneratePrefix(keyInfo);
					string excluded = string.Empty;

					for (int j = 0, length = caption.Length; j < length; j++)
					{
						char c = caption[j];

						if (KeyTipManager.IsValidKeyTipChar(c))
						{
							string	withNext = (auto + c).ToUpper(_culture);
							if (excluded.Length == 0)
								excluded = withNext;

							bool isValid = true;
							foreach (KeyTipInfo key in _keyTips)
							{
								if (key.CalculatedKeyTip != null && key.CalculatedKeyTip.StartsWith(withNext))
								{
									isValid = false;
									break;
								}
							}

							if (isValid)
							{
								keyInfo.CalculatedKeyTip = withNext;
								break;
							}
						}
					}

					if (string.IsNullOrEmpty(keyInfo.CalculatedKeyTip))
					{
						if (excluded.Length == 0)
						{
							keyInfo.CalculatedKeyTip = auto;
						}
						else
						{
							keyInfo.CalculatedKeyTip = excluded;
						}
					}

					if (!string.IsNullOrEmpty(keyInfo.CalculatedKeyTip))
					{
						keytips.RemoveAt(i);
						i--;
					}
				}
			}
		}

		/// <summary>
		/// An explicit KeyTip is used upper-cased. Iterating backwards keeps RemoveAt from skipping
		/// entries.
		/// </summary>
		private void InitializeKeyTipsUsingKeyTips(List<KeyTipInfo> keytips)
		{
			for (int i = keytips.Count - 1; i >= 0; i--)
			{
				KeyTipInfo	keyInfo = keytips[i];
				if (!string.IsNullOrEmpty(keyInfo.KeyTip))
				{
					keyInfo.CalculatedKeyTip = keyInfo.KeyTip.ToUpper(_culture); 
					keytips.RemoveAt(i);
				}
			}
		}

		private void InitializeKeyTipsUsingIndex(List<KeyTipInfo> keyTips)
		{
			int	index = 1;

			// i--, i++ leaves i at 0 on every pass and RemoveAt shrinks the list, so each pass
			// fills the first remaining entry. Indices start at 1 and skip strings already in use.
			// Once GetKeyTipAtIndex returns null, the rest are left for the next step.
			for (int i = 0; i < keyTips.Count; i--, i++)
			{
				string	indexKeyTip = null;
				do
				{
					indexKeyTip = GetKeyTipAtIndex(index);
					index++;

					if (indexKeyTip == null)
						return;

					foreach (KeyTipInfo k in _keyTips)
					{
						if (k.CalculatedKeyTip == indexKeyTip)
						{
							indexKeyTip = null;
							break;
						}
					}
				}
				while (indexKeyTip == null);

				keyTips[i].CalculatedKeyTip = indexKeyTip;
				keyTips.RemoveAt(i);
			}
		}

		/// <summary>
		/// Falls back to the valid prefix characters, else to DefaultPrefix. Entries still empty
		/// stay in the list.
		/// </summary>
		private void InitializeRemainingKeyTips(List<KeyTipInfo> keyTips)
		{
			for (int i = 0; i < keyTips.Count; i++)
			{
				KeyTipInfo k = keyTips[i];
				k.CalculatedKeyTip = GetValidAutoGeneratePrefix(k);

				if (string.IsNullOrEmpty(k.CalculatedKeyTip))
				{
					char c = k.DefaultPrefix;
					if (KeyTipManager.IsValidKeyTipChar(c))
						k.CalculatedKeyTip = new string(c, 1);
				}

				if (!string.IsNullOrEmpty(k.CalculatedKeyTip))
				{
					keyTips.RemoveAt(i);
					i--;
				}
			}
		}

		/// <summary>
		/// Accepts letters, digits, punctuation, symbols and non-whitespace separators.
		/// </summary>
		private static bool IsValidKeyTipChar(char c)
		{
			return
				!char.IsControl(c)
				&&
				(
					char.IsLetterOrDigit(c)
					||
					char.IsPunctuation(c)
					||
					char.IsSeparator(c) && !char.IsWhiteSpace(c)
					||
					char.IsSymbol(c)
				);
		}

		/// <summary>
		/// Drops entries that no step could assign. Iterating backwards keeps RemoveAt from
		/// skipping entries.
		/// </summary>
		private void RemoveInvalidKeyTips()
		{
			for (int i = _keyTips.Count - 1; i >= 0; i--)
			{
				if (string.IsNullOrEmpty(_keyTips[i].CalculatedKeyTip))
				{
					_keyTips.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Works on a copy sorted by CalculatedKeyTip and compares neighbours. After each rewrite
		/// it re-sorts and rescans from startIndex, and it stops once a full pass finds no equal or
		/// prefix pair.
		/// </summary>
		private void ResolveConflicts()
		{
			List<KeyTipInfo> keyTips = new List<KeyTipInfo>(this._keyTips);
			int startIndex = 0;
			bool restart;

			do
			{
				restart = false;
				CoreUtilities.SortMergeGeneric(keyTips, CoreUtilities.CreateComparer<KeyTipInfo>(CompareKeyTip));
				List<KeyTipInfo> similar = null;

				for (int i = startIndex; i < keyTips.Count - 1; i++)
				{
					KeyTipInfo key = keyTips[i];
					KeyTipInfo next = keyTips[i + 1];

					if (key.CalculatedKeyTip == next.CalculatedKeyTip)
					{
						if (similar == null)
							similar = new List<KeyTipInfo>();
						else
							similar.Clear();

						similar.Add(key);
						similar.Add(next);
						i += 2;

						while (i < keyTips.Count)
						{
							KeyTipInfo another = keyTips[i];
							if (another.CalculatedKeyTip != key.CalculatedKeyTip)
								break;

							similar.Add(another);
							i++;
						}

						// A run of n equal tips gets suffixes padded to the digit count of n - 1.
						// Example: three "S" give floor(log10 2) + 1 = 1 digit, so "S1", "S2",
						// "S3".
						int digits = (int)System.Math.Floor(System.Math.Log10(similar.Count - 1)) + 1; 
						for (int j = 0; j < similar.Count; j++)
						{
							KeyTipInfo ki = similar[j];
							string str = (j + 1).ToString(_culture).PadLeft(digits, '0');
							if (str.Length > digits)
								str = str.Substring(str.Length - digits);
							ki.CalculatedKeyTip = ki.CalculatedKeyTip + str;
						}

						restart = true;
						break;
					}
					else if (next.CalculatedKeyTip.StartsWith(key.CalculatedKeyTip))
					{
						// A tip that begins its sorted neighbour is lengthened, as "S" with "SA"
						// becomes "S1". "0" becomes "00".
						key.CalculatedKeyTip = key.CalculatedKeyTip + (key.CalculatedKeyTip == "0" ? "0" : "1");
						restart = true;
						break;
					}
					else
					{
						startIndex = i + 1;
					}
				}
			}
			while (restart);
		}
				
		#endregion // Private Methods
	}
}
