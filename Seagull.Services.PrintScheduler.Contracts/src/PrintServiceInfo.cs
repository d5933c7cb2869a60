using System.Runtime.Serialization;
using System.ServiceModel;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Used to return information about the print service or other objects (eventually can be more generic)
    /// </summary>
    [DataContract]
    public class PrintServiceInfo   : IExtensibleDataObject
    {
        /// <summary>
        /// The number of print engines this print service has
        /// </summary>
        [DataMember]
        public int PrintEngineCount
        {
            // The number of print engines the service has.
            get;
            set;
        }

        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
}
