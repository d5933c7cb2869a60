/*
 * Reply for a BTXML batch task, which adds the task object to the ID and error fields from
 * TaskResponse.
 */
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
    [DataContract]
    public class BtBatchTaskResponse : TaskResponse
    {

        [DataMember()]
        public PrintSchedulerBTXMLTask BtBatchTask
        {
            get;
            set;
        }
    }
}
