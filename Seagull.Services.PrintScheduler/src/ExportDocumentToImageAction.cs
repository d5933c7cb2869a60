namespace Seagull.Services.PrintScheduler
{
    using Seagull.Services.PrintScheduler.Contracts;
    using System;

    /// <summary>
    /// This defines an action to export a document to an image.
    /// </summary>
    #region Public classes
    public class ExportDocumentToImageAction : PrintSchedulerAction<ExportDocumentToImageResult>
    {
        #region Private fields
        /// <summary>
        /// Set only through the property, so it is never null or whitespace after construction.
        /// </summary>
        private string _documentFileName;
            private Document _document;
        private TimeSpan _pollingSleepTime = TimeSpan.FromMilliseconds(500);
        #endregion

        #region Ctors
        /// <summary>
        /// Creates a new instance of the <see cref="ExportDocumentToImageAction" /> class.
        /// </summary>
        /// <param name="documentFileName">The fully-specified path to the document to export.</param>
        /// <param name="imageFileName">The full image file name to create.</param>
        /// <exception cref="System.ArgumentException">Thrown if an invalid document file name or an invalid image file name has been specified.</exception>
        public ExportDocumentToImageAction(string documentFileName, string imageFileName)
        {
            // Throws ArgumentException for a blank document path; the ExportImage constructor
            // below does the same for a blank image name.
            DocumentFileName = documentFileName;
            Document = new Document();
            Image = new ExportImage(imageFileName);
            OverwriteOption = OverwriteOptions.Overwrite;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// A property for accessing the document file name.
        /// </summary>
        public string DocumentFileName
        {
            get { return _documentFileName; }
            set
            {
                // Whitespace-only paths are rejected as well as null and empty.
                if (string.IsNullOrWhiteSpace(value) == true)
                {
                    throw new ArgumentException("The Document file name must be a valid BarTender document name.");
                }

                _documentFileName = value;
            }
        }

        /// <summary>
        /// A property for accessing the document password.
        /// </summary>
        public string DocumentPassword { get; set; }

        /// <summary>
        /// A property to return the <see cref="ExportImage" /> object for this export operation.
        /// </summary>
        public ExportImage Image { get; private set; }

        /// <summary>
        /// A property for accessing the document overwrite option.
        /// </summary>
        public OverwriteOptions OverwriteOption { get; set; }

        /// <summary>
        /// A property to determine if the document should be closed after exporting it.
        /// </summary>
        public bool CloseDocumentAfterCompletion { get; set; }

        /// <summary>
        /// A property to access the <see cref="Document" /> information.
        /// </summary>
        public Document Document
        {
            get { return _document; }
            set
            {
                // Null resets to an empty Document; any other value is copied, so later changes to
                // the caller's Document do not reach this action.
                if (value == null)
                {
                    _document = new Document();
                }
                else
                {
                    _document = new Document(value);
                }
            }
        }

        /// <summary>
        /// Same rule as BtXmlAction: values below 50 ms are raised to 50 ms, and the default is 500
        /// ms.
        /// </summary>
        public TimeSpan PollingSleepTime
        {
            get { return _pollingSleepTime; }
            set
            {
                if (value.TotalMilliseconds >= 50)
                {
                    _pollingSleepTime = value;
                }
                else
                {
                    _pollingSleepTime = TimeSpan.FromMilliseconds(50);
                }
            }
        }
        #endregion

        /// <summary>
        /// If the task is an interactive task, you should set it to true.
        /// IsIneractiveTask flag is initialized to false by default.
        /// If this flag is set, print browser will show UAC during UI accesses to user, if
        /// UAC is enabled.
        /// Note: this request doesn't work for IIS, since AspNet_wp.exe doesn't work in interactive user.
        /// </summary>
        public bool IsInteractiveTask { get; set; }

        /// <summary>
        /// If your trying to print interactively to the other user, please setup account
        /// in the printbrowser using a separate process.
        /// </summary>
        public string InteractiveUserName { get; set; }

        #region Protected methods
        /// <summary>
        /// Core action code.  This method will be called by Action's <see cref="PrintSchedulerAction.Run" /> method.
        /// </summary>
        /// <param name="token">A <see cref="System.Threading.CancellationToken" /> object that can be 
        /// used to request cancellation of the underlying action.
        /// <para>If the caller doesn't want to enable cancellation, the caller should pass in the <see cref="System.Threading.CancellationToken.None" /> property 
        /// to the parameter.</para></param>
        /// <returns>An <see cref="ExportDocumentToImageResult" /> object.  If the <paramref name="token" /> is
        /// signaled, then this object will represent a cancelled action.  Otherwise, an object
        /// representing the result of the export image action will be returned.</returns>
        /// <exception cref="Seagull.Services.PrintScheduler.ActionException">Thrown when an unexpected error is encountered by the underlying printing service.</exception>
        /// <exception cref="Seagull.Services.PrintScheduler.ServiceConnectionException">Thrown when the service cannot perform the operation
        /// because it can not be contact via a named pipe.</exception>
        protected override ExportDocumentToImageResult OnRun(System.Threading.CancellationToken token)
        {
            // Unlike BtXmlAction, this action raises no submitted-or-aborted event.
            try
            {
                PrintSchedulerExportFormatToImageTask exportTask = new PrintSchedulerExportFormatToImageTask();
                exportTask.CloseFormatAfterCompletion = this.CloseDocumentAfterCompletion;
                exportTask.ColorDepth = ConvertExportColorDepthToServiceColorDepth(this.Image.ColorDepth);
                // Built when run, so the Document's state at that moment is what is sent.
                exportTask.DocumentProperties = this.Document.GetLabelFormatProperties();
                exportTask.FileName = this.Image.FileName;
                exportTask.ImageType = (ImageType)this.Image.ImageType;
                exportTask.LabelFormatFileName = this.DocumentFileName;
                exportTask.DocumentPassword = this.DocumentPassword;
                exportTask.OverwriteOptions = (Contracts.OverwriteOptions)this.OverwriteOption;
                exportTask.Resolution = this.Image.ImageResolution.ConvertToResolutionProperties();
                exportTask.ID = this.ID;
                exportTask.Name = this.Name;
                exportTask.TreatErrorMessagesAsFailure = this.TreatErrorMessagesAsFailure;
                exportTask.InteractiveUserName = this.InteractiveUserName;
                exportTask.IsInteractiveTask = this.IsInteractiveTask;
                exportTask.MaximumRetriesOnEngineFailure = this.MaximumRetriesOnEngineFailure;

                ExportFormatToImageRequest request = new ExportFormatToImageRequest();
                request.ExportFormatToImageTask = exportTask;

                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    // Cancellation before the call throws here and becomes a Cancelled result with
                    // nothing submitted.
                    if (token != System.Threading.CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    ExportFormatToImageResponse response = client.ExportFormatToImage(request);

                    // An empty ID means the export was refused; the service's message is returned
                    // as a failure and there is no task to remove.
                    if (response.ID != Guid.Empty)
                    {
                        PrintSchedulerTaskStatus status = PrintSchedulerTaskStatus.Created;
                        try
                        {
                            if (token != System.Threading.CancellationToken.None)
                            {
                                // This could be a lot less code even if it doesn't end up being the best way to do this, but it's much easier to read, and I think
                                // it describes exactly what we're trying to do better than just breaking and checking two variables.
                                bool waitFinished = false;
                                System.Threading.WaitHandle[] waiter =
                                    new System.Threading.WaitHandle[] { token.WaitHandle };
                                // The wait on the token is also the poll interval; timing out
                                // means not cancelled, so the status is checked again.
                                while (System.Threading.WaitHandle.WaitAny(waiter, _pollingSleepTime) == System.Threading.WaitHandle.WaitTimeout) // Not signaled, we'll check
                                {
                                    status = client.GetTaskStatus(response.ID);
                                    // Only these three states end polling; there is no overall
                                    // timeout.
                                    if (status == PrintSchedulerTaskStatus.Success
                                        || status == PrintSchedulerTaskStatus.Timeout
                                        || status == PrintSchedulerTaskStatus.Failure)
                                    {
                                        waitFinished = true;
                                        // We're done, the task is finished
                                        break;
                                    }
                                }
                                // Only reached after the token fired; throwing turns it into a
                                // Cancelled result, and the finally still removes the task.
                                if (!waitFinished)
                                {
                                    // It's not that we're done waiting because the dynamic task finished. The print engine's wiatFinished will work itself through as well.
                                    token.ThrowIfCancellationRequested();
                                }
                            }
                            else
                            {
                                // Sleeps before each re-poll; without a token only a terminal
                                // status or a failing call ends this loop.
                                status = client.GetTaskStatus(response.ID);
                                while(status != PrintSchedulerTaskStatus.Success
                                    && status != PrintSchedulerTaskStatus.Timeout
                                    && status != PrintSchedulerTaskStatus.Failure)
                                {
                                    System.Threading.Thread.Sleep(_pollingSleepTime);
                                    status = client.GetTaskStatus(response.ID);
                                }
                            }

                            // The final task record holds the print status and engine messages
                            // used below.
                            response = client.GetExportedFormatImage(response.ID);

                            ExportDocumentToImageResult result = new ExportDocumentToImageResult();
                            result.Status = GetActionStatusFromPrintServiceTaskStatus(response.ExportFormatToImageTask.PrintStatus);

                            foreach (PrintSchedulerTaskMessage message in response.ExportFormatToImageTask.Response)
                            {
                                result.Messages.Add(ConvertPrintServiceMessageToActionMessage(message));
                            }
     
                            // Engine errors go into the result with the service's code; nothing is
                            // thrown to the caller.
                            if(!string.IsNullOrEmpty(response.ExceptionMessage))
                            {
                                ActionException exception = new ActionException(response.ExceptionMessage);
                                exception.ErrorCode = (ActionException.PrintEngineExceptionErrorCode)response.PrintEngineExceptionErrorCode;
                                result.Exception = exception;
                            }
                            return result;
                        }
                        finally
                        {
                            // Runs for every outcome once an ID exists so the finished task is
                            // removed from the service.
                            client.RemoveTask(response.ID);
                        }
                    }
                    else
                    {
                        ExportDocumentToImageResult result = new ExportDocumentToImageResult();
                        result.Status = ActionStatus.Failure;
                        result.Messages.Add(new ActionMessage() { Severity = ActionMessage.MessageSeverity.Error, Category = "Print Scheduler", Text = response.ExceptionMessage });
                        return result;
                    }

                }
            }
            catch (OperationCanceledException)
            {
                ExportDocumentToImageResult result = new ExportDocumentToImageResult();
                result.Status = ActionStatus.Cancelled;
                return result;
            }
            catch (System.ServiceModel.EndpointNotFoundException connectEx)
            {
                // Connection failures are wrapped in ServiceConnectionException and returned, not
                // thrown.
                ServiceConnectionException ex = new ServiceConnectionException("Print Scheduler could not be reached.", connectEx);

                ExportDocumentToImageResult result = new ExportDocumentToImageResult();
                result.Exception = ex;
                result.Status = ActionStatus.Failure;
                result.Messages.Add(new ActionMessage()
                {
                    Severity = ActionMessage.MessageSeverity.Error,
                    ID = 0,
                    Text = ex.Message,
                    Category = "PrintAction",
                });

                return result;
            }
            catch (Exception ex)
            {
                ExportDocumentToImageResult result = new ExportDocumentToImageResult();
                result.Exception = ex;
                result.Status = ActionStatus.Failure;
                result.Messages.Add(new ActionMessage()
                {
                    Severity = ActionMessage.MessageSeverity.Error,
                    ID = 0,
                    Text = ex.Message,
                    Category = "PrintAction",
                });

                return result;
            }
        }
        #endregion
    }
    #endregion
}
