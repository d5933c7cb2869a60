using System;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents an abstract print scheduler action command.
    /// </summary>
    /// <typeparam name="T">The type that represents the result of the print scheduler's execution.</typeparam>
    public abstract class PrintSchedulerAction<T> where T : PrintSchedulerResults, new()
    {
        private Task<T> _tplTask;
        private CancellationTokenSource _cancellationTokenSource;
        private string _serverName;
        private string _instanceName;
        private int _portNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="PrintSchedulerAction{T}"/> class.
        /// </summary>
        public PrintSchedulerAction()
        {
            // Every action gets a fresh ID, which is sent to the service as the task ID.
            ID = Guid.NewGuid();
            // Error messages count as failure unless the caller turns this off.
            TreatErrorMessagesAsFailure = true;
            // The endpoint defaults are copied once at construction; later changes to the client's
            // static values do not affect this action.
            _serverName = PrintSchedulerServiceClient.ServerName;
            _instanceName = PrintSchedulerServiceClient.ServiceInstanceName;
            _portNumber = PrintSchedulerServiceClient.Port;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>The unique ID.</value>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the name of the task.
        /// </summary>
        /// <value>The name of the task.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to treat error messages as failure.
        /// </summary>
        /// <value>
        ///   <c>true</c> if treating error messages as a failure; otherwise, <c>false</c>.
        /// </value>
        public bool TreatErrorMessagesAsFailure { get; set; }

        /// <summary>
        /// Gets or sets the name of the machine that the print scheduler service is running on.
        /// </summary>
        /// <value>The name of the machine that the print scheduler service is running on.</value>
        /// <remarks>If not set, this is defaulted to the setting in the print scheduler action configuration file.</remarks>
        public string ServerName 
        {
            get
            { return _serverName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    _serverName = PrintSchedulerServiceClient.ServerName;
                }
                else { _serverName = value; }
                // Setting any endpoint property, even to a blank value, switches the action away
                // from the configuration endpoint to the explicit ServerName, PortNumber and
                // InstanceName.
                _useConfigurationEndpoint = false;
            }
        }

        /// <summary>
        /// Gets or sets the service instance name.
        /// </summary>
        /// <value>The service instance name.</value>
        /// <remarks>If not set, this is defaulted to the setting in the print scheduler action configuration file.</remarks>
        public string InstanceName 
        {
            get
            { return _instanceName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    _instanceName = PrintSchedulerServiceClient.ServiceInstanceName;
                }
                else { _instanceName = value; }
                _useConfigurationEndpoint = false;
            }
        }

        /// <summary>
        /// Gets or sets the service port number.
        /// </summary>
        /// <remarks>If not set, this is defaulted to the setting in the print scheduler action configuration file.</remarks>
        /// <value>The service port number.</value>
        public int PortNumber 
        {
            get
            { return _portNumber; }
            set
            {
                // Zero or negative ports fall back to the configured port. Example: -1 gives
                // PrintSchedulerServiceClient.Port.
                if (value <= 0)
                {
                    _portNumber = PrintSchedulerServiceClient.Port;
                }
                else { _portNumber = value; }
                _useConfigurationEndpoint = false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use impersonation.
        /// </summary>
        /// <remarks>Impersonation will be used if the machine that BarTender is running on and the machine that the print scheduler
        /// service is running on are both part of a managed domain. If impersonation is being used, the machine's configuration is 
        /// considered to be trusted/reliable and the connection security transport is set to 'None'.</remarks>
        /// <value><c>true</c> if impersonation is to be used; otherwise, <c>false</c>.</value>
        public bool UseImpersonation { get; set; }

        /// <summary>
        /// Maximum number of times to retry the print task in the event of a failure reported by the print engine. 
        /// </summary>
        /// <value>Maximum number of times to retry the print task in the event of a failure reported by the print engine.</value>
        public int MaximumRetriesOnEngineFailure { get; set; }

        /// <summary>
        /// Gets the result of a PrintSchedulerAction request. If the task is not complete, execution will be blocked
        /// until the task is complete.
        /// </summary>
        /// <value>The result of a PrintSchedulerAction request.</value>
        public T Result
        {
            get
            {
                try
                {
                    if (_tplTask != null)
                    {
                        // Task.Result blocks until the background run finishes. OnRun catches its
                        // own exceptions, so an AggregateException here comes from the task being
                        // cancelled before it started.
                        return _tplTask.Result;
                    }
                    else
                    {                        
                        // Before Run is called, a default result is returned instead of null.
                        return new T();                        
                    }
                }
                catch (AggregateException)
                {
                    // Any AggregateException is reported as Cancelled, not as Failure.
                    T result = new T();
                    result.Status = ActionStatus.Cancelled;
                    return result;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Executes the associated task in parallel on a background thread. Use the Result property to see the results at a later time.
        /// </summary>
        /// <param name="token">A cancellation token that the service will register to be notified when cancellation has been requested.</param>
        /// <exception cref="System.OperationCanceledException">
        /// If the cancellation token was signaled rather a result for the task.
        /// </exception>
        private void RunInTplThread(CancellationToken token)
        {
            // A new run starts only when there is no task or the previous one has ended; calling
            // Run while a task is active does nothing.
            if (_tplTask == null
                || _tplTask.Status == TaskStatus.Canceled
                || _tplTask.Status == TaskStatus.Faulted
                || _tplTask.Status == TaskStatus.RanToCompletion)
            {
                // first, if there is an existing cancellation token source, set it to null so that a new one will be created.
                _cancellationTokenSource = null;

                // create a new cancellation token, either the one passed in, or use one that we own so that we can cancel it later.
                CancellationToken cancellationToken = token;
                // Only a run started without a caller token gets an internal source, so Cancel
                // works only for runs started with Run(); a caller-supplied token must be
                // cancelled by the caller.
                if (token == CancellationToken.None)
                {
                    _cancellationTokenSource = new CancellationTokenSource();
                    cancellationToken = _cancellationTokenSource.Token;
                }
                // The token is also passed to StartNew, so a cancel request that arrives before
                // the task starts makes the task Canceled without OnRun running.
                _tplTask = Task<T>.Factory.StartNew(() => OnRun(cancellationToken), cancellationToken);
            }
        }

        /// <summary>
        /// Executes the associated task in parallel on a background thread. Use the Result property to see the results at a later time.
        /// </summary>
        public void Run()
        {
            RunInTplThread(CancellationToken.None);
        }

        /// <summary>
        /// Executes the associated task in parallel on a background thread. Use the Result property to see the results at a later time.
        /// </summary>
        /// <param name="token">A cancellation token that the service will register to be notified when cancellation has been requested.</param>
        /// <exception cref="System.OperationCanceledException">
        /// If the cancellation token was signaled rather a result for the task.
        /// </exception>
        public void Run(CancellationToken token)
        {
            RunInTplThread(token);
        }

        /// <summary>
        /// Executes the associated task synchronously.
        /// </summary>
        /// <returns>The result of the print scheduler action.</returns>
        /// <exception cref="System.OperationCanceledException">
        /// If the task object is canceled rather a result for the task.
        /// </exception>
        /// <remarks>This process will not be run in a background thread.</remarks>
        public T RunSynchronous()
        {
            // Runs on the caller's thread with no token, so it cannot be cancelled and is not
            // tracked by Result or Wait.
            return OnRun(CancellationToken.None);
        }

        /// <summary>
        /// Waits for the action to complete.
        /// </summary>
        /// <returns><c>true</c> if the task completed execution within the allotted time; otherwise, <c>false</c></returns>
        public bool Wait()
        {
            // -1 means wait with no time limit.
            return Wait(-1);
        }

        /// <summary>
        /// Waits for the action to complete, but only waits the number of miliseconds specified.
        /// </summary>
        /// <param name="timeOut">The time in milliseconds.</param>
        /// <returns>
        /// <c>true</c> if the task completed execution within the allotted time; otherwise, <c>false</c> 
        /// </returns>
        public bool Wait(int timeOut)
        {
            // Before Run is called there is no task to wait for, so this returns false at once.
            return _tplTask != null ? _tplTask.Wait(timeOut) : false;
        }

        /// <summary>
        /// Waits for the action to complete, but only waits the number of miliseconds specified.
        /// </summary>
        /// <param name="token">A cancellation token that the service will register to be notified when cancellation has been requested.</param>
        public void Wait(CancellationToken token)
        {
            if (token == CancellationToken.None)
            {
                Wait();
            }
            else if (_tplTask != null)
            {
                // Throws OperationCanceledException if the token fires before the task finishes.
                _tplTask.Wait(token);
            }
        }

        /// <summary>
        /// Attempts to cancel execution of this action.
        /// </summary>
        public virtual void Cancel()
        {
            if (_cancellationTokenSource != null) 
            {
                _cancellationTokenSource.Cancel();
            }
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// When overridden, implements the task to be executed in a background thread. 
        /// </summary>
        /// <param name="token">A cancellation token that the service will register to be notified when cancellation has been requested.</param>
        /// <returns>The results of print scheduler's execution.</returns>
        protected abstract T OnRun(CancellationToken token);

        /// <summary>
        /// Converts a print schduler task status to an action status.
        /// </summary>
        /// <param name="status">The print scheduler service task status.</param>
        /// <returns>An action status.</returns>
        protected internal ActionStatus GetActionStatusFromPrintServiceTaskStatus(Contracts.PrintSchedulerTaskStatus status)
        {
            switch(status)
            {
                case Contracts.PrintSchedulerTaskStatus.Created:
                    return ActionStatus.Created;
                case Contracts.PrintSchedulerTaskStatus.Failure:
                    return ActionStatus.Failure;
                case Contracts.PrintSchedulerTaskStatus.Started:
                    return ActionStatus.Started;
                case Contracts.PrintSchedulerTaskStatus.Submitted:
                    return ActionStatus.Submitted;
                case Contracts.PrintSchedulerTaskStatus.Success:
                    return ActionStatus.Success;
                case Contracts.PrintSchedulerTaskStatus.Timeout:
                    return ActionStatus.Timeout;
                // Any new service status that is not mapped here throws; callers in OnRun turn
                // this into a Failure result.
                default:
                    throw new NotImplementedException(string.Format("The print scheduler service task status '{0}' has not been implemented.", status.ToString()));
            }
        }

        /// <summary>
        /// Converts a print scheduler service task message into an action message.
        /// </summary>
        /// <param name="message">The print scheduler service message.</param>
        /// <returns>An action message.</returns>
        protected internal ActionMessage ConvertPrintServiceMessageToActionMessage(Contracts.PrintSchedulerTaskMessage message)
        {
            return new ActionMessage() 
            { 
                Category = message.Category, 
                ID = message.ID, 
                Text = message.Text, 
                Severity = ConvertPrintServiceMessageSeverityToActionSeverity(message.Severity) 
            };
        }

        /// <summary>
        /// Converts a print scheduler service task message severity into an action task severity.
        /// </summary>
        /// <param name="severity">The print scheduler service message severity.</param>
        /// <returns>An action message severity.</returns>
        protected internal ActionMessage.MessageSeverity ConvertPrintServiceMessageSeverityToActionSeverity(Contracts.MessageSeverity severity)
        {
            switch(severity)
            {
                case Contracts.MessageSeverity.Error:
                    return ActionMessage.MessageSeverity.Error;
                case Contracts.MessageSeverity.Information:
                    return ActionMessage.MessageSeverity.Information;
                case Contracts.MessageSeverity.Warning:
                    return ActionMessage.MessageSeverity.Warning;
                // Any severity that is not mapped here throws, which makes the whole action fail.
                default:
                    throw new NotImplementedException(string.Format("The print scheduler service message severity '{0}' has not been implemented.", severity.ToString()));
            }
        }

        /// <summary>
        /// Converts an export color depth to a service color depth.
        /// </summary>
        /// <param name="colorDepth">The color depth.</param>
        /// <returns>Print scheduler equivalent color depth.</returns>
        protected internal static Contracts.ColorDepth ConvertExportColorDepthToServiceColorDepth(ExportImage.ExportColorDepth colorDepth)
        {
            switch (colorDepth)
            {
                case ExportImage.ExportColorDepth.ColorDepth16:
                    return Contracts.ColorDepth.ColorDepth16;
                case ExportImage.ExportColorDepth.ColorDepth24bit:
                    return Contracts.ColorDepth.ColorDepth24bit;
                case ExportImage.ExportColorDepth.ColorDepth256:
                    return Contracts.ColorDepth.ColorDepth256;
                case ExportImage.ExportColorDepth.Mono:
                    return Contracts.ColorDepth.Mono;
                default:
                    // Unknown depths fall back to 24-bit instead of throwing.
                    return Contracts.ColorDepth.ColorDepth24bit; // this shouldn't occur
            }
        }

        #endregion

        #region Internal class methods

        internal PrintSchedulerServiceClient GetPrintSchedulerClient()
        {
            // Identification lets the service identify the caller but not act as them;
            // Impersonation is used only when UseImpersonation is set.
            TokenImpersonationLevel level = UseImpersonation ? TokenImpersonationLevel.Impersonation : TokenImpersonationLevel.Identification;
            if (_useConfigurationEndpoint)
            {
                // Empty and zero values ask CreateClient to use the configured endpoint.
                return PrintSchedulerServiceClient.CreateClient(string.Empty, 0, string.Empty, level);
            }
            else
            {
                return PrintSchedulerServiceClient.CreateClient(ServerName, PortNumber, InstanceName, level);
            }
        }

        #endregion
                
        #region Internal Properties

        /// <summary>
        /// Stays true until an endpoint property setter is called; once false, it is never set back
        /// to true.
        /// </summary>
        internal protected bool _useConfigurationEndpoint = true;

        #endregion
    }
}
