/*
 * Request that submits one PrintSchedulerPrintTask. Deriving from BaseRequest gives it
 * ExtensionData, and the task member itself is optional on the wire.
 */
namespace Seagull.Services.PrintScheduler.Contracts
{

    /// <summary>
    /// Request message for Submitting PrintTask
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PrintTaskRequest : BaseRequest
    {

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PrintSchedulerPrintTask Task
        {
            get;
            set;
        }

    }
}
