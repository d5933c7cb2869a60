/*
 * Describes the arguments of a label click event for serialization, holding one flag,
 * AllowSliceClick. Its setter stores the value and calls MarkDirty with the property name, which
 * FillMetadata also uses as the only metadata key. Register builds that one-entry dictionary once
 * and ties it, with a constructor, to the name "LabelClickEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region LabelClickEventArgsDescription
    /// <summary>
    /// DescriptionInfo className:
    /// LabelClickEventArgsDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class LabelClickEventArgsDescription : Description
    {

        #region Constructor
        /// <summary>
        /// className:
        /// LabelClickEventArgsDescription
        /// </summary>
        public LabelClickEventArgsDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// LabelClickEventArgsDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Declared virtual, so a subclass may override it; it equals the name used in
                // Register.
                return "LabelClickEventArgs";

            }
        }
        #endregion //Type

        #region AllowSliceClick

        private bool _allowSliceClick;

        /// <summary>
        /// Gets or sets the value for the AllowSliceClick property.
        /// </summary>
        [ClientName("allowSliceClick")]
        public bool AllowSliceClick
        {
            get
            {
                return this._allowSliceClick;

            }
            set
            {
                this._allowSliceClick = value;
                // Calls MarkDirty on every assignment, whether or not the value changes.
                this.MarkDirty("AllowSliceClick");
            }
        }
        #endregion //AllowSliceClick
    }
    #endregion

    #region LabelClickEventArgsDescriptionMetadata
    /// <summary>
    /// LabelClickEventArgsDescription
    /// </summary>
    public class LabelClickEventArgsDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the dictionary; contexts passed on later calls are not
            // read.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// The class derives from Description directly and calls no base FillMetadata, so the
        /// dictionary holds just this entry.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["AllowSliceClick"] = "Boolean";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each run of the lambda returns a new instance with AllowSliceClick set to false.
            context.RegisterDescriptionConstructor("LabelClickEventArgs", () => { return new LabelClickEventArgsDescription(); });
            context.Register("LabelClickEventArgs", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //LabelClickEventArgsDescriptionMetadata
}
