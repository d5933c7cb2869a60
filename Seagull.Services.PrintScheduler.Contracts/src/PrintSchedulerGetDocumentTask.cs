using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{

    /// <summary>
    /// Print scheduler task to get label information
    /// </summary>
    [DataContract]
    [KnownType(typeof(System.Collections.Generic.Dictionary<string, object>))]
    [KnownType(typeof(System.Collections.Generic.List<object>))]
    [KnownType(typeof(BoxPrintMethod))]
    [KnownType(typeof(Shape))]
    [KnownType(typeof(Units))]
    [KnownType(typeof(Orientation))]
    [KnownType(typeof(LinePrintMethod))]
    [KnownType(typeof(EllipsePrintMethod))]
    [KnownType(typeof(TextPrintMethod))]
    [KnownType(typeof(SubstringType))]
    [KnownType(typeof(StartingCorners))]
    [KnownType(typeof(StartingPositionDirections))]
    [KnownType(typeof(StartingPositionSelectionMethod))]
    [KnownType(typeof(InputDataFile))]
    [KnownType(typeof(PctExportType))]
    [KnownType(typeof(DatabaseDelimitation))]
    [KnownType(typeof(MediaHandlingActions))]
    [KnownType(typeof(MediaHandlingDataItemType))]
    [KnownType(typeof(MediaHandlingOccurrence))]
    public class PrintSchedulerGetDocumentTask : PrintSchedulerTask
    {

        private System.Collections.Generic.List<PrintSchedulerTaskMessage> _responses = new System.Collections.Generic.List<PrintSchedulerTaskMessage>();

        /// <summary>
        /// Formation to return information in
        /// </summary>
        [DataMember]
        public string Format
        {
            // This sets the format in which the label information is returned.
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
        /// The parameters passed in from the request.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.Dictionary<string, object> Paramaters
        {
            // The spelling is part of the wire contract. Values are objects and must be one of the
            // known types listed on the class.
            get;
            set;
        }
        /// <summary>
        /// Close the document after the job has been completed
        /// </summary>
        [DataMember]
        public bool CloseDocumentAfterPrint
        {
            get;
            set;
        }
        /// <summary>
        /// List of the responses from the print. This will include some print messages if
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
    }
}
