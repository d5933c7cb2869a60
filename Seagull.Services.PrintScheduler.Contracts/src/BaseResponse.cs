/*
 * Common base for service replies. ExceptionMessage and ExceptionID travel as data members, while
 * ExtensionData holds any received members this contract does not define, so they survive a round
 * trip.
 */
namespace Seagull.Services.PrintScheduler.Contracts
{
    using System.Runtime.Serialization;


    /// <summary>
    ///Base class for Service Responses.
    /// </summary>
    [DataContract]
    public class BaseResponse : IExtensibleDataObject
    {
        [DataMember]
        public string ExceptionMessage
        {
            get;
            set;
        }

        [DataMember]
        public int ExceptionID
        {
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
