/*
 * Collects the print scheduler's cache, print engine and recovery settings and moves them to and
 * from the service. The three section objects wrap one shared ServiceSettingsContract, so their
 * properties read and write the same fields. Save sends that contract, Load swaps in the one the
 * service returns, and FromXML rebuilds it from XML. Each Save or Load opens and disposes its own
 * client. That client is addressed through the configured endpoint until ServerName, PortNumber or
 * InstanceName is set.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Seagull.Services.PrintScheduler.Contracts;
using Seagull.Framework.Serialization;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Settings for Print Scheduler service
    /// </summary>
    [Serializable]
    public class PrintSchedulerServiceSettings
    {
        #region Fields

        string _serverName;
        int _portNumber;
        string _instanceName;
        ServiceSettingsContract _serviceSettingsContract = new ServiceSettingsContract();
        /// <summary>
        /// Cleared by any of the three address setters. From then on all three stored values are
        /// used together, including the constructor defaults for any that were not set.
        /// </summary>
        protected internal bool _useConfigurationEndpoint = true;

        #endregion

        #region Constructor

        public PrintSchedulerServiceSettings()
        {
            // All three sections get the same contract instance, already created by the field
            // initializer, so a change made through any section is part of what Save sends.
            Cache = new PrintSchedulerServiceCacheSettings(_serviceSettingsContract);
            PrintEngine = new PrintSchedulerServicePrintEngineSettings(_serviceSettingsContract);
            Recovery = new PrintSchedulerServiceRecoverySettings(_serviceSettingsContract);

            // Reading ServerName and Port triggers the client's one-time configuration scan, so
            // these defaults become a configured endpoint's host and port when one exists.
            _serverName = PrintSchedulerServiceClient.ServerName;
            _portNumber = PrintSchedulerServiceClient.Port;
            _instanceName = PrintSchedulerServiceClient.ServiceInstanceName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the cache settings.
        /// </summary>
        [XmlElement]
        public PrintSchedulerServiceCacheSettings Cache { get; set; }

        /// <summary>
        /// Gets or sets the print engine settings.
        /// </summary>
        [XmlElement]
        public PrintSchedulerServicePrintEngineSettings PrintEngine { get; set; }

        /// <summary>
        /// Gets or sets the recovery settings.
        /// </summary>
        [XmlElement]
        public PrintSchedulerServiceRecoverySettings Recovery { get; set; }

        public string ServerName
        {
            get { return _serverName; }
            set
            {
                // A blank name restores the default but still switches to explicit addressing.
                if (string.IsNullOrWhiteSpace(value))
                {
                    _serverName = PrintSchedulerServiceClient.ServerName;
                }
                else
                {
                    _serverName = value;
                }

                _useConfigurationEndpoint = false;
            }
        }

        public int PortNumber
        {
            get { return _portNumber; }
            set
            {
                // A zero or negative value, for example 0 or -1, restores the default port; the
                // flag is cleared either way.
                if (value <= 0)
                {
                    _portNumber = PrintSchedulerServiceClient.Port;
                }
                else
                {
                    _portNumber = value;
                }

                _useConfigurationEndpoint = false;
            }
        }

        public string InstanceName
        {
            get { return _instanceName; }
            set
            {
                // A blank instance restores the default instance name and also clears the flag.
                if (string.IsNullOrWhiteSpace(value))
                {
                    _instanceName = PrintSchedulerServiceClient.ServiceInstanceName;
                }
                else
                {
                    _instanceName = value;
                }  
                
                _useConfigurationEndpoint = false;
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Saves the settings to the service.
        /// </summary>
        public void Save()
        {
            using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
            {
                // Assigning the property sends the whole contract in one call, so every field is
                // written, not only those changed through the sections.
                client.ServiceSettings = _serviceSettingsContract;
            }
        }

        /// <summary>
        /// Loads all of the settings from the service.
        /// </summary>
        public void Load()
        {
            using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
            {
                // Load replaces the contract object, so each section must be repointed to it.
                // Otherwise the sections would keep editing the old contract, and Save would send
                // the loaded one without those edits.
                _serviceSettingsContract = client.ServiceSettings;
                this.Cache.Contract = _serviceSettingsContract;
                this.PrintEngine.Contract = _serviceSettingsContract;
                this.Recovery.Contract = _serviceSettingsContract;
            }

        }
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
        public static PrintSchedulerServiceSettings FromXML(string xml)
        {
            if (String.IsNullOrEmpty(xml))
                throw new ArgumentException("The xml string must not be empty or null.");

            // A deserialized instance has its sections replaced by the deserializer, each with a
            // contract of its own, so the values they hold are gathered into the contract Save
            // sends and the sections are pointed at it. Values left unset stay null.
            PrintSchedulerServiceSettings settings = Serializer.FromString<PrintSchedulerServiceSettings>(xml);
            // Sections are merged in the order Cache, PrintEngine, Recovery, and when two of them
            // hold a non-null value for the same field, the later one wins. Zero and false are
            // non-null and are copied. For example, a Cache element with OpenDocumentLimit 60 sets
            // Cache_OpenDocumentLimit to 60 on the shared contract.
            foreach (ServiceSettingsContract section in new[] { settings.Cache.Contract, settings.PrintEngine.Contract, settings.Recovery.Contract })
            {
                // Every public property of the contract is checked for each section, so a section
                // that never set a field does not clear the value another section supplied.
                foreach (PropertyInfo property in typeof(ServiceSettingsContract).GetProperties())
                {
                    object value = property.GetValue(section, null);
                    if (value != null)
                        property.SetValue(settings._serviceSettingsContract, value, null);
                }
            }
            // Repointing after the merge makes later edits and Save use the merged contract.
            settings.Cache.Contract = settings._serviceSettingsContract;
            settings.PrintEngine.Contract = settings._serviceSettingsContract;
            settings.Recovery.Contract = settings._serviceSettingsContract;
            return settings;
        }

        private PrintSchedulerServiceClient GetPrintSchedulerSerivceClient()
        {
            // Uses CreateClient's configuration path until an address setter has run; both paths
            // ask for Identification impersonation.
            if (_useConfigurationEndpoint)
            {
                return PrintSchedulerServiceClient.CreateClient(impersonationLevel: System.Security.Principal.TokenImpersonationLevel.Identification);
            }
            else
            {
                return PrintSchedulerServiceClient.CreateClient(_serverName, _portNumber, _instanceName, System.Security.Principal.TokenImpersonationLevel.Identification);
            }
        }

        #endregion
    }
}
