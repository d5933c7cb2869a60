namespace Infragistics.Documents
{
	/// <summary>
	/// Describes the character sequence used for new lines.
	/// </summary>
	public enum NewLineSequence
	{
		/// <summary>
		/// The new line sequence of the environment.
		/// </summary>
		EnvironmentNewLine = 0,

		/// <summary>
		/// A line feed character.
		/// </summary>
		LineFeed,

		/// <summary>
		/// A carriage return character.
		/// </summary>
		CarriageReturn,

		/// <summary>
		/// A carriage return followed by a line feed.
		/// </summary>
		CarriageReturnAndLineFeed
	}
}
