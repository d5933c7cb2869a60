namespace Seagull.Services.PrintScheduler
{
    using System;
    using System.Xml.Serialization;
    using Contracts;
    using Framework.Serialization;

    /// <summary>
    /// Cache settings for Print Scheduler Service
    /// </summary>
    [Serializable]
    [XmlRoot("Cache")]
    public class PrintSchedulerServiceCacheSettings
    {
        #region Fields

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless constructor gives the section its own contract, so a standalone
        /// instance, such as one built by XML deserialization, reads and writes values that no
        /// other settings section sees.
        /// </summary>
        internal PrintSchedulerServiceCacheSettings()
        {
            Contract = new ServiceSettingsContract();
        }

        /// <summary>
        /// Passing the shared contract makes this section a view over it: setting a property here
        /// changes the same object that the parent settings save to the service.
        /// </summary>
        internal PrintSchedulerServiceCacheSettings(ServiceSettingsContract serviceSettingsContract)
        {
            Contract = serviceSettingsContract;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Excluded from XML because the contract is the backing store, not part of the exported
        /// shape; only the attribute properties below are written.
        /// </summary>
        [XmlIgnore]
        internal ServiceSettingsContract Contract { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of open documents in cache.
        /// </summary>
        /// <value>
        /// The maximum number of open documents in cache.
        /// </value>
        [XmlAttribute]
        public int OpenDocumentLimit
        {
            // An unset value on the contract reads as 0, so 0 cannot be told apart from "not set"
            // through this property.
            get { return this.Contract.Cache_OpenDocumentLimit.GetValueOrDefault(); }
            set { this.Contract.Cache_OpenDocumentLimit = value; }
        }

        /// <summary>
        /// Gets or sets the time in seconds after which unused documents
        /// in the cache will be closed.
        /// </summary>
        [XmlAttribute]
        public int OpenDocumentIdleTime
        {
            get { return this.Contract.Cache_OpenDocumentIdleTime.GetValueOrDefault(); }
            set { this.Contract.Cache_OpenDocumentIdleTime = value; }
        }

        /// <summary>
        /// Gets or sets the period in seconds after which open and unused documents will be closed and re-opened from disk before printing.
        /// </summary>
        [XmlAttribute]
        public int OpenDocumentRefreshTime
        {
            get { return this.Contract.Cache_OpenDocumentRefreshTime.GetValueOrDefault(); }
            set { this.Contract.Cache_OpenDocumentRefreshTime = value; }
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
        public static PrintSchedulerServiceCacheSettings FromXML(string xml)
        {
            // Null and empty input are rejected here before the serializer is reached;
            // whitespace-only input still passes this check.
            if (String.IsNullOrEmpty(xml))
                throw new ArgumentException("The xml string must not be empty or null.");

            return Serializer.FromString<PrintSchedulerServiceCacheSettings>(xml);
        }

        #endregion
    }
}
