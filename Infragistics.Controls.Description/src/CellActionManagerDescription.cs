/*
 * Describes the CellActionManager type as a serializable object that holds two modifier-key flags,
 * and registers its metadata. Each setter stores the value and then calls MarkDirty with the
 * property name, which matches the key FillMetadata writes for it. Register builds the metadata
 * dictionary once through EnsureMetadata and hands it to the context under "CellActionManager". No
 * constructor is registered for that name, since the description class is abstract and cannot be
 * created.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region CellActionManagerDescription
    /// <summary>
    /// DescriptionInfo for the CellActionManager class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class CellActionManagerDescription : Description
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the CellActionManagerDescription class.
        /// </summary>
        public CellActionManagerDescription()
            : base()
        {
        }
        #endregion //Constructor

        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Returned as the serialization name; it equals the name passed to
                // context.Register below, so changing one without the other separates the type
                // from its metadata.
                return "CellActionManager";
            }
        }
        #endregion //Type

        #region IsControlPressed
        private bool _isControlPressed;
        /// <summary>
        /// Gets or sets the value for the IsControlPressed property.
        /// </summary>
        [ClientName("isControlPressed")]
        public bool IsControlPressed
        {
            get
            {
                return this._isControlPressed;
            }
            set
            {
                this._isControlPressed = value;
                // The argument is the C# property name, not the ClientName, and it is identical to
                // the metadata key written in FillMetadata.
                this.MarkDirty("IsControlPressed");
            }
        }
        #endregion //IsControlPressed

        #region IsShiftPressed
        private bool _isShiftPressed;
        /// <summary>
        /// Gets or sets the value for the IsShiftPressed property.
        /// </summary>
        [ClientName("isShiftPressed")]
        public bool IsShiftPressed
        {
            get
            {
                return this._isShiftPressed;
            }
            set
            {
                this._isShiftPressed = value;
                this.MarkDirty("IsShiftPressed");
            }
        }
        #endregion //IsShiftPressed
    }
    #endregion //CellActionManagerDescription

    #region CellActionManagerDescriptionMetadata
    /// <summary>
    /// MetadataInfo for the CellActionManager class.
    /// </summary>
    public class CellActionManagerDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        /// <summary>
        /// Shared by all calls for the life of the process; it stays null until the first
        /// EnsureMetadata call.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call builds the dictionary, so the context passed on later calls is
            // not used here.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["IsControlPressed"] = "Boolean";
            metadata["IsShiftPressed"] = "Boolean";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The same dictionary instance is passed on every call, so every registration of this
            // name shares one object.
            context.Register("CellActionManager", _metadata);
        }
        #endregion //Static Methods
    }
    #endregion //CellActionManagerDescriptionMetadata
}
