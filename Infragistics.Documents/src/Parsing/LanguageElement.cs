/*
 * Lists the broad kinds of lexical element that tokens can be classified as. Undefined comes
 * first, so it is the value of a default-initialized LanguageElement.
 */
using Infragistics.Documents.Parsing;
using Infragistics.Documents.Lexing;
using Infragistics.Documents.Tagging;
using Infragistics.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Documents.Parsing
{
	public enum LanguageElement
	{
		Undefined,

		Comment,
		NewLine,
		Whitespace,
		ReservedKeyword,
		ContextSensitiveKeyword,
		Identifier,
		StringLiteral,
		NumericLiteral,
		DateLiteral,
		Operator,
		Punctuation,
		Unrecognized,
		EndOfStream,

		Custom,
	}
}
