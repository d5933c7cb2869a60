using System;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// A <b>LanguageBase</b> derived class that can be used for loading 
	/// grammar definitions from other sources then the DCS or CGT type grammar files.
	/// </summary>
	/// <seealso cref="Grammar"/>
	public class CustomLanguage : LanguageBase
	{
		#region CustomLanguage

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomLanguage"/> class.
		/// </summary>
		/// <param name="grammar">The instance of the grammar to be used for parsing.</param>
		public CustomLanguage( Grammar grammar )
			: base( grammar )
		{
		}

		#endregion //CustomLanguage

		#region Base overrides

		#region OnGlobalAmbiguityDetected

		/// <summary>
		/// Called when global ambiguity is detected.
		/// </summary>
		/// <param name="context">The <see cref="GlobalAmbiguityContext"/> object that contains 
		/// information about this instance of global ambiguity.</param>
		/// <remarks>
		/// <para class="body">
		/// As long as <see cref="Grammar.ContinueOnGlobalAmbiguity"/> property is set to false,
		/// this event is fired to allow for proper resolution of the ambiguity.
		/// </para>
		/// </remarks>
		/// <seealso cref="Grammar.ContinueOnGlobalAmbiguity"/>
		/// <seealso cref="GlobalAmbiguityDetectedEventArgs"/>
		/// <seealso cref="GlobalAmbiguityContext"/>
		protected internal override void OnGlobalAmbiguityDetected(GlobalAmbiguityContext context)
		{
			// When there are no handlers, nothing is done here, and the ambiguity is left to the
			// parser's default choice.
			if (this.GlobalAmbiguityDetected != null)
				this.GlobalAmbiguityDetected(this, new GlobalAmbiguityDetectedEventArgs(context));
		} 

		#endregion // OnGlobalAmbiguityDetected

		#endregion //Base overrides

		#region Event Definitions

		#region GlobalAmbiguityDetected Event

		/// <summary>
		/// Raised when global ambiguity is detected.
		/// </summary>
		/// <remarks>
		/// <para><b>Note:</b> As long as <see cref="Grammar.ContinueOnGlobalAmbiguity">Grammar.ContinueOnGlobalAmbiguity</see> property is set to false
		/// this event is fired to allow for proper resolution of the ambiguity.</para>
		/// <para><b>IMPORTANT: </b> If there is no event handler for this event, ambiguity
		/// will be ignored and the first detected option will be used.</para>
		/// </remarks>
		/// <seealso cref="Grammar.ContinueOnGlobalAmbiguity"/>
		/// <seealso cref="GlobalAmbiguityDetectedEventArgs"/>
		/// <seealso cref="GlobalAmbiguityContext"/>
		public event EventHandler<GlobalAmbiguityDetectedEventArgs> GlobalAmbiguityDetected;

		#endregion //GlobalAmbiguityDetected Event

		#endregion //Event Definitions
	}
}
