/*
 * Reply for a command-line task that adds nothing to TaskResponse.
 */
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class CommandLineTaskResponse : TaskResponse
	{

	}
}
