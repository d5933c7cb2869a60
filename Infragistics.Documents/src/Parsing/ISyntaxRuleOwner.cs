namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Implemented by a type that owns a <see cref="SyntaxRule"/>
	/// </summary>
	internal interface ISyntaxRuleOwner
	{
		/// <summary>
		/// The non-terminal symbol whose rule this owner holds.
		/// </summary>
		NonTerminalSymbol NonTerminalSymbol { get; }
	}
}
