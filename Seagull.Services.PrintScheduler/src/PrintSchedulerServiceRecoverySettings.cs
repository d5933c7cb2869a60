namespace Seagull.Services.PrintScheduler
{
    using System;
    using System.Xml.Serialization;
    using Contracts;
    using Framework.Serialization;

    /// <summary>
    /// Recovery settings for Print Scheduler Service
    /// </summary>
    [Serializable]
    [XmlRoot("Recovery")]
    public class PrintSchedulerServiceRecoverySettings
    {
        #region Fields

        #endregion

        #region Constructor

        internal PrintSchedulerServiceRecoverySettings()
        { 
            // Owns a separate contract when created without a parent, so its changes are not part
            // of any Save.
            Contract = new ServiceSettingsContract();
        }

        internal PrintSchedulerServiceRecoverySettings(ServiceSettingsContract serviceSettingsContract)
        {
            Contract = serviceSettingsContract;
        }


        #endregion

        #region Properties

        [XmlIgnore]
        internal ServiceSettingsContract Contract { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [terminate and restart unresponsive print engine].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [terminate and restart unresponsive print engine]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute]
        public bool TerminateAndRestartUnresponsivePrintEngine 
        {
            // An unset flag reads as false.
            get { return this.Contract.Recovery_TerminateAndRestartUnresponsivePrintEngine.GetValueOrDefault(); }
            set { this.Contract.Recovery_TerminateAndRestartUnresponsivePrintEngine = value; }
        }

        /// <summary>
        /// Gets or sets the time before restart milliseconds.
        /// </summary>
        /// <value>
        /// The time before restart milliseconds.
        /// </value>
        [XmlAttribute]
        public int TimeBeforeRestartMilliseconds
        {
            // Despite the property name, this value goes to the contract unchanged, with no unit
            // conversion or range check.
            get { return this.Contract.Recovery_TimeBeforeRestartMilliseconds.GetValueOrDefault(); }
            set { this.Contract.Recovery_TimeBeforeRestartMilliseconds = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [resend failed jobs].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [resend failed jobs]; otherwise, <c>false</c>.
        /// </value>
        [XmlAttribute]
        public bool ResendFailedJobs
        {
            get { return this.Contract.Recovery_ResendFailedJobs.GetValueOrDefault(); }
            set { this.Contract.Recovery_ResendFailedJobs = value; }
        }

        /// <summary>
        /// Gets or sets the resend failed jobs retries.
        /// </summary>
        /// <value>
        /// The resend failed jobs retries.
        /// </value>
        [XmlAttribute]
        public int ResendFailedJobsRetries
        {
            get { return this.Contract.Recovery_ResendFailedJobsRetries.GetValueOrDefault(); }
            set { this.Contract.Recovery_ResendFailedJobsRetries = value; }
        }
        #endregion

        #region Method

        /// <summary>
        /// Exports the settings as XML.
        /// </summary>
        public string ToXml()
        {
            return Serializer.ToString(this);
        }

        /// <summary>
        /// Create an instance based on the specified XML.  
        /// </summary>
        /// <param name="xml">PLE formatted XML string</param>
        public static PrintSchedulerServiceRecoverySettings FromXML(string xml)
        {
            // Null or empty input is refused before any deserialization is attempted.
            if (String.IsNullOrEmpty(xml))
                throw new ArgumentException("The xml string must not be empty or null.");

            return Serializer.FromString<PrintSchedulerServiceRecoverySettings>(xml);
        }

        #endregion
    }
}
