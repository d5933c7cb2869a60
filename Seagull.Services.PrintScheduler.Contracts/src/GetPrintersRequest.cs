/*
 * Request with no parameters. Only ExtensionData is inherited from BaseRequest.
 */
using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class GetPrintersRequest  : BaseRequest
	{
		
	}
}
