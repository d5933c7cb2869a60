// ReSharper disable once CheckNamespace


namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Collection of Settings on the print job.
    /// </summary>
    /// <remarks>
    /// 
    /// These properties specify how to divide up a print job 
    /// among print engines. As such, they can be used to enforce local policies or to increase throughput.
    /// 
    /// If more than one value is set, they shall take effect in the following order:
    /// 
    /// If NamedPrinter is set, only NamedPrinter and RecordRange might still apply.
    /// 
    /// If SerialNumbers is greater than 1, only SerialNumbers, StartingPosition, and CopiesPerSerialNumber might still apply.
    /// 
    /// If a RecordRange is set, it restricts jobs to the specified portion of a multi-record print source.
    /// </remarks> 

    public class PrintSetup
    {
        #region Fields
        /// <summary>
        /// Backing field kept separate so the setter can record that the value was set explicitly.
        /// </summary>
        bool _reloadTextDatabaseFields;
        #endregion

        #region Constructor
        public PrintSetup()
        {
            
        }

        /// <summary>
        /// Copy constructor; source must not be null. The private field is copied directly so the
        /// changed flag keeps the source's value instead of being set to true.
        /// </summary>
        public PrintSetup(PrintSetup source)
        {
            Printer = source.Printer;
            SerialNumbers = source.SerialNumbers;
            CopiesPerSerialNumber = source.CopiesPerSerialNumber;
            RecordRange = source.RecordRange;
            StartingPosition = source.StartingPosition;
            _reloadTextDatabaseFields = source.ReloadTextDatabaseFields;
            ReloadTextDatabasePropertyChanged = source.ReloadTextDatabasePropertyChanged;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The name of the printer to print to.
        /// </summary>
        public string Printer { get; set; }

        /// <summary>
        /// The number of serial numbers to print on each print job. 
        /// </summary>
        /// <remarks>
        /// Setting this property when printing to a non-serializing device (e.g., a thermal transfer printer 
        /// that has not been programmed to serialize) causes the user’s settings for serial numbers to be ignored.
        /// </remarks>
        public int SerialNumbers { get; set; }

        /// <summary>
        /// The number of copies of each unique print job to print with the same serial number.
        /// </summary>
        public int CopiesPerSerialNumber { get; set; }

        /// <summary>
        /// Controls which records of multi-record print sources, such as databases, are printed.
        /// </summary>
        /// <remarks>
        /// The string may consist of a single record number (“12”), a range of record numbers (“5-20”), 
        /// or a mixture (“1-5,9,10,17-25,100”). An empty string or the string “” (an empty quoted string) 
        /// causes all records to be printed. 
        /// 
        /// The RecordRange is applied to the original, unsorted print source. If RecordRange is “5-20” 
        /// and SortCommand contains SORT=3A, then records five to twenty of the unsorted print source are 
        /// taken and then sorted on field three.
        /// </remarks>
        public string RecordRange { get; set; }

        /// <summary>
        /// The first serial number to use when generating serialized print jobs.
        /// </summary>
        /// <remarks>
        /// This setting is only applied if SerialNumbers is greater than 1.
        /// </remarks>
        public int StartingPosition { get; set; }

        /// <summary>
        /// Indicates whether to reload the label's text database field values for the print job.
        /// </summary>
        /// <remarks>
        /// This setting provides additional control over a print job 
        /// that contains print formats using text database fields. 
        /// Ordinarily, the first time a job uses a format,
        /// all text database fields are “cold” Bound. 
        /// That is, the current values of the fields are read directly from the print source 
        /// and rendered in the format's label. 
        /// The text database fields are then “warmed” Bound – llabeltext includes data 
        /// retrieved from the first print source record (i.e., field values are now cached). 
        /// Subsequent jobs using the format may be faster than expected since 
        /// there is no need to query the print source to retrieve any field values.
        /// However, sometimes this speed comes at the expense of accuracy,
        /// since the cached database field values must still be appropriate for the print job. 
        /// This can be particularly problematic in jobs where a database from a 
        /// multi-record print source is used, as in a serialized print job or 
        /// one where a RecordRange has been set.
        /// Usually, the label author will set the proper warm-up behavior for the fields 
        /// when creating the format. 
        /// However, the ReloadTextDatabaseFields property allows control 
        /// over this behavior on a job-by-job basis, if required. 
        /// Setting the property to true will cause the text database fields 
        /// to be “cold” Bound on every job, thereby ensuring the printed labels accuracy –
        /// though with a possible loss of performance. 
        /// Setting the property to false ensures that the field values are “warm” Bound 
        /// for all serial numbers or records on every job. 
        /// The performance of such jobs may be improved,
        /// but accuracy might be adversely affected.
        /// </remarks>
        public bool ReloadTextDatabaseFields 
        {
            // The reader cannot tell an explicit false from the default;
            // ReloadTextDatabasePropertyChanged records whether it was assigned.
            get { return _reloadTextDatabaseFields; }
            set 
            { 
                _reloadTextDatabaseFields = value;
                // Marks the value as chosen by the caller, even when it is set to the same value
                // it already had.
                ReloadTextDatabasePropertyChanged = true;
            }
        }

        /// <summary>
        /// Only the setter and the copy constructor change this flag; nothing shown here clears it.
        /// </summary>
        internal bool ReloadTextDatabasePropertyChanged { get; set; }

        #endregion
    }
}
