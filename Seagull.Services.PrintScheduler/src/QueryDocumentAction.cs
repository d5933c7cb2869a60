/*
 * Queries a BarTender document for named values through the print scheduler service. OnRun builds
 * a task from DocumentName, DocumentPassword and the names in RequestParameters and submits it
 * with RequestFormatInformation. It then polls GetTaskStatus until the task reaches a terminal
 * status or the token is cancelled, fetches the outcome with GetFormatInformation, and removes the
 * task from the service. Failures, connection errors and cancellation are returned as a
 * QueryDocumentResult status rather than thrown. QueryDocumentParameters is the dictionary of
 * names sent with the task.
 */
using Seagull.Services.PrintScheduler.Contracts;
using System.Threading;
using System;
using System.Collections.Generic;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// An action for querying documentation information via BarTender.
    /// </summary>
    public class QueryDocumentAction : PrintSchedulerAction<QueryDocumentResult>
    {
        #region Fields
        /// <summary>
        /// Interval between status polls, 500 ms by default; the setter never lets it drop below 50
        /// ms.
        /// </summary>
        TimeSpan _pollingSleepTime = TimeSpan.FromMilliseconds(500);
        /// <summary>
        /// Starts empty, and the setter rejects blank names. An action whose DocumentName was never
        /// set still sends the empty string as Format.
        /// </summary>
        string _documentName = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <see cref="QueryDocumentAction" />.
        /// </summary>
        public QueryDocumentAction()
            : base()
        {
            // The setter is private, so this one dictionary is the only parameter set. Callers add
            // names to it before running.
            RequestParameters = new QueryDocumentParameters();
        }
        #endregion

        #region Properties
        public TimeSpan PollingSleepTime 
        {
            get { return _pollingSleepTime; }
            set 
            {
                // Values under 50 ms are raised to 50 ms, for example 10 ms or TimeSpan.Zero. This
                // keeps the poll loop to at most 20 status requests per second.
                if (value.TotalMilliseconds < 50)
                {
                    _pollingSleepTime = TimeSpan.FromMilliseconds(50);
                }
                else
                { 
                    _pollingSleepTime = value;
                }
            }
        }

        public string DocumentName
        {
            get
            {
                return _documentName;
            }
            set
            {
                // Throwing here keeps a blank name from replacing a valid one.
                if(string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("Document name must be a valid BarTender document name.");
                }

                _documentName = value;
            }
        }

        /// <summary>
        /// Print password for a document that is protected with a password
        /// </summary>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// Gets or sets a flag indiciating whether to close the BarTender document after print is complete
        /// </summary>
        public bool CloseDocumentAfterPrint { get; set; }

        /// <summary>
        /// The <see cref="QueryDocumentParameters"/> for the request.
        /// </summary>
        public QueryDocumentParameters RequestParameters { get; private set; }

        #endregion

        #region Methods

        protected override QueryDocumentResult OnRun(CancellationToken token)
        {
            try
            {
                // With no parameter names there is nothing to ask, so the action reports Success
                // with an empty Parameters dictionary and never contacts the service.
                if (RequestParameters.Count < 1)
                {
                    return new QueryDocumentResult()
                    {
                        Status = ActionStatus.Success
                    };
                }

                // The task's ID, Name and TreatErrorMessagesAsFailure come from the inherited
                // action members, so the service's records match this action.
                var task = new PrintSchedulerGetDocumentTask()
                {
                    Format = this.DocumentName,
                    DocumentPassword = this.DocumentPassword,
                    Paramaters = RequestParameters,
                    // from PrintSchedulerTask
                    ID = this.ID,
                    Name = this.Name,
                    TreatErrorMessagesAsFailure = this.TreatErrorMessagesAsFailure
                };

                var queryDocumentRequest = new GetLabelInfoRequest()
                {
                    Task = task
                };

                // The client stays open through submission, polling, fetching and removal, and is
                // disposed only after the finally block has removed the task.
                using (PrintSchedulerServiceClient printSchedulerSericeClient = GetPrintSchedulerClient())
                {
                    // A token equal to CancellationToken.None can never be cancelled, so the check
                    // is skipped. A token that is already cancelled stops the run here, before
                    // anything is submitted.
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }
                    
                    // The response ID identifies the task on the service. Guid.Empty means nothing
                    // was queued, and the action falls through to the failure result below.
                    GetLabelResponse response = printSchedulerSericeClient.RequestFormatInformation(queryDocumentRequest);

                    if (response.ID != Guid.Empty)
                    {
                        PrintSchedulerTaskStatus printSchedulerTaskStatus = PrintSchedulerTaskStatus.Created;

                        // The finally block runs on every exit after submission, including
                        // cancellation and exceptions from polling or fetching, so the service
                        // never keeps the task.
                        try
                        {
                            if (token != CancellationToken.None)
                            {
                                bool exited = false;
                                WaitHandle[] waitHandles = { token.WaitHandle };
                                // The token's wait handle doubles as the sleep: WaitTimeout means
                                // a full interval passed without cancellation, so the status is
                                // polled again. A signal ends the loop with exited still false.
                                while (WaitHandle.WaitAny(waitHandles, _pollingSleepTime) == WaitHandle.WaitTimeout)
                                {
                                    printSchedulerTaskStatus = printSchedulerSericeClient.GetTaskStatus(response.ID);
                                    // Success, Failure and Timeout are all treated as terminal
                                    // states; any other status keeps polling.
                                    if (printSchedulerTaskStatus == PrintSchedulerTaskStatus.Success || printSchedulerTaskStatus == PrintSchedulerTaskStatus.Failure || printSchedulerTaskStatus == PrintSchedulerTaskStatus.Timeout)
                                    {
                                        exited = true;
                                        break;
                                    }
                                }

                                if (!exited)
                                {
                                    // Reached only when the loop ended through cancellation. The
                                    // resulting OperationCanceledException passes through the
                                    // finally block, which removes the task, and is then turned
                                    // into a Cancelled result.
                                    token.ThrowIfCancellationRequested();
                                }
                            }
                            else
                            {
                                // Without a token, the first status is read before any sleep, so a
                                // task that has already finished costs no wait. The loop runs
                                // until one of the three terminal statuses comes back.
                                printSchedulerTaskStatus = printSchedulerSericeClient.GetTaskStatus(response.ID);
                                while (printSchedulerTaskStatus != PrintSchedulerTaskStatus.Success &&
                                    printSchedulerTaskStatus != PrintSchedulerTaskStatus.Failure &&
                                    printSchedulerTaskStatus != PrintSchedulerTaskStatus.Timeout)
                                {
                                    Thread.Sleep(_pollingSleepTime);
                                    printSchedulerTaskStatus = printSchedulerSericeClient.GetTaskStatus(response.ID);
                                }
                            }

                            // get the format information from the service
                            response = printSchedulerSericeClient.GetFormatInformation(response.ID);

                            // convert to a result
                            var result = new QueryDocumentResult();

                            // With no task in the response, the result keeps its empty Parameters
                            // and no messages, but an exception message is still recorded below.
                            if (response.Task != null)
                            {
                                // Replaces the empty dictionary with the one the service returned
                                // for this task.
                                result.Parameters = response.Task.Paramaters;
                                result.Status = GetActionStatusFromPrintServiceTaskStatus(response.Task.PrintStatus);
                                
                                foreach (PrintSchedulerTaskMessage message in response.Task.Response)
                                {
                                    result.Messages.Add(ConvertPrintServiceMessageToActionMessage(message));
                                }
                            }


                            // add exception if there was one
                            if (!string.IsNullOrEmpty(response.ExceptionMessage))
                            {
                                // The service's error text and code are recorded on the result
                                // rather than thrown, and the integer code is cast to the
                                // ActionException error code enum.
                                ActionException exception = new ActionException(response.ExceptionMessage);

                                exception.ErrorCode = (ActionException.PrintEngineExceptionErrorCode)response.PrintEngineExceptionErrorCode;
                                result.Exception = exception;
                            }

                            return result;
                        }
                        finally
                        {
                            // always remove it from the service.
                            printSchedulerSericeClient.RemoveTask(response.ID);
                        }
                    }

                    // Reached only when submission returned an empty ID: no task exists to remove,
                    // and the service's exception message becomes the error text.
                    return new QueryDocumentResult
                    {
                        Status = ActionStatus.Failure,
                        Messages = { new ActionMessage { Severity = ActionMessage.MessageSeverity.Error,Category="Print Scheduler", Text = response.ExceptionMessage } }
                    };
                }
            }
            catch (OperationCanceledException)
            {
                // Catches cancellation from either ThrowIfCancellationRequested call and reports
                // it as Cancelled without an exception.
                return new QueryDocumentResult()
                {
                    Status = ActionStatus.Cancelled
                };
            }
            catch (System.ServiceModel.EndpointNotFoundException notFound)
            {
                // An unreachable endpoint is wrapped in ServiceConnectionException, which sets the
                // ServiceNotReachable error code. This catch must come before the general
                // Exception catch, because C# rejects a catch for a derived type placed after one
                // for its base type.
                var exception = new ServiceConnectionException("Print Scheduler could not be reached.", notFound);

                return new QueryDocumentResult()
                {
                    Exception = exception,
                    Status = ActionStatus.Failure,
                    Messages =
                    {
                        new ActionMessage
                        {
                           Severity = ActionMessage.MessageSeverity.Error, ID = 0, Text = exception.Message,Category = "PrintAction"
                        }
                    }
                };
            }
            catch (Exception exception)
            {
                // Any other error becomes a Failure result that carries the exception and its
                // message, so OnRun does not throw to its caller.
                return new QueryDocumentResult()
                {
                    Exception = exception,
                    Status = ActionStatus.Failure,
                    Messages =
                    {
                        new ActionMessage
                        {
                           Severity = ActionMessage.MessageSeverity.Error, ID = 0, Text = exception.Message,Category = "PrintAction"
                        }
                    }
                };
            }

        }
        #endregion
    }

    /// <summary>
    /// A collection of named parameters. The name is the key 
    /// of the collection; the value of each parameter is optional.
    /// </summary>
    public class QueryDocumentParameters : Dictionary<string, object>
    {
        /// <summary>
        /// Adds the specified parameter to the <see cref="QueryDocumentParameters"/>.
        /// </summary>
        /// <param name="key">
        /// The name of the parameter to add.
        /// </param>
        public void Add(string key)
        {
            // Stores the name with a null value. As with Dictionary.Add, adding a name that is
            // already present throws ArgumentException.
            base.Add(key, null);
        }
    }
}
