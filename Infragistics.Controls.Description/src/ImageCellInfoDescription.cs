using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region ImageCellInfoDescription
    /// <summary>
    /// DescriptionInfo className:
    /// ImageCellInfoDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ImageCellInfoDescription : CellInfoDescription
    {
        #region Constructor
        /// <summary>
        /// className:
        /// ImageCellInfoDescription
        /// </summary>
        public ImageCellInfoDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// ImageCellInfoDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ImageCellInfo";
            }
        }
        #endregion //Type

        #region ImagePath

        private string _imagePath;

        /// <summary>
        /// Gets or sets the value for the ImagePath property.
        /// </summary>
        [ClientName("imagePath")]
        public string ImagePath
        {
            get
            {
                return this._imagePath;

            }
            set
            {
                this._imagePath = value;
                this.MarkDirty("ImagePath");
            }
        }
        #endregion //ImagePath

        #region ImageStretchOption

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

        #region ImageResourceType
        private string _imageResourceType;
        /// <summary>
        /// Gets or sets the value for the ImageResourceType property.
        /// </summary>
        [ClientName("imageResourceType")]        
        public string ImageResourceType
        {
            get
            {
                return this._imageResourceType;
            }
            set
            {
                this._imageResourceType = value;
                this.MarkDirty("ImageResourceType");
            }
        }
        #endregion //ImageResourceType        
        
        #region Property Overrides

        /// <summary>
        /// Gets a flag indicating whether the component should be marshaled by value or reference.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Gets a string representing the type of the component being marshaled by value.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ImageCellModel";
        #endregion //Property Overrides
    }
    #endregion

    #region ImageCellInfoDescriptionMetadata
    /// <summary>
    /// ImageCellInfoDescription
    /// </summary>
    public class ImageCellInfoDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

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
            // Base cell entries are filled first so the image keys below override any inherited
            // key of the same name.
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);

            metadata["ImagePath"] = "String";
            // The stretch option and resource type are stored as strings and typed by exported
            // enum name so they can be validated as enum names.
            metadata["ImageStretchOption"] = "ExportedType:string:ImageStretchOptions";
            
            metadata["ImageResourceType"] = "ExportedType:string:ImageResourceType";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ImageCellInfo", () => { return new ImageCellInfoDescription(); });
            context.Register("ImageCellInfo", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //ImageCellInfoDescriptionMetadata
}
