using System;
using System.ServiceModel;
using System.Threading;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents an action for retrieving information about a specific printer.
    /// </summary>
    public class GetPrinterInfoAction : PrintSchedulerAction<GetPrinterResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPrinterInfoAction"/> class.
        /// </summary>
        public GetPrinterInfoAction()
        { /* do nothing */ }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPrinterInfoAction"/> class.
        /// </summary>
        /// <param name="printerName">Name of the printer to get information for.</param>
        public GetPrinterInfoAction(string printerName)
        {
            PrinterName = printerName;
        }

        /// <summary>
        /// Gets or sets the name of the printer to get information for.
        /// </summary>
        /// <value>The name of the printer to get information for.</value>
        public string PrinterName { get; set; }

        /// <summary>
        /// The request is sent once with no polling; an exception message from the service becomes
        /// the result's Exception.
        /// </summary>
        protected override GetPrinterResult OnRun(CancellationToken token)
        {
            try
            {
                Contracts.GetPrinterInfoRequest request = new Contracts.GetPrinterInfoRequest();
                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    request.PrinterName = PrinterName;
                    // The service is called once; there is no task ID, so nothing has to be
                    // removed from the service afterwards.
                    Contracts.GetPrinterResponse response = client.GetPrinterInfo(request);
                    GetPrinterResult printSchedulerResult = new GetPrinterResult();

                    // check for an exception message from the service, throw an exception if it is present.
                    if (!string.IsNullOrEmpty(response.ExceptionMessage))
                    {
                        // The result is marked as failed and carries the service message.
                        printSchedulerResult.Exception = new Exception(response.ExceptionMessage);
                        printSchedulerResult.Status = ActionStatus.Failure;
                        printSchedulerResult.Messages.Add(new ActionMessage()
                        {
                            Severity = ActionMessage.MessageSeverity.Error,
                            ID = 0,
                            Text = response.ExceptionMessage,
                            Category = "PrintAction",
                        });
                        return printSchedulerResult;
                    }
                    // PrinterInfo is read only when the service returned no exception message.
                    printSchedulerResult.Model = response.PrinterInfo.Model;
                    printSchedulerResult.Name = response.PrinterInfo.Name;
                    printSchedulerResult.Port = response.PrinterInfo.Port;
                    printSchedulerResult.Location = response.PrinterInfo.Location;
                    printSchedulerResult.Comment = response.PrinterInfo.Comment;
                    printSchedulerResult.Status = ActionStatus.Success;
                    return printSchedulerResult;
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation produces a Cancelled result with no exception and no messages.
                return new GetPrinterResult() { Status = ActionStatus.Cancelled };
            }
            catch (EndpointNotFoundException ex)
            {
                ServiceConnectionException exception = new ServiceConnectionException("Print Scheduler could not be reached.", ex);
                return new GetPrinterResult()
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
                return new GetPrinterResult()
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
