/*
 * Describes an editor cell as a CellInfoDescription extended with editing state: hidden flag,
 * target cell, data and editor types, error message, references to the edit value and the editor
 * items, and the editor's text and value fields. Each setter stores the value and then reports the
 * property name to MarkDirty. The metadata class fills its table with the base CellInfo entries
 * followed by its own. On first use it also registers the CellInfo metadata, then binds a
 * constructor and the table to the key "EditorCellInfo".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
	public class EditorCellInfoDescription : CellInfoDescription
	{
        /// <summary>
        /// Overrides the base Type, so code holding this object as a CellInfoDescription still sees
        /// "EditorCellInfo".
        /// </summary>
        public override string Type
        {
            get { return "EditorCellInfo"; }
        }

        private bool _isHidden;

        [ClientName("isHidden")]
        public bool IsHidden
        {
            get { return _isHidden; }
            set
            {
                _isHidden = value;
                MarkDirty("IsHidden");
            }
        }

        /// <summary>
        /// Typed as CellInfoDescription here, while its metadata entry declares
        /// ExportedType:CellModel.
        /// </summary>
        private CellInfoDescription _editTarget;

        [ClientName("editTarget")]
        public CellInfoDescription EditTarget
        {
            get { return _editTarget; }
            set
            {
                _editTarget = value;
                MarkDirty("EditTarget");
            }
        }

        private string _dataType;

        [ClientName("dataType")]
        public string DataType
        {
            get { return _dataType; }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        private string _errorMessage;

        [ClientName("errorMessage")]
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                _errorMessage = value;
                MarkDirty("ErrorMessage");
            }
        }

        private string _editValueRef;

        [ClientName("editValueRef")]
        public string EditValueRef
        {
            get { return _editValueRef; }
            set
            {
                _editValueRef = value;
                MarkDirty("EditValueRef");
            }
        }

        private string _editorType;

        [ClientName("editorType")]
        public string EditorType
        {
            get { return _editorType; }
            set
            {
                _editorType = value;
                MarkDirty("EditorType");
            }
        }

        private string _editorDataSourceRef;

        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get { return _editorDataSourceRef; }
            set
            {
                _editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }

        private string _editorTextField;

        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get { return _editorTextField; }
            set
            {
                _editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }

        /// <summary>
        /// The setter stores the array reference it is given, so a later change to that array's
        /// contents is not reported to MarkDirty.
        /// </summary>
        private string[] _editorValueField;

		[ClientName("editorValueField")]
		public string[] EditorValueField
		{
			get { return _editorValueField; }
			set
			{
				_editorValueField = value;
				MarkDirty("EditorValueField");
			}
		}

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias "EditorCellModel" is not the "EditorCellInfo" name that Type returns and
        /// Register uses.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "EditorCellModel";

        public EditorCellInfoDescription()
		{

		}
	}

	/// <summary>
	/// A class containing metadata for the <see cref="EditorCellInfoDescription"/> class.
	/// </summary>
	public class EditorCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The body runs only while _metadata is null, so CellInfoDescriptionMetadata.Register is
		/// reached once from here however often Register is called.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
                CellInfoDescriptionMetadata.Register(context);
            }
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Base entries go in first. The assignments below use the indexer, so any key shared
            // with the base set replaces the base value instead of throwing.
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);
            metadata["IsHidden"] = "Boolean";
            metadata["EditTarget"] = "ExportedType:CellModel";
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            metadata["ErrorMessage"] = "String";
            // The parenthesised prefix before DataRef is kept verbatim; EditorDataSourceRef uses
            // the same form.
            metadata["EditValueRef"] = "(w:EditValue,wf:EditValue)DataRef";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,wf:EditorItemsSource)DataRef";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "Array:string";
        }

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            // The lambda builds a new description on each invocation rather than sharing one
            // instance.
            context.RegisterDescriptionConstructor("EditorCellInfo", () => { return new EditorCellInfoDescription(); });
			context.Register("EditorCellInfo", _metadata);
		}
	}
}
