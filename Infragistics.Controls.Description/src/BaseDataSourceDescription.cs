namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Dynamic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes the Data Source object, which is used to connect User Interface controls to data.
    /// </summary>
    
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class BaseDataSourceDescription : Description
    {
		private bool _isReadOnly;
		private bool _isBatchingEnabled;
		private int _actualCount;
		private int _firstVisibleIndexRequested;
		private int _lastVisibleIndexRequested;
		private bool _deferAutoRefresh;
		/// <summary>
		/// PrimaryKey and PropertiesRequested arrays are stored by reference, not copied.
		/// </summary>
		private string[] _primaryKey;
		private string[] _propertiesRequested;
		private string _sectionHeaderDisplayMode;
		private bool _isSectionCollapsable;
		private bool _isSectionExpandedDefault;
		private bool _includeSummaryRowsInSection;
		private bool _isSectionSummaryRowsAtBottom;
		private bool _isSectionHeaderNormalRow;
		private bool _isSectionContentVisible;
		private bool _shouldEmitSectionHeaders;
		private bool _shouldEmitSectionFooters;
		private bool _shouldEmitShiftedRows;
		/// <summary>
		/// These fields hold event reference strings, exposed through the SchemaChangedRef and
		/// RowExpansionChangedRef properties.
		/// </summary>
		private string _schemaChanged;
		private string _rowExpansionChanged;

        /// <summary>
        /// The type intended for serialization.
        /// </summary>
        public virtual string Type { get { return "BaseDataSource"; } }

        /// <summary>
        /// Initializes a new instance of the BaseDataSourceDescription class.
        /// </summary>
        public BaseDataSourceDescription()
        {
        }

        /// <summary>
        /// Gets or sets a value which indicates whether the datasource is read-only.
        /// </summary>
        [ClientName("isReadOnly")]
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                _isReadOnly = value;
                this.MarkDirty("IsReadOnly");
            }
        }

        /// <summary>
        /// Gets or sets a value which indicates whether batching is enabled.
        /// </summary>
        [ClientName("isBatchingEnabled")]
        public bool IsBatchingEnabled
        {
            get
            {
                return _isBatchingEnabled;
            }
            set
            {
                _isBatchingEnabled = value;
                this.MarkDirty("IsBatchingEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the number of records.
        /// </summary>
        [ClientName("actualCount")]
        public int ActualCount
        {
            get
            {
                return _actualCount;
            }
            set
            {
                _actualCount = value;
                this.MarkDirty("ActualCount");
            }
        }

        /// <summary>
        /// Gets or sets the index of the first visible item.
        /// </summary>
        [ClientName("firstVisibleIndexRequested")]
        public int FirstVisibleIndexRequested
        {
            get
            {
                return _firstVisibleIndexRequested;
            }
            set
            {
                _firstVisibleIndexRequested = value;
                this.MarkDirty("FirstVisibleIndexRequested");
            }
        }

        /// <summary>
        /// Gets or sets the index of the last visible item.
        /// </summary>
        [ClientName("lastVisibleIndexRequested")]
        public int LastVisibleIndexRequested
        {
            get
            {
                return _lastVisibleIndexRequested;
            }
            set
            {
                _lastVisibleIndexRequested = value;
                this.MarkDirty("LastVisibleIndexRequested");
            }
        }

        /// <summary>
        /// Gets or sets whether the DataSource will defer updating events until refresh is called.
        /// </summary>
        [ClientName("deferAutoRefresh")]
        public bool DeferAutoRefresh
        {
            get
            {
                return _deferAutoRefresh;
            }
            set
            {
                _deferAutoRefresh = value;
                this.MarkDirty("DeferAutoRefresh");
            }
        }

        /// <summary>
        /// Gets or sets primary key property(ies) which uniquely identify an object/record.
        /// </summary>
        [ClientName("primaryKey")]
        public string[] PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                _primaryKey = value;
                this.MarkDirty("PrimaryKey");
            }
        }

        /// <summary>
        /// Gets or sets the set of properties to request when calling getItem or getItems.
        /// Value will be passed to each calls fields parameter.
        /// </summary>
        [ClientName("propertiesRequested")]
        public string[] PropertiesRequested
        {
            get
            {
                return _propertiesRequested;
            }
            set
            {
                _propertiesRequested = value;
                this.MarkDirty("PropertiesRequested");
            }
        }

        /// <summary>
        /// Gets or sets a value which determines how the section headers are displayed.
        /// </summary>
        [ClientName("sectionHeaderDisplayMode")]
        public string SectionHeaderDisplayMode
        {
            get
            {
                return _sectionHeaderDisplayMode;
            }
            set
            {
                _sectionHeaderDisplayMode = value;
                this.MarkDirty("SectionHeaderDisplayMode");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not sections are collapsable.
        /// </summary>
        [ClientName("isSectionCollapsable")]
        public bool IsSectionCollapsable
        {
            get
            {
                return _isSectionCollapsable;
            }
            set
            {
                _isSectionCollapsable = value;
                this.MarkDirty("IsSectionCollapsable");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the section is initially expanded.
        /// </summary>
        [ClientName("isSectionExpandedDefault")]
        public bool IsSectionExpandedDefault
        {
            get
            {
                return _isSectionExpandedDefault;
            }
            set
            {
                _isSectionExpandedDefault = value;
                this.MarkDirty("IsSectionExpandedDefault");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the section summary rows should be included in the section or not.
        /// </summary>
        [ClientName("includeSummaryRowsInSection")]
        public bool IncludeSummaryRowsInSection
        {
            get
            {
                return _includeSummaryRowsInSection;
            }
            set
            {
                _includeSummaryRowsInSection = value;
                this.MarkDirty("IncludeSummaryRowsInSection");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the section summary rows should be displayed in the section's footer.
        /// </summary>
        [ClientName("isSectionSummaryRowsAtBottom")]
        public bool IsSectionSummaryRowsAtBottom
        {
            get
            {
                return _isSectionSummaryRowsAtBottom;
            }
            set
            {
                _isSectionSummaryRowsAtBottom = value;
                this.MarkDirty("IsSectionSummaryRowsAtBottom");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the section header should be considered a normal row or not.
        /// </summary>
        [ClientName("isSectionHeaderNormalRow")]
        public bool IsSectionHeaderNormalRow
        {
            get
            {
                return _isSectionHeaderNormalRow;
            }
            set
            {
                _isSectionHeaderNormalRow = value;
                this.MarkDirty("IsSectionHeaderNormalRow");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the section content is visible or not.
        /// </summary>
        [ClientName("isSectionContentVisible")]
        public bool IsSectionContentVisible
        {
            get
            {
                return _isSectionContentVisible;
            }
            set
            {
                _isSectionContentVisible = value;
                this.MarkDirty("IsSectionContentVisible");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not section headers should be emitted in the sequence of rows.
        /// </summary>
        [ClientName("shouldEmitSectionHeaders")]
        public bool ShouldEmitSectionHeaders
        {
            get
            {
                return _shouldEmitSectionHeaders;
            }
            set
            {
                _shouldEmitSectionHeaders = value;
                this.MarkDirty("ShouldEmitSectionHeaders");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not section footers should be emitted in the sequence of rows.
        /// </summary>
        [ClientName("shouldEmitSectionFooters")]
        public bool ShouldEmitSectionFooters
        {
            get
            {
                return _shouldEmitSectionFooters;
            }
            set
            {
                _shouldEmitSectionFooters = value;
                this.MarkDirty("ShouldEmitSectionFooters");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not shifted rows should be emitted in the sequence of rows.
        /// 
        /// A shifted row is a row that is shown in a different position in the sequence of rows than its original position in the collection of items.
        /// This can happen with section collapsing among other mechanisms.
        /// </summary>
        [ClientName("shouldEmitShiftedRows")]
        public bool ShouldEmitShiftedRows
        {
            get
            {
                return _shouldEmitShiftedRows;
            }
            set
            {
                _shouldEmitShiftedRows = value;
                this.MarkDirty("ShouldEmitShiftedRows");
            }
        }

        /// <summary>
        /// Ref value for the schemaChanged event.
        /// </summary>
        [ClientName("schemaChangedRef")]
		[NativeProperty]
		public string SchemaChangedRef
        {
            get
            {
                return _schemaChanged;
            }
            set
            {
                _schemaChanged = value;
                this.MarkDirty("SchemaChangedRef");
            }
        }

        /// <summary>
        /// Ref value for the rowExpansionChanged event.
        /// </summary>
        [ClientName("rowExpansionChangedRef")]
		[NativeProperty]
		public string RowExpansionChangedRef
        {
            get
            {
                return _rowExpansionChanged;
            }
            set
            {
                _rowExpansionChanged = value;
                this.MarkDirty("RowExpansionChangedRef");
            }
        }
    }

    /// <summary>
    /// Only metadata is registered for this class; no constructor is registered, because the
    /// description class is abstract.
    /// </summary>
    public class BaseDataSourceDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);

                // The event arg descriptions referenced by the EventRef entries are registered
                // together with this metadata, but only by the context that builds it first.
                DataSourceSchemaChangedEventArgsDescriptionMetadata.Register(context);
                DataSourceRowExpansionChangedEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {

            metadata["IsReadOnly"] = "Boolean";
            metadata["IsBatchingEnabled"] = "Boolean";
            metadata["ActualCount"] = "Number:int";
            metadata["FirstVisibleIndexRequested"] = "Number:int";
            metadata["LastVisibleIndexRequested"] = "Number:int";
            metadata["DeferAutoRefresh"] = "Boolean";
            metadata["PrimaryKey"] = "Array:string";
            metadata["PropertiesRequested"] = "Array:string";
            // The value is a string in the description but maps to the exported
            // DataSourceSectionHeaderDisplayMode type.
            metadata["SectionHeaderDisplayMode"] = "ExportedType:string:DataSourceSectionHeaderDisplayMode";
            metadata["IsSectionCollapsable"] = "Boolean";
            metadata["IsSectionExpandedDefault"] = "Boolean";
            metadata["IncludeSummaryRowsInSection"] = "Boolean";
            metadata["IsSectionSummaryRowsAtBottom"] = "Boolean";
            metadata["IsSectionHeaderNormalRow"] = "Boolean";
            metadata["IsSectionContentVisible"] = "Boolean";
            metadata["ShouldEmitSectionHeaders"] = "Boolean";
            metadata["ShouldEmitSectionFooters"] = "Boolean";
            metadata["ShouldEmitShiftedRows"] = "Boolean";
            // EventRef entries tie each Ref property to a client event name, "schemaChanged" and
            // "rowExpansionChanged".
            metadata["SchemaChangedRef"] = "EventRef::schemaChanged";
            metadata["RowExpansionChangedRef"] = "EventRef::rowExpansionChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);


            context.Register("BaseDataSource", _metadata);
        }
    }
}
