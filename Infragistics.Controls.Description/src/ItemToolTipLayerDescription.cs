/*
 * Describes an item tooltip layer for serialization: a target series reference and two boolean
 * switches added to the annotation layer description it extends. Setters store the value and call
 * MarkDirty with the property name, which is the same key FillMetadata writes. The metadata
 * dictionary is built once from the annotation-layer entries plus these three. Register ties that
 * dictionary and a constructor to the name "ItemToolTipLayer", and the module class only forwards
 * to that Register.
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region ItemToolTipLayerDescription
    /// <summary>
    /// DescriptionInfo className:
    /// ItemToolTipLayerDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class ItemToolTipLayerDescription : AnnotationLayerDescription
    {

        #region Constructor
        /// <summary>
        /// className:
        /// ItemToolTipLayerDescription
        /// </summary>
        public ItemToolTipLayerDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// ItemToolTipLayerDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Matches the string passed to both registration calls in Register.
                return "ItemToolTipLayer";
            }
        }
        #endregion //Type

        #region TargetSeriesRef

        /// <summary>
        /// Holds a reference string to a series rather than a series object, and it is null until
        /// set.
        /// </summary>
        private string _targetSeriesRef;

        /// <summary>
        /// Gets or sets the TargetSeriesRef that corresponds to the TargetSeries property.
        /// </summary>
        [ClientName("targetSeriesRef")]
        public string TargetSeriesRef
        {
            get
            {
                return this._targetSeriesRef;
            }
            set
            {
                this._targetSeriesRef = value;
                this.MarkDirty("TargetSeriesRef");
            }
        }
        #endregion //TargetSeriesRef

        #region UseInterpolation

        /// <summary>
        /// UseInterpolation and SkipUnknownValues both default to false when never set.
        /// </summary>
        private bool _useInterpolation;

        /// <summary>
        /// Gets or sets the value for the UseInterpolation property.
        /// </summary>
        [ClientName("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;

            }
            set
            {
                // MarkDirty runs on every assignment, even when the value is unchanged.
                this._useInterpolation = value;
                this.MarkDirty("UseInterpolation");
            }
        }
        #endregion //UseInterpolation

        #region SkipUnknownValues
        private bool _skipUnknownValues;
        /// <summary>
        /// Gets or sets the value for the SkipUnknownValues property.
        /// </summary>
        [ClientName("skipUnknownValues")]
        public bool SkipUnknownValues
        {
            get
            {
                return this._skipUnknownValues;

            }
            set
            {
                this._skipUnknownValues = value;
                this.MarkDirty("SkipUnknownValues");
            }
        }
        #endregion //SkipUnknownValues
    }
    #endregion

    #region ItemToolTipLayerDescriptionMetadata
    /// <summary>
    /// ItemToolTipLayerDescription
    /// </summary>
    public class ItemToolTipLayerDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the dictionary; the context passed on later calls is not
            // used here.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Annotation-layer entries come first, so the three keys below replace any base entry
            // of the same name.
            AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);

            // The key matches the name MarkDirty receives in the TargetSeriesRef setter; the entry
            // marks it as a DataRef linked to TargetSeries.
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
            metadata["SkipUnknownValues"] = "Boolean";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda builds a new description each time it runs.
            context.RegisterDescriptionConstructor("ItemToolTipLayer", () => { return new ItemToolTipLayerDescription(); });
            context.Register("ItemToolTipLayer", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //ItemToolTipLayerDescriptionMetadata

    #region ItemToolTipLayerDescriptionModule
    /// <summary>
    /// Object that is used to initialize the ItemToolTipLayerDescriptionMetadata class.
    /// </summary>
    [DontObfuscate]
    public class ItemToolTipLayerDescriptionModule
    {
        #region Static Methods
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Because this only forwards, a second module registration repeats the context calls
            // with the same cached dictionary.
            ItemToolTipLayerDescriptionMetadata.Register(context);
        }
        #endregion //Register
        #endregion Static Methods
    }
    #endregion //ItemToolTipLayerDescriptionModule
}
