/*
 * Describes a text header cell by extending TextCellInfoDescription, so it carries TextValue plus
 * five header settings: a column options flag, a sort indicator style, and alignment, color and
 * behavior values for the column options icon. Every setter stores the value and then passes the
 * property's name to MarkDirty. Metadata is built in two layers:
 * TextCellInfoDescriptionMetadata.FillMetadata, which itself chains to
 * CellInfoDescriptionMetadata, supplies the inherited keys, and this class adds its own five.
 * Register builds that map once and registers it with a constructor lambda under
 * TextHeaderCellInfo.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TextHeaderCellInfoDescription : TextCellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "TextHeaderCellInfo";
            }
        }
        
        public TextHeaderCellInfoDescription()
        {

        }
        
        /// <summary>
        /// False by default. Unlike the string settings below, it can never be null.
        /// </summary>
        private bool _isColumnOptionsEnabled = false;
        [ClientName("isColumnOptionsEnabled")]
        public bool IsColumnOptionsEnabled
        {
            get
            {
                return this._isColumnOptionsEnabled;
            }
            set
            {
                this._isColumnOptionsEnabled = value;
                this.MarkDirty("IsColumnOptionsEnabled");
            }
        }
        /// <summary>
        /// A plain string here, while its metadata entry names the exported SortIndicatorStyle
        /// type. It is null until set.
        /// </summary>
        private string _sortIndicatorStyle = null;
        [ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get
            {
                return this._sortIndicatorStyle;
            }
            set
            {
                this._sortIndicatorStyle = value;
                this.MarkDirty("SortIndicatorStyle");
            }
        }
        private string _columnOptionsIconAlignment = null;
        [ClientName("columnOptionsIconAlignment")]
        public string ColumnOptionsIconAlignment
        {
            get
            {
                return this._columnOptionsIconAlignment;
            }
            set
            {
                this._columnOptionsIconAlignment = value;
                this.MarkDirty("ColumnOptionsIconAlignment");
            }
        }
        /// <summary>
        /// Kept as a string even though the metadata tags it as "Brush". The setter does no parsing
        /// or checking.
        /// </summary>
        private string _columnOptionsIconColor = null;
        [ClientName("columnOptionsIconColor")]
        public string ColumnOptionsIconColor
        {
            get
            {
                return this._columnOptionsIconColor;
            }
            set
            {
                this._columnOptionsIconColor = value;
                this.MarkDirty("ColumnOptionsIconColor");
            }
        }
        private string _columnOptionsIconBehavior = null;
        [ClientName("columnOptionsIconBehavior")]
        public string ColumnOptionsIconBehavior
        {
            get
            {
                return this._columnOptionsIconBehavior;
            }
            set
            {
                this._columnOptionsIconBehavior = value;
                this.MarkDirty("ColumnOptionsIconBehavior");
            }
        }
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "TextHeaderCellModel";
        
    }
    
    public class TextHeaderCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills only while _metadata is null. Every later call reuses the first map regardless of
        /// the context passed.
        /// </summary>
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
            // Runs the text cell metadata first, which adds the CellInfo keys and then TextValue.
            // The finished map holds those entries plus the five below, and a repeated key takes
            // the later value.
            TextCellInfoDescriptionMetadata.FillMetadata(context, metadata);
                metadata["IsColumnOptionsEnabled"] = "Boolean";
                metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
                metadata["ColumnOptionsIconAlignment"] = "ExportedType:string:ColumnOptionsIconAlignment";
                metadata["ColumnOptionsIconColor"] = "Brush";
                metadata["ColumnOptionsIconBehavior"] = "ExportedType:string:ColumnOptionsIconBehavior";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TextHeaderCellInfo", () => { return new TextHeaderCellInfoDescription(); });
			context.Register("TextHeaderCellInfo", _metadata);
        }
    }
}
