/*
 * Describes an abstract anchored category series that adds X and Y axis references to its base.
 * Each setter stores the string and calls MarkDirty with the property name, which FillMetadata
 * uses as the key. The metadata dictionary is built once from the base anchored-series entries
 * plus the two axis references, and it is registered under "HorizontalAnchoredCategorySeries". No
 * constructor is registered, since the description class is abstract and cannot be created.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region HorizontalAnchoredCategorySeriesDescription
    /// <summary>
    /// DescriptionInfo className:
    /// HorizontalAnchoredCategorySeriesDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class HorizontalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
    {
        #region Constructor
        /// <summary>
        /// className:
        /// HorizontalAnchoredCategorySeriesDescription
        /// </summary>
        public HorizontalAnchoredCategorySeriesDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// HorizontalAnchoredCategorySeriesDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the base name and matches the string Register passes to the context.
                return "HorizontalAnchoredCategorySeries";
            }
        }
        #endregion //Type

        #region XAxisRef

        /// <summary>
        /// Holds a reference string to an axis rather than an axis object, and it is null until
        /// set.
        /// </summary>
        private string _xAxisRef;

        /// <summary>
        /// Gets or sets the XAxisRef that corresponds to the XAxis property.
        /// </summary>
        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get
            {
                return this._xAxisRef;
            }
            set
            {
                this._xAxisRef = value;
                // Calls MarkDirty even when the new value equals the old one.
                this.MarkDirty("XAxisRef");
            }
        }
        #endregion //XAxisRef

        #region YAxisRef

        private string _yAxisRef;

        /// <summary>
        /// Gets or sets the YAxisRef that corresponds to the YAxis property.
        /// </summary>
        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get
            {
                return this._yAxisRef;
            }
            set
            {
                this._yAxisRef = value;
                this.MarkDirty("YAxisRef");
            }
        }
        #endregion //YAxisRef
    }
    #endregion

    #region HorizontalAnchoredCategorySeriesDescriptionMetadata
    /// <summary>
    /// HorizontalAnchoredCategorySeriesDescription
    /// </summary>
    public class HorizontalAnchoredCategorySeriesDescriptionMetadata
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
            // Base entries are copied first, so the two axis keys written after them win if the
            // base used the same names.
            AnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);

            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Passes the shared cached dictionary, which is built only on the first call whatever
            // context is given later.
            context.Register("HorizontalAnchoredCategorySeries", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //HorizontalAnchoredCategorySeriesDescriptionMetadata
}
