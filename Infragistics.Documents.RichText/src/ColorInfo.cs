namespace Infragistics.Documents.RichText
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Media;

    /// <summary>
    /// Type used to create a color that encapsulates color definition basis in addition to the actual RGB color (resolved).
    /// </summary>
    [TypeConverter(typeof(ColorInfoConverter))]
    public sealed class ColorInfo
    {
		#region Enums

		private enum ColorInfoState : byte
		{
			IsAutomatic = 0x01,
			IsRGB = 0x02,
			IsThemeColor = 0x04,
			IsTintValid = 0x08
		}

		#endregion // Enums

		#region Member Variables

		private static readonly ColorInfo _automatic = new ColorInfo();

		private readonly ColorInfoState _state;

		private readonly Color _color;
        private readonly ThemeColorType _themeColorType;
		private readonly double _tint;

		#endregion // Member Variables

		#region Constructor

		// This constructor is only used to create the static Automatic color defined above. It should stay private.
		private ColorInfo()
		{
			// Only the IsAutomatic flag is set; the color, theme and tint fields keep their
			// defaults, so equality with another automatic instance depends on those defaults.
			_state = ColorInfoState.IsAutomatic;
		}

		/// <summary>
		///  Creates a color that has been defined by specifying an RGB color
		/// </summary>
		/// <param name="color">The RGB color on which the color is based</param>
		public ColorInfo(Color color)
            : this(color, null, null, false)
		{
		}

		/// <summary>
		/// Creates a color that has been defined by specifying an RGB color and a tint value
		/// </summary>
		/// <param name="color">The RGB color on which the color is based</param>
		/// <param name="tint">The tint value (-1 full shade - 1 full tint)</param>
		public ColorInfo(Color color, double tint)
            : this(color, null, tint, false)
		{
		}

		/// <summary>
		/// Creates a color that has been defined by specifying a <see cref="ThemeColorType"/>
		/// </summary>
		/// <param name="themeColorType">The <see cref="ThemeColorType"/> on which the color is based</param>
		public ColorInfo(ThemeColorType themeColorType)
            : this(null, themeColorType, null, false)
		{
		}

		/// <summary>
		/// Creates a color that has been defined by specifying a <see cref="ThemeColorType"/> and a tint value
		/// </summary>
		/// <param name="themeColorType">The <see cref="ThemeColorType"/> on which the color is based</param>
		/// <param name="tint">The tint value (-1 full shade - 1 full tint)</param>
		public ColorInfo(ThemeColorType themeColorType, double tint)
            : this(null, themeColorType, tint, false)
		{
		}

        internal ColorInfo(Color? color, ThemeColorType? themeColorType, double? tint, bool isLoading)
        {
			if (color != null)
			{
				_state = ColorInfoState.IsRGB;
				_color = color.Value;

				// We only support opaque colors (i.e. not translucent) since translucent ones are not supported in Microsoft Word
                ValidateColor(_color);
			}

			if (themeColorType.HasValue)
			{
				// Plain assignment, not a flag merge, so a theme color replaces the RGB flag set
				// above; the color field still holds the value passed in, and a Word shade or tint
				// made from both ends up theme based.
				_state = ColorInfoState.IsThemeColor;
				ValidateThemeColor(themeColorType.Value);
				_themeColorType = themeColorType.Value;
			}

			if (tint.HasValue)
			{
				// Tint is added on top of whichever basis was set, so state is IsRGB or
				// IsThemeColor, possibly with IsTintValid.
				_state |= ColorInfoState.IsTintValid;
				_tint = tint.Value;
				// Validation runs after the field is assigned because it may rewrite the value in
				// place when loading.
				ValidateTint(ref _tint, isLoading);
			}
        }

        #endregion // Constructor

		#region Base Class Overrides

		#region Equals

		/// <summary>
		///  Overriden. Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>True if the specified System.Object is equal to the current System.Object; otherwise, falses.</returns>
		public override bool Equals(object obj)
		{
            ColorInfo objAsColorInfo = obj as ColorInfo;
            
            if (objAsColorInfo == null)
            {
                return false;
            }

			return this == objAsColorInfo;
		}

		#endregion // Equals

		#region GetHashCode

		/// <summary>
		/// Overriden. Gets the hash code for this <see cref="ColorInfo"/>.
		/// </summary>
		/// <returns>Hash value of this <see cref="ColorInfo"/>.</returns>
		public override int GetHashCode()
		{
			// Hashes every field, including the ones not meaningful for the current state; this is
			// consistent with operator == comparing all fields too.
			return 0 ^
				_state.GetHashCode() ^
				_color.GetHashCode() ^
				_themeColorType.GetHashCode() ^
				_tint.GetHashCode();
		}

		#endregion // GetHashCode

		#region ToString

		/// <summary>
		/// Returns a description for this <see cref="ColorInfo"/>.
		/// </summary>
		/// <returns>A string showing a description of this <see cref="ColorInfo"/>.</returns>
		public override string ToString()
		{
			if (this.IsAutomatic)
			{
				return Utilities.GetString("ColorInfo_Description",
					Utilities.GetString("ColorInfo_Automatic_Description"));
			}

			string colorBasisDescription;
			
			if (TestFlag(_state, ColorInfoState.IsRGB))
			{
				colorBasisDescription = _color.ToString();
			}
			else if (TestFlag(_state, ColorInfoState.IsThemeColor))
			{
				colorBasisDescription = _themeColorType.ToString();
			}
			else
			{
				return base.ToString();
			}

			if (TestFlag(_state, ColorInfoState.IsTintValid))
			{
				return Utilities.GetString("ColorInfo_WithTint_Description",
					colorBasisDescription, _tint);
			}

			return Utilities.GetString("ColorInfo_Description",
				colorBasisDescription);
		}

		#endregion //ToString

		#endregion // Base Class Overrides

		#region Operators

		#region Equality

		/// <summary>
		/// Returns true when the two <see cref="ColorInfo"/> are determine to be equal, false otherwise.
		/// </summary>
		/// <param name="colorInfo1">The first <see cref="ColorInfo"/> to use in the comparison.</param>
		/// <param name="colorInfo2">The second <see cref="ColorInfo"/> to use in the comparison.</param>
		/// <returns>True if the two <see cref="ColorInfo"/> are determine to be equal, false otherwise.</returns>
		public static bool operator ==(ColorInfo colorInfo1, ColorInfo colorInfo2)
		{
			if ((object)colorInfo1 == (object)colorInfo2)
			{
				return true;
			}

			if ((object)colorInfo1 == null || (object)colorInfo2 == null)
			{
				return false;
			}

			// Comparing the state is enough to compare the basis flags because the state is always set along with them.
			if (colorInfo1._state != colorInfo2._state)
			{
				return false;
			}

			if (colorInfo1._themeColorType != colorInfo2._themeColorType)
			{
				return false;
			}

			// Exact double comparison; two tints that differ only by rounding are treated as
			// different colors.
			if (colorInfo1._tint != colorInfo2._tint)
			{
				return false;
			}

			return colorInfo1._color == colorInfo2._color;
		}

		/// <summary>
		/// Returns true when the two <see cref="ColorInfo"/> are determine to not be equal, false otherwise.
		/// </summary>
		/// <param name="colorInfo1">The first <see cref="ColorInfo"/> to use in the comparison.</param>
		/// <param name="colorInfo2">The second <see cref="ColorInfo"/> to use in the comparison.</param>
		/// <returns>True if the two <see cref="ColorInfo"/> are determine to not be equal, false otherwise.</returns>
		public static bool operator !=(ColorInfo colorInfo1, ColorInfo colorInfo2)
		{
			return !(colorInfo1 == colorInfo2);
		}

		#endregion //Equality

		#region ColorInfo from Color
		/// <summary>
		/// Returns a <see cref="ColorInfo"/> from a <see cref="Color"/>. The <see cref="ColorInfo"/> is the basis for the color added to the document.
		/// </summary>
		/// <param name="color">The RGB color on which the color is based</param>
		/// <returns>A <see cref="ColorInfo"/> with the given color as its basis.</returns>
		public static implicit operator ColorInfo(Color color)
		{
			return new ColorInfo(color);
		}
		#endregion // ColorInfo from Color

		#region ColorInfo from ThemeColorType

		/// <summary>
		/// Returns a <see cref="ColorInfo"/> from a <see cref="ThemeColorType"/>. The <see cref="ColorInfo"/> is the basis for the color added to the document.
		/// </summary>
		/// <param name="themeColorType">The <see cref="ThemeColorType"/> on which the color is based</param>
		/// <returns>A <see cref="ColorInfo"/> with the given <see cref="ThemeColorType"/> as its basis.</returns>
		public static implicit operator ColorInfo(ThemeColorType themeColorType)
		{
			return new ColorInfo(themeColorType);
		} 
		#endregion // ColorInfo from ThemeColorType

		#endregion // Operators

		#region Properties

		#region Automatic

		/// <summary>
		/// Returns a <see cref="ColorInfo"/> initialized with automatic color.
		/// </summary>
		public static ColorInfo Automatic
		{
			get { return _automatic; }
		} 

		#endregion // Automatic

		#region Color

		/// <summary>
		/// Gets the <see cref="Color"/> value of this where set or SystemColors.WindowTextColor if defined as Automatic
		/// </summary>
		public Color? Color
		{
			get
			{
				if (TestFlag(_state, ColorInfoState.IsAutomatic))
				{
					// Automatic reports the window text color here, while GetResolvedColor depends
					// on the usage type and can return Transparent for backgrounds.
					return Utilities.WindowTextColor;
				}

				if (TestFlag(_state, ColorInfoState.IsRGB))
				{
					return _color;
				}

				return null;
			}
		}

		#endregion // Color

        #region IsAutomatic

        /// <summary>
        /// Gets a value indicating whether the color is automatic, which is its text color.
        /// </summary>
        public bool IsAutomatic
        {
            get { return TestFlag(_state, ColorInfoState.IsAutomatic); }
        }

        #endregion // IsAutomatic

		#region ThemeColorType

		/// <summary>
		/// Returns the <see cref="ThemeColorType"/> of this where set or null if not set.
		/// </summary>
		public ThemeColorType? ThemeColorType
		{
			get
			{
				if (TestFlag(_state, ColorInfoState.IsThemeColor))
				{
					return _themeColorType;
				}

				return null;
			}
		}

		#endregion // ThemeColorType

		#region Tint

		/// <summary>
		/// Returns the tint value of this color where set or null if not set.
		/// </summary>
		public double? Tint
		{
			get
			{
				if (TestFlag(_state, ColorInfoState.IsTintValid))
				{
					return _tint;
				}

				return null;
			}
		} 

		#endregion // Tint

		#region IsResolved

		internal bool IsResolved
		{
			get
			{
				// Exact comparison with IsRGB means an RGB color with a tint counts as unresolved,
				// as do theme and automatic colors.
				return _state == ColorInfoState.IsRGB;
			}
		}

		#endregion //IsResolved

		#region IsSystemColor

		internal bool IsSystemColor
		{
			get
			{
				if (this.IsAutomatic)
					return true;

				return false;
			}
		}

		#endregion //IsSystemColor

		#endregion // Properties

		#region Methods

		#region GetResolvedColor
		/// <summary>
		/// Converts this color into the actual RGB color, resolving an automatic color as a foreground color.
		/// </summary>
		/// <returns>A <see cref="Color"/> that represents the resolved color.</returns>
		public Color GetResolvedColor()
		{
			// A null root node is fine for automatic and RGB colors, but a theme color then throws
			// ArgumentNullException.
			return this.GetResolvedColor((DocumentRootNode)null, AutomaticColorUsageType.Foreground);
		}

		/// <summary>
		/// Converts this color into the actual RGB color resulting from applying the various parameters of the colors.
		/// If IsAutomatic is true the result depends on the usage type; Transparent is returned for backgrounds.
		/// </summary>
		/// <param name="document">The document in which this definition of the color is used</param>
		/// <param name="automaticColorUsageType">The type of usage</param>
		/// <returns>A <see cref="Color"/> that represents the resolved color.</returns>
		public Color GetResolvedColor(RichTextDocument document, AutomaticColorUsageType automaticColorUsageType)
		{
		    DocumentRootNode documentRootNode = null;

            if (document != null)
                documentRootNode = document.RootNode;

            return this.GetResolvedColor(documentRootNode, automaticColorUsageType);
		}

        /// <summary>
        /// Converts this color into the actual RGB color resulting from applying the various parameters of the colors.
        /// </summary>
        /// <param name="documentRootNode">The root node of the document in which this definition of the color is used</param>
        /// <param name="automaticColorUsageType">The type of usage</param>
        /// <returns>A <see cref="Color"/> that represents the resolved color.</returns>
        public Color GetResolvedColor(DocumentRootNode documentRootNode, AutomaticColorUsageType automaticColorUsageType)
        {
			if (this.IsAutomatic)
            {
                switch (automaticColorUsageType)
                {
                    case AutomaticColorUsageType.Background:
                        // An automatic background resolves to Transparent rather than a text color
                        // so no fill is painted.
                        return Colors.Transparent;
                    case AutomaticColorUsageType.Foreground:
				    case AutomaticColorUsageType.Borders:
                    default:
                        return System.Windows.SystemColors.WindowTextColor;
                }
            }

            Color color;

			if (TestFlag(_state, ColorInfoState.IsRGB))
			{
				color = _color;
			}
            else if (TestFlag(_state, ColorInfoState.IsThemeColor))
			{
				if (documentRootNode == null)
                    throw new ArgumentNullException("documentRootNode", Utilities.GetString("LE_ArgumentException_DocOrRootNodeNull"));

                ThemeColorDefinition themeColorDef = documentRootNode.ThemeResolved.ColorScheme.GetColorDefinition(_themeColorType);

                if ( themeColorDef != null )
                {
                    color = themeColorDef.GetResolvedColor();
                }
                else
                {
                    // A theme slot with no definition resolves to the default Color, all channels
                    // zero, and no tint is applied.
                    return new Color();
                }
			}
			else
            {
				return new Color();
            }

			if (TestFlag(_state, ColorInfoState.IsTintValid))
			{
				return ColorUtilities.ApplyTint(color, _tint);
            }

			return color;
        }

        internal Color GetResolvedColor(DocumentRootNode documentRootNode, AutomaticColorUsageType automaticColorUsageType, Shading? backgroundShading)
        {
			// An automatic foreground on a shading the helper judges dark becomes white; every
			// other case uses the ordinary resolution.
			if (this.IsAutomatic
				&& automaticColorUsageType == AutomaticColorUsageType.Foreground
				&& backgroundShading != null
				&& AutomaticForegroundColorUtilities.ShouldUseLightColor(documentRootNode, (Shading)backgroundShading))
			{
				return System.Windows.Media.Colors.White;
			}

			return this.GetResolvedColor(documentRootNode, automaticColorUsageType);
        }

        #endregion // GetResolvedColor

		#region FromWordShade

		/// <summary>
		/// Returns a <see cref="ColorInfo"/> from Word Shade. The <see cref="ColorInfo"/> is the basis for the color added to the document.
		/// </summary>
		/// <param name="color">The RGB color on which the color is based</param>
        /// <param name="themeColorType">The <see cref="ThemeColorType"/> on which the color is based</param>
		/// <param name="wordShadeValue">The Word Shade value (0 full shade - 0x FF(255) no shade)</param>
        /// <param name="isloading">True when the color is being loaded; an out of range tint is then wrapped instead of rejected.</param>
        /// <returns>A <see cref="ColorInfo"/> with the given color or theme color and shade value as its basis.</returns>
        internal static ColorInfo FromWordShade(Color color, ThemeColorType? themeColorType, byte wordShadeValue, bool isloading)
		{
            return new ColorInfo(color, themeColorType, TintFromWordShade(wordShadeValue), isloading);
		}  

		#endregion // FromWordShade

		#region FromWordTint

		/// <summary>
		/// Returns a <see cref="ColorInfo"/> from Word Tint. The <see cref="ColorInfo"/> is the basis for the color added to the document.
		/// </summary>
		/// <param name="color">The RGB color on which the color is based</param>
        /// <param name="themeColorType">The <see cref="ThemeColorType"/> on which the color is based</param>
		/// <param name="wordTintValue">The Word Tint value (0 full tint - 0x FF(255) no tint)</param>
        /// <param name="isloading">True when the color is being loaded; an out of range tint is then wrapped instead of rejected.</param>
        /// <returns>A <see cref="ColorInfo"/> with the given color or theme color and tint value as its basis.</returns>
		internal static ColorInfo FromWordTint(Color color, ThemeColorType? themeColorType, byte wordTintValue, bool isloading)
		{
            return new ColorInfo(color, themeColorType, TintFromWordTint(wordTintValue), isloading);
		} 

		#endregion // FromWordTint

		#region Serialize
		internal string Serialize(CultureInfo culture)
		{
			if (this.IsAutomatic)
				return ColorInfoConverter.AutomaticColorName;

			string tintString = "";

			if (this.Tint != null)
			{
				tintString = ","
					+ ((double)this.Tint).ToString("R", culture ?? CultureInfo.CurrentCulture);
			}

			if (this.ThemeColorType != null)
			{
				// A theme color takes precedence, matching the constructor, where a theme type
				// overrides an RGB basis.
				return this.ThemeColorType.ToString() + tintString;
			}
            else
			{
				// Color is non-null here since automatic and theme cases have already returned;
				// the WPF color string is what ColorConverter parses back.
				return this.Color.ToString() + tintString;
			}
		}
		#endregion //Serialize		

		#region TryParse

		internal static bool TryParse(string stringValue, CultureInfo culture, out ColorInfo result)
		{
			// Placeholder so the out parameter is set on every path; on failure the caller gets an
			// automatic-state instance together with false.
			result = new ColorInfo();

			// In Word, the "Automatic" keyword is case-insensitive
			if ((culture ?? CultureInfo.CurrentCulture).CompareInfo.Compare(stringValue, ColorInfoConverter.AutomaticColorName,
				CompareOptions.IgnoreCase) == 0)
			{
				result = ColorInfo.Automatic;
				return true;
			}

			// Only the first comma splits name from tint, so "Red,0.5" yields name "Red" and tint
			// text "0.5"; a tint that fails to parse is silently dropped.
			int i = stringValue.IndexOf(',');
			string colorName;
			string tintString;
			if (i < 0)
			{
				colorName = stringValue;
				tintString = null;
			}
			else
			{
				colorName = stringValue.Substring(0, i);
				tintString = stringValue.Substring(i + 1);
			}

			double? tint = null;
			if (tintString != null)
			{
				double value;
				// No thousands separators or exponents are allowed, so the text must use the given
				// culture's decimal point.
				if (double.TryParse(tintString,
					NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
					NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign |
					NumberStyles.AllowParentheses | NumberStyles.AllowDecimalPoint,
					culture ?? CultureInfo.CurrentCulture,
					out value))
				{
					if (value < -1 || 1 < value)
					{
						return false;
					}

					tint = value;
				}
            }

            ThemeColorType themeColorType;
			// Theme names are tried first and case-insensitively, so a name that is both a theme
			// type and a color name is read as the theme.
			if (Enum.TryParse(colorName, true, out themeColorType))
			{
				if (tint == null)
				{
					result = new ColorInfo(themeColorType);
				}
				else
				{
					result = new ColorInfo(themeColorType, (double)tint);
				}

				return true;
			}
            else
            {
                // ColorConverter throws on an unknown name rather than returning null, so that
                // failure is caught here and reported as false.
                object resultObj;
                try
                {
                    resultObj = ColorConverter.ConvertFromString(colorName);
                }
                catch (FormatException)
                {
                    return false;
                }
                if (resultObj == null)
                {
                    return false;
                }

                Color colorValue = (Color)resultObj;
                if (tint == null)
                {
                    result = new ColorInfo(colorValue);
                }
                else
                {
                    // The public constructors pass isLoading false; a parsed tint outside -1..1
                    // has already been rejected above, so it never reaches them.
                    result = new ColorInfo(colorValue, (double)tint);
                }

                return true;
            }
		}

		#endregion //TryParse

		#region Private/Internal Methods

		#region TintFromWordShade
		internal static double TintFromWordShade(byte wordShadeValue)
        {
            // Maps 0..255 onto -1..0: shade 0 gives -1, full shade, and 255 gives 0. Example: 128
            // gives about -0.498.
            return -1 - wordShadeValue / -255.0D;
        }
		#endregion //TintFromWordShade

		#region TintFromWordTint
		internal static double TintFromWordTint(byte wordTintValue)
        {
            // Maps 0..255 onto 1..0: tint 0 gives 1, full tint, and 255 gives 0. Example: 51 gives
            // 0.8.
            return 1 - wordTintValue / 255.0D;
		} 
		#endregion // TintFromWordTint

		#region TestFlag

		private static bool TestFlag(ColorInfoState value, ColorInfoState flag)
		{
			return (value & flag) == flag;
		}

		#endregion // TestFlag

		#region ValidateColor

		private static void ValidateColor( Color color )
		{
			// Only fully opaque colors are accepted; any alpha below 255 throws.
			if ( color.A != Byte.MaxValue )
				throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_CannotCreateNonOpaqueColorInfo" ),
					"color" );
		} 
		#endregion // ValidateColor

		#region ValidateThemeColor
		private static void ValidateThemeColor(ThemeColorType themeColor)
		{
			Utilities.VerifyEnumValue(themeColor, "themeColor");
		} 
		#endregion // ValidateThemeColor
     
        #region ValidateTint

        private static void ValidateTint(ref double tint, bool isLoading)
        {
            if ((tint < -1) || (1 < tint))
            {
                if (isLoading == true)
                {
                    // While loading, an out-of-range tint is wrapped into -1..1 with period 2
                    // instead of rejected. Example: 1.5 % 2 is 1.5, minus 2 gives -0.5; -3.25 % 2
                    // is -1.25, plus 2 gives 0.75.
                    tint = tint % 2;

                    if (tint < -1)
                    {
                        tint = tint + 2;
                    }
                    else if (1 < tint)
                    {
                        tint = tint - 2;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException("tint", Utilities.GetString("LE_ArgumentOutOfRangeException_InvalidColorInfoTint"));
                }
            }
        } 
        #endregion // ValidateTint

		#endregion // Private/Internal Methods

		#endregion // Methods
	}
}
