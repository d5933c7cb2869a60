/*
 * Result of validating a syntactic exception: valid, or invalid because of recursive rules.
 */
namespace Infragistics.Documents.Parsing
{
	internal enum SyntacticExceptionValidationResult
	{
		Valid,
		InvalidRecursiveRules,
	}
}
