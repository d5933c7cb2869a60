/*
 * Holds the serializable state of a date-time grid cell on top of CellInfoDescription. It stores
 * the value, a format string override, nested format specifiers, an override reference, a format
 * name and an offset flag. Every setter records its property name with MarkDirty, matching the
 * keys in DateTimeCellInfoDescriptionMetadata. Two class-level static fields declare a
 * marshal-by-value flag and an alias that differs from the Type string.
 */
using System;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a wrapper around the DateTimeCellInfo type that is used to serialize instances of that type to JSON.
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DateTimeCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// A value type that holds DateTime.MinValue until assigned. Only assignment through the
        /// setter marks it dirty.
        /// </summary>
        private DateTime _dateTimeValue;
        private String _formatStringOverride;
        /// <summary>
        /// An array of nested FormatSpecifierDescription objects, stored by reference. Editing an
        /// element does not call MarkDirty, so assign a new array to flag a change.
        /// </summary>
        private FormatSpecifierDescription[] _formatSpecifiers;
        private String _formatOverrideRef;
        /// <summary>
        /// Stored as a plain string, while the metadata names the DateTimeFormats exported type.
        /// Any text is accepted here.
        /// </summary>
        private String _dateTimeFormat;
        private Boolean _isOffsetValue;

        /// <summary>
        /// Overrides the base Type with "DateTimeCellInfo", the registration name.
        /// </summary>
        public override String Type
        {
            get
            {
                return "DateTimeCellInfo";
            }
        }

        [System.Runtime.CompilerServices.ClientName("dateTimeValue")]
        public DateTime DateTimeValue
        {
            get
            {
                return this._dateTimeValue;
            }

            set
            {
                this._dateTimeValue = value;
                MarkDirty("DateTimeValue");
            }
        }

        [System.Runtime.CompilerServices.ClientName("formatStringOverride")]
        public String FormatStringOverride
        {
            get
            {
                return this._formatStringOverride;
            }

            set
            {
                this._formatStringOverride = value;
                MarkDirty("FormatStringOverride");
            }
        }

        [System.Runtime.CompilerServices.ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get
            {
                return this._formatSpecifiers;
            }

            // A null array is accepted and marked dirty like any other value.
            set
            {
                this._formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }

        [System.Runtime.CompilerServices.ClientName("formatOverrideRef")]
        public String FormatOverrideRef
        {
            get
            {
                return this._formatOverrideRef;
            }

            set
            {
                this._formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }

        [System.Runtime.CompilerServices.ClientName("dateTimeFormat")]
        public String DateTimeFormat
        {
            get
            {
                return this._dateTimeFormat;
            }

            set
            {
                this._dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }

        [System.Runtime.CompilerServices.ClientName("isOffsetValue")]
        public Boolean IsOffsetValue
        {
            get
            {
                return this._isOffsetValue;
            }

            // The flag is stored and marked dirty even if unchanged.
            set
            {
                this._isOffsetValue = value;
                MarkDirty("IsOffsetValue");
            }
        }

        /// <summary>
        /// These are class-level values, not serialized properties. The alias "DateTimeCellModel"
        /// differs from the Type string "DateTimeCellInfo".
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate]
        private static Boolean __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate]
        private static String __marshalByValueAlias = "DateTimeCellModel";
    }

}
