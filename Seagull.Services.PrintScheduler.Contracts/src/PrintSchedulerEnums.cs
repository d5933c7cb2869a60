using System.Runtime.Serialization;


namespace Seagull.Services.PrintScheduler.Contracts
{
	/// <summary>
	/// Database delimiter type enum.
	/// </summary>
    [DataContract]
    public enum DatabaseDelimitation
    {
		//Reimplementation of unknown, but don't want it to be what '0' is for all the generic enums:
		[EnumMember]
		MixedQuoteAndComma = 0,
		[EnumMember]
		QuoteAndComma = 1,
		[EnumMember]
		Comma = 2,
		[EnumMember]
		Tab = 3,
		[EnumMember]
		Custom = 4,
		[EnumMember]
		FixedWidth = 5,
		[EnumMember]
		CustomRegEx = 6,
		[EnumMember]
		LineBreak = 7,
		[EnumMember]
		SemiColon = 8,
		[EnumMember]
		NumberOfCharacters = 9,
		[EnumMember]
		Delineated = 10,
		[EnumMember]
		NumberOfBytes = 11,
		/// <summary>
		/// Unknown is -1 rather than 0, so 0 stays a real delimiter. Numbers are sent on the wire,
		/// so existing values must never be renumbered.
		/// </summary>
		[EnumMember]
		Unknown = -1,
    }
	/// <summary>
	/// Box Printing Method
	/// </summary>
	[DataContract]
	public enum BoxPrintMethod
	{

		[EnumMember]
		RasterGraphics = 0,
		[EnumMember]
		DeviceLines = 1,
		[EnumMember]
		DeviceBox = 2,
		[EnumMember]
		Auto = 3


	}
	/// <summary>
	/// Color depth for an exported image.
	/// </summary>
	[DataContract]
	public enum ColorDepth
	{

		[EnumMember]
		Mono = 0,
		[EnumMember]
		ColorDepth16 = 1,
		[EnumMember]
		ColorDepth256 = 2,
		/// <summary>
		/// The value 3 is skipped, so these values cannot be treated as a continuous range.
		/// </summary>
		[EnumMember]
		ColorDepth24bit = 4


	}
	/// <summary>
	/// Ellipse Print Method.
	/// </summary>
	[DataContract]
	public enum EllipsePrintMethod
	{
		[EnumMember]
		RasterGraphics = 0,
		[EnumMember]
		DeviceEllipses = 1,
		/// <summary>
		/// Auto here is 2, while in BoxPrintMethod it is 3, so the values are not interchangeable
		/// between these enums.
		/// </summary>
		[EnumMember]
		Auto = 2
	}
}
