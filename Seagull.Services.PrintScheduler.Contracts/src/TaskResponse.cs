/*
 * Base reply for task operations. It adds the task's Guid and a print engine error code to the
 * exception fields from BaseResponse.
 */
namespace Seagull.Services.PrintScheduler.Contracts
{
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System;


	/// <summary>
	///Base class for Task Responses.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TaskResponse : BaseResponse
	{
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Guid ID
		{
			get;
			set;
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PrintEngineExceptionErrorCode PrintEngineExceptionErrorCode
        {
            get;
            set;
        }


        public TaskResponse()
            : base()
        {
            // A newly constructed response starts at Unknown. DataContractSerializer skips
            // constructors when it deserializes, so a received message that lacks this member
            // keeps the enum's zero value instead.
            PrintEngineExceptionErrorCode = PrintEngineExceptionErrorCode.Unknown;
        }
	}
}
