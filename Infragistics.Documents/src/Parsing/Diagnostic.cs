namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents additional information about a <see cref="SyntaxNode"/>.
	/// </summary>
	public sealed class Diagnostic
	{
		#region Fields

		private readonly string _message;
		/// <summary>
		/// The span is relative to the owning node; NodeDiagnostic.Span adds the node's FullSpan
		/// start to get an absolute position.
		/// </summary>
		private readonly TextSpan _relativeSpan;
		/// <summary>
		/// The severity is stored as a byte to keep each instance small; the constructor has
		/// already checked it is a defined value, so the cast back is lossless.
		/// </summary>
		private readonly byte _severity;
		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Diagnostic"/> class.
		/// </summary>
		/// <param name="relativeSpan">The span within the syntax tree to which the error applies.</param>
		/// <param name="message">The detail message for the error.</param>
		/// <param name="severity">The severity of the error.</param>
		public Diagnostic( TextSpan relativeSpan, string message, DiagnosticSeverity severity = DiagnosticSeverity.Error )
		{
			// A null message is rejected, so Message and ToString never return null for a
			// constructed instance.
			Utilities.VerifyNotNull( message, "message" );
			Utilities.VerifyEnumValue( severity, "severity" );
			_message = message;
			_relativeSpan = relativeSpan;
			_severity = (byte)severity;
		}
		#endregion //Constructor

		#region Base Class Overrides

		/// <summary>
		/// Returns the message.
		/// </summary>
		/// <returns>The error message.</returns>
		public override string ToString()
		{
			return _message;
		}
		#endregion //Base Class Overrides

		#region Public Properties

		/// <summary>
		/// Gets the error message.
		/// </summary>
		public string Message
		{
			get { return _message; }
		}

		/// <summary>
		/// Gets the span of the error node relative to the <see cref="SyntaxNode"/> with which it is associated.
		/// </summary>
		public TextSpan RelativeSpan
		{
			get { return _relativeSpan; }
		}

		/// <summary>
		/// Gets the severity of the error.
		/// </summary>
		public DiagnosticSeverity Severity
		{
			get { return (DiagnosticSeverity)_severity; }
		}
		#endregion //Public Properties
	}
}
