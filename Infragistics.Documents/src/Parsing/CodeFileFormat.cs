namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Values which specify the language format of a code file.
	/// </summary>
	public enum CodeFileFormat
	{
		/// <summary>
		/// CSharp code file format.
		/// </summary>
		CSharp = 0,

		/// <summary>
		/// VB.NET code file format
		/// </summary>
		VisualBasic,
	}
}
