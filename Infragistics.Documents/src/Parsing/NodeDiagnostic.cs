using System;
using Infragistics.Documents;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Encapsulates the error information for a single <see cref="SyntaxNode"/>
	/// </summary>
	public struct NodeDiagnostic
	{
		#region Fields

		private readonly Diagnostic	_diagnostic ;
		private readonly SyntaxNode	_node;
		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="NodeDiagnostic"/> struct.
		/// </summary>
		/// <param name="node">The <see cref="SyntaxNode"/> with which the error is associated.</param>
		/// <param name="error">The <see cref="Diagnostic"/> with detailed error information.</param>
		internal NodeDiagnostic( SyntaxNode node, Diagnostic error )
		{
			_node = node;
			_diagnostic = error;
		}
		#endregion //Constructor

		#region Base Class Overrrides

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns>True if the objects are equal; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			// Using a nullable unbox means a non-NodeDiagnostic or null argument gives false
			// rather than an exception.
			NodeDiagnostic? diagnostic = obj as NodeDiagnostic?;

			if ( diagnostic == null )
				return false;

			// Equality is by reference on both the Diagnostic and the node, so two diagnostics
			// with identical text and span are still unequal.
			return this == diagnostic.Value;
		}

		/// <summary>
		/// Returns the hash code for this item.
		/// </summary>
		/// <returns>The hashcode.</returns>
		public override int GetHashCode()
		{
			// A default struct has null fields, and 0 is returned for it so that hashing never
			// dereferences null; equal values still hash equal because both fields are compared by
			// reference.
			if ( null == _diagnostic || null == _node )
				return 0;

			return _diagnostic.GetHashCode() ^ _node.GetHashCode();
		}

		/// <summary>
		/// Returns the error message.
		/// </summary>
		/// <returns>The error message.</returns>
		public override string ToString()
		{
			// Falls back to the type name for a default-constructed struct.
			if ( null == _diagnostic )
				return base.ToString();

			return _diagnostic.ToString();
		}
		#endregion //Base Class Overrrides

		#region Operators

		/// <summary>
		/// Equality operator.
		/// </summary>
		/// <param name="diagnostic1">The first diagnostic to compare.</param>
		/// <param name="diagnostic2">The second diagnostic to compare.</param>
		/// <returns>True if the specified objects are equal; otherwise, false.</returns>
		public static bool operator ==( NodeDiagnostic diagnostic1, NodeDiagnostic diagnostic2 )
		{
			return diagnostic1._diagnostic == diagnostic2._diagnostic
				&& diagnostic1._node == diagnostic2._node;
		}

		/// <summary>
		/// Inequality operator.
		/// </summary>
		/// <param name="diagnostic1">The first diagnostic to compare.</param>
		/// <param name="diagnostic2">The second diagnostic to compare.</param>
		/// <returns>True if the specified objects are not equal; otherwise, false.</returns>
		public static bool operator !=( NodeDiagnostic diagnostic1, NodeDiagnostic diagnostic2 )
		{
			return !( diagnostic1 == diagnostic2 );
		}
		#endregion //Operators

		#region Public Properties

		/// <summary>
		/// Gets the error message.
		/// </summary>
		public string Message
		{
			get { return null != _diagnostic ? _diagnostic.Message : null; }
		}

		/// <summary>
		/// Gets the <see cref="SyntaxNode"/> with which the error is associated.
		/// </summary>
		public SyntaxNode Node
		{
			get { return _node; }
		}

		/// <summary>
		/// Gets the error severity.
		/// </summary>
		public DiagnosticSeverity Severity
		{
			// With no diagnostic, for example a default struct, the severity reported is Error.
			get { return null != _diagnostic ? _diagnostic.Severity : DiagnosticSeverity.Error; }
		}

		/// <summary>
		/// Gets the span of the error in the containing <see cref="ITextSnapshot"/>.
		/// </summary>
		public SnapshotSpan SnapshotSpan
		{
			// A default struct yields SnapshotSpan.Empty instead of touching a null node.
			get { return null != _node ? new SnapshotSpan( _node.Snapshot, this.Span ) : SnapshotSpan.Empty; }
		}

		/// <summary>
		/// Gets the span of the error in the containing <see cref="ITextSnapshot"/>.
		/// </summary>
		public TextSpan Span
		{
			get 
			{
				if ( null == _diagnostic )
					return TextSpan.Empty;

				TextSpan relativeSpan = _diagnostic.RelativeSpan;

				if ( null == _node )
					return relativeSpan;

				// For example, a node whose FullSpan starts at 120 with a relative span of (4, 3)
				// gives an absolute span of (124, 3).
				return new TextSpan( _node.FullSpan.Start + relativeSpan.Start, relativeSpan.Length );
			}
		}
		#endregion //Public Properties
	}
}
