/*
 * Describes an abstract range category series for serialization, adding X and Y axis references to
 * what its base provides. Each setter stores the string and then calls MarkDirty with the property
 * name, which is the same key FillMetadata writes. Register makes sure the dictionary exists,
 * built once from the base range-series entries plus the two axis keys. It then registers that
 * dictionary under "HorizontalRangeCategorySeries" with no constructor, as an abstract class
 * cannot be instantiated.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region HorizontalRangeCategorySeriesDescription
    /// <summary>
    /// DescriptionInfo className:
    /// HorizontalRangeCategorySeriesDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class HorizontalRangeCategorySeriesDescription : RangeCategorySeriesDescription
    {
        #region Constructor
        /// <summary>
        /// className:
        /// HorizontalRangeCategorySeriesDescription
        /// </summary>
        public HorizontalRangeCategorySeriesDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// HorizontalRangeCategorySeriesDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Same string as the one Register passes to the context, so the two must change
                // together.
                return "HorizontalRangeCategorySeries";
            }
        }
        #endregion //Type

        #region XAxisRef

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
                this.MarkDirty("XAxisRef");
            }
        }
        #endregion //XAxisRef

        #region YAxisRef

        /// <summary>
        /// Like XAxisRef, this is a reference string and not an axis; its metadata entry links it
        /// to YAxis.
        /// </summary>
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
                // The name passed to MarkDirty equals the metadata key written in FillMetadata.
                this.MarkDirty("YAxisRef");
            }
        }
        #endregion //YAxisRef
    }
    #endregion

    #region HorizontalRangeCategorySeriesDescriptionMetadata
    /// <summary>
    /// HorizontalRangeCategorySeriesDescription
    /// </summary>
    public class HorizontalRangeCategorySeriesDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is filled only while it is still null, so the context is read only on
            // the first call.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base range-series entries go in first, then the axis keys, which replace any base
            // entry of the same name.
            RangeCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);

            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("HorizontalRangeCategorySeries", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //HorizontalRangeCategorySeriesDescriptionMetadata
}
