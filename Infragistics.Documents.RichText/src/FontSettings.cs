/*
 * Holds up to four per-script fonts (ASCII, high ANSI, East Asian, complex script) and a font
 * usage hint, each nullable, where null means the value is not set on this object. The ASCII font
 * has its own field, while the other three fonts and the hint live in a lazily created
 * ExtendedInfo, so an object that only ever sets Ascii never allocates it. Public font setters
 * validate the font, then pass the matching StorageProps id to SetField. The Info singleton
 * registers the same five ids for access by id, and GetFont maps a CharacterType onto one of the
 * four font properties.
 */
using System;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines a collection of fonts to use for various unicode ranges.
	/// </summary>
	public sealed class FontSettings : RichTextSettingsBase
	{
		/// <summary>
		/// Created on the first write through ExInfo and stays null while only Ascii has been set;
		/// the getters treat null here as every extended value being unset.
		/// </summary>
		private ExtendedInfo _extendedInfo;
		private RichText.RichTextFont? _ascii;

		#region Storage

        // for xaml
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

		internal static class StorageProps
		{
			/// <summary>
			/// Ids 0 to 4, each one past the previous: Ascii 0, ComplexScript 1, EastAsia 2,
			/// HighAnsi 3, Hint 4.
			/// </summary>
			internal const int Ascii = 0;
			internal const int ComplexScript = Ascii + 1;
			internal const int EastAsia = ComplexScript + 1;
			internal const int HighAnsi = EastAsia + 1;
			internal const int Hint = HighAnsi + 1;
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly FontSettings.StorageProps.Info Instance = new FontSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new FontSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new PropertyResolver<FontSettings>(target as FontSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The font entries read through the public properties, which already
					// null-check _extendedInfo. The Hint entry reads the field instead, so it
					// tests _extendedInfo itself. Every extended setter here goes through ExInfo
					// and so allocates the extended info even when the value written is null.
					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {                         
                        this.CreateProp<RichTextFont?>(
                            StorageProps.Ascii, 
                            "Ascii", 
                            i => i.Ascii,
                            (i, v) => i.SetField(ref i._ascii, v),
                            StoragePropsInfo.CopyMethod.CopyValue),
                        this.CreateProp<RichTextFont?>(
                            StorageProps.ComplexScript, 
                            "ComplexScript", 
                            i => i.ComplexScript,
                            (i, v) => i.SetField(ref i.ExInfo._complexScript, v),
                            StoragePropsInfo.CopyMethod.CopyValue),
                        this.CreateProp<RichTextFont?>(
                            StorageProps.EastAsia, 
                            "EastAsia", 
                            i => i.EastAsia,
                            (i, v) => i.SetField(ref i.ExInfo._eastAsia, v),
                            StoragePropsInfo.CopyMethod.CopyValue),
                        this.CreateProp<RichTextFont?>(
                            StorageProps.HighAnsi, 
                            "HighAnsi", 
                            i => i.HighAnsi,
                            (i, v) => i.SetField(ref i.ExInfo._highAnsi, v),
                            StoragePropsInfo.CopyMethod.CopyValue),
                        this.CreateProp<FontUsageHint?>(
                            StorageProps.Hint, 
                            "Hint", 
                            i => i._extendedInfo!=null ? i.ExInfo._hint : null,
                            (i, v) => i.SetField(ref i.ExInfo._hint, v),
                            StoragePropsInfo.CopyMethod.CopyValue),
					}, map);
				}

                /// <summary>
                /// Shortcut for this class's entries. It passes default(TValue), which is null for
                /// the nullable font and hint types, for both default-value arguments of the
                /// general CreateProp, and it defaults the copy method to CopyValue.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name, Func<FontSettings, TValue> getter, Func<FontSettings, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return this.CreateProp<TValue, FontSettings>(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
			}
		}
		#endregion Storage

		/// <summary>
		/// The ascii font.
		/// </summary>
		public Infragistics.Documents.RichText.RichTextFont? Ascii
		{
			get { return this._ascii; }
			set
			{
				// ValidateFont runs before SetField, so an invalid font throws and leaves the
				// stored value unchanged.
				ValidateFont(value);

				SetField(ref this._ascii, value, StorageProps.Ascii);
			}
		}

		/// <summary>
		/// The complex script font.
		/// </summary>
		public Infragistics.Documents.RichText.RichTextFont? ComplexScript
		{
			// Reading never allocates: with no extended info the result is null, the same as a
			// value that was set and then cleared.
			get { return this._extendedInfo == null ? null : this._extendedInfo._complexScript; }
			set
			{
				ValidateFont(value);

				// ExInfo creates the extended info on demand, so this setter allocates it even
				// when value is null.
				SetField(ref ExInfo._complexScript, value, StorageProps.ComplexScript);
			}
		}

		/// <summary>
		/// The east asian font.
		/// </summary>
		public Infragistics.Documents.RichText.RichTextFont? EastAsia
		{
			get { return this._extendedInfo == null ? null : this._extendedInfo._eastAsia; }
			set
			{
				ValidateFont(value);

				SetField(ref ExInfo._eastAsia, value, StorageProps.EastAsia);
			}
		}

		/// <summary>
		/// The high ansi font.
		/// </summary>
		public Infragistics.Documents.RichText.RichTextFont? HighAnsi
		{
			get { return this._extendedInfo == null ? null : this._extendedInfo._highAnsi; }
			set
			{
				ValidateFont(value);

				SetField(ref ExInfo._highAnsi, value, StorageProps.HighAnsi);
			}
		}

		/// <summary>
		/// The font hint which determines what font to apply to newly input text if all of the relevant fonts are not set.
		/// </summary>
		public FontUsageHint? Hint
		{
			get { return this._extendedInfo == null ? null : this._extendedInfo._hint; }
			set
			{
				// Unlike the font setters, nothing is validated here; any hint, including null,
				// goes straight to SetField.
				SetField(ref ExInfo._hint, value, StorageProps.Hint);
			}
		}

		/// <summary>
		/// Returns the font to use for text that matches CharacterType. If the setting is not explicitly in this object, returns null.
		/// </summary>
		internal Infragistics.Documents.RichText.RichTextFont? GetFont(CharacterType characterType)
		{
			// The default label shares the Ascii case, so any CharacterType not listed, such as an
			// undefined enum value, gets the ASCII font. Each case returns the property as it is,
			// which is null when that slot is unset, with no fallback to another slot.
			switch (characterType)
			{
				default:
				case CharacterType.Ascii:
					return Ascii;
				case CharacterType.HighAnsi:
					return HighAnsi;
				case CharacterType.EastAsian:
					return EastAsia;
				case CharacterType.ComplexScript:
					return ComplexScript;
			}

		}

		private static void ValidateFont(Infragistics.Documents.RichText.RichTextFont? value)
		{
			// Null passes and means the setting is cleared. Only a present font whose IsValid is
			// false throws, with the ArgumentException naming the parameter "value".
			if (value != null && !value.Value.IsValid)
			{
				throw new ArgumentException(Utilities.GetString("LE_ArgumentException_NoNameFont"), "value");
			}
		}
		/// <summary>
		/// Lazy accessor that every write path to the extended fields uses. The reads use
		/// _extendedInfo directly, so getting a value never allocates.
		/// </summary>
		private ExtendedInfo ExInfo
		{
			get
			{
				if (this._extendedInfo == null)
				{
					this._extendedInfo = new ExtendedInfo();
				}
				return this._extendedInfo;
			}
		}
		class ExtendedInfo : IEquatable<ExtendedInfo>
		{
			/// <summary>
			/// XORs the hint hash (0 for a null hint, as with any empty Nullable&lt;T&gt;) with the
			/// hashes of whichever fonts are set, so two objects that Equals treats as equal
			/// produce the same hash.
			/// </summary>
			public override int GetHashCode()
			{
				int result = this._hint.GetHashCode();
				if (this._complexScript != null)
					result ^= this._complexScript.GetHashCode();
				if (this._eastAsia != null)
					result ^= this._eastAsia.GetHashCode();
				if (this._highAnsi != null)
					result ^= this._highAnsi.GetHashCode();
				return result;
			}
			public override bool Equals(object obj)
			{
				ExtendedInfo that = obj as ExtendedInfo;
				if (that == null)
					return false;
				// Each font pair matches when both are null or both are set with equal values. One
				// null and one set, or two different fonts, make the objects unequal: null vs null
				// passes the first test, while font A vs null fails the null check and returns
				// false.
				if (this._complexScript != that._complexScript && ((this._complexScript == null || that._complexScript == null) || this._complexScript.Value != that._complexScript.Value))
					return false;
				if (this._eastAsia != that._eastAsia && ((this._eastAsia == null || that._eastAsia == null) || this._eastAsia.Value != that._eastAsia.Value))
					return false;
				if (this._highAnsi != that._highAnsi && ((this._highAnsi == null || that._highAnsi == null) || this._highAnsi.Value != that._highAnsi.Value))
					return false;
				// The nullable hint compares with the lifted operator, so two null hints are equal
				// and a null hint differs from any set hint.
				if (this._hint != that._hint)
					return false;
				return true;
			}
			public bool Equals(ExtendedInfo other)
			{
				// The typed overload defers to the object overload, so both share one comparison.
				return this.Equals((object)other);
			}
			internal Infragistics.Documents.RichText.RichTextFont? _complexScript;
			internal Infragistics.Documents.RichText.RichTextFont? _eastAsia;
			internal Infragistics.Documents.RichText.RichTextFont? _highAnsi;
			internal FontUsageHint? _hint;
		}
	}
}
