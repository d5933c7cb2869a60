/*
 * Holds the settings of a number format specifier as a description object: twelve string options,
 * one bool and five int digit counts, each backed by a private field. Every setter writes its
 * field and then calls the inherited MarkDirty with the property's own name, and every getter
 * returns the field as stored. Type reports NumberFormatSpecifier, the key that
 * NumberFormatSpecifierDescriptionMetadata registers. Each property's ClientName attribute gives
 * its camel-case form.
 */
using Infragistics.Controls.Editors;
using Infragistics;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Themes;
using Infragistics.Controls.Maps;
using Infragistics.Themes.Office2013;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    
    
    [DontHide]
    [DontObfuscate]
    public  class NumberFormatSpecifierDescription : FormatSpecifierDescription
    {
        
        /// <summary>
        /// String fields stay null until their setter runs; nothing in this class supplies a
        /// default.
        /// </summary>
        private string _locale;
        
        private string _compactDisplay;
        
        /// <summary>
        /// Currency is stored exactly as given, with no check on its length or letter case.
        /// </summary>
        private string _currency;
        
        private string _currencyDisplay;
        
        private string _currencySign;
        
        private string _localeMatcher;
        
        private string _notation;
        
        private string _numberingSystem;
        
        private string _signDisplay;
        
        private string _style;
        
        private string _unit;
        
        private string _unitDisplay;
        
        /// <summary>
        /// Defaults to false, so an untouched UseGrouping and one set to false read back the same.
        /// </summary>
        private bool _useGrouping;
        
        /// <summary>
        /// The int fields default to 0 and keep any value assigned, negatives included, since no
        /// setter checks a range.
        /// </summary>
        private int _minimumIntegerDigits;
        
        private int _minimumFractionDigits;
        
        /// <summary>
        /// Nothing ties this field to MinimumFractionDigits. A maximum of 1 with a minimum of 3 is
        /// stored exactly as given.
        /// </summary>
        private int _maximumFractionDigits;
        
        private int _minimumSignificantDigits;
        
        /// <summary>
        /// Likewise, MaximumSignificantDigits is never compared with MinimumSignificantDigits.
        /// </summary>
        private int _maximumSignificantDigits;

        /// <summary>
        /// Overrides the base type name with the key used by
        /// NumberFormatSpecifierDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NumberFormatSpecifier";
            }
        }
        ///<type>string</type>
        [ClientName("locale")]
        public string Locale
        {
            // Returns null until Locale has been assigned.
            get
            {
                return _locale;
            }
            // Stores first, then calls MarkDirty. The string passed is the property name, which is
            // also the metadata key, not the camel-case ClientName "locale".
            set
            {
                _locale = value;
                MarkDirty("Locale");
            }
            
        }
        ///<type>string</type>
        [ClientName("compactDisplay")]
        public string CompactDisplay
        {
            get
            {
                return _compactDisplay;
            }
            // There is no comparison with the old value, so MarkDirty runs on every assignment,
            // even one that repeats the current value.
            set
            {
                _compactDisplay = value;
                MarkDirty("CompactDisplay");
            }
            
        }
        ///<type>string</type>
        [ClientName("currency")]
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                _currency = value;
                MarkDirty("Currency");
            }
            
        }
        ///<type>string</type>
        [ClientName("currencyDisplay")]
        public string CurrencyDisplay
        {
            get
            {
                return _currencyDisplay;
            }
            set
            {
                _currencyDisplay = value;
                MarkDirty("CurrencyDisplay");
            }
            
        }
        ///<type>string</type>
        [ClientName("currencySign")]
        public string CurrencySign
        {
            get
            {
                return _currencySign;
            }
            set
            {
                _currencySign = value;
                MarkDirty("CurrencySign");
            }
            
        }
        ///<type>string</type>
        [ClientName("localeMatcher")]
        public string LocaleMatcher
        {
            get
            {
                return _localeMatcher;
            }
            // A null value is stored as is, and MarkDirty is still called with "LocaleMatcher".
            set
            {
                _localeMatcher = value;
                MarkDirty("LocaleMatcher");
            }
            
        }
        ///<type>string</type>
        [ClientName("notation")]
        public string Notation
        {
            get
            {
                return _notation;
            }
            set
            {
                _notation = value;
                MarkDirty("Notation");
            }
            
        }
        ///<type>string</type>
        [ClientName("numberingSystem")]
        public string NumberingSystem
        {
            get
            {
                return _numberingSystem;
            }
            set
            {
                _numberingSystem = value;
                MarkDirty("NumberingSystem");
            }
            
        }
        ///<type>string</type>
        [ClientName("signDisplay")]
        public string SignDisplay
        {
            get
            {
                return _signDisplay;
            }
            set
            {
                _signDisplay = value;
                MarkDirty("SignDisplay");
            }
            
        }
        ///<type>string</type>
        [ClientName("style")]
        public string Style
        {
            get
            {
                return _style;
            }
            // The name passed, "Style", is the same string as the key written for this property in
            // NumberFormatSpecifierDescriptionMetadata.
            set
            {
                _style = value;
                MarkDirty("Style");
            }
            
        }
        ///<type>string</type>
        [ClientName("unit")]
        public string Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
                MarkDirty("Unit");
            }
            
        }
        ///<type>string</type>
        [ClientName("unitDisplay")]
        public string UnitDisplay
        {
            get
            {
                return _unitDisplay;
            }
            set
            {
                _unitDisplay = value;
                MarkDirty("UnitDisplay");
            }
            
        }
        ///<type>bool</type>
        [ClientName("useGrouping")]
        public bool UseGrouping
        {
            get
            {
                return _useGrouping;
            }
            // Assigning false still calls MarkDirty, and only that call separates an explicit
            // false from the default.
            set
            {
                _useGrouping = value;
                MarkDirty("UseGrouping");
            }
            
        }
        ///<type>int</type>
        [ClientName("minimumIntegerDigits")]
        public int MinimumIntegerDigits
        {
            // Returns 0 until a value has been assigned.
            get
            {
                return _minimumIntegerDigits;
            }
            // Example: assigning 3 stores 3 and calls MarkDirty with "MinimumIntegerDigits". The
            // getter then returns 3.
            set
            {
                _minimumIntegerDigits = value;
                MarkDirty("MinimumIntegerDigits");
            }
            
        }
        ///<type>int</type>
        [ClientName("minimumFractionDigits")]
        public int MinimumFractionDigits
        {
            get
            {
                return _minimumFractionDigits;
            }
            // Setting this to 2 stores 2 and calls MarkDirty with "MinimumFractionDigits".
            // MaximumFractionDigits is left as it was.
            set
            {
                _minimumFractionDigits = value;
                MarkDirty("MinimumFractionDigits");
            }
            
        }
        ///<type>int</type>
        [ClientName("maximumFractionDigits")]
        public int MaximumFractionDigits
        {
            get
            {
                return _maximumFractionDigits;
            }
            set
            {
                _maximumFractionDigits = value;
                MarkDirty("MaximumFractionDigits");
            }
            
        }
        ///<type>int</type>
        [ClientName("minimumSignificantDigits")]
        public int MinimumSignificantDigits
        {
            get
            {
                return _minimumSignificantDigits;
            }
            set
            {
                _minimumSignificantDigits = value;
                MarkDirty("MinimumSignificantDigits");
            }
            
        }
        ///<type>int</type>
        [ClientName("maximumSignificantDigits")]
        public int MaximumSignificantDigits
        {
            get
            {
                return _maximumSignificantDigits;
            }
            set
            {
                _maximumSignificantDigits = value;
                MarkDirty("MaximumSignificantDigits");
            }
            
        }
        #region MarshalByValue Support

        /// <summary>
        /// The alias below holds the same string that Type returns and that the metadata class
        /// registers under.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        [DontObfuscate]
        private static string __marshalByValueAlias = "NumberFormatSpecifier";
        
        #endregion
    }
}
