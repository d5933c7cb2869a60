using System;
using Infragistics.Documents.Parsing;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A list of ignored content.
	/// </summary>
	/// <seealso cref="TokenSyntaxNode.IgnoredContent"/>
	public struct IgnoredContentList : IEquatable<IgnoredContentList>, IEnumerable<IgnoredContent>
	{
	
		#region Private Members

		private readonly SyntaxNodeInternal _node;
		private readonly SyntaxNode _terminal;

		#endregion //Private Members	
  
		#region Constructor
		/// <summary>
		/// _node is either a single terminal, which is treated as a one-item list, or a
		/// non-terminal whose children are the items.
		/// </summary>
		internal IgnoredContentList(SyntaxNode token, SyntaxNodeInternal node)
		{			
			this._terminal = token;
			this._node = node;
		}
		#endregion Constructor

		#region IEnumerable<IgnoredContent> Members

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		public IEnumerator<IgnoredContent> GetEnumerator()
		{
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				// Each item is built again on every access from the node, not stored.
				yield return this[i];
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<IgnoredContent>)this).GetEnumerator();
		}

		#endregion IEnumerable Members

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
			if ((obj is IgnoredContentList) == false)
				return false;

			return this.Equals((IgnoredContentList)obj);
		} 

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			int hash = 0;

			if (_terminal != null)
				hash ^= _terminal.GetHashCode();

			if (_node != null)
				hash ^= _node.GetHashCode();

			return hash;
		}

		/// <summary>
		/// Returns the text of this <see cref="IgnoredContentList"/>.
		/// </summary>
		public override string ToString()
		{
			return this.GetText();
		}
		#endregion Base Class Overrides

		#region Operators

		/// <summary>
		/// Determines if two instances of <see cref="IgnoredContentList"/> are equal.
		/// </summary>
		/// <param name="ignoredContent1">The first instance.</param>
		/// <param name="ignoredContent2">The second instance</param>
		/// <returns>True if the two instances are equal.</returns>
		public static bool operator ==(IgnoredContentList ignoredContent1, IgnoredContentList ignoredContent2)
		{
			return ignoredContent1.Equals(ignoredContent2);
		}
 
		/// <summary>
		/// Determines if two instances of <see cref="IgnoredContentList"/> are not equal.
		/// </summary>
		/// <param name="ignoredContent1">The first instance.</param>
		/// <param name="ignoredContent2">The second instance</param>
		/// <returns>True if the two instances are not equal.</returns> 
		public static bool operator !=(IgnoredContentList ignoredContent1, IgnoredContentList ignoredContent2)
		{
			return !(ignoredContent1 == ignoredContent2);
		}
		#endregion // Operators
		
		#region IEquatable<IgnoredContentList>

		/// <summary>
		/// Determines whether the specified <see cref="IgnoredContentList"/> is equal to this one.
		/// </summary>
		/// <param name="other">The <see cref="IgnoredContentList"/> to compare with this instance.</param>
		/// <returns>True if the two instances are equal.</returns>
		public bool Equals(IgnoredContentList other)
		{
			return this._terminal == other._terminal && this._node == other._node;
		}

		#endregion // IEquatable<IgnoredContentList>

		#region Methods

		/// <summary>
		/// Returns the text of this <see cref="IgnoredContentList"/>.
		/// </summary>
		public string GetText()
		{
			// Empty has no node, so its text is empty.
			if (this._node == null)
				return string.Empty;

			return this._node.GetText(true);
		}

		#endregion // Methods	
	
		#region Properties

		#region Count

		/// <summary>
		/// Gets the number of ignored content items within this list.
		/// </summary>
		public int Count
		{
			get
			{
				if (this._node == null)
					return 0;

                if (this._node is TerminalSyntaxNode)
					return 1;

				NonTerminalSyntaxNode nonTerminal = this._node as NonTerminalSyntaxNode;
				if (nonTerminal == null)
				{
					// Any other node type is counted as empty.
					Utilities.DebugFail("We should have a NonTerminalSyntaxNode here.");
					return 0;
				}

				return nonTerminal.ChildCount;
			}
		} 

		#endregion // Count

		#region Item

		/// <summary>
		/// Gets the <see cref="IgnoredContent"/> at the specified index.
		/// </summary>
		public IgnoredContent this[int index]
		{
			get
			{
				if (index < 0)
                    throw new ArgumentOutOfRangeException("index");

                // If there is no node like empty list then return the empty instance
                if (this._node == null)
                    return IgnoredContent.Empty;

				if (this._node is TerminalSyntaxNode)
				{
					if (index != 0)
                        throw new ArgumentOutOfRangeException("index");

					return new IgnoredContent(this._terminal, this._node, 0);
				}

				if (this._node.ChildCount <= index)
					throw new ArgumentOutOfRangeException("index");

				// Each child's offset is relative to the terminal, so the items' spans line up
				// with the list's span.
				return new IgnoredContent(this._terminal,
										  this._node.GetChild(index),
										  this._node.GetRelativeOffsetOfNode(index));
			}
		}

		#endregion // Item

		#region SnapshotSpan

		/// <summary>
		/// Gets the <see cref="SnapshotSpan"/> that corresponds to the location of this <see cref="IgnoredContentList"/>.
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
		/// Gets the <see cref="TextSpan"/> that corresponds to the location of this <see cref="IgnoredContentList"/>.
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

				// The list begins at the terminal's own offset, unlike single items, which add
				// their relative offset.
				return new TextSpan(this._terminal.OverallOffset, length);
			}
		}

		#endregion // Span

		#endregion // Properties

		#region Static

		/// <summary>
		/// Returns an empty <see cref="IgnoredContentList"/> instance.
		/// </summary>
		public static readonly IgnoredContentList Empty;

		#endregion Static
	}
}
