using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
    /// <summary>
    /// Response object for load service settings document. Right now only indicates if succeeded
    /// </summary>
    [DataContract]
    public  class LoadServiceSettingsDocumentResponse
       
    {
        /// <summary>
        /// True if loading the xml document succeeded false if there was some issue.
        /// </summary>
        [DataMember]
        public bool Success
        {
            // This flag is the only result returned, so the reason a load failed is not reported.
            get;
            set;
        }
    }
}
