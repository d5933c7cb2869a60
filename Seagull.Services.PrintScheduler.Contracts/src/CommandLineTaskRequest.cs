/*
 * Request whose only data member is a single command-line string, with ExtensionData keeping
 * unrecognized members.
 */
using System.Runtime.Serialization;
using System.ServiceModel;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class CommandLineTaskRequest  : IExtensibleDataObject
	{

		[DataMember]
		public string CommandLine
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
