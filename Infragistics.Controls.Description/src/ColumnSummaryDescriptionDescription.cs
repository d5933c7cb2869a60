/*
 * Holds the settings of one grid column summary as a description object whose setters record each
 * change through MarkDirty. These settings are the field, operand, display names, value and
 * display formats with their format-specifier arrays, a fraction-digit limit and two event
 * references. The metadata class maps every property to a type string under the key
 * "ColumnSummaryDescription" and registers a factory for new instances. On its first Register call
 * it also registers metadata for two event-argument description types. Those registrations happen
 * before this type's factory and table reach the context.
 */
using Infragistics.Serialization;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    
    [DontObfuscate]
    [DontHide]
    public class ColumnSummaryDescriptionDescription : Infragistics.Controls.Description.Description
    {
        
        private System.String _field;
        
        private System.String _operand;
        
        private System.String _calculatorDisplayName;
        
        private System.String _displayName;
        
        private System.String _valueFormat;
        
        private Infragistics.Controls.Description.FormatSpecifierDescription[] _valueFormatSpecifiers;
        
        private System.String _displayFormat;
        
        private Infragistics.Controls.Description.FormatSpecifierDescription[] _displayFormatSpecifiers;
        
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private int _maxFractionDigits;
        
        /// <summary>
        /// Backs FormatTextRef; the field name drops the Ref suffix.
        /// </summary>
        private System.String _formatText;
        
        /// <summary>
        /// Backs ProvideCalculatorRef, with the same naming difference.
        /// </summary>
        private System.String _provideCalculator;
        
        /// <summary>
        /// Returns the same string used as the registration key in
        /// ColumnSummaryDescriptionDescriptionMetadata.Register.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ColumnSummaryDescription";
            }
        }
        
        [ClientName("field")]
        public string Field
        {
            get
            {
                return _field;
            }
            // Every setter in this class stores the value and then calls MarkDirty with the
            // property's own name, which is also its key in the metadata table. There is no
            // equality check, so assigning an unchanged value still marks the property dirty.
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }
        
        [ClientName("operand")]
        public string Operand
        {
            get
            {
                return _operand;
            }
            set
            {
                _operand = value;
                MarkDirty("Operand");
            }
        }
        
        [ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName
        {
            get
            {
                return _calculatorDisplayName;
            }
            set
            {
                _calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
            }
        }
        
        [ClientName("displayName")]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }
        
        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get
            {
                return _valueFormat;
            }
            set
            {
                _valueFormat = value;
                MarkDirty("ValueFormat");
            }
        }
        
        /// <summary>
        /// The array reference is stored as given. Later changes to its elements do not call
        /// MarkDirty; only assigning a new array does.
        /// </summary>
        [ClientName("valueFormatSpecifiers")]
        public Infragistics.Controls.Description.FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get
            {
                return _valueFormatSpecifiers;
            }
            set
            {
                _valueFormatSpecifiers = value;
                MarkDirty("ValueFormatSpecifiers");
            }
        }
        
        [ClientName("displayFormat")]
        public string DisplayFormat
        {
            get
            {
                return _displayFormat;
            }
            set
            {
                _displayFormat = value;
                MarkDirty("DisplayFormat");
            }
        }
        
        [ClientName("displayFormatSpecifiers")]
        public Infragistics.Controls.Description.FormatSpecifierDescription[] DisplayFormatSpecifiers
        {
            get
            {
                return _displayFormatSpecifiers;
            }
            set
            {
                _displayFormatSpecifiers = value;
                MarkDirty("DisplayFormatSpecifiers");
            }
        }
        
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits
        {
            get
            {
                return _maxFractionDigits;
            }
            set
            {
                _maxFractionDigits = value;
                MarkDirty("MaxFractionDigits");
            }
        }
        
        /// <summary>
        /// The client name keeps the "Ref" suffix, and the metadata types this property as an event
        /// reference rather than a plain string.
        /// </summary>
        [ClientName("formatTextRef")]
        [NativeProperty]
        public string FormatTextRef
        {
            get
            {
                return _formatText;
            }
            set
            {
                _formatText = value;
                MarkDirty("FormatTextRef");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as FormatTextRef and is also typed in the metadata as an event
        /// reference.
        /// </summary>
        [ClientName("provideCalculatorRef")]
        [NativeProperty]
        public string ProvideCalculatorRef
        {
            get
            {
                return _provideCalculator;
            }
            set
            {
                _provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
            }
        }
    }
    
    public class ColumnSummaryDescriptionDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // Only the first call gets past this check, so the two event-argument registrations
            // below run once in total, not once per context.
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
                // Runs after this type's table is filled but before Register adds its factory and
                // table, so the context receives the event-argument types first.
                Infragistics.Controls.Description.FormatSummaryTextEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
            }
        }
        
        internal static void FillMetadata(Infragistics.Controls.Description.TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Field"] = "String";
            metadata["Operand"] = "ExportedType:string:SummaryOperand";
            metadata["CalculatorDisplayName"] = "String";
            metadata["DisplayName"] = "String";
            metadata["ValueFormat"] = "String";
            // Both format-specifier arrays use the same collection descriptor.
            metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["DisplayFormat"] = "String";
            metadata["DisplayFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // Number:int corresponds to the int type of MaxFractionDigits.
            metadata["MaxFractionDigits"] = "Number:int";
            // These two entries describe the Ref properties as event references. EnsureMetadata
            // registers the related argument metadata alongside them.
            metadata["FormatTextRef"] = "EventRef::formatText";
            metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
        }
        
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnSummaryDescription", (() => 
                    {
                        return new Infragistics.Controls.Description.ColumnSummaryDescriptionDescription();
                    }));
            // Registers the table built by EnsureMetadata under the same key as the factory.
            context.Register("ColumnSummaryDescription", _metadata);
        }
    }

    
    [DontObfuscate]
    public class ColumnSummaryDescriptionDescriptionModule
    {
        
        public static void Register(TypeDescriptionContext context)
        {
            ColumnSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
}
