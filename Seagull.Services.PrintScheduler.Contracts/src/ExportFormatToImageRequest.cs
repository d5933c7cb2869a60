/*
 * Request that wraps one PrintSchedulerExportFormatToImageTask. Unlike the print-preview request,
 * its task member is not marked required.
 */
using System.ServiceModel.Channels;
using System.Runtime.Serialization;



namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class ExportFormatToImageRequest :IExtensibleDataObject
	{
	

		[DataMember()]
		public PrintSchedulerExportFormatToImageTask ExportFormatToImageTask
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
