using Seagull.Framework.Services;
using Seagull.Services.PrintScheduler.Contracts;
using System.Security.Principal;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// A utility to managage the settings of the service.
    /// </summary>
    /// <remarks> 
    /// <code>
    /// 
    /// using (Seagull.Services.PrintScheduler.PrintSchedulerServiceManager seagullPrintSchedulerServiceManager =
    ///         new Seagull.Services.PrintScheduler.PrintSchedulerServiceManager())
    /// { 
    ///     // Getting the information about the pritn service.
    ///     Seagull.Services.PrintScheduler.Contracts.PrintServiceInfo printServiceInfo = 
    ///     seagullPrintSchedulerClient.GetPrintServiceInfo();
    /// 
    ///     //Setting for pritn engine
    ///     PrintSchedulerServicePrintEngineSettings printEngineSettings = seagullPrintSchedulerServiceManager.Settings.PrintEngine;
    ///     
    /// 
    ///     printEngineSettings.DesktopHeap= 2048;
    ///     
    /// 
    ///     //Setting for service cache
    ///     PrintSchedulerServiceCacheSettings cacheSettings = seagullPrintSchedulerServiceManager.Settings.Cache;
    ///     
    ///     cacheSettings.OpenDocumentLimit = 60;
    /// 
    /// 
    /// seagullPrintSchedulerClient.Start();
    /// 
    /// 
    /// }
    /// 
    /// 
    /// </code>
    /// </remarks> 
 
    public class PrintSchedulerServiceManager
    {
        #region Fields

        /// <summary>
        /// Connection targets are copied from the client statics at construction; later changes to
        /// configuration are not seen by this instance.
        /// </summary>
        string _serverName;
        int _portNumber;
        string _instanceName;
        /// <summary>
        /// This settings object holds its own endpoint fields, so setting ServerName, PortNumber or
        /// InstanceName on the manager does not redirect Settings.Save or Settings.Load.
        /// </summary>
        PrintSchedulerServiceSettings _serviceSettings = new PrintSchedulerServiceSettings();
        /// <summary>
        /// Stays true until any connection property is assigned; after that, every call uses the
        /// explicit server, port and instance even if only one of them was set.
        /// </summary>
        protected internal bool _useConfigurationEndpoint = true;

        #endregion

        #region Constructor

        public PrintSchedulerServiceManager()
        {
            _serverName = PrintSchedulerServiceClient.ServerName;
            _portNumber = PrintSchedulerServiceClient.Port;
            _instanceName = PrintSchedulerServiceClient.ServiceInstanceName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the service settings.  These settings can be changed as appropriate and 
        /// then applied to the service via a call to Save().
        /// </summary>
        public PrintSchedulerServiceSettings Settings
        {
            get { return _serviceSettings; }
        }

        /// <summary>
        /// Gets the number of running print engines.
        /// </summary>
        /// <value>The running print engines.</value>
        public int RunningPrintEngines
        {
            get
            {
                // Opens a new connection on every read of this property, so reading it in a loop
                // costs a round trip each time.
                using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
                {
                    return client.GetPrintServiceInfo().PrintEngineCount;
                }
            }
        }

        public string ServerName
        {
            get { return _serverName; }
            // A blank value restores the default server but still turns off the configured
            // endpoint.
            set
            {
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
                // Zero or negative ports fall back to the default port and, as with the other
                // setters, switch to explicit addressing.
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

        #region Methods

        /// <summary>
        /// Starts the service.
        /// </summary>
        public void Start()
        {
            using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
            {
                client.Start();
            }
        }

        /// <summary>
        /// Stops the service.
        /// </summary>
        /// <param name="timeout">Seconds for the service to stop print engines.</param>
        /// <param name="forceTerminate">If true, then any running print engines that haven't shut down by themselves, will be terminated.  If false, they will remain running.</param>
        public void Stop(int timeout, bool forceTerminate)
        {
            using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
            {
                client.Stop(timeout, forceTerminate);
            }
        }

        /// <summary>
        /// Change numerous settings on the service using a settings.xml download from the service.
        /// </summary>
        /// <param name="xmlDocument"></param>
        /// <returns>True if successful; otherwise false.</returns>
        public bool LoadServiceSettingsDocument(string xmlDocument)
        {
            using (PrintSchedulerServiceClient client = GetPrintSchedulerSerivceClient())
            {
                LoadServiceSettingsDocumentRequest request = new LoadServiceSettingsDocumentRequest { XmlDocument = xmlDocument };
                LoadServiceSettingsDocumentResponse response = client.LoadServiceSettingsDocument(request);

                // Returns the service's success flag; connection failures are thrown to the
                // caller, not turned into false.
                return response.Success;
            }
        }

        private PrintSchedulerServiceClient GetPrintSchedulerSerivceClient()
        {
            if (_useConfigurationEndpoint)
            {
                // Leaving the server name blank makes CreateClient use the configured endpoint if
                // one exists, or else the default address.
                return PrintSchedulerServiceClient.CreateClient(impersonationLevel: TokenImpersonationLevel.Identification);
            }
            else
            {
                return PrintSchedulerServiceClient.CreateClient(_serverName, _portNumber, _instanceName, TokenImpersonationLevel.Identification);
            }
        }
        
        #endregion
    }
}
