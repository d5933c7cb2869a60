/*
 * Describes a column grouping that extends the column sort description with a value format, a
 * display format, their format specifier arrays, a display name and a reference to a format text
 * event. Each setter stores the value and calls MarkDirty with the property name, so changes are
 * tracked per property. Two static fields hold a marshal-by-value flag and an alias that matches
 * Type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide, DontObfuscate]
    public class ColumnGroupDescriptionDescription : ColumnSortDescriptionDescription
    {
        private string _valueFormat;
        /// <summary>
        /// The arrays are stored by reference, so changing an element after assignment does not
        /// call MarkDirty; assign a new array to mark the change.
        /// </summary>
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        private string _displayFormat;
        private FormatSpecifierDescription[] _displayFormatSpecifiers;
        private string _displayName;
        private string _formatText;

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnGroupDescription";

        public override string Type
        {
            get { return "ColumnGroupDescription"; }
        }

        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get { return _valueFormat; }
            set { _valueFormat = value; MarkDirty("ValueFormat"); }
        }

        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get { return _valueFormatSpecifiers; }
            set { _valueFormatSpecifiers = value; MarkDirty("ValueFormatSpecifiers"); }
        }

        [ClientName("displayFormat")]
        public string DisplayFormat
        {
            get { return _displayFormat; }
            set { _displayFormat = value; MarkDirty("DisplayFormat"); }
        }

        [ClientName("displayFormatSpecifiers")]
        public FormatSpecifierDescription[] DisplayFormatSpecifiers
        {
            get { return _displayFormatSpecifiers; }
            set { _displayFormatSpecifiers = value; MarkDirty("DisplayFormatSpecifiers"); }
        }

        [ClientName("displayName")]
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; MarkDirty("DisplayName"); }
        }

        /// <summary>
        /// The backing field is _formatText, but the property and its dirty name are FormatTextRef,
        /// and the metadata maps this name to an event reference for formatText.
        /// </summary>
        [NativeProperty, ClientName("formatTextRef")]
        public string FormatTextRef
        {
            get { return _formatText; }
            set { _formatText = value; MarkDirty("FormatTextRef"); }
        }
    }	
}
