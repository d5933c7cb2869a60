/*
 * Event data carrying a service object together with the identifier it goes with, either its Type
 * or a string key.
 */
using System;

namespace Infragistics.Documents.Parsing
{
    public class ServiceEventArgs : EventArgs
    {
        private readonly object _service;
        private readonly string _serviceKey;
        private readonly Type _serviceType;

        /// <summary>
        /// Only one identifier is set per instance; the other property stays null.
        /// </summary>
        internal ServiceEventArgs(Type serviceType, object service)
        {
            this._serviceType = serviceType;
            this._service = service;
        }

        internal ServiceEventArgs(string serviceKey, object service)
        {
            this._serviceKey = serviceKey;
            this._service = service;
        }

        /// <summary>
        /// Returned exactly as given to the constructor, including null.
        /// </summary>
        public object Service
        {
            get
            {
                return this._service;
            }
        }

        public string ServiceKey
        {
            get
            {
                return this._serviceKey;
            }
        }

        public Type ServiceType
        {
            get
            {
                return this._serviceType;
            }
        }
    }
}
