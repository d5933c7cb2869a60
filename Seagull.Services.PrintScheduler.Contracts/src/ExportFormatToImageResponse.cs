/*
 * Reply for a format-to-image export, which returns the task object alongside the fields from
 * TaskResponse.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class ExportFormatToImageResponse : TaskResponse 
    {
	
		[DataMember()]
		public PrintSchedulerExportFormatToImageTask ExportFormatToImageTask
		{
			get;
			set;
		}

	}
}
