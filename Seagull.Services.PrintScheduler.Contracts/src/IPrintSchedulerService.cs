/*
 * Declares the print scheduler's WCF service contract: start, stop, settings, and paired
 * operations. In each pair, a request call returns a response type, and a matching Get call takes
 * a Guid and returns that same response type. GetTaskStatus and RemoveTask also take a Guid, and
 * GetPrinters, GetPrinterInfo and GetPrintServiceInfo answer directly.
 */
using System;
using System.ServiceModel;

namespace Seagull.Services.PrintScheduler.Contracts
{
    [ServiceContract]
    public interface IPrintSchedulerService
    {
        #region Service Start, Stop, Settings

        [OperationContract]
        void Start();

        [OperationContract]
        void Stop(int timeout, bool forceTerminate);

        /// <summary>
        /// [OperationContract] is placed on each accessor, so WCF exposes the getter and the setter
        /// as two separate operations, named get_ServiceSettings and set_ServiceSettings.
        /// </summary>
        ServiceSettingsContract ServiceSettings
        {
            [OperationContract]
            get;
            [OperationContract]
            set;
        }

        #endregion

        [OperationContract]
        CommandLineTaskResponse ProcessCommandLine(CommandLineTaskRequest commandLineRequest);

        [OperationContract]
        BtBatchTaskResponse SubmitBtBatch(BtBatchTaskRequest request);

        [OperationContract]
        BtBatchTaskResponse GetBtBatchTask(Guid taskID);

        [OperationContract]
        PrintTaskResponse Print(PrintTaskRequest request);

        /// <summary>
        /// Like the other Get operations that take a Guid, this returns the same response type as
        /// its request call (here PrintTaskResponse from Print).
        /// </summary>
        [OperationContract]
        PrintTaskResponse GetPrintTask(Guid id);

        [OperationContract]
        GetLabelResponse RequestFormatInformation(GetLabelInfoRequest request);

        [OperationContract]
        GetLabelResponse GetFormatInformation(Guid id);

        [OperationContract]
        ExportFormatToImageResponse ExportFormatToImage(ExportFormatToImageRequest request);

        [OperationContract]
        ExportFormatToImageResponse GetExportedFormatImage(Guid id);

        [OperationContract]
        ExportPrintPreviewToImageResponse ExportPrintPreviewToImages(ExportPrintPreviewToImageRequest request);

        [OperationContract]
        ExportPrintPreviewToImageResponse GetExportedPrintPreviewImages(Guid id);

        [OperationContract]
        GetPrintersResponse GetPrinters(GetPrintersRequest request);

        [OperationContract]
        GetPrinterResponse GetPrinterInfo(GetPrinterInfoRequest request);

        /// <summary>
        /// Returns one of the six PrintSchedulerTaskStatus members, from Created (0) to Timeout
        /// (5).
        /// </summary>
        [OperationContract]
        PrintSchedulerTaskStatus GetTaskStatus(Guid taskID);

        [OperationContract]
        void RemoveTask(Guid id);

        [OperationContract]
        PrintServiceInfo GetPrintServiceInfo();

        [OperationContract]
        LoadServiceSettingsDocumentResponse LoadServiceSettingsDocument(LoadServiceSettingsDocumentRequest request);
    }
}
