using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Request object for loading service settings via an xml document
    /// </summary>
    [DataContract]
    public  class LoadServiceSettingsDocumentRequest
       
    {
        /// <summary>
        /// The xml document
        /// </summary>
        [DataMember]
        public string XmlDocument
        {
            // Holds the raw XML text of the settings, not a file path.
            get;
            set;
        }
    }
}
