using System.Collections.Generic;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// The results of querying information from a BarTender document.
    /// </summary>
    public class QueryDocumentResult : PrintSchedulerResults
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instanceof <see cref="QueryDocumentResult" />.
        /// </summary>
        public QueryDocumentResult()
        {
            // Starts with an empty dictionary so callers never get null when the service returns
            // no task.
            Parameters = new Dictionary<string, object>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// A collection of named parameters.
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }
        #endregion
    }
}
