using System;

namespace Infragistics.Documents.Parsing
{
	public enum SyntaxRuleType
	{
		/// <summary>
		/// Indicates that the rule will match anything without advancing to another rule.
		/// </summary>
		Empty,

		/// <summary>
		/// A rule that matches one rule except where another rule matches.
		/// </summary>
		Exception,

		/// <summary>
		/// Represents either a <see cref="TerminalSymbol"/> or a <see cref="SyntaxRule"/> for a non-terminal, i.e. a reference to another symbol.
		/// </summary>
		Factor,

		/// <summary>
		/// A reference to another rule by symbol, resolved by name.
		/// </summary>
		SymbolReference,

		/// <summary>
		/// Matches exactly one of several child rules.
		/// </summary>
		Alternation,

		/// <summary>
		/// Matches child rules in sequence.
		/// </summary>
		Concatenation,

		/// <summary>
		/// Matches its child zero or one time.
		/// </summary>
		Optional,

		/// <summary>
		/// Matches its child zero or more times.
		/// </summary>
		Repetition,
	}

	/// <summary>
	/// A bit-flags enum, so modes combine with bitwise OR.
	/// </summary>
	[Flags]
	public enum SyntaxTreePruningMode
	{
		/// <summary>
		/// Do not alter the syntax tree in any way, even if the syntax rules declared a mode other than <see cref="None"/>
		/// </summary>
		None = 0,

		/// <summary>
		/// Prune nodes based on how many children they have.
		/// </summary>
		BasedOnChildren = 1<<0,

		/// <summary>
		/// Prune nodes based on their rule name.
		/// </summary>
		BasedOnName = 1<<1,

		/// <summary>
		/// Uses both <see cref="BasedOnChildren"/> and <see cref="BasedOnName"/>
		/// </summary>
		BasedOnChildrenAndName = BasedOnChildren | BasedOnName,
	}
}
