namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Enumeration of errors that can occur while loading grammar definition.
	/// </summary>
	public enum EbnfLoadErrorReason
	{
		/// <summary>
		/// 'Attributes' statement is not allowed within a rule. Attribute blocks must appear at either the top of the grammar definition or within a declaration.
		/// </summary>
		AttributeBlockWithinRule,

		/// <summary>
		/// Contradictory exception rule. For exception rules a contradictory syntactic exception exists.
		/// </summary>
		ContradictorySyntacticException,

		/// <summary>
		/// The default lexer state should not have any exit symbols. During initial design throwing an exception so users are aware before an infinite loop can occur.
		/// </summary>
		DefaultLexerStateCannotHaveExitSymbols,

		/// <summary>
		/// Any two terminal or non-terminal symbols may not have the same name.
		/// </summary>
		DuplicateSymbolName,

		/// <summary>
		/// Duplicate rules exist for an exception lexer state.
		/// </summary>
		DuplicateLexerStateName,

		/// <summary>
		/// The grammar definition is empty.
		/// </summary>
		EmptyGrammarDefinition,

		/// <summary>
		/// The EOS symbol cannot be referenced in the grammar definition. It defined exclusively in grammar definition.
		/// </summary>
		EndOfStreamSymbolReferenced,

		/// <summary>
		/// Grammar properties statement are only allowed at the top of the grammar definition.
		/// </summary>
		GrammarPropertiesNotAtTop,

		/// <summary>
		/// Expressions must have balanced grouping symbols.
		/// </summary>
		GroupingSymbolMismatch,

		/// <summary>
		/// The Insignificant symbol cannot be referenced in the grammar definition. It defined exclusively for things like whitespace, comments, etc.
		/// </summary>
		InsignificantSymbolReferenced,

		/// <summary>
		/// An invalid value has been applied to a grammar property.
		/// </summary>
		InvalidPropertyValue,

		/// <summary>
		/// The terminal symbol has an improperly defined regular expression.
		/// </summary>
		InvalidRegularExpression,

		/// <summary>
		/// A symbol must not be `empty`, must start with a letter and must not contain any whitespace characters.
		/// </summary>
		InvalidSymbolName,

		/// <summary>
		/// Invalid syntactic exception. At this time we don't want to allow a non-terminal symbol to contain a dot '.' because it just complicates things.
		/// </summary>
		InvalidSyntacticException,

		/// <summary>
		/// Grammar used to parse grammar definition is improperly formed
		/// </summary>
		InvalidXml,

		/// <summary>
		/// Terminal symbol defined in an exception lexer state cannot be a reserved symbol.
		/// </summary>
		LexerStateCannotHaveSpecialSymbols,

		/// <summary>
		/// Any production must contain the assignment symbol. For the current grammar its `:` or `#`.
		/// </summary>
		MissingAssignmentSymbol,

		/// <summary>
		/// When using Decl symbols, a Decl symbol needs to exist in the grammar.
		/// </summary>
		MissingDeclaration,

		/// <summary>
		/// For the scanner.cs it was always expected that a Puncuation character '.' existed at the end of declarations and productions statements.
		/// </summary>
		MissingEndOfStatement,

		/// <summary>
		/// A required `name` property is missing from a statement (usually a declaration/).
		/// </summary>
		MissingNameProperty,

		/// <summary>
		/// All EBNF grammar statements require an operator symbol (i.e. :, #).
		/// </summary>
		MissingOperator,

		/// <summary>
		/// A missing value to go along with a `value` grammar property.
		/// </summary>
		MissingValue,

		/// <summary>
		/// A `value` property is required when extended the rules listed in the grammar definition.
		/// </summary>
		MissingValueProperty,

		/// <summary>
		/// Multiple lexer states is not yet supported.
		/// </summary>
		MultipleLexerStates,

		/// <summary>
		/// A production with an open literal string symbol (`); needs to be closed (').
		/// </summary>
		OpenLiteralString,

		/// <summary>
		/// The start symbol cannot be referenced in the grammar definition, however, you can declare it.
		/// </summary>
		StartSymbolIsReferenced,

		/// <summary>
		/// EBNF XML tags MUST follow the W3C validation rules for XML, for more info see http://www.w3c.org/.
		/// </summary>
		UnbalancedXmlTag,

		/// <summary>
		/// When using Decl symbols, a Decl symbol needs to exist in the grammar before its referenced as a terminal or non-terminal symbol.
		/// </summary>
		UndeclaredReference,

		/// <summary>
		/// Assignment symbol (`:` or `#`) has been use inappropriately.
		/// </summary>
		UnexpectedAssignmentSymbol,

		/// <summary>
		/// An unexpected identifier or symbol name which was improperly defined. For example, nothing is placed between a grouping symbol
		/// like '[]' instead of "contents".
		/// </summary>
		UnexpectedIdentifier,

		/// <summary>
		/// An unexpected operator IE ranges that are not supported. A range is different then a range of symbols.
		/// </summary>
		UnexpectedOperator,

		/// <summary>
		/// The contents of the grammar definition file were not recognized and/or could be properly formed.
		/// </summary>
		UnrecognizedContent,

		/// <summary>
		/// A rule which references a terminal or non-terminal symbol which was not defined in the grammar definition.
		/// </summary>
		UnrecognizedSymbolReferenced,

		/// <summary>
		/// An unrecognized attribute in an XML tag. For more information about the attribute support for each tag refer to the XSD schema.
		/// </summary>
		UnrecognizedXmlAttribute,

		/// <summary>
		/// Unrecognized XML tag. See the XSD schema for all supported XML tags.
		/// </summary>
		UnrecognizedXmlTag,
	}
}
