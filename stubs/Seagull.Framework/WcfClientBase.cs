// Stands in for Seagull.Framework.Services.Client.WcfClientBase<T>: a WCF client over a ChannelFactory<T>.
using System;
using System.Net.Sockets;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Seagull.Framework.Services.Client
{
    public abstract class WcfClientBase<TChannel> : IDisposable where TChannel : class
    {
        private readonly ChannelFactory<TChannel> _factory;
        private TChannel _channel;

        /// <summary>
        /// Uses the endpoint of the configuration file that names the contract.
        /// </summary>
        protected WcfClientBase()
            : this("*", (EndpointAddress)null)
        {
        }

        /// <summary>
        /// Connects to address; with no binding one is chosen from the address scheme. With
        /// impersonation the transport carries no security, otherwise Windows transport security.
        /// </summary>
        protected WcfClientBase(EndpointAddress address, Binding binding, TokenImpersonationLevel impersonationLevel = TokenImpersonationLevel.Identification)
        {
            if (address == null)
                throw new ArgumentNullException("address");

            _factory = new ChannelFactory<TChannel>(binding ?? CreateBinding(address.Uri, impersonationLevel), address);
            SetImpersonation(impersonationLevel);
        }

        /// <summary>
        /// Uses the named endpoint of the configuration file, at address when one is given.
        /// </summary>
        protected WcfClientBase(string endpointConfigurationName, EndpointAddress address, TokenImpersonationLevel impersonationLevel = TokenImpersonationLevel.Identification)
        {
            _factory = address == null
                ? new ChannelFactory<TChannel>(endpointConfigurationName)
                : new ChannelFactory<TChannel>(endpointConfigurationName, address);
            SetImpersonation(impersonationLevel);
        }

        /// <summary>
        /// The channel to the service, opened on first use. A service that cannot be reached
        /// raises EndpointNotFoundException with the socket error inside.
        /// </summary>
        protected TChannel Channel
        {
            get
            {
                if (_channel == null)
                {
                    try
                    {
                        _channel = _factory.CreateChannel();
                        ((ICommunicationObject)_channel).Open();
                    }
                    catch (SocketException ex)
                    {
                        throw new EndpointNotFoundException("Could not connect to " + _factory.Endpoint.Address + ".", ex);
                    }
                }
                return _channel;
            }
        }

        public void Dispose()
        {
            Close((ICommunicationObject)_channel);
            Close(_factory);
            GC.SuppressFinalize(this);
        }

        private void SetImpersonation(TokenImpersonationLevel impersonationLevel)
        {
            _factory.Credentials.Windows.AllowedImpersonationLevel = impersonationLevel;
        }

        private static Binding CreateBinding(Uri uri, TokenImpersonationLevel impersonationLevel)
        {
            SecurityMode tcpMode = impersonationLevel == TokenImpersonationLevel.Impersonation ? SecurityMode.None : SecurityMode.Transport;
            switch (uri.Scheme)
            {
                case "net.tcp":
                    return new NetTcpBinding(tcpMode) { MaxReceivedMessageSize = int.MaxValue };
                case "net.pipe":
                    return new NetNamedPipeBinding { MaxReceivedMessageSize = int.MaxValue };
                case "https":
                    return new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue };
                case "http":
                    return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                default:
                    throw new NotSupportedException("No binding for the address scheme '" + uri.Scheme + "'.");
            }
        }

        /// <summary>
        /// Closes a communication object that opened, aborts one that faulted or fails to close.
        /// </summary>
        private static void Close(ICommunicationObject communicationObject)
        {
            if (communicationObject == null)
                return;

            try
            {
                if (communicationObject.State == CommunicationState.Faulted)
                    communicationObject.Abort();
                else if (communicationObject.State != CommunicationState.Closed)
                    communicationObject.Close();
            }
            catch (CommunicationException)
            {
                communicationObject.Abort();
            }
            catch (TimeoutException)
            {
                communicationObject.Abort();
            }
        }
    }
}
