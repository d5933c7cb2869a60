namespace Seagull.Services.PrintScheduler.Contracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;


    /// <summary>
    /// Print scheduler task contract for executing a print job.
    /// </summary>
    [DataContract]
    public class PrintSchedulerPrintTask : PrintSchedulerTask
    {
        /// <summary>
        /// Starts empty so messages can be added without a null check.
        /// </summary>
        private List<PrintSchedulerTaskMessage> _responses = new List<PrintSchedulerTaskMessage>();

        /// <summary>
        /// The document to load. This should be blank if the document has already been loaded. Can be image, format, or batch configuration file
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Document
        {
            // Leave this blank to reuse a document that is already loaded. It may name an image, a
            // format, or a batch configuration file.
            get;
            set;
        }

        /// <summary>
        /// Password to label. Leave null if no password needed
        /// </summary>
        [DataMember()]
        public string DocumentPassword
        {
            get;
            set;
        }

        /// <summary>
        /// Job name i.e. name to appear on a print queue
        /// </summary>
        [DataMember(IsRequired = true)]
        public string JobName
        {
            get;
            set;
        }

        /// <summary>
        /// Document properties that control the print job, the export etc.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DocumentProperties DocumentProperties
        {
            // Required. The printer, copies, and data sources all come from here.
            get;
            set;
        }

        /// <summary>
        /// List of messages returned from print job request.
        /// </summary>
        [DataMember()]
        public List<PrintSchedulerTaskMessage> Response
        {
            get
            {
                return _responses;
            }
            set
            {
                _responses = value;
            }
        }

        /// <summary>
        /// Timeout for the print job
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Timeout
        {
            // Timeout for the print job. The unit is not stated here.
            get;
            set;
        }

        /// <summary>
        /// The option to save the format file after the print job has completed
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool SaveAfterPrint
        {
            get;
            set;
        }

        /// <summary>
        /// Save options after print if SaveAfterPrint is set to true. See SaveWhenPrintOption for options
        /// </summary>
        [DataMember(IsRequired = true)]
        public SaveWhenPrintOption SaveAfterPrintOptions
        {
            // Applies only when SaveAfterPrint is true.
            get;
            set;
        }


        /// <summary>
        /// Save options after print if SaveAfterPrint is set to true and SaveAfterPrintOptions is set to Save As new File. See SaveChangesPrintOption for options
        /// </summary>
        [DataMember(IsRequired = true)]
        public SaveChangesPrintOption SaveChangesPrintOptions
        {
            // Applies only when SaveAfterPrintOptions selects saving to a new file.
            get;
            set;
        }


        /// <summary>
        /// Close the format after the job has been completed
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool CloseDocumentAfterPrint
        {
            get;
            set;
        }
    }

}
