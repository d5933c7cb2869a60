using Infragistics.Documents;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Values representing the severity of a diagnostic.
	/// </summary>
	public enum DiagnosticSeverity
	{
		/// <summary>
		/// The diagnostic represents a significant problem which may make the code invalid.
		/// </summary>
		Error = 0,
		
		/// <summary>
		/// The diagnostic represents a problem which should generally be avoided, but will
		/// not make the code invalid.
		/// </summary>
		Warning,
		
		/// <summary>
		/// The diagnostic provides information which generally should not be considered a
		/// problem with the code.
		/// </summary>
		Information,
	}
}
