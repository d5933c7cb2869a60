using System.Collections.Generic;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents the result of a print scheduler request to retrieve the list of current printers.
    /// </summary>
    public class GetPrintersResult : PrintSchedulerResults
    {
        /// <summary>
        /// Gets or sets the list of printers that the print scheduler can print to.
        /// </summary>
        /// <value>The list of printers that the print scheduler can print to.</value>
        public List<string> Printers { get; set; }
    }
}
