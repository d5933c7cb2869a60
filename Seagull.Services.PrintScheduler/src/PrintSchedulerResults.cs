using System;
using System.Collections.Generic;
using System.Linq;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents the result of an action that is executed by a print scheduler.
    /// </summary>
    public class PrintSchedulerResults
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrintSchedulerResults"/> class.
        /// </summary>
        public PrintSchedulerResults()
        {
            // Messages starts as an empty list, so the actions can call Add and use collection
            // initializers without checking for null.
            Messages = new List<ActionMessage>();
        }

        /// <summary>
        /// Gets the messages returned from the print scheduler service.
        /// </summary>
        /// <value>The messages returned from the print scheduler service.</value>
        public List<ActionMessage> Messages { get; set; }

        /// <summary>
        /// Gets the exception that was encountered by the print scheduler service while attempting to execute a specific task.
        /// </summary>
        /// <value>The exception that was encountered by the print scheduler service while attempting to execute a specific task.</value>
        public Exception Exception { get; set; }

        /// <summary>
        /// Gets the status of the task that was executed by the print scheduler service.
        /// </summary>
        /// <value>The task execution status.</value>
        public ActionStatus Status { get; set; }
    }
}
