/*
 * Fetches from the print scheduler service the list of printers it can print to, and turns every
 * outcome into a GetPrintersResult instead of throwing. The base action calls OnRun, either on a
 * background task through Run or directly through RunSynchronous. OnRun makes one request and
 * reads one response, with no polling. Cancellation, an unreachable service, a service-reported
 * error and any other exception each map to a Cancelled or Failure status.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Represents an action to retrieve a list of printers that the print scheduler can print to.
    /// </summary>
    public class GetPrintersAction : PrintSchedulerAction<GetPrintersResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPrintersAction"/> class.
        /// </summary>
        public GetPrintersAction()
        { /* do nothing */ }

        protected override GetPrintersResult OnRun(CancellationToken token)
        {
            try
            {
                Contracts.GetPrintersRequest request = new Contracts.GetPrintersRequest();
                // The using block disposes the client on every exit, including the early failure
                // return and any exception thrown by the service call.
                using (PrintSchedulerServiceClient client = GetPrintSchedulerClient())
                {
                    // RunSynchronous passes CancellationToken.None, so this check applies only to
                    // background runs. The token is checked once, before the call; a cancel
                    // requested while GetPrinters is running does not stop the result from being
                    // returned.
                    if (token != CancellationToken.None)
                    {
                        token.ThrowIfCancellationRequested();
                    }

                    Contracts.GetPrintersResponse response = client.GetPrinters(request);
                    GetPrintersResult printSchedulerResult = new GetPrintersResult();

                    // check for an exception message from the service, throw an exception if it is present.
                    if (!string.IsNullOrEmpty(response.ExceptionMessage))
                    {
                        // The result is marked as failed and Printers stays null on this
                        // path.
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
                    // Printers takes the response's list reference as is.
                    printSchedulerResult.Printers = response.Printers;
                    printSchedulerResult.Status = ActionStatus.Success;
                    return printSchedulerResult;
                }
            }
            catch (OperationCanceledException)
            {
                // Reached only from the ThrowIfCancellationRequested check above. The result
                // carries no messages and no exception.
                return new GetPrintersResult() { Status = ActionStatus.Cancelled };
            }
            catch (EndpointNotFoundException ex)
            {
                // This catch must stay ahead of the general Exception catch, because
                // EndpointNotFoundException derives from Exception. The wrapper keeps the original
                // exception as its inner exception.
                ServiceConnectionException exception = new ServiceConnectionException("Print Scheduler could not be reached.", ex);
                return new GetPrintersResult()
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
                // Any other failure becomes a Failure result with an error message whose ID is 0,
                // so callers check Status rather than catching.
                return new GetPrintersResult()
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
