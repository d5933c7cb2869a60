using System;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// The exception that is thrown when an operation is not valid for the current state of a project.
    /// </summary>
    internal class ProjectInvalidOperationException: InvalidOperationException
    {
        #region Constructor

        /// <summary>
        /// Internal constructors: only this assembly creates these exceptions.
        /// </summary>
        internal ProjectInvalidOperationException() { }
        internal ProjectInvalidOperationException(String message): base(message) { }
        #endregion
    }
}
