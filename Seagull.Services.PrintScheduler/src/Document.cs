namespace Seagull.Services.PrintScheduler
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the type that represents information about a print setup and data prompts
    /// for use in printing / exporting operations.
    /// </summary>
    public class Document
    {
        #region Private fields
        /// <summary>
        /// Each dictionary is never null after either constructor, but the public setters store
        /// whatever is passed, null included.
        /// </summary>
        private Dictionary<string, string> _namedDataSources;
        private Dictionary<string, string> _queryPromptFields;
        private Dictionary<string, string> _dataEntryFields;
        private Dictionary<string, string> _globalDataFields;
        private PrintSetup _printSetup;
        #endregion

        #region Ctors
        /// <summary>
        /// Creates a new instance of the <see cref="Document" /> class.
        /// </summary>
        public Document()
        {
            _namedDataSources = new Dictionary<string, string>();
            _queryPromptFields = new Dictionary<string, string>();
            _dataEntryFields = new Dictionary<string, string>();
            _globalDataFields = new Dictionary<string, string>();
            _printSetup = new PrintSetup();
        }

        /// <summary>
        /// Constructs an instance of the <see cref="Document" /> class using the
        /// specified source <see cref="Document" />.  
        /// </summary>
        /// <param name="source">The source <see cref="Document" /></param>
        public Document(Document source)
        {
            // Entries are copied, so changes to the source's dictionaries after this do not affect
            // the copy; string values are shared as strings.
            this.CloneDictionary(source._namedDataSources, out _namedDataSources);
            this.CloneDictionary(source._queryPromptFields, out _queryPromptFields);
            this.CloneDictionary(source._dataEntryFields, out _dataEntryFields);
            this.CloneDictionary(source._globalDataFields, out _globalDataFields);
            // PrintSetup is copied too, keeping the two documents independent.
            _printSetup = new PrintSetup(source.PrintSetup);
        }

        #endregion

        #region Properties
        /// <summary>
        /// A property for accessing a <see cref="Dictionary{TKey,TValue}" /> which storages the key-value pairs for named data source data.
        /// 'GlobalDataFields' is used in format document primarily for a global data source on .btw
        /// 'NamedDataSourceFields' is used in library document primarily for a global source on .btl.
        /// These two fields are supposed to be the same.
        /// </summary>
        public Dictionary<string, string> NamedDataSourceFields
        {
            get { return _namedDataSources; }
            set { _namedDataSources = value; }
        }

        /// <summary>
        /// A property for accessing a <see cref="Dictionary{TKey,TValue}" /> which storages the key-value pairs for query prompt data.
        /// </summary>
        public Dictionary<string, string> QueryPromptFields
        {
            get { return _queryPromptFields; }
            set { _queryPromptFields = value; }
        }

        /// <summary>
        /// A property for accessing a <see cref="Dictionary{TKey,TValue}" /> which storages the key-value pairs for data entry field.
        /// </summary>
        public Dictionary<string, string> DataEntryFields
        {
            get { return _dataEntryFields; }
            set { _dataEntryFields = value; }
        }

        /// <summary>
        /// A property for accessing a <see cref="Dictionary{TKey,TValue}" /> which storages the key-value pairs for global data fields.
        /// 'GlobalDataFields' is primarily used in Format documents to store a global data source on .btw
        /// </summary>
        public Dictionary<string, string> GlobalDataFields
        {
            get { return _globalDataFields; }
            set { _globalDataFields = value; }
        }

        /// <summary>
        /// A property to access the <see cref="PrintSetup" /> information.
        /// </summary>
        public PrintSetup PrintSetup
        {
            get { return _printSetup; }
            set
            {
                // Null resets to a default setup; a non-null value is copied, so later edits to
                // the caller's object are not seen here.
                if (value == null)
                {
                    _printSetup = new PrintSetup();
                }
                else
                {
                    _printSetup = new PrintSetup(value);
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Passes the dictionaries themselves, not copies, into the contract object sent to the
        /// service.
        /// </summary>
        internal Contracts.DocumentProperties GetLabelFormatProperties()
        {
            return new Contracts.DocumentProperties()
            {
                CopiesPerSerialNumber = this.PrintSetup.CopiesPerSerialNumber,
                Printer = this.PrintSetup.Printer,
                RecordRange = this.PrintSetup.RecordRange,
                ReloadTextDatabaseFields = this.PrintSetup.ReloadTextDatabaseFields,
                ReloadTextDatabaseFieldChanged = this.PrintSetup.ReloadTextDatabasePropertyChanged,
                SerialNumbers = this.PrintSetup.SerialNumbers,
                StartingPosition = this.PrintSetup.StartingPosition,
                GlobalDataFields = this.GlobalDataFields,
                NamedDataSourceFields = this.NamedDataSourceFields,
                DataEntryFields = this.DataEntryFields,
                QueryPromptFields = this.QueryPromptFields
            };
        }

        /// <summary>
        /// A 'private' method to clone a dictionary.
        /// </summary>
        /// <param name="source">The source dictionary to be cloned from.</param>
        /// <param name="destination">The destination dictionary that will be cloned.</param>
        private void CloneDictionary(Dictionary<string, string> source, out Dictionary<string, string> destination)
        {
            destination = new Dictionary<string, string>();

            // Throws if source is null; keys keep the default comparer, not the source's comparer.
            foreach (KeyValuePair<string, string> kvp in source)
            {
                destination.Add(kvp.Key, kvp.Value);
            }
        }
        #endregion
    }
}
