namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// A description of the status of the action.  
    /// </summary>
    /// <remarks>
    /// This is populated after the action has been 
    /// started.
    /// </remarks>
    public enum ActionStatus
    {
        /// <summary>
        /// Intializing, but not yet running.
        /// </summary>
        Created,
        /// <summary>
        /// Submitted to the print engine
        /// </summary>
        Submitted,
        /// <summary>
        /// Executing the print.
        /// </summary>
        Started,
        /// <summary>
        /// Was successfully printed.
        /// </summary>
        Success,
        /// <summary>
        /// Print job failed 
        /// </summary>
        Failure,
        /// <summary>
        /// The print job timed out.
        /// </summary>
        Timeout,
        /// <summary>
        /// The print job was cancelled by user before completion.
        /// </summary>
        Cancelled = -1
    }
}
