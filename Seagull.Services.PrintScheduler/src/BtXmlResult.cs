namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Defines the response as a result of the delegate/event action.
    /// It stores the raw XML from the response that came from the printing engine.
    /// </summary>
    #region Public classes

    public class BtXmlResult : PrintSchedulerResults
    {
        /// <summary>
        /// A property to return the raw XML response from the print engine.
        /// This is defined at level = response-xml
        /// </summary>
        public string XmlResponse { get; set; }
    }
    #endregion
}
