/*
 * ListLevelDefinition stores the formatting for one list level and turns a counter value into the
 * marker text shown for it. Each public setter stores its value through SetField with a key from
 * the nested StorageProps class. The nested Info singleton registers those same keys with a
 * getter, setter, copy method and resolution default, so shared storage code can create, copy and
 * resolve instances without knowing the type. ConvertToNumberFormat picks a conversion by the
 * level's number format type and falls back to plain decimal text; when no format is set, it
 * treats the level as a bullet.
 */
using System;
using System.Text;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Describes a given level in a <see cref="ListDefinition"/>.
    /// </summary>
    public sealed class ListLevelDefinition : RichTextObjectBase, IParagraphSettingsOwner, ICharacterSettingsOwner
    {
        #region Constant Variables

        /// <summary>
        /// Roman numeral weights in descending order, index-aligned with both numeral arrays. The
        /// greedy loop in ConvertToRoman depends on that order. The subtractive pairs (900, 400,
        /// 90, 40, 9, 4) make 4 come out as IV rather than IIII.
        /// </summary>
        private static readonly int[] values = {
												   1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1
											   };

        /// <summary>
        /// Upper-case symbols for ConvertToRoman; each entry must match the weight at the same
        /// index in values.
        /// </summary>
        private static readonly string[] numeralsUpper = {
															 "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I"
														 };

        /// <summary>
        /// Lower-case counterpart of numeralsUpper, with the same length and order.
        /// </summary>
        private static readonly string[] numeralsLower = {
															 "m", "cm", "d", "cd", "c", "xc", "l", "xl", "x", "ix", "v", "iv", "i"
														 };

        #endregion // Constant Variables

        #region Member Variables

        /// <summary>
        /// Zero-based level; the public setter validates it against the range 0 to 8.
        /// </summary>
        private int _level;

        /// <summary>
        /// ConvertToNumberFormat returns this text unchanged for bullet formats, whatever the
        /// counter value.
        /// </summary>
        private string _levelText;
        
        private NumberAlignment? _numberAlignment;

        /// <summary>
        /// A null value means no format is set; GetResolvedNumberFormat and ConvertToNumberFormat
        /// both treat null as the bullet default.
        /// </summary>
        private NumberFormat _numberFormat;

        /// <summary>
        /// Exposed both through NumberSettings and through the explicit
        /// ICharacterSettingsOwner.CharacterSettings implementation.
        /// </summary>
        private CharacterSettings _numberSymbolSettings;

        private NumberSuffix? _numberSymbolSuffix;

        private ParagraphSettings _paragraphSettings;

        private string _paragraphStyleId;

        private int? _restartAtLevel;

        /// <summary>
        /// Negative values never reach this field through the public setter, which turns them into
        /// null.
        /// </summary>
        private int? _start;

        private bool? _useLegalNumberFormat;

        #endregion // Member Variables

        #region Static Variables

        /// <summary>
        /// Fallback format shared by GetResolvedNumberFormat and the NumberFormat resolution
        /// default registered in Info.Initialize.
        /// </summary>
        internal static readonly NumberFormat DefaultNumberFormat = NumberFormat.Bullet;

        #endregion // Static Variables

        #region Constructor
        /// <summary>
        /// Constructor for ListLevelDefinition
        /// </summary>
        public ListLevelDefinition()
        { 
        }
        #endregion // Constructor

        #region PropsInfo (internal override)

        /// <summary>
        /// Returns the shared Info singleton, so every instance uses one property map.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #region ICharacterSettingsOwner.CharacterSettings
        /// <summary>
        /// Lets code written against ICharacterSettingsOwner read and replace the number symbol's
        /// settings. It goes through NumberSettings, so the change is recorded under the
        /// NumberSettings key.
        /// </summary>
        CharacterSettings ICharacterSettingsOwner.CharacterSettings
        {
            get { return this.NumberSettings; }
            set { this.NumberSettings = value; }
        }
        #endregion ICharacterSettingsOwner.CharacterSettings

        #region Methods

        #region Internal Methods

        #region ParagraphSettingsAllocated
        /// <summary>
        /// Reading this property has a side effect: the first read creates an empty
        /// ParagraphSettings and assigns it through the public setter, so SetField records it.
        /// Later reads return that same object until it is replaced.
        /// </summary>
        internal ParagraphSettings ParagraphSettingsAllocated
        {
            get
            {
                if (this.ParagraphSettings == null)
                    this.ParagraphSettings = new ParagraphSettings();

                return this.ParagraphSettings;
            }
        } 
        #endregion // ParagraphSettingsAllocated

        #region ConvertToNumberFormat

        /// <summary>
        /// Example: with LowerRoman, 3 gives "iii"; with DecimalEnclosedFullstop, 3 gives "3." but
        /// 25 falls through to "25". Any format type not listed here also ends in value.ToString().
        /// </summary>
        internal string ConvertToNumberFormat( int value )
        {
            switch ( (this.NumberFormat != null) ? this.NumberFormat.Type : NumberFormatType.Bullet )
            {
                case NumberFormatType.DecimalEnclosedFullstop:
                    {
                        // Only values below 21 get the enclosed form; 21 and above break out to
                        // plain decimal. Zero and negative values still pass, so 0 gives "0.".
                        if ( value < 21 )
                        {
                            return string.Format( "{0}.", value );
                        }
                        break;
                    }

                case NumberFormatType.DecimalEnclosedParen:
                    {
                        if ( value < 21 )
                        {
                            return string.Format( "({0})", value );
                        }
                        break;
                    }

                // Also reached when NumberFormat is null, so an unset format yields the level
                // text, which may itself be null.
                case NumberFormatType.Bullet:
                    {
                        return _levelText;
                    }

                case NumberFormatType.LowerLetter:
                    {
                        return ConvertToLetter( value, false );
                    }

                case NumberFormatType.UpperLetter:
                    {
                        return ConvertToLetter( value, true );
                    }

                case NumberFormatType.LowerRoman:
                    {
                        return ConvertToRoman( value, false );
                    }

                case NumberFormatType.UpperRoman:
                    {
                        return ConvertToRoman( value, true );
                    }
            }
            // Reached by unlisted format types and by enclosed formats whose value is 21 or more.
            return value.ToString();
        }

        #endregion // ConvertToNumberFormat

        #region GetResolvedNumberFormat

        /// <summary>
        /// Unlike the NumberFormat getter, this method never returns null.
        /// </summary>
        internal NumberFormat GetResolvedNumberFormat()
        {
            return ( this.NumberFormat != null ) ? this.NumberFormat : DefaultNumberFormat;
        }

        #endregion // GetResolvedNumberFormat

        #endregion // Internal Methods

        #region Private Methods

        #region ConvertToLetter

        /// <summary>
        /// Produces a repeated single letter, not a positional base-26 string: zero or negative
        /// gives an empty string.
        /// </summary>
        private static string ConvertToLetter( int value, bool upper )
        {
            if ( value <= 0 )
            {
                return string.Empty;
            }

            // Shifts to zero-based so that 1 maps to "a", 26 to "z" and 27 to "aa".
            int v = value - 1;

            // The letter comes from the remainder and the repeat count from the quotient. For
            // example, 28 gives v = 27, letter code 1 ("b"), repeat 27 / 26 + 1 = 2, so "bb".
            ushort characterCode = (ushort)( v % 26 );
            ushort loChar = (ushort)( ( upper ? 'A' : 'a' ) + characterCode );
            // The modulo 30 caps the repeat count at 30 and wraps the sequence: 781 gives v = 780,
            // quotient 30, which becomes 0, so the result is a single "a" again.
            int repeatCount = ( v / 26 ) % 30 + 1;

            return new string( (char)loChar, repeatCount );
        }

        #endregion // ConvertToLetter

        #region ConvertToRoman

        /// <summary>
        /// Zero or negative gives an empty string; positive values are built greedily from the
        /// largest weight down.
        /// </summary>
        private static string ConvertToRoman( int value, bool upper )
        {
            if ( value <= 0 )
            {
                return string.Empty;
            }

            // Wraps the value into the range 1 to short.MaxValue; 32768 becomes 1. Large values
            // still produce long strings, since 32767 starts with 32 Ms.
            value = ( ( value - 1 ) % short.MaxValue ) + 1;

            string[] numerals = upper ? numeralsUpper : numeralsLower;
            StringBuilder sb = new StringBuilder();
            // Example trace for 1994: M leaves 994, CM leaves 94, XC leaves 4 and IV leaves 0,
            // giving "MCMXCIV".
            for ( int k = 0; k < values.Length; k++ )
            {
                int num = values[k];
                string numeral = numerals[k];

                // The while loop allows a weight to repeat, as in 3000 giving MMM. The subtractive
                // entries keep smaller symbols to at most three in a row.
                while ( value >= num )
                {
                    value -= num;
                    sb.Append( numeral );
                }
            }
            return sb.ToString();
        }

        #endregion // ConvertToRoman

        #endregion // Private Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region Level

        /// <summary>
        /// Gets or sets the zero-based level.
        /// </summary>
        /// <value>The level.</value>
        public int Level
        {
            get { return _level; }
            set
            {
                // The range check runs before SetField, so a value is only stored after it passes.
                Utilities.ValidateInRange(value, "Level", 0, 8);
                this.SetField(ref _level, value, StorageProps.Level);
            }
        }

        #endregion // Level

        #region LevelText

        /// <summary>
        /// Gets or sets the text used for this level.
        /// </summary>
        /// <value>The text of this level.</value>
        public string LevelText
        {
            get { return _levelText; }
            set { this.SetField(ref _levelText, value, StorageProps.LevelText); }
        }

        #endregion // LevelText

        #region NumberAlignment

        /// <summary>
        /// Gets or sets the number alignment.
        /// </summary>
        /// <value>The number alignment.</value>
        public NumberAlignment? NumberAlignment
        {
            get { return _numberAlignment; }
            set { this.SetField(ref _numberAlignment, value, StorageProps.NumberAlignment); }
        }

        #endregion // NumberAlignment

        #region NumberFormat

        /// <summary>
        /// Gets or sets the number format.
        /// </summary>
        /// <value>The number forma.</value>
        public NumberFormat NumberFormat
        {
            get { return _numberFormat; }
            set { this.SetField(ref _numberFormat, value, StorageProps.NumberFormat); }
        }

        #endregion // NumberFormat

        #region NumberSettings

        /// <summary>
        /// Gets or sets the number symbol's character settings.
        /// </summary>
        /// <value>The character settings of the number symbol.</value>
        public CharacterSettings NumberSettings
        {
            get { return _numberSymbolSettings; }
            set { this.SetField(ref _numberSymbolSettings, value, StorageProps.NumberSettings); }
        }

        #endregion // NumberSettings

        #region NumberSuffix

        /// <summary>
        /// Gets or sets the number suffix.
        /// </summary>
        /// <value>The number suffix.</value>
        public NumberSuffix? NumberSuffix
        {
            get { return _numberSymbolSuffix; }
            set { this.SetField(ref _numberSymbolSuffix, value, StorageProps.NumberSuffix); }
        }

        #endregion // NumberSuffix

        #region ParagraphSettings

        /// <summary>
        /// Gets or sets any paragraph settings that directly apply to this level definition.
        /// </summary>
        /// <value>Any resulting paragraph settings.</value>
        public ParagraphSettings ParagraphSettings
        {
            get { return _paragraphSettings; }
            set { this.SetField(ref _paragraphSettings, value, StorageProps.ParagraphSettings); }
        }

        #endregion // ParagraphSettings

        #region ParagraphStyleId

        /// <summary>
        /// Gets or sets the paragraph style id.
        /// </summary>
        /// <value>The paragraph style id.</value>
        public string ParagraphStyleId
        {
            get { return _paragraphStyleId; }
            set { this.SetField(ref _paragraphStyleId, value, StorageProps.ParagraphStyleId); }
        }

        #endregion // ParagraphStyleId

        #region RestartAtLevel

        /// <summary>
        /// Gets or sets the level at which to restart.
        /// </summary>
        /// <value>The level at which to restart.</value>
        public int? RestartAtLevel
        {
            get { return _restartAtLevel; }
            set { this.SetField(ref _restartAtLevel, value, StorageProps.RestartAtLevel); }
        }

        #endregion // RestartAtLevel

        #region Start

        /// <summary>
        /// Gets the starting offset for this list level definition.
        /// </summary>
        /// <value>The starting offset.</value>
        public int? Start
        {
            get { return _start; }
            set
            {
                // A negative start is not rejected: it is stored as null, which clears the
                // setting. For example, -5 stores null, while 0 is kept.
                if ( value.HasValue && value.Value < 0 )
                {
                    value = null;
                }
                this.SetField( ref _start, value, StorageProps.Start );
            }
        }
         #endregion

        #region UseLegalNumberFormat

        /// <summary>
        /// Gets or sets whether all referenced numeral levels use Arabic numerals.
        /// </summary>
        /// <value>
        /// True to use Arabic numberals.
        /// </value>
        public bool? UseLegalNumberFormat
        {
            get { return _useLegalNumberFormat; }
            set { this.SetField(ref _useLegalNumberFormat, value, StorageProps.UseLegalNumberFormat); }
        }

        #endregion // UseLegalNumberFormat

        #endregion // Public Properties

        #endregion Properties

        #region StorageProps Inner Class

        /// <summary>
        /// Integer keys 0 to 10, one for each property. Each public setter passes its key to
        /// SetField, and Info.Initialize registers the same key, so the two must stay in agreement.
        /// </summary>
        internal static class StorageProps
        {
            #region Member Variables

            internal const int Level = 0;

            internal const int LevelText = 1;

            internal const int NumberAlignment = 2;

            internal const int NumberFormat = 3;

            internal const int NumberSettings = 4;

            internal const int NumberSuffix = 5;

            internal const int ParagraphSettings = 6;

            internal const int ParagraphStyleId = 7;

            internal const int RestartAtLevel = 8;

            internal const int Start = 9;

            internal const int UseLegalNumberFormat = 10;

            #endregion // Member Variables

            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Singleton

                /// <summary>
                /// One shared instance; PropsInfo returns it for every ListLevelDefinition.
                /// </summary>
                internal static readonly Info Instance = new Info();

                #endregion // Singleton

                #region CreateNew

                /// <summary>
                /// Factory that the shared storage code uses to create blank instances.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new ListLevelDefinition();
                }

                #endregion // CreateNew

                #region CreateResolver

                /// <summary>
                /// Because the target is cast with "as", a target of any other type produces a
                /// resolver holding null.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
                {
                    return new RichTextObjectBase.PropertyResolver<ListLevelDefinition>( target as ListLevelDefinition );
                }

                #endregion // CreateResolver

                #region Initialize

                /// <summary>
                /// These setters pass null as the change key and skip the public setters' checks,
                /// so neither the Level range check nor the clearing of negative Start values
                /// applies here. NumberSettings and ParagraphSettings read the fields directly and
                /// use CopyClone, while the other properties copy values. Resolution defaults:
                /// Level 0, NumberAlignment Left, the default number format, NumberSuffix
                /// NextCharacter, Start 1 and UseLegalNumberFormat false.
                /// </summary>
                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    base.Initialize( map );

                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
														  this.CreateProp( Level, "Level", key => key.Level, (inst, value) => inst.SetField(ref inst._level, value, null ), resolutionDefault: 0 ),
														  this.CreateProp( LevelText, "LevelText", key => key.LevelText, (inst, value) => inst.SetField(ref inst._levelText, value, null ) ),
														  this.CreateProp( NumberAlignment, "NumberAlignment", key => key.NumberAlignment, (inst, value) => inst.SetField(ref inst._numberAlignment, value, null ), resolutionDefault: Infragistics.Documents.RichText.NumberAlignment.Left ),
														  this.CreateProp( NumberFormat, "NumberFormat", key => key.NumberFormat, (inst, value) => inst.SetField(ref inst._numberFormat, value, null ), resolutionDefault: ListLevelDefinition.DefaultNumberFormat ),
														  this.CreateProp( NumberSettings, "NumberSettings", key => key._numberSymbolSettings, (inst, value) => inst.SetField(ref inst._numberSymbolSettings, value, null ), StoragePropsInfo.CopyMethod.CopyClone ),
														  this.CreateProp( NumberSuffix, "NumberSuffix", key => key.NumberSuffix, (inst, value) => inst.SetField(ref inst._numberSymbolSuffix, value, null ), resolutionDefault: Infragistics.Documents.RichText.NumberSuffix.NextCharacter ),
														  this.CreateProp( ParagraphSettings, "ParagraphSettings", key => key._paragraphSettings, (inst, value) => inst.SetField(ref inst._paragraphSettings, value, null ), StoragePropsInfo.CopyMethod.CopyClone ),
														  this.CreateProp( ParagraphStyleId, "ParagraphStyleId", key => key.ParagraphStyleId, (inst, value) => inst.SetField(ref inst._paragraphStyleId, value, null ) ),
														  this.CreateProp( RestartAtLevel, "RestartAtLevel", key => key.RestartAtLevel, (inst, value) => inst.SetField(ref inst._restartAtLevel, value, null ) ),
														  this.CreateProp( Start, "Start", key => key.Start, (inst, value) => inst.SetField(ref inst._start, value, null ), resolutionDefault: 1 ),
														  this.CreateProp( UseLegalNumberFormat, "UseLegalNumberFormat", key => key.UseLegalNumberFormat, (inst, value) => inst.SetField(ref inst._useLegalNumberFormat, value, null ), resolutionDefault: false )
													  };

                    // Adds these entries to the map that base.Initialize has already filled.
                    StoragePropsInfo.FillMap( props, map );
                }

                #endregion // Initialize

                #region CreateProp

                /// <summary>
                /// Binds the owner type to ListLevelDefinition and supplies the defaults, CopyValue
                /// and default(TValue), then forwards to the generic CreateProp with the arguments
                /// reordered.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<ListLevelDefinition, TValue> getter, Func<ListLevelDefinition, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default( TValue ) )
                {
                    return this.CreateProp<TValue, ListLevelDefinition>
                        ( prop, name, getter, setter, resolutionDefault, copyMethod: copyMethod );
                }

                #endregion // CreateProp
            }

            #endregion // Info
        }

        #endregion // StorageProps Inner Class
    }
}
