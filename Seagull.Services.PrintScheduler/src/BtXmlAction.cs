using System;
using System.Threading;
using System.ServiceModel;
using System.Reflection;
using Seagull.Framework.Interop;

using PrintSchedulerContractsDS = Seagull.Services.PrintScheduler.Contracts;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Defines an action that processes an XML script with the 
    /// underlying print engine.
    /// </summary>
    #region Public classes

    public class BtXmlAction : PrintSchedulerAction<BtXmlResult>
    {
        #region Private fields
        /// <summary>
        /// Static and filled once by the first constructor call, so every later instance reports
        /// the assembly that created the first BtXmlAction, not its own caller.
        /// </summary>
        private static string _callingAssemblyName;
        private static string _thisAssemblyName;

        private string _xmlString = string.Empty;
        #endregion

        #region CTOR
        /// <summary>
        /// Default contructor.
        /// </summary>
        public BtXmlAction()
        {
            // Checked before assignment without a lock, so two first constructions on different
            // threads may both write; each write stores a full name.
            if (_callingAssemblyName == null)
            {
                // GetCallingAssembly here is the assembly that invoked this constructor; the value
                // is later matched against "btconnector" in OnRun.
                _callingAssemblyName = Assembly.GetCallingAssembly().FullName;
            }

            if (_thisAssemblyName == null)
            {
                _thisAssemblyName = Assembly.GetExecutingAssembly().FullName;
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// A property for defining the XML string that will be sent to the underlying printer engine for processing.
        /// </summary>
        public string XmlString
        {
            get
            {
                return _xmlString;
            }
            set
            {
                // Null is stored as an empty string, so the getter never returns null and OnRun's
                // empty check covers both cases.
                if (value != null)
                {
                    _xmlString = value;
                }
                else
                {
                    _xmlString = string.Empty;
                }
            }
        }

        /// <summary>
        /// 传文件路径时，打印后是否关闭文件
        /// </summary>
        public bool CloseDocumentsAfterCompletion { get; set; }

        /// <summary>
        /// Process XML with legacy way, that means it will use the legacy Print Station engine Xml
        /// to create/import the document.
        /// </summary>
        public bool UseLegacyXMLProcessing { get; set; }

        /// <summary>
        /// Default 500 ms between status polls; the setter below raises anything under 50 ms to 50
        /// ms.
        /// </summary>
        TimeSpan _pollingSleepTime = TimeSpan.FromMilliseconds(500);
        /// <summary>
        /// PollingSleepTime MUST be more than 50 ms, less than that, we won't work as we expected.
        /// </summary>
        public TimeSpan PollingSleepTime
        {
            get { return _pollingSleepTime; }
            set
            {
                // Values below the 50 ms floor are clamped rather than rejected, so setting 10 ms
                // yields 50 ms.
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

        /// <summary>
        /// When you Export an Image, this flag is used to indicate whether you have
        /// already checked whether the special allowed feature is set or not at your own risk.
        /// For customers using BTConnector, this feature should not be checked.
        /// This flag works only when the CallingAssembly is BTConnector.
        /// Default value is FALSE.
        /// If this flag is set to TRUE but it is called by none BTConnector, it still checks
        /// whether the special allowed feature is set or not.
        /// </summary>
        internal bool BypassCheckingAutomationFeatureWhenExportLabelToImage { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// With waitForTaskSubmitted false this is a plain Run. Otherwise it waits up to timeoutMs
        /// for the submitted-or-aborted signal, or for cancellation when a real token is given. The
        /// wait result is ignored, so it may return before submission.
        /// </summary>
        internal void Run(CancellationToken cancelToken, bool waitForTaskSubmitted, int timeoutMs = 100)
        {
            if (!waitForTaskSubmitted)
            {
                Run(cancelToken);
                return;
            }

            // The event is disposed when this block exits, while the handler below stays
            // subscribed only inside the try, so Set is not called on a disposed event from this
            // path.
            using (ManualResetEvent taskSubmittedOrAborted = new ManualResetEvent(false))
            {
                Action<BtXmlAction> TaskSubmittedOrAborted = target =>
                {
                    taskSubmittedOrAborted.Set();
                };

                try
                {
                    TaskSubmittedOrAbortedEvent += TaskSubmittedOrAborted;
                    Run(cancelToken);

                    // CancellationToken.None has a WaitHandle that never fires, so only the local
                    // event is waited on.
                    if (cancelToken == CancellationToken.None)
                    {
                        taskSubmittedOrAborted.WaitOne(timeoutMs);
                    }
                    else
                    {
                        WaitHandle.WaitAny(new WaitHandle[] { taskSubmittedOrAborted, cancelToken.WaitHandle }, timeoutMs);
                    }
                }
                finally
                {
                    // Unsubscribed in finally so later runs do not signal an event that has
                    // already been disposed.
                    TaskSubmittedOrAbortedEvent -= TaskSubmittedOrAborted;
                }
            }
        }


        #endregion

        #region Private methods
        /// <summary>
        /// The following event handler for customers who want to monitor the progress of BtXmlTask in this action.
        /// </summary>
        public event Action<BtXmlAction> TaskSubmittedOrAbortedEvent;

        /// <summary>
        /// Core action code.  This method will be called by Action's <see cref="PrintSchedulerAction.Run" /> method.
        /// </summary>
        /// <param name="token">A <see cref="System.Threading.CancellationToken" /> object that can be 
        /// used to request cancellation of the underlying action.
        /// <para>If the caller doesn't want to enable cancellation, the caller should pass in the <see cref="System.Threading.CancellationToken.None" /> property 
        /// to the parameter.</para></param>
        /// <returns>An <see cref="BtXmlResult" /> object.  If the <paramref name="token" /> is signaled before the xml can
        /// be sent to the print engine, then this object will represent a cancelled action.  Otherwise, an object representing the result of
        /// the print action will be returned.</returns>
        /// <exception cref="System.ArgumentException">Thrown when a XML script property has not yet been set.</exception>
        /// <exception cref="Seagull.Services.PrintScheduler.ActionException">Thrown when an unexpected error is encountered by the underlying printing service.</exception>
        /// <exception cref="Seagull.Services.PrintScheduler.ServiceConnectionException">Thrown when the service cannot perform the operation because it can not be contact via a named pipe.</exception>

        protected override BtXmlResult OnRun(CancellationToken token)
        {
            // Raises the event before throwing so a caller waiting in Run with
            // waitForTaskSubmitted is released at once instead of waiting for its timeout.
            if (string.IsNullOrEmpty(_xmlString))
            {
                OnTaskSubmittedOrAborted();
                throw new ArgumentException("No XML string has been defined. Please define a XML string before attempting to run this task.");
            }

            try
            {
                PrintSchedulerContractsDS.PrintSchedulerBTXMLTask xmlTask = new PrintSchedulerContractsDS.PrintSchedulerBTXMLTask();
                xmlTask.CloseDocumentsAfterCompletion = this.CloseDocumentsAfterCompletion;
                xmlTask.XMLScript = this.XmlString;
                xmlTask.ID = base.ID;
                xmlTask.Name = base.Name;
                xmlTask.TreatErrorMessagesAsFailure = base.TreatErrorMessagesAsFailure;
                xmlTask.InteractiveUserName = this.InteractiveUserName;
                xmlTask.IsInteractiveTask = this.IsInteractiveTask;
                xmlTask.MaximumRetriesOnEngineFailure = this.MaximumRetriesOnEngineFailure;
                xmlTask.UseLegacyXMLProcessing = this.UseLegacyXMLProcessing;
                xmlTask.BypassCheckingAutomationFeatureWhenExportLabelToImage = this.BypassCheckingAutomationFeatureWhenExportLabelToImage;
                
                //Here, we only perform Assembly.Name comparison only if the caller is from BTConnector.
                if (_callingAssemblyName != null && _callingAssemblyName.ToLower().Contains("btconnector"))
                {
                    // Caller info is only attached when the first creating assembly's name
                    // contains "btconnector", case-insensitively.
                    xmlTask.CallerInfo = InteropUtility.EncryptCallerInfo(new string[] { _callingAssemblyName, _thisAssemblyName });
                }

                PrintSchedulerContractsDS.BtBatchTaskRequest xmlTaskRequest = new PrintSchedulerContractsDS.BtBatchTaskRequest();
                xmlTaskRequest.BtBatchTask = xmlTask;

                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    // A None token cannot be cancelled, so the check is skipped; a cancelled token
                    // throws here, before anything is submitted, and becomes a Cancelled result.
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    PrintSchedulerContractsDS.BtBatchTaskResponse xmlResponse = client.SubmitBtBatch(xmlTaskRequest);
                    // Raised right after submission; the finally below raises it again, so
                    // subscribers can be called twice per run.
                    OnTaskSubmittedOrAborted();

                    // An empty ID means the service did not accept the task; its ExceptionMessage
                    // becomes the failure message and nothing needs removing.
                    if (xmlResponse.ID != Guid.Empty)
                    {
                        PrintSchedulerContractsDS.PrintSchedulerTaskStatus status = PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Created;
                        try
                        {
                            if (token != CancellationToken.None)
                            {
                                // This could be a lot less code even if it doesn't end up being the best way to do this, but it's much easier to read, and I think
                                // it describes exactly what we're trying to do better than just breaking and checking two variables.
                                bool waitFinished = false;
                                WaitHandle[] waiter =
                                    new WaitHandle[] { token.WaitHandle };
                                // WaitAny doubles as the poll delay: a timeout means no
                                // cancellation, so the status is polled again; a signal ends the
                                // loop with waitFinished still false.
                                while (WaitHandle.WaitAny(waiter, _pollingSleepTime) == WaitHandle.WaitTimeout) // Not signaled, we'll check
                                {
                                    status = client.GetTaskStatus(xmlResponse.ID);
                                    // Success, Timeout and Failure are the only terminal
                                    // states; any other status keeps polling with no overall time
                                    // limit.
                                    if (status == PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Success
                                        || status == PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Timeout
                                        || status == PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Failure)
                                    {
                                        waitFinished = true;
                                        // We're done, the task is finished
                                        break;
                                    }
                                }
                                // Reached only when the token fired, so this throws and the catch
                                // below returns Cancelled; the finally still removes the task from
                                // the service.
                                if (!waitFinished)
                                {
                                    // It's not that we're done waiting because the dynamic task finished. The print engine's wiatFinished will work itself through as well.
                                    token.ThrowIfCancellationRequested();
                                }
                            }
                            else
                            {
                                // Without a token the loop has no exit other than a terminal
                                // status or a thrown call, and may poll indefinitely.
                                status = client.GetTaskStatus(xmlResponse.ID);
                                while (status != PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Success &&
                                    status != PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Timeout && status != PrintSchedulerContractsDS.PrintSchedulerTaskStatus.Failure)
                                {
                                    status = client.GetTaskStatus(xmlResponse.ID);

                                    Thread.Sleep(_pollingSleepTime);
                                }
                            }

                            // Fetched only after a terminal status so the script's response and
                            // messages are complete.
                            xmlResponse = client.GetBtBatchTask(xmlResponse.ID);

                            BtXmlResult result = new BtXmlResult();

                            result.XmlResponse = xmlResponse.BtBatchTask.XmlResponse;
                            result.Status = GetActionStatusFromPrintServiceTaskStatus(xmlResponse.BtBatchTask.PrintStatus);
                            foreach (PrintSchedulerContractsDS.PrintSchedulerTaskMessage message in xmlResponse.BtBatchTask.Response)
                            {
                                result.Messages.Add(ConvertPrintServiceMessageToActionMessage(message));
                            }

                            // An engine exception is returned inside the result, carrying the
                            // service's error code, rather than thrown.
                            if (!string.IsNullOrEmpty(xmlResponse.ExceptionMessage))
                            {
                                ActionException exception = new ActionException(xmlResponse.ExceptionMessage);
                                exception.ErrorCode = (ActionException.PrintEngineExceptionErrorCode)xmlResponse.PrintEngineExceptionErrorCode;
                                result.Exception = exception;
                            }

                            return result;
                        }
                        finally
                        {
                            // Runs on success, cancellation and failure alike so the service does
                            // not keep finished tasks; an exception here replaces the pending
                            // result or exception.
                            client.RemoveTask(xmlResponse.ID);
                        }
                    }
                    else
                    {
                        BtXmlResult result = new BtXmlResult();
                        result.Status = ActionStatus.Failure;
                        result.Messages.Add(new ActionMessage() { Severity = ActionMessage.MessageSeverity.Error, Category = "Print Scheduler", Text = xmlResponse.ExceptionMessage });
                        return result;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancelled results carry no messages and no exception.
                BtXmlResult result = new BtXmlResult();
                result.Status = ActionStatus.Cancelled;
                return result;
            }
            catch (EndpointNotFoundException connectEx)
            {
                // An unreachable endpoint is wrapped so callers can tell a connection failure from
                // other errors through the result's Exception.
                ServiceConnectionException ex = new ServiceConnectionException("Print Scheduler could not be reached.", connectEx);

                BtXmlResult result = new BtXmlResult();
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
                BtXmlResult result = new BtXmlResult();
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
            finally
            {
                // Always raised on exit, so waiters are released even when a failure happened
                // before submission.
                OnTaskSubmittedOrAborted();
            }
        }

        private void OnTaskSubmittedOrAborted()
        {
            // The null check followed by the call is not atomic; a handler removed on another
            // thread in between can still be invoked.
            if (TaskSubmittedOrAbortedEvent != null)
            {
                // Subscriber exceptions are swallowed so they cannot replace the action's result
                // or exception.
                try
                {
                    TaskSubmittedOrAbortedEvent(this);
                }
                catch
                {
                    //ignore if our customer's code has runtime errore.
                }
            }
        }
        #endregion
    }
    #endregion
}
