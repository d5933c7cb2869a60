namespace Seagull.Services.PrintScheduler
{
    using System;
    using System.Xml.Serialization;
    using Contracts;
    using Framework.Serialization;

    /// <summary>
    /// Print Engine settings for Print Scheduler Service
    /// </summary>
    [Serializable]
    [XmlRoot("PrintEngine")]
    public class PrintSchedulerServicePrintEngineSettings
    {
        #region Fields

        #endregion

        #region Constructor

        internal PrintSchedulerServicePrintEngineSettings()
        {
            // A standalone instance gets a private contract that is not tied to any
            // PrintSchedulerServiceSettings.
            Contract = new ServiceSettingsContract();
        }

        internal PrintSchedulerServicePrintEngineSettings(ServiceSettingsContract serviceSettingsContract)
        {
            Contract = serviceSettingsContract;
        }

        #endregion

        #region Properties

        [XmlIgnore]
        internal ServiceSettingsContract Contract { get; set; }

        /// <summary>
        /// Gets or sets the number of engines allocated to the print engine pool.
        /// </summary>
        /// <value>
        /// The number of print engines.
        /// </value>
        [XmlAttribute]
        public int NumberOfPrintEngines
        {
            // Unset values read as 0, so 0 here does not tell "no engines" apart from "not
            // loaded".
            get { return this.Contract.PrintEngine_NumberOfPrintEngines.GetValueOrDefault(); }
            set { this.Contract.PrintEngine_NumberOfPrintEngines = value; }
        }

        /// <summary>
        /// Gets or sets the restart engine command accordingly.
        /// </summary>
        [XmlAttribute]
        public RestartEngineMethod RestartEngineMethod
        {
            // An unset method reads as 0, which maps to EveryCommand; a stored integer outside the
            // enum range is cast through unchanged.
            get { return (RestartEngineMethod)this.Contract.PrintEngine_RestartMethod.GetValueOrDefault(); }
            set { this.Contract.PrintEngine_RestartMethod = (int)value; }
        }

        /// <summary>
        /// Gets or sets the engine startup command.  This file must be a 
        /// batch file (ends in a .BAT extension).
        /// </summary>
        [XmlAttribute]
        public string EngineStartupCommand
        {
            // Unlike the numeric properties, this returns null when the contract holds no value.
            get { return this.Contract.PrintEngine_StartupCommand; }
            set { this.Contract.PrintEngine_StartupCommand = value; }
        }

        /// <summary>
        /// Gets or sets the desktop heap. Consider increasing the size of the desktop heap 
        /// or make the print scheduler recoverable. (BarTender Print Scheduler 10.0 or later.)  
        /// </summary>
        /// <value>
        /// The desktop heap.
        /// </value>
        [XmlAttribute]
        public int DesktopHeap
        {
            get { return this.Contract.PrintEngine_DesktopHeap.GetValueOrDefault(); }
            set { this.Contract.PrintEngine_DesktopHeap = value; }
        }

        /// <summary>
        /// Determines whether the print scheduler service is running as a recoverable service.
        /// </summary>
        /// <value>
        /// True if the service is running as a recoverable service; otherwise, false.
        /// </value>
        [XmlAttribute]
        public bool Recoverable
        {
            get { return this.Contract.PrintEngine_Recoverable.GetValueOrDefault(); }
            set { this.Contract.PrintEngine_Recoverable = value; }
        }

        /// <summary>
        /// Gets or sets the full qualified name of the recoverable queue.
        /// </summary>
        /// <value>
        /// The full qualified queue name.
        /// </value>
        [XmlAttribute]
        public string RecoverableQueueName
        {
            get { return this.Contract.PrintEngine_RecoverableQueueName; }
            set { this.Contract.PrintEngine_RecoverableQueueName = value; }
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
        public static PrintSchedulerServicePrintEngineSettings FromXML(string xml)
        {
            // Only null and empty strings are rejected here; malformed XML is left to the
            // serializer to report.
            if (String.IsNullOrEmpty(xml))
                throw new ArgumentException("The xml string must not be empty or null.");

            return Serializer.FromString<PrintSchedulerServicePrintEngineSettings>(xml);
        }

        #endregion
    }
}
