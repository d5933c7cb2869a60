namespace Seagull.Services.PrintScheduler.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class for PrintScheduler Tasks.
    /// </summary>
    [DataContract]
    public class PrintSchedulerTask : IExtensibleDataObject
    {

        /// <summary>
        /// Print server for the print job.
        /// </summary>
        [DataMember]
        public string PrintServer
        {
            // Name of the print server that the job is sent to.
            get;
            set;
        }

        /// <summary>
        /// ID of the print job
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ID
        {
            // Identifies the task. The responses echo this value back to the caller.
            get;
            set;
        }

        /// <summary>
        /// A optional task name used as an identifier.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get;
            set;
        }


        /// <summary>
        /// The option to for messages (such as missing fonts) to be treated as the print job failing
        /// </summary>
        [DataMember()]
        public bool TreatErrorMessagesAsFailure
        {
            // When this is true, warning-type messages such as missing fonts mark the job as
            // failed.
            get;
            set;
        }

        /// <summary>
        /// Test to get the current state of the print status
        /// </summary>
        [DataMember()]
        public PrintSchedulerTaskStatus PrintStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Together with InteractiveUserName, this marks the task as running for a specific user.
        /// </summary>
        [DataMember()]
        public bool IsInteractiveTask
        {
            get;
            set;
        }

        /// <summary>
        /// The user name for an interactive task
        /// </summary>
        [DataMember()]
        public string InteractiveUserName
        {
            get;
            set;
        }


        /// <summary>
        /// Round-trips unknown members. Every task subclass inherits this support.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }

        /// <summary>
        /// When a task is submitted to the engine print engine if an exception occurs the task die
        /// This value will allow the task to be re=submitted (if a different exception occurs up to N times defined)
        /// </summary>
        [DataMember()]
        public int MaximumRetriesOnEngineFailure
        {
            // How many times the task is resubmitted after an engine exception. A value of 0 means
            // no retries.
            get;
            set;
        }
    }
}
