/*
 * Describes a high-density scatter series for serialization. On top of the series description it
 * extends, it adds axis references, X and Y member paths, two rendering switches, a heat range
 * with its two colors, a point size, a progress status and an event reference. Every setter stores
 * its value and then calls MarkDirty with a name that matches a key written by FillMetadata. The
 * metadata class builds its dictionary lazily from the base series entries plus this type's own,
 * and registers the progressive-load event-argument metadata the first time. Register then ties
 * the name "HighDensityScatterSeries" to both a constructor and that dictionary, and the module
 * class only forwards to that Register.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using Infragistics.Virtualization;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    #region HighDensityScatterSeriesDescription
    /// <summary>
    /// DescriptionInfo className:
    /// HighDensityScatterSeriesDescription
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class HighDensityScatterSeriesDescription : SeriesDescription
    {

        #region Constructor
        /// <summary>
        /// className:
        /// HighDensityScatterSeriesDescription
        /// </summary>
        public HighDensityScatterSeriesDescription()
        {
        }
        #endregion Constructor

        /// <summary>
        /// className:
        /// HighDensityScatterSeriesDescription
        /// </summary>
        #region Type
        /// <summary>
        /// Gets the name used for serialization.
        /// </summary>
        public override string Type
        {
            get
            {
                // Overrides the base serialization name; Register below uses the same string for
                // both the constructor and the metadata, so all three must stay equal.
                return "HighDensityScatterSeries";
            }
        }
        #endregion //Type

        #region XAxisRef

        /// <summary>
        /// Holds a reference string rather than an axis object; FillMetadata tags the XAxisRef key
        /// as a DataRef entry linked to XAxis.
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
                // Setting the same value again still calls MarkDirty, because the setter does no
                // equality check.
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

        #region XMemberPath

        private string _xMemberPath;

        /// <summary>
        /// Gets or sets the value for the XMemberPath property.
        /// </summary>
        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get
            {
                return this._xMemberPath;

            }
            set
            {
                this._xMemberPath = value;
                this.MarkDirty("XMemberPath");
            }
        }
        #endregion //XMemberPath

        #region YMemberPath

        private string _yMemberPath;

        /// <summary>
        /// Gets or sets the value for the YMemberPath property.
        /// </summary>
        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get
            {
                return this._yMemberPath;

            }
            set
            {
                this._yMemberPath = value;
                this.MarkDirty("YMemberPath");
            }
        }
        #endregion //YMemberPath

        #region UseBruteForce

        private bool _useBruteForce;

        /// <summary>
        ///  Gets or sets whether or not this charts should attempt to render more than the optimimal number of points.
        /// </summary>
        [ClientName("useBruteForce")]
        public bool UseBruteForce
        {
            get
            {
                return this._useBruteForce;
            }
            set
            {
                this._useBruteForce = value;
                this.MarkDirty("UseBruteForce");
            }
        }
        #endregion //UseBruteForce

        #region ProgressiveLoad

        private bool _progressiveLoad;

        /// <summary>
        /// Gets or sets whether or not this chart will progressively load at run time.
        /// </summary>
        [ClientName("progressiveLoad")]
        public bool ProgressiveLoad
        {
            get
            {
                return this._progressiveLoad;
            }
            set
            {
                this._progressiveLoad = value;
                this.MarkDirty("ProgressiveLoad");
            }
        }
        #endregion //ProgressiveLoad

        #region HeatMinimum

        /// <summary>
        /// HeatMinimum and HeatMaximum both default to 0, so an unset description carries a range
        /// of 0 to 0, and neither setter checks that the minimum stays below the maximum.
        /// </summary>
        private double _heatMinimum;

        /// <summary>
        /// Gets or sets the value for the HeatMinimum property.
        /// </summary>
        [ClientName("heatMinimum")]
        public double HeatMinimum
        {
            get
            {
                return this._heatMinimum;

            }
            set
            {
                this._heatMinimum = value;
                this.MarkDirty("HeatMinimum");
            }
        }
        #endregion //HeatMinimum

        #region HeatMaximum

        private double _heatMaximum;

        /// <summary>
        /// Gets or sets the value for the HeatMaximum property.
        /// </summary>
        [ClientName("heatMaximum")]
        public double HeatMaximum
        {
            get
            {
                return this._heatMaximum;

            }
            set
            {
                this._heatMaximum = value;
                this.MarkDirty("HeatMaximum");
            }
        }
        #endregion //HeatMaximum

        #region HeatMinimumColor

        /// <summary>
        /// Kept as a string while the metadata tags the key as Color, so the value travels in text
        /// form; no parsing happens in this class.
        /// </summary>
        private string _heatMinimumColor;

        /// <summary>
        /// Gets or sets the value for the HeatMinimumColor property.
        /// </summary>
        [ClientName("heatMinimumColor")]
        public string HeatMinimumColor
        {
            get
            {
                return this._heatMinimumColor;

            }
            set
            {
                this._heatMinimumColor = value;
                this.MarkDirty("HeatMinimumColor");
            }
        }
        #endregion //HeatMinimumColor

        #region HeatMaximumColor

        private string _heatMaximumColor;

        /// <summary>
        /// Gets or sets the value for the HeatMaximumColor property.
        /// </summary>
        [ClientName("heatMaximumColor")]
        public string HeatMaximumColor
        {
            get
            {
                return this._heatMaximumColor;

            }
            set
            {
                this._heatMaximumColor = value;
                this.MarkDirty("HeatMaximumColor");
            }
        }
        #endregion //HeatMaximumColor

        #region PointExtent

        /// <summary>
        /// A plain int with no range check here, so negative or zero values are stored as given.
        /// </summary>
        private int _pointExtent;

        /// <summary>
        /// Gets or sets the value for the PointExtent property.
        /// </summary>
        [ClientName("pointExtent")]
        public int PointExtent
        {
            get
            {
                return this._pointExtent;

            }
            set
            {
                this._pointExtent = value;
                this.MarkDirty("PointExtent");
            }
        }
        #endregion //PointExtent

        #region ProgressiveStatus

        /// <summary>
        /// Stored as an int and tagged Number:int in FillMetadata; nothing in this class changes it
        /// on its own, so it holds whatever the caller last set.
        /// </summary>
        private int _progressiveStatus;

        /// <summary>
        /// Gets or sets the value for the ProgressiveStatus property.
        /// </summary>
        [ClientName("progressiveStatus")]
        public int ProgressiveStatus
        {
            get
            {
                return this._progressiveStatus;

            }
            set
            {
                this._progressiveStatus = value;
                this.MarkDirty("ProgressiveStatus");
            }
        }
        #endregion //ProgressiveStatus

        #region ProgressiveLoadStatusChangedRef
        /// <summary>
        /// The backing field name drops the Ref suffix, but the name given to MarkDirty and the
        /// metadata key both keep it as ProgressiveLoadStatusChangedRef.
        /// </summary>
        private string _progressiveLoadStatusChanged;
        /// <summary>
        /// Gets or sets the event ref that will be used for the ProgressiveLoadStatusChanged event.
        /// </summary>
        [ClientName("progressiveLoadStatusChangedRef")]
        [NativeProperty]
        public string ProgressiveLoadStatusChangedRef
        {
            get
            {
                return this._progressiveLoadStatusChanged;
            }
            set
            {
                this._progressiveLoadStatusChanged = value;
                this.MarkDirty("ProgressiveLoadStatusChangedRef");
            }
        }
        #endregion //ProgressiveLoadStatusChangedRef
    }
    #endregion

    #region HighDensityScatterSeriesDescriptionMetadata
    /// <summary>
    /// HighDensityScatterSeriesDescription
    /// </summary>
    public class HighDensityScatterSeriesDescriptionMetadata
    {
        #region Static Methods

        #region EnsureMetadata

        /// <summary>
        /// Built once and then shared by every Register call for the life of the process.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call fills the dictionary and registers the event-argument metadata;
            // later calls skip both, whatever context they pass.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(context, _metadata);

                #region MetadataAssociated
                // Registers ProgressiveLoadStatusEventArgs metadata with the same context, after
                // this type's dictionary is filled and before Register adds this type itself.
                ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
                #endregion //MetadataAssociated

            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base series entries go in first, so any key written below with the same name
            // replaces the base value, because the dictionary indexer overwrites rather than
            // throwing.
            SeriesDescriptionMetadata.FillMetadata(context, metadata);

            // Each key is the C# property name and each value a type descriptor string; the keys
            // must match the names passed to MarkDirty in the setters.
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["UseBruteForce"] = "Boolean";
            metadata["ProgressiveLoad"] = "Boolean";
            metadata["HeatMinimum"] = "Number:double";
            metadata["HeatMaximum"] = "Number:double";
            metadata["HeatMinimumColor"] = "Color";
            metadata["HeatMaximumColor"] = "Color";
            metadata["PointExtent"] = "Number:int";
            metadata["ProgressiveStatus"] = "Number:int";
            // Ties the event ref key to progressiveLoadStatusChanged, which is the property's
            // ClientName without its Ref suffix.
            metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
        }
        #endregion //EnsureMetadata

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The lambda builds a new HighDensityScatterSeriesDescription every time it is
            // invoked, with all fields at their defaults.
            context.RegisterDescriptionConstructor("HighDensityScatterSeries", () => { return new HighDensityScatterSeriesDescription(); });
            // Passes the cached dictionary under the same name string used for the constructor
            // just above.
            context.Register("HighDensityScatterSeries", _metadata);
        }
        #endregion Static Methods
    }
    #endregion //HighDensityScatterSeriesDescriptionMetadata

    #region HighDensityScatterSeriesDescriptionModule
    /// <summary>
    /// Object that is used to initialize the HighDensityScatterSeriesDescriptionMetadata class.
    /// </summary>
    [DontObfuscate]
    public class HighDensityScatterSeriesDescriptionModule
    {
        #region Static Methods
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Only forwards, so calling it twice repeats the context registrations but does not
            // rebuild the metadata.
            HighDensityScatterSeriesDescriptionMetadata.Register(context);
        }
        #endregion //Register
        #endregion Static Methods
    }
    #endregion //HighDensityScatterSeriesDescriptionModule
}
