using System;
using System.ServiceModel;
using System.Threading;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents a print action with the print scheduler service.
    /// </summary>
    public class PrintAction : PrintSchedulerAction<PrintActionResult>
    {
        /// <summary>
        /// Specifies which times a label format should be saved at if SaveAfterPrint is TRUE.
        /// </summary>
        public enum SaveWhenPrintOption
        {
            /// <summary>
            /// Always save after print.
            /// </summary>
            Always,

            /// <summary>
            /// Only save after print if the label was serialized. For example, __SERIAL_NUMBER.
            /// </summary>
            IfSerialized,

            /// <summary>
            /// Only save after print if the label was changed since last save.
            /// </summary>
            IfModified,
        }

        /// <summary>
        /// Specifies which types of data source values to reset before saving a document.
        /// </summary>
        public enum SaveChangesPrintOption
        {
            /// <summary>
            /// Save all values from data sources.
            /// </summary>
            All,

            /// <summary>
            /// Save only serial number, autonumber, and auto increment counter values.
            /// These values are reset during Print after a label format is saved and printed.
            /// </summary>
            DataSourceValues,
        }       

        private TimeSpan _pollingSleepTime = TimeSpan.FromMilliseconds(500);
        private string _documentName = string.Empty;
        private Contracts.PrintTaskResponse _response;
        private Document _document;
        private int _timeOut;
        private string _jobName = string.Empty;


        /// <summary>
        /// Initializes a new instance of the <see cref="PrintAction"/> class.
        /// </summary>
        /// <param name="documentName">The document to print.</param>
        /// <exception cref="System.ArgumentException">Document name must be a valid BarTender document name.</exception>
        public PrintAction(string documentName)
        {
            // DocumentName is assigned first, so a blank name throws before any other state is
            // set.
            DocumentName = documentName;
            Document = new Document();
        }

        /// <summary>
        /// Gets the name of the BarTender document file to print.
        /// </summary>
        /// <value>The file name of the document to print.</value>
        /// <exception cref="System.ArgumentException">Document name cannot be null or empty.</exception>
        public string DocumentName
        {
            get
            { return _documentName; }
            set
            {
                // Whitespace-only names are rejected along with null and empty ones.
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("Document name must be a valid BarTender document name.");
                }
                _documentName = value;
            }
        }

        /// <summary>
        /// Gets or sets the BarTender document's password for opening.
        /// </summary>
        /// <value>The BarTender document's   password for opening.</value>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// Gets or sets the name of the print job to be submitted. This name will appear in the Windows spooler. 
        /// If not set, the print job spooler name will be generated automatically.
        /// </summary>
        /// <value>The name of the print job to be submitted.</value>
        public string JobName 
        {
            get
            { return _jobName; }
            set
            {
                // Null is stored as an empty string, so the job name sent to the service is never
                // null.
                if (value == null)
                {
                    _jobName = string.Empty;
                    return;
                }
                _jobName = value;
            }
        }

        /// <summary>
        /// Gets or sets the label format reference, used to override any of the label format's properties before printing. 
        /// This is commonly used to provide new data for a document by overriding the data source properties.     
        /// </summary>
        /// <value>The document reference that is used to override the document properties before printing. </value>
        /// <remarks>If this document reference is 'null', no properties will be changed.</remarks>
        public Document Document
        {
            get
            { return _document; }
            set
            {
                // Null falls back to an empty Document, which OnRun can always read properties
                // from.
                if (value == null)
                {
                    _document = new Document();
                    return;
                }
                // A copy of the given document is stored, so later changes the caller makes to its
                // own instance do not affect this print.
                _document = new Document(value);
            }
        }
    
        /// <summary>
        /// Gets or sets a value indicating whether to save this document after it has been printed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this document is to be saved after it has been printed; otherwise, <c>false</c>.
        /// </value>
        public bool SaveAfterPrint { get; set; }

        /// <summary>
        /// Gets or sets the save after print options.
        /// </summary>
        /// <value>
        /// The save after print options.
        /// </value>
        public SaveWhenPrintOption SaveAfterPrintOptions { get; set; }

        /// <summary>
        /// Gets or sets the save changes print options.
        /// </summary>
        /// <value>
        /// The save changes print options.
        /// </value>
        public SaveChangesPrintOption SaveChangesPrintOptions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to close this document after it has been printed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this document is to be closed after it has been printed; otherwise, <c>false</c>.
        /// </value>
        public bool CloseDocumentAfterPrint { get; set; }

        /// <summary>
        /// Gets or sets the refresh rate used to check the media creation progress.
        /// </summary>
        /// <value>The refresh rate used to check the media creation progress.</value>
        /// <remarks>
        /// The minimum refresh rate is 50 milliseconds.  If the value is set to a number less than 50 it
        /// will automatically be changed to 50.
        /// </remarks>
        public TimeSpan PollingSleepTime
        {
            get { return _pollingSleepTime; }
            set 
            {
                // Values under 50 ms are raised to 50 ms. Example: 20 ms becomes 50 ms.
                if (value.TotalMilliseconds < 50)
                {
                    _pollingSleepTime = TimeSpan.FromMilliseconds(50);
                    return;
                }
                _pollingSleepTime = value;                
            }
        }

        /// <summary>
        /// Gets the number of milliseconds to wait for a printer to be available.
        /// </summary>
        /// <value>The number of milliseconds to wait for a printer to be available.</value>
        public int Timeout 
        { 
            // Timeout has no setter, so the value sent to the service is always this field's
            // default of 0.
            get
            { return _timeOut; }
        }

        /// <summary>
        /// Indicates whether this task can pop up a modal print driver driver dialog (IsInteractiveTask must be true) 
        /// and if the name of the user desktop to display any modal UI should be specified.
        /// </summary>
        public bool IsInteractiveTask { get; set; }

        /// <summary>
        /// The name of the winstation and desktop that a user is currently logged onto is case insensitive. For example: WinSta0\Default
        /// </summary>
        /// <example>WinSta0\Default</example>
        /// <remarks>If IsInteractiveTask is false, this property should be empty.</remarks>
        public string InteractiveUserName { get; set; }

        /// <summary>
        /// When overridden, implements the task to be executed in a background thread. 
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The results of print scheduler's execution.</returns>
        protected override PrintActionResult OnRun(CancellationToken token)
        {
            try
            {
                Contracts.PrintSchedulerPrintTask task = new Contracts.PrintSchedulerPrintTask();
                task.Name = Name;
                task.Document = DocumentName;
                task.DocumentPassword = DocumentPassword;
                task.CloseDocumentAfterPrint = CloseDocumentAfterPrint;
                task.DocumentProperties = Document.GetLabelFormatProperties();
                task.SaveAfterPrint = SaveAfterPrint;
                task.SaveAfterPrintOptions = (Contracts.SaveWhenPrintOption)SaveAfterPrintOptions;
                task.SaveChangesPrintOptions = (Contracts.SaveChangesPrintOption)SaveChangesPrintOptions;
                task.ID = ID;
                task.TreatErrorMessagesAsFailure = TreatErrorMessagesAsFailure;
                // The Timeout property has no setter, so 0 is always sent here.
                task.Timeout = Timeout;
                task.JobName = JobName;
                task.IsInteractiveTask = IsInteractiveTask;
                task.InteractiveUserName = InteractiveUserName;
                task.MaximumRetriesOnEngineFailure = MaximumRetriesOnEngineFailure;

                Contracts.PrintTaskRequest request = new Contracts.PrintTaskRequest();
                request.Task = task;
                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    Contracts.PrintTaskResponse response = client.Print(request);
                    if (response.ID != Guid.Empty)
                    {
                        Contracts.PrintSchedulerTaskStatus status = new Contracts.PrintSchedulerTaskStatus();
                        try
                        {
                            // poll until the task is completed. 
                            if (token != CancellationToken.None)
                            {
                                bool canceled = false;
                                WaitHandle[] waitHandles = new[] { token.WaitHandle };
                                // Each timed-out wait is one polling interval with no cancel
                                // request; a signalled token ends the loop.
                                while (WaitHandle.WaitAny(waitHandles, _pollingSleepTime) == WaitHandle.WaitTimeout)
                                {
                                    status = client.GetTaskStatus(response.ID);
                                    if (status == Contracts.PrintSchedulerTaskStatus.Success ||
                                        status == Contracts.PrintSchedulerTaskStatus.Failure ||
                                        status == Contracts.PrintSchedulerTaskStatus.Timeout)
                                    {
                                        // The flag marks a finished task, which prevents it from
                                        // being treated as cancelled below.
                                        canceled = true;
                                        break;
                                    }
                                }

                                // Reaching here without the flag means the token fired first; the
                                // throw leads to the OperationCanceledException handler after the
                                // finally block removes the task.
                                if (!canceled)
                                {
                                    token.ThrowIfCancellationRequested();
                                }
                            }
                            else
                            {
                                // Without a token the first status is read at once, so a task that
                                // is already finished returns without any sleep.
                                status = client.GetTaskStatus(response.ID);
                                while ((status != Contracts.PrintSchedulerTaskStatus.Success &&
                                      status != Contracts.PrintSchedulerTaskStatus.Failure) &&
                                      status != Contracts.PrintSchedulerTaskStatus.Timeout)
                                {
                                    Thread.Sleep(_pollingSleepTime);
                                    status = client.GetTaskStatus(response.ID);
                                }
                            }

                            // The response is kept in a field, so the action keeps a reference to
                            // the last completed task's response after OnRun returns.
                            _response = client.GetPrintTask(response.ID);

                            // return information based on the state of the task.
                            PrintActionResult result = new PrintActionResult();
                            // An unmapped print status throws NotImplementedException, which the
                            // general catch turns into a Failure result.
                            result.Status = GetActionStatusFromPrintServiceTaskStatus(_response.PrintTask.PrintStatus);
                            foreach (Contracts.PrintSchedulerTaskMessage message in _response.PrintTask.Response)
                            {
                                result.Messages.Add(ConvertPrintServiceMessageToActionMessage(message));
                            }

                            // add the exception that may have resulted from the print call
                            if (!string.IsNullOrEmpty(_response.ExceptionMessage))
                            {
                                ActionException exception = new ActionException(_response.ExceptionMessage);
                                exception.ErrorCode = (ActionException.PrintEngineExceptionErrorCode)_response.PrintEngineExceptionErrorCode;
                                result.Exception = exception;
                            }
                            
                            return result;
                        }
                        finally
                        {
                            // the task is complete, remove the task's results from the service since they have now been collected
                            client.RemoveTask(response.ID);
                        }
                    }
                    else
                    {
                        // this shouldn't occur, as an exception is thrown to indicate a failed request
                        PrintActionResult result = new PrintActionResult();
                        result.Status = ActionStatus.Failure;
                        result.Messages.Add(new ActionMessage
                        {
                            Severity = ActionMessage.MessageSeverity.Error,
                            Category = "Print Scheduler",
                            Text = response.ExceptionMessage
                        });
                        return result;
                    }
                }
            }
            catch(OperationCanceledException)
            {
                // Cancellation produces a Cancelled result with no exception and no messages.
                return new PrintActionResult() { Status = ActionStatus.Cancelled };
            }
            catch (EndpointNotFoundException ex)
            {
                ServiceConnectionException exception = new ServiceConnectionException("Print Scheduler could not be reached.", ex);
                return new PrintActionResult()
                {
                    Exception = exception,
                    Status = ActionStatus.Failure,
                    Messages =
                    {
                        new ActionMessage()
                        {
                            Severity = ActionMessage.MessageSeverity.Error,
                            ID = 0,
                            Text = exception.Message,
                            Category = "PrintAction",
                        }
                    }
                };
            }
            catch (Exception ex)
            {
                return new PrintActionResult()
                {
                    Exception = ex,
                    Status = ActionStatus.Failure,
                    Messages = 
                    {
                        new ActionMessage()
                        { 
                            Severity = ActionMessage.MessageSeverity.Error,
                            ID = 0,
                            Text = ex.Message,
                            Category = "PrintAction",
                        }
                    }
                };
            }
        }
    }
}
