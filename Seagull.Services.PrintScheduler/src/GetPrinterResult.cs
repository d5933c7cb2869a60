namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents the result of a print scheduler request for information about a specific print
    /// </summary>
    public class GetPrinterResult : PrintSchedulerResults
    {
        /// <summary>
        /// Gets the name of the printer.
        /// </summary>
        /// <value>The name of the printer.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets the printer port.
        /// </summary>
        /// <value>The printer port.</value>
        public string Port { get; set; }

        /// <summary>
        /// Gets the printer location.
        /// </summary>
        /// <value>The printer location.</value>
        public string Location { get; set; }

        /// <summary>
        /// Gets the printer comment.
        /// </summary>
        /// <value>The printer comment.</value>
        public string Comment { get; set; }

        /// <summary>
        /// Gets the printer model.
        /// </summary>
        /// <value>The printer model.</value>
        public string Model { get; set; }
    }
}
