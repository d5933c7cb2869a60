using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Infragistics;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a description of a NumericCellInfo.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class NumericCellInfoDescription : CellInfoDescription
    {

		[DontObfuscate]
		static bool __marshalByValue = true;

		[DontObfuscate]
		static string __marshalByValueAlias = "NumericCellModel";

        private double _numericValue;

        private bool _hasDecimalValue;

        private string _formatStringOverride;

        private FormatSpecifierDescription[]  _formatSpecifiers;

        private string _formatOverrideRef;

        private string _negativePrefix;

        private string _positivePrefix;

        private string _negativeSuffix;

        private string _positiveSuffix;

        private int _maxFractionDigits;

        private int _minFractionDigits;

        private int _minIntegerDigits;

        private bool _showGroupingSeparator;

        public override string Type { get { return "NumericCellInfo"; } }
        [ClientName("numericValue")]
        public double NumericValue { 
            get { return _numericValue; } 
            set 
            { 
                _numericValue = value; 
                MarkDirty("NumericValue"); 
            } 
        }
        [ClientName("hasDecimalValue")]
        public bool HasDecimalValue { 
            get { return _hasDecimalValue; } 
            set 
            { 
                _hasDecimalValue = value; 
                MarkDirty("HasDecimalValue"); 
            } 
        }
        [ClientName("formatStringOverride")]
        public string FormatStringOverride { 
            get { return _formatStringOverride; } 
            set 
            { 
                _formatStringOverride = value; 
                MarkDirty("FormatStringOverride"); 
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
    }

    /// <summary>
    /// Provides a description of a NumericCellInfo.
    /// </summary>
    public class NumericCellInfoDescriptionMetadata 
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
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);

            metadata["NumericValue"] = "Number:double";
            metadata["HasDecimalValue"] = "Boolean";
            metadata["FormatStringOverride"] = "String";
            metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["NegativePrefix"] = "String";
            metadata["PositivePrefix"] = "String";
            metadata["NegativeSuffix"] = "String";
            metadata["PositiveSuffix"] = "String";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["MinFractionDigits"] = "Number:int";
            metadata["MinIntegerDigits"] = "Number:int";
            metadata["ShowGroupingSeparator"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumericCellInfo", delegate { return new NumericCellInfoDescription(); });
            context.Register("NumericCellInfo", _metadata);
        }
    }
}
