using System.ServiceModel.Channels;
using System.Runtime.Serialization;



namespace Seagull.Services.PrintScheduler.Contracts
{
	/// <summary>
	/// Resolution properties. Optionally either set the dpi (or DPI) OR set the
	/// width and height to set resolution for an image
	/// </summary>
	[DataContract]
	public class ResolutionProperties
	{
		/// <summary>
		/// Set either Height and Width or DPI, not both, as the summary above states.
		/// </summary>
		[DataMember]
		public int Height
		{
			get;
			set;
		}
		[DataMember]
		public int Width
		{
			get;
			set;
		}
		[DataMember]
		public int DPI
		{
			get;
			set;
		}

		[DataMember]
		public ImageResolution ImageResolution
		{
			get;
			set;
		}
	}
}
