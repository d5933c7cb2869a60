/*
 * Describes a highlighting entry for serialization: an index range, a state string, a progress
 * value, a marker flag and the series it belongs to, held as a nested series description. Setters
 * store the value and call MarkDirty with the property name, which FillMetadata also uses as the
 * key. FillMetadata calls no base FillMetadata, so its dictionary holds only these six entries.
 * The first build also registers series metadata, so the type of the nested Series value is
 * described as well. Register then adds a constructor and the metadata under "HighlightingInfo".
 */
using System;
using System.Collections.Generic;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region HighlightingInfoDescription
    /// <summary>
    /// DescriptionInfo className:
    /// HighlightingInfoDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class HighlightingInfoDescription : Description
    {

        #region Constructor
        /// <summary>
        /// className:
        /// HighlightingInfoDescription
        /// </summary>
        public HighlightingInfoDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// HighlightingInfoDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Declared virtual, so a subclass can override the serialization name; Register
                // uses the same literal.
                return "HighlightingInfo";

            }
        }
        #endregion //Type

        #region StartIndex

        /// <summary>
        /// StartIndex and EndIndex are independent ints; nothing here requires StartIndex to be at
        /// most EndIndex or either of them to be non-negative.
        /// </summary>
        private int _startIndex;

        /// <summary>
        /// Gets or sets the value for the StartIndex property.
        /// </summary>
        [ClientName("startIndex")]
        public int StartIndex
        {
            get
            {
                return this._startIndex;

            }
            set
            {
                this._startIndex = value;
                this.MarkDirty("StartIndex");
            }
        }
        #endregion //StartIndex

        #region EndIndex

        private int _endIndex;

        /// <summary>
        /// Gets or sets the value for the EndIndex property.
        /// </summary>
        [ClientName("endIndex")]
        public int EndIndex
        {
            get
            {
                return this._endIndex;

            }
            set
            {
                this._endIndex = value;
                this.MarkDirty("EndIndex");
            }
        }
        #endregion //EndIndex

        #region State

        /// <summary>
        /// A plain string here; FillMetadata tags it as an exported string of HighlightingState,
        /// and no check ties the stored text to that set.
        /// </summary>
        private string _state;

        /// <summary>
        /// Gets or sets the value for the State property.
        /// </summary>
        [ClientName("state")]
        public string State
        {
            get
            {
                return this._state;

            }
            set
            {
                this._state = value;
                this.MarkDirty("State");
            }
        }
        #endregion //State

        #region Progress

        /// <summary>
        /// Stored as given; no clamping to any range happens here.
        /// </summary>
        private double _progress;

        /// <summary>
        /// Gets or sets the value for the Progress property.
        /// </summary>
        [ClientName("progress")]
        public double Progress
        {
            get
            {
                return this._progress;

            }
            set
            {
                this._progress = value;
                this.MarkDirty("Progress");
            }
        }
        #endregion //Progress

        #region IsMarker

        private bool _isMarker;

        /// <summary>
        /// Gets or sets the value for the IsMarker property.
        /// </summary>
        [ClientName("isMarker")]
        public bool IsMarker
        {
            get
            {
                return this._isMarker;

            }
            set
            {
                this._isMarker = value;
                this.MarkDirty("IsMarker");
            }
        }
        #endregion //IsMarker

        #region Series

        /// <summary>
        /// Holds a whole nested series description object rather than a reference string, and it
        /// may be null.
        /// </summary>
        private SeriesDescription _series;

        /// <summary>
        /// Gets or sets the value for the Series property.
        /// </summary>
        [ClientName("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;

            }
            set
            {
                this._series = value;
                this.MarkDirty("Series");
            }
        }
        #endregion //Series
    }
    #endregion

    #region HighlightingInfoDescriptionMetadata
    /// <summary>
    /// HighlightingInfoDescription
    /// </summary>
    public class HighlightingInfoDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the dictionary and registers series metadata; the context
            // passed on later calls is not used here.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);

                #region MetadataAssociated
                // Registers series metadata once, during the first build, so the type named by the
                // Series entry is known to the context before this type is registered.
                SeriesDescriptionMetadata.Register(context);
                #endregion //MetadataAssociated

            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["StartIndex"] = "Number:int";
            metadata["EndIndex"] = "Number:int";
            metadata["State"] = "ExportedType:string:HighlightingState";
            metadata["Progress"] = "Number:double";
            metadata["IsMarker"] = "Boolean";
            metadata["Series"] = "ExportedType:Series";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each run of the lambda creates a fresh HighlightingInfoDescription with all fields
            // at their defaults.
            context.RegisterDescriptionConstructor("HighlightingInfo", () => { return new HighlightingInfoDescription(); });
            context.Register("HighlightingInfo", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //HighlightingInfoDescriptionMetadata
}
