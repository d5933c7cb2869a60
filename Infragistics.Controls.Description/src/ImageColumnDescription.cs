/*
 * Describes an image column for serialization, adding an image stretch option and a set of editor
 * settings to the column description. The editor settings are an editor type, a data source given
 * either as a reference string or as a nested data-source description, a text field and an array
 * of value fields. Setters store the value and call MarkDirty with the property name, which
 * FillMetadata also uses as the key. The metadata is built once from the column entries plus these
 * six, then registered under "ImageColumn" together with a constructor. The module class only
 * forwards to that registration.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region ImageColumnDescription
    /// <summary>
    /// DescriptionInfo className:
    /// ImageColumnDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ImageColumnDescription : ColumnDescription
    {
        #region Constructor
        /// <summary>
        /// className:
        /// ImageColumnDescription
        /// </summary>
        public ImageColumnDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// ImageColumnDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the column name and must equal the literal used in both registration
                // calls below.
                return "ImageColumn";
            }
        }
        #endregion //Type

        #region ImageStretchOption
        /// <summary>
        /// Kept as a string; the metadata tags it as an exported string of ImageStretchOptions, and
        /// no value check happens here.
        /// </summary>
        private string _imageStretchOption;
        /// <summary>
        /// Gets or sets the value for the ImageStretchOption property.
        /// </summary>
        [ClientName("imageStretchOption")]        
        public string ImageStretchOption
        {
            get
            {
                return this._imageStretchOption;
            }
            set
            {
                this._imageStretchOption = value;
                this.MarkDirty("ImageStretchOption");
            }
        }
        #endregion //ImageStretchOption

        #region EditorType
        private string _editorType;
        /// <summary>
        /// Gets or sets the value for the EditorType property.
        /// </summary>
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
        #endregion //EditorType
 
        #region EditorDataSourceRef
        /// <summary>
        /// EditorDataSourceRef and EditorDataSource are separate fields; setting one does not clear
        /// the other, so both can be set at once.
        /// </summary>
        private string _editorDataSourceRef;
        /// <summary>
        /// Gets or sets the value for the EditorDataSourceRef property.
        /// </summary>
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
        #endregion //EditorDataSourceRef

        #region EditorDataSource
        /// <summary>
        /// Holds a nested data-source description object, which may be null; its metadata entry
        /// carries the same EditorItemsSource tag as EditorDataSourceRef.
        /// </summary>
        private BaseDataSourceDescription _editorDataSource;
        /// <summary>
        /// Gets or sets the value for the EditorDataSource property.
        /// </summary>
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
        #endregion //EditorDataSource

        #region EditorTextField
        private string _editorTextField;
        /// <summary>
        /// Gets or sets the value for the EditorTextField property.
        /// </summary>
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
        #endregion //EditorTextField

        #region EditorValueField

        /// <summary>
        /// The setter keeps the array reference it is given, so changing the array's items later
        /// does not call MarkDirty.
        /// </summary>
        private string[] _editorValueField;

        /// <summary>
        /// Gets or sets the value for the EditorValueField property.
        /// </summary>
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
        #endregion //EditorValueField
                
        #region Property Overrides

        /// <summary>
        /// Gets a flag indicating whether the component can be marshaled by value or reference.
        /// </summary>
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        #endregion //Property Overrides
    }
    #endregion

    #region ImageColumnDescriptionMetadata
    /// <summary>
    /// ImageColumnDescription
    /// </summary>
    public class ImageColumnDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call builds the dictionary; later calls ignore the context they pass.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Column entries are copied first, and the keys below overwrite any entry of the same
            // name.
            ColumnDescriptionMetadata.FillMetadata(context, metadata);

            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // Both data-source keys share the EditorItemsSource tag, one as a DataRef and one as
            // an exported BaseDataSource type.
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
            metadata["EditorDataSource"] = "(w:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["EditorTextField"] = "String";
            // Tagged as a string array, matching the string[] type of EditorValueField.
            metadata["EditorValueField"] = "Array:string";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each call of the lambda yields a new ImageColumnDescription with every field at its
            // default.
            context.RegisterDescriptionConstructor("ImageColumn", () => { return new ImageColumnDescription(); });
            context.Register("ImageColumn", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //ImageColumnDescriptionMetadata

    #region ImageColumnDescriptionModule
    /// <summary>
    /// Object that is used to initialize the ImageColumnDescriptionMetadata class.
    /// </summary>
    [DontObfuscate]
    public class ImageColumnDescriptionModule
    {
        #region Static Methods
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Only forwards; the metadata dictionary is still built once no matter how often this
            // runs.
            ImageColumnDescriptionMetadata.Register(context);
        }
        #endregion //Register
        #endregion Static Methods
    }
    #endregion //ImageColumnDescriptionModule
}
