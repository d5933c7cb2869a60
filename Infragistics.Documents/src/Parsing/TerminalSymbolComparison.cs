/*
 * Selects how a terminal symbol matches: literal, case-insensitive literal, or regular expression.
 */
namespace Infragistics.Documents.Parsing
{
	public enum TerminalSymbolComparison
	{
		Literal,
		LiteralIgnoreCase,
		RegularExpression,
	}
}
