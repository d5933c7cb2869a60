namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Types of grammar warnings.
	/// </summary>
	public enum GrammarWarningType
	{
		/// <summary>
		/// Grammar is ambugious, not all files will parse as expected.
		/// </summary>
		Ambiguity,

		/// <summary>
		/// Continous exception rule.
		/// </summary>
		ComplexNonTerminalSymbol,

		/// <summary>
		/// Grammar is flawed.
		/// </summary>
		SymbolCannotBeParsed,

		/// <summary>
		/// Extra grammar was defined when not needed; this should be optimized. This is not an important warning.
		/// </summary>
		UnnecessarySyntaxRule,
	}
}
