/*
 * Settings for the print scheduler service, grouped by name prefix into print engine, cache and
 * recovery areas. Every member is either a nullable value or a string, so each one can be sent as
 * null instead of a real value such as 0 or false. No member is marked required, so any of them
 * can be left out of a message. There is no ExtensionData, so unknown members are not kept.
 */
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// A contract class that has all the settings of the print schedule service that can be changed
    /// true the LabelSettingsService but it does not have the created by and modified by
    /// </summary>
    [DataContract]
    public  class ServiceSettingsContract
    {

        #region Properties
        /// <summary>
        /// The print engine settings start here. Their counts and numeric codes are plain ints, and
        /// this contract applies no range checks to them.
        /// </summary>
        [DataMember]
        public int? PrintEngine_NumberOfPrintEngines
        {
            get;
            set;
        }

        [DataMember]
        public string PrintEngine_StartupCommand
        {
            get;
            set;
        }

        [DataMember]
        public int? PrintEngine_DesktopHeap
        {
            get;
            set;
        }

        [DataMember]
        public int? PrintEngine_RestartMethod
        {
            get;
            set;
        }

        [DataMember]
        public bool? PrintEngine_Recoverable
        {
            get;
            set;
        }

        [DataMember]
        public string PrintEngine_RecoverableQueueName
        {
            get;
            set;
        }


        [DataMember]
        public int? Cache_OpenDocumentLimit
        {
            get;
            set;
        }

        [DataMember]
        public int? Cache_OpenDocumentIdleTime
        {
            get;
            set;
        }

        [DataMember]
        public int? Cache_OpenDocumentRefreshTime
        {
            get;
            set;
        }

        [DataMember]
        public bool? Recovery_TerminateAndRestartUnresponsivePrintEngine
        {
            get;
            set;
        }

        [DataMember]
        public int? Recovery_TimeBeforeRestartMilliseconds
        {
            get;
            set;
        }

        [DataMember]
        public bool? Recovery_ResendFailedJobs
        {
            get;
            set;
        }

        /// <summary>
        /// No bound is enforced here. Any int, including zero or a negative number, passes through
        /// serialization unchanged.
        /// </summary>
        [DataMember]
        public int? Recovery_ResendFailedJobsRetries
        {
            get;
            set;
        }
        #endregion
    }
}
