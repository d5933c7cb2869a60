using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Response message with label information response
    /// </summary>
    [DataContract]
    public class GetLabelResponse : TaskResponse
    {

        /// <summary>
        /// The task after completion
        /// </summary>
        [DataMember()]
        public PrintSchedulerGetDocumentTask Task
        {
            // Returned with its Response messages filled in after the task runs.
            get;
            set;
        }
    }
}
