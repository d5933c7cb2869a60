using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using Infragistics.Documents.Parsing.Generation;
using Infragistics.Documents.Tagging;

namespace Infragistics.Documents.Parsing
{

	/// <summary>
	/// A class that facilitates language scanning and parsing.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// A <see cref="LanguageBase"/> object represents a language. <see cref="LanguageBase"/> objects automatically create instances of <see cref="SyntaxTree"/> objects by tokenizing and parsing one or more documents containing source code. The language object can be linked to a tokenizer for tokenization, a parser for parsing and provides lexical information related to the tokens and/or symbols it consumes.
	/// </para>
	/// </remarks>
	public abstract class LanguageBase
	{

		#region Private Members

		private readonly Grammar _grammar;
		private readonly ServicesManager _servicesManager;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageBase"/> class using the provided <see cref="Grammar"/> object.
		/// </summary>
		/// <param name="grammar">The grammar describing the language.</param>
		protected LanguageBase( Grammar grammar ) : this( grammar, false )
		{
		}

		/// <summary>
		/// Internal callers pass true to get a language whose grammar is not compiled and which has
		/// no ServicesManager; on such an instance ServicesManager is null and
		/// InitializeDefaultServices would throw.
		/// </summary>
		internal LanguageBase( Grammar grammar, bool isForInternalUse )
		{
			if ( grammar == null )
				throw new ArgumentNullException( "grammar" );

			_grammar = grammar;

			// Compiling happens before the ServicesManager exists, so a grammar that fails to
			// compile leaves no half-built services behind.
			if ( !isForInternalUse )
			{
				// Compile runs on every public construction, including each new PlainTextLanguage
				// sharing one static Grammar, so it is called on the same grammar more than once.
				_grammar.Compile( );
				_servicesManager = new ServicesManager( this );
			}
		}

		#endregion // Constructor

		#region Overrides

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString( )
		{
			// The null check on _grammar cannot be reached through the constructors shown, which
			// reject a null grammar; an unnamed grammar falls back to the type name.
			if ( _grammar == null || String.IsNullOrEmpty( _grammar.Name ) )
				return base.ToString( );
			return _grammar.Name;
		}

		#endregion  Overrides

		#region Properties

		#region Public

		/// <summary>
		/// Gets the <see cref="Grammar"/> associated with the <see cref="LanguageBase"/>.
		/// </summary>
		public Grammar Grammar
		{
			get { return _grammar; }
		}

		/// <summary>
		/// Gets the <see cref="ServicesManager"/> associated with the <see cref="LanguageBase"/>.
		/// </summary>
		public ServicesManager ServicesManager
		{
			get { return _servicesManager; }
		}

		#endregion // Public


		#endregion  Properties

		#region Events

		/// <summary>
		/// This event is fired when a <see cref="SyntaxTree"/> is created,
		/// typically after a call to Syntax is made using this language.
		/// </summary>
		public event EventHandler<SyntaxTreeCreatedEventArgs> SyntaxTreeCreated;

		#endregion // Events

		#region Methods

		#region Protected Methods

		/// <summary>
		/// Returns a ParseTable to use with this Language
		/// </summary>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		protected internal virtual ParseTable GetParseTable( )
		{
			return _grammar.GetParseTable( );
		}

		/// <summary>
		/// Gets the textual description for the specified symbol.
		/// </summary>
		/// <param name="symbol">The symbol to retrieve a description from.</param>
		/// <returns>The description for the specified symbol.</returns>
		/// <remarks>
		/// This is currently invoked when providing textual information about the symbols which might have been expected at the error position when an error occurs.
		/// </remarks>
		protected internal virtual string GetErrorAlias( Symbol symbol )
		{
			return null;
		}

		/// <summary>
		/// Initializes the services available on this language. 
		/// </summary>
		/// <remarks>
		/// Language designers should override this method and register their services to have them be initialized on first access.
		/// Alternatively, language services can be registered directly to the <see cref="ServicesManager" /> in the constructor.
		/// </remarks>
		protected internal virtual void InitializeDefaultServices( )
		{
			// These run lazily on the first ServicesManager call, not in the constructor, so a
			// derived constructor can still register services directly and an override here can
			// replace these defaults by registering under the same type.
			ServicesManager.RegisterService<IIndentServiceProvider>( new IndentProvider( ) );
			ServicesManager.RegisterService<DiagnosticTaggerProvider>( new DiagnosticTaggerProvider( ) );
			ServicesManager.RegisterService<TokenTaggerProvider>( new TokenTaggerProvider( ) );
			ServicesManager.RegisterService<ClassificationTaggerProvider>( new ClassificationTaggerProvider( ) );
		}

		#region Error Handling

		/// <summary>
		/// Called when an error is detected during parsing.
		/// </summary>
		/// <param name="context">Information about the error.</param>
		/// <remarks>
		/// <p class="body">
		/// Implementations may override this method to provide error recovery functionality.
		/// </p>
		/// <note type="note">
		/// If <see cref="ErrorHandlingTechnique" /> is not set to Custom, this method will never be called.
		/// </note>
		/// </remarks>
		protected internal virtual void OnError( ParseErrorContext context )
		{
		}

		/// <summary>
		/// Called when two different parse trees with the same start and end points 
		/// (and same lexical width) are created.
		/// </summary>
		/// <param name="context">Information about the detected ambiguity.</param>
		/// <remarks>
		/// The global ambiguity will be represented by the first <see cref="SyntaxTree"/>,
		/// but the second <see cref="SyntaxTree"/> will be available on the context.
		/// </remarks>
		protected internal virtual void OnGlobalAmbiguityDetected( GlobalAmbiguityContext context )
		{
			// Only logs the two competing root symbol names; the first tree is kept as the result
			// regardless.
			Utilities.LogDebuggerMessage( "GlobalAmbiguity", Utilities.GetString( "DebugMessage_GlobalAmbiguityDetected", new object[ ] { context.SubTreeRoot1.Symbol.Name, context.SubTreeRoot2.Symbol.Name } ) );
		}

		#endregion // Error Handling

		#region Events

		/// <summary>
		/// Raises the <see cref="SyntaxTreeCreated"/> event.
		/// </summary>
		/// <param name="args">The event arguments.</param>
		protected internal virtual void OnSyntaxTreeCreated( SyntaxTreeCreatedEventArgs args )
		{
			// The field is read twice, so a handler removed on another thread between the check
			// and the call can still race here.
			if ( SyntaxTreeCreated != null )
				SyntaxTreeCreated( this, args );
		}

		#endregion // Events


		#endregion // Protected Methods

		#endregion // Methods
	}
}
