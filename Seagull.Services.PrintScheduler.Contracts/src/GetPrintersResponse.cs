/*
 * Reply that lists printer names as plain strings. The list must be present when the reply is
 * deserialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class GetPrintersResponse : BaseResponse
	{

		[DataMember(IsRequired = true)]
		public List<string> Printers 
		{
			get;
			set;
		}
	}
}
