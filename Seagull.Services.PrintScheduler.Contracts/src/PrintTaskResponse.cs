using System.Runtime.Serialization;
using System.ServiceModel;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Response message for submitting a PrintTask
    /// </summary>
    [DataContract]
    public  class PrintTaskResponse : TaskResponse
    {

        /// <summary>
        /// Returns the submitted task with its Response messages filled in.
        /// </summary>
        [DataMember()]
        public PrintSchedulerPrintTask PrintTask
        {
            get;
            set;
        }
    }

}
