using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{


    /// <summary>
    /// A print scheduler BT XML Task, used for isngle shot automation
    /// </summary>
    [DataContract]
    public  class PrintSchedulerBTXMLTask : PrintSchedulerTask
    {

        /// <summary>
        /// Starts empty so the service can add responses straight away. A deserialized message may
        /// replace it or set it to null.
        /// </summary>
        private System.Collections.Generic.List<PrintSchedulerTaskMessage> _responses = new System.Collections.Generic.List<PrintSchedulerTaskMessage>();

        /// <summary>
        /// The XML to use
        /// </summary>
        [DataMember(IsRequired = true)]
        public string XMLScript
        {
            // The script is interpreted by the BTXml processor unless UseLegacyXMLProcessing is
            // true.
            get;
            set;
        }

        /// <summary>
        /// Close the documents after the operation has been completed
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool CloseDocumentsAfterCompletion
        {
            get;
            set;
        }

        /// <summary>
        /// Use the legacy XML processing instead of BTXml
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool UseLegacyXMLProcessing
        {
            get;
            set;
        }


        /// <summary>
        /// Filled in by the service after the script runs. It is not an input.
        /// </summary>
        [DataMember()]
        public string XmlResponse
        {
            get;
            set;
        }
        
        /// <summary>
        /// List of the responses from the btxml command. This will include command responses and print responses
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<PrintSchedulerTaskMessage> Response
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
        /// Although the member is internal, DataMember still serializes it, so it goes out on the
        /// wire. Only code in this assembly can set it.
        /// </summary>
        [DataMember()]
        internal bool BypassCheckingAutomationFeatureWhenExportLabelToImage
        {
            get;
            set;
        }
        /// <summary>
        /// MethodName will append to the caller info string so we can log
        /// if there were any leaells that we could not update classification info for
        /// </summary>
        [DataMember]
        internal string CallerInfo { get; set; }
    }

}
