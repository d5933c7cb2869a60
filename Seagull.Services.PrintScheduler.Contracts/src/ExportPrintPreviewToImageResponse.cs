/*
 * Reply for a print-preview export. The returned task is marked required, so deserialization fails
 * when it is absent.
 */
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class ExportPrintPreviewToImageResponse : TaskResponse
    {
		[DataMember(IsRequired = true)]
		public PrintSchedulerExportPrintPreviewToImageTask ExportPrintPreviewToImageTask
		{
			get;
			set;
		}

	}
}
