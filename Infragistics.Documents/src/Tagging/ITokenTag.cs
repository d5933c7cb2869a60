/*
 * A tag that carries the token for its tagged span.
 */
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Tagging
{
	public interface ITokenTag : ITag
	{
		Token Token { get; }
	}
}
