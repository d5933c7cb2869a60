namespace Seagull.Services.PrintScheduler.Contracts
{
    using System.Runtime.Serialization;


    /// <summary>
    /// Base class for Service Requests.
    /// </summary>
    [DataContract]
    public class BaseRequest : IExtensibleDataObject
    {
        /// <summary>
        /// Every request derived from this class keeps unknown members on a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
}
