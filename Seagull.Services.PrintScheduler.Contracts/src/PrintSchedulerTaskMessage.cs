using System.Runtime.Serialization;



namespace Seagull.Services.PrintScheduler.Contracts
{


    /// <summary>
    /// A print scheduler task message returned from the execution of the job.
    /// </summary>
    [DataContract]
    public class PrintSchedulerTaskMessage
    {

        /// <summary>
        /// the category of the message
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Category
        {
            get;
            set;
        }

        /// <summary>
        /// THe ID  of the print message
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ID
        {
            // The message number. Category and Severity give the context for it.
            get;
            set;
        }

        /// <summary>
        /// The severity level for the message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public MessageSeverity Severity
        {
            get;
            set;
        }

        /// <summary>
        /// The display text the message
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Text
        {
            get;
            set;
        }

    }

}
