using System;
using System.ServiceModel;
using System.Threading;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents an action for exporting a print preview to an set of image format files.
    /// </summary>
    public class ExportPrintPreviewToImageAction : PrintSchedulerAction<ExportPrintPreviewToImageResult>
    {
        private string _documentFileName;
        private string _outputDirectory;
        private Document _document;
        private string _pageRange = string.Empty;
        private TimeSpan _pollingSleepTime = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportPrintPreviewToImageAction"/> class.
        /// </summary>
        /// <param name="documentFileName">Name of the document file.</param>
        /// <param name="outputDirectory">The output directory.</param>
        /// <param name="fileNameTemplate">The file name template.</param>
        public ExportPrintPreviewToImageAction(string documentFileName, string outputDirectory, string fileNameTemplate)
        {
            // The template is checked before any other assignment, so a blank template throws
            // before the document name and output directory are validated.
            if (string.IsNullOrWhiteSpace(fileNameTemplate))
            {
                throw new ArgumentException("The file name template must be defined, and can not be empty or null.");
            }            

            Document = new Document();
            // ImageTemplate has a private setter, so the template given here is fixed for the life
            // of the action.
            ImageTemplate = new ExportImageTemplate(fileNameTemplate);
            DocumentFileName = documentFileName;
            OutputDirectory = outputDirectory; 
            // Overwrite is the default; callers must change OverwriteOption to keep existing
            // files.
            OverwriteOption = OverwriteOptions.Overwrite;            
        }

        /// <summary>
        /// Gets the name of the BarTender document file.
        /// </summary>
        /// <value>The name of the BarTender document file.</value>
        /// <exception cref="System.ArgumentException">The Document file name cannot be null or empty.</exception>
        public string DocumentFileName 
        {
            get
            { return _documentFileName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("The Document file name must be a valid BarTender document name.");
                }
                _documentFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the BarTender document's password for opening.
        /// </summary>
        /// <value>The BarTender document's password for opening.</value>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// Gets or sets the output directory.
        /// </summary>
        /// <value>The output directory.</value>
        public string OutputDirectory 
        {
            get
            { return _outputDirectory; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("The output directory must be valid.");
                }
                _outputDirectory = value;
            }
        }

        /// <summary>
        /// Gets the export image template.
        /// </summary>
        /// <value>The export image template.</value>
        public ExportImageTemplate ImageTemplate { get; private set; }

        /// <summary>
        /// Gets or sets the overwrite option.
        /// </summary>
        /// <value>
        /// The overwrite option.
        /// </value>
        public OverwriteOptions OverwriteOption { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the BarTender format will close after the task is complete.
        /// </summary>
        /// <value>
        /// <c>true</c> if [close format after completion]; otherwise, <c>false</c>
        /// </value>
        public bool CloseFormatAfterCompletion { get; set; }

        /// <summary>
        /// Gets or sets the page range for export. A valid string consists of integers separated by either spaces or '-' delimiters. E.G. "3-5 7 10-12 15"
        /// </summary>
        /// <value>
        /// The page range as a string.
        /// </value>
        public string PageRange
        {
            get { return _pageRange; }
            set
            {
                // Null is stored as an empty string, so the page range sent to the service is
                // never null.
                if (value == null)
                {
                    _pageRange = string.Empty;
                    return;
                }
                _pageRange = value;
            }
        }

        /// <summary>
        /// Gets or sets the label format reference, used to override any of the label format's properties.
        /// </summary>
        /// <value>The label format reference.</value>
        /// <remarks>If this label format reference is 'null', no properties will be changed.</remarks>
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
                // own instance do not affect this action.
                _document = new Document(value); 
            }
        }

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
                // Values under 50 ms are raised to 50 ms to limit how often the service is polled.
                // Example: 10 ms becomes 50 ms, and a negative value also becomes 50 ms.
                if (value.TotalMilliseconds < 50)
                {
                    _pollingSleepTime = TimeSpan.FromMilliseconds(50);
                    return;
                }
                _pollingSleepTime = value;
            }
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
        /// Builds a contract task from the current property values, submits it, polls the service
        /// until the task reaches a terminal state, then collects the exported images and removes
        /// the task from the service. Every failure comes back as a result object rather than an
        /// exception, except that an unrecognised status or message severity from the service also
        /// ends up in the general catch below.
        /// </summary>
        protected override ExportPrintPreviewToImageResult OnRun(CancellationToken token)
        {
            try
            {
                Contracts.PrintSchedulerExportPrintPreviewToImageTask task = new Contracts.PrintSchedulerExportPrintPreviewToImageTask();
                task.CloseFormatAfterCompletion = CloseFormatAfterCompletion;
                task.Directory = OutputDirectory;
                task.LabelFormatFileName = DocumentFileName;
                task.DocumentPassword = DocumentPassword;
                task.fileNameTemplate = ImageTemplate.FileNameTemplate;
                task.ColorDepth = ConvertExportColorDepthToServiceColorDepth(ImageTemplate.ColorDepth);
                task.DocumentProperties = Document.GetLabelFormatProperties();
                task.ImageType = (Contracts.ImageType)ImageTemplate.ImageType;
                task.OverwriteOptions = (Contracts.OverwriteOptions)OverwriteOption;
                task.Resolution = ImageTemplate.ImageResolution.ConvertToResolutionProperties();
                task.BackgroundColor = ImageTemplate.BackgroundColor;
                task.PageRange = PageRange;            
                task.ID = ID;
                task.Name = Name;
                task.TreatErrorMessagesAsFailure = TreatErrorMessagesAsFailure;
                task.InteractiveUserName = InteractiveUserName;
                task.IsInteractiveTask = IsInteractiveTask;
                task.MaximumRetriesOnEngineFailure = MaximumRetriesOnEngineFailure;

                Contracts.ExportPrintPreviewToImageRequest request = new Contracts.ExportPrintPreviewToImageRequest();
                request.ExportPrintPreviewToImageTask = task;
                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    // CancellationToken.None can never be cancelled, so the check is done only
                    // when a real token is supplied.
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    Contracts.ExportPrintPreviewToImageResponse response = client.ExportPrintPreviewToImages(request);
                    // An empty ID means the service did not create a task, so there is nothing to
                    // poll or remove.
                    if (response.ID != Guid.Empty)
                    {
                        Contracts.PrintSchedulerTaskStatus status = new Contracts.PrintSchedulerTaskStatus();
                        try
                        {
                            if (token != CancellationToken.None)
                            {
                                bool canceled = false;
                                WaitHandle[] waitHandles = new[] { token.WaitHandle };
                                // WaitAny returns WaitTimeout only when the token was not
                                // signalled within one polling interval, so each pass polls once
                                // and cancellation is noticed within one interval. Example: with
                                // the default 500 ms interval, a cancel request is seen at most
                                // about 500 ms later.
                                while (WaitHandle.WaitAny(waitHandles, _pollingSleepTime) == WaitHandle.WaitTimeout)
                                {
                                    status = client.GetTaskStatus(response.ID);
                                    // Success, Failure and Timeout are the terminal states;
                                    // Created, Started and Submitted keep the loop polling.
                                    if (status == Contracts.PrintSchedulerTaskStatus.Success || 
                                        status == Contracts.PrintSchedulerTaskStatus.Failure ||
                                        status == Contracts.PrintSchedulerTaskStatus.Timeout)
                                    {
                                        // The flag records that the loop ended because the task
                                        // finished, not because the token was signalled, so a
                                        // finished task is never reported as cancelled.
                                        canceled = true;
                                        break;
                                    }
                                }
                                // Reaching here without the flag means WaitAny returned because
                                // the token fired; throwing sends control to the
                                // OperationCanceledException handler, while the finally block
                                // still removes the task from the service.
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
                                while(status != Contracts.PrintSchedulerTaskStatus.Success &&
                                      status != Contracts.PrintSchedulerTaskStatus.Failure &&
                                      status != Contracts.PrintSchedulerTaskStatus.Timeout)
                                {
                                    // Thread.Sleep blocks the calling thread; RunSynchronous runs
                                    // on the caller's thread, so this path blocks the caller until
                                    // the task reaches a terminal state.
                                    Thread.Sleep(_pollingSleepTime);
                                    status = client.GetTaskStatus(response.ID);
                                }
                            }

                            // The response variable is replaced here, so the ID used by the
                            // finally block comes from this second response, not the one returned
                            // by the submit call.
                            response = client.GetExportedPrintPreviewImages(response.ID);
                            // return information based on the state of the task.
                            ExportPrintPreviewToImageResult result = new ExportPrintPreviewToImageResult();
                            result.NumberOfPreviews = response.ExportPrintPreviewToImageTask.NumberOfPreviews;
                            // An unmapped print status throws NotImplementedException, which the
                            // general catch turns into a Failure result.
                            result.Status = GetActionStatusFromPrintServiceTaskStatus(response.ExportPrintPreviewToImageTask.PrintStatus);
                            foreach (Contracts.PrintSchedulerTaskMessage message in response.ExportPrintPreviewToImageTask.Response)
                            {
                                result.Messages.Add(ConvertPrintServiceMessageToActionMessage(message));
                            }

                            // add the exception that may have resulted from the print call
                            if (!string.IsNullOrEmpty(response.ExceptionMessage))
                            {
                                ActionException exception = new ActionException(response.ExceptionMessage);
                                exception.ErrorCode = (ActionException.PrintEngineExceptionErrorCode)response.PrintEngineExceptionErrorCode;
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
                        ExportPrintPreviewToImageResult result = new ExportPrintPreviewToImageResult();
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
            catch (OperationCanceledException)
            {
                // Cancellation produces a Cancelled result with no exception and no messages.
                return new ExportPrintPreviewToImageResult() { Status = ActionStatus.Cancelled };
            }
            catch (EndpointNotFoundException ex)
            {
                ServiceConnectionException exception = new ServiceConnectionException("Print Scheduler could not be reached.", ex);
                return new ExportPrintPreviewToImageResult()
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
                return new ExportPrintPreviewToImageResult()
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
