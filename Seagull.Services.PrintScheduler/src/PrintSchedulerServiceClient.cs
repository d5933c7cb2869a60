/*
 * Opens WCF connections to the print scheduler service and forwards each service operation over
 * them. CreateClient picks the endpoint: a named client endpoint from the application's
 * system.serviceModel configuration when no server is given and one exists for the
 * IPrintSchedulerService contract, otherwise a net.tcp address built from server, port and
 * instance name. Server and port defaults come from app settings, and ReadConfiguration replaces
 * them with the configured endpoint's host and port the first time it runs. These static values
 * are shared by every caller in the process. The settings and manager classes create one client
 * per operation and dispose it in a using block.
 */
using Seagull.Framework.Extensions;
using Seagull.Framework.Services;
using Seagull.Framework.Services.Client;
using Seagull.Framework.Services.Host;
using Seagull.Services.PrintScheduler.Contracts;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Security.Principal;

namespace Seagull.Services.PrintScheduler
{
    internal class PrintSchedulerServiceClient : WcfClientBase<IPrintSchedulerService>, IPrintSchedulerService
    {
        #region Fields

        /// <summary>
        /// Set once ReadConfiguration has scanned the configuration, so later calls skip the scan.
        /// Nothing resets it, so configuration read after the first scan is not picked up.
        /// </summary>
        static bool _haveReadConfigurationSettings = false;
        /// <summary>
        /// Stays empty unless a configured client endpoint uses the IPrintSchedulerService
        /// contract. CreateClient tests it to choose between a named endpoint and a built address.
        /// </summary>
        static string _endPointConfigurationName = string.Empty;
        /// <summary>
        /// Defaults are read from app settings when the class is first used, falling back to
        /// localhost and the framework's default service port. ReadConfiguration may overwrite
        /// both.
        /// </summary>
        static string _serverName = AppConfigExtensions.Get<string>("ServiceSettings.DefaultServerName", "localhost");
        static int _portNumber = AppConfigExtensions.Get<int>("ServiceSettings.DefaultPort", ServiceConstants.DefaultServicePort);

        #endregion

        #region Constructor

        private PrintSchedulerServiceClient() : base()
        {
            // empty
        }

        private PrintSchedulerServiceClient(string serverName, int portNumber, string serviceInstanceName, TokenImpersonationLevel impersonationLevel = TokenImpersonationLevel.Identification)
            : base(new EndpointAddress(string.Format("net.tcp://{0}:{1}/PrintScheduler{2}", serverName, portNumber, string.IsNullOrWhiteSpace(serviceInstanceName) ? string.Empty : "/" + serviceInstanceName)), (Binding)null, impersonationLevel)
        {
            // empty
        }

        /// <summary>
        /// Passes the endpoint configuration name with a null address instead of building one.
        /// </summary>
        private PrintSchedulerServiceClient(string endPointConfigurationName, TokenImpersonationLevel impersonationLevel = TokenImpersonationLevel.Identification) : base(endPointConfigurationName, (EndpointAddress)null, impersonationLevel)
        {
            // empty
        }


        public static PrintSchedulerServiceClient CreateClient(string serverName = "", int portNumber = 0, string serviceInstanceName = "", TokenImpersonationLevel impersonationLevel = TokenImpersonationLevel.Identification)
        {
            // A blank server name means configuration is used, and in this branch the port and
            // instance arguments are ignored.
            if (string.IsNullOrWhiteSpace(serverName))
            {
                ReadConfiguration();
                // A named endpoint takes precedence over a built address. Without one, the address
                // uses the default server and port and the instance name from ServiceInstanceName.
                if (!string.IsNullOrWhiteSpace(_endPointConfigurationName))
                    return new PrintSchedulerServiceClient(_endPointConfigurationName, impersonationLevel);
                else
                    return new PrintSchedulerServiceClient(_serverName, _portNumber, ServiceInstanceName, impersonationLevel);
            }
            else
            {
                var server = serverName;
                // A zero or negative port falls back to the static port. That port reflects the
                // configured endpoint only if ReadConfiguration has already run, for example
                // through the Port property.
                var port = portNumber > 0 ? portNumber : _portNumber;
                // A blank instance name falls back to ServiceInstanceName, just as in the
                // configuration branch.
                var name = string.IsNullOrWhiteSpace(serviceInstanceName) ? ServiceInstanceName : serviceInstanceName;

                return new PrintSchedulerServiceClient(server, port, name, impersonationLevel);
            }

        }

        #endregion

        #region Properties
        public static string ServerName
        {
            get
            {
                // Reading the configuration first makes this return a configured endpoint's host
                // rather than the app-setting default.
                ReadConfiguration();
                return PrintSchedulerServiceClient._serverName;
            }
        }

        public static int Port
        {
            get
            {
                // Like ServerName, this triggers the one-time scan, so a configured endpoint's
                // port replaces the app-setting default.
                ReadConfiguration();
                return PrintSchedulerServiceClient._portNumber;
            }
        }

