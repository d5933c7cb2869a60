/*
 * Leaf parse-tree nodes that each wrap one lexer token, optionally preceded by leading ignored
 * content held as a separate node. Nodes are made through Create, which adds the IsIncludedInTree
 * and IncludeFirstParentNonTerminal flags and asks the grammar for the instance. Attaching
 * diagnostics or annotations, or replacing the ignored content, builds a new node the same way.
 * Length and text cover the ignored content followed by the token.
 */
using System;
using System.Text;
using Infragistics.Documents.Lexing;


namespace Infragistics.Documents.Parsing
{
	internal class TerminalSyntaxNode : SyntaxNodeInternal
	{
		/// <summary>
		/// The same two flags that Create ORs into every terminal node.
		/// </summary>
		public const SyntaxNodeFlags ConstantFlags = SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal;
		private readonly LexerToken _token;



		public TerminalSyntaxNode(LexerToken token, SyntaxNodeFlags flags, Diagnostic[] errors, SyntaxAnnotation[] annotations)
			: base(flags, errors, annotations)
		{
			_token = token;
		}



		/// <summary>
		/// Writes only the token. The subclass override writes the leading ignored content first.
		/// </summary>
		public override void AppendText(StringBuilder builder, ref bool skipNextIgnoredContent)
		{
			builder.Append(_token.Text);
		}

		public sealed override SyntaxNodeInternal AttachAnnotations(Grammar grammar, SyntaxAnnotation[] annotations)
		{
			return Create(grammar, _token, this.LeadingIgnoredContent, this.Flags, this.GetDiagnostics(), annotations);
		}

		public sealed override SyntaxNodeInternal AttachDiagnostics(Grammar grammar, Diagnostic[] errors)
		{
			return Create(grammar, _token, this.LeadingIgnoredContent, this.Flags, errors, this.GetAnnotations());
		}

		public sealed override int ChildCount
		{
			get { return 0; }
		}

		/// <summary>
		/// A leaf has no children, so any index is out of range; in builds where the debug failure
		/// does not stop execution, the result is null.
		/// </summary>
		public sealed override SyntaxNodeInternal GetChild(int index)
		{
			Utilities.DebugFail("The index is out of range.");
			return null;
		}

		public override TerminalSyntaxNode GetFirstTerminalNode()
		{
			return this;
		}

		public sealed override bool IsTerminal
		{
			get { return true; }
		}

		/// <summary>
		/// Example: a 3-character token with 2 characters of leading ignored content gives a Length
		/// of 5.
		/// </summary>
		public override int Length
		{
			get { return _token.Length + this.LeadingIgnoredContentLength; }
		}

		/// <summary>
		/// A leaf has no child nodes to replace, so the node is returned unchanged.
		/// </summary>
		public override SyntaxNodeInternal ReplaceNodes(Grammar grammar, int nodeIndex, int nodesToRemove, SyntaxNodeInternal[] newNodes)
		{
			Utilities.DebugFail("The index is out of range.");
			return this;
		}

		public override ushort SymbolId
		{
			// The symbol id comes from the token, unlike nonterminals, which store their own.
			get { return _token.TerminalSymbolId; }
		}

		public override string ToString()
		{
			return _token.ToString();
		}



		public static TerminalSyntaxNode Create(
			Grammar grammar,
			LexerToken token,
			SyntaxNodeInternal leadingIgnoredContent,
			SyntaxNodeFlags flags = SyntaxNodeFlags.None,
			Diagnostic[] errors = null,
			SyntaxAnnotation[] annotations = null)
		{
			// We need these standard flags onto all terminal nodes.
			flags |= SyntaxNodeFlags.IsIncludedInTree | SyntaxNodeFlags.IncludeFirstParentNonTerminal;

			return grammar.GetTerminalSyntaxNode(token, leadingIgnoredContent, flags, errors, annotations);
		}

		public string GetTokenText(Grammar grammar)
		{
			return _token.GetTokenText(grammar);
		}

		/// <summary>
		/// If the content is the same reference, this node is returned and no new node is built.
		/// </summary>
		public TerminalSyntaxNode ReplaceLeadingIgnoredContent(Grammar grammar, SyntaxNodeInternal leadingIgnoredContent)
		{
			if (ReferenceEquals(leadingIgnoredContent, this.LeadingIgnoredContent))
				return this;

			return TerminalSyntaxNode.Create(grammar, _token, leadingIgnoredContent, this.Flags, this.GetDiagnostics(), this.GetAnnotations());
		}

		/// <summary>
		/// Replaces a node nested inside the leading ignored content. If that content comes back as
		/// the same instance, nothing changed and this node is returned; otherwise a new terminal
		/// is built around the new content. Without ignored content there is nothing to search, so
		/// this node is returned.
		/// </summary>
		public SyntaxNodeInternal ReplaceNodeInIgnoredContent(Grammar grammar, int nodeStartIndexWithinIgnoredContent, SyntaxNodeInternal oldNode, SyntaxNodeInternal newNode, Func<SyntaxNodeInternal, SyntaxNodeInternal, bool> nodeMatchCondition)
		{
			var oldInheritedContent = this.LeadingIgnoredContent;

			if (oldInheritedContent == null)
			{
				Utilities.DebugFail("We should have LeadingIgnoredContent here.");
				return this;
			}

			SyntaxNodeInternal newInheritedContent = oldInheritedContent.ReplaceNestedNode(grammar, nodeStartIndexWithinIgnoredContent, oldNode, newNode, nodeMatchCondition, false);

			if (ReferenceEquals(newInheritedContent, oldInheritedContent))
				return this;

			return this.ReplaceLeadingIgnoredContent(grammar, newInheritedContent);
		}



		/// <summary>
		/// The base class never has ignored content; only TerminalWithLeadingIgnoredContent
		/// overrides this.
		/// </summary>
		public virtual SyntaxNodeInternal LeadingIgnoredContent
		{
			get { return null; }
		}

		/// <summary>
		/// Zero when there is no ignored content, so Length reduces to the token length.
		/// </summary>
		public int LeadingIgnoredContentLength
		{
			get
			{
				var ignoredContent = this.LeadingIgnoredContent;
				return ignoredContent != null ? ignoredContent.Length : 0;
			}
		}

		public LexerToken Token
		{
			get { return _token; }
		}



		#region TerminalWithLeadingIgnoredContent

		public sealed class TerminalWithLeadingIgnoredContent : TerminalSyntaxNode
		{
			private SyntaxNodeInternal _leadingIgnoredContent;

			public TerminalWithLeadingIgnoredContent(LexerToken token, SyntaxNodeInternal leadingIgnoredContent, SyntaxNodeFlags flags, Diagnostic[] errors, SyntaxAnnotation[] annotations)
				: base(token, flags, errors, annotations)
			{
				_leadingIgnoredContent = leadingIgnoredContent;
			}

			public override void AppendText(StringBuilder builder, ref bool skipNextIgnoredContent)
			{
				// A pending skip suppresses this node's ignored content once, and clearing the
				// flag lets later terminals write theirs.
				if (skipNextIgnoredContent == false)
				{
					_leadingIgnoredContent.AppendText(builder, ref skipNextIgnoredContent);
				}
				else
					skipNextIgnoredContent = false;

				base.AppendText(builder, ref skipNextIgnoredContent);
			}

			public override SyntaxNodeInternal LeadingIgnoredContent
			{
				get { return _leadingIgnoredContent; }
			}
		}

		#endregion //TerminalWithLeadingIgnoredContent
	}
}
