using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	[DataContract]
	public class GetPrinterInfoRequest : BaseRequest
	{

		/// <summary>
		/// The printer to look up. Its details come back in GetPrinterResponse.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string PrinterName 
		{
			get;
			set;
		}
	}
}
