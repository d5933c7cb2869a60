/*
 * Reply that carries one printer's details as a PrinterContract, along with the BaseResponse error
 * fields.
 */
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class GetPrinterResponse : BaseResponse
	{

		[DataMember(IsRequired = true)]
		public PrinterContract PrinterInfo
		{
			get;
			set;
		}
	}
}
