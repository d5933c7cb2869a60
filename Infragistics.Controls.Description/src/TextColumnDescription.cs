/*
 * Describes a text column as a ColumnDescription with five editor settings: an editor type name, a
 * data source given either as a reference string or as a BaseDataSourceDescription, and the text
 * and value field names used with that source. Each setter stores its value and passes the
 * property name to MarkDirty. The metadata class maps those same names to type strings on top of
 * the ColumnDescription entries. Register builds that map once and registers it with a constructor
 * lambda under TextColumn.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
    public class TextColumnDescription : ColumnDescription
    {
        public override string Type
        {
            get
            {
                return "TextColumn";
            }
        }
        
        public TextColumnDescription()
        {

        }
        
        /// <summary>
        /// Stored as a plain string, while its metadata entry names an exported EditorType type for
        /// it.
        /// </summary>
        private string _editorType = null;
        [ClientName("editorType")]
        public string EditorType
        {
            get
            {
                return this._editorType;
            }
            set
            {
                this._editorType = value;
                this.MarkDirty("EditorType");
            }
        }
        /// <summary>
        /// EditorDataSourceRef and EditorDataSource are separate fields. Setting one leaves the
        /// other untouched, so both can hold values at once.
        /// </summary>
        private string _editorDataSourceRef = null;
        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get
            {
                return this._editorDataSourceRef;
            }
            set
            {
                this._editorDataSourceRef = value;
                this.MarkDirty("EditorDataSourceRef");
            }
        }
        private BaseDataSourceDescription _editorDataSource = null;
        [ClientName("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource
        {
            get
            {
                return this._editorDataSource;
            }
            set
            {
                this._editorDataSource = value;
                this.MarkDirty("EditorDataSource");
            }
        }
        private string _editorTextField = null;
        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get
            {
                return this._editorTextField;
            }
            set
            {
                this._editorTextField = value;
                this.MarkDirty("EditorTextField");
            }
        }
        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to that array's elements
        /// reach this description without passing through MarkDirty.
        /// </summary>
        private string[] _editorValueField = null;
        [ClientName("editorValueField")]
        public string[] EditorValueField
        {
            get
            {
                return this._editorValueField;
            }
            set
            {
                this._editorValueField = value;
                this.MarkDirty("EditorValueField");
            }
        }
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
    }

    public class TextColumnDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (_metadata == null)
	        {
                _metadata = new Dictionary<string, string>();
                // The first call fills the map with the column base keys plus the five editor
                // keys. Later calls reuse it.
                FillMetadata(context, _metadata);
	        }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            ColumnDescriptionMetadata.FillMetadata(context, metadata);
                metadata["EditorType"] = "ExportedType:string:EditorType";
                // Both data source keys carry the same parenthesised EditorItemsSource prefix,
                // followed by a DataRef or an ExportedType descriptor respectively.
                metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
                metadata["EditorDataSource"] = "(w:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
                metadata["EditorTextField"] = "String";
                metadata["EditorValueField"] = "Array:string";
        }

        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TextColumn", () => { return new TextColumnDescription(); });
			context.Register("TextColumn", _metadata);
        }
    }
}
