/*
 * Describes the arguments of a legend mouse button event for serialization: a handled flag and two
 * reference strings, one for the item and one for the legend item. Each setter stores its value
 * and calls MarkDirty with the property name, which matches a key in FillMetadata. Register builds
 * the three-entry dictionary once and ties it, with a constructor, to the name
 * "LegendMouseButtonEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region LegendMouseButtonEventArgsDescription
    /// <summary>
    /// DescriptionInfo className:
    /// LegendMouseButtonEventArgsDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class LegendMouseButtonEventArgsDescription : Description
    {

        #region Constructor
        /// <summary>
        /// className:
        /// LegendMouseButtonEventArgsDescription
        /// </summary>
        public LegendMouseButtonEventArgsDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// LegendMouseButtonEventArgsDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Virtual, so a subclass can override it; it must equal the name used in both
                // registration calls.
                return "LegendMouseButtonEventArgs";

            }
        }
        #endregion //Type

        #region Handled

        /// <summary>
        /// Defaults to false, and the setter accepts any value, including clearing a flag that is
        /// already set.
        /// </summary>
        private bool _handled;

        /// <summary>
        /// Gets or sets the value for the Handled property.
        /// </summary>
        [ClientName("handled")]
        public bool Handled
        {
            get
            {
                return this._handled;

            }
            set
            {
                this._handled = value;
                this.MarkDirty("Handled");
            }
        }
        #endregion //Handled

        #region ItemRef

        /// <summary>
        /// Holds a reference string, not the item itself; the metadata tags ItemRef as a DataRef
        /// linked to Item.
        /// </summary>
        private string _itemRef;

        /// <summary>
        /// Gets or sets the value for the Item property.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;

            }
            set
            {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
        #endregion //ItemRef

        #region LegendItemRef

        private string _legendItemRef;

        /// <summary>
        /// Gets or sets the value for the LegendItem property.
        /// </summary>
        [ClientName("legendItemRef")]
        public string LegendItemRef
        {
            get
            {
                return this._legendItemRef;

            }
            set
            {
                this._legendItemRef = value;
                this.MarkDirty("LegendItemRef");
            }
        }
        #endregion //LegendItemRef



    }
    #endregion

    #region LegendMouseButtonEventArgsDescriptionMetadata
    /// <summary>
    /// LegendMouseButtonEventArgsDescription
    /// </summary>
    public class LegendMouseButtonEventArgsDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Filled only on the first call; later calls reuse the cached dictionary.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// No base FillMetadata is called, because the class derives from Description directly, so
        /// only these three keys are present.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["Handled"] = "Boolean";
            // Unlike the axis references in the series descriptions, these two DataRef entries
            // carry no ::object suffix.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["LegendItemRef"] = "(w:LegendItem,wf:LegendItem)DataRef";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda returns a new description with all fields at their defaults each time it
            // runs.
            context.RegisterDescriptionConstructor("LegendMouseButtonEventArgs", () => { return new LegendMouseButtonEventArgsDescription(); });
            context.Register("LegendMouseButtonEventArgs", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //LegendMouseButtonEventArgsDescriptionMetadata
}
