using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NumericColumn.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class NumericColumnDescription : ColumnDescription
    {

		[DontObfuscate]
		static bool __canMarshalByValue = true;

        private string _negativePrefix;

        private string _positivePrefix;

        private string _negativeSuffix;

        private string _positiveSuffix;

        private int _maxFractionDigits;

        private int _minFractionDigits;

        private int _minIntegerDigits;

        private bool _showGroupingSeparator;

        private string _formatString;

        private FormatSpecifierDescription[]  _formatSpecifiers;

        private string _formatOverrideRef;

        private string _editorType;

        private string _editorDataSourceRef;

        private BaseDataSourceDescription _editorDataSource;

        private string _editorTextField;

        private string[]  _editorValueField;

        public override string Type { get { return "NumericColumn"; } }
        [ClientName("negativePrefix")]
        public string NegativePrefix { 
            get { return _negativePrefix; } 
            set 
            { 
                _negativePrefix = value; 
                MarkDirty("NegativePrefix"); 
            } 
        }
        [ClientName("positivePrefix")]
        public string PositivePrefix { 
            get { return _positivePrefix; } 
            set 
            { 
                _positivePrefix = value; 
                MarkDirty("PositivePrefix"); 
            } 
        }
        [ClientName("negativeSuffix")]
        public string NegativeSuffix { 
            get { return _negativeSuffix; } 
            set 
            { 
                _negativeSuffix = value; 
                MarkDirty("NegativeSuffix"); 
            } 
        }
        [ClientName("positiveSuffix")]
        public string PositiveSuffix { 
            get { return _positiveSuffix; } 
            set 
            { 
                _positiveSuffix = value; 
                MarkDirty("PositiveSuffix"); 
            } 
        }
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits { 
            get { return _maxFractionDigits; } 
            set 
            { 
                _maxFractionDigits = value; 
                MarkDirty("MaxFractionDigits"); 
            } 
        }
        [ClientName("minFractionDigits")]
        public int MinFractionDigits { 
            get { return _minFractionDigits; } 
            set 
            { 
                _minFractionDigits = value; 
                MarkDirty("MinFractionDigits"); 
            } 
        }
        [ClientName("minIntegerDigits")]
        public int MinIntegerDigits { 
            get { return _minIntegerDigits; } 
            set 
            { 
                _minIntegerDigits = value; 
                MarkDirty("MinIntegerDigits"); 
            } 
        }
        [ClientName("showGroupingSeparator")]
        public bool ShowGroupingSeparator { 
            get { return _showGroupingSeparator; } 
            set 
            { 
                _showGroupingSeparator = value; 
                MarkDirty("ShowGroupingSeparator"); 
            } 
        }
        [ClientName("formatString")]
        public string FormatString { 
            get { return _formatString; } 
            set 
            { 
                _formatString = value; 
                MarkDirty("FormatString"); 
            } 
        }
        [ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers { 
            get { return _formatSpecifiers; } 
            set 
            { 
                _formatSpecifiers = value; 
                MarkDirty("FormatSpecifiers"); 
            } 
        }
        [ClientName("formatOverrideRef")]
        public string FormatOverrideRef { 
            get { return _formatOverrideRef; } 
            set 
            { 
                _formatOverrideRef = value; 
                MarkDirty("FormatOverrideRef"); 
            } 
        }
        [ClientName("editorType")]
        public string EditorType { 
            get { return _editorType; } 
            set 
            { 
                _editorType = value; 
                MarkDirty("EditorType"); 
            } 
        }
        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef { 
            get { return _editorDataSourceRef; } 
            set 
            { 
                _editorDataSourceRef = value; 
                MarkDirty("EditorDataSourceRef"); 
            } 
        }
        [ClientName("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource { 
            get { return _editorDataSource; } 
            set 
            { 
                _editorDataSource = value; 
                MarkDirty("EditorDataSource"); 
            } 
        }
        [ClientName("editorTextField")]
        public string EditorTextField { 
            get { return _editorTextField; } 
            set 
            { 
                _editorTextField = value; 
                MarkDirty("EditorTextField"); 
            } 
        }
        [ClientName("editorValueField")]
        public string[]  EditorValueField { 
            get { return _editorValueField; } 
            set 
            { 
                _editorValueField = value; 
                MarkDirty("EditorValueField"); 
            } 
        }
    }

    /// <summary>
    /// Provides a description of a NumericColumn.
    /// </summary>
    public class NumericColumnDescriptionMetadata 
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            ColumnDescriptionMetadata.FillMetadata(context, metadata);

            metadata["NegativePrefix"] = "String";
            metadata["PositivePrefix"] = "String";
            metadata["NegativeSuffix"] = "String";
            metadata["PositiveSuffix"] = "String";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["MinFractionDigits"] = "Number:int";
            metadata["MinIntegerDigits"] = "Number:int";
            metadata["ShowGroupingSeparator"] = "Boolean";
            metadata["FormatString"] = "String";
            metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
            metadata["EditorDataSource"] = "(w:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "Array:string";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericColumn", delegate { return new NumericColumnDescription(); });
            context.Register("NumericColumn", _metadata);
        }
    }

        /// <summary>
    /// Provides support for registering NumericColumn Type Description using a Module.
    /// </summary>
    [DontObfuscate]
    public class NumericColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericColumnDescriptionMetadata.Register(context);
        }
    }
}
