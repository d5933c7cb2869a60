namespace Seagull.Services.PrintScheduler.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;


    /// <summary>
    /// Settings for for document.
    /// </summary>
    [DataContract]
    public class DocumentProperties : IExtensibleDataObject
    {

        /// <summary>
        /// The dictionaries start out empty so callers can add entries without a null check. A
        /// setter or a deserialized message can still set them to null.
        /// </summary>
        private Dictionary<string, string> _namedDataSources = new Dictionary<string, string>();
        private Dictionary<string, string> _queryPromptFields = new Dictionary<string, string>();
        private Dictionary<string, string> _dataEntryFields = new Dictionary<string, string>();
        private Dictionary<string, string> _globalDataFields = new Dictionary<string, string>();

        /// <summary>
        /// Printer to print job to. If null or empty it will default to the label's setting
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Printer
        {
            // IsRequired means the member must be present in the message, but the value itself may
            // still be null.
            get;
            set;
        }

        /// <summary>
        /// Number of serial numbers to print. If serial numbers not set in label or value is 0 this setting is ignored.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SerialNumbers
        {
            // A value of 0 is ignored, so 0 cannot be used to mean "print no labels".
            get;
            set;
        }

        /// <summary>
        /// Number of copies to print per serial number.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int CopiesPerSerialNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Records to print. If null or empty it will default to the label's setting
        /// </summary>
        [DataMember(IsRequired = true)]
        public string RecordRange
        {
            get;
            set;
        }

        /// <summary>
        /// Weather or not to reload external database fields. Default is true. If value is false the data already in the labels database
        /// will be printed for print jobs or exported to image
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool ReloadTextDatabaseFields
        {
            // Because this is a plain bool, a new instance starts as false even though the
            // documented default is true, so callers must set it explicitly.
            get;
            set;
        }

        /// <summary>
        /// Weather or not to reload external database fields. Default is true. If true this indicates the label data has changed and should
        /// be updated. This target database should also have ReloadTextDatabaseFields set to false to get consistent results (if a document
        /// is cached it will be displayed as is)
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool ReloadTextDatabaseFieldChanged
        {
            // Like the field above, this defaults to false in code, not the documented true.
            get;
            set;
        }

        /// <summary>
        /// Set the start print position for batch printing when using a text file.
        /// This will collapse the external data into a set number of rows per label
        /// For example this would be used on the Datamax Printers where 8 labels are printed across
        /// and when printing only need a few this would allow you to specify starting position.
        ///
        /// This one recordset would not print labels for house 2 and 3... as the recordset 1 would print in position 1,4,8
        ///
        /// Id| HouseNumber | Street
        /// ----------------------------
        /// 1   1            Cedar
        /// 2   2            Oak
        /// 3   3            Maple
        ///
        /// </summary>
        [DataMember(IsRequired = true)]
        public int StartingPosition
        {
            // The example means that with StartingPosition collapsing rows, one record fills
            // several positions, so later records are not printed.
            get;
            set;
        }

        /// <summary>
        /// Used to setup data sources by name prior to performing an operation
        /// using a single data source (when generating a label for pdf, image, or batch printing)
        /// This should be a dictionary of data source names and their paths.  Paths can be file based, UDL, or database.
        /// When using Administrator
        /// <example>
        /// Key: database1
        /// Value: C:\Program Files (x86)\Seagull\Administrator\standard.mdb
        /// </example>
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, string> NamedDataSourceFields
        {
            // Each key is a data source name and each value is its path. Replacing the whole
            // dictionary discards any entries added earlier.
            get
            {
                return _namedDataSources;
            }
            set
            {
                _namedDataSources = value;
            }
        }

        /// <summary>
        /// Used to setup query prompt names and their input values by name prior to performing an operation.  This is tied directly to Administrator's
        /// "Query Prompt" collection within the document and the field values within each Query Prompt.   These should be manually created in a label using
        /// Administrator.  Note: SDK users cannot create these via their code.
        /// <para>
        /// When using Administrator
        /// example
        /// Key:   Query Prompt1.zipcode
        /// Value: 44665
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, string> QueryPromptFields
        {
            // Keys combine the prompt name and the field name with a dot, for example "Query
            // Prompt1.zipcode".
            get
            {
                return _queryPromptFields;
            }
            set
            {
                _queryPromptFields = value;
            }
        }

        /// <summary>
        /// Used to setup data entry fields by name prior to performing an operation.  This is tied directly to Administrator's
        /// Document for Data Entry Objects.  Data entry fields are actually key value pairs.
        /// <para>
        /// When using Administrator
        /// example
        /// Key:   Street   // the description of the data entry field
        /// Value: Maple    // user response
        /// Data Source Field Name 'DataEntryInput.Street' is then there in the template to point to this element when generating.
        /// </para>
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, string> DataEntryFields
        {
            // Each key is a data entry description, which the template then refers to as
            // "DataEntryInput." followed by that key.
            get
            {
                return _dataEntryFields;
            }
            set
            {
                _dataEntryFields = value;
            }
        }

        /// <summary>
        /// Used to setup global data fields by name prior to performing an operation using a single data source (when generating a label for pdf, image, or batch printing)
        /// This should be a dictionary of data source names and their paths.  file based udls.
        /// <example>
        /// Key: GlobalData1
        /// Value: C:\Program Files (x86)\Seagull\Administrator\standard.mdb
        /// </example>
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, string> GlobalDataFields
        {
            get
            {
                return _globalDataFields;
            }
            set
            {
                _globalDataFields = value;
            }
        }

        /// <summary>
        /// Keeps members this contract version does not recognise, so they are sent back on a round
        /// trip instead of being lost.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
}
