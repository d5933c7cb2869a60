namespace Infragistics.Documents.Tagging
{
	using Infragistics.Documents.Parsing;
	
	/// <summary>
	/// Represents a tag from a tokenizer.
	/// </summary>
	public class TokenTag : ITokenTag
	{
		public TokenTag(Token token)
		{
			// The token is stored without any check for null.
			this.Token = token;
		}

		public Token Token { get; private set; }
	}
}
