namespace Infragistics.Documents
{
	/// <summary>
	/// Specifies how a TextDocumentRun should be classified.
	/// </summary>
	public enum Classification
	{
		/// <summary>
		/// A classification for comments.
		/// </summary>
		Comment = 0,

		/// <summary>
		/// A classification for literal date references.
		/// </summary>
		DateLiteral,

		/// <summary>
		/// A special classification used to underline errors in the code.
		/// </summary>
		DiagnosticError,

		/// <summary>
		/// A special classification used to underline informational items in the code.
		/// </summary>
		DiagnosticInformation,

		/// <summary>
		/// A special classification used to underline warnings in the code.
		/// </summary>
		DiagnosticWarning,
		
		/// <summary>
		/// A classification to mark the beginning of a doc comment.
		/// </summary>
		DocCommentStart,

		/// <summary>
		/// A tag part of a doc comment (e.g. &lt;summary>).
		/// </summary>
		DocCommentTag,

		/// <summary>
		/// Text for a doc comment (e.g the text between the &lt;summary> and &lt;/summary> tags).
		/// </summary>
		DocCommentText,

		/// <summary>
		/// A classification for identifiers (i.e. class names, property names, variables, etc.).
		/// </summary>
		Identifier,

		/// <summary>
		/// A classification for keywords.
		/// </summary>
		Keyword,

		/// <summary>
		/// A classification for numbers.
		/// </summary>
		NumericLiteral,

		/// <summary>
		/// A classification for operators.
		/// </summary>
		Operator,

		/// <summary>
		/// A classification for preprocessor directives.
		/// </summary>
		PreprocessorDirective,

		/// <summary>
		/// Text for a preprocessor directive (e.g. text after the #define). If the directive
		/// does not support free form text (like a #if) then nothing will be tagged with this 
		/// classification.
		/// </summary>
		PreprocessorDirectiveText,

		/// <summary>
		/// A classification for punctuation.
		/// </summary>
		Punctuation,

		/// <summary>
		/// A classification for literal strings.
		/// </summary>
		StringLiteral,

		/// <summary>
		/// A special classification which indicates that run of code hasn't been defined
		/// </summary>
		Undefined,

		/// <summary>
		/// A classification for characters which were not recognized when the code was lexed.
		/// </summary>
		Unrecognized,

		/// <summary>
		/// A classification for spaces and tabs.
		/// </summary>
		Whitespace
	}
}
