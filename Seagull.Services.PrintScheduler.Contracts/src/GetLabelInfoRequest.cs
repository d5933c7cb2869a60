using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Request message for getting label information. 
    /// </summary>
    [DataContract]
    public class GetLabelInfoRequest : IExtensibleDataObject
    {
        /// <summary>
        /// Task to get information on
        /// </summary>
        [DataMember()]
        public PrintSchedulerGetDocumentTask Task
        {
            // The task carries both the request parameters and, after it runs, the results.
            get;
            set;
        }


        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
}
