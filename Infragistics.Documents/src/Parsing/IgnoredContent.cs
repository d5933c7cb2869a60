using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A structure representing ignored text
	/// </summary>
	/// <seealso cref="TokenSyntaxNode.IgnoredContent"/>
	public struct IgnoredContent : IEquatable<IgnoredContent>
	{
		#region Private Members

		private readonly SyntaxNodeInternal _node;
		private readonly SyntaxNode _terminal;

		private readonly int _offset;

		#endregion Private Members

		#region Constructor

		internal IgnoredContent(SyntaxNode token, SyntaxNodeInternal node, int offset)
		{
			this._terminal = token;
			this._node = node;

			this._offset = offset;
		}

		#endregion Constructor

		#region Base Class Overrides

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			if ((obj is IgnoredContent) == false)
				return false;

			return this.Equals((IgnoredContent)obj);
		} 

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// Combines the same fields that Equals compares, so equal values give equal hashes.
			int hash = 0;

			if (_terminal != null)
				hash ^= _terminal.GetHashCode();

			if (_node != null)
				hash ^= _node.GetHashCode();

			// The offset is shifted so that small offsets do not cancel the low bits of the node
			// hashes.
			hash ^= _offset << 8;

			return hash;
		} 

		/// <summary>
		/// Returns the text of this <see cref="IgnoredContent"/>.
		/// </summary>
		public override string ToString()
		{
			return this.GetText();
		}
		#endregion Base Class Overrides

		#region Operators

		/// <summary>
		/// Determines if two instances of <see cref="IgnoredContent"/> are equal.
		/// </summary>
		/// <param name="ignoredContent1">The first instance.</param>
		/// <param name="ignoredContent2">The second instance</param>
		/// <returns>True if the two instances are equal.</returns>
		public static bool operator ==(IgnoredContent ignoredContent1, IgnoredContent ignoredContent2)
		{
			return ignoredContent1.Equals(ignoredContent2);
		}
 
		/// <summary>
		/// Determines if two instances of <see cref="IgnoredContent"/> are not equal.
		/// </summary>
		/// <param name="ignoredContent1">The first instance.</param>
		/// <param name="ignoredContent2">The second instance</param>
		/// <returns>True if the two instances are not equal.</returns> 
		public static bool operator !=(IgnoredContent ignoredContent1, IgnoredContent ignoredContent2)
		{
			return !(ignoredContent1 == ignoredContent2);
		}
		#endregion // Operators
		
		#region IEquatable<IgnoredContent>

		/// <summary>
		/// Determines whether the specified <see cref="IgnoredContent"/> is equal to this one.
		/// </summary>
		/// <param name="other">The <see cref="IgnoredContent"/> to compare with this instance.</param>
		/// <returns>True if the two instances are equal.</returns>
		public bool Equals(IgnoredContent other)
		{
			return this._terminal == other._terminal &&
				   this._node == other._node &&
				   this._offset == other._offset;
		}

		#endregion // IEquatable<IgnoredContent>

		#region Methods

		/// <summary>
		/// Returns the structured node if there is one.
		/// </summary>		
		public SyntaxNode GetStructuredNode()
		{
			// Only non-terminal or skipped nodes have a structured form; plain terminals return
			// null.
			if (this.IsStructured == false)
				return null;

			return new SyntaxNode(this._terminal.SyntaxTreeInternal,
								  this._terminal, this._node, this._offset, -1, true);
		}

		/// <summary>
		/// Returns the text of this <see cref="IgnoredContent"/>.
		/// </summary>
		public string GetText()
		{
			// Throws on Empty, because _node is null there.
			return this._node.GetText(true);
		}

		#endregion // Methods


		#region Properties

		#region IsStructured

		/// <summary>
		/// Gets whether the <see cref="IgnoredContent"/> contains a <see cref="GetStructuredNode">structured node</see>.
		/// </summary>
		public bool IsStructured
		{
			get
			{
				if (this._node == null)
					return false;

				if (this._node.IsTerminal == false ||
					this._node.IsSkipped == true)
					return true;

				return false;
			}
		}

		#endregion // IsStructured

		#region LanguageElement

		/// <summary>
		/// Gets the corresponding <see cref="LanguageElement"/> if the span is for an individual terminal.
		/// </summary>
		public LanguageElement LanguageElement
		{
			// Undefined is returned when the node is not a terminal or its token has no symbol in
			// the grammar.
			get
			{
				TerminalSyntaxNode terminalNode = this._node as TerminalSyntaxNode;
				if (terminalNode == null)
					return LanguageElement.Undefined;

				Grammar grammar = this._terminal.Language.Grammar;
				TerminalSymbol terminal = terminalNode.Token.GetTerminalSymbol(grammar);
				if (terminal == null)
					return LanguageElement.Undefined;

				return terminal.LanguageElement;
			}
        }

        #endregion // LanguageElement

        #region LanguageElementName
        
        /// <summary>
        /// Gets the name of the corresponding <see cref="LanguageElement"/>.
        /// </summary>
        public string LanguageElementName
        {
            get
            {
                TerminalSyntaxNode terminalNode = this._node as TerminalSyntaxNode;
                if (terminalNode == null)
                    return LanguageElement.Undefined.ToString();

                Grammar grammar = this._terminal.Language.Grammar;
                TerminalSymbol terminal = terminalNode.Token.GetTerminalSymbol(grammar);
                if (terminal == null)
                    return LanguageElement.Undefined.ToString();

                return terminal.LanguageElementName;
            }
        }

        #endregion // LanguageElementName

        #region SnapshotSpan

        /// <summary>
		/// Gets the <see cref="SnapshotSpan"/> that corresponds to the location of this <see cref="IgnoredContent"/>.
		/// </summary>
		public SnapshotSpan SnapshotSpan
		{
			get
			{
				if (this._terminal == null)
					return SnapshotSpan.Empty;

				return new SnapshotSpan(this._terminal.Snapshot, this.Span);
			}
		}

		#endregion // SnapshotSpan

		#region Span
		
		/// <summary>
		/// Gets the <see cref="TextSpan"/> that corresponds to the location of this <see cref="IgnoredContent"/>.
		/// </summary>
		public TextSpan Span
		{
			get
			{
				if (this._terminal == null)
					return TextSpan.Empty;

				int length = 0;

                if (this._node != null)
					length = this._node.Length;

				// _offset is relative to the owning terminal, so the absolute position is the
				// terminal's offset plus _offset.
				return new TextSpan(this._terminal.OverallOffset + this._offset, length);
			}
		}

		#endregion // Span

		#endregion // Properties

		#region Static

		/// <summary>
		/// Returns an empty <see cref="IgnoredContent"/> instance.
		/// </summary>
		public static readonly IgnoredContent Empty;
		#endregion Static
	}
}
