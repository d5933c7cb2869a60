namespace Infragistics.Documents
{
	/// <summary>
	/// Describes kinds of word locations to use with TextDocument.ScanWord.
	/// </summary>
	public enum WordScanType
	{
		/// <summary>
		/// Indicates that the word to the left of the specified location should be returned. 
		/// If the location is in the middle of a word, then that word is returned. If the location is in the middle
		/// of a word, but closer to the end of the word, then that word is still returned. If the location not
		/// in the middle of a word, and whitespace exists between that location and the previous word, then an 
		/// empty range is returned.
		/// </summary>
		CurrentWordEnd,

		/// <summary>
		/// Indicates that the word to which the specified location is closest should be returned. 
		/// If the location is in the middle of a word, then the beginning of the word is returned. If the location
		/// isn't in the middle of a word, but is closer to the end than the beginning, then the beginning of the next
		/// word is returned.
		/// </summary>
		CurrentWordStart,

		/// <summary>
		/// Indicates that the word to the right of the specified location should be returned. 
		/// If the location is in the middle of a word, then that word is returned. If the location is in the middle
		/// of a word, but closer to the end of the word, then that word is still returned. If the location not
		/// in the middle of a word, and whitespace exists between that location and the next word, then an 
		/// empty range is returned.
		/// </summary>
		NextWordEnd,

		/// <summary>
		/// Indicates that the word to the right of the specified location should be returned. 
		/// If the location is in the middle of a word, then the beginning of the next word is returned. 
		/// If the location not in the middle of a word, and whitespace exists between that location and the next word, 
		/// then an empty range is returned.
		/// </summary>
		NextWordStart,

		/// <summary>
		/// Indicates that the word to the left of the specified location should be returned. 
		/// If the location is in the middle of a word, then that word is returned. If the location not
		/// in the middle of a word, and whitespace exists between that location and the previous word, then an 
		/// empty range is returned.
		/// </summary>
		PreviousWordEnd,

		/// <summary>
		/// Indicates that the word to the left of the specified location should be returned. 
		/// If the location is in the middle of a word, then the beginning of the word is returned. 
		/// If the location not in the middle of a word, and whitespace exists between that location and the previous word, 
		/// then an empty range is returned.
		/// </summary>
		PreviousWordStart
	}
}
