using System;
using System.Diagnostics;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a font name or a reference to a theme font.
	/// </summary>
	public struct RichTextFont
	{
		#region Member Vars

		private readonly string _name;
		private readonly ThemeFontType _themeType;

		#endregion //Member Vars

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextFont"/> with the specified name.
		/// </summary>
		/// <param name="name">The font name.</param>
		public RichTextFont(string name)
		{
			_name = name;
			_themeType = ThemeFontType.NotThemed;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextFont"/> with the specified theme type.
		/// </summary>
		/// <param name="themeType">The theme font type.</param>
		public RichTextFont(ThemeFontType themeType)
		{
			Utilities.VerifyEnumValue(themeType, "themeType");

			_name = null;
			_themeType = themeType;
		}

		#endregion //Constructor

		#region Specializations

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			// Boxing through a nullable makes any non-RichTextFont argument, and null, come out as
			// null here.
			RichTextFont? other = obj as RichTextFont?;

			if (other == null)
				return false;

			return this == other.GetValueOrDefault();
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// A named font hashes by its name alone. Equal fonts have equal names and theme types,
			// so they always hash alike.
			if (_name != null)
				return _name.GetHashCode();

			return (int)_themeType;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			if (_name != null)
				return _name;

			return _themeType.ToString();
		}

		#endregion //Specializations

		#region Operators

		/// <summary>
		/// Compares whether two RichTextFonts are equal.
		/// </summary>
		/// <param name="f1">The first value.</param>
		/// <param name="f2">The second value.</param>
		/// <returns>True if the RichTextFonts are equal, false otherwise.</returns>
		public static bool operator ==(RichTextFont f1, RichTextFont f2)
		{
			return f1._name == f2._name && f1._themeType == f2._themeType;
		}

		/// <summary>
		/// Compares whether two RichTextFonts are not equal.
		/// </summary>
		/// <param name="f1">The first value.</param>
		/// <param name="f2">The second value.</param>
		/// <returns>True if the RichTextFonts are not equal, false otherwise.</returns>
		public static bool operator !=(RichTextFont f1, RichTextFont f2)
		{
			return !(f1 == f2);
		}

		/// <summary>
		/// Implicitly converts a string to a <see cref="RichTextFont"/>.
		/// </summary>
		/// <param name="name">The font name.</param>
		/// <returns>The <see cref="RichTextFont"/>.</returns>
		public static implicit operator RichTextFont(string name)
		{
			return new RichTextFont(name);
		}

		/// <summary>
		/// Implicitly converts the <see cref="ThemeFontType"/> to a <see cref="RichTextFont"/>.
		/// </summary>
		/// <param name="themeType">The theme font type.</param>
		/// <returns>The <see cref="RichTextFont"/>.</returns>
		public static implicit operator RichTextFont(ThemeFontType themeType)
		{
			return new RichTextFont(themeType);
		}

		#endregion //Operators

		#region Methods

		#region Private

		#region GetDefaultFontName

		/// <summary>
		/// Falls back to the document's default character font for this character type. Any missing
		/// link in the settings chain gives null.
		/// </summary>
		private static string GetDefaultFontName(DocumentRootNode rootNode, char c, CharacterType characterType)
		{
			// try the default font settings
			DocumentSettings settings = rootNode.Settings;

			if (settings == null)
				return null;

			CharacterSettings charSettings = settings.DefaultCharacterSettings;

			if (charSettings == null)
				return null;

			FontSettings fonts = charSettings.FontSettings;

			if (fonts == null)
				return null;

			RichTextFont? defFont = fonts.GetFont(characterType);

			if (defFont == null)
				return null;

			// Passes false for useDefaultSettings. This resolves a themed default through the
			// theme, but it does not recurse back into the defaults.
			return defFont.Value.GetResolvedFontName(rootNode, c, characterType, false);
		}

		#endregion //GetDefaultFontName

		#region GetResolvedFontName

		/// <summary>
		/// A name always wins. Otherwise the theme font set is searched by script code, then by the
		/// Han and Japanese fallbacks, then by character type. Returns null when the theme has no
		/// set.
		/// </summary>
		private string GetResolvedFontName(DocumentRootNode rootNode, char c, CharacterType characterType, bool useDefaultSettings)
		{
			if (_name != null)
				return _name;

			RichTextThemeFontSet set;

			switch (_themeType)
			{
				case ThemeFontType.NotThemed:
					Debug.Fail("A font that is not themed should have a name");
					return null;
				case ThemeFontType.Major:
					set = rootNode.ThemeResolved.FontScheme.MajorFonts;
					break;
				case ThemeFontType.Minor:
					set = rootNode.ThemeResolved.FontScheme.MinorFonts;
					break;

				// shouldn't happen since we validate the enum values in the ctor
				default:
					Debug.Fail("We should not have received any other values");
					return null;
			}

			if (set == null)
				return null;

			RichTextScriptCodeMappings mappings = set.ScriptCodeMappings;

			if (mappings != null)
			{
				// first make the table of script codes to look at 
				bool haniApplicable = false;
				bool kanaApplicable = false;
				bool hiraApplicable = false;

				string[] scriptCodes = Utilities.GetScriptCodes(c);

				// The first script code with a non-empty mapping wins, so the order that
				// GetScriptCodes returns sets the priority.
				for (int i = 0; i < scriptCodes.Length; ++i)
				{
					string scriptCode = scriptCodes[i];
					string fontName = mappings.GetFontName(scriptCode);

					if (!string.IsNullOrEmpty(fontName))
						return fontName;

					// These flags record whether Han, Katakana or Hiragana codes were seen. They
					// are used only after no direct mapping matched.
					if (haniApplicable == false && scriptCode == "Hani")
						haniApplicable = true;

					if (kanaApplicable == false && scriptCode == "Kana")
						kanaApplicable = true;

					if (hiraApplicable == false && scriptCode == "Hira")
						hiraApplicable = true;
				}

				// Special cases - if the fallback logic didn't find the font, and the
				// string contained Hani scriptcodes, then attempt to use the Hant
				// or Hans scriptcode
				if (haniApplicable)
				{
					// Traditional is tried before Simplified for Han characters.
					string fontname = mappings.GetFontName("Hant");

					if (!string.IsNullOrEmpty(fontname))
						return fontname;

					fontname = mappings.GetFontName("Hans");

					if (!string.IsNullOrEmpty(fontname))
						return fontname;
				}

				// and also if it contained Kana or Hira, see if their mapping exists
				// in the current theme
				if (kanaApplicable || hiraApplicable)
				{
					string fontname = mappings.GetFontName("Jpan");

					if (!string.IsNullOrEmpty(fontname))
						return fontname;
				}
			}

			switch (characterType)
			{
				case CharacterType.EastAsian:
					if (set.EastAsianFontName != null)
						return set.EastAsianFontName;

					// Characters from 0xFF00 to 0xFFEE are the halfwidth and fullwidth forms.
					// These, or a set with no Latin font, use the fixed East Asian name instead of
					// the Latin font.
					if ((c >= 0xFF00 && c <= 0xFFEE) || set.LatinFontName == null)
						return "SimSun";

					return set.LatinFontName;

				case CharacterType.ComplexScript:
					// When the theme has no complex-script font, the Latin font is used.
					return set.ComplexScriptFontName ?? set.LatinFontName;

				case CharacterType.Ascii:
				case CharacterType.HighAnsi:
				default:
					return set.LatinFontName;
			}
		}

		#endregion //GetResolvedFontName

		#endregion //Private 

		#region Public

		#region GetResolvedFontName

		/// <summary>
		/// Returns the resolved name of the font.
		/// </summary>
		/// <param name="rootNode">The <see cref="DocumentRootNode"/> instance.</param>
		/// <param name="characterSettings">An optional <see cref="CharacterSettings"/> associated with the character.</param>
        /// <param name="c">The character in a string</param>
		/// <returns>The resolved font name.</returns>
		public string GetResolvedFontName(DocumentRootNode rootNode, CharacterSettings characterSettings, char c)
		{
			CharacterType characterType = SerializationUtilities.GetCharacterType(c, characterSettings);

			// The order is the font itself, then the document default, then a fixed name. The
			// result is therefore never null.
			return GetResolvedFontName(rootNode, c, characterType, true) ?? 
					GetDefaultFontName(rootNode, c, characterType) ?? 
					"Times New Roman";
		}

		#endregion //GetResolvedFontName

		#endregion //Public

		#endregion //Methods

		#region Properties

		#region IsValid

		internal bool IsValid
		{
			// default(RichTextFont) has a null name and the NotThemed type, so it is invalid.
			get { return _name != null || _themeType != ThemeFontType.NotThemed; }
		}

		#endregion //IsValid

		#region Name

		/// <summary>
		/// If set, returns the name of the font.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		#endregion //Name

		#region ThemeType

		/// <summary>
		/// If set, returns the type of the theme.
		/// </summary>
		public ThemeFontType ThemeType
		{
			get { return _themeType; }
		}

		#endregion //ThemeType

		#endregion //Properties
	}
}
