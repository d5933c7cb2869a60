using System;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// A connection exception with the Print Scheduler.
    /// </summary>
    public class ServiceConnectionException : ActionException
    {
        #region Constructor
        /// <summary>
        /// Creates a new instance of a <see cref="ServiceConnectionException"/>.
        /// </summary>
        public ServiceConnectionException()
        {
            // Every constructor sets the same code, so callers can identify a connection failure
            // by its code alone.
            ErrorCode = PrintEngineExceptionErrorCode.ServiceNotReachable;
        }

        /// <summary>
        /// Creates a new instance of a <see cref="ServiceConnectionException"/>.
        /// </summary>
        /// <param name="message">Error message that explains the reason for the exception.</param>
        public ServiceConnectionException(string message)
            : base(message)
        {
            ErrorCode = PrintEngineExceptionErrorCode.ServiceNotReachable;
        }

        /// <summary>
        /// Creates a new instance of a <see cref="ServiceConnectionException"/>.
        /// </summary>
        public ServiceConnectionException(string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorCode = PrintEngineExceptionErrorCode.ServiceNotReachable;
        }
        #endregion
    }
}
