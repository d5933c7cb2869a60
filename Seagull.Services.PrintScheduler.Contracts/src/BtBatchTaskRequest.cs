/*
 * Request that wraps one PrintSchedulerBTXMLTask and implements IExtensibleDataObject itself
 * instead of deriving from BaseRequest.
 */
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class BtBatchTaskRequest :IExtensibleDataObject
	{

		[DataMember()]
		public PrintSchedulerBTXMLTask BtBatchTask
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