        public static string ServiceInstanceName
        {
            get
            {
                // The value is not cached: the WcfDomainCache entry is checked on every read. When
                // it is blank, the DefaultInstanceName app setting is used, falling back to
                // Service.
                var serviceInstanceName = WcfDomainCache.GetValue("PrintSchedulerInstanceName") as string;

                if (string.IsNullOrWhiteSpace(serviceInstanceName))
                    return AppConfigExtensions.Get<string>("ServiceSettings.DefaultInstanceName", "Service");
                else
                    return serviceInstanceName;
            }
        }

        #endregion

        #region Methods

        private static void ReadConfiguration()
        {
            // The scan runs at most once, because the flag is set at the end whether or not an
            // endpoint was found.
            if (!_haveReadConfigurationSettings)
            {
                //we have to use client section of the App.Config
                ClientSection serviceModelClientSection = (ClientSection)System.Configuration.ConfigurationManager.GetSection("system.serviceModel/client");

                // With no client section, the defaults stay and the flag is still set, so the scan
                // is not retried.
                if (serviceModelClientSection != null)
                {
                    //see if we have an endpoint for the PrintSchedulerService
                    foreach (ChannelEndpointElement enpointElement in serviceModelClientSection.Endpoints)
                    {
                        // Endpoints are matched on the contract's full type name. If several
                        // match, the last one in the section supplies the name, host and port.
                        if (string.Equals("Seagull.Services.PrintScheduler.Contracts.IPrintSchedulerService", enpointElement.Contract))
                        {
                            _endPointConfigurationName = enpointElement.Name;
                            _serverName = enpointElement.Address.Host;
                            _portNumber = enpointElement.Address.Port;
                        }
                    }


                }

                _haveReadConfigurationSettings = true;
            }

        }


        /// <summary>
        /// Start and the operations below pass their arguments to the matching operation on Channel
        /// and return its result unchanged.
        /// </summary>
        public void Start()
        {
            Channel.Start();
        }

        public void Stop(int timeout, bool forceTerminate)
        {
            Channel.Stop(timeout, forceTerminate);
        }

        public CommandLineTaskResponse ProcessCommandLine(CommandLineTaskRequest commandLineRequest)
        {
            return Channel.ProcessCommandLine(commandLineRequest);
        }

        public BtBatchTaskResponse SubmitBtBatch(BtBatchTaskRequest request)
        {
            return Channel.SubmitBtBatch(request);
        }

        public BtBatchTaskResponse GetBtBatchTask(Guid taskId)
        {
            return Channel.GetBtBatchTask(taskId);
        }

        public PrintServiceInfo GetPrintServiceInfo()
        {
            return Channel.GetPrintServiceInfo();
        }

        public PrintTaskResponse Print(PrintTaskRequest request)
        {
            return Channel.Print(request);
        }

        public PrintTaskResponse GetPrintTask(Guid taskId)
        {
            return Channel.GetPrintTask(taskId);
        }

        public GetLabelResponse RequestFormatInformation(GetLabelInfoRequest request)
        {
            return Channel.RequestFormatInformation(request);
        }

        public GetLabelResponse GetFormatInformation(Guid id)
        {
            return Channel.GetFormatInformation(id);
        }

        public ExportFormatToImageResponse ExportFormatToImage(ExportFormatToImageRequest request)
        {
            return Channel.ExportFormatToImage(request);
        }

        public ExportFormatToImageResponse GetExportedFormatImage(Guid id)
        {
            return Channel.GetExportedFormatImage(id);
        }

        public ExportPrintPreviewToImageResponse ExportPrintPreviewToImages(ExportPrintPreviewToImageRequest request)
        {
            return Channel.ExportPrintPreviewToImages(request);
        }

        public ExportPrintPreviewToImageResponse GetExportedPrintPreviewImages(Guid id)
        {
            return Channel.GetExportedPrintPreviewImages(id);
        }

        public GetPrintersResponse GetPrinters(GetPrintersRequest request)
        {
            return Channel.GetPrinters(request);
        }

        public GetPrinterResponse GetPrinterInfo(GetPrinterInfoRequest request)
        {
            return Channel.GetPrinterInfo(request);
        }

        public PrintSchedulerTaskStatus GetTaskStatus(Guid taskId)
        {
            return Channel.GetTaskStatus(taskId);
        }

        public void RemoveTask(Guid taskId)
        {
            Channel.RemoveTask(taskId);
        }

        /// <summary>
        /// Both the getter and the setter call the service. PrintSchedulerServiceSettings uses the
        /// setter to save a whole contract and the getter to load one.
        /// </summary>
        public ServiceSettingsContract ServiceSettings
        {
            get 
            {
                return Channel.ServiceSettings;
            }
            set
            {
                Channel.ServiceSettings = value;
            }
        }

        public LoadServiceSettingsDocumentResponse LoadServiceSettingsDocument(LoadServiceSettingsDocumentRequest request)
        {
            return Channel.LoadServiceSettingsDocument(request);
        }
       
        #endregion

    }

}
