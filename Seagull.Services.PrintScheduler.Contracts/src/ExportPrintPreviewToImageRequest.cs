/*
 * Request that wraps one PrintSchedulerExportPrintPreviewToImageTask. The task is marked
 * IsRequired, so DataContractSerializer rejects an incoming message that omits it.
 */
using System.Runtime.Serialization;
using System.ServiceModel;



namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class ExportPrintPreviewToImageRequest :IExtensibleDataObject
	{

		[DataMember(IsRequired = true)]
		public PrintSchedulerExportPrintPreviewToImageTask ExportPrintPreviewToImageTask
		{
			get;
			set;
		}
        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }
    }
}
