/*
 * Gives a syntax tree's language and its text document snapshot.
 */
namespace Infragistics.Documents.Parsing
{
	internal interface ISyntaxTree
	{
		LanguageBase Language { get; }

		TextDocumentSnapshot Snapshot { get; }
	}
}
